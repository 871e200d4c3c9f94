/*
 * Lists the machine's active IPv4-capable network interfaces and turns each one into a named
 * record of its IPv4 addresses, each with its mask and computed broadcast address.
 * GetAvailableEthernetIPV4Interface does the filtering. GetEthernetNicsWithIPV4Addresses builds
 * the records from its result, and GetEthernetIpsFromIPV4Nics flattens those records into a list
 * of broadcast addresses. GetBroadcastAddress is the shared bitwise helper, and the address record
 * persists and clones itself through its broadcast string alone.
 */
using System;
using System.Collections.Generic;
using MeldaTra.Persistence.Contracts;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Net.NetworkInformation;

namespace MeldaTra.Communication.AvaibleNicInterfaces
{
    public class CBCAvailableEthernetNetworks
    {
        /// <summary>
        /// Keeps every interface that is up and is neither loopback nor tunnel, so wireless and
        /// other types pass too, provided it has at least one unicast address and reports IPv4
        /// support and IPv4 properties. Where is lazy, so the filter runs inside Count() and again
        /// inside ToList(), both within the try. Any exception there leaves the empty list as the
        /// result.
        /// </summary>
        public static List<NetworkInterface> GetAvailableEthernetIPV4Interface()
        {
            var nics = new List<NetworkInterface>();

            NetworkInterface[] adapters;

            try
            {
                adapters = NetworkInterface.GetAllNetworkInterfaces();
                var enumAdapters = adapters.Where(n => n.NetworkInterfaceType != NetworkInterfaceType.Loopback &&
                                                       n.NetworkInterfaceType != NetworkInterfaceType.Tunnel &&
                                                       n.OperationalStatus == OperationalStatus.Up && 
                                                       n.GetIPProperties() != null &&
                                                       n.GetIPProperties().UnicastAddresses != null &&
                                                       n.GetIPProperties().UnicastAddresses.Count > 0 &&
                                                       n.Supports(NetworkInterfaceComponent.IPv4) &&
                                                       n.GetIPProperties().GetIPv4Properties() != null);

                if (enumAdapters != null && enumAdapters.Count() > 0)
                    nics = enumAdapters.ToList();

            }
            catch (Exception)
            {

            }

            return nics;
        }

        public static List<CBCNamedEthernetNics> GetEthernetNicsWithIPV4Addresses()
        {
            var nicsWithIPV4Addresses = new List<CBCNamedEthernetNics>();

            var availableNics = GetAvailableEthernetIPV4Interface();

            foreach (var adapter in availableNics)
            {
                IPInterfaceProperties ipProps = adapter.GetIPProperties();
                if (ipProps.GetIPv4Properties() == null)
                    continue;

                CBCNamedEthernetNics nics = new CBCNamedEthernetNics();
                nics.Id = adapter.Id;
                nics.Name = adapter.Name;
                nics.Description = adapter.Description;

                var v4Addresses = new List<CBCEtnernetV4NicAddress>();

                // Only InterNetwork addresses are kept, so an adapter whose unicast addresses are
                // all IPv6 still yields a record, with an empty Addresses list.
                var v4UnicastAddresses = ipProps.UnicastAddresses.Where(adr => adr.Address.AddressFamily == AddressFamily.InterNetwork).ToList();
                foreach (var ip in v4UnicastAddresses)
                {
                    var v4Adr = new CBCEtnernetV4NicAddress();
                    v4Adr.Address = ip.Address;
                    v4Adr.Mask = ip.IPv4Mask;
                    v4Adr.BroadCast = GetBroadcastAddress(ip.Address, ip.IPv4Mask);

                    v4Addresses.Add(v4Adr);

                }

                nics.Addresses = v4Addresses;
                nicsWithIPV4Addresses.Add(nics);
            }
            return nicsWithIPV4Addresses;
        }

        /// <summary>
        /// Returns the broadcast address, not the host address, of each IPv4 address on each
        /// adapter, in adapter order. Two addresses in the same subnet produce the same broadcast
        /// twice, and duplicates are kept.
        /// </summary>
        public static List<IPAddress> GetEthernetIpsFromIPV4Nics()
        {
            var ips = new List<IPAddress>();


            var nics = GetEthernetNicsWithIPV4Addresses();
            foreach (var nic in nics)
            {
                foreach (var ip in nic.Addresses)
                    ips.Add(ip.BroadCast);
            }

            return ips;
        }

        /// <summary>
        /// Calculate the Network broadcast for an IP Address, Uses the SubnetMask.
        /// </summary>
        /// <param name="ipAddress"></param>
        /// <param name="subnetMask"></param>
        /// <returns></returns>
        public static IPAddress GetBroadcastAddress(IPAddress ipAddress, IPAddress subnetMask)
        {
            byte[] ipAdressBytes = ipAddress.GetAddressBytes();
            byte[] subnetMaskBytes = subnetMask.GetAddressBytes();

            // Both inputs must have the same byte length, 4 for IPv4, so an IPv6 address paired
            // with an IPv4 mask throws here.
            if (ipAdressBytes.Length != subnetMaskBytes.Length)
                throw new ArgumentException("Both IP address and subnet mask should be of the same length");

            byte[] broadcastAddress = new byte[ipAdressBytes.Length];
            for (int i = 0; i < broadcastAddress.Length; i++)
            {
                broadcastAddress[i] = (byte)(ipAdressBytes[i] | (subnetMaskBytes[i] ^ 255));
            }
            return new IPAddress(broadcastAddress);
        }

    }

    public class CBCNamedEthernetNics : IBCNamedEthernetNics
    {
        public string Name { get; set; }
        public string Description { get; set; }
        public string Id { get; set; }
        public List<CBCEtnernetV4NicAddress> Addresses { get; set; }
    }

    public class CBCEtnernetV4NicAddress : IBCPPersistable, ICloneable
    {
        bool _isvalid = false;
        /// <summary>
        /// The IPV4 or IPV6-Address
        /// </summary>
        public IPAddress Address { get; set; }
        /// <summary>
        /// The IpSubnetmask
        /// </summary>
        public IPAddress Mask { get; set; }
        /// <summary>
        /// The computet BroadCast Address
        /// </summary>
        public IPAddress BroadCast { get; set; }
        /// <summary>
        /// Gets is the Object valid, BroadCast, Mask and Address are not Null
        /// </summary>
        public bool IsValid { get { return (BroadCast != null && Mask != null && Address != null); } }

        /// <summary>
        /// Gets and Sets the Persistable String
        /// </summary>
        public string Persistable
        {
            // Only the broadcast address is persisted. The getter needs BroadCast to be set,
            // otherwise ToString on null throws.
            get { return (BroadCast.ToString()); }
            set
            {
                IPAddress ip;
                // A string that does not parse leaves BroadCast unchanged.
                _isvalid = IPAddress.TryParse(value, out ip);
                if (_isvalid)
                    BroadCast = ip;
            }
        }

        public object Clone()
        {
            // The copy is made through the persisted string, so the clone carries only BroadCast.
            // Its Address and Mask stay null, so its IsValid is false.
            return new CBCEtnernetV4NicAddress() { Persistable = this.Persistable };
        }

    }
}
