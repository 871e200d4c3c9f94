/*
 * Models a rectangular evaluation window on a ZedGraph pane, bounded by XMin..XMax and YMin..YMax
 * in chart units. RecalcLocation derives Location from those bounds. Draw and RepositionToParent
 * both read Location, so it must be recalculated after the bounds change. Draw outlines the
 * rectangle, fills it when selected or highlighted, and marks each flagged entry or exit side.
 * GenerateManipulatedPoints builds nine handles, which RepositionToParent places on the corners,
 * edge midpoints and centre; UpdateFromManipulatePoint writes dragged handle positions back into
 * the bounds.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using MeldaTra.Graph.Settings;
using MeldaTra.Utilities.Extemsions;
using ZedGraph;

namespace MeldaTra.Graph.EvalObjects
{
	public class CBCGEvalWindow : CBCGEvalBase
	{

		/// <summary>
		/// Bounds in chart units. Handle drags reject moves that would cross the opposite bound,
		/// but the setters themselves do not check ordering.
		/// </summary>
		public float XMin { get; set; }
		public float XMax { get; set; }
		public float YMin { get; set; }
		public float YMax { get; set; }

		/// <summary>
		/// Side flags that choose which markers Draw adds at the side midpoints; with none set,
		/// Draw crosses the rectangle with its diagonals instead.
		/// </summary>
		public bool EntryLeft { get; set; }
		public bool EntryRight { get; set; }
		public bool EntryBottom { get; set; }
		public bool EntryTop { get; set; }
		public bool ExitLeft { get; set; }
		public bool ExitRight { get; set; }
		public bool ExitBottom { get; set; }
		public bool ExitTop { get; set; }

		public override string ToString()
		{
			return string.Format("CBCGEvalWindow N:{0},E:{1},XMIN:{2},XMAX:{3},YMIN:{4},YMAX:{5},YC:{6}, SEL:{7}", Name, Enabled, XMin, XMax, YMin, YMax, YChanel, Selected);
		}

		public override void Draw(Graphics g, PaneBase pane, float scaleFactor)
		{
			GraphPane graphPane = pane as GraphPane;
			if (!IsDrawingRelevant(graphPane)) return;

			// Location is transformed to pixels and clipped to the pane grown by 20 pixels per
			// side; drawing continues only if every clipped edge lies within ±100000 pixels.
			RectangleF rectWorld = Location.TransformRect(pane);
			RectangleF rectPane = pane.Rect;
			rectPane.Inflate(20, 20);
			rectWorld.Intersect(rectPane);
			if (Math.Abs(rectWorld.Left) < 100000 && Math.Abs(rectWorld.Top) < 100000 && Math.Abs(rectWorld.Right) < 100000 &&
				Math.Abs(rectWorld.Bottom) < 100000)
			{
				Scale sy = CurrentYScale(graphPane);
				Scale sx = CurrentXScale(graphPane);
				// Pixel positions come from the current scales, so the outline follows the live
				// axis ranges even though the clip test used Location.
				var yPosBot = sy.Transform(YMin);
				var yPosTop = sy.Transform(YMax);
				var xPosLeft = sx.Transform(XMin);
				var xPosRight = sx.Transform(XMax);


				using (var pen = new Pen(LineColor) { Width = LineWidth })
				{
					var rectPath = new GraphicsPath();
					rectPath.AddLine(new PointF(xPosLeft, yPosBot), new PointF(xPosLeft, yPosTop));
					rectPath.AddLine(new PointF(xPosLeft, yPosTop), new PointF(xPosRight, yPosTop));
					rectPath.AddLine(new PointF(xPosRight, yPosTop), new PointF(xPosRight, yPosBot));
					rectPath.AddLine(new PointF(xPosRight, yPosBot), new PointF(xPosLeft, yPosBot));

					BCGGraphSettingsFill fillSettings = GraphGlobal.GraphVisualStyleSettings.GraphEvaluationFill;
					// Fill colour and opacity come from the global evaluation fill settings, and
					// the fill is applied only while the window is selected or highlighted.
					Color color = fillSettings.FillColor.WithOpacity(fillSettings.FillOpacity);
					bool doFill = fillSettings.Fill;
					if ((Selected || Highlighted) && doFill)
					{
						using (Brush highBrush = new SolidBrush(color))
							g.FillPath(highBrush, rectPath);
					}

					g.DrawPath(pen, rectPath);

					//when the entry is left, there has to be a line drawn from left to right
					if (EntryLeft)
						DrawEntryExitLinie(g, xPosLeft, yPosTop - (yPosTop - yPosBot) / 2f, EBCGEntryExitLineMode.LeftToRight);

					// The side midpoint is yPosTop - (yPosTop - yPosBot) / 2; for example, top 100
					// and bottom 300 give 100 - (-200) / 2 = 200. Entry and exit on the same side
					// use opposite directions.
					if (ExitLeft)
						DrawEntryExitLinie(g, xPosLeft, yPosTop - (yPosTop - yPosBot) / 2f, EBCGEntryExitLineMode.RighToLeft);

					if (ExitRight)
						DrawEntryExitLinie(g, xPosRight, yPosTop - (yPosTop - yPosBot) / 2f, EBCGEntryExitLineMode.LeftToRight);

					if (EntryRight)
						DrawEntryExitLinie(g, xPosRight, yPosTop - (yPosTop - yPosBot) / 2f, EBCGEntryExitLineMode.RighToLeft);

					// The horizontal midpoint is xPosRight - (xPosRight - xPosLeft) / 2; for
					// example, left 50 and right 150 give 100.
					if (ExitTop)
						DrawEntryExitLinie(g, xPosRight - (xPosRight - xPosLeft) / 2f, yPosTop, EBCGEntryExitLineMode.BottomToTop);

					if (EntryTop)
						DrawEntryExitLinie(g, xPosRight - (xPosRight - xPosLeft) / 2f, yPosTop, EBCGEntryExitLineMode.TopToBottom);

					if (ExitBottom)
						DrawEntryExitLinie(g, xPosRight - (xPosRight - xPosLeft) / 2f, yPosBot, EBCGEntryExitLineMode.TopToBottom);

					if (EntryBottom)
						DrawEntryExitLinie(g, xPosRight - (xPosRight - xPosLeft) / 2f, yPosBot, EBCGEntryExitLineMode.BottomToTop);


					// With no side flagged, the two diagonals are appended to the outline path and
					// the path is stroked again, leaving an X across the window.
					if (!EntryLeft && !ExitLeft && !ExitRight && !EntryRight && !ExitTop && !EntryTop && !ExitBottom && !EntryBottom)
					{
						rectPath.AddLine(new PointF(xPosLeft, yPosBot), new PointF(xPosRight, yPosTop));
						g.DrawPath(pen, rectPath);

						rectPath.AddLine(new PointF(xPosLeft, yPosTop), new PointF(xPosRight, yPosBot));
						g.DrawPath(pen, rectPath);
					}

				}

				// The name is drawn 3 pixels right of and below the pixel corner at XMax, YMin.
				DrawName(g, xPosRight + 3, yPosBot + 3);

			}
		}

		/// <summary>
		/// The snapshot is ordered as Enabled, XMin, XMax, YMin, YMax. The setter reads by index
		/// and unboxes to bool and float, so it expects a list produced by this getter; any
		/// non-list value is ignored.
		/// </summary>
		public override object UndoPoint
		{
			get { return new List<object>() { Enabled, XMin, XMax, YMin, YMax }; }
			set
			{
				List<object> list = value as List<object>;
				if (list == null)
					return;
				Enabled = (bool)list[0];
				XMin = (float)list[1];
				XMax = (float)list[2];
				YMin = (float)list[3];
				YMax = (float)list[4];
			}
		}

		/// <summary>
		/// The drawn Location's X and Y are the top-left corner in chart space, so its BottomRight
		/// supplies XMax and the lower YMin.
		/// </summary>
		internal override void UpdateFromUserDrawing(Location drawLocation, bool leftToRight, bool topToBottom)
		{
			XMin = (float)drawLocation.X;
			XMax = (float)drawLocation.BottomRight.X;
			YMin = (float)drawLocation.BottomRight.Y;
			YMax = (float)drawLocation.Y;
		}


		/// <summary>
		/// The top-left corner sits at (XMin, YMax) because chart y grows upward. For example, X
		/// 2..6 and Y 1..4 give X=2, Y=4, Width=4, Height=3.
		/// </summary>
		internal override void RecalcLocation(GraphPane graphPane)
		{
			Location.CoordinateFrame = CurrentYCoordType();
			Location.X = XMin;
			Location.Width = XMax - XMin;
			Location.Y = YMax;
			Location.Height = YMax - YMin;
		}

		public override void UpdateFromManipulatePoint(double mouseX, double mouseX2, double mouseY, double mouseY2,
													  EBCGManipulatePointMode dragPointMode, CBCGManipulatePoint dragPoint)
		{

			// YChanel 2 selects the secondary y-axis mouse value; every other value uses the
			// primary.
			double yMouse = YChanel == 2 ? mouseY2 : mouseY;
			double xMouse = mouseX;


			switch (dragPointMode)
			{
				case EBCGManipulatePointMode.MiddleLeft:
					// Edge handles ignore a move that would reach or pass the opposite bound,
					// leaving the window unchanged.
					if (xMouse >= XMax) return;
					XMin = (float)xMouse;
					break;
				case EBCGManipulatePointMode.MiddleRight:
					if (xMouse <= XMin) return;
					XMax = (float)xMouse;
					break;
				// The move puts the window's centre under the mouse without changing its size.
				// With Location X=2, Y=4, W=4, H=2 and the mouse at (10,5): newX=8, newY=6, dx=-6,
				// dy=-2, so X becomes 8..12 and Y becomes 4..6. This relies on Location being
				// current.
				case EBCGManipulatePointMode.MiddleCenter:
					double newX = (xMouse - Location.Width / 2);
					double newY = (yMouse + Location.Height / 2);
					double dy = Location.Y - newY;
					double dx = Location.X - newX;
					YMin -= (float)dy;
					YMax -= (float)dy;
					XMin -= (float)dx;
					XMax -= (float)dx;
					break;
				case EBCGManipulatePointMode.BottomCenter:
					if (yMouse >= YMax) return;
					YMin = (float)yMouse;
					break;
				case EBCGManipulatePointMode.TopCenter:
					if (yMouse <= YMin) return;
					YMax = (float)yMouse;
					break;
				// Corner handles check both axes before assigning, so a corner moves on both axes
				// or not at all.
				case EBCGManipulatePointMode.TopLeft:
					if (yMouse <= YMin) return;
					if (xMouse >= XMax) return;
					YMax = (float)yMouse;
					XMin = (float)xMouse;
					break;
				case EBCGManipulatePointMode.TopRight:
					if (yMouse <= YMin) return;
					if (xMouse <= XMin) return;
					YMax = (float)yMouse;
					XMax = (float)xMouse;
					break;
				case EBCGManipulatePointMode.BottomRight:
					if (yMouse >= YMax) return;
					if (xMouse <= XMin) return;
					YMin = (float)yMouse;
					XMax = (float)xMouse;
					break;
				case EBCGManipulatePointMode.BottomLeft:
					if (yMouse >= YMax) return;
					if (xMouse >= XMax) return;
					YMin = (float)yMouse;
					XMin = (float)xMouse;
					break;
				default:
					// Any mode without a case here throws instead of being silently ignored.
					throw new NotSupportedException(dragPointMode.ToString());
			}
		}

		/// <summary>
		/// The handle's pixel size is converted to chart units on the matching y-axis. X and Y are
		/// offset by half a handle so that each handle is centred on its anchor point. Lower
		/// anchors subtract Height because Location.Y is the top edge.
		/// </summary>
		public override void RepositionToParent(GraphPane graphPane, CBCGManipulatePoint dragPoint)
		{

			TransformPixelToChart(graphPane, CBCGManipulatePoint.SIZE_IN_PIX, out double sizeW, out double sizeH, YChanel == 2);
			dragPoint.Location.CoordinateFrame = Location.CoordinateFrame;
			dragPoint.Location.Width = sizeW;
			dragPoint.Location.Height = sizeH;

			double X = Location.X;
			double Y = Location.Y;
			X -= dragPoint.Location.Width / 2.0;
			Y += dragPoint.Location.Height / 2.0;


			switch (dragPoint.Mode)
			{

				case EBCGManipulatePointMode.TopLeft:
					dragPoint.Location.X = X;
					dragPoint.Location.Y = Y;
					break;
				case EBCGManipulatePointMode.TopRight:
					dragPoint.Location.X = X + Location.Width;
					dragPoint.Location.Y = Y;
					break;
				case EBCGManipulatePointMode.TopCenter:
					dragPoint.Location.X = X + Location.Width / 2.0;
					dragPoint.Location.Y = Y;
					break;
				case EBCGManipulatePointMode.BottomLeft:
					dragPoint.Location.X = X;
					dragPoint.Location.Y = Y - Location.Height;
					break;
				case EBCGManipulatePointMode.BottomRight:
					dragPoint.Location.X = X + Location.Width;
					dragPoint.Location.Y = Y - Location.Height;
					break;
				case EBCGManipulatePointMode.BottomCenter:
					dragPoint.Location.X = X + Location.Width / 2.0;
					dragPoint.Location.Y = Y - Location.Height;
					break;
				case EBCGManipulatePointMode.MiddleLeft:
					dragPoint.Location.X = X;
					dragPoint.Location.Y = Y - Location.Height / 2.0;
					break;
				case EBCGManipulatePointMode.MiddleRight:
					dragPoint.Location.X = X + Location.Width;
					dragPoint.Location.Y = Y - Location.Height / 2.0;
					break;
				case EBCGManipulatePointMode.MiddleCenter:
					dragPoint.Location.X = X + Location.Width / 2.0;
					dragPoint.Location.Y = Y - Location.Height / 2.0;
					break;
			}
		}

		/// <summary>
		/// The dictionary is built once and cached in ManipulatePointDict, so later calls return
		/// the same nine handles, each with a cursor matching the direction it resizes.
		/// </summary>
		public override Dictionary<EBCGManipulatePointMode, CBCGManipulatePoint> GenerateManipulatedPoints()
		{
			if (ManipulatePointDict != null)
				return ManipulatePointDict;

			Dictionary<EBCGManipulatePointMode, CBCGManipulatePoint> dic = new Dictionary<EBCGManipulatePointMode, CBCGManipulatePoint>();
			ManipulatePointDict = dic;


			dic.Add(EBCGManipulatePointMode.MiddleCenter, new CBCGManipulatePoint(this, EBCGManipulatePointMode.MiddleCenter, Cursors.SizeAll));
			dic.Add(EBCGManipulatePointMode.BottomCenter, new CBCGManipulatePoint(this, EBCGManipulatePointMode.BottomCenter, Cursors.SizeNS));
			dic.Add(EBCGManipulatePointMode.TopCenter, new CBCGManipulatePoint(this, EBCGManipulatePointMode.TopCenter, Cursors.SizeNS));
			dic.Add(EBCGManipulatePointMode.TopLeft, new CBCGManipulatePoint(this, EBCGManipulatePointMode.TopLeft, Cursors.SizeNWSE));
			dic.Add(EBCGManipulatePointMode.TopRight, new CBCGManipulatePoint(this, EBCGManipulatePointMode.TopRight, Cursors.SizeNESW));
			dic.Add(EBCGManipulatePointMode.MiddleLeft, new CBCGManipulatePoint(this, EBCGManipulatePointMode.MiddleLeft, Cursors.SizeWE));
			dic.Add(EBCGManipulatePointMode.MiddleRight, new CBCGManipulatePoint(this, EBCGManipulatePointMode.MiddleRight, Cursors.SizeWE));
			dic.Add(EBCGManipulatePointMode.BottomLeft, new CBCGManipulatePoint(this, EBCGManipulatePointMode.BottomLeft, Cursors.SizeNESW));
			dic.Add(EBCGManipulatePointMode.BottomRight, new CBCGManipulatePoint(this, EBCGManipulatePointMode.BottomRight, Cursors.SizeNWSE));


			return dic;
		}
	}
}
