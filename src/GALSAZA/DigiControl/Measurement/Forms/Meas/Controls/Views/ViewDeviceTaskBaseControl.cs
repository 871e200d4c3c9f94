/*
 * Base for views bound to one measurement device task. Assigning DeviceTask detaches the handlers
 * from the previous task, looks up the plug-in for the new task's device, calls ResetView, then
 * attaches the handlers to the new task and calls UpdateView. Subclasses override ResetView,
 * UpdateView and the empty event handlers to draw their content. Device-state events are moved
 * onto the UI thread, and only four states refresh the view. DevManager must be set, as InitView
 * does, before a task with a device is assigned, because the setter uses it to find the plug-in.
 */
using System;
using System.Windows.Forms;
using MeldaTra.DeviceManager.Contracts;
using MeldaTra.Graph.Events;
using MeldaTra.Measurement.Contracts;
using MeldaTra.UI.Template;

namespace GALSAZA.DigiControl.Measurement.Forms.Meas.Controls.Views
{
    public partial class ViewDeviceTaskBaseControl : ViewBaseUserControl
    {
        /// <summary>
        /// Backing store for DeviceTask; setting it directly skips the handler wiring and the
        /// ResetView and UpdateView calls the property performs.
        /// </summary>
        protected IBCMMeasurementDeviceTask UIDeviceTask { set; get; }
        /// <summary>
        /// Plug-in for the current task's device type, looked up again on each assignment; null
        /// when there is no task or the task has no device.
        /// </summary>
        protected IBCDDevicePlugIn DevicePlugin;
        /// <summary>
        /// Resolved from the application context in InitView and cleared in GotoFinishedMode.
        /// </summary>
        protected IBCDDeviceManager DevManager;

        #region event  OnSettingsChanged()

        public event EventHandler<EventArgs> SettingsChanged;

        /// <summary>
        /// Raises SettingsChanged with empty arguments; nothing happens when no handler is
        /// attached.
        /// </summary>
        protected virtual void OnSettingsChanged()
        {
            if (SettingsChanged != null)
                SettingsChanged(this, new EventArgs());
        }
        #endregion

        public ViewDeviceTaskBaseControl()
        {
            InitializeComponent();
        }

        public virtual void GotoFinishedMode()
        {
            // Assigning null through the property detaches all four handlers and calls ResetView,
            // but not UpdateView.
            if (DeviceTask != null) DeviceTask = null;
            DevManager = null;
        }

        protected virtual void InitView()
        {
            #region Errorhandling - Problem im Designer der indirekt das installierte Programm lädt und auch laufen lässt (Gerätemanager), damit wird die Installation beeinträchtigt          
            if (System.Reflection.Assembly.GetEntryAssembly() == null) return;
            #endregion
            // Resolves only once; a later call keeps the manager already held.
            if (DevManager == null && AppContext != null)    DevManager = AppContext.GetService<IBCDDeviceManager>();
        }

		public virtual IBCMMeasurementDeviceTask DeviceTask
        {
            get { return UIDeviceTask; }
            set
            {
                // The old task is unsubscribed first so it no longer drives this view after the
                // switch.
                if (UIDeviceTask != null)
                {
                    UIDeviceTask.EventChanel -= DeviceTaskEventChanel;
                    UIDeviceTask.PropertyChanged -= DeviceTaskPropertyChanged;
                    UIDeviceTask.GraphMarkerEvent -= UIDeviceTaskGraphMarkerEvent;

                    UIDeviceTask.EvaluationObjectHighlighteEvent -= UIDeviceTaskEvaluationObjectHighlighteEvent;
                }
                UIDeviceTask = value;
                // Cleared before the lookup so a task without a device leaves no plug-in from the
                // previous task.
                DevicePlugin = null;
                if (UIDeviceTask != null && UIDeviceTask.Device != null) DevicePlugin = DevManager.GetDevice(UIDeviceTask.Device.DeviceTypeName);

                // ResetView runs on every assignment, including null, before the handlers are
                // attached, so overrides must cope with UIDeviceTask being null.
                ResetView();

                if (UIDeviceTask != null)
                {
                    UIDeviceTask.EventChanel += DeviceTaskEventChanel;
                    UIDeviceTask.PropertyChanged += DeviceTaskPropertyChanged;
                    UIDeviceTask.GraphMarkerEvent += UIDeviceTaskGraphMarkerEvent;

                    UIDeviceTask.EvaluationObjectHighlighteEvent += UIDeviceTaskEvaluationObjectHighlighteEvent;

                    UpdateView();
                }
            }
        }

        protected virtual void UIDeviceTaskEvaluationObjectHighlighteEvent(object sender, EvaluationObjectHighlightedEventsArgs e)
        {
        }

        protected virtual void UIDeviceTaskGraphMarkerEvent(object sender, MarkerBaseEventsArgs e)
        {
        }

        protected virtual void DeviceTaskPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
        }

        protected virtual void DeviceTaskEventChanel(object sender, EBCMMeasurmentDeviceTaskBaseEventArgs e)
        {
            // Task events come from the task threads; the views are updated on the UI thread,
            // asked of the form (a view on a tab never opened has no handle of its own yet).
            Control ui = FindForm() ?? (Control)this;
            // BeginInvoke queues this same method on the UI thread and returns at once, so the
            // task thread is not blocked.
            if (ui.InvokeRequired)
            {
                ui.BeginInvoke(new EventHandler<EBCMMeasurmentDeviceTaskBaseEventArgs>(DeviceTaskEventChanel), sender, e);
                return;
            }
            // Only device-state events are handled; other argument types are ignored here.
            if (e is EBCMMeasurmentDeviceStateEventArgs)
            {
                var arg = e as EBCMMeasurmentDeviceStateEventArgs;
                // For example, a MeasureDarklevel state refreshes the view, while any state not
                // listed leaves it unchanged.
                switch (arg.State)
                {
                    case EBCMMeasurementDeviceState.PrepairPoc:
                    case EBCMMeasurementDeviceState.MeasureDarklevel:
                    case EBCMMeasurementDeviceState.ParameterwayFinished:
                    case EBCMMeasurementDeviceState.MeassureStdAndSpotBack:
                        UpdateView();
                        break;
                    default:
                        break;
                }
            }
        }

        protected virtual void ResetView()
        {
        }

        /// <summary>
        /// Called after a non-null task is attached and on the four listed device states; empty in
        /// the base.
        /// </summary>
        protected virtual void UpdateView()
        {
        }
    }
}
