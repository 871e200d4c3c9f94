/*
 * Lets F1 to F4 each take an entry from one option list while F5 shows fixed text; Load localizes
 * the labels, and AddViewBindings fills the four combo boxes and binds their SelectedValue to
 * parameters FKEY_00 to FKEY_03 of parent.
 */
using System;
using System.Windows.Forms;

namespace GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings {
    public partial class uctrl9307ParamBasicSettingsFunctionKeys : MeldaTra.UI.Parameters.CBCUParameterBindingUserControl {

        public uctrl9307ParamBasicSettingsFunctionKeys() {
            InitializeComponent();
        }

        private void uctrl9307ParamBasicSettingsFunctionkeys_Load( object sender , EventArgs e ) {
            if (System.Reflection.Assembly.GetEntryAssembly() == null) return;
            this.UpdateLanguageUI();
        }

        protected override void UpdateLanguageUI() {
            this.SuspendLayout();
            this.labFKEY_0.Text                 = Properties.Resources.UI_UctrlFkeyLabelF1;
            this.labFKEY_1.Text                 = Properties.Resources.UI_UctrlFkeyLabelF2;
            this.labFKEY_2.Text                 = Properties.Resources.UI_UctrlFkeyLabelF3;
            this.labFKEY_3.Text                 = Properties.Resources.UI_UctrlFkeyLabelF4;
            this.labFKEY_4.Text                 = Properties.Resources.UI_UctrlFkeyLabelF5;
            // F5 has no combo box and no binding; its value label is only a localized caption.
            this.labFkeyValue_4.Text            = Properties.Resources.UI_UctrlFkeyValueF5;
            
            this.ResumeLayout();
        }

        public override void AddViewBindings( MeldaTra.UI.Binding.BCUIBindingDictonary bindingDictonary , Control parent ) {
            var fkeyList = GALSAZA.Device.DC9307.Parameter.DC9307ParameterUIPrintDataListFactory.GetFkeyDataList();
            // The factory list is fetched once, but ToArray gives each combo box its own array, so
            // the four do not share one data source object, which in WinForms would tie their
            // selections to a single currency position.
            this.cboFKEY_0.SetDataSource(fkeyList.ToArray());
            this.cboFKEY_1.SetDataSource(fkeyList.ToArray());
            this.cboFKEY_2.SetDataSource(fkeyList.ToArray());
            this.cboFKEY_3.SetDataSource(fkeyList.ToArray());

            // OnPropertyChanged writes a new selection back to the parameter as soon as
            // SelectedValue changes; the data sources are set first so each box already holds its
            // items when bound.
            bindingDictonary.Add(parent, "FKEY_00", "SelectedValue", DataSourceUpdateMode.OnPropertyChanged, cboFKEY_0);
            bindingDictonary.Add(parent, "FKEY_01", "SelectedValue", DataSourceUpdateMode.OnPropertyChanged, cboFKEY_1);
            bindingDictonary.Add(parent, "FKEY_02", "SelectedValue", DataSourceUpdateMode.OnPropertyChanged, cboFKEY_2);
            bindingDictonary.Add(parent, "FKEY_03", "SelectedValue", DataSourceUpdateMode.OnPropertyChanged, cboFKEY_3);
        }

    }
}
