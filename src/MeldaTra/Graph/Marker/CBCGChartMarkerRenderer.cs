using System.Drawing;

namespace MeldaTra.Graph.Marker
{
    /// <summary>
    /// Zeichnet die Marker-Symbole; die Darstellung setzt ZedGraphExt aus den Marker-Einstellungen.
    /// </summary>
    public static class CBCGChartMarkerRenderer
    {
        public static Color LineColor { get; set; } = Color.Black;
        public static float LineWidth { get; set; } = 1f;
        public static float MarkerSize { get; set; } = 8f;
        public static Color FillColor { get; set; } = Color.White;
        public static bool FillVisible { get; set; }

        /// <summary>
        /// Kreuz mit der Mitte auf dem Punkt.
        /// </summary>
        public static void RenderCrossMarker(Graphics g, float x, float y)
        {
            float half = MarkerSize / 2f;
            using (Pen pen = new Pen(LineColor, LineWidth))
            {
                g.DrawLine(pen, x - half, y - half, x + half, y + half);
                g.DrawLine(pen, x - half, y + half, x + half, y - half);
            }
        }

        /// <summary>
        /// Kreis um den Punkt, gefüllt wenn FillVisible.
        /// </summary>
        public static void RenderCircleMarker(Graphics g, float x, float y)
        {
            float half = MarkerSize / 2f;
            RectangleF rect = new RectangleF(x - half, y - half, MarkerSize, MarkerSize);
            if (FillVisible)
            {
                using (Brush brush = new SolidBrush(FillColor))
                    g.FillEllipse(brush, rect);
            }
            using (Pen pen = new Pen(LineColor, LineWidth))
                g.DrawEllipse(pen, rect);
        }

        /// <summary>
        /// Kreis und Kreuz.
        /// </summary>
        public static void RenderCrossCircleMarker(Graphics g, float x, float y)
        {
            RenderCircleMarker(g, x, y);
            RenderCrossMarker(g, x, y);
        }
    }
}
