using GALSAZA.Device.DC9310.UI.Forms.Controls.Parameters.Program.Controls;

namespace GALSAZA.Device.DC9311.UI.Forms.Controls.Parameters.Program.Controls
{
    /// <summary>
    /// Unit selection of a 9311 channel; the 9311 has the channels X and Y like the 9310, so the
    /// 9310 control binds EINH_X/EINH_Y, BEIN_0..2 and DeviceUnits.
    /// </summary>
    public class uctrl9311ParamProgram_CtrlUnits : uctrl9310ParamProgram_CtrlUnits
    {
    }
}
