/*
 * Event data wrapping a single resistance result, with its state, value parameters and error code,
 * set once at construction.
 */
using System;

namespace MeldaTra.Measurement.Contracts
{
    public class EBCMMeasurmentNewResistanceValueEventArgs : EventArgs
    {
        public EBCMMeasurmentNewResistanceValueEventArgs(CBCMMMeasurementLaborResistanceSingleResult param)
        {
            Param = param;
        }

        public CBCMMMeasurementLaborResistanceSingleResult Param { get; protected set; }
    }
}
