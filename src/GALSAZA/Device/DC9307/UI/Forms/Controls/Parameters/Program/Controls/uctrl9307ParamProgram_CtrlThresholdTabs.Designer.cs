using MeldaTra.UI.Binding;
using MeldaTra.UI.Controls;
using MeldaTra.UI.Controls.ComboBoxes;
using MeldaTra.UI.Controls.TabControl;
using MeldaTra.UI.Parameters;
using GALSAZA.Device.DC9307.Parameter;
using System;
using System.Windows.Forms;

namespace GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.Program.Controls
{
	public class uctrl9307ParamProgram_CtrlThresholdTabs : CBCUParameterBindingUserControl
	{
		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

        private TabPageWithBoldProperty tabThreshold1;
        private TabPageWithBoldProperty tabThreshold2;
        private TabPageWithBoldProperty tabThreshold3;
        private TabPageWithBoldProperty tabThreshold4;

        #region Konstruktor

        /// <summary>
	    /// Initialisiert eine neue Instanz der <see cref="uctrl9307ParamProgram_CtrlThresholdTabs" />-Klasse.
	    /// </summary>
	    public uctrl9307ParamProgram_CtrlThresholdTabs()
	    {
		    InitializeComponent();
	    }

        #endregion Konstruktor

        #region Methoden

        private void uctrl9307ParamProgram_CtrlThresholdTabs_Load(object sender, EventArgs e)
        {
            // Wenn im Designer aktiv, dann UI nicht laden
            if (System.Reflection.Assembly.GetEntryAssembly() == null)
                return;

            UpdateLanguageUI();
        }

        protected override void UpdateLanguageUI()
        {
        }

		#endregion Methoden

        #region Public Properies

        // Überschreibt Binding-Property
        public override bool BindingActiv
        {
            get { return base.BindingActiv; }
            set
            {
                if (base.BindingActiv == value)
                    return;

                base.BindingActiv = value;
                tabEvaluationWindow.BindingActiv = value;
            }
        }

        #endregion

        #region Binding

