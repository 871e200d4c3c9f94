/*
 * Abstract root that lets one EventHandler<DeviceListBaseEventArgs> event carry different
 * device-list payloads.
 */
using System;

namespace MeldaTra.UI.Controls.DeviceList.Events
{
    public abstract class DeviceListBaseEventArgs : EventArgs
    {
        protected DeviceListBaseEventArgs()
        {
        }
    }
}
