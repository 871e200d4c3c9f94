/*
 * Declares the bindable options of a device search, grouped by medium (Ethernet by UDP, serial and
 * USB), each with an on-switch, ports or networks, address range, block-check choices, baud rates
 * and data formats, plus presetting lists.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Net;

using MeldaTra.Communication.Enums;

using MeldaTra.Communication.AvaibleComInterfaces;
using MeldaTra.Communication.AvaibleNicInterfaces;
using MeldaTra.DeviceManager.Contracts;

namespace MeldaTra.Communication.Contracts.DeviceSearch.SearchSettings
{
    public interface IBCCDeviceSearchSettings : INotifyPropertyChanged
    {
        /// <summary>
        /// Gets or sets the settings to search device types
        /// </summary>
        /// <value>
        /// The settings to search device types
        /// </value>
        BindingList<string> DeviceTypesNames { get; set; }

        #region bool
        bool EthernetSearchActiv { get; set; }
        #endregion bool

        #region int

        // port number of GALSAZA Bauart 50.030 protocol for the GPRSBox (UDP)
        int EthernetUdpPort { get; set; }

        #endregion int

        #region IPAddress

        bool EthernetUseBroadCast { get; set; }
        bool EthernetUseBroadCastSpecial { get; set; }
        IPAddress EthernetBroadCastSpecialAddress { get; set; }

        #endregion IPAddress

        List<CBCEtnernetV4NicAddress> EthernetNetworks { get; set; }

        #region Serial Device Search
        bool SerialSearchActiv { get; set; }

        List<CBCNamedSerialPort> SerialPorts { get; set; }

        #region " Setup for the RS232 search "

        /// <summary>
        /// Block check on and off are two separate flags rather than one toggle, so both can be
        /// true at once.
        /// </summary>
        bool SerialBlockCheckOn { get; set; }
        bool SerialBlockCheckOff { get; set; }

        /// <summary>
        /// The bounds are ints here, while IBCCTelegramDeviceAddresses holds addresses as bytes.
        /// </summary>
        int SerialDeviceAddressMin { get; set; }
        int SerialDeviceAddressMax { get; set; }

        #endregion

        List<int> SerialBaudRates { get; set; }

        List<EBCCSerialDataFormats> SerialDataFormats { get; set; }
        #endregion Serial Device Search

        #region Usb Device Search
        bool UsbSearchActiv { get; set; }

        /// <summary>
        /// USB ports use the same CBCNamedSerialPort entry type as serial ports.
        /// </summary>
        List<CBCNamedSerialPort> UsbPorts { get; set; }

        #region " Setup for the RS232 search adapted for USB"

        bool UsbBlockCheckOn { get; set; }
        bool UsbBlockCheckOff { get; set; }

        int UsbDeviceAddressMin { get; set; }
        int UsbDeviceAddressMax { get; set; }

        #endregion

        List<int> UsbBaudRates { get; set; }

        /// <summary>
        /// EBCCUsbDataFormats declares only n_8_1, with the same number 4 as
        /// EBCCSerialDataFormats.n_8_1.
        /// </summary>
        List<EBCCUsbDataFormats> UsbDataFormats { get; set; }
        #endregion Usb Device Search

        #region " Presetting Devices from Devices list "
        List<IBCDDevicePlugIn> PresettingDeviceTypes { get; set; }

        /// <summary>
        /// The presetting baud rates and formats are BindingLists, which raise ListChanged for
        /// bound controls; the presetting port lists are plain Lists.
        /// </summary>
        BindingList<int> PresettingSerialBaudRates { get; set; }

        BindingList<EBCCSerialDataFormats> PresettingSerialDataFormats { get; set; }

        List<CBCNamedSerialPort> PresettingSerialPorts { get; set; }

        BindingList<int> PresettingUsbBaudRates { get; set; }

        BindingList<EBCCUsbDataFormats> PresettingUsbDataFormats { get; set; }

        List<CBCNamedSerialPort> PresettingUsbPorts { get; set; }

        List<CBCNamedEthernetNics> PresettingNetworkCartsWithIPV4Addresses { get; set; }

        List<IBCDDevicePlugIn> GetRelevantSearchDevices();
        #endregion
    }
}
