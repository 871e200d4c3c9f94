/*
 * Draws a bar chart of IO and NIO counts per date key from the device task's measurement
 * statistic. InitView sets titles and the legend once. ResetView clears the chart, creates fresh
 * IO and NIO point lists and binds a green and a red bar series to them on a text X axis.
 * UpdateView then refills those same lists in date order and sets matching axis labels, so it
 * relies on ResetView having run first. Both methods run under one lock, report exceptions through
 * ExceptionHandlerReady and log a shared in-progress counter, and GotoFinishedMode empties and
 * disposes the chart.
 */
using MeldaTra.Measurement.Contracts;
using MeldaTra.Parameters.Contracts;
using GALSAZA.DigiControl.Resources;
using MeldaTra.Utilities;
using MeldaTra.Utilities.ExceptionHandler;
using MeldaTra.Graph;
using System;
using System.Linq;
using System.Windows.Forms;
using ZedGraph;
using System.Drawing;

namespace GALSAZA.DigiControl.Measurement.Forms.Meas.Controls.Views
{
    using Properties = GALSAZA.DigiControl.Resources.Properties;
    /// <summary>
    /// Class - ViewDeviceTaskStatisticRollingControl die Statisticdaten.
    /// </summary>
    public class ViewDeviceTaskStatisticRollingControl : ViewDeviceTaskStatisticControl
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Initializes a new instance of the <see cref="ViewDeviceTaskStatisticRollingControl"/> class.
        /// </summary>
        public ViewDeviceTaskStatisticRollingControl()
            : base()
        {
            InitializeComponent();
            InitView();
        }

        /// <summary>
        /// Methode - InitView zum einmaligen initialisieren WeatherSwitch die Darstellung.
        /// </summary>
        protected override void InitView()
        {
            // Setup is skipped entirely when no entry assembly is available or the chart is
            // missing, so the base setup does not run either.
            if (null == System.Reflection.Assembly.GetEntryAssembly())
                return;

            if (null == ChartDeviceStatistic) return;

            
            base.InitView();
            ChartDeviceStatistic.GraphPane.Title.IsVisible = false;

            ChartDeviceStatistic.GraphPane.XAxis.Title.IsVisible = false;
            ChartDeviceStatistic.GraphPane.YAxis.Title.Text = Properties.Resources.Statistic;
            // The Y axis title is turned 180 degrees from its default orientation.
            ChartDeviceStatistic.GraphPane.YAxis.Title.FontSpec.Angle = 180f;

            // Enable the legend
            ChartDeviceStatistic.GraphPane.Legend.IsVisible = true;
            // ...and position it
            ChartDeviceStatistic.GraphPane.Legend.Position = LegendPos.Right;
        }

