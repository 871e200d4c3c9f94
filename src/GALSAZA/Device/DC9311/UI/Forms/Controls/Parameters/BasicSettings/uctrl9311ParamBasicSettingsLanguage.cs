using GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings;

namespace GALSAZA.Device.DC9311.UI.Forms.Controls.Parameters.BasicSettings
{
    /// <summary>
    /// Operating language (SPRA) of the 9311; the 9311 has the languages of the 9307, so the 9307 control does the work.
    /// </summary>
    public class uctrl9311ParamBasicSettingsLanguage : uctrl9307ParamBasicSettingsLanguage
    {
    }
}
