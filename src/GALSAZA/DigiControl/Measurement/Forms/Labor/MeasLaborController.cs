/*
 * Keeps a sorted, bindable list of measurement protocols and a separate selection list, and drives
 * loading, saving, exporting and printing of them. Protocols come from archive files (loaded on a
 * background task and added through SynchronizeContext), from a data folder, or from the connected
 * device (logger data, a single measurement, or repeated resistance readings). Device plug-ins are
 * resolved by a type or ident string and kept in a shared cache. Each change to the protocol list
 * recomputes the Possible* flags, and state changes reach the form through ActionEventChanel.
 * InitializeInternal must run first, because it creates both lists and fetches the services.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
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

namespace GALSAZA.DigiControl.Measurement.Forms.Labor
{
    using Resources = GALSAZA.DigiControl.Resources.Properties.Resources;

    /// <summary>
    /// <see cref="CBCFServiceBase"/>
    /// </summary>
    public class MeasLaborController : CBCFServiceBase, INotifyPropertyChanged, IBCPSupportNotifyPropertyChanged
    {
        #region fields

        /// <summary>
        /// Fetched in InitializeInternal and fetched again lazily by GetPlugin if still null;
        /// Dispose disposes it together with the resource provider.
        /// </summary>
        private IBCDDeviceManager _devMan;
        private IBCRResourcesProvider _resMan;
        /// <summary>
        /// Plug-in cache keyed by device type or Info_Ident string. GetPlugin creates it lazily,
        /// and LoadArchivFiles checks it to decide whether a plug-in may be disposed.
        /// </summary>
        private Dictionary<string, IBCDDevicePlugIn> _dictPlugInsChache;

        /// <summary>
        /// Wenn Online
        /// </summary>
        private IBCDDevice _onlineDevice;

        /// <summary>
        /// Wenn True dann Loggerlabor
        /// </summary>
        private bool _onlineLoggerMode;

        /// <summary>
        /// Root folder for loading, opening in Explorer, generated file names and the Statistic
        /// export subfolder. SetArchivFilesAsync or SetDeviceLaborMode sets it.
        /// </summary>
        private string _DataDirectory;

        /// <summary>
        /// Shared field that each device read, load, export, save and print overwrites. Locals of
        /// the same name shadow it in LoadArchivFiles and the two graph and explorer getters.
        /// </summary>
        private IBCDDevicePlugIn plugIn;

        /// <summary>
        /// Laboratory controller taken from the plug-in by the most recent device read.
        /// </summary>
        private IBCMMeasurementLaboratoryController devCtr;

        /// <summary>
        /// Kept so that a selection change can replay the last highlighted evaluation object to
        /// listeners.
        /// </summary>
        private EvaluationObjectHighlightedEventsArgs _lastHighlightetEvalObjectEventArgs;

        /// <summary>
        /// Loop flag for ReadResistanceMeasurement. That loop pumps messages with DoEvents, so a UI
        /// handler can call CancelReadResistanceValue and clear the flag while the loop is still
        /// running.
        /// </summary>
        private bool MeasResistanceActive = false;

        #endregion fields

        #region events

        /// <summary>
        /// Carries mode changes, load start and quit, export start and quit, protocol changes and
        /// selection changes to the form.
        /// </summary>
        public event EventHandler<EALaboratoryBaseEventArgs> ActionEventChanel;

        /// <summary>
        /// Eingend von jedem Graphsteuerelement als Marker
        /// </summary>
        public event EventHandler<MarkerBaseEventsArgs> GraphMarkerEvent;

        /// <summary>
        /// HervorgehobenesSMEvalObjekt beim Datexplorer geändert
        /// </summary>
        public event EventHandler<EvaluationObjectHighlightedEventsArgs> EvaluationObjectSelectedEvent;

        /// <summary>
        /// Raised once for each resistance reading whose state is Ok.
        /// </summary>
        public event EventHandler<EBCMMeasurmentNewResistanceValueEventArgs> NewMeasurementValuesAvailableEvent;

        /// <summary>
        /// Generischer ChanelEventbroker
        /// </summary>
        /// <param name="args"></param>
        private void FireActionEvent(EALaboratoryBaseEventArgs args)
        {
            // Listeners get the action first, and only after that the replayed highlight below.
            if (ActionEventChanel != null) ActionEventChanel(this, args);

            // After a selection change, listeners that depend on the highlighted evaluation object
            // are refreshed with the last stored args. Nothing is replayed if none has been
            // highlighted yet.
            if (args is EALaboratorySelectionMeasProtEventArgs && _lastHighlightetEvalObjectEventArgs != null) // Abhängigkeit aktuallisieren
            {
                FireEvaluationObjectSelectedChangedEvents(_lastHighlightetEvalObjectEventArgs);
            }
        }

        /// <summary>
        /// Event wird ausgelöst, wenn Benutzer im Diagramm irgendeinen Kanal MarkerLines setzt 
        /// </summary>
        internal void FireGraphMarkerEvents(MarkerBaseEventsArgs markerEventsArgs)
        {
            if (GraphMarkerEvent != null) GraphMarkerEvent(this, markerEventsArgs);
        }

        /// <summary>
        /// die selektierte Kanalliste wurde im Explorer geändert
        /// </summary>
        /// <param name="selEventsArgs"></param>
        internal void FireEvaluationObjectSelectedChangedEvents(EvaluationObjectHighlightedEventsArgs selEventsArgs)
        {
            if (EvaluationObjectSelectedEvent != null) EvaluationObjectSelectedEvent(this, selEventsArgs);
            // Stored even when no one is subscribed, so that FireActionEvent can replay it later.
            _lastHighlightetEvalObjectEventArgs = selEventsArgs;
        }

        /// <summary>
        /// Im MessausführungsMode wurden neue Messwerte empfangen
        /// </summary>
        /// <param name="selEventsArgs"></param>
        internal void FireNewMeasurementValuesAvailableEvent(EBCMMeasurmentNewResistanceValueEventArgs selEventsArgs)
        {
            if (NewMeasurementValuesAvailableEvent != null) NewMeasurementValuesAvailableEvent(this, selEventsArgs);
        }

        #endregion events

        #region public properties

        /// <summary>
        /// aktuelle MesswerteFlllistenListe
        /// </summary>
        internal SortedBindingList<IBCPMeasParameters> MeasProtocolsList { get; set; }

        /// <summary>
        /// Selektierte Listen in der Liste, dazu gehören auch die aggregierten Listen
        /// </summary>
        internal List<IBCPMeasParameters> SelectedMeasProtocolsList { get; set; }

        /// <summary>
        /// Alle Listen können gelöscht werden
        /// </summary>
        public bool PossibleRemoveAllProtocol { get; set; }

        /// <summary>
        /// Geleselekierte Listen können gelöscht werden
        /// </summary>
        public bool PossibleRemoveSelectionProtocol { get; set; }

        /// <summary>
        /// Listen können exportiert werden
        /// </summary>
        public bool PossibleExportProtocol { get; set; }

        /// <summary>
        /// Listenitem kann gespeichert werden
        /// </summary>
        public bool PossibleSaveProtocol { get; set; }

        /// <summary>
        /// Störungsexplorer kann aufgerufen werden
        /// </summary>
        public bool PossibleCallExplorer { get; set; }

        /// <summary>
        /// True while at least one protocol is selected; set in UpdateEnabledOrVisibleState.
        /// </summary>
        public bool PossiblePrintProtocol { get; set; }

        /// <summary>
        /// Laden einer Liste möglich
        /// </summary>
        public bool PossibleLoadProtocol { get; set; }

        /// <summary>
        /// Daten können vom Gerät geladen werden
        /// </summary>
        public bool PossibleReadFromDevice { get; set; }

        /// <summary>
        /// Set to true only by SetDeviceLaborMode; nothing in this class sets it back to false.
        /// </summary>
        public bool VisbleLoadProtocol { get; set; }

        /// <summary>
        /// Messungen koennen gestartet werden
        /// </summary>
        public bool VisbleReadFromDevice { get; set; }

        #endregion public properties

        #region internal properties

        /// <summary>
        /// True once SetDeviceLaborMode has received a non-null device.
        /// </summary>
        public bool IsDeviceLaborMode
        {
            get
            {
                return _onlineDevice != null;
            }
        }

        /// <summary>
        /// ReadFromDevice uses this to choose between reading logger data and reading a single
        /// measurement.
        /// </summary>
        public bool IsDeviceLaborDataLogMode
        {
            get
            {
                return _onlineLoggerMode;
            }
        }

        /// <summary>
        /// Must be set by the owner before SetArchivFilesAsync. The background loader adds every
        /// protocol through its Invoke, so the binding list and its ListChanged handlers run on
        /// that context's thread.
        /// </summary>
        internal ISynchronizeInvoke SynchronizeContext { get; set; }

        #endregion internal properties

        #region Constructor

        #endregion Constructor

        #region CBCFServiceBase

        /// <summary>
        /// Fetches the services and creates empty lists. The ListChanged hook makes every add,
        /// remove or clear recompute the flags. Right after this, only load and explorer are
        /// possible; read-from-device stays false because no device is set yet.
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
        /// Unhooks ListChanged first, so that clearing the list does not recompute flags during
        /// teardown. It then disposes every non-null protocol in both lists, nulls its slot and
        /// clears the list, and finally disposes both services before the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            MeasProtocolsList.ListChanged -= MeasProtocolsListListChanged;

            if (MeasProtocolsList.Count > 0)
            {
                // The loop walks by index, and Count stays the same until the Clear below, because
                // slots are only set to null.
                for (int i = 0; i < MeasProtocolsList.Count; i++)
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
                for (int i = 0; i < SelectedMeasProtocolsList.Count; i++)
                {
                    if (SelectedMeasProtocolsList[i] != null)
                    {
                        SelectedMeasProtocolsList[i].Dispose();
                        SelectedMeasProtocolsList[i] = null;
                    }
                }
                SelectedMeasProtocolsList.Clear();
            }

            _devMan.Dispose();
            _resMan.Dispose();
            base.Dispose(disposing);

            Debug.Print("MeasLaborController_Dispose");
        }

        #endregion CBCFServiceBase

        #region Datenverwaltung

        /// <summary>
        /// Aktuallisieren des Aktivstatus
        /// </summary>
        private void MeasProtocolsListListChanged(object sender, ListChangedEventArgs e)
        {
            UpdateEnabledOrVisibleState();
        }

        /// <summary>
        /// Listen löschen etc
        /// </summary>
        private void UpdateEnabledOrVisibleState()
        {
            // Example: 3 protocols with 0 selected makes remove-all and save true, and makes
            // remove-selection, export and print false. No PropertyChanged is raised here, so
            // consumers must read the flags again after a change.
            int measProtocolsCount = MeasProtocolsList.Count;
            int selectionMeasProtocolsCount = SelectedMeasProtocolsList.Count;

            PossibleRemoveAllProtocol = measProtocolsCount > 0;
            PossibleRemoveSelectionProtocol = selectionMeasProtocolsCount > 0;
            PossibleExportProtocol = selectionMeasProtocolsCount > 0;
            PossiblePrintProtocol = selectionMeasProtocolsCount > 0;
            PossibleLoadProtocol = true;
            int uneditedFiles = SelectedMeasProtocolsList.Count(p => string.IsNullOrEmpty(p.Filename));

            PossibleSaveProtocol = measProtocolsCount > 0;
            // Reading from the device needs both an online device and its communication settings.
            PossibleReadFromDevice = _onlineDevice != null && _onlineDevice.CommunicationSettings != null;
            PossibleCallExplorer = true;
        }

        /// <summary>
        /// Messungen des Archiv laden
        /// </summary>
        /// <param name="lstArchivFiles"></param>
        internal void SetArchivFilesAsync(List<ArchivMeasProtocolFileSlim> lstArchivFiles, string dataDirectory)
        {
            // Only the first entry of a semicolon-separated list is used. For example,
            // "D:\\Data;E:\\Old" gives "D:\\Data", and an empty string gives an empty directory.
            string[] directorys = dataDirectory.Split(';');
            _DataDirectory = directorys[0];

            PossibleCallExplorer = true;

            // Starts LoadArchivFiles on a pool task and returns at once. The caller learns of
            // progress only through the ProtocolLoadStart and ProtocolLoadQuit events.
            Task.Factory.StartNew(() => LoadArchivFiles(lstArchivFiles));
        }

        /// <summary>
        /// Messungen des Arbeitsspeciher vom Gerät laden
        /// </summary>
        internal void SetDeviceLaborMode(IBCDDevice device, bool isLogMode, string dataDirectory)
        {
            // A null device switches device laboratory mode off again, and read-from-device then
            // becomes false.
            _onlineDevice = device;
            _onlineLoggerMode = isLogMode;

            _DataDirectory = dataDirectory;
            PossibleCallExplorer = true;

            VisbleReadFromDevice = true;
            // Uses the same rule as UpdateEnabledOrVisibleState, so that the flag is right before
            // the mode change event goes out.
            PossibleReadFromDevice = _onlineDevice != null && _onlineDevice.CommunicationSettings != null;
            VisbleLoadProtocol = true;

            //Event abfeuern
            FireActionEvent(new EALaboratoryModeChangedEventArgs());
        }

        /// <summary>
        /// Listen im Hintergrund laden
        /// </summary>
        /// <param name="lstArchivFiles"></param>
        private void LoadArchivFiles(IEnumerable<ArchivMeasProtocolFileSlim> lstArchivFiles)
        {
            // ISynchronizeInvoke.Invoke takes a Delegate, so the add method is wrapped in the
            // private delegate type declared at the end of the class.
            AddSafeDelegate AddMeasProtocolsListAddSafeDelegate = MeasProtocolsListAddSafe;

            //Prüfung ob aktuelle Archivnummer enthalten ist.
            if (lstArchivFiles.Count() == 0) return;

            // Raised only when at least one file was passed; an empty list raises neither start
            // nor quit.
            FireActionEvent(new EALaboratoryModeChangedEventArgs(EALaboratoryModeChangedEventArgs.StateChangedArg.ProtocolLoadStart));
            foreach (var archivMeasProtocolFileSlim in lstArchivFiles)
            {
                // Looks up by the archive's DeviceType here, while the other callers use
                // Info_Ident; both share one cache.
                IBCDDevicePlugIn plugIn = GetPlugin(archivMeasProtocolFileSlim.DeviceType);
                // Files whose device type has no plug-in are skipped without any notice.
                if (plugIn == null) continue;
                // A null result adds nothing, but the finally block below still runs for this
                // plug-in.
                IBCPMeasParameters data = plugIn.LoadMeasFile(archivMeasProtocolFileSlim.FilePathWithName);
                try
                {
                    if (data != null)
                    {
                        // Blocks until the context thread has added the item, so ListChanged and
                        // the flag update run there. A failure during the add is swallowed, and
                        // the loop goes on with the next file.
                        SynchronizeContext.Invoke(AddMeasProtocolsListAddSafeDelegate, new object[] { data });
                    }
                }
                catch (Exception)
                {
                    // ReSharper disable once RedundantJumpStatement
                    continue;
                }
                finally
                {
                    // Only an instance that is not held in the shared cache of GetPlugin is
                    // disposed here, so later lookups for the same device type stay usable.
                    if (!_dictPlugInsChache.ContainsValue(plugIn)) plugIn.Dispose();
                    plugIn = null;
                }
            }

            // Raised after every file has been handled, including skipped and failed ones.
            FireActionEvent(new EALaboratoryModeChangedEventArgs(EALaboratoryModeChangedEventArgs.StateChangedArg.ProtocolLoadQuit));
        }

        /// <summary>
        /// ClientSeitiger Start von AddMeasProtocolsList
        /// </summary>
        /// <param name="af"></param>
        private void MeasProtocolsListAddSafe(IBCPMeasParameters af)
        {
            // Runs on the SynchronizeContext thread. The add raises ListChanged, and that
            // recomputes the flags.
            MeasProtocolsList.Add(af);
        }

        #endregion Datenverwaltung

        #region Bedienung von außen

        /// <summary>
        /// Aktuallisieren der analysierten Kanalliste im Explorer
        /// </summary>
        /// <param name="lstSelectedProtocols"></param>
        internal void UpdateSelectionList(List<IBCPMeasParameters> lstSelectedProtocols)
        {
            // Replaces the contents but keeps the same list object, so references to
            // SelectedMeasProtocolsList stay valid. The selection event raised afterwards also
            // replays the last highlighted evaluation object.
            SelectedMeasProtocolsList.Clear();
            SelectedMeasProtocolsList.AddRange(lstSelectedProtocols);
            UpdateEnabledOrVisibleState();
            FireActionEvent(new EALaboratorySelectionMeasProtEventArgs());
        }

        /// <summary>
        /// Liefert das plugin , dass mit dem im Parameterobjekt enthaltenden Identstring registriert ist.
        /// </summary>
        /// <param name="measProtocol"></param>
        /// <returns></returns>
        internal IBCMMeasurementExploreDataControl GetMeasurementExploreDataControlToParamsObject(IBCPMeasParameters measProtocol)
        {
            // Returns null for a null protocol or an ident without a plug-in; otherwise it asks
            // the plug-in for its control, passing null.
            if (measProtocol != null)
            {
                IBCDDevicePlugIn plugIn = GetPlugin(measProtocol.Info_Ident);
                if (plugIn == null) return null;
                return plugIn.GetMeasDataExplorationControl(null);
            }
            else return null;
        }

        /// <summary>
        /// Liefert das plugin , dass mit dem im Parameterobjekt enthaltenden Identstring registriert ist.
        /// </summary>
        /// <param name="measProtocol"></param>
        /// <returns></returns>
        internal IBCGGraphController GetMeasurementGraphControllerToParamsObject(IBCPMeasParameters measProtocol)
        {
            // Same resolution as the explorer control getter, but it returns the plug-in's graph
            // controller.
            if (measProtocol != null)
            {
                IBCDDevicePlugIn plugIn = GetPlugin(measProtocol.Info_Ident);
                if (plugIn == null) return null;
                return plugIn.GetGraphController(null);
            }
            else return null;
        }

        /// <summary>
        /// Creates the cache and the device manager if they are missing, then returns the cached
        /// plug-in for devType or fetches and caches one. A null devType would make the dictionary
        /// throw.
        /// </summary>
        private IBCDDevicePlugIn GetPlugin(string devType)
        {
            IBCDDevicePlugIn plugIn = null;
            if (_dictPlugInsChache == null) _dictPlugInsChache = new Dictionary<string, IBCDDevicePlugIn>();
            if (_devMan == null) _devMan = AppContext.GetService<IBCDDeviceManager>();

            if (!_dictPlugInsChache.ContainsKey(devType))
            {
                // On a miss GetDevice is called twice: the first result is returned and the second
                // is stored. The caller may therefore hold an instance that is not in the cache,
                // which is what the disposal check in LoadArchivFiles tests.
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
        /// Returns null without a device. Otherwise the first entry is -1 for the current program,
        /// followed by 0 up to MaxProgramNo-1 padded to three digits. For example, MaxProgramNo 3
        /// gives -1, "000", "001", "002"; MaxProgramNo 0 gives only the first entry.
        /// </summary>
        internal List<BCUIComboBoxItem<int>> LaborDeviceModeProgramNoList()
        {
            if (_onlineDevice == null) return null;

            List<BCUIComboBoxItem<int>> bcUiComboBoxItems = new List<BCUIComboBoxItem<int>>();
            bcUiComboBoxItems.Add(new BCUIComboBoxItem<int>(-1, Resources.CurrentMeasProgram));

            for (int i = 0; i < _onlineDevice.MaxProgramNo; i++)
            {
                bcUiComboBoxItems.Add(new BCUIComboBoxItem<int>(i, i.ToString("000")));
            }

            return bcUiComboBoxItems;
        }

        /// <summary>
        /// Messdaten vom Gerät lesen
        /// </summary>
        internal void ReadFromDevice()
        {
            // The logger flag given to SetDeviceLaborMode decides which read runs.
            if (IsDeviceLaborDataLogMode)
            {
                ReadDataLogFromDevice();
            }
            else
            {
                ReadMeasumenteFromDevice();
            }
            // Raised after either read, even when the read returned early without a device or with
            // a device error.
            FireActionEvent(new EALaboratoryModeChangedEventArgs(EALaboratoryModeChangedEventArgs.StateChangedArg.ProtocolLoadQuit));
        }

        /// <summary>
        /// Endmessungen durchführen
        /// </summary>
        internal void StartEndLoad()
        {
            // The result is not used; ProtocolLoadQuit is raised in every case.
            StartMeasurementEndLoad();
            FireActionEvent(new EALaboratoryModeChangedEventArgs(EALaboratoryModeChangedEventArgs.StateChangedArg.ProtocolLoadQuit));
        }

        private bool StartMeasurementEndLoad()
        {
            return true;
        }

        internal void ReadResistanceValue(int value)
        {
            // The flag is set before the call. The loop then runs synchronously on the caller's
            // thread and returns only when it ends.
            MeasResistanceActive = true;
            ReadResistanceMeasurement(value);
        }

        private void ReadResistanceMeasurement(int interval)
        {
            // Without a device or its settings nothing is read, and MeasResistanceActive stays
            // true.
            if (_onlineDevice == null || _onlineDevice.CommunicationSettings == null) return;

            // Taken straight from the device manager and not from the plug-in cache.
            plugIn = _devMan.GetDevice(_onlineDevice.DeviceTypeName);
            // The true argument is passed to the plug-in's error state check; a failed check ends
            // the read before any port is opened.
            if (!plugIn.CheckDeviceErrorStateOk(_onlineDevice, true)) return; // Gerätezustand prüfen – Betriebsart
            devCtr = plugIn.GetLaboratoryController(_onlineDevice);

            long durationMeasurement = 0;
            // Only the value 1 keeps the loop repeating; any other value gives one reading and
            // then leaves. durationMeasurement is passed by ref here and on every
            // GetResistanceValue call.
            int activeMeasurement = (int)plugIn.CheckDauermessungAktiv(_onlineDevice, ref durationMeasurement);
            // The protocol object gets the device cast to CBCDDeviceBase. It is closed and
            // disposed after the loop; the early returns above happen before it exists.
            IBCCCommunicationProtocol comProt = plugIn.GetCommunicationProtocol(_onlineDevice.CommunicationSettings, (CBCDDeviceBase)_onlineDevice);

            Stopwatch stopwatch = new Stopwatch();
            stopwatch.Start();

            // The plug-in is told that a call is the first one only on the first pass.
            bool first = true;
            while (MeasResistanceActive)
            {
                var laborResult = devCtr.GetResistanceValue(first, _onlineDevice, plugIn, comProt, ref durationMeasurement);
                first = false;

                // Lets the UI process input, including a cancel, between readings.
                System.Windows.Forms.Application.DoEvents();

                // Only Ok readings raise the value event and ProtocolChanged and restart the
                // stopwatch. After a reading that is not Ok, the wait below is measured from the
                // last Ok reading, or from the start, and may already be over.
                if (laborResult.State == EBCDMeasResistanceState.Ok)
                {
                    FireNewMeasurementValuesAvailableEvent(new EBCMMeasurmentNewResistanceValueEventArgs(laborResult));
                    FireActionEvent(new EALaboratoryModeChangedEventArgs(EALaboratoryModeChangedEventArgs.StateChangedArg.ProtocolChanged));
                    stopwatch.Restart();
                }

                // A single reading is taken unless continuous measurement reported 1.
                if (activeMeasurement != 1) break; //außer Schleife ginge auch return

                // do nothing for specified interval
                while (stopwatch.ElapsedMilliseconds <= interval && MeasResistanceActive)
                {
                    System.Windows.Forms.Application.DoEvents();
                }
            }

            comProt.ClosePort();
            comProt.Dispose();
        }

        internal void CancelReadResistanceValue()
        {
            // Only clears the flag; the loop sees it at its next check and then closes the port
            // itself.
            MeasResistanceActive = false;
        }

        internal IBCPMeasParameters InitNewResistanceMeasurement()
        {
            // Needs a device set through SetDeviceLaborMode, since no null check is made here.
            plugIn = _devMan.GetDevice(_onlineDevice.DeviceTypeName);

            // The device is passed by ref, so the plug-in may replace _onlineDevice.
            IBCPMeasParameters measParameters = plugIn.CreateNewResistanceMeasParameters(ref _onlineDevice);
            // The add raises ListChanged; the quit event after it tells the form that the list
            // changed.
            MeasProtocolsList.Add(measParameters);
            FireActionEvent(new EALaboratoryModeChangedEventArgs(EALaboratoryModeChangedEventArgs.StateChangedArg.ProtocolLoadQuit));

            return measParameters;
        }

        /// <summary>
        /// Lädt eine Messlisten aus dem aktuellen Ordner
        /// </summary>
        internal void LoadProtocol()
        {
            string dataDirectory = string.Empty;
            dataDirectory = _DataDirectory;
            // Tries to create the folder first. If it still does not exist, null is handed to the
            // plug-in instead of the path.
            CBCUFilePaths.CheckCreateDirectory(dataDirectory);

            if (!Directory.Exists(dataDirectory)) dataDirectory = null;

            // Resolves the plug-in from the online device, so loading from a folder needs device
            // mode.
            plugIn = _devMan.GetDevice(_onlineDevice.DeviceTypeName);
            List<IBCPMeasParameters> alParameters = plugIn.LoadMeasFiles(dataDirectory);

            if (alParameters != null)
            {
                foreach (IBCPMeasParameters measParameters in alParameters)
                {
                    // Protocols without Info_Ident are left out, because save, export and print
                    // resolve their plug-in by that ident.
                    if (!string.IsNullOrEmpty(measParameters.Info_Ident)) MeasProtocolsList.Add(measParameters);
                }
                // Raised only when the plug-in returned a list, even if it was empty.
                FireActionEvent(new EALaboratoryModeChangedEventArgs(EALaboratoryModeChangedEventArgs.StateChangedArg.ProtocolLoadQuit));
            }
        }

        /// <summary>
        /// Gives the curves of the Resistomat protocols the time unit chosen in the graph; with
        /// updateView the views are built again for the selection.
        /// </summary>
        internal void SetUnitX(EBCPMeasResistomatUnitX unit, bool updateView = true)
        {
            foreach (IBCPMeasParameters measProtocol in MeasProtocolsList)
            {
                // Covers every listed protocol, not only the selection, and skips those that are
                // not Resistomat measurements or have no curves.
                if (measProtocol == null || !measProtocol.IsResistomatMeasurement || measProtocol.Curves == null) continue;
                foreach (CBCPCurveDataXY1Y2 curve in measProtocol.Curves)
                {
                    if (curve != null) curve.UnitX = unit;
                }
            }
            // The selection event makes the views rebuild and replays the highlight. Passing false
            // lets a caller set both units and rebuild only once.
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
            // Same rules as SetUnitX, applied to the Y unit.
            if (updateView) FireActionEvent(new EALaboratorySelectionMeasProtEventArgs());
        }

        /// <summary>
        /// Datenverzeichnis im Explorer öffnen
        /// </summary>
        internal void CallExplorer()
        {
            string dataDirectory = string.Empty;
            dataDirectory = _DataDirectory;
            // Makes sure the folder exists, so that Explorer has something to open.
            CBCUFilePaths.CheckCreateDirectory(dataDirectory);
            CBCUFileExecute.CallWindowsExplorer(dataDirectory);
        }

        /// <summary>
        /// Öffnet die Messliste im Textditor, sinnvoll bei Kernelmessungen
        /// </summary>
        /// <param name="fileName"></param>
        internal void OpenMeasProtInTextEditor(string fileName)
        {
            // Names of three characters or fewer are ignored; for example "a.b" is not opened.
            if (!string.IsNullOrEmpty(fileName) && fileName.Length > 3) CBCUFileExecute.FileExecute(fileName, false);
        }

        #endregion Bedienung von außen

        #region Messdaten

        internal bool SaveFiles()
        {
            // With more than one protocol the dialog offers the save-all option. Closing the
            // dialog with anything other than OK returns false and saves nothing.
            MeasdataPrintExportSaveDialog dialog = new MeasdataPrintExportSaveDialog(MeasProtocolsList.Count > 1 ? MeasdataPrintExportSaveDialog.ExportOptions.OnlySaveAll : MeasdataPrintExportSaveDialog.ExportOptions.OnlySave);
            dialog.ShowDialog();
            if (dialog.DialogResult != DialogResult.OK) return false;

            // Which protocols are saved depends on the ExportAllFiles user setting, and the
            // description flag decides whether description and editor are overwritten.
            var success = SaveFiles(AppContext.UserSettings.ExportDescriptionActive);
            if (!success)
            {
                MessageBox.Show(
                    Resources.ErrorOccurredWhileSavingProtocolsMessage,
                    Resources.ErrorOccurredWhileSavingProtocolsTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // Recomputed because saving changes no list entries, so ListChanged does not fire.
            UpdateEnabledOrVisibleState();
            return success;
        }

        /// <summary>
        /// Exportiert die Liste in das definierte Textformat
        /// </summary>
        internal bool ExportFiles()
        {
            int onlyMeasLoggerProtos = 0;
            int onlyNoneMeasLoggerProtos = 0;

            bool success = false;

            try
            {
                // These counts are computed again below for the set that is actually exported.
                if (MeasProtocolsList.Count >= 1)
                {
                    foreach (IBCPMeasParameters mp in MeasProtocolsList)
                    {
                        if (mp.MeasloggerData)
                            onlyMeasLoggerProtos++;
                        else
                            onlyNoneMeasLoggerProtos++;
                    }
                }

                MeasdataPrintExportSaveDialog dialog = new MeasdataPrintExportSaveDialog(MeasProtocolsList.Count > 1 ? MeasdataPrintExportSaveDialog.ExportOptions.SaveAndExportAll : MeasdataPrintExportSaveDialog.ExportOptions.SaveAndExport);
                dialog.ShowDialog();
                // Any return inside this try, including this cancel, still raises ExportQuit in
                // the finally block, even though ExportStart has not been raised.
                if (dialog.DialogResult != DialogResult.OK) return false;

                //Wenn 'dateien vor dem export speichern' ein höherwertiges kriterium ist
                if (AppContext.UserSettings.ExportAutoSaveFiles) if (!SaveFiles(AppContext.UserSettings.ExportDescriptionActive)) return false;

                string fileName = string.Empty;
                // Exports either every protocol or only the current selection, depending on the
                // user setting.
                List<IBCPMeasParameters> alParameters = AppContext.UserSettings.ExportAllFiles
                                                                         ? MeasProtocolsList.ToList()
                                                                         : SelectedMeasProtocolsList.ToList();

                IBCPPersistenceProvider persProv = AppContext.GetService<IBCPPersistenceProvider>();

                FireActionEvent(new EALaboratoryModeChangedEventArgs(EALaboratoryModeChangedEventArgs.StateChangedArg.ExportStart));

                onlyMeasLoggerProtos = 0;
                onlyNoneMeasLoggerProtos = 0;
                foreach (IBCPMeasParameters mp in alParameters)
                {
                    if (mp.MeasloggerData)
                        onlyMeasLoggerProtos++;
                    else
                        onlyNoneMeasLoggerProtos++;
                }

                // Type 1 is the statistic path below, and it needs at least one protocol that is
                // not logger data. For example, two logger protocols and no others give a warning
                // and false.
                if (AppContext.UserSettings.ExportSelectedType == 1 && onlyNoneMeasLoggerProtos == 0)
                {
                    MessageBox.Show(
                        Resources.MsgExcelExportOnlySelectedMeasloggerFilesMessage,
                        Resources.ExportProtocols, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                // A mixed set only gives a warning; its logger protocols are skipped in the loop
                // below.
                if (AppContext.UserSettings.ExportSelectedType == 1 && onlyMeasLoggerProtos > 0)
                {
                    //Manche Dateien sind Messloggermodus, andere nicht,
                    MessageBox.Show(
                        Resources.MsgExcelExportSelectedPartiallyMeasloggerFilesMessage,
                        Resources.ExportProtocols, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

                foreach (IBCPMeasParameters measParameters in alParameters)
                {
                    //Exporttypen unterscheiden Statistik und Einzelverlauf
                    //Messloggergramm nur zusammen exportieren

                    if (measParameters.MeasloggerData && AppContext.UserSettings.ExportSelectedType == 1)
                    {
                        continue;
                    }

                    // Resolved by Info_Ident. The plug-in's entry for the MessProtokoll file type
                    // supplies the default extension.
                    plugIn = GetPlugin(measParameters.Info_Ident);

                    ICBCUFileFilterAndExtensions expFileFilter = plugIn.FileExtensionDictionary[EBCUFileTyps.MessProtokoll];
                    // A protocol that has a file name keeps it. Otherwise, with auto-save a new
                    // name is generated and saved, and it is stored only if the save succeeds.
                    // Without auto-save the generated name is used for the export only.
                    // CreateFilename returns null when the folder cannot be created.
                    if (!string.IsNullOrEmpty(measParameters.Filename))
                    {
                        fileName = measParameters.Filename;
                    }
                    else if (AppContext.UserSettings.ExportAutoSaveFiles)
                    {
                        fileName = CreateFilename(measParameters, expFileFilter.FileDefaultExt);
                        bool succ = persProv.Save(fileName, measParameters);
                        if (succ) measParameters.Filename = fileName;
                    }
                    else
                    {
                        fileName = CreateFilename(measParameters, expFileFilter.FileDefaultExt);
                    }

                    // Type 0 exports each protocol by itself; any other type writes statistic
                    // exports into a Statistic subfolder.
                    if (AppContext.UserSettings.ExportSelectedType == 0)
                    {
                        success = plugIn.ExportMeasdata(measParameters, fileName, !AppContext.UserSettings.ExportAutoNamedExcelFiles, AppContext.UserSettings.ExportFileFormat, AppContext.UserSettings.ExportExcelOpenFiles, AppContext.UserSettings.ExportEditor, AppContext.UserSettings.ExportDescriptionActive ? AppContext.UserSettings.ExportDescription : measParameters.Info_Description);
                    }
                    else
                    {
                        // For example, "D:\\Data" becomes "D:\\Data\\Statistic".
                        string fn = string.Format("{0}\\{1}", _DataDirectory, "Statistic");
                        if (!CBCUFilePaths.CheckCreateDirectory(fn))
                        {
                            MessageBox.Show(string.Format("{0}: {1}", Resources.MessageErrorCreateDirectory, fn), Resources.CreateDirectory, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            FireActionEvent(new EALaboratoryModeChangedEventArgs(EALaboratoryModeChangedEventArgs.StateChangedArg.ExportQuit));
                            return false;
                        }

                        // Builds serial, program name and program number, then "*". For example,
                        // serial 123, program "Test" and number 5 give "D:\\Data\\Statistic\\123 -
                        // Test - 5*".
                        fileName = string.Format("{0}\\{1} - {2} - {3}{4}", fn, measParameters.DeviceSerialNo, measParameters.MeasProgName, measParameters.MeasProgNo, "*");
                        success = plugIn.ExportStatisticMeasdata(measParameters, fileName, !AppContext.UserSettings.ExportAutoNamedExcelFiles, AppContext.UserSettings.ExportFileFormat);
                    }

                    // The first failure stops the loop with an error message; protocols exported
                    // earlier stay exported.
                    if (!success)
                    {
                        MessageBox.Show(Resources.MessageErrorOccuredWhileProtocolExport, Resources.ProtocolExport, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return success;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception is shown to the user and ends the export with false.
                ExceptionHandlerReady.ShowExeption(ex);
                return false;
            }
            finally
            {
                // Runs on every exit from the try, so the form always receives ExportQuit and
                // fresh flags.
                FireActionEvent(new EALaboratoryModeChangedEventArgs(EALaboratoryModeChangedEventArgs.StateChangedArg.ExportQuit));
                UpdateEnabledOrVisibleState();
            }

            // Holds the result of the last export. If nothing was exported, for example an empty
            // selection or only skipped logger protocols, it stays false.
            return success;
        }

        /// <summary>
        /// Druckt den Messbericht
        /// </summary>
        /// <param name="designMode">Übergibt auf die sich im Design befindlichen Messprotokolle ist im Drucken</param>
        /// <returns></returns>
        internal bool PrintProtocol(bool designMode)
        {
            MeasdataPrintExportSaveDialog dialog = new MeasdataPrintExportSaveDialog(MeasProtocolsList.Count > 1 ? MeasdataPrintExportSaveDialog.ExportOptions.PrintAll : MeasdataPrintExportSaveDialog.ExportOptions.Print);
            dialog.ShowDialog();
            if (dialog.DialogResult != DialogResult.OK) return false;

            //Wenn 'dateien vor dem export speichern' ein höherwertiges kriterium ist
            if (AppContext.UserSettings.ExportAutoSaveFiles) if (!SaveFiles(AppContext.UserSettings.ExportDescriptionActive))
                {
                    MessageBox.Show(
                       Resources.ErrorOccurredWhileSavingProtocolsMessage,
                       Resources.ErrorOccurredWhileSavingProtocolsTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

            Application.UseWaitCursor = true;
            Cursor.Current = Cursors.WaitCursor;

            // Works on clones. The Filename and CurveCharId changes below go to the clones, not to
            // the listed protocols.
            List<IBCPMeasParameters> alMeasProt = AppContext.UserSettings.ExportAllFiles ? MeasProtocolsList.ToList() : SelectedMeasProtocolsList.ToList();
            List<IBCPMeasParameters> calMeasProt = new List<IBCPMeasParameters>();
            object toClone = null;
            int numOfCurveArrays = 0;

            try
            {
                // In curve-character mode this counts the protocols that have curves; a count of
                // zero stops printing below.
                foreach (IBCPMeasParameters mp in alMeasProt)
                {
                    if (AppContext.UserSettings.ExportPrintCurveChar)
                        if (mp.Curves != null)
                            numOfCurveArrays++;

                    toClone = mp.Clone();
                    calMeasProt.Add((IBCPMeasParameters)toClone);
                }

                // Clears only the local copy, not the bound lists.
                alMeasProt.Clear();

                if (AppContext.UserSettings.ExportPrintCurveChar && numOfCurveArrays == 0)
                {
                    MessageBox.Show(
                   Resources.MessageNoCurveArrayToPrint,
                   Resources.TitleNoCurveArrayToPrint, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }

                IBCPPersistenceProvider persProv = AppContext.GetService<IBCPPersistenceProvider>();
                var fileName = string.Empty;

                List<CBCRReportObject> repObjs = new List<CBCRReportObject>();
                CBCRReportObject reportObject = null;
                // Cycles from 1 up to the length of PrintCurveCharColors. With length 3 the ids
                // are 1, 2, 3, 1. Protocols without curves are skipped and do not advance the id.
                int curvesCharId = 1;

                foreach (IBCPMeasParameters mp in calMeasProt)
                {
                    plugIn = GetPlugin(mp.Info_Ident);

                    ICBCUFileFilterAndExtensions expFileFilter = plugIn.FileExtensionDictionary[EBCUFileTyps.MessProtokoll];
                    // Saves clones that still have no file name when auto-save is on, using a
                    // generated name.
                    if (AppContext.UserSettings.ExportAutoSaveFiles && string.IsNullOrEmpty(mp.Filename))
                    {
                        fileName = CreateFilename(mp, expFileFilter.FileDefaultExt);
                        bool success = persProv.Save(fileName, mp);
                        if (success) mp.Filename = fileName;
                    }

                    if (AppContext.UserSettings.ExportPrintCurveChar)
                    {
                        if (mp.Curves == null)
                        {
                            continue;
                        }
                        // Only the first curve of each protocol gets the id.
                        mp.Curves[0].CurveCharId = curvesCharId;
                        // In curve mode one report object is passed back in each time and builds
                        // up; it is added once after the loop.
                        reportObject = plugIn.GetReportObjectForPrintCurveList(reportObject, mp);
                    }
                    else
                    {
                        // Outside curve mode each protocol gets its own report object, and null
                        // results are left out.
                        reportObject = plugIn.GetReportObjectForPrint(mp);
                        if (reportObject != null) repObjs.Add(reportObject);
                    }

                    if (AppContext.UserSettings.ExportPrintCurveChar) curvesCharId = curvesCharId >= AppContext.ApplicationSettings.PrintCurveCharColors.Length ? 1 : curvesCharId + 1;
                    // After each protocol a full garbage collection and a message pump run before
                    // the next one.
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                    Application.DoEvents();
                }

                if (toClone != null) ((IBCPMeasParameters)toClone).Dispose();

                if (AppContext.UserSettings.ExportPrintCurveChar && reportObject != null) repObjs.Add(reportObject);
                // With no report objects printing ends with false; the finally block still resets
                // the cursor.
                if (repObjs.Count == 0)
                    return false;

                // designMode is passed to the report as IsDesign.
                CBCPReportOptions options = new CBCPReportOptions() { IsDesign = designMode };

                bool result = false;

                // Resets the cursor before the report shows its own UI.
                Application.UseWaitCursor = false;
                Cursor.Current = Cursors.Default;

                if (AppContext.UserSettings.ExportPrintCurveChar)
                {
                    IBCRReportMeasMultiprotocolList report = AppContext.GetService<IBCRReportMeasMultiprotocolList>();
                    List<CBCRReportObject> reportObjekte = new List<CBCRReportObject>();
                    // Only report objects that carry a graph go into the multiprotocol report.
                    foreach (CBCRReportObject reportObj in repObjs)
                    {
                        if (reportObj.Graph != null)
                            reportObjekte.Add(reportObj);
                    }
                    report.InitializeReport(AppContext.MainForm, reportObjekte, options);
                    result = report.Print();
                }
                else
                {
                    // The single-protocol report is disposed after printing; the multiprotocol
                    // report is not disposed here.
                    IBCRReportMeasProtocol report = AppContext.GetService<IBCRReportMeasProtocol>();
                    report.InitializeReport(AppContext.MainForm, repObjs, options);
                    result = report.Print();
                    report.Dispose();
                }

                options = null;
                // After printing, the report objects and then the clones are disposed.
                foreach (CBCRReportObject reportObj in repObjs)
                {
                    reportObj.Dispose();
                }
                repObjs.Clear();

                foreach (IBCPMeasParameters mp in calMeasProt)
                {
                    mp.Dispose();
                }

                calMeasProt.Clear();

                return result;
            }
            catch (Exception ex)
            {
                ExceptionHandlerReady.ShowExeption(ex);
                return false;
            }
            finally
            {
                // Resets the cursor on every exit, including exceptions and early returns.
                Application.UseWaitCursor = false;
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// alle Listen löschen
        /// </summary>
        internal void RemoveAllProtocol()
        {
            // Clear raises ListChanged. The protocols are not disposed here, and the selection is
            // emptied with a selection event.
            MeasProtocolsList.Clear();
            UpdateSelectionList(new List<IBCPMeasParameters>());
        }

        /// <summary>
        /// selektierte Listen löschen
        /// </summary>
        internal void RemoveSelectionProtocol()
        {
            // Iterates over a copy; afterwards the selection is emptied and the selection event
            // is raised.
            List<IBCPMeasParameters> measProtocol = SelectedMeasProtocolsList.ToList();
            foreach (IBCPMeasParameters mp in measProtocol)
            {
                // Each Remove raises ListChanged and recomputes the flags.
                MeasProtocolsList.Remove(mp);
            }
            UpdateSelectionList(new List<IBCPMeasParameters>());
        }

        private bool SaveFiles(bool saveDescriptionAndEditor)
        {
            // Protocols that already have a file name are skipped, so protocols saved earlier are
            // never written again. With nothing left to save, the method returns true.
            IBCPPersistenceProvider persProv = AppContext.GetService<IBCPPersistenceProvider>();

            string fileName;

            string filePath = _DataDirectory;

            List<IBCPMeasParameters> alParameters = AppContext.UserSettings.ExportAllFiles
                                                                           ? MeasProtocolsList.ToList()
                                                                           : SelectedMeasProtocolsList.ToList();

            foreach (IBCPMeasParameters mp in alParameters)
            {
                if (!string.IsNullOrEmpty(mp.Filename)) continue;

                plugIn = GetPlugin(mp.Info_Ident);

                ICBCUFileFilterAndExtensions expFileFilter = plugIn.FileExtensionDictionary[EBCUFileTyps.MessProtokoll];
                if (saveDescriptionAndEditor)
                {
                    // When requested, the description and editor from the user settings overwrite
                    // the protocol's own values before saving.
                    mp.Info_Description = AppContext.UserSettings.ExportDescription;
                    mp.Info_Editor = AppContext.UserSettings.ExportEditor;
                }
                fileName = CreateFilename(mp, expFileFilter.FileDefaultExt);
                // Unless auto-naming is on, the generated name is offered as a suggestion in the
                // plug-in's file dialog. A null name there, or from CreateFilename, ends with
                // false.
                if (!AppContext.UserSettings.ExportAutoNamedSaveFiles) fileName = persProv.SelectMeasParameterDialog(expFileFilter.FileDefaultExt, true, filePath, fileName);
                if (fileName != null)
                {
                    // The first failed save stops the method; protocols saved before it keep their
                    // new file names.
                    bool success = persProv.Save(fileName, mp);
                    if (success)
                    {
                        // Only a successful save marks the CRC as Secure and stores the file name.
                        mp.Info_CRC = EBCPCRCState.Secure;
                        mp.Filename = fileName;
                    }
                    else return false;
                }
                else return false;
            }

            return true;
        }

        /// <summary>
        /// Erstellt den Namen für die messliste.
        /// </summary>
        /// <param name="measProt"></param>
        /// <param name="deviceFileExtension"></param>
        /// <returns></returns>
        private string CreateFilename(IBCPMeasParameters measProt, string deviceFileExtension)
        {
            // Returns null if the folder cannot be created.
            string dataDirectory = _DataDirectory;
            if (!CBCUFilePaths.CheckCreateDirectory(dataDirectory)) return null;

            string fileName;
            // The first try has no counter. The loop then appends #1, #2 and so on until no file
            // with that name exists.
            int cnt = 0;
            do
            {
                // A backslash is added only when the folder does not already end with one.
                fileName = dataDirectory + (dataDirectory.EndsWith("\\") ? "" : "\\");
                fileName += CBCUFormat.GetFormattedDateTime(measProt.Info_Date);
                fileName += "_" + measProt.DeviceStationName;
                fileName += "_" + measProt.MeasProgNo;
                fileName += "_" + measProt.MeasProgName;
                if (cnt > 0) fileName += "#" + cnt;
                fileName += "@" + measProt.DeviceSerialNo;
                fileName += "." + deviceFileExtension;
                ++cnt;
            } while (CBCUFilePaths.FileExists(fileName));

            return fileName;
        }

        #endregion Sonstiges

        # region Messung

        /// <summary>
        /// Liest Loggerdaten vom Gerät
        /// </summary>
        private void ReadDataLogFromDevice()
        {
            // Guards the same way as the resistance read: a device with settings and a passed
            // error state check.
            if (_onlineDevice == null || _onlineDevice.CommunicationSettings == null) return;

            plugIn = _devMan.GetDevice(_onlineDevice.DeviceTypeName);
            if (!plugIn.CheckDeviceErrorStateOk(_onlineDevice, true)) return;
            devCtr = plugIn.GetLaboratoryController(_onlineDevice);

            CBCMMMeasurementLaborLoggerResult laborResult = devCtr.GetCurrentMeasDataLog(_onlineDevice);
            // A null result from the controller adds nothing and raises no message.
            if (laborResult == null) return;

            switch (laborResult.State)
            {
                // Canceled and Error still add the partial results, stopping at the first null
                // entry.
                case EBCDMeasState.Canceled:
                case EBCDMeasState.Error:
                    if (laborResult.Params == null) return;
                    foreach (IBCPMeasParameters measParameters in laborResult.Params)
                    {
                        if (measParameters == null) break;
                        MeasProtocolsList.Add(measParameters);
                    }
                    break;
                case EBCDMeasState.NoMeasurement:
                    MessageBox.Show(_resMan.GetStringResource("LAB_NoMeasurementAvailableText"), _resMan.GetStringResource("LAB_NoMeasurementAvailable"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    break;
                // In the Ok case Params is used without a null check, and every entry is added.
                case EBCDMeasState.Ok:
                    foreach (IBCPMeasParameters measParameters in laborResult.Params)
                    {
                        MeasProtocolsList.Add(measParameters);
                    }
                    break;
                default:
                    // Any other state throws out of ReadFromDevice before it raises
                    // ProtocolLoadQuit.
                    throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Liest Labordaten vom Gerät
        /// </summary>
        private void ReadMeasumenteFromDevice()
        {
            // Same guard and error state check as the logger read.
            if (_onlineDevice == null || _onlineDevice.CommunicationSettings == null) return;

            plugIn = _devMan.GetDevice(_onlineDevice.DeviceTypeName);
            if (!plugIn.CheckDeviceErrorStateOk(_onlineDevice, true)) return;
            devCtr = plugIn.GetLaboratoryController(_onlineDevice);

            CBCMMMeasurementLaborResult laborResult = devCtr.GetCurrentMeasurement(_onlineDevice);

            switch (laborResult.State)
            {
                // Unlike the logger read, Canceled and Error add nothing here.
                case EBCDMeasState.Canceled:
                case EBCDMeasState.Error:
                    break;
                case EBCDMeasState.NoMeasurement:
                    MessageBox.Show(_resMan.GetStringResource("LAB_NoMeasurementAvailableText"), _resMan.GetStringResource("LAB_NoMeasurementAvailable"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    break;
                case EBCDMeasState.Ok:
                    // Adds the single measurement; ListChanged then updates the flags.
                    MeasProtocolsList.Add(laborResult.Params);
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        #endregion Messung

        #region INPC

        /// <summary>
        /// Event, dass eine Eigenschaft geändert wurde.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The Possible* and Visble* setters do not call this, so any notification about them has
        /// to be raised by the caller.
        /// </summary>
        public void NotifyPropertyChanged(string info)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }

        #region INPC_2

        /// <summary>
        /// This event should be notified if a property is Changing
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;

        /// <summary>
        /// Raised before a change, under the same terms as NotifyPropertyChanged.
        /// </summary>
        public void NotifyPropertyChanging(string info)
        {
            if (PropertyChanging != null)
            {
                PropertyChanging(this, new PropertyChangingEventArgs(info));
            }
        }

        #endregion INPC_2

        #endregion INPC

        #region DelegateMethoden

        /// <summary>
        /// Matches MeasProtocolsListAddSafe, so that LoadArchivFiles can pass it to
        /// ISynchronizeInvoke.Invoke.
        /// </summary>
        private delegate void AddSafeDelegate(IBCPMeasParameters af);

        #endregion DelegateMethoden
    }
}
