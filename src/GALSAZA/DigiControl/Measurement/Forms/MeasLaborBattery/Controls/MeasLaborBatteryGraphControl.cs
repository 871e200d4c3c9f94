/*
 * A user control that shows the controller's selected measurement protocols in one graph. The
 * first selected protocol is the main object. When it changes, InitView disposes the previous
 * graph controller, gets a new one from the lab controller and initializes it on measGraph.
 * UpdateView then loads the main protocol's model and adds the curves of the other selected
 * protocols. Marker and evaluation-highlight events are passed on only while a graph controller
 * exists. An empty selection drops both the main object and the graph controller.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MeldaTra.Graph;
using MeldaTra.Graph.Settings;
using MeldaTra.Graph.UI.ToolBar;
using MeldaTra.Measurement.Contracts;
using MeldaTra.Reflection;
using MeldaTra.Reporting;
using MeldaTra.UI;
using MeldaTra.UI.Binding;
using GALSAZA.DigiControl.Measurement.Archiv;
using GALSAZA.DigiControl.Measurement.Forms.Labor;
using Core = MeldaTra;

namespace GALSAZA.DigiControl.Measurement.Forms.MeasLaborBattery.Controls
{
  /// <summary>
  /// Form MeasLaborBatteryGraphControl
  /// </summary>
  public class MeasLaborBatteryGraphControl : MeasLaborBatteryBaseControl
  {
    /// <summary>
    /// Hauptobjekt für die Graphanzeige
    /// </summary>
    Core.Parameters.Contracts.IBCPMeasParameters _currentMainMeasObject = null;


    /// <summary>
    /// Steuerung des Graph
    /// </summary>
    public IBCGGraphController _graphController;

    /// <summary>
    /// Graph Einstellungen für MeasProtocol
    /// </summary>
    BCGGraphContextModeSettings _graphModeSettings;

    public event EventHandler<MeasResistomatUnitYEventArgs> MeasResistomatUnitYChangedEvent;
    public event EventHandler<MeasResistomatUnitXEventArgs> MeasResistomatUnitXChangedEvent;

    /// <summary>
    /// Construktor
    /// </summary>
    public MeasLaborBatteryGraphControl()
    {
      InitializeComponent();
      // When AppContext is null, the graph keeps its default context mode.
      if (AppContext != null)
      {
        // The graph mode and both zoom values are copied from the user settings once, at
        // construction.
        _graphModeSettings = new BCGGraphContextModeSettings()
          {
            GraphMode = AppContext.UserSettings.MeasurementGraphMode,
            ZoomMain = AppContext.UserSettings.MeasurementGraphZoomMain,
            ZoomSecundary = AppContext.UserSettings.MeasurementGraphZoomSecundary,
          };

        measGraph.UpdateContextMode(EBCGGraphUseContext.Measurement, _graphModeSettings);
      }
    }

    #region User controll events
    protected override void ControllerActionEventChanel(object sender, EALaboratoryBaseEventArgs e)
    {
      if (e is EALaboratorySelectionMeasProtEventArgs)
      {
        if (Controller.SelectedMeasProtocolsList != null && Controller.SelectedMeasProtocolsList.Count > 0)
        {
          // The view is rebuilt only when the first selected protocol differs from the current
          // main object. If InitView fails, the handler returns before UpdateView, which needs a
          // graph controller.
          if (_currentMainMeasObject == null || !_currentMainMeasObject.Equals(Controller.SelectedMeasProtocolsList[0]))
            if (!InitView(Controller.SelectedMeasProtocolsList[0]))
              return;
          UpdateView(Controller.SelectedMeasProtocolsList);
        }
        else
        {
          // Clearing both fields makes the next non-empty selection initialize the view again.
          _currentMainMeasObject = null;
          if (_graphController != null)
          {
            _graphController.Dispose();
            _graphController = null;
          }
        }
      }
    }
    


    protected override void ControllerGraphMarkerEvent(object sender, Core.Graph.Events.MarkerBaseEventsArgs e)
    {
      if(_graphController != null)
        _graphController.SetMarkerEvent(e);
    }

    protected override void ControllerEvaluationObjectSelectedEvent(object sender, Core.Graph.Events.EvaluationObjectHighlightedEventsArgs e)
    {
      // A null event argument is ignored.
      if (_graphController != null && e != null)
        _graphController.SetEvaluationObjectHighlighted(e.Element);
    }

    /// <summary>
    /// Gauge-Form call change
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected override void ControllerNewResistanceValueEventChanel(object sender, EBCMMeasurmentNewResistanceValueEventArgs e)
    {

      if (Controller.SelectedMeasProtocolsList != null && Controller.SelectedMeasProtocolsList.Count > 0)
      {
        // Uses the same rebuild check as the selection handler, then refreshes the view with the
        // current selection.
        if (_currentMainMeasObject == null || !_currentMainMeasObject.Equals(Controller.SelectedMeasProtocolsList[0]))
          if (!InitView(Controller.SelectedMeasProtocolsList[0]))
            return;
        UpdateView(Controller.SelectedMeasProtocolsList);
        _graphController.UpdateModel(Controller.SelectedMeasProtocolsList[0]);
      }
    }

    #endregion User controll events

    #region private methodes
    /// <summary>
    /// Graph view initialisieren. MainObjekt wird geändert oder eingefügt
    /// </summary>
    /// <param name="mainProtocol"></param>
    protected bool InitView(Core.Parameters.Contracts.IBCPMeasParameters mainProtocol)
    {
      // The old controller is disposed before replacement. The main object is reset first, so if
      // creation fails the field stays null and the next event tries again.
      if (_graphController != null)
        _graphController.Dispose();

      _currentMainMeasObject = null;
      // Logging-Graph View
      _graphController = Controller.GetMeasurementGraphControllerToParamsObject(mainProtocol);
      if (_graphController != null)
      {
        // The base settings and the use context are assigned before InitControler binds the
        // controller to measGraph.
        _graphController.GraphModeBase = AppContext.UserSettings.MeasurementGraphMode;
        _graphController.GraphZoomMainBase = AppContext.UserSettings.MeasurementGraphZoomMain;
        _graphController.GraphZoomSecundaryBase = AppContext.UserSettings.MeasurementGraphZoomSecundary;
        _graphController.UseContext = EBCGGraphUseContext.MeasurementDataCharacteristic;

        _graphController.InitControler(measGraph, mainProtocol);
        // The main object is recorded only after successful initialization.
        _currentMainMeasObject = mainProtocol;
        return true;
      }
      else
        return false;
    }

    /// <summary>
    /// Ansicht aktualisieren. Curve wird eingefügt aus den andren gelesenen MeasObjekten
    /// </summary>
    /// <param name="measProtocolFileSlim"></param>
    protected void UpdateView(List<Core.Parameters.Contracts.IBCPMeasParameters> measProtocolFileSlim)
    {
      // Add curve from measurement with main Prototocol
      _graphController.UpdateModel(measProtocolFileSlim[0]);

      // Add additional curves
      if (measProtocolFileSlim.Count > 1)
      {
        for (int i = 1; i < measProtocolFileSlim.Count; i++)
        {
          var secondProtocol = measProtocolFileSlim[i];
          if (secondProtocol != null)
          {
            if (secondProtocol.Curves != null && secondProtocol.Curves.Count > 0)
            {
              // The mode is set from the second protocol only. If that protocol is null or has no
              // curves, the mode is not set at all.
              if (i == 1)
                measGraph.SetResistomatModi(secondProtocol.IsResistomatMeasurement);
              // Every curve is marked Activ before the whole collection is added.
              foreach (var curve in secondProtocol.Curves)
                curve.Activ = true;
              _graphController.AddCurve(secondProtocol.Curves);
            }
          }
        }
      }
      else
        measGraph.SetResistomatModi(measProtocolFileSlim[0].IsResistomatMeasurement);
    }
    #endregion private methodes

    #region Clean, Dispose
    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing"></param>
    protected override void Dispose(bool disposing)
    {
      // The designer container is disposed only on an explicit dispose.
      if (disposing && (this.components != null))
      {
        this.components.Dispose();
      }
      base.Dispose(disposing);
    }
    #endregion  Clean, Dispose

    #region Designer generated code
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    private System.Windows.Forms.Panel panHostDataControl;
    /// <summary>
    /// Hosted inside panHostDataControl, and both are docked to fill the control.
    /// </summary>
    private MeldaTra.Graph.Graph measGraph;

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.panHostDataControl = new System.Windows.Forms.Panel();
      this.measGraph = new MeldaTra.Graph.Graph();
      this.panHostDataControl.SuspendLayout();
      this.SuspendLayout();
      // 
      // panHostDataControl
      // 
      this.panHostDataControl.Controls.Add(this.measGraph);
      this.panHostDataControl.Dock = System.Windows.Forms.DockStyle.Fill;
      this.panHostDataControl.Location = new System.Drawing.Point(0, 0);
      this.panHostDataControl.Name = "panHostDataControl";
      this.panHostDataControl.Size = new System.Drawing.Size(782, 239);
      this.panHostDataControl.TabIndex = 1;
      // 
      // measGraph
      // 
      this.measGraph.Dock = System.Windows.Forms.DockStyle.Fill;
      this.measGraph.Location = new System.Drawing.Point(0, 0);
      this.measGraph.Name = "measGraph";
      this.measGraph.Size = new System.Drawing.Size(782, 239);
      this.measGraph.TabIndex = 18;
      // 
      // MeasLaborGraphControl
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.panHostDataControl);
      this.Name = "MeasLaborGraphControl";
      this.Size = new System.Drawing.Size(782, 239);
      this.panHostDataControl.ResumeLayout(false);
      this.ResumeLayout(false);

    }


    #endregion Windows Form Designer generated code
    #endregion Designer generated code
  } // Class
} // NameSpace
