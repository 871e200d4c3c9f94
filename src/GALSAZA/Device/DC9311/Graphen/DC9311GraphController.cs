/*
 * Connects a DC9311 device's parameter model to a ZedGraph-based graph control. The controller
 * builds a fixed set of evaluation objects: windows, trapezoids, thresholds and an envelope. It
 * registers their model keys in a binding dictionary and adds them to the graph. It then pushes
 * model values into them through the bindings and updates both zoom settings. In measurement
 * contexts it also adds the model's curves as curve families and keeps only a limited number of
 * older families. The expected order of calls is InitializeInternal, then InitControler, then any
 * number of UpdateModel calls, and finally Dispose.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

using System.Windows.Forms;

using MeldaTra.Factory.Services;
using MeldaTra.Graph;
using MeldaTra.Graph.Curve;
using MeldaTra.Graph.EvalObjects;
using MeldaTra.Graph.Events;
using MeldaTra.Graph.Settings;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Parameters.Contracts.Graph;
using MeldaTra.Parameters.Data;
using MeldaTra.Persistence.Contracts;
using MeldaTra.Resources.Contracts;
using MeldaTra.UI.Binding;
using MeldaTra.Utilities.Extemsions;

using GALSAZA.Device.DC9311.Parameter;
using Core = MeldaTra;
using DC9311GraphMeasurementSettings = GALSAZA.Device.DC9310.Graphen.DC9310GraphMeasurementSettings;
using DC9311GraphMeasurementZoomSettings = GALSAZA.Device.DC9310.Graphen.DC9310GraphMeasurementZoomSettings;

namespace GALSAZA.Device.DC9311.Graphen
{
  /// <summary>
  /// UseContext, GraphModeBase, GraphZoomMainBase and GraphZoomSecundaryBase are read during
  /// InitControler, so they must be assigned before it is called.
  /// </summary>
  public class DC9311GraphController : CBCFServiceBase, IBCGGraphController
  {
    #region Members

    /// <summary>
    /// These four counts decide how many evaluation objects the Create methods build. Their sum (3
    /// + 2 + 2 + 1 = 8) is also the initial capacity of _lstEvalObjects.
    /// </summary>
    private const int EVAL_WINDOWS_COUNT = 3;               // Anzahl der Evaluierung Kästen
    private const int EVAL_THRESHOLD_COUNT = 2;             // Anzahl der Evaluierung Schwellen
    private const int EVAL_TRAPEZ_COUNT = 2;                // Anzahl der Evaluierung Trapez
    private const int EVAL_ENVELOPE_COUNT = 1;              // Anzahl der Evaluierung Hüllkurven

    /// <summary>
    /// Chosen once in InitControler from UseContext. UpdateZoomSettings casts its zoom members to
    /// the matching zoom settings type.
    /// </summary>
    private IBCGGraphModeZoomSettings _contextModeSettings;
    /// <summary>
    /// Each inner list is one curve family added by UpdateModel. New families are appended, so
    /// index 0 is always the oldest, and ResettActiveMeasurment trims from there.
    /// </summary>
    private List<List<CBCPCurveDataXY1Y2>> _curveAddedToGraph;
    private BCUIBindingDictonary _graphBindings;
    private ZedGraphExt _graphEx;
    private Core.Graph.Graph _graphHost;

    /// <summary>
    /// Created in InitializeInternal and filled by the Create methods during InitControler. It must
    /// exist before InitControler runs.
    /// </summary>
    private List<CBCGEvalBase> _lstEvalObjects;
    /// <summary>
    /// Supplies the display names given to the evaluation objects in the Create methods.
    /// </summary>
    private IBCRResourcesProvider _resMan = null;
    #endregion

    #region Constructors

    #endregion

    #region Properties

    /// <summary>
    /// Gets or sets the model.
    /// </summary>
    /// <value>The model.</value>
    public object Model
    {
      get;
      set;
    }

    /// <summary>
    /// Kept false while InitControler or UpdateModel is running, so EvalObjectPropertyChanged does
    /// not redraw for every value written by the bindings.
    /// </summary>
    public bool IsInitialized
    {
      set;
      get;
    }
    #endregion

    #region Methoden && Event-Handler

    /// <summary>
    /// Initialisiert durch das Graph- und ZedGraph-Control.
    /// </summary>
    /// <param name="graphHost"></param>
    /// <param name="model"></param>
    /// <returns>
    /// ErrorState
    /// </returns>
    public bool InitControler(Graph graphHost, object model)
    {
      #region precondition
      #endregion

      _graphHost = graphHost;
      // Must be set before CreateEvalEnvelope runs, because the envelope receives _graphEx in its
      // constructor.
      _graphEx = graphHost.GraphExt;
      _graphEx.BeginnUpdate();
      Model = model;

      // Every context other than DeviceConfiguration gets measurement settings. Both settings
      // types are built from the three base settings properties.
      if (UseContext == EBCGGraphUseContext.DeviceConfiguration)
        _contextModeSettings = new DC9311GraphDeviceSettings(GraphModeBase, GraphZoomMainBase, GraphZoomSecundaryBase, model);
      else
        _contextModeSettings = new DC9311GraphMeasurementSettings(GraphModeBase, GraphZoomMainBase, GraphZoomSecundaryBase, model);

      _curveAddedToGraph = new List<List<CBCPCurveDataXY1Y2>>();

      var bindDict = new BCUIBindingDictonary();

      // Cleared before the evaluation objects are created and subscribed, so setup does not
      // trigger a redraw.
      IsInitialized = false;
      // The call order here fixes the order in _lstEvalObjects, and so in the graph's
      // EvaluationObjectList: three windows, two trapezoids, two thresholds, then one envelope.
      CreateEvalWindows(EVAL_WINDOWS_COUNT, bindDict);
      CreateEvalTrapez(EVAL_TRAPEZ_COUNT, bindDict);
      CreateEvalThreshold(EVAL_THRESHOLD_COUNT, bindDict);
      CreateEvalEnvelope(EVAL_ENVELOPE_COUNT, bindDict);

      _graphHost.UpdateContextMode(UseContext, _contextModeSettings);

      // Stored before UpdateModel, which calls SetBindings on this dictionary.
      _graphBindings = bindDict;

      foreach (CBCGEvalBase evalObject in _lstEvalObjects)
      {
        _graphEx.EvaluationObjectList.Add(evalObject);
      }

      // Applies the initial model values to the new evaluation objects, the zoom settings and the
      // curves.
      UpdateModel(model);

      IsInitialized = true;
      return true;
    }

    /// <summary>
    /// Updates the model.
    /// </summary>
    /// <param name="model">The model.</param>
    /// <returns></returns>
    public bool UpdateModel(object model)
    {
      #region Precondition
      #endregion

      // False during the update, so each evaluation object property written by SetBindings skips
      // its Invalidate call.
      IsInitialized = false;

      _graphEx.BeginnUpdate();

      // Writes the model's values into the evaluation object properties registered by the Create
      // methods.
      _graphBindings.SetBindings(model);
      UpdateZoomSettings(model);
      // Binds the graph's axis units to the model's EinheitX and EinheitY properties, passing the
      // model as INotifyPropertyChanged.
      _graphEx.UnitBinding(model as INotifyPropertyChanged, "EinheitX", "EinheitY", null);

      // Curves are handled only in the two measurement contexts. In DeviceConfiguration only
      // bindings and zoom are updated.
      if (UseContext == EBCGGraphUseContext.MeasurementDisplay || UseContext == EBCGGraphUseContext.MeasurementProcess)
      {
        var measModel = model as IBCPMeasParameters;
        if (measModel != null)
        {
          List<CBCPCurveDataXY1Y2> lstCurvesToAdd = null;
          if (measModel.Curves != null && measModel.Curves.Count > 0)
            lstCurvesToAdd = (List<CBCPCurveDataXY1Y2>)measModel.Curves.CloneGenericList();

          // Trims and deactivates the earlier families before the new family is added, so the new
          // family ends up the only active one.
          if (UseContext == EBCGGraphUseContext.MeasurementProcess)
          {
            // Kurven Familien merken, die evtl. manuell hinzugefügt wurden und ausblenden
            ResettActiveMeasurment();
          }

          if (lstCurvesToAdd != null && lstCurvesToAdd.Count > 0)
          {
            // Becomes true if at least one entry is non-null. A list containing only nulls is
            // neither stored nor drawn.
            bool addCurve = false;
            foreach (var curve in lstCurvesToAdd)
              if (curve != null)
              {
                curve.Activ = true;
                addCurve = true;
              }

            if (addCurve)
            {
              // Appended at the end, which keeps the oldest family at index 0 for
              // ResettActiveMeasurment.
              _curveAddedToGraph.Add(lstCurvesToAdd);
              _graphEx.AddCurves(lstCurvesToAdd);
            }
          }
        }
      }

      IsInitialized = true;
      _graphEx.EndUpdate();

      return true;
    }

    /// <summary>
    /// Resetts the last Measurment, if in Measmode-Realtime existent def. Measmode-live
    /// </summary>
    /// <returns></returns>
    public bool ResettActiveMeasurment()
    {
      // With no recorded families there is nothing to trim or deactivate. The method reports true
      // in every case.
      if (_curveAddedToGraph == null || _curveAddedToGraph.Count == 0) return true;

      var cntMeasMode = AppContext.ApplicationSettings.MeasmodeCurvesFamilyCounter;

      // Drops the oldest families until at most MeasmodeCurvesFamilyCounter remain. For example,
      // with a counter of 3 and 5 families, index 0 is removed twice, leaving 3. UpdateModel then
      // adds one more, giving 4. A counter of 0 removes them all.
      while (_curveAddedToGraph.Count > cntMeasMode)
      {
        var curveToRemove = _curveAddedToGraph[0];
        _graphEx.RemoveCurves(curveToRemove);
        _curveAddedToGraph.Remove(curveToRemove);
      }

      // Families kept for display are set inactive, so only a family added later is active.
      foreach (List<CBCPCurveDataXY1Y2> curveList in _curveAddedToGraph)
      {
        foreach (var c in curveList)
          if (c != null && c.Activ) c.Activ = false;
      }

      return true;
    }

    /// <summary>
    /// Setzt das evaluierungsobject activ.
    /// </summary>
    /// <param name="key">The key.</param>
    /// <returns></returns>
    public bool SetEvaluationObjectActive(string key)
    {
      // Depends on _graphEx, which InitControler assigns.
      return _graphEx.SetEvaluationObjectActive(key);
    }

    public bool SetEvaluationObjectHighlighted(string key)
    {
      // Returns false when InitControler has not yet supplied the graph.
      if (_graphEx == null) return false;
      return _graphEx.SetEvaluationObjectHighlighted(key);
    }

    /// <summary>
    /// Resetts all eval objects.
    /// </summary>
    public void ResettAllEvalObjects()
    {
      _graphEx.ResettAllEvalObjects();
    }

    public void AddCurve(IEnumerable<CBCPCurveDataXY1Y2> curveList)
    {
      _graphEx.AddCurves(curveList);
    }

    /// <summary>
    /// Adds the points.
    /// </summary>
    /// <param name="index">The index.</param>
    /// <param name="x">The x.</param>
    /// <param name="y">The y.</param>
    public void AddPoints(int index, float x, float y)
    {
      // index is a position in CurveObjectList, not a curve Nr. The graph is refreshed after every
      // single point.
      _graphEx.CurveObjectList[index].AddPoint(x, y);
      _graphEx.Refresh();
    }

    /// <summary>
    /// Removes the curve at.
    /// </summary>
    /// <param name="index">The index.</param>
    public void RemoveCurveAt(int index)
    {
      // index is zero-based while curve Nr is one-based. Every curve whose Nr equals index + 1 is
      // removed, and each curve positioned after the first match gets its Nr lowered by one. For
      // example, with Nr 1, 2, 3 and index 1, the curve with Nr 2 is removed and Nr 3 becomes 2.
      var removeMe = false;
      for (var i = 0; i < _graphEx.CurveObjectList.Count; )
      {
        // i is only advanced when nothing is removed, because RemoveAt shifts the next curve into
        // position i.
        if (_graphEx.CurveObjectList[i].Nr == index + 1)
        {
          removeMe = true;
          _graphEx.CurveObjectList.RemoveAt(i);
        }
        else
        {
          if (removeMe)
            _graphEx.CurveObjectList[i].Nr = _graphEx.CurveObjectList[i].Nr - 1;
          i++;
        }
      }

      _graphEx.Refresh();
    }

    public void SetMarkerEvent(MarkerBaseEventsArgs e)
    {
      // Called before InitControler, this does nothing.
      if (_graphEx == null) return;
      _graphEx.SetMarkerEvent(e);
    }
    #endregion


    #region IBCGContextModeBase Members

    public CBCPGraphSettingsGraphMode GraphModeBase
    {
      get;
      set;
    }

    public CBCPGraphSettingsGraphZoom GraphZoomMainBase
    {
      get;
      set;
    }

    public CBCPGraphSettingsGraphZoom GraphZoomSecundaryBase
    {
      get;
      set;
    }

    /// <summary>
    /// Decides which settings type is built, whether evaluation objects subscribe to property
    /// changes, whether the envelope gets its EditChanel binding, and whether curves are handled.
    /// </summary>
    public EBCGGraphUseContext UseContext
    {
      get;
      set;
    }



    #endregion

    #region Protected Methods
    protected override void InitializeInternal()
    {
      // Capacity equals the total number of evaluation objects the Create methods add (8).
      _lstEvalObjects = new List<CBCGEvalBase>(EVAL_WINDOWS_COUNT + EVAL_THRESHOLD_COUNT + EVAL_TRAPEZ_COUNT + EVAL_ENVELOPE_COUNT);
      _resMan = AppContext.GetService<IBCRResourcesProvider>();
    }
    #endregion

    /// <summary>
    /// Both zoom settings receive the model cast to CBCPDataObject. That value is null when the
    /// model is some other type.
    /// </summary>
    private void UpdateZoomSettings(object devData)
    {
      // Update Zoomsettings DeviceData
      if (_contextModeSettings is DC9311GraphDeviceSettings)
      {
        var mainDeviceZoom = _contextModeSettings.ZoomMain as DC9311GraphDeviceZoomSettings;
        var secDeviceZoom = _contextModeSettings.ZoomSecundary as DC9311GraphDeviceZoomSettings;

        mainDeviceZoom.UpdateModel(devData as CBCPDataObject);
        secDeviceZoom.UpdateModel(devData as CBCPDataObject);
      }
      else if (_contextModeSettings is DC9311GraphMeasurementSettings)
      {
        var mainDeviceZoom = _contextModeSettings.ZoomMain as DC9311GraphMeasurementZoomSettings;
        var secDeviceZoom = _contextModeSettings.ZoomSecundary as DC9311GraphMeasurementZoomSettings;

        mainDeviceZoom.UpdateModel(devData as CBCPDataObject);
        secDeviceZoom.UpdateModel(devData as CBCPDataObject);
      }
    }

    #region CreateEvalObjects

    // Erzeugt die Evaluierungs-Objects -> Fenster
    private void CreateEvalWindows(int count, BCUIBindingDictonary bindingDict)
    {
      // A single local is reused. Each iteration creates a new window, registers its 13 bindings,
      // and adds it to _lstEvalObjects.
      CBCGEvalWindow evalWindow;
      for (int i = 1; i <= count; i++)
      {
        evalWindow = new CBCGEvalWindow
        {
          YChanel = 1
        };
        // Window keys use a two-digit index, and each Add pairs a formatted key with a property
        // name of the window.
        bindingDict.Add("FEST_{00}".FormatString(i.ToString("00")), "Enabled", evalWindow);
        bindingDict.Add("FGRZ_{00}_Xmin".FormatString(i.ToString("00")), "XMin", evalWindow);
        bindingDict.Add("FGRZ_{00}_Xmax".FormatString(i.ToString("00")), "XMax", evalWindow);
        bindingDict.Add("FGRZ_{00}_Ymin".FormatString(i.ToString("00")), "YMin", evalWindow);
        bindingDict.Add("FGRZ_{00}_Ymax".FormatString(i.ToString("00")), "YMax", evalWindow);
        bindingDict.Add("FEAU_{00}_EL".FormatString(i.ToString("00")), "EntryLeft", evalWindow);
        bindingDict.Add("FEAU_{00}_ER".FormatString(i.ToString("00")), "EntryRight", evalWindow);
        bindingDict.Add("FEAU_{00}_EU".FormatString(i.ToString("00")), "EntryBottom", evalWindow);
        bindingDict.Add("FEAU_{00}_EO".FormatString(i.ToString("00")), "EntryTop", evalWindow);
        bindingDict.Add("FEAU_{00}_AL".FormatString(i.ToString("00")), "ExitLeft", evalWindow);
        bindingDict.Add("FEAU_{00}_AR".FormatString(i.ToString("00")), "ExitRight", evalWindow);
        bindingDict.Add("FEAU_{00}_AU".FormatString(i.ToString("00")), "ExitBottom", evalWindow);
        bindingDict.Add("FEAU_{00}_AO".FormatString(i.ToString("00")), "ExitTop", evalWindow);

        // For i = 1, string.Format treats {00} as argument 0, so the key becomes "FEST_01".
        evalWindow.Key = string.Format("FEST_{00}", i.ToString("00"));
        evalWindow.Number = i;

        // The display name is the resource text followed by the number, for example the text plus
        // "1".
        evalWindow.Name = string.Format("{0}{1}", _resMan.GetStringResource("EvalObjectWindow_W"), i);
        // Only in DeviceConfiguration do edits to a window redraw the graph.
        if (UseContext == EBCGGraphUseContext.DeviceConfiguration)
          evalWindow.PropertyChanged += EvalObjectPropertyChanged;

        _lstEvalObjects.Add(evalWindow);
      }
    }

    // Erzeugt die Evaluierungs-Objects -> Schwellen
    private void CreateEvalThreshold(int count, BCUIBindingDictonary bindingDict)
    {
      CBCGEvalThreshold evalThreshold;
      for (int i = 1; i <= count; i++)
      {
        evalThreshold = new CBCGEvalThreshold
        {
          YChanel = 1
        };
        // Threshold keys use the unpadded index, for example "SWST_1" for i = 1.
        bindingDict.Add("SWST_{0}".FormatString(i), "Enabled", evalThreshold);
        bindingDict.Add("STYP_{0}".FormatString(i), "Type", evalThreshold);
        bindingDict.Add("SGRZ_{0}_Value".FormatString(i), "Value", evalThreshold);
        bindingDict.Add("SGRZ_{0}_Min".FormatString(i), "Min", evalThreshold);
        bindingDict.Add("SGRZ_{0}_Max".FormatString(i), "Max", evalThreshold);
        bindingDict.Add("SDUR_{0}_LrUo".FormatString(i), "PassLeftRightBottonTop", evalThreshold);
        bindingDict.Add("SDUR_{0}_RlOu".FormatString(i), "PassRightLeftTopBotton", evalThreshold);

        evalThreshold.Key = string.Format("SWST_{0}", i);
        evalThreshold.Number = i;
        // All thresholds get the same display name; only Number tells them apart.
        evalThreshold.Name = _resMan.GetStringResource("EvalObjectThreshold_TH");

        if (UseContext == EBCGGraphUseContext.DeviceConfiguration)
          evalThreshold.PropertyChanged += EvalObjectPropertyChanged;

        _lstEvalObjects.Add(evalThreshold);
      }
    }

    // Erzeugt die Evaluierungs-Objects -> Trapez
    private void CreateEvalTrapez(int count, BCUIBindingDictonary bindingDict)
    {
      CBCGEvalTrapez evalTrapez;
      for (int i = 1; i <= count; i++)
      {
        evalTrapez = new CBCGEvalTrapez
        {
          YChanel = 1
        };
        // Trapezoid keys use the unpadded index, for example "TRST_2" for the second trapezoid.
        bindingDict.Add("TRST_{0}".FormatString(i), "Enabled", evalTrapez);
        bindingDict.Add("TTYP_{0}".FormatString(i), "Type", evalTrapez);
        bindingDict.Add("TRGR_{0}_XYmin".FormatString(i), "XYMin", evalTrapez);
        bindingDict.Add("TRGR_{0}_XYmax".FormatString(i), "XYMax", evalTrapez);
        bindingDict.Add("TRGR_{0}_XulYul".FormatString(i), "XulYul", evalTrapez);
        bindingDict.Add("TRGR_{0}_XurYol".FormatString(i), "XurYol", evalTrapez);
        bindingDict.Add("TRGR_{0}_XolYur".FormatString(i), "XolYur", evalTrapez);
        bindingDict.Add("TRGR_{0}_XorYor".FormatString(i), "XorYor", evalTrapez);
        bindingDict.Add("TREA_{0}_Elu".FormatString(i), "EntryLeftLower", evalTrapez);
        bindingDict.Add("TREA_{0}_Ero".FormatString(i), "EntryRightUpper", evalTrapez);
        bindingDict.Add("TREA_{0}_Alu".FormatString(i), "ExitLeftLower", evalTrapez);
        bindingDict.Add("TREA_{0}_Aro".FormatString(i), "ExitRightUpper", evalTrapez);

        evalTrapez.Key = string.Format("TRST_{0}", i);
        evalTrapez.Number = i;
        evalTrapez.Name = _resMan.GetStringResource("EvalObjectTrapez_T");
        if (UseContext == EBCGGraphUseContext.DeviceConfiguration)
          evalTrapez.PropertyChanged += EvalObjectPropertyChanged;

        _lstEvalObjects.Add(evalTrapez);
      }
    }

    // Erzeugt die Evaluierungs-Objects -> Hüllkurven
    private void CreateEvalEnvelope(int count, BCUIBindingDictonary bindingDict)
    {
      CBCGEvalEnvelope evalEnvelope;
      for (int i = 1; i <= count; i++)
      {
        // Each envelope gets its own DC9311ParameterCalculateEnvelopeCurves instance and the graph
        // set up in InitControler.
        evalEnvelope = new CBCGEvalEnvelope(new DC9311ParameterCalculateEnvelopeCurves(), _graphEx)
        {
          YChanel = 1
        };
        bindingDict.Add("HKST_{0}".FormatString(i), "Enabled", evalEnvelope);
        bindingDict.Add("HKGR_{0}_Xstart".FormatString(i), "XStart", evalEnvelope);
        bindingDict.Add("HKGR_{0}_Xend".FormatString(i), "XEnd", evalEnvelope);
        bindingDict.Add("HKDE_{0}_DeltaYmin".FormatString(i), "DeltaYMin", evalEnvelope);
        bindingDict.Add("HKDE_{0}_DeltaYmax".FormatString(i), "DeltaYMax", evalEnvelope);
        bindingDict.Add("HKRX_{0}".FormatString(i), "XRefValues", evalEnvelope);
        bindingDict.Add("HRYM_{0}".FormatString(i), "YMiddelValues", evalEnvelope);
        bindingDict.Add("HDMI_{0}".FormatString(i), "YDeltaMinValues", evalEnvelope);
        bindingDict.Add("HDMA_{0}".FormatString(i), "YDeltaMaxValues", evalEnvelope);
        // VersionAsInt and ReturnPoint are registered with fixed, unindexed keys, unlike the
        // per-envelope keys around them.
        bindingDict.Add("VersionAsInt", "VersionAsInt", evalEnvelope);
        bindingDict.Add("HKES_{0}".FormatString(i), "EntryMode", evalEnvelope);
        bindingDict.Add("HKKA_{0}".FormatString(i), "CurveSection", evalEnvelope);
        bindingDict.Add("ReturnPoint", "ReturnPoint", evalEnvelope);
        bindingDict.Add("HRAW_{0}".FormatString(i), "LastIndex", evalEnvelope);
        bindingDict.Add("HKDA_{0}".FormatString(i), "HKDA", evalEnvelope);
        if (UseContext == EBCGGraphUseContext.DeviceConfiguration)
        {
          // nur Device
          bindingDict.Add("HK_{0}_EditChanel".FormatString(i), "EditChanel", evalEnvelope);
        }

        evalEnvelope.Key = string.Format("HKST_{0}", i);
        evalEnvelope.Number = i;
        evalEnvelope.Name = string.Format("{0}{1}", _resMan.GetStringResource("EvalObjectEnvelope_EN"), i);
        if (UseContext == EBCGGraphUseContext.DeviceConfiguration)
          evalEnvelope.PropertyChanged += EvalObjectPropertyChanged;

        _lstEvalObjects.Add(evalEnvelope);
      }
    }
    #endregion

    private void EvalObjectPropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      // Redraws only outside InitControler and UpdateModel, so bulk binding updates do not each
      // cause an Invalidate.
      if (IsInitialized)
        _graphEx.Invalidate();
    }

    protected override void Dispose(bool disposing)
    {
      // Cleanup runs at most once. IsDisposed is set at the end even when disposing is false.
      if (!IsDisposed)
      {
        if (disposing)
        {
          if (_curveAddedToGraph != null)
          {
            _curveAddedToGraph.Clear();
            _curveAddedToGraph = null;
          }
          // Each evaluation object is unsubscribed, removed from the graph's list and disposed.
          // This relies on _lstEvalObjects from InitializeInternal and on _graphEx from
          // InitControler.
          foreach (CBCGEvalBase key in _lstEvalObjects)
          {
            key.PropertyChanged -= EvalObjectPropertyChanged;
            _graphEx.EvaluationObjectList.Remove(key);
            key.Dispose();
          }
          if (_graphBindings != null) _graphBindings.Dispose();
          // Resets the graph after the evaluation objects have been removed from it and the
          // bindings disposed.
          if (_graphEx != null) _graphEx.ResetGraph();

          _lstEvalObjects.Clear();
          // Both zoom settings objects are disposed here, after the graph reset.
          if (_contextModeSettings != null && _contextModeSettings.ZoomMain != null) _contextModeSettings.ZoomMain.Dispose();
          if (_contextModeSettings != null && _contextModeSettings.ZoomSecundary != null) _contextModeSettings.ZoomSecundary.Dispose();
          _resMan = null;
        }
      }
      IsDisposed = true;
    }
  }
}
