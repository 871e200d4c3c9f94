/*
 * Draws and edits a trapezoid evaluation shape on a ZedGraph pane, stored as six floats in chart
 * coordinates. In Type 0 the two parallel sides are vertical at x = XYMin and XYMax and the four
 * corners are y values; in any other Type the parallel sides are horizontal at y = XYMin and XYMax
 * and the corners are x values. UpdateFromUserDrawing seeds the corners from a dragged rectangle,
 * RecalcLocation derives the bounding Location from them, and Draw turns them into pixels.
 * RepositionToParent places the nine handles and records the middle-center offset that
 * UpdateFromManipulatePoint later reads when that handle is dragged, so a middle-center reposition
 * must precede a middle-center drag.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using ZedGraph;
using MeldaTra.Graph.Settings;
using MeldaTra.Utilities.Extemsions;

namespace MeldaTra.Graph.EvalObjects
{
  // MOTE: Alle Geometrie-Änderungen in RecalcLocation und UpdateFromManipulatePoint parallel vornehmen!

  public class CBCGEvalTrapez : CBCGEvalBase
  {
    #region fields

    private String _name;
    /// <summary>
    /// Starts at -1. Only 0 selects the vertical-sides layout; -1 and every other value take the
    /// horizontal-sides branches throughout.
    /// </summary>
    private int _trapezType = -1;

    /// <summary>
    /// Type 0: x of the left and right sides. Otherwise: y of the bottom and top sides. The drag
    /// handlers keep xymin below xymax.
    /// </summary>
    private float xymin; 
    private float xymax;
    /// <summary>
    /// Type 0 (y values): xyulyl and xyurol are the lower and upper corners of the left side,
    /// xyolur and xyorol those of the right side. Otherwise (x values): xyulyl and xyurol are the
    /// left and right ends of the bottom side, xyolur and xyorol those of the top side.
    /// </summary>
    private float xyulyl;
    private float xyurol; 
    private float xyolur;  
    private float xyorol;

    /// <summary>
    /// Written only by RepositionToParent for the MiddleCenter handle and read only by
    /// UpdateFromManipulatePoint, so a move keeps the shape where the grabbed handle is. The Y
    /// offset serves Type 0 and the X offset every other Type.
    /// </summary>
    private double _MiddleCenterPositionXOffset; // Abstand der MiddleCenterKachel vom eigentlichen Zentrum
    private double _MiddleCenterPositionYOffset; // Abstand der MiddleCenterKachel vom eigentlichen Zentrum

    /// <summary>
    /// When any of these four flags is set, Draw adds arrows at the midpoints of the parallel
    /// sides; when none is set it draws the two diagonals instead.
    /// </summary>
    private bool _entryLeftLower;
    private bool _entryRightUpper;
    private bool _exitLeftLower;
    private bool _exitRightUpper;

    #endregion

    #region c'tors

    public CBCGEvalTrapez() :
      base()
    {      
    }

    #endregion

    #region properties

    /// <summary>
    /// Assigning the current value does nothing; a real change re-cursors the corner handles via
    /// ChangedTrapezType.
    /// </summary>
    public int Type
    {
      get { return _trapezType; }
      set
      {
        if (_trapezType != value)
        {
          _trapezType = value;
          ChangedTrapezType();
        }
      }
    }

    /// <summary>
    /// These setters store values as given; the ordering checks exist only in
    /// UpdateFromManipulatePoint.
    /// </summary>
    public float XYMin
    {
      get { return xymin; }
      set { xymin = value; }
    }

    public float XYMax
    {
      get { return xymax; }
      set { xymax = value; }
    }

    public float XulYul
    {
      get { return xyulyl; }
      set { xyulyl = value; }
    }

    public float XurYol
    {
      get { return xyurol; }
      set { xyurol = value; }
    }

    public float XolYur
    {
      get { return xyolur; }
      set { xyolur = value; }
    }

    public float XorYor
    {
      get { return xyorol; }
      set { xyorol = value; }
    }

    public bool EntryLeftLower
    {
      get { return _entryLeftLower; }
      set { _entryLeftLower = value; }
    }

    public bool EntryRightUpper
    {
      get { return _entryRightUpper; }
      set { _entryRightUpper = value; }
    }

    public bool ExitLeftLower
    {
      get { return _exitLeftLower; }
      set { _exitLeftLower = value; }
    }

    public bool ExitRightUpper
    {
      get { return _exitRightUpper; }
      set { _exitRightUpper = value; }
    }

    #endregion

    #region Object-Level Interface

    public override string Name
    {
      get 
      {
          // Empty when _name is null or empty; otherwise first letter of _name, then "x" for Type
          // 0 or "y" otherwise, then Number. Example: _name "Trapez", Type 0, Number 3 gives
          // "Tx3".
          return string.IsNullOrEmpty(_name) ? "" : String.Format("{0}{1}{2}", _name.Substring(0,1), _trapezType == 0 ? "x" : "y", Number);
      }
      set { _name = value; }
    }

    public override object UndoPoint
    {
      get
      {
        // Snapshot holds Enabled followed by the six corner floats; Type and the entry/exit flags
        // are not part of it. The setter reads by position, so both lists must keep this order.
        return new List<object>() 
        { 
          Enabled,
          XYMin,
          XYMax,
          XulYul,
          XurYol,
          XolYur,
          XorYor
        };
      }
      set
      {

        // Values that are not a List<object> are ignored; a list must have seven entries boxed as
        // bool then six floats for the casts below.
        List<object> data = value as List<object>;
        if (data == null)
          return;
        Enabled = (bool)data[0];
        XYMin = (float)data[1];
        XYMax = (float)data[2];
        XulYul = (float)data[3];
        XurYol = (float)data[4];
        XolYur = (float)data[5];
        XorYor = (float)data[6];
      }
    }

    /// <summary>
    /// Draws the trapez 
    /// </summary>
    /// <param name="g">Graphics object</param>
    /// <param name="pane">the parent pane</param>
    public override void Draw(Graphics g, PaneBase pane, float scaleFactor )
    {
      // Make sure we have a GraphPane as a parent
      GraphPane graphPane = pane as GraphPane;
      // Nothing is drawn when the base check rejects the pane or the object.
      if (!IsDrawingRelevant(graphPane))
          return;

      // Get the location
      RectangleF rect = this.Location.TransformRect(pane);
      // Clip location to pane-rect
      RectangleF paneRect = pane.Rect;
      // Widens the clip area by 20 pixels on each side, so shapes just outside the pane still pass
      // the size check.
      paneRect.Inflate(20f, 20f);
      rect.Intersect(paneRect);

      BCGGraphSettingsFill fSettings = GraphGlobal.GraphVisualStyleSettings.GraphEvaluationFill;
      var fillColorOpa = fSettings.FillColor.WithOpacity(fSettings.FillOpacity);
      var bFil = fSettings.Fill;
     
      // make sure the rect will be visible
      if( Math.Abs(rect.Left) < 100000.0F &&
          Math.Abs(rect.Top) < 100000.0F &&
          Math.Abs(rect.Right) < 100000.0F &&
          Math.Abs(rect.Bottom) < 100000.0F )
      {
        if (_trapezType == 0)
        {
          // Corner values go through the y scale and XYMin/XYMax through the x scale, giving pixel
          // coordinates for the vertical-sides layout.
          var yScale = CurrentYScale(graphPane);
          var xScale = CurrentXScale(graphPane);
        
          var xmin = xScale.Transform(xymin);
          var xmax = xScale.Transform(xymax);

          var yulyl = yScale.Transform(xyulyl);
          var yurol = yScale.Transform(xyurol);
          var yolur = yScale.Transform(xyolur);
          var yorol = yScale.Transform(xyorol);

          // create a pen with which to draw the outline and set the width
          using (Pen pen = new Pen(LineColor) { Width = LineWidth})
          {
            GraphicsPath path = new GraphicsPath();
        
            // Outline runs up the left side, across the top to the right side, down it and back
            // along the bottom, ending at the start point.
            path.AddLine(new PointF(xmin, yulyl), new PointF(xmin, yurol));
            path.AddLine(new PointF(xmin, yurol), new PointF(xmax, yorol));
            path.AddLine(new PointF(xmax, yorol), new PointF(xmax, yolur));
            path.AddLine(new PointF(xmax, yolur), new PointF(xmin, yulyl));

            // Überlauf 
            if ( (Selected || Highlighted) & bFil)
            {
              using (var brush = new SolidBrush(fillColorOpa))
              {
                // Ausfüllen 
                g.FillPath(brush, path);
              }
            }

            g.DrawPath(pen, path);
                        
            // yurol - (yurol - yulyl)/2 is the midpoint of the left side, e.g. yulyl 200 px and
            // yurol 100 px give 150. Entries on the left point rightward and exits leftward; the
            // right side reverses this.
            if (_entryLeftLower)
              DrawEntryExitLinie(g, xmin, yurol - (yurol - yulyl) / 2.0F, EBCGEntryExitLineMode.LeftToRight);
            if (_exitLeftLower)
              DrawEntryExitLinie(g, xmin, yurol - (yurol - yulyl) / 2.0F, EBCGEntryExitLineMode.RighToLeft);
            if (_entryRightUpper)
              DrawEntryExitLinie(g, xmax, yorol - (yorol - yolur) / 2.0F, EBCGEntryExitLineMode.RighToLeft);
            if (_exitRightUpper)
              DrawEntryExitLinie(g, xmax, yorol - (yorol - yolur) / 2.0F, EBCGEntryExitLineMode.LeftToRight);

            // Lines appended to the open path figure are joined to the previous end point, so the
            // diagonal starts at (xmin, yulyl); the joining segment before the second diagonal
            // retraces the top edge.
            if (!_entryLeftLower && !_exitLeftLower && !_entryRightUpper && !_exitRightUpper)
            {
              path.AddLine(new PointF(xmin, yulyl), new PointF(xmax, yorol));
              g.DrawPath(pen, path);
              path.AddLine(new PointF(xmin, yurol), new PointF(xmax, yolur));
              g.DrawPath(pen, path);
            }
          }

          // Label sits 3 pixels right of and below the lower-right corner.
          DrawName(g, xmax + 3f, yolur + 3f);
        }
        else
        {
          var yScale = CurrentYScale(graphPane);
          var xScale = CurrentXScale(graphPane);
        
          // Layout swapped: XYMin/XYMax use the y scale and the corners the x scale, so these
          // y-named variables hold pixel x values.
          var ymin = yScale.Transform(xymin);
          var ymax = yScale.Transform(xymax);

          var yulyl = xScale.Transform(xyulyl);
          var yurol = xScale.Transform(xyurol);
          var yolur = xScale.Transform(xyolur);
          var yorol = xScale.Transform(xyorol);

          // create a pen with which to draw the outline and set the width
          using (Pen pen = new Pen(LineColor) { Width = LineWidth})
          {
            GraphicsPath path = new GraphicsPath();

            // Outline runs from bottom-left up to top-left, across the top, down to bottom-right
            // and back along the bottom.
            path.AddLine(new PointF(yulyl, ymin), new PointF(yolur, ymax));
            path.AddLine(new PointF(yolur, ymax), new PointF(yorol, ymax));
            path.AddLine(new PointF(yorol, ymax), new PointF(yurol, ymin));
            path.AddLine(new PointF(yurol, ymin), new PointF(yulyl, ymin));

            // Überlauf 
            if ((Selected || Highlighted) & bFil)
            {
              using (var brush = new SolidBrush(fillColorOpa)) 
              {
                // Ausfüllen 
                g.FillPath(brush, path);
              }
            }
            g.DrawPath(pen, path);

            // Arrows sit at the midpoints of the top and bottom sides; a top entry points
            // downward, a bottom entry upward.
            if (_entryRightUpper)
              DrawEntryExitLinie(g, yorol - (yorol - yolur) / 2.0F, ymax, EBCGEntryExitLineMode.TopToBottom);
            if (_exitRightUpper)
              DrawEntryExitLinie(g, yorol - (yorol - yolur) / 2.0F, ymax, EBCGEntryExitLineMode.BottomToTop);
            if (_entryLeftLower)
              DrawEntryExitLinie(g, yurol - (yurol - yulyl) / 2.0F, ymin, EBCGEntryExitLineMode.BottomToTop);
            if (_exitLeftLower)
              DrawEntryExitLinie(g, yurol - (yurol - yulyl) / 2.0F, ymin, EBCGEntryExitLineMode.TopToBottom);

            // Without flags, diagonals join bottom-left to top-right and top-left to bottom-right.
            if (!_entryRightUpper && !_exitRightUpper && !_entryLeftLower && !_exitLeftLower)
            {
              path.AddLine(new PointF(yulyl, ymin), new PointF(yorol, ymax));
              g.DrawPath(pen, path);
              path.AddLine(new PointF(yolur, ymax), new PointF(yurol, ymin));
              g.DrawPath(pen, path);
            }
          }

          // Label is anchored 3 pixels right of and below the bottom-right corner.
          DrawName(g, yurol + 3f, ymin + 3f);
        }
      }
    }

    internal override void UpdateFromUserDrawing(Location drawLocation, bool leftToRight, bool topToBottom)
    {
      // diff is one seventh of the rectangle's extent across the parallel sides, e.g. Height 70
      // gives 10. The direction flag decides which pair of corner values is offset by diff; the
      // other pair keeps the rectangle edge values.
      if (_trapezType == 0)
      {
        XYMin = (float)drawLocation.X;
        XYMax = (float)drawLocation.BottomRight.X;
        // Example: leftToRight sets down = 10 and up = 0, so only XulYul and XolYur are offset.
        var diff = (float)drawLocation.Height / 7.0F;
        var up = 0.0F;
        var down = 0.0F;
        if (leftToRight)
          down = diff;
        else
          up = diff;
        XulYul = (float)drawLocation.BottomRight.Y - down;
        XolYur = (float)drawLocation.Y + down;
        XurYol = (float)drawLocation.BottomRight.Y - up;
        XorYor = (float)drawLocation.Y + up;
      }
      else
      {
        XYMin = (float)drawLocation.BottomRight.Y;
        XYMax = (float)drawLocation.Y;
        // Width 70 gives diff 10. topToBottom insets both ends of the bottom side by diff;
        // otherwise both ends of the top side are inset.
        var diff = (float)drawLocation.Width / 7.0F;
        var up = 0.0F;
        var down = 0.0F;
        if (topToBottom)
          up = diff;
        else
          down = diff;
        XolYur = (float)drawLocation.TopLeft.X + down;
        XulYul = (float)drawLocation.TopLeft.X + up;
        XorYor = (float)drawLocation.BottomRight.X - down;
        XurYol = (float)drawLocation.BottomRight.X - up;
      }
    }

    internal override void RecalcLocation(GraphPane graphPane)
    {
      // Location keeps the top value in Y with a positive Height. Type 0 example: right corners 8
      // and 10, left corners 1 and 3 give Y 10 and Height 10 - 1 = 9, across x from xymin to
      // xymax.
      if (_trapezType == 0)
      {
        Location.CoordinateFrame = CurrentYCoordType();
        Location.X = xymin;
        Location.Width = xymax - xymin;
        Location.Y = Math.Max(xyolur, xyorol);
        var upperY = Math.Max(xyolur, xyorol);
        var lowerY = Math.Min(xyulyl, xyurol);
        Location.Height = upperY - lowerY;
      }
      else
      {
        // Horizontal-sides layout: X spans the leftmost to the rightmost corner, and Y/Height come
        // straight from xymax and xymin.
        var maxX = Math.Max(xyurol, xyorol);
        var minX = Math.Min(xyulyl, xyolur);
        Location.CoordinateFrame = CurrentYCoordType();
        Location.X = minX;
        Location.Width = maxX - minX;
        Location.Y = xymax;
        Location.Height = xymax - xymin;
      }
    }

    public override void UpdateFromManipulatePoint(double mouseX, double mouseX2, double mouseY, double mouseY2, EBCGManipulatePointMode dragPointMode, CBCGManipulatePoint dragPoint)
    {
      var xValue = mouseX;
      // With YChanel 2 the y value is taken from the second y axis.
      var yValue = YChanel == 2 ? mouseY2 : mouseY;
      // Each edge or corner handle rejects a value that would reach or cross its opposite value,
      // returning without change, so min stays below max and each lower corner below its upper
      // one. Example: xymax 10 and a MiddleLeft drag to 12 is ignored.
      if (_trapezType == 0)
      {
        switch (dragPointMode)
        {
          case EBCGManipulatePointMode.MiddleLeft:
            if (xValue >= xymax) return;
            XYMin = (float)xValue;
            break;
          case EBCGManipulatePointMode.MiddleRight:
            if (xValue <= xymin) return;
            XYMax = (float)xValue;
            break;
          case EBCGManipulatePointMode.TopLeft:
            if (yValue <= xyulyl) return;
            XurYol = (float)yValue;
            break;
          case EBCGManipulatePointMode.BottomLeft:
            if (yValue >= xyurol) return;
            XulYul = (float)yValue;
            break;
          case EBCGManipulatePointMode.TopRight:
            if (yValue <= xyolur) return;
            XorYor = (float)yValue;
            break;
          case EBCGManipulatePointMode.BottomRight:
            if (yValue >= xyorol) return;
            XolYur = (float)yValue;
            break;
          case EBCGManipulatePointMode.MiddleCenter:
            // Turns the mouse position into a new Location top-left, using half the width
            // horizontally and the stored handle offset vertically. The six values then shift by
            // the difference. Example: Location.X 2, Width 4, mouse x 7 give mouseXn 5, difX -3,
            // and XYMin and XYMax each grow by 3.
            var mouseXn = xValue - Location.Width/2.0;
            var mouseYn = yValue - _MiddleCenterPositionYOffset;
            var difY = Location.Y - mouseYn;
            var difX = Location.X - mouseXn;
            XYMin -= (float)difX;
            XYMax -= (float)difX;
            XurYol -= (float)difY;
            XulYul -= (float)difY;
            XorYor -= (float)difY;
            XolYur -= (float)difY;
            break;
          case EBCGManipulatePointMode.BottomCenter:
            // Moves both lower corners by the same amount so their midpoint lands on the mouse y.
            // Example: lower corners 2 and 4 and mouse y 5 give ym -2 and new values 4 and 6; an
            // upper-right corner of 6 rejects the move.
            var ym = (xyulyl + xyolur) / 2.0F - yValue;
            if (xyulyl - ym >= xyurol) return;
            if (xyolur - ym >= xyorol) return;
            XulYul -= (float)ym;
            XolYur -= (float)ym;
            break;
          case EBCGManipulatePointMode.TopCenter:
            // Same pair move for the two upper corners, rejected if either would reach its lower
            // corner.
            var ym1 = (xyurol + xyorol) / 2.0F - yValue;
            if (xyurol - ym1 <= xyulyl) return;
            if (xyorol - ym1 <= xyolur) return;
            XurYol -= (float)ym1;
            XorYor -= (float)ym1;
            break;
          default:
            // Any mode not listed for this layout throws.
            throw new NotSupportedException(dragPointMode.ToString());
        }
      }
      else
      {
        switch (dragPointMode)
        {
          // Horizontal-sides layout: corner handles move single x values, and
          // TopCenter/BottomCenter move the top or bottom side's y.
          case EBCGManipulatePointMode.TopLeft:
            if (xValue >= xyorol) return;
            XolYur = (float)xValue;
            break;
          case EBCGManipulatePointMode.TopRight:
            if (xValue <= xyolur) return;
            XorYor = (float)xValue;
            break;
          case EBCGManipulatePointMode.BottomLeft:
            if (xValue >= xyurol) return;
            XulYul = (float)xValue;
            break;
          case EBCGManipulatePointMode.BottomRight:
            if (xValue <= xyulyl) return;
            XurYol = (float)xValue;
            break;
          case EBCGManipulatePointMode.TopCenter:
            if (yValue <= xymin) return;
            XYMax = (float)yValue;
            break;
          case EBCGManipulatePointMode.BottomCenter:
            if (yValue >= xymax) return;
            XYMin = (float)yValue;
            break;
          case EBCGManipulatePointMode.MiddleCenter:
            // Mirrors the Type 0 move with axes swapped: the stored X offset locates the new left
            // edge, and Height/2 above the mouse gives the new top.
            var mouseXn = xValue - _MiddleCenterPositionXOffset;
            var mouseYn = yValue + Location.Height/2.0;
            var difY = Location.Y - mouseYn;
            var difX = Location.X - mouseXn;
            XYMin -= (float)difY;
            XYMax -= (float)difY;
            XolYur -= (float)difX;
            XorYor -= (float)difX;
            XulYul -= (float)difX;
            XurYol -= (float)difX;
            break;
          case EBCGManipulatePointMode.MiddleLeft:
            // Shifts both left-end corners so their midpoint lands on the mouse x, rejected if
            // either would reach its right-end counterpart.
            var xm = (xyolur + xyulyl) / 2.0F - xValue;
            if (xyolur - xm >= xyorol) return;
            if (xyulyl - xm >= xyurol) return;
            XolYur -= (float)xm;
            XulYul -= (float)xm;
            break;
          case EBCGManipulatePointMode.MiddleRight:
            // Same pair move for the right-end corners.
            var xm1 = (xyorol + xyurol) / 2.0F - xValue;
            if (xyorol - xm1 <= xyolur) return;
            if (xyurol - xm1 <= xyulyl) return;
            XorYor -= (float)xm1;
            XurYol -= (float)xm1;
            break;
          default:
            throw new NotSupportedException(dragPointMode.ToString());
        }
      }
    }

    public override void RepositionToParent(GraphPane graphPane,  CBCGManipulatePoint dragPoint)
    {
      double width;
      double height;
      // Handle size is SIZE_IN_PIX pixels converted to chart units, using the second y axis when
      // YChanel is 2.
      TransformPixelToChart(graphPane, CBCGManipulatePoint.SIZE_IN_PIX, out width,out height, YChanel == 2);
      dragPoint.Location.CoordinateFrame = Location.CoordinateFrame;
      dragPoint.Location.Width = width;
      dragPoint.Location.Height = height;
      // Handles are centred on their anchor by subtracting half the width from X and adding half
      // the height to the top Y. Example: anchor y 5 and height 0.4 give handle Y 5.2, spanning
      // 5.2 down to 4.8.
      var witdhoffset = dragPoint.Location.Width/2.0;
      var heightoffset = dragPoint.Location.Height/2.0;

      // Modes with no case here keep their previous handle position.
      if (_trapezType == 0)
      {
        switch (dragPoint.Mode)
        {
          case EBCGManipulatePointMode.TopLeft:
            dragPoint.Location.X = xymin - witdhoffset;
            dragPoint.Location.Y = xyurol + heightoffset;
            break;
          case EBCGManipulatePointMode.TopRight:
            dragPoint.Location.X = xymax - witdhoffset;
            dragPoint.Location.Y = xyorol + heightoffset;
            break;
          case EBCGManipulatePointMode.BottomLeft:
            dragPoint.Location.X = xymin - witdhoffset;
            dragPoint.Location.Y = xyulyl + heightoffset;
            break;
          case EBCGManipulatePointMode.BottomRight:
            dragPoint.Location.X = xymax - witdhoffset;
            dragPoint.Location.Y = xyolur + heightoffset;
            break;
          case EBCGManipulatePointMode.MiddleLeft:
            dragPoint.Location.X = xymin - witdhoffset;
            // Left-side midpoint: lower corner plus half the side length.
            dragPoint.Location.Y = xyulyl + heightoffset + (xyurol - xyulyl)/2.0F;
            break;
          case EBCGManipulatePointMode.MiddleRight:
            dragPoint.Location.X = xymax - witdhoffset;
            dragPoint.Location.Y = xyolur + heightoffset + (xyorol - xyolur)/2.0F;
            break;
          case EBCGManipulatePointMode.MiddleCenter:
            // X is the centre of Location; Y averages the midpoints of the top and bottom edges.
            // The offset from Location.Y is stored for the next MiddleCenter drag.
            dragPoint.Location.X = Location.X + Location.Width/2.0 - witdhoffset;
            var m1 = (xyurol + xyorol)/2.0F + heightoffset;
            var m2 = (xyulyl + xyolur)/2.0F + heightoffset;
            dragPoint.Location.Y = (m1 +  m2  )/2.0;
            _MiddleCenterPositionYOffset = dragPoint.Location.Y - Location.Y;
            break;
          case EBCGManipulatePointMode.TopCenter:
            dragPoint.Location.X = (xymin + xymax)/2.0F - witdhoffset;
            dragPoint.Location.Y = (xyurol + xyorol)/2.0F + heightoffset;
            break;
          case EBCGManipulatePointMode.BottomCenter:
            dragPoint.Location.X = (xymin + xymax)/2.0F - witdhoffset;
            dragPoint.Location.Y = (xyulyl + xyolur)/2.0F + heightoffset;
            break;
        }
      }
      else
      {
        switch (dragPoint.Mode)
        {
          case EBCGManipulatePointMode.TopLeft:
            dragPoint.Location.X = xyolur - witdhoffset;
            dragPoint.Location.Y = xymax + heightoffset;
            break;
          case EBCGManipulatePointMode.TopRight:
            dragPoint.Location.X = xyorol - witdhoffset;
            dragPoint.Location.Y = xymax + heightoffset;
            break;
          case EBCGManipulatePointMode.BottomLeft:
            dragPoint.Location.X = xyulyl - witdhoffset;
            dragPoint.Location.Y = xymin + heightoffset;
            break;
          case EBCGManipulatePointMode.BottomRight:
            dragPoint.Location.X = xyurol - witdhoffset;
            dragPoint.Location.Y = xymin + heightoffset;
            break;
          case EBCGManipulatePointMode.TopCenter:
            dragPoint.Location.X = (xyorol + xyolur)/2.0F - witdhoffset;
            dragPoint.Location.Y = xymax + heightoffset;
            break;
          case EBCGManipulatePointMode.BottomCenter:
            dragPoint.Location.X = (xyurol + xyulyl)/2.0F - witdhoffset;
            dragPoint.Location.Y = xymin + heightoffset;
            break;
          case EBCGManipulatePointMode.MiddleCenter:
            // Averages the midpoints of the left and right ends; both terms already subtract
            // witdhoffset, so the average does too. The offset from Location.X is stored for the
            // next MiddleCenter drag.
            dragPoint.Location.X = ((xyolur + xyulyl)/2.0F - witdhoffset + ((xyorol + xyurol)/2.0F - witdhoffset))/2.0;
            dragPoint.Location.Y = (xymax + xymin)/2.0F + heightoffset;
            _MiddleCenterPositionXOffset = dragPoint.Location.X - Location.X;
            break;
          case EBCGManipulatePointMode.MiddleLeft:
            dragPoint.Location.X = (xyolur + xyulyl)/2.0F - witdhoffset;
            dragPoint.Location.Y = (xymax + xymin)/2.0F + heightoffset;
            break;
          case EBCGManipulatePointMode.MiddleRight:
            dragPoint.Location.X = (xyorol + xyurol)/2.0F - witdhoffset;
            dragPoint.Location.Y = (xymax + xymin)/2.0F + heightoffset;
            break;
        }
      }
    }


    public override Dictionary<EBCGManipulatePointMode, CBCGManipulatePoint> GenerateManipulatedPoints()
    {
      // The handle set is built once and cached; later Type changes only re-cursor the corner
      // handles through ChangedTrapezType.
      if(ManipulatePointDict != null) return ManipulatePointDict;
      var dict = new Dictionary<EBCGManipulatePointMode, CBCGManipulatePoint>();
      // Both layouts register the same nine modes and differ only in the cursors.
      ManipulatePointDict = dict;
      if(_trapezType == 0)
      {
        dict.Add(EBCGManipulatePointMode.MiddleCenter, new CBCGManipulatePoint(this,EBCGManipulatePointMode.MiddleCenter, Cursors.SizeAll ));
        dict.Add(EBCGManipulatePointMode.MiddleLeft, new CBCGManipulatePoint(this,EBCGManipulatePointMode.MiddleLeft, Cursors.SizeWE));
        dict.Add(EBCGManipulatePointMode.MiddleRight, new CBCGManipulatePoint(this,EBCGManipulatePointMode.MiddleRight, Cursors.SizeWE));
        dict.Add(EBCGManipulatePointMode.TopLeft, new CBCGManipulatePoint(this,EBCGManipulatePointMode.TopLeft, Cursors.SizeNS));
        dict.Add(EBCGManipulatePointMode.TopRight, new CBCGManipulatePoint(this,EBCGManipulatePointMode.TopRight, Cursors.SizeNS));
        dict.Add(EBCGManipulatePointMode.BottomLeft, new CBCGManipulatePoint(this,EBCGManipulatePointMode.BottomLeft, Cursors.SizeNS));
        dict.Add(EBCGManipulatePointMode.BottomRight, new CBCGManipulatePoint(this,EBCGManipulatePointMode.BottomRight, Cursors.SizeNS));
        dict.Add(EBCGManipulatePointMode.BottomCenter, new CBCGManipulatePoint(this,EBCGManipulatePointMode.BottomCenter, Cursors.SizeNS));
        dict.Add(EBCGManipulatePointMode.TopCenter, new CBCGManipulatePoint(this,EBCGManipulatePointMode.TopCenter, Cursors.SizeNS));
      }
      else
      {
        dict.Add(EBCGManipulatePointMode.MiddleCenter, new CBCGManipulatePoint(this, EBCGManipulatePointMode.MiddleCenter, Cursors.SizeAll));
        dict.Add(EBCGManipulatePointMode.BottomCenter, new CBCGManipulatePoint(this, EBCGManipulatePointMode.BottomCenter, Cursors.SizeNS));
        dict.Add(EBCGManipulatePointMode.TopCenter, new CBCGManipulatePoint(this, EBCGManipulatePointMode.TopCenter, Cursors.SizeNS));
        dict.Add(EBCGManipulatePointMode.TopLeft, new CBCGManipulatePoint(this, EBCGManipulatePointMode.TopLeft, Cursors.SizeWE));
        dict.Add(EBCGManipulatePointMode.TopRight, new CBCGManipulatePoint(this, EBCGManipulatePointMode.TopRight, Cursors.SizeWE));
        dict.Add(EBCGManipulatePointMode.BottomLeft, new CBCGManipulatePoint(this, EBCGManipulatePointMode.BottomLeft, Cursors.SizeWE));
        dict.Add(EBCGManipulatePointMode.BottomRight, new CBCGManipulatePoint(this, EBCGManipulatePointMode.BottomRight, Cursors.SizeWE));
        dict.Add(EBCGManipulatePointMode.MiddleLeft, new CBCGManipulatePoint(this, EBCGManipulatePointMode.MiddleLeft, Cursors.SizeWE));
        dict.Add(EBCGManipulatePointMode.MiddleRight, new CBCGManipulatePoint(this, EBCGManipulatePointMode.MiddleRight, Cursors.SizeWE));
      }
      // Corner cursors already match the current Type here, so this call leaves them as set above.
      ChangedTrapezType();
      return dict;
    }

    /// <summary>
    /// Does nothing until GenerateManipulatedPoints has built the dictionary. Only the four corner
    /// handles are re-cursored; the center and middle handles keep the cursor they were created
    /// with.
    /// </summary>
    public void ChangedTrapezType()
    {
      if (ManipulatePointDict != null)
      {
        if (_trapezType == 0)
        {
          ManipulatePointDict[EBCGManipulatePointMode.BottomLeft].Cursor=Cursors.SizeNS;
          ManipulatePointDict[EBCGManipulatePointMode.BottomRight].Cursor = Cursors.SizeNS;
          ManipulatePointDict[EBCGManipulatePointMode.TopLeft].Cursor = Cursors.SizeNS;
          ManipulatePointDict[EBCGManipulatePointMode.TopRight].Cursor = Cursors.SizeNS;
        }
        else
        {
          ManipulatePointDict[EBCGManipulatePointMode.BottomLeft].Cursor = Cursors.SizeWE;
          ManipulatePointDict[EBCGManipulatePointMode.BottomRight].Cursor = Cursors.SizeWE;
          ManipulatePointDict[EBCGManipulatePointMode.TopLeft].Cursor = Cursors.SizeWE;
          ManipulatePointDict[EBCGManipulatePointMode.TopRight].Cursor = Cursors.SizeWE;
        }
      }
    }

    #endregion
  }
}
