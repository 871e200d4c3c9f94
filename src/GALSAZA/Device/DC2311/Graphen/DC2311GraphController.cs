/*
 * Shows a measured resistance-over-time graph with three comparator bands (high, mid, low),
 * converting curves into the units the model selects. InitControler chooses device or measurement
 * settings from UseContext, builds the comparators with their model bindings, hands them to the
 * graph, then calls UpdateModel. UpdateModel pushes the model into those bindings and zoom
 * settings and, in measurement-type contexts, adds converted curve copies, tracked in
 * _curveAddedToGraph so that ResettActiveMeasurment can trim old ones. IsInitialized stays false
 * during these updates, so comparator changes do not redraw midway. UseContext must be set, and
 * InitializeInternal must have run, before InitControler.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;

using MeldaTra.Parameters.Contracts;
using MeldaTra.Factory.Services;
using MeldaTra.UI.Binding;
using MeldaTra.Graph;
using MeldaTra.Graph.EvalObjects;
using MeldaTra.Graph.Events;
using MeldaTra.Graph.Settings;
using MeldaTra.Graph.Curve;
using MeldaTra.Resources.Contracts;
using MeldaTra.Parameters.Contracts.Graph;
using MeldaTra.Parameters.Data;
using MeldaTra.Utilities.Extemsions;
using ZedGraph;

namespace GALSAZA.Device.DC2311.Graphen
{
    /// <summary>
    /// Controller-Klasse der Graph-Komponente, die einen Graphen angegeben EBCGGraphUseContext darstellt
    /// </summary>
    public class DC2311GraphController : CBCFServiceBase, IBCGGraphController
    {
        #region Fields


        /// <summary>
        /// Used as the starting capacity of _lstEvalObjects, matching the three comparators that
        /// CreateEvalComparator adds.
        /// </summary>
        private const int EVAL_COMPARATOR_COUNT = 3;

        /// <summary>
        /// Device or measurement settings chosen in InitControler; UpdateZoomSettings and Dispose
        /// reach its ZoomMain and ZoomSecundary through it.
        /// </summary>
        private IBCGGraphModeZoomSettings _contextModeSettings;
        /// <summary>
        /// One inner list per curve added by UpdateModel, kept in insertion order so
        /// ResettActiveMeasurment can drop the oldest groups first.
        /// </summary>
        private List<List<CBCPCurveDataXY1Y2>> _curveAddedToGraph;
        /// <summary>
        /// Filled by CreateEvalComparator, so each UpdateModel call can copy model values into the
        /// comparators through SetBindings.
        /// </summary>
        private BCUIBindingDictonary _graphBindings;
        private ZedGraphExt _graphEx;
        private Graph _graphHost;
        /// <summary>
        /// Created in InitializeInternal, so it must exist before InitControler calls
        /// CreateEvalComparator.
        /// </summary>
        private List<CBCGEvalBase> _lstEvalObjects;

        private IBCRResourcesProvider _resMan;

        public string UnitX = "s";
        public string UnitY = "Ohm";


        #endregion Fields

        #region Properties

        #region Implementation of IBCGGraphController

        public object Model { get; set; }

        public bool IsInitialized { get; set; }

        /// <summary>
        /// Initialisierung des GraphControllers und Bindung der notwendigen Objekte
        /// </summary>
        /// <param name="graphHost">Die Host-Komponente des Graphen</param>
        /// <param name="model">Das Datenobjekt (Model aus dem MV-Container)</param>
        public bool InitControler(Graph graphHost, object model)
        {
            // The graph host and its GraphExt are stored first because UpdateModel and every later
            // call work through _graphEx.
            _graphHost = graphHost;
            _graphEx = graphHost.GraphExt;
            _graphEx.BeginnUpdate();
            Model = model;

            // UseContext must already be set here: it picks the settings class now and, in
            // CreateEvalComparator, decides whether comparators get a change handler.
            if (UseContext == EBCGGraphUseContext.Device)
            {
                _contextModeSettings = new DC2311GraphDeviceSettings(this.GraphModeBase, this.GraphZoomMainBase, this.GraphZoomSecundaryBase, model);
            }
            else
            {
                _contextModeSettings = new DC2311GraphMeasurementSettings(this.GraphModeBase, this.GraphZoomMainBase, this.GraphZoomSecundaryBase, model);
            }

            _curveAddedToGraph = new List<List<CBCPCurveDataXY1Y2>>();
            // Bindings definieren
            var bindingDict = new BCUIBindingDictonary();
            // Kept false until the end so comparator changes raised during setup do not call
            // Invalidate in EvalObjectPropertyChanged.
            IsInitialized = false;

            // ***************************
            // Evaluation Objekte erzeugen
            // ***************************
            CreateEvalComparator(bindingDict);

            // The host gets the new context mode before the comparators are added to the graph and
            // before UpdateModel applies the model.
            _graphHost.UpdateContextMode(this.UseContext, _contextModeSettings);
            // The dictionary is stored only after CreateEvalComparator has added all bindings,
            // because UpdateModel calls SetBindings on it.
            _graphBindings = bindingDict;

            // DeviceEvalObjekte dem Graphen hinzufügen
            foreach (var lstEvalObj in _lstEvalObjects)
            {
                this._graphEx.EvaluationObjectList.Add(lstEvalObj);
            }

            // The first model is applied through the same path as later updates, which leaves
            // IsInitialized true when it returns.
            UpdateModel(model);
            IsInitialized = true;
            return true;
        }

        /// <summary>
        /// Berechnung der neuen Werte für das angegebene Curv-Objekt, basiert auf der Einheit
        /// </summary>
        /// <param name="curve">Die Kurve die neu kalkuliert werden sollen</param>
        /// <param name="newUnitX">Einheit für die X-Werte der Kurve</param>
        /// <param name="newUnitY">Einheit für die Y-Werte der Kurve</param>
        /// <returns>true, wenn die Bearbeitung erfolgreich war</returns>
        private bool CalculateCurveWithNewUnit(ref CBCPCurveDataXY1Y2 curve, string newUnitX, string newUnitY)
        {
            // Each axis is converted only when the curve's current unit differs from the requested
            // one, so a second call with the same units leaves the values unchanged.
            var bUpdateX = curve.CurrentXUnit != CBD2311Pluging.GetEnumTimeUnit(newUnitX);
            var bUpdateY = curve.CurrentY1Unit != CBD2311Pluging.GetEnumResUnit(newUnitY);

            // The conversion runs in place over all curve.Count points, rewriting X and Y1 only;
            // other Y channels are not touched.
            for (var i = 0; i < curve.Count; i++)
            {
                if (bUpdateX)
                    curve.X[i] = CBD2311Pluging.GetDeltaTValue(curve.X[i], newUnitX);
                if (bUpdateY)
                    curve.Y1[i] = CBD2311Pluging.GetResValue(curve.Y1[i], newUnitY);
            }
            // The current units are stored afterwards, so later comparisons at the top of this
            // method see the curve as already converted.
            curve.CurrentXUnit = CBD2311Pluging.GetEnumTimeUnit(newUnitX);
            curve.CurrentY1Unit = CBD2311Pluging.GetEnumResUnit(newUnitY);
            return true;
        }

        /// <summary>
        /// Aktualisierung des Models des Graphen
        /// </summary>
        /// <remarks>
        /// hier werden die jeweiligen Zoom-Werte von den Graphmodes übernommen und auch nur für diese geltend gemacht
        /// </remarks>
        /// <param name="model">das neue Datenobjekt für die Komponente</param>
        public bool UpdateModel(object model)
        {
            float xMinAll = Int32.MaxValue;
            float xMaxAll = Int32.MinValue;


            // The comparators' change handler does nothing while this is false, and the graph is
            // held in an update block until EndUpdate below.
            IsInitialized = false;
            _graphEx.BeginnUpdate();
            // Copies the bound model values (enable flags, X range and GRKO limits) into the three
            // comparators.
            _graphBindings.SetBindings(model);
            UpdateZoomSettings(model);
            // UnitBindings
            _graphEx.UnitBinding(model as System.ComponentModel.INotifyPropertyChanged, "EinheitX", "EinheitY", "EinheitY2");


            // Curves are added only in Measurement, Light and MeasurementPresenter contexts; in
            // Device context only the bindings, zoom and unit bindings change.
            if (this.UseContext == EBCGGraphUseContext.Measurement ||
                this.UseContext == EBCGGraphUseContext.Light ||
                this.UseContext == EBCGGraphUseContext.MeasurementPresenter)
            {
                // Kommunikationsgrafik-Binding
                if (model is IBCPMeasParameters)
                {
                    var mpData = model as IBCPMeasParameters;
                    // Capacity falls back to 0 when the model has no curve list.
                    var lstCurve = new List<CBCPCurveDataXY1Y2>(mpData.Curves != null ? mpData.Curves.Count : 0);
                    if (mpData.Curves != null && mpData.Curves.Count > 0)
                    {
                        // zuerst die MessKurve auf die aktuelläten Einheiten umrechnen
                        for (var i = 0; i < mpData.Curves.Count; i++)
                        {
                            // klonen des MessKurvenobjekt, da es Interne Auswertung bei der Kalkulation nicht verändert warden darf
                            lstCurve.Add((CBCPCurveDataXY1Y2)mpData.Curves[i].Clone());
                            // The units are copied from the source explicitly, so that
                            // CalculateCurveWithNewUnit compares against the source's current
                            // units whatever Clone carries over.
                            lstCurve[i].CurrentXUnit = mpData.Curves[i].CurrentXUnit;
                            lstCurve[i].CurrentY1Unit = mpData.Curves[i].CurrentY1Unit;
                            lstCurve[i].UnitX = mpData.Curves[i].UnitX;
                            lstCurve[i].UnitY = mpData.Curves[i].UnitY;
                            xMinAll = mpData.Curves[i].XMin < xMinAll ? mpData.Curves[i].XMin : xMinAll;
                            xMaxAll = mpData.Curves[i].XMax > xMinAll ? mpData.Curves[i].XMax : xMaxAll;
                        }
                    }

                    // Only Light and MeasurementPresenter trim and deactivate earlier curves; in
                    // Measurement context the groups from earlier calls stay on the graph and stay
                    // active.
                    if (this.UseContext == EBCGGraphUseContext.Light ||
                        this.UseContext == EBCGGraphUseContext.MeasurementPresenter)
                    {
                        // in Abhängigkeit der zulässigen Anzahl an Kurven die Kurvenkollektion aufräumen
                        // dient zum Kleinhalten der Darstellung der Mess-Kurvenkollektion
                        ResettActiveMeasurment();
                    }

                    // The copies are converted to the model's EinheitX and EinheitY; the model's
                    // own curves are not changed.
                    if (lstCurve != null && lstCurve.Count > 0)
                    {
                        for (int i = 0; i < lstCurve.Count; i++)
                        {
                            var curve = lstCurve[i];
                            var bCurveActive = false;
                            if (lstCurve[i] != null)
                            {
                                CalculateCurveWithNewUnit(ref curve, model.GetValue<string>("EinheitX"), model.GetValue<string>("EinheitY"));
                                curve.Activ = true;
                                bCurveActive = true;
                            }
                            if (bCurveActive)
                            {
                                // Each curve is wrapped in its own one-element list, so
                                // ResettActiveMeasurment can remove curves one at a time.
                                var lstCur = new List<CBCPCurveDataXY1Y2>(1) { curve };
                                _curveAddedToGraph.Add(lstCur);
                                _graphEx.AddCurves(lstCur);
                            }
                        }
                    }
                }
            }
            IsInitialized = true;
            _graphEx.EndUpdate();
            return true;
        }

        /// <summary>
        /// Converts the protocol's own curves in place, unlike UpdateModel, which works on copies.
        /// It returns the same instance, or null when the protocol or its curve list is null or
        /// empty.
        /// </summary>
        public IBCPMeasParameters CalculateMeasdataWithNewUnit(IBCPMeasParameters measProt)
        {
            if (measProt != null && measProt.Curves != null && measProt.Curves.Count > 0)
            {
                for (var i = 0; i < measProt.Curves.Count; i++)
                {
                    if (measProt.Curves[i] != null)
                    {
                        // When the first curve already has the protocol's units, the loop is left
                        // right away and no curve is converted, including later ones.
                        if (i == 0 && measProt.Curves[i].CurrentXUnit == CBD2311Pluging.GetEnumTimeUnit(measProt.EinheitX) &&
                            measProt.Curves[i].CurrentY1Unit == CBD2311Pluging.GetEnumResUnit(measProt.EinheitY))
                            break;

                        // Only the first curve gets its UnitX and UnitY set to the target enum
                        // values; the remaining curves only have their values and current units
                        // converted.
                        if (i == 0)
                        {
                            measProt.Curves[i].UnitX = CBD2311Pluging.GetEnumTimeUnit(measProt.EinheitX);
                            measProt.Curves[i].UnitY = CBD2311Pluging.GetEnumResUnit(measProt.EinheitY);
                        }
                        var curve = measProt.Curves[i];
                        CalculateCurveWithNewUnit(ref curve, measProt.GetValue<string>("EinheitX"), measProt.GetValue<string>("EinheitY"));
                        measProt.Curves[i].Activ = true;
                    }
                }
                return measProt;
            }
            return null;
        }

        /// <summary>
        /// Zurücksetten einer ggf. bestehenden Kurven Auswahl
        /// </summary>
        /// <remarks>
        /// Das ist wichtig, wenn die Messung als "Messhistorie" angezeigt werden soll
        /// </remarks>
        /// <returns>true wenn operation erfolgreich</returns>
        public bool ResettActiveMeasurment()
        {
            // alle eventuell vorhandenen Kurven von einer vorherigen Auswahl wieder "reseten"
            if (_curveAddedToGraph == null || _curveAddedToGraph.Count == 0)
                return true;

            // Oldest groups are removed until no more than the configured count remain. For
            // example, with a count of 3 and 5 groups, the first two are removed. UpdateModel adds
            // its new curves after this, so more groups than the count can be on screen
            // afterwards.
            var cnt = base.AppContext.ApplicationSettings.MeasmodeCurvesFamilyCounter;
            while (_curveAddedToGraph.Count > cnt)
            {
                var lst = _curveAddedToGraph[0];
                _graphEx.RemoveCurves(lst);
                _curveAddedToGraph.Remove(lst);
            }

            // The curves that remain are marked inactive; curves added afterwards by UpdateModel
            // are the only active ones.
            foreach (var lst in _curveAddedToGraph)
            {
                foreach (var curve in lst)
                {
                    if (curve != null && curve.Activ)
                        curve.Activ = false;
                }
            }
            return true;
        }

        public bool SetEvaluationObjectActive(string key)
        {
            // The key matches the Key given to a comparator in CreateEvalComparator, such as
            // GRKO_High.
            return this._graphEx.SetEvaluationObjectActive(key);
        }

        /// <summary>
        /// Returns false, rather than calling the graph, when InitControler has not yet set
        /// _graphEx.
        /// </summary>
        public bool SetEvaluationObjectHighlighted(string key)
        {
            if (_graphEx == null)
                return false;
            return _graphEx.SetEvaluationObjectHighlighted(key);
        }

        public void ResettAllEvalObjects()
        {
            _graphEx.ResettAllEvalObjects();
        }

        public void AddCurve(IEnumerable<CBCPCurveDataXY1Y2> curveList)
        {
            _graphEx.AddCurves(curveList);
        }

        public void AddPoints(int index, float x, float y)
        {
            // Points are added only when the graph holds at least one curve. The X axis is then
            // set to ZedGraph's ordinal type, which places points by their sequence and not by
            // their X value.
            if (_graphEx.CurveObjectList.Count > 0)
            {
                _graphEx.CurveObjectList[index].AddPoint(x, y);
                _graphEx.Refresh();
                _graphEx.Update();
                _graphEx.GraphPane.XAxis.Type = AxisType.Ordinal;
            }
        }

        /// <summary>
        /// Removes every curve whose Nr equals index + 1 and lowers the Nr of each curve after the
        /// first match by one. For example, with Nr 1, 2, 3 and index 1, the curve with Nr 2 is
        /// removed and Nr 3 becomes 2.
        /// </summary>
        public void RemoveCurveAt(int index)
        {
            var isTrue = false;
            var i = 0;
            while (i < _graphEx.CurveObjectList.Count)
            {
                if (_graphEx.CurveObjectList[i].Nr == index + 1)
                {
                    isTrue = true;
                    // i is not advanced after a removal, because the next curve has moved into
                    // position i.
                    _graphEx.CurveObjectList.RemoveAt(i);
                }
                else
                {
                    if (isTrue)
                    {
                        _graphEx.CurveObjectList[i].Nr = _graphEx.CurveObjectList[i].Nr - 1;
                    }
                    i++;
                }
            }
            _graphEx.Refresh();
        }

        public void SetMarkerEvent(MarkerBaseEventsArgs e)
        {
            // Does nothing until InitControler has set _graphEx.
            if (_graphEx == null)
                return;

            _graphEx.SetMarkerEvent(e);
        }

        #endregion

        public CBCPGraphSettingsGraphMode GraphModeBase { get; set; }
        public CBCPGraphSettingsGraphZoom GraphZoomMainBase { get; set; }
        public CBCPGraphSettingsGraphZoom GraphZoomSecundaryBase { get; set; }

        public EBCGGraphUseContext UseContext { get; set; }

        #endregion Properties

        #region Methods

        #region Overrides of CBCFServiceBase

        /// <summary>
        /// Runs before InitControler can work, since CreateEvalComparator needs both the list and
        /// the resources provider.
        /// </summary>
        protected override void InitializeInternal()
        {
            _lstEvalObjects = new List<CBCGEvalBase>(EVAL_COMPARATOR_COUNT);
            // The resources provider supplies the display names of the comparators in
            // CreateEvalComparator.
            _resMan = AppContext.GetService<IBCRResourcesProvider>();
        }

        #endregion Overrides of CBCFServiceBase

        /// <summary>
        /// The same model goes to both zoom settings. A model that is not a CBCPDataObject arrives
        /// as null through the as casts.
        /// </summary>
        private void UpdateZoomSettings(object devData)
        {
            if (_contextModeSettings is DC2311GraphDeviceSettings)
            {
                var gZoomMain = _contextModeSettings.ZoomMain as DC2311GraphDeviceZoomSettings;
                var gZoomSecundary = _contextModeSettings.ZoomSecundary as DC2311GraphDeviceZoomSettings;
                gZoomMain.UpdateModel(devData as CBCPDataObject);
                gZoomSecundary.UpdateModel(devData as CBCPDataObject);
                return;
            }

            if (_contextModeSettings is DC2311GraphMeasurementSettings)
            {
                var gZoomMain = _contextModeSettings.ZoomMain as DC2311GraphMeasurementZoomSettings;
                var gZoomSecundary = _contextModeSettings.ZoomSecundary as DC2311GraphMeasurementZoomSettings;
                gZoomMain.UpdateModel(devData as CBCPDataObject);
                gZoomSecundary.UpdateModel(devData as CBCPDataObject);
            }
        }

        /// <summary>
        /// Builds three comparators on Y channel 1, all bound to the same model Xmin and XMax.
        /// Their Y ranges come from neighbouring GRKO limits: low spans 1 to 2, mid spans 2 to 3
        /// and high spans 3 to 4, so neighbouring bands share a limit.
        /// </summary>
        private void CreateEvalComparator(BCUIBindingDictonary bindingDict)
        {
            // evalObjCompHigh
            // ***************
            var comparatorHigh = new CBCGEvalComparatorHigh();
            comparatorHigh.YChanel = 1;
            // Bindings erstellen
            bindingDict.Add("GRKO_High_Active", "Enabled", comparatorHigh);
            bindingDict.Add("Xmin", "XMin", comparatorHigh);
            bindingDict.Add("XMax", "XMax", comparatorHigh);
            bindingDict.Add("GRKO_3_CurrentUnit", "YMin", comparatorHigh);
            bindingDict.Add("GRKO_4_CurrentUnit", "YMax", comparatorHigh);
            comparatorHigh.Key = "GRKO_High";
            comparatorHigh.Number = 1;
            // The display name is the resource text followed by the digit 0; every comparator gets
            // Number 1.
            comparatorHigh.Name = string.Format("{0}{1}", _resMan.GetStringResource("evalObjCompHigh"), 0);
            // EValuationObjekt zwischenspeichern
            if (UseContext == EBCGGraphUseContext.Device ||
                UseContext == EBCGGraphUseContext.MeasurementPresenter)
            {
                // Only in Device and MeasurementPresenter contexts do comparator changes trigger a
                // redraw through EvalObjectPropertyChanged.
                comparatorHigh.PropertyChanged += EvalObjectPropertyChanged;
            }
            _lstEvalObjects.Add(comparatorHigh);

            // evalObjCompMid
            // **************
            var comparatorMid = new CBCGEvalComparatorMid();
            comparatorMid.YChanel = 1;
            // Bindings erstellen
            bindingDict.Add("GRKO_Mid_Active", "Enabled", comparatorMid);
            bindingDict.Add("Xmin", "XMin", comparatorMid);
            bindingDict.Add("XMax", "XMax", comparatorMid);
            bindingDict.Add("GRKO_2_CurrentUnit", "YMin", comparatorMid);
            bindingDict.Add("GRKO_3_CurrentUnit", "YMax", comparatorMid);
            comparatorMid.Key = "GRKO_Mid";
            comparatorMid.Number = 1;
            comparatorMid.Name = string.Format("{0}{1}", _resMan.GetStringResource("evalObjCompMid"), 0);
            // EValuationObjekt zwischenspeichern
            if (UseContext == EBCGGraphUseContext.Device ||
                UseContext == EBCGGraphUseContext.MeasurementPresenter)
            {
                comparatorMid.PropertyChanged += EvalObjectPropertyChanged;
            }
            _lstEvalObjects.Add(comparatorMid);

            // evalObjCompLow
            // **************
            var comparatorLow = new CBCGEvalComparatorLow();
            comparatorLow.YChanel = 1;
            // Bindings erstellen
            bindingDict.Add("GRKO_Low_Active", "Enabled", comparatorLow);
            bindingDict.Add("Xmin", "XMin", comparatorLow);
            bindingDict.Add("XMax", "XMax", comparatorLow);
            bindingDict.Add("GRKO_1_CurrentUnit", "YMin", comparatorLow);
            bindingDict.Add("GRKO_2_CurrentUnit", "YMax", comparatorLow);
            comparatorLow.Key = "GRKO_Low";
            comparatorLow.Number = 1;
            comparatorLow.Name = string.Format("{0}{1}", _resMan.GetStringResource("evalObjCompLow"), 0);
            // EValuationObjekt zwischenspeichern
            if (UseContext == EBCGGraphUseContext.Device ||
                UseContext == EBCGGraphUseContext.MeasurementPresenter)
            {
                comparatorLow.PropertyChanged += EvalObjectPropertyChanged;
            }
            _lstEvalObjects.Add(comparatorLow);
        }

        /// <summary>
        /// Redraws the graph when a comparator property changes, but only outside InitControler and
        /// UpdateModel, where IsInitialized is false.
        /// </summary>
        private void EvalObjectPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (IsInitialized)
                _graphEx.Invalidate();
        }

        #region Overrides of Dispose

        protected override void Dispose(bool disposing)
        {
            // Cleanup runs only once; IsDisposed is set at the end on every call.
            if (!IsDisposed)
            {
                if (disposing)
                {
                    if (_curveAddedToGraph != null)
                    {
                        _curveAddedToGraph.Clear();
                        _curveAddedToGraph = null;
                    }

                    // Each comparator is unsubscribed, taken off the graph and disposed, so the
                    // graph no longer holds or draws comparators owned by this controller.
                    foreach (var lstEvalObj in _lstEvalObjects)
                    {
                        lstEvalObj.PropertyChanged -= EvalObjectPropertyChanged;
                        _graphEx.EvaluationObjectList.Remove(lstEvalObj);
                        lstEvalObj.Dispose();
                    }

                    if (_graphBindings != null)
                        _graphBindings.Dispose();
                    // The graph is reset after the comparators and bindings are released, then the
                    // zoom settings created with the context settings are disposed.
                    if (_graphEx != null)
                        _graphEx.ResetGraph();
                    _lstEvalObjects.Clear();
                    if (_contextModeSettings != null && _contextModeSettings.ZoomMain != null)
                        _contextModeSettings.ZoomMain.Dispose();
                    if (_contextModeSettings != null && _contextModeSettings.ZoomSecundary != null)
                        _contextModeSettings.ZoomSecundary.Dispose();
                    _resMan = null;
                }
            }
            IsDisposed = true;
        }

        #endregion
        #endregion Methods
    }
}
