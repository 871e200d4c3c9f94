namespace DigiControl.Settings
{
    /// <summary>
    /// Excel file formats offered in the setup; the value is the export format code that the
    /// device plug-ins' Excel exports read (0 = xls, 1 = xlsx).
    /// </summary>
    public enum BCFileFormats
    {
        xls = 0,
        xlsx = 1
    }
}
