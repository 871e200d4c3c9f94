/*
 * Reads live data from a DC9307 device for the laboratory measurement view: either the current
 * measurement with its parameters or the list of logged measurements. Each read gets a
 * communication protocol from the plugin service and starts communication. If the start fails, it
 * shows an error box and returns a SoftwareError result that carries the communication error.
 * Otherwise the DC9307ReadWriteMeasParameter service does the reading, and the state it returns is
 * copied into the result. Reading a cooling curve and starting a resistance measurement throw, a
 * resistance value request only shows an information box and returns null, and cancelling a
 * resistance measurement does nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MeldaTra.DeviceManager.Contracts;
using MeldaTra.Factory.Services;
using MeldaTra.Measurement.Contracts;
using GALSAZA.Device.DC9307.Communication;
using GALSAZA.Device.DC9307.Properties;
using MeldaTra.Measurement;
using MeldaTra.Communication.Enums;
using MeldaTra.Communication.Contracts;
using MeldaTra.Parameters.Contracts;
using MeldaTra.DeviceManager.Contracts.Enums;
using MeldaTra.Reflection.Contracts;

namespace GALSAZA.Device.DC9307.Meas
{
    /// <summary>
    /// Klasse DC9307MeasurementLaboratoryController
    /// </summary>
    public class DC9307MeasurementLaboratoryController : CBCFServiceBase, IBCMMeasurementLaboratoryController
    {
        #region IBCMMeasurementLaboratoryController Members

        #region   Standard Messen
        /// <summary>
        /// Returns a result whose Params is the parameter object from the service container, filled
        /// by the device read, and whose State reports how the read ended.
        /// </summary>
        public CBCMMMeasurementLaborResult GetCurrentMeasurement(IBCDDevice device)
        {
            CBD9307Pluging plugIn = this.AppContext.GetService<CBD9307Pluging>();

            CBCMMMeasurementLaborResult result = new CBCMMMeasurementLaborResult();

            // The using block disposes the protocol on both the early error return and the normal
            // path.
            using (IBCCCommunicationProtocol communicationProtocol = plugIn.GetCommunicationProtocol(device.CommunicationSettings, (CBCDDeviceBase)device))
            {
                EBCCCommunicationErrors comErr = communicationProtocol.StartCommunication();
                if (comErr != EBCCCommunicationErrors.None)
                {
                    // The message joins the localized access-error text, an exclamation mark, two
                    // carriage returns and the protocol's text for the error name.
                    MessageBox.Show(string.Format("{0}!{1}", Resources.ErrorWhileAccessingInterface, "\r\r")
                        + communicationProtocol.GetInterfaceErrorText(comErr.ToString()),
                                    Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    result.State = EBCDMeasState.SoftwareError;
                    result.Error = comErr;
                    return result;
                }

                DC9307ReadWriteMeasParameter readWriteMeasParameter = this.AppContext.GetService<DC9307ReadWriteMeasParameter>();

                DC9307MeasParameter parameter = this.AppContext.GetService<DC9307MeasParameter>();

                // Reads parameters and results at Raw acquisition depth into the same parameter
                // instance that is handed back below.
                EBCDMeasState readState = readWriteMeasParameter.ReadMeasurmentParametersAndResultsFromDeviceWithProgress(communicationProtocol, parameter, -1, BCRMeasDataAcquisitionDepth.Raw, device);

                result.State = readState;

                result.Params = parameter;

                // Only a SoftwareError copies the reader's last communication error; other states
                // leave Error unset.
                if (readState == EBCDMeasState.SoftwareError)
                {
                    result.Error = readWriteMeasParameter.LastComError;
                }
            }
            // Disposed once the protocol's using block has ended.
            plugIn.Dispose();

            return result;
        }

        /// <summary>
        /// Collects the logged measurements the device returns into a list and hands them back as
        /// an array.
        /// </summary>
        public CBCMMMeasurementLaborLoggerResult GetCurrentMeasDataLog(IBCDDevice device)
        {
            // Get the plugin and the com-prot
            CBD9307Pluging plugIn = this.AppContext.GetService<CBD9307Pluging>();

            CBCMMMeasurementLaborLoggerResult result = new CBCMMMeasurementLaborLoggerResult();

            // The list with the measurements
            List<DC9307MeasParameter> parameterList = new List<DC9307MeasParameter>();

            DC9307ReadWriteMeasParameter readWriteMeasParameter = this.AppContext.GetService<DC9307ReadWriteMeasParameter>();

            // Get the prog, the counter and the index
            using (IBCCCommunicationProtocol communicationProtocol = plugIn.GetCommunicationProtocol(device.CommunicationSettings, (CBCDDeviceBase)device))
            {
                EBCCCommunicationErrors comErr = communicationProtocol.StartCommunication();
                if (comErr != EBCCCommunicationErrors.None)
                {
                    MessageBox.Show(string.Format("{0}!{1}", Resources.ErrorWhileAccessingInterface, "\r\r")
                        + communicationProtocol.GetInterfaceErrorText(comErr.ToString()),
                                    Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    result.State = EBCDMeasState.SoftwareError;
                    result.Error = comErr;
                    return result;
                }

                EBCDMeasState readState = readWriteMeasParameter.ReadMeasLoggerFromDeviceWithProgress(communicationProtocol,
                                                                                                    parameterList,
                                                                                                    BCRMeasDataAcquisitionDepth.Raw,
                                                                                                    device);

                result.State = readState;

                // A SoftwareError still exports whatever the list holds, together with the
                // reader's last communication error.
                if (readState == EBCDMeasState.SoftwareError)
                {
                    result.Error = readWriteMeasParameter.LastComError;
                    result.Params = parameterList.ToArray();
                }

                // Any state other than Done or SoftwareError leaves Params unset.
                if (readState == EBCDMeasState.Done) result.Params = parameterList.ToArray();
            }

            return result;

        }
        #endregion


        #region   Kühlkurven Messung

        public CBCMMCoolingCurveLaborLoggerResult GetCurrentCoolingCurveDataLog(IBCDDevice device)
        {
            // Cooling-curve logging is not supported for this device, so any call throws.
            throw new Exception("The method or operation is not implemented.");
        }

        #endregion


        #region   Widerstand Messung

        public void CancelResistanceMeasurement()
        {
            // Do nothing at this device
        }
        
        public IBCPMeasParameters InitNewResistanceMeasurement(IBCDDevice device)
        {
            // A resistance measurement cannot be started on this device; the call always throws.
            throw new Exception("The method or operation is not implemented.");
        }

        public CBCMMMeasurementLaborResistanceSingleResult GetResistanceValue(bool initDeltaTime, IBCDDevice device, IBCDDevicePlugIn plugIn, IBCCCommunicationProtocol comProt, ref long lCount)
        {
            // Resistance reading is not offered: the user sees an information box, the caller
            // receives null and lCount is left untouched.
            MessageBox.Show(Resources.MessageProgramFunctionalityNotAvailable,
                            Resources.TitleFunctionalityNotAvailable,
                            MessageBoxButtons.OK, MessageBoxIcon.Information);
            return null;
        }
        #endregion

        #endregion

    }
}
