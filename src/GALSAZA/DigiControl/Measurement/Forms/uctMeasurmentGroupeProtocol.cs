/*
 * Shows the designer-built Bauteil, Charge and Teile-SN fields; the constructor only builds them.
 */
using MeldaTra.UI.Controls;
using System.Windows.Forms;

namespace GALSAZA.DigiControl.Measurement.Forms
{
    public partial class uctMeasurmentGroupeProtocol : UserControl
    {
        public uctMeasurmentGroupeProtocol()
        {
            InitializeComponent();
        }
    }
}
