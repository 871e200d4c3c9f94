/*
 * Runs a tolerance and linearity test of a 2311 device: a .xlsx template is copied per serial
 * number, its test points become a two-level checkable tree, and each checked point is measured
 * ten times, with the readings written into the copy. The tree is the shared state: checked
 * children form the run, the selected child is the current point, and child fore colors hold the
 * pass/fail outcome that the final summary counts. DoTest runs on the UI thread and calls
 * Application.DoEvents, so a Stop click can clear _IsActive between points. Settings, selection
 * and window bounds are loaded on construction and saved on close.
 */
using Core = MeldaTra;
namespace GALSAZA.Device.DC2311.UI.Forms
{
    using MeldaTra.Communication;
    using MeldaTra.Communication.AvaibleComInterfaces;
    using MeldaTra.Communication.Contracts;
    using MeldaTra.Communication.Enums;
    using MeldaTra.DeviceManager.Contracts;
    using MeldaTra.Factory;
    using MeldaTra.Factory.Contracts;
    using MeldaTra.Parameters.Contracts;
    using MeldaTra.UI.Controls;
    using MeldaTra.UI.Controls.ComboBoxes;
    using MeldaTra.UI.Forms;
    using MeldaTra.UI.Template;
    using MeldaTra.Utilities.File;
    using MeldaTra.Utilities.Format;
    using GALSAZA.Device.DC2311.Device;
    using GALSAZA.Device.DC2311.Parameter;
    using GALSAZA.Device.DC2311.Parameter.Excel_Toleranztest;
    using GALSAZA.Device.DC2311.Properties;
    using GALSAZA.Device.DC2311.Settings;
    using GALSAZA.Devices.DCDevX;
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Drawing;
    using System.Globalization;
    using System.IO;
    using System.IO.Ports;
    using System.Linq;
    using System.Reflection;
    using System.Threading;
    using System.Windows.Forms;

    public partial class Toleranztest : DialogBaseForm, IBCDDevicePropertyForm
    {
        #region Fields

        /// <summary>
        /// Device under test; its serial, communication settings and type name feed the protocol,
        /// the port filters and the copy's file name.
        /// </summary>
        private IBCDDevice _device;
        /// <summary>
        /// Parameter set handed in by the caller; it is written back to the device on close when
        /// restoring is enabled.
        /// </summary>
        private IBCPDeviceParameters _deviceParameter;
        private IBCDDevicePlugIn _devicePlugin;
        private IBCFAppContext _appContext;
        private IBCDDeviceManager _deviceManager;
        /// <summary>
        /// Protocol used for every device command; ReInitCommunicationSettings replaces it when it
        /// is offline or when a long-timeout command is sent.
        /// </summary>
        private IBCCCommunicationProtocol _protocol;
        /// <summary>
        /// Error code of the most recent send or reconnect.
        /// </summary>
        private EBCCCommunicationErrors _error;

        /// <summary>
        /// Last command text, kept so each failure message can name the command that failed.
        /// </summary>
        string _LastCommand;
        /// <summary>
        /// Persisted settings object; every LoadSettings call replaces it, and SaveSettings fills
        /// it from the controls.
        /// </summary>
        private SettingsDevice settings;

        /// <summary>
        /// Workbook wrapper for the current copy; CreateNewTest replaces it and the close handler
        /// disposes it.
        /// </summary>
        private DC2311ExcelToleranztest _tolerancetest;

        /// <summary>
        /// Number of checked child nodes; each stands for ten readings, so the progress maximum and
        /// the shown point count are this value times ten.
        /// </summary>
        private int _AnzahlPunkte;
        /// <summary>
        /// Zero-based index of the current point among the checked children; -1 marks that no
        /// position has been taken yet, and DoTest clamps it to 0.
        /// </summary>
        private int _CurrentAllStep;
        /// <summary>
        /// True while a test runs; the DoTest loop runs while it is set, and EnableControls locks
        /// the inputs from it.
        /// </summary>
        private bool _IsActive;
        /// <summary>
        /// Child node that DoTest measures next; the step methods move it along the checked
        /// children.
        /// </summary>
        private TreeNode _ActiveNode;

        /// <summary>
        /// Set when a point's result is FAIL or Achtung.
        /// </summary>
        private bool IsMeasErrorOcurred;
        /// <summary>
        /// Tracks whether TreeView1_AfterCheck is attached, so AbonniereTreeViewEvent never adds or
        /// removes the handler twice.
        /// </summary>
        private bool bTreeViewEventAbboniert;

        /// <summary>
        /// Optional voltage source for U-tk points; null unless the last availability check
        /// succeeded with its checkbox set.
        /// </summary>
        private GALSAZA.Devices.DCDevX.CDigistant4423 _Digistant4423;
        /// <summary>
        /// Optional external meter for U-tk points; null unless the last availability check
        /// succeeded with its checkbox set.
        /// </summary>
        private GALSAZA.Devices.DCDevX.CKeithley6500 _Keithley6500;

        /// <summary>
        /// Protocol timeout used for normal commands, and restored after each long-timeout command.
        /// </summary>
        private const int ABGLEICH_TIMEOUT = 3000;

        /// <summary>
        /// Prefix for the user-settings keys that store the window bounds and state.
        /// </summary>
        private const string FORM_KEY = "Form_2311Tolerancetest";

        #endregion Fields

        #region Constructors

        private Toleranztest()
        {
            // -1 marks that there is no current point until the tree exists and a test position is
            // taken.
            _CurrentAllStep = -1;
            this.InitializeComponent();

            // Fenster-Größe und Zustand wird geladen:
            if (this.AppContext != null)
            {
                // Bounds and state are restored after InitializeComponent, so the saved values
                // override the designer size.
                this.AppContext.UserSettings.SettingsDict.SetWindowsSize(FORM_KEY + "_Bounds", FORM_KEY + "_WindowState", this);
                this.WindowState = this.AppContext.UserSettings.SettingsDict.GetValue(FORM_KEY + "_WindowState", this.WindowState);
            }
        }

        /// <summary>
        /// Builds the form for one device: it resolves the plugin and its protocol, loads settings
        /// into the controls, fills the info fields, and then lets CreateNewTest build the tree.
        /// The order matters, because the copy's file name uses txtSerial and the template path
        /// comes from settings.
        /// </summary>
        public Toleranztest(IBCDDevice device, IBCPDeviceParameters deviceParameter)
            : this()
        {
            this._device = device;
            this._deviceParameter = deviceParameter;

            this._appContext = GlobalFactory.CurrentAppContext;
            // The device manager resolves the plugin by the device's type name, and the plugin
            // creates the protocol from the device's communication settings.
            this._deviceManager = this._appContext.GetService<IBCDDeviceManager>();
            this._devicePlugin = this._deviceManager.GetDevice(this._device.DeviceTypeName);
            this._protocol = this._devicePlugin.GetCommunicationProtocol(this._device.CommunicationSettings, (CBCDDeviceBase)this._device);
            this._error = EBCCCommunicationErrors.NoError;

            this.FormClosing += new FormClosingEventHandler(this.Toleranztest_FormClosing);
            this.Shown += new EventHandler(this.Toleranztest_Shown);

            // With no entry assembly, as in a designer host, the form stays empty and no device
            // data is read.
            if (Assembly.GetEntryAssembly() == null)
            {
                // Design-Mode aktiv
                return;
            }

            if (this._device == null)
                throw new NullReferenceException("Device");

            this.UpdateLanguage();
            this.LoadSettings();

            this.txtSerial.Text = this._device.Serial;
            this.txtVersion.Text = (this._device as CBD2311Device).VersionSoftware;
            this.txtCalDate.Text = (this._device as CBD2311Device).CalibrationDate;

            // CreateNewTest reads settings and txtSerial, so it must follow LoadSettings and the
            // serial assignment.
            this.CreateNewTest();
            // The AfterCheck handler is attached only after the tree is built, so filling the tree
            // runs no check propagation.
            this.AbonniereTreeViewEvent(true);

            try
            {
                // tolerance selected items
                if (this.chkToleranceRestoreSelectedItems.Checked)
                {
                    // Restores saved check states by flattened child index, in the same
                    // parent-then-child order that SaveSettings writes them. Any exception, such
                    // as a saved array shorter than the tree, is swallowed, and the remaining
                    // nodes keep their state.
                    int index = 0;

                    for (int i = 0; i < this.treeView1.Nodes.Count; i++)
                    {
                        if (this.treeView1.Nodes[i].Nodes != null)
                        {
                            for (int j = 0; j < this.treeView1.Nodes[i].Nodes.Count; j++)
                            {
                                this.treeView1.Nodes[i].Nodes[j].Checked = this.settings.ToleranceSelectedItems[index++];
                            }
                        }
                    }
                }
            }
            catch { }

            this.treeView1.MouseDown += this.TreeView1_MouseDown;
        }

        #endregion Constructors

        #region Methods

        private void TreeView1_MouseDown(object sender, MouseEventArgs e)
        {
            // GetCurrentNode records the selected checked child as _ActiveNode and its index in
            // _CurrentAllStep before the buttons are refreshed.
            GetCurrentNode();
            this.EnableControls();
            // Workaround for invoke label updates
            System.Threading.Thread.Sleep(400);
        }

        /// <summary>
        /// Persists window geometry and settings, releases the device port, optionally saves the
        /// debug log, optionally writes the original parameters back, and disposes the workbook
        /// wrapper.
        /// </summary>
        private void Toleranztest_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.AppContext.UserSettings.SettingsDict.AddOrUpdateWindowsSize(FORM_KEY + "_Bounds", this);
            this.AppContext.UserSettings.SettingsDict.AddOrUpdateValue(FORM_KEY + "_WindowState", this.WindowState);

            // Settings are saved before the port is closed; SaveSettings also records the tree
            // selection when that option is on.
            this.SaveSettings();

            // The protocol is closed before the optional parameter write, which is a separate
            // plugin call.
            this._protocol.ClosePort();
            this._protocol.Dispose();

            if (this.chkSaveDebugData.Checked)
            {
                // The log name follows the pattern
                // year-month-day_hour.minute.second_SN<serial>.txt, built from the current time at
                // close.
                string file = string.Format("{0}-{1}-{2}_{3}.{4}.{5}_SN{6}.txt", DateTime.Now.Year.ToString("0000"), DateTime.Now.Month.ToString("00"), DateTime.Now.Day.ToString("00"), DateTime.Now.Hour.ToString("00"), DateTime.Now.Minute.ToString("00"), DateTime.Now.Second.ToString("00"), this.txtSerial.Text);
                // The log goes to a ComLog folder beside the workbook copy, not beside the
                // template.
                string path = string.Format("{0}{1}", Path.GetDirectoryName(this._tolerancetest.ExcelFileName), "\\ComLog\\");
                CBCUFilePaths.CheckCreateDirectory(path);
                File.WriteAllText(path + file, this.txtDebug.Text);
            }

