/*
 * Lets the user choose an entry for each of 23 outputs, with each combo box's selection bound to a
 * parameter named SPSA_00 to SPSA_22. AddViewBindings fills every combo box from a list built by
 * DC9307ParameterUIPrintDataListFactory, then registers one binding per box in the dictionary it
 * receives. Is128 selects the list variant there, so it has to be set before that call. On load
 * the labels and the button take their texts from resources. The reset button moves each box to a
 * fixed list position, and the box's binding can then carry that selection to its parameter.
 */
using System;

using System.Windows.Forms;
using MeldaTra.UI.Parameters;
using GALSAZA.Device.DC9307.Parameter;
using GALSAZA.Device.DC9307.Properties;
using MeldaTra.UI.Binding;
using MeldaTra.UI.Controls.ComboBoxes;


namespace GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings
{
    public partial class uctrl9307ParamBasicSettingsSpsOutputs : CBCUParameterBindingUserControl
    {
        #region Constructors

        /// <summary>
        /// Only builds the designer controls; the combo boxes hold no entries until AddViewBindings
        /// gives them data sources.
        /// </summary>
        public uctrl9307ParamBasicSettingsSpsOutputs()
        {
            InitializeComponent();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Public field, true by default, read only inside AddViewBindings, where every list
        /// request gets it; changing it after that call leaves the lists already assigned
        /// unchanged.
        /// </summary>
        public bool Is128 = true;

        #endregion

        #region Form Events
        private void uctrl9307ParamBasicSettingsSpsOutputs_Load(object sender, EventArgs e)
        {
            // When no entry assembly exists, the resource lookups below are skipped, and the
            // German texts from InitializeComponent stay visible.
            if (System.Reflection.Assembly.GetEntryAssembly() == null) return;//Desinger active

            this.UpdateLanguageUI();
        }
        /// <summary>
        /// Overwrites every label text set in InitializeComponent with a resource string, so the
        /// resources, not the designer file, decide what is shown; suspending layout first lets the
        /// 24 text changes on auto-sized controls be laid out once at ResumeLayout.
        /// </summary>
        protected override void UpdateLanguageUI()
        {
            this.SuspendLayout();

            // Label n sits beside combo box n, which AddViewBindings binds to the parameter
            // SPSA_n, with n written as two digits.
            labSPSA0.Text = Resources.UI_UctrlSpsaLabel00;
            labSPSA1.Text = Resources.UI_UctrlSpsaLabel01;
            labSPSA2.Text = Resources.UI_UctrlSpsaLabel02;
            labSPSA3.Text = Resources.UI_UctrlSpsaLabel03;
            labSPSA4.Text = Resources.UI_UctrlSpsaLabel04;
            labSPSA5.Text = Resources.UI_UctrlSpsaLabel05;
            labSPSA6.Text = Resources.UI_UctrlSpsaLabel06;
            labSPSA7.Text = Resources.UI_UctrlSpsaLabel07;
            labSPSA8.Text = Resources.UI_UctrlSpsaLabel08;
            labSPSA9.Text = Resources.UI_UctrlSpsaLabel09;
            labSPSA10.Text = Resources.UI_UctrlSpsaLabel10;
            labSPSA11.Text = Resources.UI_UctrlSpsaLabel11;
            labSPSA12.Text = Resources.UI_UctrlSpsaLabel12;
            labSPSA13.Text = Resources.UI_UctrlSpsaLabel13;
            labSPSA14.Text = Resources.UI_UctrlSpsaLabel14;
            labSPSA15.Text = Resources.UI_UctrlSpsaLabel15;
            labSPSA16.Text = Resources.UI_UctrlSpsaLabel16;
            labSPSA17.Text = Resources.UI_UctrlSpsaLabel17;
            labSPSA18.Text = Resources.UI_UctrlSpsaLabel18;
            labSPSA19.Text = Resources.UI_UctrlSpsaLabel19;
            labSPSA20.Text = Resources.UI_UctrlSpsaLabel20;
            labSPSA21.Text = Resources.UI_UctrlSpsaLabel21;
            labSPSA22.Text = Resources.UI_UctrlSpsaLabel22;

            // A click on this button first shows a Yes/No question in cmdSetDefault_Click before
            // any selection changes.
            cmdSetDefault.Text = Resources.SetStandardSettings + "...";

            this.ResumeLayout();
        }
        #endregion
        #region Methodes
        /// <summary>
        /// Gives every box its data source before adding the bindings, so each list is already in
        /// place when its SelectedValue is bound; the parent argument is replaced by this control,
        /// so every binding is added with this control as parent whatever the caller passes.
        /// </summary>
        public override void AddViewBindings(BCUIBindingDictonary bindingDictonary, Control parent)
        {
            BCUIComboBoxDataSourceList<int> cbds = DC9307ParameterUIPrintDataListFactory.GetSpsaDataList(Is128);
            
            // The second argument differs per box and equals the index cmdSetDefault_Click selects
            // for the same box, for example 2 here and SelectedIndex 2 for cboSPSA0; the two sets
            // of numbers are kept in step by hand, so editing one leaves the other unchanged.
            cboSPSA0.SetDataSource(DC9307ParameterUIPrintDataListFactory.GetSpsaDataList(Is128, 2));
            cboSPSA1.SetDataSource(DC9307ParameterUIPrintDataListFactory.GetSpsaDataList(Is128, 11));
            cboSPSA2.SetDataSource(DC9307ParameterUIPrintDataListFactory.GetSpsaDataList(Is128, 28));
            cboSPSA3.SetDataSource(DC9307ParameterUIPrintDataListFactory.GetSpsaDataList(Is128, 3));
            cboSPSA4.SetDataSource(DC9307ParameterUIPrintDataListFactory.GetSpsaDataList(Is128, 4));
            cboSPSA5.SetDataSource(DC9307ParameterUIPrintDataListFactory.GetSpsaDataList(Is128, 5));
            cboSPSA6.SetDataSource(DC9307ParameterUIPrintDataListFactory.GetSpsaDataList(Is128, 6));
            cboSPSA7.SetDataSource(DC9307ParameterUIPrintDataListFactory.GetSpsaDataList(Is128, 7));
            // The numbers do not follow box order: boxes 8 and 9 get 0 and 1, and boxes 10 to 17
            // count down from 27 to 20.
            cboSPSA8.SetDataSource(DC9307ParameterUIPrintDataListFactory.GetSpsaDataList(Is128, 0));
            cboSPSA9.SetDataSource(DC9307ParameterUIPrintDataListFactory.GetSpsaDataList(Is128, 1));
            cboSPSA10.SetDataSource(DC9307ParameterUIPrintDataListFactory.GetSpsaDataList(Is128, 27));
            cboSPSA11.SetDataSource(DC9307ParameterUIPrintDataListFactory.GetSpsaDataList(Is128, 26));
            cboSPSA12.SetDataSource(DC9307ParameterUIPrintDataListFactory.GetSpsaDataList(Is128, 25));
            cboSPSA13.SetDataSource(DC9307ParameterUIPrintDataListFactory.GetSpsaDataList(Is128, 24));
            cboSPSA14.SetDataSource(DC9307ParameterUIPrintDataListFactory.GetSpsaDataList(Is128, 23));
            cboSPSA15.SetDataSource(DC9307ParameterUIPrintDataListFactory.GetSpsaDataList(Is128, 22));
            cboSPSA16.SetDataSource(DC9307ParameterUIPrintDataListFactory.GetSpsaDataList(Is128, 21));
            cboSPSA17.SetDataSource(DC9307ParameterUIPrintDataListFactory.GetSpsaDataList(Is128, 20));
            cboSPSA18.SetDataSource(DC9307ParameterUIPrintDataListFactory.GetSpsaDataList(Is128, 8));
            cboSPSA19.SetDataSource(DC9307ParameterUIPrintDataListFactory.GetSpsaDataList(Is128, 9));
            cboSPSA20.SetDataSource(DC9307ParameterUIPrintDataListFactory.GetSpsaDataList(Is128, 10));
            cboSPSA21.SetDataSource(DC9307ParameterUIPrintDataListFactory.GetSpsaDataList(Is128, 12));
            cboSPSA22.SetDataSource(DC9307ParameterUIPrintDataListFactory.GetSpsaDataList(Is128, 13));

            //Binding
            parent = this;
            // Each entry ties a combo box's SelectedValue to one parameter name with
            // OnPropertyChanged, which asks for a new selection to be written back as soon as the
            // value changes rather than when the box loses focus.
            bindingDictonary.Add(parent, "SPSA_00", "SelectedValue", DataSourceUpdateMode.OnPropertyChanged, new IBindableComponent[] { this.cboSPSA0 });
            bindingDictonary.Add(parent, "SPSA_01", "SelectedValue", DataSourceUpdateMode.OnPropertyChanged, new IBindableComponent[] { this.cboSPSA1 });
            bindingDictonary.Add(parent, "SPSA_02", "SelectedValue", DataSourceUpdateMode.OnPropertyChanged, new IBindableComponent[] { this.cboSPSA2 });
            bindingDictonary.Add(parent, "SPSA_03", "SelectedValue", DataSourceUpdateMode.OnPropertyChanged, new IBindableComponent[] { this.cboSPSA3 });
            bindingDictonary.Add(parent, "SPSA_04", "SelectedValue", DataSourceUpdateMode.OnPropertyChanged, new IBindableComponent[] { this.cboSPSA4 });
            bindingDictonary.Add(parent, "SPSA_05", "SelectedValue", DataSourceUpdateMode.OnPropertyChanged, new IBindableComponent[] { this.cboSPSA5 });
            bindingDictonary.Add(parent, "SPSA_06", "SelectedValue", DataSourceUpdateMode.OnPropertyChanged, new IBindableComponent[] { this.cboSPSA6 });
            bindingDictonary.Add(parent, "SPSA_07", "SelectedValue", DataSourceUpdateMode.OnPropertyChanged, new IBindableComponent[] { this.cboSPSA7 });
            bindingDictonary.Add(parent, "SPSA_08", "SelectedValue", DataSourceUpdateMode.OnPropertyChanged, new IBindableComponent[] { this.cboSPSA8 });
            bindingDictonary.Add(parent, "SPSA_09", "SelectedValue", DataSourceUpdateMode.OnPropertyChanged, new IBindableComponent[] { this.cboSPSA9 });
            bindingDictonary.Add(parent, "SPSA_10", "SelectedValue", DataSourceUpdateMode.OnPropertyChanged, new IBindableComponent[] { this.cboSPSA10 });
            bindingDictonary.Add(parent, "SPSA_11", "SelectedValue", DataSourceUpdateMode.OnPropertyChanged, new IBindableComponent[] { this.cboSPSA11 });
            bindingDictonary.Add(parent, "SPSA_12", "SelectedValue", DataSourceUpdateMode.OnPropertyChanged, new IBindableComponent[] { this.cboSPSA12 });
            bindingDictonary.Add(parent, "SPSA_13", "SelectedValue", DataSourceUpdateMode.OnPropertyChanged, new IBindableComponent[] { this.cboSPSA13 });
            bindingDictonary.Add(parent, "SPSA_14", "SelectedValue", DataSourceUpdateMode.OnPropertyChanged, new IBindableComponent[] { this.cboSPSA14 });
            bindingDictonary.Add(parent, "SPSA_15", "SelectedValue", DataSourceUpdateMode.OnPropertyChanged, new IBindableComponent[] { this.cboSPSA15 });
            bindingDictonary.Add(parent, "SPSA_16", "SelectedValue", DataSourceUpdateMode.OnPropertyChanged, new IBindableComponent[] { this.cboSPSA16 });
            bindingDictonary.Add(parent, "SPSA_17", "SelectedValue", DataSourceUpdateMode.OnPropertyChanged, new IBindableComponent[] { this.cboSPSA17 });
            bindingDictonary.Add(parent, "SPSA_18", "SelectedValue", DataSourceUpdateMode.OnPropertyChanged, new IBindableComponent[] { this.cboSPSA18 });
            bindingDictonary.Add(parent, "SPSA_19", "SelectedValue", DataSourceUpdateMode.OnPropertyChanged, new IBindableComponent[] { this.cboSPSA19 });
            bindingDictonary.Add(parent, "SPSA_20", "SelectedValue", DataSourceUpdateMode.OnPropertyChanged, new IBindableComponent[] { this.cboSPSA20 });
            bindingDictonary.Add(parent, "SPSA_21", "SelectedValue", DataSourceUpdateMode.OnPropertyChanged, new IBindableComponent[] { this.cboSPSA21 });
            bindingDictonary.Add(parent, "SPSA_22", "SelectedValue", DataSourceUpdateMode.OnPropertyChanged, new IBindableComponent[] { this.cboSPSA22 });
        }

        #endregion

        #region EventHandler

        /// <summary>
        /// Does nothing unless the user answers Yes; then it moves each box to a fixed list
        /// position, the same number that AddViewBindings passed for that box.
        /// </summary>
        private void cmdSetDefault_Click(object sender, EventArgs e)
        {
            DialogResult dr = DialogResult.None;
            dr = MessageBox.Show(Resources.SetStandardSettingsQuestion, Resources.StandardSettings,MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            
            // Closing the dialog any other way than Yes, including No, returns here, so no
            // selection changes.
            if (dr != DialogResult.Yes) return;

            // Comparing first means only boxes not already at their default position get an
            // assignment, so selection change handling and any binding update run just for those.
            // SelectedIndex is a list position, so each number depends on the order of the list
            // the factory returned.
            if (cboSPSA0.SelectedIndex != 2) cboSPSA0.SelectedIndex = 2; //SPSA_00
            if (cboSPSA1.SelectedIndex != 11) cboSPSA1.SelectedIndex = 11; //SPSA_01
            // Index 28 is the highest position used here, so this box's list needs at least 29
            // entries for the assignment to be in range.
            if (cboSPSA2.SelectedIndex != 28) cboSPSA2.SelectedIndex = 28; //SPSA_02
            if (cboSPSA3.SelectedIndex != 03) cboSPSA3.SelectedIndex = 03; //SPSA_03
            if (cboSPSA4.SelectedIndex != 04) cboSPSA4.SelectedIndex = 04; //SPSA_04
            if (cboSPSA5.SelectedIndex != 05) cboSPSA5.SelectedIndex = 05; //SPSA_05
            if (cboSPSA6.SelectedIndex != 06) cboSPSA6.SelectedIndex = 06; //SPSA_06
            if (cboSPSA7.SelectedIndex != 07) cboSPSA7.SelectedIndex = 07; //SPSA_07
            // Boxes 8 and 9 take the first two positions, 0 and 1, the same unusual order as in
            // AddViewBindings.
            if (cboSPSA8.SelectedIndex != 00) cboSPSA8.SelectedIndex = 00; //SPSA_08
            if (cboSPSA9.SelectedIndex != 01) cboSPSA9.SelectedIndex = 01; //SPSA_09
            // Boxes 10 to 17 count down from 27 to 20, matching the numbers their data sources
            // were built with.
            if (cboSPSA10.SelectedIndex != 27) cboSPSA10.SelectedIndex = 27; //SPSA_10
            if (cboSPSA11.SelectedIndex != 26) cboSPSA11.SelectedIndex = 26; //SPSA_11
            if (cboSPSA12.SelectedIndex != 25) cboSPSA12.SelectedIndex = 25; //SPSA_12
            if (cboSPSA13.SelectedIndex != 24) cboSPSA13.SelectedIndex = 24; //SPSA_13
            if (cboSPSA14.SelectedIndex != 23) cboSPSA14.SelectedIndex = 23; //SPSA_14
            if (cboSPSA15.SelectedIndex != 22) cboSPSA15.SelectedIndex = 22; //SPSA_15
            if (cboSPSA16.SelectedIndex != 21) cboSPSA16.SelectedIndex = 21; //SPSA_16
            if (cboSPSA17.SelectedIndex != 20) cboSPSA17.SelectedIndex = 20; //SPSA_17
            if (cboSPSA18.SelectedIndex != 08) cboSPSA18.SelectedIndex = 08; //SPSA_18
            if (cboSPSA19.SelectedIndex != 09) cboSPSA19.SelectedIndex = 09; //SPSA_19
            if (cboSPSA20.SelectedIndex != 10) cboSPSA20.SelectedIndex = 10; //SPSA_20
            if (cboSPSA21.SelectedIndex != 12) cboSPSA21.SelectedIndex = 12; //SPSA_21
            if (cboSPSA22.SelectedIndex != 13) cboSPSA22.SelectedIndex = 13; //SPSA_22
        }
        #endregion



    }
}
