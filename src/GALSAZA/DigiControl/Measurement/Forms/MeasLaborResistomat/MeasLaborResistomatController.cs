/*
 * Keeps the list of loaded measurement protocols and the user's selection of them, derives the
 * enabled and visible flags of the laboratory form from both, and reaches the online device
 * through device plug-ins looked up by device type. Protocols arrive from archive files on a
 * background task, from the data directory, from the device's data log, or as a new resistance
 * measurement. Saving, export and printing work on either all protocols or only the selection, as
 * the user settings choose. A live resistance reading runs a blocking polling loop that puts
 * events into _logQueue, and a separate consumer thread forwards them to listeners.
 * SetDeviceLaborMode or SetArchivFilesAsync sets the data directory that the file operations later
 * use.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using MeldaTra.Communication.Contracts;
using MeldaTra.DeviceManager.Contracts;
using MeldaTra.DeviceManager.Contracts.Enums;
using MeldaTra.Factory.Services;
using MeldaTra.Graph;
using MeldaTra.Graph.Events;
using MeldaTra.Measurement.Contracts;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Persistence.Contracts;
using MeldaTra.Reporting.Contracts;
using MeldaTra.Reporting.Contracts.Options;
using MeldaTra.Reporting.Objects;
using MeldaTra.Resources.Contracts;
using MeldaTra.UI.Controls.ComboBoxes;
using MeldaTra.UI.Forms;
using MeldaTra.Utilities.Collections;
using MeldaTra.Utilities.ExceptionHandler;
using MeldaTra.Utilities.File;
using MeldaTra.Utilities.Format;
using GALSAZA.DigiControl.Measurement.Archiv;
using GALSAZA.DigiControl.Measurement.Forms.Labor;
using GALSAZA.DigiControl.Resources.Properties;

namespace GALSAZA.DigiControl.Measurement.Forms.MeasLaborResistomat
{
    using Resources = GALSAZA.DigiControl.Resources.Properties.Resources;
    public partial class MeasLaborResistomatController : CBCFServiceBase, INotifyPropertyChanged, IBCPSupportNotifyPropertyChanged
    {
        /// <summary>
        /// Device manager from the service container; GetPlugin fetches it again if it is null, and
        /// Dispose disposes it.
        /// </summary>
        private IBCDDeviceManager _devMan;
        private IBCRResourcesProvider _resMan;
        /// <summary>
        /// Cache of plug-ins keyed by device type string, created on the first GetPlugin call;
        /// LoadArchivFiles checks it to decide whether a plug-in it used may be disposed.
        /// </summary>
        private Dictionary<string, IBCDDevicePlugIn> _dictPlugInsChache;
        /// <summary>
        /// Shared between the reading loop, which enqueues, and the DeQueue thread, which dequeues;
        /// each Enqueue and Dequeue takes a lock on the queue itself.
        /// </summary>
        private readonly Queue<object> _logQueue = new Queue<object>();

        /// <summary>
        /// A non-null value means laboratory mode with a device; most device operations return
        /// early when it or its CommunicationSettings is null.
        /// </summary>
        private IBCDDevice _onlineDevice;
        private bool _onlineLoggerMode;
        private string _DataDirectory;
        /// <summary>
        /// Reassigned by most device operations to the plug-in they use, so it holds whichever
        /// plug-in was looked up last.
        /// </summary>
        private IBCDDevicePlugIn plugIn;
        /// <summary>
        /// Laboratory controller of the last reading or data-log read; CancelReadResistanceValue
        /// uses it to stop a running measurement.
        /// </summary>
        private IBCMMeasurementLaboratoryController devCtr;
        /// <summary>
        /// Last highlight arguments passed to listeners, stored so that they can be sent again
        /// after the selection changes.
        /// </summary>
        private EvaluationObjectHighlightedEventsArgs _lastHighlightetEvalObjectEventArgs;

        /// <summary>
        /// Every loaded protocol; its ListChanged handler recomputes the flags on each add, remove
        /// or replace.
        /// </summary>
        internal SortedBindingList<IBCPMeasParameters> MeasProtocolsList { get; set; }

        /// <summary>
        /// Current selection; UpdateSelectionList replaces its contents as a whole.
        /// </summary>
        internal List<IBCPMeasParameters> SelectedMeasProtocolsList { get; set; }

        /// <summary>
        /// These Possible and Visible flags are plain auto-properties whose setters raise no event;
        /// UpdateEnabledOrVisibleState and SetDeviceLaborMode write them, and the form has to read
        /// them again itself.
        /// </summary>
        public bool PossibleRemoveAllProtocol { get; set; }

        public bool PossibleRemoveSelectionProtocol { get; set; }

        public bool PossibleExportProtocol { get; set; }

        public bool PossibleSaveProtocol { get; set; }

        public bool PossibleCallExplorer { get; set; }

        public bool PossiblePrintProtocol { get; set; }

        public bool PossibleLoadProtocol { get; set; }

        public bool PossibleReadFromDevice { get; set; }

        public bool VisbleLoadProtocol { get; set; }

        public bool VisbleReadFromDevice { get; set; }

        public bool PossibleNewProtocol { get; set; }

        public bool PossibleEndLoad { get; set; }

        public bool PossibleStartMeasurement { get; set; }

        public bool VisibleClearDatalogger { get; set; }

        public bool PossibleEditNewMeasparameter { get; set; }

        public bool PossibleSelectInTable { get; set; }

        public bool VisibleCCurveEndLoad { get; set; }

        /// <summary>
        /// The reading loop runs only while this is true. CancelReadResistanceValue and the end of
        /// ReadResistanceMeasurement set it to false, and most Possible flags are false while it is
        /// true.
        /// </summary>
        public bool MeasResistanceActive { get; set; }

        public bool IsDeviceLaborMode => _onlineDevice != null;
        public bool IsDeviceLaborDataLogMode => _onlineLoggerMode;

        /// <summary>
        /// LoadArchivFiles calls Invoke on it so that protocols are added on its thread; if it is
        /// null, the call throws inside the try and that file is skipped.
        /// </summary>
        internal ISynchronizeInvoke SynchronizeContext { get; set; }
        public event EventHandler<EALaboratoryBaseEventArgs> ActionEventChanel;
        public event EventHandler<MarkerBaseEventsArgs> GraphMarkerEvent;
        public event EventHandler<EvaluationObjectHighlightedEventsArgs> EvaluationObjectSelectedEvent;
        public event EventHandler<EBCMMeasurmentNewResistanceValueEventArgs> NewMeasurementValuesAvailableEvent;

        /// <summary>
        /// Raised on whatever thread calls it, including the DeQueue thread. After a selection
        /// change the stored highlight is sent again after ActionEventChanel, so listeners can
        /// restore it for the new selection.
        /// </summary>
        private void FireActionEvent(EALaboratoryBaseEventArgs args)
        {
            if (ActionEventChanel != null) ActionEventChanel(this, args);

            if (args is EALaboratorySelectionMeasProtEventArgs && _lastHighlightetEvalObjectEventArgs != null)
            {
                FireEvaluationObjectSelectedChangedEvents(_lastHighlightetEvalObjectEventArgs);
            }
        }

        internal void FireGraphMarkerEvents(MarkerBaseEventsArgs markerEventsArgs)
        {
            if (GraphMarkerEvent != null) GraphMarkerEvent(this, markerEventsArgs);
        }

        /// <summary>
        /// The arguments are stored after listeners have run, so a later selection change sends
        /// them again.
        /// </summary>
        internal void FireEvaluationObjectSelectedChangedEvents(EvaluationObjectHighlightedEventsArgs selEventsArgs)
        {
            if (EvaluationObjectSelectedEvent != null) EvaluationObjectSelectedEvent(this, selEventsArgs);
            _lastHighlightetEvalObjectEventArgs = selEventsArgs;
        }

        internal void FireNewMeasurementValuesAvailableEvent(EBCMMeasurmentNewResistanceValueEventArgs selEventsArgs)
        {
            if (NewMeasurementValuesAvailableEvent != null) NewMeasurementValuesAvailableEvent(this, selEventsArgs);
        }

        /// <summary>
        /// Fetches the services, then creates the protocol list with its change handler, so every
        /// later add or remove updates the flags. The initial flag state is computed from the empty
        /// lists.
        /// </summary>
        protected override void InitializeInternal()
        {
            _devMan = AppContext.GetService<IBCDDeviceManager>();
            _resMan = AppContext.GetService<IBCRResourcesProvider>();

            MeasProtocolsList = new SortedBindingList<IBCPMeasParameters>(new List<IBCPMeasParameters>());
            MeasProtocolsList.ListChanged += MeasProtocolsListListChanged;
            SelectedMeasProtocolsList = new List<IBCPMeasParameters>();
            UpdateEnabledOrVisibleState();
        }

        /// <summary>
        /// Aborts the consumer thread first so it no longer reads the queue. Then it disposes the
        /// protocols in both lists and the two services before the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (threadQueue != null)
            {
                threadQueue.Abort();
                threadQueue = null;
            }

            // Unhooked first, so that setting entries to null and clearing the list does not call
            // UpdateEnabledOrVisibleState during teardown.
            MeasProtocolsList.ListChanged -= MeasProtocolsListListChanged;
            if (MeasProtocolsList.Count > 0)
            {
                for (var i = 0; i < MeasProtocolsList.Count; i++)
                {
                    if (MeasProtocolsList[i] != null)
                    {
                        MeasProtocolsList[i].Dispose();
                        MeasProtocolsList[i] = null;
                    }
                }

                MeasProtocolsList.Clear();
            }

            if (SelectedMeasProtocolsList.Count > 0)
            {
                for (var i = 0; i < SelectedMeasProtocolsList.Count; i++)
                {
                    if (SelectedMeasProtocolsList[i] != null)
                    {
                        SelectedMeasProtocolsList[i].Dispose();
                        SelectedMeasProtocolsList[i] = null;
                    }
                }

                SelectedMeasProtocolsList.Clear();
            }

            // Device manager and resource provider are disposed here, together with the
            // controller.
            _devMan.Dispose();
            _resMan.Dispose();

            base.Dispose(disposing);
            Debug.Print("MeasLaborResistomatController_Dispose");
        }

        private void MeasProtocolsListListChanged(object sender, ListChangedEventArgs e)
        {
            UpdateEnabledOrVisibleState();
        }

        /// <summary>
        /// Recomputes every flag from the two lists and MeasResistanceActive. Example: one selected
        /// Resistomat protocol that is not finished, with no reading running, makes
        /// PossibleEditNewMeasparameter, PossibleStartMeasurement and PossibleEndLoad true. Once a
        /// reading runs, PossibleStartMeasurement stays true, while edit and EndLoad become false.
        /// </summary>
        public void UpdateEnabledOrVisibleState()
        {
            var resistanceActive = MeasResistanceActive;
            var allProtocolsCount = MeasProtocolsList.Count;
            var selectionProtocolsCount = SelectedMeasProtocolsList.Count;

            PossibleRemoveAllProtocol = allProtocolsCount > 0 && !resistanceActive;
            PossibleRemoveSelectionProtocol = selectionProtocolsCount > 0 && !resistanceActive;

            PossibleExportProtocol = selectionProtocolsCount > 0 && !resistanceActive;
            PossiblePrintProtocol = selectionProtocolsCount > 0 && !resistanceActive;

            PossibleNewProtocol = !resistanceActive;
            var notYetNamedProtocols = SelectedMeasProtocolsList.Count(p => string.IsNullOrEmpty(p.Filename));

            // Needs exactly one selected protocol, and that protocol must be an unfinished
            // Resistomat measurement.
            PossibleEditNewMeasparameter = selectionProtocolsCount == 1 && SelectedMeasProtocolsList[0].IsResistomatMeasurement && SelectedMeasProtocolsList[0].IsResistomatMeasurementNotFinished && !resistanceActive;
            PossibleSaveProtocol = allProtocolsCount > 0 && !resistanceActive;

            PossibleLoadProtocol = !resistanceActive;
            PossibleReadFromDevice = _onlineDevice != null && _onlineDevice.CommunicationSettings != null && !resistanceActive;

            // Unlike the edit flag, this one is not gated by a running reading.
            PossibleStartMeasurement = selectionProtocolsCount == 1 && SelectedMeasProtocolsList[0].IsResistomatMeasurement && SelectedMeasProtocolsList[0].IsResistomatMeasurementNotFinished;

            PossibleEndLoad = PossibleEditNewMeasparameter && !resistanceActive;
            PossibleSelectInTable = !resistanceActive;

            PossibleCallExplorer = true;
        }

        /// <summary>
        /// Keeps only the first entry of a semicolon-separated directory list, so "C:\A;D:\B"
        /// becomes "C:\A". The loading runs on a thread-pool task that the caller does not wait
        /// for.
        /// </summary>
        internal void SetArchivFilesAsync(List<ArchivMeasProtocolFileSlim> lstArchivFiles, string dataDirectory)
        {
            _DataDirectory = dataDirectory.Split(';')[0];
            PossibleCallExplorer = true;
            Task.Factory.StartNew(() => LoadArchivFiles(lstArchivFiles));
        }

        /// <summary>
        /// Unlike SetArchivFilesAsync, this keeps the data directory string whole. PossibleEndLoad
        /// copies the value that PossibleStartMeasurement holds at this moment.
        /// VisibleCCurveEndLoad asks the device whether its cooling curve is active, but only
        /// outside log mode.
        /// </summary>
        internal void SetDeviceLaborMode(IBCDDevice device, bool isLogMode, string dataDirectory)
        {
            _onlineDevice = device;
            _onlineLoggerMode = isLogMode;
            _DataDirectory = dataDirectory;
            PossibleCallExplorer = true;

            VisbleReadFromDevice = isLogMode;
            PossibleReadFromDevice = (_onlineDevice != null && _onlineDevice.CommunicationSettings != null);
            VisbleLoadProtocol = true;
            PossibleNewProtocol = (_onlineDevice != null && _onlineDevice.CommunicationSettings != null);
            PossibleEndLoad = PossibleStartMeasurement;

            VisibleClearDatalogger = isLogMode;

            VisibleCCurveEndLoad = !isLogMode && CheckCoolingCurveIstActive();
            FireActionEvent(new EALaboratoryModeChangedEventArgs());
        }

        /// <summary>
        /// Runs on the background task. Each archive file is loaded by the plug-in for its device
        /// type, and files with no plug-in are skipped. The start and quit events are raised on
        /// this background thread, while additions to the list are passed to SynchronizeContext.
        /// </summary>
        private void LoadArchivFiles(IEnumerable<ArchivMeasProtocolFileSlim> lstArchivFiles)
        {
            AddSafeDelegate addSafe = MeasProtocolsListAddSafe;
            // An empty list returns before either load event is raised.
            if (lstArchivFiles.Count() == 0) return;
            FireActionEvent(new EALaboratoryModeChangedEventArgs(EALaboratoryModeChangedEventArgs.StateChangedArg.ProtocolLoadStart));
            foreach (var selectedDocument in lstArchivFiles)
            {
                var plugIn = GetPlugin(selectedDocument.DeviceType);
                if (plugIn == null)
                {
                    continue;
                }
                // LoadMeasFile runs before the try, so only failures while adding its result are
                // caught and skipped per file.
                var measParams = plugIn.LoadMeasFile(selectedDocument.FilePathWithName);
                try
                {
                    if (measParams != null)
                    {
                        // Adding on the owner's thread makes ListChanged, and with it the flag
                        // update, run there.
                        SynchronizeContext.Invoke(addSafe, new object[] { measParams });
                    }
                }
                catch (Exception)
                {
                    continue;
                }
                finally
                {
                    // A plug-in is disposed only when it is not the instance held in the cache.
                    // The first lookup for a type stores the result of a second GetDevice call, so
                    // whether that first instance is kept depends on GetDevice returning the same
                    // object.
                    if (!_dictPlugInsChache.ContainsValue(plugIn)) plugIn.Dispose();
                    plugIn = null;
                }
            }
            FireActionEvent(new EALaboratoryModeChangedEventArgs(EALaboratoryModeChangedEventArgs.StateChangedArg.ProtocolLoadQuit));
        }

        /// <summary>
        /// Signature used with ISynchronizeInvoke.Invoke to add one protocol on the owner's thread.
        /// </summary>
        private delegate void AddSafeDelegate(IBCPMeasParameters af);

        private void MeasProtocolsListAddSafe(IBCPMeasParameters af)
        {
            MeasProtocolsList.Add(af);
        }

        /// <summary>
        /// The previously first selected protocol is marked finished if it already has measured
        /// values. Example: a new measurement that recorded 5 values can no longer be edited or
        /// started once the user selects something else. After that, the selection is replaced, the
        /// flags are recomputed, and the selection event is raised, which also sends the last
        /// highlight again.
        /// </summary>
        internal void UpdateSelectionList(List<IBCPMeasParameters> lstSelectedProtocols)
        {
            if (SelectedMeasProtocolsList.Count > 0 && SelectedMeasProtocolsList[0].MeasValues > 0) SelectedMeasProtocolsList[0].IsResistomatMeasurementNotFinished = false;
            SelectedMeasProtocolsList.Clear();
            SelectedMeasProtocolsList.AddRange(lstSelectedProtocols);
            UpdateEnabledOrVisibleState();
            Debug.Print(String.Format("{0} {1} {2}", CBCUFormat.GetFormattedDateTimeWithMs(DateTime.Now), "UpdateSelectionList", "EALaboratorySelectionMeasProtEventArgs"));
            FireActionEvent(new EALaboratorySelectionMeasProtEventArgs());
        }

        /// <summary>
        /// Returns null for a null protocol or an unknown Info_Ident; otherwise the plug-in builds
        /// the control, with null passed as its argument.
        /// </summary>
        internal IBCMMeasurementExploreDataControl GetMeasurementExploreDataControlToParamsObject(IBCPMeasParameters measProtocol)
        {
            if (measProtocol != null)
            {
                var plugIn = GetPlugin(measProtocol.Info_Ident);
                if (plugIn == null) return null;
                else return plugIn.GetMeasDataExplorationControl(null);
            }
            return null;
        }

        /// <summary>
        /// Same lookup as the exploration control, but it returns the plug-in's graph controller.
        /// </summary>
        internal IBCGGraphController GetMeasurementGraphControllerToParamsObject(IBCPMeasParameters measProtocol)
        {
            if (measProtocol != null)
            {
                var plugIn = GetPlugin(measProtocol.Info_Ident);
                if (plugIn == null) return null;
                else return plugIn.GetGraphController(null);
            }
            return null;
        }

        /// <summary>
        /// Creates the cache and the device manager lazily, so this works even before
        /// InitializeInternal has run. Each device type is stored once. A null devType throws
        /// ArgumentNullException from the dictionary.
        /// </summary>
        private IBCDDevicePlugIn GetPlugin(string devType)
        {
            IBCDDevicePlugIn plugIn = null;
            if (_dictPlugInsChache == null) _dictPlugInsChache = new Dictionary<string, IBCDDevicePlugIn>();
            if (_devMan == null) _devMan = AppContext.GetService<IBCDDeviceManager>();

            if (!_dictPlugInsChache.ContainsKey(devType))
            {
                plugIn = _devMan.GetDevice(devType);
                _dictPlugInsChache.Add(devType, _devMan.GetDevice(devType));
            }
            else
            {
                plugIn = _dictPlugInsChache[devType];
            }
            return plugIn;
        }

        /// <summary>
        /// The first entry, -1, stands for the device's current program; the rest run from 0 to
        /// MaxProgramNo-1 as three digits. Example: MaxProgramNo 3 gives -1, "000", "001", "002".
        /// Returns null without a device.
        /// </summary>
        internal List<BCUIComboBoxItem<int>> LaborDeviceModeProgramNoList()
        {
            if (_onlineDevice == null) return null;
            var mpList = new List<BCUIComboBoxItem<int>>();
            mpList.Add(new BCUIComboBoxItem<int>(-1, Resources.CurrentMeasProgram));
            for (var i = 0; i < _onlineDevice.MaxProgramNo; i++)
            {
                mpList.Add(new BCUIComboBoxItem<int>(i, i.ToString("000")));
            }
            return mpList;
        }

        /// <summary>
        /// ProtocolLoadQuit is raised only when the data-log read reports a finished protocol;
        /// running or completed states add protocols without this event.
        /// </summary>
        internal void ReadFromDevice()
        {
            var succ = ReadDataLogFromDevice();
            if (succ) FireActionEvent(new EALaboratoryModeChangedEventArgs(EALaboratoryModeChangedEventArgs.StateChangedArg.ProtocolLoadQuit));
        }

        /// <summary>
        /// The event is raised whatever the end-load call returned.
        /// </summary>
        internal void StartEndLoad()
        {
            StartMeasurementEndLoad();
            FireActionEvent(new EALaboratoryModeChangedEventArgs(EALaboratoryModeChangedEventArgs.StateChangedArg.ProtocolLoadQuit));
        }

        /// <summary>
        /// Returns false without a device or its communication settings; otherwise the plug-in's
        /// result is passed on.
        /// </summary>
        private bool StartMeasurementEndLoad()
        {
            if (_onlineDevice == null || _onlineDevice.CommunicationSettings == null) return false;
            plugIn = _devMan.GetDevice(_onlineDevice.DeviceTypeName);
            return plugIn.ResistomatPerformEndLoad(_onlineDevice);
        }

        /// <summary>
        /// Blocks for the whole reading loop, then recomputes the flags, since MeasResistanceActive
        /// is false by then.
        /// </summary>
        internal EBCDMeasurementTypes ReadResistanceValue(ref bool resetDeltaTime, int value)
        {
            var measType = ReadResistanceMeasurement(ref resetDeltaTime, value);
            UpdateEnabledOrVisibleState();
            return measType;
        }

        /// <summary>
        /// The ref values stay as passed in when there is no device or the device reports an error
        /// state. Otherwise the current program number is read first and used for the limits query.
        /// </summary>
        internal void GetResistanceLimitsOhm(ref int iLimits, ref float fLimitMin2, ref float fLimitMin1, ref float fLimitMax1, ref float fLimitMax2)
        {
            var mpNo = 0;
            if (_onlineDevice == null || _onlineDevice.CommunicationSettings == null) return;
            plugIn = _devMan.GetDevice(_onlineDevice.DeviceTypeName);
            if (!plugIn.CheckDeviceErrorStateOk(_onlineDevice, true)) return;

            plugIn.GetCurrentMeasurementProgram(_onlineDevice, ref mpNo);
            plugIn.GetResistanceLimitsOhm(_onlineDevice, mpNo, ref iLimits, ref fLimitMin2, ref fLimitMin1, ref fLimitMax1, ref fLimitMax2);
        }

        /// <summary>
        /// Asks the plug-in with -1 as its program argument; returns false without a device.
        /// </summary>
        private bool CheckCoolingCurveIstActive()
        {
            if (_onlineDevice == null || _onlineDevice.CommunicationSettings == null) return false;
            plugIn = _devMan.GetDevice(_onlineDevice.DeviceTypeName);
            return plugIn.CheckIsCoolingCurveOn(_onlineDevice, -1);
        }

        /// <summary>
        /// Consumer thread, created at the first reading and kept until Dispose aborts it.
        /// </summary>
        private Thread threadQueue;
        /// <summary>
        /// Consumer side of _logQueue: it forwards queued events on this background thread until
        /// the controller is disposed. Listeners must marshal to the UI thread themselves. A
        /// listener's exception is shown and the loop goes on; an abort ends it quietly.
        /// </summary>
        private void DeQueue()
        {
            try
            {
                // Also ends through the ThreadAbortException from Dispose, which the outer catch
                // swallows.
                while (!IsDisposed)
                {
                    if (_logQueue.Count > 0)
                    {
                        object cmd;
                        // Count is read before the lock, and only this thread dequeues, so the
                        // queue cannot be emptied between the check and the Dequeue.
                        lock (_logQueue) cmd = _logQueue.Dequeue();
                        if (cmd != null)
                        {
                            try
                            {
                                // Matches the exact runtime type, so objects of any other type,
                                // including subclasses, are dequeued but not forwarded.
                                if (cmd.GetType() == typeof(EBCMMeasurmentNewResistanceValueEventArgs))
                                {
                                    FireNewMeasurementValuesAvailableEvent((EBCMMeasurmentNewResistanceValueEventArgs)cmd);
                                }
                                if (cmd.GetType() == typeof(EALaboratoryModeChangedEventArgs))
                                {
                                    FireActionEvent((EALaboratoryModeChangedEventArgs)cmd);
                                }
                            }
                            catch (Exception e) when (!(e is ThreadAbortException))
                            {
                                // A listener's error is shown; the later events are still forwarded.
                                ExceptionHandlerReady.ShowExeption(e);
                            }
                        }
                    }
                    else
                    {
                        // Waits 1 ms when the queue is empty, so the loop does not spin at full
                        // speed.
                        Thread.Sleep(1);
                    }

                }
            }
            catch (ThreadAbortException)
            {
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Starts the consumer thread if needed, checks the device, gets a laboratory controller,
        /// reads the measurement type and opens a communication port. It then polls values until an
        /// error occurs, the flag is cleared, or the type is anything other than Stop. Closing the
        /// port and draining the queue happen on every path that reaches the loop.
        /// </summary>
        private EBCDMeasurementTypes ReadResistanceMeasurement(ref bool resetDeltaTime, int interval)
        {
            if (threadQueue == null)
            {
                threadQueue = new Thread(() => DeQueue());
                threadQueue.Start();
            }

            var measType = EBCDMeasurementTypes.None;
            // Without a device the flag is cleared and None is returned, and no port is opened.
            if (_onlineDevice == null || _onlineDevice.CommunicationSettings == null)
            {
                MeasResistanceActive = false;
                return measType;
            }

            plugIn = _devMan.GetDevice(_onlineDevice.DeviceTypeName);
            // An error state returns None without opening a port or clearing MeasResistanceActive.
            if (!plugIn.CheckDeviceErrorStateOk(_onlineDevice, true)) return measType;

            devCtr = plugIn.GetLaboratoryController(_onlineDevice);
            var dauermessungActiv = 0L;
            // The returned type decides the mode: only Stop keeps the loop going, and any other
            // type ends it after one pass. dauermessungActiv is passed on to each
            // GetResistanceValue call by ref.
            measType = ((CBCDDevicePlugInBase)plugIn).CheckDauermessungAktiv(_onlineDevice, ref dauermessungActiv);

            // One port per reading session; it is closed and disposed after the loop.
            var tempAccesPort = plugIn.GetCommunicationProtocol(_onlineDevice.CommunicationSettings, (CBCDDeviceBase)_onlineDevice);

            var sw = new Stopwatch();
            sw.Start();
            var totalTime = 0;

            while (MeasResistanceActive)
            {
                var result = devCtr.GetResistanceValue(resetDeltaTime, _onlineDevice, plugIn, tempAccesPort, ref dauermessungActiv);
                // Only the first call of a session may reset the delta time; the caller's variable
                // is cleared too, because it is passed by ref.
                resetDeltaTime = false;

                // An error ends the loop; the port is still closed and the queue drained below.
                if (result.State == EBCDMeasResistanceState.Error)
                {
                    break;
                }

                if (result.State == EBCDMeasResistanceState.Ok)
                {
                    // totalTime adds up how far each Ok reading overran the interval, and the wait
                    // below shortens itself by that amount. Example: with interval 1000 and
                    // totalTime 30, the wait ends once the stopwatch passes 970 ms after the
                    // restart.
                    totalTime += ((int)sw.ElapsedMilliseconds - interval);
                    Debug.Print(totalTime.ToString());

                    sw.Restart();
                    // Each reading queues two events, the value and then ProtocolChanged; the
                    // consumer forwards them in this order.
                    lock (_logQueue) _logQueue.Enqueue(new EBCMMeasurmentNewResistanceValueEventArgs(result));

                    lock (_logQueue) _logQueue.Enqueue(new EALaboratoryModeChangedEventArgs(EALaboratoryModeChangedEventArgs.StateChangedArg.ProtocolChanged));
                    // Blocks the reading until the consumer thread has brought the backlog down to
                    // at most 10 entries or has ended, so queued events cannot grow without limit.
                    if (_logQueue.Count > 10)
                    {
                        while (_logQueue.Count > 10 && threadQueue != null && threadQueue.IsAlive)
                        {
                        }
                    }
                }
                // Any type other than Stop leaves after the first pass, so only one value is read.
                if (measType != EBCDMeasurementTypes.Stop)
                {
                    break;
                }

                // Spins until the interval, corrected by totalTime, has passed, or until a cancel
                // clears the flag.
                do
                {
                } while (((sw.ElapsedMilliseconds + totalTime) <= interval) && MeasResistanceActive);

            }
            // In Stop mode the device is told to stop the measurement over the same port before it
            // is closed.
            if (measType == EBCDMeasurementTypes.Stop) ((CBCDDevicePlugInBase)plugIn).StopResistanceMeasurement(_onlineDevice, tempAccesPort);
            tempAccesPort.ClosePort();
            tempAccesPort.Dispose();
            // Waits until every queued value has been delivered or the consumer thread has ended,
            // so callers see all events before this method returns.
            while (_logQueue.Count > 0 && threadQueue != null && threadQueue.IsAlive)
            {
                Thread.Sleep(1);
                
            }
            // Cleared on every path through the loop, so the flags computed afterwards allow
            // editing again.
            MeasResistanceActive = false;

            return measType;
        }

        /// <summary>
        /// Clearing the flag ends both the polling loop and its wait at their next check; the
        /// device controller is told to cancel first.
        /// </summary>
        internal void CancelReadResistanceValue()
        {
            if (devCtr != null) devCtr.CancelResistanceMeasurement();
            MeasResistanceActive = false;
        }

        /// <summary>
        /// Needs a device; the plug-in may replace _onlineDevice through the ref argument. Adding
        /// the protocol triggers a flag update through ListChanged, and the unit settings are
        /// applied without a view event. The two flags are forced true after the add, so the
        /// recomputed values do not override them.
        /// </summary>
        internal IBCPMeasParameters InitNewResistanceMeasurement()
        {
            plugIn = _devMan.GetDevice(_onlineDevice.DeviceTypeName);
            var measProtocol = plugIn.CreateNewResistanceMeasParameters(ref _onlineDevice);
            measProtocol.IsResistomatMeasurementNotFinished = true;
            MeasProtocolsList.Add(measProtocol);

            SetUnitX(AppContext.UserSettings.MeasurementResistomatUnitX, false);
            SetUnitY(AppContext.UserSettings.MeasurementResistomatUnitY, false);

            PossibleEndLoad = true;
            PossibleEditNewMeasparameter = true;

            FireActionEvent(new EALaboratoryModeChangedEventArgs(EALaboratoryModeChangedEventArgs.StateChangedArg.ProtocolLoadQuit));

            return measProtocol;
        }

        /// <summary>
        /// Only Yes goes on to the device; No and Cancel return false without contacting it. The
        /// result is reported in a message box either way.
        /// </summary>
        internal bool DeleteDatalogger()
        {
            var dr = MessageBox.Show(Resources.QuestionReallyDeleteDataloggerText, Resources.QuestionReallyDeleteDataloggerText, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            if (dr != DialogResult.Yes) return false;
            plugIn = _devMan.GetDevice(_onlineDevice.DeviceTypeName);
            var success = plugIn.DeleteResistomatDatalogger(_onlineDevice);
            if (success) MessageBox.Show(Resources.MessageDataloggerDeletedText, Resources.MessageDataloggerDeletedTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
            else MessageBox.Show(Resources.MessageErrorWhileDeletingDataloggerText, Resources.MessageErrorWhileDeletingDataloggerTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            return success;
        }

        /// <summary>
        /// Lädt eine Messlisten aus dem aktuellen Ordner
        /// </summary>
        internal void LoadProtocol()
        {
            // The directory is created if needed; if it still does not exist, null is passed to
            // the plug-in in its place.
            string dataDirectory = _DataDirectory;
            CBCUFilePaths.CheckCreateDirectory(dataDirectory);
            if (!Directory.Exists(dataDirectory)) dataDirectory = null;

            plugIn = _devMan.GetDevice(_onlineDevice.DeviceTypeName);
            List<IBCPMeasParameters> alParameters = plugIn.LoadMeasFiles(dataDirectory);

            if (alParameters != null)
            {
                foreach (IBCPMeasParameters measParameters in alParameters)
                {
                    // Protocols without Info_Ident are dropped, since later plug-in lookups use it
                    // as the key.
                    if (!string.IsNullOrEmpty(measParameters.Info_Ident)) MeasProtocolsList.Add(measParameters);
                }
                // The load event is raised only when the plug-in returned a list, even an empty
                // one.
                FireActionEvent(new EALaboratoryModeChangedEventArgs(EALaboratoryModeChangedEventArgs.StateChangedArg.ProtocolLoadQuit));
            }
        }

        /// <summary>
        /// Gives the curves of the Resistomat protocols the time unit chosen in the graph; with
        /// updateView the views are built again for the selection.
        /// </summary>
        internal void SetUnitX(EBCPMeasResistomatUnitX unit, bool updateView = true)
        {
            // Protocols that are null, not Resistomat, or without curves are skipped.
            foreach (IBCPMeasParameters measProtocol in MeasProtocolsList)
            {
                if (measProtocol == null || !measProtocol.IsResistomatMeasurement || measProtocol.Curves == null) continue;
                foreach (CBCPCurveDataXY1Y2 curve in measProtocol.Curves)
                {
                    if (curve != null) curve.UnitX = unit;
                }
            }
            if (updateView) FireActionEvent(new EALaboratorySelectionMeasProtEventArgs());
        }

        /// <summary>
        /// Gives the curves of the Resistomat protocols the resistance unit chosen in the graph.
        /// </summary>
        internal void SetUnitY(EBCPMeasResistomatUnitY unit, bool updateView = true)
        {
            foreach (IBCPMeasParameters measProtocol in MeasProtocolsList)
            {
                if (measProtocol == null || !measProtocol.IsResistomatMeasurement || measProtocol.Curves == null) continue;
                foreach (CBCPCurveDataXY1Y2 curve in measProtocol.Curves)
                {
                    if (curve != null) curve.UnitY = unit;
                }
            }
            if (updateView) FireActionEvent(new EALaboratorySelectionMeasProtEventArgs());
        }

        /// <summary>
        /// Creates the data directory if needed before Explorer opens it.
        /// </summary>
        internal void CallExplorer()
        {
            var directory = String.Empty;
            directory = _DataDirectory;

            CBCUFilePaths.CheckCreateDirectory(directory);
            CBCUFileExecute.CallWindowsExplorer(directory);
        }

        /// <summary>
        /// Names of three characters or fewer are ignored.
        /// </summary>
        internal void OpenMeasProtInTextEditor(string fileName)
        {
            if (!String.IsNullOrEmpty(fileName) && fileName.Length > 3) CBCUFileExecute.FileExecute(fileName, false);
        }

        /// <summary>
        /// The dialog offers the multi-file mode only when more than one protocol is loaded. After
        /// a successful save, every loaded protocol is marked finished, even when only the
        /// selection was saved. The flags are recomputed in both cases.
        /// </summary>
        internal Boolean SaveFiles()
        {
            var modeSingle = MeasProtocolsList.Count > 1 ? MeasdataPrintExportSaveDialog.ExportOptions.Multifiles : MeasdataPrintExportSaveDialog.ExportOptions.Single;
            var expList = new MeasdataPrintExportSaveDialog(modeSingle);
            expList.ShowDialog();
            if (expList.DialogResult != DialogResult.OK) return false;

            var success = SaveFiles(AppContext.UserSettings.ExportDescriptionActive);

            if (!success)
            {
                MessageBox.Show(Resources.ErrorOccurredWhileSavingProtocolsMessage, Resources.ErrorOccurredWhileSavingProtocolsTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                for (int i = 0; i < MeasProtocolsList.Count; i++)
                {
                    MeasProtocolsList[i].IsResistomatMeasurementNotFinished = false;
                }
            }
            UpdateEnabledOrVisibleState();

            return success;
        }

        /// <summary>
        /// Shows the export dialog, may save first, then exports either all protocols or the
        /// selection. Type 0 uses the plug-in's normal export; any other type uses statistic export
        /// and skips measlogger protocols. The finally block raises ExportQuit and recomputes the
        /// flags on every exit, including errors.
        /// </summary>
        internal Boolean ExportFiles()
        {
            var countCsv = 0;
            var countMeaslogger = 0;
            bool success = false;
            try
            {
                if (MeasProtocolsList.Count >= 1)
                {
                    foreach (var structMp in MeasProtocolsList)
                    {
                        if (structMp.MeasloggerData) countMeaslogger++;
                        else countCsv++;
                    }
                }
                var modeSingle = MeasProtocolsList.Count > 1 ? MeasdataPrintExportSaveDialog.ExportOptions.MultifilesExcel : MeasdataPrintExportSaveDialog.ExportOptions.SingleExcel;

                var expList = new MeasdataPrintExportSaveDialog(modeSingle);
                expList.ShowDialog();
                if (expList.DialogResult != DialogResult.OK)
                    return false;

                if (AppContext.UserSettings.ExportAutoSaveFiles)
                    if (SaveFiles(AppContext.UserSettings.ExportDescriptionActive) == false) return false;


                var filename = string.Empty;
                // ExportAllFiles picks between the whole list and the selection; both are copied,
                // so changes to the lists during export do not affect the loop.
                List<IBCPMeasParameters> lstMp = AppContext.UserSettings.ExportAllFiles ? MeasProtocolsList.ToList() : SelectedMeasProtocolsList.ToList();
                var persMan = AppContext.GetService<IBCPPersistenceProvider>();

                FireActionEvent(new EALaboratoryModeChangedEventArgs(EALaboratoryModeChangedEventArgs.StateChangedArg.ExportStart));
                countCsv = 0;
                countMeaslogger = 0;
                foreach (var structMp in lstMp)
                {
                    if (structMp.MeasloggerData) countMeaslogger++;
                    else countCsv++;
                }

                // Statistic export with only measlogger protocols selected stops with a warning; a
                // mix only warns and later skips the measlogger entries.
                if (AppContext.UserSettings.ExportSelectedType == 1 && countCsv == 0)
                {
                    MessageBox.Show(Resources.MsgExcelExportOnlySelectedMeasloggerFilesMessage, Resources.ExportProtocols, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                if (AppContext.UserSettings.ExportSelectedType == 1 && countMeaslogger > 0)
                {
                    MessageBox.Show(Resources.MsgExcelExportSelectedPartiallyMeasloggerFilesMessage, Resources.ExportProtocols, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                for (var i = 0; i < lstMp.Count; i++)
                {
                    var mp = lstMp[i];
                    if (mp.MeasloggerData && AppContext.UserSettings.ExportSelectedType == 1) continue;

                    plugIn = GetPlugin(mp.Info_Ident);
                    var tempExtension = plugIn.FileExtensionDictionary[EBCUFileTyps.MeasurementParameterFile];
                    // An existing filename is reused. Otherwise auto-save writes the file and
                    // keeps the name only if saving succeeded. Without auto-save a generated name
                    // is used just for the export.
                    if (!string.IsNullOrEmpty(mp.Filename))
                    {
                        filename = mp.Filename;
                    }
                    else if (AppContext.UserSettings.ExportAutoSaveFiles)
                    {
                        filename = CreateFilename(mp, tempExtension.FileDefaultExt);
                        var succSave2 = persMan.Save<IBCPMeasParameters>(filename, mp);
                        if (succSave2) mp.Filename = filename;
                    }
                    else
                    {
                        filename = CreateFilename(mp, tempExtension.FileDefaultExt);
                    }

                    if (AppContext.UserSettings.ExportSelectedType == 0)
                    {
                        success = plugIn.ExportMeasdata(mp, filename, !AppContext.UserSettings.ExportAutoNamedExcelFiles, AppContext.UserSettings.ExportFileFormat,
                                                        AppContext.UserSettings.ExportExcelOpenFiles, AppContext.UserSettings.ExportEditor,
                                                        AppContext.UserSettings.ExportDescriptionActive ? AppContext.UserSettings.ExportDescription : mp.Info_Description);
                    }
                    else
                    {

                        // Statistic files go to a Statistic subfolder of the data directory; if it
                        // cannot be created, the export stops with an error message.
                        var directory = String.Format(@"{0}\{1}", _DataDirectory, "Statistic");
                        if (!CBCUFilePaths.CheckCreateDirectory(directory))
                        {
                            MessageBox.Show(String.Format("{0}: {1}", Resources.MessageErrorCreateDirectory, directory), Resources.CreateDirectory, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            FireActionEvent(new EALaboratoryModeChangedEventArgs(EALaboratoryModeChangedEventArgs.StateChangedArg.ExportQuit));
                            return false;
                        }
                        // Example: serial "S1", program name "P" and program number 4 give
                        // "…\Statistic\S1 - P - 4*", with the trailing asterisk passed to the
                        // plug-in as it stands.
                        filename = String.Format(@"{0}\{1} - {2} - {3}{4}", directory, mp.DeviceSerialNo, mp.MeasProgName, mp.MeasProgNo, "*");
                        success = plugIn.ExportStatisticMeasdata(mp, filename, !AppContext.UserSettings.ExportAutoNamedExcelFiles, AppContext.UserSettings.ExportFileFormat);
                    }
                    // The first failing protocol stops the export; protocols exported before it
                    // stay exported.
                    if (!success)
                    {
                        MessageBox.Show(Resources.MessageErrorOccuredWhileProtocolExport, Resources.ProtocolExport, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return success;
                    }
                }

            }
            catch (Exception e)
            {
                ExceptionHandlerReady.ShowExeption(e);
                return false;
            }
            finally
            {
                FireActionEvent(new EALaboratoryModeChangedEventArgs(EALaboratoryModeChangedEventArgs.StateChangedArg.ExportQuit));
                UpdateEnabledOrVisibleState();
            }
            // Holds the result of the last export; an empty or fully skipped list returns false.
            return success;
        }

        /// <summary>
        /// Prints clones of either all protocols or the selection, so the changes made for
        /// printing, such as CurveCharId and Filename, land on the clones. In curve mode all
        /// protocols feed one combined report object; otherwise each protocol gets its own report
        /// object. The clones and report objects are disposed after printing.
        /// </summary>
        internal bool PrintProtocol(Boolean designMode)
        {
            var modeSingle = MeasProtocolsList.Count > 1 ? MeasdataPrintExportSaveDialog.ExportOptions.MultifilesPdf :
                 MeasdataPrintExportSaveDialog.ExportOptions.SinglePdf;

            var expList = new MeasdataPrintExportSaveDialog(modeSingle);
            expList.ShowDialog();
            if (expList.DialogResult != DialogResult.OK) return false;

            //Save the Files before Print
            if (AppContext.UserSettings.ExportAutoSaveFiles) if (SaveFiles(AppContext.UserSettings.ExportDescriptionActive) == false)
                {
                    MessageBox.Show(Resources.ErrorOccurredWhileSavingProtocolsMessage, Resources.ErrorOccurredWhileSavingProtocolsTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            Application.UseWaitCursor = true;
            Cursor.Current = Cursors.WaitCursor;
            var lstMp = AppContext.UserSettings.ExportAllFiles ? MeasProtocolsList.ToList() : SelectedMeasProtocolsList.ToList();
            var lstCloneMp = new List<IBCPMeasParameters>();
            object tmpclone = null;
            var sumMpCurve = 0;
            try
            {
                foreach (var mp in lstMp)
                {
                    // In curve mode this counts protocols that have curves; if there are none,
                    // printing stops with a warning.
                    if (AppContext.UserSettings.ExportPrintCurveChar) if (mp.Curves != null) sumMpCurve++;
                    tmpclone = mp.Clone();
                    lstCloneMp.Add((IBCPMeasParameters)tmpclone);

                }
                // Clears only the copied list; MeasProtocolsList and the selection are unchanged.
                lstMp.Clear();

                if (AppContext.UserSettings.ExportPrintCurveChar && sumMpCurve == 0)
                {
                    MessageBox.Show(Resources.MessageNoCurveArrayToPrint, Resources.TitleNoCurveArrayToPrint, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                var persMan = AppContext.GetService<IBCPPersistenceProvider>();

                var filename = String.Empty;
                var lstReportObj = new List<CBCRReportObject>();
                CBCRReportObject crossReportObject = null;
                var countCurveCharID = 1;
                foreach (var mp in lstCloneMp)
                {
                    plugIn = GetPlugin(mp.Info_Ident);
                    var tempExtension = plugIn.FileExtensionDictionary[EBCUFileTyps.MeasurementParameterFile];
                    if (AppContext.UserSettings.ExportAutoSaveFiles && string.IsNullOrEmpty(mp.Filename))
                    {
                        filename = CreateFilename(mp, tempExtension.FileDefaultExt);
                        var succSave2 = persMan.Save<IBCPMeasParameters>(filename, mp);
                        if (succSave2) mp.Filename = filename;
                    }
                    if (AppContext.UserSettings.ExportPrintCurveChar)
                    {
                        // Protocols without curves are skipped, and the color counter does not
                        // advance for them.
                        if (mp.Curves == null) continue;
                        // Only the first curve of each protocol gets the color id.
                        mp.Curves[0].CurveCharId = countCurveCharID;
                        crossReportObject = plugIn.GetReportObjectForPrintCurveList(crossReportObject, mp);

                    }
                    else
                    {
                        crossReportObject = plugIn.GetReportObjectForPrint(mp);
                        if (crossReportObject != null) lstReportObj.Add(crossReportObject);
                    }

                    // The id cycles through the configured colors. Example: with 3 colors the ids
                    // are 1, 2, 3, 1.
                    if (AppContext.UserSettings.ExportPrintCurveChar) countCurveCharID = countCurveCharID >= AppContext.ApplicationSettings.PrintCurveCharColors.Length ? 1 : countCurveCharID + 1;
                    // A full collection, the pending finalizers and the message pump run after
                    // every protocol, before the next clone is processed.
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                    Application.DoEvents();
                }
                if (tmpclone != null) ((IBCPMeasParameters)tmpclone).Dispose();
                // The combined curve report object is added once, after all protocols have been
                // fed into it.
                if (AppContext.UserSettings.ExportPrintCurveChar && crossReportObject != null) lstReportObj.Add(crossReportObject);

                // With nothing printable, false is returned before a report is created.
                if (lstReportObj.Count == 0) return false;

                var opt = new CBCPReportOptions();
                opt.IsDesign = designMode;

                var result = false;
                Application.UseWaitCursor = false;
                Cursor.Current = Cursors.Default;
                if (AppContext.UserSettings.ExportPrintCurveChar)
                {
                    var reportMultiProt = AppContext.GetService<IBCRReportMeasMultiprotocolList>();
                    var lstReportObjTmp = new List<CBCRReportObject>();
                    foreach (var reportObject in lstReportObj)
                    {
                        // The multiprotocol report receives only report objects that have a graph.
                        if (reportObject.Graph != null) lstReportObjTmp.Add(reportObject);
                    }
                    reportMultiProt.InitializeReport(AppContext.MainForm, lstReportObjTmp, opt);
                    result = reportMultiProt.Print();
                }
                else
                {
                    var reportMeasProt = AppContext.GetService<IBCRReportMeasProtocol>();
                    reportMeasProt.InitializeReport(AppContext.MainForm, lstReportObj, opt);
                    result = reportMeasProt.Print();
                    reportMeasProt.Dispose();
                }

                opt = null;
                foreach (var reportObject in lstReportObj)
                {
                    reportObject.Dispose();
                }
                lstReportObj.Clear();

                foreach (var mp in lstCloneMp)
                {
                    mp.Dispose();
                }
                lstCloneMp.Clear();
                return result;
            }
            catch (Exception e)
            {
                ExceptionHandlerReady.ShowExeption(e);
                return false;
            }
            finally
            {
                // Resets the wait cursor on every exit, including the early returns and the
                // exception path.
                Application.UseWaitCursor = false;
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Clearing fires ListChanged. The empty selection then recomputes the flags and raises the
        /// selection event.
        /// </summary>
        internal void RemoveAllProtocol()
        {
            MeasProtocolsList.Clear();
            UpdateSelectionList(new List<IBCPMeasParameters>());
        }

        /// <summary>
        /// Removes the selected protocols from the main list only. The selection list keeps them
        /// until UpdateSelectionList replaces it, and each removal fires ListChanged.
        /// </summary>
        internal void RemoveSelectionProtocol()
        {
            var removeList = SelectedMeasProtocolsList.ToList();
            foreach (var mp in removeList)
            {
                MeasProtocolsList.Remove(mp);
            }
        }

        /// <summary>
        /// Saves only protocols that have no filename yet; protocols that already have one are not
        /// written again. Cancelling the dialog or a failed save returns false at once, and earlier
        /// saves in the loop stay written. A successful save sets NewCRC and the filename.
        /// </summary>
        private Boolean SaveFiles(Boolean saveDescriptionAndEditor)
        {
            var persMan = AppContext.GetService<IBCPPersistenceProvider>();
            string filename;
            var directory = _DataDirectory;
            var lstMp = AppContext.UserSettings.ExportAllFiles ? MeasProtocolsList.ToList() : SelectedMeasProtocolsList.ToList();
            foreach (var mp in lstMp)
            {
                if (String.IsNullOrEmpty(mp.Filename))
                {
                    plugIn = GetPlugin(mp.Info_Ident);
                    var tempExtension = plugIn.FileExtensionDictionary[EBCUFileTyps.MeasurementParameterFile];
                    //set description for each protocol individually
                    if (saveDescriptionAndEditor)
                    {
                        // Description and editor from the settings overwrite the protocol's own
                        // values before it is saved.
                        mp.Info_Description = AppContext.UserSettings.ExportDescription;
                        mp.Info_Editor = AppContext.UserSettings.ExportEditor;
                    }

                    // CreateFilename returns null when the directory cannot be created. With
                    // auto-naming that null leads to returning false.
                    filename = CreateFilename(mp, tempExtension.FileDefaultExt);
                    if (!AppContext.UserSettings.ExportAutoNamedSaveFiles)
                        filename = persMan.SelectMeasParameterDialog(tempExtension.FileDefaultExt, true, directory, filename);
                    if (filename != null)
                    {
                        var succSave = persMan.Save<IBCPMeasParameters>(filename, mp);
                        if (succSave)
                        {
                            mp.Info_CRC = EBCPCRCState.NewCRC;
                            mp.Filename = filename;
                        }
                        else return false;
                    }
                    else return false;
                }
            }
            return true;
        }

        private String CreateFilename(IBCPMeasParameters measProt, string deviceFileExtension)
        {
            var directory = _DataDirectory;
            if (!CBCUFilePaths.CheckCreateDirectory(directory)) return null;

            int i = 0;
            string filepath;
            do
            {
                // A backslash is inserted only when the directory does not already end with one.
                filepath = directory + (directory.EndsWith("\\") ? "" : "\\") + CBCUFormat.GetFormattedDateTime(measProt.Info_Date);
                filepath += "_" + measProt.DeviceStationName;
                if (i > 0) filepath += "#" + i;
                filepath += "@" + measProt.DeviceSerialNo;
                filepath += "." + deviceFileExtension;
                i++;
            } while (CBCUFilePaths.FileExists(filepath));
            return filepath;
        }

        /// <summary>
        /// Adds the protocols from the device's data log according to the state it reports. Only
        /// ProtocolFinished returns true. Running and completed measurements are added without that
        /// result, and states not listed here throw ArgumentOutOfRangeException.
        /// </summary>
        private bool ReadDataLogFromDevice()
        {
            if (_onlineDevice == null || _onlineDevice.CommunicationSettings == null) return false;
            plugIn = _devMan.GetDevice(_onlineDevice.DeviceTypeName);
            if (!plugIn.CheckDeviceErrorStateOk(_onlineDevice, true)) return false;

            devCtr = plugIn.GetLaboratoryController(_onlineDevice);
            var retObj = devCtr.GetCurrentMeasDataLog(_onlineDevice);
            if (retObj == null) return false;
            var meascomplete = false;
            switch (retObj.State)
            {
                case EBCDMeasState.MeasurementIsRunning:
                case EBCDMeasState.MeasurementAlreadyCompleted:
                    if (retObj.Params == null) break;
                    foreach (var mp in retObj.Params)
                    {
                        // The first null entry ends the adding; entries after it are not added.
                        if (mp == null) break;
                        MeasProtocolsList.Add(mp);
                    }
                    break;

                case EBCDMeasState.MeasurementNotAvailable:
                    // The message texts come from the resource provider by key.
                    MessageBox.Show(_resMan.GetStringResource("LAB_NoMeasurementAvailableText"),
                        _resMan.GetStringResource("LAB_NoMeasurementAvailable"),
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                    break;

                case EBCDMeasState.NoMeasDataAvailable:
                    break;

                case EBCDMeasState.ProtocolFinished:
                    foreach (var mp in retObj.Params)
                    {
                        MeasProtocolsList.Add(mp);
                    }
                    meascomplete = true;
                    break;


                default:
                    throw new ArgumentOutOfRangeException();
            }
            return meascomplete;
        }
        /// <summary>
        /// Raised only through NotifyPropertyChanged; the flag properties do not call it.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        public void NotifyPropertyChanged(string info)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }

        /// <summary>
        /// Raised only through NotifyPropertyChanging, with the same pattern as PropertyChanged.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;
        public void NotifyPropertyChanging(string info)
        {
            if (PropertyChanging != null)
            {
                PropertyChanging(this, new PropertyChangingEventArgs(info));
            }
        }
    }
}
