/*
 * Draws the selected measurement protocols in a graph. The first protocol in the selection acts as
 * the main one: the controller supplies a graph controller for it, which then gets the main
 * protocol's model. Every further protocol that has curves is added as a set of active curves.
 * Graph settings come from the user settings. Unit changes made in the graph are passed on to the
 * controller. Markers and evaluation highlights arriving from the controller are passed on to the
 * graph controller.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MeldaTra.Persistence;
using MeldaTra.Graph.Settings;
using MeldaTra.Graph;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Graph.UI.ToolBar;
using GALSAZA.DigiControl.Measurement.Archiv;

namespace GALSAZA.DigiControl.Measurement.Forms.Labor.Controls
{
    [MeldaTra.Aop.MethodExecutionInfoAspect]
    public partial class MeasLaborGraphControl : MeasLaborBaseControl
    {
        ArchivMeasProtocolFileSlim _currentMainMeasObject = null;
        public IBCGGraphController _graphController;
        BCGGraphContextModeSettings _graphModeSettings = null;

        public MeasLaborGraphControl()
        {
            InitializeComponent();

            // With no managed entry assembly, construction stops after layout, and settings and
            // event wiring are skipped.
            if (System.Reflection.Assembly.GetEntryAssembly() == null)
                return;
            
            if(AppContext != null)
            { 
                // The graph mode and both zoom levels are copied from the user settings into the
                // measurement context of the graph.
                _graphModeSettings = new BCGGraphContextModeSettings { GraphMode = AppContext.UserSettings.MeasurementGraphMode, ZoomMain = AppContext.UserSettings.MeasurementGraphZoomMain, ZoomSecundary = AppContext.UserSettings.MeasurementGraphZoomSecundary };
                measGraph.UpdateContextMode(EBCGGraphUseContext.Measurement, _graphModeSettings);
                // Unit changes on either axis of the graph go to the controller through SetUnitX
                // and SetUnitY.
                measGraph.MeasResistomatUnitYChangedEvent += MeasGraph_MeasResistomatUnitYChangedEvent;
                measGraph.MeasResistomatUnitXChangedEvent += MeasGraph_MeasResistomatUnitXChangedEvent;
                
                // Resistomat mode starts off; UpdateView later sets it from the protocols actually
                // shown.
                measGraph.SetResistomatModi(false);
            }
        }

        private void MeasGraph_MeasResistomatUnitXChangedEvent(object sender, MeasResistomatUnitXEventArgs e)
        {
            Controller.SetUnitX(e.Unit);
        }

        private void MeasGraph_MeasResistomatUnitYChangedEvent(object sender, MeasResistomatUnitYEventArgs e)
        {
            Controller.SetUnitY(e.Unit);
        }

        protected override void ControllerActionEventChanel(object sender, EALaboratoryBaseEventArgs e) { if (e is EALaboratorySelectionMeasProtEventArgs) {
                if (Controller.SelectedMeasProtocolsList != null && Controller.SelectedMeasProtocolsList.Count > 0)
                {
                    // The graph controller is rebuilt unless the stored main object equals the
                    // first selection. If InitView obtains no graph controller, the update is
                    // skipped.
                    if (_currentMainMeasObject == null || !_currentMainMeasObject.Equals(Controller.SelectedMeasProtocolsList[0]))
                        if (!InitView(Controller.SelectedMeasProtocolsList[0]))
                            return;

                    UpdateView(Controller.SelectedMeasProtocolsList);                    
                }
                else
                { 
                    // An empty selection forgets the main object and disposes the graph
                    // controller.
                    _currentMainMeasObject = null;
                    if (_graphController != null)  _graphController.Dispose();
                }
            }
        }

        protected override void ControllerGraphMarkerEvent(object sender, MeldaTra.Graph.Events.MarkerBaseEventsArgs e)
        {
            if (_graphController != null)
                _graphController.SetMarkerEvent(e);
        }

        protected override void ControllerEvaluationObjectSelectedEvent(object sender, MeldaTra.Graph.Events.EvaluationObjectHighlightedEventsArgs e)
        {
            // A missing graph controller or null arguments are ignored.
            if (_graphController != null && e != null)
                _graphController.SetEvaluationObjectHighlighted(e.Element);
        }

        protected override void ControllerNewResistanceValueEventChanel(object sender, MeldaTra.Measurement.Contracts.EBCMMeasurmentNewResistanceValueEventArgs e)
        {
            if (Controller.SelectedMeasProtocolsList != null && Controller.SelectedMeasProtocolsList.Count > 0)
            {
                // Runs the same init-and-update path as a selection, so a new value can also start
                // the graph.
                if (_currentMainMeasObject == null || !_currentMainMeasObject.Equals(Controller.SelectedMeasProtocolsList[0]))
                    if (!InitView(Controller.SelectedMeasProtocolsList[0]))
                        return;

                UpdateView(Controller.SelectedMeasProtocolsList);
            }

            // The first protocol's model is pushed once more after the curve update, but only when
            // a graph controller exists.
            if (_graphController != null && Controller.SelectedMeasProtocolsList != null && Controller.SelectedMeasProtocolsList.Count > 0)
                _graphController.UpdateModel(Controller.SelectedMeasProtocolsList[0]);
        }

        protected bool InitView(IBCPMeasParameters mainProtocol)
        {
            // The old graph controller is disposed first, so only one of them drives measGraph at
            // a time.
            if (_graphController != null)
                _graphController.Dispose();

            // If this returns null, InitView returns false and the field stays null, so the marker
            // and highlight handlers do nothing.
            _graphController = Controller.GetMeasurementGraphControllerToParamsObject(mainProtocol);

            if (_graphController != null)
            {
                _graphController.GraphModeBase = AppContext.UserSettings.MeasurementGraphMode;
                _graphController.GraphZoomMainBase = AppContext.UserSettings.MeasurementGraphZoomMain;
                _graphController.GraphZoomSecundaryBase = AppContext.UserSettings.MeasurementGraphZoomSecundary;
                // Unlike the constructor, which uses the Measurement context on the graph itself,
                // the controller works in the Labor context.
                _graphController.UseContext = EBCGGraphUseContext.Labor;
                _graphController.InitControler(measGraph, mainProtocol);

                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Expects a non-empty list and a graph controller already set up by InitView.
        /// </summary>
        protected void UpdateView(List<IBCPMeasParameters> measProtocolFileSlim)
        {
            _graphController.UpdateModel(measProtocolFileSlim[0]);
            // Example: with three protocols, item 0 updates the model. Items 1 and 2 are added as
            // curves if they have any. Resistomat mode comes from item 1, and only if item 1 has
            // curves. With a single protocol, the mode comes from item 0.
            if (measProtocolFileSlim.Count > 1)
            {
                //Weitere Messwerte
                for (int measPos = 1; measPos < measProtocolFileSlim.Count; measPos++)
                {
                    var measProt = measProtocolFileSlim[measPos];

                    if (measProt != null && measProt.Curves != null && measProt.Curves.Count > 0)
                    {
                        //Fix Resistomat
                        if (measPos == 1)
                            measGraph.SetResistomatModi(measProt.IsResistomatMeasurement);

                        // Each curve is marked active before being added to the graph.
                        foreach (var cur in measProt.Curves)
                            cur.Activ = true;
                        _graphController.AddCurve(measProt.Curves);
                    }
                }
            }
            else
                measGraph.SetResistomatModi(measProtocolFileSlim[0].IsResistomatMeasurement);
        }
    }
}
