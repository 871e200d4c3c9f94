/*
 * Extends ZedGraphControl into a chart with a main pane and an optional secondary pane that is
 * cloned from it and stacked above it. Curves, pretrigger curves, evaluation objects and markers
 * come in through observable collections. Their CollectionChanged handlers copy each item into
 * both panes' CurveList or GraphObjList and then rerun the zoom calculation. Mouse and key
 * handlers let the user drag manipulation points of the active evaluation object, draw with a
 * right-button drag, step-zoom, toggle a reference cursor, and undo or redo through UndoEngine.
 * Each pane has its own zoom model, and values are copied both ways between the model and the pane
 * scales, with _isInitialize blocking the echo. BeginnUpdate and EndUpdate bracket batch changes:
 * while update mode is on, redraws, zoom recalculation and undo recording of property changes are
 * skipped.
 */
namespace MeldaTra.Graph
{
    #region Using

    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Reflection;
    using System.Windows.Forms;
    using MeldaTra.Graph.Curve;
    using MeldaTra.Graph.Enums;
    using MeldaTra.Graph.EvalObjects;
    using MeldaTra.Graph.Events;
    using MeldaTra.Graph.Marker;
    using MeldaTra.Graph.Model;
    using MeldaTra.Graph.Settings;
    using MeldaTra.Parameters.Contracts;
    using MeldaTra.Parameters.Contracts.Graph;
    using MeldaTra.UndoEngine.Contract;
    using MeldaTra.UndoEngine.Implementation;
    using MeldaTra.UndoEngine.Implementation.Commands;
    using MeldaTra.Utilities.Collections;
    using MeldaTra.Utilities.Extemsions;
    using ZedGraph;

    #endregion


    /// <summary>
    /// The control holds two panes, GrapheMain and GrapheSecundary, and keeps most settings, curves
    /// and graph objects the same in both through _listGraphs.
    /// </summary>
    [Serializable]
    public class ZedGraphExt : ZedGraphControl
    {
        #region Intizialize Vars

        /// <summary>
        /// Lower bound for axis font sizes. SetFontsize can lower it but never raises it.
        /// </summary>
        private float _fontsizeMin = 8;
        /// <summary>
        /// Upper bound for axis font sizes. SetFontsize can raise it but never lowers it, so the
        /// range only ever widens.
        /// </summary>
        private float _fontsizeMax = 11;
        /// <summary>
        /// Set to true by UpdateZoomObject while it writes pane scales into a zoom model, so that
        /// ZoomSettingsPropertyChanged ignores the PropertyChanged events this causes and does not
        /// write the same values back into the scales.
        /// </summary>
        private bool _isInitialize; // Initialisierung gerade am Laufen

        /// <summary>
        /// While true, the private Invalidate does nothing, ZoomUpdateCurrentZoom returns at once,
        /// ZoomEvent syncing is skipped and evaluation property changes record no undo. Only
        /// BeginnUpdate and EndUpdate switch it.
        /// </summary>
        private bool _isUpdateModeOn; // Update Mode läuft ev. sollte das zeichnen angehalten werden
        /// <summary>
        /// Holds exactly two panes, main first and then secondary. It is built in Init, and most
        /// settings and collection changes loop over it so that both panes stay alike.
        /// </summary>
        private List<GraphPane> _listGraphs;

        /// <summary>
        /// Last Y mode assigned through YModeMainGraph. The zoom code reads it to decide which Y
        /// axes take part in auto zoom and device zoom.
        /// </summary>
        private EBCPGraphYAxisMode _yChartModeMain;
        /// <summary>
        /// Counterpart of _yChartModeMain for the secondary pane.
        /// </summary>
        private EBCPGraphYAxisMode _yChartModeSecundary;

        /// <summary>
        /// Pixel position of the last mouse-down. It is compared with exact equality to tell a
        /// click from a drag, and mouse-up resets it to (0,0).
        /// </summary>
        private Point _mouseMoveStartPosition;
        /// <summary>
        /// Drawing in progress for a right-button drag. It is non-null from a successful right
        /// mouse-down until the right mouse-up.
        /// </summary>
        private CBDGGraphUserDrawNewElement _userDrawNewElemenet; // Aktive Punkt Verschieben Grpahobjekt

        #region Unit Binding Model
        /// <summary>
        /// Model that supplies the axis unit strings. UnitBinding sets it and subscribes to its
        /// PropertyChanged, and the Disposed handler unsubscribes.
        /// </summary>
        private INotifyPropertyChanged _model;
        /// <summary>
        /// Name of the model property whose string value becomes the X axis unit.
        /// </summary>
        private string _modelPropertyNameXAchseUnit;
        private string _modelPropertyNameY1AchseUnit;
        /// <summary>
        /// Optional. When null, no Y2 unit is read from the model.
        /// </summary>
        private string _modelPropertyNameY2AchseUnit;
        #endregion

        #region Eval Objekts
        /// <summary>
        /// While true, MarkerObjectListCollectionChanged skips its redraw, so a run of marker
        /// changes ends in one Invalidate. RemoveAllMarker sets it and does not clear it. It keeps
        /// that value until SetMarkerState assigns it again.
        /// </summary>
        private bool _isMarkerObjectListBulkChange; // Nach der Zuweisung/Initialisierungsphase kann die Liste wieder mit Inhalt gefühlt werden 
        /// <summary>
        /// Backing field shared by ActivEvalObject and HighlightedEvalObject. The
        /// manipulation-point hit test and the cursor logic check against this object.
        /// </summary>
        private CBCGEvalBase _activEvalObject;
        #endregion
        #endregion


        /// <summary>
        /// Construction order matters. Init creates the secondary pane and the extra Y axes before
        /// the events are wired, and the cursor reference lines are added only after both panes
        /// exist.
        /// </summary>
        public ZedGraphExt()
        {
            // Designer-generated size and name. It runs before the design-time exit below, so the
            // Forms designer still gets a sized control.
            InitializeComponent();

            ///Hier Abbruch falls diese Klasse für den Vsiual Designer geniutzt wird - ansonsten kommt es zu einer Exception im Forms Designer!
            if (Assembly.GetEntryAssembly() == null) return;

            // Sets up both panes. The collections created further down depend on GrapheMain and
            // GrapheSecundary, which Init assigns.
            Init();

            ///Events
            MouseDownEvent += ZedGraphExtMouseDownEvent;
            // These are ZedGraph's own bool-returning mouse events. A handler that returns true
            // tells ZedGraphControl the event is handled, so its built-in pan or zoom for that
            // event is skipped.
            MouseUpEvent += ZedGraphExtMouseUpEvent;
            MouseMoveEvent += ZedGraphExtMouseMove;
            this.MouseClick += ZedGraphExtMouseClick;
            this.Disposed += ZedGraphExtDisposed;
            this.KeyDown += ZedGraphExtKeyDown;
            this.KeyUp += ZedGraphExtKeyUp;
            this.ZoomEvent += ZedGraphExtZoomEvent;

            // Plain left drag pans. Because the eval-change handler returns true when it grabs a
            // manipulation point, a drag that starts on such a point edits the object instead of
            // panning.
            PanButtons = MouseButtons.Left;
            PanModifierKeys = Keys.None;

            ZoomButtons = MouseButtons.Left;
            // Ctrl plus left drag makes a zoom box. Ctrl plus a click without movement is taken by
            // ZedGraphExtMouseClick as a step zoom.
            ZoomModifierKeys = Keys.Control;

            // The collections and the cursor reference are created only when global visual
            // settings exist when the control is built. Members that use them rely on this block
            // having run.
            if (GraphGlobal.GraphVisualStyleSettings != null)
            {
                // The PropertyChanged of this collection type is handled as coming from a changed
                // item: EvaluationObjectPropertyChanged casts the sender to CBCGEvalBase.
                EvaluationObjectList = new NotifyObservableCollection<CBCGEvalBase>();
                EvaluationObjectList.CollectionChanged += EvaluationObjectListCollectionChanged;
                EvaluationObjectList.PropertyChanged += EvaluationObjectPropertyChanged;

                CurveObjectList = new NotifyObservableCollection<CBCGCurveMeasXY>();
                CurveObjectList.CollectionChanged += CurveObjectListCollectionChanged;
                CurveObjectList.PropertyChanged += CurveObjectListItemsPropertyChanged;

                PretriggerObjectList = new NotifyObservableCollection<CBCGCurvePretriggerXY>();
                PretriggerObjectList.CollectionChanged += PretriggerObjectListCollectionChanged;

                // A plain ObservableCollection, so item property changes are not forwarded. Only
                // adds, removes and resets reach the handler.
                MarkerObjectList = new ObservableCollection<CBCGChartMarker>();
                MarkerObjectList.CollectionChanged += MarkerObjectListCollectionChanged;

                CursorReference = new CBCGGraphCursorReferenceModel();
                // The same cursor line objects are added to the GraphObjList of both panes, so one
                // CursorReference instance drives the cursor drawing in each pane.
                var cursorRefLines = CursorReference.GetLinies();
                GrapheMain.GraphObjList.AddRange(cursorRefLines);
                GrapheSecundary.GraphObjList.AddRange(cursorRefLines);
            }
        }

        #region General
        /// <summary>
        /// Refers to the control's original GraphPane, so the inherited GraphPane property and
        /// GrapheMain are the same pane. The visual-style change checks compare against GraphPane
        /// for that reason.
        /// </summary>
        internal GraphPane GrapheMain { get; set; } // Nur zugriff von hier aus da einige Sonderbehandlungen auf dieses Objekt Notwendig sind  
        /// <summary>
        /// Clone of GrapheMain. It appears in MasterPane only while DoubleGraphMode is true, but it
        /// stays in _listGraphs and receives every update either way.
        /// </summary>
        internal GraphPane GrapheSecundary { get; set; }
        internal CBCGGraphCursorReferenceModel CursorReference { get; set; }
        internal CBCUUndoEngine UndoEngine { get; set; }
        internal EBCGGraphUseContext UseContext { get; set; }
        /// <summary>
        /// True when MasterPane holds more than one pane. Only GrapheMain and GrapheSecundary are
        /// ever placed there by this class.
        /// </summary>
        public bool DoubleGraphMode
        {
            get { return MasterPane.PaneList.Count > 1; }
            set
            {
                // Setting the current state again returns early, so the layout is not recomputed
                // and nothing is redrawn.
                bool current = MasterPane.PaneList.Count > 1;
                if (value == current) return;
                using (Graphics g = CreateGraphics())
                {
                    // The secondary pane is inserted at index 0. With SingleColumn layout the
                    // panes are stacked top to bottom in list order, so it appears above the main
                    // pane.
                    if (value && MasterPane.PaneList.Count == 1)
                    {
                        // The pane object itself is reused, so curves and graph objects added
                        // while it was hidden show up at once.
                        MasterPane.PaneList.Insert(0, GrapheSecundary);
                        MasterPane.SetLayout(g, PaneLayout.SingleColumn);
                    }
                    else if (MasterPane.PaneList.Contains(GrapheSecundary))
                    {
                        MasterPane.PaneList.Remove(GrapheSecundary);
                        MasterPane.SetLayout(g, PaneLayout.SingleColumn);
                    }
                }
                // Axes are recalculated and the control is redrawn after the layout change,
                // because both panes now have different chart rectangles.
                AxisChange();
                Invalidate();
            }
        }
        /// <summary>
        /// There is no nesting count. A single EndUpdate ends update mode however many times
        /// BeginnUpdate was called.
        /// </summary>
        public void BeginnUpdate()
        {
            _isUpdateModeOn = true;
        }

        public void EndUpdate()
        {
            // The flag is cleared first because ZoomUpdateCurrentZoom returns without doing
            // anything while update mode is on.
            _isUpdateModeOn = false;

            var isZoomChanged = ZoomUpdateCurrentZoom();

            /// if Zomm Change it is already redrawed, else AxisChane and Invalitate is necessary

            GrapheMain.AxisChange();
            GrapheSecundary.AxisChange();
            Invalidate();
        }

        /// <summary>
        /// Designer-style setup. The default size 577x278 applies until the parent layout resizes
        /// the control.
        /// </summary>
        private void InitializeComponent()
        {
            SuspendLayout();
            AutoScaleDimensions = new SizeF(6F, 13F);
            Name = "ZedGraphExt";
            Size = new Size(577, 278);
            ResumeLayout(false);
        }

        /// <summary>
        /// Runs once, because it unsubscribes itself from Disposed. Every handler attached in the
        /// constructor, UnitBinding and UpdateZoomMode is removed here.
        /// </summary>
        private void ZedGraphExtDisposed(object sender, EventArgs e)
        {
            MouseDownEvent -= ZedGraphExtMouseDownEvent;
            MouseUpEvent -= ZedGraphExtMouseUpEvent;
            MouseMoveEvent -= ZedGraphExtMouseMove;
            this.MouseClick -= ZedGraphExtMouseClick;
            this.Disposed -= ZedGraphExtDisposed;
            this.KeyDown -= ZedGraphExtKeyDown;
            this.KeyUp -= ZedGraphExtKeyUp;
            this.ZoomEvent -= ZedGraphExtZoomEvent;
            
            if (_model != null) _model.PropertyChanged -= ModelPropertyChanged; 

            // Handlers are removed before Clear, so clearing the lists does not go through the
            // pane-mirroring handlers.
            EvaluationObjectList.CollectionChanged -= EvaluationObjectListCollectionChanged;
            EvaluationObjectList.PropertyChanged -= EvaluationObjectPropertyChanged;
            EvaluationObjectList.Clear();

            CurveObjectList.CollectionChanged -= CurveObjectListCollectionChanged;
            CurveObjectList.PropertyChanged -= CurveObjectListItemsPropertyChanged;
            CurveObjectList.Clear();

            PretriggerObjectList.CollectionChanged -= PretriggerObjectListCollectionChanged;
            PretriggerObjectList.Clear();

            MarkerObjectList.CollectionChanged -= MarkerObjectListCollectionChanged;
            MarkerObjectList.Clear();
            CursorReference = null;

            // The zoom models are null until UpdateZoomMode has run, so each one is checked before
            // it is unsubscribed and disposed.
            if (ZoomSettingsMain != null)
            {
                ZoomSettingsMain.PropertyChanged -= ZoomSettingsPropertyChanged;
                ZoomSettingsMain.ForceAutoZoomEvent -= ZoomSettingsForceAutoZoomEvent;
                ZoomSettingsMain.ForceZoomEvent -= ZoomSettingsForceZoomEvent;
                ZoomSettingsMain.Dispose();
            }

            if (ZoomSettingsSecundary != null)
            {
                ZoomSettingsSecundary.PropertyChanged -= ZoomSettingsPropertyChanged;
                ZoomSettingsSecundary.ForceAutoZoomEvent -= ZoomSettingsForceAutoZoomEvent;
                ZoomSettingsSecundary.ForceZoomEvent -= ZoomSettingsForceZoomEvent;
                ZoomSettingsSecundary.Dispose();
            }
        }

