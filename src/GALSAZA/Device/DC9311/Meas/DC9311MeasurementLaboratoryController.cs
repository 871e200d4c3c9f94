/*
 * Serves laboratory-mode requests for the 9311. GetCurrentMeasurement gets a dedicated protocol
 * from the plug-in service and starts communication. It then hands the protocol to the read/write
 * parameter service, which fills a parameter object, and packs state, parameters and error into
 * one result. The logger readout and the resistance value call show an information box and return
 * null.
 */
using System;
using System.Windows.Forms;
using MeldaTra.Communication.Contracts;
using MeldaTra.Communication.Enums;
using MeldaTra.DeviceManager.Contracts;
using MeldaTra.DeviceManager.Contracts.Enums;
using MeldaTra.Factory.Services;
using MeldaTra.Measurement.Contracts;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Reflection.Contracts;
using GALSAZA.Device.DC9311.Communication;
using GALSAZA.Device.DC9311.Properties;

namespace GALSAZA.Device.DC9311.Meas
{
    /// <summary>
    /// Klasse DC9311MeasurementLaboratoryController: liest im Labormodus die aktuelle Messung.
    /// </summary>
    public class DC9311MeasurementLaboratoryController : CBCFServiceBase, IBCMMeasurementLaboratoryController
    {
        #region IBCMMeasurementLaboratoryController Members

        /// <summary>
        /// Opens its own protocol for a single read of the current measurement (program -1 = the
        /// running program) and returns State, Params and Error in one result object.
        /// </summary>
        public CBCMMMeasurementLaborResult GetCurrentMeasurement(IBCDDevice device)
        {
            CBD9311Pluging plugIn = AppContext.GetService<CBD9311Pluging>();

            CBCMMMeasurementLaborResult result = new CBCMMMeasurementLaborResult();

            // The protocol is built from the device's own communication settings, and the cast
            // requires the device to be a CBCDDeviceBase, otherwise it throws. The using block
            // disposes the protocol on every exit, including the early return after a failed
            // start.
            using (IBCCCommunicationProtocol communicationProtocol = plugIn.GetCommunicationProtocol(device.CommunicationSettings, (CBCDDeviceBase)device))
            {
                EBCCCommunicationErrors comErr = communicationProtocol.StartCommunication();
                // On a failed start the user sees the interface error text, and the result carries
                // SoftwareError and the communication error, with Params never assigned.
                if (comErr != EBCCCommunicationErrors.None)
                {
                    MessageBox.Show(string.Format("{0}!{1}", Resources.ErrorWhileAccessingInterface, "\r\r")
                        + communicationProtocol.GetInterfaceErrorText(comErr.ToString()),
                                    Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    result.State = EBCDMeasState.SoftwareError;
                    result.Error = comErr;
                    return result;
                }

                DC9311ReadWriteMeasParameter readWriteMeasParameter = AppContext.GetService<DC9311ReadWriteMeasParameter>();
                DC9311MeasParameter parameter = AppContext.GetService<DC9311MeasParameter>();

                // All_Data asks for the full data depth, unlike the measurement task, which picks
                // its depth from the Ok/Nok rating. The returned state goes into the result
                // unchanged.
                EBCDMeasState readState = readWriteMeasParameter.ReadMeasurmentParametersAndResultsFromDeviceWithProgress(communicationProtocol, parameter, -1, BCRMeasDataAcquisitionDepth.All_Data, device);

                result.State = readState;
                result.Params = parameter;
                // Only SoftwareError copies LastComError into the result; every other state leaves
                // Error unset, even when the read itself reports a problem.
                if (readState == EBCDMeasState.SoftwareError)
                {
                    result.Error = readWriteMeasParameter.LastComError;
                }
            }
            // The plug-in service instance is disposed only after the using block has already
            // disposed the protocol it created.
            plugIn.Dispose();

            return result;
        }

        /// <summary>
        /// The 9311 offers no measurement logger readout here.
        /// </summary>
        public CBCMMMeasurementLaborLoggerResult GetCurrentMeasDataLog(IBCDDevice device)
        {
            MessageBox.Show(Resources.MessageProgramFunctionalityNotAvailable, Resources.TitleFunctionalityNotAvailable, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return null;
        }

        public CBCMMCoolingCurveLaborLoggerResult GetCurrentCoolingCurveDataLog(IBCDDevice device)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// Empty on purpose, since this device offers no resistance measurement to cancel.
        /// </summary>
        public void CancelResistanceMeasurement()
        {
        }

        public IBCPMeasParameters InitNewResistanceMeasurement(IBCDDevice device)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public CBCMMMeasurementLaborResistanceSingleResult GetResistanceValue(bool initDeltaTime, IBCDDevice device, IBCDDevicePlugIn plugIn, IBCCCommunicationProtocol comProt, ref long lCount)
        {
            // Like GetCurrentMeasDataLog, this reports the function as unavailable; the passed
            // protocol, plug-in and lCount are left untouched.
            MessageBox.Show(Resources.MessageProgramFunctionalityNotAvailable, Resources.TitleFunctionalityNotAvailable, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return null;
        }

        #endregion
    }
}
