/*
 * Print dialog mode, with explicit values 0 for group and 1 for protocol.
 */
namespace MeldaTra.Reporting.Contracts.Options
{
    // 2017.03.16
    /// <summary>
    /// enum
    /// </summary>
    public enum ECPPrintDialogMode
    {
        Groupe = 0,
        Protocol = 1,
    }
}
