// Stands in for members that the graph code uses on ZedGraph types and that the ZedGraph package
// (5.2.1) does not have: FontSpec.MinSize/MaxSize, Axis.ConnectToAxis, YAxis.Primary.
// The values are kept per object; the package draws without them (no font size limits, and an
// axis connected to another one keeps its own scale).
using System.Runtime.CompilerServices;
using ZedGraph;

namespace MeldaTra.Graph
{
    public static class ZedGraphAddOns
    {
        private sealed class FontSizeLimits
        {
            public float MinSize;
            public float MaxSize;
        }

        private sealed class AxisConnection
        {
            public Axis ConnectToAxis;
            public bool Primary;
        }

        private static readonly ConditionalWeakTable<FontSpec, FontSizeLimits> _fontSizeLimits = new ConditionalWeakTable<FontSpec, FontSizeLimits>();
        private static readonly ConditionalWeakTable<Axis, AxisConnection> _axisConnections = new ConditionalWeakTable<Axis, AxisConnection>();

        extension(FontSpec fontSpec)
        {
            /// <summary>
            /// Kleinste Schriftgröße beim Skalieren.
            /// </summary>
            public float MinSize
            {
                get { return _fontSizeLimits.GetOrCreateValue(fontSpec).MinSize; }
                set { _fontSizeLimits.GetOrCreateValue(fontSpec).MinSize = value; }
            }

            /// <summary>
            /// Größte Schriftgröße beim Skalieren.
            /// </summary>
            public float MaxSize
            {
                get { return _fontSizeLimits.GetOrCreateValue(fontSpec).MaxSize; }
                set { _fontSizeLimits.GetOrCreateValue(fontSpec).MaxSize = value; }
            }
        }

        extension(Axis axis)
        {
            /// <summary>
            /// Achse, deren Werte diese Achse anzeigt.
            /// </summary>
            public Axis ConnectToAxis
            {
                get { return _axisConnections.GetOrCreateValue(axis).ConnectToAxis; }
                set { _axisConnections.GetOrCreateValue(axis).ConnectToAxis = value; }
            }
        }

        extension(YAxis axis)
        {
            /// <summary>
            /// true = Hauptachse der Y-Seite.
            /// </summary>
            public bool Primary
            {
                get { return _axisConnections.GetOrCreateValue(axis).Primary; }
                set { _axisConnections.GetOrCreateValue(axis).Primary = value; }
            }
        }
    }
}
