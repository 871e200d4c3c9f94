using GALSAZA.Device.DC9307.Converter;

namespace GALSAZA.Device.DC9311.Converter
{
    /// <summary>
    /// Formats measured and parameter values of the 9311 for display and print; the 9311 shows
    /// values like the 9307 (FormatValue, FormatValueFull).
    /// </summary>
    public class DC9311FloatFormatter : DC9307FloatFormatter
    {
    }
}
