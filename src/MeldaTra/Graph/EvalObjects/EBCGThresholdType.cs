/*
 * Internal choice of which axis, X or Y, a threshold applies to.
 */
namespace MeldaTra.Graph.EvalObjects
{
    internal enum EBCGThresholdType
    {
        XThreshold,
        YThreshold
    }
}
