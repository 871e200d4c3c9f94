/*
 * Top envelope strategy that flips its manipulation points. It builds X bounds from the drawing
 * curves and Y bounds from End and Start, and places entry/exit points at the midpoint X of both
 * curves. The caption goes at the max curve's first point. Start edits are checked against End,
 * the point count and the reference minimum. End edits are checked against Start, the point count
 * and the reference maximum. Each check stops at its first failure with Error set.
 */
using System.Linq;
using System.Drawing;

namespace MeldaTra.Graph.EvalObjects.Envelope
{
    #region TopForwardStrategie

    internal class CBCGEnvelopeStrategyTopForward : 
        CBCGEnvelopeStrategieBase
    {
        public CBCGEnvelopeStrategyTopForward(ZedGraphExt graphHost,
                            IBCGEvalEnvelopeMath math, CBCGEvalEnvelope envelopeObject, CBCGGraphEnvelopeEditChanel editComChanel)
            : base(graphHost, math, envelopeObject, editComChanel)
        {
            NeedFlipManipulaltionPoints = true;
        }

        // For TOP envelope, points must be flip vertically. This is a workaround, because TOP/SLOPE 
        // is not supported.
        protected override void UpdateBoundsAndEntryExitValues()
        {
            #region Members
            var drawingPointsMin = DrawingPointsMin;
            var drawingPointsMax = DrawingPointsMax;

            // Bounds
            BoundXMin = drawingPointsMin.Min(p => p.X);
            // X range spans the min curve's leftmost and max curve's rightmost point; empty curves
            // make Min or Max throw InvalidOperationException.
            BoundXMax = drawingPointsMax.Max(p => p.X);

            // BoundY is flipped
            BoundYMin = End;
            // End becomes the lower and Start the upper Y bound, ordered only while End <= Start.
            BoundYMax = Start;
            #endregion

            #region Entry/Exit for MIN and MAX
            // MIN POINTS (LOWER CURVES) ================= 
            var entryMin = drawingPointsMin[0];
            var entryMax = drawingPointsMax[0];    // Entry is at min START Position from reference
            // EntryMin point is inversed to the start point of entryMax in the window
            EntryMin = new PointF((entryMax.X - (entryMax.X - entryMin.X) / 2) ,
                entryMin.Y);
            // Midpoint X of the first points, for example 2 and 10 give 10 - (10 - 2) / 2 = 6.
            // Each point keeps its own Y.
            EntryMax = new PointF((entryMax.X - (entryMax.X - entryMin.X) / 2),
                entryMax.Y);

            // The index comes from the min curve but is also used on the max curve, which must not
            // be shorter.
            int exitIndex = drawingPointsMin.Count - 1;
            var exitMin = drawingPointsMin[exitIndex];
            var exitMax = drawingPointsMax[exitIndex];   // Exit is at min START Position from reference
            // ExitMin point is inversed to the start point of exitMax in the window
            ExitMin = new PointF((exitMax.X - (exitMax.X - exitMin.X) / 2),
                exitMin.Y);
            ExitMax = new PointF((exitMax.X - (exitMax.X - exitMin.X) / 2),
                exitMax.Y);

            #endregion

            // Set location of the caption.
            NamePos = drawingPointsMax[0];
            // Called after NamePos and every bound and entry/exit point are set.
            UpdateLocation();
 

        }



        #region Check Methods

        public override bool CheckNewStartValue(float start)
        {
            #region Check start against end

            // A start below End fails; equal values pass.
            if (start < End)
            {
                Error = EnvelopeErrorEnum.StartGroesserEnde;
                return false;
            }

            #endregion Check start against end
            #region Check min point envelope

            int points = GetCountReferencesInWindows(start, End);
            if (points < min_points_envelope)
            {
                Error = EnvelopeErrorEnum.MindestAnzahlPunkteUnterschritten;
                return false;
            }

            #endregion Check min point envelope
            #region check min reference
            
            // Only the reference minimum is tested here: with min 5, start 6 fails and start 5
            // passes.
            float min = GetReferenceMin();
            if (min < start)
            {
                Error = EnvelopeErrorEnum.GrenzeDerReferenzErreicht;
                return false;
            }

            #endregion check min reference

            return true;
        }

        public override bool CheckNewEndValue(float end)
        {
            // An end above Start fails; an end equal to Start passes.
            if (end > Start)
            {
                Error = EnvelopeErrorEnum.EndeKleinerStart;
                return false;
            }

            int points = GetCountReferencesInWindows(Start, end);
            if (points < min_points_envelope)
            {
                Error = EnvelopeErrorEnum.MindestAnzahlPunkteUnterschritten;
                return false;
            }

            // A reference maximum above the new end fails; an end equal to it passes.
            float max = GetReferenceMax();
            if (max > end)
            {
                Error = EnvelopeErrorEnum.GrenzeDerReferenzErreicht;
                return false;
            }
            return true;
        }
        #endregion
    }
    #endregion
}
