/*
 * Keeps a list of laboratory measurement protocols for a battery view and drives loading, reading,
 * saving, exporting, printing and removing them through device plug-ins looked up by device type.
 * Protocols come from archive files loaded on a background task and marshalled onto the UI thread,
 * from an online device, or from a folder handled by the device plug-in. Every change to the list
 * reruns UpdateEnabledOrVisibleState, which recomputes the Possible flags the view binds to. Save,
 * export and print share the data directory, the ExportAllFiles setting that chooses all or only
 * selected protocols, CreateFilename and the plug-in cache. Load, export and mode progress reaches
 * the view through ActionEventChanel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

using MeldaTra.Aop;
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
using MeldaTra.Utilities.File;
using MeldaTra.Utilities.Format;
using GALSAZA.DigiControl.Measurement.Archiv;
using GALSAZA.DigiControl.Measurement.Forms.Labor;
using GALSAZA.DigiControl.Resources.Properties;

namespace GALSAZA.DigiControl.Measurement.Forms.MeasLaborBattery
{
	using Resources = GALSAZA.DigiControl.Resources.Properties.Resources;

	[NotifyPropertyChanged]
	public partial class MeasLaborBatteryController : CBCFServiceBase, INotifyPropertyChanged, IBCPSupportNotifyPropertyChanged
	{
		private IBCDDeviceManager _devMan;
		private IBCRResourcesProvider _resMan;
		/// <summary>
		/// Per-device-type plug-in cache, created lazily by GetPlugin; LoadArchivFiles checks it to
		/// decide whether a plug-in may be disposed.
		/// </summary>
		private Dictionary<string, IBCDDevicePlugIn> _dictPlugInsChache;
		/// <summary>
		/// Non-null only after SetDeviceLaborMode received a device; the read, start,
		/// new-measurement and LoadProtocol paths depend on it, and IsDeviceLaborMode reports it.
		/// </summary>
		private IBCDDevice _onlineDevice;
		private bool _onlineLoggerMode;
		/// <summary>
		/// Base folder for saving, statistic export, explorer calls and generated file names; set
		/// by SetArchivFilesAsync or SetDeviceLaborMode.
		/// </summary>
		private string _DataDirectory;
		/// <summary>
		/// Shared working plug-in, overwritten by each device operation and by the save, export and
		/// print loops, so its value only holds for the current call.
		/// </summary>
		private IBCDDevicePlugIn plugIn;
		/// <summary>
		/// Laboratory controller obtained in ReadExistingMeasurement for the online device.
		/// </summary>
		private IBCMMeasurementLaboratoryController devCtr;

		public event EventHandler<EALaboratoryBaseEventArgs> ActionEventChanel;

		#region Delegation

		///<summary>
		/// Ruft die allgemeine Ereignisauslösung auf
		///</summary>
		private void FireActionEvent(EALaboratoryBaseEventArgs args)
		{
			// Subscribers get the event first; after a selection change the last highlighted
			// evaluation object is raised again so the view can restore its highlight for the new
			// selection.
			if (ActionEventChanel != null)
				ActionEventChanel(this, args);
			if (args is EALaboratorySelectionMeasProtEventArgs && _lastHighlightetEvalObjectEventArgs != null)
				FireEvaluationObjectSelectedChangedEvents(_lastHighlightetEvalObjectEventArgs);
		}

		///<summary>
		/// Ereignis welches durch platzieren des Markers auf dem Graph ausgelöst wird.
		///</summary>
		public event EventHandler<MarkerBaseEventsArgs> GraphMarkerEvent;

		/// <summary>
		/// Forwards graph marker placements to subscribers of GraphMarkerEvent; nothing happens
		/// without subscribers.
		/// </summary>
		internal void FireGraphMarkerEvents(MarkerBaseEventsArgs markerEventsArgs)
		{
			if (GraphMarkerEvent != null)
				GraphMarkerEvent(this, markerEventsArgs);
		}

		/// <summary>
		/// Ereignis welches ausgelöst wird, falls ein Widerstandswert im Graph hervorgehoben wird. 
		/// </summary>
		public event EventHandler<EvaluationObjectHighlightedEventsArgs> EvaluationObjectSelectedEvent;

		/// <summary>
		/// Remembered so FireActionEvent can replay the highlight after the protocol selection
		/// changes.
		/// </summary>
		private EvaluationObjectHighlightedEventsArgs _lastHighlightetEvalObjectEventArgs;

		internal void FireEvaluationObjectSelectedChangedEvents(EvaluationObjectHighlightedEventsArgs selEventsArgs)
		{
			if (EvaluationObjectSelectedEvent != null)
				EvaluationObjectSelectedEvent(this, selEventsArgs);
			// Stored even when nobody is subscribed, so a later selection change can still replay
			// it.
			this._lastHighlightetEvalObjectEventArgs = selEventsArgs;
		}

		/// <summary>
		/// Ereignis welches ausgelöst wird, falls die Messwerterfassung neue Messwerte bereitstellt.. 
		/// </summary>
		public event EventHandler<EBCMMeasurmentNewResistanceValueEventArgs> NewMeasurementValuesAvailableEvent;

		internal void FireNewMeasurementValuesAvailableEvent(EBCMMeasurmentNewResistanceValueEventArgs selEventsArgs)
		{
			if (NewMeasurementValuesAvailableEvent != null)
				NewMeasurementValuesAvailableEvent(this, selEventsArgs);
		}

		#endregion

		#region Properties

		/// <summary>
		/// Protocols shown in the view; its ListChanged handler keeps the Possible flags current
		/// after each add, remove or clear.
		/// </summary>
		internal SortedBindingList<IBCPMeasParameters> MeasProtocolsList { get; set; }

		/// <summary>
		/// Snapshot of the view's selection, replaced as a whole by UpdateSelectionList; it is not
		/// trimmed when protocols are removed from MeasProtocolsList.
		/// </summary>
		internal List<IBCPMeasParameters> SelectedMeasProtocolsList { get; set; }

		/// <summary>
		/// The Possible flags are recomputed together in UpdateEnabledOrVisibleState;
		/// SetDeviceLaborMode also sets some of them directly.
		/// </summary>
		public bool PossibleRemoveAllProtocol { get; set; }

		public bool PossibleRemoveSelectionProtocol { get; set; }

		public bool PossibleExportProtocol { get; set; }

		public bool PossibleSaveProtocol { get; set; }

		public bool PossibleCallExplorer { get; set; }

		public bool PossiblePrintProtocol { get; set; }

		public bool PossibleLoadProtocol { get; set; }

		public bool PossibleReadFromDevice { get; set; }

		/// <summary>
		/// The Visble flags are set only in SetDeviceLaborMode and are not touched by
		/// UpdateEnabledOrVisibleState.
		/// </summary>
		public bool VisbleLoadProtocol { get; set; }

		public bool VisbleReadFromDevice { get; set; }

		public bool PossibleNewProtocol { get; set; }

		/// <summary>
		/// Liegt ein Onlinesensor vor = true.
		/// </summary>
		public bool IsDeviceLaborMode { get { return _onlineDevice != null; } }

		/// <summary>
		/// Ist IsDeviceLogger = true wird ausgewertet ob Protokolle oder laufende Messung verändert werden können.
		/// </summary>
		public bool IsDeviceLaborDataLogMode { get { return _onlineLoggerMode; } }

		public bool PossibleStartMeasurement { get; set; }

		public bool PossibleSelectInTable { get; set; }

		/// <summary>
		/// Messbatterie aktiv = true.
		/// </summary>
		public bool MeasBytteryIsActive { get; set; }

		#endregion properties

		#region Fields

		/// <summary>
		/// Target used by LoadArchivFiles to run list additions on the thread that owns the bound
		/// list; it has to be set before SetArchivFilesAsync runs.
		/// </summary>
		internal ISynchronizeInvoke SynchronizeContext { get; set; }

		#endregion

		#region methods

		/// <summary>
		/// Resolves services, creates both lists and hooks ListChanged before the first flag
		/// update, so the flags already reflect an empty list.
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

		protected override void Dispose(bool disposing)
		{
			// Unhooked first so the clearing below does not rerun the flag update during disposal.
			MeasProtocolsList.ListChanged -= MeasProtocolsListListChanged;
			if (MeasProtocolsList.Count > 0)
			{
				// Every non-null protocol is disposed and its slot nulled before the list is
				// cleared.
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

			// The device manager and resource provider taken from AppContext in InitializeInternal
			// are disposed here together with the controller.
			_devMan.Dispose();
			_resMan.Dispose();
			base.Dispose(disposing);
			Debug.Print("MeasLaborBatteryController_Dispose");
		}

		private void MeasProtocolsListListChanged(object sender, ListChangedEventArgs e)
		{
			UpdateEnabledOrVisibleState();
		}

		/// <summary>
		/// Every action except the explorer call is disabled while the measuring battery is active;
		/// remove-all and save also need at least one protocol, while remove-selection, export and
		/// print need at least one selected. Example: 3 protocols, 0 selected and an inactive
		/// battery give remove-all and save true but export and print false.
		/// </summary>
		private void UpdateEnabledOrVisibleState()
		{

			// MessBatterie nicht aktiv?
			bool measBatteryNotActive = !MeasBytteryIsActive;

			// Anzahl der vorhandenen Protokolle
			int countProtocols = MeasProtocolsList.Count;

			// Anzahl der selektierten Protokolle.
			int countSelectedProtocols = SelectedMeasProtocolsList.Count;

			// Alle Protokolle entfernen möglich, wenn > 0 und Messbatterie nicht aktiv.
			PossibleRemoveAllProtocol = countProtocols > 0 && (measBatteryNotActive);

			// Selektierte Protokolle entfernen möglich, wenn > 0 und Messbatterie nicht aktiv.
			PossibleRemoveSelectionProtocol = countSelectedProtocols > 0 && (measBatteryNotActive);

			// Selektierte Protokolle exportieren möglich, wenn > 0 und Messbatterie nicht aktiv.
			PossibleExportProtocol = countSelectedProtocols > 0 && (measBatteryNotActive);

			// Selektierte Protokolle drucken, wenn > 0 und Messbatterie nicht aktiv.
			PossiblePrintProtocol = countSelectedProtocols > 0 && (measBatteryNotActive);

			//Neuer Messwiderstand
			PossibleNewProtocol = (measBatteryNotActive);

			// Protkoll speichern, wenn > 0 Protkolle vorhanden und Messbatterie nicht aktiv.
			PossibleSaveProtocol = countProtocols > 0 && (measBatteryNotActive);


			// Laden immer möglich, außer:Messbatterie aktiv.
			PossibleLoadProtocol = true && (measBatteryNotActive);

			// Lesen, falls ein Online-Sensor aufgeschaltet ist.
			PossibleReadFromDevice = _onlineDevice != null && _onlineDevice.CommunicationSettings != null && (measBatteryNotActive);

			// Messung gestarten, falls ein Online-Sensor aufgeschaltet ist.
			PossibleStartMeasurement = _onlineDevice != null && _onlineDevice.CommunicationSettings != null && (measBatteryNotActive);

			// Table selection follows only the battery state, not the protocol counts.
			PossibleSelectInTable = (measBatteryNotActive);

			PossibleCallExplorer = true;
		}

		/// <summary>
		/// dataDirectory may hold several paths separated by ';' and only the first is used; for
		/// "A;B" the data directory becomes "A". Loading runs on a thread-pool task, so this
		/// returns before any protocol appears in the list.
		/// </summary>
		internal void SetArchivFilesAsync(List<ArchivMeasProtocolFileSlim> lstArchivFiles, string dataDirectory)
		{
			var pathes = dataDirectory.Split(';');
			_DataDirectory = pathes[0];
			PossibleCallExplorer = true;
			Task.Factory.StartNew(() => LoadArchivFiles(lstArchivFiles));
		}

		/// <summary>
		/// Switches the controller to a device; the read, start and new-protocol flags need both a
		/// device and communication settings. These flags are set here without looking at
		/// MeasBytteryIsActive, and the mode-changed event carries no state argument.
		/// </summary>
		internal void SetDeviceLaborMode(IBCDDevice device, bool isLogMode, string dataDirectory)
		{
			_onlineDevice = device;
			_onlineLoggerMode = isLogMode;
			_DataDirectory = dataDirectory;

			PossibleCallExplorer = true;

			VisbleReadFromDevice = isLogMode;
			PossibleReadFromDevice = _onlineDevice != null && (_onlineDevice.CommunicationSettings != null);
			PossibleStartMeasurement = _onlineDevice != null && (_onlineDevice.CommunicationSettings != null);

			VisbleLoadProtocol = true;
			PossibleNewProtocol = (_onlineDevice != null && (_onlineDevice.CommunicationSettings != null));

			FireActionEvent(new EALaboratoryModeChangedEventArgs());
		}

		/// <summary>
		/// Runs on the background task: for each archive file the plug-in for its device type loads
		/// the protocol, and the add is marshalled through SynchronizeContext because
		/// MeasProtocolsList raises ListChanged into the UI. Files whose device type yields no
		/// plug-in are skipped.
		/// </summary>
		private void LoadArchivFiles(IEnumerable<ArchivMeasProtocolFileSlim> lstArchivFiles)
		{
			AddSafeDelegate addSafeDelegate = MeasProtocolsListAddSafe;
			// With no files the method returns before the load-start event, so no start or quit
			// event reaches the view.
			if (lstArchivFiles.Count() == 0)
				return;
			// Beginn Laden - Status-Event auslösen.
			FireActionEvent(new EALaboratoryModeChangedEventArgs(EALaboratoryModeChangedEventArgs.StateChangedArg.ProtocolLoadStart));
			// Protokolle laden.
			foreach (ArchivMeasProtocolFileSlim archivMeasFile in lstArchivFiles)
			{
				var plugIn = GetPlugin(archivMeasFile.DeviceType);

				if (plugIn == null)
				{
					continue;
				}

				var measFile = plugIn.LoadMeasFile(archivMeasFile.FilePathWithName);
				try
				{
					if (measFile != null)
					{
						// Invoke blocks until the UI thread has added the protocol; exceptions
						// from the add are swallowed and loading goes on with the next file.
						SynchronizeContext.Invoke(addSafeDelegate, new object[] { measFile });
					}
				}
				catch (Exception)
				{

				}
				finally
				{
					// Only an instance not held in the plug-in cache is disposed, so later
					// GetPlugin calls for the same device type still get a usable instance.
					if (!_dictPlugInsChache.ContainsValue(plugIn))
						plugIn.Dispose();
					plugIn = null;
				}
			}
			// Beginn Laden - Status-Event auslösen.
			FireActionEvent(new EALaboratoryModeChangedEventArgs(EALaboratoryModeChangedEventArgs.StateChangedArg.ProtocolLoadQuit));
		}

		/// <summary>
		/// Target of AddSafeDelegate, run on the UI thread by SynchronizeContext.
		/// </summary>
		private void MeasProtocolsListAddSafe(IBCPMeasParameters af)
		{
			MeasProtocolsList.Add(af);
		}

		/// <summary>
		/// Replaces the selection, recomputes the flags and raises the selection event, which in
		/// turn replays the last highlight.
		/// </summary>
		internal void UpdateSelectionList(List<IBCPMeasParameters> lstSelectedProtocols)
		{
			SelectedMeasProtocolsList.Clear();
			SelectedMeasProtocolsList.AddRange(lstSelectedProtocols);
			UpdateEnabledOrVisibleState();
			FireActionEvent(new EALaboratorySelectionMeasProtEventArgs());
		}

		/// <summary>
		/// Uses the protocol's Info_Ident as the device-type key; null comes back for a null
		/// protocol or an unknown device type.
		/// </summary>
		internal IBCMMeasurementExploreDataControl GetMeasurementExploreDataControlToParamsObject(IBCPMeasParameters measProtocol)
		{
			if (measProtocol != null)
			{
				var plugIn = GetPlugin(measProtocol.Info_Ident);
				if (plugIn == null)
					return null;
				return plugIn.GetMeasDataExplorationControl(null);
			}
			return null;
		}

		/// <summary>
		/// Same lookup as the exploration control, returning the plug-in's graph controller
		/// instead.
		/// </summary>
		internal IBCGGraphController GetMeasurementGraphControllerToParamsObject(IBCPMeasParameters measProtocol)
		{
			if (measProtocol != null)
			{
				var plugIn = GetPlugin(measProtocol.Info_Ident);
				if (plugIn == null)
					return null;
				return plugIn.GetGraphController(null);
			}
			return null;
		}

		/// <summary>
		/// Looks up device plug-ins by device-type string, creating the cache and device manager on
		/// first use; later calls for the same type return the cached instance.
		/// </summary>
		private IBCDDevicePlugIn GetPlugin(string devType)
		{
			IBCDDevicePlugIn plugIn = null;

			if (_dictPlugInsChache == null)
				_dictPlugInsChache = new Dictionary<string, IBCDDevicePlugIn>();
			if (_devMan == null)
				_devMan = AppContext.GetService<IBCDDeviceManager>();

			// On a miss the method returns the result of one GetDevice call and caches the result
			// of a second GetDevice call for the same type.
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
		/// Returns null without an online device; otherwise the first item is -1 for the current
		/// program, followed by zero-padded numbers from 0 to MaxProgramNo - 1. Example:
		/// MaxProgramNo 3 gives -1, "000", "001", "002".
		/// </summary>
		internal List<BCUIComboBoxItem<int>> LaborDeviceModeProgramNoList()
		{
			if (_onlineDevice == null) return null;
			var comboBoxItems = new List<BCUIComboBoxItem<int>>();
			comboBoxItems.Add(new BCUIComboBoxItem<int>(-1, Resources.CurrentMeasProgram));
			for (int i = 0; i < _onlineDevice.MaxProgramNo; i++)
			{
				comboBoxItems.Add(new BCUIComboBoxItem<int>(i, i.ToString("000")));
			}
			return comboBoxItems;

		}

		/// <summary>
		/// The load-quit event only fires when a protocol was actually added, so the view refreshes
		/// only then.
		/// </summary>
		internal void ReadFromDevice()
		{
			var ok = ReadExistingMeasurement();
			if (ok)
				FireActionEvent(new EALaboratoryModeChangedEventArgs(EALaboratoryModeChangedEventArgs.StateChangedArg.ProtocolLoadQuit));
		}

		/// <summary>
		/// Returns false when there is no device or no communication settings, when the plug-in
		/// reports an error state, or when starting and waiting within timeoutMs fails; true only
		/// after a new measurement completed.
		/// </summary>
		public bool StartAndWaitForMeasurement(int timeoutMs)
		{
			if (_onlineDevice == null || _onlineDevice.CommunicationSettings == null)
				return false;

			plugIn = _devMan.GetDevice(_onlineDevice.DeviceTypeName);
			if (!plugIn.CheckDeviceErrorStateOk(_onlineDevice, true)) return false;
			if (!plugIn.StartAndWaitForNewMeasurement(_onlineDevice, timeoutMs, true)) return false;
			return true;
		}

		/// <summary>
		/// Only clears the active flag; the Possible flags are not recomputed here.
		/// </summary>
		internal void CancelReadResistanceValue()
		{
			MeasBytteryIsActive = false;
		}

		/// <summary>
		/// Needs an online device, since _onlineDevice is dereferenced without a check. The device
		/// is passed by ref, so the plug-in may replace the stored device, and the new protocol is
		/// marked unfinished until a successful SaveFiles clears the flag.
		/// </summary>
		internal IBCPMeasParameters InitNewResistanceMeasurement()
		{
			plugIn = _devMan.GetDevice(_onlineDevice.DeviceTypeName);
			var measParam = plugIn.CreateNewResistanceMeasParameters(ref _onlineDevice);
			measParam.IsResistomatMeasurementNotFinished = true;
			MeasProtocolsList.Add(measParam);

			FireActionEvent(new EALaboratoryModeChangedEventArgs(EALaboratoryModeChangedEventArgs.StateChangedArg.ProtocolLoadQuit));

			return measParam;
		}

		/// <summary>
		/// Liest die vorhandene Messung vom Gerät; true, wenn ein Protokoll übernommen wurde
		/// </summary>
		private bool ReadExistingMeasurement()
		{
			// Each failed precondition or a null result ends the read with false and without any
			// message.
			if (_onlineDevice == null || _onlineDevice.CommunicationSettings == null) return false;

			plugIn = _devMan.GetDevice(_onlineDevice.DeviceTypeName);
			if (!plugIn.CheckDeviceErrorStateOk(_onlineDevice, true)) return false;
			devCtr = plugIn.GetLaboratoryController(_onlineDevice);

			CBCMMMeasurementLaborResult laborResult = devCtr.GetCurrentMeasurement(_onlineDevice);
			if (laborResult == null) return false;

			// Only an Ok state with parameters adds a protocol; NoMeasurement tells the user with
			// a message box, and any other state returns false silently.
			switch (laborResult.State)
			{
				case EBCDMeasState.Ok:
					if (laborResult.Params == null) return false;
					MeasProtocolsList.Add(laborResult.Params);
					return true;
				case EBCDMeasState.NoMeasurement:
					MessageBox.Show(_resMan.GetStringResource("LAB_NoMeasurementAvailableText"), _resMan.GetStringResource("LAB_NoMeasurementAvailable"), MessageBoxButtons.OK, MessageBoxIcon.Information);
					return false;
				default:
					return false;
			}
		}

		/// <summary>
		/// Lädt eine Messlisten aus dem aktuellen Ordner
		/// </summary>
		internal void LoadProtocol()
		{
			// The folder is created if needed; when it still does not exist, null is handed to the
			// plug-in instead of the path.
			string dataDirectory = _DataDirectory;
			CBCUFilePaths.CheckCreateDirectory(dataDirectory);
			if (!Directory.Exists(dataDirectory)) dataDirectory = null;

			// Uses the online device's plug-in, so this needs SetDeviceLaborMode to have supplied
			// a device.
			plugIn = _devMan.GetDevice(_onlineDevice.DeviceTypeName);
			List<IBCPMeasParameters> alParameters = plugIn.LoadMeasFiles(dataDirectory);

			if (alParameters != null)
			{
				foreach (IBCPMeasParameters measParameters in alParameters)
				{
					// Entries without an Info_Ident are dropped, as the plug-in lookup in save,
					// export and print keys on that value.
					if (!string.IsNullOrEmpty(measParameters.Info_Ident)) MeasProtocolsList.Add(measParameters);
				}
				FireActionEvent(new EALaboratoryModeChangedEventArgs(EALaboratoryModeChangedEventArgs.StateChangedArg.ProtocolLoadQuit));
			}
		}

		/// <summary>
		/// Ensures the data folder exists before opening it in the Windows Explorer.
		/// </summary>
		internal void CallExplorer()
		{
			// Verzeichnis:
			string dirString = string.Empty;
			dirString = _DataDirectory;
			CBCUFilePaths.CheckCreateDirectory(dirString);
			CBCUFileExecute.CallWindowsExplorer(dirString);

		}

		internal void OpenMeasProtInTextEditor(string fileName)
		{
			// Names of three characters or fewer, and null or empty names, are ignored.
			if (!string.IsNullOrEmpty(fileName) && (fileName.Length > 3))
				CBCUFileExecute.FileExecute(fileName, false);
		}

		/// <summary>
		/// The dialog offers all protocols when more than one is loaded and the selection
		/// otherwise; Cancel returns false before anything is written. Saving uses whatever options
		/// the dialog left in the user settings.
		/// </summary>
		internal bool SaveFiles()
		{
			MeasdataPrintExportSaveDialog prtDialog = new MeasdataPrintExportSaveDialog(MeasProtocolsList.Count > 1 ? MeasdataPrintExportSaveDialog.ExportOptions.AllToFile : MeasdataPrintExportSaveDialog.ExportOptions.SelectionToFile);
			prtDialog.ShowDialog();

			if (prtDialog.DialogResult != System.Windows.Forms.DialogResult.OK)
				return false;

			// Speichern mit den aktuel vorgegebenen Optionen.
			var ret = SaveFiles(AppContext.UserSettings.ExportDescriptionActive);
			if (!ret)
			{
				MessageBox.Show(Resources.ErrorOccurredWhileSavingProtocolsMessage, Resources.ErrorOccurredWhileSavingProtocolsTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			else
			{
				// After a successful save every protocol in the list loses its unfinished flag,
				// including ones that were not part of the saved set.
				for (int i = 0; i < MeasProtocolsList.Count; i++)
				{
					MeasProtocolsList[i].IsResistomatMeasurementNotFinished = false;
				}
			}

			UpdateEnabledOrVisibleState();
			return ret;
		}

		/// <summary>
		/// Exports either all or the selected protocols through their plug-ins, optionally saving
		/// them first. The finally block always sends ExportQuit and recomputes the flags, also
		/// after Cancel or an error. Returns the last plug-in result, or false on Cancel, a
		/// warning, a failure or an exception.
		/// </summary>
		internal bool ExportFiles()
		{
			int countDataLoggerExport = 0;
			int countStandardExport = 0;
			bool retValue = false;
			try
			{
				if (MeasProtocolsList.Count >= 1)
				{
					foreach (var measProtocol in MeasProtocolsList)
					{
						if (measProtocol.MeasloggerData)
							countDataLoggerExport++;
						else
							countStandardExport++;
					}
				}

				MeasdataPrintExportSaveDialog prtDialog = new MeasdataPrintExportSaveDialog(MeasProtocolsList.Count > 1 ? MeasdataPrintExportSaveDialog.ExportOptions.AllExcel : MeasdataPrintExportSaveDialog.ExportOptions.SelectionExcel);
				prtDialog.ShowDialog();

				if (prtDialog.DialogResult != System.Windows.Forms.DialogResult.OK)
					return false;

				// Erst speichern wenn noch kein Filename vorhanden.
				if (AppContext.UserSettings.ExportAutoSaveFiles) if (!SaveFiles(AppContext.UserSettings.ExportDescriptionActive)) return false;

				string fileName = string.Empty;
				// ToList takes a snapshot, so changes to the lists during export do not affect the
				// loop.
				List<IBCPMeasParameters> lstExportMeasParams = AppContext.UserSettings.ExportAllFiles ? MeasProtocolsList.ToList() : SelectedMeasProtocolsList.ToList();

				IBCPPersistenceProvider persistenceProvider = AppContext.GetService<IBCPPersistenceProvider>();

				FireActionEvent(new EALaboratoryModeChangedEventArgs(EALaboratoryModeChangedEventArgs.StateChangedArg.ExportStart));

				// Nur im Excel-Format können DatenLogger-Protokolle exportiert werden
				countDataLoggerExport = 0;
				countStandardExport = 0;
				foreach (var measProtocol in lstExportMeasParams)
				{
					if (measProtocol.MeasloggerData)
						countDataLoggerExport++;
					else
						countStandardExport++;
				}
				// Nur DatenLogger-Protokolle selektiert
				if (AppContext.UserSettings.ExportSelectedType == (int)BatteryExportOptions.SelectionExcelDataLogStatistic && countStandardExport == 0)
				{
					var messageText = Resources.MsgExcelExportOnlySelectedMeasloggerFilesMessage;
					MessageBox.Show(messageText, Resources.ExportProtocols, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return false;
				}

				// Einige der Protokolle sind Datenlogger-Protokolle
				if (AppContext.UserSettings.ExportSelectedType == (int)BatteryExportOptions.SelectionExcelDataLogStatistic && countDataLoggerExport > 0)
				{
					var messageText = Resources.MsgExcelExportSelectedPartiallyMeasloggerFilesMessage;
					MessageBox.Show(messageText, Resources.ExportProtocols, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}

				for (int i = 0; i < lstExportMeasParams.Count; i++)
				{
					var measParam = lstExportMeasParams[i];
					if (measParam.MeasloggerData && AppContext.UserSettings.ExportSelectedType == (int)BatteryExportOptions.SelectionExcelDataLogStatistic) continue;

					plugIn = GetPlugin(measParam.Info_Ident);
					var extension = plugIn.FileExtensionDictionary[EBCUFileTyps.PlugInFile];

					// An existing file name is reused; otherwise a generated name is used, and
					// with automatic saving the protocol is also saved under it and keeps the name
					// only if the save succeeded.
					if (!(string.IsNullOrEmpty(measParam.Filename)))
					{
						fileName = measParam.Filename;
					}
					else if (AppContext.UserSettings.ExportAutoSaveFiles)
					{
						fileName = CreateFilename(measParam, extension.FileDefaultExt);
						var ret = persistenceProvider.Save(fileName, measParam);
						if (ret)
							measParam.Filename = fileName;
					}
					else
					{
						fileName = CreateFilename(measParam, extension.FileDefaultExt);
					}

					// Statistic export writes into a Statistic subfolder of the data directory,
					// and the file name handed to the plug-in is built from the device serial
					// number followed by "*".
					if (AppContext.UserSettings.ExportSelectedType == (int)BatteryExportOptions.SelectionExcelDataLogStatistic)
					{
						// Verzeichnis:
						string folder = $"{_DataDirectory}\\Statistic";
						if (!CBCUFilePaths.CheckCreateDirectory(folder))
						{
							MessageBox.Show($"{Resources.MessageErrorCreateDirectory}: {folder}", Resources.CreateDirectory, MessageBoxButtons.OK, MessageBoxIcon.Error);
							FireActionEvent(new EALaboratoryModeChangedEventArgs(EALaboratoryModeChangedEventArgs.StateChangedArg.ExportQuit));
							return false;
						}
						fileName = $"{folder}\\{measParam.DeviceSerialNo}{"*"}";
						retValue = plugIn.ExportStatisticMeasdata(measParam, fileName, !AppContext.UserSettings.ExportAutoNamedExcelFiles, AppContext.UserSettings.ExportFileFormat);
					}
					else
					{
						retValue = plugIn.ExportMeasdata(measParam, fileName, !AppContext.UserSettings.ExportAutoNamedExcelFiles, AppContext.UserSettings.ExportFileFormat, AppContext.UserSettings.ExportExcelOpenFiles, AppContext.UserSettings.ExportEditor, AppContext.UserSettings.ExportDescriptionActive ? AppContext.UserSettings.ExportDescription : measParam.Info_Description);
					}

					// The first failed export shows an error and stops; protocols after it are not
					// exported.
					if (retValue == false)
					{
						MessageBox.Show(Resources.MessageErrorOccuredWhileProtocolExport, Resources.ProtocolExport, MessageBoxButtons.OK, MessageBoxIcon.Error);
						return retValue;
					}
				}
			}
			catch (Exception exc)
			{
				MeldaTra.Utilities.ExceptionHandler.ExceptionHandlerReady.ShowExeption(exc);
				return false;
			}
			finally
			{
				FireActionEvent(new EALaboratoryModeChangedEventArgs(EALaboratoryModeChangedEventArgs.StateChangedArg.ExportQuit));

				UpdateEnabledOrVisibleState();
			}
			// If the loop never ran, for example with an empty selection, false is returned.
			return retValue;
		}

		/// <summary>
		/// Prints all or selected protocols either as single protocol reports or, with
		/// ExportPrintCurveChar, as one combined curve chart. Clones are printed so the originals
		/// stay unchanged; Cancel, a failed save, no curves or no report objects return false.
		/// </summary>
		internal bool PrintProtocol(bool designMode)
		{
			MeasdataPrintExportSaveDialog prtDialog = new MeasdataPrintExportSaveDialog(MeasProtocolsList.Count > 1 ? MeasdataPrintExportSaveDialog.ExportOptions.AllPrinter : MeasdataPrintExportSaveDialog.ExportOptions.SelectionPrinter);
			prtDialog.ShowDialog();

			if (prtDialog.DialogResult != System.Windows.Forms.DialogResult.OK)
				return false;

			// Protokolle vor dem Druck abspeichern, falls Option vorhanden ist.
			if (AppContext.UserSettings.ExportAutoSaveFiles)
				if (!SaveFiles(AppContext.UserSettings.ExportDescriptionActive))
				{
					MessageBox.Show(Resources.ErrorOccurredWhileSavingProtocolsMessage, Resources.ErrorOccurredWhileSavingProtocolsTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
					return false;
				}

			// The wait cursor is reset before the report window opens and again in finally.
			Application.UseWaitCursor = true;
			Cursor.Current = Cursors.WaitCursor;

			List<IBCPMeasParameters> selProtocols = AppContext.UserSettings.ExportAllFiles ? MeasProtocolsList.ToList() : SelectedMeasProtocolsList.ToList();
			List<IBCPMeasParameters> printProtocols = new List<IBCPMeasParameters>();
			object copy = null;
			// Counts protocols that have curves, so curve printing can be refused when none of
			// them has any.
			int countCurves =
				0;
			try
			{

				// Kopiert die zu druckenden Protokolle.
				// Um die Werte im Drucklog nicht zu verändern.
				foreach (var measProt in selProtocols)
				{
					if (AppContext.UserSettings.ExportPrintCurveChar)
						if (measProt.Curves != null)
							countCurves++;
					copy = measProt.Clone();
					printProtocols.Add((IBCPMeasParameters)copy);
				}
				// Clears only the local snapshot list; MeasProtocolsList and
				// SelectedMeasProtocolsList are left as they were.
				selProtocols.Clear();

				if (AppContext.UserSettings.ExportPrintCurveChar && countCurves == 0)
				{
					MessageBox.Show(Resources.MessageNoCurveArrayToPrint, Resources.TitleNoCurveArrayToPrint,
						MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return false;
				}


				IBCPPersistenceProvider persistenceProvider = AppContext.GetService<IBCPPersistenceProvider>();
				string fileName = string.Empty;
				List<CBCRReportObject> reportObjects = new List<CBCRReportObject>();
				CBCRReportObject reportObjectCurveChart = null;
				int curveCharId = 1;
				foreach (var measParam in printProtocols)
				{
					plugIn = GetPlugin(measParam.Info_Ident);
					var extension = plugIn.FileExtensionDictionary[EBCUFileTyps.PlugInFile];

					// Protokolle vor dem exprot abspeichern, falls Option vorhanden ist.
					if (AppContext.UserSettings.ExportAutoSaveFiles)
					{
						if (string.IsNullOrEmpty(measParam.Filename))
						{
							fileName = CreateFilename(measParam, extension.FileDefaultExt);
							var saved = persistenceProvider.Save(fileName, measParam);
							if (saved)
								measParam.Filename = fileName;
						}
					}

					// In curve mode all protocols feed one report object, passed back in on each
					// call; protocols without curves are skipped entirely, so they neither add
					// curves nor advance the colour id.
					if (AppContext.UserSettings.ExportPrintCurveChar)
					{
						if (measParam.Curves == null) continue;
						measParam.Curves[0].CurveCharId = curveCharId;
						reportObjectCurveChart = plugIn.GetReportObjectForPrintCurveList(reportObjectCurveChart, measParam);
					}
					else
					{
						// Report-Dokument bearbeiten.
						var reportObject = plugIn.GetReportObjectForPrint(measParam);
						if (reportObject != null)
							reportObjects.Add(reportObject);
					}


					// The curve id cycles from 1 up to the number of configured curve colours.
					// Example: with 3 colours four protocols get ids 1, 2, 3 and 1.
					if (AppContext.UserSettings.ExportPrintCurveChar)
						curveCharId = curveCharId >= AppContext.ApplicationSettings.PrintCurveCharColors.Length ? 1 : curveCharId + 1;

					// Garbage Collector anwerfen.
					GC.Collect();
					GC.WaitForPendingFinalizers();

					// Warte darauf das Application die Nachrichtenschlange abarbeitet.
					Application.DoEvents();

				}
				//Disponsen

				if (copy != null)
					((IBCPMeasParameters)copy).Dispose();

				if (AppContext.UserSettings.ExportPrintCurveChar)
					if (reportObjectCurveChart != null)
						reportObjects.Add(reportObjectCurveChart);

				// Nothing to print, for example when the plug-in returned no report object for any
				// protocol, ends with false.
				if (reportObjects.Count == 0)
					return false;

				CBCPReportOptions options = new CBCPReportOptions { IsDesign = designMode };
				bool ret = false;

				Application.UseWaitCursor = false;
				Cursor.Current = Cursors.Default;

				if (AppContext.UserSettings.ExportPrintCurveChar)
				{
					// Only report objects that carry a graph are passed to the multi-protocol
					// curve report.
					var printer = AppContext.GetService<IBCRReportMeasMultiprotocolList>();
					List<CBCRReportObject> reportObjects4CurveChar = new List<CBCRReportObject>();
					foreach (var reportObject in reportObjects)
					{
						if (reportObject.Graph != null)
							reportObjects4CurveChar.Add(reportObject);
					}
					printer.InitializeReport(AppContext.MainForm, reportObjects4CurveChar, options);
					ret = printer.Print();
				}
				else
				{
					var printer = AppContext.GetService<IBCRReportMeasProtocol>();
					printer.InitializeReport(AppContext.MainForm, reportObjects, options);
					ret = printer.Print();
					printer.Dispose();
				}

				options = null;

				// Dispose Geladene Protokolle.
				foreach (CBCRReportObject reportObject in reportObjects)
				{
					reportObject.Dispose();
				}
				reportObjects.Clear();

				foreach (var measParam in printProtocols)
				{
					measParam.Dispose();
				}
				printProtocols.Clear();

				return ret;
			}
			catch (Exception exc)
			{
				MeldaTra.Utilities.ExceptionHandler.ExceptionHandlerReady.ShowExeption(exc);
				return false;
			}
			finally
			{
				Application.UseWaitCursor = false;
				Cursor.Current = Cursors.Default;
			}
		}

		/// <summary>
		/// Clearing the list and then the selection also raises the selection event, so the view
		/// drops its highlight state.
		/// </summary>
		internal void RemoveAllProtocol()
		{
			MeasProtocolsList.Clear();
			UpdateSelectionList(new List<IBCPMeasParameters>());
		}

		/// <summary>
		/// Removes the selected protocols from the main list one by one, each removal rerunning the
		/// flag update; the selection list itself keeps its entries until UpdateSelectionList is
		/// called.
		/// </summary>
		internal void RemoveSelectionProtocol()
		{
			List<IBCPMeasParameters> copySelected = SelectedMeasProtocolsList.ToList();
			foreach (var selProtocol in copySelected)
			{
				MeasProtocolsList.Remove(selProtocol);
			}
		}

		// Hilfsmethoden

		private bool SaveFiles(bool saveDescriptionAndEditor)
		{
			// Saves every protocol of the chosen set that has no file name yet and returns false
			// at the first cancelled dialog or failed save; protocols saved before that point keep
			// their new names. With saveDescriptionAndEditor the description and editor from the
			// user settings overwrite the protocol's own values.
			IBCPPersistenceProvider persistenceProvider = AppContext.GetService<IBCPPersistenceProvider>();
			string fileName;
			string folder = _DataDirectory;
			List<IBCPMeasParameters> lstExportMeasParams = AppContext.UserSettings.ExportAllFiles ? MeasProtocolsList.ToList() : SelectedMeasProtocolsList.ToList();
			foreach (var measParam in lstExportMeasParams)
			{
				// wenn Dateiname schon vorhanden dann den nächsten nehmen.
				if (!(string.IsNullOrEmpty(measParam.Filename))) continue;
				plugIn = GetPlugin(measParam.Info_Ident);
				var extension = plugIn.FileExtensionDictionary[EBCUFileTyps.PlugInFile];

				if (saveDescriptionAndEditor)
				{
					measParam.Info_Description = AppContext.UserSettings.ExportDescription;
					measParam.Info_Editor = AppContext.UserSettings.ExportEditor;
				}

				fileName = CreateFilename(measParam, extension.FileDefaultExt);

				// Automatischen Dateinamen aus den Messwerten aufbauen.
				if (!AppContext.UserSettings.ExportAutoNamedSaveFiles)
					fileName = persistenceProvider.SelectMeasParameterDialog(extension.FileDefaultExt, true, folder,
						fileName);
				if (fileName != null)
				{
					var ret = persistenceProvider.Save(fileName, measParam);
					if (ret)
					{
						// After a successful save the CRC is marked for recalculation and the name
						// is stored, so later saves skip this protocol.
						measParam.Info_CRC = EBCPCRCState.ReCalc;
						measParam.Filename = fileName;
					}
					else
						return false;
				}
				else
					return false;
			}
			return true;
		}

		private string CreateFilename(IBCPMeasParameters measProt, string deviceFileExtension)
		{
			// Verzeichnis:
			string dirString = _DataDirectory;

			if (!CBCUFilePaths.CheckCreateDirectory(dirString))
				return null;

			// Dateiname:
			string filename;
			int i = 0;
			do
			{
				filename = dirString + (dirString.EndsWith("\\") ? "" : "\\") + CBCUFormat.GetFormattedDateTime(measProt.Info_Date);
				filename = filename + "_" + measProt.DeviceStationName;
				if (i > 0) filename += "#" + i; // Falls der Name schon existiert wird noch eine Nummer angehängt.
				filename = filename + "@" + measProt.DeviceSerialNo;

				filename = filename + "." + deviceFileExtension;
				i++;
			} while (CBCUFilePaths.FileExists(filename));

			return filename;
		}

		#endregion


		#region Implementation of INotifyPropertyChanged

		/// <summary>
		///   Notifies when PropertyChanged.
		/// </summary>
		/// <remarks>
		///   Event is raised when PropertyChanged.
		/// </remarks>
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		///   Notifies when PropertyChanged.
		/// </summary>
		/// <remarks>
		///   Method raises the PropertyChanged event.
		/// </remarks>
		public void NotifyPropertyChanged(string info)
		{
			// Raises PropertyChanged with the given name; nothing happens when nobody is
			// subscribed.
			if (PropertyChanged != null)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(info));
			}
		}

		#endregion

		#region Implementation of INotifyPropertyChanging

		/// <summary>
		///   Notifies when PropertyChanging.
		/// </summary>
		/// <remarks>
		///   Event is raised when PropertyChanging.
		/// </remarks>
		public event PropertyChangingEventHandler PropertyChanging;

		/// <summary>
		///   Notifies when PropertyChanging.
		/// </summary>
		/// <remarks>
		///   Method raises the PropertyChanging event.
		/// </remarks>
		public void NotifyPropertyChanging(string info)
		{
			// Raises PropertyChanging with the given name; nothing happens when nobody is
			// subscribed.
			if (PropertyChanging != null)
			{
				PropertyChanging(this, new PropertyChangingEventArgs(info));
			}
		}

		#endregion

		/// <summary>
		/// Matches MeasProtocolsListAddSafe so the add can be passed to ISynchronizeInvoke.Invoke
		/// with the protocol as its only argument.
		/// </summary>
		private delegate void AddSafeDelegate(IBCPMeasParameters af);
	}
}
