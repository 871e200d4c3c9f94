/*
 * A user control that lists a group's station tasks and offers a toolbar for adding, removing,
 * moving and managing them through a group configuration controller. Assigning Controler passes
 * the controller to the embedded task list, subscribes to its PropertyChanged and recomputes which
 * buttons are enabled. Any property change recomputes the enabled buttons, and so do the add,
 * remove and move actions. Context-menu requests from the list and the manage button both open the
 * controller's task menu. Dispose unsubscribes from the list and the controller before disposing
 * the designer components.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using GALSAZA.DigiControl.Measurement.Forms.Config.Controls.Events;
using GALSAZA.DigiControl.Measurement.Forms.Config;
using GALSAZA.DigiControl.Measurement.Groupes;
using Core = MeldaTra;


namespace GALSAZA.DigiControl.Measurement.Forms
{
    public partial class uctMeasurmentGroupeDeviceTasks : Core.UI.Template.BaseUserControl
    {
        private CBCMMeasurementGroupeBaseConfigController _controller;

        public uctMeasurmentGroupeDeviceTasks()
            : base()
        {
            InitializeComponent();
            // When AppContext is null the list's events are never subscribed, so its context-menu
            // requests go unhandled.
            if (AppContext != null)
            {
                uctGroupeDevices.UIGroupeControlEvents += new EventHandler<TaskListBaseEventArgs>(UIGroupeControlEvents);
            }
        }
        
        protected override void Dispose(bool disposing)
        {
            // Removing a newly created delegate works because delegates to the same method on the
            // same instance compare equal. This is harmless if the constructor skipped the
            // subscription.
            uctGroupeDevices.UIGroupeControlEvents -= new EventHandler<TaskListBaseEventArgs>(UIGroupeControlEvents);
            if (_controller != null)
            {
                // Detaching stops the controller's event from keeping a reference to this control
                // and from calling UpdateEnabledState after disposal.
                _controller.PropertyChanged -= new PropertyChangedEventHandler(ModelPropertyChanged);
                _controller = null;
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// Write-only; the value must not be null, since it is dereferenced to subscribe
        /// PropertyChanged.
        /// </summary>
        public CBCMMeasurementGroupeBaseConfigController Controler
        {
            set
            {
                _controller = value;
                uctGroupeDevices.Controller = value;
                _controller.PropertyChanged += new PropertyChangedEventHandler(ModelPropertyChanged);
                UpdateEnabledState();        
            }

        }
        
        private void ModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            HandleModelPropertyChanged(sender, e);
        }

        /// <summary>
        /// Example with CurrentConfigTaskMaxPosition 3 and RemoveTaskEnable true: a current task at
        /// position 1 enables only Down, at 3 only Up, and at 2 both. If RemoveTaskEnable is false,
        /// both move buttons stay disabled. Add is always enabled once a controller is set.
        /// </summary>
        private void UpdateEnabledState()
        {
            tsb_Remove.Enabled = _controller.RemoveTaskEnable;
            tsb_AddNew.Enabled = true;

            tsb_TaskMoveUp.Enabled = ((_controller.CurrentConfigTask != null) && (_controller.CurrentConfigTask.Position > 1) && _controller.RemoveTaskEnable ? true : false);
            tsb_TaskMoveDown.Enabled = ((_controller.CurrentConfigTask != null) && (_controller.CurrentConfigTask.Position < _controller.CurrentConfigTaskMaxPosition) && _controller.RemoveTaskEnable ? true : false);
            // Manage needs only a current task and does not depend on RemoveTaskEnable.
            tsb_ToggelConfigMode.Enabled = ((_controller.CurrentConfigTask != null));

        }

        private void UIGroupeControlEvents(object sender, TaskListBaseEventArgs e)
        {
            if (e is TaskListShowContextMenuEventArgs)
            {
                var evt = e as TaskListShowContextMenuEventArgs;
                _controller.ShowDeviceTaskMenu(evt.Task, evt.Location, evt.Host);
            }
            else if (e is TaskListShowDevicePropertiesEventArgs)
            {
                return;
            }
            else
                throw new NotImplementedException(sender.GetType().ToString());
        }

        private void tsb_AddNew_Click(object sender, EventArgs e)
        {
            _controller.AddNewTask();
            UpdateEnabledState();
        }

        private void tsb_Remove_Click(object sender, EventArgs e)
        {
            // With no selection nothing is removed, but the button states are still refreshed.
            if (uctGroupeDevices.SelectedTask != null)
                _controller.RemoveTask(uctGroupeDevices.SelectedTask);
            UpdateEnabledState();
        }

        private void tsb_TaskMoveUp_Click(object sender, EventArgs e)
        {
            // The list is redrawn only when the controller reports that the move took place.
            if (_controller.CurrentTaskMoveUp())
                uctGroupeDevices.UpdateTasksList();
            UpdateEnabledState();
        }

        private void tsb_TaskMoveDown_Click(object sender, EventArgs e)
        {
            if (_controller.CurrentTaskMoveDown())
                uctGroupeDevices.UpdateTasksList();
            UpdateEnabledState();
        }

        private void tsb_ToggelConfigMode_Click(object sender, EventArgs e)
        {
            // CurrentConfigTask must be non-null here, which the button's enabled rule requires; a
            // task without a device opens no menu.
            if (_controller.CurrentConfigTask.Device == null) return;

            // Bounds is relative to the tool strip. For example, with Left 300, Top 0 and Height
            // 22 the menu opens at (300, 22), directly below the button, which matches passing
            // toolStrip2 as the host.
            Point location = new Point(tsb_ToggelConfigMode.Bounds.Left, tsb_ToggelConfigMode.Bounds.Top + tsb_ToggelConfigMode.Height);
            _controller.ShowDeviceTaskMenu(_controller.CurrentConfigTask, location, toolStrip2); 
        }

        private void uctMeasurmentGroupeDeviceTasks_Load(object sender, EventArgs e)
        {
            UpdateLanguageUI();
        }

        /// <summary>
        /// Replaces the designer's German button captions with resource strings while layout is
        /// suspended; always returns true.
        /// </summary>
        protected bool UpdateLanguageUI()
        {
            this.SuspendLayout();

            tsb_AddNew.Text = GALSAZA.DigiControl.Resources.Properties.Resources.AddStation;
            tsb_Remove.Text = GALSAZA.DigiControl.Resources.Properties.Resources.RemoveStation;

            tsb_TaskMoveUp.Text = GALSAZA.DigiControl.Resources.Properties.Resources.ToUpper;
            tsb_TaskMoveDown.Text = GALSAZA.DigiControl.Resources.Properties.Resources.ToLower;
            tsb_ToggelConfigMode.Text = GALSAZA.DigiControl.Resources.Properties.Resources.AdministrateStation;

          
            
            this.ResumeLayout();
            return true;
        }
        
        private void HandleModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Every change, whatever the property name, refreshes all button states.
            UpdateEnabledState();

        }

    }
}
