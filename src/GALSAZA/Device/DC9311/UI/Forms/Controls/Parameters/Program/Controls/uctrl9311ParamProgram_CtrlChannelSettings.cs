/*
 * Hosts the parameter editor for one channel and binds its fields to named parameter properties.
 * The channel suffix set through Chanel is formatted into every binding key, so Chanel must be
 * assigned before AddViewBindings runs. AddViewBindings fills four combo boxes from factory lists.
 * It then binds values, check states, unit labels and visibility of the nested editor and its tara
 * section, and finally gives the nested editor a channel index. Load only refreshes language texts
 * and docking, and InitializeComponent creates a unit row plus the docked editor.
 */
using MeldaTra.UI.Parameters;
using GALSAZA.Device.DC9311.Parameter;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace GALSAZA.Device.DC9311.UI.Forms.Controls.Parameters.Program.Controls
{
    public class uctrl9311ParamProgram_CtrlChannelSettings : CBCUParameterBindingUserControl
    {
        /// <summary>
        /// Channel suffix for binding keys: "X" turns "DMNK_{0}" into "DMNK_X". A null value
        /// formats as empty text, which gives keys like "DMNK_".
        /// </summary>
        private string _chanel;
        /// <summary>
        /// Item lists from the factory, rebuilt on every AddViewBindings call; the combo boxes
        /// receive array copies of them.
        /// </summary>
        private List<MeldaTra.UI.Controls.ComboBoxes.BCUIComboBoxItem<int>> _pieiTextList;
        private List<MeldaTra.UI.Controls.ComboBoxes.BCUIComboBoxItem<int>> _dmeiTextList;
        private List<MeldaTra.UI.Controls.ComboBoxes.BCUIComboBoxItem<int>> _noeiTextList;
        private List<MeldaTra.UI.Controls.ComboBoxes.BCUIComboBoxItem<int>> _filtTextList;
        /// <summary>
        /// Created at (5,124) with ChanelNumber 0 and BindingActiv false; AddViewBindings adds no
        /// bindings for it.
        /// </summary>
        public uctrl9311ParamProgram_CtrlUnits uctrlUnit;
        public uctrl9311ParamProgram_CtrlChannelSettingsDmsPotiNormRes uctrlChannelSettingsDmsPotiNormRes1;

        public uctrl9311ParamProgram_CtrlChannelSettings()
        {
            InitializeComponent();
        }

        private void uctrl9311ParamProgram_CtrlChannelSettings_Load(object sender, EventArgs e)
        {
            // With no entry assembly, as when the control is hosted outside a running application,
            // language update and docking are skipped.
            if (System.Reflection.Assembly.GetEntryAssembly() == null)
                return;

            UpdateLanguageUI();

            this.uctrlChannelSettingsDmsPotiNormRes1.Dock = DockStyle.Fill;
        }

        public override void AddViewBindings(MeldaTra.UI.Binding.BCUIBindingDictonary bindingDictonary, Control parent)
        {
            // A null parent binds against this control itself.
            if (parent == null)
                parent = this;

            // The KalUnit key feeds both calibration unit labels, while the Einheit key feeds the
            // scale and tara unit labels. A change to either parameter updates all of its labels
            // at once.
            bindingDictonary.Add(parent, string.Format("KalUnit{0}", _chanel), "Text", DataSourceUpdateMode.OnPropertyChanged, this.uctrlChannelSettingsDmsPotiNormRes1.labSKAL_3Unit);
            bindingDictonary.Add(parent, string.Format("KalUnit{0}", _chanel), "Text", DataSourceUpdateMode.OnPropertyChanged, this.uctrlChannelSettingsDmsPotiNormRes1.labSKAL_4Unit);

            _pieiTextList = DC9311ParameterUIPrintDataListFactory.GetPieiDataList();
            _dmeiTextList = DC9311ParameterUIPrintDataListFactory.GetDmeiDataList1();
            _noeiTextList = DC9311ParameterUIPrintDataListFactory.GetNoeiDataList();
            _filtTextList = DC9311ParameterUIPrintDataListFactory.GetFiltDataList();

            // Data sources are set before the SelectedValue bindings below, so the bound values
            // have items to select from.
            this.uctrlChannelSettingsDmsPotiNormRes1.cboPIEI.SetDataSource(_pieiTextList.ToArray());
            this.uctrlChannelSettingsDmsPotiNormRes1.cboDMEI.SetDataSource(_dmeiTextList.ToArray());
            this.uctrlChannelSettingsDmsPotiNormRes1.cboNOEI.SetDataSource(_noeiTextList.ToArray());
            this.uctrlChannelSettingsDmsPotiNormRes1.cboFILT.SetDataSource(_filtTextList.ToArray());

            bindingDictonary.Add(parent, string.Format("DMNK_{0}", _chanel), "Value", DataSourceUpdateMode.OnPropertyChanged, this.uctrlChannelSettingsDmsPotiNormRes1.numDMNK);
            bindingDictonary.Add(parent, string.Format("TRAN_{0}", _chanel), "Checked", DataSourceUpdateMode.OnPropertyChanged, this.uctrlChannelSettingsDmsPotiNormRes1.chkTRAN);
            bindingDictonary.Add(parent, string.Format("SKAL_{0}_Skal_U", _chanel), "Value", DataSourceUpdateMode.OnPropertyChanged, this.uctrlChannelSettingsDmsPotiNormRes1.numSKAL_1);
            bindingDictonary.Add(parent, string.Format("Einheit{0}", _chanel), "Text", DataSourceUpdateMode.OnPropertyChanged, this.uctrlChannelSettingsDmsPotiNormRes1.labSKAL_1Unit);
            bindingDictonary.Add(parent, string.Format("SKAL_{0}_Skal_O", _chanel), "Value", DataSourceUpdateMode.OnPropertyChanged, this.uctrlChannelSettingsDmsPotiNormRes1.numSKAL_2);
            bindingDictonary.Add(parent, string.Format("Einheit{0}", _chanel), "Text", DataSourceUpdateMode.OnPropertyChanged, this.uctrlChannelSettingsDmsPotiNormRes1.labSKAL_2Unit);
            bindingDictonary.Add(parent, string.Format("SKAL_{0}_Kal_U", _chanel), "Value", DataSourceUpdateMode.OnPropertyChanged, this.uctrlChannelSettingsDmsPotiNormRes1.numSKAL_3);
            bindingDictonary.Add(parent, string.Format("SKAL_{0}_Kal_O", _chanel), "Value", DataSourceUpdateMode.OnPropertyChanged, this.uctrlChannelSettingsDmsPotiNormRes1.numSKAL_4);
            bindingDictonary.Add(parent, string.Format("PIEI_{0}", _chanel), "SelectedValue", DataSourceUpdateMode.OnPropertyChanged, this.uctrlChannelSettingsDmsPotiNormRes1.cboPIEI);
            bindingDictonary.Add(parent, string.Format("DMEI_{0}", _chanel), "SelectedValue", DataSourceUpdateMode.OnPropertyChanged, this.uctrlChannelSettingsDmsPotiNormRes1.cboDMEI);
            bindingDictonary.Add(parent, string.Format("NOEI_{0}", _chanel), "SelectedValue", DataSourceUpdateMode.OnPropertyChanged, this.uctrlChannelSettingsDmsPotiNormRes1.cboNOEI);
            bindingDictonary.Add(parent, string.Format("FILT_{0}", _chanel), "SelectedValue", DataSourceUpdateMode.OnPropertyChanged, this.uctrlChannelSettingsDmsPotiNormRes1.cboFILT);
            bindingDictonary.Add(parent, string.Format("TABM_{0}", _chanel), "Checked", DataSourceUpdateMode.OnPropertyChanged, this.uctrlChannelSettingsDmsPotiNormRes1.uctrlTara.chkTABM);
            bindingDictonary.Add(parent, string.Format("TAVO_{0}", _chanel), "Value", DataSourceUpdateMode.OnPropertyChanged, this.uctrlChannelSettingsDmsPotiNormRes1.uctrlTara.numTAVO);
            bindingDictonary.Add(parent, string.Format("Einheit{0}", _chanel), "Text", DataSourceUpdateMode.OnPropertyChanged, this.uctrlChannelSettingsDmsPotiNormRes1.uctrlTara.labTAVOUnit);
            bindingDictonary.Add(parent, string.Format("TAWA_{0}", _chanel), "Checked", DataSourceUpdateMode.OnPropertyChanged, this.uctrlChannelSettingsDmsPotiNormRes1.uctrlTara.chkTAWA);
            // These two commit to the source only on validation, unlike the other bindings, which
            // push each property change at once.
            bindingDictonary.Add(parent, string.Format("TAWG_{0}", _chanel), "Value", DataSourceUpdateMode.OnValidation, this.uctrlChannelSettingsDmsPotiNormRes1.uctrlTara.numTAWG);
            bindingDictonary.Add(parent, string.Format("TAWE_{0}", _chanel), "Text", DataSourceUpdateMode.OnValidation, this.uctrlChannelSettingsDmsPotiNormRes1.uctrlTara.numTAWE);
            bindingDictonary.Add(parent, string.Format("Einheit{0}", _chanel), "Text", DataSourceUpdateMode.OnPropertyChanged, this.uctrlChannelSettingsDmsPotiNormRes1.uctrlTara.labTAWEUnit);
            // One visibility parameter shows or hides the TAWE field, its label and its unit label
            // together.
            bindingDictonary.Add(parent, string.Format("TAWE_{0}_Visible", _chanel), "Visible", DataSourceUpdateMode.OnValidation, this.uctrlChannelSettingsDmsPotiNormRes1.uctrlTara.numTAWE);
            bindingDictonary.Add(parent, string.Format("TAWE_{0}_Visible", _chanel), "Visible", DataSourceUpdateMode.OnValidation, this.uctrlChannelSettingsDmsPotiNormRes1.uctrlTara.labTAWE);
            bindingDictonary.Add(parent, string.Format("TAWE_{0}_Visible", _chanel), "Visible", DataSourceUpdateMode.OnValidation, this.uctrlChannelSettingsDmsPotiNormRes1.uctrlTara.labTAWEUnit);

            // "X" maps to channel 0; any other suffix, including null or "Y", maps to 1.
            this.uctrlChannelSettingsDmsPotiNormRes1.Channel = _chanel == "X" ? 0 : 1;
        }

        /// <summary>
        /// Setting this after AddViewBindings has no effect on bindings already added.
        /// </summary>
        public string Chanel
        {
            get { return _chanel; }
            set { _chanel = value; }
        }

        /// <summary>
        /// No texts of its own to refresh; Load still calls it.
        /// </summary>
        protected override void UpdateLanguageUI()
        {
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the component container only when disposing, then the base class releases
            // the child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// uctrlUnit is added first, which puts it in front of the fill-docked editor in z-order.
        /// The editor keeps a minimum size of 340 by 413 inside this 379 by 460 control.
        /// </summary>
        private void InitializeComponent()
        {
            this.uctrlUnit = new GALSAZA.Device.DC9311.UI.Forms.Controls.Parameters.Program.Controls.uctrl9311ParamProgram_CtrlUnits();
            this.uctrlChannelSettingsDmsPotiNormRes1 = new GALSAZA.Device.DC9311.UI.Forms.Controls.Parameters.Program.Controls.uctrl9311ParamProgram_CtrlChannelSettingsDmsPotiNormRes();
            this.SuspendLayout();
            // 
            // uctrlUnit
            // 
            this.uctrlUnit.BindingActiv = false;
            this.uctrlUnit.ChanelNumber = 0;
            this.uctrlUnit.DeviceUnits = null;
            this.uctrlUnit.Location = new System.Drawing.Point(5, 124);
            this.uctrlUnit.Name = "uctrlUnit";
            this.uctrlUnit.Size = new System.Drawing.Size(369, 25);
            this.uctrlUnit.TabIndex = 2;
            // 
            // uctrlChannelSettingsDmsPotiNormRes1
            // 
            this.uctrlChannelSettingsDmsPotiNormRes1.BindingActiv = false;
            this.uctrlChannelSettingsDmsPotiNormRes1.Device = null;
            this.uctrlChannelSettingsDmsPotiNormRes1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uctrlChannelSettingsDmsPotiNormRes1.Location = new System.Drawing.Point(0, 0);
            this.uctrlChannelSettingsDmsPotiNormRes1.MinimumSize = new System.Drawing.Size(340, 413);
            this.uctrlChannelSettingsDmsPotiNormRes1.Name = "uctrlChannelSettingsDmsPotiNormRes1";
            this.uctrlChannelSettingsDmsPotiNormRes1.Size = new System.Drawing.Size(379, 460);
            this.uctrlChannelSettingsDmsPotiNormRes1.TabIndex = 1;
            // 
            // uctrl9311ParamProgram_CtrlChannelSettings
            // 
            this.Controls.Add(this.uctrlUnit);
            this.Controls.Add(this.uctrlChannelSettingsDmsPotiNormRes1);
            this.Name = "uctrl9311ParamProgram_CtrlChannelSettings";
            this.Size = new System.Drawing.Size(379, 460);
            this.Load += new System.EventHandler(this.uctrl9311ParamProgram_CtrlChannelSettings_Load);
            this.ResumeLayout(false);
        }
        /// <summary>
        /// Never assigned here, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
    }
}
