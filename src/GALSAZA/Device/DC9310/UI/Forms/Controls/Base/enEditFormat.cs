namespace GALSAZA.Device.DC9310.UI.Forms.Controls.Base
{
    /// <summary>
    /// Display format of a value in the measurement explorer (trend values as integer or hex).
    /// </summary>
    public enum enEditFormat
    {
        InIntFormat,
        InHexFormat
    }
}
