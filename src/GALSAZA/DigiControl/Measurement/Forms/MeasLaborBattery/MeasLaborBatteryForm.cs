/*
 * Runs a laboratory measurement window for a battery device and, with other settings, an archive
 * protocol viewer, with four child panes that all share one controller taken from AppContext. The
 * constructor links the controller and panes and attaches the form events. Load restores the
 * window bounds and splitter positions. Closing asks about unsaved protocols that hold
 * measurements and can cancel the close. FormClosed disposes the panes and controller, then stores
 * the layout under the same keys that Load reads. Callers pick device mode or archive mode through
 * one of the two public Show methods, and that mode sets the title and the help topic.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Diagnostics;
using System.Reflection;
using MeldaTra.Communication.Contracts;
using MeldaTra.DeviceManager.Contracts;
using MeldaTra.Graph.UI;
using MeldaTra.Logging.Contracts;
using MeldaTra.Measurement.Contracts;
using MeldaTra.Parameters.Contracts;
using MeldaTra.UI;
using MeldaTra.UI.Template;
using GALSAZA.DigiControl.Measurement.Archiv;
using GALSAZA.DigiControl.Measurement.Forms.MeasLaborBattery.Controls;
using GALSAZA.DigiControl.Resources.Properties;
using ZedGraph;

namespace GALSAZA.DigiControl.Measurement.Forms.MeasLaborBattery
{
    using Resources = GALSAZA.DigiControl.Resources.Properties.Resources;
    public class MeasLaborBatteryForm : DialogBaseForm
    {
        private MeasLaborBatteryController _controller;
        private const string FORM_KEY = "Form_LaboratoryModeBattery";

        public MeasLaborBatteryForm()
        {
            InitializeComponent();
            // Assembly.GetEntryAssembly returns null when there is no managed entry point, such as
            // in a design-time host; the form then keeps only its designer controls, with no
            // controller and no event handlers.
            if (Assembly.GetEntryAssembly() == null)
                return;

            // Controller
            _controller = AppContext.GetService<MeasLaborBatteryController>();
            // All four child panes below get this same controller instance.
            _controller.SynchronizeContext = this;

            // Controls
            (measLaborProtocolList1).LaborController = _controller;
            (measLaborDataExplorationHostControl1).LaborController = _controller;
            (measLaborFunctionControl1).LaborController = _controller;
            (measLaborGraphControl1).LaborController = _controller;

            // Form Events
            Load += MeasLaborForm_Load;
            FormClosed += MeasLaborForm_FormClosed;
            butHelp.Click += butHelp_Click;
            KeyDown += MeasLaborForm_KeyDown;
            FormClosing += MeasLaborBatteryForm_FormClosing;

            // Panel2 holds the graph control, so the graph pane starts hidden.
            spMain.Panel2Collapsed = true;
        }

        /// <summary>
        /// No prompt appears when the list is empty or no protocol counts. For example, with three
        /// protocols, two unsaved with values and one unsaved with zero values, the count is 2. Yes
        /// saves through SaveFiles and keeps the form open if saving fails. No closes without
        /// saving. Cancel keeps the form open.
        /// </summary>
        private void MeasLaborBatteryForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_controller.MeasProtocolsList.Count >= 1)
            {
                int UnsavedProtocolCntr = 0;

                for (int i = 0; i < _controller.MeasProtocolsList.Count; i++)
                {
                    if ((_controller.MeasProtocolsList[i].Filename == "") && (_controller.MeasProtocolsList[i].MeasValues > 0)) //Wird nur auf unsaved und values>0 geprüft; es können auch unsaved und values=0 vorhanden sein, allerdings ohne Messungen. Somit für den Anwender transparent
                        UnsavedProtocolCntr++;
                }

                if (UnsavedProtocolCntr > 0)
                {
                    DialogResult result = MessageBox.Show(string.Format(Resources.MessageUnsavedProtocolsText, UnsavedProtocolCntr), Resources.MessageUnsavedProtocolsTitle, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                    if (result == DialogResult.Yes)
                    {
                        if (!(_controller.SaveFiles()))
                            e.Cancel = true;
                    }
                    else if (result == DialogResult.Cancel)
                    {
                        e.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// The child panes and controller are disposed first, then a full collection and finalizer
        /// pass are forced. spMain and spTop are not disposed here, so their splitter distances can
        /// still be read for the settings below.
        /// </summary>
        private void MeasLaborForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            measLaborProtocolList1.Dispose();
            measLaborDataExplorationHostControl1.Dispose();
            measLaborFunctionControl1.Dispose();
            measLaborGraphControl1.Dispose();
            _controller.Dispose();

            GC.Collect();
            GC.WaitForPendingFinalizers();

            #region Persist Settings 
            // windows state presist
            AppContext.UserSettings.SettingsDict.AddOrUpdateWindowsSize($"{FORM_KEY}_Bounds", this);
            // Keys are FORM_KEY plus a suffix, for example "Form_LaboratoryModeBattery_spMain",
            // and must match the keys read in MeasLaborForm_Load.
            AppContext.UserSettings.SettingsDict.AddOrUpdateValue($"{FORM_KEY}_WindowState", WindowState);
            AppContext.UserSettings.SettingsDict.AddOrUpdateValue($"{FORM_KEY}_spMain", spMain.SplitterDistance);
            AppContext.UserSettings.SettingsDict.AddOrUpdateValue($"{FORM_KEY}_spTop", spTop.SplitterDistance);

            measLaborProtocolList1.PersistSettings();
            #endregion

            Debug.Print("MeasLaborForm_FormClosed");
        }


        #region Form Events

        /// <summary>
        /// Restores what MeasLaborForm_FormClosed stored. The resource text replaces the designer's
        /// literal button caption.
        /// </summary>
        private void MeasLaborForm_Load(object sender, EventArgs e)
        {
            // restore settings
            AppContext.UserSettings.SettingsDict.SetWindowsSize($"{FORM_KEY}_Bounds", $"{FORM_KEY}_WindowState", this);
            AppContext.UserSettings.SettingsDict.SetSplitterDistance(spMain, $"{FORM_KEY}_spMain");
            AppContext.UserSettings.SettingsDict.SetSplitterDistance(spTop, $"{FORM_KEY}_spTop");

            butCancel.Text = Resources.Quit;
        }

        /// <summary>
        /// KeyPreview is set in InitializeComponent, so the form sees these keys before the focused
        /// child does. KeyData includes modifiers, so Shift+F5 does not match. A key only clicks
        /// its button while that button is enabled.
        /// </summary>
        private void MeasLaborForm_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyData)
            {
                case Keys.F5:
                    if (measLaborFunctionControl1.cmdReadFromDevice.Enabled)
                        measLaborFunctionControl1.cmdReadFromDevice.PerformClick();
                    break;
                case Keys.F4:
                    if (measLaborFunctionControl1.cmdExecuteMeasurement.Enabled)
                        measLaborFunctionControl1.cmdExecuteMeasurement.PerformClick();
                    break;
            }
        }

        /// <summary>
        /// The controller is set up first. measLogMode picks the data logger title and hides the
        /// optional function panel; otherwise the normal laboratory title is shown and the panel
        /// stays visible.
        /// </summary>
        public void ShowAsDeviceLaborMode(IBCDDevice device, bool measLogMode, string dataDirectory)
        {

            _controller.SetDeviceLaborMode(device, measLogMode, dataDirectory);
            Text = measLogMode ? Resources.LaboratoryModeDatalogger : Resources.LaboratoryMode;
            measLaborFunctionControl1.panResistomatOptionalFunctionPanel.Visible = !measLogMode;
        }

        /// <summary>
        /// Hands the archive file list and directory to the controller and titles the window as
        /// protocol viewer.
        /// </summary>
        public void ShowArchivFilesAsync(List<ArchivMeasProtocolFileSlim> lstArchivFiles, string dataDirectory)
        {
            _controller.SetArchivFilesAsync(lstArchivFiles, dataDirectory);
            Text = Resources.ProtocolViewer;
        }

        private void butHelp_Click(object sender, EventArgs e)
        {
            using (new BCURWaitCursor(this, null))
            {
                // The data-log mode is checked before the device mode. When neither is set, the
                // window is in archive viewing, which uses the viewer help topic.
                if (_controller.IsDeviceLaborDataLogMode)
                {
                    AppContext.ApplicationSettings.ShowHelpRes(this, "HELP_Dialog_Messdatenlogger");
                }
                else if (_controller.IsDeviceLaborMode)
                {
                    AppContext.ApplicationSettings.ShowHelpRes(this, "HELP_Dialog_Laborbetrieb");
                }
                else
                {
                    AppContext.ApplicationSettings.ShowHelpRes(this, "HELP_Protocol_Viewer");
                }
            }
        }
        #endregion

        #region Designer

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.SplitContainer spMain;
        private System.Windows.Forms.SplitContainer spTop;
        private MeasLaborBatteryDataExplorationHostControl measLaborDataExplorationHostControl1;
        private MeasLaborBatteryGraphControl measLaborGraphControl1;
        private MeasLaborBatteryProtocolListControl measLaborProtocolList1;
        private MeasLaborBatteryFunctionControl measLaborFunctionControl1;

        /// <summary>
        /// Only the components container is disposed here; the child panes are disposed explicitly
        /// in MeasLaborForm_FormClosed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// spMain splits horizontally: spTop above and the graph below, each at least 200 pixels.
        /// spTop puts the function control, docked to the top, above the protocol list on the left,
        /// with at least 560 pixels, and the data exploration pane on the right, with at least 150.
        /// </summary>
        private void InitializeComponent()
        {
            this.spMain = new System.Windows.Forms.SplitContainer();
            this.spTop = new System.Windows.Forms.SplitContainer();
            this.measLaborProtocolList1 = new MeasLaborBatteryProtocolListControl();
            this.measLaborFunctionControl1 = new MeasLaborBatteryFunctionControl();
            this.measLaborDataExplorationHostControl1 = new MeasLaborBatteryDataExplorationHostControl();
            this.measLaborGraphControl1 = new MeasLaborBatteryGraphControl();
            this.panButtonHost.SuspendLayout();
            this.panButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spMain)).BeginInit();
            this.spMain.Panel1.SuspendLayout();
            this.spMain.Panel2.SuspendLayout();
            this.spMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spTop)).BeginInit();
            this.spTop.Panel1.SuspendLayout();
            this.spTop.Panel2.SuspendLayout();
            this.spTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // panButtonHost
            // 
            this.panButtonHost.Location = new System.Drawing.Point(0, 644);
            this.panButtonHost.Size = new System.Drawing.Size(1037, 34);
            // 
            // butCancel
            // 
            this.butCancel.Text = "Beenden";
            // 
            // butOk
            // 
            this.butOk.Visible = false;
            // 
            // panButtons
            // 
            this.panButtons.Location = new System.Drawing.Point(795, 0);
            // 
            // spMain
            // 
            this.spMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spMain.Location = new System.Drawing.Point(0, 0);
            this.spMain.Name = "spMain";
            this.spMain.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.spMain.Panel1.Controls.Add(this.spTop);
            this.spMain.Panel1MinSize = 200;
            this.spMain.Panel2.Controls.Add(this.measLaborGraphControl1);
            this.spMain.Panel2MinSize = 200;
            this.spMain.Size = new System.Drawing.Size(1037, 644);
            this.spMain.SplitterDistance = 415;
            this.spMain.TabIndex = 15;
            // 
            // spTop
            // 
            this.spTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spTop.Location = new System.Drawing.Point(0, 0);
            this.spTop.Name = "spTop";
            this.spTop.Panel1.Controls.Add(this.measLaborProtocolList1);
            this.spTop.Panel1.Controls.Add(this.measLaborFunctionControl1);
            this.spTop.Panel1MinSize = 560;
            this.spTop.Panel2.Controls.Add(this.measLaborDataExplorationHostControl1);
            this.spTop.Panel2MinSize = 150;
            this.spTop.Size = new System.Drawing.Size(1037, 415);
            this.spTop.SplitterDistance = 560;
            this.spTop.TabIndex = 0;
            // 
            // measLaborProtocolList1
            // 
            this.measLaborProtocolList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.measLaborProtocolList1.LaborController = null;
            this.measLaborProtocolList1.Location = new System.Drawing.Point(0, 107);
            this.measLaborProtocolList1.Name = "measLaborProtocolList1";
            this.measLaborProtocolList1.Size = new System.Drawing.Size(560, 308);
            this.measLaborProtocolList1.TabIndex = 2;
            // 
            // measLaborFunctionControl1
            // 
            this.measLaborFunctionControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.measLaborFunctionControl1.LaborController = null;
            this.measLaborFunctionControl1.Location = new System.Drawing.Point(0, 0);
            this.measLaborFunctionControl1.MinimumSize = new System.Drawing.Size(578, 55);
            this.measLaborFunctionControl1.Name = "measLaborFunctionControl1";
            this.measLaborFunctionControl1.Size = new System.Drawing.Size(578, 107);
            this.measLaborFunctionControl1.TabIndex = 1;
            // 
            // measLaborDataExplorationHostControl1
            // 
            this.measLaborDataExplorationHostControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.measLaborDataExplorationHostControl1.LaborController = null;
            this.measLaborDataExplorationHostControl1.Location = new System.Drawing.Point(0, 0);
            this.measLaborDataExplorationHostControl1.Name = "measLaborDataExplorationHostControl1";
            this.measLaborDataExplorationHostControl1.Size = new System.Drawing.Size(473, 415);
            this.measLaborDataExplorationHostControl1.TabIndex = 0;
            // 
            // measLaborGraphControl1
            // 
            this.measLaborGraphControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.measLaborGraphControl1.LaborController = null;
            this.measLaborGraphControl1.Location = new System.Drawing.Point(0, 0);
            this.measLaborGraphControl1.Name = "measLaborGraphControl1";
            this.measLaborGraphControl1.Size = new System.Drawing.Size(1037, 225);
            this.measLaborGraphControl1.TabIndex = 0;
            // 
            // MeasLaborBatteryForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1037, 678);
            this.Controls.Add(this.spMain);
            this.KeyPreview = true;
            this.MaximizeBox = true;
            this.MinimizeBox = true;
            this.MinimumSize = new System.Drawing.Size(845, 545);
            this.Name = "MeasLaborResistomatForm";
            this.ShowInTaskbar = true;
            this.Text = "MeasViewer";
            this.Controls.SetChildIndex(this.panButtonHost, 0);
            this.Controls.SetChildIndex(this.spMain, 0);
            this.panButtonHost.ResumeLayout(false);
            this.panButtons.ResumeLayout(false);
            this.spMain.Panel1.ResumeLayout(false);
            this.spMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spMain)).EndInit();
            this.spMain.ResumeLayout(false);
            this.spTop.Panel1.ResumeLayout(false);
            this.spTop.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spTop)).EndInit();
            this.spTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