        /// <summary>
        /// Methode - GotoFinishedMode  Aufräumen vor dem Beenden der Anwendung.
        /// </summary>
        public override void GotoFinishedMode()
        {
            try
            {
                GraphPane g = ChartDeviceStatistic.GraphPane;

                // Curves and graph objects are removed, and the point lists are emptied and
                // released, before the chart is disposed and the base shutdown runs. Any exception
                // is shown rather than thrown.
                g.CurveList.Clear();
                g.GraphObjList.Clear();

                IO_List.Clear();
                NIO_List.Clear();
                IO_List = null;
                NIO_List = null;

                ChartDeviceStatistic.Dispose();

                base.GotoFinishedMode();
                System.Diagnostics.Debug.WriteLine("ViewDeviceTaskStatisticRollingControl  CleanUp()");
            }
            catch (Exception e)
            {
                ExceptionHandlerReady.ShowExeption(e);
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
            System.Diagnostics.Debug.WriteLine("ViewDeviceTaskStatisticRollingControl  Dispose()");
        }

        /// <summary>
        /// Methode - ResetView zum zurücksetzen der Darstellung.
        /// </summary>
        [AsyncExecutionAspect]
        protected override void ResetView()
        {
            try
            {
                // The static counter rises on entry and falls only after the locked work
                // completes, so the value printed in finally counts calls still in progress across
                // all instances.
                lUpdateCount++;

                lock (lockUpdateviewAndResetview)
                {
                    GraphPane g = ChartDeviceStatistic.GraphPane;

                    g.CurveList.Clear();
                    g.GraphObjList.Clear();

                    // New lists replace the old ones. The bars added below hold these instances,
                    // which UpdateView later fills in place.
                    IO_List = new PointPairList();
                    NIO_List = new PointPairList();

                    tsslDeviceTaskName.Text = Properties.Resources.NotAssignedToAnyDeviceTask;

                    // IO counts are drawn in green and NIO counts in red, giving one bar pair per
                    // X position.
                    BarItem ioBar = g.AddBar(Properties.Resources.UI_IO, IO_List, Color.Green);

                    BarItem nioBar = g.AddBar(Properties.Resources.UI_NIO, NIO_List, Color.Red);

                    g.XAxis.MajorTic.IsBetweenLabels = true;
                    // A text axis labels its positions from Scale.TextLabels, with major tics
                    // placed between the labels.
                    g.XAxis.Type = AxisType.Text;
                }
                lUpdateCount--;
            }
            catch (Exception e)
            {
                ExceptionHandlerReady.ShowExeption(e);
            }
            finally
            {
                System.Diagnostics.Debug.Print(string.Format("ResetView: {0}", lUpdateCount));
            }
        }

        /// <summary>
        /// Methode - UpdateView zum aktualisieren der Darstellung.
        /// </summary>
        [AsyncExecutionAspect]
        protected override void UpdateView()
        {
            try
            {
                lUpdateCount++;

                lock (lockUpdateviewAndResetview)
                {
                    // The lists are cleared rather than replaced because the bar series hold
                    // references to them.
                    IO_List.Clear();
                    NIO_List.Clear();

                    tsslDeviceTaskName.Text = UIDeviceTask.UIDeviceTaskname;

                    System.Collections.Generic.List<ICBCPMeasStatisticItem> dataItemList = UIDeviceTask.MeasStatistic.DataList;

                    // A single empty label is set first so that an empty statistic shows no labels
                    // left over from a previous update.
                    ChartDeviceStatistic.GraphPane.XAxis.Scale.TextLabels = new string[] {""}; 
                    
                    if (0 < dataItemList.Count)
                    {
                        System.Collections.Generic.List<string> stringlist = new System.Collections.Generic.List<string>(dataItemList.Count);
                        var data =
                            dataItemList.OrderBy(k => k.DateKey).ToList();

                        int cnt = 0;
                        foreach (ICBCPMeasStatisticItem dataItm in data)
                        {
                            stringlist.Add(dataItm.DateKeyText);

                            // An item with IO_Cnt 5 and NIO_Cnt 2 at index 0 adds the points (0,
                            // 5) and (0, 2).
                            IO_List.Add(new PointPair(cnt, dataItm.IO_Cnt));
                            NIO_List.Add(new PointPair(cnt, dataItm.NIO_Cnt));

                            cnt++;
                        }
                        ChartDeviceStatistic.GraphPane.XAxis.Scale.TextLabels = stringlist.ToArray();
                    }
                    // AxisChange recomputes the scale ranges for the new data, and Invalidate
                    // requests a repaint.
                    ChartDeviceStatistic.AxisChange();
                    ChartDeviceStatistic.Invalidate();
                }
                lUpdateCount--;
            }
            catch (Exception e)
            {
                ExceptionHandlerReady.ShowExeption(e);
            }
            finally
            {
                System.Diagnostics.Debug.Print(string.Format("UpdateView: {0}", lUpdateCount));
            }
        }

        #region Windows Form-Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // ViewDeviceTaskStatisticRollingControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ViewDeviceTaskStatisticRollingControl";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Static, so one counter is shared by every instance and by both ResetView and UpdateView.
        /// </summary>
        private static long lUpdateCount = 0;

        /// <summary>
        /// Per-instance lock that serializes ResetView and UpdateView on the chart and its point
        /// lists.
        /// </summary>
        private object lockUpdateviewAndResetview = new object();

        #endregion
    }

}
