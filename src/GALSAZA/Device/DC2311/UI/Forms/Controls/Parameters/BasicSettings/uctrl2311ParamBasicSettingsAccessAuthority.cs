/*
 * Shows the access-authority settings: two masked four-character password boxes and two checkboxes
 * built by the designer, whose label texts are replaced from localized resources when the control
 * loads.
 */
using System;

using System.Windows.Forms;
using MeldaTra.UI.Parameters;
using GALSAZA.Device.DC2311.Properties;

namespace GALSAZA.Device.DC2311.UI.Forms.Controls.Parameters.BasicSettings
{
    public partial class uctrl2311ParamBasicSettingsAccessAuthority : CBCUParameterBindingUserControl
    {
        public uctrl2311ParamBasicSettingsAccessAuthority()
        {

            InitializeComponent();
        }

        private void uctrl2311ParamBasicSettingsAccessAuthority_Load(object sender, EventArgs e)
        {
            // Skips the resource lookup when there is no managed entry assembly, as when the
            // control is hosted by the designer.
            if (System.Reflection.Assembly.GetEntryAssembly() == null) return;
            UpdateLanguageUI();
        }

        /// <summary>
        /// Updatelanguage the UI.
        /// </summary>
        protected override void UpdateLanguageUI()
        {
            this.ResumeLayout();
            labMPAS.Text = Resources.UI_UctrlMpasLabel;
            labUPAS.Text = Resources.UI_UctrlUpasLabel;
            chkPASP.Text = Resources.UI_UctrlPaspLabel;
            chkZudi.Text = Resources.AccessDigiControl;

            this.PerformLayout();
        }
    }
}
