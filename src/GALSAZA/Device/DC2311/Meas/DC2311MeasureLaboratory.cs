using System;
using MeldaTra.Communication.Enums;
using MeldaTra.DeviceManager.Contracts;
using MeldaTra.DeviceManager.Contracts.Enums;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Reflection.Contracts;
using GALSAZA.Device.DC2311.Communication;

namespace GALSAZA.Device.DC2311.Meas
{
    /// <summary>
    /// Laboratory read-out of a RESISTOMAT 2311: setting Device builds the protocol (base class),
    /// ReadOutBaseMeasdata reads the measurement configuration of the current program into a
    /// measurement parameter set. The laboratory measurement itself runs through
    /// DC2311MeasurementLaboratoryController, so the measure-mode members of the base are not
    /// supported here.
    /// </summary>
    public class DC2311MeasureLaboratory : CBCDMeasTaskBase
    {
        /// <summary>
        /// Returns ErrorAbort when the read failed with an error code of the protocol or of this
        /// object, and Indeterminate otherwise.
        /// </summary>
        public EBCDMeasState ReadOutBaseMeasdata(DC2311MeasParameter measParam)
        {
            var readWriteTool = new DC2311ReadWriteMeasParameter();
            readWriteTool.Initialize(AppContext);
            var result = readWriteTool.ReadMeasParameterFromDevice(Protocol, measParam, Device.VersionAsInt);

            if (!result)
            {
                if (Protocol.ErrorCode != EBCCCommunicationErrors.None)
                {
                    FireErrorEvent(Protocol.ErrorCode);
                    return EBCDMeasState.ErrorAbort;
                }
                if (ErrorCode != EBCCCommunicationErrors.None)
                {
                    FireErrorEvent(ErrorCode);
                    return EBCDMeasState.ErrorAbort;
                }
            }

            return EBCDMeasState.Indeterminate;
        }

        public override bool Init(BCRMeasDataAcquisitionDepth measAcquisitionDepth, bool deleteAvailableMeasdata)
        {
            throw new NotSupportedException();
        }

        public override bool Start(BCRMeasDataAcquisitionDepth measAcquisitionDepth)
        {
            throw new NotSupportedException();
        }

        public override bool Start(BCRMeasDataAcquisitionDepth measAcquisitionDepth, bool deleteAvailableMeasdata)
        {
            throw new NotSupportedException();
        }

        public override bool Start(BCRMeasDataAcquisitionDepth measAcquisitionDepth, int programNumber)
        {
            throw new NotSupportedException();
        }

        public override void LoadParameter()
        {
            throw new NotSupportedException();
        }

        public override void LoadParameter(string filename)
        {
            throw new NotSupportedException();
        }

        public override bool SaveParameter(string filename)
        {
            throw new NotSupportedException();
        }
    }
}
