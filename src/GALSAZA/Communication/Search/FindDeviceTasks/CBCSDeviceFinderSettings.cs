/*
 * Supplies the device-search settings for an Ethernet search. The constructor fills the device
 * type names and the UDP port, then builds the list of IPv4 networks to search. That list holds
 * every local network card address and then any extra device networks from the caller. It switches
 * both Ethernet search and broadcasting on. Plugin lookup goes through the device manager given to
 * the constructor, and only the first type name counts. The serial and USB members are plain
 * properties that this class never sets, so they keep their default values unless a caller assigns
 * them.
 */
#pragma warning disable 1591
namespace GALSAZA.Communication.Search.FindDeviceTasks
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Net;
    using MeldaTra.Communication.AvaibleComInterfaces;
    using MeldaTra.Communication.AvaibleNicInterfaces;
    using MeldaTra.Communication.Contracts;
    using MeldaTra.Communication.Contracts.DeviceSearch.SearchSettings;
    using MeldaTra.Communication.Enums;
    using MeldaTra.DeviceManager.Contracts;

[PropertyChanged.DoNotNotify]
public class CBCSDeviceFinderSettings : IBCCDeviceSearchSettings, INotifyPropertyChanged
    {
        /// <summary>
        /// Kept from the constructor and used only by GetRelevantSearchDevices to turn a type name
        /// into a plugin.
        /// </summary>
        private IBCDDeviceManager _devMng;
        #region Ctor
        public CBCSDeviceFinderSettings(List<string> devTypName, int udpPort, IBCDDeviceManager devMng, List<IPAddress> devIpAddressList, List<IPAddress> devSubNetList)
        {
            this._devMng = devMng;
            // A fresh list is made and the entries are copied, so later changes to the caller's
            // list do not reach these settings.
            this.DeviceTypesNames = new BindingList<string>();

            foreach (var name in devTypName)
                this.DeviceTypesNames.Add(name);

            this.EthernetUdpPort = udpPort;

                // Search for NIC devices (incl. addresses)
                List<CBCNamedEthernetNics> namedNics = CBCAvailableEthernetNetworks.GetEthernetNicsWithIPV4Addresses();
                // Flattens the addresses of all local network cards into one list, so a card with
                // two IPv4 addresses gives two entries.
                this.EthernetNetworks = new List<CBCEtnernetV4NicAddress>();
                foreach (CBCNamedEthernetNics nic in namedNics)
                {
                    this.EthernetNetworks.AddRange(nic.Addresses);
                }

            // Both lists are needed together because they are read pairwise: the address at index
            // i goes with the mask at the same index i.
            if (devIpAddressList != null & devSubNetList != null)
            {
                for (int i = 0; i < devIpAddressList.Count; i++)
                {
                    IPAddress devBroadCast = CBCAvailableEthernetNetworks.GetBroadcastAddress(devIpAddressList[i], devSubNetList[i]);
                    CBCEtnernetV4NicAddress otherNetAddr = new CBCEtnernetV4NicAddress();
                    otherNetAddr.Address = devIpAddressList[i];
                    otherNetAddr.Mask = devSubNetList[i];
                    otherNetAddr.BroadCast = devBroadCast;
                    // An extra network is added only if no entry already in the list has the same
                    // broadcast address. A device on a network the local cards already reach
                    // therefore adds nothing, and two devices on the same network add one entry.
                    if (!this.EthernetNetworks.Exists(b => (b.BroadCast.Equals(devBroadCast))))
                    {
                        this.EthernetNetworks.Add(otherNetAddr);
                    }
                }
            }

            // Only the broadcast flag and the Ethernet search flag are switched on here; the
            // special broadcast address stays null and its flag stays false.
            this.EthernetUseBroadCast = true;
            this.EthernetSearchActiv = true;
        }
        #endregion

        #region IDeviceSearchSettings
        public BindingList<string> DeviceTypesNames { get; set; }

        public List<IBCDDevicePlugIn> PresettingDeviceTypes { get; set; }

        public IPAddress EthernetBroadCastSpecialAddress { get; set; }

        public List<CBCEtnernetV4NicAddress> EthernetNetworks { get; set; }

        public bool EthernetSearchActiv { get; set; }

        public int EthernetUdpPort { get; set; }

        public bool EthernetUseBroadCast { get; set; }

        public bool EthernetUseBroadCastSpecial { get; set; }

        /// <summary>
        /// Returns a list of at most one plugin, looked up from the first entry of
        /// DeviceTypesNames. Any further names are ignored, and an empty list makes the indexer
        /// throw. An unknown type name gives an empty list.
        /// </summary>
        public List<IBCDDevicePlugIn> GetRelevantSearchDevices()
        {
            List<IBCDDevicePlugIn> devices = new List<IBCDDevicePlugIn>();

            IBCDDevicePlugIn device = _devMng.GetDevice(this.DeviceTypesNames[0]);
            if (device != null)
                devices.Add(device);

            return devices;
        }

        public List<CBCNamedEthernetNics> PresettingNetworkCartsWithIPV4Addresses { get; set; }

        public BindingList<int> PresettingSerialBaudRates { get; set; }

        public BindingList<EBCCSerialDataFormats> PresettingSerialDataFormats { get; set; }

        public List<CBCNamedSerialPort> PresettingSerialPorts { get; set; }

        public BindingList<int> PresettingUsbBaudRates { get; set; }

        public BindingList<EBCCUsbDataFormats> PresettingUsbDataFormats { get; set; }

        public List<CBCNamedSerialPort> PresettingUsbPorts { get; set; }

        public List<int> SerialBaudRates { get; set; }

        public bool SerialBlockCheckOff { get; set; }

        public bool SerialBlockCheckOn { get; set; }

        public List<EBCCSerialDataFormats> SerialDataFormats { get; set; }

        public int SerialDeviceAddressMax { get; set; }

        public int SerialDeviceAddressMin { get; set; }

        public List<CBCNamedSerialPort> SerialPorts { get; set; }

        public bool SerialSearchActiv { get; set; }

        public List<int> UsbBaudRates { get; set; }

        public bool UsbBlockCheckOff { get; set; }

        public bool UsbBlockCheckOn { get; set; }

        public List<EBCCUsbDataFormats> UsbDataFormats { get; set; }

        public int UsbDeviceAddressMax { get; set; }

        public int UsbDeviceAddressMin { get; set; }

        public List<CBCNamedSerialPort> UsbPorts { get; set; }

        public bool UsbSearchActiv { get; set; }

        /// <summary>
        /// Adding or removing a handler does nothing, so subscribers are never called when a
        /// property changes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged { add { } remove { } }
        #endregion
    }
}
