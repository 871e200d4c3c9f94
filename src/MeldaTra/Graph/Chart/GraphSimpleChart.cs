/*
 * A WinForms ZedGraph chart control that gets a fixed look when it is constructed: white
 * borderless panes, a small legend at the bottom, vertical X labels, plain axis magnitudes,
 * auto-scaled Y axes with headroom, and a visible second Y axis. Callers then switch the second Y
 * axis title on or off through Y2AxisTitleText and assign X text labels, which are wrapped onto
 * two lines. They can also place lines, texts and filled boxes as graph objects drawn behind the
 * curves.
 */
using System;
using ZedGraph;

namespace MeldaTra.Graph.Chart
{
    public class GraphSimpleChart : ZedGraphControl
    {
        public GraphSimpleChart()
        {
            Init();
        }

        /// <summary>
        /// A non-empty title is shown on the second Y axis, and the left axis tics stay on their
        /// own side. A null or empty title hides the Y2 title and mirrors the left tics onto the
        /// right edge instead. In both cases the second Y axis keeps no grid and no mirrored tics.
        /// </summary>
        public String Y2AxisTitleText
        {
            get {
                return GraphPane.Y2Axis.Title.Text;
            }
            set {
                GraphPane.Y2Axis.Title.Text = value;
                if (GraphPane.Y2Axis.Title.Text != null && GraphPane.Y2Axis.Title.Text.Length > 0) {
                    // links zusätzliche Beschriftung 
                    GraphPane.YAxis.MajorTic.IsOpposite = false;
                    GraphPane.YAxis.MinorTic.IsOpposite = false;
                    GraphPane.Y2Axis.Title.IsVisible    = true;
                    GraphPane.Y2Axis.MajorGrid.IsVisible = false;
                    GraphPane.Y2Axis.MajorTic.IsOpposite = false;
                    GraphPane.Y2Axis.MinorTic.IsOpposite = false; 
                } else {
                    // links zusätzliche Beschriftung entfernen
                    GraphPane.YAxis.MajorTic.IsOpposite = true;
                    GraphPane.YAxis.MinorTic.IsOpposite = true;
                    GraphPane.Y2Axis.Title.IsVisible    = false;
                    GraphPane.Y2Axis.MajorGrid.IsVisible = false;
                    GraphPane.Y2Axis.MajorTic.IsOpposite = false;
                    GraphPane.Y2Axis.MinorTic.IsOpposite = false; 
                }
            }
        }

        /// <summary>
        /// The setter stores the labels after MultiLineLabel wraps them with a limit of 20, so the
        /// getter returns the wrapped strings and not the array that was assigned.
        /// </summary>
        public String[] paneXAxisScaleTextLabelsMultiLine20
        {
            get { return GraphPane.XAxis.Scale.TextLabels; }
            set {
                GraphPane.XAxis.Scale.TextLabels = GraphSimpleChart.MultiLineLabel(value,20); 
            }
        }

        private void Init()
        {
            this.DoubleBuffered = true;
            BorderStyle = System.Windows.Forms.BorderStyle.None;
            MasterPane.Border.IsVisible = false;
            GraphPane.Border.IsVisible  = false;

            // z.ben. verlängert den Plotbereich
            GraphPane.Margin.Left   = 1;
            GraphPane.Margin.Right  = 1;
            GraphPane.Margin.Bottom = 1;
              
            BackColor = System.Drawing.Color.White;
            MasterPane.Fill.Color = System.Drawing.Color.White;
            GraphPane.Fill.Color = System.Drawing.Color.White;

            // Legende
            GraphPane.Legend.IsVisible     = true;
            GraphPane.Legend.Position      = ZedGraph.LegendPos.Bottom;
            GraphPane.Legend.FontSpec.Size = 7;

            // FontSize
            GraphPane.XAxis.Scale.FontSpec.Angle = 90;
            GraphPane.XAxis.Scale.FontSpec.Size = 8;
            GraphPane.YAxis.Scale.FontSpec.Size = 8;
            GraphPane.Y2Axis.Scale.FontSpec.Size = 8;

            GraphPane.Title.FontSpec.Size   = 12;
            GraphPane.Title.FontSpec.IsBold = true;
            GraphPane.XAxis.Title.FontSpec.Size   = 10;
            GraphPane.XAxis.Title.FontSpec.IsBold = true;
            GraphPane.YAxis.Title.FontSpec.Size   = 10;
            GraphPane.YAxis.Title.FontSpec.IsBold = true;
            GraphPane.Y2Axis.Title.FontSpec.Size   = 10;
            GraphPane.Y2Axis.Title.FontSpec.IsBold = true;  

            // Edit Grid links 
            GraphPane.YAxis.MajorGrid.IsVisible = true;
            GraphPane.YAxis.MajorTic.IsOpposite = true;

            // Edit Grid rechts
            GraphPane.Y2Axis.MajorGrid.IsVisible = false;
            GraphPane.Y2Axis.MajorTic.IsOpposite = false;

            // With MagAuto off and Mag 0, the axes print plain values instead of moving a power of
            // ten into the axis title.
            GraphPane.YAxis.Scale.MagAuto = false;
            GraphPane.Y2Axis.Scale.MagAuto = false;
            GraphPane.XAxis.Scale.MagAuto = false;
            GraphPane.YAxis.Scale.Mag = 0;
            GraphPane.Y2Axis.Scale.Mag = 0;
            GraphPane.XAxis.Scale.Mag = 0;
            
            GraphPane.XAxis.MajorGrid.IsVisible = true;
            GraphPane.XAxis.MinorGrid.IsVisible = true; 

            GraphPane.YAxis.Scale.MinAuto  = true;
            GraphPane.Y2Axis.Scale.MinAuto = true;

            GraphPane.YAxis.Scale.MaxAuto  = true;
            GraphPane.Y2Axis.Scale.MaxAuto = true;

            // Adds 15 % of the data range above the highest value, so data from 0 to 100 yields an
            // auto maximum of at least 115.
            GraphPane.YAxis.Scale.MaxGrace  = 0.15;
            GraphPane.Y2Axis.Scale.MaxGrace = 0.15;

            // Zweite Achse 
            GraphPane.Y2Axis.IsVisible = true;

            // AxisChange recalculates the scale ranges from the settings above, and Invalidate
            // requests a repaint.
            AxisChange();
            Invalidate();
        }

