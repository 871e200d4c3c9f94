/*
 * Sends one caller-supplied message by UDP broadcast for a single job and records what comes back,
 * without identifying devices. The constructor wraps the given job as the only entry. StartSearch
 * runs DoStartSearch on a worker thread, which starts one task for the job and waits for it. The
 * task builds the telegram from the message, sends it and lets UdpSearchCallback collect replies
 * for SearchTimeOut milliseconds. Sent telegrams, reply data and per-reply settings end up in
 * three lists that callers read through GetSends, GetAnswers and GetSettingsUdp.
 */
using MeldaTra.Communication.Contracts;
using MeldaTra.Communication.Contracts.DeviceSearch.SearchSettings;
using MeldaTra.Communication.Contracts.DeviceSearch.SearchTask;
using MeldaTra.Communication.Extensions;
using MeldaTra.Communication.Settings;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using MeldaTra.DeviceManager.Contracts;

namespace GALSAZA.Communication.Search.SearchPortTasks
{
    public class SearcherEthernetUDPBroadcast : SearcherTaskBase
    {
        /// <summary>
        /// MaxPasses is never set in this class, so progress events report a total of 0; a null
        /// job, or one lacking a device or protocol, is skipped at start and nothing is sent.
        /// </summary>
        public SearcherEthernetUDPBroadcast(SearchDeviceAndProtocol searchModel, string message)
        {
            _Message = message;
            DeviceWithProtocolsToSearch = new List<SearchDeviceAndProtocol>();
            DeviceWithProtocolsToSearch.Add(searchModel);
        }
        private List<Task> _searchTasks;
        private Thread _workerThreadIdentDevice;

        private readonly object _lockUdpSearchQueue = new object();

        private Queue<SearchDeviceAndProtocol> _udpSearchQueue;

        #region IDeviceSearcherPortSearchTask

        private string _Message;
        /// <summary>
        /// Written from receive callbacks, one entry per nonempty datagram, repeats included.
        /// </summary>
        private List<string> _deviceAnswers = new List<string>();
        /// <summary>
        /// Holds one cloned settings object per reply, in the same order as _deviceAnswers, each
        /// aimed at the replying endpoint.
        /// </summary>
        private List<CBCCSettingsUdp> _settingsUdp = new List<CBCCSettingsUdp>();
        /// <summary>
        /// Holds the debug string of the sent telegram, one entry per try.
        /// </summary>
        private List<string> _deviceSends = new List<string>();
        public List<string> GetAnswers { get { return _deviceAnswers;} }
        public List<CBCCSettingsUdp> GetSettingsUdp {get { return _settingsUdp; } }
        public List<string> GetSends { get { return _deviceSends; } }

        /// <summary>
        /// Returns at once while the search runs on WorkerThreadSearch.
        /// </summary>
        public override void StartSearch()
        {
            WorkerThreadSearch = new Thread(DoStartSearch);
            WorkerThreadSearch.Start();
        }
        /// <summary>
        /// Joining the worker thread makes this return only after the stop event.
        /// </summary>
        public override void StartSearchAndWait()
        {
            StartSearch();
            WorkerThreadSearch.Join();
        }

        /// <summary>
        /// The token is cancelled after the task ends, so later receive callbacks return without
        /// posting another receive.
        /// </summary>
        private void DoStartSearch()
        {
            FireStartEvent();

            _searchTasks = new List<Task>(DeviceWithProtocolsToSearch.Count);
            _udpSearchQueue = new Queue<SearchDeviceAndProtocol>(DeviceWithProtocolsToSearch.Count);

            // Enqueue tasks
            foreach (var d in DeviceWithProtocolsToSearch)
            {
                if (d == null || d.Device == null || d.Protocol == null) { continue; }

                Debug.WriteLine("Send Message: " + d.Protocol.CommunicationSettings.Persistable);
                _udpSearchQueue.Enqueue(d);

                // One task per valid job, which with the constructor's single entry means at most
                // one task.
                var taskUdpSearch = new Task(DoTaskUdpSearch, CancelToken, TaskCreationOptions.LongRunning);
                _searchTasks.Add(taskUdpSearch);
            }
            //start task[s]
            foreach (var task in _searchTasks)
                task.Start();

            Task.WaitAll(_searchTasks.ToArray());
            CancelTokenSource.Cancel();
            IsStopped = true;
            FireStopEvent();

            WorkerThreadSearch.Abort();
        }
        #endregion

        #region Private Functions

