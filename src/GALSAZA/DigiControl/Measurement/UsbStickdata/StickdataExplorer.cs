/*
 * A dialog for browsing folders of measurement CSV protocols, listing those whose first 250 bytes
 * carry a HEADER block, showing a selected protocol's rows in a grid, and copying protocols into
 * year/month subfolders of the USB-stick data directory. Picking a folder in the explorer control
 * fills the file list, and selecting a list entry parses the whole file into MessDaten, which is
 * bound to the grid. Copying runs either from the list selection on the UI thread or as a
 * recursive search started by StartSearchProtocols on a Task while a modal ProgressForm is open.
 * InitCancelTocken must run before ProgressInit, because the progress form is built around
 * CancelTokenSource, and the search helpers read ProgressForm, so they need ProgressInit to have
 * run first. Splitter positions and window bounds are restored when the explorer control loads and
 * saved when the form closes.
 */
using MeldaTra.Communication.Event;
using MeldaTra.UI;
using MeldaTra.Parameters.Contracts;
using MeldaTra.UI.Template;
using MeldaTra.Utilities.Collections;
using MeldaTra.Utilities.Events;
using MeldaTra.Utilities.File;
using GALSAZA.DigiControl.Resources.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Security;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Core = MeldaTra;

namespace GALSAZA.DigiControl.Measurement.UsbStickdata
{
    public partial class StickdataExplorer : DialogBaseForm
    {
        /// <summary>
        /// Raised from ProgressIncrementNext on every 100th step, with the running step count as
        /// its second argument.
        /// </summary>
        public event EventHandler<ECUProgressEventArgs> ProgressEvent;
        
        public event EventHandler<EBCCComErrorEventArgs> ErrorEvent;

        #region members

        /// <summary>
        /// Row objects of the selected protocol, bound as the grid's DataSource; cleared whenever
        /// the folder or the selection changes.
        /// </summary>
        private SortedBindingList<object> MessDaten = new SortedBindingList<object>(new List<object>());

        /// <summary>
        /// Created fresh for each search by InitCancelTocken and handed to the ProgressForm, whose
        /// cancel state the search loops poll.
        /// </summary>
        protected CancellationTokenSource CancelTokenSource;
        protected CancellationToken CancelToken;
        protected Core.UI.Forms.ProgressForm ProgressForm;
        private Task _searchFilesTask;

        /// <summary>
        /// Counts the 9311-format lines that passed the field-count check; the first such line
        /// (count 0) is the column header, every later one is a data row.
        /// </summary>
        private int count = 0;
        /// <summary>
        /// Data rows whose status field contains "OK" but not "NOK"; together with nio it feeds
        /// nioQuota and the count shown in the checkbox caption.
        /// </summary>
        private int io = 0;
        private int nio = 0;
        /// <summary>
        /// Percentage of NOK rows among all counted rows, recomputed after each successful load of
        /// a selected file.
        /// </summary>
        private float nioQuota = 0;
        /// <summary>
        /// Steps taken since ProgressInit; only every 100th step updates the progress display.
        /// </summary>
        private int _curProgressCnt;
        #endregion

        /// <summary>
        /// Prefix for all user-settings keys of this form, e.g. "Form_MeasStickdataExplorer_Split1"
        /// for the first splitter.
        /// </summary>
        private const string FORM_KEY = "Form_MeasStickdataExplorer";

        #region Form events

        public StickdataExplorer()
        {
            InitializeComponent();
            // Subscribed before the initial path is set, so every later path change refreshes the
            // file list and clears the grid.
            uctrlExplorer1.PathChanged += this.uctrlExplorer1_PathChanged;
            
            // CreateDirectory does nothing when the folder already exists, so the default folder
            // is guaranteed to exist before it is shown in the tree.
            Directory.CreateDirectory(AppContext.ApplicationSettings.DirectoryUsbStickData);
            this.uctrlExplorer1.InitPath = this.AppContext.ApplicationSettings.DirectoryUsbStickData;
            this.uctrlExplorer1.CurrentPath = this.uctrlExplorer1.InitPath;
            this.uctrlExplorer1.PathToTreeView(this.AppContext.ApplicationSettings.DirectoryUsbStickData);
        }

        private void uctrlExplorer1_Load(object sender, EventArgs e)
        {
            // These handlers are attached when the explorer control loads, not in the constructor,
            // together with restoring the language texts and saved layout.
            this.lvwFiles.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lvwFiles_MouseDoubleClick);
            this.FormClosing += StickdataExplorer_FormClosing;
            this.btnImportDir.Click += new System.EventHandler(btnImportDir_Click);

