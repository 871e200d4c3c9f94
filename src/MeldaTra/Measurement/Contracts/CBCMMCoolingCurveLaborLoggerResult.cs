/*
 * Bundles a logger read's measurement state with the communication error code reported for it.
 */
using MeldaTra.Communication.Enums;
using MeldaTra.DeviceManager.Contracts.Enums;

namespace MeldaTra.Measurement.Contracts
{
    public class CBCMMCoolingCurveLaborLoggerResult
    {
        public EBCDMeasState State { get; set; }
        public EBCCCommunicationErrors Error { get; set; }
    }
}
