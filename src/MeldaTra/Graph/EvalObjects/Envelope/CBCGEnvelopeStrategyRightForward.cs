/*
 * Right envelope strategy where Start sits above End. X bounds come directly from End and Start,
 * and Y bounds from the extremes of the min and max curves. Entry and exit are taken unchanged
 * from the curves' first and last points, and the caption goes to the min curve's entry. New start
 * and end values are rejected for wrong ordering, too few reference points, or leaving the
 * reference range.
 */
using System.Linq;

namespace MeldaTra.Graph.EvalObjects.Envelope
{
    #region RightForwardStrategie

    internal class CBCGEnvelopeStrategyRightForward : 
        CBCGEnvelopeStrategieBase
    {
        public CBCGEnvelopeStrategyRightForward(ZedGraphExt graphHost, 
            IBCGEvalEnvelopeMath math, CBCGEvalEnvelope envelopeObject, CBCGGraphEnvelopeEditChanel editComChanel)
            : base(graphHost, math, envelopeObject, editComChanel)
        { }
        
        protected override void UpdateBoundsAndEntryExitValues()
        {
            #region Members
            // Bounds
            BoundXMin = End;
            // Used as is, so the X range is ordered only while End <= Start.
            BoundXMax = Start;

            // Entry/Exit points
            var drawingPointsMin = DrawingPointsMin;
            var drawingPointsMax = DrawingPointsMax;

            // The min curve's last index is used on both curves, so the max curve cannot be
            // shorter.
            int exitIndex = drawingPointsMin.Count - 1;
            #endregion

            #region Bounds and Entry/Exit for MIN and MAX
            // Min bounds
            BoundYMin = drawingPointsMin.Min(p => p.Y);
            // Max bounds
            BoundYMax = drawingPointsMax.Max(p => p.Y);

            // Entry
            EntryMin = drawingPointsMin[0];
            EntryMax = drawingPointsMax[0];

            // Exit
            ExitMin = drawingPointsMin[exitIndex];
            ExitMax = drawingPointsMax[exitIndex];
            #endregion

            // Set location of the caption.
            NamePos = EntryMin;
            // Called last, once NamePos has been set to EntryMin.
            UpdateLocation();
        }

        #region Check Methods

        public override bool CheckNewStartValue(float start)
        {
            #region Check start against end

            // A start equal to End passes; only a start below End fails.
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

            // The start is checked against both reference extremes in turn: a reference maximum
            // above it fails, then a reference minimum below it fails.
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
            // End may equal Start but not exceed it; the failure is recorded as EndeKleinerStart.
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
