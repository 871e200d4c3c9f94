/*
 * Shows a bar chart of IO and NIO counts for one measurement group, with one slot for the group
 * total and one for each of its tasks. Setting GroupeTask subscribes the view to the group's event
 * channel and to changes in its MeasTasks collection. Changes to the task set or to a task name
 * call ResetChart and then UpdateChart, while group state events call only UpdateChart. ResetChart
 * rebuilds the labels, the bars and the point lists, and UpdateChart refills those lists, so
 * UpdateChart depends on ResetChart having run first. Both methods run under one lock.
 */
namespace GALSAZA.DigiControl.Measurement.Forms.Meas.Controls.Views
{
    using MeldaTra.Graph.Chart;
    using MeldaTra.Measurement.Contracts;
    using GALSAZA.DigiControl.Resources.Properties;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using ZedGraph;
    using MeldaTra.Parameters.Contracts;
    using MeldaTra.Utilities;
    using ExceptionHandler = MeldaTra.Utilities.ExceptionHandler;

    public class ViewGroupeStatistic : ViewBaseUserControl
    {
        /// <summary>
        /// The group being shown. It is null until GroupeTask is set, and the chart is hidden while
        /// it is null.
        /// </summary>
        IBCMMeasurementGroupeTask _groupetask = null;

        private GraphSimpleChart ChartGroupeStatistic;
        private StatusStrip statusStrip1;
        private ToolStripDropDownButton tsdb_Functions;
        private ToolStripStatusLabel tsslGroupeName;
        private ToolStripMenuItem tsmiResetStatistic;

        /// <summary>
        /// Created fresh by each ResetChart and given to the green bar. UpdateChart clears and
        /// refills this list in place rather than replacing it.
        /// </summary>
        private PointPairList IO_List { get; set; }
        private PointPairList NIO_List { get; set; }

        /// <summary>
        /// Keeps a rebuild by ResetChart and a refill by UpdateChart from running at the same time.
        /// </summary>
        private object lockUpdateviewAndResetview = new object();

        private IContainer components = null;

        /// <summary>
        /// Replaces the designer texts with resource strings and turns the Y-axis title by 180
        /// degrees.
        /// </summary>
        public ViewGroupeStatistic()
        {
            this.InitializeComponent();

            this.ChartGroupeStatistic.GraphPane.Title.Text = "";

            this.ChartGroupeStatistic.GraphPane.XAxis.Title.Text = Resources.GroupeName;
            this.ChartGroupeStatistic.GraphPane.YAxis.Title.Text = Resources.Statistic;
            this.ChartGroupeStatistic.GraphPane.YAxis.Title.FontSpec.Angle = 180;

            this.ChartGroupeStatistic.GraphPane.Legend.IsVisible = true;
            this.ChartGroupeStatistic.GraphPane.Legend.Position = LegendPos.Right;

            this.tsdb_Functions.Text = Resources.Functions;

            this.tsmiResetStatistic.Text = Resources.ResetStatistic;
        }

        /// <summary>
        /// The old group is detached before the new one is attached, so a replaced group no longer
        /// drives this view. Setting null hides the chart without clearing it.
        /// </summary>
        public IBCMMeasurementGroupeTask GroupeTask
        {
            set
            {
                if (this._groupetask != null)
                {
                    this._groupetask.EventChanel -= this.GroupeTaskEventChanel;
                    this._groupetask.MeasTasks.CollectionChanged -= this.GroupeTaskMeasTasksCollectionChanged;
                    this._groupetask.MeasTasks.PropertyChanged -= this.TasksPropertyChanged;
                }

                this._groupetask = value;

                if (this._groupetask != null)
                {
                    this._groupetask.EventChanel += this.GroupeTaskEventChanel;
                    this._groupetask.MeasTasks.CollectionChanged += this.GroupeTaskMeasTasksCollectionChanged;
                    this._groupetask.MeasTasks.PropertyChanged += this.TasksPropertyChanged;

                    this.ResetChart();
                    this.UpdateChart();
                }

                this.ChartGroupeStatistic.Visible = this._groupetask != null;
            }
        }

