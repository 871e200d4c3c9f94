/*
 * Top envelope strategy that flips its manipulation points. X bounds are measured from the min and
 * max drawing curves, and Y bounds are taken from End and Start in that order. Entry and exit
 * points use the midpoint X of the two curves' first and last points, and the caption sits at the
 * max curve's first point. A new start must not be below End and a new end must not be above
 * Start. Both must also keep enough reference points and pass two reference-range tests, with the
 * first failure setting Error.
 */
using System.Linq;
using System.Drawing;

namespace MeldaTra.Graph.EvalObjects.Envelope
{
    #region TopBackwardStrategie

    internal class CBCGEnvelopeStrategyTopBackward : 
        CBCGEnvelopeStrategieBase
    {
        public CBCGEnvelopeStrategyTopBackward(ZedGraphExt graphHost,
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
            // Leftmost min-curve X to rightmost max-curve X; an empty curve makes Min or Max throw
            // InvalidOperationException.
            BoundXMax = drawingPointsMax.Max(p => p.X);
            
            // BoundY is flipped
            BoundYMin = End;
            // BoundYMin takes End and BoundYMax takes Start, so the Y range stays ordered only
            // while End <= Start, which both checks require.
            BoundYMax = Start;
            #endregion

            #region Entry/Exit for MIN and MAX
            // MIN POINTS (LOWER CURVES) ================= 
            var entryMin = drawingPointsMin[0];
            var entryMax = drawingPointsMax[0];    // Entry is at min START Position from reference
            // EntryMin point is inversed to the start point of entryMax in the window
            EntryMin = new PointF((entryMax.X - (entryMax.X - entryMin.X) / 2) ,
                entryMin.Y);
            // Shared X is the midpoint of the first points: entryMin.X 6 and entryMax.X 18 give 18
            // - (18 - 6) / 2 = 12. The Y values stay per curve.
            EntryMax = new PointF((entryMax.X - (entryMax.X - entryMin.X) / 2),
                entryMax.Y);

            // The min curve's last index indexes the max curve as well, so the max curve needs at
            // least as many points.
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
            // Runs after bounds, entry/exit points and NamePos are all assigned.
            UpdateLocation();
 

        }



        #region Check Methods

        public override bool CheckNewStartValue(float start)
        {
            #region Check start against end

            // Start may equal End; a start below End fails.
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

            // Both reference extremes are tested on the same start: a maximum above start fails,
            // then a minimum below start fails.
            float max = GetReferenceMax();
            if (max > start)
            {
                Error = EnvelopeErrorEnum.GrenzeDerReferenzErreicht;
                return false;
            }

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
            // An end above Start fails; an equal end passes.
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

            // The end faces the same two reference tests, minimum first, then maximum.
            float min = GetReferenceMin();
            if (min < end)
            {
                Error = EnvelopeErrorEnum.GrenzeDerReferenzErreicht;
                return false;
            }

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
