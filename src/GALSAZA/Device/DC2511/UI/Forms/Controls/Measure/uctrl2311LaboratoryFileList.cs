/*
 * A WinForms list control that shows laboratory measurement records from a DC2511 measuring
 * object, reads new ones from the device either manually or in triggered auto mode, and loads,
 * saves, exports and prints them. The object assigned through LaboratoryMode is the shared state:
 * its events feed new values, errors and trigger pulses into the handlers, and most methods
 * dereference it, so it must be set before any button is used. Three collections stay aligned by
 * index: the list view rows, the graph curves behind GraphController and the object's
 * MeasParameterHistory. Each row's seventh subitem keeps a file path in its Name, which save,
 * export, print and double-click read to tell stored rows from unsaved ones.
 */
using MeldaTra.Communication.Enums;
using MeldaTra.Communication.Event;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Reflection.Contracts;
using MeldaTra.UI.Forms;
using MeldaTra.Utilities;
using MeldaTra.Utilities.Events;
using MeldaTra.Utilities.File;
using MeldaTra.Utilities.Format;
using GALSAZA.Device.DC2511.Meas;
using GALSAZA.Device.DC2511.Meas.Excel;
using GALSAZA.Device.DC2511.Meas.Reporting;
using GALSAZA.Device.DC2511.Properties;
using GALSAZA.Device.DC2511.UI.Forms.Controls.Base;
using PostSharp.Patterns.Threading;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MeldaTra.Communication.Extensions;

using Contracts = MeldaTra.DeviceManager.Contracts;

namespace GALSAZA.Device.DC2511.UI.Forms.Controls.Measure {
    public partial class uctrl2311LaboratoryFileList : BaseFileList {
        /// <summary>
        /// Backing field for LaboratoryMode. SetControls, ReadMeasurement, the file operations and
        /// DeleteCurveAt use it without a null check, so it has to be assigned before the control
        /// is used.
        /// </summary>
        private GALSAZA.Device.DC2511.Meas.DC2511MeasureLaboratory _laboratoryMode;

        /// <summary>
        /// Only builds the designer controls. Dropdowns, captions and the key and mouse handlers
        /// are set up later, in the Load handler.
        /// </summary>
        public uctrl2311LaboratoryFileList() {
            InitializeComponent();
        }



        /// <summary>
        /// Assigning switches which measuring object feeds the control.
        /// </summary>
        public GALSAZA.Device.DC2511.Meas.DC2511MeasureLaboratory LaboratoryMode {
            get { return (_laboratoryMode); }
            set {
                // A null value is ignored, so the previous object and its subscriptions stay in
                // place.
                if (value == null) return;
                // Unsubscribing from the old object first means it no longer reaches these
                // handlers. Assigning the same instance again removes and then re-adds each
                // handler, so it still ends up subscribed once.
                if (_laboratoryMode != null) {
                    _laboratoryMode.NewMeasValues -= LaboratoryModeNewMeasValues;
                    _laboratoryMode.ErrorEvent -= LaboratoryModeErrorEvent;
                    _laboratoryMode.TriggerEvent -= LaboratoryModeTriggerEvent;
                }
                _laboratoryMode = value;
                _laboratoryMode.NewMeasValues += LaboratoryModeNewMeasValues;
                _laboratoryMode.ErrorEvent += LaboratoryModeErrorEvent;
                _laboratoryMode.TriggerEvent += LaboratoryModeTriggerEvent;
                // Copies the object's logger flag into the history checkbox. The checkbox then
                // decides directories and the read path.
                IsMeaslogMode = _laboratoryMode.IsMeaslogMode;
                // Refreshes the button states for the new object's device and trigger state.
                SetControls();
            }
        }

        /// <summary>
        /// Stored in chkHistory. When checked, LoadProtocols, GetFilename and Explore use the
        /// measlog directory and ReadMeasurement reads the data logger; otherwise they use the
        /// laboratory directory and read program data.
        /// </summary>
        public bool IsMeaslogMode {
            get { return (chkHistory.Checked); }
            set {
                chkHistory.Checked = value;
                // The program dropdown is hidden for either value.
                cboSelectedProgram.Visible = false;
            }
        }


        /// <summary>
        /// Raised by AddNewMeasurement with the measuring object as sender, before the newest curve
        /// is added to the graph and list.
        /// </summary>
        public event EventHandler<EventArgs> NewMeasValues;

