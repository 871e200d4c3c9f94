using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

using MeldaTra.Factory.Services;
using MeldaTra.Graph;
using MeldaTra.Graph.Curve;
using MeldaTra.Graph.Events;
using MeldaTra.Graph.Settings;
using MeldaTra.Parameters;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Parameters.Contracts.Graph;
using MeldaTra.Parameters.Data;
using MeldaTra.Reflection;
using MeldaTra.Resources.Contracts;
using MeldaTra.UI.Binding;
using GALSAZA.Device.DC2511.Device;

using ZedGraph;

/// <summary>
/// In diesem Namespace ist die allgemeine Grundfunktionalität für Graph-Anizeige und Eingaben des Elektrischen Leitfähigkeits-Messgeräts DC2511 erfasst
/// </summary>
namespace GALSAZA.Device.DC2511.Graphen
{
    /// <summary>
    /// In this class the Graph-Control and the graphical elements are created and initialized. The general data access for uses the DC2511AppContext.
    /// </summary>
    public class DC2511GraphController : CBCFServiceBase, IBCGGraphController, IDisposable
    {
        #region Fields

        private IBCGGraphModeZoomSettings _contextModeSettings;
        private List<List<CBCPCurveDataXY1Y2>> _curveAddedToGraph;

        private BCUIBindingDictonary _graphBindings;
        private ZedGraphExt _graphEx;

        private Graph _graphHost;

        // Externals
        private IBCRResourcesProvider _resMan;

        #endregion

        #region IBCGraphController

        #region IBCGraphController implementation

        /// <summary>
        /// Das Modell, mit dem der Controller arbeitet
        /// </summary>
        public object Model { get; set; }

        /// <summary>
        /// Kennzeichnet, ob der Controller intialisiert wurde.
        /// </summary>
        public bool IsInitialized { get; set; }

        /// <summary>
        /// Initialisiert den GraphController mit einem Modell.
        /// Der Graphcontroller hält eine Referenz auf das übergebene Modell.
        /// </summary>
        /// <param name="graphHost">Aufrufendes Graph-Control</param>
        /// <param name="model">The model.</param>
        /// <returns>
        /// true, falls Initialisierung OK ist, sonst false
        /// </returns>
        public bool InitControler(Graph graphHost, object model)
        {
            _graphHost = graphHost;

            _graphEx = graphHost.GraphExt;
            // BeginnUpdate is called here, and nothing in this method ends the update.
            _graphEx.BeginnUpdate();

            Model = model;

            // Any UseContext other than DeviceContext falls through to the measurement settings.
            if (UseContext == EBCGGraphUseContext.DeviceContext)
            {
                // The Base settings properties must be assigned before this call because they are
                // handed to the settings object here.
                _contextModeSettings = new DC2511GraphDeviceSettings(GraphModeBase, GraphZoomMainBase, GraphZoomSecundaryBase, model);
            }
            else
            {
                _contextModeSettings = new DC2511GraphMeasurementSettings(GraphModeBase, GraphZoomMainBase, GraphZoomSecundaryBase, model);
            }

            _curveAddedToGraph = new List<List<CBCPCurveDataXY1Y2>>();
            var graphBindings = new BCUIBindingDictonary();

            // IsInitialized stays false while the context mode and model are applied, so
            // EvalObjectPropertyChanged does not invalidate a graph that is still being set up.
            IsInitialized = false;
            _graphHost.UpdateContextMode(UseContext, _contextModeSettings);
            
            _graphBindings = graphBindings;

            // UpdateModel always returns false, so this call has no effect on the graph.
            UpdateModel(model);

            IsInitialized = true;
            return true;
        }


        /// <summary>
        /// Ersetzt das intern gehaltene Modell namens Model
        /// </summary>
        /// <param name="model">Zu setzendes Modell.</param>
        /// <returns>
        /// true falls Daten sich auf der GUI Oberfläche verändert haben.
        /// </returns>
        public bool UpdateModel(object model)
        {
            return false;
        }

