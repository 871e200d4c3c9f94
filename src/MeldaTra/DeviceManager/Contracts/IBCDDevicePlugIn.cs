/*
 * A plug-in for one device type bundles everything specific to that type. It creates device and
 * parameter objects, identifies a device from communication settings, builds its communication
 * protocol, and reads and writes parameters on the device and in files. It also opens the device's
 * forms and tools and supplies measurement tasks, graph and laboratory controllers, measurement
 * file loading, export and report objects. Most operations take the device they act on as a
 * parameter rather than holding one. CBCDMeasTaskBase calls GetCommunicationProtocol each time its
 * Device is assigned.
 */
using System;
using System.Windows.Forms;
using MeldaTra.Communication.Contracts;
using MeldaTra.Communication.Settings;
using MeldaTra.DeviceManager.Contracts.ComOptions;
using MeldaTra.DeviceManager.Contracts.Enums;
using MeldaTra.Graph;
using MeldaTra.Measurement.Contracts;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Persistence.Contracts;
using MeldaTra.Factory.Contracts;
using MeldaTra.Reporting.Objects;
using MeldaTra.Reflection.Contracts;

namespace MeldaTra.DeviceManager.Contracts
{
    public interface IBCDDevicePlugIn : IBCFService, IDisposable
    {
        Exception LastException { get; }
        IBCDDeviceComOptions DeviceComOptions { get; }
        string DeviceName { get; }
        ICBCUFileExtensionDictionary FileExtensionDictionary { get; }
        string DeviceParameterIdentification { get; }
        #region Communication

        bool ZugriffDigiControlErlaubt(IBCDDevice device);

        bool StopResistanceMeasurement(IBCDDevice device,IBCCCommunicationProtocol protocol);

        /// <summary>
        /// lastCounter is passed by ref, so the call may read the caller's variable and replace its
        /// value.
        /// </summary>
        EBCDMeasurementTypes CheckDauermessungAktiv(IBCDDevice device, ref long lastCounter);

        bool DeleteResistomatDatalogger(IBCDDevice device);

        /// <summary>
        /// iLimits and the four limit values come back through ref parameters, beside the bool
        /// result.
        /// </summary>
        bool GetResistanceLimitsOhm(IBCDDevice device, int program, ref int iLimits, ref float fLimitMin2,
                                    ref float fLimitMin1, ref float fLimitMax1, ref float fLimitMax2);

        /// <summary>
        /// The program number comes back through ref, so the caller must pass a variable that
        /// already has a value.
        /// </summary>
        bool GetCurrentMeasurementProgram(IBCDDevice device, ref int program);

        bool CheckIsCoolingCurveOn(IBCDDevice device, int program);

        bool ResistomatPerformEndLoad(IBCDDevice device);

        bool StartAndWaitForNewMeasurement(IBCDDevice device, int timeout, bool showMessage);

        bool CheckDeviceErrorStateOk(IBCDDevice device,bool showMessage);

        #endregion

        /// <summary>
        /// The Device setter of CBCDMeasTaskBase calls this with the device's settings and the
        /// device cast to CBCDDeviceBase. The task keeps the returned protocol and disposes it when
        /// the device changes.
        /// </summary>
        IBCCCommunicationProtocol GetCommunicationProtocol(CBCCSettingsBase comSettings,CBCDDeviceBase device);

        /// <summary>
        /// Takes only communication settings and returns an IBCDDevice.
        /// </summary>
        IBCDDevice IdentDevice(CBCCSettingsBase comSettings);

        bool SetToProgramNo(CBCCSettingsBase comSettings, CBCDDeviceBase device, int program);

        bool SetRedy(CBCDDeviceBase device);

        bool SetRedy(CBCDDeviceBase device,bool UsbErrorOccured);

        /// <summary>
        /// receive is an out parameter, so the call assigns it on every normal return, whatever the
        /// bool result.
        /// </summary>
        bool WriteReadCommand(CBCDDeviceBase device,string send, out string receive);

        bool IsUsbError(CBCDDeviceBase device);

        bool CheckDeviceIsSupported(CBCDDeviceBase device, bool showMessage);

        bool CheckDeviceIsResistomat(CBCDDeviceBase device);

        bool CheckDeviceIsBatterytest(CBCDDeviceBase device);

