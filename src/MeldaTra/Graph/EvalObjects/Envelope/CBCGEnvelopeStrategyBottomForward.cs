/*
 * Bottom envelope strategy that flips its manipulation points and derives bounds, entry/exit
 * points and caption position from the two drawing curves. X bounds are measured from the points,
 * while Y bounds are copied from Start and End. Start and end edits are accepted only if they keep
 * their order, keep enough reference points and stay inside the reference range. Failed tests stop
 * early with Error set.
 */
using System.Linq;
using System.Drawing;

namespace MeldaTra.Graph.EvalObjects.Envelope
{
    #region BottomForwardStrategie

    internal class CBCGEnvelopeStrategyBottomForward : 
        CBCGEnvelopeStrategieBase
    {
        public CBCGEnvelopeStrategyBottomForward(ZedGraphExt graphHost,
                            IBCGEvalEnvelopeMath math, CBCGEvalEnvelope envelopeObject, CBCGGraphEnvelopeEditChanel editComChanel)
            : base(graphHost, math, envelopeObject, editComChanel)
        {
            NeedFlipManipulaltionPoints = true;
        }

        // For BOTTOM envelope, points must be flip vertically. This is a workaround, because BOTTOM/SLOPE 
        // is not supported.
        protected override void UpdateBoundsAndEntryExitValues()
        {

            #region Members
            var drawingPointsMin = DrawingPointsMin;
            var drawingPointsMax = DrawingPointsMax;

            // Bounds
            BoundXMin = drawingPointsMin.Min(p => p.X);
            // Leftmost min-curve X and rightmost max-curve X; Min or Max throws
            // InvalidOperationException if a curve is empty.
            BoundXMax = drawingPointsMax.Max(p => p.X);


            // Flip bounds for y
            BoundYMin = Start;
            // Start and End go in unchanged, so BoundYMin <= BoundYMax holds only while Start <=
            // End, as both check methods demand of new values.
            BoundYMax = End;
             

            #endregion

            #region Entry/Exit for MIN and MAX
            // MIN POINTS (LOWER CURVES) ================= 
            var entryMin = drawingPointsMin[0];
            var entryMax = drawingPointsMax[0];    // Entry is at min START Position from reference
            // EntryMin point is inversed to the start point of entryMax in the window
            EntryMin = new PointF((entryMax.X - (entryMax.X - entryMin.X) / 2),
                entryMin.Y);
            // X is the midpoint of the two first points, for example 4 and 12 give 12 - (12 - 4) /
            // 2 = 8. Each entry point keeps its own Y.
            EntryMax = new PointF((entryMax.X - (entryMax.X - entryMin.X) / 2),
                entryMax.Y);

            // The same last index serves both curves, so the max curve must not be shorter than
            // the min curve.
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
            // Caption is placed at the max curve's first point before this call.
            UpdateLocation();
 

        }



        #region Check Methods

        public override bool CheckNewStartValue(float start)
        {
            #region Check start against end

            // A start equal to End is allowed; only a start past End fails.
            if (start > End)
            {
                Error = EnvelopeErrorEnum.StartGroesserEnde;
                return false;
            }

            #endregion Check start against end
            #region Check min point envelope

            int points = GetCountReferencesInWindows(start, End);
            // Fewer than min_points_envelope reference points between the new start and End fails;
            // exactly that many passes.
            if (points < min_points_envelope)
            {
                Error = EnvelopeErrorEnum.MindestAnzahlPunkteUnterschritten;
                return false;
            }

            #endregion Check min point envelope
            #region check min reference
            
            float min = GetReferenceMin();
            // A start equal to the reference minimum passes; anything below it fails.
            if (min > start)
            {
                Error = EnvelopeErrorEnum.GrenzeDerReferenzErreicht;
                return false;
            }

            #endregion check min reference

            return true;
        }

        public override bool CheckNewEndValue(float end)
        {
            if (end < Start)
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

            float max = GetReferenceMax();
            if (max < end)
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