            if (this.chkRestoreDeviceSettingsAfterTolerancetest.Checked)
            {
                // Sends the parameter set given to the constructor back to the device.
                this._devicePlugin.WriteParameterToDevice(this._device, this._deviceParameter, false);
            }

            this._tolerancetest.Dispose();
        }

        private void Toleranztest_Shown(object sender, EventArgs e)
        {
            // EnableControls returns early while the form is hidden, so the first real control
            // state is set here, once the form is visible.
            this.ShowAllPointsToBeChecked();
            this.EnableControls();
        }

        private void cmdSettings_Click(object sender, EventArgs e)
        {
            // Current form values are stored before the extended settings dialog opens and reread
            // after it closes, so the form shows whatever is stored.
            this.SaveSettings();
            ToleranztestSettings settingsDlg = new ToleranztestSettings();
            settingsDlg.ShowDialog();
            this.LoadSettings();
        }

        private void butCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cmd4463Check_Click(object sender, EventArgs e)
        {
            // EnableControls runs before the color is set, so the button shows this check's
            // result: green when available, red otherwise.
            bool result = this.CheckDigistant4463();
            this.EnableControls();
            this.cmd4463Check.BackColor = result ? Color.LightGreen : Color.IndianRed;
        }

        private void cmdStepBack_Click(object sender, EventArgs e)
        {
            // GetCurrentNode returns 0 only when no child is checked; any other value lets
            // SetPreviousActiveNode look for an earlier checked child.
            if (GetCurrentNode() > 0)
            {
                SetPreviousActiveNode();
            }

            this.EnableControls();
        }

        private void cmdStepForwards_Click(object sender, EventArgs e)
        {
            // Moves forward only while the current 1-based position is below the number of checked
            // children; with 3 checked at position 3, nothing changes.
            int current = GetCurrentNode();
            int end = GetActiveNodesCounts();
            if (current < end)
            {
                SetNextActiveNode();
            }

            this.EnableControls();
        }

        /// <summary>
        /// Counts checked children across all groups; parent nodes are not counted.
        /// </summary>
        private int GetActiveNodesCounts()
        {
            int count = 0;
            for (int i = 0; i < this.treeView1.Nodes.Count; i++)
            {
                for (int j = 0; j < this.treeView1.Nodes[i].Nodes.Count; j++)
                {
                    if (this.treeView1.Nodes[i].Nodes[j].Checked)
                    {
                        count++;
                    }
                }
            }

            return count;
        }

        /// <summary>
        /// Returns the 1-based position of the selected node among the checked children and records
        /// it in _ActiveNode and _CurrentAllStep. With checked children A, B and C and B selected,
        /// it returns 2 and sets _CurrentAllStep to 1. If no checked child is selected, it returns
        /// 1 when any child is checked and 0 otherwise, and leaves both fields unchanged.
        /// </summary>
        private int GetCurrentNode()
        {
            int count = 0;

            this.treeView1.Update();
            for (int i = 0; i < this.treeView1.Nodes.Count; i++)
            {
                for (int j = 0; j < this.treeView1.Nodes[i].Nodes.Count; j++)
                {
                    if (this.treeView1.Nodes[i].Nodes[j].Checked)
                    {
                        count++;
                        if (this.treeView1.Nodes[i].Nodes[j].IsSelected)
                        {
                            this._ActiveNode = this.treeView1.Nodes[i].Nodes[j];
                            this._CurrentAllStep = count - 1;
                            return count;
                        }
                    }
                }
            }

            if (count > 0)
            {
                return 1;
            }

            return 0;
        }

        /// <summary>
        /// Selects the node-th checked child, counting from 1, and makes it the active node; a
        /// position past the last checked child leaves the selection unchanged.
        /// </summary>
        private void SetCurrentNode(int node)
        {
            // Detaches AfterCheck for the duration, and reattaches it only if this call was the
            // one that detached it, so nested callers keep their own state.
            bool hasTreeViewEventsOnEntry = this.AbonniereTreeViewEvent(false);

            try
            {
                int count = 0;

                for (int i = 0; i < this.treeView1.Nodes.Count; i++)
                {
                    for (int j = 0; j < this.treeView1.Nodes[i].Nodes.Count; j++)
                    {
                        if (this.treeView1.Nodes[i].Nodes[j].Checked && this.treeView1.Nodes[i].Nodes[j].Checked)
                        {
                            count++;
                            if (count == node)
                            {
                                this.treeView1.SelectedNode = this.treeView1.Nodes[i].Nodes[j];
                                this.treeView1.Nodes[i].TreeView.Focus();
                                this.treeView1.Nodes[i].Nodes[j].TreeView.Focus();
                                this._ActiveNode = this.treeView1.Nodes[i].Nodes[j];
                                return;
                            }
                        }
                    }
                }
            }
            catch
            {
            }
            finally
            {
                if (hasTreeViewEventsOnEntry)
                {
                    this.AbonniereTreeViewEvent(true);
                }
            }
        }

        private void cmd6500Check_Click(object sender, EventArgs e)
        {
            // Same flow as the voltage-source check button, for the external meter.
            bool result = this.CheckKeithley6500();
            this.EnableControls();
            this.cmd6500Check.BackColor = result ? Color.LightGreen : Color.IndianRed;
        }