        /// <summary>
        /// Erstellt das Binding auf das gesamte UserControl
        /// Binding-Adds
        /// </summary>
        public override void AddViewBindings(BCUIBindingDictonary bindingDictonary, Control parent)
        {               
            BCUIComboBoxDataSourceList<int> STYP_DS = DC9307ParameterUIPrintDataListFactory.GetStypDataList();
            BCUIComboBoxDataSourceList<int> SKAB_DS = DC9307ParameterUIPrintDataListFactory.GetSkabDataList();
            BCUIComboBoxDataSourceList<int> SKAN_DS = DC9307ParameterUIPrintDataListFactory.GetSkanDataList();

            //Tabcontrol 1
            bindingDictonary.Add(this.uctrlThresholdData1, "SWST_1", "Checked", DataSourceUpdateMode.OnPropertyChanged, this.uctrlThresholdData1.chkSWST);
            bindingDictonary.Add(this.uctrlThresholdData1, "SGRZ_1_Value", "Value", DataSourceUpdateMode.OnPropertyChanged, this.uctrlThresholdData1.numSGRZ_P1);
            bindingDictonary.Add(this.uctrlThresholdData1, "Threshold1_UnitA", "Text", DataSourceUpdateMode.Never, this.uctrlThresholdData1.labSGRZ_P1Unit);
            bindingDictonary.Add(this.uctrlThresholdData1, "SGRZ_1_Min", "Value", DataSourceUpdateMode.OnPropertyChanged, this.uctrlThresholdData1.numSGRZ_P2);
            bindingDictonary.Add(this.uctrlThresholdData1, "Threshold1_UnitB", "Text", DataSourceUpdateMode.Never, this.uctrlThresholdData1.labSGRZ_P2Unit);
            bindingDictonary.Add(this.uctrlThresholdData1, "SGRZ_1_Max", "Value", DataSourceUpdateMode.OnPropertyChanged, this.uctrlThresholdData1.numSGRZ_P3);
            bindingDictonary.Add(this.uctrlThresholdData1, "Threshold1_UnitB", "Text", DataSourceUpdateMode.Never, this.uctrlThresholdData1.labSGRZ_P3Unit);

            bindingDictonary.Add(this.uctrlThresholdData1, "SDUR_1_LrUo", "Checked", DataSourceUpdateMode.OnPropertyChanged, this.uctrlThresholdData1.uctrlFEAU.chkExitLower);
            bindingDictonary.Add(this.uctrlThresholdData1, "SDUR_1_RlOu", "Checked", DataSourceUpdateMode.OnPropertyChanged, this.uctrlThresholdData1.uctrlFEAU.chkExitUpper);

            bindingDictonary.Add(this.uctrlThresholdData1, "SBEW_1", "Checked", DataSourceUpdateMode.OnPropertyChanged, this.uctrlThresholdData1.chkSBEW);
            bindingDictonary.Add(this.uctrlThresholdData1, "SDUB_1", "Checked", DataSourceUpdateMode.OnPropertyChanged, this.uctrlThresholdData1.chkSDUB);

            this.uctrlThresholdData1.cboSTYP.SetDataSource(STYP_DS.ToArray());
            this.uctrlThresholdData1.cboSKAB.SetDataSource(SKAB_DS.ToArray());
            this.uctrlThresholdData1.cboSKAN.SetDataSource(SKAN_DS.ToArray());

            bindingDictonary.Add(this.uctrlThresholdData1, "STYP_1", "SelectedValue", DataSourceUpdateMode.OnPropertyChanged, this.uctrlThresholdData1.cboSTYP);
            bindingDictonary.Add(this.uctrlThresholdData1, "SKAB_1", "SelectedValue", DataSourceUpdateMode.OnPropertyChanged, this.uctrlThresholdData1.cboSKAB);
            bindingDictonary.Add(this.uctrlThresholdData1, "SKAN_1", "SelectedValue", DataSourceUpdateMode.OnPropertyChanged, this.uctrlThresholdData1.cboSKAN);

            bindingDictonary.Add(this.uctrlThresholdData1, "SKNF_1", "Checked", DataSourceUpdateMode.OnPropertyChanged, this.uctrlThresholdData1.uctrlAdvanced.chkSKNF_FKNF);
            bindingDictonary.Add(this.uctrlThresholdData1, "SDSK_1", "Value", DataSourceUpdateMode.OnPropertyChanged, this.uctrlThresholdData1.uctrlAdvanced.numSDSK_FDSK);
            bindingDictonary.Add(this.uctrlThresholdData1, "Threshold1_UnitBend", "Text", DataSourceUpdateMode.Never, this.uctrlThresholdData1.uctrlAdvanced.labSDSK_FDSKUnit);

            bindingDictonary.Add(this.uctrlThresholdData1, "SDYK_1", "Value", DataSourceUpdateMode.OnPropertyChanged, this.uctrlThresholdData1.uctrlAdvanced.numSDYK_FDYK);
            bindingDictonary.Add(this.uctrlThresholdData1, "Threshold1_UnitA", "Text", DataSourceUpdateMode.Never, this.uctrlThresholdData1.uctrlAdvanced.labSDYK_FDYKUnit);

            bindingDictonary.Add(this.uctrlThresholdData1, "SAAF_1", "Checked", DataSourceUpdateMode.OnPropertyChanged, this.uctrlThresholdData1.uctrlAdvanced.chkSAAF_FAAF);
            bindingDictonary.Add(this.uctrlThresholdData1, "SIAF_1", "Checked", DataSourceUpdateMode.OnPropertyChanged, this.uctrlThresholdData1.uctrlAdvanced.chkSIAF_FIAF);

            bindingDictonary.Add(this.uctrlThresholdData1, "SALF_1", "Checked", DataSourceUpdateMode.OnPropertyChanged, this.uctrlThresholdData1.uctrlAdvanced.chkSALF_FALF);
            bindingDictonary.Add(this.uctrlThresholdData1, "SDMA_1", "Value", DataSourceUpdateMode.OnPropertyChanged, this.uctrlThresholdData1.uctrlAdvanced.numSDMA_FDMA);
            bindingDictonary.Add(this.uctrlThresholdData1, "Threshold1_UnitA", "Text", DataSourceUpdateMode.Never, this.uctrlThresholdData1.uctrlAdvanced.labSDMA_FDMAUnit);

            bindingDictonary.Add(this.uctrlThresholdData1, "SILF_1", "Checked", DataSourceUpdateMode.OnPropertyChanged, this.uctrlThresholdData1.uctrlAdvanced.chkSILF_FILF);
            bindingDictonary.Add(this.uctrlThresholdData1, "SDMI_1", "Value", DataSourceUpdateMode.OnPropertyChanged, this.uctrlThresholdData1.uctrlAdvanced.numSDMI_FDMI);
            bindingDictonary.Add(this.uctrlThresholdData1, "Threshold1_UnitA", "Text", DataSourceUpdateMode.Never, this.uctrlThresholdData1.uctrlAdvanced.labSDMI_FDMIUnit);

            bindingDictonary.Add(this.uctrlThresholdData1, "SMIF_1", "Checked", DataSourceUpdateMode.OnPropertyChanged, this.uctrlThresholdData1.uctrlAdvanced.chkSMIF_FMIF);
            bindingDictonary.Add(this.uctrlThresholdData1, "SGRF_1", "Checked", DataSourceUpdateMode.OnPropertyChanged, this.uctrlThresholdData1.uctrlAdvanced.chkSGRF_FGRF);
            bindingDictonary.Add(this.uctrlThresholdData1, "SFLF_1", "Checked", DataSourceUpdateMode.OnPropertyChanged, this.uctrlThresholdData1.uctrlAdvanced.chkSFLF_FFLF);

            //Tabcontrol 2
            bindingDictonary.Add(this.uctrlThresholdData2, "SWST_2", "Checked", DataSourceUpdateMode.OnPropertyChanged, this.uctrlThresholdData2.chkSWST);
            bindingDictonary.Add(this.uctrlThresholdData2, "SGRZ_2_Value", "Value", DataSourceUpdateMode.OnPropertyChanged, this.uctrlThresholdData2.numSGRZ_P1);
            bindingDictonary.Add(this.uctrlThresholdData2, "Threshold2_UnitA", "Text", DataSourceUpdateMode.Never, this.uctrlThresholdData2.labSGRZ_P1Unit);
            bindingDictonary.Add(this.uctrlThresholdData2, "SGRZ_2_Min", "Value", DataSourceUpdateMode.OnPropertyChanged, this.uctrlThresholdData2.numSGRZ_P2);
            bindingDictonary.Add(this.uctrlThresholdData2, "Threshold2_UnitB", "Text", DataSourceUpdateMode.Never, this.uctrlThresholdData2.labSGRZ_P2Unit);
            bindingDictonary.Add(this.uctrlThresholdData2, "SGRZ_2_Max", "Value", DataSourceUpdateMode.OnPropertyChanged, this.uctrlThresholdData2.numSGRZ_P3);
            bindingDictonary.Add(this.uctrlThresholdData2, "Threshold2_UnitB", "Text", DataSourceUpdateMode.Never, this.uctrlThresholdData2.labSGRZ_P3Unit);

            bindingDictonary.Add(this.uctrlThresholdData2, "SDUR_2_LrUo", "Checked", DataSourceUpdateMode.OnPropertyChanged, this.uctrlThresholdData2.uctrlFEAU.chkExitLower);
            bindingDictonary.Add(this.uctrlThresholdData2, "SDUR_2_RlOu", "Checked", DataSourceUpdateMode.OnPropertyChanged, this.uctrlThresholdData2.uctrlFEAU.chkExitUpper);

            bindingDictonary.Add(this.uctrlThresholdData2, "SBEW_2", "Checked", DataSourceUpdateMode.OnPropertyChanged, this.uctrlThresholdData2.chkSBEW);
            bindingDictonary.Add(this.uctrlThresholdData2, "SDUB_2", "Checked", DataSourceUpdateMode.OnPropertyChanged, this.uctrlThresholdData2.chkSDUB);

            this.uctrlThresholdData2.cboSTYP.SetDataSource(STYP_DS.ToArray());
            this.uctrlThresholdData2.cboSKAB.SetDataSource(SKAB_DS.ToArray());
            this.uctrlThresholdData2.cboSKAN.SetDataSource(SKAN_DS.ToArray());

            bindingDictonary.Add(this.uctrlThresholdData2, "STYP_2", "SelectedValue", DataSourceUpdateMode.OnPropertyChanged, this.uctrlThresholdData2.cboSTYP);
            bindingDictonary.Add(this.uctrlThresholdData2, "SKAB_2", "SelectedValue", DataSourceUpdateMode.OnPropertyChanged, this.uctrlThresholdData2.cboSKAB);
            bindingDictonary.Add(this.uctrlThresholdData2, "SKAN_2", "SelectedValue", DataSourceUpdateMode.OnPropertyChanged, this.uctrlThresholdData2.cboSKAN);

            bindingDictonary.Add(this.uctrlThresholdData2, "SKNF_2", "Checked", DataSourceUpdateMode.OnPropertyChanged, this.uctrlThresholdData2.uctrlAdvanced.chkSKNF_FKNF);
            bindingDictonary.Add(this.uctrlThresholdData2, "SDSK_2", "Value", DataSourceUpdateMode.OnPropertyChanged, this.uctrlThresholdData2.uctrlAdvanced.numSDSK_FDSK);
            bindingDictonary.Add(this.uctrlThresholdData2, "Threshold2_UnitBend", "Text", DataSourceUpdateMode.Never, this.uctrlThresholdData2.uctrlAdvanced.labSDSK_FDSKUnit);

            bindingDictonary.Add(this.uctrlThresholdData2, "SDYK_2", "Value", DataSourceUpdateMode.OnPropertyChanged, this.uctrlThresholdData2.uctrlAdvanced.numSDYK_FDYK);
            bindingDictonary.Add(this.uctrlThresholdData2, "Threshold2_UnitA", "Text", DataSourceUpdateMode.Never, this.uctrlThresholdData2.uctrlAdvanced.labSDYK_FDYKUnit);

            bindingDictonary.Add(this.uctrlThresholdData2, "SAAF_2", "Checked", DataSourceUpdateMode.OnPropertyChanged, this.uctrlThresholdData2.uctrlAdvanced.chkSAAF_FAAF);
            bindingDictonary.Add(this.uctrlThresholdData2, "SIAF_2", "Checked", DataSourceUpdateMode.OnPropertyChanged, this.uctrlThresholdData2.uctrlAdvanced.chkSIAF_FIAF);

            bindingDictonary.Add(this.uctrlThresholdData2, "SALF_2", "Checked", DataSourceUpdateMode.OnPropertyChanged, this.uctrlThresholdData2.uctrlAdvanced.chkSALF_FALF);
            bindingDictonary.Add(this.uctrlThresholdData2, "SDMA_2", "Value", DataSourceUpdateMode.OnPropertyChanged, this.uctrlThresholdData2.uctrlAdvanced.numSDMA_FDMA);
            bindingDictonary.Add(this.uctrlThresholdData2, "Threshold2_UnitA", "Text", DataSourceUpdateMode.Never, this.uctrlThresholdData2.uctrlAdvanced.labSDMA_FDMAUnit);

            bindingDictonary.Add(this.uctrlThresholdData2, "SILF_2", "Checked", DataSourceUpdateMode.OnPropertyChanged, this.uctrlThresholdData2.uctrlAdvanced.chkSILF_FILF);
            bindingDictonary.Add(this.uctrlThresholdData2, "SDMI_2", "Value", DataSourceUpdateMode.OnPropertyChanged, this.uctrlThresholdData2.uctrlAdvanced.numSDMI_FDMI);
            bindingDictonary.Add(this.uctrlThresholdData2, "Threshold2_UnitA", "Text", DataSourceUpdateMode.Never, this.uctrlThresholdData2.uctrlAdvanced.labSDMI_FDMIUnit);

            bindingDictonary.Add(this.uctrlThresholdData2, "SMIF_2", "Checked", DataSourceUpdateMode.OnPropertyChanged, this.uctrlThresholdData2.uctrlAdvanced.chkSMIF_FMIF);
            bindingDictonary.Add(this.uctrlThresholdData2, "SGRF_2", "Checked", DataSourceUpdateMode.OnPropertyChanged, this.uctrlThresholdData2.uctrlAdvanced.chkSGRF_FGRF);
            bindingDictonary.Add(this.uctrlThresholdData2, "SFLF_2", "Checked", DataSourceUpdateMode.OnPropertyChanged, this.uctrlThresholdData2.uctrlAdvanced.chkSFLF_FFLF);

            //Tabcontrol 3
            bindingDictonary.Add(this.uctrlThresholdData3, "SWST_3", "Checked", DataSourceUpdateMode.OnPropertyChanged, this.uctrlThresholdData3.chkSWST);
            bindingDictonary.Add(this.uctrlThresholdData3, "SGRZ_3_Value", "Value", DataSourceUpdateMode.OnPropertyChanged, this.uctrlThresholdData3.numSGRZ_P1);
            bindingDictonary.Add(this.uctrlThresholdData3, "Threshold3_UnitA", "Text", DataSourceUpdateMode.Never, this.uctrlThresholdData3.labSGRZ_P1Unit);
            bindingDictonary.Add(this.uctrlThresholdData3, "SGRZ_3_Min", "Value", DataSourceUpdateMode.OnPropertyChanged, this.uctrlThresholdData3.numSGRZ_P2);
            bindingDictonary.Add(this.uctrlThresholdData3, "Threshold3_UnitB", "Text", DataSourceUpdateMode.Never, this.uctrlThresholdData3.labSGRZ_P2Unit);
            bindingDictonary.Add(this.uctrlThresholdData3, "SGRZ_3_Max", "Value", DataSourceUpdateMode.OnPropertyChanged, this.uctrlThresholdData3.numSGRZ_P3);
            bindingDictonary.Add(this.uctrlThresholdData3, "Threshold3_UnitB", "Text", DataSourceUpdateMode.Never, this.uctrlThresholdData3.labSGRZ_P3Unit);

            bindingDictonary.Add(this.uctrlThresholdData3, "SDUR_3_LrUo", "Checked", DataSourceUpdateMode.OnPropertyChanged, this.uctrlThresholdData3.uctrlFEAU.chkExitLower);
            bindingDictonary.Add(this.uctrlThresholdData3, "SDUR_3_RlOu", "Checked", DataSourceUpdateMode.OnPropertyChanged, this.uctrlThresholdData3.uctrlFEAU.chkExitUpper);

            bindingDictonary.Add(this.uctrlThresholdData3, "SBEW_3", "Checked", DataSourceUpdateMode.OnPropertyChanged, this.uctrlThresholdData3.chkSBEW);
            bindingDictonary.Add(this.uctrlThresholdData3, "SDUB_3", "Checked", DataSourceUpdateMode.OnPropertyChanged, this.uctrlThresholdData3.chkSDUB);

            this.uctrlThresholdData3.cboSTYP.SetDataSource(STYP_DS.ToArray());
            this.uctrlThresholdData3.cboSKAB.SetDataSource(SKAB_DS.ToArray());
            this.uctrlThresholdData3.cboSKAN.SetDataSource(SKAN_DS.ToArray());

            bindingDictonary.Add(this.uctrlThresholdData3, "STYP_3", "SelectedValue", DataSourceUpdateMode.OnPropertyChanged, this.uctrlThresholdData3.cboSTYP);
            bindingDictonary.Add(this.uctrlThresholdData3, "SKAB_3", "SelectedValue", DataSourceUpdateMode.OnPropertyChanged, this.uctrlThresholdData3.cboSKAB);
            bindingDictonary.Add(this.uctrlThresholdData3, "SKAN_3", "SelectedValue", DataSourceUpdateMode.OnPropertyChanged, this.uctrlThresholdData3.cboSKAN);

            bindingDictonary.Add(this.uctrlThresholdData3, "SKNF_3", "Checked", DataSourceUpdateMode.OnPropertyChanged, this.uctrlThresholdData3.uctrlAdvanced.chkSKNF_FKNF);
            bindingDictonary.Add(this.uctrlThresholdData3, "SDSK_3", "Value", DataSourceUpdateMode.OnPropertyChanged, this.uctrlThresholdData3.uctrlAdvanced.numSDSK_FDSK);
            bindingDictonary.Add(this.uctrlThresholdData3, "Threshold3_UnitBend", "Text", DataSourceUpdateMode.Never, this.uctrlThresholdData3.uctrlAdvanced.labSDSK_FDSKUnit);

            bindingDictonary.Add(this.uctrlThresholdData3, "SDYK_3", "Value", DataSourceUpdateMode.OnPropertyChanged, this.uctrlThresholdData3.uctrlAdvanced.numSDYK_FDYK);
            bindingDictonary.Add(this.uctrlThresholdData3, "Threshold3_UnitA", "Text", DataSourceUpdateMode.Never, this.uctrlThresholdData3.uctrlAdvanced.labSDYK_FDYKUnit);

            bindingDictonary.Add(this.uctrlThresholdData3, "SAAF_3", "Checked", DataSourceUpdateMode.OnPropertyChanged, this.uctrlThresholdData3.uctrlAdvanced.chkSAAF_FAAF);
            bindingDictonary.Add(this.uctrlThresholdData3, "SIAF_3", "Checked", DataSourceUpdateMode.OnPropertyChanged, this.uctrlThresholdData3.uctrlAdvanced.chkSIAF_FIAF);

            bindingDictonary.Add(this.uctrlThresholdData3, "SALF_3", "Checked", DataSourceUpdateMode.OnPropertyChanged, this.uctrlThresholdData3.uctrlAdvanced.chkSALF_FALF);
            bindingDictonary.Add(this.uctrlThresholdData3, "SDMA_3", "Value", DataSourceUpdateMode.OnPropertyChanged, this.uctrlThresholdData3.uctrlAdvanced.numSDMA_FDMA);
            bindingDictonary.Add(this.uctrlThresholdData3, "Threshold3_UnitA", "Text", DataSourceUpdateMode.Never, this.uctrlThresholdData3.uctrlAdvanced.labSDMA_FDMAUnit);

            bindingDictonary.Add(this.uctrlThresholdData3, "SILF_3", "Checked", DataSourceUpdateMode.OnPropertyChanged, this.uctrlThresholdData3.uctrlAdvanced.chkSILF_FILF);
            bindingDictonary.Add(this.uctrlThresholdData3, "SDMI_3", "Value", DataSourceUpdateMode.OnPropertyChanged, this.uctrlThresholdData3.uctrlAdvanced.numSDMI_FDMI);
            bindingDictonary.Add(this.uctrlThresholdData3, "Threshold3_UnitA", "Text", DataSourceUpdateMode.Never, this.uctrlThresholdData3.uctrlAdvanced.labSDMI_FDMIUnit);

            bindingDictonary.Add(this.uctrlThresholdData3, "SMIF_3", "Checked", DataSourceUpdateMode.OnPropertyChanged, this.uctrlThresholdData3.uctrlAdvanced.chkSMIF_FMIF);
            bindingDictonary.Add(this.uctrlThresholdData3, "SGRF_3", "Checked", DataSourceUpdateMode.OnPropertyChanged, this.uctrlThresholdData3.uctrlAdvanced.chkSGRF_FGRF);
            bindingDictonary.Add(this.uctrlThresholdData3, "SFLF_3", "Checked", DataSourceUpdateMode.OnPropertyChanged, this.uctrlThresholdData3.uctrlAdvanced.chkSFLF_FFLF);

            //Tabcontrol 4
            bindingDictonary.Add(this.uctrlThresholdData4, "SWST_4", "Checked", DataSourceUpdateMode.OnPropertyChanged, this.uctrlThresholdData4.chkSWST);
            bindingDictonary.Add(this.uctrlThresholdData4, "SGRZ_4_Value", "Value", DataSourceUpdateMode.OnPropertyChanged, this.uctrlThresholdData4.numSGRZ_P1);
            bindingDictonary.Add(this.uctrlThresholdData4, "Threshold4_UnitA", "Text", DataSourceUpdateMode.Never, this.uctrlThresholdData4.labSGRZ_P1Unit);
            bindingDictonary.Add(this.uctrlThresholdData4, "SGRZ_4_Min", "Value", DataSourceUpdateMode.OnPropertyChanged, this.uctrlThresholdData4.numSGRZ_P2);
            bindingDictonary.Add(this.uctrlThresholdData4, "Threshold4_UnitB", "Text", DataSourceUpdateMode.Never, this.uctrlThresholdData4.labSGRZ_P2Unit);
            bindingDictonary.Add(this.uctrlThresholdData4, "SGRZ_4_Max", "Value", DataSourceUpdateMode.OnPropertyChanged, this.uctrlThresholdData4.numSGRZ_P3);
            bindingDictonary.Add(this.uctrlThresholdData4, "Threshold4_UnitB", "Text", DataSourceUpdateMode.Never, this.uctrlThresholdData4.labSGRZ_P3Unit);

            bindingDictonary.Add(this.uctrlThresholdData4, "SDUR_4_LrUo", "Checked", DataSourceUpdateMode.OnPropertyChanged, this.uctrlThresholdData4.uctrlFEAU.chkExitLower);
            bindingDictonary.Add(this.uctrlThresholdData4, "SDUR_4_RlOu", "Checked", DataSourceUpdateMode.OnPropertyChanged, this.uctrlThresholdData4.uctrlFEAU.chkExitUpper);

            bindingDictonary.Add(this.uctrlThresholdData4, "SBEW_4", "Checked", DataSourceUpdateMode.OnPropertyChanged, this.uctrlThresholdData4.chkSBEW);
            bindingDictonary.Add(this.uctrlThresholdData4, "SDUB_4", "Checked", DataSourceUpdateMode.OnPropertyChanged, this.uctrlThresholdData4.chkSDUB);

            this.uctrlThresholdData4.cboSTYP.SetDataSource(STYP_DS.ToArray());
            this.uctrlThresholdData4.cboSKAB.SetDataSource(SKAB_DS.ToArray());
            this.uctrlThresholdData4.cboSKAN.SetDataSource(SKAN_DS.ToArray());

            bindingDictonary.Add(this.uctrlThresholdData4, "STYP_4", "SelectedValue", DataSourceUpdateMode.OnPropertyChanged, this.uctrlThresholdData4.cboSTYP);
            bindingDictonary.Add(this.uctrlThresholdData4, "SKAB_4", "SelectedValue", DataSourceUpdateMode.OnPropertyChanged, this.uctrlThresholdData4.cboSKAB);
            bindingDictonary.Add(this.uctrlThresholdData4, "SKAN_4", "SelectedValue", DataSourceUpdateMode.OnPropertyChanged, this.uctrlThresholdData4.cboSKAN);

            bindingDictonary.Add(this.uctrlThresholdData4, "SKNF_4", "Checked", DataSourceUpdateMode.OnPropertyChanged, this.uctrlThresholdData4.uctrlAdvanced.chkSKNF_FKNF);
            bindingDictonary.Add(this.uctrlThresholdData4, "SDSK_4", "Value", DataSourceUpdateMode.OnPropertyChanged, this.uctrlThresholdData4.uctrlAdvanced.numSDSK_FDSK);
            bindingDictonary.Add(this.uctrlThresholdData4, "Threshold4_UnitBend", "Text", DataSourceUpdateMode.Never, this.uctrlThresholdData4.uctrlAdvanced.labSDSK_FDSKUnit);

            bindingDictonary.Add(this.uctrlThresholdData4, "SDYK_4", "Value", DataSourceUpdateMode.OnPropertyChanged, this.uctrlThresholdData4.uctrlAdvanced.numSDYK_FDYK);
            bindingDictonary.Add(this.uctrlThresholdData4, "Threshold4_UnitA", "Text", DataSourceUpdateMode.Never, this.uctrlThresholdData4.uctrlAdvanced.labSDYK_FDYKUnit);

            bindingDictonary.Add(this.uctrlThresholdData4, "SAAF_4", "Checked", DataSourceUpdateMode.OnPropertyChanged, this.uctrlThresholdData4.uctrlAdvanced.chkSAAF_FAAF);
            bindingDictonary.Add(this.uctrlThresholdData4, "SIAF_4", "Checked", DataSourceUpdateMode.OnPropertyChanged, this.uctrlThresholdData4.uctrlAdvanced.chkSIAF_FIAF);

            bindingDictonary.Add(this.uctrlThresholdData4, "SALF_4", "Checked", DataSourceUpdateMode.OnPropertyChanged, this.uctrlThresholdData4.uctrlAdvanced.chkSALF_FALF);
            bindingDictonary.Add(this.uctrlThresholdData4, "SDMA_4", "Value", DataSourceUpdateMode.OnPropertyChanged, this.uctrlThresholdData4.uctrlAdvanced.numSDMA_FDMA);
            bindingDictonary.Add(this.uctrlThresholdData4, "Threshold4_UnitA", "Text", DataSourceUpdateMode.Never, this.uctrlThresholdData4.uctrlAdvanced.labSDMA_FDMAUnit);

            bindingDictonary.Add(this.uctrlThresholdData4, "SILF_4", "Checked", DataSourceUpdateMode.OnPropertyChanged, this.uctrlThresholdData4.uctrlAdvanced.chkSILF_FILF);
            bindingDictonary.Add(this.uctrlThresholdData4, "SDMI_4", "Value", DataSourceUpdateMode.OnPropertyChanged, this.uctrlThresholdData4.uctrlAdvanced.numSDMI_FDMI);
            bindingDictonary.Add(this.uctrlThresholdData4, "Threshold4_UnitA", "Text", DataSourceUpdateMode.Never, this.uctrlThresholdData4.uctrlAdvanced.labSDMI_FDMIUnit);

            bindingDictonary.Add(this.uctrlThresholdData4, "SMIF_4", "Checked", DataSourceUpdateMode.OnPropertyChanged, this.uctrlThresholdData4.uctrlAdvanced.chkSMIF_FMIF);
            bindingDictonary.Add(this.uctrlThresholdData4, "SGRF_4", "Checked", DataSourceUpdateMode.OnPropertyChanged, this.uctrlThresholdData4.uctrlAdvanced.chkSGRF_FGRF);
            bindingDictonary.Add(this.uctrlThresholdData4, "SFLF_4", "Checked", DataSourceUpdateMode.OnPropertyChanged, this.uctrlThresholdData4.uctrlAdvanced.chkSFLF_FFLF);
        }

