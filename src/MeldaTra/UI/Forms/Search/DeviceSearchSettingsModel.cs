/*
 * Holds the device search settings: which device types to look for and which Ethernet networks,
 * serial ports, USB ports, baud rates, data formats, block check modes and address ranges to try.
 * The settings are persisted under the "DEVICE_SEARCH" section, and each attribute gives the key
 * and a default text. Initialize detects the local ports, network cards and supported device
 * plugins. From the chosen device types it builds the "Presetting" option lists, and it then fills
 * any empty saved settings from those lists. Changing the device type list rebuilds the presets.
 * CleanUp drops saved ports and networks that are no longer detected, and the two UI-string
 * methods summarize the settings as text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using MeldaTra.Communication.AvaibleComInterfaces;
using MeldaTra.Communication.AvaibleNicInterfaces;
using MeldaTra.Resources.Contracts;
using MeldaTra.Communication.Contracts.DeviceSearch.SearchSettings;
using MeldaTra.Communication.Enums;
using MeldaTra.DeviceManager.Contracts;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Parameters.Data;
using MeldaTra.Reflection.Attribute.Propertys;
using GALSAZA.DigiControl.Resources.Properties;

namespace MeldaTra.UI.Forms.Search
{
    // Inside MeldaTra the plain name Resources means the namespace MeldaTra.Resources.
    using Resources = GALSAZA.DigiControl.Resources.Properties.Resources;

    /// <summary>
    /// Persisted search settings sit next to presets that are never user-editable. The presets are
    /// the values the current machine and the selected device plugins can offer, and the settings
    /// are checked against them.
    /// </summary>
    public class DeviceSearchSettingsModel : CBCPDataObject, IBCPSoftwareParameters, IBCCDeviceSearchSettings
    {
        /// <summary>
        /// Resource provider used to localize data format and block check names. When it is null,
        /// the UI strings fall back to the enum names and to "On"/"Off".
        /// </summary>
        private IBCRResourcesProvider _resMan;

        /// <summary>
        /// Every persisted list starts empty and not null, because the init methods read an empty
        /// list as "nothing saved yet" and fill it from the presets. Preset rate and format lists
        /// are not created here; InitPresettingData creates them.
        /// </summary>
        public DeviceSearchSettingsModel()
        {
            DeviceTypesNames = new BindingList<string>();
            SerialPorts = new List<CBCNamedSerialPort>();
            SerialBaudRates = new List<int>();
            SerialDataFormats = new List<EBCCSerialDataFormats>();
            UsbPorts = new List<CBCNamedSerialPort>();
            UsbBaudRates = new List<int>();
            UsbDataFormats = new List<EBCCUsbDataFormats>();
            EthernetNetworks = new List<CBCEtnernetV4NicAddress>();
        }

        #region Search

        /// <summary>
        /// The default value is a list of device names separated by '|'.
        /// </summary>
        [ABCRPropertyAttributeSerialize("DEVICE_SEARCH", ",DeviceTypNames", "9306|9307|9311|9310|2311|2511")]
        public BindingList<string> DeviceTypesNames { get; set; }
        [ABCRPropertyAttributeSerialize("DEVICE_SEARCH", "EthernetSearchActive", "True")]
        public bool EthernetSearchActiv { get; set; }
        [ABCRPropertyAttributeSerialize("DEVICE_SEARCH", "UdpPort", "7292")]
        public int EthernetUdpPort { get; set; }
        [ABCRPropertyAttributeSerialize("DEVICE_SEARCH", "Broadcast", "True")]
        public bool EthernetUseBroadCast { get; set; }
        [ABCRPropertyAttributeSerialize("DEVICE_SEARCH", "IpAddressSpecialSearch", "false")]
        public bool EthernetUseBroadCastSpecial { get; set; }
        /// <summary>
        /// Default address used for the special broadcast search.
        /// </summary>
        [ABCRPropertyAttributeSerialize("DEVICE_SEARCH", "IpAddressSpecial", "0.0.0.0")]
        public System.Net.IPAddress EthernetBroadCastSpecialAddress { get; set; }
        [ABCRPropertyAttributeSerialize("DEVICE_SEARCH", "BroadCastNetworks", "")]
        public List<CBCEtnernetV4NicAddress> EthernetNetworks { get; set; }
        [ABCRPropertyAttributeSerialize("DEVICE_SEARCH", "SerialSearchActive", "True")]
        public bool SerialSearchActiv { get; set; }
        [ABCRPropertyAttributeSerialize("DEVICE_SEARCH", "SerialPorts", "")]
        public List<CBCNamedSerialPort> SerialPorts { get; set; }
        [ABCRPropertyAttributeSerialize("DEVICE_SEARCH", "SerialBlockCheckOn", "True")]
        public bool SerialBlockCheckOn { get; set; }
        [ABCRPropertyAttributeSerialize("DEVICE_SEARCH", "SerialBlockCheckOff", "True")]
        public bool SerialBlockCheckOff { get; set; }
        /// <summary>
        /// The minimum and maximum both default to 0, so an unconfigured range is shown as "0 - 0"
        /// in GetSerialConfigUiString.
        /// </summary>
        [ABCRPropertyAttributeSerialize("DEVICE_SEARCH", "AddressSerialMin", "0")]
        public int SerialDeviceAddressMin { get; set; }
        [ABCRPropertyAttributeSerialize("DEVICE_SEARCH", "AddressSerialMax", "0")]
        public int SerialDeviceAddressMax { get; set; }
        [ABCRPropertyAttributeSerialize("DEVICE_SEARCH", "Baudrates", "")]
        public List<int> SerialBaudRates { get; set; }
        [ABCRPropertyAttributeSerialize("DEVICE_SEARCH", "Dataformats", "")]
        public List<EBCCSerialDataFormats> SerialDataFormats { get; set; }
        [ABCRPropertyAttributeSerialize("DEVICE_SEARCH", "UsbSearchActive", "True")]
        public bool UsbSearchActiv { get; set; }
        [ABCRPropertyAttributeSerialize("DEVICE_SEARCH", "UsbPorts", "")]
        public List<CBCNamedSerialPort> UsbPorts { get; set; }
        [ABCRPropertyAttributeSerialize("DEVICE_SEARCH", "UsbBlockCheckOn", "True")]
        public bool UsbBlockCheckOn { get; set; }
        [ABCRPropertyAttributeSerialize("DEVICE_SEARCH", "UsbBlockCheckOff", "True")]
        public bool UsbBlockCheckOff { get; set; }
        [ABCRPropertyAttributeSerialize("DEVICE_SEARCH", "UsbAddressSerialMin", "0")]
        public int UsbDeviceAddressMin { get; set; }
        [ABCRPropertyAttributeSerialize("DEVICE_SEARCH", "UsbAddressSerialMax", "0")]
        public int UsbDeviceAddressMax { get; set; }
        [ABCRPropertyAttributeSerialize("DEVICE_SEARCH", "UsbBaudrates", "")]
        public List<int> UsbBaudRates { get; set; }
        [ABCRPropertyAttributeSerialize("DEVICE_SEARCH", "UsbDataformats", "")]
        public List<EBCCUsbDataFormats> UsbDataFormats { get; set; }

        #endregion Search

        // Search Model

        #region Search Model

        [ABCRPropertyAttributeNoUserEditable]
        public IBCDDeviceManager DeviceMananger { get; protected set; }

        /// <summary>
        ///     Geladene Geräte (PlugIns)
        /// </summary>
        [ABCRPropertyAttributeNoUserEditable]
        public List<IBCDDevicePlugIn> PresettingDeviceTypes { get; set; }

        /// <summary>
        /// This list is the union of the RS232 baud rates of all selected device plugins, without
        /// duplicates. InitPresettingData rebuilds it every time DeviceTypesNames changes.
        /// </summary>
        [ABCRPropertyAttributeNoUserEditable]
        public BindingList<int> PresettingSerialBaudRates { get; set; }

        [ABCRPropertyAttributeNoUserEditable]
        public BindingList<EBCCSerialDataFormats> PresettingSerialDataFormats { get; set; }

        /// <summary>
        /// Every serial port detected at initialization. GetSerialConfigUiString and CleanUpRSPorts
        /// check the saved SerialPorts against this list.
        /// </summary>
        [ABCRPropertyAttributeNoUserEditable]
        public List<CBCNamedSerialPort> PresettingSerialPorts { get; set; }

        [ABCRPropertyAttributeNoUserEditable]
        public BindingList<int> PresettingUsbBaudRates { get; set; }

        [ABCRPropertyAttributeNoUserEditable]
        public BindingList<EBCCUsbDataFormats> PresettingUsbDataFormats { get; set; }

        /// <summary>
        /// Filled with the same detection as PresettingSerialPorts, then narrowed in
        /// InitPresettingData to the ports whose Is93xxUsbPort is set.
        /// </summary>
        [ABCRPropertyAttributeNoUserEditable]
        public List<CBCNamedSerialPort> PresettingUsbPorts { get; set; }


        /// <summary>
        /// The detected network cards with their IPv4 addresses. Their addresses are the source for
        /// EthernetNetworks and the reference set CleanUpNetworks checks against.
        /// </summary>
        [ABCRPropertyAttributeNoUserEditable]
        public List<CBCNamedEthernetNics> PresettingNetworkCartsWithIPV4Addresses { get; set; }
        #endregion

        #region Init Search Model

        /// <summary>
        /// Runs the base initialization before the parameterless Initialize fetches its services
        /// from AppContext.
        /// </summary>
        public override void Initialize(Factory.Contracts.IBCFAppContext appContext)
        {
            base.Initialize(appContext);
            Initialize();
        }


        public void Initialize()
        {
            //Device Menanger holen
            DeviceMananger = AppContext.GetService<IBCDDeviceManager>();
            // This may return null; every use of _resMan checks for null.
            _resMan = AppContext.GetService<IBCRResourcesProvider>();
            
            // The four detections run in parallel, and each task writes a different property.
            // Task.WaitAll blocks until all of them finish, and it throws an AggregateException if
            // any task fails. Nothing in this method catches that exception.
            var presetData = new Task[]
            {
                Task.Factory.StartNew(() => this.PresettingSerialPorts = CBCAvailableSerialPorts.GetAvailableSerialPorts()),
                Task.Factory.StartNew(() => this.PresettingUsbPorts = CBCAvailableSerialPorts.GetAvailableSerialPorts()),
                Task.Factory.StartNew(() => this.PresettingNetworkCartsWithIPV4Addresses = CBCAvailableEthernetNetworks.GetEthernetNicsWithIPV4Addresses()),
                Task.Factory.StartNew(() => this.PresettingDeviceTypes = DeviceMananger.GetSupportetDevice()),
            };
            Task.WaitAll(presetData);
             // The handler is attached only after the presets and DeviceMananger exist, because
             // the handler reads both. From now on, every change to the device type list,
             // including the adds done during init, rebuilds the presets.
             this.DeviceTypesNames.ListChanged+=DeviceTypesListChanged;
        // The presets must be built before InitDefValues, which copies rates, formats and ports
        // from them.
        InitPresettingData();
        InitDefValues();
        }


        /// <summary>
        /// InitPresettingData
        /// </summary>
        private void InitPresettingData()
        {
            // Any exception is reported in a message box and then swallowed, so the presets can be
            // left partly rebuilt.
            try
            {
                // InitAllDevices adds names one by one, and each add raises ListChanged, which
                // re-enters this method. The nested call sees a non-empty list, so it does not
                // call InitAllDevices again. After the adds, the outer call continues and rebuilds
                // the presets once more.
                if (DeviceTypesNames.Count == 0)
                    InitAllDevices();

                if (PresettingSerialBaudRates == null)
                    PresettingSerialBaudRates = new BindingList<int>();
                if (PresettingSerialDataFormats == null)
                    PresettingSerialDataFormats = new BindingList<EBCCSerialDataFormats>();

                // Rates and formats are cleared and rebuilt from scratch, so options from
                // deselected device types do not remain.
                PresettingSerialBaudRates.Clear();
                PresettingSerialDataFormats.Clear();

                if (PresettingUsbBaudRates == null)
                    PresettingUsbBaudRates = new BindingList<int>();
                if (PresettingUsbDataFormats == null)
                    PresettingUsbDataFormats = new BindingList<EBCCUsbDataFormats>();

                PresettingUsbBaudRates.Clear();
                PresettingUsbDataFormats.Clear();

                foreach (var deviceTypeName in DeviceTypesNames)
                {
                    // Names that are empty, unknown to the device manager, or whose plugin has no
                    // communication options add no presets.
                    if (string.IsNullOrEmpty(deviceTypeName))
                        continue;

                    var devicePlugIn = DeviceMananger.GetDevice(deviceTypeName);

                    if (devicePlugIn == null || devicePlugIn.DeviceComOptions == null)
                    {
                        continue;
                    }

                    if (devicePlugIn.DeviceComOptions.Rs232 != null)
                    {
                        AddPresettingsDeviceSerialBaudrates(devicePlugIn.DeviceComOptions.Rs232.BaudRates);
                        AddPresettingsDeviceSerialDataFormats(devicePlugIn.DeviceComOptions.Rs232.SerialDataFormats);
                    }

                    if (devicePlugIn.DeviceComOptions.Usb != null)
                    {
                        AddPresettingsDeviceUsbBaudrates(devicePlugIn.DeviceComOptions.Usb.BaudRates);
                        AddPresettingsDeviceUsbDataFormats(devicePlugIn.DeviceComOptions.Usb.SerialDataFormats);
                    }
                }

                // The loop runs backwards so that removing an entry does not shift the items still
                // to be checked. Running the filter again on a later rebuild removes nothing more.
                for (var i = PresettingUsbPorts.Count - 1; i >= 0; i--)
                {
                    if (!PresettingUsbPorts[i].Is93xxUsbPort)
                        PresettingUsbPorts.Remove(PresettingUsbPorts[i]);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error InitPresettingData", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }


        /// <summary>
        /// Merges the plugin's baud rates into the presets and skips values already present.
        /// Example: presets {9600} and input {9600, 19200} give {9600, 19200}. List events are off
        /// during the merge. ResetItem(0) then raises a single change notification so that bound
        /// controls refresh once, not once per item.
        /// </summary>
        private void AddPresettingsDeviceSerialBaudrates(IEnumerable<int> baudrateList)
        {
            PresettingSerialBaudRates.RaiseListChangedEvents = false;
            foreach (var i in baudrateList)
            {
                if (!PresettingSerialBaudRates.Contains(i))
                {
                    PresettingSerialBaudRates.Add(i);
                }
            }
            PresettingSerialBaudRates.RaiseListChangedEvents = true;
            if (PresettingSerialBaudRates.Count > 0)
                PresettingSerialBaudRates.ResetItem(0);
        }

        /// <summary>
        /// Same merge-then-notify pattern as the baud rates, applied to the RS232 data formats.
        /// </summary>
        private void AddPresettingsDeviceSerialDataFormats(IEnumerable<EBCCSerialDataFormats> list)
        {
            PresettingSerialDataFormats.RaiseListChangedEvents = false;
            foreach (var i in list)
            {
                if (!PresettingSerialDataFormats.Contains(i))
                {
                    PresettingSerialDataFormats.Add(i);
                }
            }
            PresettingSerialDataFormats.RaiseListChangedEvents = true;
            if (PresettingSerialDataFormats.Count > 0)
                PresettingSerialDataFormats.ResetItem(0);
        }


        /// <summary>
        /// Same merge-then-notify pattern, applied to the USB baud rates.
        /// </summary>
        private void AddPresettingsDeviceUsbBaudrates(IEnumerable<int> baudrateList)
        {
            PresettingUsbBaudRates.RaiseListChangedEvents = false;
            foreach (var i in baudrateList)
            {
                if (!PresettingUsbBaudRates.Contains(i))
                {
                    PresettingUsbBaudRates.Add(i);
                }
            }
            PresettingUsbBaudRates.RaiseListChangedEvents = true;
            if (PresettingUsbBaudRates.Count > 0)
                PresettingUsbBaudRates.ResetItem(0);
        }

        /// <summary>
        /// The input uses the serial data format enum, and the typed foreach variable converts each
        /// value to the USB enum with the same underlying number.
        /// </summary>
        private void AddPresettingsDeviceUsbDataFormats(IEnumerable<EBCCSerialDataFormats> list)
        {
            PresettingUsbDataFormats.RaiseListChangedEvents = false;
            foreach (EBCCUsbDataFormats i in list)
            {
                if (!PresettingUsbDataFormats.Contains(i))
                {
                    PresettingUsbDataFormats.Add(i);
                }
            }
            PresettingUsbDataFormats.RaiseListChangedEvents = true;
            if (PresettingUsbDataFormats.Count > 0)
                PresettingUsbDataFormats.ResetItem(0);
        }

        /// <summary>
        ///     Übernimmt die Konfigurationen vollständig
        /// </summary>
        public void InitAllNetworkAdresses()
        {
            // Appends every IPv4 address of every detected card without clearing or removing
            // duplicates. InitDefValues calls it only when EthernetNetworks is empty.
            foreach (var net in PresettingNetworkCartsWithIPV4Addresses)
            {
                foreach (var v4NicAddress in net.Addresses)
                    EthernetNetworks.Add(v4NicAddress);
            }
        }

        /// <summary>
        ///     sind noch keine Default Konfigurationen
        ///     vorhanden werden sie aus den Presettings geladen
        /// </summary>
        public void InitDefValues()
        {
            // Device types and networks are filled only when nothing is saved; networks also only
            // while the Ethernet search is active. Ports are filled with the detected ones only when none are saved.
            // Rates and formats are filled only for active searches with empty lists.
            if (DeviceTypesNames.Count == 0)
                InitAllDevices();
            // The checks for an active search and an empty list keep saved networks from being
            // overwritten.
            if (EthernetSearchActiv && EthernetNetworks.Count == 0)
                InitAllNetworkAdresses();
            if (SerialPorts.Count == 0 && UsbPorts.Count == 0)
                InitAllSerialPorts();
            // Both calls check for an active search and an empty list internally, so they run
            // every time.
            InitAllSerialBaudRates();
            InitAllSerialDataformats();
        }

        /// <summary>
        ///     Übernimmt die Konfigurationen vollständig
        /// </summary>
        public void InitAllDevices()
        {
            // Copies every plugin the device manager reports as supported. Each Add raises
            // ListChanged and rebuilds the presets.
            foreach (var devfound in PresettingDeviceTypes)
            {
                DeviceTypesNames.Add(devfound.DeviceName);
            }
        }

        /// <summary>
        ///     Übernimmt die Konfigurationen vollständig
        /// </summary>
        public void InitAllSerialPorts()
        {
            // Replaces both saved port lists with the detected presets. The USB presets are
            // already narrowed by InitPresettingData at this point.
            if (SerialPorts != null)
                SerialPorts.Clear();
            if (UsbPorts != null)
                UsbPorts.Clear();
            foreach (var port in PresettingSerialPorts)
                SerialPorts.Add(port);
            foreach (var port in PresettingUsbPorts)
                UsbPorts.Add(port);
        }

        public void InitAllSerialBaudRates()
        {
            // A saved non-empty list is left as it is. It is filled from the presets only when the
            // search is active and the list is empty.
            if (SerialSearchActiv && SerialBaudRates.Count == 0)
            {
                SerialBaudRates.Clear();
                foreach (var baudRate in PresettingSerialBaudRates)
                    SerialBaudRates.Add(baudRate);
            }
            if (UsbSearchActiv && UsbBaudRates.Count == 0)
            {
                UsbBaudRates.Clear();
                foreach (var baudRate in PresettingUsbBaudRates)
                    UsbBaudRates.Add(baudRate);
            }
        }

        public void InitAllSerialDataformats()
        {
            if (SerialSearchActiv && SerialDataFormats.Count == 0)
            {
                SerialDataFormats.Clear();
                foreach (var a in PresettingSerialDataFormats)
                    SerialDataFormats.Add(a);
            }
            if (UsbSearchActiv && UsbDataFormats.Count == 0)
            {
                UsbDataFormats.Clear();
                foreach (var a in PresettingUsbDataFormats)
                    UsbDataFormats.Add(a);
            }
        }

        /// <summary>
        /// Builds one line each for ports, baud rates and data formats, each only if its list is
        /// non-empty. Block check and device address lines are always written. Values inside a line
        /// are separated by "; ".
        /// </summary>
        public string GetSerialConfigUiString()
        {
            var sb = new StringBuilder(500);

            if (SerialPorts.Count > 0)
            {
                // Saved ports no longer detected, matched by PortName, are left out. The rest are
                // sorted as strings, so for example COM10 comes before COM2.
                var serialPorts = SerialPorts.Where(
                    b => PresettingSerialPorts.Exists(p => p.PortName == b.PortName)).OrderBy(b => b.PortName).Select(b => b.PortName).ToList();

                sb.Append($"{Resources.SerialPorts}: ");

                for (int i = 0, count = serialPorts.Count; i < count; i++)
                {
                    sb.Append(serialPorts[i]);
                    if (i < count - 1)
                        sb.Append("; ");
                }

                sb.AppendLine();
            }

            if (SerialBaudRates.Count > 0)
            {
                // Sorted numerically, for example {19200, 9600} becomes "9600; 19200".
                var baudRates = SerialBaudRates.OrderBy(b => b).ToList();

                sb.Append($"{Resources.Baudrate}: ");

                for (int i = 0, count = baudRates.Count; i < count; i++)
                {
                    sb.Append(baudRates[i]);
                    if (i < count - 1)
                        sb.Append("; ");
                }

                sb.AppendLine();
            }

            if (SerialDataFormats.Count > 0)
            {
                sb.Append($"{Resources.Dataformat}: ");

                for (int i = 0, count = SerialDataFormats.Count; i < count; i++)
                {
                    // Data formats keep their stored order. Each is shown by the resource key
                    // "ComInterface_Para_short_" followed by the enum name, or by the enum name
                    // alone when there is no provider.
                    var Name = _resMan != null ? _resMan.GetStringResource($"ComInterface_Para_short_{SerialDataFormats[i]}") : SerialDataFormats[i].ToString();
                    sb.Append(Name);
                    if (i < count - 1)
                        sb.Append("; ");
                }

                sb.AppendLine();
            }

            sb.Append($"{Resources.Blockcheck}: ");
            // Both flags set gives "On; Off", one flag gives that value alone, and neither flag
            // leaves the label with nothing after it.
            if (SerialBlockCheckOn && SerialBlockCheckOff)
            {
                sb.Append((_resMan != null) ? _resMan.GetStringResource("ComInterface_Para_BlockcheckOn") : "On");
                sb.Append("; ");
                sb.Append((_resMan != null) ? _resMan.GetStringResource("ComInterface_Para_BlockcheckOff") : "Off");
            }
            else if (SerialBlockCheckOn && !SerialBlockCheckOff)
                sb.Append((_resMan != null) ? _resMan.GetStringResource("ComInterface_Para_BlockcheckOn") : "On");
            else if (!SerialBlockCheckOn && SerialBlockCheckOff)
                sb.Append((_resMan != null) ? _resMan.GetStringResource("ComInterface_Para_BlockcheckOff") : "Off");
            sb.AppendLine();

            sb.Append($"{Resources.DeviceAddress}: ");
            // Example: a minimum of 1 and a maximum of 31 give "1 - 31".
            sb.AppendFormat("{0} - {1}", SerialDeviceAddressMin, SerialDeviceAddressMax);
            sb.AppendLine();

            return sb.ToString();
        }


        /// <summary>
        /// Writes only the USB port line, filtered and sorted like the serial ports, and returns an
        /// empty string when no USB ports are saved.
        /// </summary>
        public string GetUsbConfigUiString()
        {
            var sb = new StringBuilder(500);

            if (UsbPorts.Count > 0)
            {
                var serialPorts = UsbPorts.Where(
                    b => PresettingUsbPorts.Exists(p => p.PortName == b.PortName)).OrderBy(b => b.PortName).Select(b => b.PortName).ToList();

                sb.Append($"{Resources.Ports}: ");

                for (int i = 0, count = serialPorts.Count; i < count; i++)
                {
                    sb.Append(serialPorts[i]);
                    if (i < count - 1)
                        sb.Append("; ");
                }

                sb.AppendLine();
            }
            return sb.ToString();
        }

        /// <summary>
        /// Resolves the selected names to plugins in list order. Names that are unknown, or whose
        /// plugin has no communication options, are skipped, so the result can be shorter than
        /// DeviceTypesNames.
        /// </summary>
        public List<IBCDDevicePlugIn> GetRelevantSearchDevices()
        {
            var list = new List<IBCDDevicePlugIn>(DeviceTypesNames.Count);

            foreach (var item in DeviceTypesNames)
            {
                var dev = DeviceMananger.GetDevice(item);
                if (dev != null && dev.DeviceComOptions != null)
                    list.Add(dev);
            }

            return list;
        }

        #endregion

        #region Events

        /// <summary>
        /// Every add, remove or reset of the device type list rebuilds the baud rate and data
        /// format presets for the new selection.
        /// </summary>
        private void DeviceTypesListChanged(object sender, ListChangedEventArgs e)
        {
            InitPresettingData();
        }

        #endregion

        #region CleanUp

        /// <summary>
        /// Removes saved networks and ports that the current machine no longer offers, judged
        /// against the presets detected in Initialize.
        /// </summary>
        internal void CleanUp()
        {
            CleanUpNetworks();
            CleanUpRSPorts();
            CleanUpUSBPorts();
        }


        private void CleanUpRSPorts()
        {
            // Entries are collected first and removed in a second loop, because removing from a
            // List while enumerating it throws. Ports are matched here by PortFullName, not by the
            // PortName used in the UI string.
            List<CBCNamedSerialPort> found = new List<CBCNamedSerialPort>();

            foreach (var net in this.SerialPorts)
            {
                var en = this.PresettingSerialPorts.Exists(n => n.PortFullName.Equals(net.PortFullName));
                if (!en)
                    found.Add(net);

            }
            foreach (var net in found)
                this.SerialPorts.Remove(net);
        }
        private void CleanUpUSBPorts()
        {
            // Same two-pass removal as CleanUpRSPorts, applied to the USB ports and checked
            // against the narrowed USB presets.
            List<CBCNamedSerialPort> found = new List<CBCNamedSerialPort>();

            foreach (var net in this.UsbPorts)
            {
                var en = this.PresettingUsbPorts.Exists(n => n.PortFullName.Equals(net.PortFullName));
                if (!en)
                    found.Add(net);

            }
            foreach (var net in found)
                this.UsbPorts.Remove(net);
        }
        private void CleanUpNetworks()
        {
            List<CBCEtnernetV4NicAddress> valNetworks = new List<CBCEtnernetV4NicAddress>();
            List<CBCEtnernetV4NicAddress> removeNetworks = new List<CBCEtnernetV4NicAddress>();
            // All addresses of all detected cards are gathered into one list, and a saved network
            // is kept if any of them has the same BroadCast value.
            foreach (var a in this.PresettingNetworkCartsWithIPV4Addresses)
                valNetworks.AddRange(a.Addresses);
            foreach (var net in this.EthernetNetworks)
            {
                var en = valNetworks.Exists(n => n.BroadCast.Equals(net.BroadCast));
                if (!en)
                    removeNetworks.Add(net);

            }
            foreach (var net in removeNetworks)
                this.EthernetNetworks.Remove(net);
        }
        #endregion

    }
}
