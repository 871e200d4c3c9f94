/*
 * Constructs the control, creating its label, restricted text box and hidden rich-text box.
 */
namespace GALSAZA.DigiControl.Measurement.Forms.Meas.Controls
{
	public partial class ViewEditDocuParameterControl : System.Windows.Forms.UserControl
	{
		public ViewEditDocuParameterControl()
		{
			this.InitializeComponent();
		}
	}
}
