/*
 * Shows a data exploration view specific to a measurement protocol inside a fill-docked panel and
 * keeps it in step with the controller. A protocol selection action from the controller shows the
 * first selected protocol or clears the view. UpdateView asks the controller for a view only when
 * the protocol type changes, then pushes the protocol into it. Marker and evaluation-object
 * changes raised by the hosted view are forwarded to the controller's Fire methods, and new
 * resistance values push the current protocol again. The hosted view and the current protocol are
 * the shared state, and ResetView clears both together.
 */
using MeldaTra.Aop.AOPs.FormLogger;
using MeldaTra.Measurement.Contracts;
using GALSAZA.DigiControl.Measurement.Forms.Labor;

namespace GALSAZA.DigiControl.Measurement.Forms.MeasLaborResistomat.Controls
{
    public partial class
        MeasLaborResistomatDataExplorationHostControl :
        MeasLaborResistomatBaseControl
    {
        /// <summary>
        /// Null until the controller supplies a view, and null again after ResetView.
        /// </summary>
        private IBCMMeasurementExploreDataControl
            _measurementExploreDataControl;

        private MeldaTra.Parameters.Contracts.IBCPMeasParameters
            _currentMeasObject;

        public MeasLaborResistomatDataExplorationHostControl()
        {
            InitializeComponent();
        }

        [Trace]
        protected override void ControllerActionEventChanel(object sender,
            EALaboratoryBaseEventArgs e)
        {
            if (e is EALaboratorySelectionMeasProtEventArgs)
            {
                // Only the first selected protocol is shown; a null or empty selection removes the
                // hosted view.
                if (Controller.SelectedMeasProtocolsList != null && Controller.SelectedMeasProtocolsList.Count > 0)
                    UpdateView(Controller.SelectedMeasProtocolsList[0]);
                else
                    ResetView();
            }
        }

        /// <summary>
        /// Builds the hosted view again only for another kind of protocol, then hands it the
        /// protocol, which stays current for the new resistance values.
        /// </summary>
        protected bool UpdateView(
            MeldaTra.Parameters.Contracts.IBCPMeasParameters measProtocol)
        {
            // For example, selecting a second protocol of the same runtime type reuses the
            // existing view and only calls UpdateModel.
            if (_currentMeasObject == null || _currentMeasObject.GetType() != measProtocol.GetType())
            {
                InitUserControl(measProtocol);
            }
            // Set after InitUserControl because its ResetView call clears this field.
            _currentMeasObject = measProtocol;

            // The controller may supply no view for a protocol, in which case false is returned
            // and nothing is updated.
            if (_measurementExploreDataControl != null)
            {
                _measurementExploreDataControl.UpdateModel(measProtocol);
                return true;
            }
            else
                return false;
        }

        private void ResetView()
        {
            if (_measurementExploreDataControl != null)
            {
                // Only a UserControl view was placed in the panel, so only such a view is removed
                // and disposed here.
                var usrCntrl =
                    _measurementExploreDataControl as System.Windows.Forms.
                    UserControl;
                if (usrCntrl != null)
                {
                    panHostDataControl.Controls.Remove(usrCntrl);
                    usrCntrl.Dispose();
                }
                _measurementExploreDataControl = null;
                // Both fields are cleared only when a view existed.
                _currentMeasObject = null;
            }
        }

        private void InitUserControl(
            MeldaTra.Parameters.Contracts.IBCPMeasParameters measProtocol)
        {
            // Handlers are detached here, before ResetView drops the reference to the old view.
            if (_measurementExploreDataControl != null)
            {
                _measurementExploreDataControl.GraphMarkerChangedEvent -=
                    MeasurementExploreDataControlGraphMarkerChangedEvent;
                _measurementExploreDataControl.
                    EvaluationObjectSelectedChangedEvent -=
                    MeasurementExploreDataControlEvalObjectSelectedChngEvent;
            }
            ResetView();

            // Requires Controller to be set; without a view for this protocol nothing is shown.
            _measurementExploreDataControl =
                Controller.GetMeasurementExploreDataControlToParamsObject(
                    measProtocol);
            if (_measurementExploreDataControl == null)
                return;

            _measurementExploreDataControl.GraphMarkerChangedEvent +=
                MeasurementExploreDataControlGraphMarkerChangedEvent;
            _measurementExploreDataControl.
                EvaluationObjectSelectedChangedEvent +=
                MeasurementExploreDataControlEvalObjectSelectedChngEvent;
            var ctrl =
                _measurementExploreDataControl as
                System.Windows.Forms.UserControl;

            if (ctrl != null)
            {
                panHostDataControl.Controls.Add(ctrl);
                // Docked to fill the panel, as the panel itself fills this control.
                ctrl.Dock = System.Windows.Forms.DockStyle.Fill;
                ctrl.Visible = true;
            }
        }

        private void MeasurementExploreDataControlEvalObjectSelectedChngEvent(
            object sender, MeldaTra.Graph.Events.EvaluationObjectHighlightedEventsArgs e)
        {
            Controller.FireEvaluationObjectSelectedChangedEvents(e);
        }

        private void MeasurementExploreDataControlGraphMarkerChangedEvent(
            object sender, MeldaTra.Graph.Events.MarkerBaseEventsArgs e)
        {
            Controller.FireGraphMarkerEvents(e);
        }

        [Trace]
        protected override void ControllerNewResistanceValueEventChanel(
            object sender, EBCMMeasurmentNewResistanceValueEventArgs e)
        {
            // The protocol type is unchanged, so this only calls UpdateModel on the existing view
            // with the same protocol; when no protocol is current, the new values are ignored.
            if (_currentMeasObject != null)
                UpdateView(_currentMeasObject);
        }
    }
}
