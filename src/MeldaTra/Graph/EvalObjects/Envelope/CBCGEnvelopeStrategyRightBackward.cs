/*
 * Right envelope strategy where Start is the larger value and End the smaller. X bounds come
 * straight from End and Start, and Y bounds from the min curve's lowest and max curve's highest
 * point. Entry and exit are the curves' first and last points, and the caption sits at the min
 * curve's exit. The checks reject a start below End or an end above Start. They then test the
 * point count and both reference limits.
 */
using System.Linq;


namespace MeldaTra.Graph.EvalObjects.Envelope
{
    #region RightBackwardStrategie

    internal class CBCGEnvelopeStrategyRightBackward : 
        CBCGEnvelopeStrategieBase
    {
        public CBCGEnvelopeStrategyRightBackward(ZedGraphExt graphHost,
            IBCGEvalEnvelopeMath math, CBCGEvalEnvelope envelopeObject, CBCGGraphEnvelopeEditChanel editComChanel)
            : base(graphHost, math, envelopeObject, editComChanel)
        { }

        #region Check Methods

        public override bool CheckNewStartValue(float start)
        {

            #region Check start against end

            // Start equal to End passes; any smaller start is refused.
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

            // Two reference tests on one start: it fails if the reference maximum lies above it,
            // and again if the reference minimum lies below it.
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
            // End must not exceed Start; equal values pass, and a failure records
            // EndeGroesserStart.
            if (end > Start)
            {
                Error = EnvelopeErrorEnum.EndeGroesserStart;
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

        protected override void UpdateBoundsAndEntryExitValues()
        {
            #region Members
            // Bounds
            BoundXMin = End;
            // X bounds are taken unchanged, so BoundXMin <= BoundXMax holds only while End <=
            // Start, which the checks require of new values.
            BoundXMax = Start;

            // Entry/Exit points
            var drawingPointsMin = DrawingPointsMin;
            var drawingPointsMax = DrawingPointsMax;

            // Last index of the min curve, reused on the max curve, which must hold at least as
            // many points.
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
            NamePos = ExitMin;
            // UpdateLocation runs after all bounds, entry/exit points and the caption position are
            // assigned.
            UpdateLocation();
        }

    }

    #endregion
}
