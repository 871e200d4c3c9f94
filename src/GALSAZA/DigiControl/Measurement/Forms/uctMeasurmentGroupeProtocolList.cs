/*
 * User control whose constructor only builds the designer layout, a single list control filling
 * it.
 */
using MeldaTra.UI.Parameters;

namespace GALSAZA.DigiControl.Measurement.Forms
{
    public partial class uctMeasurmentGroupeProtocolList : CBCUParameterBindingUserControl
    {
        public uctMeasurmentGroupeProtocolList()
        {
            InitializeComponent();
        }
    }
}
