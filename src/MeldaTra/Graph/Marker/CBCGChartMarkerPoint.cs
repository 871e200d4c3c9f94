using System.Diagnostics;

namespace MeldaTra.Graph.Marker
{
    /// <summary>
    /// Ein Punkt, der im Diagramm als Marker angezeigt wird (Messwert-Tabellen der Geräte).
    /// </summary>
    [DebuggerDisplay("X={X} Y={Y} IsY2={IsY2}")]
    public class CBCGChartMarkerPoint
    {
        /// <summary>
        /// X-Wert in Skalen-Einheiten.
        /// </summary>
        public float X { get; set; }

        /// <summary>
        /// Y-Wert in Skalen-Einheiten der Achse Y bzw. Y2.
        /// </summary>
        public float Y { get; set; }

        /// <summary>
        /// true = der Punkt gehört zur Y2-Achse.
        /// </summary>
        public bool IsY2 { get; set; }

        /// <summary>
        /// Darstellung des Markers.
        /// </summary>
        public EBCGChartMarkerMode Mode { get; set; }
    }
}
