/*
 * Shows the first selected measurement protocol in an exploration view that the controller
 * supplies and that sits in a panel. On a selection event, a new child view is requested only when
 * the protocol's runtime type differs from the one last shown; otherwise the existing view just
 * gets the new model. An empty selection removes and disposes the child. Marker and
 * evaluation-selection changes from the child go back to the controller's Fire methods. New
 * measurement values push the current protocol into the view again.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using MeldaTra.Measurement.Contracts;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Graph.Events;

namespace GALSAZA.DigiControl.Measurement.Forms.Labor.Controls
{
    [MeldaTra.Aop.MethodExecutionInfoAspect]
    public partial class MeasLaborDataExplorationHostControl : MeasLaborBaseControl
    {
        IBCMMeasurementExploreDataControl _measurementExploreDataControl;
        private IBCPMeasParameters _currentMeasObject;

        public MeasLaborDataExplorationHostControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only protocol-selection events are handled; a null or empty selection tears the hosted
        /// view down.
        /// </summary>
        protected override void ControllerActionEventChanel(object sender, EALaboratoryBaseEventArgs e) { if (e is EALaboratorySelectionMeasProtEventArgs)
            {
                if (Controller.SelectedMeasProtocolsList != null && Controller.SelectedMeasProtocolsList.Count > 0)
                {
                    UpdateView(Controller.SelectedMeasProtocolsList[0]);
                }
                else
                    ResetView();
            }
        }

        protected bool UpdateView(IBCPMeasParameters measProtocol)
        {
            // For example, selecting a second protocol of the same class as the shown one keeps
            // the view, while one of another class rebuilds it. The null check comes first so
            // GetType is never called on a missing current object.
            if (_currentMeasObject == null || this._currentMeasObject.GetType() != measProtocol.GetType())
            {
                InitUserControl(measProtocol);
            }
            // The protocol is remembered even when no view could be obtained.
            _currentMeasObject = measProtocol;

            if (_measurementExploreDataControl != null)
            {
                _measurementExploreDataControl.UpdateModel(measProtocol);
                // Returns false when no view is hosted, so nothing was updated.
                return true;
            }
            else
                return false;
        }

        private void ResetView()
        {
            if (_measurementExploreDataControl != null)
            {
                // Only UserControl implementations were added to the panel, so only they are
                // removed and disposed.
                UserControl uco = _measurementExploreDataControl as UserControl;
                if (uco != null)
                {
                    this.panHostDataControl.Controls.Remove(uco);
                    uco.Dispose();
                }
                _measurementExploreDataControl = null;
                // Clearing the current object makes the next UpdateView build a fresh view
                // whatever the protocol type.
                _currentMeasObject = null;
            }
        }

        private void InitUserControl(IBCPMeasParameters measProtocol)
        {
            if(_measurementExploreDataControl != null)
            { 
                _measurementExploreDataControl.GraphMarkerChangedEvent += MeasurementExploreDataControlGraphMarkerChangedEvent;
                _measurementExploreDataControl.EvaluationObjectSelectedChangedEvent += MeasurementExploreDataControlEvaluationObjectSelectedChangedEvent;
            }

            // Removes and disposes any previously hosted view before the controller supplies the
            // next one.
            this.ResetView();
            
            _measurementExploreDataControl = Controller.GetMeasurementExploreDataControlToParamsObject(measProtocol);
            _measurementExploreDataControl.GraphMarkerChangedEvent += MeasurementExploreDataControlGraphMarkerChangedEvent;
            _measurementExploreDataControl.EvaluationObjectSelectedChangedEvent += MeasurementExploreDataControlEvaluationObjectSelectedChangedEvent;

            // A view that is not a UserControl still gets model updates but is not shown in the
            // panel.
            UserControl userControl = _measurementExploreDataControl as UserControl;
            if (userControl != null)
            {
                this.panHostDataControl.Controls.Add(userControl);
                // Docking to Fill makes the view take the whole panel.
                userControl.Dock = DockStyle.Fill;
                userControl.Visible = true;
            }
        }

        private void MeasurementExploreDataControlEvaluationObjectSelectedChangedEvent(object sender, EvaluationObjectHighlightedEventsArgs e)
        {
            // Hands the child's selection change to the controller so it reaches the other
            // controls through the controller's events.
            Controller.FireEvaluationObjectSelectedChangedEvents(e);
        }

        private void MeasurementExploreDataControlGraphMarkerChangedEvent(object sender, MarkerBaseEventsArgs e)
        {
            Controller.FireGraphMarkerEvents(e);
        }

        /// <summary>
        /// Event wird gefeuert, wenn ein neuer Messwert für die aktuelle Messung eingetroffen ist
        /// </summary>
        protected override void ControllerNewResistanceValueEventChanel(object sender, EBCMMeasurmentNewResistanceValueEventArgs e)
        {
            // The protocol type is unchanged here, so UpdateView only refreshes the model and does
            // not rebuild the view.
            if (this._currentMeasObject != null)
                UpdateView(this._currentMeasObject);
        }
    }
}
