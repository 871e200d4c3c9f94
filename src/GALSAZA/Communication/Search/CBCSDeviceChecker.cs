/*
 * Checks a list of devices one after another on a dedicated work thread and reports each result
 * through CheckStateEvent. StartCheckLokal copies the devices into a queue, creates one unstarted
 * task per device and starts the work thread, which runs the tasks strictly in sequence. Each task
 * dequeues the next device, checks it and fires a result event that advances the shared progress
 * counter. When a check fails and searching was requested, one UDP network search over the whole
 * list is run, and its results are matched by serial number to offer new communication settings.
 * CancelCheck stops the loop before the next device, and StopEvent marks the end of the run.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using GALSAZA.Communication.Search.CheckDeviceTasks;
using MeldaTra.Communication.Contracts;
using MeldaTra.Communication.Contracts.DeviceSearch;
using MeldaTra.Communication.Contracts.DeviceSearch.CheckTask;
using MeldaTra.Communication.Contracts.DeviceSearch.CheckTask.EventArg;
using MeldaTra.Communication.Settings;
using MeldaTra.DeviceManager.Contracts;
using MeldaTra.Factory.Services;
using MeldaTra.Parameters.Contracts;

namespace GALSAZA.Communication.Search
{
    public class CBCSDeviceChecker : CBCFServiceBase, IBCCDeviceChecker
    {
        #region Felder

        /// <summary>
        /// Full list passed to the last start; SearchDevices reads it to collect device types and
        /// addresses for the network search.
        /// </summary>
        private List<IBCDDevice> _deviceList;
        /// <summary>
        /// Devices still to check, in list order; tasks dequeue from it under _queueLocker.
        /// </summary>
        private Queue<IBCDDevice> _toCheckQueue;

        protected CancellationToken CancelToken;
        protected CancellationTokenSource CancelTokenSource;

        private Thread _workTread;

        private IBCDDeviceManager _deviceMng;

        private bool _doSearchDevice;
        /// <summary>
        /// Result of the network search, filled by the first task that needs it and shared by later
        /// tasks; StartCheckLokal does not clear it.
        /// </summary>
        private List<IBCDDevice> _lstFoundDevices;

        /// <summary>
        /// Progress counter: set to 1 when the work thread starts, then raised by one for each
        /// reported device.
        /// </summary>
        private int _iCurProgress;
        /// <summary>
        /// Device count plus one, the extra step being the work thread's start; e.g. three devices
        /// give 4, and the last result event reports 4 of 4.
        /// </summary>
        private int _iMaxProgress;

        /// <summary>
        /// One task per queued device, run in list order by the work thread; each result says
        /// whether that device was Ok.
        /// </summary>
        private List<Task<bool>> _taskLists;

        #region locker

        private object _lstFoundDevicesLocker = new object();
        private object _progressLocker = new object();
        private object _queueLocker = new object();

        #endregion

        #endregion


        #region Properties

        /// <summary>
        /// Speichert die Gerätelisteninformationen
        /// </summary>
        public List<DevCheckBaseEventArgs> DeviceStateLists { get; protected set; }

        /// <summary>
        /// Flag ob der Suchvorgang angehalten wurde
        /// </summary>
        public bool IsStopped { get; protected set; }

        #endregion Properties


        #region public

        #region Methoden

        /// <summary>
        /// Startet die Device-Check Klasse
        /// </summary>
        /// <param name="deviceList"></param>
        /// <param name="searchDevice"></param>
        public void StartCheck(IBCPDeviceList deviceList, bool searchDevice)
        {
            StartCheckLokal(deviceList.GetDeviceList(), false, searchDevice);
        }

        /// <summary>
        /// Startet die Device-Check Klasse
        /// </summary>
        /// <param name="deviceList"></param>
        /// <param name="searchDevice"></param>
        public void StartCheck(List<IBCDDevice> deviceList, bool searchDevice)
        {
            StartCheckLokal(deviceList, false, searchDevice);
        }

        /// <summary>
        /// Startet die Device-Check Klasse
        /// </summary>
        public bool StartCheckSync(List<IBCDDevice> deviceList, bool searchDevice)
        {
            // True only when every device check returned true, which DoCheckDevices does only for
            // DeviceOk.
            return (StartCheckLokal(deviceList, true, searchDevice));
        }

        /// <summary>
        /// Cancels the current device check.
        /// </summary>
        public void CancelCheck()
        {
            // The work thread looks at the cancel only between devices, so a check that is already
            // running finishes; Join then waits until the thread ends, including the StopEvent
            // handlers.
            CancelTokenSource.Cancel();
            // Called from a StopEvent handler the work thread would wait for itself.
            if (_workTread != Thread.CurrentThread)
                _workTread.Join();
        }

        #endregion Methoden


        #region Events

        /// <summary>
        /// The check state event.
        /// </summary>
        public event EventHandler<DevCheckBaseEventArgs> CheckStateEvent;

        /// <summary>
        /// The stop event
        /// </summary>
        public event EventHandler<EventArgs> StopEvent;

        #endregion Events

        #endregion public


        #region private Methoden

        /// <summary>
        /// Startet die Device-Check Klasse
        /// </summary>
        /// <param name="deviceList"></param>
        /// <param name="runSync"></param>
        /// <param name="searchDevice"></param>
        private bool StartCheckLokal(List<IBCDDevice> deviceList, bool runSync, bool searchDevice)
        {
            _doSearchDevice = searchDevice;
            DeviceStateLists = new List<DevCheckBaseEventArgs>();
            _deviceList = deviceList;
            _deviceMng = AppContext.GetService<IBCDDeviceManager>();
            // The queue keeps the list order, and the tasks dequeue in that order because the work
            // thread runs them one by one.
            _toCheckQueue = InitWorkerQueue(deviceList);
            _iMaxProgress = _toCheckQueue.Count + 1;
            // Tells listeners the progress range before any check starts; the init event carries
            // no device and a current value of 0.
            FireProgressInitEvent(_iMaxProgress);

            // A fresh token source for each run, so a cancel from an earlier run does not stop
            // this one.
            CancelTokenSource = new CancellationTokenSource();
            CancelToken = CancelTokenSource.Token;
            _taskLists = new List<Task<bool>>(_toCheckQueue.Count);
            // One task per queued device, so each task takes exactly one device.
            for (int i = 0; i < _toCheckQueue.Count; i++)
            {
                // Tasks are created but not started here; the work thread starts them one at a
                // time. They do not take the token: a task whose token is cancelled before it runs
                // is Canceled, and starting or waiting for it throws on the work thread.
                Task<bool> task = new Task<bool>(DoCheckDevices, TaskCreationOptions.LongRunning);
                _taskLists.Add(task);
            }

            // The work thread lets this method return at once; with runSync the caller blocks
            // below instead.
            _workTread = new Thread(StartWorkThread);
            _workTread.Start();

            if (runSync)
            {
                // Waits on the tasks, not on the thread, so this can return before StopEvent has
                // been raised.
                Task.WaitAll(_taskLists.ToArray());
                // Counts failed checks; e.g. results true, false, true give 1, and the method
                // returns false.
                var count = _taskLists.Count(t => t.Result == false);
                return (count == 0);
            }

            // An asynchronous start reports true at once; the results arrive through
            // CheckStateEvent and DeviceStateLists.
            return (true);
        }


        #region Worker Queue

        /// <summary>
        /// Copies the devices into the queue as given; a null entry is later dequeued as null and
        /// ends its task with false, with no event and no progress step.
        /// </summary>
        private Queue<IBCDDevice> InitWorkerQueue(IEnumerable<IBCDDevice> deviceList)
        {
            Queue<IBCDDevice> workQueue = new Queue<IBCDDevice>();

            foreach (IBCDDevice dev in deviceList)
            {
                workQueue.Enqueue(dev);
            }
            return workQueue;
        }


        #endregion Worker Queue

        #region Thread

        private void StartWorkThread()
        {
            // The first progress step counts the thread start itself, so the counter starts at 1
            // of max.
            _iCurProgress++;
            FireProgressEvent(1);
            foreach (var checkTask in _taskLists)
            {
                // After CancelCheck no further device is checked.
                if (CancelToken.IsCancellationRequested)
                    break;
                // Start followed by Wait keeps only one check running at a time, so
                // DeviceStateLists and the progress counter are touched by one task at a time.
                checkTask.Start();
                checkTask.Wait();
            }
            // Leaves the token cancelled after every run, whether it finished or was cancelled.
            CancelTokenSource.Cancel();
            // IsStopped is set before StopEvent, so handlers already see it.
            IsStopped = true;
            if (StopEvent != null)
                StopEvent(this, new EventArgs());
        }

        /// <summary>
        /// Prüft das nächste Gerät der Warteschlange auf dessen Existenz.
        /// </summary>
        private bool DoCheckDevices()
        {
            #region variablen

            IBCDDevice devToCheck = null;
            IBCDDevice oDevDataBase = null;
            CBCCSettingsBase newComSetting = null;

            #endregion variablen
            lock (_queueLocker)
            {
                if (_toCheckQueue.Count > 0)
                {
                    devToCheck = _toCheckQueue.Dequeue();
                }
            }

            // Reached for an empty queue or a null entry; nothing is reported for it.
            if (devToCheck == null)
                return (false);

            // The out device is passed on only in the DeviceNoEqual case.
            EBCCCheckDeviceState checkState = CheckDeviceTask.CheckDevice(devToCheck, _deviceMng, out oDevDataBase);

            // The network search is tried only when it was requested at start, and only for a
            // device that was not found or did not match.
            if (_doSearchDevice && (checkState == EBCCCheckDeviceState.DeviceNoEqual || checkState == EBCCCheckDeviceState.NotFound))
            {
                // Only UDP devices can be located this way; for any other device the original
                // state is reported.
                if (devToCheck.CommunicationSettings is IBCCSettingsUDP)
                {
                    lock (_lstFoundDevicesLocker)
                    {
                        // The first failing UDP device starts the search with its own remote port,
                        // holding the lock so that no other task starts a second search; the
                        // result then serves all later devices, whatever their port.
                        if (_lstFoundDevices == null)
                        {
                            _lstFoundDevices = SearchDevices(((IBCCSettingsUDP)(devToCheck.CommunicationSettings)).RemoteEndPoint.Port);
                        }
                    }

                    // An empty result leaves the state unchanged.
                    if (_lstFoundDevices != null && _lstFoundDevices.Count > 0)
                    {
                        // Matches on serial number; the first hit supplies the new settings and
                        // turns the state into NewComSettings, which the switch still reports as
                        // false.
                        IBCDDevice devToUpdate = _lstFoundDevices.FirstOrDefault(d => d.Serial == devToCheck.Serial);
                        if (devToUpdate != null)
                        {
                            newComSetting = devToUpdate.CommunicationSettings;
                            checkState = EBCCCheckDeviceState.NewComSettings;
                        }
                    }
                }
            }

            // Each case fires one event, which counts one progress step; only DeviceOk returns
            // true, and StartCheckSync builds its result from that.
            switch (checkState)
            {
                case EBCCCheckDeviceState.DeviceOk:
                    FireDeviceOkEvent(devToCheck, checkState);
                    Debug.WriteLine("FireDeviceOkEvent F " + DateTime.Now.ToString("mm:ss fff"));
                    return (true);
                case EBCCCheckDeviceState.NotFound:
                    FireDeviceNotFoundEvent(devToCheck, checkState);
                    Debug.WriteLine("FireDeviceNotFoundEvent " + DateTime.Now.ToString("mm:ss fff"));
                    return (false);
                case EBCCCheckDeviceState.DeviceNoEqual:
                    FireDeviceNotEqualEvent(devToCheck, checkState, oDevDataBase);
                    return (false);
                case EBCCCheckDeviceState.NewComSettings:
                    FireDeviceUpdateComSettingsEvent(devToCheck, checkState, newComSetting);
                    return (false);
                // Any other state, such as Default, throws, so the task faults instead of
                // returning a result.
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        private List<IBCDDevice> SearchDevices(int udpPort)
        {
            var devFinder = AppContext.GetService<IBCCDeviceFinder>();

            var devTyps = new List<string>();
            var devIPs = new List<IPAddress>();
            var devNetMask = new List<IPAddress>();

            // Types are collected without duplicates; IPs and masks are added as pairs, only when
            // both are set, so the two lists stay index-aligned and a device with an IP but no
            // subnet adds neither.
            foreach (var dev in _deviceList)
            {
                if (!devTyps.Contains(dev.DeviceTypeName))
                    devTyps.Add(dev.DeviceTypeName);

                if (dev.IpAddress != null && dev.Subnet != null)
                {
                    devIPs.Add(dev.IpAddress);
                    devNetMask.Add(dev.Subnet);
                }
            }

            // Blocks until the finder's search has finished; the result is every device the finder
            // reported.
            devFinder.StartFinder(devTyps, udpPort, devIPs, devNetMask);

            return (devFinder.FoundDevices);
        }


        #endregion Thread


        #region Event

        /// <summary>
        /// All four result events follow one pattern: count a step under the progress lock, build
        /// an args object with the new count and the maximum, append it to DeviceStateLists, then
        /// notify listeners.
        /// </summary>
        private void FireDeviceNotFoundEvent(IBCDDevice dev, EBCCCheckDeviceState state)
        {
            lock (_progressLocker)
            {
                _iCurProgress++;
            }
            EventHandler<DevCheckBaseEventArgs> handler = CheckStateEvent;
            // The count is read after the lock is released; because the work thread runs one check
            // at a time, no other result event changes it in between.
            DevCheckBaseEventArgs oEvent = new DevCheckMissEventArgs(dev, state, _iCurProgress, _iMaxProgress);
            DeviceStateLists.Add(oEvent);
            if (handler != null) CheckStateEvent(this, oEvent);
        }

        private void FireDeviceOkEvent(IBCDDevice dev, EBCCCheckDeviceState state)
        {
            lock (_progressLocker)
            {
                _iCurProgress++;
            }
            EventHandler<DevCheckBaseEventArgs> handler = CheckStateEvent;
            DevCheckBaseEventArgs oEvent = new DevCheckOkEventArgs(dev, state, _iCurProgress, _iMaxProgress);
            DeviceStateLists.Add(oEvent);
            if (handler != null) CheckStateEvent(this, oEvent);
        }

        private void FireDeviceUpdateComSettingsEvent(IBCDDevice dev, EBCCCheckDeviceState state, CBCCSettingsBase newComSettings)
        {
            lock (_progressLocker)
            {
                _iCurProgress++;
            }
            EventHandler<DevCheckBaseEventArgs> handler = CheckStateEvent;
            DevCheckBaseEventArgs oEvent = new DevCheckUpdateComSettingsEventArgs(dev, state, newComSettings, _iCurProgress, _iMaxProgress);
            DeviceStateLists.Add(oEvent);
            if (handler != null) CheckStateEvent(this, oEvent);
        }

        private void FireDeviceNotEqualEvent(IBCDDevice dev, EBCCCheckDeviceState state, IBCDDevice otherDev)
        {
            lock (_progressLocker)
            {
                _iCurProgress++;
            }
            EventHandler<DevCheckBaseEventArgs> handler = CheckStateEvent;
            DevCheckBaseEventArgs oEvent = new DevCheckOtherDeviceEventArgs(dev, state, otherDev, _iCurProgress, _iMaxProgress);
            DeviceStateLists.Add(oEvent);
            if (handler != null) CheckStateEvent(this, oEvent);
        }

        private void FireProgressInitEvent(int max)
        {
            EventHandler<DevCheckBaseEventArgs> handler = CheckStateEvent;
            if (handler != null) CheckStateEvent(this, new DevCheckProgressInitEventArgs(null, EBCCCheckDeviceState.Default, 0, max));
        }

        /// <summary>
        /// Reports a progress value with no device, reusing the init args type with the given
        /// current value; StartWorkThread sends 1 here.
        /// </summary>
        private void FireProgressEvent(int cur)
        {
            EventHandler<DevCheckBaseEventArgs> handler = CheckStateEvent;
            if (handler != null) CheckStateEvent(this, new DevCheckProgressInitEventArgs(null, EBCCCheckDeviceState.Default, cur, _iMaxProgress));
        }

        #endregion Event

        #endregion private Methoden
    }
}
