/*
 * Print function choice: page output (0) or list output (1).
 */
namespace MeldaTra.Reporting.Contracts.Options
{
    /// <summary>
    /// enum
    /// </summary>
    public enum ECPPrintFunctionSelection
    {
        Page = 0,
        List = 1
    }
}
