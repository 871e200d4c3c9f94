using System;
using MeldaTra.Communication.Settings;

namespace MeldaTra.Communication.Contracts.DeviceSearch.SearchTask
{
    /// <summary>
    /// Ereignisdaten, wenn sich die neuen Comsettings geändert haben
    /// </summary>
    public class DevSearchTaskSettingsChangedEventArgs : EventArgs
    {
        /// <summary>Erzeugt ein neues Objekt vom Typ <see cref="DevSearchTaskSettingsChangedEventArgs" />.</summary>
        /// <param name="settings">New Com Settings</param>
        public DevSearchTaskSettingsChangedEventArgs(CBCCSettingsBase settings)
        {
            // Carries the changed communication settings. A null is passed on as given.
            Settings = settings;
        }

        /// <summary>
        /// Settings
        /// </summary>
        public CBCCSettingsBase Settings { get; protected set; }
    }
}
