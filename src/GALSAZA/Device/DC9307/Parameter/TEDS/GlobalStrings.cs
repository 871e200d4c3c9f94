namespace GALSAZA.Device.DC9307.Parameter.TEDS
{
    /// <summary>
    /// Texts of the TEDS file dialogs (the same texts the 2511 part writes in place).
    /// </summary>
    internal static class GlobalStrings
    {
        internal static string FileDialog_Parameter
        {
            get { return "Parameter"; }
        }
    }

    internal static class GlobalStringsTerms
    {
        internal static string burster_TEDS_parameter_save_dialog
        {
            get { return "seldetec TEDS Parameter speichern..."; }
        }

        internal static string burster_TEDS_parameter_filter
        {
            get { return "seldetec TEDS parameter files (*.teds*)|*.teds*"; }
        }
    }
}
