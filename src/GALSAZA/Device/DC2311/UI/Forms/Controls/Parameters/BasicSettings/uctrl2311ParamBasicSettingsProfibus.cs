/*
 * Edits the fieldbus part of the basic settings: a PBIN selection list, a PBAD station-address
 * spinner whose designer maximum is 125, and read-only labels for PINF and FELD. AddViewBindings
 * fills the PBIN list and registers four bindings, and RemoveDataBindings drops the same four
 * keys. SetFieldbusType decides which controls show and which PBIN choices the list offers.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using MeldaTra.UI.Controls;
using MeldaTra.UI.Binding;
using MeldaTra.UI.Controls.ComboBoxes;
using MeldaTra.UI.Parameters;

namespace GALSAZA.Device.DC2311.UI.Forms.Controls.Parameters.BasicSettings
{
    public partial class uctrl2311ParamBasicSettingsProfibus : CBCUParameterBindingUserControl
    {
        #region Fields

        private BCUIBindingDictonary _bindingDictonary;

        #endregion Fields

        public uctrl2311ParamBasicSettingsProfibus()
        {
            InitializeComponent();
        }

        private void uctrl2311ParamBasicSettingsSignalLight_Load(object sender, EventArgs e)
        {
            if (Assembly.GetEntryAssembly() == null) return;

            UpdateLanguageUI();
        }

        protected override void UpdateLanguageUI()
        {
            ResumeLayout();

            labPBAD.Text = Properties.Resources.UI_UctrlPbad;
            labPBIN.Text = Properties.Resources.UI_UctrlPbin;
            labPinf.Text = Properties.Resources.UI_UctrlPinf;

            PerformLayout();

        }

        #region Public Methods

        public override void AddViewBindings(BCUIBindingDictonary bindingDictonary, Control parent)
        {
            #region parent TableLayoutPanel

            _bindingDictonary = bindingDictonary;
            #endregion parent TableLayoutPanel

            #region groupBox grpBasicSettings

            // The caller's parent is used as given, unlike the sibling controls that replace it
            // with themselves, so these bindings belong to whichever container is passed in.
            bindingDictonary.Add(parent, "PINF", "Text", DataSourceUpdateMode.OnPropertyChanged, labPinfValue);
            bindingDictonary.Add(parent, "PBAD", "Value", DataSourceUpdateMode.OnPropertyChanged, numPBAD);
            bindingDictonary.Add(parent, "FELD", "Text", DataSourceUpdateMode.OnPropertyChanged, labFeld);

            // cboPBIN
            BCUIComboBoxDataSourceList<int> dataList = Parameter.DC2311ParameterUIPrintDataListFactory.GetPbinDataList();
            // The full PBIN list is attached before the SelectedValue binding is added, so the
            // bound value has entries to match. SetFieldbusType later replaces it with a
            // fieldbus-specific list.
            cboPBIN.SetDataSource(dataList);
            bindingDictonary.Add(parent, "PBIN", "SelectedValue", DataSourceUpdateMode.OnPropertyChanged, cboPBIN);

            #endregion groupBox grpBasicSettings
        }

        public void RemoveDataBindings(BCUIBindingDictonary bindingsParameter)
        {
            // Removes by key exactly the four entries AddViewBindings adds, so the two key lists
            // must be changed together.
            bindingsParameter.Remove("PINF");
            bindingsParameter.Remove("PBAD");
            bindingsParameter.Remove("FELD");
            bindingsParameter.Remove("PBIN");
        }

        public void SetFieldbusType(int feld)
        {
            // All six optional controls are hidden first, then the switch picks the PBIN list and
            // shows controls again for one type only. For feld = 1 the Profibus list is set and
            // the station-address label and spinner reappear; for feld = 3 only the list changes.
            // A value outside 0–4 matches no case, so the previous list stays and all six controls
            // remain hidden.
            numPBAD.Visible = false;
            labPBAD.Visible = false;

            labPinf.Visible = false;
            labPinfValue.Visible = false;

            labEinf.Visible = false;
            labEinfValue.Visible = false;

            switch (feld)
            {
                case 0: // PLC
                    cboPBIN.SetDataSource(Parameter.DC2311ParameterUIPrintDataListFactory.GetPbinDataListPlc());
                    break;
                case 1: // Profibus
                    cboPBIN.SetDataSource(Parameter.DC2311ParameterUIPrintDataListFactory.GetPbinDataListProfibus());
                    numPBAD.Visible = true;
                    labPBAD.Visible = true;
                    break;
                case 2: // Ethercat
                    cboPBIN.SetDataSource(Parameter.DC2311ParameterUIPrintDataListFactory.GetPbinDataListEthercat());
                    break;
                case 3: // Profinet
                    cboPBIN.SetDataSource(Parameter.DC2311ParameterUIPrintDataListFactory.GetPbinDataListProfinet());
                    break;
                case 4: // Ethernet/IP
                    cboPBIN.SetDataSource(Parameter.DC2311ParameterUIPrintDataListFactory.GetPbinDataListEthernetIp());
                    break;
            }
        }

        #endregion Methods
    }
}
