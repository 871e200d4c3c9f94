/*
 * Tracks a mouse-driven measuring cursor on a ZedGraph pane. Three reference lines mark a fixed
 * reference point: a vertical one for X and a horizontal one each for the Y and Y2 axes. The
 * latest mouse position is kept in plain fields. SetReference and SetMouseValues both convert a
 * pixel point to axis values through the pane, and the distance properties subtract the reference
 * from the mouse values. The reference coordinates live in the lines' Location, so the reference
 * properties read and write those directly. UpdateVisualStyles restyles all three lines from the
 * shared GraphGlobal settings.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using ZedGraph;
using MeldaTra.Utilities.Extemsions;
using MeldaTra.Graph.EvalObjects;
using MeldaTra.Parameters.Contracts;

namespace MeldaTra.Graph.Model;

public class CBCGGraphCursorReferenceModel : INotifyPropertyChanged, IBCPSupportNotifyPropertyChanged
{

    #region Properties
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private bool _isY2Active;
    public bool IsY2Active
    {
        get
        {
            return _isY2Active;
        }
        set
        {
            _isY2Active = value;
        }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private bool _isY1Active;
    public bool IsY1Active
    {
        get
        {
            return _isY1Active;
        }
        set
        {
            _isY1Active = value;
        }
    }

    /// <summary>
    /// The X line's visibility stands for the whole reference. The setter shows or hides all three
    /// lines together, and clearing it also resets all three reference coordinates to 0.
    /// </summary>
    public bool IsSetReference
    {
        get
        {
            return ReferenceLineX.IsVisible;
        }

        set
        {
            ReferenceLineX.IsVisible = value;
            ReferenceLineY1.IsVisible = value;
            ReferenceLineY2.IsVisible = value;

            if (!value)
            {
                XReference =
                Y1Reference =
                Y2Reference = 0;
            }
        }
    }

    public double XReference
    {
        get
        {
            return ReferenceLineX.Location.X;
        }

        set
        {
          
            // The one X value is written to all three lines, so the lines agree when the reference
            // is set or cleared.
            ReferenceLineX.Location.X =
            ReferenceLineY1.Location.X =
            ReferenceLineY2.Location.X = value;
        }
    }

    public double Y1Reference
    {
        get
        {
            return ReferenceLineY1.Location.Y;
        }

        set
        {
           ReferenceLineY1.Location.Y = value;
        }
    }

    public double Y2Reference
    {
        get
        {
            return ReferenceLineY2.Location.Y;
        }

        set
        {
            ReferenceLineY2.Location.Y = value;
        }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private double _xMouse;
    public double XMouse
    {
        get
        {
            return _xMouse;
        }
        set
        {
            _xMouse = value;
        }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private double _y1Mouse;
    public double Y1Mouse
    {
        get
        {
            return _y1Mouse;
        }
        set
        {
            _y1Mouse = value;
        }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private double _y2Mouse;
    public double Y2Mouse
    {
        get
        {
            return _y2Mouse;
        }
        set
        {
            _y2Mouse = value;
        }
    }

    public double XDesistance
    {
        get
        {
            // Example: a mouse X of 7.5 against a reference X of 2 gives 5.5; with the reference
            // cleared the distance equals the mouse value.
            return XMouse - XReference;
        }
    }

    public double Y1Desistance
    {
        get
        {
            return Y1Mouse - Y1Reference;
        }
    }

    public double Y2Desistance
    {
        get
        {
            return Y2Mouse - Y2Reference;
        }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _xUnit;
    public string XUnit
    {
        get
        {
            return _xUnit;
        }
        set
        {
            _xUnit = value;
        }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _y1Unit;
    public string Y1Unit
    {
        get
        {
            return _y1Unit;
        }
        set
        {
            _y1Unit = value;
        }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _y2Unit;
    public string Y2Unit
    {
        get
        {
            return _y2Unit;
        }
        set
        {
            _y2Unit = value;
        }
    }


    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private CBCGRefLine _referenceLineX;

    public CBCGRefLine ReferenceLineX
    {
        get
        {
            return _referenceLineX;
        }
        set
        {
            _referenceLineX = value;
        }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private CBCGRefLine _referenceLineY1;
    public CBCGRefLine ReferenceLineY1
    {
        get
        {
            return _referenceLineY1;
        }
        set
        {
            _referenceLineY1 = value;
        }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private CBCGRefLine _referenceLineY2;
    public CBCGRefLine ReferenceLineY2
    {
        get
        {
            return _referenceLineY2;
        }
        set
        {
            _referenceLineY2 = value;
        }
    }
    #endregion

    public CBCGGraphCursorReferenceModel()
    {
        // The X line sits at a scale X and spans chart fraction 0 to 1 vertically. The Y1 and Y2
        // lines sit at a scale value on their own axis and span the full width. The last argument
        // records which Y channel each line belongs to.
        ReferenceLineX = CreateLine(CoordType.XScaleYChartFraction, 1, 0, 0);
        ReferenceLineY1 = CreateLine(CoordType.XChartFractionYScale, 0, 1, 1);
        ReferenceLineY2 = CreateLine(CoordType.XChartFractionY2Scale, 0, 1, 2);
    }

    #region Methoden

    private CBCGRefLine CreateLine(CoordType coordType, double height, double width, byte yChanel)
    {
        CBCGRefLine referenceLine = new CBCGRefLine(0, 0, 0, 0);
        referenceLine.YChanel = yChanel;
        referenceLine.Location.Height = height;
        referenceLine.Location.Width = width;
        referenceLine.Location.CoordinateFrame = coordType;
        referenceLine.Line.Width = 2;
        referenceLine.Line.Color = Color.Yellow;
        // Both the stroke and the object start hidden, and UpdateVisualStyles replaces the yellow,
        // 2-wide stroke set here.
        referenceLine.Line.IsVisible = false;
        referenceLine.IsVisible = false;
        return referenceLine;
    }

    internal void UpdateVisualStyles()
    {
        Color lineColor;
        float lineWidth;
        DashStyle dashStyle;

        // Without shared settings the lines fall back to a dotted, 1-wide black stroke passed
        // through WithOpacity with 100.
        if (GraphGlobal.GraphVisualStyleSettings != null)
        {
            lineColor = GraphGlobal.GraphVisualStyleSettings.GraphReferenceLine.LineColor.WithOpacity(GraphGlobal.GraphVisualStyleSettings.GraphReferenceLine.LineOpacity);
            lineWidth = GraphGlobal.GraphVisualStyleSettings.GraphReferenceLine.LineWidth;
            dashStyle = GraphGlobal.GraphVisualStyleSettings.GraphReferenceLine.LineType;

        }
        else
        {
            lineColor = Color.Black.WithOpacity(100);
            lineWidth = 1;
            dashStyle = DashStyle.Dot;

        }


        ReferenceLineX.Line.Style = dashStyle;
        ReferenceLineY1.Line.Style = dashStyle;
        ReferenceLineY2.Line.Style = dashStyle;

        ReferenceLineX.Line.Width = lineWidth;
        ReferenceLineY1.Line.Width = lineWidth;
        ReferenceLineY2.Line.Width = lineWidth;


        ReferenceLineX.Line.Color = lineColor;
        ReferenceLineY1.Line.Color = lineColor;
        ReferenceLineY2.Line.Color = lineColor;
    }

    internal List<CBCGRefLine> GetLinies()
    {
        return new List<CBCGRefLine> { ReferenceLineX, ReferenceLineY1, ReferenceLineY2 };
    }


    internal void SetReference(GraphPane pane, PointF mousePt)
    {

        double x;
        double y, y2, y3;


        // ZedGraph's four-output overload returns X, X2, Y and Y2 in that order, so y2 holds the
        // primary Y value and y3 the Y2 value. Only the X line's X is written here.
        pane.ReverseTransform(mousePt, out x, out y, out y2, out y3);
        ReferenceLineX.Location.X = x;
        ReferenceLineY1.Location.Y = y2;
        ReferenceLineY2.Location.Y = y3;
    }

    internal void SetMouseValues(GraphPane pane, PointF mousePt)
    {
        double x;
        double y, y1, y2;

        

        //Umrechnung aus Windows-Koordinaten in reele Koordinaten
        pane.ReverseTransform(mousePt, out x, out y, out y1, out y2);

        XMouse = x;
        Y1Mouse = y1;
        Y2Mouse = y2;

        IsY1Active = pane.YAxis.IsVisible;
        // When the Y2 axis is hidden this reads the second entry of YAxisList, so that list must
        // then hold at least two axes.
        IsY2Active = pane.Y2Axis.IsVisible || pane.YAxisList[1].IsVisible;

    }

    #endregion

    public event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// Raises PropertyChanged with the given name when at least one handler is attached; otherwise
    /// nothing happens.
    /// </summary>
    public void NotifyPropertyChanged(string info)
    {
        if (PropertyChanged != null)
        {
            PropertyChanged(this, new PropertyChangedEventArgs(info));
        }
    }

}
