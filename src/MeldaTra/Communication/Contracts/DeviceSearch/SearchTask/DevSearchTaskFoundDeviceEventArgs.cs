using System;
using MeldaTra.DeviceManager.Contracts;
using MeldaTra.Communication.Settings;

namespace MeldaTra.Communication.Contracts.DeviceSearch.SearchTask
{
    /// <summary>
    /// Ereignisdaten, wenn ein Gerät gefunden wurde
    /// </summary>
    public class DevSearchTaskFoundDeviceEventArgs : EventArgs
    {
        /// <summary>Erzeugt ein neues Objekt vom Typ <see cref="DevSearchTaskFoundDeviceEventArgs" />.</summary>
        /// <param name="device">Gefundenes Gerät</param>
        /// <param name="settings">Communication Settings</param>
        public DevSearchTaskFoundDeviceEventArgs(IBCDDevice device, CBCCSettingsBase settings)
        {
            // Device and settings are stored as given. Null is not rejected.
            Device = device;
            Settings = settings;
        }

        /// <summary>
        /// Device
        /// </summary>
        public IBCDDevice Device { get; protected set; }
        /// <summary>
        /// Settings
        /// </summary>
        public CBCCSettingsBase Settings { get; protected set; }
    }
}
