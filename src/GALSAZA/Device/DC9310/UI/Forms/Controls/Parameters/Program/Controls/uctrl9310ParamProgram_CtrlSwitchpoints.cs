/*
 * Plain user control showing one switch-point row: value, unit, channel and reference, without
 * logic of its own.
 */
using System.Windows.Forms;

namespace GALSAZA.Device.DC9310.UI.Forms.Controls.Parameters.Program.Controls
{
    public partial class uctrl9310ParamProgram_CtrlSwitchpoints : UserControl
    {
        public uctrl9310ParamProgram_CtrlSwitchpoints()
        {
            InitializeComponent();
        }
    }
}
