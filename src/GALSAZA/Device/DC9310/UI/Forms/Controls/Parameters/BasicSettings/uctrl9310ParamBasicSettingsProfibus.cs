/*
 * Edits two parameters: PBIN through a drop-down list and PBAD through a numeric box with a
 * maximum of 125. AddViewBindings fills the list from the factory and binds both values, and
 * RemoveDataBindings removes the keys again by name. SetFieldbusType reloads the list, leaves the
 * address controls visible and hides labEinf and labEinfValue. On Load, the captions of the two
 * input labels come from resources.
 */
using System;
using System.Windows.Forms;
using MeldaTra.UI.Binding;
using MeldaTra.UI.Parameters;
using GALSAZA.Device.DC9310.Parameter;
using GALSAZA.Device.DC9310.Properties;
using System.ComponentModel;
using MeldaTra.UI.Controls.ComboBoxes;

namespace GALSAZA.Device.DC9310.UI.Forms.Controls.Parameters.BasicSettings
{
    public class uctrl9310ParamBasicSettingsProfibus : CBCUParameterBindingUserControl
    {
        private BCUIBindingDictonary _bindingDictonary;
        private System.Windows.Forms.Label labPBAD;
        /// <summary>
        /// The designer sets Maximum to 125 and Value to 1. A decimal built from an int array takes
        /// low, middle and high 32-bit parts plus a flags word, so {125,0,0,0} is 125.
        /// </summary>
        private MeldaTra.UI.Controls.NumericUpDownEx numPBAD;
        private ComboBoxEx cboPBIN;
        private Label labPBIN;
        private Label labEinfValue;
        private Label labEinf;
        private System.ComponentModel.IContainer components = null;

        public uctrl9310ParamBasicSettingsProfibus()
        {
            InitializeComponent();
        }

        private void uctrl9310ParamBasicSettingsSignalLight_Load(object sender, EventArgs e)
        {
            if (System.Reflection.Assembly.GetEntryAssembly() == null) return;
            UpdateLanguageUI();
        }

        /// <summary>
        /// Updts the text of all UI elements that need to be translated
        /// </summary>
        protected override void UpdateLanguageUI()
        {
            this.ResumeLayout();
            // Only the two input labels are translated; labEinf and labEinfValue keep their
            // designer text.
            labPBAD.Text = Resources.UI_UctrlPbad;
            labPBIN.Text = Resources.UI_UctrlPbin;
            this.PerformLayout();
        }

        /// <summary>
        /// Adds the binings to the UI objects
        /// </summary>
        /// <param name="bindingDictonary"></param>
        /// <param name="parent"></param>
        public override void AddViewBindings(BCUIBindingDictonary bindingDictonary, Control parent)
        {
            _bindingDictonary = bindingDictonary;
            // Unlike the other pages, this method uses the caller's parent as given, so these
            // bindings belong to whatever control the caller passes.
            bindingDictonary.Add(parent, "PBAD", "Value", DataSourceUpdateMode.OnPropertyChanged, numPBAD);
            // The list is set on cboPBIN before PBIN is bound to SelectedValue, so the items are
            // already present when the binding first writes the parameter value into the combo
            // box.
            var list = DC9310ParameterUIPrintDataListFactory.GetPbinDataListProfibus();
            cboPBIN.SetDataSource(list);
            bindingDictonary.Add(parent, "PBIN", "SelectedValue", DataSourceUpdateMode.OnPropertyChanged, cboPBIN);
        }

        /// <summary>
        /// Removes the DataBindings to the user controll. 
        /// </summary>
        /// <param name="bindingsParameter"></param>
        public void RemoveDataBindings(BCUIBindingDictonary bindingsParameter)
        {
            // Bindings are removed by key, using the same PBAD and PBIN keys that AddViewBindings
            // registers.
            bindingsParameter.Remove("PINF");
            bindingsParameter.Remove("PBAD");
            bindingsParameter.Remove("PBIN");
        }

