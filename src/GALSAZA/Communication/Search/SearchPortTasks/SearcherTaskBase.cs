/*
 * Base for the port search tasks. It owns the cancellation source, the pass counters and their
 * lock, the timing defaults and the search inputs, and it raises the start, progress,
 * found-device, settings-changed and stop events for subclasses. Subclasses implement StartSearch
 * and call the Fire methods at the matching points of their run.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using MeldaTra.Communication.Contracts.DeviceSearch;
using MeldaTra.Communication.Contracts.DeviceSearch.SearchSettings;
using MeldaTra.Communication.Contracts.DeviceSearch.SearchTask;
using MeldaTra.Communication.Settings;
using MeldaTra.Factory.Services;
using MeldaTra.DeviceManager.Contracts;

namespace GALSAZA.Communication.Search.SearchPortTasks
{
    public abstract class SearcherTaskBase : CBCFServiceBase, IBCCDeviceSearcherPortSearchTask
    {
        /// <summary>
        /// Taken once from CancelTokenSource, and nothing here creates a new source, so once
        /// cancelled the token stays cancelled for this instance.
        /// </summary>
        protected CancellationToken CancelToken;
        protected CancellationTokenSource CancelTokenSource;
        protected Thread WorkerThreadSearch;

        public abstract void StartSearch();
        /// <summary>
        /// Guards CurrentPasses, which several search tasks increment in parallel.
        /// </summary>
        protected Object LockCurrent = new Object();

        protected SearcherTaskBase()
        {
            CancelTokenSource = new CancellationTokenSource();
            CancelToken = CancelTokenSource.Token;

            // In milliseconds: subclasses use it as the reply window and the socket receive
            // timeout, 3 s by default.
            SearchTimeOut = 3000;
            // Passed into the UDP settings and used to size MaxPasses, e.g. jobs times 3.
            SearchWriteAttempt = 3;
        }

        #region IDeviceSearcherPortSearchTask

        public bool IsStopped { get; protected set; }
        public event EventHandler<DevSearchTaskProgressEventArgs> StartEvent;
        public event EventHandler<DevSearchTaskProgressEventArgs> ProgressEvent;
        public event EventHandler<DevSearchTaskSettingsChangedEventArgs> SettingsChanged;
        public event EventHandler<EventArgs> StopEvent;
        public event EventHandler<DevSearchTaskFoundDeviceEventArgs> FoundDeviceEvent;

        public int MaxPasses { get; protected set; }

        public int CurrentPasses { get; protected set; }

        /// <summary>
        /// Only signals the token; running tasks notice it at their next check, after any sleep in
        /// progress, and receive callbacks stop posting new receives.
        /// </summary>
        public virtual void CancelSearch()
        {
            CancelTokenSource.Cancel();
        }

        /// <summary>
        /// Throws by default; each searcher shown overrides it.
        /// </summary>
        public virtual void StartSearchAndWait()
        {
            throw new NotImplementedException("StartSearchAndWait");
        }
        #endregion

        #region Properties
        protected int SearchTimeOut { get; set; }
        protected int SearchWriteAttempt { get; set; }
       

        protected IBCCDeviceSearchSettings SearchModel { get; set; }
        protected IBCDDeviceManager DeviceManager { get; set; }
        protected List<IBCDDevicePlugIn> DevicesToSearch { get; set; }
        public List<SearchDeviceAndProtocol> DeviceWithProtocolsToSearch { get; set; }
        #endregion

        #region Event Functions

        protected void FireStartEvent()
        {
            // Copying the delegate first stops a subscriber removed on another thread from making
            // the null check and the call see different values.
            var handler = StartEvent;
            if (handler != null) handler(this, new DevSearchTaskProgressEventArgs(MaxPasses, CurrentPasses));
        }

        protected void FireProgressEvent()
        {
            var handler = ProgressEvent;
            // MaxPasses and CurrentPasses are read without LockCurrent, so under parallel tasks
            // the reported pair can be briefly out of step.
            if (handler != null) handler(this, new DevSearchTaskProgressEventArgs(MaxPasses, CurrentPasses));
        }

        protected void FireStopEvent()
        {
            var handler = StopEvent;
            if (handler != null) handler(this, new EventArgs());
        }

        protected void FireSettingsChangedEvent(CBCCSettingsBase settings)
        {
            var handler = SettingsChanged;
            if (handler != null) handler(this, new DevSearchTaskSettingsChangedEventArgs(settings));
        }

        protected void FireFoundDeviceEvent(IBCDDevice device, CBCCSettingsBase settings)
        {
            var handler = FoundDeviceEvent;
            if (handler != null) handler(this, new DevSearchTaskFoundDeviceEventArgs(device, settings));
        }
        #endregion
    }
}
