/*
 * Groups the options for a device's three connection kinds: RS-232 and USB share the serial
 * options type, and UDP uses the Ethernet one. Each stays null until assigned.
 */
using MeldaTra.DeviceManager.Contracts.ComOptions;

namespace MeldaTra.DeviceManager.Implementations.ComOptions
{
    /// <summary>
    /// Liefert Eigenschaften möglicher Kommunikationsarten von BCD-Geräten
    /// </summary>
    public class CBCDDeviceComOptionsBase : IBCDDeviceComOptions
    {
        #region IBCDDeviceComOptions Members

        public virtual IBCDDeviceComOptionsSerial Rs232 { get; set; }
        public virtual IBCDDeviceComOptionsSerial Usb { get; set; }
        public virtual IBCDDeviceComOptionsEthernet Udp { get; set; }

        #endregion
    }
}
