/*
 * Lets the user pick a directory through a folder tree or a path history box and lists the archive
 * files found there, either as group files with their protocol files or as single protocol files.
 * Every path change, whether from history selection, Enter in the history box, the tree, the
 * result filter or a mode radio button, ends in ShowCurrentFiles. ShowCurrentFiles stops running
 * searches, copies the result filter into both filter controls, waits for the searches to end,
 * then starts a search on the controller for the current mode and stores the path in user
 * settings. Nothing is searched until both GroupController and ProtocolController have been given
 * non-null controllers. The splitter width is restored on Load and saved again in Dispose.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

using MeldaTra.Aop;
using MeldaTra.Logging;
using MeldaTra.UI.Template;
using GALSAZA.DigiControl.Measurement.Archiv;
using GALSAZA.DigiControl.Measurement.Archiv.Searcher;
using GALSAZA.DigiControl.Measurement.Reporting;

using MeldaTra.UI.Controls.TreeViewExplorer;
using System.Collections.Generic;

namespace GALSAZA.DigiControl.Measurement.Forms.Archiv.Controls
{
    /// <summary>
    /// View für DataGrid Zur anzeige der Meßprotokolldateien im Archiv
    /// </summary>
    public class MeasArchivManualFileExplorerControl : BaseUserControl
    {
        #region private consts
        private const string FORM_KEY = "Form_LaboratoryMode";
        #endregion

        #region private fields

        /// <summary>
        /// Backs the group view and is shared by dgvGroupFiles, dgvProtocolFiles and the group
        /// filter control once GroupController is set; while it is null, ShowCurrentFiles returns
        /// false.
        /// </summary>
        private MeasSearchController _controllerGroup = null;
        /// <summary>
        /// Backs the single protocol grid once ProtocolController is set; ShowCurrentFiles also
        /// returns false while this is null.
        /// </summary>
        private MeasSearchController _controllerProtocol = null;

        private EMeasArchivFilterMode _filterModeGroup;
        private EMeasArchivFilterMode _filterModeProtocol;
        /// <summary>
        /// These filter controls are not placed on the form; ShowCurrentFiles uses them only to
        /// carry the result filter index and to start the search of their controller.
        /// </summary>
        private MeasArchivFilterControl uctFilterControlProtocol = new MeasArchivFilterControl();
        private MeasArchivFilterControl uctFilterControlGroup = new MeasArchivFilterControl();
        /// <summary>
        /// Set to true by either controller setter when given a non-null value, and never reset in
        /// this class.
        /// </summary>
        private bool _IsControlerInit = false;

        #endregion

        #region ctor
        /// <summary>
        /// Initialisiert eine neue Instanz der MeasArchivManualFileExplorerControl - Klasse.
        /// </summary>
        public MeasArchivManualFileExplorerControl()
        {
            InitializeComponent();

            cboHistoryPath.CurrentXmlFileName = "ManualProtocolSearchHistoryPaths.xml";
            cboHistoryPath.MaxEntriesToStore = 30;

            // GetEntryAssembly returns null when no managed entry assembly exists, such as in a
            // designer host; resource texts and event wiring are skipped then.
            if (Assembly.GetEntryAssembly() == null)
                return;

            this.uctFilterControlProtocol.Init();
            this.uctFilterControlGroup.Init();

            // UpdateLanguageUI clears and refills cbSearchResult, so it must run before the
            // SelectedIndex assignment below or index 2 would not exist.
            this.UpdateLanguageUI();
            this.dgvGroupFiles.GroupeSelectionChangedEvent += new System.EventHandler<GroupSelectionChangedEventArgs>(UctGroupeGridGroupeSelectionChangedEvent);

            //Standard Ansicht ist Gruppenprotokolle
            this.radGroupProtocols.Checked = true;

            // Checking radGroupProtocols above already fires its designer-wired handler, but that
            // call returns false because no controller is set yet. Index 2 is the third entry,
            // OkAndNok, and is chosen before the SelectedIndexChanged handler is attached, so it
            // starts no search.
            this.cbSearchResult.SelectedIndex = 2;
            cboHistoryPath.cboPath.SelectedIndexChanged += new System.EventHandler(this.CboPath_SelectedIndexChanged);
            this.uctrlExplorer1.PathChanged += new EventHandler<EventArgs>(uctrlExplorer1_PathChanged);
            this.cbSearchResult.SelectedIndexChanged += new System.EventHandler(this.cbSearchResult_SelectedIndexChanged);
            cboHistoryPath.cboPath.KeyDown += CboHistoryPath_KeyDown;
        }

        /// <summary>
        /// Enter in the history box moves the tree to the typed directory and searches it; text
        /// that is not an existing directory is ignored.
        /// </summary>
        private void CboHistoryPath_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (Directory.Exists(this.cboHistoryPath.Text))
                {
                    this.uctrlExplorer1.PathToTreeView(this.cboHistoryPath.Text);
                    this.ManuellFilesShow(this.cboHistoryPath.Text);
                }
            }
        }

        /// <summary>
        /// Choosing a history entry navigates the same way; an entry whose directory no longer
        /// exists is ignored here.
        /// </summary>
        private void CboPath_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Directory.Exists(this.cboHistoryPath.Text))
            {
                this.uctrlExplorer1.PathToTreeView(this.cboHistoryPath.Text);
                this.ManuellFilesShow(this.cboHistoryPath.Text);
            }
        }
        #endregion

        #region IBaseView

        #region IDisposable

        /// <summary>
        /// Führt anwendungsspezifische Aufgaben durch, die mit der Bereinigung, Zurückgabe oder dem Zurücksetzen von nicht verwaltetem Arbeitsspeicher in Zusammenhang stehen.
        /// </summary>
        public void Dispose()
        {
            // Saves the splitter width so the Load handler can restore it next time.
            AppContext.UserSettings.ArchivManualProtocolSearchSplitter = this.splitContainerFileSelection.SplitterDistance;

            uctrlExplorer1.PathChanged -= uctrlExplorer1_PathChanged;
            this.cboHistoryPath.cboPath.SelectedIndexChanged -= new System.EventHandler(this.CboPath_SelectedIndexChanged);
            this.dgvGroupFiles.GroupeSelectionChangedEvent -= new System.EventHandler<GroupSelectionChangedEventArgs>(UctGroupeGridGroupeSelectionChangedEvent);
            if (_controllerGroup != null)
                _controllerGroup.Dispose();

            if (_controllerProtocol != null)
                _controllerProtocol.Dispose();

            this.uctFilterControlProtocol.Dispose();
            this.uctFilterControlGroup.Dispose();

            if (this._controllerProtocol != null)
                this._controllerProtocol.Dispose();

            this.uctFilterControlGroup.Controller = this._controllerGroup;
        }
        #endregion

        #endregion

        /// <summary>
        /// Any navigation in the tree starts a search in the tree's new current path.
        /// </summary>
        void uctrlExplorer1_PathChanged(object sender, EventArgs e)
        {
            this.ShowCurrentFiles(uctrlExplorer1.CurrentPath);
        }
        private void UctGroupeGridGroupeSelectionChangedEvent(object sender, GroupSelectionChangedEventArgs e)
        {
            // The print button follows whether the group controller holds selected group files;
            // the lower grid is refilled with the protocol files of the selected groups, and a
            // null selection leaves it as it was.
            this.btnPrintGroupeProtocols.Enabled = _controllerGroup.HasSelectedGroupeFiles;

            if (e.SelGroupFiles != null)
            {
                this.dgvProtocolFiles.ProtocolFiles = _controllerGroup.GetProtocolFilesFromGroupFiles(e.SelGroupFiles);
            }
        }

        #region public properties

        /// <summary>
        /// Gets or Sets Searchmode: 0=Search in SingleProtocols/1=Search in GroupeProtocols/2=Search inExcelFile
        /// </summary>
        public int SearchTypeSelected
        {
            // Protocols maps to 0 and group protocols to 1; any other state, including the Excel
            // radio or no radio checked, gives 2. The setter ignores values outside 0 to 2.
            get { return this.radProtocols.Checked == true ? 0 : this.radGroupProtocols.Checked == true ? 1 : 2; }
            set
            {
                switch (value)
                {

                    case 0:
                        this.radProtocols.Checked = true;
                        break;

                    case 1:
                        this.radGroupProtocols.Checked = true;
                        break;

                    case 2:
                        this.radExcelfiles.Checked = true;
                        break;
                }
            }
        }



        /// <summary>
        /// Show selected Files
        /// </summary>
        /// <param name="Path"></param>
        [SuppressLoggingAndExceptionHandling]
        public bool ShowCurrentFiles(string Path)
        {
            // Returns true only when a search was started; an empty path, a missing controller or
            // any exception gives false.
            try
            {
                // A path that no longer exists, or null, falls back to the configured data
                // directory, so a deleted history folder shows the data directory instead.
                if (!Directory.Exists(Path))
                    Path = AppContext.ApplicationSettings.DirectoryData;

                this.cboHistoryPath.Text = Path;
                // Only reachable as empty when the fallback data directory setting is itself
                // empty.
                if (Path.Equals(string.Empty))
                    return false;

                // Passes only when the init flag is set and both controllers exist; with just one
                // controller assigned, no search runs.
                if (!(this._IsControlerInit && this._controllerGroup != null) || this._controllerProtocol == null)
                    return false;


                // Searches are stopped before changing the search path so an old search does not
                // keep filling the grids.
                if (this._controllerGroup.IsSearchRunning)
                    this._controllerGroup.StopSearch();
                if (this._controllerProtocol.IsSearchRunning)
                    this._controllerProtocol.StopSearch();

                // Both filter controls get the user's OK/NOK choice, so whichever search starts
                // next filters by it.
                this.uctFilterControlProtocol.cbSearchResult.SelectedIndex = this.cbSearchResult.SelectedIndex;
                this.uctFilterControlGroup.cbSearchResult.SelectedIndex = this.cbSearchResult.SelectedIndex;

                // Polls every 50 ms until both searches have stopped, pumping window messages with
                // DoEvents so the UI stays responsive meanwhile.
                while (this._controllerGroup.IsSearchRunning || this._controllerProtocol.IsSearchRunning)
                {
                    System.Threading.Thread.Sleep(50);
                    Application.DoEvents();
                }
                // Group mode uses the group controller; protocol and Excel mode both use the
                // protocol controller here.
                if (this.radGroupProtocols.Checked)
                {
                    this._controllerGroup.CurrentSearchPath = Path;
                    this.uctFilterControlGroup.StartSearch();
                }
                else
                {
                    this._controllerProtocol.CurrentSearchPath = Path;
                    this.uctFilterControlProtocol.StartSearch();
                }

                // The handler is detached while InitPath is set, so any PathChanged raised by that
                // does not call back into this method.
                uctrlExplorer1.PathChanged -= uctrlExplorer1_PathChanged;
                // The stored path is what the controller setters show first on the next
                // assignment.
                AppContext.UserSettings.DirectoryDataManual = Path;
                this.txtManuellPath.Text = Path;
                this.cboHistoryPath.Text = Path;
                uctrlExplorer1.InitPath = Path;
                uctrlExplorer1.PathChanged += new EventHandler<EventArgs>(uctrlExplorer1_PathChanged);
                Application.DoEvents();
                return true;
            }
            catch
            {
            }
            return false;
        }

        #endregion

        /// <summary>
        /// Gets the active controller.
        /// </summary>
        /// <returns></returns>
        public MeasSearchController GetActiveController()
        {
            // Only radProtocols selects the protocol controller, so Excel mode returns the group
            // controller, unlike ShowCurrentFiles, which searches with the protocol controller in
            // that mode.
            return this.radProtocols.Checked ? this._controllerProtocol : this._controllerGroup;
        }

        /// <summary>
        /// Erstellt für den jeweiligen Controller der GenerellenArchivsuche die passenden Filterpanel
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public MeasSearchController GroupController
        {
            set
            {
                // ManualExplore is set even for null; a null value clears the field and returns
                // without touching the grids or the init flag. The first of the two setters
                // triggers no search, because ShowCurrentFiles needs both controllers; the second
                // one searches the last manual directory.
                this.uctFilterControlGroup.ManualExplore = true;
                this._controllerGroup = value;
                if (value == null) return;
                this.uctFilterControlGroup.FilterMode = EMeasArchivFilterMode.Group;
                this._controllerGroup.CurrentFilterMode = EMeasArchivFilterMode.Group;
                this.dgvGroupFiles.Controller = this._controllerGroup;
                this.dgvProtocolFiles.Controller = this._controllerGroup;
                this.uctFilterControlGroup.Controller = this._controllerGroup;
                this._IsControlerInit = true;
                this.ManuellFilesShow(AppContext.UserSettings.DirectoryDataManual);
            }
        }

        /// <summary>
        /// Erstellt für den jeweiligen Controller der GenerellenArchivsuche die passenden Filterpanel
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public MeasSearchController ProtocolController
        {
            set
            {
                // Same pattern as GroupController, binding only the single protocol grid and the
                // protocol filter control.
                this.uctFilterControlProtocol.ManualExplore = true;
                this._controllerProtocol = value;
                if (value == null) return;
                this.uctFilterControlProtocol.FilterMode = EMeasArchivFilterMode.Protocol;
                this._controllerProtocol.CurrentFilterMode = EMeasArchivFilterMode.Protocol;
                this.dgvSingleProtocolFiles.Controller = this._controllerProtocol;

                this.uctFilterControlProtocol.Controller = this._controllerProtocol;
                this._IsControlerInit = true;
                this.ManuellFilesShow(AppContext.UserSettings.DirectoryDataManual);
            }
        }

        /// <summary>
        /// Gibt den Filtermode vor, in welchem gefiltert wird
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public EMeasArchivFilterMode FilterModeGroup
        {
            set
            {
                // Overrides only the filter control's mode; the mode GroupController wrote into
                // the controller stays as it was.
                this._filterModeGroup = value;
                this.uctFilterControlGroup.FilterMode = _filterModeGroup;
            }
        }

        /// <summary>
        /// Gibt den Filtermode vor, in welchem gefiltert wird
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public EMeasArchivFilterMode FilterModeProtocol
        {
            set
            {
                // Overrides only the protocol filter control's mode, not the controller's.
                this._filterModeProtocol = value;
                this.uctFilterControlProtocol.FilterMode = _filterModeProtocol;
            }
        }

        /// <summary>
        /// taggt die passende Einzelprotokoldateien im ausgewählten Pfad und Messprogramm
        /// </summary>
        /// <param name="Path"></param>
        public void ManuellFilesShow(string Path)
        {
            // Only an empty string stops here; null goes on to ShowCurrentFiles, where
            // Directory.Exists(null) is false and the data directory is used.
            if (Path == "") return;
            this.ShowCurrentFiles(Path);
        }


        #region Control EventHandling

        /// <summary>
        /// Same Enter handling as the history box, acting on the history box's text.
        /// </summary>
        private void txtManuellPath_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (Directory.Exists(this.cboHistoryPath.Text))
                {
                    this.uctrlExplorer1.PathToTreeView(this.cboHistoryPath.Text);
                    this.ManuellFilesShow(this.cboHistoryPath.Text);
                }
            }
        }

        /// <summary>
        /// Gruppenprotokolldaten nach Suchkriterium laden
        /// </summary>
        private void radGroupProtocols_CheckedChanged(object sender, EventArgs e)
        {
            // Group grids are visible only in group mode and the single grid only in protocol
            // mode, so all three are hidden in Excel mode. Both radios raise CheckedChanged on a
            // switch; only the newly checked one searches, so one switch starts one search.
            this.dgvGroupFiles.Visible = this.radGroupProtocols.Checked;
            this.dgvProtocolFiles.Visible = this.radGroupProtocols.Checked;
            this.dgvSingleProtocolFiles.Visible = this.radProtocols.Checked;

            //nachladen der daten minimieren
            if (this.radGroupProtocols.Checked) this.ManuellFilesShow(this.cboHistoryPath.Text);
        }

        /// <summary>
        /// t09p-Protokoldaten nach Suchkriterium laden
        /// </summary>
        private void radProtocols_CheckedChanged(object sender, EventArgs e)
        {
            this.dgvGroupFiles.Visible = this.radGroupProtocols.Checked;
            this.dgvProtocolFiles.Visible = this.radGroupProtocols.Checked;
            this.dgvSingleProtocolFiles.Visible = this.radProtocols.Checked;

            //nachladen der daten minimieren
            if (this.radProtocols.Checked) this.ManuellFilesShow(this.cboHistoryPath.Text);
        }

        /// <summary>
        /// Without a selected group file nothing is printed.
        /// </summary>
        private void btnPrintGroupeProtocols_Click(object sender, EventArgs e)
        {
            if (!this.dgvGroupFiles.Controller.HasSelectedGroupeFiles)
                return;

            GroupeProtocolReport Report = new GroupeProtocolReport();

            List<ArchivMeasGroupFileSlim> gFiles = this.dgvGroupFiles.Controller.SelectedGroupeFiles;
            // Each selected group file is reduced to its full path, which is all the report
            // receives.
            string[] Files = Array.ConvertAll(gFiles.ToArray(), from => from.FilePathWithName);
            Report.Print(this, false, Files);
        }

        private void cbSearchResult_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Debug.Print is compiled only into debug builds; the new search below is what applies
            // the changed result filter.
            System.Diagnostics.Debug.Print("cbSearchResult_SelectedIndexChanged: " + this.cboHistoryPath.Text);
            this.ManuellFilesShow(this.cboHistoryPath.Text);
        }
        #endregion

        #region private methods
        /// <summary>
        /// Aktualisiert die Sprache im UI
        /// </summary>
        private void UpdateLanguageUI()
        {
            // Layout is suspended while texts change so the control is laid out once at the end.
            this.SuspendLayout();
            //[RES]
            this.radProtocols.Text = DigiControl.Resources.Properties.Resources.MeasurementProtocols;
            this.radGroupProtocols.Text = DigiControl.Resources.Properties.Resources.GroupeProtocols;
            this.radExcelfiles.Text = DigiControl.Resources.Properties.Resources.ExcelFiles;
            this.labResult.Text = DigiControl.Resources.Properties.Resources.Result;
            this.lblVerzeichnis.Text = DigiControl.Resources.Properties.Resources.Directory;
            this.cbSearchResult.Items.Clear();
            // The item order must stay OK, NOK, both: the constructor selects index 2 and
            // ShowCurrentFiles copies the index into the filter controls.
            this.cbSearchResult.Items.AddRange(new object[] { DigiControl.Resources.Properties.Resources.OnlyOk,DigiControl.Resources.Properties.Resources.OnlyNok, DigiControl.Resources.Properties.Resources.OkAndNok });
            this.ResumeLayout();
        }
        #endregion

        /// <summary>
        /// Wird ansgestoßen während der geladene Steuerelemente angezeigt werden.
        /// </summary>
        /// <param name="sender">Der Auslöser</param>
        /// <param name="e">Ereignisargument</param>
        private void MeasArchivManualFileExplorerControl_Load(object sender, EventArgs e)
        {
            // Restores the splitter width that Dispose stored in the user settings.
            this.splitContainerFileSelection.SplitterDistance = AppContext.UserSettings.ArchivManualProtocolSearchSplitter;
        }

        #region Component Designer generated code

        private System.Windows.Forms.RadioButton radProtocols;
        private System.Windows.Forms.RadioButton radGroupProtocols;
        private System.Windows.Forms.RadioButton radExcelfiles;
        private System.Windows.Forms.Label lblVerzeichnis;
        private System.Windows.Forms.SplitContainer splitContainerFileSelection;
        private System.Windows.Forms.SplitContainer splitContainerFilelists;
        private System.Windows.Forms.ImageList imgDriveCombo;
        private System.Windows.Forms.ImageList imgTreeView;
        /// <summary>
        /// Hidden, but ShowCurrentFiles still keeps its text equal to the current search path.
        /// </summary>
        public System.Windows.Forms.TextBox txtManuellPath;
        public MeasArchivProtocolFilesGridControl dgvSingleProtocolFiles;
        public MeasArchivProtocolFilesGridControl dgvProtocolFiles;
        public MeasArchivGroupeFilesControl dgvGroupFiles;
        private System.Windows.Forms.Button btnPrintGroupeProtocols;
        private System.Windows.Forms.Label labResult;
        public System.Windows.Forms.ComboBox cbSearchResult;
        public uctrlExplorer uctrlExplorer1;
        /// <summary>
        /// The visible path entry; the events of its inner cboPath are wired in the constructor.
        /// </summary>
        private MeldaTra.UI.Controls.ComboBoxes.BCUIComboBoxHistoryPath cboHistoryPath;

        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container, which holds the two image lists.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MeasArchivManualFileExplorerControl));
            this.radProtocols = new System.Windows.Forms.RadioButton();
            this.radGroupProtocols = new System.Windows.Forms.RadioButton();
            this.radExcelfiles = new System.Windows.Forms.RadioButton();
            this.txtManuellPath = new System.Windows.Forms.TextBox();
            this.lblVerzeichnis = new System.Windows.Forms.Label();
            this.splitContainerFileSelection = new System.Windows.Forms.SplitContainer();
            this.uctrlExplorer1 = new uctrlExplorer();
            this.splitContainerFilelists = new System.Windows.Forms.SplitContainer();
            this.btnPrintGroupeProtocols = new System.Windows.Forms.Button();
            this.imgTreeView = new System.Windows.Forms.ImageList(this.components);
            this.imgDriveCombo = new System.Windows.Forms.ImageList(this.components);
            this.labResult = new System.Windows.Forms.Label();
            this.cbSearchResult = new System.Windows.Forms.ComboBox();
            this.cboHistoryPath = new MeldaTra.UI.Controls.ComboBoxes.BCUIComboBoxHistoryPath();
            this.dgvSingleProtocolFiles = new MeasArchivProtocolFilesGridControl();
            this.dgvGroupFiles = new MeasArchivGroupeFilesControl();
            this.dgvProtocolFiles = new MeasArchivProtocolFilesGridControl();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerFileSelection)).BeginInit();
            this.splitContainerFileSelection.Panel1.SuspendLayout();
            this.splitContainerFileSelection.Panel2.SuspendLayout();
            this.splitContainerFileSelection.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerFilelists)).BeginInit();
            this.splitContainerFilelists.Panel1.SuspendLayout();
            this.splitContainerFilelists.Panel2.SuspendLayout();
            this.splitContainerFilelists.SuspendLayout();
            this.SuspendLayout();
            // 
            // radProtocols
            // 
            this.radProtocols.AutoSize = true;
            this.radProtocols.Location = new System.Drawing.Point(20, 6);
            this.radProtocols.Name = "radProtocols";
            this.radProtocols.Size = new System.Drawing.Size(96, 17);
            this.radProtocols.TabIndex = 3;
            this.radProtocols.Text = "Messprotokolle";
            this.radProtocols.UseVisualStyleBackColor = true;
            this.radProtocols.CheckedChanged += new System.EventHandler(this.radProtocols_CheckedChanged);
            // 
            // radGroupProtocols
            // 
            this.radGroupProtocols.AutoSize = true;
            this.radGroupProtocols.Location = new System.Drawing.Point(156, 6);
            this.radGroupProtocols.Name = "radGroupProtocols";
            this.radGroupProtocols.Size = new System.Drawing.Size(112, 17);
            this.radGroupProtocols.TabIndex = 4;
            this.radGroupProtocols.Text = "Gruppenprotokolle";
            this.radGroupProtocols.UseVisualStyleBackColor = true;
            this.radGroupProtocols.CheckedChanged += new System.EventHandler(this.radGroupProtocols_CheckedChanged);
            // 
            // radExcelfiles
            // 
            this.radExcelfiles.AutoSize = true;
            this.radExcelfiles.Location = new System.Drawing.Point(302, 6);
            this.radExcelfiles.Name = "radExcelfiles";
            this.radExcelfiles.Size = new System.Drawing.Size(86, 17);
            this.radExcelfiles.TabIndex = 5;
            this.radExcelfiles.Text = "Exceldateien";
            this.radExcelfiles.UseVisualStyleBackColor = true;
            this.radExcelfiles.Visible = false;
            // 
            // txtManuellPath
            // 
            this.txtManuellPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtManuellPath.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.txtManuellPath.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.FileSystemDirectories;
            this.txtManuellPath.Location = new System.Drawing.Point(90, 29);
            this.txtManuellPath.Name = "txtManuellPath";
            this.txtManuellPath.Size = new System.Drawing.Size(703, 20);
            this.txtManuellPath.TabIndex = 9;
            this.txtManuellPath.Visible = false;
            // 
            // lblVerzeichnis
            // 
            this.lblVerzeichnis.AutoSize = true;
            this.lblVerzeichnis.Location = new System.Drawing.Point(18, 32);
            this.lblVerzeichnis.Name = "lblVerzeichnis";
            this.lblVerzeichnis.Size = new System.Drawing.Size(61, 13);
            this.lblVerzeichnis.TabIndex = 8;
            this.lblVerzeichnis.Text = "Verzeichnis";
            // 
            // splitContainerFileSelection
            // 
            this.splitContainerFileSelection.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainerFileSelection.Location = new System.Drawing.Point(3, 55);
            this.splitContainerFileSelection.Name = "splitContainerFileSelection";
            // 
            // splitContainerFileSelection.Panel1
            // 
            this.splitContainerFileSelection.Panel1.Controls.Add(this.uctrlExplorer1);
            // 
            // splitContainerFileSelection.Panel2
            // 
            this.splitContainerFileSelection.Panel2.Controls.Add(this.dgvSingleProtocolFiles);
            this.splitContainerFileSelection.Panel2.Controls.Add(this.splitContainerFilelists);
            this.splitContainerFileSelection.Size = new System.Drawing.Size(818, 256);
            this.splitContainerFileSelection.SplitterDistance = 272;
            this.splitContainerFileSelection.TabIndex = 10;
            // 
            // uctrlExplorer1
            // 
            this.uctrlExplorer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uctrlExplorer1.Location = new System.Drawing.Point(0, 0);
            this.uctrlExplorer1.Name = "uctrlExplorer1";
            this.uctrlExplorer1.Size = new System.Drawing.Size(272, 256);
            this.uctrlExplorer1.TabIndex = 12;
            // 
            // splitContainerFilelists
            // 
            this.splitContainerFilelists.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerFilelists.Location = new System.Drawing.Point(0, 0);
            this.splitContainerFilelists.Name = "splitContainerFilelists";
            this.splitContainerFilelists.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainerFilelists.Panel1
            // 
            this.splitContainerFilelists.Panel1.Controls.Add(this.btnPrintGroupeProtocols);
            this.splitContainerFilelists.Panel1.Controls.Add(this.dgvGroupFiles);
            // 
            // splitContainerFilelists.Panel2
            // 
            this.splitContainerFilelists.Panel2.Controls.Add(this.dgvProtocolFiles);
            this.splitContainerFilelists.Size = new System.Drawing.Size(542, 256);
            this.splitContainerFilelists.SplitterDistance = 118;
            this.splitContainerFilelists.TabIndex = 11;
            // 
            // btnPrintGroupeProtocols
            // 
            this.btnPrintGroupeProtocols.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrintGroupeProtocols.Enabled = false;
            this.btnPrintGroupeProtocols.Location = new System.Drawing.Point(367, 92);
            this.btnPrintGroupeProtocols.Name = "btnPrintGroupeProtocols";
            this.btnPrintGroupeProtocols.Size = new System.Drawing.Size(175, 23);
            this.btnPrintGroupeProtocols.TabIndex = 4;
            this.btnPrintGroupeProtocols.Text = "Gruppenprotokoll(e) drucken";
            this.btnPrintGroupeProtocols.UseVisualStyleBackColor = true;
            this.btnPrintGroupeProtocols.Click += new System.EventHandler(this.btnPrintGroupeProtocols_Click);
            // 
            // imgTreeView
            // 
            this.imgTreeView.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgTreeView.ImageStream")));
            this.imgTreeView.TransparentColor = System.Drawing.Color.Transparent;
            this.imgTreeView.Images.SetKeyName(0, "");
            this.imgTreeView.Images.SetKeyName(1, "");
            // 
            // imgDriveCombo
            // 
            this.imgDriveCombo.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imgDriveCombo.ImageSize = new System.Drawing.Size(16, 16);
            this.imgDriveCombo.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // labResult
            // 
            this.labResult.AutoSize = true;
            this.labResult.Location = new System.Drawing.Point(476, 6);
            this.labResult.Name = "labResult";
            this.labResult.Size = new System.Drawing.Size(48, 13);
            this.labResult.TabIndex = 62;
            this.labResult.Text = "Ergebnis";
            // 
            // cbSearchResult
            // 
            this.cbSearchResult.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSearchResult.FormattingEnabled = true;
            this.cbSearchResult.Items.AddRange(new object[] {
            "Nur IO",
            "Nur NIO",
            "IO und NIO"});
            this.cbSearchResult.Location = new System.Drawing.Point(539, 3);
            this.cbSearchResult.Name = "cbSearchResult";
            this.cbSearchResult.Size = new System.Drawing.Size(124, 21);
            this.cbSearchResult.TabIndex = 61;
            // 
            // cboHistoryPath
            // 
            this.cboHistoryPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cboHistoryPath.Location = new System.Drawing.Point(90, 27);
            this.cboHistoryPath.Name = "cboHistoryPath";
            this.cboHistoryPath.Size = new System.Drawing.Size(731, 24);
            this.cboHistoryPath.TabIndex = 63;
            // 
            // dgvSingleProtocolFiles
            // 
            this.dgvSingleProtocolFiles.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.dgvSingleProtocolFiles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSingleProtocolFiles.Location = new System.Drawing.Point(0, 0);
            this.dgvSingleProtocolFiles.Name = "dgvSingleProtocolFiles";
            this.dgvSingleProtocolFiles.Size = new System.Drawing.Size(542, 256);
            this.dgvSingleProtocolFiles.TabIndex = 2;
            // 
            // dgvGroupFiles
            // 
            this.dgvGroupFiles.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvGroupFiles.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.dgvGroupFiles.Controller = null;
            this.dgvGroupFiles.Location = new System.Drawing.Point(0, 0);
            this.dgvGroupFiles.Name = "dgvGroupFiles";
            this.dgvGroupFiles.Size = new System.Drawing.Size(542, 90);
            this.dgvGroupFiles.TabIndex = 2;
            // 
            // dgvProtocolFiles
            // 
            this.dgvProtocolFiles.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.dgvProtocolFiles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvProtocolFiles.Location = new System.Drawing.Point(0, 0);
            this.dgvProtocolFiles.Name = "dgvProtocolFiles";
            this.dgvProtocolFiles.Size = new System.Drawing.Size(542, 134);
            this.dgvProtocolFiles.TabIndex = 1;
            // 
            // MeasArchivManualFileExplorerControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cboHistoryPath);
            this.Controls.Add(this.labResult);
            this.Controls.Add(this.cbSearchResult);
            this.Controls.Add(this.splitContainerFileSelection);
            this.Controls.Add(this.txtManuellPath);
            this.Controls.Add(this.lblVerzeichnis);
            this.Controls.Add(this.radExcelfiles);
            this.Controls.Add(this.radGroupProtocols);
            this.Controls.Add(this.radProtocols);
            this.Name = "MeasArchivManualFileExplorerControl";
            this.Size = new System.Drawing.Size(824, 314);
            this.Load += new System.EventHandler(this.MeasArchivManualFileExplorerControl_Load);
            this.splitContainerFileSelection.Panel1.ResumeLayout(false);
            this.splitContainerFileSelection.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerFileSelection)).EndInit();
            this.splitContainerFileSelection.ResumeLayout(false);
            this.splitContainerFilelists.Panel1.ResumeLayout(false);
            this.splitContainerFilelists.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerFilelists)).EndInit();
            this.splitContainerFilelists.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
