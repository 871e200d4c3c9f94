/*
 * Sets up a chart host for one device type and keeps it in step with a parameter model.
 * InitControler picks device or measurement mode and zoom settings by UseContext, builds a fixed
 * set of evaluation objects (windows, X and Y trapezoids, thresholds, rotary switches, envelopes),
 * ties each one to model parameter keys in one shared binding dictionary, and adds them to the
 * chart's evaluation list. It then calls UpdateModel, which rebinds that dictionary to a model,
 * refreshes zoom and unit bindings and, in measurement contexts, pushes the model's curves onto
 * the chart while keeping a history of the curve sets added. InitializeInternal has to run before
 * InitControler, because it creates the evaluation list and the resource provider that the Create
 * methods use. Dispose detaches the evaluation objects and resets the chart.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using MeldaTra.Factory.Services;
using MeldaTra.Graph;
using MeldaTra.Graph.EvalObjects;
using MeldaTra.Graph.Events;
using MeldaTra.Graph.Settings;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Parameters.Contracts.Graph;
using MeldaTra.Parameters.Data;
using MeldaTra.Resources.Contracts;
using MeldaTra.UI.Binding;
using MeldaTra.Utilities.Extemsions;
using GALSAZA.Device.DC9307.Parameter;
using MeldaTra.Factory.Contracts;
using MeldaTra.Resources;
using MeldaTra.Graph.Curve;
using PostSharp.Extensibility;

namespace GALSAZA.Device.DC9307.Graphen
{    
    public class DC9307GraphController:CBCFServiceBase,IBCGGraphController
    {        
        #region internal settings
        /// <summary>
        /// Fixed number of each evaluation object type. InitializeInternal adds them up to size the
        /// list: 10 + 4 + 2 + 2 + 2 + 2 = 22.
        /// </summary>
        private const Int32 EVAL_WINDOWS_COUNT = 10;
        private const Int32 EVAL_THRESHOLD_COUNT = 4;
        private const Int32 EVAL_TRAPEZX_COUNT = 2;
        private const Int32 EVAL_TRAPEZY_COUNT = 2;
        private const Int32 EVAL_ENVELOPE_COUNT = 2;   
        private const Int32 EVAL_ROTARYSWITCH_COUNT = 2;
        #endregion
        #region fields
        private IBCGGraphModeZoomSettings _contextModeSettings;
        /// <summary>
        /// History of curve sets added in measurement contexts, with the oldest at index 0.
        /// ResettActiveMeasurment trims it from the front.
        /// </summary>
        private List<List<CBCPCurveDataXY1Y2>> _curveAddedToGraph;
        private BCUIBindingDictonary _graphBindings;
        private ZedGraphExt _graphEx;
        private Graph _graphHost;
        private List<CBCGEvalBase> _lstEvalObjects;
        private IBCRResourcesProvider _resMan;
        #endregion

        #region public interface
        #region implementation IBCEvaluationGraphController
        /// <summary>
        ///     zugewiesenes Datenmodell des Controlers
        /// </summary>
        public Object Model { get; set; }
        /// <summary>
        ///     gibt zurück ob die den Controler erfolgreich initialisiert wurde
        /// </summary>
        public Boolean IsInitialized { get; set; }        

        /// <summary>
        /// UseContext and the three Graph*Base properties must be set before this call, because the
        /// settings objects are built from them and the Create methods read UseContext. The update
        /// begun here is closed by the EndUpdate at the end of UpdateModel.
        /// </summary>
        public Boolean InitControler(Graph graphHost, Object model)
        { 
            _graphHost = graphHost;
            _graphEx = graphHost.GraphExt;
            _graphEx.BeginnUpdate();
            Model = model;
            if(UseContext==EBCGGraphUseContext.Device)
                _contextModeSettings = new DC9307GraphDeviceSettings(GraphModeBase, GraphZoomMainBase, GraphZoomSecundaryBase, model);
            else                
                _contextModeSettings = new DC9307GraphMeasurementSettings(GraphModeBase, GraphZoomMainBase, GraphZoomSecundaryBase,model);
            _curveAddedToGraph=new List<List<CBCPCurveDataXY1Y2>>();     
            var bindingDict = new BCUIBindingDictonary();
            // Stays false while the objects are created and bound, so EvalObjectPropertyChanged
            // does not invalidate the chart for every value the bindings set.
            IsInitialized = false;
            //Create new Evaluation Objects and Build Bindings                           
            CreateEvalWindows(EVAL_WINDOWS_COUNT, bindingDict);
            CreateEvalTrapezX(EVAL_TRAPEZX_COUNT, bindingDict);
            CreateEvalTrapezY(EVAL_TRAPEZY_COUNT, bindingDict);
            CreateEvalThreshold(EVAL_THRESHOLD_COUNT, bindingDict);
            CreateEvalRotarySwicht(EVAL_ROTARYSWITCH_COUNT,bindingDict);
            CreateEvalEnvelope(EVAL_ENVELOPE_COUNT, bindingDict);

            // Add Evaluation Objects to chart object 
            _graphHost.UpdateContextMode(UseContext, _contextModeSettings);
            // Kept so that UpdateModel can apply the same bindings to later models.
            _graphBindings = bindingDict;
            foreach (var eval in _lstEvalObjects)
            {
                _graphEx.EvaluationObjectList.Add(eval);
            }

            // Applies the bindings to the first model. UpdateModel also sets IsInitialized to true
            // when it finishes.
            UpdateModel(model);
            IsInitialized = true;
            return true;
        }

        /// <summary>
        /// Clears IsInitialized while rebinding, so property changes raised by SetBindings do not
        /// invalidate the chart. The chart is redrawn once, through EndUpdate at the end.
        /// </summary>
        public Boolean UpdateModel(object model)
        {
            IsInitialized = false;
            _graphEx.BeginnUpdate();
            _graphBindings.SetBindings(model);
            UpdateZoomSettings(model);
            _graphEx.UnitBinding(model as INotifyPropertyChanged, "EinheitX", "EinheitY1", "EinheitY2");
            if (UseContext == EBCGGraphUseContext.MeasurementOne ||
                UseContext == EBCGGraphUseContext.MeasurementFamily)
            {
                var meas = model as IBCPMeasParameters; 
                if (meas != null)
                {
                    List<CBCPCurveDataXY1Y2> oldestCurves = null;
                    // A null or empty Curves collection leaves oldestCurves null, so no curve set
                    // is recorded or drawn for this model.
                    if (meas.Curves!=null && meas.Curves.Count>0)
                        oldestCurves = (List<CBCPCurveDataXY1Y2>)meas.Curves.CloneGenericList();
                    // In family mode, older sets are trimmed and marked inactive before the new
                    // set is added, so only the newest set stays active. For example, with a
                    // maximum of 3 and 5 sets in the history, the 2 oldest are removed, the
                    // remaining 3 become inactive, and the new set makes 4.
                    if (UseContext == EBCGGraphUseContext.MeasurementFamily)
                    {
                        ResettActiveMeasurment();
                    }
                    if (oldestCurves != null && oldestCurves.Count > 0)
                    {
                        var hasCurve = false;
                        // Null entries stay in the list but are skipped. Every non-null curve is
                        // marked active.
                        foreach (var curve in oldestCurves)
                            if (curve != null)
                            {
                                curve.Activ = true;
                                hasCurve = true;
                            }
                        // A set is recorded only if it holds at least one non-null curve, so a
                        // list made only of nulls never enters the history.
                        if (hasCurve)
                        {
                            _curveAddedToGraph.Add(oldestCurves);
                            _graphEx.AddCurves(oldestCurves);
                        }
                    }
                }
            }

            IsInitialized = true;
            _graphEx.EndUpdate();
            return true;
        }

        /// <summary>
        /// Always returns true. An empty or null history is left as it is. Otherwise the oldest
        /// sets are removed from the chart and from the history until no more than
        /// MeasmodeCurvesFamilyCounter remain.
        /// </summary>
        public Boolean ResettActiveMeasurment()
        {
            if (_curveAddedToGraph == null || _curveAddedToGraph.Count == 0)
                return true;
            var maxCount = base.AppContext.ApplicationSettings.MeasmodeCurvesFamilyCounter;
            while (_curveAddedToGraph.Count > maxCount)
            {
                var oldestCurves = _curveAddedToGraph[0];
                _graphEx.RemoveCurves(oldestCurves);
                // Remove matches by reference and removes the first match, which is the entry at
                // index 0 just read.
                _curveAddedToGraph.Remove(oldestCurves);                           
            }
            // Every remaining curve is deactivated. Only non-null curves that are currently active
            // are touched.
            foreach (var list in _curveAddedToGraph)
            {
                foreach (var curve in list)
                    if (curve != null && curve.Activ)
                        curve.Activ = false;
            }

            return true;
        }

        /// <summary>
        ///     setzt entsprechendes Evaluationobject und alle anderen Operationsobjekte auf Inaktiv, so dass ein editieren der Grenzwerte möglich wird.
        /// </summary>
        /// <param name="key">Nummer des zu editierender Objektes</param>
        public Boolean SetEvaluationObjectActive(String key)
        {
            // Passes the key straight to the chart; the result is the chart's result.
            return _graphEx.SetEvaluationObjectActive(key);
        }

        /// <summary>
        ///     Hebolt Evaluationobjekt hervor
        /// </summary>
        /// <param name="key">Nummer des hervorzuhebenden Objektes</param>
        public Boolean SetEvaluationObjectHighlighted(String key)
        {
            // Returns false while no chart is attached.
            return _graphEx == null ? false : _graphEx.SetEvaluationObjectHighlighted(key);
        }
        public void ResettAllEvalObjects()
        {
            _graphEx.ResettAllEvalObjects();
        }

        public void AddCurve(IEnumerable<CBCPCurveDataXY1Y2> curveList)
        {
            _graphEx.AddCurves(curveList);
        }

        public void AddPoints(Int32 index, Single x, Single y)
        {

        }

        /// <summary>
        /// The index is zero-based, while curve Nr is one-based. Curves whose Nr equals index + 1
        /// are removed, and each curve after the first removal has its Nr lowered by one, which
        /// keeps the numbering without gaps. For example, Nrs 1,2,3,4 with index 1 become 1,2,3.
        /// </summary>
        public void RemoveCurveAt(Int32 index)
        {
            Boolean found = false;
            for (int i = 0; i < _graphEx.CurveObjectList.Count; i++)
            {
                if (_graphEx.CurveObjectList[i].Nr == index + 1)
                {
                    found = true;
                    _graphEx.CurveObjectList.RemoveAt(i);
                    // RemoveAt shifts the next curve into slot i, so i is stepped back and that
                    // curve is checked on the next pass.
                    i--;
                    continue;
                }
                if(found)
                    _graphEx.CurveObjectList[i].Nr = _graphEx.CurveObjectList[i].Nr - 1;
            }
           // Redraws the chart after the removals and renumbering.
           this._graphEx.Refresh();
        }
        public void SetMarkerEvent(MarkerBaseEventsArgs e)
        {
            // Events that arrive before InitControler has attached a chart are ignored.
            if (_graphEx == null) return; 
            _graphEx.SetMarkerEvent(e);
        }
        #endregion
        #region IBCRGraphController

        /// <summary>
        /// These four properties are read by InitControler, so they must be set before it runs.
        /// </summary>
        public CBCPGraphSettingsGraphMode GraphModeBase { get; set; }
        public CBCPGraphSettingsGraphZoom GraphZoomMainBase { get; set; }
        public CBCPGraphSettingsGraphZoom GraphZoomSecundaryBase { get; set; }
        public EBCGGraphUseContext UseContext { get; set; }
        #endregion
        #region IBCForFactoryService
        protected override void InitializeInternal()
        {
            // Creates the list that the Create methods fill, with capacity for all 22 objects, and
            // gets the resource provider used to build their display names.
            _lstEvalObjects = new List<CBCGEvalBase>(EVAL_WINDOWS_COUNT + EVAL_THRESHOLD_COUNT + EVAL_TRAPEZX_COUNT+ EVAL_TRAPEZY_COUNT+ EVAL_ROTARYSWITCH_COUNT + EVAL_ENVELOPE_COUNT);
            _resMan = AppContext.GetService<IBCRResourcesProvider>();

        }
        #endregion
        #region helper
        
        /// <summary>
        /// Chooses the zoom settings class that matches the settings type chosen in InitControler.
        /// A model that is not a CBCPDataObject is passed on as null.
        /// </summary>
        private void UpdateZoomSettings(Object devData)
        {
            // The ZoomMain and ZoomSecundary values are cast with as and used without a null
            // check.
            if (_contextModeSettings is DC9307GraphDeviceSettings)
            {
                var zoomMain = _contextModeSettings.ZoomMain as DC9307GraphDeviceZoomSettings;
                var zoomSec = _contextModeSettings.ZoomSecundary as DC9307GraphDeviceZoomSettings;
                // Zoom-settings Binding
                zoomMain.UpdateModel(devData as CBCPDataObject);
                zoomSec.UpdateModel(devData as CBCPDataObject);
            }
            else if (_contextModeSettings is DC9307GraphMeasurementSettings)
            {
                var zoomMain = _contextModeSettings.ZoomMain as DC9307GraphMeasurementZoomSettings;
                var zoomSec = _contextModeSettings.ZoomSecundary as DC9307GraphMeasurementZoomSettings;
                // Zoom-settings Binding
                zoomMain.UpdateModel(devData as CBCPDataObject);
                zoomSec.UpdateModel(devData as CBCPDataObject);
            }
        }
        /// <summary> 
        /// erzeugt EvalObjecte vom Typ Fenster + bindings
        /// </summary>
        private void CreateEvalWindows(int count, BCUIBindingDictonary bindingDict)
        {
            CBCGEvalWindow item;
            // Parameter keys use a two-digit number: i = 3 gives "FEST_03", "FGRZ_03_Xmin" and so
            // on. Each key is bound to the named property of this window.
            for (int i = 1; i <= count; i++)
            {
                item = new CBCGEvalWindow();

                bindingDict.Add($"FEST_{i.ToString("00")}", "Enabled", item);
                bindingDict.Add($"FGRZ_{i.ToString("00")}_Xmin", "XMin", item);
                bindingDict.Add($"FGRZ_{i.ToString("00")}_Xmax", "XMax", item);
                bindingDict.Add($"FGRZ_{i.ToString("00")}_Ymin", "YMin", item);
                bindingDict.Add($"FGRZ_{i.ToString("00")}_Ymax", "YMax", item);
                bindingDict.Add($"FEAU_{i.ToString("00")}_EL", "EntryLeft", item);
                bindingDict.Add($"FEAU_{i.ToString("00")}_ER", "EntryRight", item);
                bindingDict.Add($"FEAU_{i.ToString("00")}_EU", "EntryBottom", item);
                bindingDict.Add($"FEAU_{i.ToString("00")}_EO", "EntryTop", item);
                bindingDict.Add($"FEAU_{i.ToString("00")}_AL", "ExitLeft", item);
                bindingDict.Add($"FEAU_{i.ToString("00")}_AR", "ExitRight", item);
                bindingDict.Add($"FEAU_{i.ToString("00")}_AU", "ExitBottom", item);
                bindingDict.Add($"FEAU_{i.ToString("00")}_AO", "ExitTop", item);
                bindingDict.Add($"FKAN_{i.ToString("00")}", "YChanel", item);

                // The Key reuses the parameter name bound to Enabled, and the display name is the
                // resource text followed by the number.
                item.Key = $"FEST_{i.ToString("00")}";
                item.Number = i;
                item.Name = String.Format("{0}{1}", _resMan.GetStringResource("EvalObjectWindow_W"), i);

                // Objects notify the controller of changes only in the Device context. This is
                // repeated for each evaluation type.
                if (UseContext == EBCGGraphUseContext.Device)
                    item.PropertyChanged += EvalObjectPropertyChanged;
                
                _lstEvalObjects.Add(item);
            }

        }
        /// <summary> 
        /// erzeugt EvalObjecte vom Typ Grenzwert + bindings
        /// </summary>
        private void CreateEvalThreshold(int count, BCUIBindingDictonary bindingDict)
        {
            CBCGEvalThreshold item;
            for (int i = 1; i <= count; i++)
            {
                item = new CBCGEvalThreshold();

                // Threshold keys are not zero-padded: i = 3 gives "SWST_3".
                bindingDict.Add($"SWST_{i}", "Enabled", item);
                bindingDict.Add($"STYP_{i}", "Type", item);
                bindingDict.Add($"SGRZ_{i}_Value", "Value", item);
                bindingDict.Add($"SGRZ_{i}_Min", "Min", item);
                bindingDict.Add($"SGRZ_{i}_Max", "Max", item);
                bindingDict.Add($"SDUR_{i}_LrUo", "PassLeftRightBottonTop", item);
                bindingDict.Add($"SDUR_{i}_RlOu", "PassRightLeftTopBotton", item);
                bindingDict.Add($"SKAN_{i}", "YChanel", item);

                item.Key = $"SWST_{i}";
                item.Number = i;
                // Unlike the other types, no number is appended, so all four thresholds share the
                // same display name.
                item.Name = _resMan.GetStringResource("EvalObjectThreshold_TH");

                if (UseContext == EBCGGraphUseContext.Device)
                    item.PropertyChanged += EvalObjectPropertyChanged;

                _lstEvalObjects.Add(item);

            }
        }

        /// <summary> 
        /// erzeugt EvalObjecte vom Typ TrapezoidX + bindings
        /// </summary>
        private void CreateEvalTrapezX(int count, BCUIBindingDictonary bindingDict)
        {
            CBCGEvalTrapezX item;
            for (int i = 1; i <= count; i++)
            {
                item = new CBCGEvalTrapezX();
                // X trapezoids bind separate left and right Y limits. Their keys follow the
                // pattern "TXST_1", "TXGR_1_Xmin" and so on.
                bindingDict.Add($"TXST_{i}", "Enabled", item);
                bindingDict.Add($"TXGR_{i}_Xmin", "XMin", item);
                bindingDict.Add($"TXGR_{i}_Xmax", "XMax", item);
                bindingDict.Add($"TXGR_{i}_Ymin_R", "YMinRight", item);
                bindingDict.Add($"TXGR_{i}_Ymax_R", "YMaxRight", item);
                bindingDict.Add($"TXGR_{i}_Ymin_L", "YMinLeft", item);
                bindingDict.Add($"TXGR_{i}_Ymax_L", "YMaxLeft", item);
                bindingDict.Add($"TXEA_{i}_EL", "EntryLeft", item);
                bindingDict.Add($"TXEA_{i}_ER", "EntryRight", item);
                bindingDict.Add($"TXEA_{i}_AL", "ExitLeft", item);
                bindingDict.Add($"TXEA_{i}_AR", "ExitRight", item);
                bindingDict.Add($"TXKN_{i}", "YChanel", item);

                item.Key = $"TXST_{i}";
                item.Number = i;
                item.Name = $"{_resMan.GetStringResource("EvalObjectTrapez_Tx")}{i}";

                if (UseContext == EBCGGraphUseContext.Device)
                    item.PropertyChanged += EvalObjectPropertyChanged;

                _lstEvalObjects.Add(item);
            }
        }      
        /// <summary> 
        /// erzeugt EvalObjecte vom Typ TrapezoidY + bindings
        /// </summary>
        private void CreateEvalTrapezY(int count, BCUIBindingDictonary bindingDict)
        {
            CBCGEvalTrapezY item;
            for (int i = 1; i <= count; i++)
            {
                item = new CBCGEvalTrapezY();
                // Y trapezoids bind separate top and bottom X limits, keyed "TYST_1",
                // "TYGR_1_Ymin" and so on.
                bindingDict.Add($"TYST_{i}", "Enabled", item);
                bindingDict.Add($"TYGR_{i}_Ymin", "YMin", item);
                bindingDict.Add($"TYGR_{i}_Ymax", "YMax", item);
                bindingDict.Add($"TYGR_{i}_Xmin_O", "XMinTop", item);
                bindingDict.Add($"TYGR_{i}_Xmin_U", "XMinBottom", item);
                bindingDict.Add($"TYGR_{i}_Xmax_O", "XMaxTop", item);
                bindingDict.Add($"TYGR_{i}_Xmax_U", "XMaxBottom", item);
                bindingDict.Add($"TYEA_{i}_EO", "EntryTop", item);
                bindingDict.Add($"TYEA_{i}_EU", "EntryBottom", item);
                bindingDict.Add($"TYEA_{i}_AO", "ExitTop", item);
                bindingDict.Add($"TYEA_{i}_AU", "ExitBottom", item);
                bindingDict.Add($"TYKN_{i}", "YChanel", item);

                item.Key = $"TYST_{i}";
                item.Number = i;
                item.Name = $"{_resMan.GetStringResource("EvalObjectTrapez_Ty")}{i}";

                if (UseContext == EBCGGraphUseContext.Device)
                    item.PropertyChanged += EvalObjectPropertyChanged;

                _lstEvalObjects.Add(item);
            }    
        }
        /// <summary> 
        /// erzeugt EvalObjecte vom Typ Drehschalter + bindings
        /// </summary>
        private void CreateEvalRotarySwicht(int count, BCUIBindingDictonary bindingDict)
        {
            CBCGEvalRotarySwitch item;
            for (int i = 1; i <= count; i++)
            {
                item = new CBCGEvalRotarySwitch();
                // Rotary switches bind an X range, two pairs of Y edge limits and an entry/exit
                // mode, keyed "DSST_1" and so on.
                bindingDict.Add($"DSST_{i}", "Enabled", item);
                bindingDict.Add($"DGRZ_{i}_Xmin", "XMin", item);
                bindingDict.Add($"DGRZ_{i}_Xmax", "XMax", item);
                bindingDict.Add($"DYGI_{i}_Ymin", "YEdgeMinMin", item);
                bindingDict.Add($"DYGI_{i}_Ymax", "YEdgeMinMax", item);
                bindingDict.Add($"DYGA_{i}_Ymin", "YEdgeMaxMin", item);
                bindingDict.Add($"DYGA_{i}_Ymax", "YEdgeMaxMax", item);
                bindingDict.Add($"DDUR_{i}", "EntryExitMode", item);
                bindingDict.Add($"DKAN_{i}", "YChanel", item);
                
                item.Key = $"DSST_{i}";
                item.Number = i;
                item.Name = $"{_resMan.GetStringResource("EvalObjectRotarySwitch_RS")}{i}";

                if (UseContext == EBCGGraphUseContext.Device)
                    item.PropertyChanged += EvalObjectPropertyChanged;

                _lstEvalObjects.Add(item);
            }    
        }

        /// <summary>
        /// erzeugt EvalObjecte vom Typ Hüllkurve + bindings
        /// </summary>
        private void CreateEvalEnvelope(int count, BCUIBindingDictonary bindingDict)
        {
            CBCGEvalEnvelope item;
            for (int i = 1; i <= count; i++)
            {
                // Each envelope gets its own calculator and the chart instance. _graphEx must
                // already be assigned here, which InitControler does at its start.
                item = new CBCGEvalEnvelope(new DC9307ParameterCalculateEnvelopeCurves(), _graphEx);
                bindingDict.Add($"HKST_{i}", "Enabled", item);
                bindingDict.Add($"HKGR_{i}_Xstart", "XStart", item);
                bindingDict.Add($"HKGR_{i}_Xend", "XEnd", item);
                bindingDict.Add($"HKDE_{i}_DeltaYmin", "DeltaYMin", item);
                bindingDict.Add($"HKDE_{i}_DeltaYmax", "DeltaYMax", item);
                bindingDict.Add($"HKRX_{i}", "XRefValues", item);
                bindingDict.Add($"HRYM_{i}", "YMiddelValues", item);
                bindingDict.Add($"HDMI_{i}", "YDeltaMinValues", item);
                bindingDict.Add($"HDMA_{i}", "YDeltaMaxValues", item);
                // These two keys carry no number, so both envelopes bind to the same ReturnPoint
                // and VersionAsInt parameters.
                bindingDict.Add(@"ReturnPoint", "ReturnPoint", item);
                bindingDict.Add(@"VersionAsInt", "VersionAsInt", item);
                bindingDict.Add($"HKES_{i}", "EntryMode", item);
                bindingDict.Add($"HKKA_{i}", "CurveSection", item);
                bindingDict.Add($"HRAW_{i}", "LastIndex", item);
                bindingDict.Add($"HKDA_{i}", "HKDA", item);
                bindingDict.Add($"HKKN_{i}", "YChanel", item);
                // The EditChanel binding is added only in the Device context.
                if (UseContext == EBCGGraphUseContext.Device)
                {
                    bindingDict.Add($"HK_{i}_EditChanel", "EditChanel", item);
                }
                item.Key = $"HKST_{i}";
                item.Number = i;
                item.Name = $"{_resMan.GetStringResource("EvalObjectEnvelope_EN")}{i}";

                if (UseContext == EBCGGraphUseContext.Device)
                    item.PropertyChanged += EvalObjectPropertyChanged;

                _lstEvalObjects.Add(item);
            }
        }

        /// <summary>
        /// Invalidates only when IsInitialized is true, so redraws during InitControler and
        /// UpdateModel are suppressed until binding is done.
        /// </summary>
        private void EvalObjectPropertyChanged(Object sender, PropertyChangedEventArgs e)
        {
            if (IsInitialized)
                this._graphEx.Invalidate();
        }
        #endregion
        #region IDisposable Support
        protected override void Dispose(Boolean disposing)
        {
            if (!IsDisposed)
            {
                if (disposing)
                {
                    // The curve history is cleared and released first. It is not removed from the
                    // chart here; ResetGraph below resets the chart.
                    if (_curveAddedToGraph != null)
                    {
                        _curveAddedToGraph.Clear();
                        _curveAddedToGraph = null;
                    }
                    // Each evaluation object is unsubscribed and taken out of the chart's list
                    // before it is disposed, so the chart no longer holds a disposed object.
                    foreach (var item in _lstEvalObjects)
                    {
                        item.PropertyChanged -= EvalObjectPropertyChanged;
                        _graphEx.EvaluationObjectList.Remove(item);
                        item.Dispose();
                    }

                    if (_graphBindings != null)
                        _graphBindings.Dispose();

                    if (_graphEx != null)
                        _graphEx.ResetGraph();

                    _lstEvalObjects.Clear();
                    // Both zoom settings objects are disposed, each only if present.
                    if (_contextModeSettings != null && _contextModeSettings.ZoomMain != null)
                        _contextModeSettings.ZoomMain.Dispose();
                    if (_contextModeSettings != null && _contextModeSettings.ZoomSecundary != null)
                        _contextModeSettings.ZoomSecundary.Dispose();
                    _resMan = null;

                }
            }
            // Set on every call, including repeated ones, so the cleanup above runs only once.
            IsDisposed = true;
        }
        #endregion
        #endregion
    }
}
