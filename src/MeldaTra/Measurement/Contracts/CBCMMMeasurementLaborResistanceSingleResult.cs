/*
 * Carries one resistance reading: its resistance-specific state, the single value's parameters,
 * and the communication error code reported with it.
 */
using MeldaTra.Communication.Enums;
using MeldaTra.DeviceManager.Contracts.Enums;
using MeldaTra.Parameters.Contracts;

namespace MeldaTra.Measurement.Contracts
{
    public class CBCMMMeasurementLaborResistanceSingleResult
    {
        public EBCDMeasResistanceState State { get; set; }
        public CBCPMeasResistanceSingleValue ResistanceParams { get; set; }
        public EBCCCommunicationErrors Error { get; set; }
    }
}
