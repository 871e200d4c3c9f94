/*
 * Runs archive searches for single measurement protocols, group protocols and manually chosen
 * folders, one tab each. Load fetches four MeasSearchController instances from AppContext: one
 * each for the first two tabs and two for the manual tab, where the manual control decides which
 * one is active. Controllers report progress through PropertyChanged; the form marshals these
 * events to the UI thread and applies them to the status strip and open buttons only when the
 * sender belongs to the selected tab. Load must run first, since every other handler uses the
 * controllers it creates. Shown then restores window and grid layout; FormClosing saves settings,
 * stops searches and disposes the controllers, while a timer polls the active controller to show
 * the progress marquee.
 */
using GALSAZA.DigiControl.Measurement.Archiv.Searcher;
using GALSAZA.DigiControl.Measurement.Forms.Archiv.Controls;
using MeldaTra.UI.Template;
using GALSAZA.DigiControl.Resources.Properties;
using System;
using System.Windows.Forms;
using MeldaTra.Utilities.File;
using MeldaTra.UI;
using PostSharp.Extensibility;
using PostSharp.Aspects;

namespace GALSAZA.DigiControl.Measurement.Forms.Archiv
{
    using Resources = global::GALSAZA.DigiControl.Resources.Properties.Resources;

    public partial class MeasArchivSearchForm : DialogBaseForm
    {
        /// <summary>
        /// Each controller keeps its own search path, found count and selection, so switching tabs
        /// never mixes results; the manual tab owns the last two.
        /// </summary>
        MeasSearchController _controllerProt;
        MeasSearchController _controllerGroup;
        MeasSearchController _controllerManGroup;
        MeasSearchController _controllerManProtocol;
        /// <summary>
        /// Prefix for the window keys in the user settings dictionary; the "_Bounds" and
        /// "_WindowState" suffixes must match between InitUserSpecsSettings and
        /// PersisteUserSpecsSettings.
        /// </summary>
        private const string FORM_KEY = "Form_MeasArchivSearchForm";

        public MeasArchivSearchForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Subscribed only inside Load after the AppContext check, so it never runs without
        /// controllers. Layout is restored here rather than in Load, and the status strip is then
        /// filled for the initially selected tab.
        /// </summary>
        void MeasArchivSearchForm_Shown(object sender, EventArgs e)
        {
            InitUserSpecsSettings();
            this.BringToFront();
            this.Activate();
            this.Focus();

            UpdateSelectedTabText();
        }

        /// <summary>
        /// Picks the controller behind the selected tab; every button, the timer and the event
        /// filter use it to decide which search they act on.
        /// </summary>
        MeasSearchController GetCurrentController()
        {
            if (tabModules.SelectedTab == tabSearchProtocols)
                return _controllerProt;
            else if (tabModules.SelectedTab == tabSearchGroupProtocols)
                return _controllerGroup;
            else
            {
                // The manual control returns either its group or its protocol controller, so the
                // result can change without any tab switch.
                return uctSearchManual.GetActiveController();
            }
        }

