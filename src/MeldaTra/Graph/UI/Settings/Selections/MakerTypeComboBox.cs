/*
 * Combo box that lists ZedGraph SymbolType values and draws each one as a small marker preview on
 * the graph background colour instead of as text. DrawItem builds a 10-pixel path for the symbol
 * in MakePath, strokes it with the outline colour, opacity and width held in the properties below,
 * and fills closed shapes when MarkerFill is set. The properties only store values; nothing
 * repaints until NotifyPropertyChanged invalidates the control. Items must be SymbolType values,
 * and nothing is drawn while GraphGlobal.GraphVisualStyleSettings is null.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Utilities.Extemsions;
using ZedGraph;
using MeldaTra.Aop.Exceptions;

namespace MeldaTra.Graph.UI.Settings.Selections {
  internal class MakerTypeComboBox : ComboBox, IBCPSupportNotifyPropertyChanged {
    public MakerTypeComboBox() {
      SetStyle(ControlStyles.DoubleBuffer, true);
      // DropDownList limits users to the listed symbols, and OwnerDrawFixed makes DrawItem paint
      // every item at one fixed height.
      DropDownStyle = ComboBoxStyle.DropDownList;
      DrawMode = DrawMode.OwnerDrawFixed;
      DrawItem += ComboBoxDrawItem;
    }

    private void ComboBoxDrawItem(Object sender, DrawItemEventArgs e) {
      // Index -1 comes when there is no item to paint, such as an empty selection box.
      if (e.Index == -1) return;

      if (GraphGlobal.GraphVisualStyleSettings == null) return;

      // This is an unboxing cast, so an item of any other type throws here.
      SymbolType symbolType = (SymbolType)Items[e.Index];

      // The pen is built before the using block and handed to it, so it is disposed when the block
      // ends.
      Pen p = new Pen(MarkerOutlineColor.WithOpacity(MarkerOutlineOpacity));
      p.Width = MarkerOutLineWidth;

      using (var pen = p) {
        e.DrawBackground();

        using (Brush b = new SolidBrush(GraphGlobal.GraphVisualStyleSettings.GraphBackColor)) {
          // The swatch is 30 pixels wide, starts 6 pixels in and spans the full item height; the
          // 10-pixel marker sits inside it, from X+15 to X+25.
          var rect = new Rectangle(e.Bounds.X + 6, e.Bounds.Y, 30, e.Bounds.Height);
          e.Graphics.FillRectangle(b, rect);
        }

        // The path is null for symbol types that MakePath has no case for, which leaves only the
        // background swatch.
        var path = MakePath(symbolType, e.Bounds);

        e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
        if (path != null) {
          // Only these five are closed outlines that can be filled; the dashes, cross, plus and
          // star are open strokes and are only drawn.
          switch (symbolType) {
            case SymbolType.Square:
            case SymbolType.Diamond:
            case SymbolType.Triangle:
            case SymbolType.Circle:
            case SymbolType.TriangleDown:
              if (MarkerFill) {
                using (Brush b = new SolidBrush(MarkerFillColor.WithOpacity(MarkerFillOpacity))) {
                  e.Graphics.FillPath(b, path);
                }
              }
              e.Graphics.DrawPath(pen, path);
              break;
            default:
              e.Graphics.DrawPath(pen, path);
              break;
          }
        }
      }
    }

    /// <summary>
    /// Returns a new path inside a fixed 10 by 10 box at (X+15, Y+2) of the item bounds, or null
    /// for unlisted types; halfsize is 5, the offset to the box centre. Example: bounds at (0, 20)
    /// give the box (15, 22) to (25, 32), so Triangle runs from its apex at (20, 22) to (25, 32)
    /// and (15, 32).
    /// </summary>
    private GraphicsPath MakePath(SymbolType symbolType, Rectangle bounds) {
      GraphicsPath path = null;
      RectangleF rARegnUnten = new RectangleF(bounds.X + 15, bounds.Y + 2, 10f, 10f);
      float halfsize;
      halfsize = rARegnUnten.Height / 2;
      switch (symbolType) {
        case SymbolType.Square:
          path = new GraphicsPath();
          path.AddLine(rARegnUnten.X, rARegnUnten.Y, rARegnUnten.X, rARegnUnten.Bottom);
          path.AddLine(rARegnUnten.X, rARegnUnten.Bottom, rARegnUnten.Right, rARegnUnten.Bottom);
          path.AddLine(rARegnUnten.Right, rARegnUnten.Bottom, rARegnUnten.Right, rARegnUnten.Y);
          path.AddLine(rARegnUnten.Right, rARegnUnten.Y, rARegnUnten.X, rARegnUnten.Y);
          path.CloseFigure();
          break;
        case SymbolType.VDash:
          path = new GraphicsPath();
          // VDash is a vertical stroke and HDash below a horizontal one, as the chart draws them.
          path.AddLine(rARegnUnten.X + halfsize, rARegnUnten.Y, rARegnUnten.X + halfsize, rARegnUnten.Bottom);
          break;
        case SymbolType.HDash:
          path = new GraphicsPath();
          path.AddLine(rARegnUnten.X, rARegnUnten.Y + halfsize, rARegnUnten.Right, rARegnUnten.Y + halfsize);
          break;
        case SymbolType.Triangle:
          path = new GraphicsPath();
          path.AddLine(rARegnUnten.X + halfsize, rARegnUnten.Y, rARegnUnten.Right, rARegnUnten.Bottom);
          path.AddLine(rARegnUnten.Right, rARegnUnten.Bottom, rARegnUnten.X, rARegnUnten.Bottom);
          path.AddLine(rARegnUnten.X, rARegnUnten.Bottom, rARegnUnten.X + halfsize, rARegnUnten.Y);
          path.CloseFigure();
          break;
        case SymbolType.TriangleDown:
          path = new GraphicsPath();
          path.AddLine(rARegnUnten.X, rARegnUnten.Y, rARegnUnten.Right, rARegnUnten.Y);
          path.AddLine(rARegnUnten.Right, rARegnUnten.Y, rARegnUnten.X + halfsize, rARegnUnten.Bottom);
          path.AddLine(rARegnUnten.X + halfsize, rARegnUnten.Bottom, rARegnUnten.X, rARegnUnten.Y);
          path.CloseFigure();
          break;
        case SymbolType.XCross: //X
          path = new GraphicsPath();
          path.AddLine(rARegnUnten.X, rARegnUnten.Y, rARegnUnten.Right, rARegnUnten.Bottom);
          // StartFigure begins a new subpath, so the second diagonal is not joined to the end of
          // the first.
          path.StartFigure();
          path.AddLine(rARegnUnten.X, rARegnUnten.Bottom, rARegnUnten.Right, rARegnUnten.Top);
          break;
        case SymbolType.Circle:
          path = new GraphicsPath();
          path.AddEllipse(rARegnUnten.X, rARegnUnten.Y, rARegnUnten.Width, rARegnUnten.Height);
          break;
        case SymbolType.Diamond:
          path = new GraphicsPath();
          // The diamond's corners are the midpoints of the box's four sides, starting with the
          // left one.
          path.AddLine(rARegnUnten.X, rARegnUnten.Y + halfsize, rARegnUnten.X + halfsize, rARegnUnten.Y);
          path.AddLine(rARegnUnten.X + halfsize, rARegnUnten.Y, rARegnUnten.Right, rARegnUnten.Y + halfsize);
          path.AddLine(rARegnUnten.Right, rARegnUnten.Y + halfsize, rARegnUnten.Left + halfsize, rARegnUnten.Bottom);
          path.AddLine(rARegnUnten.Left + halfsize, rARegnUnten.Bottom, rARegnUnten.X, rARegnUnten.Y + halfsize);
          path.CloseFigure();
          break;
        case SymbolType.Plus:
          path = new GraphicsPath();
          path.AddLine(rARegnUnten.X + halfsize, rARegnUnten.Y, rARegnUnten.X + halfsize, rARegnUnten.Bottom);
          path.StartFigure();
          path.AddLine(rARegnUnten.X, rARegnUnten.Y + halfsize, rARegnUnten.Right, rARegnUnten.Y + halfsize);
          break;
        // Star overlays the Plus strokes and the XCross diagonals as four separate figures.
        case SymbolType.Star:
          path = new GraphicsPath();

          path.AddLine(rARegnUnten.X + halfsize, rARegnUnten.Y, rARegnUnten.X + halfsize, rARegnUnten.Bottom);
          path.StartFigure();
          path.AddLine(rARegnUnten.X, rARegnUnten.Y + halfsize, rARegnUnten.Right, rARegnUnten.Y + halfsize);

          path.StartFigure();
          path.AddLine(rARegnUnten.X, rARegnUnten.Y, rARegnUnten.Right, rARegnUnten.Bottom);
          path.StartFigure();
          path.AddLine(rARegnUnten.X, rARegnUnten.Bottom, rARegnUnten.Right, rARegnUnten.Top);
          break;
      }
      return path;
    }

    float _markerSize;
    public float MarkerSize {
      get => _markerSize;
      set { _markerSize = value; }
    }
    /// <summary>
    /// Opacity is a byte that is passed with the colour to WithOpacity when the pen and the fill
    /// brush are created.
    /// </summary>
    byte _markerOutlineOpacity;
    public byte MarkerOutlineOpacity {
      get => _markerOutlineOpacity;
      set { _markerOutlineOpacity = value; }
    }
    Color _markerOutlineColor;
    public Color MarkerOutlineColor {
      get => _markerOutlineColor;
      set { _markerOutlineColor = value; }
    }
    float _markerOutLineWidth;
    public float MarkerOutLineWidth {
      get => _markerOutLineWidth;
      set { _markerOutLineWidth = value; }
    }
    bool _markerFill;
    public bool MarkerFill {
      get => _markerFill;
      set { _markerFill = value; }
    }
    Color _markerFillColor;
    public Color MarkerFillColor {
      get => _markerFillColor;
      set { _markerFillColor = value; }
    }
    byte _markerFillOpacity;
    public byte MarkerFillOpacity {
      get => _markerFillOpacity;
      set { _markerFillOpacity = value; }
    }

    /// <summary>
    /// The property name is ignored; the whole control is repainted so the preview picks up the
    /// current property values.
    /// </summary>
    public void NotifyPropertyChanged(string info) {
      this.Invalidate();
    }
  }
}
