/*
 * A toolbar control for a graph view. Its buttons and drop-down items turn clicks into events that
 * the host subscribes to: zoom window and zoom undo, edit undo and redo, Y-channel selection,
 * double-graph mode, cursor measuring, settings, curve reset and axis units. UpdateLanguage
 * fetches the app context and resources provider, and everything that reads appContext or rp
 * depends on it having run first. ModeSettings copies a settings object into the check marks, and
 * UpdateSettings writes them back. IsSecundaryToolBar decides which Y-axis mode is mirrored and
 * hides items. Unit choices are stored in appContext.UserSettings before the unit events are
 * raised.
 */
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Parameters.Contracts.Graph;
using MeldaTra.Factory;
using MeldaTra.Factory.Contracts;
using MeldaTra.Resources.Contracts;
using MeldaTra.UI.Controls;
using MeldaTra.Graph.UI.ToolBar;
using MeldaTra.Utilities.Events;
using System;

namespace MeldaTra.Graph
{
    /// <summary>
    /// Owns toolStrip1 and every item on it. Hosts reshape the strip through the Hide methods,
    /// IsSecundaryToolBar and ModeSettings instead of reaching into the items.
    /// </summary>
    internal class GraphToolBarControl : UserControl
    {
        /// <summary>
        /// Settings object handed in through ModeSettings and written back by UpdateSettings. The
        /// setter replaces null with a new instance, so it is non-null once ModeSettings has been
        /// assigned, but UpdateSettings needs that assignment to have happened.
        /// </summary>
        private CBCPGraphSettingsGraphMode _modeSettings;
        /// <summary>
        /// Assigned only in UpdateLanguage, and only when GlobalFactory.CurrentAppContext is
        /// non-null. SwitchToResistomatUnitX and SwitchToResistomatUnitY dereference it without a
        /// check.
        /// </summary>
        IBCFAppContext appContext;
        /// <summary>
        /// Null until UpdateLanguage succeeds. ModeSettings and OnShowHideToolbar skip their
        /// caption work while it is null.
        /// </summary>
        IBCRResourcesProvider rp;
        /// <summary>
        /// Chooses whether the main or the secondary Y-axis mode of _modeSettings is read and
        /// written, and whether the double-mode button applies. It is changed only through
        /// IsSecundaryToolBar.
        /// </summary>
        bool _isSecundaryToolBar;
        
        /// <summary>
        /// The flag is true when the caption equalled the FadeIn resource before the click, as
        /// traced in OnShowHideToolbar.
        /// </summary>
        public event System.EventHandler<ECUEBooleanEventArgs> ShowHideToolbarEvent;
        /// <summary>
        /// Carries the zoom button's checked state after the toggle in OnShowHideZoomWindow.
        /// </summary>
        public event System.EventHandler<ECUEBooleanEventArgs> ShowHideZoomWindowEvent;
        public event System.EventHandler<System.EventArgs> UndoGraphLastZoom;
        public event System.EventHandler<System.EventArgs> UndoGraphAllZooms;
        /// <summary>
        /// Carries the new double-mode state. UpdateSettings runs after it only when at least one
        /// handler is attached.
        /// </summary>
        public event System.EventHandler<ECUEBooleanEventArgs> GraphDoubleModeChangedEvent;
        public event System.EventHandler<ECUEBooleanEventArgs> GraphCursorModeChangedEvent;
        /// <summary>
        /// Carries the axis mode that matches the clicked channel menu item.
        /// </summary>
        public event System.EventHandler<GraphYChanelModeEventArgs> GraphChanelYModeChangedEvent;
        public event System.EventHandler<System.EventArgs> GraphSettingsShow;
        public event System.EventHandler<System.EventArgs> GraphGraphUndo;
        public event System.EventHandler<System.EventArgs> GraphGraphRedo;
        public event System.EventHandler<System.EventArgs> GraphResetGraph;

        /// <summary>
        /// Raised from SwitchToResistomatUnitY after the user setting and the check marks have been
        /// updated.
        /// </summary>
        public event System.EventHandler<MeasResistomatUnitYEventArgs> MeasResistomatUnitYChangedEvent;
        public event System.EventHandler<MeasResistomatUnitXEventArgs> MeasResistomatUnitXChangedEvent;
        

        #region Construction and Intialization


        /// <summary>
        /// The order matters: InitializeComponent creates the items, UpdateLanguage then fills
        /// appContext and rp, and only after that can the unit check marks be synced from the user
        /// settings.
        /// </summary>
        public GraphToolBarControl()
        {
            // Lets a transparent BackColor show the parent behind the control, as the hide branch
            // of OnShowHideToolbar sets on an item. DoubleBuffer paints through an off-screen
            // buffer.
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            SetStyle(ControlStyles.DoubleBuffer, true);
            InitializeComponent();
            // With no managed entry assembly, as in some design-time hosts, the control keeps its
            // designer captions and never touches the app context.
            if (Assembly.GetEntryAssembly() == null)
                return;

            // Sets appContext and rp as a side effect; both stay null if no current context
            // exists.
            UpdateLanguage();
            if (appContext == null)
                return;

            // These calls depend on UpdateLanguage having set appContext. If
            // GlobalFactory.CurrentAppContext is null at construction, appContext stays null and
            // these lines are skipped.
            SwitchToResistomatUnitX(appContext.UserSettings.MeasurementResistomatUnitX);
            // No handler can be attached while the constructor runs, so the unit events raised
            // here reach nobody. Only the check marks take effect.
            SwitchToResistomatUnitY(appContext.UserSettings.MeasurementResistomatUnitY);
        }

        /// <summary>
        /// Can be called again later. Each call re-reads GlobalFactory.CurrentAppContext and
        /// replaces appContext and rp before re-fetching every caption.
        /// </summary>
        public void UpdateLanguage()
        {
            if (Assembly.GetEntryAssembly() == null)
                return;

            if (GlobalFactory.CurrentAppContext == null)
                return;

            // A later call overwrites the context captured earlier, so the unit switches then use
            // the newer context's user settings.
            appContext = GlobalFactory.CurrentAppContext;
            rp = appContext.GetService<IBCRResourcesProvider>();

            // tsbToolbarHideShow is not captioned here. It keeps its designer text until
            // OnShowHideToolbar rewrites it.
            tsbToolBarZoomShowHide.Text = rp.GetStringResource("Zoom");
            tsbGraphZoomUndo.Text = rp.GetStringResource("Undo");
            tsbGraphZoomUndoAll.Text = rp.GetStringResource("UndoAll");
            tsbGraphChanelY.Text = rp.GetStringResource("Channels");
            tsmiGraphChanelY1Visible.Text = rp.GetStringResource("ShowOnlyY1");
            tsmiGraphChanelY2Visible.Text = rp.GetStringResource("ShowOnlyY2");
            tsmiGraphChanelYBothVisible.Text = rp.GetStringResource("ShowBothYChannels");
            // The key depends on the checked state: checked uses "SingleGraph" and unchecked uses
            // "DoubleGraph". ModeSettings and UpdateSettings repeat this rule so all three give
            // the same caption.
            tsbGraphDoubleMode.Text = tsbGraphDoubleMode.Checked ? rp.GetStringResource("SingleGraph") : rp.GetStringResource("DoubleGraph");
            tsbGraphCursorMode.Text = rp.GetStringResource("CursorOperation");
            tsbGraphSettingsShow.Text = rp.GetStringResource("Settings");
            tsbDeleteCurves.Text = rp.GetStringResource("DeleteCurves");

            // Only the Y resistance units are captioned. The X time units and both Auto items keep
            // their designer text.
            tsbAxisSettings.Text = rp.GetStringResource("Units");
            tsbAxisSettingsX.Text = rp.GetStringResource("TimeAxis");
            tsbAxisSettingsY.Text = rp.GetStringResource("ValueAxis");
            tsbAxisSettingsYmüOhm.Text = rp.GetStringResource("µOhm");
            tsbAxisSettingsYmOhm.Text = rp.GetStringResource("mOhm");
            tsbAxisSettingsYOhm.Text = rp.GetStringResource("Ohm");
            tsbAxisSettingsYkOhm.Text = rp.GetStringResource("kOhm");
            tsbAxisSettingsYMegOhm.Text = rp.GetStringResource("MegOhm");
        }

