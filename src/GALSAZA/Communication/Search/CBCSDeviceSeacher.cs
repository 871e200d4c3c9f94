/*
 * Runs device searches on several interfaces side by side and collects their results into a
 * grouped device list. StartSearch builds one serial searcher per configured port that also
 * appears among the preset ports, plus one UDP Ethernet searcher when Ethernet search is enabled.
 * It then registers a group per searcher in the device list and starts them all. Found devices are
 * added to the list under their group, and each searcher's stop event recounts how many have
 * stopped, raising StopEvent once every searcher reports IsStopped. CancelSearch detaches the
 * found-device handlers and cancels each searcher.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GALSAZA.Communication.Search.SearchPortTasks;
using MeldaTra.Communication.AvaibleComInterfaces;
using MeldaTra.Communication.Contracts.DeviceSearch;
using MeldaTra.Communication.Contracts.DeviceSearch.SearchSettings;
using MeldaTra.Communication.Contracts.DeviceSearch.SearchTask;
using MeldaTra.Factory;
using MeldaTra.Factory.Services;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Resources.Contracts;

namespace GALSAZA.Communication.Search
{
    public class CBCSDeviceSeacher : CBCFServiceBase, IBCCDeviceSearcher
    {
        private const string NETZWERK_GROUPE_NAME = "Network";
        /// <summary>
        /// Group key used both when registering the Ethernet group and when adding the devices it
        /// finds; the name constant is that group's display text.
        /// </summary>
        private const string NETZWERK_GROUPE_KEY = "Network";

        public event EventHandler<EventArgs> StopEvent;

        private IBCPDeviceList _deviceList;
        private IBCCDeviceSearchSettings _searchSettings;

        /// <summary>
        /// Serial searchers keyed by port name; when a port name appears twice, only the first
        /// searcher is kept.
        /// </summary>
        private Dictionary<string, SearcherSerial> _dictSerialSearcher;
        private SearcherEthernetUDP _ethernetSearcher;

        private IBCRResourcesProvider _rp;

        /// <summary>
        /// Konstruktor
        /// </summary>
        public CBCSDeviceSeacher()
        { }

        /// <summary>
        /// Startet die für das Suchmodell relevanten Suchvorgänge. Diese startet er neben einander, um alle Suchen ohne Unterbrechung auszuführen.
        /// </summary>
        /// <param name="searchSettings"></param>
        /// <param name="deviceList"></param>
        public void StartSearch(IBCCDeviceSearchSettings searchSettings, IBCPDeviceList deviceList)
        {
            // The settings and the device list are kept for the event handlers and the group setup
            // that follow.
            _searchSettings = searchSettings;
            _deviceList = deviceList;
            // The serial searchers and the Ethernet searcher must exist before
            // InitDeviceListGroups, which reads both.
            _dictSerialSearcher = InitSerialSearcher(_searchSettings);
            if (searchSettings.EthernetSearchActiv)
            {
                _ethernetSearcher = new SearcherEthernetUDP(_searchSettings);
                _ethernetSearcher.Initialize(AppContext);
            }

            // Groups are registered before any searcher starts, so they are in the list before the
            // first found device arrives.
            InitDeviceListGroups();

            if (_dictSerialSearcher != null && _dictSerialSearcher.Count > 0)
            {
                foreach (var searcher in _dictSerialSearcher.Values)
                {
                    // StopEvent is attached before StartSearch, so a searcher that stops at once
                    // is still counted.
                    searcher.StopEvent += SearcherStopEvent;
                    searcher.FoundDeviceEvent += SerialSearcherFoundDeviceEvent;
                    searcher.StartSearch();
                }
            }

            if (_ethernetSearcher != null)
            {
                _ethernetSearcher.StopEvent += SearcherStopEvent;
                _ethernetSearcher.FoundDeviceEvent += EthernetSearcherFoundDeviceEvent;
                _ethernetSearcher.StartSearch();
            }
        }

        /// <summary>
        /// Event Aufruf zum Beenden der Suche
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SearcherStopEvent(object sender, EventArgs e)
        {
            // Every stop event recounts all searchers instead of keeping a running tally; e.g. two
            // serial searchers and the Ethernet searcher give a total of 3, and StopEvent fires
            // only on a call that finds all 3 stopped.
            int iAllReadyStoped = 0;
            int iCountStoped = 0;
            if (_ethernetSearcher != null)
            {
                iAllReadyStoped++;
                if (_ethernetSearcher.IsStopped)
                    iCountStoped++;
            }
            if (_dictSerialSearcher != null)
            {
                iAllReadyStoped += _dictSerialSearcher.Count;
                iCountStoped += _dictSerialSearcher.Values.Count(s => s.IsStopped);
            }

            if (iAllReadyStoped == iCountStoped)
            {
                if (StopEvent != null)
                    StopEvent(this, new EventArgs());
            }
        }

        /// <summary>
        /// Bricht alle laufenden Suchvorgänge ab.
        /// </summary>
        public void CancelSearch()
        {
            if (_dictSerialSearcher != null && _dictSerialSearcher.Count > 0)
            {
                foreach (var searcher in _dictSerialSearcher.Values)
                {
                    // The found-device handler is detached before cancelling, so no device is
                    // added after the cancel; the stop handler stays attached, so StopEvent can
                    // still fire when the searchers stop.
                    searcher.FoundDeviceEvent -= SerialSearcherFoundDeviceEvent;
                    searcher.CancelSearch();
                }
            }

            if (_ethernetSearcher != null)
            {
                _ethernetSearcher.FoundDeviceEvent -= EthernetSearcherFoundDeviceEvent;
                _ethernetSearcher.CancelSearch();
            }
        }

        /// <summary>
        /// Wird aufgerufen, sobald die Netzwerksuche ein relevantes Gerät gefunden hat.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void EthernetSearcherFoundDeviceEvent(object sender, DevSearchTaskFoundDeviceEventArgs e)
        {
            // All Ethernet results go into the single Network group.
            _deviceList.AddFoundDevice(NETZWERK_GROUPE_KEY, e.Device);
        }

        /// <summary>
        /// Wird aufgerufen, sobald die serielle Suche ein relevantes Gerät gefunden hat.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SerialSearcherFoundDeviceEvent(object sender, DevSearchTaskFoundDeviceEventArgs e)
        {
            // Serial results go into the group named by the settings that the event carries.
            _deviceList.AddFoundDevice(e.Settings.Name, e.Device);
        }


        /// <summary>
        /// Initialisiert die verfügbaren COM-Ports
        /// </summary>
        /// <param name="searchModel"></param>
        /// <returns></returns>
        private Dictionary<string, SearcherSerial> InitSerialSearcher(IBCCDeviceSearchSettings searchModel)
        {
            var dictSerialSearcher = new Dictionary<string, SearcherSerial>(searchModel.SerialPorts.Count);
            foreach (var port in searchModel.SerialPorts)
            {
                // A configured port is searched only when a preset port has the same name; other
                // ports are skipped.
                var vPort = _searchSettings.PresettingSerialPorts.FirstOrDefault(p => p.PortName == port.PortName);
                if (vPort != null)
                {
                    var searcher = new SearcherSerial(searchModel, port);
                    searcher.Initialize(AppContext);
                    try
                    {
                        // Add throws ArgumentException for a port name already in the dictionary;
                        // the user then sees an error box naming the port, and that second
                        // searcher is dropped, initialized but never started.
                        dictSerialSearcher.Add(port.PortName, searcher);
                    }
                    catch (ArgumentException)
                    {
                        // The resources provider comes from the global application context and is
                        // fetched only when this error occurs.
                        _rp = GlobalFactory.CurrentAppContext.GetService<IBCRResourcesProvider>();
                        var sMessage = string.Format(_rp.GetStringResource("InterfaceErrorMultibleCom"), port.PortName);
                        System.Windows.Forms.MessageBox.Show(sMessage, _rp.GetStringResource("InterfaceError"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    }

                }
            }
            return dictSerialSearcher;
        }

        /// <summary>
        /// Initialisiert die verfügbaren USB-Ports
        /// </summary>
        /// <param name="searchModel"></param>
        /// <returns></returns>
        private Dictionary<string, SearcherSerial> InitUsbSearcher(IBCCDeviceSearchSettings searchModel)
        {
            var dictUsbSearcher = new Dictionary<string, SearcherSerial>(searchModel.UsbPorts.Count);
            foreach (var port in searchModel.UsbPorts)
            {
                var vPort = _searchSettings.PresettingUsbPorts.FirstOrDefault(p => p.PortName == port.PortName);
                if (vPort != null)
                {
                    var searcher = new SearcherSerial(searchModel, port);
                    searcher.Initialize(AppContext);
                    dictUsbSearcher.Add(port.PortName, searcher);
                }
            }
            return dictUsbSearcher;
        }


        /// <summary>
        /// Initialisiert die Rückgabeliste mit den gruppierten Geräten (Serielle Ports, Netzwerk).
        /// </summary>
        private void InitDeviceListGroups()
        {
            // A serial group is added only for a port that has a preset entry, a searcher in the
            // dictionary and at least one device with protocols to search; the preset entry
            // supplies the key and the displayed full name.
            foreach (var serialPort in _searchSettings.SerialPorts)
            {
                var vPort = _searchSettings.PresettingSerialPorts.FirstOrDefault(p => p.PortName == serialPort.PortName);
                if (vPort != null && _dictSerialSearcher.ContainsKey(serialPort.PortName) && _dictSerialSearcher[serialPort.PortName] != null &&
                    _dictSerialSearcher[serialPort.PortName].DeviceWithProtocolsToSearch.Count > 0)
                {
                    _deviceList.Add(vPort.PortName, vPort.PortFullName, _dictSerialSearcher[serialPort.PortName]);
                }
            }
            // The Ethernet group is registered whenever Ethernet search is enabled, with Network
            // as both its key and its name.
            if (_searchSettings.EthernetSearchActiv)
            {
                _deviceList.Add(NETZWERK_GROUPE_KEY, NETZWERK_GROUPE_NAME, _ethernetSearcher);
            }
        }
    }
}
