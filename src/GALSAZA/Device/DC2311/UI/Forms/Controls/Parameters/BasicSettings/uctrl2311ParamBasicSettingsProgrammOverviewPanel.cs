/*
 * Holds 32 designer-placed program buttons, numbered 0 to 31, in four scrollable columns of eight.
 */
using System.Windows.Forms;

namespace GALSAZA.Device.DC2311.UI.Forms.Controls.Parameters.BasicSettings
{
    public partial class uctrl2311ParamBasicSettingsProgrammOverviewPanel : UserControl
    {
        public uctrl2311ParamBasicSettingsProgrammOverviewPanel()
        {

            InitializeComponent();
        }
    }

}