        /// <summary>
        /// Only TaskName matters here, because task names are the X-axis labels. Other property
        /// changes are ignored.
        /// </summary>
        private void TasksPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "TaskName":
                    this.ResetChart();
                    this.UpdateChart();

                    break;
            }
        }

        /// <summary>
        /// Static, so it is shared by every instance of this view. ResetChart and UpdateChart raise
        /// it on entry and lower it on a normal exit, and its value is only printed to debug
        /// output.
        /// </summary>
        static long lUpdateCount = 0;
        private void GroupeTaskEventChanel(object sender, EBCMMeasurmentGroupeBaseEventArgs e)
        {
            // Group events come from the group threads; the chart is updated on the UI thread,
            // asked of the form (a view on a tab never opened has no handle of its own yet).
            Control ui = this.FindForm() ?? (Control)this;
            // Posts the same sender and arguments back to the UI thread and returns, so only the
            // marshalled call goes on to the switch.
            if (ui.InvokeRequired)
            {
                ui.BeginInvoke(new EventHandler<EBCMMeasurmentGroupeBaseEventArgs>(this.GroupeTaskEventChanel), sender, e);
                return;
            }
            // Only group state events redraw the values. Every other event type is ignored.
            switch (e)
            {
                case EBCMMeasurmentGroupeStateEventArgs bCMMeasurmentGroupeStateEventArgs:
                    // Statistik hat sich geändert 
                    this.UpdateChart();

                    break;
            }
        }

        /// <summary>
        /// Any add, remove or reorder can change the labels, so the whole chart is rebuilt, not
        /// just refilled.
        /// </summary>
        private void GroupeTaskMeasTasksCollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            this.ResetChart();
            this.UpdateChart();
        }

        /// <summary>
        /// Only writes a debug line and releases nothing.
        /// </summary>
        internal void GotoFinishedMode()
        {
            Debug.WriteLine("ViewGroupeStatistic  CleanUp()");
        }

        /// <summary>
        /// Exceptions here are reported through the handler instead of being thrown out of Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && (components != null))
                {
                    components.Dispose();
                }

                // Detach from the task, so it no longer raises redraws on this released view.
                if (this._groupetask != null)
                {
                    this._groupetask.EventChanel -= this.GroupeTaskEventChanel;
                    this._groupetask.MeasTasks.CollectionChanged -= this.GroupeTaskMeasTasksCollectionChanged;
                    this._groupetask.MeasTasks.PropertyChanged -= this.TasksPropertyChanged;
                }

                if (this.ChartGroupeStatistic != null)
                {
                    this.ChartGroupeStatistic.GraphPane.CurveList.Clear();
                    this.ChartGroupeStatistic.GraphPane.GraphObjList.Clear();

                    if (this.IO_List != null) this.IO_List.Clear();
                    if (this.NIO_List != null) this.NIO_List.Clear();

                    // The field is set to null after disposal, so ResetChart or UpdateChart can no
                    // longer draw on a released chart.
                    this.ChartGroupeStatistic.Dispose();
                    this.ChartGroupeStatistic = null;
                }

                base.Dispose(disposing);
                Debug.WriteLine("ViewGroupeStatistic  Dispose()");
            }
            catch (Exception ex)
            {
                ExceptionHandler.ExceptionHandlerReady.ShowExeption(ex);
            }
        }        

        /// <summary>
        /// Requires a non-null group. For example, a group that is not TaskDependend with tasks A
        /// and B gets the labels [Total, A, B], while a TaskDependend group gets [A, B].
        /// </summary>
        private void ResetChart()
        {
            try
            {
                lUpdateCount++;

                lock (this.lockUpdateviewAndResetview)
                {
                    GraphPane graphPane = this.ChartGroupeStatistic.GraphPane;

                    graphPane.CurveList.Clear();
                    graphPane.GraphObjList.Clear();

                    // Sorted by TaskPosition. UpdateChart sorts the same way, so each label lines
                    // up with its point.
                    var measTasks = (this._groupetask.MeasTasks).OrderBy(t => t.TaskPosition).ToList();

                    // Replaces the designer placeholder text with the group type.
                    this.tsslGroupeName.Text = this._groupetask.GroupeType.ToString();

                    List<string> taskNames = new List<string>(measTasks.Count());

                    this.IO_List = new PointPairList();
                    this.NIO_List = new PointPairList();

                    // Only groups other than TaskDependend get a total slot in front of the tasks.
                    if (this._groupetask.GroupeType != EBCPMeasGroupeType.TaskDependend)
                        taskNames.Add(Resources.Total);

                    foreach (IBCMMeasurementDeviceTask task in measTasks)
                    {
                        taskNames.Add(task.TaskName);
                    }

                    // Both bars use the same X positions: green for IO counts and red for NIO
                    // counts.
                    BarItem ioBar = graphPane.AddBar(Resources.UI_IO, this.IO_List, Color.Green);
                    BarItem nioBar = graphPane.AddBar(Resources.UI_NIO, this.NIO_List, Color.Red);

                    graphPane.XAxis.MajorTic.IsBetweenLabels = true;
                    graphPane.XAxis.Scale.TextLabels = taskNames.ToArray();
                    graphPane.XAxis.Type = AxisType.Text;

                    // The group/task separator line is added only when a Total slot exists, using
                    // the same condition as the Total label.
                    if (this._groupetask.GroupeType != EBCPMeasGroupeType.TaskDependend)
                        this.ChartGroupeStatistic.ChartAddLine(1.5, 0, 1.5, 10, CoordType.XChartFractionY2Scale, "Trenner Gruppe/Tasks");               
                }

                lUpdateCount--;
            }
            catch (Exception ex)
            {
                ExceptionHandler.ExceptionHandlerReady.ShowExeption(ex);
            }
            finally
            {
                Debug.Print(String.Format("ResetChart: {0}", lUpdateCount));
            }
        }

        /// <summary>
        /// X positions follow the ResetChart labels. The group total goes at 0 and the tasks at
        /// 1..n, so two tasks give 0, 1, 2. With TaskDependend, or when GroupeStatistic is null, no
        /// point is added at 0.
        /// </summary>
        private void UpdateChart()
        {
            try
            {
                lUpdateCount++;

                lock (this.lockUpdateviewAndResetview)
                {
                    var measTasks = (this._groupetask.MeasTasks).OrderBy(t => t.TaskPosition).ToList();

                    int i = 0;

                    this.IO_List.Clear();
                    this.NIO_List.Clear();

                    if (this._groupetask.GroupeType != EBCPMeasGroupeType.TaskDependend && this._groupetask.GroupeStatistic != null)
                    {
                        this.IO_List.Add(i, this._groupetask.GroupeStatistic.IO_Cnt);
                        this.NIO_List.Add(i, this._groupetask.GroupeStatistic.NIO_Cnt);
                    }

                    foreach (var item in measTasks)
                    {
                        i++;

                        // The counts are read fresh on every update. Nothing is accumulated here.
                        this.IO_List.Add(i, item.MeasStatistic.IO_Cnt);
                        this.NIO_List.Add(i, item.MeasStatistic.NIO_Cnt);
                    }

                    // AxisChange rescales the axes to the new counts and Invalidate repaints. Its
                    // own try means a drawing error is reported and the counter is still lowered.
                    try
                    {
                        this.ChartGroupeStatistic.AxisChange();
                        this.ChartGroupeStatistic.Invalidate();
                    }
                    catch (Exception ex)
                    {
                        ExceptionHandler.ExceptionHandlerReady.ShowExeption(ex);
                    }

                    lUpdateCount--;
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.ExceptionHandlerReady.ShowExeption(ex);
            }
            finally
            {
                Debug.Print(String.Format("UpdateChart: {0}", lUpdateCount));
            }
        }

        /// <summary>
        /// Does nothing without a group. It asks the group to clear its statistic and then
        /// refreshes the values only, since the labels do not change.
        /// </summary>
        private void tsmiResetStatistic_Click(object sender, EventArgs e)
        {
            if (this._groupetask == null)
                return;

            this._groupetask.ResetStatistik();
            this.UpdateChart();
        }

        /// <summary>
        /// Designer layout: the chart fills the area above a 24-pixel status strip that holds the
        /// group label and the Functions menu. The texts set here are overwritten in the
        /// constructor and in ResetChart.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ViewGroupeStatistic));
            this.ChartGroupeStatistic = new GraphSimpleChart();
            this.statusStrip1 = new StatusStrip();
            this.tsslGroupeName = new ToolStripStatusLabel();
            this.tsdb_Functions = new ToolStripDropDownButton();
            this.tsmiResetStatistic = new ToolStripMenuItem();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ChartGroupeStatistic
            // 
            this.ChartGroupeStatistic.BackColor = Color.White;
            this.ChartGroupeStatistic.Dock = DockStyle.Fill;
            this.ChartGroupeStatistic.Location = new Point(0, 0);
            this.ChartGroupeStatistic.Name = "ChartGroupeStatistic";
            this.ChartGroupeStatistic.paneXAxisScaleTextLabelsMultiLine20 = null;
            this.ChartGroupeStatistic.ScrollGrace = 0D;
            this.ChartGroupeStatistic.ScrollMaxX = 0D;
            this.ChartGroupeStatistic.ScrollMaxY = 0D;
            this.ChartGroupeStatistic.ScrollMaxY2 = 0D;
            this.ChartGroupeStatistic.ScrollMinX = 0D;
            this.ChartGroupeStatistic.ScrollMinY = 0D;
            this.ChartGroupeStatistic.ScrollMinY2 = 0D;
            this.ChartGroupeStatistic.Size = new Size(438, 199);
            this.ChartGroupeStatistic.TabIndex = 3;
            this.ChartGroupeStatistic.Y2AxisTitleText = "";
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new ToolStripItem[] {
            this.tsslGroupeName,
            this.tsdb_Functions});
            this.statusStrip1.Location = new Point(0, 199);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new Size(438, 24);
            this.statusStrip1.TabIndex = 4;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // tsslGroupeName
            // 
            this.tsslGroupeName.BorderSides = ToolStripStatusLabelBorderSides.Right;
            this.tsslGroupeName.Name = "tsslGroupeName";
            this.tsslGroupeName.Size = new Size(150, 19);
            this.tsslGroupeName.Text = "Gruppenstatistik Gruppe A";
            // 
            // tsdb_Functions
            // 
            this.tsdb_Functions.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.tsdb_Functions.DropDownItems.AddRange(new ToolStripItem[] {
            this.tsmiResetStatistic});
            this.tsdb_Functions.Image = ((Image)(resources.GetObject("tsdb_Functions.Image")));
            this.tsdb_Functions.ImageTransparentColor = Color.Magenta;
            this.tsdb_Functions.Name = "tsdb_Functions";
            this.tsdb_Functions.Size = new Size(80, 22);
            this.tsdb_Functions.Text = "Funktionen";
            // 
            // tsmiResetStatistic
            // 
            this.tsmiResetStatistic.Name = "tsmiResetStatistic";
            this.tsmiResetStatistic.Size = new Size(144, 22);
            this.tsmiResetStatistic.Text = "Zurücksetzen";
            this.tsmiResetStatistic.Click += new EventHandler(this.tsmiResetStatistic_Click);
            // 
            // ViewGroupeStatistic
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.ChartGroupeStatistic);
            this.Controls.Add(this.statusStrip1);
            this.Name = "ViewGroupeStatistic";
            this.Size = new Size(438, 223);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