        #endregion

        #region Properties

        /// <summary>
        /// Hidden keeps the Windows Forms designer from serializing this property into
        /// InitializeComponent. The other properties marked this way behave the same.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CBCPGraphSettingsGraphMode ModeSettings
        {
            get => _modeSettings;
            // Set IsSecundaryToolBar before this property, because the setter reads that flag to
            // pick which Y-axis mode to show.
            set
            {
                // Null becomes a default instance, so UpdateSettings always has an object to write
                // into after this assignment.
                _modeSettings = value ?? new CBCPGraphSettingsGraphMode();
                 
                // The GraphYModi setter checks exactly one channel item. For example,
                // G_Y2_AXIS_MODE checks only tsmiGraphChanelY2Visible.
                GraphYModi = _isSecundaryToolBar ? _modeSettings.GraphSecundaryYAxisMode : _modeSettings.GraphMainYAxisMode;

                // Double mode belongs to the main toolbar, so a secondary toolbar leaves the
                // button's checked state as it is.
                if (!_isSecundaryToolBar)
                {
                    tsbGraphDoubleMode.Checked = _modeSettings.GraphDoubleMode;
                }

                if (rp != null) tsbGraphDoubleMode.Text = tsbGraphDoubleMode.Checked ? rp.GetStringResource("SingleGraph") : rp.GetStringResource("DoubleGraph");

                // A secondary toolbar hides the delete-curves button each time settings are
                // assigned.
                if (_isSecundaryToolBar) tsbDeleteCurves.Visible = false;
            }
        }

        /// <summary>
        /// Reverses ModeSettings by copying the current check marks into _modeSettings. It requires
        /// ModeSettings to have been assigned and rp to be non-null, since both are dereferenced
        /// here.
        /// </summary>
        public void UpdateSettings()
        {
            if (_isSecundaryToolBar)
            {
                _modeSettings.GraphSecundaryYAxisMode = GraphYModi;
            }
            else
            {
                _modeSettings.GraphMainYAxisMode = GraphYModi;
                _modeSettings.GraphDoubleMode = tsbGraphDoubleMode.Checked;
            }
            tsbGraphDoubleMode.Text = tsbGraphDoubleMode.Checked ? rp.GetStringResource("SingleGraph") : rp.GetStringResource("DoubleGraph");
        }

        /// <summary>
        /// Derived entirely from the channel menu items, with no field of its own. The getter
        /// checks Y1 first, then Y2, then falls back to both. If no item is checked, it returns
        /// G_Y_AXIS_BOTH_MODE.
        /// </summary>
        EBCPGraphYAxisMode GraphYModi
        {
            get
            {
                if (tsmiGraphChanelY1Visible.Checked) return EBCPGraphYAxisMode.G_Y1_AXIS_MODE;
                if (tsmiGraphChanelY2Visible.Checked) return EBCPGraphYAxisMode.G_Y2_AXIS_MODE;
                return EBCPGraphYAxisMode.G_Y_AXIS_BOTH_MODE;
            }
            set
            {
                // Any value other than the two single-channel modes, including an undefined enum
                // value, checks the "both" item.
                switch (value)
                {
                    case EBCPGraphYAxisMode.G_Y1_AXIS_MODE:
                        tsmiGraphChanelYBothVisible.Checked = false;
                        tsmiGraphChanelY1Visible.Checked = true;
                        tsmiGraphChanelY2Visible.Checked = false;
                        break;
                    case EBCPGraphYAxisMode.G_Y2_AXIS_MODE:
                        tsmiGraphChanelYBothVisible.Checked = false;
                        tsmiGraphChanelY1Visible.Checked = false;
                        tsmiGraphChanelY2Visible.Checked = true;
                        break;
                    default:
                        tsmiGraphChanelYBothVisible.Checked = true;
                        tsmiGraphChanelY1Visible.Checked = false;
                        tsmiGraphChanelY2Visible.Checked = false;
                        break;
                }
            }
        }

