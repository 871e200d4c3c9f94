/*
 * Constructs a view base whose designer part only creates a component container and sets font
 * scaling.
 */
using MeldaTra.UI.Template;

namespace GALSAZA.DigiControl.Measurement.Forms.Meas.Controls.Views
{
    public partial class ViewBaseUserControl : BaseUserControl
    {
        public ViewBaseUserControl()
        {
            InitializeComponent();
        }
    }
}
