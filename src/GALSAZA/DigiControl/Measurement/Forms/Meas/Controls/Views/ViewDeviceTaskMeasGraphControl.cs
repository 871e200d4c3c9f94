/*
 * Shows one device task's measurement results as a graph inside a multi-view, and lets the user
 * assign a task by drag and drop or clear it with the X button. ResetView asks the device plugin
 * for a new graph controller for the assigned task, passes the graph mode and zoom settings to the
 * graph, and sets the header label. UpdateView then feeds the task's last result protocol into
 * that controller. Both methods hold one shared lock because they replace and use the same
 * controller. Marker and highlight events from the task reach the controller only when one exists.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MeldaTra.Communication.Contracts;
using MeldaTra.Graph;
using MeldaTra.Graph.Settings;
using MeldaTra.Helpers;
using MeldaTra.Measurement.Contracts;
using MeldaTra.Parameters.Contracts.Graph;
using PostSharp.Patterns.Diagnostics;
using System.Diagnostics;
using System.Reflection;
using MeldaTra.DeviceManager;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Parameters.Data;
using MeldaTra.Utilities;
using GALSAZA.DigiControl.Resources.Properties;
using Core = MeldaTra;

namespace GALSAZA.DigiControl.Measurement.Forms.Meas.Controls.Views
{
    using Properties = GALSAZA.DigiControl.Resources.Properties;
    /// <summary>
    /// Messgerätspezifische Messwertanzeige als Graph.
    /// </summary>
    public class ViewDeviceTaskMeasGraphControl : ViewDeviceTaskBaseControl
    {
        /// <summary>
        /// Created per assigned task in ResetView and disposed before it is replaced, so it is null
        /// until the first ResetView with a task and plugin.
        /// </summary>
        private IBCGGraphController _graphController;
        private Core.Graph.Graph measGraph;
        /// <summary>
        /// Shared by ResetView and UpdateView so a controller is never disposed and replaced while
        /// UpdateView is feeding it a protocol.
        /// </summary>
        private object lockUpdateviewAndResetview = new object();
        private Panel panNameHost;
        private Label lblDeviceTaskName;
        private Button butRemoveTask;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Per-view override of the graph mode; when null, ResetView falls back to the user
        /// settings.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CBCPGraphSettingsGraphMode MultiViewGraphMode { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CBCPGraphSettingsGraphZoom MultiViewGraphZoomMain { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CBCPGraphSettingsGraphZoom MultiViewGraphZoomSecundary { get; set; }

        /// <summary>
        /// Maps directly to the header panel's visibility, and InitializeComponent starts that
        /// panel hidden.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool ShowDeviceTaskName
        {
            get { return panNameHost.Visible; }
            set { panNameHost.Visible = value; }
        }

        #region Methods

        public ViewDeviceTaskMeasGraphControl()
        {
            InitializeComponent();

            // At design time there is no entry assembly, so the view setup and AppContext access
            // below are skipped.
            if (Assembly.GetEntryAssembly() == null) return; // Ausnahme für Designer       
            InitView();
            // The taller header makes room for the assignment note; ResetView shrinks it to 21
            // once a task is shown.
            panNameHost.Height = 40;
            if (AppContext != null)
            {
                lblDeviceTaskName.Text = Properties.Resources.MultitaskStationAssignmentNote;

                var mdTmp = new BCGGraphContextModeSettings
                {
                    GraphMode = AppContext.UserSettings.MeasurementGraphMode,
                    ZoomMain = AppContext.UserSettings.MeasurementGraphZoomMain,
                    ZoomSecundary = AppContext.UserSettings.MeasurementGraphZoomSecundary
                };
                // The user's current graph settings are applied first, so the graph has a
                // MultiView mode even before any task is assigned.
                measGraph.UpdateContextMode(EBCGGraphUseContext.MultiView, mdTmp);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // In the designer this returns before disposing anything, including the base control.
            if (Assembly.GetEntryAssembly() == null) return; // Ausnahme für Designer
            if (disposing && components != null)
            {
                components.Dispose();
            }

            // The controller may never have been created, hence the null check; measGraph always
            // exists after InitializeComponent.
            _graphController?.Dispose();
            measGraph.Dispose();

            base.Dispose(disposing);
            Debug.WriteLine("ViewDeviceTaskMeasGraphControl  Dispose()");
        }

        /// <summary>
        /// Detaching drag and drop and the remove button means a finished view can no longer have
        /// its task replaced or cleared.
        /// </summary>
        public override void GotoFinishedMode()
        {
            DragDrop -= ViewDeviceTaskMeasGraphControl_DragDrop;
            DragOver -= ViewDeviceTaskMeasGraphControl_DragOver;
            butRemoveTask.Click -= butRemoveTask_Click;
            base.GotoFinishedMode();
            Debug.WriteLine("ViewDeviceTaskMeasGraphControl  CleanUp()");
        }

        public void SetSimpleToolBarMode()
        {
            measGraph.SetToolBarSimpleMode();
        }


        #region Logik

        [LogException]
        protected override void ResetView()
        {
            lock (lockUpdateviewAndResetview)
            {
                // The old controller is disposed before a new one is requested, even when no task
                // follows, in which case the disposed instance stays in the field.
                if (_graphController != null)
                {
                    _graphController.Dispose();
                }

                if (UIDeviceTask != null && DevicePlugin != null)
                {
                    _graphController = DevicePlugin.GetGraphController(UIDeviceTask.Device);
                    // A value set on this view (for example by a drop) wins over the user setting
                    // through ??, and the controller's resulting base values are then passed on to
                    // the graph.
                    _graphController.GraphModeBase = MultiViewGraphMode ?? AppContext.UserSettings.MeasurementGraphMode;
                    _graphController.GraphZoomMainBase = MultiViewGraphZoomMain ?? AppContext.UserSettings.MeasurementGraphZoomMain;
                    _graphController.GraphZoomSecundaryBase = MultiViewGraphZoomSecundary ?? AppContext.UserSettings.MeasurementGraphZoomSecundary;
                    _graphController.UseContext = EBCGGraphUseContext.MultiView;
                    measGraph.UpdateContextMode(EBCGGraphUseContext.MultiView, new BCGGraphContextModeSettings
                    {
                        GraphMode = _graphController.GraphModeBase,
                        ZoomMain = _graphController.GraphZoomMainBase,
                        ZoomSecundary = _graphController.GraphZoomSecundaryBase
                    });

                    panNameHost.Height = 21;

                    // The task name is appended only for non-GMU devices with a non-empty
                    // TaskName: "Station 1" with task "Leak" gives "Station 1 - Leak"; for a GMU
                    // device the label stays "Station 1".
                    lblDeviceTaskName.Text = UIDeviceTask.UIDeviceTaskname +
                                             (UIDeviceTask.Device.MeasGroupe != EBCPMeasGroupeType.GMU &&
                                              !String.IsNullOrEmpty(UIDeviceTask.TaskName)
                                                 ? $" - {UIDeviceTask.TaskName}"
                                                 : "");

                    measGraph.Visible = true;

                }
                else
                {
                    // Without a task or plugin, the graph is hidden and the taller header shows
                    // the assignment note instead.
                    panNameHost.Height = 40;
                    lblDeviceTaskName.Text = Properties.Resources.MultitaskStationAssignmentNote;
                    measGraph.Visible = false;
                }
            }
        }

        [LogException]
        protected override void UpdateView()
        {
            lock (lockUpdateviewAndResetview)
            {
                try
                {
                    var protocol = this.UIDeviceTask.LastResultProtocol;

                    // The label is rebuilt on every update with the same rule as in ResetView, so
                    // renames of the task show up.
                    lblDeviceTaskName.Text = UIDeviceTask.UIDeviceTaskname +
                                             (UIDeviceTask.Device.MeasGroupe != EBCPMeasGroupeType.GMU &&
                                              !String.IsNullOrEmpty(UIDeviceTask.TaskName)
                                                 ? $" - {UIDeviceTask.TaskName}"
                                                 : "");

                    if (protocol != null && protocol.Protocol != null)
                    {
                        // The first protocol binds the controller to measGraph; later protocols
                        // only update its model.
                        if (!_graphController.IsInitialized)
                        {
                            _graphController.InitControler(measGraph, protocol.Protocol);
                        }
                        else
                        {
                            _graphController.UpdateModel(protocol.Protocol);
                        }
                    }
                    else
                    {
                        // When no protocol is available, an already initialized controller has its
                        // active measurement reset, and an uninitialized one is left alone.
                        if (_graphController != null && _graphController.IsInitialized)
                        {
                            _graphController.ResettActiveMeasurment();
                        }
                    }
                }
                catch (Exception)
                {

                }
            }
        }
        #endregion

        #region Eventlogik

        protected override void UIDeviceTaskGraphMarkerEvent(object sender, MeldaTra.Graph.Events.MarkerBaseEventsArgs e)
        {
            _graphController?.SetMarkerEvent(e);
        }

        protected override void UIDeviceTaskEvaluationObjectHighlighteEvent(object sender,
            MeldaTra.Graph.Events.EvaluationObjectHighlightedEventsArgs e)
        {
            if (_graphController != null && e != null)
                _graphController.SetEvaluationObjectHighlighted(e.Element);
        }


        #endregion
        #endregion

        private void ViewDeviceTaskMeasGraphControl_DragOver(object sender, DragEventArgs e)
        {
            // Only data carrying a measurement device task gets the Move effect; other data keeps
            // the default effect and cannot be dropped.
            if (e.Data.GetDataPresent(typeof(IBCMMeasurementDeviceTask)))
            {
                e.Effect = DragDropEffects.Move;
            }
        }

        private void ViewDeviceTaskMeasGraphControl_DragDrop(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(typeof(IBCMMeasurementDeviceTask)))
            {
                IBCMMeasurementDeviceTask itembdt = e.Data.GetData(typeof(IBCMMeasurementDeviceTask)) as IBCMMeasurementDeviceTask;

                if (itembdt != null)
                {
                    // The view's own settings are set from Clone() of the current user settings
                    // before the task is assigned, so ResetView's ?? picks these values.
                    MultiViewGraphMode = (CBCPGraphSettingsGraphMode)AppContext.UserSettings.MeasurementGraphMode.Clone();
                    MultiViewGraphZoomMain = (CBCPGraphSettingsGraphZoom)AppContext.UserSettings.MeasurementGraphZoomMain.Clone();
                    MultiViewGraphZoomSecundary = (CBCPGraphSettingsGraphZoom)AppContext.UserSettings.MeasurementGraphZoomSecundary.Clone();

                    DeviceTask = itembdt;
                    // The new task is announced through the same settings-changed path that the
                    // remove button uses.
                    OnSettingsChanged();
                }
            }
        }

        private void butRemoveTask_Click(object sender, EventArgs e)
        {
            // Setting DeviceTask to null and raising OnSettingsChanged mirrors a drop, but with no
            // task.
            DeviceTask = null;
            OnSettingsChanged();
        }

        #region Component Designer generated code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.measGraph = new MeldaTra.Graph.Graph();
            this.panNameHost = new System.Windows.Forms.Panel();
            this.butRemoveTask = new System.Windows.Forms.Button();
            this.lblDeviceTaskName = new System.Windows.Forms.Label();
            this.panNameHost.SuspendLayout();
            this.SuspendLayout();
            // 
            // measGraph
            // 
            this.measGraph.Dock = System.Windows.Forms.DockStyle.Fill;
            this.measGraph.Location = new System.Drawing.Point(0, 21);
            this.measGraph.Name = "measGraph";
            this.measGraph.Size = new System.Drawing.Size(525, 296);
            this.measGraph.TabIndex = 17;
            this.measGraph.Visible = false;
            // 
            // panNameHost
            // 
            this.panNameHost.BackColor = System.Drawing.Color.Transparent;
            this.panNameHost.Controls.Add(this.butRemoveTask);
            this.panNameHost.Controls.Add(this.lblDeviceTaskName);
            this.panNameHost.Dock = System.Windows.Forms.DockStyle.Top;
            this.panNameHost.Location = new System.Drawing.Point(0, 0);
            this.panNameHost.Name = "panNameHost";
            this.panNameHost.Size = new System.Drawing.Size(525, 21);
            this.panNameHost.TabIndex = 18;
            this.panNameHost.Visible = false;
            // 
            // butRemoveTask
            // 
            this.butRemoveTask.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.butRemoveTask.Location = new System.Drawing.Point(502, 0);
            this.butRemoveTask.Name = "butRemoveTask";
            this.butRemoveTask.Size = new System.Drawing.Size(23, 21);
            this.butRemoveTask.TabIndex = 2;
            this.butRemoveTask.Text = "X";
            this.butRemoveTask.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.butRemoveTask.UseVisualStyleBackColor = true;
            this.butRemoveTask.Click += new System.EventHandler(this.butRemoveTask_Click);
            // 
            // lblDeviceTaskName
            // 
            this.lblDeviceTaskName.AutoSize = true;
            this.lblDeviceTaskName.Location = new System.Drawing.Point(3, 2);
            this.lblDeviceTaskName.Name = "lblDeviceTaskName";
            this.lblDeviceTaskName.Size = new System.Drawing.Size(97, 13);
            this.lblDeviceTaskName.TabIndex = 1;
            this.lblDeviceTaskName.Text = "Geräte Task Name";
            this.lblDeviceTaskName.UseMnemonic = false;
            // 
            // ViewDeviceTaskMeasGraphControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.measGraph);
            this.Controls.Add(this.panNameHost);
            this.Name = "ViewDeviceTaskMeasGraphControl";
            this.Size = new System.Drawing.Size(525, 317);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.ViewDeviceTaskMeasGraphControl_DragDrop);
            this.DragOver += new System.Windows.Forms.DragEventHandler(this.ViewDeviceTaskMeasGraphControl_DragOver);
            this.panNameHost.ResumeLayout(false);
            this.panNameHost.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
