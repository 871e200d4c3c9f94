using GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.Program.Controls;

namespace GALSAZA.Device.DC9311.UI.Forms.Controls.Parameters.Program.Controls
{
    /// <summary>
    /// Control SwitchPoint of the 9311: one switch point line (value, unit, channel, level,
    /// reference) as the 9307 shows it.
    /// </summary>
    public class uctrl9311ParamProgram_CtrlSwitchpoints : uctrl9307ParamProgram_CtrlSwitchpoints
    {
    }
}
