/*
 * Arranges a grid of graph controls, one cell per device task of a measurement group, and keeps
 * the cell contents and the grid size in the controller's per-group multigraph settings. Setting
 * GroupeTask reads the stored layout mode and placements and fills the cells. The layout buttons
 * and each graph's SettingsChanged event write them back through PersistUISettings. BuildLayout is
 * the only place that creates or disposes cells, so after it runs _graphs holds exactly columns
 * times rows controls. Init has to come before GroupeTask, because without the controller the
 * setter only empties the cells.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using MeldaTra.Measurement.Contracts;
using MeldaTra.Parameters.Contracts.Graph;
using MeldaTra.Parameters.Contracts.Meas;

namespace GALSAZA.DigiControl.Measurement.Forms.Meas.Controls.Views
{
    /// <summary>
    /// Shows the measurement graphs of several device tasks of the current group side by side.
    /// A task is dragged from the station list onto a cell; the cells and the layout are kept per
    /// group in the device list (MultiGraph placement and mode).
    /// </summary>
    public class ViewMultigraph : ViewBaseUserControl
    {
        /// <summary>
        /// Columns and rows of the layout modes 0 to 3 (2x1, 2x2, 3x2, 4x2).
        /// </summary>
        private static readonly Size[] LayoutModes = { new Size(2, 1), new Size(2, 2), new Size(3, 2), new Size(4, 2) };

        /// <summary>
        /// Source and sink of the per-group layout mode and placements; it is null until Init, and
        /// the setter and PersistUISettings return early while it is null.
        /// </summary>
        private MeasFormController _measFormController;
        private IBCMMeasurementGroupeTask _groupeTask;
        /// <summary>
        /// Cell controls in row-major order; the list index is the Position stored in a placement,
        /// so cell 5 of a 3x2 grid sits in column 2, row 1.
        /// </summary>
        private readonly List<ViewDeviceTaskMeasGraphControl> _graphs = new List<ViewDeviceTaskMeasGraphControl>();
        /// <summary>
        /// Index into LayoutModes; the GroupeTask setter replaces a stored value outside 0 to 3
        /// with 0.
        /// </summary>
        private int _layoutMode;

        private ToolStrip tsLayout;
        private TableLayoutPanel tlpGraphs;
        private System.ComponentModel.IContainer components = null;

        public ViewMultigraph()
        {
            InitializeComponent();

            // Buttons are added in mode order and carry their mode in Tag, which LayoutButtonClick
            // reads back.
            AddLayoutButton(0, Properties.Resources._32x32_2x1);
            AddLayoutButton(1, Properties.Resources._32x32_2x2);
            AddLayoutButton(2, Properties.Resources._32x32_3x2);
            AddLayoutButton(3, Properties.Resources._32x32_4x2);
        }

        internal void Init(MeasFormController measFormController)
        {
            _measFormController = measFormController;
            // Without AppContext the layout toolbar keeps its designer visibility.
            if (AppContext != null)
                tsLayout.Visible = AppContext.UserSettings.MeasurementShowMultigraphSelection;
        }

        /// <summary>
        /// Setting a group rebuilds the cells from the placements stored for the current UI group;
        /// null empties all cells.
        /// </summary>
        public IBCMMeasurementGroupeTask GroupeTask
        {
            set
            {
                _groupeTask = value;
                // Every cell is emptied first, so a task of the previous group never stays in a
                // cell that the new group has no placement for.
                foreach (ViewDeviceTaskMeasGraphControl graph in _graphs)
                    graph.DeviceTask = null;

                // With no group or no controller the cells stay empty and the grid is not rebuilt.
                if (_groupeTask == null || _measFormController == null) return;

                _layoutMode = _measFormController.CurrentMultiGraphMode;
                // A stored mode of, say, 7 would index past the four entries of LayoutModes, so it
                // falls back to 2x1.
                if (_layoutMode < 0 || _layoutMode >= LayoutModes.Length) _layoutMode = 0;
                // The cells have to exist before placements are applied, because each placement
                // position is checked against _graphs.Count.
                BuildLayout();

                List<CBCPMeasUIMultiGraphTaskPlacement> placements = _measFormController.CurrentMultiGraphSettings;
                if (placements == null) return;
                foreach (CBCPMeasUIMultiGraphTaskPlacement placement in placements)
                {
                    // A placement outside the current grid, such as position 5 in a 2x2 grid of
                    // four cells, is skipped. A later placement with the same position overwrites
                    // an earlier one.
                    if (placement == null || placement.Position < 0 || placement.Position >= _graphs.Count) continue;
                    // A task key that the group no longer has leaves its cell empty.
                    IBCMMeasurementDeviceTask task = _groupeTask.GetMeasTask(placement.TaskKey);
                    if (task == null) continue;

                    ViewDeviceTaskMeasGraphControl graph = _graphs[placement.Position];
                    graph.MultiViewGraphMode = placement.GraphMode;
                    graph.MultiViewGraphZoomMain = placement.GraphZoomMain;
                    graph.MultiViewGraphZoomSecundary = placement.GraphZoomSecundary;
                    graph.DeviceTask = task;
                }
            }
        }

        /// <summary>
        /// Writes the tasks of the cells and the layout mode to the placements of the current UI
        /// group, as long as that group is the one shown.
        /// </summary>
        public void PersistUISettings()
        {
            // Saving is skipped when this view's group is not the current UI group, so a view
            // still holding another group cannot overwrite the placements of the selected one.
            if (_measFormController == null || _groupeTask == null || _measFormController.CurrentUIGroupe != _groupeTask.GroupeType)
                return;

            // The list is rebuilt from scratch and empty cells produce no entry, so a task taken
            // out of a cell disappears from the stored settings.
            List<CBCPMeasUIMultiGraphTaskPlacement> placements = new List<CBCPMeasUIMultiGraphTaskPlacement>();
            for (int i = 0; i < _graphs.Count; i++)
            {
                ViewDeviceTaskMeasGraphControl graph = _graphs[i];
                if (graph.DeviceTask == null) continue;

                // Where a cell has no graph mode or zoom of its own, a Clone of the user's default
                // is stored instead of null.
                placements.Add(new CBCPMeasUIMultiGraphTaskPlacement
                {
                    Position = i,
                    TaskKey = graph.DeviceTask.TaskKey,
                    GraphMode = graph.MultiViewGraphMode ?? (CBCPGraphSettingsGraphMode)AppContext.UserSettings.MeasurementGraphMode.Clone(),
                    GraphZoomMain = graph.MultiViewGraphZoomMain ?? (CBCPGraphSettingsGraphZoom)AppContext.UserSettings.MeasurementGraphZoomMain.Clone(),
                    GraphZoomSecundary = graph.MultiViewGraphZoomSecundary ?? (CBCPGraphSettingsGraphZoom)AppContext.UserSettings.MeasurementGraphZoomSecundary.Clone()
                });
            }

            // Positions are always below the cell count of _layoutMode, so a reload through
            // GroupeTask with this mode finds every stored position inside the grid.
            _measFormController.CurrentMultiGraphSettings = placements;
            _measFormController.CurrentMultiGraphMode = _layoutMode;
        }

        internal void GotoFinishedMode()
        {
            foreach (ViewDeviceTaskMeasGraphControl graph in _graphs)
                graph.GotoFinishedMode();
            Debug.WriteLine("ViewMultigraph  CleanUp()");
        }

        private void AddLayoutButton(int mode, Icon icon)
        {
            ToolStripButton button = new ToolStripButton();
            button.DisplayStyle = ToolStripItemDisplayStyle.Image;
            button.Image = icon.ToBitmap();
            button.ToolTipText = string.Format("{0} x {1}", LayoutModes[mode].Width, LayoutModes[mode].Height);
            button.Tag = mode;
            button.Click += LayoutButtonClick;
            tsLayout.Items.Add(button);
        }

        private void LayoutButtonClick(object sender, EventArgs e)
        {
            // The mode comes from the Tag set in AddLayoutButton.
            _layoutMode = (int)((ToolStripButton)sender).Tag;
            BuildLayout();
            // Saving right after the rebuild stores the new mode and drops the placements of cells
            // removed by a smaller grid.
            PersistUISettings();
        }

        /// <summary>
        /// Lays the cells out for the current mode; cells beyond the new count are released, the
        /// others keep their tasks.
        /// </summary>
        private void BuildLayout()
        {
            Size layout = LayoutModes[_layoutMode];
            // Cell count, e.g. 4x2 gives 8.
            int count = layout.Width * layout.Height;

            tlpGraphs.SuspendLayout();
            // All cells are detached here and added again below at their new column and row.
            tlpGraphs.Controls.Clear();

            // Surplus cells are taken from the end, so shrinking from 4x2 to 2x2 disposes cells 4
            // to 7 and keeps the tasks of cells 0 to 3.
            while (_graphs.Count > count)
            {
                ViewDeviceTaskMeasGraphControl graph = _graphs[_graphs.Count - 1];
                _graphs.RemoveAt(_graphs.Count - 1);
                // The handler is detached and the task cleared before disposal, so a removed cell
                // can no longer trigger PersistUISettings.
                graph.SettingsChanged -= GraphSettingsChanged;
                graph.DeviceTask = null;
                graph.Dispose();
            }

            while (_graphs.Count < count)
            {
                // New cells accept dropped stations and report setting changes, which
                // GraphSettingsChanged saves.
                ViewDeviceTaskMeasGraphControl graph = new ViewDeviceTaskMeasGraphControl();
                graph.Dock = DockStyle.Fill;
                graph.AllowDrop = true;
                graph.ShowDeviceTaskName = true;
                graph.SetSimpleToolBarMode();
                graph.SettingsChanged += GraphSettingsChanged;
                _graphs.Add(graph);
            }

            tlpGraphs.ColumnStyles.Clear();
            tlpGraphs.RowStyles.Clear();
            tlpGraphs.ColumnCount = layout.Width;
            tlpGraphs.RowCount = layout.Height;
            for (int c = 0; c < layout.Width; c++)
                tlpGraphs.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f / layout.Width));
            for (int r = 0; r < layout.Height; r++)
                tlpGraphs.RowStyles.Add(new RowStyle(SizeType.Percent, 100f / layout.Height));

            for (int i = 0; i < _graphs.Count; i++)
                tlpGraphs.Controls.Add(_graphs[i], i % layout.Width, i / layout.Width);

            tlpGraphs.ResumeLayout();
        }

        private void GraphSettingsChanged(object sender, EventArgs e)
        {
            // Any mode or zoom change in one cell saves the placements of all cells.
            PersistUISettings();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
            Debug.WriteLine("ViewMultigraph  Dispose()");
        }

        #region Component Designer

        private void InitializeComponent()
        {
            this.tsLayout = new System.Windows.Forms.ToolStrip();
            this.tlpGraphs = new System.Windows.Forms.TableLayoutPanel();
            this.SuspendLayout();
            // 
            // tsLayout
            // 
            this.tsLayout.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsLayout.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.tsLayout.Location = new System.Drawing.Point(0, 0);
            this.tsLayout.Name = "tsLayout";
            this.tsLayout.Size = new System.Drawing.Size(861, 31);
            this.tsLayout.TabIndex = 0;
            // 
            // tlpGraphs
            // 
            this.tlpGraphs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpGraphs.Location = new System.Drawing.Point(0, 31);
            this.tlpGraphs.Name = "tlpGraphs";
            this.tlpGraphs.Size = new System.Drawing.Size(861, 407);
            this.tlpGraphs.TabIndex = 1;
            // 
            // ViewMultigraph
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tlpGraphs);
            this.Controls.Add(this.tsLayout);
            this.Name = "ViewMultigraph";
            this.Size = new System.Drawing.Size(861, 438);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
