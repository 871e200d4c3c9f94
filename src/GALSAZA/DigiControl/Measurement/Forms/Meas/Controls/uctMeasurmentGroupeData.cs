/*
 * Hosts the tabbed measurement views of one measurement form and keeps them pointed at the
 * controller's current group and device task. Init stores the controller, subscribes to its
 * PropertyChanged and wires the multigraph and logger. After that, a CurrentUIGroupe change
 * rebinds the group statistic and the multigraph, and a CurrentUIDeviceTask change rebinds the
 * station statistic, chart and exploration views. The logger's error event sets the icon of the
 * warnings tab. GotoFinishedMode unsubscribes and unbinds every view and needs Init to have run,
 * because it uses the controller. Tab captions come from resources when the control loads.
 */
using System;
using System.Windows.Forms;
using MeldaTra.Aop.Core.Aspects.Logging;
using MeldaTra.Parameters.Contracts;
using GALSAZA.DigiControl.Measurement.Forms.Meas.Controls.Views;
using GALSAZA.DigiControl.Resources.Properties;

namespace GALSAZA.DigiControl.Measurement.Forms.Meas.Controls
{
    using Resources = GALSAZA.DigiControl.Resources.Properties.Resources;
    public partial class uctMeasurmentGroupeData : UserControl
    {
        /// <summary>
        /// Set only by Init; GotoFinishedMode and the group and task updates dereference it without
        /// a check.
        /// </summary>
        private MeasFormController _measFormControler;

        /// <summary>
        /// Shared by the controller-change handler and the logger icon update so the two never run
        /// their bodies at the same time.
        /// </summary>
        private readonly object lockUpdate = new object();

        public uctMeasurmentGroupeData()
        {
            InitializeComponent();
            #region Errorhandling - Problem im Designer der indirekt das installierte Programm lädt und auch laufen lässt (Gerätemanager), damit wird die Installation beeinträchtigt          
            // When hosted by the designer the Load handler is not attached, so the captions keep
            // their designer values.
            if (System.Reflection.Assembly.GetEntryAssembly() == null) return;
            #endregion
            Load += uctMeasurmentGroupeData_Load;
      }

		private void uctMeasurmentGroupeData_Load(object sender, EventArgs e)
        {
           UpdateLanguageUI();
        }

        public void PersistUISettings()
        {
            // Delegates to the multigraph view; no other view is persisted here.
            viewMultiGraph.PersistUISettings();
        }

        internal void Init(MeasFormController measFormControler)
        {
            #region Errorhandling - Problem im Designer der indirekt das installierte Programm lädt und auch laufen lässt (Gerätemanager), damit wird die Installation beeinträchtigt          
            if (System.Reflection.Assembly.GetEntryAssembly() == null) return;
            #endregion
            _measFormControler = measFormControler;
             // Views are rebound only once a controller is supplied, since this subscription is
             // the sole trigger.
             _measFormControler.PropertyChanged += MeasFormControlerPropertyChanged;
            viewMultiGraph.Init(_measFormControler);
            viewMeasurementLogger1.Init(_measFormControler);
            viewMeasurementLogger1.ErrorAvailableEvent += viewMeasurementLogger1_ErrorAvailableEvent;
        }

        void viewMeasurementLogger1_ErrorAvailableEvent(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            lock (lockUpdate)
            {
                // Errors outrank warnings. For example, 1 error and 3 warnings gives image 1
                // (invalid.ico), 0 errors and 2 warnings gives image 0 (Annotate_Warning.ico), and
                // neither gives -1, which shows no icon.
                if (viewMeasurementLogger1.ErrorAvailable > 0) tabWarnings.ImageIndex = 1;
                else if (viewMeasurementLogger1.WarningsAvailable > 0)
                    tabWarnings.ImageIndex = 0;
                else tabWarnings.ImageIndex = -1;
            }
        }

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            #region Errorhandling - Problem im Designer der indirekt das installierte Programm lädt und auch laufen lässt (Gerätemanager), damit wird die Installation beeinträchtigt          
            // When hosted by the designer the method returns here, so neither the child views nor
            // the base control are disposed.
            if (System.Reflection.Assembly.GetEntryAssembly() == null) return;
            #endregion
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Five views are disposed explicitly even when disposing is false; the multigraph is
            // left to the base disposal of child controls.
            viewGroupeStatistic.Dispose();
            viewDeviceTaskStatistic.Dispose();
            viewDeviceTaskMeasExplorationControl1.Dispose();
            viewDeviceTaskMeasChart.Dispose();
            viewMeasurementLogger1.Dispose();
            
