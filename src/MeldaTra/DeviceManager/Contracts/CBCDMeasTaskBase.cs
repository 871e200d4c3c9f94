/*
 * Base class for measurement tasks bound to one device. Assigning Device asks the device manager
 * for the plug-in of that device type, lets the plug-in build a communication protocol, and
 * records the firmware version; clearing Device disposes the protocol. InitializeInternal creates
 * the cancellation source, and it must run before Stop, which cancels that source. Derived classes
 * implement Init, the Start overloads and the parameter load and save, and report through
 * TriggerEvent and ErrorEvent.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using MeldaTra.Communication.Contracts;
using MeldaTra.Communication.Enums;
using MeldaTra.Communication.Event;
using MeldaTra.Communication.Settings;
using MeldaTra.Factory.Services;
using MeldaTra.Reflection.Contracts;
using MeldaTra.Utilities.Tasks;

namespace MeldaTra.DeviceManager.Contracts
{
    public abstract class CBCDMeasTaskBase : CBCFServiceBase, IBCDMeasTask
    {
        protected CancellationToken CancelToken;
        protected CancellationTokenSource CancelTokenSource;
        protected Task TriggerTask;
        /// <summary>
        /// Counts only the non-zero codes passed to FireErrorEvent, and nothing in this class
        /// resets it, so it keeps growing for the life of the task.
        /// </summary>
        protected int ErrorCounter = 0;
        private IBCDDevice _device;

        #region protokollspezifische Implementierungen

        public IBCCCommunicationProtocol Protocol { get; private set; }
        protected int FwVersion { get; private set; }

        #endregion

        #region IDisposable

        protected override void Dispose(bool disposing)
        {
            // The protocol is released only on the first dispose; a repeated call goes straight to
            // the base.
            if (!IsDisposed)
                if (Protocol != null)
                    Protocol.Dispose();

            base.Dispose(disposing);
        }

        #endregion

        protected override void InitializeInternal()
        {
            CancelTokenSource = new CancellationTokenSource();
            // CancelToken is copied from this source once. Stop cancels the source without
            // replacing it, so the token stays cancelled afterwards.
            CancelToken = CancelTokenSource.Token;

            // TriggerPause is 300 unless a caller sets it after initialization.
            TriggerPause = 300;
        }

        #region IBCDMeasTask members

        public int TriggerPause { get; set; }
        public bool IsMeasTriggerModeRunning { get; protected set; }
        public EBCCCommunicationErrors ErrorCode { get; protected set; }

        public IBCDDevice Device
        {
            get { return _device; }
            set
            {
                _device = value;
                // A device without communication settings cannot yield a protocol, so it is
                // treated the same as null.
                if (_device != null && _device.CommunicationSettings == null)
                    _device = null;

                if (_device == null)
                {
                    if (Protocol != null)
                        Protocol.Dispose();
                    Protocol = null;
                    FwVersion = -1;
                }
                else
                {
                    IBCDDeviceManager deviceManager = AppContext.GetService<IBCDDeviceManager>();
                    IBCDDevicePlugIn plugin = deviceManager.GetDevice(Device.DeviceTypeName);
                    // The old protocol is disposed before the plug-in builds the new one. The cast
                    // below requires the device to derive from CBCDDeviceBase, or it throws.
                    if (Protocol != null)
                        Protocol.Dispose();

                    Protocol = plugin.GetCommunicationProtocol(Device.CommunicationSettings, (CBCDDeviceBase)Device);

                    FwVersion = Device.VersionAsInt;
                }

            }
        }

        public event EventHandler<EventArgs> TriggerEvent;
        protected virtual void FireTriggerEvent()
        {
            if (TriggerEvent != null)
                TriggerEvent(this, new EventArgs());
        }

        public event EventHandler<EBCCComErrorEventArgs> ErrorEvent;
        protected virtual void FireErrorEvent(EBCCCommunicationErrors errorCode)
        {
            // A code of 0 still raises the event but leaves the count alone. For example, two
            // failures followed by a 0 make the event report a count of 2.
            if (errorCode != 0)
                ErrorCounter++;

            if (ErrorEvent != null)
                ErrorEvent(this, new EBCCComErrorEventArgs(errorCode, ErrorCounter, ""));
        }

        public abstract bool Init(BCRMeasDataAcquisitionDepth measAcquisitionDepth, bool deleteAvailableMeasdata);

        public virtual bool Stop()
        {
            // Cancelling first lets a trigger task that watches CancelToken end, so the wait below
            // can return.
            CancelTokenSource.Cancel();
            if (TriggerTask != null)
            {
                CTaskWait.Wait(TriggerTask);
                TriggerTask.Dispose();
                // Clearing the field makes a second Stop skip the wait and the dispose; Stop
                // returns true in every case that does not throw.
                TriggerTask = null;
            }

            if (Protocol != null && Protocol.IsOnline)
                Protocol.ClosePort();

            IsMeasTriggerModeRunning = false;
            return true;
        }

        public abstract bool Start(BCRMeasDataAcquisitionDepth measAcquisitionDepth);

        public abstract bool Start(BCRMeasDataAcquisitionDepth measAcquisitionDepth, bool deleteAvailableMeasdata);

        public abstract bool Start(BCRMeasDataAcquisitionDepth measAcquisitionDepth, int programNumber);

        public abstract void LoadParameter();
        public abstract void LoadParameter(string filename);
        
        public abstract bool SaveParameter(string filename);

        #endregion

    }
}
