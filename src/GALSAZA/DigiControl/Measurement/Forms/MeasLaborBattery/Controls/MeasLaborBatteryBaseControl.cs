/*
 * Base user control that holds a laboratory controller and routes four of its events to virtual
 * handlers, which derived controls override. Events are wired only when the controller is assigned
 * through LaborController; assigning the public Controller field directly wires none. When the
 * control is disposed, by any Dispose path, the controller's events are detached and the
 * controller is disposed with it.
 */
using System;
using System.Windows.Forms;
using MeldaTra.Graph.Events;
using MeldaTra.Measurement.Contracts;
using MeldaTra.UI.Template;
using GALSAZA.DigiControl.Measurement.Forms.Labor;

namespace GALSAZA.DigiControl.Measurement.Forms.MeasLaborBattery.Controls
{
	public class MeasLaborBatteryBaseControl : BaseUserControl
	{
		public MeasLaborBatteryController Controller;

		private System.ComponentModel.IContainer components = null;

		public MeasLaborBatteryBaseControl()
		{
			InitializeComponent();
			// Hooking Disposed lets the controller cleanup run whichever Dispose overload triggers
			// disposal.
			Disposed += OnControlDisposed;
		}

		private void OnControlDisposed(object sender, EventArgs e)
		{
			// The controller is copied first because setting LaborController to null clears the
			// field; the copy is disposed only after its events no longer point at this control.
			var controller = Controller;
			LaborController = null;
			if (controller != null)
				controller.Dispose();
		}

		/// <summary>
		/// Hides Component.Dispose, so this version runs only when called through this type; the
		/// controller is unhooked and disposed by the Disposed handler on every path.
		/// </summary>
		public new void Dispose()
		{
			base.Dispose(true);
		}

		/// <summary>
		/// The setter detaches all four handlers from the old controller before attaching them to
		/// the new one, so reassigning the same or another controller never leaves duplicate or
		/// stale subscriptions; null simply detaches.
		/// </summary>
		public virtual MeasLaborBatteryController LaborController
		{
			get { return Controller; }
			set
			{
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
		

		/// <summary>
		/// The handlers do nothing here, so a derived control overrides only the events it needs.
		/// </summary>
		protected virtual void ControllerGraphMarkerEvent(object sender, MarkerBaseEventsArgs e)
		{
		}

		protected virtual void ControllerActionEventChanel(object sender, EALaboratoryBaseEventArgs e)
		{
		}

		protected virtual void ControllerEvaluationObjectSelectedEvent(object sender, EvaluationObjectHighlightedEventsArgs e)
		{ }

		protected virtual void ControllerNewResistanceValueEventChanel(object sender, EBCMMeasurmentNewResistanceValueEventArgs e)
		{ }

		// dispose
		protected override void Dispose(bool disposing)
		{
			// components is null unless a designer-created container was assigned, so the check
			// avoids disposing nothing.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			AutoScaleMode = AutoScaleMode.Font;
		}
}
}
