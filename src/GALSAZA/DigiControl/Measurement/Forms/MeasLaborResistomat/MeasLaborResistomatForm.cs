/*
 * Hosts a live-device or archive view of measurement protocols in a dialog built from four child
 * controls: a protocol list, a function panel, a data-exploration pane and a graph. All four share
 * one controller taken from the application context. After construction a caller picks the mode
 * with ShowAsDeviceLaborMode or ShowArchivFilesAsync, which sets the title and, through the
 * controller's mode flags, the help topic. Window bounds, splitter positions and the read interval
 * are restored on Load and written back on FormClosed under keys built from FORM_KEY. Closing is
 * refused while the new-measurement button is shown but disabled, and unsaved protocols prompt the
 * user first.
 */
using MeldaTra.UI;
using GALSAZA.DigiControl.Measurement.Archiv;
using GALSAZA.DigiControl.Measurement.Forms.MeasLaborResistomat.Controls;
using GALSAZA.DigiControl.Resources.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace GALSAZA.DigiControl.Measurement.Forms.MeasLaborResistomat
{
    using Resources = GALSAZA.DigiControl.Resources.Properties.Resources;
    public partial class MeasLaborResistomatForm : MeldaTra.UI.Template.DialogBaseForm
    {
        /// <summary>
        /// The one controller instance handed to every child control; it stays null when the
        /// constructor returns early.
        /// </summary>
        private MeasLaborResistomatController _controller;

        /// <summary>
        /// Prefix for the user-settings keys; the suffixes written in FormClosed must match the
        /// ones read in Load.
        /// </summary>
        private const string FORM_KEY = "Form_LaboratoryModeRes";



        public MeasLaborResistomatForm()
        {
            InitializeComponent();

            // With no entry assembly the constructor stops here, leaving _controller null and no
            // handlers attached, so the handlers below only run once the controller exists.
            if (System.Reflection.Assembly.GetEntryAssembly() == null) return;
            _controller = base.AppContext.GetService<MeasLaborResistomatController>();
            _controller.SynchronizeContext = this;
            // Each of the four controls gets the same controller, so they all work on one shared
            // protocol list and state.
            this.measLaborProtocolList1.LaborController = _controller;
            this.measLaborDataExplorationHostControl1.LaborController = _controller;
            this.measLaborFunctionControl1.LaborController = _controller;
            this.measLaborGraphControl1.LaborController = _controller;

            this.Load += MeasLaborForm_Load;
            this.FormClosed += MeasLaborForm_FormClosed;

            this.butHelp.Click += this.butHelp_Click;

            // Because KeyPreview is set in InitializeComponent, the form sees these keys even when
            // a child control has focus.
            this.KeyDown += new KeyEventHandler(MeasLaborForm_KeyDown);

            this.FormClosing += MeasLaborResistomatForm_FormClosing;
        }

        private void MeasLaborResistomatForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A visible but disabled New Resistance Measurement button blocks the close. The
            // function control is told to show its quit message, and the close is cancelled.
            if (this.measLaborFunctionControl1.cmdNewResistanceMeasurement.Visible && !measLaborFunctionControl1.cmdNewResistanceMeasurement.Enabled)
            {
                measLaborFunctionControl1.ShowQuitMessage = true;
                e.Cancel = true;
                return;
            }
            if (_controller.MeasProtocolsList.Count < 1)
                return;
            // Only protocols with an empty Filename and at least one value count. For example, one
            // saved protocol, one unsaved with 5 values and one unsaved with 0 values give
            // numNotSaved = 1.
            Int32 numNotSaved = 0;
            for (Int32 nI = 0; nI < _controller.MeasProtocolsList.Count; nI++)
            {
                if (_controller.MeasProtocolsList[nI].Filename == "" && _controller.MeasProtocolsList[nI].MeasValues > 0)
                    numNotSaved++;
            }
            if (numNotSaved > 0)
            {
                DialogResult drSaveProtocols = MessageBox.Show(string.Format(Resources.MessageUnsavedProtocolsText, numNotSaved),
                    Resources.MessageUnsavedProtocolsTitle, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                // Yes saves, and a failed SaveFiles keeps the form open. No closes without saving.
                // Cancel keeps the form open.
                if (drSaveProtocols == DialogResult.Yes)
                {
                    if (!_controller.SaveFiles()) e.Cancel = true;
                    return;
                }
                else if (drSaveProtocols == DialogResult.Cancel) e.Cancel = true;
            }
        }

        private void MeasLaborForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The child controls and the controller are disposed, and a full collection with
            // pending finalizers is forced, before the layout and interval values are stored.
            this.measLaborProtocolList1.Dispose();
            this.measLaborDataExplorationHostControl1.Dispose();
            this.measLaborFunctionControl1.Dispose();
            this.measLaborGraphControl1.Dispose();
            _controller.Dispose();

            GC.Collect();
            GC.WaitForPendingFinalizers();

            // These four keys are the ones Load reads back through SetWindowsSize and
            // SetSplitterDistance.
            base.AppContext.UserSettings.SettingsDict.AddOrUpdateWindowsSize(FORM_KEY + "_Bounds", this);
            base.AppContext.UserSettings.SettingsDict.AddOrUpdateValue(FORM_KEY + "_WindowState", this.WindowState);
            base.AppContext.UserSettings.SettingsDict.AddOrUpdateValue(FORM_KEY + "_spMain", this.spMain.SplitterDistance);
            base.AppContext.UserSettings.SettingsDict.AddOrUpdateValue(FORM_KEY + "_spTop", this.spTop.SplitterDistance);

            this.measLaborProtocolList1.PersistSettings();
            base.AppContext.UserSettings.LaborResistomatMeasInterval = (Int32)this.measLaborFunctionControl1.numMeasReadInterval.Value;

            System.Diagnostics.Debug.Print("MeasLaborForm_FormClosed");
        }

        private void MeasLaborForm_Load(object sender, EventArgs e)
        {
            base.AppContext.UserSettings.SettingsDict.SetWindowsSize(FORM_KEY + "_Bounds", FORM_KEY + "_WindowState", this);

            base.AppContext.UserSettings.SettingsDict.SetSplitterDistance(this.spMain, FORM_KEY + "_spMain");
            base.AppContext.UserSettings.SettingsDict.SetSplitterDistance(this.spTop, FORM_KEY + "_spTop");

            // This runs on Load, after the constructor, so the stored interval replaces the
            // control's designer value.
            this.measLaborFunctionControl1.numMeasReadInterval.Value = base.AppContext.UserSettings.LaborResistomatMeasInterval;
            
            // Replaces the designer's fixed button text with the resource string.
            this.butCancel.Text = Resources.Quit;
        }

        private void MeasLaborForm_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyData includes the modifier keys, so only plain F5, F6 or F7 match, not Shift+F5.
            // Each key acts only when its button is enabled.
            switch (e.KeyData)
            {
                case Keys.F5:
                    if (this.measLaborFunctionControl1.cmdReadFromDevice.Enabled)
                        this.measLaborFunctionControl1.cmdReadFromDevice.PerformClick();
                    break;
                case Keys.F6:
                    if (this.measLaborFunctionControl1.cmdNewResistanceMeasurement.Enabled)
                        this.measLaborFunctionControl1.cmdNewResistanceMeasurement.PerformClick();
                    break;
                case Keys.F7:
                    if (this.measLaborFunctionControl1.cmdMeasStartStop.Enabled)
                        this.measLaborFunctionControl1.cmdMeasStartStop.PerformClick();
                    break;
            }
        }

        

        public MeasLaborResistomatFunctionControl measLaborFunctionControl1;

        /// <summary>
        /// With measLogMode true, the title uses the data-logger text and the optional function
        /// panel is hidden. With it false, the panel is shown.
        /// </summary>
        public void ShowAsDeviceLaborMode(MeldaTra.DeviceManager.Contracts.IBCDDevice device,
            Boolean measLogMode, string dataDirectory)
        {
            this._controller.SetDeviceLaborMode(device, measLogMode, dataDirectory);
            this.Text = measLogMode ? Resources.LaboratoryModeDatalogger : Resources.LaboratoryMode;
            this.measLaborFunctionControl1.panResistomatOptionalFunctionPanel.Visible = !measLogMode;
        }

        /// <summary>
        /// Hands the archive files to the controller for viewing; the device mode flags are not set
        /// here.
        /// </summary>
        public void ShowArchivFilesAsync(List<ArchivMeasProtocolFileSlim> lstArchivFiles, string dataDirectory)
        {
            this._controller.SetArchivFilesAsync(lstArchivFiles, dataDirectory);
            this.Text = Resources.ProtocolViewer;
        }

        private void butHelp_Click(object sender, EventArgs e)
        {
            using (new BCURWaitCursor(this, null))
            {
                // The data-logger check comes first, so that topic wins over the labor-mode topic.
                // The protocol-viewer topic is the fallback when neither flag is set.
                if (_controller.IsDeviceLaborDataLogMode)
                    base.AppContext.ApplicationSettings.ShowHelpRes(this, "HELP_Dialog_Messdatenlogger");
                else if (_controller.IsDeviceLaborMode)
                    base.AppContext.ApplicationSettings.ShowHelpRes(this, "HELP_Dialog_Laborbetrieb");
                else
                    base.AppContext.ApplicationSettings.ShowHelpRes(this, "HELP_Protocol_Viewer");
            }
        }

        #region Required Designer variables

        private System.ComponentModel.IContainer components = null;
        private SplitContainer spMain;
        private MeasLaborResistomatDataExplorationHostControl measLaborDataExplorationHostControl1;
        private MeasLaborResistomatGraphControl measLaborGraphControl1;
        private SplitContainer spTop;
        private MeasLaborResistomatProtocolListControl measLaborProtocolList1;

        /// <summary>
        /// Only the designer components container is disposed here; the child controls and the
        /// controller are disposed in FormClosed.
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
        /// spMain splits the window horizontally, with the top split above and the graph below,
        /// each at least 200 high. spTop puts the function panel and protocol list (at least 560
        /// wide) beside the data-exploration pane (at least 150).
        /// </summary>
        private void InitializeComponent()
        {
            this.spMain = new System.Windows.Forms.SplitContainer();
            this.spTop = new System.Windows.Forms.SplitContainer();
            this.measLaborProtocolList1 = new GALSAZA.DigiControl.Measurement.Forms.MeasLaborResistomat.Controls.MeasLaborResistomatProtocolListControl();
            this.measLaborFunctionControl1 = new GALSAZA.DigiControl.Measurement.Forms.MeasLaborResistomat.Controls.MeasLaborResistomatFunctionControl();
            this.measLaborDataExplorationHostControl1 = new GALSAZA.DigiControl.Measurement.Forms.MeasLaborResistomat.Controls.MeasLaborResistomatDataExplorationHostControl();
            this.measLaborGraphControl1 = new GALSAZA.DigiControl.Measurement.Forms.MeasLaborResistomat.Controls.MeasLaborResistomatGraphControl();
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
            // 
            // spMain.Panel1
            // 
            this.spMain.Panel1.Controls.Add(this.spTop);
            this.spMain.Panel1MinSize = 200;
            // 
            // spMain.Panel2
            // 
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
            // 
            // spTop.Panel1
            // 
            this.spTop.Panel1.Controls.Add(this.measLaborProtocolList1);
            this.spTop.Panel1.Controls.Add(this.measLaborFunctionControl1);
            this.spTop.Panel1MinSize = 560;
            // 
            // spTop.Panel2
            // 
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
            // MeasLaborResistomatForm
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