            UpdateLanguage();
            InitUserSpecsSettings();
        }

        private void InitUserSpecsSettings()
        {
            var dict = AppContext.UserSettings.SettingsDict;
                        
            // Saved bounds and window state are applied only while the form is not maximized; the
            // splitters fall back to their designer values when no setting exists.
            if (WindowState != FormWindowState.Maximized) dict.SetWindowsSize($"{FORM_KEY}_Bounds", $"{FORM_KEY}_WindowState", this);
            
            this.splitContainer1.SplitterDistance = dict.GetValue<int>($"{FORM_KEY}_Split1", this.splitContainer1.SplitterDistance);
            this.splitContainer2.SplitterDistance = dict.GetValue<int>($"{FORM_KEY}_Split2", this.splitContainer2.SplitterDistance);
        }

        private void PersisteUserSpecsSettings()
        {
            var dict = AppContext.UserSettings.SettingsDict;            

            dict.AddOrUpdateValue($"{FORM_KEY}_WindowState", WindowState);
            // Bounds are stored only in the Normal state, so a maximized or minimized close keeps
            // the last normal size for the next start.
            if (WindowState == FormWindowState.Normal) dict.AddOrUpdateWindowsSize($"{FORM_KEY}_Bounds", this);

            dict.AddOrUpdateValue($"{FORM_KEY}_Split1", this.splitContainer1.SplitterDistance);
            dict.AddOrUpdateValue($"{FORM_KEY}_Split2", this.splitContainer2.SplitterDistance);            
        }
        #endregion

        /// <summary>
        /// Initialisiert CancelTokenSource und CancelToken
        /// </summary>
        protected void InitCancelTocken()
        {
            // A new source per search, so a cancelled earlier search does not leave the next one
            // already cancelled.
            CancelTokenSource = new CancellationTokenSource();
            CancelToken = CancelTokenSource.Token;
        }

        /// <summary>
        /// Gibt die DateiNamen für ein Verzeichnis und ein Suchmuster zurück. 
        /// Verzeichnisse und Dateien, die einen Zugriff verweigern werden ignoriert.
        /// </summary>
        /// <param name="path">das zu durchsuchende Verzeichnis</param>
        /// <param name="pattern">das Suchmuster</param>
        /// <returns></returns>
        private List<string> GetFiles(string path, string pattern)
        {
            // Only the given folder is searched; a folder that refuses access yields an empty
            // list, while other exceptions still reach the caller.
            List<string> files = new List<string>();
            try
            {
                files.AddRange(Directory.GetFiles(path, pattern, SearchOption.TopDirectoryOnly));
            }
            catch (System.UnauthorizedAccessException) { }

            return files;
        }

        private void uctrlExplorer1_PathChanged(object sender, EventArgs e)
        {
            // The binding is removed before the list and the columns are cleared, so the grid
            // never shows stale rows of another folder.
            this.dataGridViewEx1.DataSource = null;
            this.MessDaten.Clear();
            this.dataGridViewEx1.Columns.Clear();
            this.ShowPathFiles(this.uctrlExplorer1.CurrentPath);
        }

        private void cmdSetDefaultPath_Click(object sender, EventArgs e)
        {
            // Recreates the default folder first, so navigating to it works even after it was
            // deleted while the dialog was open.
            Directory.CreateDirectory(this.AppContext.ApplicationSettings.DirectoryUsbStickData);
            if (Directory.Exists(this.AppContext.ApplicationSettings.DirectoryUsbStickData))
            {
                this.uctrlExplorer1.PathToTreeView(this.AppContext.ApplicationSettings.DirectoryUsbStickData);
            }
        }

        private void chkShowTable_CheckedChanged(object sender, EventArgs e)
        {
            this.dataGridViewEx1.Visible = this.chkShowTable.Checked;
            // Hiding the grid also drops the count and quota from the caption, because ShowSearch
            // only appends them while its state is true.
            this.ShowSearch(chkShowTable.Checked);
        }

        private void cmdOpen_Click(object sender, EventArgs e)
        {
            if (this.lvwFiles.SelectedItems.Count < 1) return;
            // Tag holds the full path of the protocol, set in ShowPathFiles; only the first
            // selected entry is opened.
            CBCUFileExecute.FileExecute(this.lvwFiles.SelectedItems[0].Tag.ToString());
        }

