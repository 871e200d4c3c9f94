/*
 * Holds plain settable capabilities of an Ethernet connection: whether the IP address can be
 * edited, whether BCC and encryption are supported, editable or on by default, and the default
 * port with its allowed range. Every flag starts false and every number zero.
 */
using MeldaTra.DeviceManager.Contracts.ComOptions;

namespace MeldaTra.DeviceManager.Implementations.ComOptions
{
    /// <summary>
    /// Liefert Eigenschaften möglicher Kommunikationsarten von BCD-Geräten auf Ethernetbasis
    /// </summary>
    public class CBCDDeviceComOptionsEthernetBase : IBCDDeviceComOptionsEthernet
    {
        #region IBCDDeviceComOptionsEthernet Members

        public bool IpAddressEditable { get; set; }
        public bool BccSupport { get; set; }
        public bool BccEditable { get; set; }
        public bool BccDefault { get; set; }

        public bool CryptSupport { get; set; }
        public bool CryptEditable { get; set; }
        public bool CryptDefault { get; set; }

        public int DefaultPort { get; set; }
        public int PortMin { get; set; }
        public int PortMax { get; set; }

        #endregion
    }
}
