using MeldaTra.DeviceManager.Contracts.ComOptions;

namespace MeldaTra.DeviceManager.Implementations.ComOptions
{
    /// <summary>
    /// Liefert Eigenschaften möglicher Kommunikationsarten von SPS-Geräten auf Ethernetbasis
    /// </summary>
    public class CBCDSpsComOptionsTcpBase : CBCDDeviceComOptionsEthernetBase
    {
        /// <summary>
        /// Presets an SPS TCP connection: the IP address, BCC and encryption are off and cannot be
        /// edited. BccDefault and CryptDefault stay false from the base class. The default port is
        /// 9100, and the allowed range is the full 0 to 65535.
        /// </summary>
        public CBCDSpsComOptionsTcpBase()
        {
            this.IpAddressEditable = false;
            this.BccSupport = false;
            this.BccEditable = false;
            this.CryptSupport = false;
            this.CryptEditable = false;
            this.DefaultPort = 9100;
            this.PortMin = 0;
            this.PortMax = 65535;
        }
    }
}
