/*
 * Carries the state a UDP search task hands to its receive callback: the socket, the device and
 * protocol being searched, and the replying endpoints keyed by IP address text.
 */
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using MeldaTra.Communication.Contracts;
using MeldaTra.DeviceManager.Contracts;

namespace GALSAZA.Communication.Search.SearchPortTasks
{
    public class SearchUDPAsyncResult
    {
        public UdpClient Client { get; set; }

        public IBCDDevicePlugIn Device { get; set; }
        public IBCCCommunicationProtocol Protocol { get; set; }

        public Dictionary<string, IPEndPoint> FoundDevicesEndPointDictonary { get { return _foundDevicesEndPointDictonary; } }

        private readonly Dictionary<string, IPEndPoint> _foundDevicesEndPointDictonary = new Dictionary<string, IPEndPoint>();
    }
}
