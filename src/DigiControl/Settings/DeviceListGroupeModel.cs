/*
 * Models one group of the device list as an observable collection of list devices plus group-wide
 * communication settings, which are copied onto each member's CommunicationSettings. Devices join
 * and leave through the hiding Add and Remove. These attach and detach handlers so that a member's
 * Selected changes are re-raised as the group's own PropertyChanging and PropertyChanged. When
 * NotifyPropertyChanged is called with one of the four setting names, it pushes the settings down
 * to every member before notifying listeners.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using MeldaTra.Communication.Contracts.DeviceSearch.SearchTask;
using MeldaTra.DeviceManager.Contracts;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Reflection.Attribute.Propertys;
using GALSAZA.DigiControl.Resources.Properties;

namespace DigiControl.Settings
{
    public class DeviceListGroupeModel : ObservableCollection<IBCPDeviceListDevice>, IBCPDeviceListGroupe
    {
        #region Fields

        private IBCCDeviceSearcherPortSearchTask _searcher;

        private string _name;
        private string _groupeKey;
        private int _comWriteAttempts;
        private int _comTimeOut;
        private bool _comLogger;
        private bool _comUdpCrypt;

        #endregion Fields

        #region .ctor

        public DeviceListGroupeModel(string groupeKey, string name, IBCCDeviceSearcherPortSearchTask searcher)
        {
            Searcher = searcher;
            GroupeKey = groupeKey;
            Name = name;
            // Write attempts and timeout come from the global interface settings, so
            // Program.Settings must be loaded before a group is built; ComLogger keeps its default
            // of false.
            ComWriteAttempts = Program.Settings.AppSettingsGlobal.InterfaceNumberOfRepetitions;
            ComTimeOut = Program.Settings.AppSettingsGlobal.InterfaceTimeout;
            ComUdpCrypt = false;
        }

        #endregion .ctor

        /// <summary>
        /// Gets the Count
        /// </summary>
        [ABCRPropertyAttributeSerialize("GROUPE_{0}", "COUNT", "0", Order = 0)]
        public int DeviceCount => Count;

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>The name.</value>
        [ABCRPropertyAttributeSerialize("GROUPE_{0}", "NAME", "0", Order = 2)]
        public string Name
        {
            get
            {
                return _name;
            }
            protected set
            {
                _name = value;
            }
        }

        /// <summary>
        /// Schlüssel
        /// </summary>
        [ABCRPropertyAttributeSerialize("GROUPE_{0}", "KEY", "0", Order = 2)]
        public string GroupeKey { get { return _groupeKey; } protected set { _groupeKey = value; } }

        /// <summary>
        /// Setting these properties raises NotifyPropertyChanged (woven), which pushes the values
        /// down to the devices.
        /// </summary>
        [ABCRPropertyAttributeSerialize("GROUPE_{0}", "WriteAttempts", "1", Order = 3)]
        public int ComWriteAttempts
        {
            get
            {
                return _comWriteAttempts;
            }
            set
            {
                _comWriteAttempts = value;
            }
        }

        [ABCRPropertyAttributeSerialize("GROUPE_{0}", "ComTimeOut", "300", Order = 4)]
        public int ComTimeOut
        {
            get
            {
                return _comTimeOut;
            }
            set
            {
                _comTimeOut = value;
            }
        }

        [ABCRPropertyAttributeSerialize("GROUPE_{0}", "ComLogger", "False", Order = 5)]
        public bool ComLogger
        {
            get
            {
                return _comLogger;
            }
            set
            {
                _comLogger = value;
            }
        }

        [ABCRPropertyAttributeSerialize("GROUPE_{0}", "ComUdpCrypt", "true", Order = 6)]
        public bool ComUdpCrypt
        {
            get
            {
                return _comUdpCrypt;
            }
            set
            {
                _comUdpCrypt = value;
            }
        }

        public IBCCDeviceSearcherPortSearchTask Searcher
        {
            get
            {
                return _searcher;
            }
            set
            {
                _searcher = value;
                // Assigning null stores it without raising PropertyChanged; any non-null
                // assignment raises it, even for the same searcher.
                if (value != null)
                    OnPropertyChanged(new PropertyChangedEventArgs(nameof(Searcher)));
            }
        }

        /// <summary>
        /// Hides the base Add, so it runs only through a DeviceListGroupeModel reference; adding
        /// through an ObservableCollection reference skips the settings copy and the handler
        /// wiring.
        /// </summary>
        public new void Add(IBCPDeviceListDevice device)
        {
            // The group's settings overwrite the device's communication settings before it joins;
            // a device added twice is also subscribed twice and raises doubled events.
            UpdateDeviceSettings(device);
            device.PropertyChanging += DevicePropertyChanging;
            device.PropertyChanged += DevicePropertyChanged;
            base.Add(device);
        }

        public new void Remove(IBCPDeviceListDevice device)
        {
            device.PropertyChanging -= DevicePropertyChanging;
            device.PropertyChanged -= DevicePropertyChanged;
            base.Remove(device);
        }

        private void DevicePropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                // Only Selected is forwarded; NotifyPropertyChanged re-raises it as the group's
                // PropertyChanged under the same name, without copying settings.
                case nameof(IBCPDeviceListDevice.Selected):
                    NotifyPropertyChanged(e.PropertyName);
                    break;
            }
        }

        private void DevicePropertyChanging(object sender, PropertyChangingEventArgs e)
        {
            switch (e.PropertyName)
            {
                case nameof(IBCPDeviceListDevice.Selected):
                    NotifyPropertyChanging(e.PropertyName);
                    break;
            }
        }

        /// <summary>
        /// Re-applies the group settings to every current member.
        /// </summary>
        private void UpdateDeviceSettings()
        {
            foreach (var dev in this)
            {
                UpdateDeviceSettings(dev);
            }
        }

        public void UpdateDeviceSettings(IBCPDeviceListDevice device)
        {
            // Mutates the device's existing CommunicationSettings object in place, so that object
            // must be non-null.
            device.Device.CommunicationSettings.IsLoggingEnabled = ComLogger;
            device.Device.CommunicationSettings.WriteAttempts = ComWriteAttempts;
            device.Device.CommunicationSettings.Timeout = ComTimeOut;
            device.Device.CommunicationSettings.Crypt = ComUdpCrypt;
        }

        public void SetAllDeviceToUnselect()
        {
            // Only selected devices are touched; each deselect raises just PropertyChanged, since
            // PropertyChanging fires only on selecting, and the group forwards it.
            foreach (var dev in this)
            {
                if (dev.Selected)
                {
                    dev.Selected = false;
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public void NotifyPropertyChanged(string info)
        {
            // Example: NotifyPropertyChanged("ComTimeOut") copies all four settings to every
            // member, then raises PropertyChanged("ComTimeOut"); any other name, such as Selected,
            // skips the copy.
            switch (info)
            {
                case nameof(ComLogger):
                case nameof(ComTimeOut):
                case nameof(ComWriteAttempts):
                case nameof(ComUdpCrypt):
                    UpdateDeviceSettings();
                    break;
            }
            OnPropertyChanged(new PropertyChangedEventArgs(info));
        }

        public void NotifyPropertyChanging(string info)
        {
            PropertyChanging?.Invoke(this, new PropertyChangingEventArgs(info));
        }
    }
}