        /// <summary>
        /// Raised with null event args, and only when a deletion leaves the list empty.
        /// </summary>
        public event EventHandler<EventArgs> DeleteCurve;

        /// <summary>
        /// Carries a zero-based row index: the focused row's number minus one, or the last row
        /// after loading.
        /// </summary>
        public event EventHandler<ECUEventArgs<int>> FileListSelectionChanged;


        #region Event

        /// <summary>
        /// Nothing is set up when there is no entry assembly, so the handlers below are not
        /// attached in that case.
        /// </summary>
        private void uctrl2311LaboratoryFileList_Load(object sender, EventArgs e) {
            if (Assembly.GetEntryAssembly() == null) return;
            UpdateLanguage();
            // Ausleseparameterdropdown setzen
            cbDepht.Items.Clear();
            // Offers the enum's names in declaration order. Index 2 is preselected, but reads use
            // MeasDataAcquisitionDepth instead of this dropdown.
            cbDepht.Items.AddRange(Enum.GetNames(typeof(BCRMeasDataAcquisitionDepth)));
            cbDepht.SelectedIndex = 2;
            // Messprogrammdropdown setzen
            cboSelectedProgram.Items.Clear();
            // Entry 0 means the current program. ReadMeasurement turns the selected index into
            // CurrentProgramNo by subtracting one, so entry 0 gives -1 and the "000" entry gives
            // 0.
            cboSelectedProgram.Items.Add(Resources.CurrentMeasProgram);
            // The bound 0 yields one pass, which adds the single entry "000".
            for (int i = 0; i <= 0; i++) {
                cboSelectedProgram.Items.Add(i.ToString("000"));
            }
            cboSelectedProgram.SelectedIndex = 0;

            //Initialisieren
            
            EnableControls();
            // Tastatur Abfrage zum Löschen
            this.lvCurves.KeyDown += new KeyEventHandler(lvCurves_KeyDown);
            // Kontekt Menu
            this.lvCurves.MouseDown += new MouseEventHandler(lvCurves_MouseDown);
        }

        /// <summary>
        /// Attached in Load. A right click opens the context menu at the screen cursor position,
        /// but only while the list has rows, so the delete and save items never act on an empty
        /// list.
        /// </summary>
        private void lvCurves_MouseDown(object sender, MouseEventArgs e) {
            if (e.Button == MouseButtons.Right) {
                if (lvCurves.Items.Count > 0) {
                    this.cmsContextMenu.Show(MousePosition);
                }
            }
            lvCurves.Focus();
        }

