/*
 * Combines a resistance state and a general measurement state with one parameter set and a
 * communication error code in a single result.
 */
using MeldaTra.Communication.Enums;
using MeldaTra.DeviceManager.Contracts.Enums;
using MeldaTra.Parameters.Contracts;

namespace MeldaTra.Measurement.Contracts
{
    public class CBCMMMeasurementLaborResult
    {
        public EBCDMeasResistanceState ResistanceState { get; set; }
        public EBCDMeasState State { get; set; }
        public IBCPMeasParameters Params { get; set; }
        public EBCCCommunicationErrors Error { get; set; }
    }
}
