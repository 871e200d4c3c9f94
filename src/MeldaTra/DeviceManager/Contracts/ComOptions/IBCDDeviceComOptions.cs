/*
 * Describes, per communication link, which options a device supports, their defaults and their
 * allowed ranges. RS-232 and USB share the serial shape, and UDP uses the Ethernet shape.
 */
using System.Collections.Generic;
using MeldaTra.Communication.Enums;

namespace MeldaTra.DeviceManager.Contracts.ComOptions
{
    public interface IBCDDeviceComOptions
    {
        IBCDDeviceComOptionsSerial Rs232 { get; }
        IBCDDeviceComOptionsSerial Usb { get; }
        IBCDDeviceComOptionsEthernet Udp { get; }
    }

    public interface IBCDDeviceComOptionsSerial
    {
        bool BccSupport { get; }
        bool BccEditable { get; }
        bool BccDefault { get; }
        bool AddressSupport { get; }
        int AddressDefault { get; }
        int AddressMin { get; }
        int AddressMax { get; }
        /// <summary>
        /// Each list gives the allowed choices, and the Default member next to it gives the
        /// preselected one.
        /// </summary>
        List<int> BaudRates { get; }
        int BaudRateDefault { get; }
        List<EBCCSerialDataFormats> SerialDataFormats { get; }
        EBCCSerialDataFormats SerialDataFormatDefault { get; }
    }
    
    public interface IBCDDeviceComOptionsEthernet
    {
        /// <summary>
        /// Unlike the serial options, every Ethernet option has a setter, so these values can be
        /// changed after the object is created.
        /// </summary>
        bool IpAddressEditable { get; set; }
        bool BccEditable { get; set; }
        bool BccSupport { get; set; }
        bool BccDefault { get; set; }
        bool CryptEditable { get; set; }
        bool CryptSupport { get; set; }
        bool CryptDefault { get; set; }
        int DefaultPort { get; set; }
        int PortMin { get; set; }
        int PortMax { get; set; }
    }
}
