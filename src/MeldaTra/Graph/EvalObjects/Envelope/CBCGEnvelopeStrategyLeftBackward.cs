/*
 * Left envelope strategy that adds only start and end validation to the base class. It does not
 * override UpdateBoundsAndEntryExitValues and does not set the flip flag. A new start must not
 * exceed End or fall below the reference minimum. A new end must not precede Start or pass the
 * reference maximum. The window must keep at least min_points_envelope reference points in both
 * cases.
 */
namespace MeldaTra.Graph.EvalObjects.Envelope
{
    internal class CBCGEnvelopeStrategyLeftBackward :
        CBCGEnvelopeStrategieBase
    {
        public CBCGEnvelopeStrategyLeftBackward(
            ZedGraphExt graphHost,
            IBCGEvalEnvelopeMath math,
            CBCGEvalEnvelope envelopeObject,
            CBCGGraphEnvelopeEditChanel editComChanel)
            : base(graphHost, math, envelopeObject, editComChanel)
        { }


        #region Check Methods

        public override bool CheckNewStartValue(float start)
        {
            #region Check start against end

            if (start > End)
            {
                Error = EnvelopeErrorEnum.StartGroesserEnde;
                return false;
            }

            #endregion Check start against end
            #region Check min point envelope

            // The point count is tested before the reference limit, so a start failing both
            // reports MindestAnzahlPunkteUnterschritten.
            int points = GetCountReferencesInWindows(start, End);
            if (points < min_points_envelope)
            {
                Error = EnvelopeErrorEnum.MindestAnzahlPunkteUnterschritten;
                return false;
            }

            #endregion Check min point envelope
            #region check min reference
            
            float min = GetReferenceMin();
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
            // An end equal to the reference maximum still passes.
            if (max < end)
            {
                Error = EnvelopeErrorEnum.GrenzeDerReferenzErreicht;
                return false;
            }
            return true;
        }
        #endregion
    }
}