            base.Dispose(disposing);
            System.Diagnostics.Debug.WriteLine("uctMeasurmentGroupeData  Dispose()");
        }

		internal void GotoFinishedMode()                   
        {      
            // Unsubscribing first keeps a late controller change from rebinding a view while it is
            // being cleared.
            _measFormControler.PropertyChanged -= MeasFormControlerPropertyChanged;      
            // Through their DeviceTask and GroupeTask setters, the null assignments detach each
            // view from its task before the views run their own finished-mode cleanup below.
            viewDeviceTaskStatistic.DeviceTask = null;
            viewDeviceTaskMeasChart.DeviceTask = null;
            viewDeviceTaskMeasExplorationControl1.DeviceTask = null;
            viewMultiGraph.GroupeTask = null;
            viewGroupeStatistic.GroupeTask = null;
           
            viewMultiGraph.GotoFinishedMode();
            viewGroupeStatistic.GotoFinishedMode();
            viewDeviceTaskStatistic.GotoFinishedMode();
            viewDeviceTaskMeasChart.GotoFinishedMode();
            viewDeviceTaskMeasExplorationControl1.GotoFinishedMode();
            viewMeasurementLogger1.GotoFinishedMode();
            System.Diagnostics.Debug.WriteLine("uctMeasurmentGroupeData  CleanUp()");
        }

        /// <summary>
        ///     Behandelt die Methodenimplementierung "MeasFormControlerPropertyChanged".
        /// </summary>
        /// <param name="sender">Das MeasFormControlerPropertyChanged-"sender"-Objekt.</param>
        /// <param name="e">Das event-Argument</param>
        [LogAspect(ProfileArgs = "0x0000")]
        private void MeasFormControlerPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Holding the lock keeps a group or task rebind from interleaving with the tab icon
            // update.
            lock (lockUpdate)
            {
                // Property names are matched as literal strings; a change of any other property is
                // ignored.
                switch (e.PropertyName)
                {
                    case "CurrentUIGroupe":
                        UpdateCurrentUiGroupe();
                        break;
                    case "CurrentUIDeviceTask":
                        UpdateCurrentUIDeviceTask();
                        break;
                    default:
                        break;
                }
            }
        }

        private void UpdateCurrentUIDeviceTask()
        {
            UpdateDeviceTaskStatistic();
            UpdateDeviceTaskChart();
        }

        private void UpdateCurrentUiGroupe()
        {
            // Only three group types are accepted. Any other value throws before either view is
            // rebound, so both views keep the previous group.
            switch (_measFormControler.CurrentUIGroupe)
            {
                case EBCPMeasGroupeType.MeasGrpAnalogueNoEvaluation:
                case EBCPMeasGroupeType.MeasGrpMulticolourNoEvaluation:
                case EBCPMeasGroupeType.MeasGrpAnalogueWithReportResult:
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
            UpdateGroupeStatistic(_measFormControler.CurrentUIGroupe);
            UpdateGroupeMultiGraph(_measFormControler.CurrentUIGroupe);
        }

        private void UpdateGroupeMultiGraph(EBCPMeasGroupeType newMeasGroupeTyp)
        {
            // Each group view looks its group up separately through the controller's measurement.
            viewMultiGraph.GroupeTask = _measFormControler.Measurement.Groups.GetGroupe(newMeasGroupeTyp);
        }

        private void UpdateGroupeStatistic(EBCPMeasGroupeType newMeasGroupeTyp)
        {
            viewGroupeStatistic.GroupeTask = _measFormControler.Measurement.Groups.GetGroupe(newMeasGroupeTyp);
        }

        private void UpdateDeviceTaskStatistic()
        {
            // The statistic, chart and exploration views all receive the same task, each through a
            // setter that rewires its handlers.
            viewDeviceTaskStatistic.DeviceTask = _measFormControler.CurrentUIDeviceTask;
        }

        private void UpdateDeviceTaskChart()
        {
            viewDeviceTaskMeasChart.DeviceTask = _measFormControler.CurrentUIDeviceTask;
            viewDeviceTaskMeasExplorationControl1.DeviceTask = _measFormControler.CurrentUIDeviceTask;
        }

        protected bool UpdateLanguageUI()
        {
            // With layout suspended, the five caption changes lead to a single relayout at
            // ResumeLayout.
            SuspendLayout();
            tabCurve.Text = Resources.Meascurve;
            tabMultigraph.Text = Resources.MultiGraph;
            tabStatisticDevice.Text = Resources.StationStatistic;
            tabStatisticGroupe.Text = Resources.DeviceGroupStatistic;
            tabWarnings.Text = Resources.InformationsWarningsAndErrors;
            ResumeLayout();
            return true;
        }
    }
}
