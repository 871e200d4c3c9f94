/*
 * A signal-light settings panel: a volume track bar and three check boxes are registered by
 * parameter name in a binding dictionary. The two acknowledgement boxes are enabled only while the
 * signal-light function box is checked. On load, all captions are replaced with resource texts.
 */
using System;
using System.Windows.Forms;
using MeldaTra.UI.Controls;


using MeldaTra.UI.Binding;
using MeldaTra.UI.Parameters;
using System.Reflection;
using GALSAZA.Device.DC9307.Properties;

namespace GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings
{
	public partial class uctrl9307ParamBasicSettingsSignalLight : CBCUParameterBindingUserControl
	{
		#region CTor

		public uctrl9307ParamBasicSettingsSignalLight()
		{
			InitializeComponent();
		}

		private void uctrl9307ParamBasicSettingsSignalLight_Load( object sender, EventArgs e )
		{
			if (Assembly.GetEntryAssembly() == null)
				return;

			// Skipped when there is no managed entry assembly, so the captions from
			// InitializeComponent stay in place.
			UpdateLanguageUI();
		}

		protected override void UpdateLanguageUI()
		{
			ResumeLayout();
			chkAMPL.Text = Resources.UI_UctrlAmplLabel;
			chkQUIO.Text = Resources.UI_UctrlQuio;
			chkQNIO.Text = Resources.UI_UctrlQnio;
			labLASU.Text = Resources.UI_UctrlLasu;
			labOff.Text = Resources.UI_UctrlLasuOff;
			labLoud.Text = Resources.UI_UctrlLasuLoud;
			PerformLayout();
		}

		#endregion CTor
		
		#region Binding-Methods
		
		public override void AddViewBindings( BCUIBindingDictonary bindingDictonary, Control parent )
		{
			// Each entry links a parameter name on parent to a control property; LASU drives the
			// track bar's Value. The designer labels mark the ends as 0 and 10.
			bindingDictonary.Add(parent, "LASU", "Value", DataSourceUpdateMode.OnPropertyChanged, trbLASU);
			bindingDictonary.Add(parent, "AMPL", "Checked", DataSourceUpdateMode.OnPropertyChanged, chkAMPL);
			bindingDictonary.Add(parent, "QUIO", "Checked", DataSourceUpdateMode.OnPropertyChanged, chkQUIO);
			bindingDictonary.Add(parent, "QNIO", "Checked", DataSourceUpdateMode.OnPropertyChanged, chkQNIO);
		}

		private void chkAMPL_CheckedChanged( object sender, EventArgs e )
		{
			// The designer starts both boxes disabled. A binding that sets AMPL to checked fires
			// this handler and enables them.
			chkQUIO.Enabled = chkAMPL.Checked;
			chkQNIO.Enabled = chkAMPL.Checked;
		}

		#endregion Binding-Methods
	}
}
