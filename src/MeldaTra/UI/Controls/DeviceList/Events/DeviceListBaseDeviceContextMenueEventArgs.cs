/*
 * Abstract payload for device-level requests that need a position: it carries the device and the
 * location, and the show-properties and show-context-menu args derive from it.
 */
using System.Drawing;
using MeldaTra.DeviceManager.Contracts;

namespace MeldaTra.UI.Controls.DeviceList.Events
{
    public abstract class DeviceListBaseDeviceContextMenueEventArgs : DeviceListBaseEventArgs
    {
        public IBCDDevice Device { get; protected set; }
        public Point Location { get; protected set; }

        protected DeviceListBaseDeviceContextMenueEventArgs(IBCDDevice device, Point location)
        {
            Device = device;
            Location = location;
        }
    }
}