        void MeasArchivForm_Load(object sender, EventArgs e)
        {
            // Without an application context no controllers are created and Shown is not hooked,
            // so the form stays as the designer built it.
            if (this.AppContext == null)
                return;

            // Overrides the designer location (306) of the right-hand button panel.
            panButtons.Location = new System.Drawing.Point(303, 0);

            this.UpdateLanguageUI();

            this.Shown += MeasArchivSearchForm_Shown;
            _controllerProt = AppContext.GetService<MeasSearchController>();
            _controllerProt.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(ControllerPropertyChanged);
            // Search paths are semicolon-separated lists; this tab searches the data folder, the
            // default data folder and the archive folder, e.g. "D;E;A".
            _controllerProt.CurrentSearchPath = this.AppContext.ApplicationSettings.DirectoryData
                + ";" + this.AppContext.ApplicationSettings.GetDefaultDataDir()
                + ";" + this.AppContext.ApplicationSettings.DirectoryArchives;

            // Gives the controller a reference back to this form.
            _controllerProt.CallingForm = this;

            _controllerGroup = AppContext.GetService<MeasSearchController>();
            _controllerGroup.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(ControllerPropertyChanged);
            // Group protocols search the two data folders but not the archive folder.
            _controllerGroup.CurrentSearchPath = this.AppContext.ApplicationSettings.DirectoryData
                + ";" + this.AppContext.ApplicationSettings.GetDefaultDataDir();
            _controllerGroup.CallingForm = this;

            _controllerManGroup = AppContext.GetService<MeasSearchController>();
            _controllerManGroup.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(ControllerPropertyChanged);
            // Both manual controllers start at the user's manual data directory instead of the
            // application folders.
            _controllerManGroup.CurrentSearchPath = this.AppContext.UserSettings.DirectoryDataManual;
            _controllerManGroup.CallingForm = this;

            _controllerManProtocol = AppContext.GetService<MeasSearchController>();
            _controllerManProtocol.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(ControllerPropertyChanged);
            _controllerManProtocol.CurrentSearchPath = this.AppContext.UserSettings.DirectoryDataManual;
            _controllerManProtocol.CallingForm = this;

            uctSearchProtocol.FilterMode = EMeasArchivFilterMode.Protocol;
            uctSearchProtocol.Controller = _controllerProt;

            // Restores the filter combo indexes saved at closing; a stored index outside the
            // combo's item range makes the SelectedIndex setter throw.
            uctSearchProtocol.uctFilterControl.cbSearchDateHelper.SelectedIndex = this.AppContext.UserSettings.ArchivProtocolSearchDateIndex;
            uctSearchProtocol.uctFilterControl.cbSearchResult.SelectedIndex = this.AppContext.UserSettings.ArchivProtocolSearchResultIndex;
            uctSearchProtocol.uctFilterControl.cbSearchDeviceTyp.SelectedIndex = this.AppContext.UserSettings.ArchivProtocolSearchDevicetypeIndex;
            uctSearchProtocol.uctFilterControl.cbSearchAdditionalFilterMode.SelectedIndex = this.AppContext.UserSettings.ArchivProtocolSearchFiltermodeIndex;

            uctSearchGroupe.FilterMode = EMeasArchivFilterMode.Group;
            uctSearchGroupe.Controller = _controllerGroup;

            uctSearchGroupe.uctFilterControl.cbSearchDateHelper.SelectedIndex = this.AppContext.UserSettings.ArchivGroupProtocolSearchDateIndex;
            uctSearchGroupe.uctFilterControl.cbSearchResult.SelectedIndex = this.AppContext.UserSettings.ArchivGroupProtocolSearchResultIndex;
            // The group tab has no device-type filter: its index is fixed at 0 and the combo and
            // label are hidden, and it is not saved at closing.
            uctSearchGroupe.uctFilterControl.cbSearchDeviceTyp.SelectedIndex = 0;
            uctSearchGroupe.uctFilterControl.cbSearchDeviceTyp.Visible = false;
            uctSearchGroupe.uctFilterControl.lblDeviceTyp.Visible = false;

            uctSearchManual.FilterModeGroup = EMeasArchivFilterMode.Group;
            uctSearchManual.GroupController = _controllerManGroup;
            uctSearchManual.FilterModeProtocol = EMeasArchivFilterMode.Protocol;
            uctSearchManual.ProtocolController = _controllerManProtocol;

            // Restores which manual search type was last used; the designer default is 1.
            uctSearchManual.SearchTypeSelected = this.AppContext.UserSettings.ArchivProtocolSearchTypeSelected;
        }

        void MeasArchivForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Settings are saved first, while every control read by PersisteUserSpecsSettings
            // still exists.
            PersisteUserSpecsSettings();

