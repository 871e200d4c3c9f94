using System.Drawing;
using ZedGraph;

namespace MeldaTra.Graph.EvalObjects
{
    /// <summary>
    /// Reference line that is drawn only while the value axis selected by YChanel is shown.
    /// </summary>
    public class CBCGRefLine : ZedGraph.LineObj
    {
        public byte YChanel { get; set; }

        public CBCGRefLine(double x1, double y1, double x2, double y2):base(x1, y1, x2, y2)
        {
        }

        public override void Draw(Graphics g, PaneBase pane, float scaleFactor)
        {
            // Hidden-axis lines return before base.Draw, so nothing of them is painted.
            if (!IsDrawingRelevant(pane as GraphPane)) return;
            base.Draw(g, pane, scaleFactor);
        }

        public bool IsDrawingRelevant(GraphPane graphPane)
        {
            // prüfen, ob überhaupt einer der vorgesehenen Y-Achsen eingeblendet wird
            if (IsDrawingRelevantYAxsis(graphPane) == false)
                return false;
            // The line's location is converted to pixel coordinates so it can be compared with the
            // chart rectangle.
            var curRect = Location.TransformRect(graphPane);
            var palneRect = graphPane.Chart.Rect;
            #region Grenzen checken
            if (palneRect.Contains(curRect.Left, curRect.Top)) return true;     // Links oben
            if (palneRect.Contains(curRect.Bottom, curRect.Right)) return true; // Rechts unten
            #endregion Grenzen checken

            // momentan ist diese Funktion abgeschaltet, weil sie noch ein wenig bei Refenreslinien dazubringt
            return true;
        }

        /// <summary>
        /// YChanel 0 is always drawn. 1 needs YAxis visible. 2 needs Y2Axis or the second YAxisList
        /// entry visible. When YAxis and Y2Axis are both visible, any channel value is drawn, even
        /// one above 2. Otherwise it returns false.
        /// </summary>
        public bool IsDrawingRelevantYAxsis(GraphPane graphPane)
        {
            // Y-Linie
            if (YChanel == 0) return true;
            // beide Y-Achsen
            if (graphPane.Y2Axis.IsVisible && graphPane.YAxis.IsVisible) return true;
            // nur eine Y-Achse
            if (graphPane.YAxis.IsVisible && YChanel == 1) return true;
            // Y2oder Y3-ACHSE
            if ((graphPane.Y2Axis.IsVisible || (graphPane.YAxisList.Count > 1 && graphPane.YAxisList[1].IsVisible)) && YChanel == 2) return true;
            return false;
        }
    }


}
