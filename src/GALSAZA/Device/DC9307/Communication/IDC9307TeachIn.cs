/*
 * Contract for the teach-in steps of one program channel; every method receives both the original
 * and the changed program model together with the device.
 */
using System.Windows.Forms;
using GALSAZA.Device.DC9307.Device;
using GALSAZA.Device.DC9307.Parameter.Program;

namespace GALSAZA.Device.DC9307.Communication
{
    /// <summary>
    /// Teach-in steps of a program channel (sensor test, channel values, EnDat scan, TEDS).
    /// </summary>
    public interface IDC9307TeachIn
    {
        /// <summary>
        /// The NumericUpDown parameter ties this step to a WinForms control.
        /// </summary>
        bool TeachInSensortestSignal(D9307ParameterProgram programModelOriginal, D9307ParameterProgram programModelChanged, CBD9307Device device, int channel, NumericUpDown num);

        /// <summary>
        /// This step takes a program number rather than a channel, and its outcome comes back in
        /// result, apart from the returned bool.
        /// </summary>
        bool PerformSensortest(D9307ParameterProgram programModelOriginal, D9307ParameterProgram programModelChanged, CBD9307Device device, int program, out bool result);

        /// <summary>
        /// val is passed by ref, so it carries a value in and may be replaced on return.
        /// </summary>
        bool TeachInProgramChannelValue(D9307ParameterProgram programModelOriginal, D9307ParameterProgram programModelChanged, CBD9307Device device, int channel, bool upper, ref float val);

        bool ScanEndat(D9307ParameterProgram programModelOriginal, D9307ParameterProgram programModelChanged, CBD9307Device device, int channel);

        /// <summary>
        /// Only here is the changed model passed by ref, so the caller's reference can be replaced
        /// by another instance.
        /// </summary>
        bool ReadTeds(D9307ParameterProgram parameterModelOriginal, ref D9307ParameterProgram parameterModelChanged, CBD9307Device device, int channel, int richtung);
    }
}