            // Detaching all four handlers first keeps later controller events from updating the
            // status strip or buttons while searches wind down and controls are disposed.
            _controllerProt.PropertyChanged -= ControllerPropertyChanged;
            _controllerGroup.PropertyChanged -= ControllerPropertyChanged;
            _controllerManGroup.PropertyChanged -= ControllerPropertyChanged;
            _controllerManProtocol.PropertyChanged -= ControllerPropertyChanged;
            if (_controllerProt != null)
            {
                // Asks the search to stop, then pumps messages until the controller reports it
                // finished; the loop has no timeout, so closing waits as long as the search runs.
                if (_controllerProt.IsSearchRunning)
                    _controllerProt.StopSearch();
                while (_controllerProt.IsSearchRunning)
                {
                    Application.DoEvents();//warten, dass Suche zuende gebracht wird
                }
                _controllerProt.Dispose();
                // The controller is disposed before the control that displays it.
                uctSearchProtocol.Dispose();
            }
            if (_controllerGroup != null)
            {
                if (_controllerGroup.IsSearchRunning)
                    _controllerGroup.StopSearch();
                while (_controllerGroup.IsSearchRunning)
                {
                    Application.DoEvents();//warten, dass Suche zuende gebracht wird
                }
                _controllerGroup.Dispose();
                uctSearchGroupe.Dispose();
            }
            if (_controllerManGroup != null)
            {
                if (_controllerManGroup.IsSearchRunning)
                    _controllerManGroup.StopSearch();
                while (_controllerManGroup.IsSearchRunning)
                {
                    Application.DoEvents();//warten, dass Suche zuende gebracht wird
                }
                _controllerManGroup.Dispose();
                // The manual control is disposed in this block, and the manual protocol controller
                // is disposed alone in the next.
                uctSearchManual.Dispose();
            }
            if (_controllerManProtocol != null)
            {
                if (_controllerManProtocol.IsSearchRunning)
                    _controllerManProtocol.StopSearch();
                while (_controllerManProtocol.IsSearchRunning)
                {
                    Application.DoEvents();//warten, dass Suche zuende gebracht wird
                }
                _controllerManProtocol.Dispose();
            }
            System.Diagnostics.Debug.Print($"MeasArchivForm_FormClosing");
        }

        /// <summary>
        /// Restores saved bounds unless the form is already maximized, then reloads column sizes
        /// for all six grids; each key must equal the one used in PersisteUserSpecsSettings.
        /// </summary>
        void InitUserSpecsSettings()
        {
            //gespeicherte UserSpecsSettings anwenden
            var usSpecs = this.AppContext.UserSettings.SettingsDict;

            if (this.WindowState != FormWindowState.Maximized)
            {
                // SetWindowsSize receives both the bounds key and the window state key.
                usSpecs.SetWindowsSize(FORM_KEY + "_Bounds", FORM_KEY + "_WindowState", this);
            }

            //ProtocolGridControl PssGridProt
            uctSearchProtocol.uctProtGrid.dgvProtocolFiles.PersistSizeReload("MeasArchivSearch_Protocol");
            uctSearchGroupe.uctProtocolGrid.dgvProtocolFiles.PersistSizeReload("MeasArchivSearch_GroupeProtocol");
            uctSearchGroupe.uctGroupGrid.dgvGroupFiles.PersistSizeReload("MeasArchivSearch_GroupeGroupe");

            uctSearchManual.dgvSingleProtocolFiles.dgvProtocolFiles.PersistSizeReload("MeasArchivSearch_ManualProtocol");
            uctSearchManual.dgvGroupFiles.dgvGroupFiles.PersistSizeReload("MeasArchivSearch_ManualGroupeGroupe");
            uctSearchManual.dgvProtocolFiles.dgvProtocolFiles.PersistSizeReload("MeasArchivSearch_ManualGroupeProtocol");
        }

