/*
 * Shows twelve checkboxes stacked 20 pixels apart and replaces their designer captions with
 * localized resource strings when the control loads; each box cboZUGR_nn takes resource
 * UI_UctrlZugrLabelnn with the same two-digit index.
 */
using System;
using System.Windows.Forms;

namespace GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings {
    public partial class uctrl9307ParamBasicSettingsAccessLevels : MeldaTra.UI.Parameters.CBCUParameterBindingUserControl {

        public uctrl9307ParamBasicSettingsAccessLevels() {
            InitializeComponent();
        }

        private void uctrl9307ParamBasicSettingsAccessLevels_Load( object sender , EventArgs e ) {
            // Without an entry assembly, as when the control is loaded outside a normal managed
            // executable, the resource texts are not applied and the designer captions remain.
            if (System.Reflection.Assembly.GetEntryAssembly() == null) return;
            this.UpdateLanguageUI();
        }

        /// <summary>
        /// Only assigns Text properties, so repeated calls yield the same captions.
        /// </summary>
        protected override void UpdateLanguageUI() {
            // Suspending layout while all twelve AutoSize boxes change text lets the control lay
            // out once on ResumeLayout rather than after each assignment.
            this.SuspendLayout();
            this.cboZUGR_00.Text                = Properties.Resources.UI_UctrlZugrLabel00;
            this.cboZUGR_01.Text                = Properties.Resources.UI_UctrlZugrLabel01;
            this.cboZUGR_02.Text                = Properties.Resources.UI_UctrlZugrLabel02;
            this.cboZUGR_03.Text                = Properties.Resources.UI_UctrlZugrLabel03;
            this.cboZUGR_04.Text                = Properties.Resources.UI_UctrlZugrLabel04;
            this.cboZUGR_05.Text                = Properties.Resources.UI_UctrlZugrLabel05;
            this.cboZUGR_06.Text                = Properties.Resources.UI_UctrlZugrLabel06;
            this.cboZUGR_07.Text                = Properties.Resources.UI_UctrlZugrLabel07;
            this.cboZUGR_08.Text                = Properties.Resources.UI_UctrlZugrLabel08;
            this.cboZUGR_09.Text                = Properties.Resources.UI_UctrlZugrLabel09;
            this.cboZUGR_10.Text                = Properties.Resources.UI_UctrlZugrLabel10;
            this.cboZUGR_11.Text                = Properties.Resources.UI_UctrlZugrLabel11;
            this.ResumeLayout();
        }
    }
}
