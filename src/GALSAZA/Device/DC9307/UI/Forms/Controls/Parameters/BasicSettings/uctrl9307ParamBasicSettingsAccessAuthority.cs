/*
 * Gives two four-character masked text boxes and a checkbox their localized captions; the Load
 * handler calls UpdateLanguageUI once, replacing the designer's German label texts with resource
 * strings.
 */
using System;
using System.Windows.Forms;

namespace GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings {
    public partial class uctrl9307ParamBasicSettingsAccessAuthority : MeldaTra.UI.Parameters.CBCUParameterBindingUserControl {

        public uctrl9307ParamBasicSettingsAccessAuthority() {
            InitializeComponent();
        }

        private void uctrl9307ParamBasicSettingsAccessAuthority_Load( object sender , EventArgs e ) {
            // With no entry assembly, as when the control is loaded outside a normal managed
            // executable, resource lookup is skipped and the designer texts stay.
            if (System.Reflection.Assembly.GetEntryAssembly() == null) return;
            this.UpdateLanguageUI();
        }

        protected override void UpdateLanguageUI() {
            this.ResumeLayout();
           this.labMPAS.Text                      = Properties.Resources.UI_UctrlMpasLabel;
            this.labUPAS.Text                      = Properties.Resources.UI_UctrlUpasLabel;
            this.chkPASP.Text                      = Properties.Resources.UI_UctrlPaspLabel;
            this.PerformLayout();
        }

    }
}