        /// <summary>
        /// A second design-time check, because Init can be reached while the Forms designer hosts
        /// the control.
        /// </summary>
        private void Init()
        {
            ///Hier Abbruch falls diese Klasse für den Vsiual Designer geniutzt wird - ansonsten kommt es zu einer Exception im Forms Designer!
            if (Assembly.GetEntryAssembly() == null) return;

            GrapheMain = GraphPane;
            // The clone is made before any styling, and the loop below styles both panes, so their
            // starting settings match.
            GrapheSecundary = GrapheMain.Clone();
            _listGraphs = new List<GraphPane>(2) { GrapheMain, GrapheSecundary };

            DoubleBuffered = true;
            IsShowContextMenu = false;
            BorderStyle = BorderStyle.None;
            MasterPane.Border.IsVisible = false;
            MasterPane.Margin.Left = 0f;
            MasterPane.Margin.Top = 5f;
            MasterPane.Margin.Right = 0f;
            MasterPane.Margin.Bottom = 0f;

            foreach (var g in _listGraphs)
            {
                g.Title.IsVisible = false;
                g.Border.IsVisible = false;
                g.Margin.Left = 1f;
                g.Margin.Right = 1f;
                g.Margin.Bottom = 1f;
                g.Margin.Top = 1f;
                g.Legend.IsVisible = false;
                // X tick labels are rotated 90 degrees so that long numbers do not overlap on a
                // narrow chart.
                g.XAxis.Scale.FontSpec.Angle = 90;
                g.XAxis.Scale.FontSpec.MinSize = _fontsizeMin;
                g.XAxis.Scale.FontSpec.MaxSize = _fontsizeMax;
                g.YAxis.Scale.FontSpec.MinSize = _fontsizeMin;
                g.YAxis.Scale.FontSpec.MaxSize = _fontsizeMax;
                g.Y2Axis.Scale.FontSpec.MinSize = _fontsizeMin;
                g.Y2Axis.Scale.FontSpec.MaxSize = _fontsizeMax;
                g.XAxis.Title.FontSpec.MinSize = _fontsizeMin;
                g.XAxis.Title.FontSpec.MaxSize = _fontsizeMax;
                g.XAxis.Title.FontSpec.IsBold = false;
                g.YAxis.Title.FontSpec.MinSize = _fontsizeMin;
                g.YAxis.Title.FontSpec.MaxSize = _fontsizeMax;
                g.YAxis.Title.FontSpec.IsBold = false;
                g.YAxis.Title.FontSpec.Angle = 90;
                g.Y2Axis.Title.FontSpec.Angle = -90;
                g.Y2Axis.Title.FontSpec.MinSize = _fontsizeMin;
                g.Y2Axis.Title.FontSpec.MaxSize = _fontsizeMax;
                g.Y2Axis.Title.FontSpec.IsBold = false;
                g.XAxis.Title.Text = "X";
                g.YAxis.Title.Text = "Y1";
                g.Y2Axis.Title.Text = "Y2";
                g.YAxis.MajorTic.IsOpposite = false;
                g.YAxis.MinorTic.IsOpposite = false;
                g.Y2Axis.MajorTic.IsOpposite = false;
                g.Y2Axis.MinorTic.IsOpposite = false;
                // With MagAuto off and Mag set to 0, ZedGraph does not fold a power-of-ten factor
                // into the axis title. Tick labels show plain values.
                g.YAxis.Scale.MagAuto = false;
                g.Y2Axis.Scale.MagAuto = false;
                g.XAxis.Scale.MagAuto = false;
                g.YAxis.Scale.Mag = 0;
                g.Y2Axis.Scale.Mag = 0;
                g.XAxis.Scale.Mag = 0;
                // Y min and max start on ZedGraph auto scale. The zoom models later write explicit
                // Min and Max values, which turn auto scale off for those bounds.
                g.YAxis.Scale.MinAuto = true;
                g.Y2Axis.Scale.MinAuto = true;
                g.YAxis.Scale.MaxAuto = true;
                g.Y2Axis.Scale.MaxAuto = true;
                // Grace is the fraction of the data span that ZedGraph auto scaling adds beyond
                // the data on each side. It only matters while an axis is still auto-scaled.
                g.XAxis.Scale.MinGrace = 0.5;
                g.YAxis.Scale.MinGrace = 0.5;
                g.Y2Axis.Scale.MinGrace = 0.5;
                g.XAxis.Scale.MaxGrace = 0.5;
                g.YAxis.Scale.MaxGrace = 0.5;
                g.Y2Axis.Scale.MaxGrace = 0.5;
                // Y2Axis starts hidden. YModeSetChartYMode makes it visible only in Y1Y2Axis mode.
                g.Y2Axis.IsVisible = false;
                g.YAxis.MajorGrid.IsZeroLine = false;
                g.Y2Axis.MajorGrid.IsZeroLine = false;
            }

            // The secondary pane sits above the main pane and shares the main X title. Its X title
            // is hidden and its bottom margin is zero so the panes meet.
            GrapheSecundary.XAxis.Title.IsVisible = false;
            GrapheSecundary.Margin.Bottom = 0f;

            // Setup Second Y-Axis
            Axis yAxisSecundaryY2 = GrapheSecundary.YAxis.Clone();
            // The cloned Y axis is linked to the pane's Y2Axis through ConnectToAxis. It becomes
            // YAxisList[1], the axis shown in Y2Visible mode.
            yAxisSecundaryY2.ConnectToAxis = GrapheSecundary.Y2Axis;

            Axis yAxisMainY2 = GrapheMain.YAxis.Clone();
            yAxisMainY2.ConnectToAxis = GrapheMain.Y2Axis;

            // Both extra axes get the same title, font bounds and hidden start state.
            var yAxisList = new List<Axis>(2) { yAxisMainY2, yAxisSecundaryY2 };

            foreach (var y in yAxisList)
            {
                y.Title.Text = "Y2";
                y.Scale.FontSpec.MinSize = _fontsizeMin;
                y.Scale.FontSpec.MaxSize = _fontsizeMax;
                y.Title.FontSpec.MinSize = _fontsizeMin;
                y.Title.FontSpec.MaxSize = _fontsizeMax;
                y.IsVisible = false;
            }

            // Each added axis lands at index 1 of its pane's YAxisList. YModeSetChartYMode,
            // Y2AxisUnit and UpdateZoomMode all address it as YAxisList[1].
            GrapheSecundary.YAxisList.Add((YAxis)yAxisSecundaryY2);
            GrapheMain.YAxisList.Add((YAxis)yAxisMainY2);

            // AxisChange lets ZedGraph recompute scales and layout for the new axes before the
            // first redraw.
            AxisChange();
            Invalidate();

            // Pane axes are not synchronised, so zooming or panning one pane leaves the other
            // unchanged. Each pane has its own zoom model.
            IsSynchronizeXAxes = false;
            IsSynchronizeYAxes = false;
        }

        /// <summary>
        /// The bounds only widen to include the new size. Example: starting from 8..11, size 14
        /// gives 8..14, and a later size 6 gives 6..14.
        /// </summary>
        public void SetFontsize(float size)
        {
            if (size > _fontsizeMax) _fontsizeMax = size;
            if (size < _fontsizeMin) _fontsizeMin = size;

            foreach (var g in _listGraphs)
            {
                g.XAxis.Scale.FontSpec.MinSize = _fontsizeMin;
                g.XAxis.Scale.FontSpec.MaxSize = _fontsizeMax;
                // Size is set after MinSize and MaxSize so that the new value lies inside the
                // widened bounds.
                g.XAxis.Scale.FontSpec.Size = size;
                g.YAxis.Scale.FontSpec.MinSize = _fontsizeMin;
                g.YAxis.Scale.FontSpec.MaxSize = _fontsizeMax;
                g.YAxis.Scale.FontSpec.Size = size;
                g.Y2Axis.Scale.FontSpec.MinSize = _fontsizeMin;
                g.Y2Axis.Scale.FontSpec.MaxSize = _fontsizeMax;
                g.Y2Axis.Scale.FontSpec.Size = size;
                g.XAxis.Title.FontSpec.MinSize = _fontsizeMin;
                g.XAxis.Title.FontSpec.MaxSize = _fontsizeMax;
                g.XAxis.Title.FontSpec.Size = size;
                g.YAxis.Title.FontSpec.MinSize = _fontsizeMin;
                g.YAxis.Title.FontSpec.MaxSize = _fontsizeMax;
                g.YAxis.Title.FontSpec.Size = size;
                g.Y2Axis.Title.FontSpec.MinSize = _fontsizeMin;
                g.Y2Axis.Title.FontSpec.MaxSize = _fontsizeMax;
                g.Y2Axis.Title.FontSpec.Size = size;

                /// Prevent Resizing GALSAZA Werte für maximale Schritte kommen zu spät
                g.IsFontsScaled = true;
            }
            // Calls the private Invalidate, so no redraw happens while update mode is on.
            Invalidate();
        }

        /// <summary>
        /// RemoveCurves walks the list before Clear empties it, which detaches and disposes each
        /// curve. Clear then raises Reset, which the curve handler only follows with a zoom
        /// recalculation. Pretrigger curves are left in place.
        /// </summary>
        public void RemoveAllCurves()
        {
            RemoveCurves(CurveObjectList);
            CurveObjectList.Clear();
        }

        /// <summary>
        /// Everything is removed inside update mode, so the zoom recalculations and redraws that
        /// each step would trigger are skipped. EndUpdate then recalculates the zoom, runs
        /// AxisChange and redraws once.
        /// </summary>
        public void ResetGraph()
        {
            BeginnUpdate();
            RemoveCurves(CurveObjectList);
            CurveObjectList.Clear();
            RemovePretrigger(PretriggerObjectList);
            PretriggerObjectList.Clear();
            EvaluationObjectList.Clear();
            RemoveAllMarker();
            // Setting ActivEvalObject to null clears the selected and highlighted state of every
            // evaluation object left in the list before the pointer is dropped.
            ActivEvalObject = null;
            ManipulatePointSelect = null;
            // Clearing the key stops right-button drawing until SetEvaluationObjectActive picks an
            // object again.
            CurrentEvaluationObjectKey = null;
            EndUpdate();
            Invalidate();
        }

        /// <summary>
        /// The setter stores the mode and at once applies axis visibility, grids and zoom to the
        /// main pane.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public EBCPGraphYAxisMode YModeMainGraph
        {
            get { return _yChartModeMain; }
            set
            {
                _yChartModeMain = value;
                YModeSetChartYMode(EBCGGraphDestination.Main, _yChartModeMain);
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public EBCPGraphYAxisMode YModeSecundaryGraph
        {
            get { return _yChartModeSecundary; }
            set
            {
                _yChartModeSecundary = value;
                YModeSetChartYMode(EBCGGraphDestination.Secundary, _yChartModeSecundary);
            }
        }
        /// <summary>
        /// Sets which Y axes and grids a pane shows for the given mode, then refreshes the zoom
        /// enable flags and reruns the zoom for that pane.
        /// </summary>
        private void YModeSetChartYMode(EBCGGraphDestination destination, EBCPGraphYAxisMode mode)
        {
            /// Wait until settings are not available
            if (GraphGlobal.GraphVisualStyleSettings == null) return;

            GraphPane graph;
            CBCGGraphZoomModel zoomSettings;
            switch (destination)
            {
                case EBCGGraphDestination.Main:
                    graph = GrapheMain;
                    zoomSettings = ZoomSettingsMain;
                    break;
                case EBCGGraphDestination.Secundary:
                    graph = GrapheSecundary;
                    zoomSettings = ZoomSettingsSecundary;
                    break;
                default:
                    throw new ArgumentOutOfRangeException("destination");
            }
            /// Y2 off for all cases - set Major and Minor Grid visible after choose state, becous Y2 Max is linke to Y Max if Y2 is visible
            graph.Y2Axis.MajorGrid.IsVisible = false;
            graph.Y2Axis.MinorGrid.IsVisible = false;
            graph.YAxis.MajorGrid.IsVisible = false;
            graph.YAxis.MinorGrid.IsVisible = false;
            graph.YAxis.Primary = true;
            // YAxisList[1] is the cloned axis added in Init. It is made primary only in Y2Visible
            // mode.
            graph.YAxisList[1].Primary = false;
            graph.YAxisList[1].IsVisible = false;
            bool majorGridVisible = GraphGlobal.GraphVisualStyleSettings.GraphGridMajor.Visible;
            bool minorGridVisible = GraphGlobal.GraphVisualStyleSettings.GraphGridMinor.Visible;

            switch (mode)
            {
                // Y1Y2Axis shows the left Y axis and the real Y2Axis at the same time. The grid
                // follows the left axis.
                case EBCPGraphYAxisMode.Y1Y2Axis:
                    graph.YAxis.IsVisible = true;
                    graph.Y2Axis.IsVisible = true;
                    graph.YAxisList[1].IsVisible = false;
                    graph.YAxis.MajorGrid.IsVisible = majorGridVisible;
                    graph.YAxis.MinorGrid.IsVisible = minorGridVisible;
                    break;
                case EBCPGraphYAxisMode.Y1GraphVisible:
                    graph.YAxis.IsVisible = true;
                    graph.Y2Axis.IsVisible = false;
                    graph.YAxisList[1].IsVisible = false;
                    graph.YAxis.MajorGrid.IsVisible = majorGridVisible;
                    graph.YAxis.MinorGrid.IsVisible = minorGridVisible;
                    break;
                // In Y2Visible mode the cloned axis alone is visible and primary, so the Y2 data
                // is read against that axis. The grid settings go to Y2Axis in this mode.
                case EBCPGraphYAxisMode.Y2Visible:
                    graph.YAxis.IsVisible = false;
                    graph.Y2Axis.IsVisible = false;
                    graph.YAxisList[1].IsVisible = true;
                    graph.YAxisList[1].Primary = true;
                    graph.Y2Axis.MajorGrid.IsVisible = majorGridVisible;
                    graph.Y2Axis.MinorGrid.IsVisible = minorGridVisible;
                    break;
                default:
                    throw new ArgumentOutOfRangeException("mode");
            }

            // The zoom model is null until UpdateZoomMode has run. In that case only visibility
            // changes, and no zoom update, AxisChange or redraw happens here.
            if (zoomSettings != null)
            {
                zoomSettings.Y1Enabled = graph.YAxis.IsVisible;
                // Y2 counts as enabled when either the real Y2Axis or the cloned axis is visible,
                // which covers both Y1Y2Axis and Y2Visible.
                zoomSettings.Y2Enabled = graph.Y2Axis.IsVisible || graph.YAxisList[1].IsVisible;
                ZoomUpdateCurrentZoom(mode, graph, zoomSettings);
                graph.AxisChange();
                Invalidate();
            }
        }

        #endregion

        #region Mouse and Key Events

        /// <summary>
        /// Releasing Ctrl needs the cursor recomputed, because Ctrl alone turns the cursor into a
        /// hand over a pane.
        /// </summary>
        private void ZedGraphExtKeyUp(object sender, KeyEventArgs e)
        {
            /// Change Cursor if Control is released
            SetCursor();
        }

        private void ZedGraphExtKeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Z:
                    // The check is for exactly Ctrl, so Ctrl+Shift+Z or Ctrl+Alt+Z does not undo.
                    if (ModifierKeys == Keys.Control) UndoEngine.Undo();
                    break;
                case Keys.Y:
                    if (ModifierKeys == Keys.Control) UndoEngine.Redo();
                    break;
                // Pressing Ctrl alone switches the cursor to the zoom hand at once, without
                // waiting for a mouse move.
                case Keys.ControlKey:
                    /// Change Cursor if Control is pressed
                    SetCursor();
                    break;
            }
        }

