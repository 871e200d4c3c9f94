using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Windows.Forms;
using GALSAZA.Device.DC9307.Parameter;
using MeldaTra.Graph;
using MeldaTra.Graph.Curve;
using MeldaTra.Graph.EvalObjects;
using MeldaTra.Graph.EvalObjects.Envelope;
using MeldaTra.Graph.Settings;
using MeldaTra.Graph.UI.Settings.Internal;
using MeldaTra.Graph.UI.Settings.Internal.Controls;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Parameters.Contracts.Graph;
using Xunit;

namespace DigiControl.Tests
{
    public class GraphTests
    {
        private static readonly float[] X = { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10 };
        private static readonly float[] Y = { 2, 2.2f, 2.4f, 2.6f, 2.8f, 3, 3.2f, 3.4f, 3.6f, 3.8f, 4 };

        /// <summary>
        /// The evaluation graph in a measurement context with automatic zoom, holding one measured
        /// Y1 curve as the device graph controllers add it.
        /// </summary>
        private static Graph GraphWithCurve()
        {
            SettingsStart.Context(Path.GetTempPath());
            var graph = new Graph { Size = new Size(600, 400) };
            graph.UpdateContextMode(EBCGGraphUseContext.Measurement, new BCGGraphContextModeSettings
            {
                GraphMode = new CBCPGraphSettingsGraphMode(),
                ZoomMain = new CBCPGraphSettingsGraphZoom { ZoomMode = EBCPGraphZoomMode.AutoZoom },
                ZoomSecundary = new CBCPGraphSettingsGraphZoom { ZoomMode = EBCPGraphZoomMode.AutoZoom }
            });
            graph.GraphExt.AddCurves(new[] { new CBCPCurveDataXY1Y2(1, DateTime.Now, 1, true, true, true, X.ToList(), Y.ToList()) });
            return graph;
        }

        [Theory]
        [InlineData(false, -0.5, 10.5, 1.9, 4.1)]      // the curve's range and 5 % each side
        [InlineData(true, -1, 21, -0.5, 10.5)]         // an enabled window widens it
        public void CurveShowsItsPointsAndAutoZoomSpansCurvesAndEnabledWindows(bool window, double xMin, double xMax, double yMin, double yMax)
        {
            using (var graph = GraphWithCurve())
            {
                graph.GraphExt.EvaluationObjectList.Add(new CBCGEvalWindow { XMin = 0, XMax = 20, YMin = 0, YMax = 10, YChanel = 1, Enabled = window });
                graph.GraphExt.EndUpdate();
                var pane = graph.GraphExt.GraphPane;
                var curve = Assert.IsType<CBCGCurveMeasXY>(Assert.Single(pane.CurveList));
                Assert.Equal(X.Zip(Y, (x, y) => x + ";" + y), Enumerable.Range(0, curve.Points.Count).Select(i => curve.Points[i].X + ";" + (float)curve.Points[i].Y));
                Assert.Equal(new[] { xMin, xMax, yMin, yMax }, new[] { pane.XAxis.Scale.Min, pane.XAxis.Scale.Max, pane.YAxis.Scale.Min, pane.YAxis.Scale.Max }.Select(v => Math.Round(v, 6)));

                using (var bitmap = new Bitmap(600, 400))
                {
                    using (var g = Graphics.FromImage(bitmap))
                        graph.GraphExt.MasterPane.Draw(g);
                    PointF p = pane.GeneralTransform(5, 3, ZedGraph.CoordType.AxisXYScale);
                    Assert.NotEqual(bitmap.GetPixel((int)p.X, (int)p.Y).ToArgb(), pane.Chart.Fill.Color.ToArgb());
                }

                // a report's graph controller resets the graph when done (DC9307MeasReport): the
                // measurement keeps its curve for the Excel export or save that follows
                var measured = curve.MeasCurve;
                graph.GraphExt.ResetGraph();
                Assert.Equal(X, measured.X);
            }
        }

        [Fact]
        public void ResetGraphTakesTheEvaluationObjectsOffThePanes()
        {
            using (var graph = GraphWithCurve())
            {
                graph.GraphExt.EvaluationObjectList.Add(new CBCGEvalWindow { XMin = 0, XMax = 20, YMin = 0, YMax = 10, YChanel = 1, Enabled = true });
                graph.GraphExt.EndUpdate();
                Assert.NotEmpty(graph.GraphExt.GraphPane.GraphObjList.OfType<CBCGEvalBase>());

                // the graph controller resets the graph for the next measurement: the window and its
                // handles are no longer drawn
                graph.GraphExt.ResetGraph();
                Assert.All(graph.GraphExt.MasterPane.PaneList, pane =>
                    Assert.Empty(pane.GraphObjList.Where(o => o is CBCGEvalBase || o is CBCGManipulatePoint)));
            }
        }

