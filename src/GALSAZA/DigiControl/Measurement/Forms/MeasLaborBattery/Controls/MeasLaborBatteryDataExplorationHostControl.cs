/*
 * Hosts a data view chosen by the controller for the selected measurement protocol. A
 * protocol-selection action shows the first selected protocol, or removes the hosted view when
 * none is selected. The view is rebuilt only when the protocol's runtime type changes; otherwise
 * the same view just receives the new model. Marker and evaluation-object events raised by the
 * hosted view are passed back to the controller, and new-value notifications refresh the view with
 * the remembered protocol.
 */
using System.Windows.Forms;
using System.Drawing;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Graph.Events;
using MeldaTra.Measurement.Contracts;
using GALSAZA.DigiControl.Measurement.Forms.Labor;

namespace GALSAZA.DigiControl.Measurement.Forms.MeasLaborBattery.Controls
{
	public class MeasLaborBatteryDataExplorationHostControl : MeasLaborBatteryBaseControl
	{
		private IBCMMeasurementExploreDataControl _measurementExploreDataControl;
		private IBCPMeasParameters _currentMeasObject;
		private Panel panHostDataControl;
		private System.ComponentModel.IContainer components = null;

		// constructor
		
		public MeasLaborBatteryDataExplorationHostControl()
		{
			InitializeComponent();
		}

		protected override void ControllerActionEventChanel(object sender, EALaboratoryBaseEventArgs e)
		{
			// Only protocol-selection actions are handled; with several protocols selected, only
			// the first one is displayed.
			if (e is EALaboratorySelectionMeasProtEventArgs)
			{
				if (Controller.SelectedMeasProtocolsList != null && Controller.SelectedMeasProtocolsList.Count > 0)
					UpdateView(Controller.SelectedMeasProtocolsList[0]);
				else
					ResetView();
			}
		}
		

		
		/// <summary>
		/// Returns false when the controller supplied no view for this protocol's type;
		/// _currentMeasObject then stays null, so the next call tries to build a view again.
		/// </summary>
		protected bool UpdateView(IBCPMeasParameters measProtocol)
		{
			// _currentMeasObject is remembered once a view has been obtained, so the view is rebuilt
			// only when none exists or the parameter type changes.
			if (_currentMeasObject == null || _currentMeasObject.GetType() != measProtocol.GetType())
			{
				InitUserControl(measProtocol);
			}
			if (_measurementExploreDataControl != null)
			{
				_currentMeasObject = measProtocol;
				_measurementExploreDataControl.UpdateModel(measProtocol);
				return true;
			}
			else
				return false;
		}

		/// <summary>
		/// The hosted control is removed from the panel and disposed before both fields are
		/// cleared, which forces UpdateView to rebuild on its next call.
		/// </summary>
		private void ResetView()
		{
			if (_measurementExploreDataControl != null)
			{
				var userControl = _measurementExploreDataControl as UserControl;
				if (userControl != null)
				{
					panHostDataControl.Controls.Remove(userControl);
					userControl.Dispose();
				}
				_measurementExploreDataControl = null;
				_currentMeasObject = null;
			}
		}
		private void InitUserControl(IBCPMeasParameters measProtocol)
		{
			if (_measurementExploreDataControl != null)
			{
				_measurementExploreDataControl.GraphMarkerChangedEvent += MeasurementExploreDataControlGraphMarkerChangedEvent;
				_measurementExploreDataControl.EvaluationObjectSelectedChangedEvent += MeasurementExploreDataControlEvaluationObjectSelectedChangedEvent;
			}
			ResetView();
			// A null result means the controller has no view for this parameter type, and nothing
			// is hosted.
			_measurementExploreDataControl = Controller.GetMeasurementExploreDataControlToParamsObject(measProtocol);
			if (_measurementExploreDataControl == null)
				return;

			_measurementExploreDataControl.GraphMarkerChangedEvent += MeasurementExploreDataControlGraphMarkerChangedEvent;
			_measurementExploreDataControl.EvaluationObjectSelectedChangedEvent += MeasurementExploreDataControlEvaluationObjectSelectedChangedEvent;


			// Only a UserControl can be docked into the panel; a view implementing the interface
			// some other way still gets model updates but is not shown.
			var uControl = _measurementExploreDataControl as UserControl;
			if (uControl != null)
			{
				panHostDataControl.Controls.Add(uControl);
				uControl.Dock = DockStyle.Fill;
				uControl.Visible = true;
			}
		}

		private void MeasurementExploreDataControlEvaluationObjectSelectedChangedEvent(object sender, EvaluationObjectHighlightedEventsArgs e)
		{
			// Forwarding through the controller lets its other subscribers see selections made in
			// the hosted view.
			Controller.FireEvaluationObjectSelectedChangedEvents(e);			
		}

		private void MeasurementExploreDataControlGraphMarkerChangedEvent(object sender, MarkerBaseEventsArgs e)
		{
			Controller.FireGraphMarkerEvents(e);
		}

		protected override void ControllerNewResistanceValueEventChanel(object sender, EBCMMeasurmentNewResistanceValueEventArgs e)
		{
			// Calling UpdateView with the same protocol keeps the type unchanged, so a new
			// resistance reading only triggers UpdateModel on the existing view instead of
			// recreating it.
			if (_currentMeasObject != null)
				UpdateView(_currentMeasObject);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			panHostDataControl = new Panel();
			SuspendLayout();
			panHostDataControl.BackColor = SystemColors.ControlLightLight;
			panHostDataControl.Dock = DockStyle.Fill;
			panHostDataControl.Location = new Point(0, 0);
			panHostDataControl.Name = "panHostDataControl";
			panHostDataControl.Size = new Size(347, 299);
			panHostDataControl.TabIndex = 1;
			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			Controls.Add(panHostDataControl);
			Name = "MeasLaborDataExplorationHostControl";
			Size = new Size(347, 299);
			ResumeLayout(false);
		}
	}
}
