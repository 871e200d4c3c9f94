/*
 * Event payload classes for the device list, all derived from DeviceListBaseEventArgs so that one
 * handler type can receive them. Each stores its constructor arguments in properties with
 * protected setters, which outside code cannot change after construction.
 */
using System.Drawing;
using MeldaTra.DeviceManager.Contracts;

namespace MeldaTra.UI.Controls.DeviceList.Events
{
    public class DeviceListDeviceSelectionEventArgs : DeviceListBaseEventArgs
    {
        public IBCDDevice Device { get; protected set; }

        public DeviceListDeviceSelectionEventArgs(IBCDDevice device)
        {
            Device = device;
        }
    }

    public class DeviceListGroupeExpandEventArgs : DeviceListBaseEventArgs
    {
        /// <summary>
        /// The state after the header toggled; true means expanded.
        /// </summary>
        public bool Expand { get; protected set; }

        public DeviceListGroupeExpandEventArgs(bool expand)
        {
            Expand = expand;
        }
    }

    /// <summary>
    /// Adds no members; handlers tell it apart from the context-menu args only by its type.
    /// </summary>
    public class DeviceListDeviceShowDevicePropertiesEventArgs : DeviceListBaseDeviceContextMenueEventArgs
    {
        public DeviceListDeviceShowDevicePropertiesEventArgs(IBCDDevice device, Point location) : base(device, location)
        {
        }
    }

    public class DeviceListGroupeShowContextMenuEventArgs : DeviceListBaseEventArgs
    {
        /// <summary>
        /// The group may be null when the header has no model. Location is relative to the raising
        /// header: either the click point or just below its Functions button.
        /// </summary>
        public MeldaTra.Parameters.Contracts.IBCPDeviceListGroupe Groupe { get; protected set; }
        public Point Location { get; protected set; }

        public DeviceListGroupeShowContextMenuEventArgs(MeldaTra.Parameters.Contracts.IBCPDeviceListGroupe groupe, Point location)
        {
            Groupe = groupe;
            Location = location;
        }
    }

    public class DeviceListListShowContextMenuEventArgs : DeviceListBaseEventArgs
    {
        /// <summary>
        /// Carries no device or group, only the position.
        /// </summary>
        public Point Location { get; protected set; }

        public DeviceListListShowContextMenuEventArgs(Point location)
        {
            Location = location;
        }
    }

    public class DeviceListDeviceShowContextMenuEventArgs : DeviceListBaseDeviceContextMenueEventArgs
    {
        public DeviceListDeviceShowContextMenuEventArgs(IBCDDevice device, Point location) : base(device, location)
        {
        }
    }

    public class DeviceListDeviceDeleteEventArgs : DeviceListBaseEventArgs
    {
        public IBCDDevice Device { get; protected set; }

        public DeviceListDeviceDeleteEventArgs(IBCDDevice device)
        {
            Device = device;
        }
    }
}