        public void SetFieldbusType()
        {
            // After the steps below, the address label and box end visible, labEinf and
            // labEinfValue end hidden, and the combo box holds a fresh list from the same factory
            // call that AddViewBindings uses.
            numPBAD.Visible = false;
            labPBAD.Visible = false;
            this.labEinf.Visible = false;
            this.labEinfValue.Visible = false;

            var list = DC9310ParameterUIPrintDataListFactory.GetPbinDataListProfibus();
            cboPBIN.SetDataSource(list);
            numPBAD.Visible = true;
            labPBAD.Visible = true;
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The container is released only on an explicit Dispose call; base.Dispose handles the
            // control and its children.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.labPBAD = new System.Windows.Forms.Label();
            this.numPBAD = new MeldaTra.UI.Controls.NumericUpDownEx();
            this.cboPBIN = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
            this.labPBIN = new System.Windows.Forms.Label();
            this.labEinfValue = new System.Windows.Forms.Label();
            this.labEinf = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.numPBAD)).BeginInit();
            this.SuspendLayout();
            // 
            // labPBAD
            // 
            this.labPBAD.AutoSize = true;
            this.labPBAD.Location = new System.Drawing.Point(0, 33);
            this.labPBAD.Name = "labPBAD";
            this.labPBAD.Size = new System.Drawing.Size(82, 13);
            this.labPBAD.TabIndex = 9;
            this.labPBAD.Text = "Stationsadresse";
            // 
            // numPBAD
            // 
            this.numPBAD.DisableMousewheelScrolling = false;
            this.numPBAD.FloatValue = 1F;
            this.numPBAD.IntValue = 1;
            this.numPBAD.Location = new System.Drawing.Point(193, 30);
            this.numPBAD.Maximum = new decimal(new int[] {
            125,
            0,
            0,
            0});
            this.numPBAD.Name = "numPBAD";
            this.numPBAD.Size = new System.Drawing.Size(88, 20);
            this.numPBAD.TabIndex = 10;
            this.numPBAD.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // cboPBIN
            // 
            this.cboPBIN.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPBIN.FormattingEnabled = true;
            this.cboPBIN.Location = new System.Drawing.Point(193, 5);
            this.cboPBIN.Name = "cboPBIN";
            this.cboPBIN.Size = new System.Drawing.Size(228, 21);
            this.cboPBIN.TabIndex = 12;
            // 
            // labPBIN
            // 
            this.labPBIN.AutoSize = true;
            this.labPBIN.Location = new System.Drawing.Point(0, 8);
            this.labPBIN.Name = "labPBIN";
            this.labPBIN.Size = new System.Drawing.Size(80, 13);
            this.labPBIN.TabIndex = 11;
            this.labPBIN.Text = "Steuerung über";
            // 
            // labEinfValue
            // 
            this.labEinfValue.AutoSize = true;
            this.labEinfValue.Location = new System.Drawing.Point(193, 84);
            this.labEinfValue.Name = "labEinfValue";
            this.labEinfValue.Size = new System.Drawing.Size(93, 13);
            this.labEinfValue.TabIndex = 17;
            this.labEinfValue.Text = "*Version Ethercat*";
            // 
            // labEinf
            // 
            this.labEinf.AutoSize = true;
            this.labEinf.Location = new System.Drawing.Point(3, 84);
            this.labEinf.Name = "labEinf";
            this.labEinf.Size = new System.Drawing.Size(85, 13);
            this.labEinf.TabIndex = 16;
            this.labEinf.Text = "Ethercat Version";
            // 
            // uctrl9310ParamBasicSettingsProfibus
            // 
            this.Controls.Add(this.labEinfValue);
            this.Controls.Add(this.labEinf);
            this.Controls.Add(this.cboPBIN);
            this.Controls.Add(this.labPBIN);
            this.Controls.Add(this.numPBAD);
            this.Controls.Add(this.labPBAD);
            this.Name = "uctrl9310ParamBasicSettingsProfibus";
            this.Size = new System.Drawing.Size(454, 146);
            this.Load += new System.EventHandler(this.uctrl9310ParamBasicSettingsSignalLight_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numPBAD)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
