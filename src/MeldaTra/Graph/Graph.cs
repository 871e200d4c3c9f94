/*
 * Graph is a user control that joins a ZedGraphExt chart with a main toolbar docked at the bottom
 * and a secondary toolbar docked at the top, and routes toolbar actions to the chart, to an undo
 * engine, to two zoom controls and to a cursor tool window. The constructor takes style and mode
 * settings from the application context when one exists. GraphLoad then wires every toolbar event,
 * builds the undo engine, applies ContextModeSettings to toolbars and chart, creates both zoom
 * controls and applies visual styles. Handlers, UpdateContextMode and Dispose rely on the objects
 * GraphLoad created, so GraphLoad has to run before the toolbar can trigger anything. When there
 * is no managed entry assembly, the constructor, GraphLoad and Dispose all return at once and skip
 * their runtime work.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;
using MeldaTra.Factory;
using MeldaTra.Graph.Settings;
using MeldaTra.Graph.UI.Settings;
using MeldaTra.Graph.UI.ToolBar;
using MeldaTra.Graph.UI.Zoom;
using MeldaTra.UndoEngine.Implementation;
using MeldaTra.Utilities.Events;
using MeldaTra.Resources.Contracts;

namespace MeldaTra.Graph
{
    /// <summary>
    /// User control with graph and toolbar
    /// </summary>
    public partial class Graph : MeldaTra.UI.Template.BaseUserControl
    {
        #region Fields

        /// <summary>
        /// Width in pixels that a toolbar shrinks to when it is collapsed by its show/hide button.
        /// The toolbar's height is kept.
        /// </summary>
        private const int TOOLBAR_HIDDEN_WIDTH = 33;
        /// <summary>
        /// Null while no cursor tool window is open. CursorToolStateSet creates and clears it, and
        /// CursorToolWindowFormClosing also clears it when the window closes by other means.
        /// </summary>
        private MeldaTra.Graph.UI.CursorTool.CursorToolWindow _cursorToolWindow;
        /// <summary>
        /// Both zoom controls stay null until GraphLoad creates them, so UpdateContextMode and
        /// Dispose check them for null before use.
        /// </summary>
        private MeldaTra.Graph.UI.Zoom.ZoomControl _zommCtrMain;
        private MeldaTra.Graph.UI.Zoom.ZoomControl _zommCtrSecundary;
        /// <summary>
        /// Created in GraphLoad and shared with the chart through zedGraphExt1.UndoEngine. Undo and
        /// Redo from the main toolbar act on this instance.
        /// </summary>
        private MeldaTra.UndoEngine.Implementation.CBCUUndoEngine _undoEngine;
        private bool IsResistomat = false;
        #endregion

        #region Public

        /// <summary>
        /// Contextové použití okna grafu.
        /// </summary>
        public EBCGGraphUseContext UseContext { get; protected set; }
        
        /// <summary>
        /// Nastaveni okna grafu dle vybraného použití.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IBCGGraphModeZoomSettings ContextModeSettings { get; protected set; }

        /// <summary>
        /// Změna jednotky osy Y (m/h)
        /// </summary>
        public event EventHandler<MeasResistomatUnitYEventArgs> MeasResistomatUnitYChangedEvent;

        /// <summary>
        /// Změna jednotky osy X (m/dm)
        /// </summary>
        public event EventHandler<MeasResistomatUnitXEventArgs> MeasResistomatUnitXChangedEvent;

        #endregion

        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public Graph()
        {
            { if (Assembly.GetEntryAssembly() == null)
                    return; }
            
            // je spuštena nějaká aplikace
            if (GlobalFactory.CurrentAppContext != null)
            {
                // The cast throws if the application settings object does not implement
                // IBCGGraphStyleSettings. GraphLoad and UpdateVisualStylesSettings skip styling
                // while this value is null.
                GraphGlobal.GraphVisualStyleSettings = (IBCGGraphStyleSettings)AppContext.ApplicationSettings;
                // A new control starts in Measuring context. UpdateContextMode can switch it
                // later.
                UseContext = EBCGGraphUseContext.Measuring;
                // The starting graph mode and both zoom settings are read from the
                // evaluation-graph entries of the application settings.
                ContextModeSettings = new BCGGraphContextModeSettings()
                    {   
                        GraphMode = AppContext.ApplicationSettings.EvaluationGraphMode,
                        ZoomMain = AppContext.ApplicationSettings.EvaluationGraphZoomMain,
                        ZoomSecundary = AppContext.ApplicationSettings.EvaluationGraphZoomSecundary
                    };
                // Resolves the IBCRResourcesProvider service from the application context into
                // ResMan.
                ResMan = AppContext.GetService<IBCRResourcesProvider>();
            }
            // Children are created after the settings above have been set. With no entry assembly
            // the early return skips this call too, so the control then has no children.
            InitializeComponent();
        }

        /// <summary>
        /// Loading
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GraphLoad(object sender, EventArgs e)
        {
            { if (Assembly.GetEntryAssembly() == null)
                    return; }
            
            { if (GraphGlobal.GraphVisualStyleSettings == null)
                    return; }
            // nastavení toolbarů
            ToolBarMain.IsSecundaryToolBar = false;
            // The designer already sets these flags. Both toolbars then receive the same GraphMode
            // object from ContextModeSettings.
            ToolBarSecundary.IsSecundaryToolBar = true;
            ToolBarMain.ModeSettings = ContextModeSettings.GraphMode;
            ToolBarSecundary.ModeSettings = ContextModeSettings.GraphMode;

            // registrace na eventy toolbar
            ToolBarMain.ShowHideToolbarEvent += OnToolBarMainShowHideToolbarEvent;
            // Main and secondary toolbars have separate show/hide handlers because they collapse
            // toward opposite edges.
            ToolBarSecundary.ShowHideToolbarEvent += OnToolBarSecundaryShowHideToolbarEvent;
            // Only the main toolbar can switch double-graph mode. The secondary toolbar is shown
            // or hidden as a result.
            ToolBarMain.GraphDoubleModeChangedEvent += OnToolBarMainGraphDoubleMode;
            // One handler serves both toolbars for zoom undo, and it picks the pane by comparing
            // the sender with ToolBarMain.
            ToolBarMain.UndoGraphAllZooms += OnToolBarUndoGraphAllZooms;
            ToolBarSecundary.UndoGraphAllZooms += OnToolBarUndoGraphAllZooms;
            ToolBarMain.UndoGraphLastZoom += OnToolBarUndoGraphLastZooms;
            ToolBarSecundary.UndoGraphLastZoom += OnToolBarUndoGraphLastZooms;
            ToolBarMain.GraphSettingsShow += OnToolBarGraphSettingsShow;
            ToolBarMain.ShowHideZoomWindowEvent += OnToolBarMainShowHideZoomWindowEvent;
            ToolBarSecundary.ShowHideZoomWindowEvent += OnToolBarSecundaryShowHideZoomWindowEvent;
            ToolBarMain.GraphChanelYModeChangedEvent += OnToolBarMainGraphYChanelModiChanged;
            ToolBarSecundary.GraphChanelYModeChangedEvent += OnToolBarSecundaryGraphYChanelModiChanged;
            ToolBarMain.GraphCursorModeChangedEvent += OnToolBarMainGraphCursorModeChangedEvent;
            ToolBarMain.GraphGraphRedo += OnToolBarMainGraphGraphRedo;
            ToolBarMain.GraphGraphUndo += OnToolBarMainGraphGraphUndo;
            ToolBarMain.GraphResetGraph += OnToolBarResetGraph;
            // Resistomat unit changes from the main toolbar are passed on through this control's
            // own events of the same name.
            ToolBarMain.MeasResistomatUnitYChangedEvent += ToolBarMain_MeasResistomatUnitYChangedEvent;
            ToolBarMain.MeasResistomatUnitXChangedEvent += ToolBarMain_MeasResistomatUnitXChangedEvent;
            // undo engine
            _undoEngine = new CBCUUndoEngine(100);
            // The toolbar's Undo and Redo buttons follow the engine's CanUndo and CanRedo
            // notifications.
            _undoEngine.CanRedoEvent += OnUndoEngineCanRedoEvent;
            _undoEngine.CanUndoEvent += OnUndoEngineCanUndoEvent;

            // The chart records its changes in the same engine that the toolbar's Undo and Redo
            // buttons drive.
            zedGraphExt1.UndoEngine = _undoEngine;

            // aktualizace GraphMode
            OnToolBarMainGraphDoubleMode(this, new ECUEBooleanEventArgs(ContextModeSettings.GraphMode.GraphDoubleMode));
            // The handlers are called directly with the stored modes, so the chart and secondary
            // toolbar start in the same state that the toolbar events would produce.
            OnToolBarMainGraphYChanelModiChanged(this, new UI.ToolBar.GraphYChanelModeEventArgs(ContextModeSettings.GraphMode.GraphMainYAxisMode));
            OnToolBarSecundaryGraphYChanelModiChanged(this, new UI.ToolBar.GraphYChanelModeEventArgs(ContextModeSettings.GraphMode.GraphSecundaryYAxisMode));

            // aktualizace zoom settings
            GraphExt.UpdateZoomMode(ContextModeSettings);

            // vytvoreni zoom kontrol
            _zommCtrSecundary = CreateZoomControl(true);
            // Both zoom controls are created after UpdateZoomMode has been given
            // ContextModeSettings, and each takes the chart's zoom settings for its pane at that
            // point. They start hidden.
            _zommCtrMain = CreateZoomControl(false);

            // aktualizace vizuálního stylu podle uložených nastavení
            // nastaví se po načtení formu, kvuli možnosti updatovat grafy
            UpdateVisualStylesSettings();
        }

        /// <summary>
        /// Event změny m/dm => zorganizuje úpravu zobrazení a update grafu měření
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void ToolBarMain_MeasResistomatUnitXChangedEvent(object sender, UI.ToolBar.MeasResistomatUnitXEventArgs e)
        {
           // Forwards the sender and arguments unchanged, and only when something is subscribed.
           if (MeasResistomatUnitXChangedEvent != null) MeasResistomatUnitXChangedEvent(sender, e);
        }

        /// <summary>
        /// Event změny m/h => zorganizuje úpravu zobrazení a update grafu měření
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void ToolBarMain_MeasResistomatUnitYChangedEvent(object sender, UI.ToolBar.MeasResistomatUnitYEventArgs e)
        {
            // Same forwarding as for the X unit, for the Y unit event.
            if (MeasResistomatUnitYChangedEvent != null) MeasResistomatUnitYChangedEvent(sender, e);
        }


        /// <summary>
        /// Dispose
        /// </summary>
        /// <param name="disposing"></param>
        protected override void  Dispose(bool disposing)
        {
        #region Odstraneni eventu 
        	{ if (Assembly.GetEntryAssembly() == null)
                    return; }
            
            // Any exception in this sequence, base.Dispose included, is caught and only written to
            // debug output, so Dispose never throws to its caller.
            try
            {
                // components is null unless designer components were added, so this branch may do
                // nothing.
                if (disposing && (components != null))
                {
                    components.Dispose();
                }
                // zrušení registrace na eventy
                ToolBarMain.ShowHideToolbarEvent -= OnToolBarMainShowHideToolbarEvent;
                ToolBarSecundary.ShowHideToolbarEvent -= OnToolBarSecundaryShowHideToolbarEvent;
                ToolBarMain.GraphDoubleModeChangedEvent -= OnToolBarMainGraphDoubleMode;
                ToolBarMain.UndoGraphAllZooms -= OnToolBarUndoGraphAllZooms;
                ToolBarSecundary.UndoGraphAllZooms -= OnToolBarUndoGraphAllZooms;
                ToolBarMain.UndoGraphLastZoom -= OnToolBarUndoGraphLastZooms;
                ToolBarSecundary.UndoGraphLastZoom -= OnToolBarUndoGraphLastZooms;
                ToolBarMain.GraphSettingsShow -= OnToolBarGraphSettingsShow;
                ToolBarMain.ShowHideZoomWindowEvent -= OnToolBarMainShowHideZoomWindowEvent;
                ToolBarSecundary.ShowHideZoomWindowEvent -= OnToolBarSecundaryShowHideZoomWindowEvent;
                ToolBarMain.GraphChanelYModeChangedEvent -= OnToolBarMainGraphYChanelModiChanged;
                ToolBarSecundary.GraphChanelYModeChangedEvent -= OnToolBarSecundaryGraphYChanelModiChanged;
                ToolBarMain.GraphCursorModeChangedEvent -= OnToolBarMainGraphCursorModeChangedEvent;
                ToolBarMain.GraphGraphRedo -= OnToolBarMainGraphGraphRedo;
                ToolBarMain.GraphGraphUndo -= OnToolBarMainGraphGraphUndo;
                ToolBarMain.GraphResetGraph -= OnToolBarResetGraph;
                // _undoEngine is null if GraphLoad never ran or returned early.
                if (_undoEngine != null)
                {
                    _undoEngine.CanRedoEvent -= OnUndoEngineCanRedoEvent;
                    _undoEngine.CanUndoEvent -= OnUndoEngineCanUndoEvent;
                }
                // release zoom ctrls
                if (_zommCtrSecundary != null)
                {
                    // Each zoom control is removed from Controls before it is disposed, so the
                    // form no longer holds the disposed control.
                    Controls.Remove(_zommCtrSecundary);
                    _zommCtrSecundary.Dispose();
                }
                if (_zommCtrMain != null)
                {
                    Controls.Remove(_zommCtrMain);
                    _zommCtrMain.Dispose();
                }
                // release undo engine
                if (zedGraphExt1.UndoEngine != null)
                {
                    // The engine is disposed and detached from the chart before the chart itself
                    // is disposed below.
                    zedGraphExt1.UndoEngine.Dispose();
                    zedGraphExt1.UndoEngine = null;
                }
                // release graph
                zedGraphExt1.Dispose();
                // Base disposal comes last, after all children and handlers above have been
                // released.
                base.Dispose(disposing);


            }
            catch (Exception)
            {
                // Exceptions are swallowed here by design of this method. The message is written
                // only to debug output.
                System.Diagnostics.Debug.Print("MeldaTra.Graph.Graph.Dispose catch Exception");
            }
        #endregion        
        }

        #region Properties

        /// <summary>
        /// Referencuje externalizovanou host konrolu grafu <see cref="ZedGraphExt"/>.
        /// </summary>
        public ZedGraphExt GraphExt
        {
            // Exposes the designer-created chart. The same instance is used internally as
            // zedGraphExt1.
            get { return zedGraphExt1; }
        }
        #endregion

        /// <summary>
        /// Upravy GraphExt vzhledem k zobrazenemu context. použité grafu a nastaveni the context mode. settings.
        /// </summary>
        /// <param name="useContext"></param>
        /// <param name="contextModeSettings"></param>
        public void UpdateContextMode(EBCGGraphUseContext useContext, IBCGGraphModeZoomSettings contextModeSettings)
        {
            // Updates context and settings on this control and on the chart, then reapplies modes
            // and zoom like GraphLoad. Afterwards undo/redo is hidden unless the context is
            // Diagram, and graph reset is hidden unless it is Measuring.
            UseContext = useContext;
            // The chart gets its own copy of the context, kept in step with UseContext.
            this.zedGraphExt1.UseContext = useContext;
            ContextModeSettings = contextModeSettings;
            
            // aktualizace GraphMode
            OnToolBarMainGraphDoubleMode(this, new ECUEBooleanEventArgs(ContextModeSettings.GraphMode.GraphDoubleMode));
            // The new settings are pushed through the same handlers the toolbars use, so double
            // mode and both Y axis modes match contextModeSettings.
            OnToolBarMainGraphYChanelModiChanged(this, new UI.ToolBar.GraphYChanelModeEventArgs(ContextModeSettings.GraphMode.GraphMainYAxisMode));
            OnToolBarSecundaryGraphYChanelModiChanged(this, new UI.ToolBar.GraphYChanelModeEventArgs(ContextModeSettings.GraphMode.GraphSecundaryYAxisMode));
            
            // aktualizace zoom settings
            GraphExt.UpdateZoomMode(ContextModeSettings);

            { if (_zommCtrMain != null)
            {
                // The zoom controls exist only after GraphLoad. If they exist, each gets the new
                // context and its pane's current zoom settings from the chart.
                _zommCtrMain.GraphUseContext = useContext;
                _zommCtrMain.ZoomSetting = zedGraphExt1.ZoomSettingsMain;
            } }
            { if (_zommCtrSecundary != null)
            {
                _zommCtrSecundary.GraphUseContext = useContext;
                _zommCtrSecundary.ZoomSetting = zedGraphExt1.ZoomSettingsSecundary;
            } }
        	// mereni
            if (UseContext != EBCGGraphUseContext.Diagram) ToolBarMain.HideUndoRedo();
            // diagram(result)
            if (UseContext != EBCGGraphUseContext.Measuring) ToolBarMain.HideResetGraph();
             

        }

        /// <summary>
        /// Nastavi toolbar ve zjednodusenem modu prohlizeni, pro vystupy z mereni (xml soubory).
        /// </summary>
        public void SetToolBarSimpleMode()
        {
            // Hides settings, cursor mode and the zoom undo buttons on the main toolbar. On the
            // secondary toolbar only the zoom undo buttons are hidden.
            ToolBarMain.HideSettings();
            ToolBarMain.HideCursorMode();
            ToolBarMain.HideZoomUndosMode();
            ToolBarSecundary.HideZoomUndosMode();
        }

        /// <summary>
        /// Nastaví režim resistomat
        /// </summary>
        /// <param name="mode"></param>
        public void SetResistomatModi(bool mode) {
          // Only stores the flag in IsResistomat.
          IsResistomat =   mode;
        }
        #endregion

        #region Undo engine handlers

        /// <summary>
        /// Can redo change => update toolbar enabled
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnUndoEngineCanRedoEvent(object sender, ECUEBooleanEventArgs e)
        {
            // e.Value carries the engine's current CanRedo state.
            ToolBarMain.RedoEnabled = e.Value;
        }

        /// <summary>
        /// Can undo change => update toolbar enabled
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnUndoEngineCanUndoEvent(object sender, ECUEBooleanEventArgs e)
        {
            // e.Value carries the engine's current CanUndo state.
            ToolBarMain.UndoEnabled = e.Value;
        }

        #endregion
        #region ToolBar event handlers

        /// <summary>
        /// Undo
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnToolBarMainGraphGraphUndo(object sender, EventArgs e)
        {
            // Only the main toolbar is wired to this handler. _undoEngine is set because the
            // handler is attached in GraphLoad.
            _undoEngine.Undo();
        }

        /// <summary>
        /// Redo
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnToolBarMainGraphGraphRedo(object sender, EventArgs e)
        {
            _undoEngine.Redo();
        }

        /// <summary>
        /// Graph cursor mode changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnToolBarMainGraphCursorModeChangedEvent(object sender, ECUEBooleanEventArgs e)
        {
            // true opens the cursor tool window and false closes it.
            CursorToolStateSet(e.Value);
        }

        /// <summary>
        /// Show graph settings
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnToolBarGraphSettingsShow(object sender, EventArgs e)
        {
            // Opens a modal dialog, so this call returns only after the dialog closes.
            ShowSettingsDialog();
        }

        /// <summary>
        /// Zoom out all
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnToolBarUndoGraphAllZooms(object sender, EventArgs e)
        {
            // The sender chooses the pane: ToolBarMain means GrapheMain, and any other sender, in
            // practice ToolBarSecundary, means GrapheSecundary.
            ZedGraph.GraphPane pane = sender.Equals(ToolBarMain) ? zedGraphExt1.GrapheMain : zedGraphExt1.GrapheSecundary;
            GraphExt.ZoomOutAll(pane);
        }

        /// <summary>
        /// Undo zoom
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnToolBarUndoGraphLastZooms(object sender, EventArgs e)
        {
            // Same pane choice as for zoom-out-all, but only the last zoom step is undone.
            ZedGraph.GraphPane pane = sender.Equals(ToolBarMain) ? zedGraphExt1.GrapheMain : zedGraphExt1.GrapheSecundary;
            GraphExt.ZoomOut(pane);     
        }

        /// <summary>
        /// Reset graph
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnToolBarResetGraph(object sender, EventArgs e)
        {
            // Removes all curves from the chart. UpdateContextMode hides this button outside
            // Measuring context.
            GraphExt.RemoveAllCurves();
        }

        /// <summary>
        /// Update Y mode in Main graph
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnToolBarMainGraphYChanelModiChanged(object sender, UI.ToolBar.GraphYChanelModeEventArgs e)
        {
            // Called both by toolbar events and directly with values from ContextModeSettings.
            GraphExt.YModeMainGraph = e.Mode;
        }

        /// <summary>
        /// Update Y mode in secundary graph
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnToolBarSecundaryGraphYChanelModiChanged(object sender, UI.ToolBar.GraphYChanelModeEventArgs e)
        {
            // Same as the main pane, for the secondary pane's Y axis mode.
            GraphExt.YModeSecundaryGraph = e.Mode;
        }

        /// <summary>
        /// Show secundary graph zoom window
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnToolBarSecundaryShowHideZoomWindowEvent(object sender, ECUEBooleanEventArgs e)
        {
            // BringToFront puts the zoom control above the chart, which otherwise fills the same
            // area.
            _zommCtrSecundary.Visible = e.Value;
            _zommCtrSecundary.BringToFront();
        }

        /// <summary>
        /// Visible changed for zoom control
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnZoomControlVisibleChanged(object sender, EventArgs e)
        {
            { if (sender == null)
                    return; }
            //uprava ToolBarMain a ToolBarSecundary pokud je zoom control schovan (tlacitkem v toolbare)
            if (sender.Equals(_zommCtrMain))
            {
                // Copies the zoom control's visibility back into the toolbar's ZoomMode whatever
                // changed it, so the button state matches the control.
                ToolBarMain.ZoomMode = _zommCtrMain.Visible;
            }
            else if (sender.Equals(_zommCtrSecundary))
            {
                ToolBarSecundary.ZoomMode = _zommCtrSecundary.Visible;
            }
        }

        /// <summary>
        /// Show main graph zoom window
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnToolBarMainShowHideZoomWindowEvent(object sender, ECUEBooleanEventArgs e)
        {
            // Same as the secondary zoom control, for the main pane.
            _zommCtrMain.Visible = e.Value;
            _zommCtrMain.BringToFront();
        }

        /// <summary>
        /// Show secundary chart
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void OnToolBarMainGraphDoubleMode(object sender, ECUEBooleanEventArgs e)
        {
            // The secondary toolbar is shown only when the chart shows its second graph. The two
            // values are always set together.
            ToolBarSecundary.Visible = e.Value;
            zedGraphExt1.DoubleGraphMode = e.Value;
        }

        /// <summary>
        /// Show/hide tollbar control
        /// Move GraphToolBar to bottom/top/left
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void OnToolBarMainShowHideToolbarEvent(object sender, ECUEBooleanEventArgs e)
        {
            // Handlers attached to toolbar events receive the toolbar as sender, and any other
            // sender is ignored.
            GraphToolBarControl control = sender as GraphToolBarControl;
            { if (control == null)
                    return; }
            // A docked toolbar is collapsed and a collapsed one is docked again, so each call
            // flips between the two states.
            if (control.Dock == DockStyle.Bottom)
            {
                control.Dock = DockStyle.None;
                // Pins the collapsed toolbar to the bottom-left corner. For example, with the
                // designer height of 334 and a toolbar 25 high, y is 309.
                control.Location = new Point(0, this.Height - control.Height);
                control.Anchor = ((AnchorStyles.Bottom | AnchorStyles.Left)
                            | AnchorStyles.Bottom);
                // The width becomes 33 and the height is kept, and BringToFront lets the small
                // toolbar float over the chart.
                control.Width = TOOLBAR_HIDDEN_WIDTH;
                control.BringToFront();
            }
            else
            {
                // WinForms docks controls from the back of the z-order first, so SendToBack makes
                // the toolbar take its edge before the Fill-docked chart takes the remaining
                // space.
                control.Dock = DockStyle.Bottom;
                control.SendToBack();
            }
        }

        /// <summary>
        /// Show/hide tollbar control
        /// Move GraphToolBar to bottom/top/left
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void OnToolBarSecundaryShowHideToolbarEvent(object sender, ECUEBooleanEventArgs e)
        {
            // Mirror of the main toolbar handler, but toward the top edge.
            GraphToolBarControl control = sender as GraphToolBarControl;
            { if (control == null)
                    return; }

            // A toolbar docked at the top is collapsed, and any other dock state is docked back to
            // the top.
            if (control.Dock == DockStyle.Top)
            {
                control.Dock = DockStyle.None;
                // The collapsed secondary toolbar sits in the top-left corner at 0,0 with a width
                // of 33.
                control.Location = new Point(0, 0);
                control.Anchor = ((AnchorStyles.Top | AnchorStyles.Left)
                            | AnchorStyles.Top);
                control.Width = TOOLBAR_HIDDEN_WIDTH;
                control.BringToFront();
            }
            else
            {
                // SendToBack restores the docking order so the chart again fills the space below
                // the toolbar.
                control.Dock = DockStyle.Top;
                control.SendToBack();
            }
        }


        #endregion
        #region private methods

        /// <summary>
        /// Create zoom control
        /// </summary>
        /// <param name="secundary"></param>
        /// <returns></returns>
        private ZoomControl CreateZoomControl(bool secundary)
        {
            // Each zoom control starts hidden at the left edge. It is shown only through the
            // toolbar's zoom window button.
            ZoomControl retVal = new ZoomControl()
                {
                    Left = 0,
                    Visible = false
                };
            // Keeps the owning toolbar's ZoomMode in step with this control's visibility.
            retVal.VisibleChanged += OnZoomControlVisibleChanged;
            retVal.GraphUseContext = UseContext;
            // The control is added before its Top is computed. Dispose later removes it from
            // Controls.
            Controls.Add(retVal);
            if (secundary)
            {
                retVal.IsSecundary = true;
                // The secondary control sits just under the top toolbar. With the designer layout,
                // ToolBarSecundary.Bottom is 25, even while that toolbar is hidden.
                retVal.Top = ToolBarSecundary.Bottom;
                retVal.ZoomSetting = zedGraphExt1.ZoomSettingsSecundary;
            }
            else
            {
                // The main control sits just above the bottom toolbar. With the designer height of
                // 334 and a toolbar 25 high, a control of height H gets a Top of 309 minus H, and
                // its anchors keep it there on resize.
                retVal.Top = (this.Height - retVal.Height) - ToolBarMain.Height;
                retVal.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
                retVal.ZoomSetting = zedGraphExt1.ZoomSettingsMain;
            }
            return retVal;
        }


        /// <summary>
        /// Vytvori / uzavre okno s nastrojem  na grafu
        /// </summary>
        /// <param name="show"></param>
        private void CursorToolStateSet(bool show)
        {
            // A window is created only when asked to show and none is open. It is shown with this
            // control as owner, and its model is set to the chart's cursor reference.
            if (show && _cursorToolWindow == null)
            {
                _cursorToolWindow = new MeldaTra.Graph.UI.CursorTool.CursorToolWindow();
                _cursorToolWindow.FormClosing += CursorToolWindowFormClosing;
                _cursorToolWindow.Show(this);
                _cursorToolWindow.SetModel(zedGraphExt1.CursorReference);
            }
            else
            {
                // The closing handler is detached first, so closing from here does not run
                // CursorToolWindowFormClosing. That handler is meant for the window closing by
                // other means.
                _cursorToolWindow.FormClosing -= CursorToolWindowFormClosing;
                _cursorToolWindow.Close();
                _cursorToolWindow = null;
            }
        }


        /// <summary>
        /// Cursor tool window closing
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CursorToolWindowFormClosing(object sender, FormClosingEventArgs e)
        {
            // The window is closing by other means, so the toolbar's cursor mode is reset to match
            // and the field is cleared for the next open.
            ToolBarMain.ResetGraphCursorMode();
            _cursorToolWindow = null;
        }


        /// <summary>
        /// Show settings dialog
        /// </summary>
        private void ShowSettingsDialog()
        {
            // A new dialog is created for each call. Its apply handler is attached only for the
            // modal session.
            GraphSettingsDialog dialog = new GraphSettingsDialog();
            dialog.ApplySettingsEvent += SettingsDialogApplySettingsEvent;
            // ShowDialog blocks until the dialog closes, so each ApplySettingsEvent raised
            // meanwhile restyles the graph at once. The handler is then detached.
            dialog.ShowDialog( this);
            dialog.ApplySettingsEvent -= SettingsDialogApplySettingsEvent;
        }


        /// <summary>
        /// Apply settings
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SettingsDialogApplySettingsEvent(object sender, EventArgs e)
        {
            // Reapplies the visual styles after the dialog's apply action.
            UpdateVisualStylesSettings();
        }
        #endregion

        #region Public methods
        /// <summary>
        /// Aktualizace vizuálního nastavení grafu
        /// </summary>
        public void UpdateVisualStylesSettings()
        {
            // aktualizace vizuálního stylu grafů
            if (GraphGlobal.GraphVisualStyleSettings != null)
                GraphExt.UpdateVisualStyles();
            // update vykresleni zneplatnění !
            zedGraphExt1.Invalidate();
            
        }

        /// <summary>
        /// Aktualizace settings v toolbarech
        /// </summary>
        public void UpdateModeSettings()
        {
            // Reapplies double mode and both Y axis modes from the current ContextModeSettings,
            // which must be set before calling.
            OnToolBarMainGraphDoubleMode(this, new ECUEBooleanEventArgs(ContextModeSettings.GraphMode.GraphDoubleMode));
            OnToolBarMainGraphYChanelModiChanged(this, new UI.ToolBar.GraphYChanelModeEventArgs(ContextModeSettings.GraphMode.GraphMainYAxisMode));
            OnToolBarSecundaryGraphYChanelModiChanged(this, new UI.ToolBar.GraphYChanelModeEventArgs(ContextModeSettings.GraphMode.GraphSecundaryYAxisMode));
        }

        /// <summary>
        /// Aktualizace settings v toolbarech a vizu.stylu grafů
        /// </summary>
        public void UpdateSettings()
        {
            // Mode settings are reapplied before the visual styles and the final invalidate of the
            // chart.
            UpdateModeSettings();
            UpdateVisualStylesSettings();
        }
        #endregion
    }

}
