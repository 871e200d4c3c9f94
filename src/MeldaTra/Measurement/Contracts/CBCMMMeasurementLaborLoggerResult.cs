/*
 * Bundles a logger measurement state, the array of parameter sets returned with it, and the
 * communication error code reported alongside.
 */
using MeldaTra.Communication.Enums;
using MeldaTra.DeviceManager.Contracts.Enums;
using MeldaTra.Parameters.Contracts;

namespace MeldaTra.Measurement.Contracts
{
    public class CBCMMMeasurementLaborLoggerResult
    {
        public EBCDMeasState State { get; set; }
        public IBCPMeasParameters[] Params { get; set; }
        public EBCCCommunicationErrors Error { get; set; }
    }
}