        /// <summary>
        /// The start position is stored for every button. Mouse-up and click compare against it to
        /// tell a drag from a click.
        /// </summary>
        private bool ZedGraphExtMouseDownEvent(ZedGraphControl sender, MouseEventArgs e)
        {
            _mouseMoveStartPosition = new Point(e.X, e.Y);
            switch (e.Button)
            {
                case MouseButtons.None:
                    break;
                case MouseButtons.Left:
                    // Returns true when a manipulation point of the active object was hit, which
                    // stops ZedGraph from starting a pan. Otherwise ZedGraph handles the left
                    // button normally.
                    return ZedGraphExtMouseDownEvalObjectModifierHandler(sender, e);

                case MouseButtons.Right:
                    // Right-button drawing starts only with no modifier keys held. With a modifier
                    // the method returns false.
                    if (ModifierKeys == Keys.None) return ZedGraphExtMouseDownNewEvalObjectModifierHandler(sender, e);
                    break;
            }
            return false;
        }

        /// <summary>
        /// The mouse is moved, update the 
        /// chart display as appropriate
        /// </summary>
        /// <returns>false - do normal activatio</returns>
        private bool ZedGraphExtMouseMove(object sender, MouseEventArgs e)
        {
            // Every move inside a pane updates the cursor reference readouts, whatever button is
            // held.
            var point = new Point(e.X, e.Y);
            GraphPane gPane = MasterPane.FindChartRect(point);

            /// Exit if not in a ChartPane
            if (gPane == null) return false;

            CursorReference.SetMouseValues(gPane, new PointF(e.X, e.Y));
            switch (e.Button)
            {
                case MouseButtons.None:
                    // With no button held, the cursor is recomputed on each move so it can change
                    // over manipulation points.
                    SetCursor();
                    break;

                case MouseButtons.Left:
                    /// Eval Object dragging und changing
                    return ZedGraphExtMouseMoveEvalObjectModifierHandler(sender, e);

                // The new-eval handler returns true even when no drawing is in progress.
                // Right-button moves inside a pane are therefore never handled by ZedGraph.
                case MouseButtons.Right:
                    /// New Eval Object creating
                    return ZedGraphExtMouseMoveNewEvalObjectModifierHandler(sender, e);
            }
            return false;
        }

        private bool ZedGraphExtMouseUpEvent(ZedGraphControl sender, MouseEventArgs e)
        {
            /// if mouse not moved in some cases context menu would be invoked before the Unde point save, so it must be solved on the mouse button down and setted not to mouse button up
            bool isUnhandledArgs = false;
            // Left and right releases call their handlers only when the position differs from
            // mouse-down. After a pure click without movement, a grabbed manipulation point stays
            // in ManipulatePointSelect.
            switch (e.Button)
            {
                case MouseButtons.None:
                    break;
                case MouseButtons.Left:
                    if (IsMouseMove(e.X, e.Y))
                    {
                        /// Eval Object dragging und changing
                        isUnhandledArgs = ZedGraphExtMouseUpEvalObjectModifierHandler(sender, e);
                    }
                    break;

                case MouseButtons.Right:
                    if (IsMouseMove(e.X, e.Y))
                    {
                        /// New Eval Object creating
                        isUnhandledArgs = ZedGraphExtMouseUpNewEvalObjectModifierHandler(sender, e);
                    }
                    break;
                case MouseButtons.Middle:
                    break;
                case MouseButtons.XButton1:
                    break;
                case MouseButtons.XButton2:
                    break;
                default:
                    // Any button value other than a single listed button, such as a combination,
                    // throws here.
                    throw new ArgumentOutOfRangeException();
            }
            // Reset to (0,0). Until the next mouse-down, IsMouseNotMove is true only at pixel
            // (0,0).
            _mouseMoveStartPosition = new Point();
            return isUnhandledArgs;
        }

        /// <summary>
        /// Thrown vor Click To show Context Menu -> only if not moved
        /// </summary>
        private void ZedGraphExtMouseClick(object sender, MouseEventArgs e)
        {
            // Clicks are acted on only when the pointer is at exactly the pixel of the last
            // mouse-down.
            var point = new Point(e.X, e.Y);
            if (IsMouseNotMove(e.X, e.Y))
            {
                // Ctrl plus left click zooms in and Ctrl plus right click zooms out. Either way
                // the method returns before the reference-cursor branch.
                if ((ModifierKeys == Keys.Control && (e.Button == MouseButtons.Left || e.Button == MouseButtons.Right)))
                {
                    ZoomUserSetMausClickStepZoom(point, e.Button == MouseButtons.Left);
                    return;
                }


                switch (e.Button)
                {
                    case MouseButtons.Left:
                        /// Default by ZedGraph
                        break;
                    case MouseButtons.None:
                        break;
                    case MouseButtons.Right:
                        // A right click without movement and without Ctrl toggles the reference
                        // cursor at the click point.
                        ReferenceSet(point);
                        break;
                    case MouseButtons.Middle:
                        break;
                    case MouseButtons.XButton1:
                        break;
                    case MouseButtons.XButton2:
                        break;
                    default:
                        throw new ArgumentOutOfRangeException();
                }
            }

        }

        /// <summary>
        /// Exact pixel comparison, so a one-pixel shift already counts as a drag.
        /// </summary>
        private bool IsMouseMove(int x, int y)
        {
            return _mouseMoveStartPosition.X != x || _mouseMoveStartPosition.Y != y;
        }

        private bool IsMouseNotMove(int x, int y)
        {
            return _mouseMoveStartPosition.X == x && _mouseMoveStartPosition.Y == y;
        }

        /// <summary>
        /// Toggle: if no reference is set, it is placed at the point. If one is set, only the flag
        /// is cleared and the stored reference position stays as it was.
        /// </summary>
        private void ReferenceSet(PointF mousePt)
        {
            GraphPane gPane = MasterPane.FindChartRect(mousePt);

            // A click outside every chart rectangle leaves the reference state unchanged.
            if (gPane == null)
                return;

            bool setRef = !CursorReference.IsSetReference;
            if (setRef)
            {
                CursorReference.SetReference(gPane, mousePt);
            }
            CursorReference.IsSetReference = setRef;
           Invalidate();
        }

        /// <summary>
        /// true while a pan drag runs: the pan buttons are held with the pan modifier keys.
        /// </summary>
        private bool IsPanning => (MouseButtons & PanButtons) == PanButtons && ModifierKeys == PanModifierKeys;

        /// <summary>
        /// Set the cursor for the current mouse position.
        /// </summary>
        protected new void SetCursor()
        {
            // Hides ZedGraph's SetCursor with new. It converts the screen-based MousePosition into
            // client coordinates before choosing a cursor.
            SetCursor(PointToClient(MousePosition));
        }

        /// <summary>
        /// Set the cursor mit Manipulationspunkte
        /// </summary>
        protected new void SetCursor(Point mousePt)
        {
            // Order of checks: panning gives a hand, then Ctrl gives a hand for zoom, then a
            // manipulation point gives that point's own cursor, and anything else gives a cross.
            // Outside a pane only the last two steps can apply.
            if (MasterPane != null)
            {
                /// Gibt es unter der Mousposition eine Fläche der Memberliste then Cursor=Cursors.Hand else Cursor = Cursors.Cross
                GraphPane gPane = MasterPane.FindChartRect(mousePt);
                // With PanButtons set to Left and PanModifierKeys set to None, this is true
                // whenever the left button is held with no modifier.
                if (gPane != null && IsPanning)
                {
                    this.Cursor = Cursors.Hand;
                }
                else if (gPane != null && ModifierKeys == Keys.Control)
                {
                    this.Cursor = Cursors.Hand;
                }
                else
                {
                    // CheckAndSetEvalCursor has already set the cursor when it returns true, so
                    // the cross must not overwrite it.
                    if (CheckAndSetEvalCursor(mousePt)) return;
                    this.Cursor = Cursors.Cross;
                }
            }
        }

        #endregion

        #region User New Eval Create

        /// <summary>
        /// Starts drawing for the object whose key is CurrentEvaluationObjectKey. Each guard
        /// returns false, which leaves the right button to ZedGraph.
        /// </summary>
        private bool ZedGraphExtMouseDownNewEvalObjectModifierHandler(ZedGraphControl sender, MouseEventArgs e)
        {
            if (string.IsNullOrEmpty(CurrentEvaluationObjectKey)) return false;                                       /// Kein Evaluationobejct aktiv
            // The key is set by SetEvaluationObjectActive. If the object has since been removed
            // from the list, nothing is drawn.
            CBCGEvalBase evalObject = EvaluationObjectList.FirstOrDefault(o => o.Key == CurrentEvaluationObjectKey);

            if (evalObject == null) return false;
            if (evalObject.GetType() == typeof(CBCGEvalEnvelope)) return false;         /// Envelop kann nicht mit der Maus verändert werden

            var mousePt = new PointF(e.X, e.Y);
            GraphPane gPane = MasterPane.FindChartRect(mousePt);
            if (gPane == null) return false;                                         /// Position der Maus ausserhalb eines Axis
            // The drawing must start in a pane and on the Y side (Y1 or Y2) where the object is
            // relevant, as decided by IsDrawingRelevantYAxsis.
            if (!evalObject.IsDrawingRelevantYAxsis(gPane)) return false;           /// Evaluationobject liegt nicht an der maus positon im richtigem Axsis(Y1 - Y2)
            // Captures the object, the pane and the start point. Later moves send new positions to
            // it through SetMovePosition.
            _userDrawNewElemenet = new CBDGGraphUserDrawNewElement(evalObject, gPane, mousePt);
            evalObject.UndoPointIsActive = true;
            // The undo command is recorded before any change, so one undo step restores the object
            // as it was before the whole drag.
            UndoEngine.AddUndo(new CBCUUndoCommandPoint(evalObject));                   /// Rückgängig machen
            return true;
        }

        /// <summary>
        /// Each move makes the drawn object the active one. Assigning ActivEvalObject also resets
        /// selection and highlight on all other objects and selects this one.
        /// </summary>
        private bool ZedGraphExtMouseMoveNewEvalObjectModifierHandler(object sender, MouseEventArgs e)
        {
            if (_userDrawNewElemenet != null)
            {
                ActivEvalObject = _userDrawNewElemenet.EvalObject;
                var mousePt = new PointF(e.X, e.Y);
                GraphPane gPane = MasterPane.FindChartRect(mousePt);
                if (gPane == null) return false;
                // The position is passed together with the pane it lies in, so the drawing can
                // convert pixels to that pane's axis values.
                _userDrawNewElemenet.SetMovePosition(gPane, new PointF(e.X, e.Y));
                Invalidate();
            }
            return true;
        }

        /// <summary>
        /// Ends the drawing and drops the reference, so later right-button moves do nothing until a
        /// new mouse-down.
        /// </summary>
        private bool ZedGraphExtMouseUpNewEvalObjectModifierHandler(object sender, MouseEventArgs e)
        {
            if (_userDrawNewElemenet != null)
            {
                _userDrawNewElemenet.Resett();
                _userDrawNewElemenet = null;
                Invalidate();
            }
            return true;
        }
        #endregion

        #region User Eval Change
        /// <summary>
        /// A left press on a manipulation point of the active object grabs that point. The parent
        /// gets an undo point first, so the whole drag can be undone as one step.
        /// </summary>
        private bool ZedGraphExtMouseDownEvalObjectModifierHandler(ZedGraphControl sender, MouseEventArgs e)
        {
            var mousePt = new PointF(e.X, e.Y);
            CBCGManipulatePoint manipulationPoint = GetActiveManipulationsPointFromActiveEvalObjectToMousePosition(mousePt);
            if (manipulationPoint != null)
            {
                ManipulatePointSelect = manipulationPoint;
                ManipulatePointSelect.Parent.UndoPointIsActive = true;
                UndoEngine.AddUndo(new CBCUUndoCommandPoint(ManipulatePointSelect.Parent));
                // The cursor switches to the point's own cursor at once and keeps it while the
                // drag runs.
                Cursor = ManipulatePointSelect.Cursor;
                return true;
            }
            return false;
        }

        /// <summary>
        /// While a point is grabbed, each move converts the mouse position into axis values and
        /// hands them to the point, which updates its parent object.
        /// </summary>
        private bool ZedGraphExtMouseMoveEvalObjectModifierHandler(object sender, MouseEventArgs e)
        {
            var mousePt = new PointF(e.X, e.Y);
            GraphPane gPane = MasterPane.FindChartRect(mousePt);

            /// Exit if not in a ChartPane
            if (gPane == null) return false;

            if (ManipulatePointSelect != null)
            {
                double xPos;
                double yPos1;
                double yPos2;
                double yPos3;

                // Compute the x and y axis value represented by the mouse point
                gPane.ReverseTransform(mousePt, out xPos, out yPos1, out yPos2, out yPos3);
                ManipulatePointSelect.UpdateMouseManipulationParent(xPos, yPos1, yPos2, yPos3);
                // True stops ZedGraph panning while a point is being dragged.
                return true;
            }
            return false;
        }

