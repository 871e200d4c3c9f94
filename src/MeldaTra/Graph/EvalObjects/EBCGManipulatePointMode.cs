/*
 * Nine grid positions (top, middle or bottom by left, center or right) plus Special1 and Special2.
 */
namespace MeldaTra.Graph.EvalObjects
{
    public enum EBCGManipulatePointMode
    {
        TopRight,
        TopLeft,
        TopCenter,
        MiddleLeft,
        MiddleRight,
        MiddleCenter,
        BottomRight,
        BottomLeft,
        BottomCenter,
        Special1,
        Special2
    }
}
