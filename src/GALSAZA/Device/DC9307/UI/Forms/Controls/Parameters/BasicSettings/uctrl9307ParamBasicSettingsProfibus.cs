/*
 * Shows the fieldbus parameters: the control source selection (PBIN), the station address (PBAD),
 * the fieldbus type text (FELD) and a version label (PINF). AddViewBindings binds these four
 * parameters and fills the PBIN list with a generic list before binding its SelectedValue.
 * SetFieldbusType is called with a type code afterwards; it replaces that list with one for the
 * type and decides which optional elements are visible. RemoveDataBindings takes three of the four
 * keys out of a dictionary again. On Load at run time, the captions are replaced by resource
 * texts.
 */
#region Using

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MeldaTra.UI;
using MeldaTra.UI.Binding;
using MeldaTra.UI.Controls.ComboBoxes;
using Core = MeldaTra;

#endregion

namespace GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings
{
    /// <summary>
    /// Parameter Settings fieldbus.
    /// </summary>
    public class uctrl9307ParamBasicSettingsProfibus: Core.UI.Parameters.CBCUParameterBindingUserControl
    {
        #region Properties

        /// <summary>
        /// Holds the dictionary passed to AddViewBindings; it is null until that method has run.
        /// </summary>
        private BCUIBindingDictonary _bindingDictonary { get; set; }

        #endregion

        #region Controls

        /// <summary>
        /// Caption for the station address; it is shown and hidden together with numPBAD.
        /// </summary>
        private Label labPBAD;
        /// <summary>
        /// Edits PBAD through its Value binding; the designer sets the maximum to 125 and the
        /// starting value to 1.
        /// </summary>
        private Core.UI.Controls.NumericUpDownEx numPBAD;
        /// <summary>
        /// DropDownList style, so only entries of the current list can be picked; SetFieldbusType
        /// swaps that list per type.
        /// </summary>
        private ComboBoxEx cboPBIN;
        private Label labPBIN;
        private Label labPinf;
        /// <summary>
        /// Target of the PINF binding; SetFieldbusType hides it for every type code.
        /// </summary>
        private Label labPinfValue;
        /// <summary>
        /// Target of the FELD binding; it is not touched by SetFieldbusType, so it stays visible.
        /// </summary>
        private Label labFeld;
        /// <summary>
        /// Not bound here; it keeps its designer text and is hidden by SetFieldbusType.
        /// </summary>
        private Label labEinfValue;
        private Label labEinf;
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Construktor

        /// <summary>
        /// Create Parameter Settings for fieldbus.
        /// </summary>
        public uctrl9307ParamBasicSettingsProfibus()
        {
            // InitializeComponent must run first: it creates every label and input that
            // AddViewBindings and SetFieldbusType dereference.
            InitializeComponent();
        }

        #endregion

        #region Events

