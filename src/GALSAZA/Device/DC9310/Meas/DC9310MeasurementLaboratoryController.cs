/*
 * Serves laboratory requests for a DC9310 device. GetCurrentMeasurement opens a communication
 * protocol through the plug-in service, starts it, and hands it to the read/write parameter
 * service. That service fills a measurement parameter object and returns a state, and both go into
 * a CBCMMMeasurementLaborResult. A failed start shows an error box and returns measStNIOComErr
 * with the error code. The data-log and resistance methods either show a not-available message and
 * return null, or throw.
 */
using System;

using MeldaTra.Measurement.Contracts;
using MeldaTra.Factory.Services;
using MeldaTra.DeviceManager.Contracts;
using MeldaTra.DeviceManager.Contracts.Enums;
using MeldaTra.Communication.Contracts;
using MeldaTra.Communication.Enums;
using MeldaTra.Reflection.Contracts;
using MeldaTra.Parameters.Contracts;
using GALSAZA.Device.DC9310.Communication;
using GALSAZA.Device.DC9310.Parameter.Program;

using System.Windows.Forms;
using GALSAZA.Device.DC9310.Properties;


namespace GALSAZA.Device.DC9310.Meas
{
    public class DC9310MeasurementLaboratoryController : CBCFServiceBase, IBCMMeasurementLaboratoryController
    {
        /// <summary>
        /// Does nothing, because this class never starts a resistance measurement;
        /// InitNewResistanceMeasurement throws.
        /// </summary>
        public void CancelResistanceMeasurement()
        {
        }

        public CBCMMMeasurementLaborResult GetCurrentMeasurement(IBCDDevice device)
        {
            CBD9310Pluging deviceplugIn = AppContext.GetService<CBD9310Pluging>();

            CBCMMMeasurementLaborResult laborResult = new CBCMMMeasurementLaborResult();
            // The device must derive from CBCDDeviceBase or this cast throws. The using block
            // disposes the protocol on every path out, including the early return below.
            using (IBCCCommunicationProtocol communicationProtocol = deviceplugIn.GetCommunicationProtocol(device.CommunicationSettings, (CBCDDeviceBase)device))
            {
                var error = communicationProtocol.StartCommunication();
                if (error != EBCCCommunicationErrors.none)
                {
                    MessageBox.Show(String.Format("{0}!{1}", Resources.ErrorWhileAccessingInterface, "\r" + "\r") + communicationProtocol.GetInterfaceErrorText(error.ToString())
                                     , Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);

                    // After a failed start no read is tried, so the caller gets the communication
                    // error state and the code that StartCommunication returned.
                    laborResult.State = EBCDMeasState.measStNIOComErr;
                    laborResult.Error = error;
                    return laborResult;
                }

                DC9310ReadWriteMeasParameter rwdPara = AppContext.GetService<DC9310ReadWriteMeasParameter>();
                DC9310MeasParameter statResult = AppContext.GetService<DC9310MeasParameter>();

                // Reads both parameters and results into statResult, which is the same object
                // placed in Params below.
                EBCDMeasState state = rwdPara.ReadMeasurmentParametersAndResultsFromDeviceWithProgress(communicationProtocol, statResult, -1, BCRMeasDataAcquisitionDepth.ParametersAndResults, device);
                laborResult.State = state;
                laborResult.Params = statResult;
                if (state == EBCDMeasState.measStNIOComErr)
                {
                    // The read service's last error is copied only when the state is
                    // measStNIOComErr; in every other state Error keeps its default.
                    laborResult.Error = rwdPara.LastComError;
                }
            }

            deviceplugIn.Dispose();

            return laborResult;
        }

        public CBCMMMeasurementLaborLoggerResult GetCurrentMeasDataLog(IBCDDevice device)
        {
            // Shows an information box and returns null instead of a log, so callers must check
            // for null.
            MessageBox.Show(Resources.MessageProgramFunctionalityNotAvailable, Resources.TitleFunctionalityNotAvailable, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return null;
        }

        public CBCMMCoolingCurveLaborLoggerResult GetCurrentCoolingCurveDataLog(IBCDDevice device)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public IBCPMeasParameters InitNewResistanceMeasurement(IBCDDevice device)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public CBCMMMeasurementLaborResistanceSingleResult GetResistanceValue(bool initDeltaTime, IBCDDevice device, IBCDDevicePlugIn plugIn, IBCCCommunicationProtocol comProt, ref long lCount)
        {
            MessageBox.Show(Resources.MessageProgramFunctionalityNotAvailable, Resources.TitleFunctionalityNotAvailable, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return null;
        }
    }
}