        [Theory]
        [InlineData(EBCGEnvelopeEntryMode.Links, true)]     // the curve runs left to right
        [InlineData(EBCGEnvelopeEntryMode.Rechts, false)]   // entered from the wrong side: its X does not fall
        [InlineData(EBCGEnvelopeEntryMode.Oben, false)]     // nor does its Y
        public void EnvelopeIsLearnedOnlyFromTheSideTheCurvesEnter(EBCGEnvelopeEntryMode entry, bool learned)
        {
            using (var graph = GraphWithCurve())
            {
                // as the envelope learns from the visible curves of its channel (the math of the device part)
                IBCGEvalEnvelopeMath math = new DC9307ParameterCalculateEnvelopeCurves();
                Assert.Equal(learned, math.CreateReferenceFromCurves(graph.GraphExt.CurveObjectList.ToList(), false, true, entry, EBCGEnvelopeReturnPoint.XMAX,
                                                                     out var x, out var middle, out var deltaMin, out var deltaMax));
                Assert.Equal(learned, math.HkErrorText == "");
                if (learned)
                {
                    // one curve: the reference is the curve itself, with no spread
                    Assert.InRange(x.Count, X.Length - 1, X.Length);
                    Assert.Equal(X.Take(x.Count), x);
                    Assert.Equal(Y.Take(x.Count), middle);
                    Assert.All(deltaMin.Concat(deltaMax), d => Assert.Equal(0f, d));
                }
            }
        }

        [Fact]
        public void LineAndMarkerSettingsShowAndKeepTheStoredStyle()
        {
            var line = new BCGGraphSettingsLine { LineColor = Color.Red, LineWidth = 1, LineType = DashStyle.Dot };
            var marker = new BCGGraphSettingsCurveMarker { LineWidth = 1, MarkerSize = 4, MarkerTyp = ZedGraph.SymbolType.Circle };
            using (var form = new Form())
            {
                // as a settings page binds its style controls: settings first, then the page is shown
                var lineControl = new LineSettingsControl();
                var markerControl = new CurveMarkerSettingsControl();
                form.Controls.Add(lineControl);
                form.Controls.Add(markerControl);
                lineControl.Settings = line;
                markerControl.Settings = marker;
                form.Show();
                Application.DoEvents();
                Assert.Equal(DashStyle.Dot, line.LineType);
                Assert.Equal(DashStyle.Dot, lineControl.Controls.OfType<ComboBox>().Single().SelectedItem);
                Assert.Equal(ZedGraph.SymbolType.Circle, marker.MarkerTyp);
                Assert.Equal(ZedGraph.SymbolType.Circle, markerControl.Controls.OfType<ComboBox>().Single().SelectedItem);
            }
        }

        [Theory]
        [InlineData(ZedGraph.SymbolType.HDash)]
        [InlineData(ZedGraph.SymbolType.VDash)]
        public void MarkerTypeListPreviewsTheDashAsTheChartDrawsIt(ZedGraph.SymbolType type)
        {
            using (var bitmap = new Bitmap(40, 20))
            using (var g = Graphics.FromImage(bitmap))
            using (var markerControl = new CurveMarkerSettingsControl())
            {
                // the marker page's type list draws each item from this path; the chart draws the symbol itself
                var list = markerControl.Controls.OfType<ComboBox>().Single();
                var preview = ((GraphicsPath)TestSupport.Call(list, "MakePath", type, new Rectangle(0, 0, 40, 14))).GetBounds();
                var chart = new ZedGraph.Symbol(type, Color.Black).MakePath(g, 1f).GetBounds();
                Assert.Equal(chart.Width > chart.Height, preview.Width > preview.Height);
            }
        }

        [Fact]
        public void SettingsPageGivesBackTheModelItWasGiven()
        {
            // the graph settings dialog hands each page the global style settings
            var model = (IBCGGraphStyleSettings)FormatterServices.GetUninitializedObject(typeof(global::DigiControl.Settings.ApplicationSettings));
            using (var page = new GraphSettingsComparatorHigh())
            {
                page.Model = model;
                Assert.Same(model, page.Model);
            }
        }
    }
}