        /// <summary>
        /// Setting this only changes the check mark. No ShowHideZoomWindowEvent is raised.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool ZoomMode
        {
            get => tsbToolBarZoomShowHide.Checked;
            set => tsbToolBarZoomShowHide.Checked = value;
        }
        /// <summary>
        /// Both undo and redo start disabled in InitializeComponent, so the host must enable them
        /// when history exists.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool RedoEnabled
        {
            get => tsbGraphRedo.Enabled;
            set => tsbGraphRedo.Enabled = value;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool UndoEnabled
        {
            get => tsbGraphUndo.Enabled;
            set => tsbGraphUndo.Enabled = value;
        }

        /// <summary>
        /// Removing the items takes them out of toolStrip1.Items, unlike the Visible toggling in
        /// UpdateSecundaryToolbarVisible, and nothing in this control adds them back.
        /// </summary>
        public void HideUndoRedo()
        {
            toolStrip1.Items.Remove(tsbGraphUndo);
            toolStrip1.Items.Remove(tsbGraphRedo);
            toolStrip1.Items.Remove(tssSeparatorGraphUndoRedo);
        }

        /// <summary>
        /// Only hides the button; it stays in toolStrip1.Items.
        /// </summary>
        public void HideResetGraph()
        {
            tsbDeleteCurves.Visible = false;
        }

        public void HideSettings()
        {
            toolStrip1.Items.Remove(tsbGraphSettingsShow);
            toolStrip1.Items.Remove(tssSeparatorGraphSettingsShow);
        }
        public void HideCursorMode()
        {
            toolStrip1.Items.Remove(tsbGraphCursorMode);
            toolStrip1.Items.Remove(tssSeparatorGraphCursorMode);
        }
        public void HideZoomUndosMode()
        {
            toolStrip1.Items.Remove(tsbGraphZoomUndo);
            toolStrip1.Items.Remove(tssSeparatorGraphZoomUndo);
            toolStrip1.Items.Remove(tsbGraphZoomUndoAll);
            toolStrip1.Items.Remove(tssSeparatorGraphZoomUndoAll);
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsSecundaryToolBar
        {
            get => _isSecundaryToolBar;
            // The visibility update runs on every assignment, so setting false shows the items
            // again.
            set
            {
                _isSecundaryToolBar = value;
                UpdateSecundaryToolbarVisible(value);
            }
        }

        /// <summary>
        /// A true value hides settings, double mode, cursor mode, axis units and edit undo/redo.
        /// Zoom, zoom undo and channel selection stay visible. Items already removed by a Hide
        /// method are not brought back by setting Visible.
        /// </summary>
        private void UpdateSecundaryToolbarVisible(bool value)
        {
            bool visible = !value;
            tsbGraphSettingsShow.Visible = visible;
            tssSeparatorGraphSettingsShow.Visible = visible;
            tsbGraphDoubleMode.Visible = visible;
            tssSeparatorGrpahDoubleMode.Visible = visible;
            tsbGraphCursorMode.Visible = visible;
            tssSeparatorGraphCursorMode.Visible = visible;
            tsbAxisSettings.Visible = visible;
            tssSeparatorGraphUndoRedo.Visible = visible;
            tsbGraphUndo.Visible = visible;
            tsbGraphRedo.Visible = visible;
        }
        #endregion

        /// <summary>
        /// Each click handler forwards to a public virtual On method, so the same action can be
        /// triggered from code or changed in a subclass.
        /// </summary>
        void TsbGraphSettingsShowClick(object sender, System.EventArgs e)
        {
            OnGraphSettingsShow();
        }

        /// <summary>
        /// All three channel items share one method, and sender tells it which one was clicked.
        /// </summary>
        void TsmiGraphChanelY1VisibleClick(object sender, System.EventArgs e)
        {
            OnGraphChanelYModeChanged(sender);
        }

        void TsmiGraphChanelY2VisibleClick(object sender, System.EventArgs e)
        {
            OnGraphChanelYModeChanged(sender);
        }

        void TsmiGraphChanelYBothVisibleClick(object sender, System.EventArgs e)
        {
            OnGraphChanelYModeChanged(sender);
        }

        void TsbToolbarHideShowClick(object sender, System.EventArgs e)
        {
            OnShowHideToolbar();
        }

        void TsbToolBarZoomShowHideClick(object sender, System.EventArgs e)
        {
            OnShowHideZoomWindow();
        }

        void TsbGraphZoomUndoClick(object sender, System.EventArgs e)
        {
            OnUndoGraphLastZoom();
        }

        void TsbGraphZoomUndoAllClick(object sender, System.EventArgs e)
        {
            OnUndoGraphAllZooms();
        }

        void TsbGraphDoubleModeClick(object sender, System.EventArgs e)
        {
            OnGraphDoubleMode();
        }

        void TsbGraphCursorModeClick(object sender, System.EventArgs e)
        {
            OnGraphCursorMode();
        }

        void TsbGraphUndoClick(object sender, System.EventArgs e)
        {
            OnGraphGraphUndo();
        }

        void TsbGraphRedoClick(object sender, System.EventArgs e)
        {
            OnGraphGraphRedo();
        }

        void tsbDeleteCurves_Click(object sender, System.EventArgs e)
        {
            OnGraphReset();
        }

        /// <summary>
        /// The button does not check itself on click, so this method flips Checked. For example,
        /// unchecked becomes checked and the event carries true.
        /// </summary>
        public virtual void OnShowHideZoomWindow()
        {
            var checkState = !tsbToolBarZoomShowHide.Checked;
            tsbToolBarZoomShowHide.Checked = checkState;
            ShowHideZoomWindowEvent?.Invoke(this, new ECUEBooleanEventArgs(checkState));
        }

        /// <summary>
        /// Returns with nothing changed while rp is null.
        /// </summary>
        public virtual void OnShowHideToolbar()
        {
            if (rp == null) return;
            string fadeIn = rp.GetStringResource("FadeIn");
            string fadeOut = rp.GetStringResource("FadeOut");
            // The state lives only in the caption. Unless the current text equals the FadeIn
            // resource, the click takes the else branch and the event carries false.
            bool show = tsbToolbarHideShow.Text == fadeIn;
            if (show)
            {
                tsbToolbarHideShow.Text = fadeOut;
                tsbToolbarHideShow.Image = Properties.Resources.FillRightHS;
            }
            else
            {
                tsbToolbarHideShow.Text = fadeIn;
                tsbToolbarHideShow.Image = Properties.Resources.FillLeftHS;
                // Only the hide branch resets BackColor to transparent.
                tsbToolbarHideShow.BackColor = Color.Transparent;
            }

            ShowHideToolbarEvent?.Invoke(this, new ECUEBooleanEventArgs(show));
        }

        public virtual void OnUndoGraphLastZoom()
        {
            UndoGraphLastZoom?.Invoke(this, new EventArgs());
        }
        public virtual void OnUndoGraphAllZooms()
        {
            UndoGraphAllZooms?.Invoke(this, new EventArgs());
        }

        /// <summary>
        /// Flips the button itself. With no handler attached, the check mark changes but
        /// _modeSettings and the caption are not updated.
        /// </summary>
        public virtual void OnGraphDoubleMode()
        {
            var checkState = !tsbGraphDoubleMode.Checked;
            tsbGraphDoubleMode.Checked = checkState;
            if (GraphDoubleModeChangedEvent != null)
            {
                GraphDoubleModeChangedEvent(this, new ECUEBooleanEventArgs(checkState));
                UpdateSettings();
            }
        }
        public virtual void OnGraphCursorMode()
        {
            var checkState = !tsbGraphCursorMode.Checked;
            tsbGraphCursorMode.Checked = checkState;
            GraphCursorModeChangedEvent?.Invoke(this, new ECUEBooleanEventArgs(checkState));
        }
        /// <summary>
        /// Clears the cursor check without raising GraphCursorModeChangedEvent, so the host can end
        /// cursor mode silently.
        /// </summary>
        public virtual void ResetGraphCursorMode()
        {
            tsbGraphCursorMode.Checked = false;
        }
        
        public virtual void OnGraphChanelYModeChanged(object sender)
        {
            // A sender that is not a menu item leaves every check mark unchanged.
            ToolStripMenuItem senderItem = sender as ToolStripMenuItem;

            if (senderItem == null)
                return;

            // Clearing all three items and then checking the sender makes the group behave like
            // radio buttons.
            tsmiGraphChanelY1Visible.Checked = false;
            tsmiGraphChanelY2Visible.Checked = false;
            tsmiGraphChanelYBothVisible.Checked = false;

            senderItem.Checked = true;
            EBCPGraphYAxisMode graphYAxisMode;
            // Any other menu item throws NotSupportedException carrying its caption. This happens
            // after the check marks have already been changed.
            if (senderItem.Equals(tsmiGraphChanelY1Visible))
                graphYAxisMode = EBCPGraphYAxisMode.G_Y1_AXIS_MODE;
            else if (senderItem.Equals(tsmiGraphChanelY2Visible))
                graphYAxisMode = EBCPGraphYAxisMode.G_Y2_AXIS_MODE;
            else if (senderItem.Equals(tsmiGraphChanelYBothVisible))
                graphYAxisMode = EBCPGraphYAxisMode.G_Y_AXIS_BOTH_MODE;
            else throw new NotSupportedException(senderItem.Text);                

            // As with double mode, the settings write-back happens only when a handler is
            // attached.
            if (GraphChanelYModeChangedEvent != null)
            {
                GraphChanelYModeChangedEvent(
                    this, new GraphYChanelModeEventArgs(graphYAxisMode));
                UpdateSettings();
            }

        }
        public virtual void OnGraphSettingsShow()
        {
            GraphSettingsShow?.Invoke(this, new EventArgs());
        }

        public virtual void OnGraphGraphUndo()
        {
            GraphGraphUndo?.Invoke(this, new EventArgs());
        }
        public virtual void OnGraphGraphRedo()
        {
            GraphGraphRedo?.Invoke(this, new EventArgs());
        }
        /// <summary>
        /// Raised by the delete-curves button.
        /// </summary>
        public virtual void OnGraphReset()
        {
            GraphResetGraph?.Invoke(this, new EventArgs());
        }
    

        /////////////////////////////////////////////////////////
        /// Messmodus Widerstand - Widerstandseinheit-Y
        ///
        private void tsbAxisSettingsYmüOhm_Click(object sender, EventArgs e)
        {
            // Every Y unit handler passes a fixed enum value to SwitchToResistomatUnitY, which
            // stores it and re-syncs all check marks.
            SwitchToResistomatUnitY(EBCPMeasResistomatUnitY.µOhm);
        }

        private void tsbAxisSettingsYmOhm_Click(object sender, EventArgs e)
        {
            SwitchToResistomatUnitY(EBCPMeasResistomatUnitY.mOhm);
        }

        private void tsbAxisSettingsYOhm_Click(object sender, EventArgs e)
        {
            SwitchToResistomatUnitY(EBCPMeasResistomatUnitY.Ohm);
        }

        private void tsbAxisSettingsYMegOhm_Click(object sender, EventArgs e)
        {
            SwitchToResistomatUnitY(EBCPMeasResistomatUnitY.MegOhm);
        }

        private void tsbAxisSettingsYkOhm_Click(object sender, EventArgs e)
        {
            SwitchToResistomatUnitY(EBCPMeasResistomatUnitY.kOhm);
        }

        private void tsbAxisSettingsYAuto_Click(object sender, EventArgs e)
        {
            // The Auto item is hidden in the designer. Because SwitchToResistomatUnitY has no
            // check for Auto, choosing it clears all five unit check marks.
            SwitchToResistomatUnitY(EBCPMeasResistomatUnitY.Auto);
        }


        /////////////////////////////////////////////////////////
        /// Messmodus Widerstand - Zeiteinheit-X
        ///
        private void tsbAxisSettingsXAuto_Click(object sender, EventArgs e)
        {
            // As with Y, Auto has no check mark of its own in SwitchToResistomatUnitX, so all
            // seven X unit items end up unchecked.
            SwitchToResistomatUnitX(EBCPMeasResistomatUnitX.Auto);
        }

        private void tsbAxisSettingsXCount_Click(object sender, EventArgs e)
        {
            SwitchToResistomatUnitX(EBCPMeasResistomatUnitX.Count);
        }

        private void tsbAxisSettingsXµs_Click(object sender, EventArgs e)
        {
            SwitchToResistomatUnitX(EBCPMeasResistomatUnitX.µs);
        }

        private void tsbAxisSettingsXms_Click(object sender, EventArgs e)
        {
            SwitchToResistomatUnitX(EBCPMeasResistomatUnitX.ms);
        }

        private void tsbAxisSettingsXs_Click(object sender, EventArgs e)
        {
            SwitchToResistomatUnitX(EBCPMeasResistomatUnitX.s);
        }

        private void tsbAxisSettingsXmin_Click(object sender, EventArgs e)
        {
            SwitchToResistomatUnitX(EBCPMeasResistomatUnitX.min);
        }

        private void tsbAxisSettingsXh_Click(object sender, EventArgs e)
        {
            SwitchToResistomatUnitX(EBCPMeasResistomatUnitX.h);
        }

        private void tsbAxisSettingsXd_Click(object sender, EventArgs e)
        {
            SwitchToResistomatUnitX(EBCPMeasResistomatUnitX.d);
        }

        /// <summary>
        /// Stores the unit first and then compares every item with the stored value, so at most one
        /// mark is set. For example, passing ms checks only tsbAxisSettingsXms. Items with
        /// CheckOnClick flip themselves before Click fires, and this recomputation overrides that
        /// flip, so clicking an already checked ms leaves it checked.
        /// </summary>
        private void SwitchToResistomatUnitX(EBCPMeasResistomatUnitX unit)
        {
            appContext.UserSettings.MeasurementResistomatUnitX = unit;
            tsbAxisSettingsXCount.Checked = (appContext.UserSettings.MeasurementResistomatUnitX == EBCPMeasResistomatUnitX.Count);
            tsbAxisSettingsXµs.Checked = (appContext.UserSettings.MeasurementResistomatUnitX == EBCPMeasResistomatUnitX.µs);
            tsbAxisSettingsXms.Checked = (appContext.UserSettings.MeasurementResistomatUnitX == EBCPMeasResistomatUnitX.ms);
            tsbAxisSettingsXs.Checked = (appContext.UserSettings.MeasurementResistomatUnitX == EBCPMeasResistomatUnitX.s);
            tsbAxisSettingsXmin.Checked = (appContext.UserSettings.MeasurementResistomatUnitX == EBCPMeasResistomatUnitX.min);
            tsbAxisSettingsXh.Checked = (appContext.UserSettings.MeasurementResistomatUnitX == EBCPMeasResistomatUnitX.h);
            tsbAxisSettingsXd.Checked = (appContext.UserSettings.MeasurementResistomatUnitX == EBCPMeasResistomatUnitX.d);

            // Raised last, so handlers see the user setting and the check marks already updated.
            MeasResistomatUnitXChangedEvent?.Invoke(this, new MeasResistomatUnitXEventArgs(unit));
        }
        /// <summary>
        /// Requires appContext to be non-null. The marks are recomputed from the stored value, so
        /// exactly one of the five resistance items is checked unless the unit is Auto.
        /// </summary>
        private void SwitchToResistomatUnitY(EBCPMeasResistomatUnitY unit)
        {
            appContext.UserSettings.MeasurementResistomatUnitY = unit;
            tsbAxisSettingsYmüOhm.Checked = (appContext.UserSettings.MeasurementResistomatUnitY == EBCPMeasResistomatUnitY.µOhm);
            tsbAxisSettingsYmOhm.Checked = (appContext.UserSettings.MeasurementResistomatUnitY == EBCPMeasResistomatUnitY.mOhm);
            tsbAxisSettingsYOhm.Checked = (appContext.UserSettings.MeasurementResistomatUnitY == EBCPMeasResistomatUnitY.Ohm);
            tsbAxisSettingsYkOhm.Checked = (appContext.UserSettings.MeasurementResistomatUnitY == EBCPMeasResistomatUnitY.kOhm);
            tsbAxisSettingsYMegOhm.Checked = (appContext.UserSettings.MeasurementResistomatUnitY == EBCPMeasResistomatUnitY.MegOhm);

            MeasResistomatUnitYChangedEvent?.Invoke(this, new MeasResistomatUnitYEventArgs(unit));
        }

        #region Designer

        private System.ComponentModel.IContainer components = null;
        private ToolStripButton tsbToolBarZoomShowHide;
        private ToolStripSeparator tssSeparatorZoomHideShow;
        private ToolStripButton tsbGraphZoomUndo;
        private ToolStripSeparator tssSeparatorGraphZoomUndo;
        private ToolStripButton tsbGraphZoomUndoAll;
        private ToolStripSeparator tssSeparatorGraphZoomUndoAll;
        private ToolStripButton tsbGraphDoubleMode;
        private ToolStripSeparator tssSeparatorGrpahDoubleMode;
        private ToolStripButton tsbGraphCursorMode;
        private ToolStripSeparator tssSeparatorGraphCursorMode;
        private ToolStripDropDownButton tsbGraphChanelY;
        private ToolStripMenuItem tsmiGraphChanelY1Visible;
        private ToolStripMenuItem tsmiGraphChanelY2Visible;
        private ToolStripButton tsbGraphSettingsShow;
        private ToolStripSeparator tssSeparatorGraphChanelY;
        private ToolStripButton tsbToolbarHideShow;
        private ToolStripSeparator tssSeparatorHideShow;
        private ToolStripSeparator tssSeparatorGraphSettingsShow;
        private ToolStripMenuItem tsmiGraphChanelYBothVisible;
        private ToolStripButton tsbGraphRedo;
        private ToolStripButton tsbGraphUndo;
        private ToolStripSeparator tssSeparatorGraphUndoRedo;
        private ToolStripButton tsbDeleteCurves;
        private IconToolStripEx toolStrip1;
        private ToolStripDropDownButton tsbAxisSettings;
        private ToolStripMenuItem tsbAxisSettingsX;
        private ToolStripMenuItem tsbAxisSettingsXAuto;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem tsbAxisSettingsXms;
        private ToolStripMenuItem tsbAxisSettingsXs;
        private ToolStripMenuItem tsbAxisSettingsXmin;
        private ToolStripMenuItem tsbAxisSettingsXh;
        private ToolStripMenuItem tsbAxisSettingsXd;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem tsbAxisSettingsXCount;
        private ToolStripMenuItem tsbAxisSettingsY;
        private ToolStripMenuItem tsbAxisSettingsYAuto;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem tsbAxisSettingsYmüOhm;
        private ToolStripMenuItem tsbAxisSettingsYmOhm;
        private ToolStripMenuItem tsbAxisSettingsYOhm;
        private ToolStripMenuItem tsbAxisSettingsYkOhm;
        private ToolStripMenuItem tsbAxisSettingsYMegOhm;
        private ToolStripMenuItem tsbAxisSettingsXµs;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Items are created first and configured while layout is suspended, then resumed once. The
        /// AddRange order sets the left-to-right order on the strip, and the Hide methods remove
        /// items from that same collection. The strip is not auto-sized and is anchored left and
        /// right at 25 pixels high, so it stretches with the control's width.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(GraphToolBarControl));
            this.toolStrip1 = new IconToolStripEx();
            this.tsbToolbarHideShow = new ToolStripButton();
            this.tssSeparatorHideShow = new ToolStripSeparator();
            this.tsbToolBarZoomShowHide = new ToolStripButton();
            this.tssSeparatorZoomHideShow = new ToolStripSeparator();
            this.tsbGraphZoomUndo = new ToolStripButton();
            this.tssSeparatorGraphZoomUndo = new ToolStripSeparator();
            this.tsbGraphZoomUndoAll = new ToolStripButton();
            this.tssSeparatorGraphZoomUndoAll = new ToolStripSeparator();
            this.tsbGraphUndo = new ToolStripButton();
            this.tsbGraphRedo = new ToolStripButton();
            this.tssSeparatorGraphUndoRedo = new ToolStripSeparator();
            this.tsbGraphChanelY = new ToolStripDropDownButton();
            this.tsmiGraphChanelY1Visible = new ToolStripMenuItem();
            this.tsmiGraphChanelY2Visible = new ToolStripMenuItem();
            this.tsmiGraphChanelYBothVisible = new ToolStripMenuItem();
            this.tssSeparatorGraphChanelY = new ToolStripSeparator();
            this.tsbGraphDoubleMode = new ToolStripButton();
            this.tssSeparatorGrpahDoubleMode = new ToolStripSeparator();
            this.tsbGraphCursorMode = new ToolStripButton();
            this.tssSeparatorGraphCursorMode = new ToolStripSeparator();
            this.tsbGraphSettingsShow = new ToolStripButton();
            this.tssSeparatorGraphSettingsShow = new ToolStripSeparator();
            this.tsbDeleteCurves = new ToolStripButton();
            this.tsbAxisSettings = new ToolStripDropDownButton();
            this.tsbAxisSettingsX = new ToolStripMenuItem();
            this.tsbAxisSettingsXAuto = new ToolStripMenuItem();
            this.toolStripSeparator3 = new ToolStripSeparator();
            this.tsbAxisSettingsXµs = new ToolStripMenuItem();
            this.tsbAxisSettingsXms = new ToolStripMenuItem();
            this.tsbAxisSettingsXs = new ToolStripMenuItem();
            this.tsbAxisSettingsXmin = new ToolStripMenuItem();
            this.tsbAxisSettingsXh = new ToolStripMenuItem();
            this.tsbAxisSettingsXd = new ToolStripMenuItem();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.tsbAxisSettingsXCount = new ToolStripMenuItem();
            this.tsbAxisSettingsY = new ToolStripMenuItem();
            this.tsbAxisSettingsYAuto = new ToolStripMenuItem();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.tsbAxisSettingsYmüOhm = new ToolStripMenuItem();
            this.tsbAxisSettingsYmOhm = new ToolStripMenuItem();
            this.tsbAxisSettingsYOhm = new ToolStripMenuItem();
            this.tsbAxisSettingsYkOhm = new ToolStripMenuItem();
            this.tsbAxisSettingsYMegOhm = new ToolStripMenuItem();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.Dock = DockStyle.None;
            this.toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
                this.tsbToolbarHideShow,
                this.tssSeparatorHideShow,
                this.tsbToolBarZoomShowHide,
                this.tssSeparatorZoomHideShow,
                this.tsbGraphZoomUndo,
                this.tssSeparatorGraphZoomUndo,
                this.tsbGraphZoomUndoAll,
                this.tssSeparatorGraphZoomUndoAll,
                this.tsbGraphUndo,
                this.tsbGraphRedo,
                this.tssSeparatorGraphUndoRedo,
                this.tsbGraphChanelY,
                this.tssSeparatorGraphChanelY,
                this.tsbGraphDoubleMode,
                this.tssSeparatorGrpahDoubleMode,
                this.tsbGraphCursorMode,
                this.tssSeparatorGraphCursorMode,
                this.tsbGraphSettingsShow,
                this.tssSeparatorGraphSettingsShow,
                this.tsbDeleteCurves,
                this.tsbAxisSettings});
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.ShowItemToolTips = false;
            this.toolStrip1.Size = new Size(1363, 25);
            this.toolStrip1.TabIndex = 10;
            this.toolStrip1.Text = "Toolbar 1";
            // 
            // tsbToolbarHideShow
            // 
            this.tsbToolbarHideShow.AutoSize = false;
            this.tsbToolbarHideShow.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tsbToolbarHideShow.Image = Properties.Resources.FillLeftHS;
            this.tsbToolbarHideShow.ImageAlign = ContentAlignment.MiddleLeft;
            this.tsbToolbarHideShow.ImageTransparentColor = Color.Magenta;
            this.tsbToolbarHideShow.Margin = new Padding(0);
            this.tsbToolbarHideShow.Name = "tsbToolbarHideShow";
            this.tsbToolbarHideShow.Size = new Size(15, 22);
            this.tsbToolbarHideShow.Text = "Ausblenden";
            this.tsbToolbarHideShow.Click += new EventHandler(this.TsbToolbarHideShowClick);
            // 
            // tssSeparatorHideShow
            // 
            this.tssSeparatorHideShow.Name = "tssSeparatorHideShow";
            this.tssSeparatorHideShow.Size = new Size(6, 25);
            // 
            // tsbToolBarZoomShowHide
            // 
            this.tsbToolBarZoomShowHide.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.tsbToolBarZoomShowHide.Image = (Image)resources.GetObject("tsbToolBarZoomShowHide.Image");
            this.tsbToolBarZoomShowHide.ImageTransparentColor = Color.Magenta;
            this.tsbToolBarZoomShowHide.Name = "tsbToolBarZoomShowHide";
            this.tsbToolBarZoomShowHide.Size = new Size(43, 22);
            this.tsbToolBarZoomShowHide.Text = "Zoom";
            this.tsbToolBarZoomShowHide.Click += new EventHandler(this.TsbToolBarZoomShowHideClick);
            // 
            // tssSeparatorZoomHideShow
            // 
            this.tssSeparatorZoomHideShow.Name = "tssSeparatorZoomHideShow";
            this.tssSeparatorZoomHideShow.Size = new Size(6, 25);
            // 
            // tsbGraphZoomUndo
            // 
            this.tsbGraphZoomUndo.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.tsbGraphZoomUndo.Image = (Image)resources.GetObject("tsbGraphZoomUndo.Image");
            this.tsbGraphZoomUndo.ImageTransparentColor = Color.Magenta;
            this.tsbGraphZoomUndo.Name = "tsbGraphZoomUndo";
            this.tsbGraphZoomUndo.Size = new Size(74, 22);
            this.tsbGraphZoomUndo.Text = "Rückgängig";
            this.tsbGraphZoomUndo.Click += new EventHandler(this.TsbGraphZoomUndoClick);
            // 
            // tssSeparatorGraphZoomUndo
            // 
            this.tssSeparatorGraphZoomUndo.Name = "tssSeparatorGraphZoomUndo";
            this.tssSeparatorGraphZoomUndo.Size = new Size(6, 25);
            // 
            // tsbGraphZoomUndoAll
            // 
            this.tsbGraphZoomUndoAll.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.tsbGraphZoomUndoAll.Image = (Image)resources.GetObject("tsbGraphZoomUndoAll.Image");
            this.tsbGraphZoomUndoAll.ImageTransparentColor = Color.Magenta;
            this.tsbGraphZoomUndoAll.Name = "tsbGraphZoomUndoAll";
            this.tsbGraphZoomUndoAll.Size = new Size(102, 22);
            this.tsbGraphZoomUndoAll.Text = "Alles Rückgängig";
            this.tsbGraphZoomUndoAll.Click += new EventHandler(this.TsbGraphZoomUndoAllClick);
            // 
            // tssSeparatorGraphZoomUndoAll
            // 
            this.tssSeparatorGraphZoomUndoAll.Name = "tssSeparatorGraphZoomUndoAll";
            this.tssSeparatorGraphZoomUndoAll.Size = new Size(6, 25);
            // 
            // tsbGraphUndo
            // 
            this.tsbGraphUndo.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tsbGraphUndo.Enabled = false;
            this.tsbGraphUndo.Image = Properties.Resources.Edit_Undo;
            this.tsbGraphUndo.ImageTransparentColor = Color.Magenta;
            this.tsbGraphUndo.Name = "tsbGraphUndo";
            this.tsbGraphUndo.Size = new Size(23, 22);
            this.tsbGraphUndo.Text = "Rückgängig";
            this.tsbGraphUndo.ToolTipText = "Rückgängig (Strg + Z)";
            this.tsbGraphUndo.Click += new EventHandler(this.TsbGraphUndoClick);
            // 
            // tsbGraphRedo
            // 
            this.tsbGraphRedo.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tsbGraphRedo.Enabled = false;
            this.tsbGraphRedo.Image = Properties.Resources.Edit_Redo;
            this.tsbGraphRedo.ImageTransparentColor = Color.Magenta;
            this.tsbGraphRedo.Name = "tsbGraphRedo";
            this.tsbGraphRedo.Size = new Size(23, 22);
            this.tsbGraphRedo.Text = "Wiederholen";
            this.tsbGraphRedo.ToolTipText = "Wiederholen (Strg + Y)";
            this.tsbGraphRedo.Click += new EventHandler(this.TsbGraphRedoClick);
            // 
            // tssSeparatorGraphUndoRedo
            // 
            this.tssSeparatorGraphUndoRedo.Name = "tssSeparatorGraphUndoRedo";
            this.tssSeparatorGraphUndoRedo.Size = new Size(6, 25);
            // 
            // tsbGraphChanelY
            // 
            this.tsbGraphChanelY.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.tsbGraphChanelY.DropDownItems.AddRange(new ToolStripItem[] {
                this.tsmiGraphChanelY1Visible,
                this.tsmiGraphChanelY2Visible,
                this.tsmiGraphChanelYBothVisible});
            this.tsbGraphChanelY.Image = (Image)resources.GetObject("tsbGraphChanelY.Image");
            this.tsbGraphChanelY.ImageTransparentColor = Color.Magenta;
            this.tsbGraphChanelY.Name = "tsbGraphChanelY";
            this.tsbGraphChanelY.Size = new Size(55, 22);
            this.tsbGraphChanelY.Text = "Kanäle";
            // 
            // tsmiGraphChanelY1Visible
            // 
            this.tsmiGraphChanelY1Visible.Name = "tsmiGraphChanelY1Visible";
            this.tsmiGraphChanelY1Visible.Size = new Size(203, 22);
            this.tsmiGraphChanelY1Visible.Text = "nur Y1 anzeigen";
            this.tsmiGraphChanelY1Visible.Click += new EventHandler(this.TsmiGraphChanelY1VisibleClick);
            // 
            // tsmiGraphChanelY2Visible
            // 
            this.tsmiGraphChanelY2Visible.Name = "tsmiGraphChanelY2Visible";
            this.tsmiGraphChanelY2Visible.Size = new Size(203, 22);
            this.tsmiGraphChanelY2Visible.Text = "nur Y2 anzeigen";
            this.tsmiGraphChanelY2Visible.Click += new EventHandler(this.TsmiGraphChanelY2VisibleClick);
            // 
            // tsmiGraphChanelYBothVisible
            // 
            this.tsmiGraphChanelYBothVisible.Name = "tsmiGraphChanelYBothVisible";
            this.tsmiGraphChanelYBothVisible.Size = new Size(203, 22);
            this.tsmiGraphChanelYBothVisible.Text = "beide Y-Kanäle anzeigen";
            this.tsmiGraphChanelYBothVisible.Click += new EventHandler(this.TsmiGraphChanelYBothVisibleClick);
            // 
            // tssSeparatorGraphChanelY
            // 
            this.tssSeparatorGraphChanelY.Name = "tssSeparatorGraphChanelY";
            this.tssSeparatorGraphChanelY.Size = new Size(6, 25);
            // 
            // tsbGraphDoubleMode
            // 
            this.tsbGraphDoubleMode.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.tsbGraphDoubleMode.Image = (Image)resources.GetObject("tsbGraphDoubleMode.Image");
            this.tsbGraphDoubleMode.ImageTransparentColor = Color.Magenta;
            this.tsbGraphDoubleMode.Name = "tsbGraphDoubleMode";
            this.tsbGraphDoubleMode.Size = new Size(70, 22);
            this.tsbGraphDoubleMode.Text = "Doppelgraf";
            this.tsbGraphDoubleMode.Click += new EventHandler(this.TsbGraphDoubleModeClick);
            // 
            // tssSeparatorGrpahDoubleMode
            // 
            this.tssSeparatorGrpahDoubleMode.Name = "tssSeparatorGrpahDoubleMode";
            this.tssSeparatorGrpahDoubleMode.Size = new Size(6, 25);
            // 
            // tsbGraphCursorMode
            // 
            this.tsbGraphCursorMode.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.tsbGraphCursorMode.Image = (Image)resources.GetObject("tsbGraphCursorMode.Image");
            this.tsbGraphCursorMode.ImageTransparentColor = Color.Magenta;
            this.tsbGraphCursorMode.Name = "tsbGraphCursorMode";
            this.tsbGraphCursorMode.Size = new Size(110, 22);
            this.tsbGraphCursorMode.Text = "Cursorvermessung";
            this.tsbGraphCursorMode.Click += new EventHandler(this.TsbGraphCursorModeClick);
            // 
            // tssSeparatorGraphCursorMode
            // 
            this.tssSeparatorGraphCursorMode.Name = "tssSeparatorGraphCursorMode";
            this.tssSeparatorGraphCursorMode.Size = new Size(6, 25);
            // 
            // tsbGraphSettingsShow
            // 
            this.tsbGraphSettingsShow.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.tsbGraphSettingsShow.Image = (Image)resources.GetObject("tsbGraphSettingsShow.Image");
            this.tsbGraphSettingsShow.ImageTransparentColor = Color.Magenta;
            this.tsbGraphSettingsShow.Name = "tsbGraphSettingsShow";
            this.tsbGraphSettingsShow.Size = new Size(82, 22);
            this.tsbGraphSettingsShow.Text = "Einstellungen";
            this.tsbGraphSettingsShow.Click += new EventHandler(this.TsbGraphSettingsShowClick);
            // 
            // tssSeparatorGraphSettingsShow
            // 
            this.tssSeparatorGraphSettingsShow.Name = "tssSeparatorGraphSettingsShow";
            this.tssSeparatorGraphSettingsShow.Size = new Size(6, 25);
            // 
            // tsbDeleteCurves
            // 
            this.tsbDeleteCurves.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.tsbDeleteCurves.Image = (Image)resources.GetObject("tsbDeleteCurves.Image");
            this.tsbDeleteCurves.ImageTransparentColor = Color.Magenta;
            this.tsbDeleteCurves.Name = "tsbDeleteCurves";
            this.tsbDeleteCurves.Size = new Size(87, 22);
            this.tsbDeleteCurves.Text = "Graph löschen";
            this.tsbDeleteCurves.Click += new EventHandler(this.tsbDeleteCurves_Click);
            // 
            // tsbAxisSettings
            // 
            this.tsbAxisSettings.BackColor = SystemColors.Info;
            this.tsbAxisSettings.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.tsbAxisSettings.DropDownItems.AddRange(new ToolStripItem[] {
                this.tsbAxisSettingsX,
                this.tsbAxisSettingsY});
            this.tsbAxisSettings.Image = (Image)resources.GetObject("tsbAxisSettings.Image");
            this.tsbAxisSettings.ImageTransparentColor = Color.Magenta;
            this.tsbAxisSettings.Name = "tsbAxisSettings";
            this.tsbAxisSettings.Size = new Size(69, 22);
            this.tsbAxisSettings.Text = "Einheiten";
            // 
            // tsbAxisSettingsX
            // 
            this.tsbAxisSettingsX.DropDownItems.AddRange(new ToolStripItem[] {
                this.tsbAxisSettingsXAuto,
                this.toolStripSeparator3,
                this.tsbAxisSettingsXµs,
                this.tsbAxisSettingsXms,
                this.tsbAxisSettingsXs,
                this.tsbAxisSettingsXmin,
                this.tsbAxisSettingsXh,
                this.tsbAxisSettingsXd,
                this.toolStripSeparator2,
                this.tsbAxisSettingsXCount});
            this.tsbAxisSettingsX.Name = "tsbAxisSettingsX";
            this.tsbAxisSettingsX.Size = new Size(180, 22);
            this.tsbAxisSettingsX.Text = "Zeitachse";
            // 
            // tsbAxisSettingsXAuto
            // 
            this.tsbAxisSettingsXAuto.CheckOnClick = true;
            this.tsbAxisSettingsXAuto.Name = "tsbAxisSettingsXAuto";
            this.tsbAxisSettingsXAuto.Size = new Size(107, 22);
            this.tsbAxisSettingsXAuto.Text = "Auto";
            this.tsbAxisSettingsXAuto.Visible = false;
            this.tsbAxisSettingsXAuto.Click += new EventHandler(this.tsbAxisSettingsXAuto_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new Size(104, 6);
            // 
            // tsbAxisSettingsXµs
            // 
            this.tsbAxisSettingsXµs.Name = "tsbAxisSettingsXµs";
            this.tsbAxisSettingsXµs.Size = new Size(107, 22);
            this.tsbAxisSettingsXµs.Text = "µs";
            this.tsbAxisSettingsXµs.Click += new EventHandler(this.tsbAxisSettingsXµs_Click);
            // 
            // tsbAxisSettingsXms
            // 
            this.tsbAxisSettingsXms.CheckOnClick = true;
            this.tsbAxisSettingsXms.Name = "tsbAxisSettingsXms";
            this.tsbAxisSettingsXms.Size = new Size(107, 22);
            this.tsbAxisSettingsXms.Text = "ms";
            this.tsbAxisSettingsXms.Click += new EventHandler(this.tsbAxisSettingsXms_Click);
            // 
            // tsbAxisSettingsXs
            // 
            this.tsbAxisSettingsXs.CheckOnClick = true;
            this.tsbAxisSettingsXs.Name = "tsbAxisSettingsXs";
            this.tsbAxisSettingsXs.Size = new Size(107, 22);
            this.tsbAxisSettingsXs.Text = "s";
            this.tsbAxisSettingsXs.Click += new EventHandler(this.tsbAxisSettingsXs_Click);
            // 
            // tsbAxisSettingsXmin
            // 
            this.tsbAxisSettingsXmin.CheckOnClick = true;
            this.tsbAxisSettingsXmin.Name = "tsbAxisSettingsXmin";
            this.tsbAxisSettingsXmin.Size = new Size(107, 22);
            this.tsbAxisSettingsXmin.Text = "min";
            this.tsbAxisSettingsXmin.Click += new EventHandler(this.tsbAxisSettingsXmin_Click);
            // 
            // tsbAxisSettingsXh
            // 
            this.tsbAxisSettingsXh.Name = "tsbAxisSettingsXh";
            this.tsbAxisSettingsXh.Size = new Size(107, 22);
            this.tsbAxisSettingsXh.Text = "h";
            this.tsbAxisSettingsXh.Click += new EventHandler(this.tsbAxisSettingsXh_Click);
            // 
            // tsbAxisSettingsXd
            // 
            this.tsbAxisSettingsXd.Name = "tsbAxisSettingsXd";
            this.tsbAxisSettingsXd.Size = new Size(107, 22);
            this.tsbAxisSettingsXd.Text = "d";
            this.tsbAxisSettingsXd.Click += new EventHandler(this.tsbAxisSettingsXd_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(104, 6);
            this.toolStripSeparator2.Visible = false;
            // 
            // tsbAxisSettingsXCount
            // 
            this.tsbAxisSettingsXCount.Name = "tsbAxisSettingsXCount";
            this.tsbAxisSettingsXCount.Size = new Size(107, 22);
            this.tsbAxisSettingsXCount.Text = "Zähler";
            this.tsbAxisSettingsXCount.Visible = false;
            this.tsbAxisSettingsXCount.Click += new EventHandler(this.tsbAxisSettingsXCount_Click);
            // 
            // tsbAxisSettingsY
            // 
            this.tsbAxisSettingsY.DropDownItems.AddRange(new ToolStripItem[] {
                this.tsbAxisSettingsYAuto,
                this.toolStripSeparator1,
                this.tsbAxisSettingsYmüOhm,
                this.tsbAxisSettingsYmOhm,
                this.tsbAxisSettingsYOhm,
                this.tsbAxisSettingsYkOhm,
                this.tsbAxisSettingsYMegOhm});
            this.tsbAxisSettingsY.Name = "tsbAxisSettingsY";
            this.tsbAxisSettingsY.Size = new Size(180, 22);
            this.tsbAxisSettingsY.Text = "Y-Achse";
            // 
            // tsbAxisSettingsYAuto
            // 
            this.tsbAxisSettingsYAuto.Name = "tsbAxisSettingsYAuto";
            this.tsbAxisSettingsYAuto.Size = new Size(112, 22);
            this.tsbAxisSettingsYAuto.Text = "Auto";
            this.tsbAxisSettingsYAuto.Visible = false;
            this.tsbAxisSettingsYAuto.Click += new EventHandler(this.tsbAxisSettingsYAuto_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(109, 6);
            // 
            // tsbAxisSettingsYmüOhm
            // 
            this.tsbAxisSettingsYmüOhm.Name = "tsbAxisSettingsYmüOhm";
            this.tsbAxisSettingsYmüOhm.Size = new Size(112, 22);
            this.tsbAxisSettingsYmüOhm.Text = "μOhm";
            this.tsbAxisSettingsYmüOhm.Click += new EventHandler(this.tsbAxisSettingsYmüOhm_Click);
            // 
            // tsbAxisSettingsYmOhm
            // 
            this.tsbAxisSettingsYmOhm.Name = "tsbAxisSettingsYmOhm";
            this.tsbAxisSettingsYmOhm.Size = new Size(112, 22);
            this.tsbAxisSettingsYmOhm.Text = "mOhm";
            this.tsbAxisSettingsYmOhm.Click += new EventHandler(this.tsbAxisSettingsYmOhm_Click);
            // 
            // tsbAxisSettingsYOhm
            // 
            this.tsbAxisSettingsYOhm.Name = "tsbAxisSettingsYOhm";
            this.tsbAxisSettingsYOhm.Size = new Size(112, 22);
            this.tsbAxisSettingsYOhm.Text = "Ohm";
            this.tsbAxisSettingsYOhm.Click += new EventHandler(this.tsbAxisSettingsYOhm_Click);
            // 
            // tsbAxisSettingsYkOhm
            // 
            this.tsbAxisSettingsYkOhm.Name = "tsbAxisSettingsYkOhm";
            this.tsbAxisSettingsYkOhm.Size = new Size(112, 22);
            this.tsbAxisSettingsYkOhm.Text = "kOhm";
            this.tsbAxisSettingsYkOhm.Click += new EventHandler(this.tsbAxisSettingsYkOhm_Click);
            // 
            // tsbAxisSettingsYMegOhm
            // 
            this.tsbAxisSettingsYMegOhm.Name = "tsbAxisSettingsYMegOhm";
            this.tsbAxisSettingsYMegOhm.Size = new Size(112, 22);
            this.tsbAxisSettingsYMegOhm.Text = "MOhm";
            this.tsbAxisSettingsYMegOhm.Click += new EventHandler(this.tsbAxisSettingsYMegOhm_Click);
            // 
            // GraphToolBarControl
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.toolStrip1);
            this.Margin = new Padding(0);
            this.Name = "GraphToolBarControl";
            this.Size = new Size(1004, 25);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
