/*
 * Scrollable panel of 128 program buttons, numbered 0 to 127, eight per column.
 */
using System.Windows.Forms;

namespace GALSAZA.Device.DC9310.UI.Forms.Controls.Parameters.BasicSettings
{
    public partial class uctrl9310ParamBasicSettingsProgrammOverviewPanel : UserControl
    {
        public uctrl9310ParamBasicSettingsProgrammOverviewPanel()
        {
            // Creates and positions all button fields; they stay null until this runs.
            InitializeComponent();
        }
    }
}
