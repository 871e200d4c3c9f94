/*
 * Wraps one device for the device list. It keeps the device's key and a selection flag that
 * reports its changes through the standard property-change events, which the owning group listens
 * to.
 */
using MeldaTra.DeviceManager.Contracts;
using MeldaTra.Factory.Contracts;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Reflection.Attribute.Propertys;
using MeldaTra.Persistence.Contracts;
using System.ComponentModel;

namespace DigiControl.Settings
{
    public class DeviceListDeviceModel : IBCPDeviceListDevice, INotifyPropertyChanging, INotifyPropertyChanged
    {
        private bool _selected;

        public DeviceListDeviceModel(IBCDDevice device)
        {
            Device = device;
            // Key is copied once here, so later key changes on the device are not reflected; a
            // null device throws at this line.
            DeviceKey = device.Key;
        }

        /// <summary>
        /// The device
        /// </summary>
        public IBCDDevice Device { get; protected set; }

        public string DeviceKey { get; protected set; }

        /// <summary>
        /// Gets or sets the selected.
        /// </summary>
        /// <value>The selected.</value>
        public bool Selected
        {
            get
            {
                return _selected;
            }
            set
            {
                // Setting the same value raises nothing; PropertyChanging fires only when
                // selecting, while PropertyChanged fires on both selecting and deselecting.
                if (_selected == value) return;
                if (value == true)
                {
                    NotifyPropertyChanging("Selected");
                }
                _selected = value;
                NotifyPropertyChanged("Selected");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        public event PropertyChangingEventHandler PropertyChanging;

        public void NotifyPropertyChanged(string info)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(info));
        }

        public void NotifyPropertyChanging(string info)
        {
            PropertyChanging?.Invoke(this, new PropertyChangingEventArgs(info));
        }
    }
}
