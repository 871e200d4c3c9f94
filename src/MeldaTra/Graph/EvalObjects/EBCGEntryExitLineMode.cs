/*
 * Four directions, each running from one graph side to the opposite.
 */
namespace MeldaTra.Graph.EvalObjects
{
    public enum EBCGEntryExitLineMode
    {
        LeftToRight,
        RighToLeft,
        TopToBottom,
        BottomToTop
    }
}