        /// <summary>
        /// Shows the manipulation point's cursor when hovering over a point of the active object.
        /// Returns false, leaving the cursor to the caller, when no object is active or no point is
        /// hit.
        /// </summary>
        private bool CheckAndSetEvalCursor(PointF mousePt)
        {
            if (ActivEvalObject == null) return false;

            CBCGManipulatePoint manipulationPoint = GetActiveManipulationsPointFromActiveEvalObjectToMousePosition(mousePt);
            if (manipulationPoint != null)
            {
                Cursor = manipulationPoint.Cursor;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Finds the manipulation point of the active object under the mouse in the pane that
        /// contains the mouse. Returns null outside a pane, when the active object has no facade in
        /// that pane, or when no point's box contains the mouse.
        /// </summary>
        private CBCGManipulatePoint GetActiveManipulationsPointFromActiveEvalObjectToMousePosition(PointF mousePt)
        {
            CBCGManipulatePoint manipulationPoint = null;
            GraphPane graphPane = MasterPane.FindChartRect(mousePt);
            if (graphPane == null) return manipulationPoint;

            // The facade is looked up by comparing its EvaluationObject with ActivEvalObject. A
            // null active object never matches, so null is returned.
            var evalFasade = graphPane.GraphObjList.FirstOrDefault(f => f is CBCGEvalFasade && ((CBCGEvalFasade)f).EvaluationObject.Equals(ActivEvalObject)) as CBCGEvalFasade;
            if (evalFasade == null) return null;

            // The scale factor and a Graphics context are passed to PointInBox, so hit boxes
            // follow the pane's current font scaling. This runs on every mouse move without a
            // button, through SetCursor.
            float scaleFactor = graphPane.CalcScaleFactor();
            using (Graphics graphics = CreateGraphics())
            {
                if (evalFasade.EvaluationObject is CBCGEvalEnvelope)
                {
                    var envelope = evalFasade.EvaluationObject as CBCGEvalEnvelope;
                    // For envelopes, hidden points in the dictionary are skipped. The
                    // non-short-circuit & still calls PointInBox for those points.
                    manipulationPoint = evalFasade.ManipulatePointDict.FirstOrDefault(p => p.Value.PointInBox(mousePt, graphPane, graphics, scaleFactor) & !p.Value.IsHidden).Value;
                    if (manipulationPoint != null) return manipulationPoint;

                    // If no dictionary point is hit, the envelope's min point list is searched
                    // first and then its max list. The first hit wins.
                    if (envelope.EnvelopManipulationPointsMin != null || envelope.EnvelopManipulationPointsMax != null)
                    {
                        if (envelope.EnvelopManipulationPointsMin != null) manipulationPoint = envelope.EnvelopManipulationPointsMin.FirstOrDefault(p => p.PointInBox(mousePt, graphPane, graphics, scaleFactor));
                        if (manipulationPoint == null && envelope.EnvelopManipulationPointsMax != null) manipulationPoint = envelope.EnvelopManipulationPointsMax.FirstOrDefault(p => p.PointInBox(mousePt, graphPane, graphics, scaleFactor));
                    }
                }
                else
                {
                    // Other object types search only their dictionary, and hidden points can match
                    // here.
                    manipulationPoint = evalFasade.ManipulatePointDict.FirstOrDefault(p => p.Value.PointInBox(mousePt, graphPane, graphics, scaleFactor)).Value;
                }
            }
            return manipulationPoint;
        }

        /// <summary>
        /// Releasing after a drag clears the grabbed point and the parent's undo flag. The undo
        /// command itself was already recorded at mouse-down.
        /// </summary>
        private bool ZedGraphExtMouseUpEvalObjectModifierHandler(ZedGraphControl sender, MouseEventArgs e)
        {
            if (ManipulatePointSelect != null)
            {
                ManipulatePointSelect.Parent.UndoPointIsActive = false;
                ManipulatePointSelect = null;
                return true;
            }
            return false;
        }

        #endregion

        #region Unit

        /// <summary>
        /// Write-only. Example: "s" gives the title "X [s]" on both panes, and the same unit goes
        /// to the cursor reference readout.
        /// </summary>
        [Bindable(false)]
        public string XAxisUnit
        {
            set
            {
                foreach (var g in _listGraphs)
                {
                    g.XAxis.Title.Text = string.Format("X [{0}]", value);
                }

                CursorReference.XUnit = value;
            }
        }

        [Bindable(false)]
        public string Y1AxisUnit
        {
            set
            {
                foreach (var g in _listGraphs)
                {
                    // The title spans two lines. Example: "V" gives "Y1", a line break, then
                    // "[V]".
                    g.YAxis.Title.Text = string.Format("Y1{0}[{1}]", Environment.NewLine, value);
                }

                CursorReference.Y1Unit = value;
            }
        }

        [Bindable(false)]
        public string Y2AxisUnit
        {
            set
            {
                // One title string is used for the real Y2Axis and for the cloned axis at
                // YAxisList[1], so both modes show the same label.
                string unit = string.Format("Y2{0}[{1}]", Environment.NewLine, value);
                foreach (var g in _listGraphs)
                {
                    g.Y2Axis.Title.Text = unit;
                    g.YAxisList[1].Title.Text = unit;
                }

                CursorReference.Y2Unit = value;
            }
        }

        /// <summary>
        /// Binds the axis units to string properties of a model. Each unit is set at once from the
        /// model, and later changes to those properties are applied as they arrive.
        /// </summary>
        public void UnitBinding(INotifyPropertyChanged model, string propertyNameXAchseUnit, string propertyNameY1AchseUnit,
            string propertyNameY2AchseUni = null)
        {
            // A null model shows a message box, but the method goes on: the names are stored and
            // any old subscription is removed, while _model keeps its previous value.
            if (model == null) MessageBox.Show(@"UnitBindingding Model == NULL");
            _modelPropertyNameXAchseUnit = propertyNameXAchseUnit;
            _modelPropertyNameY1AchseUnit = propertyNameY1AchseUnit;
            _modelPropertyNameY2AchseUnit = propertyNameY2AchseUni;

            /// Wenn vorhanden alte Event verbindung löschen
            if (_model != null) _model.PropertyChanged -= ModelPropertyChanged;

            if (model != null)
            {
                _model = model;
                _model.PropertyChanged += ModelPropertyChanged;
                /// Einmallige Initialisierung
                ModelPropertyChanged(_model, new PropertyChangedEventArgs(_modelPropertyNameXAchseUnit));
                ModelPropertyChanged(_model, new PropertyChangedEventArgs(_modelPropertyNameY1AchseUnit));
                if (_modelPropertyNameY2AchseUnit != null) ModelPropertyChanged(_model, new PropertyChangedEventArgs(_modelPropertyNameY2AchseUnit));
            }

        }

        /// <summary>
        /// Update the present axis unit canges
        /// </summary>
        /// <param name="sender">the maodel</param>
        /// <param name="e">the peopertyname</param>
        private void ModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Each PropertyChanged is matched against the three stored names. The matching value
            // is read with GetValue<string> and sent through the unit setters, which update titles
            // and cursor readouts.
            if (_model == null) return;
            if (e.PropertyName == _modelPropertyNameXAchseUnit) XAxisUnit = _model.GetValue<string>(_modelPropertyNameXAchseUnit);
            if (e.PropertyName == _modelPropertyNameY1AchseUnit) Y1AxisUnit = _model.GetValue<string>(_modelPropertyNameY1AchseUnit);
            if (_modelPropertyNameY2AchseUnit != null && e.PropertyName == _modelPropertyNameY2AchseUnit) Y2AxisUnit = _model.GetValue<string>(_modelPropertyNameY2AchseUnit);
        }
        #endregion

        #region VisualStyles
        private void SettingsGraphBackGroundColorUpdate()
        {
            // Without global settings the fallback colour is blue. A colour equal to the current
            // MasterPane fill colour is skipped, so repeated calls do nothing.
            Color background = GraphGlobal.GraphVisualStyleSettings != null ? GraphGlobal.GraphVisualStyleSettings.GraphBackColor : Color.Blue;
            if (!background.Equals(MasterPane.Fill.Color))
            {
                MasterPane.Fill.Color = background;
                // One SolidBrush is shared by the chart fill of both panes.
                var graphBackground = new SolidBrush(background);
                foreach (var g in _listGraphs)
                {
                    g.Chart.Fill.Brush = graphBackground;
                    g.Fill.Color = background;
                }
            }
        }

        private void SettingsGraphForeGroundColorUpdate(IEnumerable<Axis> listAxis)
        {
            // Change detection uses only the main pane's chart border colour. When it differs,
            // every axis in the list and both chart borders get the new colour.
            Color foreground = GraphGlobal.GraphVisualStyleSettings != null ? GraphGlobal.GraphVisualStyleSettings.GraphForeColor : Color.White;
            if (!foreground.Equals(GraphPane.Chart.Border.Color))
            {
                foreach (var a in listAxis)
                {
                    a.Color = foreground;
                    a.MajorTic.Color = foreground;
                    a.MinorTic.Color = foreground;
                    a.Scale.FontSpec.FontColor = foreground;
                    a.Title.FontSpec.FontColor = foreground;
                }

                foreach (var g in _listGraphs)
                {
                    g.Chart.Border.Color = foreground;
                }
            }
        }

        /// <summary>
        /// Each grid property is compared with the main pane's X axis major grid, and only the
        /// properties that differ are written, on the X, Y and Y2Axis of both panes.
        /// </summary>
        private void SettingsGraphMajorGridUpdate(IEnumerable<Axis> listAxis)
        {
            Color gridColor;
            float gridWidth;
            PointF gridStyle;
            bool majorGridvisible;
            if (GraphGlobal.GraphVisualStyleSettings != null)
            {
                majorGridvisible = GraphGlobal.GraphVisualStyleSettings.GraphGridMajor.Visible;
                // Grid colour is the foreground colour with the grid's opacity setting applied
                // through WithOpacity.
                gridColor = GraphGlobal.GraphVisualStyleSettings.GraphForeColor.WithOpacity(GraphGlobal.GraphVisualStyleSettings.GraphGridMajor.LineOpacity);
                gridWidth = GraphGlobal.GraphVisualStyleSettings.GraphGridMajor.LineWidth;
                gridStyle = GraphGlobal.GraphVisualStyleSettings.GraphGridMajor.LineDashStyle;
            }
            else
            {
                gridColor = Color.White.WithOpacity(50f);
                gridWidth = 1f;
                // Fallback dash pattern. Its X goes into DashOff and its Y into DashOn below, so
                // (10,1) means 1 unit drawn and 10 left blank.
                gridStyle = new PointF(10, 1);
                majorGridvisible = false;
            }

            if (!gridColor.Equals(GraphPane.XAxis.MajorGrid.Color))
            {
                foreach (var g in _listGraphs)
                {
                    g.XAxis.MajorGrid.Color = gridColor;
                    g.YAxis.MajorGrid.Color = gridColor;
                    g.Y2Axis.MajorGrid.Color = gridColor;
                }
            }

            if (gridWidth != GraphPane.XAxis.MajorGrid.PenWidth)
            {
                foreach (var g in _listGraphs)
                {
                    g.XAxis.MajorGrid.PenWidth = gridWidth;
                    g.YAxis.MajorGrid.PenWidth = gridWidth;
                    g.Y2Axis.MajorGrid.PenWidth = gridWidth;
                }
            }
            // The dash pattern is stored as a PointF: X is DashOff and Y is DashOn.
            if ((gridStyle.X != GraphPane.XAxis.MajorGrid.DashOff || gridStyle.Y != GraphPane.XAxis.MajorGrid.DashOn))
            {
                foreach (var g in _listGraphs)
                {
                    g.XAxis.MajorGrid.DashOff = gridStyle.X;
                    g.XAxis.MajorGrid.DashOn = gridStyle.Y;
                    g.YAxis.MajorGrid.DashOff = gridStyle.X;
                    g.YAxis.MajorGrid.DashOn = gridStyle.Y;
                    g.Y2Axis.MajorGrid.DashOff = gridStyle.X;
                    g.Y2Axis.MajorGrid.DashOn = gridStyle.Y;
                }
            }

            // This sets visibility on the X, Y and Y2 major grids of both panes, without regard to
            // the current Y mode.
            if (majorGridvisible != GraphPane.XAxis.MajorGrid.IsVisible)
            {
                foreach (var g in _listGraphs)
                {
                    g.XAxis.MajorGrid.IsVisible = majorGridvisible;
                    g.YAxis.MajorGrid.IsVisible = majorGridvisible;
                    g.Y2Axis.MajorGrid.IsVisible = majorGridvisible;
                }
            }
        }

        /// <summary>
        /// Same change detection as the major grid, against the main pane's X axis minor grid.
        /// Changes go to every axis in the list, including the cloned axes at YAxisList[1].
        /// </summary>
        private void SettingsGraphMinorGridUpdate(IEnumerable<Axis> listAxis)
        {
            Color gridColor;
            float gridWidth;
            PointF gridStyle;
            bool minorGridvisible;
            if (GraphGlobal.GraphVisualStyleSettings != null)
            {
                minorGridvisible = GraphGlobal.GraphVisualStyleSettings.GraphGridMinor.Visible;
                gridColor = GraphGlobal.GraphVisualStyleSettings.GraphForeColor.WithOpacity(GraphGlobal.GraphVisualStyleSettings.GraphGridMinor.LineOpacity);
                gridWidth = GraphGlobal.GraphVisualStyleSettings.GraphGridMinor.LineWidth;
                gridStyle = GraphGlobal.GraphVisualStyleSettings.GraphGridMinor.LineDashStyle;
            }
            else
            {
                gridColor = Color.White.WithOpacity(50f);
                gridWidth = 1f;
                // Fallback minor dash pattern: 1 unit drawn, 5 left blank.
                gridStyle = new PointF(5, 1);
                minorGridvisible = false;
            }

            if (!gridColor.Equals(GraphPane.XAxis.MinorGrid.Color))
            {
                foreach (var a in listAxis)
                {
                    a.MinorGrid.Color = gridColor;
                }
            }

            if (gridWidth != GraphPane.XAxis.MinorGrid.PenWidth)
            {
                foreach (var a in listAxis)
                {
                    a.MinorGrid.PenWidth = gridWidth;
                }
            }
            if ((gridStyle.X != GraphPane.XAxis.MinorGrid.DashOff || gridStyle.Y != GraphPane.XAxis.MinorGrid.DashOn))
            {
                foreach (var a in listAxis)
                {
                    a.MinorGrid.DashOff = gridStyle.X;
                    a.MinorGrid.DashOn = gridStyle.Y;
                }
            }

            if (minorGridvisible != GraphPane.XAxis.MinorGrid.IsVisible)
            {
                foreach (var a in listAxis)
                {
                    a.MinorGrid.IsVisible = minorGridvisible;
                }
            }
        }

        /// <summary>
        /// Collects each pane's X axis and every axis in its YAxisList and Y2AxisList, so the
        /// cloned Y axes at YAxisList[1] are included.
        /// </summary>
        private IEnumerable<Axis> GetAllGraphsAxis()
        {
            var list = new List<Axis>(6);
            foreach (var g in _listGraphs)
            {
                list.Add(g.XAxis);
                list.AddRange(g.YAxisList);
                list.AddRange(g.Y2AxisList);
            }
            return list;
        }

        /// <summary>
        /// Reapplies the visual style to every measurement curve. The same curve objects sit in
        /// both panes, so one pass covers both.
        /// </summary>
        public void SettingsGraphCurve()
        {
            foreach (var cu in CurveObjectList)
            {
                cu.UpdateVisualStyle();
            }
        }

        public void SettingsGraphPretriggerCurve()
        {
            foreach (var p in PretriggerObjectList)
            {
                p.UpdateVisualStyle();
            }
        }

        private void SettingsGraphEvaluations()
        {
            foreach (var eval in EvaluationObjectList)
            {
                eval.UpdateVisualStyle();
            }
        }

        /// <summary>
        /// The marker settings are written to members accessed through the CBCGChartMarkerRenderer
        /// type, so they affect every marker drawn through it. Without global settings nothing
        /// changes.
        /// </summary>
        private void SettingsGraphMarkers()
        {
            if (GraphGlobal.GraphVisualStyleSettings != null)
            {
                CBCGChartMarkerRenderer.LineColor = GraphGlobal.GraphVisualStyleSettings.GraphMarkers.LineColor.WithOpacity(GraphGlobal.GraphVisualStyleSettings.GraphMarkers.LineOpacity);
                CBCGChartMarkerRenderer.LineWidth = GraphGlobal.GraphVisualStyleSettings.GraphMarkers.LineWidth;
                CBCGChartMarkerRenderer.MarkerSize = GraphGlobal.GraphVisualStyleSettings.GraphMarkers.MarkerSize;
                CBCGChartMarkerRenderer.FillColor = GraphGlobal.GraphVisualStyleSettings.GraphMarkers.FillColor.WithOpacity(GraphGlobal.GraphVisualStyleSettings.GraphMarkers.FillOpacity);
                CBCGChartMarkerRenderer.FillVisible = GraphGlobal.GraphVisualStyleSettings.GraphMarkers.FillVisible;
            }
        }
        /// <summary>
        /// Reapplies all visual settings. Background first, then axis colours and grids, then the
        /// cursor lines, curves, pretrigger curves, marker renderer and evaluation objects.
        /// </summary>
        public void UpdateVisualStyles()
        {
            // The axis list is built once and shared by the three axis updates that take it.
            IEnumerable<Axis> axisList = GetAllGraphsAxis();

            SettingsGraphBackGroundColorUpdate();
            SettingsGraphForeGroundColorUpdate(axisList);
            SettingsGraphMajorGridUpdate(axisList);
            SettingsGraphMinorGridUpdate(axisList);
            /// Cursor
            CursorReference.UpdateVisualStyles();
            /// Curve
            SettingsGraphCurve();
            SettingsGraphPretriggerCurve();
            SettingsGraphMarkers();
            SettingsGraphEvaluations();
        }
        #endregion

        #region Marker

        /// <summary>
        /// Markers added here get drawing objects in both panes through
        /// MarkerObjectListCollectionChanged. Use SetMarkerState or RemoveAllMarker to batch
        /// redraws.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ObservableCollection<CBCGChartMarker> MarkerObjectList { get; set; }

        /// <summary>
        /// This Method receive the Markerevents from the Graphview whos peek this Graph
        /// </summary>
        /// <param name="e">Event with all Markers in state new or remove</param>
        public void SetMarkerEvent(MarkerBaseEventsArgs e)
        {

            // A clear event removes all markers. An update event adds or removes the given marker
            // points. Other event types are ignored.
            if (e is MarkerClearEventsArgs)
            {
                RemoveAllMarker();
            }
            else if (e is MarkerUpdateStateEventsArgs)
            {
                var m = e as MarkerUpdateStateEventsArgs;
                SetMarkerState(m.Show, m.MarkerPoints);
            }
        }

        /// <summary>
        /// Sets the bulk flag before clearing, so the Reset handler removes every marker facade
        /// from both panes without a redraw of its own.
        /// </summary>
        public void RemoveAllMarker()
        {
            _isMarkerObjectListBulkChange = true;
            MarkerObjectList.Clear();
        }

        /// <summary>
        /// Active Marker bekommen noch einen Punkt und zeigten ihre grafische Information an
        /// bzw. Die nicht in diese Liste setzen wieer aus
        /// </summary>
        /// <param name="show">true = aufführen -- false = löschen</param>
        /// <param name="markerPoints">kompletter Push bzw. de remove</param>
        public void SetMarkerState(bool show, CBCGChartMarkerPoint[] markerPoints)
        {
            // More than one point counts as a bulk change. Example: three points give three
            // collection events with no redraw and one Invalidate at the end. A single point is
            // redrawn by the collection handler instead.
            _isMarkerObjectListBulkChange = markerPoints.Length > 1;

            foreach (var mp in markerPoints)
            {
                // Existing markers are matched by Point.Equals. Showing a point that already has a
                // marker, or hiding one that has none, does nothing.
                CBCGChartMarker m = MarkerObjectList.FirstOrDefault(me => me.Point.Equals(mp));
                if (show && m == null)
                {
                    MarkerObjectList.Add(new CBCGChartMarker(mp));
                }
                else if (!show && m != null)
                {
                    MarkerObjectList.Remove(m);
                }
            }
            // The flag is cleared here, so later single changes redraw on their own.
            if (_isMarkerObjectListBulkChange)
            {
                _isMarkerObjectListBulkChange = false;
                Invalidate();
            }
        }

        /// <summary>
        /// Keeps the marker drawing objects of both panes in step with MarkerObjectList.
        /// </summary>
        private void MarkerObjectListCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Add:
                    foreach (CBCGChartMarker m in e.NewItems)
                    {
                        foreach (var g in _listGraphs)
                        {
                            // A separate facade is created for each pane, because each pane's
                            // GraphObjList holds its own drawing object.
                            var markerFasade = new CBCGMarkerFasade(m);
                            g.GraphObjList.Add(markerFasade);
                        }
                    }
                    break;
                case NotifyCollectionChangedAction.Remove:
                    foreach (CBCGChartMarker m in e.OldItems)
                    {
                        foreach (var g in _listGraphs)
                        {
                            // The facade to remove is found by MarkerObject.Equals, and each pane
                            // is searched on its own.
                            GraphObj markerFasade = g.GraphObjList.FirstOrDefault(f => f is CBCGMarkerFasade && ((CBCGMarkerFasade)f).MarkerObject.Equals(m));
                            if (markerFasade != null)
                            {
                                g.GraphObjList.Remove(markerFasade);
                            }
                        }
                    }
                    break;
                case NotifyCollectionChangedAction.Reset:
                    foreach (var g in _listGraphs)
                    {
                        // Reset carries no OldItems, so every marker facade is removed from each
                        // pane by type.
                        g.GraphObjList.RemoveAll(m => m is CBCGMarkerFasade);
                    }
                    break;
            }

