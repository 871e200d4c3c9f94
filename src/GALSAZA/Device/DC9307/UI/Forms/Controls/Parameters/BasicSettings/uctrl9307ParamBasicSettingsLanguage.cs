/*
 * Shows a language drop-down beside a localized label; Load sets the label text from resources,
 * and AddViewBindings fills the drop-down from the factory list and binds its SelectedValue to
 * parameter SPRA on parent.
 */
using System;
using System.Windows.Forms;

namespace GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings {
    public partial class uctrl9307ParamBasicSettingsLanguage : MeldaTra.UI.Parameters.CBCUParameterBindingUserControl {

        public uctrl9307ParamBasicSettingsLanguage() {
            InitializeComponent();
        }

        private void uctrl9307ParamBasicSettingsLanguage_Load( object sender , EventArgs e ) {
            if (System.Reflection.Assembly.GetEntryAssembly() == null) return;
            this.UpdateLanguageUI();
        }

        protected override void UpdateLanguageUI() {
            this.SuspendLayout();
            this.labSPRA.Text                   = Properties.Resources.UI_UctrlSpraLabel;
            this.ResumeLayout();
        }

        public override void AddViewBindings( MeldaTra.UI.Binding.BCUIBindingDictonary bindingDictonary , Control parent ) {
            this.cboSPRA.SetDataSource(Parameter.DC9307ParameterUIPrintDataListFactory.GetSpraDataList());
            // OnPropertyChanged pushes each new selection to SPRA immediately rather than when the
            // combo box validates.
            bindingDictonary.Add(parent, "SPRA", "SelectedValue", DataSourceUpdateMode.OnPropertyChanged, cboSPRA);

        }

    }
}
