/*
 * Shows one or more selected laboratory measurement records in an embedded graph. Selection
 * changes and new resistance values from the shared controller run InitView, which disposes any
 * previous graph controller and gets a new one for the first record. UpdateView then loads that
 * record and adds the curves of each later record as active secondary curves. Unit changes made on
 * the graph go back to the shared controller, while marker and highlight events reach the graph
 * controller only when one exists. UpdateView depends on InitView having produced a controller
 * first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using MeldaTra.Graph;
using MeldaTra.Graph.Settings;
using MeldaTra.Graph.UI.ToolBar;
using MeldaTra.Measurement.Contracts;
using MeldaTra.Parameters.Contracts;
using GALSAZA.DigiControl.Measurement.Forms.Labor;
using Core = MeldaTra;

namespace GALSAZA.DigiControl.Measurement.Forms.MeasLaborResistomat.Controls
{
    public class MeasLaborResistomatGraphControl : MeasLaborResistomatBaseControl
    {
        /// <summary>
        /// Controller for the currently shown first record; null before the first successful
        /// InitView, after the selection is cleared, or when the lookup finds no controller.
        /// </summary>
        public IBCGGraphController? _graphController;
        private BCGGraphContextModeSettings? _graphModeSettings;


        public MeasLaborResistomatGraphControl()
        {
            InitializeComponent();

            // Graph mode setup and unit-event wiring happen only when AppContext is set; otherwise
            // the graph keeps its defaults and unit changes are not forwarded.
            if (AppContext != null)
            {
                _graphModeSettings = new BCGGraphContextModeSettings
                {
                    GraphMode = AppContext.UserSettings.MeasurementGraphMode,
                    ZoomMain = AppContext.UserSettings.MeasurementGraphZoomMain,
                    ZoomSecundary = AppContext.UserSettings.MeasurementGraphZoomSecundary
                };

                // The same user settings are copied onto each graph controller in InitView, so the
                // graph and its controller start from matching mode and zoom values.
                measGraph.UpdateContextMode(EBCGGraphUseContext.Evaluation, _graphModeSettings);
                measGraph.MeasResistomatUnitYChangedEvent += MeasGraph_MeasResistomatUnitYChangedEvent;
                measGraph.MeasResistomatUnitXChangedEvent += MeasGraph_MeasResistomatUnitXChangedEvent;
            }
        }

        private void MeasGraph_MeasResistomatUnitXChangedEvent(object? sender, MeasResistomatUnitXEventArgs e)
        {
           Controller.SetUnitX(e.Unit, true);
        }

        private void MeasGraph_MeasResistomatUnitYChangedEvent(object? sender, MeasResistomatUnitYEventArgs e)
        {
           Controller.SetUnitY(e.Unit, true);
        }

        protected override void ControllerActionEventChanel(object? sender, EALaboratoryBaseEventArgs e)
        {
            if (e is EALaboratorySelectionMeasProtEventArgs)
            {
                if (Controller.SelectedMeasProtocolsList != null && Controller.SelectedMeasProtocolsList.Count > 0 )
                {
                    // UpdateView runs only when InitView returns true, because it dereferences
                    // _graphController without a null check. With two selected records, the first
                    // builds the graph and the second is added as secondary curves.
                    if (InitView(Controller.SelectedMeasProtocolsList[0]!))
                        UpdateView(Controller.SelectedMeasProtocolsList);
                }
                else
                {
                    // With no selection the graph controller is released and the field is
                    // cleared, so the marker and highlight handlers no longer reach it.
                    _graphController?.Dispose();
                    _graphController = null;
                }
            }
        }

        protected override void ControllerGraphMarkerEvent(object? sender, MeldaTra.Graph.Events.MarkerBaseEventsArgs e)
        {
            _graphController?.SetMarkerEvent(e);
        }

        protected override void ControllerEvaluationObjectSelectedEvent(object? sender, MeldaTra.Graph.Events.EvaluationObjectHighlightedEventsArgs e)
        {
            // A null argument or a missing controller makes this a no-op.
            if (_graphController != null && e != null)
                _graphController.SetEvaluationObjectHighlighted(e.Element);
        }

        protected override void ControllerNewResistanceValueEventChanel(object? sender, EBCMMeasurmentNewResistanceValueEventArgs e)
        {
            if (Controller.SelectedMeasProtocolsList != null && Controller.SelectedMeasProtocolsList.Count > 0)
            {
                // A new resistance value can arrive after the selection changed; rebuilding the
                // graph only when the first record differs keeps the existing graph state
                // otherwise. Without a controller yet, the graph is built first.
                if (_graphController == null || !_graphController.Model!.Equals(Controller.SelectedMeasProtocolsList[0]!))
                    if (!InitView(Controller.SelectedMeasProtocolsList[0]!))
                        return;
                
                // When the first record is unchanged, the existing controller is reused and only
                // its model and the secondary curves are refreshed.
                UpdateView(Controller.SelectedMeasProtocolsList);
                _graphController!.UpdateModel(Controller.SelectedMeasProtocolsList[0]);
            }
        }

        protected bool InitView(IBCPMeasParameters mainProtocol)
        {
            // The old controller is disposed before the lookup, so a null lookup leaves the field
            // null, and the method returns false so that callers skip UpdateView.
            _graphController?.Dispose();

            _graphController = Controller.GetMeasurementGraphControllerToParamsObject(mainProtocol);
            if (_graphController != null)
            {
                // Base mode, zoom and context must be set before InitControler binds the
                // controller to measGraph and the record.
                _graphController.GraphModeBase = AppContext.UserSettings.MeasurementGraphMode;
                _graphController.GraphZoomMainBase = AppContext.UserSettings.MeasurementGraphZoomMain;
                _graphController.GraphZoomSecundaryBase = AppContext.UserSettings.MeasurementGraphZoomSecundary;
                _graphController.UseContext = EBCGGraphUseContext.Evaluation;

                _graphController.InitControler(measGraph, mainProtocol);
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Expects a non-empty list whose index 0 is the primary record and a non-null
        /// _graphController, as left by a successful InitView.
        /// </summary>
        protected void UpdateView(List<IBCPMeasParameters?> measProtocolFileSlim)
        {
           

            _graphController!.UpdateModel(measProtocolFileSlim[0]);
            
            if (measProtocolFileSlim.Count > 1)
            {
                //this is an secundary - activate sec curves
                for (int i = 1; i < measProtocolFileSlim.Count; i++)
                {
                    IBCPMeasParameters? measParameters = measProtocolFileSlim[i];
                    if (measParameters != null && measParameters.Curves != null && measParameters.Curves.Count > 0)
                    {
                        // Resistomat mode comes from the second record. For [A, B, C], A is the
                        // model, and B sets the mode and adds its curves, then C adds its curves.
                        // If B is null or has no curves, this call does not set the mode.
                        if (i == 1)
                            measGraph.SetResistomatModi(measParameters.IsResistomatMeasurement);

                        // Each secondary curve is marked active before it is handed to AddCurve.
                        foreach (CBCPCurveDataXY1Y2 curve in measParameters.Curves)
                            curve.Activ = true;

                        _graphController.AddCurve(measParameters.Curves);
                    }
                }
            }
            else
                measGraph.SetResistomatModi(measProtocolFileSlim[0]!.IsResistomatMeasurement);
         
        }

        /// <summary>
        /// Releases the designer container and then lets the base class finish disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer

        /// <summary>
        /// Lays out a panel filling the control and the graph filling the panel, both at 782 by 239
        /// pixels.
        /// </summary>
        private void InitializeComponent()
        {
            panHostDataControl = new Panel();
            measGraph = new MeldaTra.Graph.Graph();
            panHostDataControl.SuspendLayout();
            SuspendLayout();
            // 
            // panHostDataControl
            // 
            panHostDataControl.Controls.Add(measGraph);
            panHostDataControl.Dock = DockStyle.Fill;
            panHostDataControl.Location = new System.Drawing.Point(0, 0);
            panHostDataControl.Name = "panHostDataControl";
            panHostDataControl.Size = new System.Drawing.Size(782, 239);
            panHostDataControl.TabIndex = 1;
            // 
            // measGraph
            // 
            measGraph.Dock = DockStyle.Fill;
            measGraph.Location = new System.Drawing.Point(0, 0);
            measGraph.Name = "measGraph";
            measGraph.Size = new System.Drawing.Size(782, 239);
            measGraph.TabIndex = 18;
            // 
            // MeasLaborGraphControl
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(panHostDataControl);
            Name = "MeasLaborGraphControl";
            Size = new System.Drawing.Size(782, 239);
            panHostDataControl.ResumeLayout(false);
            ResumeLayout(false);
        }

        private IContainer components = null;
        private Panel panHostDataControl;
        /// <summary>
        /// Graph surface that InitView binds each controller to and whose unit events the
        /// constructor subscribes to.
        /// </summary>
        private Core.Graph.Graph measGraph;
        #endregion
    }
}