            if (!_isMarkerObjectListBulkChange) Invalidate();
        }

        #endregion

        #region Eval objects

        /// <summary>
        /// The manipulation point being dragged with the left button. It is set at mouse-down on a
        /// point and cleared at mouse-up after a drag.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CBCGManipulatePoint ManipulatePointSelect { get; set; }
        /// <summary>
        /// Selects one evaluation object. Assigning any value clears the selection and highlight of
        /// all objects when one was active before, then enables and selects the new object.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CBCGEvalBase ActivEvalObject
        {
            get { return _activEvalObject; }
            set
            {
                /// Reset all Eval Elements, becouse of no Y switch on activ object
                if (_activEvalObject != null) ResettAllEvalObjects();

                _activEvalObject = value;
                if (_activEvalObject == null) return;
                _activEvalObject.Enabled = true;
                // A fill at alpha 150 of the object's line colour marks it as active.
                // ResettAllEvalObjects sets the fill back to transparent.
                _activEvalObject.Fill.Color = Color.FromArgb(150, _activEvalObject.LineColor);
                _activEvalObject.Selected = true;
            }
        }

        /// <summary>
        /// Write-only and shares the backing field with ActivEvalObject, so highlighting an object
        /// also makes it the target for manipulation-point hits. Unlike ActivEvalObject it does not
        /// set Enabled.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CBCGEvalBase HighlightedEvalObject
        {
            set
            {
                /// Reset all Eval Elements, becouse of no Y switch on activ object
                if (_activEvalObject != null) ResettAllEvalObjects();

                _activEvalObject = value;
                if (_activEvalObject == null) return;
                _activEvalObject.Fill.Color = Color.FromArgb(150, _activEvalObject.LineColor);
                _activEvalObject.Highlighted = true;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public NotifyObservableCollection<CBCGEvalBase> EvaluationObjectList { get; set; }
        /// <summary>
        /// Key of the object that right-button drawing works on. SetEvaluationObjectActive stores
        /// it even when that object is not visible yet.
        /// </summary>
        private string CurrentEvaluationObjectKey { get; set; }
        /// <summary>
        /// Keeps both panes in step with EvaluationObjectList, subscribes to each object's undo
        /// events, and finally reruns the zoom calculation because auto zoom takes evaluation
        /// objects into account.
        /// </summary>
        private void EvaluationObjectListCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Add:
                    foreach (CBCGEvalBase evalObject in e.NewItems)
                    {
                        /// Add To Graph
                        foreach (var graph in _listGraphs)
                        {
                            // Each pane gets its own facade, and that facade's manipulation points
                            // are added as separate graph objects so they can be drawn and
                            // hit-tested.
                            CBCGEvalFasade evalFasade = new CBCGEvalFasade(evalObject, graph);
                            graph.GraphObjList.Add(evalFasade);
                            /// Add Maipulationpoints to List
                            graph.GraphObjList.AddRange(evalFasade.ManipulatePointDict.Values);
                        }

                        // Subscribed once per object, not once per pane, so each property change
                        // gives one undo entry.
                        evalObject.PropertyChangedWithValues += EvaluationObjectPropertyChangedWithValues;
                        evalObject.UndoPointForceCreate += EvaluationObjectUndoPointForceCreate;
                    }
                    break;
                case NotifyCollectionChangedAction.Remove:
                    foreach (CBCGEvalBase evalObject in e.OldItems)
                    {
                        evalObject.PropertyChangedWithValues -= EvaluationObjectPropertyChangedWithValues;
                        evalObject.UndoPointForceCreate -= EvaluationObjectUndoPointForceCreate;

                        foreach (var graph in _listGraphs)
                        {
                            // The facade is found by comparing EvaluationObject. Its own
                            // manipulation points are then removed from the same pane.
                            GraphObj evalFasade = graph.GraphObjList.FirstOrDefault(f => f is CBCGEvalFasade && ((CBCGEvalFasade)f).EvaluationObject.Equals(evalObject));
                            if (evalFasade != null)
                            {
                                graph.GraphObjList.Remove(evalFasade);

                                /// Remove ManipulatePoint from graph
                                var points = ((CBCGEvalFasade)evalFasade).ManipulatePointDict.Values;
                                foreach (CBCGManipulatePoint p in points)
                                    graph.GraphObjList.Remove(p); // Normaly not in graph present if Evalobject removed graph
                            }
                        }
                    }
                    break;
                case NotifyCollectionChangedAction.Reset:
                    foreach (var graph in _listGraphs)
                    {
                        // Reset carries no OldItems, so the facades are found in the panes. ToList
                        // takes a copy first, because the loop removes items from the list it
                        // would otherwise be enumerating.
                        foreach (CBCGEvalFasade evalFasade in graph.GraphObjList.OfType<CBCGEvalFasade>().ToList())
                        {
                            var evalObject = evalFasade.EvaluationObject;
                            if (evalObject != null)
                            {
                                // The object is unsubscribed once for each pane it appears in.
                                // Removing a handler that is already gone has no effect.
                                evalObject.PropertyChangedWithValues -= EvaluationObjectPropertyChangedWithValues;
                                evalObject.UndoPointForceCreate -= EvaluationObjectUndoPointForceCreate;
                            }
                            foreach (CBCGManipulatePoint p in evalFasade.ManipulatePointDict.Values)
                                graph.GraphObjList.Remove(p);
                            graph.GraphObjList.Remove(evalFasade);
                        }
                    }
                    break;
            }
            // Runs for every kind of change, so adding, removing or clearing evaluation objects
            // can move the auto zoom bounds.
            ZoomUpdateCurrentZoom();
        }
        
        /// <summary>
        /// Lets an evaluation object ask for an undo snapshot of its current state. Nothing is
        /// recorded when the sender is not a CBCGEvalBase or no undo engine is set.
        /// </summary>
        private void EvaluationObjectUndoPointForceCreate(object sender, EventArgs e)
        {
            var eval = sender as CBCGEvalBase;
            if (this.UndoEngine == null) return;
            if (eval != null) this.UndoEngine.AddUndo(new CBCUUndoCommandPoint(eval));

        }
        /// <summary>
        /// Records one undo command per property change, holding the property name and its old
        /// value. Nothing is recorded in update mode, so batch changes such as ResetGraph leave no
        /// undo entries.
        /// </summary>
        private void EvaluationObjectPropertyChangedWithValues(object sender, PropertyChangedWithValuesEventArgs e)
        {
            if (_isUpdateModeOn) return;

            if (this.UndoEngine == null) return;

            var undoObject = sender as IBCUUndoEnabled;
            if (undoObject != null) this.UndoEngine.AddUndo(new CBCUUndoCommandPropertyName(undoObject, e.PropertyName, e.OldValue));
        }

        /// <summary>
        /// When the object whose key is current gets Enabled set to true, it becomes the active
        /// object and the zoom is rerun. This covers keys chosen while their object was still
        /// invisible.
        /// </summary>
        private void EvaluationObjectPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (_isUpdateModeOn) return;

            var evalObject = sender as CBCGEvalBase;