        /// <summary>
        /// Einstellung der Graphsteuerelemente auf einen bestimmten Anfangszustand
        /// Alle im Graphen angezeigten Messkurven werden auf nicht aktiv gesetzt
        /// und Anzahl der anzuzeigenden Kurven auf 0;
        /// </summary>
        public bool ResettActiveMeasurment()
        {
            // With no families added yet there is nothing to trim or deactivate, and the reset
            // still counts as successful.
            if (_curveAddedToGraph == null || _curveAddedToGraph.Count == 0) return true;

            // somit werden alle noch angezeigen MesskurvenFamilien in der Menge belassen, die im Parameterfile abgelegt sind.
            var defNumberOfCurveFamilies = this.AppContext.ApplicationSettings.MeasmodeCurvesFamilyCounter;

            // Überzählige Kurven entfernen
            while (_curveAddedToGraph.Count > defNumberOfCurveFamilies)
            {
                // Families are removed from the front, so the oldest added family goes first and
                // the most recent ones up to the configured count remain.
                var curveItem = _curveAddedToGraph[0];
                _graphEx.RemoveCurves(curveItem);
                _curveAddedToGraph.Remove(curveItem);
            }

            // sämtliche nicht deaktivierte meas curves von 1 bis count auf aktiv==false setzen.
            foreach (var curveFamilie in _curveAddedToGraph)
            {
                foreach (var curve in curveFamilie)
                {
                    // Only curves that are currently active are written, so curves that are
                    // already inactive are left untouched.
                    if ((curve is CBCPCurveDataXY1Y2 meascurve) && meascurve.Activ == true) meascurve.Activ = false;
                }
            }
            return true;
        }

        /// <summary>
        /// Setzt die im String bestimmte Messkurve im Graphen aktiv, bzw.
        /// diese wird dargestellt und alle anderen entsprechen nicht aktiviert.
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public bool SetEvaluationObjectActive(string key)
        {
            // This requires InitControler to have run, because _graphEx is dereferenced without a
            // null check.
            return _graphEx.SetEvaluationObjectActive(key);
        }

        public bool SetEvaluationObjectHighlighted(string key)
        {
            // A controller that was never initialized returns false here instead of throwing.
            if (_graphEx == null) return false;
            return _graphEx.SetEvaluationObjectHighlighted(key);
        }

        /// <summary>
        /// Setzt sämtliche Kurvendatenobjekte auf nicht aktiv, d.h. diese werden nicht angezeigt
        /// </summary>
        public void ResettAllEvalObjects()
        {
            _graphEx.ResettAllEvalObjects();
        }

        /// <summary>
        /// Hinzufügen der Curves zum Zedgraph.
        /// </summary>
        public void AddCurve(IEnumerable<CBCPCurveDataXY1Y2> curveList)
        {
            var curves = curveList.ToList();
            _graphEx.AddCurves(curves);
            _curveAddedToGraph?.Add(curves);
        }

        public void AddPoints(int index, float x, float y)
        {
            if (_graphEx.CurveObjectList.Count > 0)
            {
                // Only a non-empty list is checked; index must still lie inside CurveObjectList or
                // the indexer throws.
                _graphEx.CurveObjectList[index].AddPoint(x, y);
                _graphEx.Refresh();
                _graphEx.Update();
                // The X axis is switched to Ordinal after every added point, so X values are
                // placed by their order and not by their numeric spacing.
                _graphEx.GraphPane.XAxis.Type = AxisType.Ordinal;
            }
        }

        /// <summary>
        /// Entfernt die Kurve an der angegebenenen Position aus der Collection
        /// </summary>
        /// <param name="index">der Index der zu entfernenden Kurve</param>
        public void RemoveCurveAt(int index)
        {
            bool curveFound = false;
            int i = 0;
            while (i < _graphEx.CurveObjectList.Count)
            {
                // wenn die Kurve gefunden ist 
                if (_graphEx.CurveObjectList[i].Nr == index + 1)
                {
                    curveFound = true;
                    // entfernen
                    _graphEx.CurveObjectList.RemoveAt(i);
                }
                else
                {
                    // hinter der zu löschenden Kurve müssen die Kurvennummern nachgezogen werden
                    if (curveFound) _graphEx.CurveObjectList[i].Nr = _graphEx.CurveObjectList[i].Nr - 1;
                    i++;
                }
            }
            _graphEx.Refresh();
        }


