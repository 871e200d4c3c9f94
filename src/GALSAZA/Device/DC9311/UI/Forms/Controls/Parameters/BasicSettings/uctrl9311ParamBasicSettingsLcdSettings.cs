using GALSAZA.Device.DC9310.UI.Forms.Controls.Parameters.BasicSettings;

namespace GALSAZA.Device.DC9311.UI.Forms.Controls.Parameters.BasicSettings
{
    /// <summary>
    /// LCD contrast (LCDK) of the 9311; like the 9310 it has no backlight setting (HIGA).
    /// </summary>
    public class uctrl9311ParamBasicSettingsLcdSettings : uctrl9310ParamBasicSettingsLcdSettings
    {
    }
}