        private void lvwFiles_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (this.lvwFiles.SelectedItems.Count < 1) return;
            try
            {
                CBCUFileExecute.FileExecute(this.lvwFiles.SelectedItems[0].Tag.ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Resources.Properties.Resources.OpenWithExcel, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void cmdImport_Click(object sender, EventArgs e)
        {
            // If the time text cannot be parsed, TryParse leaves cDate at DateTime.MinValue, so
            // the file goes to the year 0001, month 01 folder; ShowPathFiles writes that same
            // value for files without a timestamp.
            DateTime cDate = new DateTime();
            for (int i = 0; i < this.lvwFiles.SelectedItems.Count; i++)
            {
                DialogResult res = DialogResult.Yes;
                // The first column holds the time string written by ShowPathFiles, which decides
                // the year/month target folder.
                string DateiTime = this.lvwFiles.SelectedItems[i].SubItems[0].Text;
                bool ok = DateTime.TryParse(DateiTime, out cDate);

                // Year is padded to four digits and month to two, so month 3 gives a folder "03"
                // below the year folder.
                string Pfad = (AppContext.ApplicationSettings.DirectoryUsbStickData + String.Format(@"\{0}\{1}", cDate.Year.ToString("0000"), cDate.Month.ToString("00")));
                Directory.CreateDirectory(Pfad);
                string Datei = String.Format(@"{0}\{1}", Pfad, System.IO.Path.GetFileName(this.lvwFiles.SelectedItems[i].Tag.ToString()));
                if (System.IO.File.Exists(Datei))
                {
                    res = MessageBox.Show(String.Format(GALSAZA.DigiControl.Resources.Properties.Resources.MessageReplaceFileX, Datei), GALSAZA.DigiControl.Resources.Properties.Resources.TitelReplaceFile, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                }
                // Yes, also the default when the target does not exist yet, copies with overwrite;
                // No skips this file; Cancel or closing the box ends the whole loop.
                if (res == DialogResult.Yes)
                {
                    try
                    {
                        System.IO.File.Copy(this.lvwFiles.SelectedItems[i].Tag.ToString(), Datei, true);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, GALSAZA.DigiControl.Resources.Properties.Resources.TitelReplaceFile, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else if (res == DialogResult.No) { }
                else break;
            }
        }

        /// <summary>
        /// Gibt die DateiNamen für ein Verzeichnis und ein Suchmuster zurück. 
        /// Wenn recursive true ist, werden die Unterverzeichnisse einbezogen
        /// Verzeichnisse und Dateien, die einen Zugriff verweigern werden ignoriert.
        /// </summary>
        /// <param name="dir">das Wurzelverzeichnis</param>
        /// <param name="search_pattern">Suchmuster, z.B: "*.*"</param>
        /// <param name="recursive">bei true werden Unterverzeichnisse einbezogen</param>
        /// <returns></returns>
        public IEnumerable<string> GetFilesFrom(string dir, string search_pattern, bool recursive)
        {
            // Collects files of dir and, when recursive, of each matching subfolder depth first;
            // the progress form is polled before each subfolder, and on cancel the files found so
            // far are returned.
            List<string> files = new List<string>();
            string[] list = { "*.CSV" };
            IEnumerable<string> listOfFiles = null;

            try
            {
                // Any exception while listing this folder leaves listOfFiles null, so the folder
                // counts as empty and is not descended into.
                listOfFiles = GetFiles(dir, search_pattern);
            }
            catch { }
            if (listOfFiles == null) return files;

            files.AddRange(listOfFiles);
            if (recursive)
            {
                IEnumerable<string> listOfDirs = null;
                try
                {
                    // Subfolders are filtered with the same pattern as the files; the search in
                    // this class passes "*.*".
                    listOfDirs = Directory.GetDirectories(dir, search_pattern, SearchOption.TopDirectoryOnly);
                }
                catch { }

                if (listOfDirs == null) return files;

                for (int i = 0; i < listOfDirs.Count(); i++)
                {
                    // ProgressForm must exist here, so this method is only usable after
                    // ProgressInit.
                    if (ProgressForm.IsCancelled) return files;

                    // One progress step per visited subfolder, which keeps the marquee and the
                    // progress event moving during long searches.
                    ProgressIncrementNext();
                    files.AddRange(GetFilesFrom(listOfDirs.ElementAt(i), search_pattern, recursive));
                }
            }
            return files.ToArray();
        }

        /// <summary>
        /// Dateien Suchen und importieren
        /// </summary>
        /// <param name="path">Dateipfad</param>
        private void SearchForFiles(string path)
        {
            // Counts files actually copied, reported in the final status text.
            int cnt = 0;

            IEnumerable<string> files = null;
            if (!Directory.Exists(path))
            {
                this.ProgressForm.ShowMessageBox(string.Format(GALSAZA.DigiControl.Resources.Properties.Resources.SpecifiedDirectoryDoesNotExistX, path), GALSAZA.DigiControl.Resources.Properties.Resources.AccessErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            try
            {
                this.ProgressIncrementNext();
                this.SetProcessText(string.Format(GALSAZA.DigiControl.Resources.Properties.Resources.SearchingInX, path));
                // Every file in the whole tree is listed first; the header check below decides
                // which of them are protocols.
                files = GetFilesFrom(path, "*.*", true);
            }
            catch (UnauthorizedAccessException ex)
            {
                this.ProgressForm.ShowMessageBox(string.Concat(GALSAZA.DigiControl.Resources.Properties.Resources.AccessError, "\r\n", ex.Message), GALSAZA.DigiControl.Resources.Properties.Resources.AccessErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            catch (SecurityException ex)
            {
                this.ProgressForm.ShowMessageBox(string.Concat(GALSAZA.DigiControl.Resources.Properties.Resources.AccessError, "\r\n", ex.Message), GALSAZA.DigiControl.Resources.Properties.Resources.AccessErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            catch (Exception ex)
            {
                this.ProgressForm.ShowMessageBox(string.Concat(GALSAZA.DigiControl.Resources.Properties.Resources.AccessError, "\r\n", ex.Message), GALSAZA.DigiControl.Resources.Properties.Resources.AccessErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            foreach (string fname in files)
            {
                if (this.ProgressForm.IsCancelled) return;
                
                try
                {
                    try
                    {
                        string Dateiname = System.IO.Path.GetFileName(fname);
                        
                        // Only the first 250 bytes are read, so the header lines checked below
                        // must fit into that block.
                        byte[] Buffer = new byte[250];
                        DateTime Zeitpunkt = new DateTime(0);

                        System.IO.FileStream fs = System.IO.File.OpenRead(fname);
                        fs.Read(Buffer, 0, 250);
                        fs.Close();

                        string text = System.Text.Encoding.UTF8.GetString(Buffer, 0, Buffer.Length);

                        string[] lines = text.Split('\n');
                        if (lines.Length > 9)
                        {
                            //DateTime holds all information since 1.1.0001 12:00:00 am
                            string[] datei = lines[0].Split(';');
                            if (!lines[0].Contains("HEADER")) continue; //Sollte HEADER enthalten

                            if (lines[9].Contains("__"))
                            {
                                string zeit = lines[9].Split(';')[1];
                                string[] ZeitWert = zeit.Split('_');
                                Zeitpunkt = new DateTime(Int32.Parse(ZeitWert[0]), Int32.Parse(ZeitWert[1]), Int32.Parse(ZeitWert[2]), Int32.Parse(ZeitWert[4]), Int32.Parse(ZeitWert[5]), Int32.Parse(ZeitWert[6]));

                                string Pfad = (AppContext.ApplicationSettings.DirectoryUsbStickData + String.Format(@"\{0}\{1}", Zeitpunkt.Year.ToString("0000"), Zeitpunkt.Month.ToString("00")));
                                Directory.CreateDirectory(Pfad);
                                string Datei = String.Format(@"{0}\{1}", Pfad, Dateiname);
                                // A file that already sits at its own target path is left as it is
                                // and not counted.
                                if (fname.Equals(Datei)) continue;

                                if (System.IO.File.Exists(Datei))
                                {
                                    // The question is shown through the progress form, since this
                                    // runs on the search task while that form is the modal window.
                                    DialogResult res = this.ProgressForm.ShowMessageBox(string.Format(GALSAZA.DigiControl.Resources.Properties.Resources.MessageReplaceFileX, Dateiname), GALSAZA.DigiControl.Resources.Properties.Resources.TitelReplaceFile, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                                    if (res == DialogResult.No)
                                    {
                                        this.SetProcessText(string.Format(GALSAZA.DigiControl.Resources.Properties.Resources.ErrorReplacingFileX, Dateiname));
                                        continue; 
                                    }
                                    else if (res == DialogResult.Cancel)
                                    {
                                        this.SetProcessText(GALSAZA.DigiControl.Resources.Properties.Resources.FileSearchWasCancelled);
                                        // Setting the progress form's DialogResult ends its
                                        // ShowDialog, which lets StartSearchProtocols continue.
                                        ProgressForm.DialogResult = DialogResult.OK; 
                                        return;
                                    }
                                }
                                this.SetProcessText(string.Format(GALSAZA.DigiControl.Resources.Properties.Resources.FileXWasImported, Dateiname));
                                System.IO.File.Copy(fname, Datei, true);
                                cnt++;
                            }
                        }
                    }
                    catch (Exception ex)
                    {   
                        // A failure on one file, such as a bad timestamp or a locked target, is
                        // reported and the loop moves on to the next file.
                        ProgressForm.ShowMessageBox(string.Concat(GALSAZA.DigiControl.Resources.Properties.Resources.AccessError, "\r\n", ex.Message), GALSAZA.DigiControl.Resources.Properties.Resources.AccessErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                     }
                }
                finally { }
            }
            
            // Reached only when the loop finished without cancel; the progress form stays open so
            // the user can read the count and close it with the renamed button.
            this.ProgressForm.SetCancelButtonText(Resources.Properties.Resources.Quit);
            this.SetProcessText(Resources.Properties.Resources.FileSearchCompleted);
            ProgressForm.QuitMarquee();
            this.SetProcessText(String.Format(Resources.Properties.Resources.XFilesImported, cnt));
        }

        private void cmdOpenExplorer_Click(object sender, EventArgs e)
        {
            CBCUFileExecute.CallWindowsExplorer(this.uctrlExplorer1.CurrentPath);
        }

        private void btnImportDir_Click(System.Object sender, System.EventArgs e)
        {
            // The split button opens the menu just below itself, offering a search over the whole
            // drive or only the current folder.
            this.cmsSearchDir.Show(this.btnImportDir, new Point(1, this.btnImportDir.Height));
        }

        private void StartSearchProtocols(bool laufwerk)
        {
            // For a drive search the root of the current path is used, e.g. a current path inside
            // "D:\" searches all of "D:\".
            string searchPath = laufwerk ? Directory.GetDirectoryRoot(this.uctrlExplorer1.CurrentPath) : this.uctrlExplorer1.CurrentPath;
            
            this.ShowSearch(true);
            this.InitCancelTocken();
            this.ProgressInit(Resources.Properties.Resources.UsbStickProtocolSearch, Resources.Properties.Resources.ProtocolSearch);
            this.SetProcessText(Resources.Properties.Resources.SearchingForUsbStickProtocols);
            // The task is created with the token, so it never starts if cancellation was requested
            // before Start.
            this._searchFilesTask = new Task(() => this.SearchForFiles(searchPath), this.CancelToken);
            this._searchFilesTask.Start();

            // Blocks this handler until the progress form closes, while SearchForFiles runs on the
            // task.
            this.ProgressForm.ShowDialog(this);
	        this.ShowSearch(false);
	    }

        private void cmsSearchInDrive_Click(object sender, EventArgs e)
        {
            this.StartSearchProtocols(true);
        }

        private void cmsSearchAllDirs_Click(object sender, EventArgs e)
        {
            this.StartSearchProtocols(false);
        }

        private void StickdataExplorer_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Settings are not saved when the last search was cancelled.
            if (this.ProgressForm != null && this.ProgressForm.IsCancelled) return;

            this.PersisteUserSpecsSettings();
        }

        private void ShowSearch(bool state)
        {
            // The count io + nio and the quota with two decimals are shown only while state is
            // true and the list has entries; otherwise just the plain label remains.
            chkShowTable.Text = GALSAZA.DigiControl.Resources.Properties.Resources.ProtocolDetails +
                                ((state && lvwFiles.Items.Count > 0) ? ": " + String.Format(GALSAZA.DigiControl.Resources.Properties.Resources.NumberMeasurementsXNioQuotaY, io + nio, nioQuota.ToString("F2")) : "");
        }

        protected void ProgressInit(string caption, string workdescription)
        {
            _curProgressCnt = 0;
            ProgressForm = new Core.UI.Forms.ProgressForm(this.CancelTokenSource);
            ProgressForm.Text = caption;
            ProgressForm.WorkDescriptionText = workdescription;
            ProgressForm.TopMost = true;
            // Starts the progress form with zero bounds; progress is then reported only as a step
            // count through IncrementTo.
            ProgressForm.StartProgress(0, 0);
        }

        protected void EndProgress()
        {
            // Ends the progress display only when the user cancelled; a completed search leaves
            // the form open.
            if (ProgressForm != null && ProgressForm.IsCancelled) ProgressForm.EndProgress();
        }

        protected void ProgressIncrementNext()
        {
            if (ProgressForm.IsCancelled) { EndProgress(); return; }

            _curProgressCnt++;
            // Only every 100th step pumps messages, updates the form and raises ProgressEvent,
            // e.g. 250 steps update at 100 and 200.
            if ((_curProgressCnt % 100) == 0)
                if (!CancelToken.IsCancellationRequested)
                {
                    Application.DoEvents();
                    if (ProgressForm != null) ProgressForm.IncrementTo(_curProgressCnt);
                    if (ProgressEvent != null) ProgressEvent(this, new ECUProgressEventArgs(0, _curProgressCnt));
                }
        }
        protected void SetProcessText(string text)
        {
            // Pumps pending messages before changing the text so the progress form can repaint.
            Application.DoEvents();
            if (ProgressForm != null) ProgressForm.SetProcessText(text);
        }

        private void UpdateLanguage()
        {
            Text = GALSAZA.DigiControl.Resources.Properties.Resources.MAIN_MeasUsbProtocols;

            grpExplorer.Text = GALSAZA.DigiControl.Resources.Properties.Resources.Explorer;
            cmdSetDefaultPath.Text = GALSAZA.DigiControl.Resources.Properties.Resources.GoToStandardDirectory;
            btnImportDir.Text = GALSAZA.DigiControl.Resources.Properties.Resources.CopyProtocols;

            chkShowTable.Text = GALSAZA.DigiControl.Resources.Properties.Resources.ProtocolDetails;
            cmsSearchInDrive.Text = GALSAZA.DigiControl.Resources.Properties.Resources.SearchOnSelectedDrive;
            cmsSearchAllDirs.Text = GALSAZA.DigiControl.Resources.Properties.Resources.SearchInSelectedDirectory;

            grpFilelist.Text = GALSAZA.DigiControl.Resources.Properties.Resources.AvailableProtocols;
            cmdImport.Text = GALSAZA.DigiControl.Resources.Properties.Resources.ImportSelectedProtocols;
            // Text and ButtonText are set from different resources; the designer sets only
            // ButtonText for this control.
            btnImportDir.ButtonText = GALSAZA.DigiControl.Resources.Properties.Resources.ProtocolImport;
            cmdOpen.Text = GALSAZA.DigiControl.Resources.Properties.Resources.OpenWithExcel;


            colTime.Text = GALSAZA.DigiControl.Resources.Properties.Resources.Time;
            colFile.Text = GALSAZA.DigiControl.Resources.Properties.Resources.File;
            colStationName.Text = GALSAZA.DigiControl.Resources.Properties.Resources.StationName;

            butCancel.Text = Resources.Properties.Resources.Quit;

            this.toolTip1.SetToolTip(this.cmdOpenExplorer, GALSAZA.DigiControl.Resources.Properties.Resources.ShowDirectoryWithExplorer);
        }
        private void butHelp_Click(System.Object sender, System.EventArgs e)
        {
            using (new BCURWaitCursor(this))
            {
                AppContext.ApplicationSettings.ShowHelpRes(this, "HELP_Dialog_UsbStickProtokolle");
            }
        }
        private void ShowPathFiles(string path)
        {
            string[] list = { ".CSV" };
            IEnumerable<string> files;

            this.lvwFiles.Items.Clear();
            // The designer columns are replaced by eight columns, matching the time, six header
            // values and path added per item below.
            this.lvwFiles.Columns.Clear();
            this.ShowSearch(chkShowTable.Checked);

            if (!Directory.Exists(path)) return;

            try
            {
                // Only the selected folder, not its subfolders, is listed.
                files = GetFiles(path, "*.csv");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }

            this.lvwFiles.Columns.Add(Resources.Properties.Resources.Time, 60);
            this.lvwFiles.Columns.Add(Resources.Properties.Resources.Component, 60);
            this.lvwFiles.Columns.Add(Resources.Properties.Resources.Batch, 60);
            this.lvwFiles.Columns.Add(Resources.Properties.Resources.ProgramNo, 60);
            this.lvwFiles.Columns.Add(Resources.Properties.Resources.ProgramName, 60);
            this.lvwFiles.Columns.Add(Resources.Properties.Resources.StationName, 60);
            this.lvwFiles.Columns.Add(Resources.Properties.Resources.DeviceSn, 60);
            this.lvwFiles.Columns.Add(Resources.Properties.Resources.File, 200);
            foreach (string fname in files)
            {
                try
                {
                    string Dateiname = System.IO.Path.GetFileName(fname);
                    string Ordnername = System.IO.Path.GetDirectoryName(fname);

                    byte[] Buffer = new byte[250];
                    DateTime Zeitpunkt = new DateTime(0);

                    try
                    {
                        System.IO.FileStream fs = System.IO.File.OpenRead(fname);
                        fs.Read(Buffer, 0, 250);
                        fs.Close();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                        continue;
                    }

                    string text = System.Text.Encoding.UTF8.GetString(Buffer, 0, Buffer.Length);
                    string[] lines = text.Split('\n');
                    if (lines.Length > 9)
                    {
                        //DateTime holds all information since 1.1.0001 12:00:00 am
                        string[] datei = lines[0].Split(';');
                        if (!lines[0].Contains("HEADER")) continue; //Sollte HEADER enthalten
                        ListViewItem item;
                        if (lines[9].Contains("__"))
                        {
                            string zeit = lines[9].Split(';')[1];
                            string[] ZeitWert = zeit.Split('_');
                            Zeitpunkt = new DateTime(Int32.Parse(ZeitWert[0]), Int32.Parse(ZeitWert[1]), Int32.Parse(ZeitWert[2]), Int32.Parse(ZeitWert[4]), Int32.Parse(ZeitWert[5]), Int32.Parse(ZeitWert[6]));

                            item = new ListViewItem(Zeitpunkt.ToString());
                        }
                        else
                        {
                            item = new ListViewItem(new DateTime(0).ToString());
                        }

                        int index = 0;
                        if (lines[1].Split(';')[1].Contains("2311")) index = 1;
                        item.SubItems.Add(lines[3 + index].Split(';')[1]);
                        item.SubItems.Add(lines[6 + index].Split(';')[1]);
                        item.SubItems.Add(lines[5 + index].Split(';')[1]);
                        item.SubItems.Add(lines[4 + index].Split(';')[1]);
                        item.SubItems.Add(lines[1 + index].Split(';')[1]);
                        item.SubItems.Add(lines[2 + index].Split(';')[1]);

                        item.SubItems.Add(fname);
                        item.Tag = fname;
                        this.lvwFiles.Items.Add(item);
                    }
                }
                catch { }
            }
            if (this.lvwFiles.Items.Count > 0)
            {
                this.lvwFiles.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);
                // Selecting the first entry raises SelectedIndexChanged, which loads that file
                // into the grid when the details box is checked.
                this.lvwFiles.Items[0].Selected = true;
            }
            // Open and import need a selection, so both stay disabled when the folder has no
            // listed protocol.
            cmdOpen.Enabled = this.lvwFiles.SelectedItems.Count > 0;
            cmdImport.Enabled = this.lvwFiles.SelectedItems.Count > 0;
        }

        private void lvwFiles_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Nothing is loaded while the details box is unchecked; checking it later does not
            // reload the current selection.
            if ((this.lvwFiles.SelectedItems.Count > 0) && chkShowTable.Checked)
            {
                count = 0;
                io = 0;
                nio = 0;
                nioQuota = 0;

                string filename = this.lvwFiles.SelectedItems[0].Tag.ToString();
                try
                {
                    System.IO.FileInfo fi = new System.IO.FileInfo(filename);
                    Int64 Size = fi.Length;
                    // The whole file is read here, unlike the 250-byte header check used for the
                    // list.
                    byte[] Buffer = new byte[Size];

                    System.IO.FileStream fs = System.IO.File.OpenRead(filename);
                    fs.Read(Buffer, 0, (int)Size);
                    fs.Close();

                    string text = System.Text.Encoding.UTF8.GetString(Buffer, 0, (int)Size);
                    string[] lines = text.Split('\n');
                    this.dataGridViewEx1.DataSource = null;
                    this.MessDaten.Clear();
                    this.dataGridViewEx1.Columns.Clear();
                    // The same "2311" marker as in ShowPathFiles selects between the two layouts
                    // parsed below.
                    if (lines[1].Split(';')[1].Contains("2311"))  //2311 Format
                    {
                        bool datafounded = false;
                        for (int i = 0; i < lines.Length; i++)
                        {
                            if (!datafounded)
                            {
                                // The comparison is exact, so the marker line must contain nothing
                                // but "Result Values"; the next line becomes the column headers
                                // and every later line a candidate row.
                                if (lines[i] == "Result Values")
                                {
                                    datafounded = true;
                                    i++;
                                    string[] cols = lines[i].Split(';');
                                    // All header fields except the last become columns Param1,
                                    // Param2 and so on.
                                    for (int x = 0; x < cols.Length - 1; x++) this.dataGridViewEx1.AddColumn(("Param" + (x + 1).ToString()), cols[x], 70, true);
                                }
                            }
                            else
                            {
                                string[] cols = lines[i].Split(';');
                                // Rows with fewer than 13 ';' fields are skipped; longer ones use
                                // only the first 13.
                                if (cols.Length >= 13)
                                    this.MessDaten.Add(new CBCPStickdata2311(cols[0], cols[1], cols[2], cols[3], cols[4], cols[5], cols[6], cols[7], cols[8], cols[9], cols[10], cols[11], cols[12]));
                            }
                        }
                    }

                    else  //9311 Format
                    {
                        for (int i = 0; i < lines.Length; i++)
                        {
                            string[] split = lines[i].Split(';');
                            if (split.Length < 5) continue;

                            // Field 4 is split on '|' into at least 14 values and field 5 into at
                            // least 20; lines without both are not header or data rows.
                            string[] cols = split[4].Split('|');
                            string[] col_low = split.Length > 5 ? split[5].Split('|') : new string[0];
                            if (cols.Length >= 14 && col_low.Length >= 20)
                            {
                                if (count == 0) //erste Zeile: Kopf
                                {
                                    // Builds 34 columns: Param5 to Param18 from the 14 values of
                                    // field 4, Param19 to Param38 from the 20 values of field 5.
                                    for (int x = 5; x <= 38; x++)
                                    {
                                        if (x < 19)
                                            this.dataGridViewEx1.AddColumn(("Param" + x.ToString()), cols[x - 5], 70, true);
                                        else
                                            this.dataGridViewEx1.AddColumn(("Param" + x.ToString()), col_low[x - 19], 70, true);
                                    }
                                }
                                else
                                {
                                    // "NOK" is tested first because it also contains "OK"; a
                                    // status with neither counts toward no total.
                                    if (split[1].Contains("NOK")) nio++;
                                    else if (split[1].Contains("OK")) io++;
                                    this.MessDaten.Add(new CBCPStickdata9311(
                                        split[0],
                                        split[1],
                                        split[2],
                                        split[3],
                                        cols[0], cols[1], cols[2], cols[3], cols[4], cols[5], cols[6], cols[7], cols[8], cols[9], cols[10], cols[11], cols[12], cols[13],
                                        col_low[0], col_low[1], col_low[2], col_low[3], col_low[4], col_low[5], col_low[6], col_low[7], col_low[8], col_low[9], col_low[10], col_low[11], col_low[12], col_low[13], col_low[14], col_low[15], col_low[16], col_low[17], col_low[18], col_low[19]
                                        ));
                                }
                                count++;
                            }
                            else if (count == 0 && split[0].Contains("Date"))
                            {
                                this.dataGridViewEx1.AddColumn("Param1", split[0], 120, true);
                                this.dataGridViewEx1.AddColumn("Param2", split[1], 120, true);
                                this.dataGridViewEx1.AddColumn("Param3", split[2], 100, true);
                                this.dataGridViewEx1.AddColumn("Param4", split[3], 120, true);
                            }
                        }
                    }
                }
                catch
                {
                    // On any read or parse error the grid stays cleared and the caption keeps its
                    // previous counts.
                    return;
                }
                // E.g. io 3 and nio 1 give 1 / 4 * 100 = 25, shown as "25.00" by ShowSearch.
                nioQuota = (float)nio / (float)(io + nio) * 100;
                this.ShowSearch(this.chkShowTable.Checked);
                // The grid shows only the columns added above instead of generating its own from
                // the row objects.
                this.dataGridViewEx1.AutoGenerateColumns = false;
                this.dataGridViewEx1.DataSource = this.MessDaten;
                this.dataGridViewEx1.AutoResizeColumns();
                this.dataGridViewEx1.Update();
            }
        }

    }
}
