/*
 * Holds graph settings and fixed option tables as static members. The one settable member is a
 * style-settings reference; the cursor reference model reads it when restyling its lines and falls
 * back to built-in defaults while it is null. The read-only getters supply the marker, dash and
 * grid-line choices and numeric limits. The limits come as decimal min/max pairs for line width,
 * curve marker size and marker size.
 */
using MeldaTra.Graph.Settings;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using ZedGraph;

namespace MeldaTra.Graph
{
    internal class GraphGlobal
    {
        internal static IBCGGraphStyleSettings GraphVisualStyleSettings { get; set; }

        /// <summary>
        /// Each getter builds a fresh list on every call, so a caller that sorts or edits its copy
        /// leaves other callers' lists unchanged.
        /// </summary>
        internal static List<SymbolType> SupportedMarkerStyles
        {
            get
            {
                return new List<SymbolType>() { SymbolType.XCross, SymbolType.Square, SymbolType.Diamond, SymbolType.Triangle, SymbolType.Circle, SymbolType.Plus, SymbolType.Star, SymbolType.TriangleDown, SymbolType.HDash, SymbolType.VDash };
            }
        }

        internal static List<DashStyle> SupportedLineStyles
        {
            get
            {
                return new List<DashStyle>() { DashStyle.Solid, DashStyle.Dash, DashStyle.Dot, DashStyle.DashDot, DashStyle.DashDotDot };
            }
        }

        internal static List<PointF> SupportedGridLineStyles
        {
            get
            {
                return new List<PointF>() { new PointF(5f, 1f), new PointF(7f, 1f), new PointF(10f, 1f), new PointF(15f, 1f), new PointF(5f, 2f), new PointF(7f, 2f), new PointF(10f, 2f), new PointF(15f, 2f) };
            }
        }

        internal static decimal MaxValueOpacity
        {
            get
            {
                return 125;
            }
        }

        internal static decimal LineWitdhMaxValue
        {
            get
            {
                return 10;
            }
        }

        internal static decimal LineWitdhMinValue
        {
            get
            {
                // The double 0.1 becomes exactly 0.1 as a decimal, because the conversion keeps at
                // most 15 significant digits.
                return (decimal)0.1;
            }
        }

        internal static decimal CurveMarkerSizeMaxValue
        {
            get
            {
                return 10;
            }
        }

        internal static decimal CurveMarkerSizeMinValue
        {
            get
            {
                return (decimal)0.1;
            }
        }

        internal static decimal MarkerSizeMaxValue
        {
            get
            {
                return (decimal)20f;
            }
        }

        internal static decimal MarkerSizeMinValue
        {
            get
            {
                return 5;
            }
        }
    }
}
