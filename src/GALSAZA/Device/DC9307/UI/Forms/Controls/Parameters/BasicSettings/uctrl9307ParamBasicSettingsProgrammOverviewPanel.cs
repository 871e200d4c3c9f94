/*
 * Scrollable panel holding 128 program buttons, numbered 0 to 127 in columns of eight.
 */
using System.Windows.Forms;

namespace GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings
{
    public partial class uctrl9307ParamBasicSettingsProgrammOverviewPanel : UserControl
    {
        public uctrl9307ParamBasicSettingsProgrammOverviewPanel()
        {
            // The public button fields stay null until this call creates them.
            InitializeComponent();
        }
    }
}
