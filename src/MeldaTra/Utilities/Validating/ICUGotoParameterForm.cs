namespace MeldaTra.Utilities.Validating
{
    /// <summary>
    /// A parameter form or control that can switch to the page of a validation domain
    /// (used by BCUShowFocusControlTool.MakeControlVisible).
    /// </summary>
    public interface ICUGotoParameterForm
    {
        void ShowDomainPage(string domainPage);
    }
}
