using GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.Program.Controls;

namespace GALSAZA.Device.DC9311.UI.Forms.Controls.Parameters.Program.Controls
{
    /// <summary>
    /// Entry/exit editor of a window, trapezoid or threshold of the 9311, the same as the 9307
    /// one (eWindowEditType, SetControlState).
    /// </summary>
    public class uctrl9311ParamProgram_CtrlWindowEdit : uctrl9307ParamProgram_CtrlWindowEdit
    {
    }
}
