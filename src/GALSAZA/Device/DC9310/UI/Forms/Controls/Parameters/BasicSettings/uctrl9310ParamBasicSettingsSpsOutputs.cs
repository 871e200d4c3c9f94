/*
 * A parameter page binds six output combo boxes to SPSA_00..SPSA_05 and three input combo boxes to
 * SPIC_00..SPIC_02. The SelectedValue of each box goes through the binding dictionary passed in by
 * the caller. On load, the labels and the button text are replaced with resource strings. The
 * reset button selects fixed list indexes. Because the bindings update on property change, those
 * selections flow straight into the bound parameters. AddViewBindings must run before the reset is
 * useful, since it fills the lists the indexes refer to.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using MeldaTra.Parameters.Data;
using MeldaTra.UI.Binding;
using MeldaTra.UI.Parameters;
using GALSAZA.Device.DC9310.Parameter;

namespace GALSAZA.Device.DC9310.UI.Forms.Controls.Parameters.BasicSettings
{
    public partial class uctrl9310ParamBasicSettingsSpsOutputs : CBCUParameterBindingUserControl
    {
        public bool Is128 = true;

        public uctrl9310ParamBasicSettingsSpsOutputs()
        {
            InitializeComponent();
        }

        #region Controlmethods

        private void uctrl9310ParamBasicSettingsSpsOutputs_Load(object sender, EventArgs e)
        {
            // When there is no managed entry assembly, localization is skipped and the designer
            // texts stay.
            if (Assembly.GetEntryAssembly() == null) return;
            UpdateLanguageUI();
        }

        #endregion Controlmethods

        #region Languagemethods

        /// <summary>
        /// Layout is suspended so the auto-sized labels re-layout once, not after each text change.
        /// </summary>
        protected override void UpdateLanguageUI()
        {
            base.SuspendLayout();
            
            this.labSPSA0.Text = GALSAZA.Device.DC9310.Properties.Resources.UI_UctrlSpsaLabel00;
            this.labSPSA1.Text = GALSAZA.Device.DC9310.Properties.Resources.UI_UctrlSpsaLabel01;
            this.labSPSA2.Text = GALSAZA.Device.DC9310.Properties.Resources.UI_UctrlSpsaLabel02;
            this.labSPSA3.Text = GALSAZA.Device.DC9310.Properties.Resources.UI_UctrlSpsaLabel03;
            this.labSPSA4.Text = GALSAZA.Device.DC9310.Properties.Resources.UI_UctrlSpsaLabel04;
            this.labSPSA5.Text = GALSAZA.Device.DC9310.Properties.Resources.UI_UctrlSpsaLabel05;
            
            this.labSpic0.Text = GALSAZA.Device.DC9310.Properties.Resources.UI_UctrlSpicLabel00;
            this.labSpic1.Text = GALSAZA.Device.DC9310.Properties.Resources.UI_UctrlSpicLabel01;
            this.labSpic2.Text = GALSAZA.Device.DC9310.Properties.Resources.UI_UctrlSpicLabel02;

            // The ellipsis marks that the button opens a confirmation dialog first.
            this.cmdSetDefault.Text = Properties.Resources.SetStandardSettings + "...";

            base.ResumeLayout();
        }

        #endregion Languagemethods

        #region Bindingmethod

        public override void AddViewBindings(BCUIBindingDictonary bindingDictonary, Control parent)
        {
            var spsa00Datas = DC9310ParameterUIPrintDataListFactory.GetSpsaDataList();
            // Each box gets its own list from an index argument. The output box cboSPSA5 uses 6,
            // not 5. Those same numbers are the default indexes used in cmdSetDefault_Click.
            this.cboSPSA0.SetDataSource(DC9310ParameterUIPrintDataListFactory.GetSpsaDataList(0));
            this.cboSPSA1.SetDataSource(DC9310ParameterUIPrintDataListFactory.GetSpsaDataList(1));
            this.cboSPSA2.SetDataSource(DC9310ParameterUIPrintDataListFactory.GetSpsaDataList(2));
            this.cboSPSA3.SetDataSource(DC9310ParameterUIPrintDataListFactory.GetSpsaDataList(3));
            this.cboSPSA4.SetDataSource(DC9310ParameterUIPrintDataListFactory.GetSpsaDataList(4));
            this.cboSPSA5.SetDataSource(DC9310ParameterUIPrintDataListFactory.GetSpsaDataList(6));


            // The input boxes use lists 0, 3 and 4, which match their reset indexes.
            this.cboSPIC0.SetDataSource(DC9310ParameterUIPrintDataListFactory.GetSpicDataList(0));
            this.cboSPIC1.SetDataSource(DC9310ParameterUIPrintDataListFactory.GetSpicDataList(3));
            this.cboSPIC2.SetDataSource(DC9310ParameterUIPrintDataListFactory.GetSpicDataList(4));

            // The parent argument is overwritten, so all bindings are registered against this
            // control whatever the caller passes.
            parent = this;
            // Data sources are set before binding so that SelectedValue is resolved against a
            // filled list.
            bindingDictonary.Add(parent, "SPSA_00", "SelectedValue", DataSourceUpdateMode.OnPropertyChanged, this.cboSPSA0);
            bindingDictonary.Add(parent, "SPSA_01", "SelectedValue", DataSourceUpdateMode.OnPropertyChanged, this.cboSPSA1);
            bindingDictonary.Add(parent, "SPSA_02", "SelectedValue", DataSourceUpdateMode.OnPropertyChanged, this.cboSPSA2);
            bindingDictonary.Add(parent, "SPSA_03", "SelectedValue", DataSourceUpdateMode.OnPropertyChanged, this.cboSPSA3);
            bindingDictonary.Add(parent, "SPSA_04", "SelectedValue", DataSourceUpdateMode.OnPropertyChanged, this.cboSPSA4);
            bindingDictonary.Add(parent, "SPSA_05", "SelectedValue", DataSourceUpdateMode.OnPropertyChanged, this.cboSPSA5);

            
            bindingDictonary.Add(parent, "SPIC_00", "SelectedValue", DataSourceUpdateMode.OnPropertyChanged, this.cboSPIC0);
            bindingDictonary.Add(parent, "SPIC_01", "SelectedValue", DataSourceUpdateMode.OnPropertyChanged, this.cboSPIC1);
            bindingDictonary.Add(parent, "SPIC_02", "SelectedValue", DataSourceUpdateMode.OnPropertyChanged, this.cboSPIC2);

        }

        /// <summary>
        /// On confirmation, each box is set to its default index, for example cboSPSA5 to 6 and
        /// cboSPIC1 to 3. An index of 6 needs at least seven entries in that list.
        /// </summary>
        private void cmdSetDefault_Click(object sender, EventArgs e)
        {
            DialogResult dr = DialogResult.None;
            dr = MessageBox.Show(Properties.Resources.SetStandardSettingsQuestion, Properties.Resources.StandardSettings, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            // Any answer other than Yes, including closing the dialog, leaves every selection
            // unchanged.
            if (dr != DialogResult.Yes) return;

            // The inequality guard only assigns when the index differs, so only boxes whose value
            // actually changes push an update through their binding.
            if (this.cboSPSA0.SelectedIndex != 0) this.cboSPSA0.SelectedIndex = 0;
            if (this.cboSPSA1.SelectedIndex != 1) this.cboSPSA1.SelectedIndex = 1;
            if (this.cboSPSA2.SelectedIndex != 2) this.cboSPSA2.SelectedIndex = 2;
            if (this.cboSPSA3.SelectedIndex != 3) this.cboSPSA3.SelectedIndex = 3;
            if (this.cboSPSA4.SelectedIndex != 4) this.cboSPSA4.SelectedIndex = 4;
            if (this.cboSPSA5.SelectedIndex != 6) this.cboSPSA5.SelectedIndex = 6;

            if (this.cboSPIC0.SelectedIndex != 0) this.cboSPIC0.SelectedIndex = 0;
            if (this.cboSPIC1.SelectedIndex != 3) this.cboSPIC1.SelectedIndex = 3;
            if (this.cboSPIC2.SelectedIndex != 4) this.cboSPIC2.SelectedIndex = 4;
        }
        #endregion
    }
}
