/*
 * Draws a small symbol at one chart point through a ZedGraph box object. The box is not painted by
 * Draw; its half-unit square around the point only decides whether drawing happens. The
 * constructor places that square in the Y or Y2 scale frame chosen by the point's IsY2 flag. Draw
 * then checks which Y axes are visible, culls the square against the pane, converts the point to
 * pixels through the matching scales and passes it to the renderer for the point's mode.
 */
using System;
using System.Diagnostics;
using System.Drawing;

namespace MeldaTra.Graph.Marker;

using ZedGraph;

public class CBCGChartMarker : BoxObj
{
    #region Properties
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private CBCGChartMarkerPoint _point;
    public CBCGChartMarkerPoint Point
    {
        get
        {
            return _point;
        }
        set
        {
            _point = value;
        }
    }
    #endregion

    public CBCGChartMarker(CBCGChartMarkerPoint point)
    {

        // A null point is rejected before UpdateLocation reads Point.
        if (point == null)
            throw new NullReferenceException("point");

        Point = point;

        //Set the location of this object
        UpdateLocation();

        ZOrder = ZOrder.A_InFront;
        Fill.IsVisible = false;
        IsClippedToChartRect = true;
    }

    private void UpdateLocation()
    {
        // Example: a point at (3, 4) gives X 2.75 and Y 3.75 with width and height 0.5, in Y2
        // scale units when IsY2 is set.
        Location.CoordinateFrame = CurrentYCoordType();
        Location.X = Point.X - 0.25f;
        Location.Y = Point.Y - 0.25f;
        Location.Width = 0.5f;
        Location.Height = 0.5f;
    }

    public override void Draw(Graphics g, PaneBase pane, float scaleFactor)
    {

        GraphPane graphPane = pane as GraphPane;

        if (!IsDrawingRelevantYAxsis(graphPane))
            return;

        RectangleF clipRect = Location.TransformRect(pane);

        RectangleF paneRect = pane.Rect;
        // Growing the pane by 20 pixels on each side lets a marker just past the edge still pass
        // the overlap test. The 100000-pixel bound on every edge then skips squares whose
        // transformed coordinates are huge.
        paneRect.Inflate(20f, 20f);
        clipRect.Intersect(paneRect);

        if (!clipRect.IsEmpty && Math.Abs(clipRect.Left) < 100000 && Math.Abs(clipRect.Top) < 100000 && Math.Abs(clipRect.Right) < 100000 && Math.Abs(clipRect.Bottom) < 100000)
        {
            float xScaledToPane = CurrentXScale(graphPane).Transform((double)Point.X);
            float yScaledToPane = CurrentYScale(graphPane).Transform((double)Point.Y);

            switch (Point.Mode)
            {
                case EBCGChartMarkerMode.Cross:
                    CBCGChartMarkerRenderer.RenderCrossMarker(g, xScaledToPane, yScaledToPane);
                    break;
                case EBCGChartMarkerMode.CrossCircle:
                    CBCGChartMarkerRenderer.RenderCrossCircleMarker(g, xScaledToPane, yScaledToPane);
                    break;
                case EBCGChartMarkerMode.Circle:
                    CBCGChartMarkerRenderer.RenderCircleMarker(g, xScaledToPane, yScaledToPane);
                    break;

                // A mode outside the three handled values throws instead of drawing nothing.
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }
    }

    internal Scale CurrentXScale(GraphPane graphPane)
    {
        return graphPane.XAxis.Scale;
    }

    internal Scale CurrentYScale(GraphPane graphPane)
    {
        return Point.IsY2 ? graphPane.Y2Axis.Scale : graphPane.YAxis.Scale;
    }

    internal CoordType CurrentYCoordType()
    {
        return Point.IsY2 ? CoordType.AxisXY2Scale : CoordType.AxisXYScale;
    }


    public bool IsDrawingRelevantYAxsis(GraphPane graphPane)
    {
        if (graphPane.Y2Axis.IsVisible && graphPane.YAxis.IsVisible)
            return true;

        if (graphPane.YAxis.IsVisible && Point.IsY2 == false)
            return true;

        if ((graphPane.Y2Axis.IsVisible || (graphPane.YAxisList.Count > 1 && graphPane.YAxisList[1].IsVisible)) && Point.IsY2)
            return true;


        return false;
    }
}
