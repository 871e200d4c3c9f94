/*
 * Searches Ethernet networks for devices by UDP broadcast, then identifies each device that
 * answered. The constructor builds one job per device and network, pairing the device with a
 * protocol whose settings hold the local bind endpoint and the broadcast target. DoStartSearch
 * queues the jobs and starts one task per job. Each task takes a job, sends the protocol's search
 * telegram and collects replies through UdpSearchCallback for SearchTimeOut milliseconds.
 * Callbacks put each new replying endpoint into a shared queue under a lock, and only after every
 * task has ended does DoIdentDevice drain that queue and raise a found event for each identified
 * device.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using MeldaTra.Communication.AvaibleNicInterfaces;
using MeldaTra.Communication.Contracts;
using MeldaTra.Communication.Contracts.DeviceSearch.SearchSettings;
using MeldaTra.Communication.Contracts.DeviceSearch.SearchTask;
using MeldaTra.Communication.Enums;
using MeldaTra.Communication.Extensions;
using MeldaTra.Communication.Settings;
using MeldaTra.DeviceManager.Contracts;
using System.Runtime.InteropServices;

namespace GALSAZA.Communication.Search.SearchPortTasks
{
	public class SearcherEthernetUDP : SearcherTaskBase
	{
		
		/// <summary>
		/// All endpoint planning happens here, so the networks, ports and broadcast options in
		/// SearchModel must be set before construction.
		/// </summary>
		public SearcherEthernetUDP(IBCCDeviceSearchSettings searchModel)
		{
			SearchModel = searchModel;
			DeviceWithProtocolsToSearch = InitEthernetSearchProtocols();
		}

		private List<Task> _searchTasks;
		private Thread _workerThreadIdentDevice;

		private readonly object _lockIdentQueue = new object();
		private readonly object _lockUdpSearchQueue = new object();

		/// <summary>
		/// Created anew on each start, and tasks dequeue from it under _lockUdpSearchQueue.
		/// </summary>
		private Queue<SearchDeviceAndProtocol> _udpSearchQueue;
		/// <summary>
		/// Filled by receive callbacks, which may run on several threads at once, and drained by
		/// DoIdentDevice; every enqueue and dequeue holds _lockIdentQueue.
		/// </summary>
		private readonly Queue<FoundDeviceToIdent> _queDeviceToIdent = new Queue<FoundDeviceToIdent>();

		/// <summary>
		/// Reassigned for each device in InitEthernetSearchProtocols, so after construction it
		/// holds the networks of the last loop pass, their addresses overwritten with the chosen
		/// local addresses; UdpSearchCallback uses it to drop replies from the host's own
		/// addresses.
		/// </summary>
		List<CBCEtnernetV4NicAddress> workRelevantNetworks;

		#region Init
		[DllImport("iphlpapi.dll", CharSet = CharSet.Auto)]
		private static extern int GetBestInterface(UInt32 DestAddr, out UInt32 BestIfIndex);

		/// <summary>
		/// Returns one job per pair of device and network, so 2 devices and 3 networks give 6 jobs;
		/// with no EthernetNetworks configured the list is empty and no task is started later.
		/// </summary>
		private List<SearchDeviceAndProtocol> InitEthernetSearchProtocols()
		{
			//Load Devices
			var devices = SearchModel.GetRelevantSearchDevices();
			DevicesToSearch =
					devices.Where(d => d.DeviceComOptions.Udp != null).ToList();

			//Generate Communication Settings
			var searchDeviceAndProtocols = new List<SearchDeviceAndProtocol>();
			foreach (var device in devices)
			{
				//Set Correct Local Endoint IP
				workRelevantNetworks = new List<CBCEtnernetV4NicAddress>();
				if (SearchModel.EthernetNetworks.Count > 0)
					workRelevantNetworks.AddRange(SearchModel.EthernetNetworks);
				foreach (var networkinterface in workRelevantNetworks)
				{
					// The IPEndPoint(long, int) overload turns 0L into the any-address, so an
					// interface without an address binds to all local addresses on the search
					// port.
					IPEndPoint localEndoint = new IPEndPoint(networkinterface.Address != null ? networkinterface.Address.Address : 0L, SearchModel.EthernetUdpPort);
					IPEndPoint remoteEndoint;

					if (device.DeviceName.Contains("9310")) remoteEndoint = new IPEndPoint(new IPAddress(new byte[] { 255, 255, 255, 255 }), SearchModel.EthernetUdpPort); else remoteEndoint = new IPEndPoint(networkinterface.BroadCast, SearchModel.EthernetUdpPort);

					// When enabled, the special broadcast address overrides both choices above.
					if (SearchModel.EthernetUseBroadCastSpecial) remoteEndoint.Address = SearchModel.EthernetBroadCastSpecialAddress;

					// A preset card whose first address shares this interface's broadcast replaces
					// the local endpoint; the port is the search port for 9310 names and 0
					// otherwise, letting the system pick a free port.
					if (SearchModel.PresettingNetworkCartsWithIPV4Addresses != null)
					{
						foreach (var networkCarts in SearchModel.PresettingNetworkCartsWithIPV4Addresses)
						{
							if (networkCarts.Addresses[0].BroadCast.Address == networkinterface.BroadCast.Address)
							{
								localEndoint = new IPEndPoint(networkCarts.Addresses[0].Address, device.DeviceName.Contains("9310") ? SearchModel.EthernetUdpPort : 0);
								break;
							}
						}
					}

					// Writes the chosen local address back into the network entry, which is what
					// the own-address filter in UdpSearchCallback compares replies against.
					networkinterface.Address = localEndoint.Address;
					// create communication settings				
					var commSettings = CBCCSettingsBase.FactoryUDP(
									string.Empty,
									string.Empty,
									SearchTimeOut,
									SearchWriteAttempt,
									EBCCCommunicationModes.Duplex,
									true,
									false,
									loggingEnabled: false,
									@"Suchport",
									localEndoint,
									remoteEndoint);

					// add protocol to list which fits the communication settings 
					var protocol = device.GetCommunicationProtocol(commSettings, null);

					// The device plug-in builds the protocol from these settings, and
					// DoTaskUdpSearch later reads the endpoints back from
					// protocol.CommunicationSettings.
					searchDeviceAndProtocols.Add(new SearchDeviceAndProtocol(device, protocol));
				}
			}

			// Progress total is jobs times write attempts: 6 jobs with the default 3 attempts give
			// 18, while each task adds one to CurrentPasses.
			MaxPasses = (searchDeviceAndProtocols.Count)*SearchWriteAttempt;

			return searchDeviceAndProtocols;
		}
		#endregion

		#region IDeviceSearcherPortSearchTask
		/// <summary>
		/// Runs the whole search on the calling thread and returns only after identification and
		/// the stop event, so StartSearchAndWait needs no extra waiting.
		/// </summary>
		public override void StartSearch()
		{
			DoStartSearch();
		}
		public override void StartSearchAndWait()
		{
			StartSearch();
		}

		/// <summary>
		/// Order matters: all send tasks finish before DoIdentDevice drains the reply queue, and
		/// the token is cancelled only afterwards so that pending receive callbacks stop posting
		/// new receives.
		/// </summary>
		private void DoStartSearch()
		{
			FireStartEvent();

			_searchTasks = new List<Task>(DeviceWithProtocolsToSearch.Count);
			_udpSearchQueue = new Queue<SearchDeviceAndProtocol>(DeviceWithProtocolsToSearch.Count);

			// Enqueue tasks
			foreach (var d in DeviceWithProtocolsToSearch)
			{
				// Incomplete entries are skipped and get no task, so the task count equals the
				// number of queued jobs and each task dequeues one job.
				if (d == null || d.Device == null || d.Protocol == null) { continue; }

				Debug.WriteLine("ToSearch: " + d.Device.DeviceName + "  " + d.Protocol.CommunicationSettings.Persistable);
				_udpSearchQueue.Enqueue(d);

				// Created unstarted and tied to CancelToken, so a task that is cancelled before it
				// starts never runs its body.
				var taskUdpSearch = new Task(DoTaskUdpSearch, CancelToken, TaskCreationOptions.LongRunning);
                _searchTasks.Add(taskUdpSearch);
            }
            //start task[s]
            foreach (var task in _searchTasks)
                task.Start();

            // WaitAll throws if any task was cancelled or faulted, and the empty catch lets
            // identification and the stop event still run.
            try
            {
                Task.WaitAll(_searchTasks.ToArray());
            }
            catch (Exception)
            {}
			DoIdentDevice();
			// After this, any further receive callback returns without posting another receive.
			CancelTokenSource.Cancel();
			IsStopped = true;
			FireStopEvent();
		}
		#endregion

		#region Private Functions

		#region Task Ethernet UDP
		/// <summary>
		/// Each call takes one job from the shared queue, and an empty queue ends the task at once.
		/// </summary>
		private void DoTaskUdpSearch()
		{
			//take from que
			SearchDeviceAndProtocol deviceAndProtocolToSearch = null;
			lock (_lockUdpSearchQueue)
			{
				if (_udpSearchQueue.Count > 0)
					deviceAndProtocolToSearch = _udpSearchQueue.Dequeue();
			}
			// do UDP Task
			if (deviceAndProtocolToSearch == null)
			{ return; }
			var protocol = deviceAndProtocolToSearch.Protocol;
			var device = deviceAndProtocolToSearch.Device;
			var communicationSettings = (IBCCSettingsUDP)protocol.CommunicationSettings;
			var telegram = protocol.SearchTelegram;
			// First bound to the planned local endpoint; only 9310 names keep this socket.
			UdpClient client = new UdpClient(communicationSettings.LocalEndPoint) { EnableBroadcast = true };

			try
			{
				Debug.WriteLine("Task search start:" + deviceAndProtocolToSearch.Protocol.CommunicationSettings.Persistable);

				if (!device.DeviceName.Contains("9310"))
				{
					// Non-9310 devices replace the bound client with an unbound one; the first
					// client is closed before it is replaced.
					client.Close();
					client = new UdpClient(AddressFamily.InterNetwork) { EnableBroadcast = true };
				}

				// Passed as the receive state so the callback can reach this socket, this job and
				// the job's own dedup dictionary.
				var asyncResult = new SearchUDPAsyncResult
				{
					Client = client,
					Device = device,
					Protocol = protocol
				};

				// One try per task; the loop keeps the cancel checks and the pass counting around
				// the send.
				var tries = 1;
				for (var i = 0; i < tries; i++)
				{
					//canceled?
					if (CancelToken.IsCancellationRequested) return;

					//refresh some properties
					lock (LockCurrent) { CurrentPasses++; }
					// Progress is raised from task threads, possibly several at once, so
					// subscribers see concurrent calls.
					FireProgressEvent();

					Debug.WriteLine("    " + communicationSettings.RemoteEndPoint + "    " + communicationSettings.LocalEndPoint + " TRY: " + i);
					try
					{
						//start search
						var endpoint = new IPEndPoint(communicationSettings.RemoteEndPoint.Address, SearchModel.EthernetUdpPort);

						// Without the special broadcast, 9310 names send to IPAddress.Broadcast;
						// all others, and every name when the special address is on, send to the
						// settings' remote address. All of these use the search port.
						if (!SearchModel.EthernetUseBroadCastSpecial && device.DeviceName.Contains("9310")) client.Send(telegram.DataToSend, telegram.DataToSend.Length, new IPEndPoint(IPAddress.Broadcast, SearchModel.EthernetUdpPort));
						else client.Send(telegram.DataToSend, telegram.DataToSend.Length, endpoint);
						// ReceiveTimeout governs only synchronous receives; the reply window here
						// is the Sleep of SearchTimeOut after BeginReceive, which is 3000 ms by
						// default.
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
			}
			catch (Exception)
			{
				//nothing to do here.
			}
			finally
			{
				// Closing the socket ends the pending receive; its callback then fails in
				// EndReceive and stops there, so replies arriving after the window are not
				// collected.
				client.Client.Shutdown(SocketShutdown.Both);
				client.Client.Close();
				client.Close();
				client = null;
			}
        }

		/// <summary>
		/// Runs for each received datagram and posts the next receive itself, so one broadcast can
		/// yield many replies; because receives on one socket are chained, no two callbacks touch
		/// the same dictionary at once.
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
					//     find all devices with IP-adress != your own network cart ip-adress      
					if (!asyncResult.FoundDevicesEndPointDictonary.ContainsKey(inpoint.Address.ToString()) &&
						  !workRelevantNetworks.Exists(x => inpoint.Address.Equals(x.Address)))
					{
						// Dedup works per job, so a device that answers two jobs, for example on
						// two networks, is queued once for each job.
						asyncResult.FoundDevicesEndPointDictonary.Add(inpoint.Address.ToString(), inpoint);
						Debug.WriteLine("Ethernet Searcher Found " + asyncResult.Device.DeviceName + " ... " + asyncResult.FoundDevicesEndPointDictonary.Count);
						Debug.WriteLine("              " + inpoint.Address + "   " + data.ToList().DebugString());
						// A clone of the job's settings is redirected to the replying endpoint, so
						// identification talks to the device directly rather than to the broadcast
						// address.
						var comSettings = (CBCCSettingsUdp)asyncResult.Protocol.CommunicationSettings.Clone();
						comSettings.RemoteEndPoint = inpoint;
						// Callbacks of different tasks run in parallel and share the queue, hence
						// the lock.
						lock (_lockIdentQueue)
						{
							Debug.WriteLine("  Insert in Queue        " + inpoint.Address);
							_queDeviceToIdent.Enqueue(
								new FoundDeviceToIdent
								{
									DevicePlugIn = asyncResult.Device,
									ComSettings = comSettings
								});
						}
					}
				}
				if (CancelToken.IsCancellationRequested) return;
				// Posting the next receive after handling keeps listening until the socket closes
				// or the token is cancelled.
				client.BeginReceive(UdpSearchCallback, asyncResult);
			}
			catch (Exception ex)
			{
				Debug.WriteLine(ex.ToString());
			}
		}
		#endregion

		#region Ident Devices
		/// <summary>
		/// Asks the plug-in to identify the device over the reply's settings; only a result with a
		/// non-empty Serial raises FoundDeviceEvent, while a null result or an empty serial is
		/// logged and dropped.
		/// </summary>
		private void DoingIdentDevice(FoundDeviceToIdent jobdata)
		{
			//Identify whether it is a bus control device				
			var device = jobdata.DevicePlugIn.IdentDevice(jobdata.ComSettings);
			var eth = jobdata.ComSettings as CBCCSettingsUdp;
			if (device != null)
			{
				//Ok identified
                if (string.IsNullOrEmpty(device.Serial))
                {
					Debug.WriteLine("    UNKNOWN DEVICE DETAILS" + eth.RemoteEndPoint.Address);
					return;
				}


				Debug.WriteLine("    Ident Device... " + device.DeviceTypeName +
												" " + eth.RemoteEndPoint.Address);
				FireFoundDeviceEvent(device, jobdata.ComSettings);
			}
			else
			{
				Debug.WriteLine("    MISS IDENT DEVICE " + eth.RemoteEndPoint.Address);
				return;
			}

			Debug.WriteLine("Ethernet Searcher Ende Ident Device" + jobdata.DevicePlugIn.DeviceName + "...");
			Debug.WriteLine("--------------------------------------- ");
		}

		/// <summary>
		/// Runs on the search thread after all tasks have ended and identifies one device at a
		/// time, each followed by a progress event. Callbacks that still arrive wait on
		/// _lockIdentQueue until the current batch is done, and the outer loop then picks up what
		/// they added.
		/// </summary>
		private void DoIdentDevice()
		{
			while (_queDeviceToIdent.Count > 0)
			{
				//take from que
				if (_queDeviceToIdent.Count > 0)
				{
					// make this broadcast thread safe
					lock (_lockIdentQueue)
					{
						while (_queDeviceToIdent.Count > 0)
						{
							var jobdata = _queDeviceToIdent.Dequeue();
							if (jobdata != null)
							{
								Debug.WriteLine("--------------------------------------- ");
								Debug.WriteLine("Ethernet Searcher Start Ident Device" + jobdata.DevicePlugIn.DeviceName + "...");
								DoingIdentDevice(jobdata);
								FireProgressEvent();
							}
						}
					}
				}
			}
		}
		#endregion

		#endregion
	}
}