        /// <summary>
        /// The button text decides the action. Start validates the input and runs the test to its
        /// end on the UI thread. Stop only clears _IsActive, which the running DoTest loop sees
        /// once the current point is done.
        /// </summary>
        private void cmdStartTest_Click(object sender, EventArgs e)
        {
            if (this.cmdStartTest.Text == "Start Test")
            {
                // Both the tester name and the temperature need at least two characters; the
                // temperature box also turns yellow below that limit.
                if (this.txtTester.Text.Length < 2)
                {
                    MessageBox.Show("Bitte geben Sie den Prüfernamen in das entsprechende Textfeld ein und wiederholen Sie den Start", "Prüfername eingeben", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    this.txtTester.Focus();
                    return;
                }

                if (this.txtTemperatur.Text.Length < 2)
                {
                    MessageBox.Show("Bitte geben Sie die aktuelle Raumtemperatur in das entsprechende Textfeld ein und wiederholen Sie den Start", "Raumtemperatur eingeben", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    this.txtTemperatur.Focus();
                    return;
                }

                // External instruments are checked only when a U-tk point is checked, and a failed
                // check aborts the start.
                if (this.IsUtkItemChecked())
                {
                    if (this.chkUse4463.Checked)
                    {
                        if (!this.CheckDigistant4463())
                            return;
                    }

                    if (this.chkUse6500.Checked)
                    {
                        if (!this.CheckKeithley6500())
                            return;
                    }
                }

                // A selection beyond the first checked point lets the user choose: OK restarts
                // from the first checked point, Cancel continues at the selected one, and any
                // other result returns the form to idle.
                if (this.GetCurrentNode() > 1)
                {
                    DialogResult result = new OwnButtonMessageBox().Show(this, "Möchten Sie die Prüfung 'Neu Starten', am derzeitigen Prüfpunkt 'Weitermachen' oder 'Abbrechen'?", "Prüfung neu Starten?", "Neu Starten", "Weitermachen", "Abbrechen", MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                    if (result == DialogResult.Cancel)
                    {
                        this.InitStart(false);
                    }
                    else if (result == DialogResult.OK)
                    {
                        this.InitStart(true);
                    }
                    else
                    {
                        this.EnableControls();
                        this.cmdStartTest.Text = "Start Test";
                        this._IsActive = false;
                        return;
                    }
                }
                else
                {
                    this.InitStart(true);
                }

                // DoTest returns only when the run ends, fails or is stopped; EnableControls then
                // unlocks the inputs.
                this.DoTest();
                this.EnableControls();
            }
            else
            {
                this.EnableControls();
                this.cmdStartTest.Text = "Start Test";
                this._IsActive = false;
            }
        }

        /// <summary>
        /// Lets the user pick a new .xlsx template and rebuilds the test from it; closing the
        /// dialog without a valid file keeps the current test.
        /// </summary>
        private void cmdLoadExcelfile_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();

            //Set the initial directory
            if (string.IsNullOrEmpty(this.settings.ToleranceTestSourcefile))
            {
                // With no stored template, the default data directory seeds the dialog's initial
                // folder.
                this.settings.ToleranceTestSourcefile = this._appContext.ApplicationSettings.GetDefaultDataDir();
            }

            dlg.Title = "2311 Toleranz- und Linearitätstest Excel-Vorgabedatei wählen...";
            dlg.DefaultExt = "xlsx*";
            dlg.Filter = string.Format("{0} {1}", "*xlsx Exceldatei", "(*.xlsx*)|*.xlsx*");
            dlg.InitialDirectory = Path.GetDirectoryName(this.settings.ToleranceTestSourcefile);
            dlg.ShowDialog();

            if (dlg.FileName == string.Empty || !File.Exists(dlg.FileName))
                return;

            this.settings.ToleranceTestSourcefile = dlg.FileName;
            // CreateNewTest copies the template at once, so each load yields a new workbook copy.
            this.CreateNewTest();
        }

        private void cmdCheckAll_Click(object sender, EventArgs e)
        {
            this.CheckItems(true);
        }

        private void cmdCheckNone_Click(object sender, EventArgs e)
        {
            this.CheckItems(false);
        }

        private void cmdPathOpenDebugDir_Click(object sender, EventArgs e)
        {
        }

        private void chkIgnoreOverAndUnderload_CheckedChanged(object sender, EventArgs e)
        {
            // Turning the filter on unchecks the overload points right away; turning it off
            // restores nothing, and those points stay unchecked.
            if (this.chkIgnoreOverAndUnderload.Checked)
                this.CheckItemsFilterOverUnderLoads();
        }

        private void chkShowDebug_CheckedChanged(object sender, EventArgs e)
        {
            this.EnableControls();
        }

        private void chkUse4463_CheckedChanged(object sender, EventArgs e)
        {
            this.EnableControls();
        }

        private void chkUse6500_CheckedChanged(object sender, EventArgs e)
        {
            this.EnableControls();
        }

        /// <summary>
        /// Attaches or detaches the AfterCheck handler and returns true only when the subscription
        /// actually changed; callers keep that result to know whether to reattach later. Attaching
        /// also re-enables the tree. Example: called with false while the handler is already
        /// detached, it returns false, so the caller leaves the handler detached on exit.
        /// </summary>
        private bool AbonniereTreeViewEvent(bool state)
        {
            if (state && !this.bTreeViewEventAbboniert)
            {
                this.treeView1.AfterCheck += new TreeViewEventHandler(this.TreeView1_AfterCheck);
                this.bTreeViewEventAbboniert = true;
                this.treeView1.Enabled = true;

                return true;
            }
            else if (!state && this.bTreeViewEventAbboniert)
            {
                this.treeView1.AfterCheck -= new TreeViewEventHandler(this.TreeView1_AfterCheck);
                this.bTreeViewEventAbboniert = false;

                return true;
            }

            return false;
        }

        /// <summary>
        /// Keeps parent and child checks consistent. Checking a parent sets all its children,
        /// skipping the two overload texts while the filter is on. Checking a child sets the parent
        /// to whether any sibling is checked. The handler detaches itself while it changes checks,
        /// because each Checked assignment would raise AfterCheck again, and the tree stays
        /// disabled meanwhile.
        /// </summary>
        private void TreeView1_AfterCheck(object sender, TreeViewEventArgs e)
        {
            // Any check change drops the current position, so the next run or step recomputes it.
            this._CurrentAllStep = -1;
            this.treeView1.Enabled = false;

            bool hasTreeViewEventsOnEntry = this.AbonniereTreeViewEvent(false);
            if (e.Node.Parent == null && e.Node.Nodes != null && e.Node.Nodes.Count > 0)
            {
                for (int i = 0; i < e.Node.Nodes.Count; i++)
                {
                    // While the filter is on, children whose text contains either overload phrase
                    // always end up unchecked.
                    bool isOverOrUnderLoad = this.chkIgnoreOverAndUnderload.Checked && (e.Node.Nodes[i].Text.Contains("positive Überlast") || e.Node.Nodes[i].Text.Contains("negative Überlast"));

                    if (this.chkIgnoreOverAndUnderload.Checked)
                    {
                        e.Node.Nodes[i].Checked = !isOverOrUnderLoad && e.Node.Checked;
                    }
                    else
                    {
                        e.Node.Nodes[i].Checked = e.Node.Checked;
                    }
                }
            }
            else if (e.Node.Parent != null)
            {
                bool check = false;
                for (int i = 0; i < e.Node.Parent.Nodes.Count; i++)
                {
                    if (e.Node.Parent.Nodes[i].Checked)
                        check = true;
                }

                if (e.Node.Parent.Checked != check)
                    e.Node.Parent.Checked = check;
            }

            // Recounts the points and resyncs the parents, then refreshes the active node and the
            // button states.
            this.ShowAllPointsToBeChecked();
            this.GetCurrentNode();
            this.EnableControls();

            if (hasTreeViewEventsOnEntry)
            {
                this.AbonniereTreeViewEvent(true);
            }

            this.treeView1.Enabled = true;
        }

        /// <summary>
        /// Selects the first checked child in tree order and makes it the active node; it does
        /// nothing when no child is checked.
        /// </summary>
        private void SetToFirstActiveNode()
        {
            for (int i = 0; i < this.treeView1.Nodes.Count; i++)
            {
                for (int j = 0; j < this.treeView1.Nodes[i].Nodes.Count; j++)
                {
                    if (this.treeView1.Nodes[i].Nodes[j].Checked)
                    {
                        this.treeView1.SelectedNode = this.treeView1.Nodes[i].Nodes[j];
                        this.treeView1.Nodes[i].TreeView.Focus();
                        this.treeView1.Nodes[i].Nodes[j].TreeView.Focus();
                        this._ActiveNode = this.treeView1.Nodes[i].Nodes[j];
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Walks the children in tree order and remembers the last checked child seen before the
        /// active node; once the active node has been passed, the remembered child is selected and
        /// becomes active. If the active node is the first checked child, nothing is remembered and
        /// the selection stays.
        /// </summary>
        private void SetPreviousActiveNode()
        {
            bool search = true;
            TreeNode lastNode = null;

            for (int i = 0; i < this.treeView1.Nodes.Count; i++)
            {
                for (int j = 0; j < this.treeView1.Nodes[i].Nodes.Count; j++)
                {
                    if (search && this.treeView1.Nodes[i].Nodes[j] != this._ActiveNode && this.treeView1.Nodes[i].Nodes[j].Checked)
                    {
                        lastNode = this.treeView1.Nodes[i].Nodes[j];
                    }
                    else if (search && this.treeView1.Nodes[i].Nodes[j] == this._ActiveNode)
                    {
                        // Clearing _ActiveNode marks that the active node has been passed; the
                        // next child visited then triggers the selection of lastNode.
                        this._ActiveNode = null;
                        search = false;
                    }
                    else if ((!search && this.treeView1.Nodes[i].Nodes[j].Checked && lastNode != null) || (this._ActiveNode == null && lastNode != null))
                    {
                        this.treeView1.SelectedNode = lastNode;
                        lastNode.Parent.TreeView.Focus();
                        lastNode.TreeView.Focus();
                        this._ActiveNode = lastNode;
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Advances to the next checked child by 1-based position and does nothing at the last one;
        /// at position 2 of 4 it selects position 3.
        /// </summary>
        private void SetNextActiveNode()
        {
            int current = GetCurrentNode();
            int end = GetActiveNodesCounts();
            if (current < end)
                SetCurrentNode(current + 1); // counting from 1
        }

        /// <summary>
        /// Checks or unchecks every point with AfterCheck detached, so no propagation runs per
        /// node; while the filter is on, overload points stay unchecked. Each parent ends up
        /// checked only if state is true and at least one child stayed checked, so a group that
        /// holds only overload points stays unchecked.
        /// </summary>
        private void CheckItems(bool state)
        {
            bool hasTreeViewEventsOnEntry = this.AbonniereTreeViewEvent(false);

            for (int i = 0; i < this.treeView1.Nodes.Count; i++)
            {
                int check = 0;
                this.treeView1.Nodes[i].Checked = state;
                for (int j = 0; j < this.treeView1.Nodes[i].Nodes.Count; j++)
                {
                    bool isOverOrUnderLoad = this.chkIgnoreOverAndUnderload.Checked && (this.treeView1.Nodes[i].Nodes[j].Text.Contains("positive Überlast") || this.treeView1.Nodes[i].Nodes[j].Text.Contains("negative Überlast"));

                    if (this.chkIgnoreOverAndUnderload.Checked)
                    {
                        this.treeView1.Nodes[i].Nodes[j].Checked = !isOverOrUnderLoad && state;
                    }
                    else
                    {
                        this.treeView1.Nodes[i].Nodes[j].Checked = state;
                    }

                    if (this.treeView1.Nodes[i].Nodes[j].Checked)
                        check++;
                }
                this.treeView1.Nodes[i].Checked = (check > 0) && state;
            }

            this.ShowAllPointsToBeChecked();

            if (hasTreeViewEventsOnEntry)
            {
                this.AbonniereTreeViewEvent(true);
            }
        }

        private void CheckItemsFilterOverUnderLoads()
        {
            // Unchecks the overload points and leaves all others as they are; isOverOrUnderLoad
            // already includes the filter flag, so with the filter off no node changes.
            bool hasTreeViewEventsOnEntry = this.AbonniereTreeViewEvent(false);

            for (int i = 0; i < this.treeView1.Nodes.Count; i++)
            {
                for (int j = 0; j < this.treeView1.Nodes[i].Nodes.Count; j++)
                {
                    bool isOverOrUnderLoad = this.chkIgnoreOverAndUnderload.Checked && (this.treeView1.Nodes[i].Nodes[j].Text.Contains("positive Überlast") || this.treeView1.Nodes[i].Nodes[j].Text.Contains("negative Überlast"));

                    if (this.chkIgnoreOverAndUnderload.Checked)
                    {
                        this.treeView1.Nodes[i].Nodes[j].Checked = this.treeView1.Nodes[i].Nodes[j].Checked && !isOverOrUnderLoad;
                    }
                }
            }

            if (hasTreeViewEventsOnEntry)
            {
                this.AbonniereTreeViewEvent(true);
            }
        }

        /// <summary>
        /// Counts the checked children into _AnzahlPunkte, sets each parent to whether any of its
        /// children is checked, and shows ten readings per point, so 7 checked points show 70.
        /// </summary>
        private void ShowAllPointsToBeChecked()
        {
            this._AnzahlPunkte = 0;
            for (int i = 0; i < this.treeView1.Nodes.Count; i++)
            {
                if (this.treeView1.Nodes[i].Nodes != null)
                {
                    int check = 0;
                    for (int j = 0; j < this.treeView1.Nodes[i].Nodes.Count; j++)
                    {
                        if (this.treeView1.Nodes[i].Nodes[j].Checked)
                        {
                            this._AnzahlPunkte++;
                            check++;
                        }
                    }
                    this.treeView1.Nodes[i].Checked = (check > 0);
                }
            }

            this.labPointsToCheck.Text = string.Format("{0}: {1}", "Anzahl zu prüfender Punkte", this._AnzahlPunkte * 10);

            this.EnableControls();
        }

        /// <summary>
        /// Shows a value input box until the user confirms a value or confirms cancelling;
        /// answering No to the cancel question shows the box again. returnValue equals defaultValue
        /// whenever false is returned.
        /// </summary>
        private bool GetInputValue(string title, string text, float defaultValue, out float returnValue)
        {
            returnValue = defaultValue;

            while (true)
            {
                ValueInputBox dlg = new ValueInputBox(title, text, defaultValue);
                if (dlg.ShowDialog() != DialogResult.OK)
                {
                    // Abbruch?
                    if (MessageBox.Show("Möchten Sie wirklich abbrechen?", "Abbrechen", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                        continue;
                    return false;
                }

                returnValue = dlg.ReturnValue;
                return true;
            }
        }

        private void cboSystemPorts4463_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A new port choice clears the color left by the earlier check.
            this.cmd4463Check.BackColor = SystemColors.Window;
        }

        private void txtTemperatur_TextChanged(object sender, EventArgs e)
        {
            // Yellow marks a temperature shorter than the two characters that cmdStartTest
            // requires.
            this.txtTemperatur.BackColor = this.txtTemperatur.TextLength >= 2 ? SystemColors.Window : Color.Yellow;
        }

        private void labDestinationfile_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the workbook copy that the test writes into.
            if (!string.IsNullOrEmpty(this._tolerancetest.ExcelFileName))
            {
                Core.Utilities.File.CBCUFileExecute.FileExecute(this._tolerancetest.ExcelFileName, false);
            }
        }

        private void labSourcefile_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the template file that the copy was made from.
            if (!string.IsNullOrEmpty(this.settings.ToleranceTestSourcefile))
            {
                Core.Utilities.File.CBCUFileExecute.FileExecute(this.settings.ToleranceTestSourcefile, false);
            }
        }

        /// <summary>
        /// Checks the external meter on the selected port when its checkbox is set, creating the
        /// instance and hooking its log messages on first use. The user may retry a failed check;
        /// any other answer ends the loop. A failed check clears the checkbox and drops the
        /// instance, so later voltage readings fall back to manual input. With the checkbox clear,
        /// the instance is dropped and false is returned.
        /// </summary>
        private bool CheckKeithley6500()
        {
            bool result = false;
            if (this.chkUse6500.Checked)
            {
                if (this._Keithley6500 == null)
                {
                    this._Keithley6500 = new CKeithley6500();
                    this._Keithley6500.AddCommunicationMessage += new CKeithley6500.AddCommunicationMessageEventHandler(this._Keithley6500_AddCommunicationMessage);
                }

                DialogResult res = DialogResult.None;

                do
                {
                    // The combo items are port objects; the meter is addressed by the item's Tag,
                    // not by its PortName value.
                    CBCNamedSerialPort sp = (CBCNamedSerialPort)(this.cboSystemPorts6500.Items[this.cboSystemPorts6500.SelectedIndex]);
                    result = this._Keithley6500.CheckDeviceIsAvailable((sp).Tag, this.settings.ToleranceKeithley6500TimeoutMs, true);
                    if (!result)
                    {
                        res = MessageBox.Show(string.Format("Sie haben für die Prüfung von U-tk das DMM Keithley an der Schnittstelle '{0}' ausgewählt, dieses ist jedoch nicht verfügbar!\n\nMöchten Sie \n-Ignorieren und die Prüfung ohne DMM fortsetzen?\n - die Überprüfung des COM-Anschlusses Wiederholen\n- den Prüfvorgang Abbrechen", this.cboSystemPorts6500.SelectedValue.ToString()), "DMM Keithley nicht verfügbar", MessageBoxButtons.AbortRetryIgnore, MessageBoxIcon.Error, MessageBoxDefaultButton.Button2);
                        if (res == DialogResult.Cancel)
                        {
                            return false;
                        }
                    }
                }
                while (!result && res == DialogResult.Retry);

                if (!result)
                {
                    this.chkUse6500.Checked = false;
                    this._Keithley6500 = null;
                }
            }
            else
            {
                this._Keithley6500 = null;
            }

            return result;
        }

        /// <summary>
        /// Same flow as CheckKeithley6500, for the voltage source, which is addressed by the
        /// selected PortName with the stored baud rate and timeout.
        /// </summary>
        private bool CheckDigistant4463()
        {
            bool result = false;

            if (this.chkUse4463.Checked)
            {
                if (this._Digistant4423 == null)
                {
                    this._Digistant4423 = new CDigistant4423();
                    this._Digistant4423.AddCommunicationMessage += new CDigistant4423.AddCommunicationMessageEventHandler(this._Digistant4423_AddCommunicationMessage);
                }

                DialogResult res = DialogResult.None;

                do
                {
                    result = this._Digistant4423.CheckDeviceIsAvailable(this.cboSystemPorts4463.SelectedValue.ToString(), this.settings.ToleranceDigistant4463Baudrate, this.settings.ToleranceDigistant4463TimeoutMs, true);
                    if (!result)
                    {
                        res = MessageBox.Show(string.Format("Sie haben für die Prüfung von U-tk einen Digistanten 4463 an der Schnittstelle '{0}' ausgewählt, dieser ist jedoch nicht verfügbar!\n\nMöchten Sie \n-Ignorieren und die Prüfung ohne Digistant fortsetzen?\n - die Überprüfung des COM-Anschlusses Wiederholen\n- den Prüfvorgang Abbrechen", this.cboSystemPorts4463.SelectedValue.ToString()), "Digistant 4463 nicht verfügbar", MessageBoxButtons.AbortRetryIgnore, MessageBoxIcon.Error, MessageBoxDefaultButton.Button2);
                        if (res == DialogResult.Cancel)
                        {
                            return false;
                        }
                    }
                }
                while (!result && res == DialogResult.Retry);

                if (!result)
                {
                    this.chkUse4463.Checked = false;
                    this._Digistant4423 = null;
                }
            }
            else
            {
                this._Digistant4423 = null;
            }

            return result;
        }

        /// <summary>
        /// Reloads settings into the controls. The two port lists are filled only while they have
        /// no data source yet, so later calls, such as the one after the settings dialog, keep the
        /// lists and their selections.
        /// </summary>
        private bool LoadSettings()
        {
            this.settings = new SettingsDevice();
            this.settings = this.settings.LoadSettings();

            this.chkSaveDebugData.Checked = this.settings.ToleranceSaveDebugData;
            this.chkShowDebug.Checked = this.settings.ToleranceShowDebugData;
            this.txtTester.Text = this.settings.ToleranceTester;
            this.numDelay.Value = (decimal)this.settings.ToleranceDelay;
            this.chkIgnoreOverAndUnderload.Checked = this.settings.ToleranceIgnoreOverAndUnderload;

            if (this.cboSystemPorts4463.DataSource == null)
            {
                this.cboSystemPorts4463.DisplayMember = "PortFullName";
                this.cboSystemPorts4463.ValueMember = "PortName";

                // Lists the serial ports and removes the one the device itself uses, so the
                // voltage source cannot be set to the device's port.
                List<CBCNamedSerialPort> list = CBCAvailableSerialPorts.GetAvailableSerialPorts();

                int found = -1;

                for (int i = 0; i < list.Count; i++)
                {
                    if (list[i].PortName == this._device.CommunicationSettings.Name)
                    {
                        list.RemoveAt(i);
                    }
                }

                // Preselects the stored port if it is still present.
                if (this.settings.ToleranceDigistant4463ComPort != "")
                {
                    for (int i = 0; i < list.Count; i++)
                    {
                        if (list[i].PortName == this.settings.ToleranceDigistant4463ComPort)
                        {
                            found = i;
                        }
                    }
                }

                this.cboSystemPorts4463.DataSource = list;

                if (found >= 0)
                {
                    this.cboSystemPorts4463.SelectedIndex = found;
                }

                // The checkbox is restored only when a port exists; the check button is then
                // clicked in code to test the instrument.
                if (this.cboSystemPorts4463.Items.Count > 0)
                {
                    this.chkUse4463.Checked = this.settings.ToleranceUseDigistant4463;
                    this.cmd4463Check.PerformClick();
                }
            }

            if (this.cboSystemPorts6500.DataSource == null)
            {
                this.cboSystemPorts6500.DisplayMember = "PortFullName";
                this.cboSystemPorts6500.ValueMember = "PortName";
                this.cboSystemPorts6500.Tag = "Tag";

                // The instrument port list is filtered by the given code and product strings, and
                // the device's own port is then removed, as for the serial list.
                string[] products = new string[] { "6500", "7510" };

                List<CBCNamedSerialPort> list = CBCAvailableIVIPorts.GetAvailableIVIPorts("05E6", products);

                int found = -1;

                for (int i = 0; i < list.Count; i++)
                {
                    if (list[i].PortName == this._device.CommunicationSettings.Name)
                    {
                        list.RemoveAt(i);
                    }
                }

                if (this.settings.ToleranceKeithley6500IVIPort != "")
                {
                    for (int i = 0; i < list.Count; i++)
                    {
                        if (list[i].PortName == this.settings.ToleranceKeithley6500IVIPort)
                        {
                            found = i;
                        }
                    }
                }

                this.cboSystemPorts6500.DataSource = list;

                if (found >= 0)
                {
                    this.cboSystemPorts6500.SelectedIndex = found;
                }

                if (this.cboSystemPorts6500.Items.Count > 0)
                {
                    this.chkUse6500.Checked = this.settings.ToleranceUseKeithley6500;
                    this.cmd6500Check.PerformClick();
                }
            }

            this.chkRestoreDeviceSettingsAfterTolerancetest.Checked = this.settings.ToleranceRestoreDeviceSettingsAfterTolerancetest;
            this.chkToleranceRestoreSelectedItems.Checked = this.settings.ToleranceRestoreSelectedItems;
            return true;
        }

        /// <summary>
        /// Copies the control values into the settings object and saves it. The tree selection is
        /// stored only when restoring it is enabled; otherwise the previously saved array is kept.
        /// </summary>
        private bool SaveSettings()
        {
            this.settings.ToleranceDelay = (float)this.numDelay.Value;
            this.settings.ToleranceTester = this.txtTester.Text;
            this.settings.ToleranceIgnoreOverAndUnderload = this.chkIgnoreOverAndUnderload.Checked;
            this.settings.ToleranceSaveDebugData = this.chkSaveDebugData.Checked;
            this.settings.ToleranceShowDebugData = this.chkShowDebug.Checked;
            this.settings.ToleranceDigistant4463ComPort = (string)this.cboSystemPorts4463.SelectedValue;
            this.settings.ToleranceUseDigistant4463 = this.chkUse4463.Checked;
            this.settings.ToleranceUseKeithley6500 = this.chkUse6500.Checked;
            this.settings.ToleranceKeithley6500IVIPort = (string)this.cboSystemPorts6500.SelectedValue;
            this.settings.ToleranceRestoreDeviceSettingsAfterTolerancetest = this.chkRestoreDeviceSettingsAfterTolerancetest.Checked;
            this.settings.ToleranceRestoreSelectedItems = this.chkToleranceRestoreSelectedItems.Checked;

            #region SelectedItems

            if (this.chkToleranceRestoreSelectedItems.Checked)
            {
                // Flattened parent-then-child check states; the constructor reads them back in the
                // same index order.
                List<bool> selectedItems = new List<bool>();


                for (int i = 0; i < this.treeView1.Nodes.Count; i++)
                {
                    if (this.treeView1.Nodes[i].Nodes != null)
                    {
                        for (int j = 0; j < this.treeView1.Nodes[i].Nodes.Count; j++)
                        {
                            selectedItems.Add(this.treeView1.Nodes[i].Nodes[j].Checked);
                        }
                    }
                }

                this.settings.ToleranceSelectedItems = selectedItems.ToArray();
            }

            #endregion SelectedItems

            this.settings.SaveSettings();

            return true;
        }

        /// <summary>
        /// Sets the enabled state of each control from _IsActive, the workbook's validity, the
        /// point count and the tree position, colors the check buttons from the instruments'
        /// availability, and resizes the tree panel. It returns at once while the form is hidden.
        /// </summary>
        private void EnableControls()
        {
            if (!this.Visible)
                return;

            // valid is false until a workbook wrapper exists and reports itself valid.
            bool valid = this._tolerancetest != null && this._tolerancetest.Valid;

            // The progress group, which holds Start, needs a valid workbook and at least one
            // checked point.
            this.grpProgress.Enabled = valid && this._AnzahlPunkte >= 1;
            this.labDestinationfile.Enabled = !this._IsActive;
            this.cmdCheckAll.Enabled = !this._IsActive;
            this.cmdCheckNone.Enabled = !this._IsActive;
            this.txtTester.Enabled = !this._IsActive;
            this.cmdSettings.Enabled = !this._IsActive;
            this.txtTemperatur.Enabled = !this._IsActive;
            this.chkIgnoreOverAndUnderload.Enabled = !this._IsActive;
            this.chkRestoreDeviceSettingsAfterTolerancetest.Enabled = !this._IsActive;
            this.chkToleranceRestoreSelectedItems.Enabled = !this._IsActive;

            int current = this.GetCurrentNode();
            int end = this.GetActiveNodesCounts();

            // The step buttons follow the 1-based position: forward while it is below the checked
            // count, back while it is above 1, and neither during a run.
            this.cmdStepForwards.Enabled = current < end && !this._IsActive;
            this.cmdStepBack.Enabled = current > 1 && !this._IsActive;

            // An instrument checkbox is usable only with at least one port listed and no run
            // active.
            this.chkUse4463.Enabled = !this._IsActive && this.cboSystemPorts4463.Items.Count > 0;
            this.cboSystemPorts4463.Enabled = !this._IsActive && this.chkUse4463.Checked && this.cboSystemPorts4463.Items.Count > 0;

            // With no ports the checkbox is forced off, so a saved 'use' setting cannot enable a
            // missing instrument.
            if (this.cboSystemPorts4463.Items.Count == 0)
            {
                this.chkUse4463.Checked = false;
            }
            this.cmd4463Check.Enabled = this.cboSystemPorts4463.Enabled;

            // The check button color reflects the last availability result: the default color
            // without an instance, green when available, red when reported unavailable.
            if (this._Digistant4423 == null)
            {
                this.cmd4463Check.BackColor = SystemColors.Control;
            }
            else
            {
                if (this._Digistant4423.IsAvailable == true)
                {
                    this.cmd4463Check.BackColor = Color.LightGreen;
                }
                else
                {
                    if (this._Digistant4423.IsAvailable == false)
                    {
                        this.cmd4463Check.BackColor = Color.IndianRed;
                    }
                }
            }

            this.chkUse6500.Enabled = !this._IsActive && this.cboSystemPorts6500.Items.Count > 0;
            this.cboSystemPorts6500.Enabled = !this._IsActive && this.chkUse6500.Checked && this.cboSystemPorts6500.Items.Count > 0;

            if (this.cboSystemPorts6500.Items.Count == 0)
            {
                this.chkUse6500.Checked = false;
            }
            this.cmd6500Check.Enabled = this.cboSystemPorts6500.Enabled;

            // Same color rule as above, for the meter's check button.
            if (this._Keithley6500 == null)
            {
                this.cmd6500Check.BackColor = SystemColors.Control;
            }
            else
            {
                if (this._Keithley6500.IsAvailable == true)
                {
                    this.cmd6500Check.BackColor = Color.LightGreen;
                }
                else
                {
                    if (this._Keithley6500.IsAvailable == false)
                    {
                        this.cmd6500Check.BackColor = Color.IndianRed;
                    }
                }
            }

            this.grpDebug.Visible = this.chkShowDebug.Checked;

            // The tree panel fills the height left above the debug box. With a form height of 649,
            // a panel top of 177, a button bar of 34, the load button at 12 with height 26, a
            // margin of 10 and a visible 123-pixel debug box, the panel gets 267; with the debug
            // box hidden it gets 390.
            this.panDebugOnOff.Height = this.Height - this.panDebugOnOff.Top - this.panButtonHost.Height - this.cmdLoadExcelfile.Top - this.cmdLoadExcelfile.Height - 10 - (this.grpDebug.Visible ? this.grpDebug.Height : 0);
        }

        /// <summary>
        /// Builds a fresh workbook wrapper. When the template exists, it is copied into a Geprüft
        /// subfolder as Sn&lt;serial&gt;_Date&lt;time&gt;_File&lt;name&gt;, and the test works on
        /// that copy, leaving the template untouched. Without a template, Init is not called, and
        /// ShowFileContents decides from the wrapper's Valid flag.
        /// </summary>
        private bool CreateNewTest()
        {
            this._tolerancetest = new DC2311ExcelToleranztest();
            if (File.Exists(this.settings.ToleranceTestSourcefile))
            {
                string oldFileName = this.settings.ToleranceTestSourcefile;
                string newFileName = Path.GetDirectoryName(this.settings.ToleranceTestSourcefile) + "\\Geprüft";

                CBCUFilePaths.CheckCreateDirectory(newFileName);

                newFileName = newFileName + "\\Sn" + this.txtSerial.Text + "_Date" + CBCUFormat.GetFormattedDateTime(DateTime.Now) + "_File" + Path.GetFileName(oldFileName);

                File.Copy(oldFileName, newFileName);

                this._tolerancetest.Init(newFileName);

                // Both labels show paths passed through GetLimitedPath with a limit of 120.
                this.labDestinationfile.Text = string.Format("{0}: {1}", "Zieldatei", CBCUFilePaths.GetLimitedPath(newFileName, 120));
            }

            this.labSourcefile.Text = string.Format("{0}: {1}", "Vorlage", CBCUFilePaths.GetLimitedPath(this.settings.ToleranceTestSourcefile, 120));

            this.ShowFileContents();

            return true;
        }

        private void UpdateLanguage()
        {
            // Applies the localised Cancel button text, but not in design mode.
            if (base.DesignMode)
            {
                return;
            }

            this.butCancel.Text = Resources.Quit;
        }

        /// <summary>
        /// Sets every point back to black, which matches none of the pass/fail colors, so a new run
        /// counts only freshly measured points.
        /// </summary>
        private void ResetNodeColors()
        {
            for (int i = 0; i < this.treeView1.Nodes.Count; i++)
            {
                for (int j = 0; j < this.treeView1.Nodes[i].Nodes.Count; j++)
                {
                    this.treeView1.Nodes[i].Nodes[j].ForeColor = Color.FromArgb(0, 0, 0);
                }
            }
        }

        /// <summary>
        /// Returns true if any checked point's Tag marks it as U-tk; the Tag array holds the
        /// workbook row at index 0 and the type at index 1, as ShowFileContents sets it.
        /// </summary>
        private bool IsUtkItemChecked()
        {
            for (int i = 0; i < this.treeView1.Nodes.Count; i++)
            {
                for (int j = 0; j < this.treeView1.Nodes[i].Nodes.Count; j++)
                {
                    if (this.treeView1.Nodes[i].Nodes[j].Checked && this.treeView1.Nodes[i].Nodes[j].Tag != null && ((E2311PruefmittelType)((object[])this.treeView1.Nodes[i].Nodes[j].Tag)[1]) == E2311PruefmittelType.Type_TK_U)
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Prepares a run. A new run clears the colors and selects the first checked point; a
        /// continued run keeps the selection. _CurrentAllStep becomes the zero-based index of the
        /// selected point, and the progress maximum allows ten readings per point, so 5 points give
        /// 50.
        /// </summary>
        private void InitStart(bool bNewTest)
        {
            if (bNewTest)
            {
                this._CurrentAllStep = -1;

                this.ResetNodeColors();
                this.SetToFirstActiveNode();
            }

            this.labResult.Visible = false;
            this._IsActive = true;
            this.cmdStartTest.Text = "Stop Test";
            this._CurrentAllStep = this.GetCurrentNode() - 1;
            this.EnableControls();
            this.prgProgress.Maximum = this._AnzahlPunkte * 10;
        }

        /// <summary>
        /// Runs the test: it sends a fixed setup sequence and the configured extra commands, then
        /// measures the active point, advances and repeats while _IsActive holds. A failed command,
        /// a refused connection prompt or a failed measurement ends the run early with false.
        /// Afterwards the colors of the checked points decide the result text.
        /// </summary>
        private bool DoTest()
        {
            // A start before any position was taken begins at index 0.
            if (this._CurrentAllStep < 0)
                this._CurrentAllStep = 0;

            // set initial values
            if (!this.SendCommand(this._LastCommand = string.Format("{0} {1}", "BEWA!", 0)))
            {
                // A failed setup command is reported as sent, for example 'BEWA! 0', together with
                // the protocol error, and the run stops before any measurement.
                MessageBox.Show(string.Format("Error while set command '{0}'!\r\rError: {1}", this._LastCommand, this._protocol.ErrorCode));
                return false;
            }

            if (!this.SendCommand(this._LastCommand = string.Format("{0} {1}", "EIDA!", 0)))
            {
                MessageBox.Show(string.Format("Error while set command '{0}'!\r\rError: {1}", this._LastCommand, this._protocol.ErrorCode));
                return false;
            }

            if (!this.SendCommand(this._LastCommand = string.Format("{0} {1}", "PRUE!", 0)))
            {
                MessageBox.Show(string.Format("Error while set command '{0}'!\r\rError: {1}", this._LastCommand, this._protocol.ErrorCode));
                return false;
            }

            if (!this.SendCommand(this._LastCommand = string.Format("{0} {1}", "MIWE!", 1)))
            {
                MessageBox.Show(string.Format("Error while set command '{0}'!\r\rError: {1}", this._LastCommand, this._protocol.ErrorCode));
                return false;
            }

            if (!this.SendCommand(this._LastCommand = string.Format("{0} {1}", "KONV!", 0)))
            {
                MessageBox.Show(string.Format("Error while set command '{0}'!\r\rError: {1}", this._LastCommand, this._protocol.ErrorCode));
                return false;
            }

            if (!this.SendCommand(this._LastCommand = string.Format("{0} {1}", "MEAB!", 0)))
            {
                MessageBox.Show(string.Format("Error while set command '{0}'!\r\rError: {1}", this._LastCommand, this._protocol.ErrorCode));
                return false;
            }

            if (!this.SendCommand(this._LastCommand = string.Format("{0} {1}", "AUFL!", 1)))
            {
                MessageBox.Show(string.Format("Error while set command '{0}'!\r\rError: {1}", this._LastCommand, this._protocol.ErrorCode));
                return false;
            }

            // Raw orders
            for (int i = 0; i < this.settings.ToleranceOrders2311.Length; i++)
            {
                // Extra commands from the settings are sent verbatim after the fixed ones; null or
                // empty entries are skipped.
                if (this.settings.ToleranceOrders2311[i] != null && this.settings.ToleranceOrders2311[i].ToString().Length > 0)
                {
                    if (!this.SendCommand(this._LastCommand = this.settings.ToleranceOrders2311[i]))
                    {
                        MessageBox.Show(string.Format("Error while set command '{0}'!\r\rError: {1}", this._LastCommand, this._protocol.ErrorCode));
                        return false;
                    }
                }
            }

            // Start measuring
            string lastUnit = "";
            // lastUnit and lastType remember the previous point's group and type, which decide
            // when to prompt and when to write header data.
            E2311PruefmittelType lastType = E2311PruefmittelType.NotInit;
            while (this._IsActive)
            {
                // Tag holds the workbook row and the point type, as set in ShowFileContents.
                object[] data = ((object[])this._ActiveNode.Tag);
                int row = (int)data[0];
                E2311PruefmittelType type = (E2311PruefmittelType)data[1];

                // A resistance point prompts only when its group differs from the previous
                // point's, so a run of points on one group asks once; PT100 and U-tk points prompt
                // every time. The U-tk connect dialog and instrument setup are requested only for
                // the first U-tk point after another type.
                if ((type == E2311PruefmittelType.Type_R && this._ActiveNode.Parent.Text != lastUnit) || type == E2311PruefmittelType.Type_PT100 || type == E2311PruefmittelType.Type_TK_U)
                {
                    if (this.ShowConnectionMessage(type, this._ActiveNode, type == E2311PruefmittelType.Type_TK_U && !(lastType == E2311PruefmittelType.Type_TK_U)) != DialogResult.OK)
                    {
                        // A refused prompt ends the run before this point is set up or measured.
                        this._IsActive = false;

                        this.ShowEnd();
                        return false;
                    }
                    else
                    {
                        // Header data (tester, serial, calibration date, version and temperature)
                        // is written once for each change of type.
                        if (lastType != type)
                        {
                            this._tolerancetest.SetBasicDataIntoExcelDocument(type, this.txtTester.Text, this.txtSerial.Text, this.txtCalDate.Text, this.txtVersion.Text, this.txtTemperatur.Text);
                        }
                    }

                    lastUnit = this._ActiveNode.Parent.Text;
                    lastType = type;
                }

                // set destination
                this.SetResistomatSettings(type, row);

                // Measure
                if (!this.Measure(type, row))
                {
                    // A failed measurement returns the form to idle and reports that the run ended
                    // with an error.
                    this.ShowEnd();
                    this.labResult.Text = string.Format("{0}: {1}", "Ergebnis", "Prüfung mit Fehler beendet!");
                    this.labResult.ForeColor = Color.Red;
                    return false;
                }

                // end is read before advancing; after the last checked point, _CurrentAllStep
                // reaches it and ShowEnd clears _IsActive. With 3 points from index 0, the third
                // point raises the index to 3 and the loop stops.
                int end = this.GetActiveNodesCounts();

                this.SetNextActiveNode();
                this._CurrentAllStep++;

                // Lets pending clicks run, including Stop, which clears _IsActive before the next
                // loop test.
                Application.DoEvents();

                if (this._CurrentAllStep >= end)
                    this.ShowEnd();
            }

            int pass = 0;
            int fail = 0;
            int warnings = 0;

            // Counts the checked points by fore color: red for fail, green for pass, yellow for
            // warning; black points fall in none of these.
            this.GetNodePassFailCounts(ref pass, ref fail, ref warnings);

            // Any fail or warning marks the run as failed; success needs at least one pass. With
            // no counted point, the label keeps its earlier text.
            if (fail > 0 || warnings > 0)
            {
                this.labResult.Text = string.Format("{0}: {1}", "Ergebnis", "Prüfung mit Fehlern beendet!");
                this.labResult.ForeColor = Color.Red;
            }
            else if (fail == 0 && warnings == 0 && pass > 0)
            {
                this.labResult.Text = string.Format("{0}: {1}", "Ergebnis", "Prüfung erfolgreich!");
                this.labResult.ForeColor = Color.Green;
            }

            this.labResult.Visible = true;

            return true;
        }

        private void ShowEnd()
        {
            // Returns the form to idle: clears _IsActive, resets the button text, the progress
            // text and the bar, and refreshes the controls.
            this._IsActive = false;

            this.cmdStartTest.Text = "Start Test";
            this.labProgress.Text = "Zustand: Warte auf Start.";
            this.prgProgress.Value = 0;

            this.EnableControls();
        }

        /// <summary>
        /// Puts the device into the mode for a point type before measuring; any failed command
        /// shows the error and returns false. Resistance points read their range and current
        /// setting from the workbook row. PT100 waits 2000 ms after switching, and the wait is
        /// logged to the debug box.
        /// </summary>
        private bool SetResistomatSettings(E2311PruefmittelType type, int row)
        {
            switch (type)
            {
                // Widerstand für 0,1 - 10 - 100 - 1000 Ohm
                case E2311PruefmittelType.Type_R:
                    {
                        int measRange = -1;
                        int wideRange = -1;
                        // When the workbook lookup fails, the method returns before sending
                        // anything.
                        if (!this._tolerancetest.Get_R_RangeAndCurrentParameter(row, ref measRange, ref wideRange))
                            return false;

                        # region Commandos für Widerstandsmessung

                        // Setze den gewünschten Arbeitspunkt Adapterkabel
                        if (!this.SendCommand(this._LastCommand = "TEKO! 0"))
                        {
                            MessageBox.Show(string.Format("Error while set command '{0}'!\r\rError: {1}", this._LastCommand, this._protocol.ErrorCode));
                            return false;
                        }

                        // Setze den gewünschten Meßbereich
                        if (!this.SendCommand(this._LastCommand = string.Format("MABE! {0}", measRange)))
                        {
                            MessageBox.Show(string.Format("Error while set command '{0}'!\r\rError: {1}", this._LastCommand, this._protocol.ErrorCode));
                            return false;
                        }

                        // Aktiviere den gewünschten Meßstrombereich für Adapterkabel
                        if (!this.SendCommand(this._LastCommand = string.Format("MEST! {0}", wideRange)))
                        {
                            MessageBox.Show(string.Format("Error while set command '{0}'!\r\rError: {1}", this._LastCommand, this._protocol.ErrorCode));
                            return false;
                        }

                        #endregion
                    }
                    break;

                // 1044 PT100 4 Leiter für +/- 200 C
                case E2311PruefmittelType.Type_PT100:
                    {
                        // Setze den gewünschten Arbeitspunkt PT100 intern (form 2311)
                        if (!this.SendCommand(this._LastCommand = "TEKO! 1"))
                        {
                            MessageBox.Show(string.Format("Error while set command '{0}'!\r\rError: {1}", this._LastCommand, this._protocol.ErrorCode));
                            return false;
                        }

                        if (!this.SendCommand(this._LastCommand = "TEER! 1"))
                        {
                            MessageBox.Show(string.Format("Error while set command '{0}'!\r\rError: {1}", this._LastCommand, this._protocol.ErrorCode));
                            return false;
                        }

                        this.AppendDebugText("WAIT", false, "2000 ms");
                        Thread.Sleep(2000);
                    }
                    break;

                // UTK-Kontrolle
                case E2311PruefmittelType.Type_TK_U:
                    {
                        // Setze den gewünschten Arbeitspunkt für Thermo-Spannung (form 2311)

                        if (!this.SendCommand(this._LastCommand = "TEKO! 1"))
                        {
                            MessageBox.Show(string.Format("Error while set command '{0}'!\r\rError: {1}", this._LastCommand, this._protocol.ErrorCode));
                            return false;
                        }

                        if (!this.SendCommand(this._LastCommand = "TEER! 2"))
                        {
                            MessageBox.Show(string.Format("Error while set command '{0}'!\r\rError: {1}", this._LastCommand, this._protocol.ErrorCode));
                            return false;
                        }
                    }
                    break;
            }

            return true;
        }

        /// <summary>
        /// Takes ten readings for one point, stores each under its index 0 to 9 in the workbook,
        /// waits the configured delay after each reading, then colors the node from the workbook's
        /// pass/fail text. Returns false when a reading cannot be stored, the user aborts, or a
        /// U-tk reading fails.
        /// </summary>
        private bool Measure(E2311PruefmittelType type, int row)
        {
            bool result = false;
            float value = float.PositiveInfinity;

            // The unit comes from the workbook row; resistance readings are converted into it.
            string unit = this._tolerancetest.GetUnit(type, row);


            // i indexes the reading; Retry below decrements it, so the same index is measured
            // again.
            for (int i = 0; i < 10; i++)
            {
                // Progressbar + status setzen
                this.prgProgress.Value = this._CurrentAllStep * 10 + i;
                this.labProgress.Text = string.Format("Fortschritt: Schritt {0} von {1}.", this.prgProgress.Value, this.prgProgress.Maximum);

                switch (type)
                {
                    // Widerstand für 0,1 - 10 - 100 - 1000 Ohm
                    case E2311PruefmittelType.Type_R:
                        {
                            result = this.Get_R_Measvalue(unit, ref value);
                        }
                        break;

                    // 1044 PT100 4 Leiter für +/- 200 C
                    case E2311PruefmittelType.Type_PT100:
                        {
                            result = this.Get_Temp_Measvalue(ref value);
                        }
                        break;

                    // UTK-Kontrolle
                    case E2311PruefmittelType.Type_TK_U:
                        {
                            // For U-tk, the input voltage is obtained once, on the first reading,
                            // and written to the workbook as the row's target voltage; each of the
                            // ten readings is then a temperature query.
                            if (i == 0)
                            {
                                result = this.Get_U_Measvalue(row, ref value);
                                if (!result)
                                    return false;
                                this._tolerancetest.SetU_TK_TargetVoltage(row, value);
                            }

                            result = this.Get_Temp_Measvalue(ref value);
                            if (!result)
                                return false;
                        }
                        break;
                }

                // Wert gültig?
                if (!result && float.IsInfinity(value))
                {
                    // An invalid reading offers Abort, Retry or Ignore: Abort ends the point with
                    // false, Retry repeats the same index, and Ignore stores the infinite value as
                    // it is.
                    DialogResult res = MessageBox.Show(this, "Der Resistomat liefert kein oder ein ungültiges Messergebnis!\n\nMöchten Sie nochmals Wiederholen, den Prüfvorgang Abbrechen oder Ignoieren?", "Ungültiges Messergebnis!", MessageBoxButtons.AbortRetryIgnore, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button2);
                    if (res == DialogResult.Abort)
                    {
                        return false;
                    }
                    else if (res == DialogResult.Retry)
                    {
                        i--;
                        continue;
                    }
                }

                // SaveMeasvalue writes reading i of this row; a failure ends the point with false.
                result = this._tolerancetest.SaveMeasvalue(type, row, i, value);
                if (!result)
                    return false;

                // Wartezeit
                if ((int)(this.numDelay.Value * 1000) > 0)
                {
                    // numDelay is in seconds with three decimals and a maximum of 10, so 0.250
                    // waits 250 ms and the maximum waits 10000 ms; a zero delay skips both the
                    // wait and the log line.
                    this.AppendDebugText("WAIT", false, string.Format("{0} ms", (int)(this.numDelay.Value * 1000)));
                    Thread.Sleep((int)(this.numDelay.Value * 1000));
                }
            }

            string passfail = "";
            this._tolerancetest.GetPassFail(type, row, ref passfail);
            // The pass/fail text maps to red, to green, or to yellow for anything else, and that
            // color later drives the summary counts.
            this._ActiveNode.ForeColor = this.GetPassFailAchtungColor(passfail);

            if (passfail == "FAIL" || passfail == "Achtung")
            {
                this.IsMeasErrorOcurred = true;
            }

            return true;
        }

        /// <summary>
        /// Maps FAIL to red, PASS to green and any other text, an empty one included, to yellow;
        /// GetNodePassFailCounts calls it with the same strings to compare colors.
        /// </summary>
        private Color GetPassFailAchtungColor(string text)
        {
            if (text == "FAIL")
                return Color.Red;
            else if (text == "PASS")
                return Color.Green;

            return Color.Yellow;
        }

        /// <summary>
        /// Triggers a resistance measurement up to ten times and returns the first reading whose
        /// leading counter field exceeds the counter of the first reply, converted into the point's
        /// unit. The first reply only sets the baseline, so at least two measurements are needed.
        /// If none qualifies, or the user stops waiting, false is returned with value left
        /// infinite.
        /// </summary>
        private bool Get_R_Measvalue(string unit, ref float value)
        {
            Application.DoEvents();
            value = float.PositiveInfinity;

            long pruefsumme = 0;

            for (int i = 0; i < 10; i++)
            {
                string answer = "";

                if (!this.SendCommand(this._LastCommand = "STAR!"))
                {
                    MessageBox.Show(string.Format("Error while set command '{0}'!\r\rError: {1}", this._LastCommand, this._protocol.ErrorCode));
                    return false;
                }

                Stopwatch s = new Stopwatch();
                s.Start();

                // Polls until the device answers '0' to the status query; every 10 seconds the
                // user may keep waiting, which restarts the stopwatch, or give up.
                while (true)
                {
                    if (!this.SendReceiveCommand(this._LastCommand = "MLAU?", out answer))
                    {
                        MessageBox.Show(string.Format("Error while set command '{0}'!\r\rError: {1}", this._LastCommand, this._protocol.ErrorCode));
                        return false;
                    }

                    if (answer == "0")
                    {
                        break;
                    }

                    if (s.ElapsedMilliseconds > 10000) // 10 Sekunden
                    {
                        if (MessageBox.Show(string.Format("Der Resistomat lieferte innerhalb {0} Sekunden keinen Messwert, möchten Sie weiter warten?", 10), "Messzeit überschritten", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) != DialogResult.Yes)
                        {
                            return false;
                        }
                        else
                        {
                            s.Restart();
                        }
                    }
                }

                // Once measuring has finished, the reading is fetched as one comma-separated
                // reply.
                if (!this.SendReceiveCommand(this._LastCommand = "RESI?", out answer))
                {
                    MessageBox.Show(string.Format("Error while set command '{0}'!\r\rError: {1}", this._LastCommand, this._protocol.ErrorCode));
                    return false;
                }

                string[] answerSplit = answer.Split(',');

                long pruefsummeTest = 0;
                int minKeyCompleteTime = 0;
                float ResistanceValue = 0;
                float valueTestTime = 0;
                string ItselfUnit = "";

                // Replies with fewer than five comma-separated fields are skipped, and the next
                // attempt starts.
                if (answerSplit.Length >= 5)
                {
                    // e.g. "25091685,1,3109,2.999993E+00 OHM,2.999993E+00 OHM"
                    Int64.TryParse(answerSplit[0], out pruefsummeTest);
                    // Example: a first counter of 25091685 becomes the baseline; a later reply
                    // starting with 25091690 gives a difference of 5 and is accepted.
                    if (i == 0)
                    {
                        pruefsumme = pruefsummeTest;
                    }
                    long diffSummen = pruefsummeTest - pruefsumme;

                    int.TryParse(answerSplit[1], out minKeyCompleteTime);
                    string passStatus = answerSplit[2];

                    // If field 4 contains either invalid-value marker from the resources, the
                    // attempt counts as giving no reading.
                    if (answerSplit[4].Contains(Resources.InvalidResistanceValue) || answerSplit[4].Contains(Resources.InvalidResistanceValue1))
                    {
                        ResistanceValue = float.PositiveInfinity;
                    }
                    else
                    {
                        string valueFuture3 = answerSplit[3].Trim().Split(' ')[0]; // e.g. 3.000065E+00
                        // The device sends '.' as the decimal point, which is swapped for the
                        // current culture's separator before parsing, so '2.999993E+00' also
                        // parses under a comma culture; a failed parse leaves 0.
                        valueFuture3 = valueFuture3.Replace(".", NumberFormatInfo.CurrentInfo.NumberDecimalSeparator);
                        Single.TryParse(valueFuture3, out valueTestTime);

                        string valueFuture5 = answerSplit[4].Trim().Split(' ')[0]; // e.g. 2.999993E+00
                        ItselfUnit = answerSplit[4].Trim().Split(' ')[1];     // e.g. OHM, KOHM..
                        valueFuture5 = valueFuture5.Replace(".", NumberFormatInfo.CurrentInfo.NumberDecimalSeparator);
                        Single.TryParse(valueFuture5, out ResistanceValue);
                        // The value is normalised to ohms using the reply's own unit token, then
                        // converted into the point's unit once the counter check passes.
                        ResistanceValue = CBD2311Pluging.GetOhmValue(ResistanceValue, ItselfUnit);

                        if (diffSummen > 0)
                        {
                            value = CBD2311Pluging.GetResValue(ResistanceValue, unit);
                            return true;
                        }
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Adds to the passed counters for checked points only; a node whose color matches none of
        /// the three stays uncounted.
        /// </summary>
        private void GetNodePassFailCounts(ref int pass, ref int fail, ref int warnings)
        {
            for (int i = 0; i < this.treeView1.Nodes.Count; i++)
            {
                for (int j = 0; j < this.treeView1.Nodes[i].Nodes.Count; j++)
                {
                    if (this.treeView1.Nodes[i].Nodes[j].Checked)
                    {
                        if (this.treeView1.Nodes[i].Nodes[j].ForeColor == this.GetPassFailAchtungColor("FAIL"))
                            fail++;
                        else if (this.treeView1.Nodes[i].Nodes[j].ForeColor == this.GetPassFailAchtungColor("PASS"))
                            pass++;
                        else if (this.treeView1.Nodes[i].Nodes[j].ForeColor == this.GetPassFailAchtungColor(""))
                            warnings++;
                    }
                }
            }
        }

        /// <summary>
        /// Asks the user to wire up the next point and returns OK to proceed. Resistance and PT100
        /// points get a message naming the group, plus the PT100 value. U-tk points either drive
        /// the voltage source to the workbook's target voltage or, without the source, ask the user
        /// to set that voltage by hand.
        /// </summary>
        private DialogResult ShowConnectionMessage(E2311PruefmittelType type, TreeNode node, bool showNewAutoUtkConnectionMsg)
        {
            DialogResult result = DialogResult.None;

            switch (type)
            {
                // Widerstand für 0,1 - 10 - 100 - 1000 Ohm
                case E2311PruefmittelType.Type_R:
                    {
                        result = MessageBox.Show(this,
                            string.Format("{0}: \n\n{1}", "Bitte schließen Sie folgenden Prüfwiderstand am Resistomaten 2311 an", node.Parent.Text),
                            "Prüfwiderstand anschließen", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    }
                    break;

                // 1044 PT100 4 Leiter für +/- 200 C
                case E2311PruefmittelType.Type_PT100:
                    {
                        result = MessageBox.Show(this,
                            string.Format("{0} \n\n{1} \n\n{2}: \n\n{3}", "Bitte schließen Sie den PT100-Simulator", node.Parent.Text, "am PT100-Eingang des Resistomaten 2311 an und stellen Sie folgenden Temperaturwert für PT100-Messung ein", node.Text),
                            "PT100-Temperatur einstellen", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    }
                    break;

                // UTK-Kontrolle
                case E2311PruefmittelType.Type_TK_U:
                    {
                        object[] data = ((object[])node.Tag);

                        float targetVoltage = 0;
                        // The target voltage is read from the workbook row held in the node's Tag.
                        this._tolerancetest.GetU_TK_TargetVoltage((int)data[0], ref targetVoltage);

                        if (this.chkUse4463.Checked && this._Digistant4423 != null && this._Digistant4423.IsAvailable)
                        {
                            // The connect prompt and the configured source commands run only for
                            // the first U-tk point of a sequence; later points only set the
                            // voltage.
                            if (showNewAutoUtkConnectionMsg)
                            {
                                result = MessageBox.Show(this,
                                    string.Format("{0} \n\n{1} \n\n{2}", "Bitte schließen Sie die Prüfspannung und das DMM", node.Parent.Text, "am U-Eingang des Resistomaten 2311 an!"),
                                    "Spannung für U-Eingang an Rx Buchse anschließen", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);

                                if (result != DialogResult.OK)
                                    return result;

                                if (this.settings.ToleranceOrders4463.Length > 0)
                                {
                                    for (int i = 0; i < this.settings.ToleranceOrders4463.Length; i++)
                                    {
                                        // Entries shorter than three characters are skipped. Each
                                        // entry reopens the interface and is sent; on failure the
                                        // user may choose Abort, which ends the prompt with Abort,
                                        // Retry, which resends, or Ignore, which moves on.
                                        if (this.settings.ToleranceOrders4463[i].Length >= 3)
                                        {
                                            do
                                            {
                                                this._Digistant4423.OpenInterface(this.cboSystemPorts4463.SelectedValue.ToString(), this.settings.ToleranceDigistant4463Baudrate, this.settings.ToleranceDigistant4463TimeoutMs, true);

                                                if (!this._Digistant4423.SendCommand(this.settings.ToleranceOrders4463[i]))
                                                {
                                                    result = MessageBox.Show(this,
                                                        string.Format("Fehler bei der dynamischen Konfiguration des Digistant 4463, Befehl '{0}'!\n\nMöchten Sie nochmals Wiederholen, den Prüfvorgang Abbrechen oder Ignoieren?",
                                                        this.settings.ToleranceOrders4463[i]), "Konfiguration des Digistant 4463!", MessageBoxButtons.AbortRetryIgnore, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button2);

                                                    if (result == DialogResult.Abort)
                                                    {
                                                        return result;
                                                    }
                                                }
                                                else
                                                {
                                                    break;
                                                }
                                            }
                                            while (result == DialogResult.Retry);
                                        }
                                    }
                                }
                            }

                            // Setting the voltage decides the outcome: OK on success, Cancel
                            // otherwise, which ends the run in DoTest.
                            if (this._Digistant4423.SetVoltage(this.cboSystemPorts4463.SelectedValue.ToString(), this.settings.ToleranceDigistant4463Baudrate, this.settings.ToleranceDigistant4463TimeoutMs, true, targetVoltage))
                            {
                                result = DialogResult.OK;
                            }
                            else
                            {
                                result = DialogResult.Cancel;
                            }
                        }
                        else
                        {
                            result = MessageBox.Show(this,
                                string.Format("{0} \n\n{1} \n\n{2}: \n\n{3} Volt", "Bitte schließen Sie das DMM", node.Parent.Text, "am U-Eingang des Resistomaten 2311 an und stellen Sie folgenden Spannung am Spannungsgeber ein", targetVoltage),
                                "Spannung für U-Eingang an Rx Buchse anschließen", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                        }
                    }
                    break;
            }

            return result;
        }

        /// <summary>
        /// Queries the temperature reading and parses the payload; Measure treats false together
        /// with an infinite value as an invalid reading.
        /// </summary>
        private bool Get_Temp_Measvalue(ref float value)
        {
            Application.DoEvents();
            value = float.PositiveInfinity;

            string answer = "";

            if (!this.SendReceiveCommand(this._LastCommand = "TEMP? 3!", out answer))
            {
                MessageBox.Show(string.Format("Error while set command '{0}'!\r\rError: {1}", this._LastCommand, this._protocol.ErrorCode));
                return false;
            }

            // Same decimal separator swap as the resistance reading; a parse failure returns false
            // with the value set to infinity.
            answer = answer.Replace(".", NumberFormatInfo.CurrentInfo.NumberDecimalSeparator);

            if (!Single.TryParse(answer, out value))
            {
                value = float.PositiveInfinity;
                return false;
            }

            return true;
        }

        /// <summary>
        /// Gets the actual input voltage for a U-tk point. With the meter, the range is set around
        /// the workbook's target voltage, the configured commands are sent, and the measured
        /// voltage is returned. Otherwise the user types the voltage in, with 0 as the default.
        /// </summary>
        private bool Get_U_Measvalue(int row, ref float value)
        {
            Application.DoEvents();
            bool result = false;
            value = float.PositiveInfinity;

            if (this.chkUse6500.Checked)
            {
                float targetValue = 0;
                float targetDevAbsInVoltsOrZero = 0;

                CKeithley6500.eKeithleyMeasRange range = CKeithley6500.eKeithleyMeasRange.e10_V;

                // targetValue first holds the workbook target; GetVoltage later overwrites it with
                // the measured voltage.
                result = this._tolerancetest.GetU_TK_TargetVoltage(row, ref targetValue);

                // The range call returns a deviation value, or zero, in targetDevAbsInVoltsOrZero,
                // which GetVoltage then receives.
                result = this._Keithley6500.SetManualVoltageRange(targetValue, range, this.settings.ToleranceKeithley6500MeasDeviation100mV, this.settings.ToleranceKeithley6500MeasDeviation1V, this.settings.ToleranceKeithley6500MeasDeviation10V, this.settings.ToleranceKeithley6500MeasDeviation100V, ref targetDevAbsInVoltsOrZero);
                if (!result)
                    return false;

                if (this.settings.ToleranceOrders6500.Length > 0)
                {
                    for (int i = 0; i < this.settings.ToleranceOrders6500.Length; i++)
                    {
                        if (this.settings.ToleranceOrders6500[i].Length >= 3)
                        {
                            result = this._Keithley6500.SendCommand(this.settings.ToleranceOrders6500[i]);
                            if (!result)
                                return false;
                        }
                    }
                }

                // Only Abort leaves this loop without a reading; Retry and Ignore both repeat the
                // measurement.
                do
                {
                    result = this._Keithley6500.GetVoltage(ref targetValue, this.settings.ToleranceKeithley6500MeasRepetitions, targetDevAbsInVoltsOrZero);
                    if (!result)
                    {
                        DialogResult res = MessageBox.Show(this, "Das DMM liefert kein oder ein ungültiges Messergebnis!\n\nMöchten Sie nochmals Wiederholen, den Prüfvorgang Abbrechen oder Ignoieren?", "Ungültiges Messergebnis!", MessageBoxButtons.AbortRetryIgnore, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button2);
                        if (res == DialogResult.Abort)
                        {
                            return false;
                        }
                        else if (res == DialogResult.Retry)
                        {
                            continue;
                        }
                    }
                    else
                    {
                        break;
                    }
                }
                while (true);

                value = targetValue;
            }
            else
            {
                result = this.GetInputValue("Bitte gemessene Spannung eingeben", "Bitte geben Sie die gemessene Spannung am Pyrometereingang in Volt ein:", 0, out value);
            }

            return result;
        }

        /// <summary>
        /// Sends a query and returns the protocol's payload, logged as a GET line; if the send
        /// fails, answer stays empty.
        /// </summary>
        private bool SendReceiveCommand(string command, out string answer)
        {
            answer = "";

            if (!this.SendCommand(command))
                return false;

            answer = this._protocol.Payload;
            this.AppendDebugText("2311", true, answer);

            return true;
        }

        /// <summary>
        /// Closes the port if it is open, sets the timeout, obtains a fresh protocol from the
        /// plugin and starts it; a start error is logged and gives false.
        /// </summary>
        private bool ReInitCommunicationSettings(int timeout)
        {
            // close port...
            if (this._protocol.IsOnline)
                this._protocol.ClosePort();

            this._protocol.CommunicationSettings.Timeout = timeout;
            this._protocol = this._devicePlugin.GetCommunicationProtocol(this._device.CommunicationSettings, (CBCDDeviceBase)this._device);

            this._error = this._protocol.StartCommunication();
            if (this._error != EBCCCommunicationErrors.NoError)
            {
                AppendDebugText("2311", false, string.Format("'{0}' >>> ERROR '{1}'>", "<INIT>", this._protocol.ErrorCode));
                return false;
            }

            return true;
        }

        /// <summary>
        /// Sends one device command, reconnecting first if the protocol is offline. Commands
        /// starting with 'ABGL! 0' or 'EVAL!' are sent over a connection reopened with a 15000
        /// timeout, which is restored to ABGLEICH_TIMEOUT afterwards. Success logs the command as
        /// SET; failure logs the error and returns false.
        /// </summary>
        private bool SendCommand(string command)
        {
            bool setBackTimeout = false;

            if (!this._protocol.IsOnline)
            {
                this.ReInitCommunicationSettings(ABGLEICH_TIMEOUT);
            }

            if (command.StartsWith("ABGL! 0") || command.StartsWith("EVAL!"))
            {
                // close port...
                this.ReInitCommunicationSettings(15000);
                setBackTimeout = true;
            }

            this._protocol.SendCommand(command);
            if ((this._error = this._protocol.ErrorCode) != EBCCCommunicationErrors.NoError)
            {
                AppendDebugText("2311", false, string.Format("'{0}' >>> ERROR '{1}'>", command, this._protocol.ErrorCode));

                if (this._error == EBCCCommunicationErrors.TimeOut)
                {

                }
                else if (this._error == EBCCCommunicationErrors.InvalidAnswer)
                {

                }
                else
                {
                    // For errors other than a timeout or an invalid answer, the normal timeout is
                    // restored and 'FSTA?' is sent; its reply is logged as GET next to the command
                    // that is current at that moment.
                    if (setBackTimeout)
                    {
                        this.ReInitCommunicationSettings(ABGLEICH_TIMEOUT);
                    }

                    this._protocol.SendCommand("FSTA?");
                    if (this._protocol.ErrorCode == EBCCCommunicationErrors.NoError)
                    {
                        AppendDebugText("2311", true, string.Format("'{0}' >>> ERROR '{1}'>", this._protocol.CurrentCommand, this._protocol.Payload));
                    }
                }

                return false;
            }
            else
            {
                AppendDebugText("2311", false, command);
            }

            if (setBackTimeout)
            {
                this.ReInitCommunicationSettings(ABGLEICH_TIMEOUT);
            }

            return true;
        }

        /// <summary>
        /// Rebuilds the tree from the workbook. Points are grouped by No in ascending order; each
        /// group becomes a parent node labelled and colored by the type of its first point, and
        /// each point becomes a child with the Tag {row, group type}. An invalid workbook leaves
        /// the tree empty and shows a message.
        /// </summary>
        private bool ShowFileContents()
        {
            this._AnzahlPunkte = 0;
            // The progress maximum is zeroed along with the point count until a run sets it.
            this.prgProgress.Maximum = this._AnzahlPunkte * 10;

            this.treeView1.Nodes.Clear();

            if (!this._tolerancetest.Valid)
            {
                MessageBox.Show("Die angegebene Exceldatei ist nicht gültig bzw. enthält ungültige Angaben!\n\nBitte wählen Sie eine gültige Exceldatei...", "Ungültige Exceldatei", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }

            var groupBy = from item in this._tolerancetest.Pruefmittelliste group item by item.Value.No;
            var columnList = groupBy.OrderBy(x => x.Key).ToList();

            var pruefmittelNodeList = new List<List<DC2311Pruefmittel>>();
            if (this._tolerancetest.Pruefmittelliste.Count > 0)
            {
                pruefmittelNodeList.Add(new List<DC2311Pruefmittel>() { this._tolerancetest.Pruefmittelliste[0] });
            }

            for (int i = 0; i < columnList.Count; i++)
            {
                string keyText = "";
                Color backColor;

                // The group's type comes from its first point and is stored in the Tag of every
                // child, so each group is handled as a single type.
                E2311PruefmittelType typeGroupHeader = columnList[i].First().Value.Type;
                switch (typeGroupHeader)
                {
                    // Widerstand für 0,1 - 10 - 100 - 1000 Ohm
                    case E2311PruefmittelType.Type_R:
                    // Resistance groups, and any other type, show the key and the resistance value
                    // of the first point's row.
                    default:
                        keyText = string.Format("{0} | {1}", columnList[i].Key, this._tolerancetest.GetResistanceValue(typeGroupHeader, columnList[i].First().Value.Row));
                        backColor = Color.Beige;
                        break;

                    // 1044 PT100 4 Leiter für +/- 200 C
                    case E2311PruefmittelType.Type_PT100:
                        keyText = string.Format("{0}", columnList[i].Key);
                        backColor = Color.LightCyan;
                        break;

                    // UTK-Kontrolle
                    case E2311PruefmittelType.Type_TK_U:
                        keyText = string.Format("{0}", columnList[i].Key);
                        backColor = Color.Khaki;
                        break;
                }


                TreeNode node = new TreeNode(keyText);
                node.BackColor = backColor;

                for (int j = 0; j < this._tolerancetest.Pruefmittelliste.Count; j++)
                {
                    DC2311Pruefmittel pruefmittel = this._tolerancetest.Pruefmittelliste[j];
                    if (columnList[i].Key == pruefmittel.No)
                    {
                        // Child text is the workbook's current and range description for that row;
                        // children keep the list order.
                        node.Nodes.Add(this._tolerancetest.GetCrrentAndRange(pruefmittel.Type, pruefmittel.Row));
                        node.Nodes[node.Nodes.Count - 1].Tag = new object[] { pruefmittel.Row, columnList[i].First().Value.Type };
                    }
                }

                this.treeView1.Nodes.Add(node);
            }

            this.EnableControls();

            return this._tolerancetest.Valid;
        }

        private void _Keithley6500_AddCommunicationMessage(string text, bool get)
        {
            // Forwards meter traffic to the debug box under the tag 6500.
            this.AppendDebugText("6500", get, text);
        }

        private void _Digistant4423_AddCommunicationMessage(string text, bool get)
        {
            // Forwards voltage-source traffic to the debug box under the tag 4423.
            this.AppendDebugText("4423", get, text);
        }

        private void AppendDebugText(string device, bool get, string text)
        {
            // Appends one line such as '14:03:07.052 | 2311 | SET | STAR!' to the debug box; get
            // selects GET or SET.
            string time = string.Format("{0}:{1}:{2}.{3}", DateTime.Now.Hour.ToString("00"), DateTime.Now.Minute.ToString("00"), DateTime.Now.Second.ToString("00"), DateTime.Now.Millisecond.ToString("000"));
            string line = string.Format("{0} | {1} | {2} | {3}\r\n", time, device, get ? "GET" : "SET", text);
            this.txtDebug.AppendText(line);
        }

        private void cboSystemPorts6500_SelectedIndexChanged(object sender, EventArgs e)
        {
            // As for the other port list, a new port choice clears the color left by the earlier
            // check.
            this.cmd6500Check.BackColor = SystemColors.Window;
        }

        #endregion Methods
    }
}
