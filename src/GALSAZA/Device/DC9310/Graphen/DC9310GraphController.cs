/*
 * Connects a graph control to a device or measurement model. InitControler chooses device or
 * measurement mode and zoom settings from UseContext, builds three window evaluation objects and
 * one envelope evaluation object, attaches them to the graph and then calls UpdateModel. Each
 * evaluation-object property is registered in a binding dictionary under a parameter name, and
 * UpdateModel binds that dictionary to the current model. In measurement contexts UpdateModel also
 * clones the model's curves, adds them to the graph and records each added set so
 * ResettActiveMeasurment can trim and deactivate older sets. IsInitialized stays false while
 * either method runs, so property-change events from evaluation objects do not redraw the graph
 * mid-update.
 */
namespace GALSAZA.Device.DC9310.Graphen
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Linq;
	using System.Windows.Forms;

using GALSAZA.Device.DC9310.Parameter;
using GALSAZA.Device.DC9310.Properties;
using MeldaTra.Graph;
using MeldaTra.Graph.Curve;
using MeldaTra.Graph.EvalObjects;
using MeldaTra.Graph.Events;
using MeldaTra.Graph.Marker;
using MeldaTra.Graph.Settings;
using MeldaTra.Parameters;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Parameters.Contracts.Graph;
using MeldaTra.Parameters.Data;
using MeldaTra.Resources.Contracts;
using MeldaTra.UI;
using MeldaTra.UI.Binding;
using MeldaTra.Utilities.Extemsions;
using MeldaTra.Factory.Services;
	public class DC9310GraphController : CBCFServiceBase, IBCGGraphController
	{
		#region fields

		/// <summary>
		/// Set once in InitControler; UpdateZoomSettings and Dispose work on its ZoomMain and
		/// ZoomSecundary.
		/// </summary>
		private IBCGGraphModeZoomSettings _contextModeSettings;

		/// <summary>
		/// One entry per curve set added by UpdateModel, oldest at index 0, so trimming removes
		/// from the front.
		/// </summary>
		private List<List<CBCPCurveDataXY1Y2>> _curveAddedToGraph;

		/// <summary>
		/// Filled by CreateEvalWindows and CreateEvalEnvelope; SetBindings applies it to the model
		/// on every UpdateModel call.
		/// </summary>
		private BCUIBindingDictonary _graphBindings;

		private ZedGraphExt _graphEx;

		private Graph _graphHost;

		/// <summary>
		/// Created in InitializeInternal with room for the three windows plus one envelope;
		/// InitControler fails on a null list if InitializeInternal has not run.
		/// </summary>
		private List<CBCGEvalBase> _lstEvalObjects;

		private IBCRResourcesProvider _resMan;

		private const int EVAL_WINDOWS_COUNT = 3;

		private const int EVAL_ENVELOPE_COUNT = 1;

		#endregion

		#region properties

		public object Model { get; set; }

		public bool IsInitialized { get; set; }

		#endregion

		#region IBCGGraphController

		/// <summary>
		/// GraphModeBase, both zoom properties and UseContext must be set before this call, because
		/// they are read here to build the settings object and to decide whether evaluation objects
		/// get a change handler.
		/// </summary>
		public bool InitControler(Graph graphHost, object model)
		{
			_graphHost = graphHost;
			_graphEx = graphHost.GraphExt;

			_graphEx.BeginnUpdate();

			Model = model;

			if (UseContext == EBCGGraphUseContext.Device)
				_contextModeSettings = new DC9310GraphDeviceSettings(GraphModeBase, GraphZoomMainBase, GraphZoomSecundaryBase, model);
			else
				_contextModeSettings = new DC9310GraphMeasurementSettings(GraphModeBase, GraphZoomMainBase, GraphZoomSecundaryBase, model);

			_curveAddedToGraph = new List<List<CBCPCurveDataXY1Y2>>();
			BCUIBindingDictonary lstBindings = new BCUIBindingDictonary();

			// Keeps EvalObjectPropertyChanged from invalidating the graph while evaluation objects
			// are created and bound.
			IsInitialized = false;

			// Windows are added first, so _lstEvalObjects holds windows 1 to 3 followed by
			// envelope 1.
			CreateEvalWindows(EVAL_WINDOWS_COUNT, lstBindings);

			// Hüllkurvenobjekt erstellen
			CreateEvalEnvelope(EVAL_ENVELOPE_COUNT, lstBindings);

			_graphHost.UpdateContextMode(UseContext, _contextModeSettings);

			// Stored only after both creators have filled it, since UpdateModel calls SetBindings
			// on this field.
			_graphBindings = lstBindings;

			foreach (CBCGEvalBase evalObject in _lstEvalObjects)
			{
				_graphEx.EvaluationObjectList.Add(evalObject);
			}

			// Evaluation objects are already in the graph's list here, so the first binding pass
			// pushes model values into objects the graph can draw.
			UpdateModel(model);

			IsInitialized = true;

			return true;
		}

		/// <summary>
		/// Rebinds, updates zoom and unit bindings and, in measurement contexts, adds the model's
		/// newest curves; always returns true.
		/// </summary>
		public bool UpdateModel(object model)
		{
			IsInitialized = false;
			_graphEx.BeginnUpdate();

			_graphBindings.SetBindings(model);
			// Zoom settings take the model as a CBCPDataObject, so the cast yields null for any
			// other model type.
			UpdateZoomSettings(model);
			// unit
			_graphEx.UnitBinding(model as INotifyPropertyChanged, "EinheitX", "EinheitY");

			// Änderung vorhandenes Kurvenobjekt in der Messung
			if (UseContext == EBCGGraphUseContext.Measurement || UseContext == EBCGGraphUseContext.SingleMeasurement)
			{
				IBCPMeasParameters rbDev = model as IBCPMeasParameters;

				if (rbDev != null)
				{
					// Kurve aus Device
					List<CBCPCurveDataXY1Y2> devCurve = null;

					// Wenn Kurven data vorhanden hole dir den neusten Kurvenvalue
					if (rbDev.Curves != null && rbDev.Curves.Count > 0)
						// auf Kopieen arbeiten
						// Klonen ist hier zwingend notwendig, wenn man nicht will, dass der graph noch nach Löschen der Messung alle Punkte darstellt
						// Unterschiedliche Data Objekte werden unterschiedlich behandelt, der Graph kann sein Amin,Amax,STart,Ende eindeutig zuortnen
						devCurve = (List<CBCPCurveDataXY1Y2>)rbDev.Curves.CloneGenericList();

					// Kurve single measurement zurück setzen wegen normalisierung
					if (UseContext == EBCGGraphUseContext.SingleMeasurement)
					{
						// Trims older sets and deactivates the rest before the new set is added,
						// so in this context only the newest curves end up active; the Measurement
						// context skips this step and keeps every added set.
						ResettActiveMeasurment();
					}

					if (devCurve != null && devCurve.Count > 0)
					{
						// Becomes true only if at least one entry is non-null; a clone holding
						// only nulls is neither tracked nor drawn.
						bool isAdded = false;

						foreach (var item in devCurve)
							if (item != null)
							{
								item.Activ = true;
								isAdded = true;
							}

						if (isAdded)
						{
							// The clone itself is tracked so ResettActiveMeasurment later removes
							// the same list instance from the graph.
							_curveAddedToGraph.Add(devCurve);
							_graphEx.AddCurves(devCurve);
						}
					}
				}
			}

			IsInitialized = true;
			_graphEx.EndUpdate();
			return true;
		}

		/// <summary>
		/// Empty or null tracking returns at once; the result is always true.
		/// </summary>
		public bool ResettActiveMeasurment()
		{
			if (_curveAddedToGraph == null || _curveAddedToGraph.Count == 0)
				return true;

			// entferne alle aktiven Kurven wenn im Setting nur MaxCount eingestellt ist
			int maxCount = AppContext.ApplicationSettings.MeasmodeCurvesFamilyCounter;

			// Removes oldest sets until at most maxCount remain; for example with maxCount 3 and
			// four sets, set 0 is removed, three remain, and UpdateModel then adds a fourth. A
			// maxCount of 0 or less removes every set.
			while (_curveAddedToGraph.Count > maxCount)
			{
				var rfList = _curveAddedToGraph[0];
				_graphEx.RemoveCurves(rfList);
				_curveAddedToGraph.Remove(rfList);
			}

			// Surviving curves stay drawn but are marked inactive, leaving the next added set as
			// the only active one.
			foreach (var rfList in _curveAddedToGraph)
			{
				foreach (var curve in rfList)
					if (curve != null && curve.Activ)
						curve.Activ = false;
			}

			return true;
		}

		public bool SetEvaluationObjectActive(string key)
		{
			return _graphEx.SetEvaluationObjectActive(key);
		}

		public bool SetEvaluationObjectHighlighted(string key)
		{
			// Returns false when no graph is attached yet, instead of throwing.
			return _graphEx?.SetEvaluationObjectHighlighted(key) ?? false;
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
		}

		/// <summary>
		/// index is zero-based while Nr is one-based; every curve with Nr equal to index + 1 is
		/// removed and each curve after the first match has its Nr lowered by one. Example: Nr 1,
		/// 2, 3 with index 1 removes Nr 2 and renumbers 3 to 2.
		/// </summary>
		public void RemoveCurveAt(int index)
		{
			bool removeflag = false;
			int i = 0;
			while (i < _graphEx.CurveObjectList.Count)
			{
				if (_graphEx.CurveObjectList[i].Nr == index + 1)
				{
					removeflag = true;
					// i is not advanced after RemoveAt because the next curve shifts into slot i.
					_graphEx.CurveObjectList.RemoveAt(i);
				}
				else
				{
					if (removeflag)
						_graphEx.CurveObjectList[i].Nr = _graphEx.CurveObjectList[i].Nr - 1;
					i++;
				}
			}
			// Redraws after the list has been changed directly.
			_graphEx.Refresh();
		}

		public void SetMarkerEvent(MarkerBaseEventsArgs e)
		{
			// Can be called before InitControler has set the graph; the event is then dropped.
			if (_graphEx == null)
				return;

			_graphEx.SetMarkerEvent(e);
		}

		#endregion

		#region IBCGGraphController - Properties
		/// <summary>
		/// These values are passed to the settings constructors in InitControler, so later changes
		/// do not reach an already built settings object.
		/// </summary>
		public CBCPGraphSettingsGraphMode GraphModeBase { get; set; }
		public CBCPGraphSettingsGraphZoom GraphZoomMainBase { get; set; }
		public CBCPGraphSettingsGraphZoom GraphZoomSecundaryBase { get; set; }
		public EBCGGraphUseContext UseContext { get; set; }
		#endregion


		#region CBCServiceBase

		/// <summary>
		/// Prepares the evaluation object list and the resource provider that CreateEvalWindows and
		/// CreateEvalEnvelope use for display names.
		/// </summary>
		protected override void InitializeInternal()
		{
			_lstEvalObjects = new List<CBCGEvalBase>(EVAL_WINDOWS_COUNT + EVAL_ENVELOPE_COUNT);
			_resMan = AppContext.GetService<IBCRResourcesProvider>();
		}
		#endregion

		#region privated methods

		/// <summary>
		///     Aktualisiert die für den Graph benötigten Zoomwerte.
		/// </summary>
		private void UpdateZoomSettings(object devData)
		{

			// Only the two settings types created in InitControler are handled; both zoom levels
			// are updated from the same model.
			if (_contextModeSettings is DC9310GraphDeviceSettings)
			{
				var zMain = _contextModeSettings.ZoomMain as DC9310GraphDeviceZoomSettings;
				var zSec = _contextModeSettings.ZoomSecundary as DC9310GraphDeviceZoomSettings;

				zMain.UpdateModel(devData as CBCPDataObject);
				zSec.UpdateModel(devData as CBCPDataObject);
			}
			else if (_contextModeSettings is DC9310GraphMeasurementSettings)
			{
				var zMain = _contextModeSettings.ZoomMain as DC9310GraphMeasurementZoomSettings;
				var zSec = _contextModeSettings.ZoomSecundary as DC9310GraphMeasurementZoomSettings;

				zMain.UpdateModel(devData as CBCPDataObject);
				zSec.UpdateModel(devData as CBCPDataObject);
			}
		}

		/// <summary>
		/// For i = 1 to count, keys use a two-digit index: i = 2 binds "FGRZ_02_Xmin" to XMin and
		/// sets Key "FTYP_02"; the name is the resource text followed by 2.
		/// </summary>
		private void CreateEvalWindows(int count, BCUIBindingDictonary bindingDict)
		{
			CBCGEvalWindow evalObjWin = null;
			for (int i = 1; i <= count; i++
				)
			{
				//---------------------------------------------------------------------------------------
				// Fenster Objekt erstellen
				//---------------------------------------------------------------------------------------
				evalObjWin = new CBCGEvalWindow();

				// Query Werten
				evalObjWin.YChanel = 1; // Grid nur beim ersten YChanel
				// Each Add maps a parameter name to a property name on the evaluation object it
				// passes.
				bindingDict.Add("FTYP_Enabled_{0}".FormatString(i.ToString("00")), "Enabled", evalObjWin);

				// Grenzen
				bindingDict.Add("FGRZ_{0}_Xmin".FormatString(i.ToString("00")), "XMin", evalObjWin);
				bindingDict.Add("FGRZ_{0}_Xmax".FormatString(i.ToString("00")), "XMax", evalObjWin);
				bindingDict.Add("FGRZ_{0}_Ymin".FormatString(i.ToString("00")), "YMin", evalObjWin);
				bindingDict.Add("FGRZ_{0}_Ymax".FormatString(i.ToString("00")), "YMax", evalObjWin);

				// Eingangswerte
				bindingDict.Add("FEAU_{0}_EL".FormatString(i.ToString("00")), "EntryLeft", evalObjWin);
				bindingDict.Add("FEAU_{0}_ER".FormatString(i.ToString("00")), "EntryRight", evalObjWin);
				bindingDict.Add("FEAU_{0}_EU".FormatString(i.ToString("00")), "EntryBottom", evalObjWin);
				bindingDict.Add("FEAU_{0}_EO".FormatString(i.ToString("00")), "EntryTop", evalObjWin);

				// Ausgangswerte
				bindingDict.Add("FEAU_{0}_AL".FormatString(i.ToString("00")), "ExitLeft", evalObjWin);
				bindingDict.Add("FEAU_{0}_AR".FormatString(i.ToString("00")), "ExitRight", evalObjWin);
				bindingDict.Add("FEAU_{0}_AU".FormatString(i.ToString("00")), "ExitBottom", evalObjWin);
				bindingDict.Add("FEAU_{0}_AO".FormatString(i.ToString("00")), "ExitTop", evalObjWin);

				//---------------------------------------------------------------------------------------
				// Fenster Objekt an Graph hängen
				//---------------------------------------------------------------------------------------
				evalObjWin.Key = string.Format("FTYP_{0}", i.ToString("00"));
				evalObjWin.Number = i;
				evalObjWin.Name = string.Format("{0}{1}", _resMan.GetStringResource("EvalObjectWindow_W"), i);

				// Only the device context redraws on evaluation-object changes through this
				// handler.
				if (UseContext == EBCGGraphUseContext.Device)
					evalObjWin.PropertyChanged += EvalObjectPropertyChanged;

				_lstEvalObjects.Add(evalObjWin);
			}
		}

		/// <summary>
		/// Keys use an unpadded index, so i = 1 gives "HXGR_1_Xstart". The envelope is constructed
		/// with _graphEx, which InitControler sets before calling this.
		/// </summary>
		private void CreateEvalEnvelope(int count, BCUIBindingDictonary bindingDict)
		{
			CBCGEvalEnvelope evalObjEnvelope = null;
			for (int i = 1; i <= count; i++)
			{
				//---------------------------------------------------------------------------------------
				// Hüllkurvenobjekt einmal erstellen
				//---------------------------------------------------------------------------------------
				evalObjEnvelope = new CBCGEvalEnvelope(new DC9310ParameterCalculateEnvelopeCurves(), _graphEx);

				// Query Werten
				evalObjEnvelope.YChanel = 1; // Grid nur beim ersten YChanel
				// Grenzen
				bindingDict.Add("HXGR_{0}_Xstart".FormatString(i), nameof(CBCGEvalEnvelope.XStart), evalObjEnvelope);
				bindingDict.Add("HXGR_{0}_Xend".FormatString(i), nameof(CBCGEvalEnvelope.XEnd), evalObjEnvelope);

				// Delta Grenzen
				bindingDict.Add("HDEY_{0}".FormatString(i), nameof(CBCGEvalEnvelope.DeltaYMin), evalObjEnvelope);
				bindingDict.Add("HDEY_{0}".FormatString(i), nameof(CBCGEvalEnvelope.DeltaYMax), evalObjEnvelope);

				// Daten /Werte
				bindingDict.Add("KXWE_{0}".FormatString(i), nameof(CBCGEvalEnvelope.XRefValues), evalObjEnvelope);
				bindingDict.Add("KYWE_{0}".FormatString(i), nameof(CBCGEvalEnvelope.YMiddelValues), evalObjEnvelope);
				bindingDict.Add("KYMI_{0}".FormatString(i), nameof(CBCGEvalEnvelope.YDeltaMinValues), evalObjEnvelope);
				bindingDict.Add("KYMA_{0}".FormatString(i), nameof(CBCGEvalEnvelope.YDeltaMaxValues), evalObjEnvelope);

				// Position von der die Hüllkurve ausgeht
				bindingDict.Add("ReturnPoint", nameof(CBCGEvalEnvelope.ReturnPoint), evalObjEnvelope);

				// Letzter abrbeitsbereich Indexwert (nur lesend)
				bindingDict.Add("HKLastIndex".FormatString(i), nameof(CBCGEvalEnvelope.LastIndex), evalObjEnvelope);

				// Kennzeichen ob Hüllkurven übertragen wurden
				bindingDict.Add("HSTA_{0}".FormatString(i), nameof(CBCGEvalEnvelope.HKDA), evalObjEnvelope);

				// Formparameter der Kennlinie
				bindingDict.Add("KRVA_Kx", nameof(CBCGEvalEnvelope.Kx), evalObjEnvelope);
				bindingDict.Add("KRVA_Ky", nameof(CBCGEvalEnvelope.Ky), evalObjEnvelope);
				bindingDict.Add("KRVA_Mx", nameof(CBCGEvalEnvelope.Mx), evalObjEnvelope);
				bindingDict.Add("KRVA_My", nameof(CBCGEvalEnvelope.My), evalObjEnvelope);

				// Trend / Sum
				bindingDict.Add("KYTR_{0}".FormatString(i), nameof(CBCGEvalEnvelope.YTrendValues), evalObjEnvelope);
				bindingDict.Add("KYSU_{0}".FormatString(i), nameof(CBCGEvalEnvelope.YSumValues), evalObjEnvelope);
				bindingDict.Add("TREN_{0}".FormatString(i), nameof(CBCGEvalEnvelope.Trend), evalObjEnvelope);
				bindingDict.Add("TDEY_{0}".FormatString(i), nameof(CBCGEvalEnvelope.TrendDeltaY), evalObjEnvelope);
				bindingDict.Add("HKES_{0}".FormatString(i), nameof(CBCGEvalEnvelope.EntryMode), evalObjEnvelope);
				bindingDict.Add("HKKA_{0}".FormatString(i), nameof(CBCGEvalEnvelope.CurveSection), evalObjEnvelope);

				// The edit channel is bound only in the device context.
				if (UseContext == EBCGGraphUseContext.Device)
				{
					//Editkanal
					bindingDict.Add("HK_{0}_EditChanel".FormatString(i), nameof(CBCGEvalEnvelope.EditChanel), evalObjEnvelope);
				}
				//---------------------------------------------------------------------------------------
				// Hüllkurvenobjekt an Graph hängen
				//---------------------------------------------------------------------------------------
				evalObjEnvelope.Key = string.Format("HKST_{0}", i);
				evalObjEnvelope.Number = i;
				evalObjEnvelope.Name = string.Format("{0}{1}", _resMan.GetStringResource("EvalObjectEnvelope_EN"), i);
				// Enabled is bound under HKRV_n, a separate parameter from the HKST_n key given to
				// the object.
				bindingDict.Add("HKRV_{0}".FormatString(i), nameof(CBCGEvalEnvelope.Enabled), evalObjEnvelope);

				if (UseContext == EBCGGraphUseContext.Device)
					evalObjEnvelope.PropertyChanged += EvalObjectPropertyChanged;
				_lstEvalObjects.Add(evalObjEnvelope);
			}
		}

		/// <summary>
		/// Ignores changes while IsInitialized is false, that is during InitControler and
		/// UpdateModel, and otherwise asks the graph to repaint.
		/// </summary>
		private void EvalObjectPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if (!IsInitialized)
				return;

			_graphEx.Invalidate();
		}

		#endregion

		#region IDisosable Support

		/// <summary>
		/// Cleanup runs only once; with disposing false nothing is released.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (!IsDisposed)
			{
				if (disposing)
				{
					#region kurven
					if (_curveAddedToGraph != null)
					{
						_curveAddedToGraph.Clear();
						_curveAddedToGraph = null;
					}
					#endregion
					// Removing the handler is harmless for objects that were never subscribed in a
					// measurement context; each object is removed from the graph before it is
					// disposed.
					foreach (var evalObj in _lstEvalObjects)
					{
						evalObj.PropertyChanged -= EvalObjectPropertyChanged;
						_graphEx.EvaluationObjectList.Remove(evalObj);
						evalObj.Dispose();
					}
					if (_graphBindings != null)
						_graphBindings.Dispose();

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

			// Set whether or not disposing is true, so a later call skips cleanup.
			IsDisposed = true;
		}

		#endregion
	
}
}
