/*
 * Hosts a measurement-data exploration control, supplied by the device plugin, inside a docked
 * panel and relays its marker and selection events to the current device task. ResetView discards
 * any hosted control by unhooking its events, removing it and disposing it. It then asks
 * DevicePlugin for a new control for UIDeviceTask.Device and hooks it up if it is a UserControl.
 * UpdateView feeds the task's last complete result protocol into that control, or otherwise resets
 * its active measurement. ResetView and UpdateView share one lock, and GotoFinishedMode performs
 * the same teardown before the base shutdown.
 */
using MeldaTra.Measurement.Contracts;
using GALSAZA.DigiControl.Resources;
using MeldaTra.Utilities;
using MeldaTra.Graph;
using MeldaTra.Graph.Events;
using System.Windows.Forms;

namespace GALSAZA.DigiControl.Measurement.Forms.Meas.Controls.Views
{
    public class ViewDeviceTaskMeasExplorationControl : ViewDeviceTaskBaseControl
    {
        /// <summary>
        /// The hosted control seen as a UserControl. It is non-null only when the plugin's control
        /// could be cast, and UpdateView uses it as the sign that a control is docked.
        /// </summary>
        private UserControl _uExplorationControl;
        /// <summary>
        /// The same plugin object seen through its interface. It can be set while the UserControl
        /// field stays null if the cast fails.
        /// </summary>
        private IBCMMeasurementExploreDataControl _iExplorationControl;
        private System.Windows.Forms.Panel panHostDataControl;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Initializes a new instance of the <see cref="ViewDeviceTaskMeasExplorationControl"/> class.
        /// </summary>
        public ViewDeviceTaskMeasExplorationControl()
            : base()
        {
            InitializeComponent();
            InitView();
        }

        internal void GotoFinishedMode()
        {
            if (null != _uExplorationControl)
            {
                // Handlers are detached before disposal so the discarded control no longer calls
                // back into this view.
                _iExplorationControl.GraphMarkerChangedEvent-= ExplorationControlGraphMarkerChangedEvent;
                _iExplorationControl.EvaluationObjectSelectedChangedEvent -= ExplorationControlEvaluationObjectSelectedChangedEvent;

                panHostDataControl.Controls.Remove(_uExplorationControl);
                _uExplorationControl.Dispose();

                _uExplorationControl = null;
                _iExplorationControl = null;
                System.Diagnostics.Debug.WriteLine("ViewDeviceTaskMeasExplorationControl  CleanUp()");
            }

            base.GotoFinishedMode();
        }

        /// <summary>
        /// Methode - ResetView zum zurücksetzen der Darstellung.
        /// </summary>
        [AsyncExecutionAspect]
        protected override void ResetView()
        {
            lock (lockUpdateviewAndResetview)
            {
                // Teardown comes first so that at most one plugin control is hosted and subscribed
                // at a time.
                if (null != _uExplorationControl)
                {
                    _iExplorationControl.GraphMarkerChangedEvent -= ExplorationControlGraphMarkerChangedEvent;
                    _iExplorationControl.EvaluationObjectSelectedChangedEvent -= ExplorationControlEvaluationObjectSelectedChangedEvent;

                    panHostDataControl.Controls.Remove(_uExplorationControl);
                    _uExplorationControl.Dispose();

                    _uExplorationControl = null;
                    _iExplorationControl = null;
                }

                // Without a device task and a plugin, the panel is left empty and both fields stay
                // null.
                if (null != UIDeviceTask && null!= DevicePlugin)
                {
                    _iExplorationControl =
                        DevicePlugin.GetMeasDataExplorationControl(UIDeviceTask.Device);

                    if (null != _iExplorationControl)
                    {
                        _uExplorationControl = _iExplorationControl as UserControl;
                        if (null != _uExplorationControl)
                        {
                            panHostDataControl.Controls.Add(_uExplorationControl);
                            // Docking to Fill sizes the plugin control to the whole panel.
                            _uExplorationControl.Dock = DockStyle.Fill;

                            _uExplorationControl.Visible = true;

                            _iExplorationControl.GraphMarkerChangedEvent += ExplorationControlGraphMarkerChangedEvent;
                            _iExplorationControl.EvaluationObjectSelectedChangedEvent += ExplorationControlEvaluationObjectSelectedChangedEvent;
                        }
                    }
                }
            }
        }

