/*
 * Defines a trapezoid evaluation shape on a ZedGraph pane, bounded by a bottom value YMin, a top
 * value YMax, and separate X ranges for the top and bottom edges. Draw converts these bounds to
 * pixels, strokes the outline, fills it while selected or highlighted, and marks entry and exit
 * points at the edge midpoints. RecalcLocation turns the bounds into the bounding Location.
 * GenerateManipulatedPoints creates the drag handles, RepositionToParent places them, and
 * UpdateFromManipulatePoint applies a drag back to the bounds.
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
	public class CBCGEvalTrapezY : CBCGEvalBase
	{
		#region fields

		/// <summary>
		/// Chart-unit distance from Location.X to the MiddleCenter handle's X, recorded by
		/// RepositionToParent and read by the MiddleCenter drag; it stays 0 until that handle has
		/// been positioned.
		/// </summary>
		private double _MiddleCenterPositionXOffset;

		#endregion

		#region properties

		/// <summary>
		/// Bottom edge in Y-axis units; the TopCenter and BottomCenter drags keep it strictly below
		/// YMax.
		/// </summary>
		public float YMin
		{
			get; set;
		}

		public float YMax
		{
			get; set;
		}


		/// <summary>
		/// X range of the top edge, which lies at YMax; corner drags keep XMinTop below XMaxTop.
		/// </summary>
		public float XMinTop
		{
			get; set;
		}

		public float XMaxTop
		{
			get; set;
		}


		/// <summary>
		/// X range of the bottom edge, which lies at YMin.
		/// </summary>
		public float XMinBottom
		{
			get; set;
		}

		public float XMaxBottom
		{
			get; set;
		}

		/// <summary>
		/// Each entry and exit flag draws one marker at the midpoint of its edge; these flags are
		/// not part of the undo snapshot.
		/// </summary>
		public bool EntryTop
		{
			get; set;
		}

		public bool EntryBottom
		{
			get; set;
		}

		public bool ExitTop
		{
			get; set;
		}

		public bool ExitBottom
		{
			get; set;
		}

		#endregion

		#region Undo

		public override object UndoPoint
		{
			get
			{
				// The snapshot order is fixed: Enabled at index 0, then the six bounds; the setter
				// reads by these indexes, so both lists must change together.
				return new List<object>()
				{
					Enabled,
					YMin,
					YMax,
					XMinTop,
					XMaxTop,
					XMinBottom,
					XMaxBottom
				};
			}
			set
			{
				List<object> evalCurveUndoGrapObj = value as List<object>;
				if (evalCurveUndoGrapObj == null)
					return;
				// Unboxing needs the exact types, so a boxed double in the list would throw
				// InvalidCastException; any value that is not a List<object> is ignored.
				Enabled = (bool)evalCurveUndoGrapObj[0];
				YMin = (float)evalCurveUndoGrapObj[1];
				YMax = (float)evalCurveUndoGrapObj[2];
				XMinTop = (float)evalCurveUndoGrapObj[3];
				XMaxTop = (float)evalCurveUndoGrapObj[4];
				XMinBottom = (float)evalCurveUndoGrapObj[5];
				XMaxBottom = (float)evalCurveUndoGrapObj[6];
			}
		}
		#endregion

		#region methods

		#region drawing

		/// <summary>
		/// <see cref="CBCGGraphObj.Draw(Graphics, PaneBase, float)"/>
		/// </summary>
		public override void Draw(Graphics g, PaneBase pane, float scaleFactor)
		{
			GraphPane graphPane = pane as GraphPane;
			if (!IsDrawingRelevant(graphPane))
				return;

			// Clips the bounding rectangle to the pane plus a 20 px margin, then skips drawing if
			// any clipped edge is 100000 px or more from the origin.
			RectangleF rect = Location.TransformRect(pane);
			RectangleF paneRect = pane.Rect;
			paneRect.Inflate(20.0f, 20.0f);
			rect.Intersect(paneRect);
			if (!((double)Math.Abs(rect.Left) < 100000.0
			      && (double)Math.Abs(rect.Top) < 100000.0
			      && ((double)Math.Abs(rect.Right) < 100000.0 && (double)Math.Abs(rect.Bottom) < 100000.0)))
				return;
			Scale yScale = CurrentYScale(graphPane);
			Scale xScale = CurrentXScale(graphPane);
			// The Y scale maps higher values to smaller pixel Y, so yMaxPixel is the upper edge on
			// screen.
			float yMinPixel = yScale.Transform(YMin);
			float yMaxPixel = yScale.Transform(YMax);
			float xMinBottomPixel = xScale.Transform(XMinBottom);
			float xMaxBottomPixel = xScale.Transform(XMaxBottom);
			float xMinTopPixel = xScale.Transform(XMinTop);
			float xMaxTopPixel = xScale.Transform(XMaxTop);

			using (Pen pen = new Pen(LineColor) { Width = LineWidth })
			{
				// Traces a closed outline: left side from bottom to top, the top edge, the right
				// side down, then the bottom edge back to the start.
				GraphicsPath gPath = new GraphicsPath();
				gPath.AddLine(new PointF(xMinBottomPixel, yMinPixel), new PointF(xMinTopPixel, yMaxPixel));
				gPath.AddLine(new PointF(xMinTopPixel, yMaxPixel), new PointF(xMaxTopPixel, yMaxPixel));
				gPath.AddLine(new PointF(xMaxTopPixel, yMaxPixel), new PointF(xMaxBottomPixel, yMinPixel));
				gPath.AddLine(new PointF(xMaxBottomPixel, yMinPixel), new PointF(xMinBottomPixel, yMinPixel));

				BCGGraphSettingsFill graphGraphEvaluationFill = GraphGlobal.GraphVisualStyleSettings.GraphEvaluationFill;
				Color color = graphGraphEvaluationFill.FillColor.WithOpacity(graphGraphEvaluationFill.FillOpacity);
				bool fill = graphGraphEvaluationFill.Fill;
				// The fill is drawn before the outline so the stroke stays visible on top.
				if ((Selected || Highlighted) && fill)
				{
					using (Brush brush = new SolidBrush(color))
						g.FillPath(brush, gPath);
				}
				g.DrawPath(pen, gPath);
				// The marker X is the edge midpoint, e.g. xMinTopPixel 100 and xMaxTopPixel 200
				// give 200 - 50 = 150; entry and exit on the same edge use opposite directions.
				if (EntryTop)
					DrawEntryExitLinie(g, xMaxTopPixel - (xMaxTopPixel - xMinTopPixel) / 2, yMaxPixel, EBCGEntryExitLineMode.TopToBottom);
				if (ExitTop)
					DrawEntryExitLinie(g, xMaxTopPixel - (xMaxTopPixel - xMinTopPixel) / 2, yMaxPixel, EBCGEntryExitLineMode.BottomToTop);
				if (EntryBottom)
					DrawEntryExitLinie(g, xMaxBottomPixel - (xMaxBottomPixel - xMinBottomPixel) / 2, yMinPixel, EBCGEntryExitLineMode.BottomToTop);
				if (ExitBottom)
					DrawEntryExitLinie(g, xMaxBottomPixel - (xMaxBottomPixel - xMinBottomPixel) / 2, yMinPixel, EBCGEntryExitLineMode.TopToBottom);
			}

			// The name sits 3 px right of and 3 px below the bottom-right corner in pixel space.
			DrawName(g, xMaxBottomPixel + 3, yMinPixel + 3);
		}

		/// <summary>
		/// <see cref="CBCGGraphObj.RecalcLocation(GraphPane)"/>
		/// </summary>
		internal override void RecalcLocation(GraphPane graphPane)
		{
			// The box spans the wider extent of both edges; Location.Y is the top, e.g. YMin 10
			// and YMax 30 give Y 30 and Height 20.
			float maxX = Math.Max(XMaxBottom, XMaxTop);
			float minX = Math.Min(XMinBottom, XMinTop);
			Location.CoordinateFrame = CurrentYCoordType();
			Location.X = minX;
			Location.Width = maxX - minX;
			Location.Y = YMax;
			Location.Height = YMax - YMin;
		}

		#endregion

		#region graph guidelines

		/// <summary>
		/// <see cref="CBCGGraphObj.UpdateFromManipulatePoint(double, double, double, double, EBCGManipulatePointMode, CBCGManipulatePoint)"/>
		/// </summary>
		public override void UpdateFromManipulatePoint(double mouseX, double mouseX2, double mouseY, double mouseY2, EBCGManipulatePointMode dragPointMode, CBCGManipulatePoint dragPoint)
		{
			// Y channel 2 reads the second Y mouse value; X always comes from the first.
			double mouseYUsed = YChanel == 2 ? mouseY2 : mouseY;
			double mouseXUsed = mouseX;

			switch (dragPointMode)
			{
				case EBCGManipulatePointMode.TopLeft:
					// A corner drag is ignored if it would reach or cross the other end of the
					// same edge, e.g. with XMaxTop 50 a mouse X of 50 leaves XMinTop unchanged.
					if (mouseXUsed >= XMaxTop)
						break;
					XMinTop = (float)mouseXUsed;
					break;
				case EBCGManipulatePointMode.TopRight:
					if (mouseXUsed <= XMinTop)
						break;
					XMaxTop = (float)mouseXUsed;
					break;
				case EBCGManipulatePointMode.BottomLeft:
					if (mouseXUsed >= XMaxBottom)
						break;
					XMinBottom = (float)mouseXUsed;
					break;
				case EBCGManipulatePointMode.BottomRight:
					if (mouseXUsed <= XMinBottom)
						break;
					XMaxBottom = (float)mouseXUsed;
					break;
				case EBCGManipulatePointMode.TopCenter:
					if (mouseYUsed <= YMin)
						break;
					YMax = (float)mouseYUsed;
					break;
				case EBCGManipulatePointMode.BottomCenter:
					if (mouseYUsed >= YMax)
						break;
					YMin = (float)mouseYUsed;
					break;
				case EBCGManipulatePointMode.MiddleCenter:
					// Rebuilds the top-left corner the handle implies, then shifts all six bounds
					// by the difference from Location. For example, Location.X 10, offset 15 and
					// mouse X 40 give x = 25, so every X grows by 15. Location.Y 30, Height 20 and
					// mouse Y 25 give y = 35, so YMin and YMax grow by 5. This relies on Location
					// still matching the bounds.
					double x = mouseXUsed - _MiddleCenterPositionXOffset;
					double y = mouseYUsed + Location.Height / 2;
					var normalizeY = Location.Y - y;
					var normalizeX = Location.X - x;
					YMin -= (float)normalizeY;
					YMax -= (float)normalizeY;
					XMinTop -= (float)normalizeX;
					XMaxTop -= (float)normalizeX;
					XMinBottom -= (float)normalizeX;
					XMaxBottom -= (float)normalizeX;
					break;

				case EBCGManipulatePointMode.MiddleLeft:
					// Moves both left ends by one amount so their midpoint lands on the mouse,
					// e.g. 10 and 20 (midpoint 15) with mouse 18 become 13 and 23; the move is
					// rejected if either end would reach its right end.
					double leftManipulation = (XMinTop + XMinBottom) / 2 - mouseXUsed;
					if (XMinTop - leftManipulation >= XMaxTop)
						break;
					if (XMinBottom - leftManipulation >= XMaxBottom)
						break;

					XMinTop -= (float)leftManipulation;
					XMinBottom -= (float)leftManipulation;
					break;

				case EBCGManipulatePointMode.MiddleRight:
					// Mirrors MiddleLeft for the right ends, rejecting a move that would reach
					// either left end.
					double rightManipulation = (XMaxTop + XMaxBottom) / 2 - mouseXUsed;
					if (XMaxTop - rightManipulation <= XMinTop)
						break;
					if (XMaxBottom - rightManipulation <= XMinBottom)
						break;

					XMaxTop -= (float)rightManipulation;
					XMaxBottom -= (float)rightManipulation;
					break;
				default:
					// Any mode without a handle from GenerateManipulatedPoints throws here.
					throw new NotSupportedException(dragPointMode.ToString());
			}
		}

		/// <summary>
		/// <see cref="CBCGGraphObj.UpdateFromUserDrawing(Location, bool, bool)"/>
		/// </summary>
		internal override void UpdateFromUserDrawing(Location drawLocation, bool leftToRight, bool topToBottom)
		{
			YMin = drawLocation.BottomRight.Y;
			YMax = (float)drawLocation.Y;
			// One edge is inset by a seventh of the drawn width on each side. With X 0 and width
			// 70, topToBottom gives a bottom edge of 10 to 60 and a top edge of 0 to 70; otherwise
			// the top edge is narrowed.
			float xOffset = (float)drawLocation.Width / 7;
			float xOffsetBottom = 0;
			float xOffsetTop = 0;

			if (topToBottom)
				xOffsetBottom = xOffset
				;
			else
				xOffsetTop = xOffset;

			XMinTop = (float)(drawLocation.TopLeft.X + xOffsetTop);
			XMinBottom = (float)drawLocation.TopLeft.X + xOffsetBottom;
			XMaxTop = (float)(drawLocation.BottomRight.X - xOffsetTop);
			XMaxBottom = (float)drawLocation.BottomRight.X - xOffsetBottom;
		}

		/// <summary>
		/// <see cref="CBCGGraphObj.RepositionToParent(GraphPane, CBCGManipulatePoint)"/>
		/// </summary>
		public override void RepositionToParent(GraphPane graphPane, CBCGManipulatePoint dragPoint)
		{
			double Width;
			double Height;
			// Converts the fixed pixel handle size to chart units on the pane, using the second Y
			// axis for channel 2.
			TransformPixelToChart(graphPane, CBCGManipulatePoint.SIZE_IN_PIX, out Width, out Height, YChanel == 2);

			dragPoint.Location.CoordinateFrame = Location.CoordinateFrame;
			dragPoint.Location.Width = Width;
			dragPoint.Location.Height = Height;

			// Subtracting half the width and adding half the height centers each handle on its
			// anchor, because Location.Y is the handle's top.
			double offsetX = (dragPoint.Location.Width) / 2;
			double offsetY = (dragPoint.Location.Height) / 2;
			switch (dragPoint.Mode)
			{
				case EBCGManipulatePointMode.TopLeft:
					dragPoint.Location.X = XMinTop - offsetX;
					dragPoint.Location.Y = YMax + offsetY;
					break;

				case EBCGManipulatePointMode.TopRight:
					dragPoint.Location.X = XMaxTop - offsetX;
					dragPoint.Location.Y = YMax + offsetY;
					break;

				case EBCGManipulatePointMode.BottomLeft:
					dragPoint.Location.X = XMinBottom - offsetX;
					dragPoint.Location.Y = YMin + offsetY;
					break;

				case EBCGManipulatePointMode.BottomRight:
					dragPoint.Location.X = XMaxBottom - offsetX;
					dragPoint.Location.Y = YMin + offsetY;
					break;

				case EBCGManipulatePointMode.TopCenter:
					dragPoint.Location.X =
						(XMaxTop + XMinTop) / 2 - offsetX;
					dragPoint.Location.Y = YMax + offsetY;
					break;

				case EBCGManipulatePointMode.BottomCenter:
					dragPoint.Location.X =
						(XMaxBottom + XMinBottom) / 2 - offsetX;
					dragPoint.Location.Y = YMin + offsetY;
					break;

				case EBCGManipulatePointMode.MiddleCenter:
					// Averages the midpoints of the left ends and the right ends, each already
					// shifted by offsetX, which gives the shape's center minus offsetX.
					dragPoint.Location.X = (
						                       (XMinTop + XMinBottom) / 2 - offsetX +
						                       (XMaxTop + XMaxBottom) / 2 - offsetX
					                       ) / 2;
					dragPoint.Location.Y = (YMax + YMin) / 2 + offsetY;
					// Records the handle's distance from Location.X so the MiddleCenter drag can
					// recover the left edge from the mouse position.
					_MiddleCenterPositionXOffset = dragPoint.Location.X - Location.X;
					break;

				case EBCGManipulatePointMode.MiddleLeft:
					dragPoint.Location.X = (XMinTop + XMinBottom) / 2 - offsetX;
					dragPoint.Location.Y = (YMax + YMin) / 2 + offsetY;
					break;

				case EBCGManipulatePointMode.MiddleRight:
					dragPoint.Location.X = (XMaxTop + XMaxBottom) / 2 - offsetX;
					dragPoint.Location.Y = (YMax + YMin) / 2 + offsetY;
					break;
			}
		}

		/// <summary>
		/// <see cref="CBCGEvalBase.GenerateManipulatedPoints"/>
		/// </summary>
		public override Dictionary<EBCGManipulatePointMode, CBCGManipulatePoint> GenerateManipulatedPoints()
		{
			// Handles are built once per instance and cached, so later calls return the same
			// objects.
			if (ManipulatePointDict != null)
				return ManipulatePointDict;
			Dictionary<EBCGManipulatePointMode, CBCGManipulatePoint> dict =
				new Dictionary<EBCGManipulatePointMode, CBCGManipulatePoint>();
			ManipulatePointDict = dict;
			// Each cursor matches the axis the handle changes: SizeAll for moving the whole shape,
			// SizeNS for the Y bounds and SizeWE for the X ends.
			dict.Add(EBCGManipulatePointMode.MiddleCenter, new CBCGManipulatePoint(this, EBCGManipulatePointMode.MiddleCenter, Cursors.SizeAll));
			dict.Add(EBCGManipulatePointMode.BottomCenter, new CBCGManipulatePoint(this, EBCGManipulatePointMode.BottomCenter, Cursors.SizeNS));
			dict.Add(EBCGManipulatePointMode.TopCenter, new CBCGManipulatePoint(this, EBCGManipulatePointMode.TopCenter, Cursors.SizeNS));
			dict.Add(EBCGManipulatePointMode.TopLeft, new CBCGManipulatePoint(this, EBCGManipulatePointMode.TopLeft, Cursors.SizeWE));
			dict.Add(EBCGManipulatePointMode.TopRight, new CBCGManipulatePoint(this, EBCGManipulatePointMode.TopRight, Cursors.SizeWE));
			dict.Add(EBCGManipulatePointMode.BottomLeft, new CBCGManipulatePoint(this, EBCGManipulatePointMode.BottomLeft, Cursors.SizeWE));
			dict.Add(EBCGManipulatePointMode.BottomRight, new CBCGManipulatePoint(this, EBCGManipulatePointMode.BottomRight, Cursors.SizeWE));
			dict.Add(EBCGManipulatePointMode.MiddleLeft, new CBCGManipulatePoint(this, EBCGManipulatePointMode.MiddleLeft, Cursors.SizeWE));
			dict.Add(EBCGManipulatePointMode.MiddleRight, new CBCGManipulatePoint(this, EBCGManipulatePointMode.MiddleRight, Cursors.SizeWE));
			return dict;
		}

		#endregion

		#endregion
	}
}
