/*
 * Defines an abstract base for group event data, constructible only through subclasses, plus two
 * subclasses: one reports a new group state, the other the device task that became current.
 */
using System;

namespace MeldaTra.Measurement.Contracts
{
    public abstract class EBCMMeasurmentGroupeBaseEventArgs : EventArgs
    {
        protected EBCMMeasurmentGroupeBaseEventArgs() { }
    }

    public class EBCMMeasurmentGroupeStateEventArgs : EBCMMeasurmentGroupeBaseEventArgs
    {
        public EBCMMeasurmentGroupeStateEventArgs(EBCMMeasurementGroupeState state)
        {
            State = state;
        }

        public EBCMMeasurementGroupeState State { get; protected set; }
    }

    /// <summary>
    /// DeviceTask is set only by this constructor, because its setter is protected.
    /// </summary>
    public class EBCMMeasurmentGroupeCurrentDeviceChangedEventArgs : EBCMMeasurmentGroupeBaseEventArgs
    {
        public EBCMMeasurmentGroupeCurrentDeviceChangedEventArgs(IBCMMeasurementDeviceBaseTask deviceTask)
        {
            DeviceTask = deviceTask;
        }

        public IBCMMeasurementDeviceBaseTask DeviceTask { get; protected set; }
    }
}