        private void ExplorationControlEvaluationObjectSelectedChangedEvent(object sender, EvaluationObjectHighlightedEventsArgs e)
        {
            // Selection changes are forwarded only when a task is assigned and event arguments
            // were given.
            if (null != UIDeviceTask && null != e)
            {
                UIDeviceTask.FireEvaluationObjectHighlighteEvent(e);
            }
        }

        private void ExplorationControlGraphMarkerChangedEvent(object sender, MarkerBaseEventsArgs e)
        {
            if (null != UIDeviceTask) UIDeviceTask.FireMarkerBaseEvents(e);
        }

        /// <summary>
        /// Methode - UpdateView zum aktualisieren der Darstellung.
        /// </summary>
        [AsyncExecutionAspect]
        protected override void UpdateView()
        {
            // Returns before taking the lock when no task is assigned.
            if (null == UIDeviceTask) return;
            lock (lockUpdateviewAndResetview)
            {
                CBCMMeasuremenProtocol result = UIDeviceTask.LastResultProtocol;
                // The model is updated only for a fully read protocol while a control is docked. A
                // partial or missing result, or a plugin object that is not a UserControl, clears
                // the active measurement instead.
                if (null != result && null != result.Protocol &&
                    result.Result == EBCMMeasurementProtocolReadingState.Full && null != _uExplorationControl)
                {
                    _iExplorationControl.UpdateModel(result.Protocol);
                }
                else
                {
                    if (null != _iExplorationControl) _iExplorationControl.ResettActiveMeasurment();
                }
            }
        }

        /// <summary>
        /// Handles the DragOver event of the ViewDeviceTaskMeasGraphControl control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.DragEventArgs"/> instance containing the event data.</param>
        private void ViewDeviceTaskMeasGraphControlDragOver(object sender, DragEventArgs e)
        {
            // Only a dragged device task allows a Move effect; any other data leaves the effect
            // unchanged, so the drop is refused.
            if (e.Data.GetDataPresent(typeof(IBCMMeasurementDeviceTask)))
            {
                e.Effect = DragDropEffects.Move;
            }
        }

        /// <summary>
        /// Handles the DragDrop event of the ViewDeviceTaskMeasGraphControl control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.DragEventArgs"/> instance containing the event data.</param>
        private void ViewDeviceTaskMeasGraphControlDragDrop(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(typeof(IBCMMeasurementDeviceTask)))
            {
                // Dropping a device task assigns it to this view through the DeviceTask property.
                if (e.Data.GetData(typeof(IBCMMeasurementDeviceTask)) is IBCMMeasurementDeviceTask iBCMMeasurementDeviceTask)
                    DeviceTask = iBCMMeasurementDeviceTask;
            }
        }

        #region Windows Form-Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; the plugin control is disposed by
            // ResetView or GotoFinishedMode.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panHostDataControl = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // panHostDataControl
            // 
            this.panHostDataControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panHostDataControl.Location = new System.Drawing.Point(0, 18);
            this.panHostDataControl.Name = "panHostDataControl";
            this.panHostDataControl.Size = new System.Drawing.Size(929, 302);
            this.panHostDataControl.TabIndex = 0;
            // 
            // ViewDeviceTaskMeasExplorationControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panHostDataControl);
            this.Name = "ViewDeviceTaskMeasExplorationControl";
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.ViewDeviceTaskMeasGraphControlDragDrop);
            this.DragOver += new System.Windows.Forms.DragEventHandler(this.ViewDeviceTaskMeasGraphControlDragOver);
            this.Controls.SetChildIndex(this.panHostDataControl, 0);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Serializes ResetView and UpdateView so that an update never runs against a control that
        /// is being swapped out.
        /// </summary>
        private object lockUpdateviewAndResetview = new object();

        #endregion
    }

}