        /// <summary>
        /// Attached in Load. Delete removes the focused row from the list, the graph and the
        /// history through DeleteCurveAt.
        /// </summary>
        private void lvCurves_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyValue == 46) { // Del
                if (((ListView)sender).Items.Count > 0 && ((ListView)sender).FocusedItem != null) {
                    DeleteCurveAt(((ListView)sender).FocusedItem.Index);
                }
            }
            lvCurves.Focus();
        }

        /// <summary>
        /// Every automatic and manual read uses this fixed depth value.
        /// </summary>
        private BCRMeasDataAcquisitionDepth MeasDataAcquisitionDepth() {
            return ((BCRMeasDataAcquisitionDepth)3);
        }

        /// <summary>
        /// Both group boxes are moved to the same spot and only one is shown: the auto group while
        /// chkAutomeasure is checked, the manual group otherwise. The checkbox caption names the
        /// mode it switches to.
        /// </summary>
        private void EnableControls() {
            grpAutomeasure.Left = 3;
            grpAutomeasure.Top = 3;
            grpMeasure.Top = 3;
            grpMeasure.Left = 3;
            grpAutomeasure.Visible = chkAutomeasure.Checked;
            grpMeasure.Visible = !chkAutomeasure.Checked;
            chkAutomeasure.Text = chkAutomeasure.Checked ? Resources.AutoManual : Resources.ManualAuto;
        }

        /// <summary>
        /// Runs for the newest curve after each automatic measurement.
        /// </summary>
        [Synchronized]
        private void AddCurveToListview(IEnumerable<CBCPCurveDataXY1Y2> curves) {
            // Each curve only makes sure the current parameters have a non-null Filename, using an
            // empty string; focus and selection are refreshed afterwards.
            foreach (CBCPCurveDataXY1Y2 curve in curves) {
                if (_laboratoryMode.MeasParameter.Filename == null) _laboratoryMode.MeasParameter.Filename = "";
            }
            SetFocus();
        }

        /// <summary>
        /// The checkbox drives the curve's Visible flag. The checked state also picks which rows
        /// save, export and print use when ExportAllFiles is off. The exact type check skips rows
        /// whose tag is any other type, including derived ones.
        /// </summary>
        private void lvCurves_ItemChecked(object sender, ItemCheckedEventArgs e) {
            if (e.Item != null && e.Item.Tag != null && e.Item.Tag.GetType() == typeof(CBCPCurveDataXY1Y2)) {
                ((CBCPCurveDataXY1Y2)e.Item.Tag).Visible = e.Item.Checked;
            }
            SetFocus();
        }

        /// <summary>
        /// Export and print are enabled while at least one row is selected, and the selected state
        /// is copied to the curve's Activ flag.
        /// </summary>
        private void lvCurves_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e) {
            bool anyRowSelected = lvCurves.SelectedItems.Count > 0;
            cmdExport.Enabled = anyRowSelected;
            cmdPrint.Enabled = anyRowSelected;
            if (e.Item != null && e.Item.Tag != null && e.Item.Tag.GetType() == typeof(CBCPCurveDataXY1Y2)) {
                ((CBCPCurveDataXY1Y2)e.Item.Tag).Activ = e.Item.Selected;
            }
            SetFocus();
        }

        /// <summary>
        /// Starting does nothing if trigger mode already runs; otherwise communication is set up
        /// before Start. Stopping only needs a non-null object. Either way the buttons are
        /// refreshed, which also swaps the online button's caption.
        /// </summary>
        private void StartStopOnline(bool start) {
            if (start) {
                if (!_laboratoryMode.IsMeasTriggerModeRunning) {
                    _laboratoryMode.InitCommunication();
                    _laboratoryMode.Start(MeasDataAcquisitionDepth());
                }
            } else {
                if (_laboratoryMode != null) {
                    _laboratoryMode.Stop();
                }
            }
            SetControls();
        }

        /// <summary>
        /// Read, online, program selection and the mode checkbox are usable only while trigger mode
        /// is idle and a device is present. Save also needs at least one row.
        /// </summary>
        private void SetControls() {
            cmdRead.Enabled = !_laboratoryMode.IsMeasTriggerModeRunning & _laboratoryMode.Device != null;
            cmdSave.Enabled = lvCurves.Items.Count > 0 & _laboratoryMode.Device != null;
            cboSelectedProgram.Enabled = cmdRead.Enabled;
            chkAutomeasure.Enabled = cmdRead.Enabled;
            cmdOnline.Enabled = cmdRead.Enabled;

            // cmdOnline_Click compares this caption with Resources.AutoMeasure to decide between
            // start and stop, so the caption carries the toggle state.
            if (_laboratoryMode.IsMeasTriggerModeRunning) {
                cmdOnline.Text = Resources.StopMeasure;
            } else {
                cmdOnline.Text = Resources.AutoMeasure;
            }
        }

        /// <summary>
        /// Each trigger pulse flips the label between a backslash and a slash. From the initial "-
        /// -" the first pulse shows a backslash, the second a slash.
        /// </summary>
        [Synchronized]
        private void LaboratoryModeTriggerEvent(object sender, EventArgs e) {
            lblOnline.Text = ((lblOnline.Text == "\\") ? "/" : "\\");
        }

        /// <summary>
        /// In manual mode an error opens a message box, and only when the code is not NoError. In
        /// auto mode the label always gets the code's declared name, so NoError overwrites an
        /// earlier error.
        /// </summary>
        [Synchronized]
        private void LaboratoryModeErrorEvent(object sender, EBCCComErrorEventArgs e) {
            if (!chkAutomeasure.Checked) {
                if (e.ErrorCode != EBCCCommunicationErrors.NoError) {
                    MessageBox.Show(
                        $"{Resources.LAB_ErrorWhileReadingMeasurementText}.{Environment.NewLine + Environment.NewLine}{Resources.Description}: " +
                        $"{_laboratoryMode.Protocol.GetInterfaceErrorText(e.ErrorCode.ToString())}.",
                        Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            } else {
                lblError.Text = e.ErrorCode.DeclaredName();
            }
        }

        /// <summary>
        /// Forwards each batch of new values from the measuring object.
        /// </summary>
        [Synchronized]
        private void LaboratoryModeNewMeasValues(object sender, EventArgs e) {
            AddNewMeasurement();
        }

        /// <summary>
        /// Order matters: listeners are told first, then the last curve of the current parameters
        /// goes to the graph and the list, the duration is shown, an optional autosave runs and the
        /// buttons are refreshed. Always returns true.
        /// </summary>
        private bool AddNewMeasurement() {
            if (NewMeasValues != null) NewMeasValues(_laboratoryMode, new EventArgs());
            CBCPCurveDataXY1Y2[] curveArr = new CBCPCurveDataXY1Y2[] { _laboratoryMode.MeasParameter.Curves.Last<CBCPCurveDataXY1Y2>() };
            GraphController.AddCurve(curveArr);
            AddCurveToListview(curveArr);
            // The stored duration is divided by 1000 and shown with three decimals; 2500 becomes
            // "2.500 s".
            lblTimeDuration.Text = $"{(_laboratoryMode.MeasParameter.ReadOutDuration / 1000f).ToString("0.000")} s";
            if (chkAutosave.Checked) {
                // Auto save passes null as the target; the measuring object decides the file.
                _laboratoryMode.SaveParameter(null);
            }
            SetControls();
            SetFocus();
            return (true);
        }

        /// <summary>
        /// Reacts only to a single selection. The first column holds the 1-based number written by
        /// NeuNumerieren, so row "3" is reported as index 2.
        /// </summary>
        private void lvCurves_SelectedIndexChanged(object sender, EventArgs e) {
            if (lvCurves.SelectedItems.Count == 1 && lvCurves.FocusedItem != null) {
                int selectedIndex = Convert.ToInt16(lvCurves.FocusedItem.Text) - 1;
                if (FileListSelectionChanged != null) this.FileListSelectionChanged(this, new ECUEventArgs<int>(selectedIndex));
                lvCurves.Focus();
            }
        }

        /// <summary>
        /// With exactly one row it becomes selected and focused. With several, each selected row
        /// gets focus in turn, so the last selected row ends up focused.
        /// </summary>
        private void SetFocus() {
            lvCurves.Focus();
            if (lvCurves.Items.Count == 1) {
                lvCurves.Items[0].Selected = true;
                lvCurves.Items[0].Focused = true;
            } else {
                for (int i = 0; i < lvCurves.Items.Count; i++) {
                    if (lvCurves.Items[i].Selected) {
                        lvCurves.Items[i].Focused = true;
                    }
                }
            }
            lvCurves.Focus();
        }

        /// <summary>
        /// Opens the focused row's stored file, taken from the seventh subitem's Name, when that
        /// name is longer than two characters.
        /// </summary>
        private void lvCurves_MouseDoubleClick(object sender, MouseEventArgs e) {
            for (int i = 0; i < lvCurves.Items.Count; i++) {
                if (lvCurves.Items[i].Focused) {
                    if (lvCurves.Items[i].SubItems[6].Name.Length > 2) CBCUFileExecute.FileExecute(lvCurves.Items[i].SubItems[6].Name, false);
                }
            }
            SetFocus();
        }

        private void chkAutomeasure_CheckedChanged(object sender, EventArgs e) {
            EnableControls();
        }

        /// <summary>
        /// True only when every row's seventh subitem Name has at least two characters.
        /// </summary>
        private bool AllFilesSaved() {
            for (int i = 0; i < lvCurves.Items.Count; i++) {
                if (lvCurves.Items[i].SubItems[6].Name.Length < 2) {
                    return (false);
                }
            }
            return (true);
        }

        /// <summary>
        /// Sets all captions from the resources, including the online caption that cmdOnline_Click
        /// compares against.
        /// </summary>
        public void UpdateLanguage() {
            if (Assembly.GetEntryAssembly() == null) return;
            cmdRead.Text = Resources.Readout;
            cmdSave.Text = Resources.Save;
            cmdOnline.Text = Resources.AutoMeasure;
            chkAutosave.Text = Resources.AutoSave;
            labTrigger.Text = Resources.Trigger + ":";
            labError.Text = Resources.Error + ":";
            labDuration.Text = Resources.Time + ":";
            cmdLoad.Text = Resources.Load + "...";
            cmdExplore.Text = Resources.Explore + "...";
            chkHistory.Text = Resources.ReadoutMeasdataLogger;
            cmdPrint.Text = Resources.Print;
            cmdExport.Text = Resources.Export;

            // The designer's columns are replaced by one empty column per ListIndex value. The
            // seven caption lines below need at least seven.
            lvCurves.Columns.Clear();
            for (int i = 0; i < Enum.GetValues(typeof(ListIndex)).Length; i++) {
                lvCurves.Columns.Add("");
            }
            lvCurves.Columns[0].Text = Resources.No;
            lvCurves.Columns[1].Text = Resources.Date;
            lvCurves.Columns[2].Text = Resources.REP_ProgramNo;
            lvCurves.Columns[3].Text = Resources.Station;
            lvCurves.Columns[4].Text = Resources.Value;
            lvCurves.Columns[5].Text = Resources.Result;
            lvCurves.Columns[6].Text = Resources.File;
        }
        #endregion

        /// <summary>
        /// When trigger mode is running the online button's click is replayed and the button
        /// disabled. Stop is then called in every case, and the error caption is hidden.
        /// </summary>
        public void QuitMeasurementMode() {
            if (_laboratoryMode.IsMeasTriggerModeRunning) {
                cmdOnline.PerformClick();
                cmdOnline.Enabled = false;
            }
            _laboratoryMode.Stop();
            labError.Visible = false;
        }

        #region File Operations

        /// <summary>
        /// Uses the measlog or laboratory directory as chkHistory selects, and passes null when
        /// that directory does not exist.
        /// </summary>
        private void LoadProtocols() {
            string directory = string.Empty;
            if (chkHistory.Checked) {
                directory = AppContext.ApplicationSettings.DirectoryMeaslog;
            } else {
                directory = AppContext.ApplicationSettings.DirectoryLaboratory;
            }
            if (!System.IO.Directory.Exists(directory)) {
                directory = null;
            }
            _laboratoryMode.LoadParameter(directory);
            // With 4 rows after loading, listeners get index 3, the last row.
            if (FileListSelectionChanged != null && lvCurves.Items.Count > 0)
                FileListSelectionChanged(this, new ECUEventArgs<int>(lvCurves.Items.Count - 1));
        }

        /// <summary>
        /// The dialog offers the all-rows option only when more than one row exists. Cancel returns
        /// false. The result is that of the last export, so with no row included the method returns
        /// false even after OK.
        /// </summary>
        private bool ExportProtocols() {
            Form frmExport = new MeasdataPrintExportSaveDialog(lvCurves.Items.Count > 1 ? MeasdataPrintExportSaveDialog.ExportOptions.SelectedAllAnalog : MeasdataPrintExportSaveDialog.ExportOptions.NoneAnalog);
            frmExport.ShowDialog();
            bool bRet = false;
            if (frmExport.DialogResult != DialogResult.OK) return (bRet);

            // Optional save first; cancelling a file dialog there aborts the whole export.
            if (AppContext.UserSettings.ExportAutoSaveFiles) {
                if (!SaveFiles(true)) return (bRet);
            }

            string tempFilename = string.Empty;
            string finalFilename = string.Empty;

            DC2511MeasExcelExport _export = new DC2511MeasExcelExport();

            // A row is included when ExportAllFiles is set or the row is checked.
            for (int i = 0; i < lvCurves.Items.Count; i++) {
                if (AppContext.UserSettings.ExportAllFiles || lvCurves.Items[i].Checked) {
                    // A stored row exports from its own file, under the same name.
                    if (lvCurves.Items[i].SubItems[6].Name.Length > 2) {
                        tempFilename = lvCurves.Items[i].SubItems[6].Name;
                        finalFilename = tempFilename;
                    } else {
                        if (AppContext.UserSettings.ExportAutoSaveFiles) {
                            tempFilename = GetFilename(i);
                            finalFilename = tempFilename;
                            _laboratoryMode.SaveParameter(tempFilename, i);
                        } else {
                            finalFilename = GetFilename(i);
                            tempFilename = System.IO.Path.GetTempFileName();
                            _laboratoryMode.SaveParameter(tempFilename, i);
                        }
                    }
                    // Type 0 selects the measurement export with open, editor and description
                    // options. Any other value selects the statistic export.
                    if (AppContext.UserSettings.ExportSelectedType == 0) {
                        bRet = _export.ExportMeasdata(tempFilename, finalFilename, !AppContext.UserSettings.ExportAutoNamedExcelFiles, AppContext.UserSettings.ExportFileFormat, AppContext.UserSettings.ExportExcelOpenFiles, AppContext.UserSettings.ExportEditor, AppContext.UserSettings.ExportDescription);
                    } else {
                        bRet = _export.ExportStatisticMeasdata(tempFilename, finalFilename, !AppContext.UserSettings.ExportAutoNamedExcelFiles, AppContext.UserSettings.ExportFileFormat);
                    }
                    // Stops at the first failed export; rows after it are not exported.
                    if (!bRet) {
                        return (bRet);
                    }
                }
            }
            return (bRet);
        }

        /// <summary>
        /// Collects one file path per included row, with unsaved rows written to temporary files,
        /// and hands them all to the report service in a single Print call, whose result is
        /// returned.
        /// </summary>
        private bool PrintProtocols() {
            Form frmPrint = new MeasdataPrintExportSaveDialog(lvCurves.Items.Count > 1 ? MeasdataPrintExportSaveDialog.ExportOptions.SelectedAllPrint : MeasdataPrintExportSaveDialog.ExportOptions.NonePrint);
            frmPrint.ShowDialog();
            bool bRet = false;
            if (frmPrint.DialogResult != DialogResult.OK) return (bRet);

            if (AppContext.UserSettings.ExportAutoSaveFiles) {
                if (!SaveFiles(true)) return (bRet);
            }

            string tempFilename = string.Empty;
            List<string> printStrings = new List<string>();

            for (int i = 0; i < lvCurves.Items.Count; i++) {
                if (AppContext.UserSettings.ExportAllFiles || lvCurves.Items[i].Checked) {
                    if (lvCurves.Items[i].SubItems[6].Name.Length > 2) {
                        tempFilename = lvCurves.Items[i].SubItems[6].Name;
                    } else {
                        tempFilename = System.IO.Path.GetTempFileName();
                        _laboratoryMode.SaveParameter(tempFilename, i);
                    }
                    printStrings.Add(tempFilename);
                }
            }

            // The report designer opens only when Ctrl is the sole modifier held and the setting
            // allows it.
            bool openDesigner = Control.ModifierKeys == Keys.Control && AppContext.ApplicationSettings.IsReportDesignerEnabled;
            var report = AppContext.GetService<DC2511MeasReport>();
            return report.Print(this, openDesigner, printStrings.ToArray());
        }

        /// <summary>
        /// Saves each included row. A file dialog replaces the generated name unless auto naming is
        /// on. A null name from the dialog stops the loop and returns false; rows saved before it
        /// keep their new files.
        /// </summary>
        private bool SaveFiles(bool saveDescriptionAndEditor) {
            for (int i = 0; i < lvCurves.Items.Count; i++) {
                if (AppContext.UserSettings.ExportAllFiles || lvCurves.Items[i].Checked) {
                    if (saveDescriptionAndEditor) {
                        // Description and editor from the user settings are stamped on the history
                        // entry before writing.
                        _laboratoryMode.MeasParameterHistory[i].Info_Description = AppContext.UserSettings.ExportDescription;
                        _laboratoryMode.MeasParameterHistory[i].Info_Editor = AppContext.UserSettings.ExportEditor;
                    }
                    string filename = GetFilename(i);
                    if (!AppContext.UserSettings.ExportAutoNamedSaveFiles) {
                        filename = ((GALSAZA.Persistence.File.CBPFilePersistenceProvider)_laboratoryMode.AppContext.GetService<MeldaTra.Persistence.Contracts.IBCPPersistenceProvider>()).SelectMeasParameterDialog("meas2311", true, System.IO.Path.GetDirectoryName(filename), System.IO.Path.GetFileName(filename));
                    }
                    if (filename != null) {
                        _laboratoryMode.SaveParameter(filename, i);
                        // The path is recorded in the history entry and in the seventh subitem.
                        // Its Name is what export, print and double-click read to tell saved rows.
                        _laboratoryMode.MeasParameterHistory[i].Filename = filename;
                        lvCurves.Items[i].SubItems[6].Text = filename;
                        lvCurves.Items[i].SubItems[6].Name = filename;
                    } else {
                        return (false);
                    }
                }
            }
            return (true);
        }

        private string GetFilename(int index) {
            string directory = string.Empty;
            if (chkHistory.Checked) {
                directory = AppContext.ApplicationSettings.DirectoryMeaslog;
            } else {
                directory = AppContext.ApplicationSettings.DirectoryLaboratory;
            }
            string filename;
            int count = 0;
            do {
                filename = $"{directory}\\{CBCUFormat.GetFormattedDateTime(_laboratoryMode.MeasParameterHistory[index].Info_Date)}";
                filename += $"_{_laboratoryMode.Device.StationName}";
                filename += $"_{_laboratoryMode.MeasParameterHistory[index].PRNR}";
                filename += $"_{_laboratoryMode.MeasParameterHistory[index].PNAM}";
                if (count > 0)
                    filename += $"#{count}";
                filename += $"@{_laboratoryMode.Device.Serial}";
                filename += ".meas2311";
                count++;
            } while (CBCUFilePaths.FileExists(filename));

            return (filename);
        }

        /// <summary>
        /// The mode checkbox is disabled for the read. Both click handlers call SetControls
        /// afterwards to restore it.
        /// </summary>
        private void ReadMeasurement() {
            chkAutomeasure.Enabled = false;
            Contracts.Enums.EBCDMeasState err = Contracts.Enums.EBCDMeasState.StateNone;

            // Nothing is read when the connection cannot be set up. The caller then restores
            // chkAutomeasure through SetControls.
            if (!_laboratoryMode.InitCommunication()) return;

            // Logger reads report failures with the protocol's error code when it is set,
            // otherwise with the measuring object's own code.
            if (chkHistory.Checked) {
                if (!_laboratoryMode.ReadOutMeasdatalogger(MeasDataAcquisitionDepth())) {
                    MessageBox.Show(
                        $"{Resources.LAB_ErrorWhileReadingMeasurementText}.{Environment.NewLine + Environment.NewLine}{Resources.Description}: " +
                        $"{_laboratoryMode.Protocol.GetInterfaceErrorText(_laboratoryMode.Protocol.ErrorCode != EBCCCommunicationErrors.NoError ? _laboratoryMode.Protocol.ErrorCode.ToString() : _laboratoryMode.ErrorCode.ToString())}.",
                        Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            } else {
                // Dropdown entry 0 gives program -1, entry 1 gives 0.
                _laboratoryMode.CurrentProgramNo = cboSelectedProgram.SelectedIndex - 1;
                // A failed init returns without a message.
                if (!_laboratoryMode.Init(MeasDataAcquisitionDepth(), true)) {
                    return;
                }
                _laboratoryMode.ThisMeasProgram = _laboratoryMode.MeasParameter.PRNR;
                // Reads only when the device has new data. None, no-new and error states each show
                // their own message; any other state shows nothing here.
                err = _laboratoryMode.ReadOutMeasdata(DC2511MeasureModeBase.ForceReadout.IfNew);
                if (err == Contracts.Enums.EBCDMeasState.StateNone) {
                    MessageBox.Show(
                        Resources.LAB_NoMeasurementAvailableText,
                        Resources.LAB_NoMeasurementAvailable, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                } else if (err == Contracts.Enums.EBCDMeasState.StateNoNew) {
                    MessageBox.Show(
                        Resources.NoNewMeasurementValuesAvailableMessage,
                        Resources.NoNewMeasurementValuesAvailableTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                } else if (err == Contracts.Enums.EBCDMeasState.StateError) {
                    MessageBox.Show(
                        $"{Resources.LAB_ErrorWhileReadingMeasurementText}.{Environment.NewLine + Environment.NewLine}{Resources.Description}: " +
                        $"{_laboratoryMode.Protocol.GetInterfaceErrorText(_laboratoryMode.Protocol.ErrorCode != EBCCCommunicationErrors.NoError ? _laboratoryMode.Protocol.ErrorCode.ToString() : _laboratoryMode.ErrorCode.ToString())}.",
                        Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// The chosen directory is created if missing before it opens in Windows Explorer.
        /// </summary>
        private void Explore() {
            string directory = string.Empty;
            if (this.chkHistory.Checked) {
                directory = AppContext.ApplicationSettings.DirectoryMeaslog;
            } else {
                directory = AppContext.ApplicationSettings.DirectoryLaboratory;
            }
            CBCUFilePaths.CheckCreateDirectory(directory);
            CBCUFileExecute.CallWindowsExplorer(directory);
        }
        #endregion

        #region Event Handlers

        private void cmdPrint_Click(object sender, EventArgs e) {
            PrintProtocols();
        }

        private void cmdExport_Click(object sender, EventArgs e) {
            ExportProtocols();
        }

        /// <summary>
        /// Start or stop is chosen from the current caption, so a running measurement is stopped
        /// and an idle one started.
        /// </summary>
        private void cmdOnline_Click(object sender, EventArgs e) {
            chkAutomeasure.Enabled = false;
            StartStopOnline(cmdOnline.Text == Resources.AutoMeasure);
        }

        /// <summary>
        /// SetControls afterwards restores the controls ReadMeasurement disabled, including after
        /// an early return.
        /// </summary>
        private void cmdRead_Click(object sender, EventArgs e) {
            ReadMeasurement();
            SetControls();
        }

        private void cmdExplore_Click(object sender, EventArgs e) {
            Explore();
        }

        /// <summary>
        /// The dialog's all-rows option appears only with more than one row. Saving runs only after
        /// OK.
        /// </summary>
        private void CmdSaveClick(object sender, EventArgs e) {
            Form frmSave = new MeasdataPrintExportSaveDialog(lvCurves.Items.Count > 1 ? MeasdataPrintExportSaveDialog.ExportOptions.SelectedAllSave : MeasdataPrintExportSaveDialog.ExportOptions.NoneSave);
            frmSave.ShowDialog();
            if (frmSave.DialogResult != DialogResult.OK) return;

            SaveFiles(true);
        }

        private void CmdLoadClick(object sender, EventArgs e) {
            LoadProtocols();
        }

        /// <summary>
        /// Deleting from the last index down keeps the remaining indices valid while rows are
        /// removed.
        /// </summary>
        private void tsmDeleteList_Click(object sender, EventArgs e) {
            for (int i = lvCurves.Items.Count - 1; i >= 0; i--) {
                DeleteCurveAt(i);
            }
        }

        private void tsmRemoveMeasurement_Click(object sender, EventArgs e) {
            if (lvCurves.Items.Count > 0 && lvCurves.FocusedItem != null) DeleteCurveAt(lvCurves.FocusedItem.Index);
        }

        /// <summary>
        /// Removes one index from the list, the graph and the history, which must stay aligned,
        /// then renumbers. When the list becomes empty and DeleteCurve has listeners, the current
        /// parameters are cleared before the event is raised.
        /// </summary>
        public void DeleteCurveAt(int index) {
            lvCurves.Items.RemoveAt(index);
            GraphController.RemoveCurveAt(index);
            _laboratoryMode.MeasParameterHistory.RemoveAt(index);
            NeuNumerieren();
            if (DeleteCurve != null & lvCurves.Items.Count == 0) {
                _laboratoryMode.MeasParameter = null;
                DeleteCurve(this, null);
            }
            SetFocus();
        }

        /// <summary>
        /// Rewrites the first column as 1..n, which lvCurves_SelectedIndexChanged turns back into
        /// indices. Save depends only on the row count here, without the device check SetControls
        /// makes.
        /// </summary>
        private void NeuNumerieren() {
            for (int i = 0; i < lvCurves.Items.Count; i++) {
                lvCurves.Items[i].SubItems[0].Text = (i + 1).ToString();
            }
            cmdSave.Enabled = lvCurves.Items.Count > 0;
        }

        /// <summary>
        /// Same flow as the Save button: options dialog, then save only on OK.
        /// </summary>
        private void tsmSaveProtocols_Click(object sender, EventArgs e) {
            Form frmSave = new MeasdataPrintExportSaveDialog(lvCurves.Items.Count > 1 ? MeasdataPrintExportSaveDialog.ExportOptions.SelectedAllSave : MeasdataPrintExportSaveDialog.ExportOptions.NoneSave);
            frmSave.ShowDialog();
            if (frmSave.DialogResult != DialogResult.OK) return;

            SaveFiles(true);
        }

        private void tsmExportProtocols_Click(object sender, EventArgs e) {
            ExportProtocols();
        }

        private void tsmPrintProtocols_Click(object sender, EventArgs e) {
            PrintProtocols();
        }

        private void tsmLoadProtocols_Click(object sender, EventArgs e) {
            LoadProtocols();
        }

        private void tsmExplore_Click(object sender, EventArgs e) {
            Explore();
        }

        /// <summary>
        /// Same as the Read button: read, then restore the controls.
        /// </summary>
        private void tsmReadMeasurement_Click(object sender, EventArgs e) {
            ReadMeasurement();
            SetControls();
        }
        #endregion

    }
}