        IBCPDeviceParameters GetDeviceParameterObject();
        /// <summary>
        /// The firmware version argument is optional.
        /// </summary>
        IBCDDevice GetDeviceObject(string firmewareVersion = "");
        IBCPDeviceParameters InitializeDeviceParameterObjectFromPersistence(string identifier);
        void FinalizeDeviceParameterObjectFromPersistence(IBCPDeviceParameters parameter);
        bool FinalizeDeviceObjectFromParameterObject(IBCDDevice device, IBCPDeviceParameters parameter);
        /// <summary>
        /// Save and load each have an overload without a path next to one that takes a full file
        /// path.
        /// </summary>
        bool SaveDeviceParameterObjectToFile(IBCPDeviceParameters parameter, string fileNameWithPath);
        bool SaveDeviceParameterObjectToFile(IBCPDeviceParameters parameter);
        IBCPDeviceParameters LoadDeviceParameterObjectFromFile();
        IBCPDeviceParameters LoadDeviceParameterObjectFromFile(string fileNameWithPath);
        IBCPDeviceParameters ReadParameterFromDevice(IBCDDevice device, bool backup);
        bool WriteParameterToDevice(IBCDDevice device, IBCPDeviceParameters parameter, bool isFromSps);
        bool VerifyDeviceParameterSettingsAreCompatible(IBCDDevice device, IBCPDeviceParameters parameter);
        bool PrintParameter(Control caller, IBCPDeviceParameters parameter, bool designer, bool preselect, string pathfilename);

        /// <summary>
        /// Both arguments are ref, so the call can replace the caller's parameter object and device
        /// reference.
        /// </summary>
        bool CreateNewDeviceParameter(ref IBCPDeviceParameters deviceParameters, ref IBCDDevice device);
        bool ShowEditParameterForm(IBCPDeviceParameters parameter, IBCDDevice device);
        bool ShowDevicePropertyForm(IBCDDevice device);
        bool ShowDeviceSpsIoForm(IBCDDevice device);
        bool ShowDeviceVerstaerkertestForm(IBCDDevice device);
        bool DefaultInitialisierung(IBCDDevice device);
        bool GrundabgleichLaden(IBCDDevice device);
        bool ShowDeviceErrorLogForm(IBCDDevice device);
        bool FlashNetFXFile(IBCDDevice device);
        bool FlashDeviceFirmware(IBCDDevice device);
        bool ExecuteJustage(IBCDDevice device);
        bool ShowClockSyncForm(IBCDDevice device);
        bool ShowStatisticResetForm(IBCDDevice device);
        bool ShowDefaultInitializingForm(IBCDDevice device);
        bool ShowProgramCopyForm(IBCDDevice device);
        bool ShowCopySensordataForm(IBCDDevice device);
        bool ShowShiftCounterResetForm(IBCDDevice device);
        bool ShowToolCounterForm(IBCDDevice device);

        /// <summary>
        /// device is ref here too, so the caller's device reference may be replaced.
        /// </summary>
        IBCPMeasParameters CreateNewResistanceMeasParameters(ref IBCDDevice device);
        IBCMMeasurementDeviceTask GetMeasurementDeviceTask(IBCDDevice device,bool ySeparately);
        IBCMMeasurementDeviceTriggerTask GetMeasurementDeviceTriggerTask(IBCDDevice device);
        IBCGGraphController GetGraphController(IBCDDevice device);
        IBCMMeasurementExploreDataControl GetMeasDataExplorationControl(IBCDDevice device);
        IBCPMeasParameters LoadMeasFile(string fileNameWithPath);
        /// <summary>
        /// Takes a start directory and returns a list of measurement parameter objects.
        /// </summary>
        System.Collections.Generic.List<IBCPMeasParameters> LoadMeasFiles(string initDir);
        /// <summary>
        /// The trailing parameters are optional: openFileWithExcel defaults to false, and editor
        /// and description default to null, so callers may pass only the first four.
        /// </summary>
        bool ExportMeasdata(IBCPMeasParameters sourceProtocol, string targetFileName, bool selectExcelFilename, int exportFileFormat, bool openFileWithExcel = false, string editor = null, string description = null);

        bool ExportStatisticMeasdata(IBCPMeasParameters sourceProtocol, string targetFileName, bool selectExcelFilename, int exportFileFormat);

        bool ExportDataToDatabase(IBCPMeasParameters sourceProtocol);

        CBCRReportObject GetReportObjectForPrint(IBCPMeasParameters protocolToReport);
        /// <summary>
        /// Takes an existing report object together with a protocol and returns a CBCRReportObject
        /// for its curve list.
        /// </summary>
        CBCRReportObject GetReportObjectForPrintCurveList(CBCRReportObject reportObject, IBCPMeasParameters sourceProtocol);

        IBCMMeasurementLaboratoryController GetLaboratoryController(IBCDDevice device);

        IBCPProtocolFileContentData ReadProtocolFileContentData(string filename);
    }
}