        #region Task Ethernet UDP
        /// <summary>
        /// Takes the single queued job, and an empty queue ends the task.
        /// </summary>
        private void DoTaskUdpSearch()
        {
            //take from que
            SearchDeviceAndProtocol deviceAndProtocolToSearch = null;
            lock (_lockUdpSearchQueue)
            {
                if(_udpSearchQueue.Count > 0)
                    deviceAndProtocolToSearch = _udpSearchQueue.Dequeue();
            }
            if (deviceAndProtocolToSearch == null) { return; }

            // do UDP Task
            var protocol = deviceAndProtocolToSearch.Protocol;
            var device = deviceAndProtocolToSearch.Device;
            var communicationSettings = (IBCCSettingsUDP)protocol.CommunicationSettings;
            var telegram = protocol.SearchTelegram;
            // Feeds the caller's message into the telegram; the send and the recorded
            // DebugStringSend below use that telegram.
            telegram.CreateCommand(_Message);

            Debug.WriteLine("Task search start: " + device.DeviceName + "  " + deviceAndProtocolToSearch.Protocol.CommunicationSettings.Persistable);
            // The socket is unbound, so the system picks the local port on the first send and
            // replies arrive on it.
            var client = new UdpClient(AddressFamily.InterNetwork) { EnableBroadcast = true };
            var asyncResult = new SearchUDPAsyncResult
            {
                Client = client,
                Device = device,
                Protocol = protocol
            };

            var tries = 1;
            for (var i = 0; i < tries; i++)
            {
                //canceled?
                if (CancelToken.IsCancellationRequested) return;

                //refresh some properties
                lock (LockCurrent) { CurrentPasses++; }
                FireProgressEvent();

                Debug.WriteLine("    " + communicationSettings.RemoteEndPoint + " TRY: " + i + "  " + device.DeviceName + "  " + telegram.DebugStringSend);
                _deviceSends.Add(telegram.DebugStringSend);
                //start search
                try
                {
                    // Unlike SearcherEthernetUDP, the target is the settings' remote endpoint as
                    // given, port included.
                    client.Send(telegram.DataToSend, telegram.DataToSend.Length, communicationSettings.RemoteEndPoint);
                    client.Client.ReceiveTimeout = SearchTimeOut;

                    //async que handling
                    client.BeginReceive(UdpSearchCallback, asyncResult);
                    //wait
                    Thread.Sleep(SearchTimeOut);
                }
                catch (SocketException e)
                {
                    //nothing to do here.
                    if (e.ErrorCode == 10054) // Errorcode 10054 == Host did not answer.
                    {
                        return;
                    }
                }

                //canceled?
                if (CancelToken.IsCancellationRequested) return;
            }
            client.Client.Shutdown(SocketShutdown.Both);
        }

        /// <summary>
        /// There is no own-address filter here, so any reply, including one from a local address,
        /// is recorded; every nonempty datagram adds to both the answer list and the settings list.
        /// </summary>
        private void UdpSearchCallback(IAsyncResult ar)
        {
            if (CancelToken.IsCancellationRequested) return;

            var asyncResult = (SearchUDPAsyncResult)ar.AsyncState;
            var client = asyncResult.Client;
            IPEndPoint inpoint = null;

            try
            {
                var data = client.EndReceive(ar, ref inpoint);
                if (CancelToken.IsCancellationRequested) return;

                if (data.Length != 0)
                {
                    // A second answer from the same address replaces the earlier entry, so
                    // receiving continues for this client.
                    asyncResult.FoundDevicesEndPointDictonary[inpoint.Address.ToString()] = inpoint;
                    Debug.WriteLine("Ethernet Searcher Found... " + asyncResult.FoundDevicesEndPointDictonary.Count);
                    Debug.WriteLine("              " + inpoint.Address +"   "+ data.ToList().DebugString());
                    _deviceAnswers.Add(data.ToList().DebugString());
                    // The stored settings are a copy of the protocol's settings that points at
                    // the replying device instead of the broadcast address.
                    var comSettings = (CBCCSettingsUdp) asyncResult.Protocol.CommunicationSettings.Clone();
                    comSettings.RemoteEndPoint = inpoint;
                    _settingsUdp.Add(comSettings);
                }
                if (CancelToken.IsCancellationRequested) return;
                // Posting the next receive keeps collecting until the token is cancelled or
                // receiving fails.
                client.BeginReceive(UdpSearchCallback, asyncResult);
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.ToString());
            }
        }
        #endregion
        #endregion

    }
}
