/*
 * A user-control base that holds one shared MeasLaborController and routes its four events to
 * virtual handlers, which do nothing here. Subclasses override only the events they care about.
 * The LaborController setter moves the event subscriptions whenever the controller is replaced.
 * When the control is disposed, the Disposed handler unhooks the controller through that setter
 * and then disposes it.
 */
using System;
using System.Windows.Forms;
using MeldaTra.UI.Template;
using MeldaTra.Graph.Events;
using MeldaTra.Measurement.Contracts;

namespace GALSAZA.DigiControl.Measurement.Forms.Labor.Controls
{
    [MeldaTra.Aop.MethodExecutionInfoAspect]
    public partial class MeasLaborBaseControl : BaseUserControl
    {
        /// <summary>
        /// Assigning this field directly skips the event wiring; assign through LaborController so
        /// the handlers move with the controller.
        /// </summary>
        public MeasLaborController Controller;
        public MeasLaborBaseControl()
        {
            InitializeComponent();
            // Cleanup hangs off the Disposed event, so it runs whichever Dispose overload starts
            // disposal.
            Disposed += OnControlDisposed;
        }

        private void OnControlDisposed(object sender, EventArgs e)
        {
            // The controller is captured first because the next line clears the field, and it must
            // still be disposed afterwards.
            var controller = Controller;
            // Going through the setter removes all four handlers before the controller is
            // disposed.
            LaborController = null;
            if (controller != null)
                controller.Dispose();
        }

        /// <summary>
        /// The shared controller is unhooked and disposed by the Disposed handler on every path.
        /// </summary>
        public void Dispose()
        {
            base.Dispose(true);
        }

        public virtual MeasLaborController LaborController
        {
            get
            {
                return Controller;
            }
            set
            {
                // The handlers are removed from the old controller first, so a replaced controller
                // no longer calls into this control. Reassigning the same instance leaves exactly
                // one subscription per event.
                if (Controller != null)
                {
                    Controller.ActionEventChanel -= ControllerActionEventChanel;
                    Controller.GraphMarkerEvent -= ControllerGraphMarkerEvent;
                    Controller.EvaluationObjectSelectedEvent -= ControllerEvaluationObjectSelectedEvent;
                    Controller.NewMeasurementValuesAvailableEvent -= ControllerNewResistanceValueEventChanel;
                }

                Controller = value;

                if (Controller != null)
                {
                    Controller.ActionEventChanel += ControllerActionEventChanel;
                    Controller.GraphMarkerEvent += ControllerGraphMarkerEvent;
                    Controller.EvaluationObjectSelectedEvent += ControllerEvaluationObjectSelectedEvent;
                    Controller.NewMeasurementValuesAvailableEvent += ControllerNewResistanceValueEventChanel;
                }
            }
        }

        protected virtual void ControllerGraphMarkerEvent(object sender, MarkerBaseEventsArgs e)
        {
        }

        protected virtual void ControllerActionEventChanel(object sender, EALaboratoryBaseEventArgs e)
        {
        }

        protected virtual void ControllerEvaluationObjectSelectedEvent(object sender, EvaluationObjectHighlightedEventsArgs e)
        {
        }

        protected virtual void ControllerNewResistanceValueEventChanel(object sender, EBCMMeasurmentNewResistanceValueEventArgs e)
        {
        }
    }
}
