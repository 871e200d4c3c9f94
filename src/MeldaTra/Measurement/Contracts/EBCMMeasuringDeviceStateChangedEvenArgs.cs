/*
 * Defines an abstract base for device-task event data, constructible only by subclasses, and one
 * subclass that carries a device state.
 */
using System;

namespace MeldaTra.Measurement.Contracts
{
    public abstract class EBCMMeasurmentDeviceTaskBaseEventArgs : EventArgs
    {
        protected EBCMMeasurmentDeviceTaskBaseEventArgs() { }
    }

    public class EBCMMeasurmentDeviceStateEventArgs : EBCMMeasurmentDeviceTaskBaseEventArgs
    {
        public EBCMMeasurmentDeviceStateEventArgs(EBCMMeasurementDeviceState state)
        {
            State = state;
        }

        public EBCMMeasurementDeviceState State { get; protected set; }
    }
}
