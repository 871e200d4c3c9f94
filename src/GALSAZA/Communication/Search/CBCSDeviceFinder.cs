/*
 * Looks for devices on the network with a UDP search and blocks until the search completes. One
 * entry point searches for a single device by serial number and cancels the search as soon as that
 * device appears. The other collects every device of the given types within the given addresses.
 * Found devices arrive through the searcher's event and are gathered in FoundDevices by
 * CheckDeviceFound.
 */
using System.Collections.Generic;
using System.IO.Ports;
using System.Net;
using GALSAZA.Communication.Search.FindDeviceTasks;
using GALSAZA.Communication.Search.SearchPortTasks;
using MeldaTra.Communication.Contracts;
using MeldaTra.Communication.Contracts.DeviceSearch;
using MeldaTra.Communication.Contracts.DeviceSearch.SearchTask;
using MeldaTra.Communication.Settings;
using MeldaTra.DeviceManager.Contracts;
using MeldaTra.Factory.Services;

namespace GALSAZA.Communication.Search
{
    /// <summary>
    ///  Methoden zum Suchen einzelner Geräte
    /// </summary>
    public class CBCSDeviceFinder : CBCFServiceBase, IBCCDeviceFinder
    {
        #region Felder

        private IBCDDevice _deviceToFind;
        private SearcherEthernetUDP _udpSearcher;

        #endregion Felder

        #region Properties

        public IBCDDevice FoundDevice { get; set; }
        public List<IBCDDevice> FoundDevices { get; set; }
        public CBCCSettingsBase FoundDeviceComSettings { get; set; }

        #endregion Properties

        /// <summary>
        /// Startet die Suche nach dem übergebenen Gerät.
        /// </summary>
        public bool StartFinder(IBCDDevice device)
        {
            // Resetting FoundDevice makes the return value reflect only this search.
            _deviceToFind = device;
            FoundDevice = null;
            IBCDDeviceManager deviceMng = AppContext.GetService<IBCDDeviceManager>();
            // Only devices with UDP settings are searched; for any other device the method returns
            // false without searching.
            if (_deviceToFind.CommunicationSettings is IBCCSettingsUDP)
            {
                IBCCSettingsUDP vSettings = _deviceToFind.CommunicationSettings as IBCCSettingsUDP;
                // The search is limited to the device's type, its remote port, and its own IP
                // address and subnet.
                CBCSDeviceFinderSettings searchSettings = new CBCSDeviceFinderSettings(new List<string>() { _deviceToFind.DeviceTypeName },
                  vSettings.RemoteEndPoint.Port, deviceMng, new List<IPAddress>() { _deviceToFind.IpAddress }, new List<IPAddress>() { _deviceToFind.Subnet });
                StartSearchAndWait(searchSettings);
            }
            return (FoundDevice != null);
        }

        /// <summary>
        /// Startet die Suche nach Geräten der übergebenen Typen.
        /// </summary>
        public bool StartFinder(List<string> devTyps, int udpPort, List<IPAddress> devIPs, List<IPAddress> devNetMasks)
        {
            IBCDDeviceManager deviceMng = AppContext.GetService<IBCDDeviceManager>();
            CBCSDeviceFinderSettings searchSettings = new CBCSDeviceFinderSettings(devTyps, udpPort, deviceMng, devIPs, devNetMasks);
            // A fresh list for each call, so the count below covers only this search.
            FoundDevices = new List<IBCDDevice>();

            StartSearchAndWait(searchSettings);
            return FoundDevices.Count > 0;
        }

        /// <summary>
        /// Startet die ausgewählte Suchroutine und wartet bis sie beendet wurde.
        /// </summary>
        /// <param name="settings"></param>
        private bool StartSearchAndWait(CBCSDeviceFinderSettings settings)
        {
            // A new searcher for each call; the found-device handler is attached before the
            // blocking start so no result is missed.
            _udpSearcher = new SearcherEthernetUDP(settings);
            _udpSearcher.FoundDeviceEvent += UDPSearcherFoundDeviceEvent;
            _udpSearcher.StartSearchAndWait();

            // Always returns true; callers read FoundDevice or FoundDevices instead.
            return (true);
        }

        /// <summary>
        /// Prüft ob eine gefundenes Gerät gleich dem gesuchten Gerät ist.
        /// </summary>
        /// <param name="fndDevice"></param>
        /// <param name="fndComSettings"></param>
        private void CheckDeviceFound(IBCDDevice fndDevice, CBCCSettingsBase fndComSettings)
        {
            // Creates the list when the single-device entry point has not done so.
            if (FoundDevices == null) FoundDevices = new List<IBCDDevice>();
            FoundDevices.Add(fndDevice);
            if (_deviceToFind != null)
            {
                // On a serial match the search is cancelled, so StartSearchAndWait returns without
                // waiting for the rest; devices reported earlier stay in FoundDevices.
                if (fndDevice.Serial.Equals(_deviceToFind.Serial))
                {
                    FoundDevice = fndDevice;
                    FoundDeviceComSettings = fndComSettings;
                    _udpSearcher.CancelSearch();
                }
            }
        }

        #region Event

        /// <summary>
        /// Wird aufgerufen, wenn die IP-Suche ein gerät gefunden hat.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UDPSearcherFoundDeviceEvent(object sender, DevSearchTaskFoundDeviceEventArgs e)
        {
            CheckDeviceFound(e.Device, e.Settings);
        }

        #endregion Event
    }
}