        /// <summary>
        /// Load control.
        /// </summary>
        private void uctrl9307ParamBasicSettingsSignalLight_Load(object sender, EventArgs e)
        {
            // GetEntryAssembly returns null when there is no managed entry point, as in the
            // Windows Forms designer; the designer captions then stay as they are.
            if (System.Reflection.Assembly.GetEntryAssembly() == null)
                return;

            // Runs on Load, so the captions come from resources when the control is first shown.
            this.UpdateLanguageUI();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Update all language relevant components.
        /// </summary>
        protected override void UpdateLanguageUI()
        {
            this.ResumeLayout();

            // Only three captions are localized; labEinf keeps its designer text, and the value
            // labels show designer or bound text.
            labPBAD.Text = Properties.Resources.UI_UctrlPbad;
            labPBIN.Text = Properties.Resources.UI_UctrlPbin;
            labPinf.Text = Properties.Resources.UI_UctrlPinf;

            this.PerformLayout();
        }

        #endregion

        #region DataBinding

        /// <summary>
        /// Add Viewbindings.
        /// </summary>
        public override void AddViewBindings(BCUIBindingDictonary bindingDictonary, Control parent)
        {
            this._bindingDictonary = bindingDictonary;

            // PINF is shown read-only through the Text of a label.
            bindingDictonary.Add(parent, "PINF", "Text", DataSourceUpdateMode.OnPropertyChanged, labPinfValue);

            // Because PBAD is bound to Value, the numeric control's maximum of 125 limits what the
            // user can enter.
            bindingDictonary.Add(parent, "PBAD", "Value", DataSourceUpdateMode.OnPropertyChanged, numPBAD);

            bindingDictonary.Add(parent, "FELD", "Text", DataSourceUpdateMode.OnPropertyChanged, labFeld);

            // The PBIN list is set before the SelectedValue binding is added so the bound value
            // can be matched to an entry. SetFieldbusType later replaces this list.
            var lPBIN = Parameter.DC9307ParameterUIPrintDataListFactory.GetPbinDataList();
            cboPBIN.SetDataSource(lPBIN);

            bindingDictonary.Add(parent, "PBIN", "SelectedValue", DataSourceUpdateMode.OnPropertyChanged, cboPBIN);
        }

        /// <summary>
        ///     Removes the data bindings.
        /// </summary>
        /// <param name="bindingsParameter">The bindings parameter.</param>
        public void RemoveDataBindings(BCUIBindingDictonary bindingsParameter)
        {
            // Only these three keys are removed; FELD stays in the dictionary.
            bindingsParameter.Remove("PINF");
            bindingsParameter.Remove("PBAD");
            bindingsParameter.Remove("PBIN");
        }

        /// <summary>
        /// Elements to type of Fieldbus.
        /// </summary>
        public void SetFieldbusType(int feld)
        {
            // Every optional element is hidden first so each call starts from the same state. The
            // version labels stay hidden for every fieldbus type.
            this.numPBAD.Visible = false;
            this.labPBAD.Visible = false;
            this.labPinf.Visible = false;
            this.labPinfValue.Visible = false;
            this.labEinf.Visible = false;
            this.labEinfValue.Visible = false;

            // Values outside 0 to 4 leave the PBIN list as it was, with all optional elements
            // hidden.
            switch (feld)
            {
                // Example: SetFieldbusType(0) loads the PLC list and leaves all six optional
                // elements hidden.
                case 0:
                    cboPBIN.SetDataSource(Parameter.DC9307ParameterUIPrintDataListFactory.GetPbinDataListPlc());
                    break;
                // Example: SetFieldbusType(1) loads the Profibus list and makes numPBAD and
                // labPBAD visible, while the four version labels stay hidden.
                case 1:
                    cboPBIN.SetDataSource(Parameter.DC9307ParameterUIPrintDataListFactory.GetPbinDataListProfibus());
                    // Only type 1 shows the station address, which the designer limits to at most
                    // 125.
                    this.numPBAD.Visible = true;
                    this.labPBAD.Visible = true;
                    break;
                // Types 2, 3 and 4 only swap the PBIN list; no optional element becomes visible.
                case 2:
                    cboPBIN.SetDataSource(Parameter.DC9307ParameterUIPrintDataListFactory.GetPbinDataListEthercat());
                    break;
                case 3:
                    cboPBIN.SetDataSource(Parameter.DC9307ParameterUIPrintDataListFactory.GetPbinDataListProfinet());
                    break;
                case 4:
                    cboPBIN.SetDataSource(Parameter.DC9307ParameterUIPrintDataListFactory.GetPbinDataListEthernetIp());
                    break;
            }
        }

        #endregion

        #region Designer

        /// <summary>
        /// Disposes the components container only when disposing and when it is not null, then
        /// defers to the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// numPBAD is wrapped in BeginInit and EndInit, and its Maximum is assigned before its
        /// Value of 1. The caption labels sit near x = 0 and the inputs and value labels near x =
        /// 190, and the Load handler is attached here.
        /// </summary>
        private void InitializeComponent()
        {
            this.labPBAD = new Label();
            this.numPBAD = new Core.UI.Controls.NumericUpDownEx();
            this.cboPBIN = new ComboBoxEx();
            this.labPBIN = new Label();
            this.labPinf = new Label();
            this.labPinfValue = new Label();
            this.labFeld = new Label();
            this.labEinfValue = new Label();
            this.labEinf = new Label();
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
            this.cboPBIN.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboPBIN.FormattingEnabled = true;
            this.cboPBIN.Location = new System.Drawing.Point(193, 3);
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
            // labPinf
            // 
            this.labPinf.AutoSize = true;
            this.labPinf.Location = new System.Drawing.Point(0, 60);
            this.labPinf.Name = "labPinf";
            this.labPinf.Size = new System.Drawing.Size(106, 13);
            this.labPinf.TabIndex = 13;
            this.labPinf.Text = "Version Feldbuskarte";
            // 
            // labPinfValue
            // 
            this.labPinfValue.AutoSize = true;
            this.labPinfValue.Location = new System.Drawing.Point(190, 60);
            this.labPinfValue.Name = "labPinfValue";
            this.labPinfValue.Size = new System.Drawing.Size(107, 13);
            this.labPinfValue.TabIndex = 14;
            this.labPinfValue.Text = "*Version PROFIBUS*";
            // 
            // labFeld
            // 
            this.labFeld.AutoSize = true;
            this.labFeld.Location = new System.Drawing.Point(202, 8);
            this.labFeld.Name = "labFeld";
            this.labFeld.Size = new System.Drawing.Size(66, 13);
            this.labFeld.TabIndex = 15;
            this.labFeld.Text = "*Feldbustyp*";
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
            // uctrl9307ParamBasicSettingsProfibus
            // 
            this.Controls.Add(this.labEinfValue);
            this.Controls.Add(this.labEinf);
            this.Controls.Add(this.labPinfValue);
            this.Controls.Add(this.labPinf);
            this.Controls.Add(this.cboPBIN);
            this.Controls.Add(this.labPBIN);
            this.Controls.Add(this.numPBAD);
            this.Controls.Add(this.labPBAD);
            this.Controls.Add(this.labFeld);
            this.Name = "uctrl9307ParamBasicSettingsProfibus";
            this.Size = new System.Drawing.Size(454, 146);
            this.Load += new EventHandler(this.uctrl9307ParamBasicSettingsSignalLight_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numPBAD)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