            /// Show ActiveEvaluation
            if (e.PropertyName == "Enabled" && evalObject.Enabled && evalObject.Key == CurrentEvaluationObjectKey)
            {
                ActivEvalObject = evalObject;
                ZoomUpdateCurrentZoom();
            }

        }

        /// <summary>
        /// Clears the selected and highlighted state of every object that has either, and sets
        /// their fill to transparent. It redraws only if at least one object changed.
        /// </summary>
        public void ResettAllEvalObjects()
        {
            bool invalidGraph = false;
            // The matching objects are copied with ToList before their flags change.
            List<CBCGEvalBase> list = EvaluationObjectList.Where(ev => ev.Selected || ev.Highlighted).ToList();
            foreach (var eval in list)
            {
                eval.Selected = false;
                eval.Highlighted = false;
                eval.Fill.Color = Color.Transparent;
                invalidGraph = true;
            }
            if (invalidGraph) Invalidate();
        }

        /// <summary>
        /// Makes the object with this key the current one. Returns false and changes nothing when
        /// the key is not in the list.
        /// </summary>
        public bool SetEvaluationObjectActive(string key)
        {
            var eval = EvaluationObjectList.FirstOrDefault(o => o.Key == key);

            if (eval != null)
            {
                // Assigning null first clears the selection and highlight of all objects, so no
                // earlier selection is left behind.
                ActivEvalObject = null;
                CurrentEvaluationObjectKey = key;
                // An invisible object gets its key stored but is not activated.
                // EvaluationObjectPropertyChanged activates it later once Enabled becomes true.
                if (eval.IsVisible)
                {
                    ActivEvalObject = eval;
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Clears any earlier highlight, then highlights the object only if it exists and is
        /// visible. Returns whether an object was highlighted, and redraws in every case.
        /// </summary>
        public bool SetEvaluationObjectHighlighted(string key)
        {
            var result = false;
            CBCGEvalBase eval = EvaluationObjectList.FirstOrDefault(o => o.Key == key);
            HighlightedEvalObject = null;
            if (eval != null && eval.IsVisible)
            {
                HighlightedEvalObject = eval;
                result = true;
            }

            Invalidate();
            return result;
        }
        #endregion

        #region Curves


        /// <summary>
        /// Measurement curves. The same curve instance is put into both panes' CurveList by the
        /// change handler.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public NotifyObservableCollection<CBCGCurveMeasXY> CurveObjectList { get; set; }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public NotifyObservableCollection<CBCGCurvePretriggerXY> PretriggerObjectList { get; set; }

        /// <summary>
        /// Copies added curves into both panes. Removed curves are detached and disposed through
        /// RemoveCurves. Reset needs no pane work here, and every change ends with a zoom
        /// recalculation.
        /// </summary>
        private void CurveObjectListCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Add:
                    foreach (CBCGCurveMeasXY c in e.NewItems)
                    {
                        foreach (var g in _listGraphs)
                        {
                            // Inserted at index 0, the same position BringCurveToFront uses to
                            // bring a curve to the front.
                            g.CurveList.Insert(0, c);
                        }
                    }
                    break;
                case NotifyCollectionChangedAction.Remove:
                    // RemoveCurves also clears every marker before the curves are detached.
                    RemoveCurves(e.OldItems);
                    break;
            }
            ZoomUpdateCurrentZoom();
        }

        private void PretriggerObjectListCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Add:
                    foreach (CBCGCurvePretriggerXY c in e.NewItems)
                    {
                        foreach (var g in _listGraphs)
                        {
                            // Pretrigger curves also go to index 0 in both panes. They are removed
                            // from the panes but not disposed.
                            g.CurveList.Insert(0, c);
                        }
                    }
                    break;
                case NotifyCollectionChangedAction.Remove:
                    RemovePretrigger(e.OldItems);
                    break;
            }
            ZoomUpdateCurrentZoom();
        }

        /// <summary>
        /// Item property changes from the curve collection. "Activ" moves the curve and its
        /// pretrigger to the front, and "Visible" redraws. Every property change reruns the zoom
        /// because visibility changes the auto zoom extent.
        /// </summary>
        private void CurveObjectListItemsPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                /// Normaly Property Name "Activ" not in use
                case "Activ":
                    var changedCurve = sender as CBCGCurveMeasXY;
                    if (changedCurve != null)
                    {
                        BringCurveToFront(changedCurve);
                        Invalidate();
                    }
                    break;
                case "Visible":
                    Invalidate();
                    break;
            }
            ZoomUpdateCurrentZoom();
        }

        /// <summary>
        /// Hides Control.Invalidate within this class: calls here do nothing while update mode is
        /// on. The zoom code calls base.Invalidate directly so its redraws happen in update mode
        /// too. Outside callers still reach the base method.
        /// </summary>
        private void Invalidate()
        {
            if (!_isUpdateModeOn)
            {
                base.Invalidate();
            }
        }

        /// <summary>
        /// Moves the curve to index 0 in both panes, then its related pretrigger curve. Since the
        /// pretrigger is inserted last it ends up at index 0, ahead of its curve.
        /// </summary>
        private void BringCurveToFront(CBCGCurveMeasXY curve)
        {
            /// Show the selected Curve
            if (GraphPane.CurveList.Contains(curve))
            {
                foreach (var g in _listGraphs)
                {
                    g.CurveList.Remove(curve);
                    g.CurveList.Insert(0, curve);
                }
            }

            if (curve.MeasCurve.Pretrigger == null) return;

            /// Get Pretigger witch is realated to the Curve
            CBCGCurvePretriggerXY pretrigger = PretriggerObjectList.FirstOrDefault(p => p.Pretrigger == curve.MeasCurve.Pretrigger);
            if (pretrigger != null)
            {
                foreach (var g in _listGraphs)
                {
                    g.CurveList.Remove(pretrigger);
                    g.CurveList.Insert(0, pretrigger);
                }
            }
        }


        /// <summary>
        /// Entfernt Kurve aus Liste und diposed sie
        /// </summary>
        /// <param name="curves">die zu entfernenden Kurven</param>
        private void RemoveCurves(IList curves)
        {
            RemoveAllMarker();
            foreach (CBCGCurveMeasXY c in curves)
            {
                foreach (var g in _listGraphs)
                {
                    g.CurveList.Remove(c);
                }
                c.Dispose();
            }
        }

        /// <summary>
        /// Detaches pretrigger curves from both panes without disposing them.
        /// </summary>
        private void RemovePretrigger(IList preTrigger)
        {
            foreach (CBCGCurvePretriggerXY c in preTrigger)
            {
                foreach (var g in _listGraphs)
                {
                    g.CurveList.Remove(c);
                }
            }
        }

        /// <summary>
        /// Fügt neue Kurven hinzu
        /// </summary>
        /// <param name="curveList">die Kurven</param>
        public void AddCurves(IEnumerable<CBCPCurveDataXY1Y2> curveList)
        {
            if (curveList == null) return;
            RemoveAllMarker();

            foreach (var curv in curveList)
            {
                /// Add Pretrigger to Curve
                if (curv.Pretrigger != null)
                {
                    // The bool passed to the constructor selects the Y2 series. false means the Y1
                    // data is drawn.
                    if (curv.Pretrigger.Y1 != null && curv.Pretrigger.Y1.Count > 0)
                        PretriggerObjectList.Add(new CBCGCurvePretriggerXY(curv, curv.Pretrigger, false));

                    if (curv.Pretrigger.Y2 != null && curv.Pretrigger.Y2.Count > 0)
                        PretriggerObjectList.Add(new CBCGCurvePretriggerXY(curv, curv.Pretrigger, true));
                }

                /// Add Curve Points only if not null
                if (curv.Y1 != null && curv.Y1.Count > 0)
                    CurveObjectList.Add(new CBCGCurveMeasXY(curv, false));

                if (curv.Y2 != null && curv.Y2.Count > 0)
                    CurveObjectList.Add(new CBCGCurveMeasXY(curv, true));
            }
        }

        /// <summary>
        /// Entfernt entsprechende Kurven mit entsprechender ID
        /// aus der Liste
        /// </summary>
        /// <param name="curveList"></param>
        public void RemoveCurves(IEnumerable<IBCPMeasCurveDataXY1Y2> curveList)
        {
            // A null argument returns at once. Otherwise markers are cleared first, as when adding
            // curves.
            if (curveList == null) return;
            RemoveAllMarker();
            foreach (IBCPMeasCurveDataXY1Y2 curvData in curveList)
            {
                /// Remove Pretrigger from List if not null
                if (curvData.Pretrigger != null)
                {
                    // Matches are copied with ToList before removal, because removing while
                    // enumerating the Where query would change the collection under it.
                    List<CBCGCurvePretriggerXY> tmpList = PretriggerObjectList.Where(p => p.Pretrigger.Equals(curvData.Pretrigger)).ToList();
                    foreach (var f in tmpList)
                    {
                        PretriggerObjectList.Remove(f);
                    }
                }

                // Curves are matched to the data item with Equals on MeasCurve. Each removal goes
                // through the collection handler, which detaches and disposes the curve, before
                // f.Dispose runs here.
                var tmp = CurveObjectList.Where(p => p.MeasCurve.Equals(curvData)).ToList();
                foreach (var f in tmp)
                {
                    CurveObjectList.Remove(f);
                    f.Dispose();
                }
            }
        }
        #endregion

        #region Zoom

        /// <summary>
        /// Null until UpdateZoomMode runs. Until then ZoomUpdateCurrentZoom and YModeSetChartYMode
        /// leave the zoom unchanged.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CBCGGraphZoomModel ZoomSettingsMain { get; set; }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CBCGGraphZoomModel ZoomSettingsSecundary { get; set; }

        /// <summary>
        /// Replaces both zoom models with new ones built from the context settings. The old models
        /// are unsubscribed and disposed first, the new ones are subscribed, and their Y enable
        /// flags are taken from the current axis visibility.
        /// </summary>
        internal void UpdateZoomMode(IBCGGraphModeZoomSettings contextModeSettings)
        {
            /// Remove Personal Events
            if (ZoomSettingsMain != null)
            {
                ZoomSettingsMain.PropertyChanged -= ZoomSettingsPropertyChanged;
                ZoomSettingsMain.ForceAutoZoomEvent -= ZoomSettingsForceAutoZoomEvent;
                ZoomSettingsMain.ForceZoomEvent -= ZoomSettingsForceZoomEvent;
                ZoomSettingsMain.Dispose();
            }

            if (ZoomSettingsSecundary != null)
            {
                ZoomSettingsSecundary.PropertyChanged -= ZoomSettingsPropertyChanged;
                ZoomSettingsSecundary.ForceAutoZoomEvent -= ZoomSettingsForceAutoZoomEvent;
                ZoomSettingsSecundary.ForceZoomEvent -= ZoomSettingsForceZoomEvent;
                ZoomSettingsSecundary.Dispose();
            }

            /// Init Top and Secundary Zoom Settings
            ZoomSettingsMain = new CBCGGraphZoomModel(contextModeSettings.ZoomMain, GrapheMain);
            ZoomSettingsSecundary = new CBCGGraphZoomModel(contextModeSettings.ZoomSecundary, GrapheSecundary);

            /// Set Personal Events
            ZoomSettingsMain.PropertyChanged += ZoomSettingsPropertyChanged;
            ZoomSettingsMain.ForceAutoZoomEvent += ZoomSettingsForceAutoZoomEvent;
            ZoomSettingsMain.ForceZoomEvent += ZoomSettingsForceZoomEvent;
            ZoomSettingsSecundary.PropertyChanged += ZoomSettingsPropertyChanged;
            ZoomSettingsSecundary.ForceAutoZoomEvent += ZoomSettingsForceAutoZoomEvent;
            ZoomSettingsSecundary.ForceZoomEvent += ZoomSettingsForceZoomEvent;

            /// Get Present Y Settings
            ZoomSettingsMain.Y1Enabled = GrapheMain.YAxis.IsVisible;
            ZoomSettingsMain.Y2Enabled = GrapheMain.Y2Axis.IsVisible || GrapheMain.YAxisList[1].IsVisible;
            ZoomSettingsSecundary.Y1Enabled = GrapheSecundary.YAxis.IsVisible;
            ZoomSettingsSecundary.Y2Enabled = GrapheSecundary.Y2Axis.IsVisible || GrapheSecundary.YAxisList[1].IsVisible;

            // SetZoomToGraph is called on each model before the recalculation, and the zoom is
            // then rerun for both panes with their Y modes.
            ZoomSettingsMain.SetZoomToGraph();
            ZoomSettingsSecundary.SetZoomToGraph();
            ZoomUpdateCurrentZoom();
        }

        /// <summary>
        /// Step zoom about the centre of the pane under the mouse. The click point only picks the
        /// pane. Each axis span shrinks by 20% for zoom in or grows by 20% for zoom out.
        /// </summary>
        private void ZoomUserSetMausClickStepZoom(Point mousePt, bool zoomIn)
        {
            GraphPane graphPane = MasterPane.FindChartRect(mousePt);

            if (graphPane == null) return;

            double xMinDelta;
            double xMaxDelta;
            double yMinDelta;
            double yMaxDelta;
            double y2MinDelta;
            double y2MaxDelta;
            // Example: X running from 0 to 100 gives an offset of 10. Zoom in moves it to 10..90,
            // and zoom out moves it to -10..110.
            var offsetX = (graphPane.XAxis.Scale.Max - graphPane.XAxis.Scale.Min)/10d;
            var offsetY = (graphPane.YAxis.Scale.Max - graphPane.YAxis.Scale.Min)/10d;
            var offsetY2 = (graphPane.Y2Axis.Scale.Max - graphPane.Y2Axis.Scale.Min)/10d;
            if (zoomIn)
            {
                xMinDelta = offsetX;
                xMaxDelta = -offsetX;
                yMinDelta = offsetY;
                yMaxDelta = -offsetY;
                y2MinDelta = offsetY2;
                y2MaxDelta = -offsetY2;
            }
            else
            {
                xMinDelta = -offsetX;
                xMaxDelta = offsetX;
                yMinDelta = -offsetY;
                yMaxDelta = offsetY;
                y2MinDelta = -offsetY2;
                y2MaxDelta = offsetY2;
            }


            // All three scales of the pane change together, including Y2 when it is hidden.
            graphPane.XAxis.Scale.Min += xMinDelta;
            graphPane.XAxis.Scale.Max += xMaxDelta;
            graphPane.YAxis.Scale.Min += yMinDelta;
            graphPane.YAxis.Scale.Max += yMaxDelta;
            graphPane.Y2Axis.Scale.Min += y2MinDelta;
            graphPane.Y2Axis.Scale.Max += y2MaxDelta;
            graphPane.AxisChange();
            // base.Invalidate redraws even in update mode.
            base.Invalidate();
        }

        /// <summary>
        /// Applies a zoom model change to its pane. Changes raised while UpdateZoomMode or
        /// UpdateZoomObject write into the model are ignored through _isInitialize.
        /// </summary>
        private void ZoomSettingsPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (_isInitialize) return;
            CBCGGraphZoomModel obj;
            GraphPane graphPane;

            // The sender decides the pane. Any other sender throws NotSupportedException.
            if (sender.Equals(ZoomSettingsMain))
            {
                graphPane = GrapheMain;
                obj = ZoomSettingsMain;
            }
            else if (sender.Equals(ZoomSettingsSecundary))
            {
                graphPane = GrapheSecundary;
                obj = ZoomSettingsSecundary;
            }
            else throw new NotSupportedException(sender.ToString());

            bool change = false;
            switch (e.PropertyName)
            {
                // A new ZoomMode is applied at once to X and to the enabled Y axes. UserSetZoom
                // makes no change here and leaves the scales as they are.
                case "ZoomMode":
                    /// Set new Zoommode

                    /// Setup value on Ychange adding a new Y Axis
                    /// if both Y Axises are active set Mode to Y1Y2
                    if (obj.ZoomMode == EBCPGraphZoomMode.OriginalScaleGrafic)
                    {
                        // Both Y axes enabled means Y1Y2Axis mode. Only Y1 means Y1GraphVisible.
                        // Otherwise Y2Visible is used and only X and Y2 are set.
                        if (obj.Y1Enabled && obj.Y2Enabled)
                        {
                            ZoomUpdateCurrentZoomAxis_DeviceZoom(obj, EBCPGraphYAxisMode.Y1Y2Axis, graphPane, EBCGGraphAxis.X, false);
                            ZoomUpdateCurrentZoomAxis_DeviceZoom(obj, EBCPGraphYAxisMode.Y1Y2Axis, graphPane, EBCGGraphAxis.Y1, false);
                            ZoomUpdateCurrentZoomAxis_DeviceZoom(obj, EBCPGraphYAxisMode.Y1Y2Axis, graphPane, EBCGGraphAxis.Y2, false);
                        }
                        else if (obj.Y1Enabled)
                        {
                            ZoomUpdateCurrentZoomAxis_DeviceZoom(obj, EBCPGraphYAxisMode.Y1GraphVisible, graphPane, EBCGGraphAxis.X, false);
                            ZoomUpdateCurrentZoomAxis_DeviceZoom(obj, EBCPGraphYAxisMode.Y1GraphVisible, graphPane, EBCGGraphAxis.Y1, false);
                        }
                        else
                        {
                            ZoomUpdateCurrentZoomAxis_DeviceZoom(obj, EBCPGraphYAxisMode.Y2Visible, graphPane, EBCGGraphAxis.X, false);
                            ZoomUpdateCurrentZoomAxis_DeviceZoom(obj, EBCPGraphYAxisMode.Y2Visible, graphPane, EBCGGraphAxis.Y2, false);
                        }
                        change = true;
                    }
                    else if (obj.ZoomMode == EBCPGraphZoomMode.AutoZoom)
                    {
                        if (obj.Y1Enabled && obj.Y2Enabled)
                        {
                            ZoomUpdateCurrentZoomAxis_AutoZoom(obj, EBCPGraphYAxisMode.Y1Y2Axis, graphPane, EBCGGraphAxis.X, false);
                            ZoomUpdateCurrentZoomAxis_AutoZoom(obj, EBCPGraphYAxisMode.Y1Y2Axis, graphPane, EBCGGraphAxis.Y1, false);
                            ZoomUpdateCurrentZoomAxis_AutoZoom(obj, EBCPGraphYAxisMode.Y1Y2Axis, graphPane, EBCGGraphAxis.Y2, false);
                        }
                        else if (obj.Y1Enabled)
                        {
                            ZoomUpdateCurrentZoomAxis_AutoZoom(obj, EBCPGraphYAxisMode.Y1GraphVisible, graphPane, EBCGGraphAxis.X, false);
                            ZoomUpdateCurrentZoomAxis_AutoZoom(obj, EBCPGraphYAxisMode.Y1GraphVisible, graphPane, EBCGGraphAxis.Y1, false);
                        }
                        else
                        {
                            ZoomUpdateCurrentZoomAxis_AutoZoom(obj, EBCPGraphYAxisMode.Y2Visible, graphPane, EBCGGraphAxis.X, false);
                            ZoomUpdateCurrentZoomAxis_AutoZoom(obj, EBCPGraphYAxisMode.Y2Visible, graphPane, EBCGGraphAxis.Y2, false);
                        }
                        change = true;
                    }
                    break;
                case "XMin":
                    // Single bound changes are copied into the pane scale only when the value
                    // differs, and only then count as a change that needs a redraw.
                    if (graphPane.XAxis.Scale.Min != obj.XMin)
                    {
                        graphPane.XAxis.Scale.Min = obj.XMin;
                        change = true;
                    }
                    break;
                case "XMax":
                    if (graphPane.XAxis.Scale.Max != obj.XMax)
                    {
                        graphPane.XAxis.Scale.Max = obj.XMax;
                        change = true;
                    }
                    break;

                case "Y1Min":
                    if (graphPane.YAxis.Scale.Min != obj.Y1Min)
                    {
                        graphPane.YAxis.Scale.Min = obj.Y1Min;
                        change = true;
                    }
                    break;
                case "Y1Max":
                    if (graphPane.YAxis.Scale.Max != obj.Y1Max)
                    {
                        graphPane.YAxis.Scale.Max = obj.Y1Max;
                        change = true;
                    }
                    break;
                case "Y2Min":
                    if (graphPane.Y2Axis.Scale.Min != obj.Y2Min)
                    {
                        graphPane.Y2Axis.Scale.Min = obj.Y2Min;
                        change = true;
                    }
                    break;
                case "Y2Max":
                    if (graphPane.Y2Axis.Scale.Max != obj.Y2Max)
                    {
                        graphPane.Y2Axis.Scale.Max = obj.Y2Max;
                        change = true;
                    }
                    break;
            }

            // All six scales of both panes are checked whichever property changed, so no scale is
            // left empty or inverted.
            FixMinEqualMaxAxisScale(GrapheMain.XAxis.Scale);
            FixMinEqualMaxAxisScale(GrapheMain.YAxis.Scale);
            FixMinEqualMaxAxisScale(GrapheMain.Y2Axis.Scale);
            FixMinEqualMaxAxisScale(GrapheSecundary.XAxis.Scale);
            FixMinEqualMaxAxisScale(GrapheSecundary.YAxis.Scale);
            FixMinEqualMaxAxisScale(GrapheSecundary.Y2Axis.Scale);

            /// If changed readjust last auto zoom if not Update Mode on
            if (change & !_isUpdateModeOn)
            {
                graphPane.AxisChange();
                base.Invalidate();
            }
        }

        /// <summary>
        /// Raised by ZedGraph after a user zoom or pan. The new scales of both panes are copied
        /// into their zoom models. Skipped in update mode.
        /// </summary>
        private void ZedGraphExtZoomEvent(ZedGraphControl sender, ZoomState oldState, ZoomState newState)
        {
            if (_isUpdateModeOn) return;
            UpdateZoomObject(GrapheMain);
            UpdateZoomObject(GrapheSecundary);
        }

        /// <summary>
        /// Example: 5..5 becomes 4.999999..5.000001, and an inverted 10..2 is swapped to 2..10.
        /// </summary>
        private void FixMinEqualMaxAxisScale(Scale sc)
        {
            if (sc.Min == sc.Max)
            {
                sc.Min -= 0.000001;
                sc.Max += 0.000001;
            }
            else if (sc.Min > sc.Max)
            {
                var min = sc.Min;
                sc.Min = sc.Max;
                sc.Max = min;
            }
        }

        /// <summary>
        /// Copies all three axis ranges of the pane into its zoom model.
        /// </summary>
        private void UpdateZoomObject(GraphPane graphPane)
        {
            UpdateZoomObject(graphPane, EBCGGraphAxis.X);
            UpdateZoomObject(graphPane, EBCGGraphAxis.Y1);
            UpdateZoomObject(graphPane, EBCGGraphAxis.Y2);
        }

        /// <summary>
        /// Copies one axis range from the pane scale into the pane's zoom model when they differ,
        /// and raises the model's zooming event with the new bounds. Any pane other than GrapheMain
        /// is treated as the secondary pane.
        /// </summary>
        private void UpdateZoomObject(GraphPane graphPane, EBCGGraphAxis axis)
        {
            CBCGGraphZoomModel settingsPane;
            if (graphPane.Equals(GrapheMain)) settingsPane = ZoomSettingsMain;
            else settingsPane = ZoomSettingsSecundary;

            // Set while the model is written, so the PropertyChanged events this causes do not
            // write the values back into the scales.
            _isInitialize = true;
            double min;
            double max;
            if (axis == EBCGGraphAxis.X && settingsPane.XMin != graphPane.XAxis.Scale.Min || settingsPane.XMax != graphPane.XAxis.Scale.Max)
            {
                min = graphPane.XAxis.Scale.Min;
                max = graphPane.XAxis.Scale.Max;
                settingsPane.XMin = min;
                settingsPane.XMax = max;
                settingsPane.FireZoomingEventAxis(EBCGGraphAxis.X, min, max);
            }
            if (axis == EBCGGraphAxis.Y1 && (settingsPane.Y1Min != graphPane.YAxis.Scale.Min || settingsPane.Y1Max != graphPane.YAxis.Scale.Max))
            {
                min = graphPane.YAxis.Scale.Min;
                max = graphPane.YAxis.Scale.Max;
                settingsPane.Y1Min = min;
                settingsPane.Y1Max = max;
                settingsPane.FireZoomingEventAxis(EBCGGraphAxis.Y1, min, max);
            }
            if (axis == EBCGGraphAxis.Y2 && (settingsPane.Y2Min != graphPane.Y2Axis.Scale.Min || settingsPane.Y2Max != graphPane.Y2Axis.Scale.Max))
            {
                min = graphPane.Y2Axis.Scale.Min;
                max = graphPane.Y2Axis.Scale.Max;
                settingsPane.Y2Min = min;
                settingsPane.Y2Max = max;
                settingsPane.FireZoomingEventAxis(EBCGGraphAxis.Y2, min, max);
            }
            _isInitialize = false;
        }

        /// <summary>
        /// A zoom model asks for auto zoom on one axis. The stored Y mode of that pane selects the
        /// data that counts, and forceAxisChange set to true makes the auto zoom itself run
        /// AxisChange and redraw.
        /// </summary>
        private void ZoomSettingsForceAutoZoomEvent(object sender, AxisEventArgs e)
        {
            GraphPane graphPane;
            EBCPGraphYAxisMode destinationGraphYAxisMode;
            CBCGGraphZoomModel settingsPane;
            if (sender.Equals(ZoomSettingsMain))
            {
                destinationGraphYAxisMode = _yChartModeMain;
                graphPane = GrapheMain;
                settingsPane = ZoomSettingsMain;
            }
            else if (sender.Equals(ZoomSettingsSecundary))
            {
                destinationGraphYAxisMode = _yChartModeSecundary;
                graphPane = GrapheSecundary;
                settingsPane = ZoomSettingsSecundary;
            }
            else throw new NotSupportedException(sender.ToString());

            /// Send autoZoom for Axis, with AxisChange and redraw requested
            ZoomUpdateCurrentZoomAxis_AutoZoom(settingsPane, destinationGraphYAxisMode, graphPane, e.Axis, true);

            /// Update Zoom Object
            UpdateZoomObject(graphPane, e.Axis);
        }

        /// <summary>
        /// Copies every axis range of the sending pane back into its model. A sender that is not
        /// ZoomSettingsMain is treated as the secondary model.
        /// </summary>
        private void ZoomSettingsForceZoomEvent(object sender, EventArgs e)
        {
            GraphPane graphPane = sender.Equals(ZoomSettingsMain) ? GrapheMain : GrapheSecundary;

            UpdateZoomObject(graphPane);
        }

        /// <summary>
        /// Reruns the zoom for both panes by their zoom mode and Y mode. It does nothing in update
        /// mode or before both zoom models exist. A pane whose scales changed gets its model synced
        /// and AxisChange run, followed by a single redraw.
        /// </summary>
        private bool ZoomUpdateCurrentZoom()
        {
            bool hasChanged = false;
            if (!_isUpdateModeOn && ZoomSettingsMain != null && ZoomSettingsSecundary != null)
            {
                bool isZoomMainChanged = ZoomUpdateCurrentZoom(_yChartModeMain, GrapheMain, ZoomSettingsMain);
                bool isZoomSecundaryChanged = ZoomUpdateCurrentZoom(_yChartModeSecundary, GrapheSecundary, ZoomSettingsSecundary);

                if (isZoomMainChanged)
                {
                    UpdateZoomObject(GrapheMain);
                    GrapheMain.AxisChange();
                }
                if (isZoomSecundaryChanged)
                {
                    UpdateZoomObject(GrapheSecundary);
                    GrapheSecundary.AxisChange();
                }

                if (isZoomMainChanged | isZoomSecundaryChanged)
                {
                    base.Invalidate();
                    hasChanged = true;
                }
            }

            // True only if at least one pane's scales were changed.
            return hasChanged;
        }

        /// <summary>
        /// Picks device zoom or auto zoom by the model's ZoomMode. X is always updated, Y1 when the
        /// Y mode shows Y1, and Y2 when it shows Y2. UserSetZoom changes nothing, and an unknown
        /// mode throws.
        /// </summary>
        private bool ZoomUpdateCurrentZoom(EBCPGraphYAxisMode yMode, GraphPane graphPane, CBCGGraphZoomModel zoomObject)
        {
            bool isYMain = false;
            bool isYSecundary = false;
            bool isXMain = false;

            switch (zoomObject.ZoomMode)
            {
                case EBCPGraphZoomMode.OriginalScaleGrafic:
                    isXMain = ZoomUpdateCurrentZoomAxis_DeviceZoom(zoomObject, yMode, graphPane, EBCGGraphAxis.X, false);
                    if (yMode == EBCPGraphYAxisMode.Y1Y2Axis || yMode == EBCPGraphYAxisMode.Y1GraphVisible)
                        isYMain = ZoomUpdateCurrentZoomAxis_DeviceZoom(zoomObject, yMode, graphPane, EBCGGraphAxis.Y1, false);
                    if (yMode == EBCPGraphYAxisMode.Y1Y2Axis || yMode == EBCPGraphYAxisMode.Y2Visible)
                        isYSecundary = ZoomUpdateCurrentZoomAxis_DeviceZoom(zoomObject, yMode, graphPane, EBCGGraphAxis.Y2, false);
                    break;

                case EBCPGraphZoomMode.AutoZoom:
                    isXMain = ZoomUpdateCurrentZoomAxis_AutoZoom(zoomObject, yMode, graphPane, EBCGGraphAxis.X, false);
                    if (yMode == EBCPGraphYAxisMode.Y1Y2Axis || yMode == EBCPGraphYAxisMode.Y1GraphVisible)
                        isYMain = ZoomUpdateCurrentZoomAxis_AutoZoom(zoomObject, yMode, graphPane, EBCGGraphAxis.Y1, false);
                    if (yMode == EBCPGraphYAxisMode.Y1Y2Axis || yMode == EBCPGraphYAxisMode.Y2Visible)
                        isYSecundary = ZoomUpdateCurrentZoomAxis_AutoZoom(zoomObject, yMode, graphPane, EBCGGraphAxis.Y2, false);
                    break;

                case EBCPGraphZoomMode.UserSetZoom:
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }

            if (isXMain || isYMain || isYSecundary)
            {
                return true;
            }

            return false;
        }


        /// <summary>
        /// Device zoom copies the bounds stored in the zoom model into the matching pane scale. The
        /// zooming event is raised before the values are applied, even when they do not change the
        /// scale.
        /// </summary>
        private bool ZoomUpdateCurrentZoomAxis_DeviceZoom(CBCGGraphZoomModel zoomObject, EBCPGraphYAxisMode yVisibleMode, GraphPane graphPane, EBCGGraphAxis axis, bool forceAxisChange)
        {
            Scale scale;
            double min;
            double max;
            switch (axis)
            {
                case EBCGGraphAxis.X:
                    scale = graphPane.XAxis.Scale;
                    min = zoomObject.XMin;
                    max = zoomObject.XMax;
                    zoomObject.FireZoomingEventAxis(EBCGGraphAxis.X, min, max);
                    break;
                case EBCGGraphAxis.Y1:
                    scale = graphPane.YAxis.Scale;
                    min = zoomObject.Y1Min;
                    max = zoomObject.Y1Max;
                    zoomObject.FireZoomingEventAxis(EBCGGraphAxis.Y1, min, max);
                    break;
                case EBCGGraphAxis.Y2:
                    scale = graphPane.Y2Axis.Scale;
                    min = zoomObject.Y2Min;
                    max = zoomObject.Y2Max;
                    zoomObject.FireZoomingEventAxis(EBCGGraphAxis.Y2, min, max);
                    break;
                default:
                    throw new ArgumentOutOfRangeException("axis");
            }

            // Returns whether the scale moved. With forceAxisChange set, a moved scale is also
            // recomputed and redrawn right away.
            var result = ZoomSetMinMaxValueToAxisScale(scale, min, max);

            if (result & forceAxisChange)
            {
                graphPane.AxisChange();
                base.Invalidate();
            }
            return result;
        }

        /// <summary>
        /// Auto zoom: the range is the union of the extents of relevant evaluation objects and
        /// visible curves, padded by 5% of the span on each side. Example: curves 0..10 and
        /// evaluation objects -2..8 give a span of 12, an offset of 0.6, and -2.6..10.6.
        /// </summary>
        private bool ZoomUpdateCurrentZoomAxis_AutoZoom(CBCGGraphZoomModel zoomObject, EBCPGraphYAxisMode yVisibleMode, GraphPane graphPane, EBCGGraphAxis axis, bool forceAxisChange)
        {
            Scale scale;
            switch (axis)
            {
                case EBCGGraphAxis.X:
                    scale = graphPane.XAxis.Scale;
                    break;
                case EBCGGraphAxis.Y1:
                    scale = graphPane.YAxis.Scale;
                    break;
                case EBCGGraphAxis.Y2:
                    scale = graphPane.Y2Axis.Scale;
                    break;
                default:
                    throw new ArgumentOutOfRangeException("axis");
            }

            // These start values are overwritten by the call below, which sets both out values
            // first.
            var minPointSearch = double.MaxValue;
            var maxPointSearch = double.MinValue;
            var resultPoints = ZoomAutoZoomGetMinMaxFromRelevantEvaluationObjects(yVisibleMode, axis, out minPointSearch, out maxPointSearch);

            double minCurveSearch;
            double maxCurveSearch;
            ZoomAutoZoomGetMinMaxFromRelevantCurves(yVisibleMode, axis, out minCurveSearch, out maxCurveSearch);

            var min = Math.Min(minPointSearch, minCurveSearch);
            var max = Math.Max(maxPointSearch, maxCurveSearch); // Math.Max take the advantage that double.NaN is the only result if one value is double.NaN

            // When neither evaluation objects nor curves supplied a range, both values are still
            // at their start sentinels, and the range falls back to 0..1 before padding.
            if (min == double.MaxValue) min = 0;
            if (max == double.MinValue) max = 1;

            /// Fix Min Max In correct order
            var zoomMin = Math.Min(min, max);
            var zoomMax = Math.Max(min, max);

            /// Preset Auto Zoom spacing 5%
            var graphSpacing = zoomMax - zoomMin;
            var graphSpacingOffset = graphSpacing/20;
            // Flat data has a span of zero. A fixed offset keeps the range from collapsing.
            // Example: 5..5 becomes 4.9999..5.0001.
            if (graphSpacingOffset == 0) graphSpacingOffset = 0.0001;

            zoomMin -= graphSpacingOffset;
            zoomMax += graphSpacingOffset;


            var result = ZoomSetMinMaxValueToAxisScale(scale, zoomMin, zoomMax);

            // The zooming event is raised with the padded bounds even when the scale did not
            // change.
            zoomObject.FireZoomingEventAxis(axis, zoomMin, zoomMax);

            if (result & forceAxisChange)
            {
                // With forceAxisChange set, the model is synced before AxisChange, so listeners
                // see the same bounds as the scale.
                UpdateZoomObject(graphPane, axis);
                graphPane.AxisChange();
                base.Invalidate();
            }
            return result;
        }

        /// <summary>
        /// Sorts the two values, widens an empty range by 0.0001 on each side, and writes only the
        /// bounds that differ. Example: (5, 3) gives 3..5. Returns true if Min or Max changed.
        /// </summary>
        private bool ZoomSetMinMaxValueToAxisScale(Scale scale, double newMin, double newMax)
        {
            bool result = false;
            var min = Math.Min(newMin, newMax);
            var max = Math.Max(newMin, newMax);

            /// prevent min=max Exeption weil zoomobject das nicht kennen kann der hier entscheidener ist
            if (min == max)
            {
                min -= 0.0001;
                max += 0.0001;
            }

            if (scale.Min != min)
            {
                scale.Min = min;
                result = true;
            }
            if (scale.Max != max)
            {
                scale.Max = max;
                result = true;
            }
            return result;
        }

        /// <summary>
        /// Hole aus der Liste aller Evaluationsobjekte jene die Sichtbar und relevant im jeweiligen Modus sind
        /// und ermittle das minimum und maximum von dieser Menge
        /// </summary>
        /// <param name="yVisibleMode">der für die Evaluation zuständige Modus</param>
        /// <param name="axis">die Achse</param>
        /// <param name="min">Das Minimum</param>
        /// <param name="max">Das Maximum</param>
        /// <returns></returns>
        private bool ZoomAutoZoomGetMinMaxFromRelevantEvaluationObjects(EBCPGraphYAxisMode yVisibleMode, EBCGGraphAxis axis, out double min, out double max)
        {
            min = double.MaxValue;
            max = double.MinValue;

            List<CBCGEvalBase> list;
            switch (axis)
            {
                case EBCGGraphAxis.Y1:
                    list = EvaluationObjectList.Where(ev => ev.Enabled && ev.YChanel == 1).ToList();
                    break;
                case EBCGGraphAxis.Y2:
                    list = EvaluationObjectList.Where(ev => ev.Enabled && ev.YChanel == 2).ToList();
                    break;
                default:
                    switch (yVisibleMode)
                    {
                        case EBCPGraphYAxisMode.Y1Y2Axis:
                            list = EvaluationObjectList.Where(ev => ev.Enabled).ToList();
                            break;
                        case EBCPGraphYAxisMode.Y1GraphVisible:
                            list = EvaluationObjectList.Where(ev => ev.Enabled && ev.YChanel == 1).ToList();
                            break;
                        case EBCPGraphYAxisMode.Y2Visible:
                            list = EvaluationObjectList.Where(ev => ev.Enabled && ev.YChanel == 2).ToList();
                            break;
                        default:
                            throw new ArgumentOutOfRangeException("mode");
                    }
                    break;
            }

            var tmp = new List<CBCGEvalBase>();
            // Comparator objects count only when their autozoom setting is on. The check is on the
            // exact type, so a subclass of a comparator goes to the last branch and always counts.
            for (int i = 0; i < list.Count; i++)
            {
                if (list[i].GetType() == typeof(CBCGEvalComparatorHigh))
                {
                    if (GraphGlobal.GraphVisualStyleSettings.GraphComparatorHighAutozoom) tmp.Add(list[i]);
                }
                else if (list[i].GetType() == typeof(CBCGEvalComparatorMid))
                {
                    if (GraphGlobal.GraphVisualStyleSettings.GraphComparatorMidAutozoom) tmp.Add(list[i]);
                }
                else if (list[i].GetType() == typeof(CBCGEvalComparatorLow))
                {
                    if (GraphGlobal.GraphVisualStyleSettings.GraphComparatorLowAutozoom) tmp.Add(list[i]);
                }
                else
                {
                    tmp.Add(list[i]);
                }
            }

            // Returns early so the sentinels stay in place and the caller can see that no
            // evaluation object took part.
            if (tmp.Count == 0)
            {
                return false;
            }

            switch (axis)
            {
                case EBCGGraphAxis.X:
                    // The X extent runs from Location.X to Location.X + Width. Example: X = 2 and
                    // Width = 3 give 2..5.
                    min = tmp.Min(ev => (ev.Location.X));
                    max = tmp.Max(ev => (ev.Location.X + ev.Location.Width));
                    break;
                case EBCGGraphAxis.Y1:
                    // Location.Y is the top edge and Y - Height is the bottom edge. Example: Y = 8
                    // and Height = 5 give 3..8.
                    min = tmp.Min(ev => ev.Location.Y - ev.Location.Height);
                    max = tmp.Max(ev => ev.Location.Y);
                    break;
                case EBCGGraphAxis.Y2:
                    min = tmp.Min(ev => ev.Location.Y - ev.Location.Height);
                    max = tmp.Max(ev => ev.Location.Y);
                    break;
                default:
                    throw new ArgumentOutOfRangeException("axis");
            }

            return true;
        }

        /// <summary>
        /// Hole aus der Liste aller Kurvenobjekte jene die Sichtbar und relevant im jeweiligen Modus sind
        /// und ermittle das minimum und maximum von dieser Menge
        /// </summary>
        /// <param name="yVisibleMode">der für die Evaluation zuständige Modus</param>
        /// <param name="axis">die Achse</param>
        /// <param name="min">Das Minimum</param>
        /// <param name="max">Das Maximum</param>
        /// <returns></returns>
        private bool ZoomAutoZoomGetMinMaxFromRelevantCurves(EBCPGraphYAxisMode yVisibleMode, EBCGGraphAxis axis, out double min, out double max)
        {
            min = double.MaxValue;
            max = double.MinValue;

            List<CBCGCurveMeasXY> measCurveList;
            List<CBCGCurvePretriggerXY> preTriggerList;

            switch (axis)
            {
                case EBCGGraphAxis.Y1:
                    measCurveList = CurveObjectList.Where(cu => cu.IsVisible && !cu.IsY2Axis).ToList();
                    preTriggerList = PretriggerObjectList.Where(cu => cu.IsVisible && !cu.IsY2Axis).ToList();
                    break;
                case EBCGGraphAxis.Y2:
                    measCurveList = CurveObjectList.Where(cu => cu.IsVisible && cu.IsY2Axis).ToList();
                    preTriggerList = PretriggerObjectList.Where(cu => cu.IsVisible && cu.IsY2Axis).ToList();
                    break;
                default:
                    switch (yVisibleMode)
                    {
                        case EBCPGraphYAxisMode.Y1Y2Axis:
                            measCurveList = CurveObjectList.Where(cu => cu.IsVisible).ToList();
                            preTriggerList = PretriggerObjectList.Where(cu => cu.IsVisible).ToList();
                            break;
                        case EBCPGraphYAxisMode.Y1GraphVisible:
                            measCurveList = CurveObjectList.Where(cu => cu.IsVisible && !cu.IsY2Axis).ToList();
                            preTriggerList = PretriggerObjectList.Where(cu => cu.IsVisible && !cu.IsY2Axis).ToList();
                            break;
                        case EBCPGraphYAxisMode.Y2Visible:
                            measCurveList = CurveObjectList.Where(cu => cu.IsVisible && cu.IsY2Axis).ToList();
                            preTriggerList = PretriggerObjectList.Where(cu => cu.IsVisible && cu.IsY2Axis).ToList();
                            break;
                        default:
                            throw new ArgumentOutOfRangeException("mode");
                    }
                    break;
            }

            // With no qualifying curves the sentinels are left unchanged and false is returned, so
            // the caller's Math.Min and Math.Max ignore this source.
            if (measCurveList.Count == 0 && preTriggerList.Count == 0)
            {
                return false;
            }

            switch (axis)
            {
                case EBCGGraphAxis.X:
                    if (measCurveList.Count > 0)
                    {
                        min = measCurveList.Min(cu => (cu.XMin));
                        max = measCurveList.Max(cu => (cu.XMax));
                    }
                    // Pretrigger ranges widen the result. If there are no measurement curves, they
                    // are compared against the sentinels and so take over completely.
                    if (preTriggerList.Count > 0)
                    {
                        var tmpMin = preTriggerList.Min(cu => cu.XMin);
                        var tmpMax = preTriggerList.Max(cu => cu.XMax);
                        if (tmpMin < min) min = tmpMin;
                        if (tmpMax > max) max = tmpMax;
                    }
                    break;
                case EBCGGraphAxis.Y1:
                // Y1 and Y2 use the same YMin and YMax members, because the lists above already
                // hold only curves for the requested side.
                case EBCGGraphAxis.Y2:
                    if (measCurveList.Count > 0)
                    {
                        min = measCurveList.Min(cu => cu.YMin);
                        max = measCurveList.Max(cu => cu.YMax);
                    }
                    if (preTriggerList.Count > 0)
                    {
                        var tmpMin = preTriggerList.Min(cu => cu.YMin);
                        var tmpMax = preTriggerList.Max(cu => cu.YMax);
                        if (tmpMin < min) min = tmpMin;
                        if (tmpMax > max) max = tmpMax;
                    }
                    break;
                default:
                    throw new ArgumentOutOfRangeException("axis");
            }

            return true;
        }

        #endregion
    }
}
