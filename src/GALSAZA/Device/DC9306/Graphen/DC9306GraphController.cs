/*
 * Drives a DC9306 graph: InitControler picks device or measurement zoom settings by UseContext,
 * builds ten evaluation windows whose properties are bound to model entries, registers them with
 * the graph and then calls UpdateModel. UpdateModel rebinds those windows and the zoom settings to
 * a new model. In the measurement contexts it also adds the model's curves as a new family,
 * tracked in _curveAddedToGraph. ResettActiveMeasurment trims that family list to the configured
 * count and deactivates what stays. IsInitialized is cleared during setup and updates so window
 * property changes do not invalidate the graph midway.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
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

namespace GALSAZA.Device.DC9306.Graphen
{
    public class DC9306GraphController : CBCFServiceBase, IBCGGraphController
    {
        #region private fields

        /// <summary>
        /// Number of evaluation windows created and bound, numbered 1 to 10 with keys Window01 to
        /// Window10.
        /// </summary>
        private const int EVAL_WINDOWS_COUNT = 10;

        private IBCGGraphModeZoomSettings _contextModeSettings;
        /// <summary>
        /// One entry per curve family added by UpdateModel, oldest first; ResettActiveMeasurment
        /// removes entries from the front.
        /// </summary>
        private List<List<CBCPCurveDataXY1Y2>> _curveAddedToGraph;
        /// <summary>
        /// Bindings from model entries to eval window properties, built once by CreateEvalWindows
        /// and reapplied to each model in UpdateModel.
        /// </summary>
        private BCUIBindingDictonary _graphBindings;
        private ZedGraphExt _graphEx;
        private Graph _graphHost;
        private List<CBCGEvalBase> _lstEvalObjects;
        private IBCRResourcesProvider _resMan;

        #endregion private fields

        #region public properties

        public object Model { get; set; }

        /// <summary>
        ///     Gibt an, ob der Controler initialisiert ist
        /// </summary>
        public bool IsInitialized { get; set; }

        #endregion public properties

        #region interface IBCGGraphController

        /// <summary>
        ///     Initialisiert den Controler und setzt diesen in den Anwendungsgrundzustand auf Grundlage übergegbebenen Modelldaten
        /// </summary>
        /// <param name="graphHost">Host auf dem der Controler operiert</param>
        /// <param name="model">Datenmodell</param>
        public bool InitControler(Graph graphHost, object model)
        {
            //---------------------------
            // Initialisieren
            _graphHost = graphHost;
            _graphEx = graphHost.GraphExt;
            // Suspends graph updates during setup; the matching EndUpdate call is issued by
            // UpdateModel at the end of this method.
            _graphEx.BeginnUpdate();
            //---------------------------
            // Datenmodell setzen
            Model = model;
            //---------------------------
            // Zoomsettings
            if (UseContext == EBCGGraphUseContext.deviceMain)
                _contextModeSettings = new DC9306GraphDeviceSettings(GraphModeBase, GraphZoomMainBase, GraphZoomSecundaryBase, model);
            else
                _contextModeSettings = new DC9306GraphMeasurementSettings(GraphModeBase, GraphZoomMainBase, GraphZoomSecundaryBase, model);
            //---------------------------
            // Melddelistenlisten
            _curveAddedToGraph = new List<List<CBCPCurveDataXY1Y2>>();
            //---------------------------
            // Bindingdict
            var bindingDict = new BCUIBindingDictonary();

            // Keeps EvalObjectPropertyChanged from invalidating the graph while windows are
            // created and bound.
            IsInitialized = false;

            //---------------------------
            // Evalfenster
            CreateEvalWindows(EVAL_WINDOWS_COUNT, bindingDict);
            //---------------------------
            // Kontext
            _graphHost.UpdateContextMode(UseContext, _contextModeSettings);

            //----------------------------
            // Binding of graph properties
            _graphBindings = bindingDict;

            // Registers the windows with the graph so it evaluates and draws them; Dispose removes
            // them again.
            foreach (var eval in _lstEvalObjects)
                _graphEx.EvaluationObjectList.Add(eval);

            //------------------
            // Update graph Model
            UpdateModel(model);

            IsInitialized = true;

            return true;
        }

        /// <summary>
        ///     Erneuert die Modeldaten des Grafiken
        /// </summary>
        /// <param name="model">Datensatz, auf Grundlage der Darstellung aktualisiert wird</param>
        /// <returns>Erfolgsinformation</returns>
        public bool UpdateModel(object model)
        {
            // Cleared so property changes raised by the rebinding below do not each trigger a
            // graph invalidate.
            IsInitialized = false;

            _graphEx.BeginnUpdate();

            // Reapplies the window bindings to the new model, pairing entries such as
            // WindowSetting01_P3 with window properties such as XMin.
            _graphBindings.SetBindings(model);
            UpdateZoomSettings(model);

            // Binds unit labels to the model's EinheitX and EinheitY; the as-cast yields null when
            // the model does not implement INotifyPropertyChanged.
            _graphEx.UnitBinding((model as INotifyPropertyChanged), "EinheitX", "EinheitY", null);

            // Curves are only taken over in the two measurement contexts; in deviceMain the model
            // only drives bindings and zoom.
            if (UseContext == EBCGGraphUseContext.measRuntime ||
                UseContext == EBCGGraphUseContext.measuredCurve)
            {
                var measData = model as IBCPMeasParameters;
                if (measData != null)
                {
                    List<CBCPCurveDataXY1Y2> addList = null;
                    if (measData.Curves != null && measData.Curves.Count > 0)
                        addList = (List<CBCPCurveDataXY1Y2>)measData.Curves.CloneGenericList();

                    if (UseContext == EBCGGraphUseContext.measuredCurve)
                    {
                        // For a measured curve, older families are trimmed and deactivated first,
                        // so only the family added below stays Activ.
                        ResettActiveMeasurment();
                    }

                    if (addList != null && addList.Count > 0)
                    {
                        // A list holding only null entries leaves added false and is neither
                        // stored nor drawn.
                        var added = false;
                        foreach (var curve in addList)
                        {
                            if (curve != null)
                            {
                                curve.Activ = true;
                                added = true;
                            }
                        }

                        if (added)
                        {
                            _curveAddedToGraph.Add(addList);
                            _graphEx.AddCurves(addList);
                        }
                    }
                }
            }
            IsInitialized = true;
            _graphEx.EndUpdate();
            return true;
        }

        /// <summary>
        ///     Setzt die zuletzt geladenen Messungen in den graphischen Ursprungszustand zurück
        /// </summary>
        public bool ResettActiveMeasurment()
        {
            // Nothing has been added yet, or Dispose has already cleared the tracking list.
            if (_curveAddedToGraph == null || _curveAddedToGraph.Count == 0) return true;

            // Number of curve families to keep; with 0, every stored family is removed.
            var count = AppContext.ApplicationSettings.MeasmodeCurvesFamilyCounter;

            // Drops the oldest family at index 0 until at most count remain; with count 3 and 5
            // families, two passes remove the first two and keep the newest three.
            while (_curveAddedToGraph.Count > count)
            {
                var last = _curveAddedToGraph[0];
                _graphEx.RemoveCurves(last);
                _curveAddedToGraph.Remove(last);
            }

            // Remaining families stay on the graph but are marked inactive.
            foreach (var curves in _curveAddedToGraph)
            {
                foreach (var curve in curves)
                {
                    if (curve != null && curve.Activ)
                        curve.Activ = false;
                }
            }
            return true;
        }

        #region EvaluationObjects

        public bool SetEvaluationObjectActive(string key)
        {
            // Dereferences _graphEx without a check, so InitControler must have run first.
            return _graphEx.SetEvaluationObjectActive(key);
        }

        public bool SetEvaluationObjectHighlighted(string key)
        {
            // Returns false before InitControler has set the graph.
            if (_graphEx == null) return false;
            return _graphEx.SetEvaluationObjectHighlighted(key);
        }

        /// <summary>
        ///     Setzt alle EvalueationObjekte in den Anwendungsgrundzustand
        /// </summary>
        public void ResettAllEvalObjects()
        {
            _graphEx.ResettAllEvalObjects();
        }

        /// <summary>
        ///     Fügt der Darstellung eine Messkurve hinzu
        /// </summary>
        /// <param name="curveList">zu setzender Messkurvendatensatz</param>
        public void AddCurve(IEnumerable<CBCPCurveDataXY1Y2> curveList)
        {
            _graphEx.AddCurves(curveList);
        }

        /// <summary>
        ///     Fügt ein Datenpaar dem aktiven Messkurvendatensatz hinzu
        /// </summary>
        /// <param name="index">Index des hinzuzufügenden Wertepaars</param>
        /// <param name="x">X-Wert</param>
        /// <param name="y">Y-Wert</param>
        public void AddPoints(int index, float x, float y)
        {
        }

        /// <summary>
        ///     Entfernt einen Messkurvendatensatz mit dem zugehörigen Index
        /// </summary>
        /// <param name="index">Messkurvenindex</param>
        public void RemoveCurveAt(int index)
        {
            var del = false;
            int i = 0;
            // Curve numbers are 1-based, so index 0 matches Nr 1. Example: Nrs 1,2,3 with index 1
            // removes Nr 2, the loop stays at the same i, finds Nr 3 and, since del is set,
            // renumbers it to 2, giving 1,2.
            while (i < _graphEx.CurveObjectList.Count)
            {
                if (_graphEx.CurveObjectList[i].Nr == index + 1)
                {
                    del = true;
                    _graphEx.CurveObjectList.RemoveAt(i);
                    // RemoveAt shifts the next curve into position i, so i is not advanced.
                    continue;
                }

                // Every curve after a removed one moves down by one number.
                if (del)
                    _graphEx.CurveObjectList[i].Nr = _graphEx.CurveObjectList[i].Nr - 1;

                i++;
            }

            // Redraws once after all removals and renumbering.
            _graphEx.Refresh();
        }

        /// <summary>
        ///     Vergibt eine Aktivität eines bestimmten Eval-Window
        /// </summary>
        /// <param name="e">Eventagrument für die Aktivität eines EvalWindows</param>
        public void SetMarkerEvent(MarkerBaseEventsArgs e)
        {
            // Ignored until InitControler has set the graph.
            if (_graphEx == null) return;
            _graphEx.SetMarkerEvent(e);
        }
        #endregion EvaluationObjects
        public CBCPGraphSettingsGraphMode GraphModeBase { get; set; }

        public CBCPGraphSettingsGraphZoom GraphZoomMainBase { get; set; }

        public CBCPGraphSettingsGraphZoom GraphZoomSecundaryBase { get; set; }

        public EBCGGraphUseContext UseContext { get; set; }

        #endregion interface IBCGGraphController

        #region Initialize

        protected override void InitializeInternal()
        {
            // Capacity matches the window count; CreateEvalWindows fills this list and uses
            // _resMan for window names, so this must run before InitControler.
            _lstEvalObjects = new List<CBCGEvalBase>(EVAL_WINDOWS_COUNT);
            _resMan = AppContext.GetService<IBCRResourcesProvider>();
        }

        /// <summary>
        ///     Erneuert Zoomsettings in Abhängigkeit des Grafikmodus
        /// </summary>
        /// <param name="devData"></param>
        private void UpdateZoomSettings(object devData)
        {
            // Dispatches on the settings type chosen in InitControler by UseContext; the model
            // reaches UpdateModel as null when it is not a CBCPDataObject.
            if (_contextModeSettings is DC9306GraphDeviceSettings)
            {
                var zoomM = _contextModeSettings.ZoomMain as DC9306GraphDeviceZoomSettings;
                var zoomS = _contextModeSettings.ZoomSecundary as DC9306GraphDeviceZoomSettings;

                zoomM.UpdateModel(devData as CBCPDataObject);
                zoomS.UpdateModel(devData as CBCPDataObject);
            }
            else if (_contextModeSettings is DC9306GraphMeasurementSettings)
            {
                var zoomM = _contextModeSettings.ZoomMain as DC9306GraphMeasurementZoomSettings;
                var zoomS = _contextModeSettings.ZoomSecundary as DC9306GraphMeasurementZoomSettings;

                zoomM.UpdateModel(devData as CBCPDataObject);
                zoomS.UpdateModel(devData as CBCPDataObject);
            }
        }

        /// <summary>
        ///     Erzeugt die Evaluationsfenster
        /// </summary>
        /// <param name="count"></param>
        /// <param name="bindingDict"></param>
        private void CreateEvalWindows(int count, BCUIBindingDictonary bindingDict)
        {
            CBCGEvalWindow evalWindow;
            // Windows are numbered from 1, so the last one gets suffix 10.
            for (var i = 1; i <= count; i++)
            {
                evalWindow = new CBCGEvalWindow();
                // The {00} placeholder is format item 0, filled with the two-digit number: for i =
                // 3 the key is WindowSetting03_Enabled. Each window receives 14 such bindings.
                bindingDict.Add(string.Format("WindowSetting{00}_Enabled", i.ToString("00")), "Enabled", evalWindow);
                bindingDict.Add(string.Format("WindowSetting{00}_P3", i.ToString("00")), "XMin", evalWindow);
                bindingDict.Add(string.Format("WindowSetting{00}_P4", i.ToString("00")), "XMax", evalWindow);
                bindingDict.Add(string.Format("WindowSetting{00}_P5", i.ToString("00")), "YMin", evalWindow);
                bindingDict.Add(string.Format("WindowSetting{00}_P6", i.ToString("00")), "YMax", evalWindow);
                bindingDict.Add(string.Format("WindowSetting{00}_EL", i.ToString("00")), "EntryLeft", evalWindow);
                bindingDict.Add(string.Format("WindowSetting{00}_ER", i.ToString("00")), "EntryRight", evalWindow);
                bindingDict.Add(string.Format("WindowSetting{00}_EU", i.ToString("00")), "EntryBottom", evalWindow);
                bindingDict.Add(string.Format("WindowSetting{00}_EO", i.ToString("00")), "EntryTop", evalWindow);
                bindingDict.Add(string.Format("WindowSetting{00}_AL", i.ToString("00")), "ExitLeft", evalWindow);
                bindingDict.Add(string.Format("WindowSetting{00}_AR", i.ToString("00")), "ExitRight", evalWindow);
                bindingDict.Add(string.Format("WindowSetting{00}_AU", i.ToString("00")), "ExitBottom", evalWindow);
                bindingDict.Add(string.Format("WindowSetting{00}_AO", i.ToString("00")), "ExitTop", evalWindow);
                bindingDict.Add(string.Format("WindowSetting{00}_YChannel", i.ToString("00")), "YChanel", evalWindow);

                // Key uses the two-digit number (Window03), while Name appends the unpadded number
                // to the resource text.
                evalWindow.Key = $"Window{i.ToString("00")}";
                evalWindow.Number = i;
                evalWindow.Name = $"{_resMan.GetStringResource("EvalObjectWindow_W")}{i}";
                // Only the device context redraws on window edits; in measurement contexts the
                // windows are not subscribed.
                if (UseContext == EBCGGraphUseContext.deviceMain)
                    evalWindow.PropertyChanged += EvalObjectPropertyChanged;

                _lstEvalObjects.Add(evalWindow);
            }
        }

        private void EvalObjectPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Skips invalidation while InitControler or UpdateModel is running.
            if (IsInitialized)
                _graphEx.Invalidate();
        }

        #endregion Initialize

        #region IDisposable Support
        
        protected override void Dispose(bool disposing)
        {
            if (!IsDisposed)
            {
                if (disposing)
                {
                    // After this the field is null, so a later ResettActiveMeasurment returns
                    // early.
                    if (_curveAddedToGraph != null)
                    {
                        _curveAddedToGraph.Clear();
                        _curveAddedToGraph = null;
                    }
                    // Each window is unsubscribed and removed from the graph before it is
                    // disposed.
                    foreach (var eval in _lstEvalObjects)
                    {
                        eval.PropertyChanged -= EvalObjectPropertyChanged;
                        _graphEx.EvaluationObjectList.Remove(eval);
                        eval.Dispose();
                    }

                    if (_graphEx != null)
                        _graphEx.ResetGraph();

                    _lstEvalObjects.Clear();
                }
            }
            // Set even on repeated calls, which otherwise do nothing.
            IsDisposed = true;
        }

        #endregion IDisposable Support
    }
}
