/*
 * An empty user control whose only setup is font-based autoscaling from InitializeComponent.
 */
using System.Windows.Forms;

namespace GALSAZA.Device.DC9307.UI.Forms
{
    public partial class uctrl9307DeviceInfoCommon : UserControl
    {
        public uctrl9307DeviceInfoCommon()
        {
            InitializeComponent();
        }


    }
}