        /// <summary>
        /// Places a segment in the given coordinate frame, clipped to the plot area and drawn
        /// behind the curves. Name is kept in Tag, which lets the object be picked out of
        /// GraphObjList later, and the object is returned.
        /// </summary>
        public LineObj ChartAddLine(double x1, double y1, double x2, double y2, CoordType CoordType, string Name)
        {
            LineObj line      = new LineObj(x1, y1, x2, y2);
            line.Line.Color   = System.Drawing.Color.Black;
            line.Line.Style   = System.Drawing.Drawing2D.DashStyle.Solid;
            line.Line.Width   = 2.0f;
            line.Line.IsVisible = false;

            line.IsVisible             = true;
            line.Location.CoordinateFrame = CoordType;
            line.IsClippedToChartRect  = true;
            line.ZOrder       = ZOrder.E_BehindCurves;
            line.Tag = Name;

            this.GraphPane.GraphObjList.Add(line);
            return line;
        }

        public TextObj ChartAddText(double x1, double y1, CoordType CoordType, string Name, string text)
        {
            TextObj txt = new TextObj(text, x1, y1, CoordType, ZedGraph.AlignH.Center, ZedGraph.AlignV.Center);

            txt.IsVisible             = true;
            txt.Location.CoordinateFrame = CoordType;
            txt.IsClippedToChartRect  = true;
            txt.ZOrder        = ZOrder.E_BehindCurves;
            txt.Tag = Name;

            this.GraphPane.GraphObjList.Add(txt);
            return txt;
        }

        /// <summary>
        /// Always uses axis scale coordinates, with (x, y) as the top-left corner of the box. Only
        /// the fill gets color, the border colour is Empty, and the box is neither tagged nor
        /// returned.
        /// </summary>
        public void ChartAddBox(double x, double y, double width, double height, System.Drawing.Color color)
        {
            BoxObj box = new BoxObj(x, y, width, height, System.Drawing.Color.Empty, color);
            box.Location.CoordinateFrame = CoordType.AxisXYScale;
            box.Location.AlignH     = ZedGraph.AlignH.Left;
            box.Location.AlignV     = ZedGraph.AlignV.Top;
            box.ZOrder      = ZOrder.E_BehindCurves;
            box.IsClippedToChartRect  = true;

            this.GraphPane.GraphObjList.Add(box);
        }

        /// <summary>
        /// Returns the label unchanged when it is null, has no space, or is shorter than
        /// LenToMultiLine; a label of exactly that length is wrapped. Otherwise each word is
        /// written with a following space, and repeated spaces give empty words that keep the extra
        /// spaces.
        /// </summary>
        public static String MultiLineLabel(String Label, int LenToMultiLine)
        {
            if (Label == null || Label.Length < LenToMultiLine || !Label.Contains(" ")) return Label;

            var labelLine  = Label.Split(' ');
            var labelBuild = new System.Text.StringBuilder();
            // The break goes after word index count/2 - 1. For "Maximum force at return point" (5
            // words) this gives 1 and the result "Maximum force \nat return point ". Two words
            // give 0, so the break follows the first word.
            int nMid = labelLine.Length / 2 - 1 ;

            for (int n = 0; n < labelLine.Length; n++) {
                labelBuild.Append(String.Format("{0} ", labelLine[n]));
                if (n == nMid) {
                    labelBuild.Append("\n");
                }
            }

            return labelBuild.ToString();
        }

        /// <summary>
        /// Builds a new array of the same length and leaves the input untouched. A null array is
        /// returned as is, and null entries stay null.
        /// </summary>
        public static String[] MultiLineLabel(String[] Labels, int LenToMultiLine)
        {
            if (Labels == null) return Labels;
            var labels = new String[Labels.Length];
            for (int n = 0; n < Labels.Length; n++ ) {
                labels[n] = MultiLineLabel(Labels[n], LenToMultiLine);
            }
            return labels;
        }
    }
}
