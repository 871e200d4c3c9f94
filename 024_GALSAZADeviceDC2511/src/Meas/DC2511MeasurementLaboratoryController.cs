using MeldaTra.Communication.Contracts;
using MeldaTra.DeviceManager.Contracts;
using MeldaTra.Factory.Services;
using MeldaTra.Measurement.Contracts;
using GALSAZA.Device.DC2511.Properties;
using System;

namespace GALSAZA.Device.DC2511.Meas
{
    /// <summary>
    /// Lab controller of the DC2511. The battery laboratory measures through the plug-in
    /// (StartAndWaitForNewMeasurement, CreateNewResistanceMeasParameters); the power supply and
    /// resistance meter functions of this interface are not available on the 2511.
    /// </summary>
    public class DC2511MeasurementLaboratoryController : CBCFServiceBase, IBCMMeasurementLaboratoryController
    {
        #region IBCMMeasurementLaboratoryController Members

        public CBCMMMeasurementLaborResult GetCurrentMeasurement(IBCDDevice device)
        {
            throw new NotImplementedException(string.Format(Resources.ErrorMessageFunctionNotImplementedX, "GetCurrentMeasurement"));
        }

        public CBCMMMeasurementLaborLoggerResult GetCurrentMeasDataLog(IBCDDevice device)
        {
            throw new NotImplementedException(string.Format(Resources.ErrorMessageFunctionNotImplementedX, "GetCurrentMeasDataLog"));
        }

        public CBCMMMeasurementLaborResistanceSingleResult GetResistanceValue(bool initDeltaTime, IBCDDevice device, IBCDDevicePlugIn plugIn, IBCCCommunicationProtocol comProt, ref long lCount)
        {
            throw new NotImplementedException(string.Format(Resources.ErrorMessageFunctionNotImplementedX, "GetResistanceValue"));
        }

        /// <summary>
        /// No resistance measurement runs through this controller, so there is nothing to cancel.
        /// </summary>
        public void CancelResistanceMeasurement()
        {
        }

        #endregion IBCMMeasurementLaboratoryController Members
    }
}
