/*
 * Shows a device task's measurement statistic as two bars, IO counts in green and NIO counts in
 * red, with a status strip menu item that resets the statistic. ResetView clears the chart,
 * creates two new point lists and binds them to the bars. UpdateView then refills those same lists
 * and redraws, so ResetView must have run at least once before it. Both take one shared lock.
 * GotoFinishedMode empties the chart, disposes it and sets the chart and lists to null.
 */
using System.Windows.Forms;

namespace GALSAZA.DigiControl.Measurement.Forms.Meas.Controls.Views
{
    using GALSAZA.DigiControl.Resources.Properties;
    using MeldaTra.Graph.Chart;
    using System.Diagnostics;
    using ZedGraph;
    using MeldaTra.Measurement.Contracts;
    using System.Reflection;

    public partial class ViewDeviceTaskStatisticControl : ViewDeviceTaskBaseControl
    {
        #region Fields
        // UI Parameter
        protected const float FONTSIZE_MIN = 8;
        protected const float FONTSIZE_MAX = 11;

        /// <summary>
        /// Shared by ResetView and UpdateView, so the lists are never replaced while they are being
        /// refilled.
        /// </summary>
        private object lockUpdateviewAndResetview = new object();
        #endregion

        #region Properties

        /// <summary>
        /// ResetView replaces this list; the bar added in the same call keeps that instance, and
        /// UpdateView writes into it.
        /// </summary>
        protected PointPairList IO_List { get; set; }
        protected  PointPairList NIO_List { get; set; }
        #endregion

        #region Constructors
        public ViewDeviceTaskStatisticControl()
        {
            // Must run first, because InitView returns early while the chart field is still null.
            InitializeComponent();

            // InitView
            InitView();
        }
        #endregion

        #region MEthods
        /// <summary>
        /// Hinterlässt den Status Beendet. Verhindert, dass weiter Reports von einer evtl nachlaufenden Task, bzw. Remotetask angezeigt werden.
        /// </summary>
        public override void GotoFinishedMode()
        {
            // CleanUp
            if (ChartDeviceStatistic != null)
            {
                if (ChartDeviceStatistic.GraphPane != null)
                {
                    GraphPane pane = ChartDeviceStatistic.GraphPane;
                    // The curves and graph objects are cleared before the chart is disposed and
                    // the field is set to null below.
                    pane.CurveList.Clear();
                    pane.GraphObjList.Clear();
                }
                if (IO_List != null)
                {
                    IO_List.Clear();
                    IO_List = null;
                }
                if (NIO_List != null)
                {
                    NIO_List.Clear();
                    NIO_List = null;
                }

                ChartDeviceStatistic.Dispose();
                ChartDeviceStatistic = null;
            }

            // The base class is called only after the chart and lists have been released.
            base.GotoFinishedMode();

            Debug.WriteLine("ViewDeviceTaskStatisticRollingControl  CleanUp()");
        }

        protected override void InitView()
        {

            // GetEntryAssembly returns null when no managed entry assembly exists, and in that
            // case the chart setup is skipped.
            if (Assembly.GetEntryAssembly() == null) return;

            if (ChartDeviceStatistic == null) return;

            base.InitView();

            // Chart
            ChartDeviceStatistic.GraphPane.Title.IsVisible = false;
            ChartDeviceStatistic.GraphPane.XAxis.Title.IsVisible = false;
            ChartDeviceStatistic.GraphPane.YAxis.Title.Text = Resources.Statistic;
            // Turns the Y-axis title by 180 degrees from the chart library's default orientation.
            ChartDeviceStatistic.GraphPane.YAxis.Title.FontSpec.Angle = 180;

            ChartDeviceStatistic.GraphPane.Legend.IsVisible = true;
            ChartDeviceStatistic.GraphPane.Legend.Position = LegendPos.Right;

            // Contextmenü
            tsdb_Functions.Text = Resources.Functions;
            tsmiResetStatistic.Text = Resources.ResetStatistic;

        }

        protected override void ResetView()
        {
            lock (lockUpdateviewAndResetview)
            {
                GraphPane pane = ChartDeviceStatistic.GraphPane;

                pane.CurveList.Clear();
                pane.GraphObjList.Clear();

                // These are new instances; AddBar binds exactly these, so later Clear and Add
                // calls show up in the bars.
                IO_List = new PointPairList();
                NIO_List = new PointPairList();

                // With no task, the lists still exist but no bars are added.
                if (UIDeviceTask != null)
                {
                    tsslDeviceTaskName.Text = UIDeviceTask.UIDeviceTaskname;

                    BarItem ioBar =
                        pane.AddBar(Resources.UI_IO, IO_List, System.Drawing.Color.Green);


                    BarItem nioBar =
                        pane.AddBar(Resources.UI_NIO, NIO_List, System.Drawing.Color.Red);


                }

                // Show tick marks on same side as text labels
                pane.XAxis.MajorTic.IsBetweenLabels = true;

                // Set the type of the x-axis to be text labels
                pane.XAxis.Type = AxisType.Text;
            }

        }

        protected override void UpdateView()
        {
            lock (lockUpdateviewAndResetview)
            {
                // Both bars share the single x position 0; for example, IO_Cnt 12 and NIO_Cnt 3
                // give a green bar of 12 and a red bar of 3 in one category.
                int _pos = 0;

                IO_List.Clear();
                NIO_List.Clear();

                // This overwrites the task name that ResetView set.
                tsslDeviceTaskName.Text = "";

                IO_List.Add(_pos, UIDeviceTask.MeasStatistic.IO_Cnt);
                NIO_List.Add(_pos, UIDeviceTask.MeasStatistic.NIO_Cnt);

                // AxisChange rescales the axes to fit the new counts, and Invalidate asks for a
                // repaint.
                ChartDeviceStatistic.AxisChange();
                ChartDeviceStatistic.Invalidate();
            }
        }
        #endregion

        private void TsmiResetStatisticClick(object sender, System.EventArgs e)
        {
            // Acts only when a task and its statistic exist, then redraws with whatever counts the
            // task holds after ResetStatistik.
            if (UIDeviceTask != null && UIDeviceTask.MeasStatistic != null)
            {
                UIDeviceTask.ResetStatistik();

                UpdateView();
            }
        }
    } // <-- Class
} // <-- NameSpace
