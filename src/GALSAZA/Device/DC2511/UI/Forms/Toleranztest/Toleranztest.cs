/*
 * Runs an interactive tolerance and linearity test of a 2511 measuring device from a WinForms
 * dialog, driven by a spreadsheet of test points. The chosen template is copied into a "Geprüft"
 * subfolder, and its points become a two-level check tree: group parents are split into positive
 * and negative branches, and each point is a child whose Tag holds its row and point type. Filter
 * controls decide which children may stay checked. Starting a test sends setup commands to the
 * device, then walks the checked children in tree order, prompting the operator to connect the
 * right test item, configuring the device, taking ten readings per point, writing them into the
 * copied spreadsheet and coloring the node by its verdict. The shared flag _IsActive is the stop
 * signal that all measuring loops poll between Application.DoEvents calls, while _ActiveNode and
 * _CurrentAllStep carry the current position between the tree helpers and the test loop.
 */
using MeldaTra.Communication.AvaibleComInterfaces;
using MeldaTra.Communication.Contracts;
using MeldaTra.Communication.Enums;
using MeldaTra.DeviceManager.Contracts;
using MeldaTra.Factory.Contracts;
using MeldaTra.Measurement;
using MeldaTra.UI.Controls.ComboBoxes;
using MeldaTra.UI.Forms;
using MeldaTra.Utilities.File;
using MeldaTra.Utilities.Format;
using GALSAZA.Device.DC2511.Meas;
using GALSAZA.Device.DC2511.Parameter;
using GALSAZA.Device.DC2511.Parameter.DataTyps;
using GALSAZA.Device.DC2511.Parameter.Excel_Toleranztest;
using GALSAZA.Device.DC2511.Properties;
using GALSAZA.Device.DC2511.Settings;
using GALSAZA.Devices.DCDevX;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace GALSAZA.Device.DC2511.UI.Forms.Toleranztest
{
    /// <summary>
    /// Oberfläche Dialog für: Toleranztest des 2511
    /// </summary>
    public class Toleranztest : global::MeldaTra.UI.Template.DialogBaseForm, IBCDDevicePropertyForm
    {
        /// <summary>
        /// Referenz auf das aufgerufene Device-Objekt
        /// </summary>
        private IBCDDevice _device;
        /// <summary>
        /// Referenz auf das aufgerufene Plugin-Objekt
        /// </summary>
        private IBCDDevicePlugIn _devicePlugin;
        /// <summary>
        /// Der aktuelle Anwendungskontext
        /// </summary>
        private IBCFAppContext _appContext;
        /// <summary>
        /// Der aktuelle Devicemanager
        /// </summary>
        private IBCDDeviceManager _deviceManager;
        /// <summary>
        /// Das Protocol des 2511er Devices
        /// </summary>
        private IBCCCommunicationProtocol _protocol;
        /// <summary>
        /// Der Fehlercode des Protocols zwischen Host PC und dem 2511er Device
        /// </summary>
        private EBCCCommunicationErrors _error;
        /// <summary>
        /// Der letzte an das 2511er Device übergebende Befehl für Fehleranalyse
        /// </summary>
        private string _LastCommand;
        /// <summary>
        /// Die Einstellungen der Applikation
        /// </summary>
        private SettingsDevice settings;
        /// <summary>
        /// Die 2511er Exceldatei mit den Toleranztestparametern
        /// </summary>
        private DC2511ExcelToleranztest _tolerancetest;
        /// <summary>
        /// Anzahl der Prüfpunkte insgesamt
        /// </summary>
        private int _AnzahlPunkte;
        /// <summary>
        /// Aktueller Prüfschritt über alle Prüfpunkte
        /// </summary>
        private int _CurrentAllStep;
        /// <summary>
        /// Flag für aktive Prüfungssteuerung
        /// </summary>
        private bool _IsActive;
        /// <summary>
        /// Aktuell angesteuerte Anzeige/Messstelle/Tree-Node
        /// </summary>
        private TreeNode _ActiveNode;
        /// <summary>
        /// Metho gab einen Messfehler zurück, als Test abgeleichnet wird und FAIL setzen, ansonsten PASS
        /// </summary>
        private bool IsMeasErrorOcurred;
        /// <summary>
        /// Der digitale Spannungsgeber
        /// </summary>
        private CDigistant4423 _Digistant4423;
        /// <summary>
        /// Das angeschlosssene Digitalmultimeter
        /// </summary>
        private CKeithley6500 _Keithley6500;
        /// <summary>
        /// Zeitintervall zum Übernahme der neuer ComPort-Einstellungen nach Befehl "ABGL! 0"
        /// </summary>
        private const int ABGLEICH_TIMEOUT = 3000;
        /// <summary>
        /// Key 
        /// </summary>
        private const string FORM_KEY = "Form_2511Tolerancetest";
        /// <summary>
        /// Haust die Evenet von der Teeview ab (als schon einmal abbonniert)
        /// </summary>
        private bool bTreeViewEventAbboniert;

        /// <summary>
        /// Parameterless constructor used by the public one: builds the controls and, when an
        /// application context exists, restores window bounds and window state stored under keys
        /// made from FORM_KEY plus "_Bounds" and "_WindowState".
        /// </summary>
        private Toleranztest()
        {
            InitializeComponent();
            if (AppContext != null)
            {
                this.AppContext.UserSettings.SettingsDict.SetWindowsSize(FORM_KEY + "_Bounds", FORM_KEY + "_WindowState",  this);
                // The window state is read back separately after the bounds call, with the form's
                // current state as the fallback when nothing was stored.
                this.WindowState = this.AppContext.UserSettings.SettingsDict.GetValue<FormWindowState>(FORM_KEY + "_WindowState", this.WindowState);
            }
        }
        /// <summary>
        /// Binds the form to one 2511 device: resolves the device manager and plug-in from the
        /// global application context and opens a protocol for the device's communication settings.
        /// It then loads user settings, fills the device info boxes, builds the test tree from the
        /// template and optionally restores saved check marks. The order matters: settings must be
        /// loaded before CreateNewTest reads the template path, and the serial box must be filled
        /// before it, because the serial becomes part of the copied file name.
        /// </summary>
        public Toleranztest(MeldaTra.DeviceManager.Contracts.IBCDDevice device)
            : this()
        {
            // Interne Verbindungen mit Inhalt zuweisen
            this._device = device;
            this._appContext = global::MeldaTra.Factory.GlobalFactory.CurrentAppContext;
            this._deviceManager = this._appContext.GetService<IBCDDeviceManager>();
            this._devicePlugin = _deviceManager.GetDevice(_device.DeviceTypeName);
            // This protocol instance is replaced each time ReInitCommunicationSettings runs, so
            // any later code reading _protocol may see a newer instance than the one created here.
            this._protocol = this._devicePlugin.GetCommunicationProtocol(_device.CommunicationSettings, (CBCDDeviceBase)_device);
            this._error = EBCCCommunicationErrors.None;

            // Closing saves settings and releases the protocol and spreadsheet. Shown is where
            // controls first get enabled, because EnableControls returns at once while the form is
            // not visible.
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(Toleranztest_FormClosing);
            this.Shown += new EventHandler(Toleranztest_Shown);

            // Allgemeine Initialisierung
            if (Assembly.GetEntryAssembly() == null)
                return;

            // Prüfen, ob Device vorhanden ist
            if (this._device == null)
                throw new System.NullReferenceException("Device");

            // Element zuweisen
            this.UpdateLanguage();
            // LoadSettings replaces the settings object and also fills the port lists and may
            // probe the auxiliary instruments, so nothing above this line reads settings.
            this.LoadSettings();

            this.txtSerial.Text         = this._device.Serial;
            // Both casts assume the device object is a CBD2511Device; for any other type the 'as'
            // cast yields null and the property access throws.
            this.txtVersion.Text        = (this._device as DC2511.Device.CBD2511Device).VersionSoftware;
            this.txtCalDate.Text        = (this._device as DC2511.Device.CBD2511Device).CalibrationDate;            

            // Copies the template and rebuilds treeView1 from the copy; the AfterCheck
            // subscription follows, so building the tree runs no check handler.
            this.CreateNewTest();

            // Event für Checken abonnieren
            AbonniereTreeViewEvent(true);

            // Restores check marks from the flat bool array that SaveSettings writes in
            // parent-then-child order. With two groups of 3 and 2 children, entries 0 to 2 go to
            // the first group and 3 to 4 to the second. AfterCheck is already subscribed, so each
            // assignment also runs parent/child propagation and filtering. If the stored array is
            // shorter than the tree, the index exception is swallowed and the remaining nodes keep
            // their current state.
            try
            {
                if (chkToleranceRestoreSelectedItems.Checked)
                {
                    int bol = 0;
                    for (int x = 0; x < treeView1.Nodes.Count; x++)
                    {
                        if (treeView1.Nodes[x].Nodes != null)
                        {
                            for (int y = 0; y < treeView1.Nodes[x].Nodes.Count; y++)
                            {
                                treeView1.Nodes[x].Nodes[y].Checked = settings.ToleranceSelectedItems[bol++];
                            }
                        }
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Wenn das Form geschlossen wird, 
        /// </summary>
        private void Toleranztest_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Window geometry and form settings are stored before the port is closed and the log
            // is written.
            this.AppContext.UserSettings.SettingsDict.AddOrUpdateWindowsSize(FORM_KEY + "_Bounds", this);
            this.AppContext.UserSettings.SettingsDict.AddOrUpdateValue(FORM_KEY + "_WindowState",   this.WindowState);

            this.SaveSettings();

            // Bestehende Verbindung schließen
            this._protocol.ClosePort();
            this._protocol.Dispose();

            if (chkSaveDebugData.Checked)
            {
                // The log name follows the pattern
                // year-month-day_hour.minute.second_SN<serial>.txt with zero-padded fields, and
                // the serial is taken from the read-only serial box.
                string filename = string.Format("{0}-{1}-{2}_{3}.{4}.{5}_SN{6}.txt", DateTime.Now.Year.ToString("0000"), DateTime.Now.Month.ToString("00"), DateTime.Now.Day.ToString("00"), DateTime.Now.Hour.ToString("00"), DateTime.Now.Minute.ToString("00"), DateTime.Now.Second.ToString("00"), txtSerial.Text);
                // The log goes into a ComLog folder next to the copied spreadsheet that
                // CreateNewTest loaded, not next to the template.
                string filepath = string.Format("{0}{1}", Path.GetDirectoryName(_tolerancetest.ExcelFileName), "\\ComLog\\");
                CBCUFilePaths.CheckCreateDirectory(filepath);

                // Writes the whole debug text box, which AppendDebugText fills with one
                // timestamped line per exchange with the 2511, the DMM or the voltage source.
                File.WriteAllText(filepath + filename, txtDebug.Text);
            }

            // The spreadsheet object is released only after the log path has been taken from its
            // file name.
            this._tolerancetest.Dispose();
        }

        /// <summary>
        /// Beim Anzeigen des Forms, 
        /// </summary>
        private void Toleranztest_Shown(object sender, EventArgs e)
        {
            // Recounts the checked points, which also aligns the parent marks, before
            // EnableControls, because button states depend on _AnzahlPunkte and on the current
            // node.
            ShowAllPointsToBeChecked();
            EnableControls();

        }

        /// <summary>
        /// Schließt den Dialog
        /// </summary>
        private void butCancel_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Prüfstart
        /// </summary>
        private void cmdStartTest_Click(object sender, EventArgs e)
        {
            // The button caption doubles as the run state: "Start Test" means idle, and any other
            // caption means a test is running and this click stops it. Stopping only clears
            // _IsActive. DoTest, Measure and GetMeasvalue pump messages with Application.DoEvents,
            // which is how this click gets handled during a run, and they check the flag at their
            // next poll.
            if (this.cmdStartTest.Text == "Start Test")
            {   // Testmenü OK

                //Auf Valitdität prüfen
                if (txtTester.Text.Length < 2)
                {
                    MessageBox.Show("Bitte geben Sie einen Prüfernamen in das entsprechende Textfeld ein und wiederholen Sie den Start", "Prüfername eingeben", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                //Auf Valitdität prüfen
                if (txtTemperatur.Text.Length < 2)
                {
                    MessageBox.Show("Bitte geben Sie die aktuelle Raumtemperatur in das entsprechende Textfeld ein und wiederholen Sie den Start", "Raumtemperatur eingeben", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtTemperatur.Focus();
                    return;
                }

                //Verfügbarkeit der Messgeräte für U-tk prüfen
                if (IsUtkItemChecked())
                {
                    if (chkUse4463.Checked)
                    {
                        if (CheckDigistant4463() == false)
                            return;
                    }
                    if (chkUse6500.Checked)
                    {
                        if (CheckKeithley6500() == false)
                            return;
                    }
                }

                //Befehlsliste auf Mindestvorgaben prüfen
                for (int i = 0; i < settings.ToleranceOrders2511.Length; i++)
                {
                    if (settings.ToleranceOrders2511[i] != null && settings.ToleranceOrders2511[i].Length > 0)
                    {
                        string befehl = settings.ToleranceOrders2511[i];
                        if (!befehl.Contains("!") && befehl.Length < 5)
                        {
                            MessageBox.Show(string.Format("Bitte prüfen Sie folgenden Befehl aus der Befehlsliste:\n{0}\n\nDieser entspricht nicht den Mindestvorgaben (Länge mindestens 5 Zeichen, Ausrufezeichen muss vorhanden sein)", befehl), "Bitte Befehl prüfen", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }
                }

                SaveSettings();

                // GetCurrentNode returns the 1-based position of the selected checked point; above
                // 1 means an earlier run or manual stepping left the cursor mid-list, so the user
                // chooses. An OK result restarts from the first checked point, Cancel resumes at
                // the selected point, and any other result returns to idle without testing.
                if (GetCurrentNode() > 1)
                {
                    DialogResult dr = new OwnButtonMessageBox().Show(this, "Möchten Sie die Prüfung 'Neu Starten', am derzeitigen Prüfpunkt 'Weitermachen' oder 'Abbrechen'?", "Prüfung neu Starten?", "Neu Starten", "Weitermachen", "Abbrechen", MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                    if (dr == DialogResult.Cancel)
                    {
                        InitStart(false);
                    }
                    else if (dr == DialogResult.OK)
                    {
                        InitStart(true);
                    }
                    else
                    {
                        EnableControls();
                        this.cmdStartTest.Text = "Start Test";
                        _IsActive = false;
                        return;
                    }
                }
                else
                    InitStart(true);
                // DoTest runs synchronously on the UI thread until all points are done, an error
                // occurs or the user stops.
                DoTest();
            }
            else
            {
                // Stop branch: clearing _IsActive makes the running DoTest loop end at its next
                // check of the flag.
                this.cmdStartTest.Text = "Start Test";
                _IsActive = false;
                EnableControls();
            }
        }

        /// <summary>
        /// Lädt die Sourcedatei ins Programm.
        /// </summary>
        private void cmdLoadExcelfile_Click(object sender, System.EventArgs e)
        {
            // Laden des Ladeform
            OpenFileDialog dlg = new OpenFileDialog();
            // With no remembered template, the default data directory supplies the dialog's start
            // folder.
            if (string.IsNullOrEmpty(settings.ToleranceTestSourcefile))
                settings.ToleranceTestSourcefile = this._appContext.ApplicationSettings.GetDefaultDataDir();

            dlg.Title = "2511 Toleranz- und Linearitätstest Excel-Vorgabedatei wählen...";
            dlg.DefaultExt = "xlsx*";
            dlg.Filter = string.Format("{0} {1}", "*xlsx Exceldatei", "(*.xlsx*)|*.xlsx*");
            dlg.InitialDirectory = System.IO.Path.GetDirectoryName(settings.ToleranceTestSourcefile);
            // The dialog result itself is ignored; an empty FileName, as after cancelling, or a
            // file that no longer exists ends the handler without changing anything.
            dlg.ShowDialog();
            if (dlg.FileName == string.Empty)
                return;
            if (!System.IO.File.Exists(dlg.FileName))
                return;

            settings.ToleranceTestSourcefile = dlg.FileName;
            // Choosing a template always makes a fresh dated copy and rebuilds the tree, which
            // discards the current check marks.
            CreateNewTest();
        }

        /// <summary>
        /// Wählt alle zulässigen Prüfpunkte aus
        /// </summary>
        private void cmdCheckAll_Click(object sender, EventArgs e)
        {
            // With true, each child gets whatever CheckFilterForItem allows, so points excluded by
            // the voltage, channel, negative or overload filters stay unchecked.
            this.CheckItems(true);
        }

        /// <summary>
        /// Wählt alle Prüfpunkte ab
        /// </summary>
        private void cmdCheckNone_Click(object sender, EventArgs e)
        {
            // With false, every child and every parent ends unchecked, whatever the filters say.
            this.CheckItems(false);
        }

        /// <summary>
        /// Zeigt dfas Settingsform an.
        /// </summary>
        private void cmdSettings_Click(object sender, EventArgs e)
        {
            // Saving first lets the settings dialog start from the current form values, and
            // reloading afterwards brings its changes back into the controls. The port lists are
            // not rebuilt, because LoadSettings fills them only while their DataSource is null.
            SaveSettings();
            ToleranztestSettings sett = new ToleranztestSettings();
            sett.ShowDialog();
            LoadSettings();
        }

        /// <summary>
        /// Prüfung ob Digistant antwortet
        /// </summary>
        private void cmd4463Check_Click(object sender, EventArgs e)
        {
            // The color set after EnableControls overrides the one EnableControls chose, so a
            // failed or ignored probe shows red even when the instrument object was discarded.
            bool isOk = CheckDigistant4463();
            EnableControls();
            cmd4463Check.BackColor = (isOk ? Color.LightGreen : Color.IndianRed);
        }

        /// <summary>
        /// Prüfung ob Keithley antwortet
        /// </summary>
        private void cmd6500Check_Click(object sender, EventArgs e)
        {
            // Same as the voltage-source check: the probe result sets the color after
            // EnableControls has run.
            bool isOk = CheckKeithley6500();
            EnableControls();
            cmd6500Check.BackColor = (isOk ?Color.LightGreen : Color.IndianRed);
        }

        /// <summary>
        /// Generiert ein Anschlussskizze
        /// </summary>
        private void cmdShowConnectionLayout_Click(object sender, EventArgs e)
        {
            // Shows a modal connection diagram; no device or test state is touched.
            AnschlussSchemaWiderstandsmessung asw = new AnschlussSchemaWiderstandsmessung();
            asw.ShowDialog();
        }

        /// <summary>
        /// Evnet-Handler wenn chkUse4463 geädnert wird
        /// </summary>
        private void chkUse4463_CheckedChanged(object sender, EventArgs e)
        {
            // The port box and check button are enabled only while this box is checked, so all
            // enable states are recomputed.
            EnableControls();
        }

        /// <summary>
        /// Evnet-Handler wenn chkUse6500 geädnert wird
        /// </summary>
        private void chkUse6500_CheckedChanged(object sender, EventArgs e)
        {
            // The DMM port box and its check button depend on this box, so all enable states are
            // recomputed.
            EnableControls();
        }

        /// <summary>
        /// Evnet-Handler wenn DebigAusgabe ein-/ausgeblendet werden soll
        /// </summary>
        private void chkShowDebug_CheckedChanged(object sender, EventArgs e)
        {
            // EnableControls also shows or hides the debug group and resizes panDebugOnOff to use
            // the freed height.
            EnableControls();
        }

        /// <summary>
        /// Wendet die Filtereinstellungen auf die Knoten an.
        /// </summary>
        private void chkIgnoreOverAndUnderload_CheckedChanged(object sender, System.EventArgs e)
        {
            // First re-filters the current marks; when overload points are to be ignored, a second
            // pass unchecks children whose text names a positive or negative overload. Clearing
            // the box does not re-check points that were removed earlier.
            CheckItemsWithFilterSettings(false, false);
            if (chkIgnoreOverAndUnderload.Checked)
                CheckItemsFilterOverUnderLoads();
        }

        /// <summary>
        /// Wendet die Filtereinstellungen auf die Knoten an.
        /// </summary>
        private void chkIgnoreNegativeValues_CheckedChanged(object sender, System.EventArgs e)
        {
            // Turning the option off does not bring back points removed earlier, because a filter
            // pass with selectAll false can only keep or clear existing marks.
            CheckItemsWithFilterSettings(false, false);
        }

        /// <summary>
        /// Überklinkt oder hackt aus den Treeveiw-AfterCheck-Event aus.
        /// </summary>
        /// <returns>Ausgangsstz, also ob Event überklinkt oder ausgehackt wurde</returns>
        private bool AbonniereTreeViewEvent(bool state)
        {
            // Returns true only when the call actually changed the subscription. Callers keep that
            // result and re-subscribe only if they themselves unsubscribed. This keeps nested
            // helpers, such as the AfterCheck handler calling CheckItemsWithFilterSettings, from
            // re-enabling the event early and recursing when they set Checked.
            if (state && !bTreeViewEventAbboniert)
            {
                this.treeView1.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.TreeView1_AfterCheck);
                bTreeViewEventAbboniert = true;
                // Subscribing also re-enables the tree, undoing the disable done at the start of
                // TreeView1_AfterCheck.
                treeView1.Enabled = true;
                return true;
            }
            if (!state && bTreeViewEventAbboniert)
            {
                this.treeView1.AfterCheck -= new System.Windows.Forms.TreeViewEventHandler(this.TreeView1_AfterCheck);
                bTreeViewEventAbboniert = false;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Prüft die Events und setzt die Kinder auf Checked, 
        /// wenn der Parent auf Checked gesetzt wird und umgekehr auch der Parent auf Checked
        /// wenn alle Kinder auf Checked gesetzt wurden.
        /// </summary>
        private void TreeView1_AfterCheck(object sender, System.Windows.Forms.TreeViewEventArgs e)
        {
            // Any manual check change resets the run cursor. The tree is disabled and the handler
            // unsubscribed because each Checked assignment below would raise AfterCheck again.
            this._CurrentAllStep = -1;
            treeView1.Enabled = false;
            bool bol = AbonniereTreeViewEvent(false);

            // Parent
            if (e.Node.Parent == null && e.Node.Nodes != null && e.Node.Nodes.Count >0)
            {   // 2. Ebene
                for (int i = 0; i < e.Node.Nodes.Count; i++)
                {
                    bool isIgnored = chkIgnoreOverAndUnderload.Checked && (e.Node.Nodes[i].Text.Contains("positive Überlast") || e.Node.Nodes[i].Text.Contains("negative Überlast"));
                    if (chkIgnoreOverAndUnderload.Checked)
                        e.Node.Nodes[i].Checked = (!isIgnored) && e.Node.Checked;
                    else
                        e.Node.Nodes[i].Checked = e.Node.Checked;
                }
            }
            else if (e.Node.Parent != null)
            {   // 3. Ebene (==> Eltern ist 2. Ebene)
                // A child change makes the parent checked exactly when at least one sibling is
                // checked; unchecking the last checked child therefore unchecks the parent.
                bool hasOn = false;
                for (int i = 0; i < e.Node.Parent.Nodes.Count; i++)
                {
                    if (e.Node.Parent.Nodes[i].Checked)
                        hasOn = true;
                }
                if (e.Node.Parent.Checked != hasOn)
                    e.Node.Parent.Checked = hasOn;
            }

            // The filters are then re-applied, so checking a parent still leaves filtered children
            // unchecked, and the point count and controls are refreshed.
            CheckItemsWithFilterSettings(false, false);
            ShowAllPointsToBeChecked();
            // Called for its side effect of updating _ActiveNode and _CurrentAllStep from the
            // current selection; the returned index is not used here.
            int no = GetCurrentNode();
            EnableControls();

            // Re-subscribes only if this handler was the one that removed the subscription.
            if (bol)
                AbonniereTreeViewEvent(true);
            treeView1.Enabled = true;
        }

        /// <summary>
        /// Setzt den Selectde Node des tree auf den ersten aktiven
        /// </summary>
        private void SetToFirstActiveNode()
        {
            // Scans children in display order and selects the first checked one; with none
            // checked, the selection and _ActiveNode stay unchanged.
            for (int i = 0; i < treeView1.Nodes.Count; i++)
            {
                for (int j = 0; j < treeView1.Nodes[i].Nodes.Count; j++)
                {
                    if (treeView1.Nodes[i].Nodes[j].Checked)
                    {
                        treeView1.SelectedNode = treeView1.Nodes[i].Nodes[j];
                        treeView1.Nodes[i].TreeView.Focus();
                        treeView1.Nodes[i].Nodes[j].TreeView.Focus();
                        _ActiveNode = treeView1.Nodes[i].Nodes[j];
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Setzt den Selectde Node des tree auf den vorherigen Element
        /// </summary>
        private void SetPreviousActiveNode()
        {
            // Moves to the previous checked point; at position 1, or 0 when nothing is selected,
            // nothing happens.
            int currentIndex = GetCurrentNode();
            if (currentIndex > 1)
            {
                SetCurrentNode(currentIndex - 1);
            }
        }

        /// <summary>
        /// Setzt den Selectde Node des tree auf den nachfolgenden Element
        /// </summary>
        private void SetNextActiveNode()
        {
            // Moves one checked point forward, for example from 2 of 4 to 3 of 4; at the last
            // point the selection stays.
            int currentIndex = GetCurrentNode();
            int currentCounts = GetActiveNodesCounts();

            if (currentIndex < currentCounts)
            {
                SetCurrentNode(currentIndex + 1);
            }
        }

        /// <summary>
        /// Hack alle Kinder auf gegben state aus
        /// </summary>
        private void CheckItems(bool state)
        {
            // Each parent is corrected to whether any child survived the filter. For example,
            // under "Nur 5 Volt prüfen" a group whose children are all 60-volt points ends
            // unchecked, because CheckFilterForItem rejects each of them.
            bool bol = AbonniereTreeViewEvent(false);
            for (int i = 0; i < treeView1.Nodes.Count; i++)
            {
                int cnt = 0;
                treeView1.Nodes[i].Checked = state;
                for (int j = 0; j < treeView1.Nodes[i].Nodes.Count; j++)
                {
                   // The "&& state" makes unchecking ignore the filter result; only when checking
                   // does the filter decide.
                   treeView1.Nodes[i].Nodes[j].Checked = (CheckFilterForItem(i, j, state) && state);
                    if (treeView1.Nodes[i].Nodes[j].Checked)
                        cnt++;
                }
                treeView1.Nodes[i].Checked = (cnt > 0 && state);
            }
            // The extra filter pass and recount refresh the parent marks and the point counter
            // shown below the tree.
            CheckItemsWithFilterSettings(false, false);
            ShowAllPointsToBeChecked();

            if (bol)
                AbonniereTreeViewEvent(true);

        }

        /// <summary>
        /// Hackt alle Kinder, die Ober- oder Unterlastfälle sind aus
        /// </summary>
        private void CheckItemsFilterOverUnderLoads()
        {
            // Only children are unchecked here; this method does not recompute parent marks or the
            // point count.
            bool bol = AbonniereTreeViewEvent(false);

            for (int i = 0; i < treeView1.Nodes.Count; i++)
            {
                for (int j = 0; j < treeView1.Nodes[i].Nodes.Count; j++)
                {
                    bool isIgnored = chkIgnoreOverAndUnderload.Checked && (treeView1.Nodes[i].Nodes[j].Text.Contains("positive Überlast") || treeView1.Nodes[i].Nodes[j].Text.Contains("negative Überlast"));
                    if (chkIgnoreOverAndUnderload.Checked)
                       treeView1.Nodes[i].Nodes[j].Checked = treeView1.Nodes[i].Nodes[j].Checked && !isIgnored;
                }
            }

            if (bol)
                AbonniereTreeViewEvent(true);
        }

        /// <summary>
        /// Prüft den Tree-Knoten auf seine Zulässigkeit die Checkbox zu setzen für true
        /// oder wenn für false, dann ist er immer null
        /// </summary>
        private bool CheckFilterForItem(int parent, int child, bool state)
        {
            // Decides whether a child may be checked. With state true the node's current mark is
            // ignored (select all); with false the result can only keep or remove an existing
            // mark. For voltage, cboVoltageCases index 0 allows both, 1 allows only 5-volt and 2
            // only 60-volt points. 60-volt points also require channel index 0, so a 60-volt point
            // on Messkanal 2 is never allowed.
            int idxVoltage = cboVoltageCases.SelectedIndex;
            int idxChannel = cboChannelSelection.SelectedIndex;
            bool ingoreNeg = this.chkIgnoreNegativeValues.Checked;
            bool isIgnored = this.chkIgnoreOverAndUnderload.Checked;

            bool isActive = state || treeView1.Nodes[parent].Nodes[child].Checked;
            
            //Auswahl für 5/60 Volt
            if (treeView1.Nodes[parent].Nodes[child].Text.Contains("60 Volt"))
            {
                isActive = isActive && (idxChannel == 0 && (idxVoltage == 0 || idxVoltage == 2));
            }
            else if (treeView1.Nodes[parent].Nodes[child].Text.Contains("5 Volt"))
            {
                isActive = isActive && (idxVoltage == 0 || idxVoltage == 1);
            }

            if (!isActive)
                return isActive;

            // The negative filter reads '|'-separated text. The child is dropped when its fifth
            // field contains "negativ", or when the parent's second field contains "Negativ". For
            // example, a parent text "X | Negativ" splits into "X " and " Negativ", which excludes
            // all of its children.
            if (ingoreNeg)
            {
                // Prüfung auf negative Werne
                string[] strSqls = treeView1.Nodes[parent].Nodes[child].Text.Split('|');
                if (strSqls.Length >= 5 && strSqls[4].Contains("negativ"))
                {
                    isActive = false;
                    return isActive;
                }
                strSqls = treeView1.Nodes[parent].Text.Split('|');
                if (strSqls.Length >= 2 && strSqls[1].Contains("Negativ"))
                {
                    isActive = false;
                    return isActive;
                }
            }
            // Overload points are recognized only by the substrings "positive Überlast" and
            // "negative Überlast" in the child text.
            if (isIgnored)
            {
                // Prüfung auf Über- oder Unterlastfälle
                if (treeView1.Nodes[parent].Nodes[child].Text.Contains("positive Überlast") || treeView1.Nodes[parent].Nodes[child].Text.Contains("negative Überlast"))
                {
                    isActive = false;
                    return isActive;
                }
            }
            return isActive;
        }

        /// <summary>
        /// Hackt alle Kidner un ihre Eltern bzw. alle Eltern an un alle ihtre Kinder aus.
        /// </summary>
        /// <param name="selectAll">Wenn true, werden alle zulässigen Knoten ausgewählt.</param>
        /// <param name="overrideNone">Einfach alle deaktivieren wenn auf true.</param>
        private void CheckItemsWithFilterSettings(bool selectAll, bool overrideNone)
        {
            // Applies CheckFilterForItem to every child, or clears all of them when overrideNone
            // is set; selectAll true would check every allowed child, while false only prunes
            // current marks. AfterCheck is suppressed during the assignments, and
            // ShowAllPointsToBeChecked then aligns parent marks and the counter.
            bool isOld = AbonniereTreeViewEvent(false);

            for (int x = 0; x < treeView1.Nodes.Count; x++)
            {
                for (int y = 0; y < treeView1.Nodes[x].Nodes.Count; y++)
                {
                    if (overrideNone)
                        treeView1.Nodes[x].Nodes[y].Checked = false;
                    else
                        treeView1.Nodes[x].Nodes[y].Checked = CheckFilterForItem(x, y, selectAll);
                }
            }
            ShowAllPointsToBeChecked();

            if (isOld)
                AbonniereTreeViewEvent(true);
        }

        /// <summary>
        /// Prüft ob irgend ein U-tk-Item gecheckt ist.
        /// </summary>
        /// <returns>True wenn ein Item gecheckt ist, ansonsten False</returns>
        private bool IsUtkItemChecked()
        {
            // Returns true at the first checked child whose Tag type is Type_TK_U, skipping
            // children without a Tag; Tags are object[] {row, type} as built by ShowFileContents.
            for (int x = 0; x < treeView1.Nodes.Count; x++)
            {
                for (int y = 0; y < treeView1.Nodes[x].Nodes.Count; y++)
                {
                    if (treeView1.Nodes[x].Nodes[y].Checked && treeView1.Nodes[x].Nodes[y].Tag != null)
                    {
                        if ((E2511PruefmittelType)((object[])treeView1.Nodes[x].Nodes[y].Tag)[1] == E2511PruefmittelType.Type_TK_U)
                            return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Öffnet die Exceldatei in Excel via Systemprozess
        /// </summary>
        private void labDestinationfile_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the copied result file with its associated application, not the template.
            if (!string.IsNullOrEmpty(this._tolerancetest.ExcelFileName))
                MeldaTra.Utilities.File.CBCUFileExecute.FileExecute(_tolerancetest.ExcelFileName, false);
        }

        /// <summary>
        /// Öffnet die Exceldatei in Excel via Systemprozess
        /// </summary>
        private void labSourcefile_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the template file itself with its associated application.
            if (!string.IsNullOrEmpty(settings.ToleranceTestSourcefile))
                MeldaTra.Utilities.File.CBCUFileExecute.FileExecute(settings.ToleranceTestSourcefile, false);
        }

        /// <summary>
        /// Key-Eventhandler zu ComboBox
        /// </summary>
        private void CboChannelSelection_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Re-filters the tree, since 60-volt points are allowed only on the first channel.
            CheckItemsWithFilterSettings(false, false);
        }

        /// <summary>
        /// Key-Eventhandler zu ComboBox
        /// </summary>
        private void cboVoltageCases_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Re-filters so points outside the chosen voltage case are unchecked; switching back
            // does not check them again.
            CheckItemsWithFilterSettings(false, false);
        }

        /// <summary>
        /// Ändert die Hintergrundfarbe auf Window oder Gelb je nach Eingabelänge
        /// </summary>
        private void txtTemperatur_TextChanged(object sender, EventArgs e)
        {
            // Yellow marks the temperature as missing until at least two characters are entered,
            // the same minimum cmdStartTest_Click enforces.
            txtTemperatur.BackColor = (txtTemperatur.TextLength >= 2 ? Color.FromKnownColor(KnownColor.Window) : Color.Yellow);
        }
        
        /// <summary>
        /// Prüft die Verfügbarkeit des Keithley 6500
        /// </summary>
        /// <returns></returns>
        private bool CheckKeithley6500()
        {
            // Probes the DMM at the address held in the Tag of the selected port entry, not at its
            // PortName. The instance is created once, and its traffic goes into the debug log.
            // Retry repeats the probe and Abort returns false; Ignore unchecks chkUse6500, drops
            // the instance and returns false. With the box unchecked, the instance is dropped and
            // false is returned.
            bool bol = false;
            if (chkUse6500.Checked)
            {
                
                if (_Keithley6500 == null)
                {
                    _Keithley6500 = new CKeithley6500();
                    _Keithley6500.AddCommunicationMessage += _Keithley6500_AddCommunicationMessage;
                }

                do
                {
                    object tagObj = this.cboSystemPorts6500.Items[this.cboSystemPorts6500.SelectedIndex];
                    bol = _Keithley6500.CheckDeviceIsAvailable((tagObj as CBCNamedSerialPort).Tag, settings.ToleranceKeithley6500TimeoutMs, true);
                    if (!bol)
                    {
                        DialogResult dr = MessageBox.Show(string.Format("Sie haben für die Prüfung von U-tk das DMM Keithley an der Schnittstelle '{0}' ausgewählt, dieses ist jedoch nicht verfügbar!\n\nMöchten Sie \n-Ignorieren und die Prüfung ohne DMM fortsetzen?\n - die Überprüfung des COM-Anschlusses Wiederholen\n- den Prüfvorgang Abbrechen", this.cboSystemPorts6500.SelectedValue.ToString()), "DMM Keithley nicht verfügbar", MessageBoxButtons.AbortRetryIgnore, MessageBoxIcon.Error, MessageBoxDefaultButton.Button2);

                        if (dr == DialogResult.Abort)
                            return false;
                        if (dr == DialogResult.Retry)
                            continue;
                        chkUse6500.Checked = false;
                        _Keithley6500 = null;
                    }
                    break;
                } while (true);
            }
            else
            {
                _Keithley6500 = null;
            }
            return bol;
        }

        /// <summary>
        /// Prüft die Verfügbarkeit des Digistanten 4463
        /// </summary>
        /// <returns></returns>
        private bool CheckDigistant4463()
        {
            // Same pattern as CheckKeithley6500, but the voltage source is addressed by the
            // selected PortName together with the configured baud rate and timeout.
            bool bol = false;
            if (chkUse4463.Checked)
            {
                if (_Digistant4423 == null)
                {
                    _Digistant4423 = new CDigistant4423();
                    _Digistant4423.AddCommunicationMessage += _Digistant4423_AddCommunicationMessage;
                }

                do
                {
                    bol = _Digistant4423.CheckDeviceIsAvailable(this.cboSystemPorts4463.SelectedValue.ToString(), settings.ToleranceDigistant4463Baudrate, settings.ToleranceDigistant4463TimeoutMs, true);
                    if (!bol)
                    {
                        DialogResult dr = MessageBox.Show(string.Format("Sie haben für die Prüfung von U-tk einen Digistanten 4463 an der Schnittstelle '{0}' ausgewählt, dieser ist jedoch nicht verfügbar!\n\nMöchten Sie \n-Ignorieren und die Prüfung ohne Digistant fortsetzen?\n - die Überprüfung des COM-Anschlusses Wiederholen\n- den Prüfvorgang Abbrechen", this.cboSystemPorts4463.SelectedValue.ToString()), "Digistant 4463 nicht verfügbar", MessageBoxButtons.AbortRetryIgnore, MessageBoxIcon.Error, MessageBoxDefaultButton.Button2);
                        if (dr == DialogResult.Abort)
                            return false;
                        if (dr == DialogResult.Retry)
                            continue;
                        chkUse4463.Checked = false;
                        _Digistant4423 = null;
                    }
                    break;
                } while (true);
            }
            else
            {
                _Digistant4423 = null;
            }
            return bol;
        }

        /// <summary>
        /// Lädt die Usersettings für das Form aus den globalen Programmeinstellungen. Preopaertie muss gesetzt sein.
        /// </summary>
        /// <returns>True wenn erfolgreich, ansonsten False</returns>
        private bool LoadSettings()
        {
            // The fresh instance only serves to call LoadSettings, whose result replaces it; every
            // later read of settings uses the loaded object.
            this.settings                               = new SettingsDevice();
            settings                                    = settings.LoadSettings();

            this.chkSaveDebugData.Checked               = settings.ToleranceSaveDebugData;
            this.chkShowDebug.Checked                   = settings.ToleranceShowDebugData;
            this.txtTester.Text                         = settings.ToleranceTester;

            this.chkIgnoreOverAndUnderload.Checked      = settings.ToleranceIgnoreOverAndUnderload;
            this.chkIgnoreNegativeValues.Checked        = settings.ToleranceIgnoreNegativeResistances;

            // Setting cboVoltageCases.SelectedIndex raises its handler, which re-filters whatever
            // tree already exists; on the first load the tree is still empty.
            this.cboChannelSelection.SelectedIndex      = settings.ToleranceChannelSelection;
            this.cboVoltageCases.SelectedIndex          = settings.ToleranceChannel1Voltage;

            //Init CBO Properties
            if (cboSystemPorts4463.DataSource == null)
            {
                // The list is built only once. The entry whose PortName equals the 2511's own port
                // is removed, so the device port cannot be picked for the voltage source.
                cboSystemPorts4463.DisplayMember        = "PortFullName";
                cboSystemPorts4463.ValueMember          = "PortName";
                List<CBCNamedSerialPort> ports          = CBCAvailableSerialPorts.GetAvailableSerialPorts();
                // indexPort stays -1 when the saved port is empty or no longer present, which
                // leaves the combo's default selection.
                int indexPort                           = -1;
                for (int i = 0; i < ports.Count; i++)
                {
                    if (ports[i].PortName == _device.CommunicationSettings.Name)
                        ports.RemoveAt(i);
                }

                if (settings.ToleranceDigistant4463ComPort != "")
                {
                    for (int i = 0; i < ports.Count; i++)
                    {
                        if (ports[i].PortName == settings.ToleranceDigistant4463ComPort)
                            indexPort = i;
                    }
                }
                cboSystemPorts4463.DataSource           = ports;
                if (indexPort >= 0)
                    cboSystemPorts4463.SelectedIndex    = indexPort;

                // The use flag is restored only if ports exist, and a probe is then requested
                // through the check button's click.
                if (cboSystemPorts4463.Items.Count > 0)
                {
                    chkUse4463.Checked = settings.ToleranceUseDigistant4463;
                    cmd4463Check.PerformClick();
                }
            }
            if (cboSystemPorts6500.DataSource == null)
            {

                // Same as above for the DMM, but the ports come from IVI enumeration filtered by
                // the first argument and the model strings "6500" and "7510"; each entry's Tag
                // holds the address that CheckKeithley6500 uses.
                cboSystemPorts6500.DisplayMember        = "PortFullName";
                cboSystemPorts6500.ValueMember          = "PortName";
                cboSystemPorts6500.Tag                  = "Tag";
                string[] devType = new string[] { "6500", "7510" };
                List<CBCNamedSerialPort> ports          = CBCAvailableIVIPorts.GetAvailableIVIPorts("05E6", devType);

                
                int indexPort = -1;
                for (int i = 0; i < ports.Count; i++)
                {
                    if (ports[i].PortName == _device.CommunicationSettings.Name)
                        ports.RemoveAt(i);
                }
                if (settings.ToleranceKeithley6500IVIPort != "")
                {
                    for (int i = 0; i < ports.Count; i++)
                    {
                        if (ports[i].PortName == settings.ToleranceKeithley6500IVIPort)
                            indexPort = i;
                    }
                }
                cboSystemPorts6500.DataSource = ports;
                if (indexPort >= 0)
                    cboSystemPorts6500.SelectedIndex    = indexPort;

                if (cboSystemPorts6500.Items.Count > 0)
                {
                    chkUse6500.Checked = settings.ToleranceUseKeithley6500;
                    cmd6500Check.PerformClick();
                }
            }

            // Only sets the box; the constructor reads it afterwards to decide whether
            // ToleranceSelectedItems is applied.
            this.chkToleranceRestoreSelectedItems.Checked = settings.ToleranceRestoreSelectedItems;
            return true;
        }

        /// <summary>
        /// Überträgt die im Form enthaltenen Einstellungen in die globale Usersetting-Instanz. 
        /// Den Propery-Zeiger auf GblSettings.SettingDefault setzen und im Settingsdialog-Form verwenden (für Defaultwerte)
        /// </summary>
        /// <returns>True wenn erfolgreich, ansonsten False</returns>
        private bool SaveSettings()
        {
            // Copies control values into settings and writes them. Check marks are stored only
            // when remembering is enabled; otherwise the previously stored array is kept.
            settings.ToleranceTester                            = this.txtTester.Text;
            settings.ToleranceSaveDebugData                     = this.chkSaveDebugData.Checked;
            settings.ToleranceShowDebugData                     = this.chkShowDebug.Checked;

            // SelectedValue is the PortName, the combo's ValueMember, or null when nothing is
            // selected.
            settings.ToleranceDigistant4463ComPort              = (string)this.cboSystemPorts4463.SelectedValue;
            settings.ToleranceUseDigistant4463                  = this.chkUse4463.Checked;

            settings.ToleranceUseKeithley6500                   = this.chkUse6500.Checked;
            settings.ToleranceKeithley6500IVIPort               = (string)this.cboSystemPorts6500.SelectedValue;
            settings.ToleranceIgnoreOverAndUnderload            = chkIgnoreOverAndUnderload.Checked;
            settings.ToleranceIgnoreNegativeResistances         = chkIgnoreNegativeValues.Checked;
            settings.ToleranceChannelSelection                  = cboChannelSelection.SelectedIndex;
            settings.ToleranceChannel1Voltage                   = cboVoltageCases.SelectedIndex;
            settings.ToleranceSaveDebugData                     = chkSaveDebugData.Checked;

            settings.ToleranceRestoreSelectedItems              = chkToleranceRestoreSelectedItems.Checked;
            if (chkToleranceRestoreSelectedItems.Checked)
            {
                // Marks are stored parent by parent and child by child, the order the constructor
                // reads back. The marks land on the same points only if the tree is rebuilt from a
                // template with the same layout.
                List<bool> boles = new List<bool>();
                for (int x = 0; x < treeView1.Nodes.Count; x++)
                {
                    if (treeView1.Nodes[x].Nodes != null)
                    {
                        for (int y = 0; y < treeView1.Nodes[x].Nodes.Count; y++)
                        {
                            boles.Add(treeView1.Nodes[x].Nodes[y].Checked);
                        }
                    }
                }
                settings.ToleranceSelectedItems = boles.ToArray();
            }

            settings.SaveSettings();
            return true;
        }

        /// <summary>
        /// Stuert die Sichtbarkeit der Informationsboxen je nach Status
        /// </summary>
        /// <returns></returns>
        private void EnableControls()
        {
            // Does nothing until the form is visible, so calls made during the constructor have no
            // effect and Toleranztest_Shown performs the first real update.
            if (!Visible)
                return;

            bool isActive = (_tolerancetest != null && _tolerancetest.Valid);
            // The progress group requires a valid spreadsheet and at least one checked point.
            this.grpProgress.Enabled        = (isActive && _AnzahlPunkte >= 1);

            this.labDestinationfile.Enabled = !_IsActive;
            this.cmdCheckAll.Enabled        = !_IsActive;
            this.cmdCheckNone.Enabled       = !_IsActive;
            this.txtTester.Enabled          = !_IsActive;
            this.chkIgnoreOverAndUnderload.Enabled = !_IsActive;
            this.chkIgnoreNegativeValues.Enabled = !_IsActive;
            this.cboVoltageCases.Enabled    = !_IsActive;
            this.cboChannelSelection.Enabled = !_IsActive;

            this.cmdStartTest.Enabled       = _AnzahlPunkte > 0;

            // GetCurrentNode also updates _ActiveNode and _CurrentAllStep. The step buttons work
            // only while idle: forward before the last checked point, back after the first. At 1
            // of 3, only forward is enabled.
            int index = GetCurrentNode();
            int total = GetActiveNodesCounts();

            this.cmdStepForwards.Enabled    = index < total && !_IsActive;
            this.cmdStepBack.Enabled        = index > 1 && !_IsActive;


            chkUse4463.Enabled = (!_IsActive && cboSystemPorts4463.Items.Count > 0);
            cboSystemPorts4463.Enabled = (!_IsActive && chkUse4463.Checked && cboSystemPorts4463.Items.Count > 0);
            // With no ports the use flag is forced off; if that changes the box, its
            // CheckedChanged handler calls EnableControls once more.
            if (cboSystemPorts4463.Items.Count <= 0)
                chkUse4463.Checked = false;                
            cmd4463Check.Enabled = cboSystemPorts4463.Enabled;
            // The check button color follows the instrument object's last known availability:
            // default with no instance, green when available, red otherwise.
            if (_Digistant4423 == null)
                cmd4463Check.BackColor = SystemColors.Control;
            else if (_Digistant4423.IsAvailable)
                cmd4463Check.BackColor = Color.LightGreen;
            else if (!_Digistant4423.IsAvailable)
                cmd4463Check.BackColor = Color.IndianRed;

            chkUse6500.Enabled = (!_IsActive && cboSystemPorts6500.Items.Count > 0);
            cboSystemPorts6500.Enabled = (!_IsActive && chkUse6500.Checked && cboSystemPorts6500.Items.Count > 0);
            if (cboSystemPorts6500.Items.Count <= 0)
                chkUse6500.Checked = false;
            cmd6500Check.Enabled = cboSystemPorts6500.Enabled;
            if (_Keithley6500 == null)
                cmd6500Check.BackColor = SystemColors.Control;
            else if (_Keithley6500.IsAvailable)
                cmd6500Check.BackColor = Color.LightGreen;
            else if (!_Keithley6500.IsAvailable)
                cmd6500Check.BackColor = Color.IndianRed;

            grpDebug.Visible = chkShowDebug.Checked;
            // Sizes the middle panel to the height left between the top controls and the button
            // bar, minus the debug group when it is visible; hiding the debug group therefore adds
            // its height to the panel.
            panDebugOnOff.Height = base.Height - panDebugOnOff.Top - panButtonHost.Height - cmdLoadExcelfile.Top - cmdLoadExcelfile.Height - 10 - (grpDebug.Visible ? grpDebug.Height : 0);

        }

        /// <summary>
        /// Legt einen neuen Test an: kopiert die Vorlage in das Verzeichnis "Geprüft" und lädt die Kopie
        /// </summary>
        private bool CreateNewTest()
        {
            // A new spreadsheet object is created even when the template is missing. Init is then
            // not called, and ShowFileContents decides from its Valid flag whether a tree is
            // built.
            _tolerancetest = new DC2511ExcelToleranztest();
            if (File.Exists(settings.ToleranceTestSourcefile))
            {
                string sourceFilename = settings.ToleranceTestSourcefile;
                // The template is never written to. It is copied into a "Geprüft" subfolder under
                // a name built as Sn<serial>_Date<formatted timestamp>_File<template name>, and
                // only that copy is loaded and filled with results.
                string backupPath = Path.GetDirectoryName(settings.ToleranceTestSourcefile) + "\\Geprüft";
                CBCUFilePaths.CheckCreateDirectory(backupPath);
                backupPath += "\\Sn" + txtSerial.Text + "_Date" + CBCUFormat.GetFormattedDateTime(DateTime.Now) + "_File" + Path.GetFileName(sourceFilename);
                File.Copy(sourceFilename, backupPath);
                File.Exists(backupPath);

                _tolerancetest.Init(backupPath);

                labDestinationfile.Text = string.Format("{0}: {1}", "Zieldatei", CBCUFilePaths.GetLimitedPath(backupPath, 120));
            }

            labSourcefile.Text = string.Format("{0}: {1}", "Vorlage", CBCUFilePaths.GetLimitedPath(settings.ToleranceTestSourcefile, 120));

            // Rebuilds the tree from the loaded copy; the previous tree and its marks are
            // discarded.
            ShowFileContents();
            return true;
        }

        /// <summary>
        /// Ändert Textvariante in Sprachvariante
        /// </summary>
        private void UpdateLanguage()
        {
            // In design mode nothing changes; otherwise only the quit button caption comes from
            // the resources.
            if (base.DesignMode)
                return;

            this.butCancel.Text                     = Resources.Quit;
        }

        /// <summary>
        /// Ändert die aktuellen Farben zu Schwarz eines jeden Knotens im treeview1
        /// </summary>
        private void ResetNodeColors()
        {
            // Black matches none of the red, green or yellow verdict colors, so reset nodes are
            // not counted by GetNodePassFailCounts until they are measured again.
            for (int i = 0; i < treeView1.Nodes.Count; i++)
            {
                for (int j = 0; j < treeView1.Nodes[i].Nodes.Count; j++)
                {
                   treeView1.Nodes[i].Nodes[j].ForeColor = Color.FromArgb(0, 0, 0);
                }
            }
        }

        /// <summary>
        /// Init wenn Prüfung beginnt
        /// </summary>
        /// <param name="bNewTest">Wenn der Knoten an dem gestoppt wurde weiter oder ein neuer gemessen wird</param>
        private void InitStart(bool bNewTest)
        {
            // A new test resets colors and starts at the first checked point; a resumed test keeps
            // colors and the current selection. Either way, _CurrentAllStep is then derived from
            // the selection, so selected point 3 gives 2. The progress maximum is ten ticks per
            // point, so 4 points give 40.
            if (bNewTest)
            {
                _CurrentAllStep = -1;
                ResetNodeColors();
                SetToFirstActiveNode();
            }

            labResult.Visible = false;
            _IsActive = true;
            this.cmdStartTest.Text = "Stop Test";
            _CurrentAllStep = GetCurrentNode() - 1;
            EnableControls();
            prgProgress.Maximum = _AnzahlPunkte * (10);
        }

        /// <summary>
        /// Prüfmehtode
        /// </summary>
        private bool DoTest()
        {
            // Replaces the -1 reset value with 0 so the progress arithmetic in Measure starts at
            // zero.
            if (_CurrentAllStep <0)
                _CurrentAllStep = 0;

            //Optional alle weiteren initialen Einstellungen abprüfen:
            for (int i = 0; i < settings.ToleranceOrders2511.Length; i++)
            {
                // The user commands from settings are sent first, in list order; any send failure
                // ends the run before the fixed sequence below.
                if (settings.ToleranceOrders2511[i] != null && settings.ToleranceOrders2511[i].ToString().Length > 0)
                {
                    _LastCommand = settings.ToleranceOrders2511[i];
                    if (!SendCommand(_LastCommand))
                    {
                        MessageBox.Show(string.Format("Error while set command '{0}'!\r\rError: {1}", _LastCommand, _protocol.ErrorCode));
                        return false;
                    }
                }
            }

            // Anfang: Abgleich freischalten, Freigaben setzen, Messung starten, Abgleich beenden
            _LastCommand = "ABGL! YOUR_CALIBRATION_PASSWORD";
            if (!SendCommand(_LastCommand))
            {
                MessageBox.Show(string.Format("Error while set command '{0}'!\r\rError: {1}", _LastCommand, _protocol.ErrorCode));
                return false;
            }
            _LastCommand = "FREI! 31";
            if (!SendCommand(_LastCommand))
            {
                MessageBox.Show(string.Format("Error while set command '{0}'!\r\rError: {1}", _LastCommand, _protocol.ErrorCode));
                return false;
            }
            _LastCommand = "UMES! 1";
            if (!SendCommand(_LastCommand))
            {
                MessageBox.Show(string.Format("Error while set command '{0}'!\r\rError: {1}", _LastCommand, _protocol.ErrorCode));
                return false;
            }
            // SendCommand treats commands starting with "ABGL! 0" specially: it reconnects with a
            // 15000 ms timeout before sending and reconnects with ABGLEICH_TIMEOUT (3000 ms)
            // afterwards.
            _LastCommand = "ABGL! 0";
            if (!SendCommand(_LastCommand))
            {
                MessageBox.Show(string.Format("Error while set command '{0}'!\r\rError: {1}", _LastCommand, _protocol.ErrorCode));
                return false;
            }

            //Zwischenspeicher für aktuellen Prüfpunkt
            string currentHeadline  = "";
            // These remember the last prompted group and type, so the operator is prompted only
            // when something has to be reconnected.
            E2511PruefmittelType currentTKType = E2511PruefmittelType.NotInit;

            //Hauptprüfschleife
            while (this._IsActive)
            {
                // _ActiveNode must be a checked child with an object[] {row, type} Tag;
                // InitStart's selection sets it, and SetNextActiveNode advances it.
                object[] tags   = _ActiveNode.Tag as object[];
                int rowAc       = (int)tags[0];
                E2511PruefmittelType treeNodeType   = (E2511PruefmittelType)tags[1];

                // A prompt is due when a resistance point starts a new parent group, and for every
                // PT100 and U-tk point. Three resistance points under one parent give one prompt,
                // while three PT100 points give three.
                if ((treeNodeType == E2511PruefmittelType.Type_R&& _ActiveNode.Parent.Text != currentHeadline)
                    || treeNodeType == E2511PruefmittelType.Type_PT100
                    || treeNodeType == E2511PruefmittelType.Type_TK_U)
                {

                    // Header data (channel, tester, serial, calibration date, version,
                    // temperature) is written into the spreadsheet only when the point type
                    // differs from the previously prompted type.
                    if (currentTKType != treeNodeType)
                        _tolerancetest.SetBasicDataIntoExcelDocument(treeNodeType, cboChannelSelection.SelectedIndex + 1, this.txtTester.Text, this.txtSerial.Text, this.txtCalDate.Text, this.txtVersion.Text, this.txtTemperatur.Text);
                    
                    //Prüfmethode stoppen wenn: Anschlussmessung abgebrochen wird
                    if (ShowConnectionMessage(treeNodeType, _ActiveNode, (treeNodeType == E2511PruefmittelType.Type_TK_U && currentTKType != E2511PruefmittelType.Type_TK_U)) != DialogResult.OK)
                    {
                        // Declining the connection prompt stops the whole run, and the result
                        // tally is skipped.
                        _IsActive = false;
                        ShowEnd();
                        return false;
                    }

                    // The automatic U-tk connection prompt is requested only when the previous
                    // prompted type was not U-tk, so once per contiguous U-tk block.
                    currentHeadline = _ActiveNode.Parent.Text;
                    currentTKType = treeNodeType;
                }

                //Einstellung AKTIV
                if (!SetBatteryMeasModuleSettings(treeNodeType, rowAc))
                {
                    // A configuration failure ends the run with a red error result and skips the
                    // tally below; the measurement failure branch does the same.
                    ShowEnd();
                    labResult.Text = string.Format("Ergebnis: {0}","Prüfung mit Fehler beendet!");
                    labResult.ForeColor = Color.Red;
                    return false;
                }

                //Messung
                if (!Measure(treeNodeType, rowAc))
                {
                    ShowEnd();
                    labResult.Text = string.Format("Ergebnis: {0}","Prüfung mit Fehler beendet!");
                    labResult.ForeColor = Color.Red;
                    return false;
                }
                // Step weiter an nächstes Item
                int old = GetActiveNodesCounts();
                SetNextActiveNode();
                _CurrentAllStep++;

                // Lets pending UI events, such as the stop click, run between points.
                System.Windows.Forms.Application.DoEvents();
                if (this._CurrentAllStep >= old)
                {   // Fertig, letztes Item erreicht bzw. alle Items sind fertig
                    ShowEnd();
                }
            }
            // Tallies the colors of all checked nodes, including colors left from earlier runs
            // when a run was resumed. Any red or yellow gives the error text, and green alone
            // gives success. With all counts zero, the label is shown with whatever text it
            // already had.
            int pass = 0, fail = 0, warning = 0;
            GetNodePassFailCounts(ref pass, ref fail, ref warning);

            if (fail > 0 || warning > 0)
            {
                labResult.Text      = string.Format("Ergebnis: {0}", "Prüfung mit Fehlern beendet!");
                labResult.ForeColor = Color.Red;
            }
            else if (fail == 0 && warning == 0 && pass > 0)
            {
                labResult.Text      = string.Format("Ergebnis: {0}", "Prüfung erfolgreich!");
                labResult.ForeColor = Color.Green;
            }
            labResult.Visible   = true;

            return true;
        }

        /// <summary>
        /// Meldet wieviele Knoten geprüft, nicht abgehakt (Fail), fehlerhaft sind.
        /// </summary>
        private void GetNodePassFailCounts(ref int pass, ref int fail, ref int warnings)
        {
            // Counts by ForeColor: red is fail, green is pass and yellow is a warning, while
            // unchecked nodes and black (reset) nodes are not counted. Checked nodes colored
            // green, green and yellow give pass 2 and warnings 1.
            for (int i = 0; i < treeView1.Nodes.Count; i++)
            {
                for (int j = 0; j < treeView1.Nodes[i].Nodes.Count; j++)
                {
                    if (treeView1.Nodes[i].Nodes[j].Checked)
                    {
                        if (treeView1.Nodes[i].Nodes[j].ForeColor == GetPassFailAchtungColor("FAIL"))
                            fail++;
                        else if (treeView1.Nodes[i].Nodes[j].ForeColor == GetPassFailAchtungColor("PASS"))
                            pass++;
                        else if (treeView1.Nodes[i].Nodes[j].ForeColor == GetPassFailAchtungColor(""))
                            warnings++;
                    }
                }
            }
        }

        /// <summary>
        /// Zeigt je nach E2511TKType eine Anschlussmedlund an
        /// </summary>
        private DialogResult ShowConnectionMessage(E2511PruefmittelType type, TreeNode node, bool showNewAutoUtkConnectionMsg)
        {
            // The result OK lets DoTest proceed, and any other result stops it; a type not listed
            // below keeps None and so also stops the run.
            DialogResult dr = System.Windows.Forms.DialogResult.None;

            switch (type)
            {
                case E2511PruefmittelType.Type_R:
                    // For resistance points the operator is asked for the resistor named by the
                    // parent group text.
                    dr = System.Windows.Forms.MessageBox.Show(this, string.Format("{0}: \n\n{1}", "Bitte schließen Sie folgenden Prüfwiderstand am Batteriemessmodulen 2511 an", node.Parent.Text), "Prüfwiderstand anschließen", MessageBoxButtons.OKCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    break;

                case E2511PruefmittelType.Type_PT100:
                    // For PT100 points the parent names the simulator input, and the child text
                    // gives the temperature value to set.
                    dr = System.Windows.Forms.MessageBox.Show(this, string.Format("{0} \n\n{1} \n\n{2}: \n\n{3}", "Bitte schließen Sie den PT100-Simulator",node.Parent.Text, "am PT100-Eingang des Batteriemessmodulen 2511 an und stellen Sie folgenden Temperaturwert für PT100-Messung ein", node.Text), "PT100-Temperatur einstellen", MessageBoxButtons.OKCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    break;

                case E2511PruefmittelType.Type_TK_U:
                    object[] objs = (node.Tag as object[]);
                    float voltage = 0F;
                    // The row's target voltage is read from the spreadsheet before choosing
                    // between automatic and manual setup, and both paths use it.
                    _tolerancetest.GetU_TK_TargetVoltage(cboChannelSelection.SelectedIndex+1, (int)objs[0], ref voltage);
                    // Automatic mode requires the box checked and a probed, available voltage
                    // source; otherwise the operator sets the voltage by hand from the shown
                    // value.
                    if (chkUse4463.Checked && _Digistant4423 != null && _Digistant4423.IsAvailable)
                    {
                        //Set Messkanal-Tk_U Message
                        if (showNewAutoUtkConnectionMsg)
                        {
                            dr = System.Windows.Forms.MessageBox.Show(this, string.Format("{0} \n\n{1} \n\n{2}", "Bitte schließen Sie die Prüfspannung und das DMM", node.Parent.Text, "am U-Eingang des Batteriemessmodulen 2511 an!"), "Spannung für U-Eingang an Rx Buchse anschließen", MessageBoxButtons.OKCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                            if (dr != System.Windows.Forms.DialogResult.OK)
                                return dr;

                            //Setze DigiStant 4463
                            if (settings.ToleranceOrders4463.Length > 0)
                            {
                                for (int i = 0; i < settings.ToleranceOrders4463.Length; i++)
                                {
                                    // Entries shorter than 3 characters are skipped. Each entry is
                                    // retried while the user picks Retry; Abort returns Abort, and
                                    // Ignore moves on to the next entry.
                                    if (settings.ToleranceOrders4463[i].Length >= 3)
                                    {
                                        do
                                        {
                                            _Digistant4423.OpenInterface(this.cboSystemPorts4463.SelectedValue.ToString(), settings.ToleranceDigistant4463Baudrate, settings.ToleranceDigistant4463TimeoutMs, true);
                                            if (_Digistant4423.SendCommand(settings.ToleranceOrders4463[i]))
                                                break;

                                            dr = MessageBox.Show(this, string.Format("Fehler bei der dynamischen Konfiguration des Digistant 4463, Befehl '{0}'!\n\nMöchten Sie nochmals Wiederholen, den Prüfvorgang Abbrechen oder Ignoieren?", settings.ToleranceOrders4463[i]), "Konfiguration des Digistant 4463!", MessageBoxButtons.AbortRetryIgnore, MessageBoxIcon.Error, MessageBoxDefaultButton.Button2);
                                            if (dr == System.Windows.Forms.DialogResult.Abort)
                                                return dr;
                                        } while (dr == System.Windows.Forms.DialogResult.Retry);
                                    }
                                }
                            }
                        }
                        // The voltage call decides the result directly, with no message: OK on
                        // success, and Cancel on failure, which stops the run.
                        if (_Digistant4423.SetVoltage(this.cboSystemPorts4463.SelectedValue.ToString(), settings.ToleranceDigistant4463Baudrate, settings.ToleranceDigistant4463TimeoutMs, true, voltage))
                        {
                            dr = System.Windows.Forms.DialogResult.OK;
                        }
                        else
                        {
                            dr = System.Windows.Forms.DialogResult.Cancel;
                        }
                    }
                    else
                    {
                        dr = System.Windows.Forms.MessageBox.Show(this, string.Format("{0} \n\n{1} \n\n{2}: \n\n{3} Volt", "Bitte schließen Sie das DMM", node.Parent.Text, "am U-Eingang des Batteriemessmodulen 2511 an und stellen Sie folgenden Spannung am Spannungsgeber ein", voltage), "Spannung für U-Eingang an Rx Buchse anschließen", MessageBoxButtons.OKCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    }
                    
                    break;
            }
            return dr;
        }

        /// <summary>
        /// Schaltet das Textfeld auf ended um.
        /// </summary>
        private void ShowEnd()
        {
            // Returns the UI to idle: clears _IsActive, which also ends DoTest's loop, restores
            // the start caption and resets the progress display.
            _IsActive = false;
            this.cmdStartTest.Text = "Start Test";

            this.labProgress.Text = "Zustand: Warte auf Start.";
            this.prgProgress.Value = 0;
            EnableControls();
        }

        /// <summary>
        /// Schreibt die Bart-Einstellungen im 2511, die Anzahl der Messungen und legt fest welche Messdaten zurückgegeben werden sollen
        /// </summary>
        /// <param name="type">Typ des Prüfmittels</param>
        /// <param name="row">Messvorgangsnummer im Excel-Sheet</param>
        /// <returns></returns>
        private bool SetBatteryMeasModuleSettings(GALSAZA.Device.DC2511.Parameter.Excel_Toleranztest.E2511PruefmittelType type, int row)
        {
            // Starts with channel 1's bit. The switch below maps combo index 0 to 4 onto bits 0x01
            // to 0x10, so Messkanal 3 (index 2) sends "KANL! 4".
            int kanl = 0x01; //Messkanl 1-5: 0x01, 0x02, 0x04, 0x08, 0x10
            string strParam = "";

            //Setze BART und ggf. Temperaturkonfiguration
            if (type == GALSAZA.Device.DC2511.Parameter.Excel_Toleranztest.E2511PruefmittelType.Type_R || type == GALSAZA.Device.DC2511.Parameter.Excel_Toleranztest.E2511PruefmittelType.Type_TK_U)
            {
                // For resistance and U-tk points the BART parameter string comes from the
                // spreadsheet row; if it cannot be built, the method reports the row number and
                // fails.
                if (!this._tolerancetest.GetBartParameter(type, row, ref strParam))
                {
                    MessageBox.Show(string.Format("Error while creating Parameter '{0}' from Excel file!\r\rError row: {1}", "BART", row));
                    return false;
                }
                else
                {
                    _LastCommand = string.Format("{0}! {1}", "BART", strParam);
                    if (!SendCommand(_LastCommand))
                    {
                        MessageBox.Show(string.Format("Error while set command '{0}'!\r\rError: {1}", _LastCommand, _protocol.ErrorCode));
                        return false;
                    }
                }
            }
            else if (type == GALSAZA.Device.DC2511.Parameter.Excel_Toleranztest.E2511PruefmittelType.Type_PT100)
            {
                // PT100 uses a fixed parameter set after switching the temperature unit. The split
                // and format below rebuild it with "0" as the first field, giving "BART! 0,1,3".
                strParam = "0,1,3";

                // 1. Temperatureinheit setzen, 1=Kelvin
                _LastCommand = string.Format("{0}! {1}", "TEMP", 1);
                if (!SendCommand(_LastCommand))
                {
                    MessageBox.Show(string.Format("Error while set command '{0}'!\r\rError: {1}", _LastCommand, _protocol.ErrorCode));
                    return false;
                }

                // 2. BART einstellen in Kelvin
                string[] split = strParam.Split(',');
                split[0] = "0";
                string strParam2 = string.Format("{0},{1},{2}", split[0], split[1], split[2]);
                _LastCommand = string.Format("{0}! {1}", "BART", strParam2);
                if (!SendCommand(_LastCommand))
                {
                    MessageBox.Show(string.Format("Error while set command '{0}'!\r\rError: {1}", _LastCommand, _protocol.ErrorCode));
                    return false;
                }
            }
            
            //Messkanal einstellen
            switch (cboChannelSelection.SelectedIndex)
            {
                case 1: kanl = 0x02; break;
                case 2: kanl = 0x04; break;
                case 3: kanl = 0x08; break;
                case 4: kanl = 0x10; break;
                default: kanl = 0x01; break;
            };
            // The channel is sent for every point, so each configuration ends with the channel
            // selection.
            _LastCommand = string.Format("{0}! {1}", "KANL", kanl);
            if (!SendCommand(_LastCommand))
            {
                MessageBox.Show(string.Format("Error while set command '{0}'!\r\rError: {1}", _LastCommand, _protocol.ErrorCode));
                return false;
            }
            return true;
        }

        /// <summary>
        /// Misst Wider-/standswerte wiederholt und speichert sie dann ab.
        /// </summary>
        /// <param name="type">Typ bestimmt welche Speicherung aufgerufen wird, ,wegen U=0V zu Beginn.</param>
        /// <param name="row">Messvorgangsnummer im Excel-Sheet</param>
        private bool Measure(E2511PruefmittelType type, int row)
        {
            // Takes ten readings for one point, writes each into the spreadsheet under its
            // repetition index, then colors the node from the spreadsheet's verdict. It returns
            // false on abort or on any read or save failure, and true when the run was stopped, in
            // which case no verdict is read.
            int firstIndex = -1;
            bool isFirstLoop = true;
            DC2511WERT myResult = new DC2511WERT();
            float utk = float.PositiveInfinity;
            string unit = _tolerancetest.GetUnit(type, cboChannelSelection.SelectedIndex+1, row);

            // Hauptschleife, 10x durchlaufen
            for (int count = 0; count < 10; count++)
            {
                // A stop returns true, so DoTest leaves its loop without reporting an error.
                if (this._IsActive != true)
                    return true;

            // Retries jump back here, so the same count index is measured again. Progress shows
            // _CurrentAllStep*10+count, so step 2, reading 4 shows 24.
            MeasInit:
                // Messen
                prgProgress.Value = _CurrentAllStep * (10) + count;
                labProgress.Text = string.Format("Fortschritt: Schritt {0} von {1}.", prgProgress.Value, prgProgress.Maximum);
                if (type == E2511PruefmittelType.Type_R)
                {
                    // Gets the Dc2511Wert instance
                    if (!GetMeasvalue(type, unit, ref myResult))
                    {
                        // Only a failed read with a nonzero error code prompts: Abort fails, Retry
                        // repeats this reading, and Ignore saves whatever values myResult holds. A
                        // failed read with error code 0 is saved without asking.
                        if (myResult.ErrorCode != 0)
                        {
                            DC2511MeasParameter cmdParam = new DC2511MeasParameter();
                            DialogResult dr = MessageBox.Show(this, string.Format("{0}: {1}.", "Das BatteryMeasModule 2511 liefert kein oder ein ungültiges Messergebnis!\n\nMöchten Sie nochmals Wiederholen, den Prüfvorgan Abbrechen oder Ignoieren?\n\nFehler", cmdParam.GetMeasErrorCodeText(myResult.ErrorCode)), "Ungültiges Messergebnis!", MessageBoxButtons.AbortRetryIgnore, MessageBoxIcon.Error, MessageBoxDefaultButton.Button2);
                            if (dr == System.Windows.Forms.DialogResult.Abort)
                            {
                                return false;
                            }
                            else if (dr == System.Windows.Forms.DialogResult.Retry)
                            {
                                goto MeasInit;
                            }
                        }
                    }
                    if (!_tolerancetest.SaveMeasvalueR(type, cboChannelSelection.SelectedIndex + 1, row, count, myResult.ValueRac, myResult.ValueRdc))
                        return false;
                }
                else if (type == E2511PruefmittelType.Type_PT100)
                {
                    string strTemp = "";
                    float value = 0f;
                    // TEMP? replies are comma-separated; the second field is the temperature and
                    // the third a measurement index.
                    if (!SendReceiveCommand(_LastCommand = "TEMP?", out strTemp))
                    {
                        MessageBox.Show(string.Format("Error while set command '{0}'!\r\rError: {1}", _LastCommand, _protocol.ErrorCode));
                        return false;
                    }

                    //Antwort: 2. Feld = Temperatur, 3. Feld = Messindex. PT100-Messung liefert Kelvin!
                    string[] splitted = strTemp.Split(',');
                    if (splitted.Length < 3)
                        return false;

                    // The first reply only records the index, and later readings are accepted only
                    // when the index differs from the last one, so each saved value is a fresh
                    // measurement. With indices 7, 7 and 8, the first 7 is the baseline, the
                    // second 7 is polled again, and 8 is saved.
                    int indexStep = -1;
                    if (!int.TryParse(splitted[2], out indexStep))
                        return false;

                    //Am Anfang bewußt uneiggeschrändkt messen, damit letzter Wert eine Stufe davon weg ist
                    if (isFirstLoop)
                    {
                        isFirstLoop = false;
                        firstIndex = indexStep;
                        goto MeasInit;
                    }

                    //wenn gleicher Index, dann erneut messen...
                    if (indexStep == firstIndex)
                        goto MeasInit;
                    firstIndex = indexStep;

                    // The device's decimal separator is replaced by the system one before
                    // float.TryParse, which uses the current culture.
                    strTemp = CBCUFormat.ReplaceDeviceDecimalThroughSystemDecimal(splitted[1]);

                    if (!float.TryParse(strTemp, out value))
                        return false;
                    if (!_tolerancetest.SaveMeasvalueTemp(type, cboChannelSelection.SelectedIndex + 1, row, count, value))
                        return false;
                }
                else if (type == E2511PruefmittelType.Type_TK_U)
                {
                    // The reference voltage is taken once per point, before the first reading, and
                    // written as the row's target; the nine later readings do not take it again.
                    if (count == 0)
                    {
                        if (!Get_U_Measvalue(row, ref utk))
                        {
                            return false;
                        }
                        _tolerancetest.SetU_TK_TargetVoltage(cboChannelSelection.SelectedIndex + 1, row, utk);
                    }

                    if (!GetMeasvalue(type, unit, ref myResult))
                    {
                        // A failed read prompts unless the voltage equals 909090. In that case, or
                        // after Ignore, the current voltage value is saved as it is.
                        if (myResult.ValueVoltage != 909090)
                        {
                            DC2511MeasParameter cmdParam = new DC2511MeasParameter();
                            DialogResult dr = MessageBox.Show(this, string.Format("{0}: {1}.", "Das BatteryMeasModule 2511 liefert kein oder ein ungültiges Messergebnis!\n\nMöchten Sie nochmals Wiederholen, den Prüfvorgan Abbrechen oder Ignoieren?\n\nFehler", cmdParam.GetMeasErrorCodeText(myResult.ErrorCode)), "Ungültiges Messergebnis!", MessageBoxButtons.AbortRetryIgnore, MessageBoxIcon.Error, MessageBoxDefaultButton.Button2);
                            if (dr == System.Windows.Forms.DialogResult.Abort)
                            {
                                return false;
                            }
                            else if (dr == System.Windows.Forms.DialogResult.Retry)
                            {
                                goto MeasInit;
                            }
                        }

                    }
                    if (!_tolerancetest.SaveMeasvalueU(type, cboChannelSelection.SelectedIndex + 1, row, count, myResult.ValueVoltage))
                        return false;
                }
            }

            // Auslesen des Ergebnisses, PASS/Fail/Warnung und als Node kennzeichnen
            string sResult = "";
            // The spreadsheet decides the row's verdict; "FAIL" and "Achtung" also set
            // IsMeasErrorOcurred.
            _tolerancetest.GetPassFail(type, cboChannelSelection.SelectedIndex + 1, row, ref sResult);
            _ActiveNode.ForeColor = GetPassFailAchtungColor(sResult);
            if (sResult == "FAIL" || sResult == "Achtung")
                IsMeasErrorOcurred = true;

            return true;
        }

        /// <summary>
        /// Lässt je nach Objekt den Benutzer eine Spannung eingeben
        /// </summary>
        /// <returns></returns>
        private bool Get_U_Measvalue(int row, ref float value)
        {
            // Pumps pending UI messages before possibly blocking on the DMM or a dialog.
            System.Windows.Forms.Application.DoEvents();

            bool bol = false;
            // The result starts at +Infinity. It stays so when the user ignores a failed DMM
            // reading, and the method then still returns true.
            value = float.PositiveInfinity;
            if (this.chkUse6500.Checked)
            {
                float voltage = 0f, voltageDevResult = 0f;
                CKeithley6500.eKeithleyMeasRange range = CKeithley6500.eKeithleyMeasRange.Volt100;
                bol = _tolerancetest.GetU_TK_TargetVoltage(cboChannelSelection.SelectedIndex + 1, row, ref voltage);
                // Range choice: a magnitude below 12 V uses the 10 V range, otherwise 100 V, so 5
                // V gives Volt10 and -24 V gives Volt100. SetManualVoltageRange also returns a
                // deviation through voltageDevResult, which GetVoltage uses below.
                if (Math.Abs(voltage) < 12)
                    range = CKeithley6500.eKeithleyMeasRange.Volt10;
                bol = _Keithley6500.SetManualVoltageRange(voltage, range, settings.ToleranceKeithley6500MeasDeviation100mV, settings.ToleranceKeithley6500MeasDeviation1V, settings.ToleranceKeithley6500MeasDeviation10V, settings.ToleranceKeithley6500MeasDeviation100V, ref voltageDevResult);

                if (!bol)
                {
                    return false;
                }

                //Einstellen des Multimeters
                if (settings.ToleranceOrders6500.Length > 0)
                {
                    for (int i = 0; i < settings.ToleranceOrders6500.Length; i++)
                    {
                        // DMM commands shorter than 3 characters are skipped, and any failed
                        // command ends the measurement with false.
                        if (settings.ToleranceOrders6500[i].Length >= 3)
                        {
                            bol = _Keithley6500.SendCommand(settings.ToleranceOrders6500[i]);
                            if (!bol)
                            {
                                return false;
                            }
                        }
                    }
                }

                do
                {
                    // Reads with the configured repetition count. Retry repeats the read, Abort
                    // returns false, and Ignore returns true with value still +Infinity.
                    bol = _Keithley6500.GetVoltage(ref voltage, settings.ToleranceKeithley6500MeasRepetitions, voltageDevResult);
                    if (bol)
                        break;
                    else
                    {
                        DialogResult dr = MessageBox.Show(this, string.Format("{0}!\n\n{1}", "Das DMM liefert kein oder ein ungültiges Messergebnis", "Möchten Sie nochmals Wiederholen, den Prüfvorgang Abbrechen oder Ignoieren?"), "Ungültiges Messergebnis!", MessageBoxButtons.AbortRetryIgnore, MessageBoxIcon.Error, MessageBoxDefaultButton.Button2);
                        if (dr == System.Windows.Forms.DialogResult.Abort)
                        {
                            return false;
                        }
                        else if (dr == System.Windows.Forms.DialogResult.Retry)
                        {
                            continue;
                        }
                        return true;
                    }
                } while (true);
                value = voltage;
            }
            else
            {
                // Without a DMM, the operator types the measured voltage, starting from a default
                // of 0; a confirmed cancel returns false.
                bol = GetInputValue("Bitte gemessene Spannung eingeben", "Bitte geben Sie die gemessene Spannung am Pyrometereingang in Volt ein:", 0, out value);
            }
            return bol;
        }

        /// <summary>
        /// Fragt einen Zahlenwert beim Benutzer ab
        /// </summary>
        private bool GetInputValue(string title, string text, float defaultValue, out float returnValue)
        {
            // Shows a value input box until the user confirms with OK. Closing it any other way
            // asks whether to cancel, and No shows a fresh box with the same default. On cancel,
            // returnValue keeps the default.
            returnValue = defaultValue;
            ValueInputBox inputBox;

        askAgain:
            inputBox = new ValueInputBox(title, text, defaultValue);
            if (inputBox.ShowDialog() != System.Windows.Forms.DialogResult.OK)
            {
                if (MessageBox.Show("Möchten Sie wirklich abbrechen?", "Abbrechen", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                    return false;
                else
                    goto askAgain;
            }
            returnValue = inputBox.ReturnValue;
            return true;
        }

        /// <summary>
        /// Gibt je nach Text Fail, Rot; PASS, gruen oder Warnung, gelb zurück
        /// </summary>
        private Color GetPassFailAchtungColor(string text)
        {
            // Any text other than "FAIL" or "PASS", including "Achtung" or an empty string, maps
            // to yellow; GetNodePassFailCounts relies on this by comparing against the color for
            // "".
            if (text == "FAIL")
                return Color.Red;
            else if (text == "PASS")
                return Color.Green;
            return Color.Yellow;
        }

        /// <summary>
        /// Fragt die Meßwerte 1...10 im 2511er ab
        /// </summary>
        private bool GetMeasvalue(E2511PruefmittelType type, string unit, ref DC2511WERT value)
        {
            // Reads one fresh result for the selected channel. It first waits up to 10 s for STAT?
            // to report "1" in its first field, and proceeds anyway when that time runs out. It
            // then takes a WERT? 10 snapshot, triggers STRT! and polls WERT? 10 until the selected
            // channel's LiveCounter differs from the snapshot.
            System.Windows.Forms.Application.DoEvents();
            const int WAIT_TIMEOUT = 10000;
            string strValue = "";

            // Stop-Watch
            Stopwatch sw = new Stopwatch();
            sw.Start();

            // Prüfen, ob Messfertig (STAT? liefert 1 an erster Stelle)
            while (sw.ElapsedMilliseconds < WAIT_TIMEOUT)
            {
                System.Windows.Forms.Application.DoEvents();
                if (this._IsActive != true)
                    return true;

                if (!SendReceiveCommand(_LastCommand = "STAT?", out strValue) || _protocol.ErrorCode != EBCCCommunicationErrors.None)
                {
                    MessageBox.Show(string.Format("Error while set command '{0}'!\r\rError: {1}", _LastCommand, _protocol.ErrorCode));
                    return false;
                }
                else if (strValue.Split(',')[0] == "1")
                {
                    break;
                }
            }

            // repeat counts restarts through the Retry label, so an erroneous result is triggered
            // again up to 10 times before the method gives up.
            int repeat = 0;
            Retry:
            //Take the firstresult
            do
            {
                if (!SendReceiveCommand(_LastCommand = "WERT? 10", out strValue) || _protocol.ErrorCode != EBCCCommunicationErrors.None)
                {
                    MessageBox.Show(string.Format("Error while set command '{0}'!\r\rError: {1}", _LastCommand, _protocol.ErrorCode));
                    return false;
                }
                // 0,3 Sek. warten
                Thread.Sleep(300);

                // The snapshot is parsed from the payload of the WERT? 10 reply just received.
                DC2511WERT10 vor = new DC2511WERT10();
                vor.Persistable = _protocol.Payload;
                if (!SendCommand(_LastCommand = "STRT!") || _protocol.ErrorCode != EBCCCommunicationErrors.None)
                {
                    MessageBox.Show(string.Format("Error while set command '{0}'!\r\rError: {1}", _LastCommand, _protocol.ErrorCode));
                    return false;
                }

                // Each STRT! gets its own 10 s window; if no new counter value appears in that
                // time, the loop ends and the method returns false.
                sw = new Stopwatch();
                sw.Restart();
                DC2511WERT10 nach = new DC2511WERT10();
                while (sw.ElapsedMilliseconds < WAIT_TIMEOUT)
                {
                    bool hasFoundNewContext = false;
                    System.Windows.Forms.Application.DoEvents();
                    if (this._IsActive != true)
                        return true;

                    if (!SendReceiveCommand(_LastCommand = "WERT? 10", out strValue) || _protocol.ErrorCode != EBCCCommunicationErrors.None)
                    {
                        MessageBox.Show(string.Format("Error while set command '{0}'!\r\rError: {1}", _LastCommand, _protocol.ErrorCode));
                        return false;
                    }
                    // 0,3 Sek. warten
                    Thread.Sleep(300);

                    //hier nach bestätigung warten...
                    nach.Persistable = strValue;
                    // Prüfen, ob es ein Ergebnis gibt
                    if (cboChannelSelection.SelectedIndex == 0 && vor.Wert1.LiveCounter != nach.Wert1.LiveCounter)
                    {
                        value = nach.Wert1;
                        hasFoundNewContext = true;
                    }
                    else if (cboChannelSelection.SelectedIndex == 1 && vor.Wert2.LiveCounter != nach.Wert2.LiveCounter)
                    {
                        value = nach.Wert2;
                        hasFoundNewContext = true;
                    }
                    else if (cboChannelSelection.SelectedIndex == 2 && vor.Wert3.LiveCounter != nach.Wert3.LiveCounter)
                    {
                        value = nach.Wert3;
                        hasFoundNewContext = true;
                    }
                    else if (cboChannelSelection.SelectedIndex == 3 && vor.Wert4.LiveCounter != nach.Wert4.LiveCounter)
                    {
                        value = nach.Wert4;
                        hasFoundNewContext = true;
                    }
                    else if (cboChannelSelection.SelectedIndex == 4 && vor.Wert5.LiveCounter != nach.Wert5.LiveCounter)
                    {
                        value = nach.Wert5;
                        hasFoundNewContext = true;
                    }

                    // ggf noch fehlerhafte Messwerte prüfen
                    if (type == E2511PruefmittelType.Type_R)
                    {
                        // Resistance: a new result with an error code is triggered again until
                        // repeat reaches 10, then the method fails; a clean result returns true.
                        // Two erroneous results followed by a clean one return true with repeat at
                        // 2.
                        if (hasFoundNewContext && value.ErrorCode != 0 && repeat < 10)
                        {
                            repeat++;
                            goto Retry;
                        }
                        else if (hasFoundNewContext && value.ErrorCode != 0 && repeat >= 10)
                        {
                            return false;
                        }
                        else if (hasFoundNewContext && value.ErrorCode == 0)
                        {
                            return true;
                        }
                    }
                    else if (type == E2511PruefmittelType.Type_TK_U)
                    {
                        // U-tk: a new result reading 909090 is triggered again while repeat is
                        // below 10; any other new result fails when repeat is 10 or more and
                        // succeeds otherwise.
                        if (hasFoundNewContext && value.ValueVoltage == 909090f && repeat < 10)
                        {
                            repeat++;
                            goto Retry;
                        }
                        else if (hasFoundNewContext && value.ValueVoltage != 909090f && repeat >= 10)
                        {
                            return false;
                        }
                        else if (hasFoundNewContext && value.ValueVoltage != 909090f)
                        {
                            return true;
                        }
                    }
                }
                // Reached when the 10 s window passed without a result that returned; the do-while
                // is left and the method returns false.
                break;
            } while(true);
            return false;
        }

        /// <summary>
        /// Empfängt die Antwort an das 2511er Device
        /// </summary>
        private bool SendReceiveCommand(string command, out string answer)
        {
            // answer stays empty when sending fails; on success it is the protocol's payload,
            // logged as GET.
            answer = "";
            bool sent = SendCommand(command);
            if (!sent)
                return false;
            answer = _protocol.Payload;

            AppendDebugText("2511", true, answer);
            return true;
        }

        /// <summary>
        /// Reinited das Com-Settings im Protocoll zum 2511er Device, falls die Übertragungsrate vom Befehl "ABGLEICH" Null ist, oder die Antowrt nicht 
        /// in der Zeit wiederkommt.
        /// </summary>
        private bool ReInitCommunicationSettings(int timeout)
        {
            // Closes the current connection, writes the timeout into the current protocol's
            // communication settings, then creates a new protocol from the device's settings and
            // starts it.
            if (_protocol.IsOnline)
                _protocol.ClosePort();

            _protocol.CommunicationSettings.Timeout = timeout;
            // New Protocol instance
            _protocol = _devicePlugin.GetCommunicationProtocol(_device.CommunicationSettings, (CBCDDeviceBase)_device);
            _error = _protocol.StartCommunication();

            // A start failure is logged with the "<INIT>" marker and reported as false.
            if (_error != EBCCCommunicationErrors.None)
            {
                AppendDebugText("2511", false, string.Format("'{0}' >>> ERROR '{1}'>", "<INIT>", _protocol.ErrorCode));
                return false;
            }
            return true;
        }

        /// <summary>
        /// Sendet den Befehl an das 2511er Device
        /// </summary>
        private bool SendCommand(string command)
        {
            // isInit records whether this command needed the long-timeout connection, so the
            // normal timeout can be restored afterwards.
            bool isInit = false;
            //Erneuter Start der Kommunikation falls Verbindung verloren wurde
            if (!_protocol.IsOnline)
            {
                // A dropped connection is reopened with the normal timeout before sending. Its
                // result is not checked here, and a failure shows up in the send's error code
                // below.
                ReInitCommunicationSettings(ABGLEICH_TIMEOUT);
            }
            //ABGLEICH muss Standard sein, da hier Versionsabhängiger Timeout gesetzt wird
            if (command.StartsWith("ABGL! 0") || command.StartsWith("EVAL!"))
            {
                // Commands starting with "ABGL! 0" or "EVAL!" get a fresh connection with a 15000
                // ms timeout.
                ReInitCommunicationSettings(15000);
                isInit = true;
            }

            _protocol.SendCommand(command);
            // Success is decided by the protocol's error code, not by a return value, and the code
            // is also kept in _error.
            if ((this._error = this._protocol.ErrorCode) != EBCCCommunicationErrors.None)
            {
                AppendDebugText("2511", false, string.Format("'{0}' >>> ERROR '{1}'>", command, _protocol.ErrorCode));
                // After an error, the normal timeout is restored only for long-timeout commands,
                // and only when the error was neither a timeout nor a checksum error.
                if (this._error != EBCCCommunicationErrors.Timeout && this._error != EBCCCommunicationErrors.ChecksumNotCorrect && isInit)
                    ReInitCommunicationSettings(ABGLEICH_TIMEOUT);
                return false;
            }
            // Successful commands are logged as SET before the timeout is restored.
            AppendDebugText("2511", false, command);
            if (isInit)
                ReInitCommunicationSettings(ABGLEICH_TIMEOUT);
            return true;
        }

        /// <summary>
        /// Liest die Datei zeilenweise und listet alle Prüfmittel untereinander auf, in Knoten gegliedert.
        /// </summary>
        private bool ShowFileContents()
        {
            // The counter and the tree are cleared before the validity check, so an invalid file
            // leaves an empty tree.
            _AnzahlPunkte = 0;
            prgProgress.Maximum = _AnzahlPunkte * 10;
            this.treeView1.Nodes.Clear();

            if (_tolerancetest.Valid == false)
            {
                MessageBox.Show("Die angegebene Exceldatei ist nicht gültig bzw. enthält ungültige Angaben!\n\nBitte wählen Sie eine gültige Exceldatei...", "Ungültige Exceldatei", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            //Alle No geordnet
            List<IGrouping<string, KeyValuePair<int, DC2511Pruefmittel>>> neuSortiert = _tolerancetest.Pruefmittelliste.GroupBy(d => d.Value.No).ToList();

            //Erste TreeViewEbene geordnet nach TK_No
            List<List<DC2511Pruefmittel>> neu = new List<List<DC2511Pruefmittel>>();
            if (_tolerancetest.Pruefmittelliste.Count > 0)
            {
                neu.Add(new List<DC2511Pruefmittel>(new DC2511Pruefmittel[] { _tolerancetest.Pruefmittelliste[0] }));
            }
            for (int i = 0; i < neuSortiert.Count; i++)
            {
                string strText;
                Color nodeColor;
                // The first item of each No group decides the group's type, text and color;
                // resistance groups also show the resistance value read from the group's first
                // row.
                E2511PruefmittelType type = neuSortiert[i].First().Value.Type;
                switch (type)
                {
                    case E2511PruefmittelType.Type_R:
                    default:
                        strText = string.Format("{0} | {1}", neuSortiert[i].Key, _tolerancetest.GetResistanceValue(type, 0, neuSortiert[i].First().Value.RowAc));
                        nodeColor = Color.Beige;
                        break;
                        
                    case E2511PruefmittelType.Type_PT100:
                        strText = string.Format("{0}", neuSortiert[i].Key);
                        nodeColor = Color.LightCyan;
                        break;

                    case E2511PruefmittelType.Type_TK_U:
                        strText = string.Format("{0}", neuSortiert[i].Key);
                        nodeColor = Color.Khaki;
                        break;
                }

                // Each group gets a positive and a negative parent, and PT100 parents get no
                // suffix, so both carry the same text. Parents without children are not added, so
                // a group with only positive points yields one parent ending in "| Positiv".
                TreeNode parentNode = new TreeNode(strText + (type == E2511PruefmittelType.Type_PT100 ? ""  : " | Positiv"));
                TreeNode parentNodeNeg = new TreeNode(strText + (type == E2511PruefmittelType.Type_PT100 ? "" : " | Negativ"));
                parentNode.BackColor = parentNodeNeg.BackColor = nodeColor;

                // Each matching item becomes a child whose text the spreadsheet builds for channel
                // 1 and whose Tag is object[] {RowAc, group type}. An exception for one item only
                // leaves that item out.
                for (int j = 0; j < _tolerancetest.Pruefmittelliste.Count; j++)
                {
                    try
                    {
                        var pruefmittel = _tolerancetest.Pruefmittelliste[j];
                        if (neuSortiert[i].Key == pruefmittel.No)
                        {
                            if (pruefmittel.Positive)
                            {
                                parentNode.Nodes.Add(_tolerancetest.GetCrrentAndRange(pruefmittel.Type, 1, pruefmittel.RowAc, pruefmittel.RowDc));
                                parentNode.Nodes[parentNode.Nodes.Count - 1].Tag = new object[] { pruefmittel.RowAc, neuSortiert[i].First().Value.Type };
                            }
                            else
                            {
                                parentNodeNeg.Nodes.Add(_tolerancetest.GetCrrentAndRange(pruefmittel.Type, 1, pruefmittel.RowAc, pruefmittel.RowDc));
                                parentNodeNeg.Nodes[parentNodeNeg.Nodes.Count - 1].Tag = new object[] { pruefmittel.RowAc, neuSortiert[i].First().Value.Type };
                            }
                        }
                    }
                    catch (Exception) { }
                }
                if (parentNode.Nodes != null && parentNode.Nodes.Count > 0)
                {
                    this.treeView1.Nodes.Add(parentNode);
                }
                if (parentNodeNeg.Nodes != null && parentNodeNeg.Nodes.Count > 0 )
                {
                    this.treeView1.Nodes.Add(parentNodeNeg);
                }
            }
            EnableControls();
            return _tolerancetest.Valid;
        }

        /// <summary>
        /// Wieviele Punkte sind zu prüfen
        /// </summary>
        private void ShowAllPointsToBeChecked()
        {
            // Counts checked children and sets each parent mark to whether it has any checked
            // child. The label shows ten readings per point, so 4 checked points show 40.
            _AnzahlPunkte = 0;
            for (int x = 0; x < treeView1.Nodes.Count; x++)
            {
                if (treeView1.Nodes[x].Nodes != null)
                {
                    int counter = 0;
                    for (int y = 0; y < treeView1.Nodes[x].Nodes.Count; y++)
                    {
                        if (treeView1.Nodes[x].Nodes[y].Checked)
                        {
                            _AnzahlPunkte++;
                            counter++;
                        }
                    }
                    // Callers that change many marks unsubscribe AfterCheck first, since this
                    // assignment would otherwise run TreeView1_AfterCheck.
                    treeView1.Nodes[x].Checked = (counter > 0);
                }
            }
            this.labPointsToCheck.Text = string.Format("{0}: {1}", "Anzahl zu prüfender Punkte", _AnzahlPunkte * 10);
            EnableControls();
        }

        /// <summary>
        /// Ändert Hintergrudnfarbe für den gewählten Digistant in Standardfarbe
        /// </summary>
        private void cboSystemPorts4463_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A new port selection resets the check button color until the next probe.
            cmd4463Check.BackColor = SystemColors.Window;
        }

        /// <summary>
        /// Ändert Hintergrudnfarbe für das gewählte Keithley in Standardfarbe
        /// </summary>
        private void cboSystemPorts6500_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A new DMM port selection resets the check button color until the next probe.
            cmd6500Check.BackColor = SystemColors.Window;
        }

        /// <summary>
        /// COM-Eventhandler : Daten wurden mit dem Keithley 6500 für Debugtaks ausgetauscht.
        /// </summary>
        private void _Keithley6500_AddCommunicationMessage(string text, bool get)
        {
            // Forwards DMM traffic into the shared debug log under the tag "6500".
            AppendDebugText("6500", get, text);
        }

        /// <summary>
        /// COM-Eventhandler : Daten wurden mit dem Digistant 4423 für Debugtaks ausgetauscht.
        /// </summary>
        private void _Digistant4423_AddCommunicationMessage(string text, bool @get)
        {
            // Forwards voltage-source traffic into the shared debug log under the tag "4423".
            AppendDebugText("4423", get, text);
        }

        /// <summary>
        /// Logt einen jeden Schritt für Useranalyse
        /// </summary>
        private void AppendDebugText(string device, bool get, string text)
        {
            // Each line has the form "HH:mm:ss.fff | device | GET or SET | text", for example
            // "09:05:03.042 | 2511 | SET | STRT!".
            var dt = DateTime.Now;
            string timestamp = string.Format("{0}:{1}:{2}.{3}", dt.Hour.ToString("00"), dt.Minute.ToString("00"), dt.Second.ToString("00"), dt.Millisecond.ToString("000"));
            string zeile = string.Format("{0} | {1} | {2} | {3}\r\n", timestamp, device, get ? "GET" : "SET", text);
            txtDebug.AppendText(zeile);
        }

        /// <summary>
        /// Zählt die aktuelle Anzahl der aktiven Nodes
        /// </summary>
        private int GetActiveNodesCounts()
        {
            // Counts checked children only; parents are not counted.
            int counts = 0;
            for (int i = 0; i < treeView1.Nodes.Count; i++)
            {
                for (int j = 0; j < treeView1.Nodes[i].Nodes.Count; j++)
                {
                    if (treeView1.Nodes[i].Nodes[j].Checked)
                        counts++;
                }
            }
            return counts;
        }

        /// <summary>
        /// Findet den aktuellen Node im TreeView an dem es in die Prüfung geht.
        /// </summary>
        private int GetCurrentNode()
        {
            // Returns the 1-based position of the selected node among checked children, and sets
            // _ActiveNode to it and _CurrentAllStep to the position minus one. If no checked child
            // is selected, it returns 1 when any child is checked and 0 otherwise, leaving both
            // fields unchanged. With A, B and C checked and B selected, it returns 2 and sets
            // _CurrentAllStep to 1.
            int currentIndex = 0;
            for (int i = 0; i < treeView1.Nodes.Count; i++)
            {
                for (int j = 0; j < treeView1.Nodes[i].Nodes.Count; j++)
                {
                    if (treeView1.Nodes[i].Nodes[j].Checked)
                        currentIndex++;
                    if (treeView1.Nodes[i].Nodes[j].Checked && treeView1.Nodes[i].Nodes[j].IsSelected)
                    {
                        _ActiveNode = treeView1.Nodes[i].Nodes[j];
                        _CurrentAllStep = currentIndex - 1;
                        return currentIndex;
                    }
                }
            }
            return (currentIndex <= 0 ? 0 : 1);
        }

        /// <summary>
        /// Setzt den Selectde Node des tree auf den aktiven
        /// </summary>
        private void SetCurrentNode(int node)
        {
            // Selects the node-th checked child (1-based) and makes it _ActiveNode; an index out
            // of range leaves the selection unchanged. AfterCheck is suppressed meanwhile and
            // restored in finally, also when an exception occurs.
            bool bol = AbonniereTreeViewEvent(false);

            try
            {
                int currentIndex = 0;
                for (int i = 0; i < treeView1.Nodes.Count; i++)
                {
                    for (int j = 0; j < treeView1.Nodes[i].Nodes.Count; j++)
                    {
                        if (treeView1.Nodes[i].Nodes[j].Checked && treeView1.Nodes[i].Nodes[j].Checked)
                        {
                            currentIndex++;
                            if (currentIndex == node)
                            {
                                treeView1.SelectedNode = treeView1.Nodes[i].Nodes[j];
                                treeView1.Nodes[i].TreeView.Focus();
                                treeView1.Nodes[i].Nodes[j].TreeView.Focus();
                                _ActiveNode = treeView1.Nodes[i].Nodes[j];
                                return;
                            }
                        }
                    }
                }
                return;
            }
            catch { }
            finally
            {
                if (bol)
                    AbonniereTreeViewEvent(true);
            }
        }

        /// <summary>
        /// Hackt den Knoten an dem gewesen aus.
        /// </summary>
        private void cmdStepBack_Click(object sender, EventArgs e)
        {
            // SetPreviousActiveNode moves only from position 2 upward, so at position 1 the
            // selection stays.
            if (GetCurrentNode() > 0)
                SetPreviousActiveNode();
            EnableControls();
        }

        /// <summary>
        /// Hackt den Knoten vor dem gewesen aus.
        /// </summary>
        private void cmdStepForwards_Click(object sender, EventArgs e)
        {
            // Moves forward only when a later checked point exists; the buttons are then
            // recomputed for the new position.
            int currentIndex = GetCurrentNode();
            int currentCounts = GetActiveNodesCounts();
            if (currentIndex < currentCounts)
            {
                SetNextActiveNode();
            }
            EnableControls();
        }

        /// <summary>
        /// Zeigt das Form nicht modal an
        /// </summary>
        void IBCDDevicePropertyForm.Show()
        {
            // Explicit interface member that opens the form modeless through Form.Show.
            base.Show();
        }

        /// <summary>
        /// Zeigt das Form modal an
        /// </summary>
        DialogResult IBCDDevicePropertyForm.ShowDialog()
        {
            // Explicit interface member that opens the form modally and returns its DialogResult.
            return base.ShowDialog();
        }

        /// <summary>
        /// Gibt die verwendeten Ressourcen frei.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases only the designer components; the protocol and spreadsheet are released in
            // Toleranztest_FormClosing.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls. Item order matters to the code: cboChannelSelection
        /// index 0 to 4 is Messkanal 1 to 5, and cboVoltageCases index 0 means both, 1 only 5 V and
        /// 2 only 60 V, as CheckFilterForItem and SetBatteryMeasModuleSettings read them.
        /// txtTemperatur accepts only digits, '.' and ',' up to 4 characters. The instrument check
        /// buttons and port boxes start disabled until EnableControls runs.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Toleranztest));
            this.cmdLoadExcelfile = new System.Windows.Forms.Button();
            this.txtSerial = new System.Windows.Forms.TextBox();
            this.labSerial = new System.Windows.Forms.Label();
            this.labVersion = new System.Windows.Forms.Label();
            this.txtVersion = new System.Windows.Forms.TextBox();
            this.labCalDate = new System.Windows.Forms.Label();
            this.txtCalDate = new System.Windows.Forms.TextBox();
            this.grpInformations = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtTemperatur = new MeldaTra.UI.Controls.RestrictedTextBox();
            this.txtTester = new System.Windows.Forms.TextBox();
            this.labTester = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cmdShowConnectionLayout = new System.Windows.Forms.Button();
            this.grpSettings = new System.Windows.Forms.GroupBox();
            this.cmd6500Check = new System.Windows.Forms.Button();
            this.cboSystemPorts6500 = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
            this.chkUse6500 = new System.Windows.Forms.CheckBox();
            this.cmd4463Check = new System.Windows.Forms.Button();
            this.cboSystemPorts4463 = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
            this.chkUse4463 = new System.Windows.Forms.CheckBox();
            this.cmdSettings = new System.Windows.Forms.Button();
            this.chkToleranceRestoreSelectedItems = new System.Windows.Forms.CheckBox();
            this.chkShowDebug = new System.Windows.Forms.CheckBox();
            this.labChannel = new System.Windows.Forms.Label();
            this.cboChannelSelection = new System.Windows.Forms.ComboBox();
            this.cboVoltageCases = new System.Windows.Forms.ComboBox();
            this.chkIgnoreNegativeValues = new System.Windows.Forms.CheckBox();
            this.chkIgnoreOverAndUnderload = new System.Windows.Forms.CheckBox();
            this.labDestinationfile = new System.Windows.Forms.LinkLabel();
            this.labSourcefile = new System.Windows.Forms.LinkLabel();
            this.grpDebug = new System.Windows.Forms.GroupBox();
            this.cmdPathOpenDebugDir = new System.Windows.Forms.Button();
            this.chkSaveDebugData = new System.Windows.Forms.CheckBox();
            this.txtDebug = new System.Windows.Forms.TextBox();
            this.panDebugOnOff = new System.Windows.Forms.Panel();
            this.grpSelection = new System.Windows.Forms.GroupBox();
            this.cmdCheckAll = new System.Windows.Forms.Button();
            this.labPointsToCheck = new System.Windows.Forms.Label();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.cmdCheckNone = new System.Windows.Forms.Button();
            this.grpProgress = new System.Windows.Forms.GroupBox();
            this.cmdStepForwards = new System.Windows.Forms.Button();
            this.cmdStepBack = new System.Windows.Forms.Button();
            this.labResult = new System.Windows.Forms.Label();
            this.cmdStartTest = new System.Windows.Forms.Button();
            this.prgProgress = new System.Windows.Forms.ProgressBar();
            this.labProgress = new System.Windows.Forms.Label();
            this.panButtonHost.SuspendLayout();
            this.panButtons.SuspendLayout();
            this.grpInformations.SuspendLayout();
            this.grpSettings.SuspendLayout();
            this.grpDebug.SuspendLayout();
            this.panDebugOnOff.SuspendLayout();
            this.grpSelection.SuspendLayout();
            this.grpProgress.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // panButtonHost
            // 
            this.panButtonHost.Location = new System.Drawing.Point(0, 660);
            this.panButtonHost.Size = new System.Drawing.Size(1090, 34);
            // 
            // butHelp
            // 
            this.butHelp.Location = new System.Drawing.Point(261, 5);
            // 
            // butCancel
            // 
            this.butCancel.Location = new System.Drawing.Point(166, 5);
            this.butCancel.Text = "Quit";
            this.butCancel.Click += new System.EventHandler(this.butCancel_Click);
            // 
            // butOk
            // 
            this.butOk.Size = new System.Drawing.Size(155, 24);
            this.butOk.Text = "Übertragen";
            this.butOk.Visible = false;
            // 
            // panButtons
            // 
            this.panButtons.Location = new System.Drawing.Point(779, 0);
            this.panButtons.Size = new System.Drawing.Size(311, 34);
            // 
            // cmdLoadExcelfile
            // 
            this.cmdLoadExcelfile.Location = new System.Drawing.Point(12, 12);
            this.cmdLoadExcelfile.Name = "cmdLoadExcelfile";
            this.cmdLoadExcelfile.Size = new System.Drawing.Size(207, 26);
            this.cmdLoadExcelfile.TabIndex = 38;
            this.cmdLoadExcelfile.Text = "Excel-Vorgabedatei laden...";
            this.cmdLoadExcelfile.UseVisualStyleBackColor = true;
            this.cmdLoadExcelfile.Click += new System.EventHandler(this.cmdLoadExcelfile_Click);
            // 
            // txtSerial
            // 
            this.txtSerial.Enabled = false;
            this.txtSerial.Location = new System.Drawing.Point(142, 24);
            this.txtSerial.Name = "txtSerial";
            this.txtSerial.Size = new System.Drawing.Size(115, 20);
            this.txtSerial.TabIndex = 42;
            // 
            // labSerial
            // 
            this.labSerial.AutoSize = true;
            this.labSerial.Location = new System.Drawing.Point(13, 27);
            this.labSerial.Name = "labSerial";
            this.labSerial.Size = new System.Drawing.Size(80, 13);
            this.labSerial.TabIndex = 43;
            this.labSerial.Text = "Resistomat SN:";
            // 
            // labVersion
            // 
            this.labVersion.AutoSize = true;
            this.labVersion.Location = new System.Drawing.Point(13, 53);
            this.labVersion.Name = "labVersion";
            this.labVersion.Size = new System.Drawing.Size(120, 13);
            this.labVersion.TabIndex = 45;
            this.labVersion.Text = "Resistomat FW-Version:";
            // 
            // txtVersion
            // 
            this.txtVersion.Enabled = false;
            this.txtVersion.Location = new System.Drawing.Point(142, 50);
            this.txtVersion.Name = "txtVersion";
            this.txtVersion.Size = new System.Drawing.Size(115, 20);
            this.txtVersion.TabIndex = 44;
            // 
            // labCalDate
            // 
            this.labCalDate.AutoSize = true;
            this.labCalDate.Location = new System.Drawing.Point(13, 79);
            this.labCalDate.Name = "labCalDate";
            this.labCalDate.Size = new System.Drawing.Size(76, 13);
            this.labCalDate.TabIndex = 51;
            this.labCalDate.Text = "Kalibrierdatum:";
            // 
            // txtCalDate
            // 
            this.txtCalDate.Enabled = false;
            this.txtCalDate.Location = new System.Drawing.Point(142, 76);
            this.txtCalDate.Name = "txtCalDate";
            this.txtCalDate.Size = new System.Drawing.Size(115, 20);
            this.txtCalDate.TabIndex = 50;
            // 
            // grpInformations
            // 
            this.grpInformations.Controls.Add(this.label2);
            this.grpInformations.Controls.Add(this.txtTemperatur);
            this.grpInformations.Controls.Add(this.txtTester);
            this.grpInformations.Controls.Add(this.labTester);
            this.grpInformations.Controls.Add(this.label1);
            this.grpInformations.Controls.Add(this.txtCalDate);
            this.grpInformations.Controls.Add(this.txtSerial);
            this.grpInformations.Controls.Add(this.labSerial);
            this.grpInformations.Controls.Add(this.txtVersion);
            this.grpInformations.Controls.Add(this.labVersion);
            this.grpInformations.Controls.Add(this.labCalDate);
            this.grpInformations.Location = new System.Drawing.Point(12, 44);
            this.grpInformations.Name = "grpInformations";
            this.grpInformations.Size = new System.Drawing.Size(277, 129);
            this.grpInformations.TabIndex = 60;
            this.grpInformations.TabStop = false;
            this.grpInformations.Text = "Informationen";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(257, 107);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(18, 13);
            this.label2.TabIndex = 73;
            this.label2.Text = "°C";
            // 
            // txtTemperatur
            // 
            this.txtTemperatur.AllowedChars = "0123456789.,";
            this.txtTemperatur.BackColor = System.Drawing.Color.Yellow;
            this.txtTemperatur.Location = new System.Drawing.Point(225, 103);
            this.txtTemperatur.MaxLength = 4;
            this.txtTemperatur.MinTextLenght = 0;
            this.txtTemperatur.Name = "txtTemperatur";
            this.txtTemperatur.Size = new System.Drawing.Size(32, 20);
            this.txtTemperatur.TabIndex = 72;
            this.txtTemperatur.TextChanged += new System.EventHandler(this.txtTemperatur_TextChanged);
            // 
            // txtTester
            // 
            this.txtTester.Location = new System.Drawing.Point(142, 103);
            this.txtTester.Name = "txtTester";
            this.txtTester.Size = new System.Drawing.Size(79, 20);
            this.txtTester.TabIndex = 69;
            // 
            // labTester
            // 
            this.labTester.AutoSize = true;
            this.labTester.Location = new System.Drawing.Point(13, 106);
            this.labTester.Name = "labTester";
            this.labTester.Size = new System.Drawing.Size(100, 13);
            this.labTester.TabIndex = 70;
            this.labTester.Text = "Prüfer | Temperatur:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(269, 151);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(18, 13);
            this.label1.TabIndex = 71;
            this.label1.Text = "°C";
            // 
            // cmdShowConnectionLayout
            // 
            this.cmdShowConnectionLayout.Location = new System.Drawing.Point(464, 61);
            this.cmdShowConnectionLayout.Name = "cmdShowConnectionLayout";
            this.cmdShowConnectionLayout.Size = new System.Drawing.Size(156, 22);
            this.cmdShowConnectionLayout.TabIndex = 52;
            this.cmdShowConnectionLayout.Text = "Anschlussskizze anzeigen...";
            this.cmdShowConnectionLayout.UseVisualStyleBackColor = true;
            this.cmdShowConnectionLayout.Click += new System.EventHandler(this.cmdShowConnectionLayout_Click);
            // 
            // grpSettings
            // 
            this.grpSettings.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpSettings.Controls.Add(this.cmd6500Check);
            this.grpSettings.Controls.Add(this.cboSystemPorts6500);
            this.grpSettings.Controls.Add(this.chkUse6500);
            this.grpSettings.Controls.Add(this.cmd4463Check);
            this.grpSettings.Controls.Add(this.cboSystemPorts4463);
            this.grpSettings.Controls.Add(this.chkUse4463);
            this.grpSettings.Controls.Add(this.cmdSettings);
            this.grpSettings.Controls.Add(this.chkToleranceRestoreSelectedItems);
            this.grpSettings.Controls.Add(this.chkShowDebug);
            this.grpSettings.Controls.Add(this.cmdShowConnectionLayout);
            this.grpSettings.Controls.Add(this.labChannel);
            this.grpSettings.Controls.Add(this.cboChannelSelection);
            this.grpSettings.Controls.Add(this.cboVoltageCases);
            this.grpSettings.Controls.Add(this.chkIgnoreNegativeValues);
            this.grpSettings.Controls.Add(this.chkIgnoreOverAndUnderload);
            this.grpSettings.Location = new System.Drawing.Point(295, 44);
            this.grpSettings.Name = "grpSettings";
            this.grpSettings.Size = new System.Drawing.Size(773, 129);
            this.grpSettings.TabIndex = 61;
            this.grpSettings.TabStop = false;
            this.grpSettings.Text = "Einstellungen";
            // 
            // cmd6500Check
            // 
            this.cmd6500Check.Enabled = false;
            this.cmd6500Check.Location = new System.Drawing.Point(394, 87);
            this.cmd6500Check.Name = "cmd6500Check";
            this.cmd6500Check.Size = new System.Drawing.Size(46, 23);
            this.cmd6500Check.TabIndex = 81;
            this.cmd6500Check.Text = "Check";
            this.cmd6500Check.UseVisualStyleBackColor = true;
            this.cmd6500Check.Click += new System.EventHandler(this.cmd6500Check_Click);
            // 
            // cboSystemPorts6500
            // 
            this.cboSystemPorts6500.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSystemPorts6500.Enabled = false;
            this.cboSystemPorts6500.FormattingEnabled = true;
            this.cboSystemPorts6500.Location = new System.Drawing.Point(238, 88);
            this.cboSystemPorts6500.Name = "cboSystemPorts6500";
            this.cboSystemPorts6500.Size = new System.Drawing.Size(150, 21);
            this.cboSystemPorts6500.TabIndex = 80;
            this.cboSystemPorts6500.SelectedIndexChanged += new System.EventHandler(this.cboSystemPorts6500_SelectedIndexChanged);
            // 
            // chkUse6500
            // 
            this.chkUse6500.AutoSize = true;
            this.chkUse6500.Location = new System.Drawing.Point(238, 68);
            this.chkUse6500.Name = "chkUse6500";
            this.chkUse6500.Size = new System.Drawing.Size(164, 17);
            this.chkUse6500.TabIndex = 79;
            this.chkUse6500.Text = "Keithley als DMM verwenden";
            this.chkUse6500.UseVisualStyleBackColor = true;
            this.chkUse6500.CheckedChanged += new System.EventHandler(this.chkUse6500_CheckedChanged);
            // 
            // cmd4463Check
            // 
            this.cmd4463Check.Enabled = false;
            this.cmd4463Check.Location = new System.Drawing.Point(394, 35);
            this.cmd4463Check.Name = "cmd4463Check";
            this.cmd4463Check.Size = new System.Drawing.Size(46, 23);
            this.cmd4463Check.TabIndex = 78;
            this.cmd4463Check.Text = "Check";
            this.cmd4463Check.UseVisualStyleBackColor = true;
            this.cmd4463Check.Click += new System.EventHandler(this.cmd4463Check_Click);
            // 
            // cboSystemPorts4463
            // 
            this.cboSystemPorts4463.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSystemPorts4463.Enabled = false;
            this.cboSystemPorts4463.FormattingEnabled = true;
            this.cboSystemPorts4463.Location = new System.Drawing.Point(238, 36);
            this.cboSystemPorts4463.Name = "cboSystemPorts4463";
            this.cboSystemPorts4463.Size = new System.Drawing.Size(150, 21);
            this.cboSystemPorts4463.TabIndex = 77;
            this.cboSystemPorts4463.SelectedIndexChanged += new System.EventHandler(this.cboSystemPorts4463_SelectedIndexChanged);
            // 
            // chkUse4463
            // 
            this.chkUse4463.AutoSize = true;
            this.chkUse4463.Location = new System.Drawing.Point(238, 16);
            this.chkUse4463.Name = "chkUse4463";
            this.chkUse4463.Size = new System.Drawing.Size(250, 17);
            this.chkUse4463.TabIndex = 76;
            this.chkUse4463.Text = "Digistant 4463 als Spannungsgeber verwenden";
            this.chkUse4463.UseVisualStyleBackColor = true;
            this.chkUse4463.CheckedChanged += new System.EventHandler(this.chkUse4463_CheckedChanged);
            // 
            // cmdSettings
            // 
            this.cmdSettings.Location = new System.Drawing.Point(463, 96);
            this.cmdSettings.Name = "cmdSettings";
            this.cmdSettings.Size = new System.Drawing.Size(156, 22);
            this.cmdSettings.TabIndex = 74;
            this.cmdSettings.Text = "Erweiterte Einstellungen";
            this.cmdSettings.UseVisualStyleBackColor = true;
            this.cmdSettings.Click += new System.EventHandler(this.cmdSettings_Click);
            // 
            // chkToleranceRestoreSelectedItems
            // 
            this.chkToleranceRestoreSelectedItems.AutoSize = true;
            this.chkToleranceRestoreSelectedItems.Location = new System.Drawing.Point(24, 57);
            this.chkToleranceRestoreSelectedItems.Name = "chkToleranceRestoreSelectedItems";
            this.chkToleranceRestoreSelectedItems.Size = new System.Drawing.Size(193, 17);
            this.chkToleranceRestoreSelectedItems.TabIndex = 73;
            this.chkToleranceRestoreSelectedItems.Text = "Prüfauswahl merken beim Beenden";
            this.chkToleranceRestoreSelectedItems.UseVisualStyleBackColor = true;
            // 
            // chkShowDebug
            // 
            this.chkShowDebug.AutoSize = true;
            this.chkShowDebug.Location = new System.Drawing.Point(24, 19);
            this.chkShowDebug.Name = "chkShowDebug";
            this.chkShowDebug.Size = new System.Drawing.Size(145, 17);
            this.chkShowDebug.TabIndex = 72;
            this.chkShowDebug.Text = "Debugausgabe anzeigen";
            this.chkShowDebug.UseVisualStyleBackColor = true;
            this.chkShowDebug.CheckedChanged += new System.EventHandler(this.chkShowDebug_CheckedChanged);
            // 
            // labChannel
            // 
            this.labChannel.AutoSize = true;
            this.labChannel.Location = new System.Drawing.Point(494, 16);
            this.labChannel.Name = "labChannel";
            this.labChannel.Size = new System.Drawing.Size(61, 13);
            this.labChannel.TabIndex = 71;
            this.labChannel.Text = "Messkanal:";
            // 
            // cboChannelSelection
            // 
            this.cboChannelSelection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboChannelSelection.FormattingEnabled = true;
            this.cboChannelSelection.Items.AddRange(new object[] {
            "Messkanal 1",
            "Messkanal 2",
            "Messkanal 3",
            "Messkanal 4",
            "Messkanal 5"});
            this.cboChannelSelection.Location = new System.Drawing.Point(463, 34);
            this.cboChannelSelection.Name = "cboChannelSelection";
            this.cboChannelSelection.Size = new System.Drawing.Size(156, 21);
            this.cboChannelSelection.TabIndex = 70;
            // 
            // cboVoltageCases
            // 
            this.cboVoltageCases.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboVoltageCases.FormattingEnabled = true;
            this.cboVoltageCases.Items.AddRange(new object[] {
            "5 Volt und 60 Volt prüfen",
            "Nur 5 Volt prüfen",
            "Nur 60 Volt prüfen"});
            this.cboVoltageCases.Location = new System.Drawing.Point(24, 98);
            this.cboVoltageCases.Name = "cboVoltageCases";
            this.cboVoltageCases.Size = new System.Drawing.Size(197, 21);
            this.cboVoltageCases.TabIndex = 69;
            this.cboVoltageCases.SelectedIndexChanged += new System.EventHandler(this.cboVoltageCases_SelectedIndexChanged);
            // 
            // chkIgnoreNegativeValues
            // 
            this.chkIgnoreNegativeValues.AutoSize = true;
            this.chkIgnoreNegativeValues.Location = new System.Drawing.Point(24, 75);
            this.chkIgnoreNegativeValues.Name = "chkIgnoreNegativeValues";
            this.chkIgnoreNegativeValues.Size = new System.Drawing.Size(216, 17);
            this.chkIgnoreNegativeValues.TabIndex = 62;
            this.chkIgnoreNegativeValues.Text = "Negative Widerstandswerte nicht prüfen";
            this.chkIgnoreNegativeValues.UseVisualStyleBackColor = true;
            this.chkIgnoreNegativeValues.CheckedChanged += new System.EventHandler(this.chkIgnoreNegativeValues_CheckedChanged);
            // 
            // chkIgnoreOverAndUnderload
            // 
            this.chkIgnoreOverAndUnderload.AutoSize = true;
            this.chkIgnoreOverAndUnderload.Location = new System.Drawing.Point(24, 38);
            this.chkIgnoreOverAndUnderload.Name = "chkIgnoreOverAndUnderload";
            this.chkIgnoreOverAndUnderload.Size = new System.Drawing.Size(196, 17);
            this.chkIgnoreOverAndUnderload.TabIndex = 61;
            this.chkIgnoreOverAndUnderload.Text = "Über- und Unterlastfälle nicht prüfen";
            this.chkIgnoreOverAndUnderload.UseVisualStyleBackColor = true;
            this.chkIgnoreOverAndUnderload.CheckedChanged += new System.EventHandler(this.chkIgnoreOverAndUnderload_CheckedChanged);
            // 
            // labDestinationfile
            // 
            this.labDestinationfile.AutoSize = true;
            this.labDestinationfile.Location = new System.Drawing.Point(233, 28);
            this.labDestinationfile.Name = "labDestinationfile";
            this.labDestinationfile.Size = new System.Drawing.Size(56, 13);
            this.labDestinationfile.TabIndex = 64;
            this.labDestinationfile.TabStop = true;
            this.labDestinationfile.Text = "Zieldatei: -";
            this.labDestinationfile.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.labDestinationfile_LinkClicked);
            // 
            // labSourcefile
            // 
            this.labSourcefile.AutoSize = true;
            this.labSourcefile.Location = new System.Drawing.Point(234, 11);
            this.labSourcefile.Name = "labSourcefile";
            this.labSourcefile.Size = new System.Drawing.Size(79, 13);
            this.labSourcefile.TabIndex = 65;
            this.labSourcefile.TabStop = true;
            this.labSourcefile.Text = "Vorgabedatei: -";
            this.labSourcefile.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.labSourcefile_LinkClicked);
            // 
            // grpDebug
            // 
            this.grpDebug.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpDebug.Controls.Add(this.cmdPathOpenDebugDir);
            this.grpDebug.Controls.Add(this.chkSaveDebugData);
            this.grpDebug.Controls.Add(this.txtDebug);
            this.grpDebug.Location = new System.Drawing.Point(14, 538);
            this.grpDebug.Name = "grpDebug";
            this.grpDebug.Size = new System.Drawing.Size(1054, 123);
            this.grpDebug.TabIndex = 66;
            this.grpDebug.TabStop = false;
            this.grpDebug.Text = "Debug";
            // 
            // cmdPathOpenDebugDir
            // 
            this.cmdPathOpenDebugDir.Image = ((System.Drawing.Image)(resources.GetObject("cmdPathOpenDebugDir.Image")));
            this.cmdPathOpenDebugDir.Location = new System.Drawing.Point(175, 99);
            this.cmdPathOpenDebugDir.Name = "cmdPathOpenDebugDir";
            this.cmdPathOpenDebugDir.Size = new System.Drawing.Size(32, 24);
            this.cmdPathOpenDebugDir.TabIndex = 67;
            this.cmdPathOpenDebugDir.Visible = false;
            // 
            // chkSaveDebugData
            // 
            this.chkSaveDebugData.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkSaveDebugData.AutoSize = true;
            this.chkSaveDebugData.Location = new System.Drawing.Point(23, 101);
            this.chkSaveDebugData.Name = "chkSaveDebugData";
            this.chkSaveDebugData.Size = new System.Drawing.Size(134, 17);
            this.chkSaveDebugData.TabIndex = 66;
            this.chkSaveDebugData.Text = "Debugdaten speichern";
            this.chkSaveDebugData.UseVisualStyleBackColor = true;
            // 
            // txtDebug
            // 
            this.txtDebug.AcceptsReturn = true;
            this.txtDebug.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDebug.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.txtDebug.Location = new System.Drawing.Point(22, 19);
            this.txtDebug.Multiline = true;
            this.txtDebug.Name = "txtDebug";
            this.txtDebug.ReadOnly = true;
            this.txtDebug.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDebug.Size = new System.Drawing.Size(1016, 78);
            this.txtDebug.TabIndex = 37;
            // 
            // panDebugOnOff
            // 
            this.panDebugOnOff.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panDebugOnOff.Controls.Add(this.grpSelection);
            this.panDebugOnOff.Controls.Add(this.grpProgress);
            this.panDebugOnOff.Location = new System.Drawing.Point(12, 179);
            this.panDebugOnOff.Name = "panDebugOnOff";
            this.panDebugOnOff.Size = new System.Drawing.Size(1056, 353);
            this.panDebugOnOff.TabIndex = 67;
            // 
            // grpSelection
            // 
            this.grpSelection.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpSelection.Controls.Add(this.cmdCheckAll);
            this.grpSelection.Controls.Add(this.labPointsToCheck);
            this.grpSelection.Controls.Add(this.treeView1);
            this.grpSelection.Controls.Add(this.cmdCheckNone);
            this.grpSelection.Location = new System.Drawing.Point(4, 3);
            this.grpSelection.Name = "grpSelection";
            this.grpSelection.Size = new System.Drawing.Size(1048, 263);
            this.grpSelection.TabIndex = 62;
            this.grpSelection.TabStop = false;
            this.grpSelection.Text = "Auswahl";
            // 
            // cmdCheckAll
            // 
            this.cmdCheckAll.Location = new System.Drawing.Point(16, 18);
            this.cmdCheckAll.Name = "cmdCheckAll";
            this.cmdCheckAll.Size = new System.Drawing.Size(112, 25);
            this.cmdCheckAll.TabIndex = 46;
            this.cmdCheckAll.Text = "Alle auswählen";
            this.cmdCheckAll.UseVisualStyleBackColor = true;
            this.cmdCheckAll.Click += new System.EventHandler(this.cmdCheckAll_Click);
            // 
            // labPointsToCheck
            // 
            this.labPointsToCheck.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labPointsToCheck.AutoSize = true;
            this.labPointsToCheck.ForeColor = System.Drawing.Color.MediumBlue;
            this.labPointsToCheck.Location = new System.Drawing.Point(13, 244);
            this.labPointsToCheck.Name = "labPointsToCheck";
            this.labPointsToCheck.Size = new System.Drawing.Size(150, 13);
            this.labPointsToCheck.TabIndex = 48;
            this.labPointsToCheck.Text = "Anzahl zu prüfender Punkte: 0";
            // 
            // treeView1
            // 
            this.treeView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.treeView1.CheckBoxes = true;
            this.treeView1.HideSelection = false;
            this.treeView1.Location = new System.Drawing.Point(16, 47);
            this.treeView1.Name = "treeView1";
            this.treeView1.Size = new System.Drawing.Size(1017, 191);
            this.treeView1.TabIndex = 41;
            // 
            // cmdCheckNone
            // 
            this.cmdCheckNone.Location = new System.Drawing.Point(134, 18);
            this.cmdCheckNone.Name = "cmdCheckNone";
            this.cmdCheckNone.Size = new System.Drawing.Size(112, 25);
            this.cmdCheckNone.TabIndex = 47;
            this.cmdCheckNone.Text = "Keine auswählen";
            this.cmdCheckNone.UseVisualStyleBackColor = true;
            this.cmdCheckNone.Click += new System.EventHandler(this.cmdCheckNone_Click);
            // 
            // grpProgress
            // 
            this.grpProgress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpProgress.Controls.Add(this.cmdStepForwards);
            this.grpProgress.Controls.Add(this.cmdStepBack);
            this.grpProgress.Controls.Add(this.labResult);
            this.grpProgress.Controls.Add(this.cmdStartTest);
            this.grpProgress.Controls.Add(this.prgProgress);
            this.grpProgress.Controls.Add(this.labProgress);
            this.grpProgress.Enabled = false;
            this.grpProgress.Location = new System.Drawing.Point(5, 269);
            this.grpProgress.Name = "grpProgress";
            this.grpProgress.Size = new System.Drawing.Size(1047, 77);
            this.grpProgress.TabIndex = 36;
            this.grpProgress.TabStop = false;
            this.grpProgress.Text = "Progress";
            // 
            // cmdStepForwards
            // 
            this.cmdStepForwards.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdStepForwards.Enabled = false;
            this.cmdStepForwards.Location = new System.Drawing.Point(687, 35);
            this.cmdStepForwards.Name = "cmdStepForwards";
            this.cmdStepForwards.Size = new System.Drawing.Size(105, 29);
            this.cmdStepForwards.TabIndex = 38;
            this.cmdStepForwards.Text = "Schritt vorwärts";
            this.cmdStepForwards.UseVisualStyleBackColor = true;
            this.cmdStepForwards.Click += new System.EventHandler(this.cmdStepForwards_Click);
            // 
            // cmdStepBack
            // 
            this.cmdStepBack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdStepBack.Enabled = false;
            this.cmdStepBack.Location = new System.Drawing.Point(589, 35);
            this.cmdStepBack.Name = "cmdStepBack";
            this.cmdStepBack.Size = new System.Drawing.Size(92, 29);
            this.cmdStepBack.TabIndex = 37;
            this.cmdStepBack.Text = "Schritt zurück";
            this.cmdStepBack.UseVisualStyleBackColor = true;
            this.cmdStepBack.Click += new System.EventHandler(this.cmdStepBack_Click);
            // 
            // labResult
            // 
            this.labResult.AutoSize = true;
            this.labResult.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labResult.Location = new System.Drawing.Point(270, 43);
            this.labResult.Name = "labResult";
            this.labResult.Size = new System.Drawing.Size(70, 18);
            this.labResult.TabIndex = 36;
            this.labResult.Text = "Ergebnis:";
            this.labResult.Visible = false;
            // 
            // cmdStartTest
            // 
            this.cmdStartTest.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdStartTest.Location = new System.Drawing.Point(947, 23);
            this.cmdStartTest.Name = "cmdStartTest";
            this.cmdStartTest.Size = new System.Drawing.Size(85, 41);
            this.cmdStartTest.TabIndex = 26;
            this.cmdStartTest.Text = "Start Test";
            this.cmdStartTest.UseVisualStyleBackColor = true;
            this.cmdStartTest.Click += new System.EventHandler(this.cmdStartTest_Click);
            // 
            // prgProgress
            // 
            this.prgProgress.Location = new System.Drawing.Point(25, 43);
            this.prgProgress.Name = "prgProgress";
            this.prgProgress.Size = new System.Drawing.Size(157, 17);
            this.prgProgress.TabIndex = 1;
            // 
            // labProgress
            // 
            this.labProgress.AutoSize = true;
            this.labProgress.Location = new System.Drawing.Point(22, 23);
            this.labProgress.Name = "labProgress";
            this.labProgress.Size = new System.Drawing.Size(51, 13);
            this.labProgress.TabIndex = 0;
            this.labProgress.Text = "Progress:";
            // 
            // Toleranztest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1090, 694);
            this.Controls.Add(this.panDebugOnOff);
            this.Controls.Add(this.grpDebug);
            this.Controls.Add(this.labSourcefile);
            this.Controls.Add(this.labDestinationfile);
            this.Controls.Add(this.grpSettings);
            this.Controls.Add(this.grpInformations);
            this.Controls.Add(this.cmdLoadExcelfile);
            this.Name = "Toleranztest";
            this.ShowInTaskbar = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "2511 Toleranz- und Linearitätstest";
            this.Controls.SetChildIndex(this.cmdLoadExcelfile, 0);
            this.Controls.SetChildIndex(this.grpInformations, 0);
            this.Controls.SetChildIndex(this.grpSettings, 0);
            this.Controls.SetChildIndex(this.labDestinationfile, 0);
            this.Controls.SetChildIndex(this.labSourcefile, 0);
            this.Controls.SetChildIndex(this.panButtonHost, 0);
            this.Controls.SetChildIndex(this.grpDebug, 0);
            this.Controls.SetChildIndex(this.panDebugOnOff, 0);
            this.panButtonHost.ResumeLayout(false);
            this.panButtons.ResumeLayout(false);
            this.grpInformations.ResumeLayout(false);
            this.grpInformations.PerformLayout();
            this.grpSettings.ResumeLayout(false);
            this.grpSettings.PerformLayout();
            this.grpDebug.ResumeLayout(false);
            this.grpDebug.PerformLayout();
            this.panDebugOnOff.ResumeLayout(false);
            this.grpSelection.ResumeLayout(false);
            this.grpSelection.PerformLayout();
            this.grpProgress.ResumeLayout(false);
            this.grpProgress.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Designer container for components, released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button cmdLoadExcelfile;
        private System.Windows.Forms.TextBox txtSerial;
        private System.Windows.Forms.Label labSerial;
        private System.Windows.Forms.Label labVersion;
        private System.Windows.Forms.TextBox txtVersion;
        private System.Windows.Forms.Label labCalDate;
        private System.Windows.Forms.TextBox txtCalDate;
        private System.Windows.Forms.GroupBox grpInformations;
        private System.Windows.Forms.GroupBox grpSettings;
        private System.Windows.Forms.LinkLabel labDestinationfile;
        private System.Windows.Forms.LinkLabel labSourcefile;
        private System.Windows.Forms.CheckBox chkIgnoreOverAndUnderload;
        private System.Windows.Forms.CheckBox chkIgnoreNegativeValues;
        /// <summary>
        /// Its index order (both, 5 V only, 60 V only) is what CheckFilterForItem reads.
        /// </summary>
        private System.Windows.Forms.ComboBox cboVoltageCases;
        private System.Windows.Forms.Label labChannel;
        /// <summary>
        /// Index plus one is the channel number passed to the spreadsheet methods, and the index
        /// also selects the KANL bit.
        /// </summary>
        private System.Windows.Forms.ComboBox cboChannelSelection;
        private System.Windows.Forms.Button cmdShowConnectionLayout;
        /// <summary>
        /// Needs at least two characters before a test may start.
        /// </summary>
        private MeldaTra.UI.Controls.RestrictedTextBox txtTemperatur;
        private System.Windows.Forms.TextBox txtTester;
        private System.Windows.Forms.Label labTester;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox chkShowDebug;
        private System.Windows.Forms.CheckBox chkToleranceRestoreSelectedItems;
        private System.Windows.Forms.Button cmdSettings;
        private System.Windows.Forms.Button cmd6500Check;
        /// <summary>
        /// Entries are CBCNamedSerialPort objects whose Tag carries the DMM address.
        /// </summary>
        private MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx cboSystemPorts6500;
        private System.Windows.Forms.CheckBox chkUse6500;
        private System.Windows.Forms.Button cmd4463Check;
        /// <summary>
        /// Bound to the serial ports minus the 2511's own port; SelectedValue is the PortName.
        /// </summary>
        private MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx cboSystemPorts4463;
        private System.Windows.Forms.CheckBox chkUse4463;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox grpDebug;
        private System.Windows.Forms.Button cmdPathOpenDebugDir;
        private System.Windows.Forms.CheckBox chkSaveDebugData;
        /// <summary>
        /// Read-only log filled by AppendDebugText and optionally saved when the form closes.
        /// </summary>
        private System.Windows.Forms.TextBox txtDebug;
        private System.Windows.Forms.Panel panDebugOnOff;
        private System.Windows.Forms.GroupBox grpSelection;
        private System.Windows.Forms.Button cmdCheckAll;
        private System.Windows.Forms.Label labPointsToCheck;
        /// <summary>
        /// Two levels: group parents and point children with object[] {row, type} Tags. Check marks
        /// choose the points to test, and the selection marks the current point.
        /// </summary>
        private System.Windows.Forms.TreeView treeView1;
        private System.Windows.Forms.Button cmdCheckNone;
        private System.Windows.Forms.GroupBox grpProgress;
        private System.Windows.Forms.Button cmdStepForwards;
        private System.Windows.Forms.Button cmdStepBack;
        private System.Windows.Forms.Label labResult;
        /// <summary>
        /// Its caption is the run state that cmdStartTest_Click reads.
        /// </summary>
        private System.Windows.Forms.Button cmdStartTest;
        /// <summary>
        /// Its maximum is ten ticks per checked point, set by InitStart.
        /// </summary>
        private System.Windows.Forms.ProgressBar prgProgress;
        private System.Windows.Forms.Label labProgress;
    }
}