        #endregion Binding

        internal void SetTabPageBoldState(string propertyName, bool bold)
        {
            string thresholdNr = propertyName.Replace("SWST_", "");
            int thresholdNrInt = int.Parse(thresholdNr);

            var tabPage = this.tabEvaluationWindow.TabPages[thresholdNrInt - 1] as TabPageWithBoldProperty;
            if (tabPage == null)
                return;
            tabPage.Bold = bold;
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Die verwendeten Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabEvaluationWindow = new TabControlWithBindingAndBoldText();
            this.tabThreshold1 = new TabPageWithBoldProperty();
            this.uctrlThresholdData1 = new uctrl9307ParamProgram_CtrlThresholdData();
            this.tabThreshold2 = new TabPageWithBoldProperty();
            this.uctrlThresholdData2 = new uctrl9307ParamProgram_CtrlThresholdData();
            this.tabThreshold3 = new TabPageWithBoldProperty();
            this.uctrlThresholdData3 = new uctrl9307ParamProgram_CtrlThresholdData();
            this.tabThreshold4 = new TabPageWithBoldProperty();
            this.uctrlThresholdData4 = new uctrl9307ParamProgram_CtrlThresholdData();
            this.tabEvaluationWindow.SuspendLayout();
            this.tabThreshold1.SuspendLayout();
            this.tabThreshold2.SuspendLayout();
            this.tabThreshold3.SuspendLayout();
            this.tabThreshold4.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabEvaluationWindow
            // 
            this.tabEvaluationWindow.Controls.Add(this.tabThreshold1);
            this.tabEvaluationWindow.Controls.Add(this.tabThreshold2);
            this.tabEvaluationWindow.Controls.Add(this.tabThreshold3);
            this.tabEvaluationWindow.Controls.Add(this.tabThreshold4);
            this.tabEvaluationWindow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabEvaluationWindow.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.tabEvaluationWindow.ItemSize = new System.Drawing.Size(30, 20);
            this.tabEvaluationWindow.Location = new System.Drawing.Point(0, 0);
            this.tabEvaluationWindow.Name = "tabEvaluationWindow";
            this.tabEvaluationWindow.SelectedIndex = 0;
            this.tabEvaluationWindow.Size = new System.Drawing.Size(345, 751);
            this.tabEvaluationWindow.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabEvaluationWindow.TabIndex = 4;
            // 
            // tabThreshold1
            // 
            this.tabThreshold1.Controls.Add(this.uctrlThresholdData1);
            this.tabThreshold1.Location = new System.Drawing.Point(4, 24);
            this.tabThreshold1.Name = "tabThreshold1";
            this.tabThreshold1.Padding = new System.Windows.Forms.Padding(3);
            this.tabThreshold1.Size = new System.Drawing.Size(337, 723);
            this.tabThreshold1.TabIndex = 0;
            this.tabThreshold1.Text = "1";
            this.tabThreshold1.UseVisualStyleBackColor = true;
            // 
            // uctrlThresholdData1
            // 
            this.uctrlThresholdData1.AutoScroll = true;
            this.uctrlThresholdData1.BindingActiv = false;
            this.uctrlThresholdData1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uctrlThresholdData1.Location = new System.Drawing.Point(3, 3);
            this.uctrlThresholdData1.Name = "uctrlThresholdData1";
            this.uctrlThresholdData1.Size = new System.Drawing.Size(331, 717);
            this.uctrlThresholdData1.TabIndex = 0;
            // 
            // tabThreshold2
            // 
            this.tabThreshold2.Controls.Add(this.uctrlThresholdData2);
            this.tabThreshold2.Location = new System.Drawing.Point(4, 25);
            this.tabThreshold2.Name = "tabThreshold2";
            this.tabThreshold2.Padding = new System.Windows.Forms.Padding(3);
            this.tabThreshold2.Size = new System.Drawing.Size(337, 722);
            this.tabThreshold2.TabIndex = 1;
            this.tabThreshold2.Text = "2";
            this.tabThreshold2.UseVisualStyleBackColor = true;
            // 
            // uctrlThresholdData2
            // 
            this.uctrlThresholdData2.AutoScroll = true;
            this.uctrlThresholdData2.BindingActiv = false;
            this.uctrlThresholdData2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uctrlThresholdData2.Location = new System.Drawing.Point(3, 3);
            this.uctrlThresholdData2.Name = "uctrlThresholdData2";
            this.uctrlThresholdData2.Size = new System.Drawing.Size(331, 716);
            this.uctrlThresholdData2.TabIndex = 0;
            // 
            // tabThreshold3
            // 
            this.tabThreshold3.Controls.Add(this.uctrlThresholdData3);
            this.tabThreshold3.Location = new System.Drawing.Point(4, 25);
            this.tabThreshold3.Name = "tabThreshold3";
            this.tabThreshold3.Padding = new System.Windows.Forms.Padding(3);
            this.tabThreshold3.Size = new System.Drawing.Size(337, 722);
            this.tabThreshold3.TabIndex = 2;
            this.tabThreshold3.Text = "3";
            this.tabThreshold3.UseVisualStyleBackColor = true;
            // 
            // uctrlThresholdData3
            // 
            this.uctrlThresholdData3.AutoScroll = true;
            this.uctrlThresholdData3.BindingActiv = false;
            this.uctrlThresholdData3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uctrlThresholdData3.Location = new System.Drawing.Point(3, 3);
            this.uctrlThresholdData3.Name = "uctrlThresholdData3";
            this.uctrlThresholdData3.Size = new System.Drawing.Size(331, 716);
            this.uctrlThresholdData3.TabIndex = 0;
            // 
            // tabThreshold4
            // 
            this.tabThreshold4.Controls.Add(this.uctrlThresholdData4);
            this.tabThreshold4.Location = new System.Drawing.Point(4, 25);
            this.tabThreshold4.Name = "tabThreshold4";
            this.tabThreshold4.Padding = new System.Windows.Forms.Padding(3);
            this.tabThreshold4.Size = new System.Drawing.Size(337, 722);
            this.tabThreshold4.TabIndex = 3;
            this.tabThreshold4.Text = "4";
            this.tabThreshold4.UseVisualStyleBackColor = true;
            // 
            // uctrlThresholdData4
            // 
            this.uctrlThresholdData4.AutoScroll = true;
            this.uctrlThresholdData4.BindingActiv = false;
            this.uctrlThresholdData4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uctrlThresholdData4.Location = new System.Drawing.Point(3, 3);
            this.uctrlThresholdData4.Name = "uctrlThresholdData4";
            this.uctrlThresholdData4.Size = new System.Drawing.Size(331, 716);
            this.uctrlThresholdData4.TabIndex = 0;
            // 
            // uctrl9307ParamProgram_CtrlThresholdTabs
            // 
            this.Controls.Add(this.tabEvaluationWindow);
            this.Name = "uctrl9307ParamProgram_CtrlThresholdTabs";
            this.Size = new System.Drawing.Size(345, 751);
            this.Load += new System.EventHandler(this.uctrl9307ParamProgram_CtrlThresholdTabs_Load);
            this.tabEvaluationWindow.ResumeLayout(false);
            this.tabThreshold1.ResumeLayout(false);
            this.tabThreshold2.ResumeLayout(false);
            this.tabThreshold3.ResumeLayout(false);
            this.tabThreshold4.ResumeLayout(false);
            this.ResumeLayout(false);

		}

		#endregion

        public TabControlWithBindingAndBoldText tabEvaluationWindow;
        public uctrl9307ParamProgram_CtrlThresholdData uctrlThresholdData1;
        public uctrl9307ParamProgram_CtrlThresholdData uctrlThresholdData2;
        public uctrl9307ParamProgram_CtrlThresholdData uctrlThresholdData3;
        public uctrl9307ParamProgram_CtrlThresholdData uctrlThresholdData4;
    }
}
