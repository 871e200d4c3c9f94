/*
 * Event arguments that hold a range string and the name of a changed property. Both values can
 * still be set after construction.
 */
using System;

namespace MeldaTra.DeviceManager.Contracts
{
    public class UserPropertyChangeEventArgs : EventArgs
    {
        public UserPropertyChangeEventArgs(string range, string propertyName)
        {
            Range = range;
            PropertyName = propertyName;
        }

        public string Range { get; set; }
        public string PropertyName { get; set; }
    }
}
