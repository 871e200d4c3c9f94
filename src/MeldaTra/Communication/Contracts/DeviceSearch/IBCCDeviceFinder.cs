using System;
using System.Collections.Generic;
using System.Net;

using MeldaTra.Factory.Contracts;

using MeldaTra.DeviceManager.Contracts;

namespace MeldaTra.Communication.Contracts.DeviceSearch
{
    /// <summary>
    /// From a list of IP addresses, listPresettingNetworkCartsWithIPV4Addresses (filled in the dialog of the device search), 
    /// the list of devices from a special broadcast request is filled.
    /// 
    /// The device search first cancels the ports, namely serial, usb and Ethernet.
    /// 
    /// The Ethernet port (UDP broadcast) is filled with this list and devices are searched for. 
    /// This enables the device search to recognize, which device is found with which 
    /// type (identify manufacturer id, GALSAZA id and type key) and also some data (serial number, 
    /// type description, ...). Some data are specific to the device (UTD address, status byte, ...).
    /// 
    /// The UDP port stores properties data also in his own object.
    /// </summary>
    public interface IBCCDeviceFinder : IBCFService, IDisposable
    {
        /// <summary>
        /// The overload taking a device looks for that one device.
        /// </summary>
        bool StartFinder(IBCDDevice device);
        /// <summary>
        /// devIPs and devNetMasks are read as pairs by index, and udpPort is the port the broadcast
        /// is sent to.
        /// </summary>
        bool StartFinder(List<string> devTyps, int udpPort, List<IPAddress> devIPs, List<IPAddress> devNetMasks);
        IBCDDevice FoundDevice { get; }
        List<IBCDDevice> FoundDevices { get; }
        /// <summary>
        /// The link settings under which the device in FoundDevice answered.
        /// </summary>
        Settings.CBCCSettingsBase FoundDeviceComSettings { get; }
    }
}