        /// <summary>
        /// Window state is always saved, but bounds only in Normal state, so minimized or maximized
        /// bounds never overwrite the restored size.
        /// </summary>
        void PersisteUserSpecsSettings()
        {
            var usSpecs = this.AppContext.UserSettings.SettingsDict;

            usSpecs.AddOrUpdateValue(FORM_KEY + "_WindowState", this.WindowState);
            if (this.WindowState == FormWindowState.Normal)
                usSpecs.AddOrUpdateWindowsSize(FORM_KEY + "_Bounds", this);

            // These indexes are read back into the same combos in MeasArchivForm_Load.
            this.AppContext.UserSettings.ArchivProtocolSearchDateIndex = uctSearchProtocol.uctFilterControl.cbSearchDateHelper.SelectedIndex;
            this.AppContext.UserSettings.ArchivProtocolSearchResultIndex = uctSearchProtocol.uctFilterControl.cbSearchResult.SelectedIndex;
            this.AppContext.UserSettings.ArchivProtocolSearchDevicetypeIndex = uctSearchProtocol.uctFilterControl.cbSearchDeviceTyp.SelectedIndex;
            this.AppContext.UserSettings.ArchivProtocolSearchFiltermodeIndex = uctSearchProtocol.uctFilterControl.cbSearchAdditionalFilterMode.SelectedIndex;


            this.AppContext.UserSettings.ArchivGroupProtocolSearchDateIndex = uctSearchGroupe.uctFilterControl.cbSearchDateHelper.SelectedIndex;
            this.AppContext.UserSettings.ArchivGroupProtocolSearchResultIndex = uctSearchGroupe.uctFilterControl.cbSearchResult.SelectedIndex;

            // The group tab's device-type index is not saved; Load always forces it to 0.
            this.AppContext.UserSettings.ArchivProtocolSearchTypeSelected = uctSearchManual.SearchTypeSelected;

            //ProtocolGridControl PssGrid
            uctSearchProtocol.uctProtGrid.dgvProtocolFiles.PersistSizeSave("MeasArchivSearch_Protocol");
            uctSearchGroupe.uctProtocolGrid.dgvProtocolFiles.PersistSizeSave("MeasArchivSearch_GroupeProtocol");
            uctSearchGroupe.uctGroupGrid.dgvGroupFiles.PersistSizeSave("MeasArchivSearch_GroupeGroupe");

            uctSearchManual.dgvSingleProtocolFiles.dgvProtocolFiles.PersistSizeSave("MeasArchivSearch_ManualProtocol");
            uctSearchManual.dgvGroupFiles.dgvGroupFiles.PersistSizeSave("MeasArchivSearch_ManualGroupeGroupe");
            uctSearchManual.dgvProtocolFiles.dgvProtocolFiles.PersistSizeSave("MeasArchivSearch_ManualGroupeProtocol");
        }