        /// <summary>
        /// Ändert das Aussehen eines Markers im Zed Control beim Drücken eines Buttons.
        /// </summary>
        /// <param name="e"></param>
        public void SetMarkerEvent(MarkerBaseEventsArgs e)
        {
            // Marker events that arrive before initialization or after disposal are ignored.
            if (_graphEx == null) return;
            _graphEx.SetMarkerEvent(e);
        }

        #endregion

        public CBCPGraphSettingsGraphMode GraphModeBase { get; set; }

        public CBCPGraphSettingsGraphZoom GraphZoomMainBase { get; set; }

        public CBCPGraphSettingsGraphZoom GraphZoomSecundaryBase { get; set; }

        public EBCGGraphUseContext UseContext { get; set; }

        #endregion

        /// <summary>
        /// These default units are seconds on X and Ohm on Y.
        /// </summary>
        public string UnitX = "s";
        public string UnitY = "Ohm";

        /// <summary>
        ///     Initialisierung des Services DC2511GraphController
        /// </summary>
        protected override void InitializeInternal()
        {
            _resMan = AppContext.GetService<IBCRResourcesProvider>();
        }

        /// <summary>
        /// Aktualisierung der ZoomSettings in Abhängigkeit ob Messung oder DeviceContext
        /// </summary>
        private void UpdateZoomSettings(object devData)
        {
            // Aktualisiert die Einstellungen für die eingestellten Wertebereiche der Kurven im Graphen
            if (_contextModeSettings is DC2511GraphDeviceSettings)
            {
                // The zoom objects are cast to the type that matches the settings class, so
                // ZoomMain and ZoomSecundary must carry that type or the following calls fail on
                // null.
                var zoomMain = _contextModeSettings.ZoomMain as DC2511GraphDeviceZoomSettings;
                var zoomSec = _contextModeSettings.ZoomSecundary as DC2511GraphDeviceZoomSettings;

                // devData that is not a CBCPDataObject reaches UpdateModel as null.
                zoomMain.UpdateModel(devData as CBCPDataObject);
                zoomSec.UpdateModel(devData as CBCPDataObject);
            }
            else if (_contextModeSettings is DC2511GraphMeasurementSettings)
            {
                var zoomMain = _contextModeSettings.ZoomMain as DC2511GraphMeasurementZoomSettings;
                var zoomSec = _contextModeSettings.ZoomSecundary as DC2511GraphMeasurementZoomSettings;

                zoomMain.UpdateModel(devData as CBCPDataObject);
                zoomSec.UpdateModel(devData as CBCPDataObject);
            }
        }

        /// <summary>
        /// Handles the PropertyChanged event of the evalobject control. -> redraw graph
        /// allgemeine Eigenschaftsänderung muss zum Refresh des Graphen führen.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
        private void EvalObjectPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Redrawing is skipped until initialization has completed.
            if (IsInitialized) _graphEx.Invalidate();
        }

        #region IDisposable-Implementierung

        /// <summary>
        /// Gibt die durch diese belegten Ressourcen frei.
        /// </summary>
        /// <param name="disposing">if set to <c>true</c> dann Dispose auch für von diesem Objekt benutzten Ressourcen aufrufen.</param>
        protected override void Dispose(bool disposing)
        {
            if (!IsDisposed)
                if (disposing)
                {
                    // The list is set to null after clearing, so a later ResettActiveMeasurment
                    // returns early on the null check.
                    if (_curveAddedToGraph != null)
                    {
                        _curveAddedToGraph.Clear();
                        _curveAddedToGraph = null;
                    }

                    _graphBindings?.Dispose();
                    
                    // The graph is reset rather than disposed, because the ZedGraphExt instance
                    // comes from the graph host.
                    _graphEx?.ResetGraph();

                    // Each zoom object is disposed separately, so a missing main zoom does not
                    // stop the secondary zoom from being disposed.
                    if (_contextModeSettings != null && _contextModeSettings.ZoomMain != null) _contextModeSettings.ZoomMain.Dispose();
                    if (_contextModeSettings != null && _contextModeSettings.ZoomSecundary != null) _contextModeSettings.ZoomSecundary.Dispose();
                    _resMan = null;
                }
            // IsDisposed is set even when disposing is false, so a later call with true will not
            // release the managed resources.
            IsDisposed = true;
        }

        #endregion
    }
}
