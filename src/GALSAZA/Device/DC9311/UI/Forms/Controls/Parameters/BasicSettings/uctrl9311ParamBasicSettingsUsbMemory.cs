using GALSAZA.Device.DC2311.UI.Forms.Controls.Parameters.BasicSettings;

namespace GALSAZA.Device.DC9311.UI.Forms.Controls.Parameters.BasicSettings
{
    /// <summary>
    /// USB memory settings (ready control URDY, designation USBE) of the 9311, the same as the 2311 ones.
    /// </summary>
    public class uctrl9311ParamBasicSettingsUsbMemory : uctrl2311ParamBasicSettingsUsbMemory
    {
    }
}