        /// <summary>
        /// Controllers may raise events off the UI thread; Invoke re-enters this method on the UI
        /// thread and blocks the raising thread until it returns.
        /// </summary>
        void ControllerPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new Action(() => ControllerPropertyChanged(sender, e)));
                return;
            }

            // Events from controllers of other tabs are dropped; their state is picked up by
            // UpdateSelectedTabText when that tab is selected.
            if (GetCurrentController() != (MeasSearchController)sender)
                return;

            switch (e.PropertyName)
            {
                case "CurrentSearchPath":
                    tsslCurrentStoragePath.Text = GetCurrentController().CurrentSearchPath;
                    break;
                case "CurrentFoundFiles":
                    // The count is formatted with "n0", so 12345 appears with a culture-dependent
                    // group separator, e.g. "12,345".
                    tsslFoundProtCount.Text = string.Format(Resources.XProtocolsFound, GetCurrentController().CurrentFoundFiles.ToString("n0"));
                    btnOpenAll.Enabled = (GetCurrentController().IsSearchRunning) ? false : GetCurrentController().CurrentFoundFiles > 0;
                    break;
                case "HasSelectedFiles":
                    cmdOpenSelected.Enabled = (GetCurrentController().IsSearchRunning) ? false : GetCurrentController().HasSelectedFiles;
                    break;
                // When a search starts both open buttons go disabled, and when it ends each is
                // re-enabled from the selection or the found count.
                case "IsSearchRunning":
                    cmdOpenSelected.Enabled = (GetCurrentController().IsSearchRunning) ? false : GetCurrentController().HasSelectedFiles;
                    btnOpenAll.Enabled = (GetCurrentController().IsSearchRunning) ? false : GetCurrentController().CurrentFoundFiles > 0;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// The dialog starts at the active controller's path; the chosen single folder replaces the
        /// path lists of the protocol, group and manual group controllers. The button is disabled
        /// while the manual tab is selected.
        /// </summary>
        void butChangeStoragesPath_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog fd = new FolderBrowserDialog();
            fd.SelectedPath = GetCurrentController().CurrentSearchPath;
            fd.ShowNewFolderButton = false;

            if (fd.ShowDialog() == DialogResult.OK)
            {
                _controllerProt.CurrentSearchPath = fd.SelectedPath;

                _controllerGroup.CurrentSearchPath = fd.SelectedPath;

                _controllerManGroup.CurrentSearchPath = fd.SelectedPath;
            }
        }

        void butResettStoragesPath_Click(object sender, EventArgs e)
        {
            // Resets to the data folder and the default data folder, plus the archive folder for single protocols.
            _controllerProt.CurrentSearchPath = this.AppContext.ApplicationSettings.DirectoryData
                + ";" + this.AppContext.ApplicationSettings.GetDefaultDataDir()
                + ";" + this.AppContext.ApplicationSettings.DirectoryArchives;

            // Group protocols are reset to the two data folders only.
            _controllerGroup.CurrentSearchPath = this.AppContext.ApplicationSettings.DirectoryData
                + ";" + this.AppContext.ApplicationSettings.GetDefaultDataDir();

            // The manual side is reset to the data folder alone, and the manual control's tree and
            // file list are moved to it before the status strip is refreshed.
            _controllerManGroup.CurrentSearchPath = this.AppContext.ApplicationSettings.DirectoryData;

            uctSearchManual.uctrlExplorer1.PathToTreeView(_controllerManGroup.CurrentSearchPath);
            uctSearchManual.ManuellFilesShow(_controllerManGroup.CurrentSearchPath);

            UpdateSelectedTabText();
        }

        void butCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Both open buttons stop the active controller's search before asking it to show files;
        /// they are enabled only while no search runs.
        /// </summary>
        void btnOpenAll_Click(object sender, EventArgs e)
        {
            this.GetCurrentController().StopSearch();
            this.GetCurrentController().ShowAllFiles();
        }

        void cmdOpenSelected_Click(object sender, EventArgs e)
        {
            this.GetCurrentController().StopSearch();
            this.GetCurrentController().ShowSelectedFiles();
        }

        /// <summary>
        /// Refreshes status strip and buttons because events from this tab's controller were
        /// ignored while another tab was shown.
        /// </summary>
        void tabModules_Selected(object sender, TabControlEventArgs e)
        {
            UpdateSelectedTabText();
        }

        /// <summary>
        /// Recomputes status text and button states from the active controller, then shortens the
        /// path for display. Any exception, such as a null search path, is shown in a message box
        /// instead of being rethrown.
        /// </summary>
        void UpdateSelectedTabText()
        {
            try
            {
                this.tsslFoundProtCount.Text = string.Format(Resources.XProtocolsFound, GetCurrentController().CurrentFoundFiles.ToString("n0"));
                cmdOpenSelected.Enabled = GetCurrentController().IsSearchRunning == false && GetCurrentController().HasSelectedFiles;
                btnOpenAll.Enabled = GetCurrentController().IsSearchRunning == false && GetCurrentController().CurrentFoundFiles > 0;
                // Disabled on the manual tab, where the folder comes from the manual control.
                butChangeStoragesPath.Enabled = (tabModules.SelectedTab == tabManualSearch) ? false : true;
                this.tsslFoundProtCount.Text = string.Format(Resources.XProtocolsFound, GetCurrentController().CurrentFoundFiles.ToString("n0"));
                
                btnOpenAll.Enabled = GetCurrentController().CurrentFoundFiles > 0;
                //Path verkürzen
                string thisPath = this.GetCurrentController().CurrentSearchPath;

                 // Split returns at least one element for any non-null string, so the length check
                 // below always passes; an empty path gives one empty part.
                 string[] subPaths = thisPath.Split(new char[] { ';' });

                if (subPaths.Length > 0)
                {
                    thisPath = "";

                    // A total width of 160 is shared among the parts by integer division: three
                    // paths get 53 each, one path gets 160, and the parts are joined with " | ".
                    int maxWidth = 160 / subPaths.Length;

                    for (int i=0; i< subPaths.Length; i++)
                    {
                        thisPath += CBCUFilePaths.GetLimitedPath(subPaths[i], maxWidth);
                        if (i < subPaths.Length - 1)
                            thisPath += " | ";
                    }

                }

                tsslCurrentStoragePath.Text = thisPath;

            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message + Environment.NewLine + exc.Source + Environment.NewLine + exc.StackTrace);
            }
        }

        /// <summary>
        /// Replaces the designer's German texts and tooltips with localized resource strings;
        /// called from Load before the controllers are set up.
        /// </summary>
        protected void UpdateLanguageUI()
        {
            this.SuspendLayout();

            this.Text = Resources.SearchProtocols;
            tabSearchProtocols.Text = Resources.SearchMeasurementProtocols;
            tabSearchGroupProtocols.Text = Resources.SearchGroupProtocols;
            tabManualSearch.Text = Resources.ManualSelection;
            butChangeStoragesPath.Text = Resources.AnotherPath;
            btnOpenAll.Text = Resources.OpenAll;
            cmdOpenSelected.Text = Resources.OpenSelected;
            this.butCancel.Text = global::GALSAZA.DigiControl.Resources.Properties.Resources.Quit;
            this.toolTip1.SetToolTip(cmdPathDataExplorer, global::GALSAZA.DigiControl.Resources.Properties.Resources.ShowDirectoryWithExplorer);
            this.toolTip1.SetToolTip(butResettStoragesPath, global::GALSAZA.DigiControl.Resources.Properties.Resources.SetToDefaultDataDirectory);
            labProgressText.Text = Resources.SearchingProtocols;

            this.ResumeLayout();
        }
        /// <summary>
        /// Opens the help page for the selected tab, matched by tab Name, under a wait cursor; a
        /// tab matching none of the three opens nothing.
        /// </summary>
        private void butHelp_Click(object sender, EventArgs e)
        {
            using (new BCURWaitCursor(this, null))
            {
                if (this.tabModules.SelectedTab.Name == this.tabSearchProtocols.Name)
                    this.AppContext.ApplicationSettings.ShowHelpRes(this, "HELP_Dialog_Protokollsuche_Messprotokoll");
                else if (this.tabModules.SelectedTab.Name == this.tabSearchGroupProtocols.Name)
                    this.AppContext.ApplicationSettings.ShowHelpRes(this, "HELP_Dialog_Protokollsuche_Gruppe");
                else if (this.tabModules.SelectedTab.Name == this.tabManualSearch.Name)
                    this.AppContext.ApplicationSettings.ShowHelpRes(this, "HELP_Dialog_Protokollsuche_Manuell");
            }
        }

        void butResettStoragesPath9310_Click(object sender, EventArgs e)
        {

        }

        void butResettStoragesPath9306_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// On the two search tabs Explorer always opens the data folder rather than the semicolon
        /// path list; only the manual tab uses its controller's path. The path goes through
        /// CheckCreateDirectory before Explorer is called.
        /// </summary>
        void cmdPathDataExplorer_Click(object sender, EventArgs e)
        {
            string path = GetCurrentController().CurrentSearchPath;

            if (tabModules.SelectedTab != tabManualSearch)
                path = this.AppContext.ApplicationSettings.DirectoryData;

            CBCUFilePaths.CheckCreateDirectory(path);


            CBCUFileExecute.CallWindowsExplorer(path);
        }

        /// <summary>
        /// The timer is enabled in the designer with the default interval (100 ms). Each tick shows
        /// the marquee and its label only if the selected tab's active controller is searching; on
        /// the manual tab either manual controller can qualify.
        /// </summary>
        void timer1_Tick(object sender, EventArgs e)
        {
            bool progVisible = false;

            if (tabModules.SelectedTab.Name == this.tabSearchProtocols.Name)
            {
                if (GetCurrentController() == this._controllerProt && _controllerProt.IsSearchRunning)
                    progVisible = true;

            }
            else if (tabModules.SelectedTab.Name == this.tabSearchGroupProtocols.Name)
            {
                if (GetCurrentController() == this._controllerGroup && _controllerGroup.IsSearchRunning)
                    progVisible = true;
            }
            else if (tabModules.SelectedTab.Name == this.tabManualSearch.Name)
            {
                if (GetCurrentController() == this._controllerManProtocol && _controllerManProtocol.IsSearchRunning)
                    progVisible = true;
                else if (GetCurrentController() == this._controllerManGroup && _controllerManGroup.IsSearchRunning)
                    progVisible = true;
            }
            labProgressText.Visible = progVisible;
            progressBar1.Visible = progVisible;
            // Forces an immediate repaint of the progress bar after its visibility changes.
            progressBar1.Refresh();
        }
    }
}
