/*
 * Connects a WinForms user control to a resistance-measurement controller. Assigning
 * LaborController moves four event subscriptions from the old controller to the new one and routes
 * them to empty virtual handlers that subclasses override. When the control is disposed, the
 * Disposed handler detaches those subscriptions and then disposes the controller, so the control
 * owns whatever controller it holds at that moment.
 */
using System;
using MeldaTra.Measurement.Contracts;
using GALSAZA.DigiControl.Measurement.Forms.Labor;

namespace GALSAZA.DigiControl.Measurement.Forms.MeasLaborResistomat.Controls
{
    public partial class
        MeasLaborResistomatBaseControl : MeldaTra.UI.Template.
        BaseUserControl
    {
        /// <summary>
        /// Assigning this field directly skips the event wiring done in the LaborController setter,
        /// so the handlers stay attached to whichever controller was wired last.
        /// </summary>
        public MeasLaborResistomatController Controller;

        public MeasLaborResistomatBaseControl()
        {
            InitializeComponent();
            Disposed += OnControlDisposed;
        }

        private void OnControlDisposed(object sender, EventArgs e)
        {
            // The controller is captured first because setting LaborController to null clears this
            // field while unsubscribing the handlers; the captured reference is then disposed.
            var controller = Controller;
            LaborController = null;
            if (controller != null)
                controller.Dispose();
        }

        /// <summary>
        /// Hides Control.Dispose rather than overriding it, so it runs only when called through
        /// this type; the controller is unhooked and disposed by the Disposed handler on every path.
        /// </summary>
        public void Dispose()
        {
            base.Dispose(true);
        }

        public virtual MeasLaborResistomatController LaborController
        {
            get { return Controller; }
            set
            {
                // Old subscriptions are removed before the swap, so reassigning the same
                // controller leaves each handler attached once, and assigning null just detaches
                // them.
                if (Controller != null)
                {
                    Controller.ActionEventChanel -=
                        ControllerActionEventChanel;
                    Controller.GraphMarkerEvent -=
                        ControllerGraphMarkerEvent;
                    Controller.EvaluationObjectSelectedEvent -=
                        ControllerEvaluationObjectSelectedEvent;
                    Controller.NewMeasurementValuesAvailableEvent -=
                        ControllerNewResistanceValueEventChanel;
                }

                Controller = value;

                if (Controller != null)
                {
                    Controller.ActionEventChanel +=
                        ControllerActionEventChanel;
                    Controller.GraphMarkerEvent +=
                        ControllerGraphMarkerEvent;
                    Controller.EvaluationObjectSelectedEvent +=
                        ControllerEvaluationObjectSelectedEvent;
                    Controller.NewMeasurementValuesAvailableEvent +=
                        ControllerNewResistanceValueEventChanel;
                }
            }
        }

        /// <summary>
        /// The four handlers below do nothing here; derived controls override the ones they need.
        /// </summary>
        protected virtual void ControllerGraphMarkerEvent(object sender,
            MeldaTra.Graph.Events.MarkerBaseEventsArgs e)
        {
        }

        protected virtual void ControllerActionEventChanel(object sender,
            EALaboratoryBaseEventArgs e)
        {
        }

        protected virtual void ControllerEvaluationObjectSelectedEvent(
            object sender, MeldaTra.Graph.Events.EvaluationObjectHighlightedEventsArgs e)
        {
        }

        protected virtual void ControllerNewResistanceValueEventChanel(
            object sender, EBCMMeasurmentNewResistanceValueEventArgs e)
        {
        }
    }
}
