/*
 * Which protocols to print: the selected ones (0) or all (1).
 */
namespace MeldaTra.Reporting.Contracts.Options
{
    /// <summary>
    /// enum
    /// </summary>
    public enum ECPPrintProtocolSelection
    {
        Selection = 0,
        All = 1
    }
}
