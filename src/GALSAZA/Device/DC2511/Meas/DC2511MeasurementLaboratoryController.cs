using MeldaTra.Communication.Contracts;
using MeldaTra.DeviceManager.Contracts;
using MeldaTra.Factory.Services;
using MeldaTra.Measurement.Contracts;
using MeldaTra.DeviceManager.Contracts.Enums;
using MeldaTra.Reflection.Contracts;
using GALSAZA.Device.DC2511.Parameter.DataTyps;
using GALSAZA.Device.DC2511.Properties;
using System;
using System.Linq;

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

        /// <summary>
        /// Reads the record the device holds as CreateNewResistanceMeasParameters does: Ok with it when
        /// a channel's live counter has counted a result, NoMeasurement when none has.
        /// </summary>
        public CBCMMMeasurementLaborResult GetCurrentMeasurement(IBCDDevice device)
        {
            CBCMMMeasurementLaborResult result = new CBCMMMeasurementLaborResult();
            DC2511MeasParameter par = AppContext.GetService<DC2511MeasParameter>();
            par.MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Base;
            DC2511MeasureLaboratory laboratory = new DC2511MeasureLaboratory();
            laboratory.Initialize(AppContext);
            laboratory.Device = device;
            result.State = laboratory.ReadOutBaseMeasdata(par);
            result.Error = laboratory.Protocol.ErrorCode;
            laboratory.Dispose();

            if (result.State == EBCDMeasState.ErrorAbort)
            {
                return result;
            }
            DC2511WERT10 wert = par.WERT_10;
            if (wert == null || !wert.IsValid)
            {
                result.State = EBCDMeasState.Error;
            }
            else if (new[] { wert.Wert1, wert.Wert2, wert.Wert3, wert.Wert4, wert.Wert5 }.All(w => w.LiveCounter == 0))
            {
                result.State = EBCDMeasState.NoMeasurement;
            }
            else
            {
                result.State = EBCDMeasState.Ok;
                result.Params = par;
            }
            return result;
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
