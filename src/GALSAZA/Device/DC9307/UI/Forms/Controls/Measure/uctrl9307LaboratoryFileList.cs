/*
 * Hosts the laboratory measurement list for a DC9307 device. It subscribes to a
 * DC9307MeasureLaboratory's events, turns each new measurement into a graph curve and a list row,
 * and runs read-out, triggered auto-measuring, loading, saving, export and printing from buttons
 * and a context menu. Row i of lvCurves, curve i in GraphController and entry i of
 * MeasParameterHistory are kept at the same index; deletes remove all three together and renumber
 * the Nr column. A row's file-name subitem Name holds the path it was saved to, which export,
 * print and double-click use to tell saved rows from unsaved ones. LaboratoryMode must be set
 * before SetControls or any button handler runs, because they dereference it directly.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using MeldaTra.Reflection.Contracts;
using System.IO;
using PostSharp.Aspects;
using MeldaTra.Aop;
using MeldaTra.Utilities.Events;
using GALSAZA.Device.DC9307.Meas;
using GALSAZA.Device.DC9307.UI.Forms.Controls.Base;
using GALSAZA.Device.DC9307.Meas.Reporting;
using GALSAZA.Device.DC9307.Meas.Excel;
using GALSAZA.Device.DC9307.Parameter;
using MeldaTra.Utilities.File;
using MeldaTra.UI.Forms;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Communication.Event;
using MeldaTra.Utilities.Format;
using MeldaTra.DeviceManager.Contracts.Enums;
using Core = MeldaTra;

namespace GALSAZA.Device.DC9307.UI.Forms.Controls.Measure {
	public partial class uctrl9307LaboratoryFileList : BaseFileList {
		/// <summary>
		/// Measuring back end whose events feed this list; it also owns MeasParameter,
		/// MeasParameterHistory and the device connection.
		/// </summary>
		private DC9307MeasureLaboratory _laboratoryMode;

		public uctrl9307LaboratoryFileList() {
			InitializeComponent();
		}

		/// <summary>
		/// A null value is ignored and the current back end stays attached.
		/// </summary>
		public DC9307MeasureLaboratory LaboratoryMode {
			get { return _laboratoryMode; }
			set {
				if (value == null) return;

				//Detach 
				if (_laboratoryMode != null) {
					_laboratoryMode.NewMeasValues -= LaboratoryModeNewMeasValues;
					_laboratoryMode.ErrorEvent -= LaboratoryModeErrorEvent;
					_laboratoryMode.TriggerEvent -= LaboratoryModeTriggerEvent;
				}

				_laboratoryMode = value;
				//Attach
				_laboratoryMode.NewMeasValues += LaboratoryModeNewMeasValues;
				_laboratoryMode.ErrorEvent += LaboratoryModeErrorEvent;
				_laboratoryMode.TriggerEvent += LaboratoryModeTriggerEvent;

				// Copies the back end's mode into chkHistory, which then selects directories and
				// the read-out path for the rest of the control.
				IsMeaslogMode = _laboratoryMode.IsMeaslogMode;

				// Runs last because SetControls reads the newly assigned _laboratoryMode.
				SetControls();
			}
		}

		/// <summary>
		/// Backed by the chkHistory checkbox rather than a field; the setter hides the program
		/// selector whatever value is passed.
		/// </summary>
		public Boolean IsMeaslogMode {
			get { return chkHistory.Checked; }
			set {
				chkHistory.Checked = value;
				cboSelectedProgram.Visible = false;
			}
		}

		public event EventHandler<EventArgs> NewMeasValues;
		public event EventHandler<EventArgs> DeleteCurve;
		/// <summary>
		/// Carries a zero-based row index, which is also the index into the graph curves and
		/// MeasParameterHistory.
		/// </summary>
		public event EventHandler<ECUEventArgs<Int32>> FileListSelectionChanged;

		private void uctrl9307LaboratoryFileList_Load(Object sender, EventArgs e) {
			// With no entry assembly, as when hosted in the designer, setup is skipped so resource
			// lookups and combobox filling do not run there.
			if (System.Reflection.Assembly.GetEntryAssembly() == null)
				return;

			this.UpdateLanguage();

			cbDepht.Items.Clear();
			// The list is filled from the enum's names in declaration order, so index 2 selects
			// the third name.
			cbDepht.Items.AddRange(Enum.GetNames(typeof(BCRMeasDataAcquisitionDepth)));
			cbDepht.SelectedIndex = 2;

			cboSelectedProgram.Items.Clear();
			// Entry 0 stands for the device's current program; entries 1 to 32 are "000" to "031",
			// so a combobox index maps to program number index - 1 in ReadMeasurement.
			cboSelectedProgram.Items.Add(Properties.Resources.CurrentMeasProgram);
			for (Int32 i = 0; i <= 31; i++)
				cboSelectedProgram.Items.Add(i.ToString("000"));
			cboSelectedProgram.SelectedIndex = 0;

			EnableControls();

			// Attached here rather than in the designer file; each Load run adds another
			// subscription.
			lvCurves.KeyDown += lvCurves_KeyDown;
			lvCurves.MouseDown += lvCurves_MouseDown;
		}

		private void lvCurves_MouseDown(Object sender, MouseEventArgs e) {
			// The context menu opens only on a right-click while at least one row exists.
			if (e.Button == System.Windows.Forms.MouseButtons.Right && lvCurves.Items.Count > 0) {
				cmsContextMenu.Show(MousePosition);
			}
			lvCurves.Focus();
		}

		private void lvCurves_KeyDown(Object sender, KeyEventArgs e) {
			// Delete removes the focused row through DeleteCurveAt, which also drops the matching
			// graph curve and history entry.
			if (e.KeyValue == (Int32)Keys.Delete)
				if (((ListView)sender).Items.Count > 0 && ((ListView)sender).FocusedItem != null) DeleteCurveAt(((ListView)sender).FocusedItem.Index);
			lvCurves.Focus();
		}

		/// <summary>
		/// Returns All in every case; the cbDepht selection is not read here.
		/// </summary>
		private BCRMeasDataAcquisitionDepth MeasDataAcquisitionDepth() {
			return BCRMeasDataAcquisitionDepth.All;
		}

		/// <summary>
		/// Both group boxes are moved to (3,3) so whichever one is visible sits in the same spot;
		/// chkAutomeasure decides which one shows.
		/// </summary>
		private void EnableControls() {
			grpAutomeasure.Left = 3;
			grpAutomeasure.Top = 3;
			grpMeasure.Top = 3;
			grpMeasure.Left = 3;
			grpAutomeasure.Visible = this.chkAutomeasure.Checked;
			grpMeasure.Visible = !chkAutomeasure.Checked;
			this.chkAutomeasure.Text = this.chkAutomeasure.Checked ? Properties.Resources.AutoManual : Properties.Resources.ManualAuto;
		}

		[GuiThreadAspect]
		private void AddCurveToListview(IEnumerable<CBCPCurveDataXY1Y2> curves) {
			// [GuiThreadAspect] is not woven: a worker thread's call is handed to the control's thread
			if (InvokeRequired) { Invoke(new Action(() => AddCurveToListview(curves))); return; }
			// Each row's date, program, station, count, result and file name come from the current
			// MeasParameter rather than from the curve, so all curves in one call get the same
			// metadata.
			foreach (var curve in curves) {
				// A null file name becomes an empty string so the file column gets a value.
				if (_laboratoryMode.MeasParameter.Filename == null) _laboratoryMode.MeasParameter.Filename = "";

				// The result column maps a bool to 1 or 0 and looks up its text; in Measlog mode
				// DADA.Result is used, otherwise KRVA_Result.
				this.AddCurveToList(curve, lvCurves,
					_laboratoryMode.MeasParameter.Info_Date.ToString(),
					_laboratoryMode.MeasParameter.PRNR.ToString(),
					!(_laboratoryMode.MeasParameter.BUID == null || _laboratoryMode.MeasParameter.BUID.Length <= 10) ? _laboratoryMode.MeasParameter.BUID[14] : "? unknown STAN ?",
					_laboratoryMode.MeasParameter.Curves[0].Count.ToString(),
					IsMeaslogMode ? DC9307ParameterUIPrintDataListFactory.GetIoNioDataList().GetTextFromValue(_laboratoryMode.MeasParameter.DADA.Result ? 1 : 0) : DC9307ParameterUIPrintDataListFactory.GetIoNioDataList().GetTextFromValue(_laboratoryMode.MeasParameter.KRVA_Result ? 1 : 0),
					_laboratoryMode.MeasParameter.Filename);
			}
			// SetFocus selects and focuses the only row when exactly one exists.
			SetFocus();
		}

		private void lvCurves_ItemChecked(Object sender, ItemCheckedEventArgs e) {
			// Checking a row shows or hides its curve by setting the curve's Visible flag stored
			// in the row's Tag.
			if (e.Item != null && e.Item.Tag != null && e.Item.Tag.GetType() == typeof(CBCPCurveDataXY1Y2))
				((CBCPCurveDataXY1Y2)e.Item.Tag).Visible = e.Item.Checked;
			SetFocus();
		}
		private void lvCurves_ItemSelectionChanged(Object sender, ListViewItemSelectionChangedEventArgs e) {
			// Export and Print are usable only while at least one row is selected; the selected
			// row's curve is flagged Activ.
			Boolean enabled = lvCurves.SelectedItems.Count > 0;

			cmdExport.Enabled = enabled;
			cmdPrint.Enabled = enabled;

			if (e.Item != null && e.Item.Tag != null && e.Item.Tag.GetType() == typeof(CBCPCurveDataXY1Y2))
				((CBCPCurveDataXY1Y2)e.Item.Tag).Activ = e.Item.Selected;
			SetFocus();
		}

		private void StartStopOnline(Boolean start) {
			if (start) {
				// Starting is skipped when trigger mode is already running, so a second start does
				// not re-initialise communication.
				if (!_laboratoryMode.IsMeasTriggerModeRunning) {
					_laboratoryMode.InitCommunication();
					_laboratoryMode.Start(MeasDataAcquisitionDepth());
				}
			}
			else {
				// Stopping needs only a non-null back end; starting dereferences it without a
				// check.
				if (_laboratoryMode != null) {
					_laboratoryMode.Stop();
				}
			}
			SetControls();
		}

		private void SetControls() {
			// Read-out is allowed only when trigger mode is idle and a device is present; the
			// program selector and mode toggle follow the same rule.
			this.cmdRead.Enabled = !_laboratoryMode.IsMeasTriggerModeRunning && _laboratoryMode.Device != null;
			this.cmdSave.Enabled = this.lvCurves.Items.Count > 0 && _laboratoryMode.Device != null;
			this.cboSelectedProgram.Enabled = cmdRead.Enabled;
			this.chkAutomeasure.Enabled = cmdRead.Enabled;
			// The online button stays enabled while running so the user can stop; its text also
			// records the state that cmdOnline_Click compares against.
			this.cmdOnline.Enabled = cmdRead.Enabled || _laboratoryMode.IsMeasTriggerModeRunning;

			if (_laboratoryMode.IsMeasTriggerModeRunning) this.cmdOnline.Text = Properties.Resources.StopMeasure;
			else this.cmdOnline.Text = Properties.Resources.AutoMeasure;
		}

		[GuiThreadAspect]
		void LaboratoryModeTriggerEvent(Object sender, EventArgs e) {
			if (InvokeRequired) { Invoke(new Action(() => LaboratoryModeTriggerEvent(sender, e))); return; }
			// Flips between a backslash and a slash on each trigger as an activity indicator; the
			// first trigger turns the initial "- -" into a backslash.
			lblOnline.Text = lblOnline.Text == "\\" ? "/" : "\\";
		}

		[GuiThreadAspect]
		void LaboratoryModeErrorEvent(Object sender, EBCCComErrorEventArgs e) {
			if (InvokeRequired) { Invoke(new Action(() => LaboratoryModeErrorEvent(sender, e))); return; }
			// In manual mode a non-zero error code pops up a message box with the protocol's error
			// text; in auto mode every code, NO_ERROR included, is written to lblError without
			// interrupting.
			if (!chkAutomeasure.Checked) {
				if (e.ErrorCode != Core.Communication.Enums.EBCCCommunicationErrors.NO_ERROR)
					MessageBox.Show(String.Format("{0}.{1}{2}: {3}.",
						Properties.Resources.LAB_ErrorWhileReadingMeasurementText,
						Environment.NewLine + Environment.NewLine,
						Properties.Resources.Description,
						_laboratoryMode.Protocol.GetInterfaceErrorText(e.ErrorCode.ToString())),
						Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			else lblError.Text = (e.ErrorCode).ToString();
		}

		[GuiThreadAspect]
		void LaboratoryModeNewMeasValues(Object sender, EventArgs e) {
			if (InvokeRequired) { Invoke(new Action(() => LaboratoryModeNewMeasValues(sender, e))); return; }
			AddNewMeasurement();
		}

		private Boolean AddNewMeasurement() {
			// Subscribers are told first, with the back end as sender, before the new curve is
			// added to the graph and list.
			if (NewMeasValues != null) NewMeasValues(this._laboratoryMode, new EventArgs());

			// Only the last curve of MeasParameter is taken, so each event adds exactly one row
			// and one graph curve.
			var newCurves = new[] { _laboratoryMode.MeasParameter.Curves.Last() };
			GraphController.AddCurve(newCurves);
			AddCurveToListview(newCurves);
			// ReadOutDuration is divided by 1000 and shown with three decimals, for example 1234
			// becomes "1.234 s".
			lblTimeDuration.Text = String.Format("{0} s", (_laboratoryMode.MeasParameter.ReadOutDuration / 1000.0f).ToString("0.000"));
			// Passing null to SaveParameter leaves the choice of file name to the back end.
			if (chkAutosave.Checked) _laboratoryMode.SaveParameter(null);
			SetControls();
			SetFocus();
			// Returns true on every path.
			return true;
		}

		#region ListView auf der Seite

		private void lvCurves_SelectedIndexChanged(Object sender, EventArgs e) {
			if (lvCurves.SelectedItems.Count == 1 && lvCurves.FocusedItem != null) {
				// The Nr column holds position + 1 after NeuNumerieren, so subtracting 1 gives the
				// row's index; for Nr "3" the event carries 2.
				Int32 index = Convert.ToInt16(lvCurves.FocusedItem.Text) - 1;
				if (FileListSelectionChanged != null) FileListSelectionChanged(this, new ECUEventArgs<Int32>(index));

				lvCurves.Focus();
			}
		}

		private void SetFocus() {
			lvCurves.Focus();

			// A single row is selected and focused automatically; with several rows each selected
			// row gets focus in turn, leaving the last selected one focused.
			if (lvCurves.Items.Count == 1) {
				lvCurves.Items[0].Selected = true;
				lvCurves.Items[0].Focused = true;
			}
			else {
				for (Int32 i = 0; i < lvCurves.Items.Count; i++) {
					if (lvCurves.Items[i].Selected) lvCurves.Items[i].Focused = true;
				}
			}
			lvCurves.Focus();
		}

		private void lvCurves_MouseDoubleClick(Object sender, MouseEventArgs e) {
			for (Int32 i = 0; i < lvCurves.Items.Count; i++) {
				// Opens the focused row's saved file; a Name of two characters or fewer counts as
				// not saved and is skipped.
				if (lvCurves.Items[i].Focused) if (lvCurves.Items[i].SubItems[(Int32)ListIndex.FILE_NAME].Name.Length > 2) CBCUFileExecute.FileExecute(lvCurves.Items[i].SubItems[(Int32)ListIndex.FILE_NAME].Name, false);
			}
			SetFocus();
		}
		#endregion

		private void chkAutomeasure_CheckedChanged(Object sender, EventArgs e) {
			EnableControls();
		}

		/// <summary>
		/// Returns false as soon as any row's saved-path Name is shorter than two characters; an
		/// empty list counts as all saved.
		/// </summary>
		private Boolean AllFilesSaved() {
			for (int i = 0; i < lvCurves.Items.Count; i++) {
				if (lvCurves.Items[i].SubItems[(Int32)ListIndex.FILE_NAME].Name.Length < 2)
					return false;
			}
			return true;
		}

		#region Language

		public void UpdateLanguage() {
			if (System.Reflection.Assembly.GetEntryAssembly() == null)
				return;

			this.cmdRead.Text = Properties.Resources.Readout;
			this.cmdSave.Text = Properties.Resources.Save;
			this.cmdOnline.Text = Properties.Resources.AutoMeasure;
			this.chkAutosave.Text = Properties.Resources.AutoSave;
			this.labTrigger.Text = Properties.Resources.Trigger + ":";
			this.labError.Text = Properties.Resources.Error + ":";
			this.labDuration.Text = Properties.Resources.Time + ":";
			this.cmdLoad.Text = Properties.Resources.Load + "...";
			this.cmdExplore.Text = Properties.Resources.Explore + "...";
			this.chkHistory.Text = Properties.Resources.ReadoutMeasdataLogger;
			this.cmdPrint.Text = Properties.Resources.Print;
			this.cmdExport.Text = Properties.Resources.Export;

			// The designer's columns are replaced by one empty column per ListIndex value, and the
			// ListIndex values are then used as column indices, so they must run from 0 to the
			// count minus 1.
			lvCurves.Columns.Clear();
			int columnCount = Enum.GetValues(typeof(ListIndex)).Length;

			for (int i = 0; i < columnCount; i++) {
				lvCurves.Columns.Add("");
			}

			this.lvCurves.Columns[(Int32)ListIndex.NR].Text = Properties.Resources.No;
			this.lvCurves.Columns[(Int32)ListIndex.DATE].Text = Properties.Resources.Date;
			this.lvCurves.Columns[(Int32)ListIndex.PROGRAM].Text = Properties.Resources.REP_ProgramNo;
			this.lvCurves.Columns[(Int32)ListIndex.STATION].Text = Properties.Resources.Station;
			this.lvCurves.Columns[(Int32)ListIndex.COUNTER].Text = Properties.Resources.Value;
			this.lvCurves.Columns[(Int32)ListIndex.RESULT].Text = Properties.Resources.Result;
			this.lvCurves.Columns[(Int32)ListIndex.FILE_NAME].Text = Properties.Resources.File;
		}

		#endregion


		/// <summary>
		/// A running trigger mode is stopped through the online button's click handler, which sees
		/// the stop text and calls StartStopOnline(false); the button is then disabled and Stop is
		/// called again either way.
		/// </summary>
		public void QuitMeasurementMode() {
			if (_laboratoryMode.IsMeasTriggerModeRunning) {
				cmdOnline.PerformClick();
				cmdOnline.Enabled = false;
			}
			_laboratoryMode.Stop();
			this.labError.Visible = false;
		}

		#region Loader

		private void LoadProtocols() {
			String DirectoryName = String.Empty;

			// The Measlog directory is used when chkHistory is checked, otherwise the laboratory
			// directory.
			if (this.chkHistory.Checked) DirectoryName = AppContext.ApplicationSettings.DirectoryMeaslog;
			else DirectoryName = AppContext.ApplicationSettings.DirectoryLaboratory;

			// A missing directory is passed on as null instead of a path.
			if (!System.IO.Directory.Exists(DirectoryName)) DirectoryName = null;

			_laboratoryMode.LoadParameter(DirectoryName);

			// After loading, listeners are pointed at the last row, index count - 1.
			if (FileListSelectionChanged != null && lvCurves.Items.Count > 0) FileListSelectionChanged(this, new ECUEventArgs<Int32>(lvCurves.Items.Count - 1));
		}

		#endregion

		#region Export

		private Boolean ExportProtocols() {
			// The dialog offers a selection option when more than one row exists and the
			// current-measurement option otherwise.
			var printExportDialog = new MeasdataPrintExportSaveDialog(lvCurves.Items.Count > 1 ? MeasdataPrintExportSaveDialog.ExportOptions.EM_Selection : MeasdataPrintExportSaveDialog.ExportOptions.EM_Current);
			printExportDialog.ShowDialog();
			if (printExportDialog.DialogResult != DialogResult.OK)
				return false;

			// With auto-save on, every row in scope is saved first; a cancelled save dialog aborts
			// the whole export.
			if (AppContext.UserSettings.ExportAutoSaveFiles) if (!SaveFiles(true)) return false;

			String filename = String.Empty;
			String druckName = String.Empty;
			var excelExp = new DC9307MeasExcelExport();
			Boolean ret = false;
			// Rows are in scope when ExportAllFiles is set or the row is checked.
			for (int i = 0; i < lvCurves.Items.Count; i++) {
				if (AppContext.UserSettings.ExportAllFiles || lvCurves.Items[i].Checked) {
					// A saved row exports its own file; an unsaved row is saved under a generated
					// name when auto-save is on, or written to a temporary file while the
					// generated name is still passed on as its display name.
					if (lvCurves.Items[i].SubItems[(Int32)ListIndex.FILE_NAME].Name.Length > 2) {
						filename = lvCurves.Items[i].SubItems[(Int32)ListIndex.FILE_NAME].Name;
						druckName = filename;
					}
					else if (AppContext.UserSettings.ExportAutoSaveFiles) {
						filename = GetFilename(i);
						druckName = filename;
						_laboratoryMode.SaveParameter(filename, i);
					}
					else {
						druckName = GetFilename(i);
						filename = System.IO.Path.GetTempFileName();
						_laboratoryMode.SaveParameter(filename, i);
					}
					// Export type 0 writes the full measurement data; any other value writes the
					// statistic export.
					if (AppContext.UserSettings.ExportSelectedType == 0) {
						ret = excelExp.ExportMeasdata(filename, druckName, !AppContext.UserSettings.ExportAutoNamedExcelFiles, AppContext.UserSettings.ExportFileFormat, AppContext.UserSettings.ExportExcelOpenFiles,
							AppContext.UserSettings.ExportEditor, AppContext.UserSettings.ExportDescription);
					}
					else {
						ret = excelExp.ExportStatisticMeasdata(filename, druckName, !AppContext.UserSettings.ExportAutoNamedExcelFiles, AppContext.UserSettings.ExportFileFormat);
					}
					// The loop stops at the first failed export; when no row is in scope the
					// method returns the initial false.
					if (!ret) return false;
				}
			}
			return ret;
		}

		#endregion

		#region Print protocol

		private Boolean PrintProtocols() {
			var dialog = new MeasdataPrintExportSaveDialog(lvCurves.Items.Count > 1 ? MeasdataPrintExportSaveDialog.ExportOptions.PM_Selection : MeasdataPrintExportSaveDialog.ExportOptions.PM_Current);
			dialog.ShowDialog();
			if (dialog.DialogResult != DialogResult.OK)
				return false;

			if (AppContext.UserSettings.ExportAutoSaveFiles) if (!SaveFiles(true)) return false;
			String filename = String.Empty;
			var files = new List<string>();

			for (int i = 0; i < lvCurves.Items.Count; i++) {
				if (AppContext.UserSettings.ExportAllFiles || lvCurves.Items[i].Checked) {
					// Saved rows contribute their own file; unsaved ones are written to a
					// temporary file so the report gets a path for every row in scope.
					if (lvCurves.Items[i].SubItems[(Int32)ListIndex.FILE_NAME].Name.Length > 2) {
						filename = lvCurves.Items[i].SubItems[(Int32)ListIndex.FILE_NAME].Name;
					}
					else {
						filename = System.IO.Path.GetTempFileName();
						_laboratoryMode.SaveParameter(filename, i);
					}
					files.Add(filename);
				}
			}

			// The report designer is offered only while Ctrl is held and the application setting
			// allows it.
			Boolean designerAccess = Control.ModifierKeys == Keys.Control && AppContext.ApplicationSettings.IsReportDesignerEnabled;
			var report = AppContext.GetService<DC9307MeasReport>();
			Boolean successful = report.Print(this, designerAccess, files.ToArray());
			return successful;
		}

		#endregion

		#region Save  Files

		private Boolean SaveFiles(Boolean saveDescriptionAndEditor) {
			for (int i = 0; i < lvCurves.Items.Count; i++) {
				if (AppContext.UserSettings.ExportAllFiles || lvCurves.Items[i].Checked) {
					if (saveDescriptionAndEditor) {
						// Description and editor from the user settings are stamped into the
						// history entry before it is written.
						_laboratoryMode.MeasParameterHistory[i].Info_Description = AppContext.UserSettings.ExportDescription;
						_laboratoryMode.MeasParameterHistory[i].Info_Editor = AppContext.UserSettings.ExportEditor;
					}
                    String filename = GetFilename(i);
					// Unless auto-naming is on, the generated name only seeds the save dialog with
					// its folder and file name, and the user's choice replaces it.
					if (!AppContext.UserSettings.ExportAutoNamedSaveFiles) {
						var cworkbenchPersistence = _laboratoryMode.AppContext.GetService<MeldaTra.Persistence.Contracts.IBCPPersistenceProvider>() as GALSAZA.Persistence.File.CBPFilePersistenceProvider;
						filename = cworkbenchPersistence.SelectMeasParameterDialog("meas9307", true, System.IO.Path.GetDirectoryName(filename), System.IO.Path.GetFileName(filename));
					}

					// A cancelled dialog returns null, which stops the loop with false; rows
					// handled before it stay saved.
					if (filename != null) {
						_laboratoryMode.SaveParameter(filename, i);
						_laboratoryMode.MeasParameterHistory[i].Filename = filename;
						// Both Text and Name get the path; Name is the marker that export, print
						// and double-click read.
						lvCurves.Items[i].SubItems[(Int32)ListIndex.FILE_NAME].Text = filename;
						lvCurves.Items[i].SubItems[(Int32)ListIndex.FILE_NAME].Name = filename;
					}
					else
						return false;
				}
			}
			return true;
		}

		#endregion

		private String GetFilename(Int32 index) {
			String folder;
			if (this.chkHistory.Checked) folder = AppContext.ApplicationSettings.DirectoryMeaslog;
			else folder = AppContext.ApplicationSettings.DirectoryLaboratory;

			String filename;

			Int32 ii = 0;
			do {
				// Names are built as folder, date, station, PRNR, PNAM, an optional "#n", serial
				// and ".meas9307"; the first try has no "#n", the next adds "#1", and so on until
				// no existing file matches.
				filename = folder + "\\" + CBCUFormat.GetFormattedDateTime(_laboratoryMode.MeasParameterHistory[index].Info_Date);

				// Dateiname erweitern
				filename += "_" + _laboratoryMode.Device.StationName;
				filename += "_" + _laboratoryMode.MeasParameterHistory[index].PRNR;
				filename += "_" + _laboratoryMode.MeasParameterHistory[index].PNAM;
				if (ii > 0) filename += "#" + ii;
				filename += "@" + _laboratoryMode.Device.Serial;

				filename = filename + ".meas9307";
				ii++;
			}
			while (CBCUFilePaths.FileExists(filename));
			return filename;
		}

		#region ReadMeasurement

		private void ReadMeasurement() {
			var ret = false;
			// Disabled for the read-out; this method does not re-enable it.
			chkAutomeasure.Enabled = false;
			EBCDMeasState retMeas = EBCDMeasState.NotAvailable;
			ret = _laboratoryMode.InitCommunication();
			// Without a working connection nothing is read and no message is shown here.
			if (!ret) return;

			// In Measlog mode the data logger is read; on failure the protocol's error code is
			// shown when set, otherwise the back end's own code.
			if (chkHistory.Checked) {
				ret = _laboratoryMode.ReadOutMeasdatalogger(MeasDataAcquisitionDepth());
				if (!ret) MessageBox.Show(String.Format("{0}.{1}{2}: {3}.",
					Properties.Resources.LAB_ErrorWhileReadingMeasurementText,
					Environment.NewLine + Environment.NewLine,
					Properties.Resources.Description,
					_laboratoryMode.Protocol.GetInterfaceErrorText((_laboratoryMode.Protocol.ErrorCode
					!= Core.Communication.Enums.EBCCCommunicationErrors.NO_ERROR) ? _laboratoryMode.Protocol.ErrorCode.ToString() :
					_laboratoryMode.ErrorCode.ToString())), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			else {
				// Combobox index 0 becomes -1 for the current program, and "005" at index 6
				// becomes 5.
				_laboratoryMode.CurrentProgramNo = cboSelectedProgram.SelectedIndex - 1;
				ret = _laboratoryMode.Init(MeasDataAcquisitionDepth(), true);
				if (!ret) {
					retMeas = EBCDMeasState.InitError;
				}
				else {
					_laboratoryMode.ThisMeasProgram = _laboratoryMode.MeasParameter.PRNR;

					// Reads only if the device reports something new; "none at all", "nothing new"
					// and errors each get their own message box.
					retMeas = _laboratoryMode.ReadOutMeasdata(DC9307MeasureModeBase.ForceReadout.IfNew);
					if (retMeas == EBCDMeasState.NotAvailable)
						MessageBox.Show(Properties.Resources.LAB_NoMeasurementAvailableText,
							Properties.Resources.LAB_NoMeasurementAvailable,
							MessageBoxButtons.OK,
							MessageBoxIcon.Information);
					else if (retMeas == EBCDMeasState.NewNotAvailable)
						MessageBox.Show(Properties.Resources.NoNewMeasurementValuesAvailableMessage,
							Properties.Resources.NoNewMeasurementValuesAvailableTitle,
							MessageBoxButtons.OK,
							MessageBoxIcon.Information);
					else if (retMeas == EBCDMeasState.Error)
						MessageBox.Show(String.Format("{0}.{1}{2}: {3}.",
							Properties.Resources.LAB_ErrorWhileReadingMeasurementText,
							Environment.NewLine + Environment.NewLine,
							Properties.Resources.Description,
							_laboratoryMode.Protocol.GetInterfaceErrorText((_laboratoryMode.Protocol.ErrorCode
							!= Core.Communication.Enums.EBCCCommunicationErrors.NO_ERROR) ? _laboratoryMode.Protocol.ErrorCode.ToString() :
							_laboratoryMode.ErrorCode.ToString())), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
		}

		#endregion

		private void Explore() {
			String DirectoryName = String.Empty;
			if (chkHistory.Checked) DirectoryName = AppContext.ApplicationSettings.DirectoryMeaslog;
			else DirectoryName = AppContext.ApplicationSettings.DirectoryLaboratory;

			// The directory is created if missing so Explorer always has a folder to open.
			CBCUFilePaths.CheckCreateDirectory(DirectoryName);
			CBCUFileExecute.CallWindowsExplorer(DirectoryName);
		}

		#region Buttons

		private void cmdPrint_Click(Object sender, EventArgs e) {
			PrintProtocols();
		}

		private void cmdExport_Click(Object sender, EventArgs e) {
			ExportProtocols();
		}

		private void cmdOnline_Click(Object sender, EventArgs e) {
			chkAutomeasure.Enabled = false;
			// Starts when the button shows the AutoMeasure text and stops otherwise, so the text
			// set in SetControls decides the action.
			this.StartStopOnline(cmdOnline.Text == Properties.Resources.AutoMeasure);
		}

		private void cmdRead_Click(Object sender, EventArgs e) {
			this.ReadMeasurement();
		}

		private void cmdExplore_Click(Object sender, EventArgs e) {
			this.Explore();
		}

		private void CmdSaveClick(Object sender, EventArgs e) {
			// Shares the dialog choice rule with export and print: a selection option for several
			// rows, the current one for a single row.
			var saveDialog = new MeasdataPrintExportSaveDialog(lvCurves.Items.Count > 1 ? MeasdataPrintExportSaveDialog.ExportOptions.SM_Selection : MeasdataPrintExportSaveDialog.ExportOptions.SM_Current);
			saveDialog.ShowDialog();
			if (saveDialog.DialogResult != DialogResult.OK)
				return;

			this.SaveFiles(true);
		}

		private void CmdLoadClick(Object sender, EventArgs e) {
			this.LoadProtocols();
		}

		#endregion

		#region Context

		private void tsmDeleteList_Click(Object sender, EventArgs e) {
			// Deletes from the last row to the first so the indices still to be removed stay
			// valid.
			for (Int32 i = lvCurves.Items.Count - 1; i >= 0; i--)
				DeleteCurveAt(i);
		}

		private void tsmRemoveMeasurement_Click(Object sender, EventArgs e) {
			if (lvCurves.Items.Count > 0 && lvCurves.FocusedItem != null) DeleteCurveAt(lvCurves.FocusedItem.Index);
		}

		public void DeleteCurveAt(Int32 index) {
			// The same index is removed from the list, graph and history to keep the three
			// aligned; an out-of-range index throws at the first removal.
			lvCurves.Items.RemoveAt(index);
			GraphController.RemoveCurveAt(index);

			_laboratoryMode.MeasParameterHistory.RemoveAt(index);

			NeuNumerieren();

			// DeleteCurve is raised, with null arguments, only when the list has become empty, and
			// MeasParameter is cleared only if someone listens.
			if (DeleteCurve != null) {
				if (lvCurves.Items.Count == 0) {
					_laboratoryMode.MeasParameter = null;
					DeleteCurve(this, null);
				}
			}
			SetFocus();
		}

		private void NeuNumerieren() {
			for (Int32 i = 0; i < lvCurves.Items.Count; i++) {
				// Rewrites Nr as position + 1 so lvCurves_SelectedIndexChanged can turn it back
				// into an index.
				lvCurves.Items[i].SubItems[(Int32)ListIndex.NR].Text = (i + 1).ToString();
			}
			this.cmdSave.Enabled = lvCurves.Items.Count > 0;
		}

		private void tsmSaveProtocols_Click(Object sender, EventArgs e) {
			// Same flow as the Save button: a dialog, then SaveFiles with description and editor
			// stamped.
			var saveDialog = new MeasdataPrintExportSaveDialog(lvCurves.Items.Count > 1 ? MeasdataPrintExportSaveDialog.ExportOptions.SM_Selection : MeasdataPrintExportSaveDialog.ExportOptions.SM_Current);
			saveDialog.ShowDialog();
			if (saveDialog.DialogResult != DialogResult.OK) 
				return;

			this.SaveFiles(true);
		}
		private void tsmExportProtocols_Click(Object sender, EventArgs e) {
			this.ExportProtocols();
		}
		private void tsmPrintProtocols_Click(Object sender, EventArgs e) {
			this.PrintProtocols();
		}
		private void tsmLoadProtocols_Click(Object sender, EventArgs e) {
			this.LoadProtocols();
		}
		private void tsmExplore_Click(object sender, EventArgs e) {
			this.Explore();
		}
		private void tsmReadMeasurement_Click(Object sender, EventArgs e) {
			this.ReadMeasurement();
		}

		#endregion
	}
}
