/*
 * Envelope strategy that passes its graph host, math, envelope object and edit channel to the base
 * and adds no behaviour of its own.
 */
using System.Drawing.Drawing2D;
using MeldaTra.Graph.Settings;
using ZedGraph;
namespace MeldaTra.Graph.EvalObjects.Envelope
{
	internal class CBCGEnvelopeStrategyLeftForward : CBCGEnvelopeStrategieBase
	{
		public CBCGEnvelopeStrategyLeftForward(ZedGraphExt graphHost, IBCGEvalEnvelopeMath math, CBCGEvalEnvelope envelopeObject, CBCGGraphEnvelopeEditChanel editComChanel) : base(graphHost, math, envelopeObject, editComChanel) { }

	}
}
