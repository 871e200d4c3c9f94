using GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings;

namespace GALSAZA.Device.DC9311.UI.Forms.Controls.Parameters.BasicSettings
{
    /// <summary>
    /// Acknowledgement and signal settings (LASU, AMPL, QUIO, QNIO) of the 9311, the same parameters as the 9307.
    /// </summary>
    public class uctrl9311ParamBasicSettingsSignalLight : uctrl9307ParamBasicSettingsSignalLight
    {
    }
}
