/*
 * Drives a rubber-band rectangle while the user drags out a new evaluation object. The constructor
 * converts the press point to an X value and a Y value taken from the Y or Y2 axis, as the
 * evaluation object's channel selects. It then builds a hidden dotted box in the matching scale
 * frame and adds it to the pane. Each SetMovePosition updates the current corner, and DrawFrame
 * recomputes the box and passes its location and drag direction to the evaluation object. Resett
 * removes the box from the pane.
 */
using MeldaTra.Graph.EvalObjects;
using System.Drawing;
using System.Drawing.Drawing2D;
using ZedGraph;

namespace MeldaTra.Graph.Model
{
    public class CBDGGraphUserDrawNewElement
    {
        public BoxObj Element { get; set; }
        internal CBCGEvalBase EvalObject { get; set; }


        private double _xStart;
        private double _yStart;
        private double _xCurrent;
        private double _yCurrent;
        private int _relYChanel;
        private GraphPane _graphPane;

        public CBDGGraphUserDrawNewElement(MeldaTra.Graph.EvalObjects.CBCGEvalBase evalObject, GraphPane graphPane, PointF mousePt)
        {
            //Umrechnung aus Windows-Koordinaten in reele Koordinaten


            graphPane.ReverseTransform(mousePt, out double x, out double y, out double y2, out double y3);
            _relYChanel = evalObject.YChanel;

            _xStart = x;
            // Channel 2 takes the Y2 value (fourth output of ReverseTransform); every other
            // channel takes the primary Y value.
            _yStart = _relYChanel == 2 ? y3 : y2;
            _xCurrent = _xStart;
            _yCurrent = _yStart;
            EvalObject = evalObject;
            _graphPane = graphPane;


            Element = new BoxObj { Border = { Color = Color.Black }, Fill = { IsVisible = false } };

            Element.Border.Style = System.Drawing.Drawing2D.DashStyle.Dot;
            Element.IsVisible = false;

            //Position
            Element.Location.CoordinateFrame = _relYChanel == 2 ? CoordType.AxisXY2Scale : CoordType.AxisXYScale;


            //Element in den Graphen integrieren
            _graphPane.GraphObjList.Add(Element);


        }

        public void Resett()
        {
            _graphPane.GraphObjList.Remove(Element);
        }

        public void SetMovePosition(GraphPane graphPane, PointF mousePt)
        {
            graphPane.ReverseTransform(mousePt, out double x, out double y, out double y2, out double y3);

        

            _xCurrent = x;
            _yCurrent = _relYChanel == 2 ? y3 : y2;

            DrawFrame();
        }

        private void DrawFrame()
        {
            double x;
            double y;
            double width;
            double height;

            //Umrechnung in Höhe und Breite
            bool isRight;
            // Example: start X 1 and current X 4 give X 1, width 3 and isRight true; equal X
            // values take the else branch, with width 0 and isRight false.
            if (_xStart < _xCurrent)
            {
                isRight = true;
                x = _xStart;
                width = _xCurrent - _xStart;
            }
            else
            {
                isRight = false;
                x = _xCurrent;
                width = _xStart - _xCurrent;
            }

            //Höhenberechnung
            bool isTop;
            // Y always ends up as the larger of the two values, with a zero or negative height.
            // Start 5 and current 2 give Y 5, height -3, isTop true; start 2 and current 5 give Y
            // 5, height -3, isTop false.
            if (_yStart > _yCurrent)
            {
                isTop = true;
                y = _yStart;
                height = _yCurrent - _yStart;
            }
            else
            {
                isTop = false;
                y = _yCurrent;
                height = _yStart - _yCurrent;
            }

            Element.Location.X = x;
            Element.Location.Y = y;
            Element.Location.Width = width;
            Element.Location.Height = height;


            EvalObject.UpdateFromUserDrawing(Element.Location, isRight, isTop);
        }
    }
}
