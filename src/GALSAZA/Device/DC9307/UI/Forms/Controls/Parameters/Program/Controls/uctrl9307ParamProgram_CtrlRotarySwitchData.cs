/*
 * Shows a scrollable panel of numeric fields, drop-down lists and check boxes for one group of
 * settings, and lets the chkDSST check box decide whether any of the others can be edited. On
 * Load, and only outside the designer, captions are first filled from the DC9307 resource strings,
 * and then SetControlState enables or disables every other control to match chkDSST. After that,
 * each change of chkDSST runs SetControlState again through chkFEST_CheckedChanged. The input
 * controls are public fields, so code outside this class can fill and read their values.
 * InitializeComponent fixes their ranges, decimal places, positions and tab order.
 */
using System;
using System.Windows.Forms;

using MeldaTra.UI.Parameters;

namespace GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.Program.Controls
{
    /// <summary>
    /// Overrides UpdateLanguageUI from CBCUParameterBindingUserControl. The whole control set and
    /// layout is built by InitializeComponent at the end of the class.
    /// </summary>
    public class uctrl9307ParamProgram_CtrlRotarySwitchData : CBCUParameterBindingUserControl
    {
        /// <summary>
        /// Caption labels stay private: this class only changes their Text and Enabled state.
        /// </summary>
        private System.Windows.Forms.Label labDGRZ_Xmin;
        private System.Windows.Forms.Label labDGRZ_Xmax;
        private System.Windows.Forms.Label labDYGI_Ymin;
        private System.Windows.Forms.Label labDYGI_Ymax;
        private System.Windows.Forms.Label labDDUR;
        private System.Windows.Forms.Label labDKAB;
        private System.Windows.Forms.Label labDKAN;
        private System.Windows.Forms.Label labDAGA;
        private System.Windows.Forms.Label labDAGI;
        private System.Windows.Forms.Label labDYGA_Ymax;
        private System.Windows.Forms.Label labDYGA_Ymin;
        private System.Windows.Forms.Label labDYDA;
        private System.Windows.Forms.Label labDYDI;
        private System.Windows.Forms.Label labDXGI_Xmax;
        private System.Windows.Forms.Label labDXGI_Xmin;
        private System.Windows.Forms.Label labDXGA_Xmax;
        private System.Windows.Forms.Label labDXGA_Xmin;
        private System.Windows.Forms.Label labDYHY;
        /// <summary>
        /// Public so the values can be set and read from outside. Most numeric fields get five
        /// decimal places and the range -9999999 to 9999999 in InitializeComponent. numDAGA and
        /// numDAGI set no decimal places and a Maximum of 32.
        /// </summary>
        public MeldaTra.UI.Controls.NumericUpDownEx numDGRZ_Xmin;
        public MeldaTra.UI.Controls.NumericUpDownEx numDGRZ_Xmax;
        public MeldaTra.UI.Controls.NumericUpDownEx numDYGI_Ymin;
        public MeldaTra.UI.Controls.NumericUpDownEx numDYGI_Ymax;
        public MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx cboDKAB;
        public MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx cboDKAN;
        /// <summary>
        /// Unit labels show only the fixed "X" or "Y" from InitializeComponent; UpdateLanguageUI
        /// does not change them, but SetControlState greys them with their field.
        /// </summary>
        public Label labDGRZ_XminUnit;
        public Label labDGRZ_XmaxUnit;
        public Label labDYGI_YminUnit;
        public Label labDYGI_YmaxUnit;
        /// <summary>
        /// chkDBEW is enabled and disabled along with the value fields. chkDSST is the switch that
        /// drives SetControlState and is itself never disabled, so the user can always turn the
        /// group back on.
        /// </summary>
        public CheckBox chkDBEW;
        public CheckBox chkDSST;
        public MeldaTra.UI.Controls.NumericUpDownEx numDAGA;
        public MeldaTra.UI.Controls.NumericUpDownEx numDAGI;
        public Label labDYGA_YmaxUnit;
        public Label labDYGA_YminUnit;
        public MeldaTra.UI.Controls.NumericUpDownEx numDYGA_Ymax;
        public MeldaTra.UI.Controls.NumericUpDownEx numDYGA_Ymin;
        public Label labDYDA_Unit;
        public Label labDYDI_Unit;
        public MeldaTra.UI.Controls.NumericUpDownEx numDYDA;
        public MeldaTra.UI.Controls.NumericUpDownEx numDYDI;
        public Label labDXGI_XmaxUnit;
        public Label labDXGI_XminUnit;
        public MeldaTra.UI.Controls.NumericUpDownEx numDXGI_Xmax;
        public MeldaTra.UI.Controls.NumericUpDownEx numDXGI_Xmin;
        public Label labDXGA_XmaxUnit;
        public Label labDXGA_XminUnit;
        public MeldaTra.UI.Controls.NumericUpDownEx numDXGA_Xmax;
        public MeldaTra.UI.Controls.NumericUpDownEx numDXGA_Xmin;
        public Label labDYHY_Unit;
        public MeldaTra.UI.Controls.NumericUpDownEx numDYHY;
        public MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx cboDDUR;
        /// <summary>
        /// Released in Dispose only when not null. InitializeComponent here never assigns it, so
        /// that branch does nothing unless other code sets it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds the controls with the designer's fixed German captions; the resource texts
        /// replace them only when Load runs.
        /// </summary>
        public uctrl9307ParamProgram_CtrlRotarySwitchData()
        {
            this.InitializeComponent();
        }

        private void uctrl9307ParamProgram_CtrlRotarySwitchData_Load(object sender, EventArgs e)
        {
            // Returning here skips both the resource texts and SetControlState. In the designer
            // the controls therefore keep their designed captions and stay enabled regardless of
            // chkDSST.
            if (System.Reflection.Assembly.GetEntryAssembly() == null)//kein EntryPoint. Bsp. im Designer ausgeführt (throw UniversalException > Visual Studio Designer schaltet ab)
                return;
            this.UpdateLanguageUI();
            // Needed because CheckedChanged fires only on a change: chkDSST starts unchecked, so
            // without this call every field would stay enabled until the box was toggled twice.
            this.SetControlState();
        }

        /// <summary>
        /// Replaces the captions of all caption labels and of both check boxes with the current
        /// resource strings. Unit labels and the items of the three combo boxes are left as they
        /// are.
        /// </summary>
        protected override void UpdateLanguageUI()
        {
            // Holds layout so the AutoSize labels are measured once at ResumeLayout instead of
            // after each of the twenty text changes.
            base.SuspendLayout();
            this.chkDSST.Text = GALSAZA.Device.DC9307.Properties.Resources.UI_UctrRotarySwitchDsstLabel;
            this.labDGRZ_Xmin.Text = GALSAZA.Device.DC9307.Properties.Resources.UI_UctrRotarySwitchDgrzXminLabel;
            this.labDGRZ_Xmax.Text = GALSAZA.Device.DC9307.Properties.Resources.UI_UctrRotarySwitchDgrzXmaxLabel;
            this.labDDUR.Text = GALSAZA.Device.DC9307.Properties.Resources.UI_UctrRotarySwitchDdurLabel;
            this.labDAGI.Text = GALSAZA.Device.DC9307.Properties.Resources.UI_UctrRotarySwitchDagiLabel;
            this.labDAGA.Text = GALSAZA.Device.DC9307.Properties.Resources.UI_UctrRotarySwitchDagaLabel;
            this.labDYGI_Ymin.Text = GALSAZA.Device.DC9307.Properties.Resources.UI_UctrRotarySwitchDygiYminLabel;
            this.labDYGI_Ymax.Text = GALSAZA.Device.DC9307.Properties.Resources.UI_UctrRotarySwitchDygiYmaxLabel;
            this.labDYGA_Ymin.Text = GALSAZA.Device.DC9307.Properties.Resources.UI_UctrRotarySwitchDygaYminLabel;
            this.labDYGA_Ymax.Text = GALSAZA.Device.DC9307.Properties.Resources.UI_UctrRotarySwitchDygaYmaxLabel;
            this.labDYDI.Text = GALSAZA.Device.DC9307.Properties.Resources.UI_UctrRotarySwitchDydiLabel;
            this.labDYDA.Text = GALSAZA.Device.DC9307.Properties.Resources.UI_UctrRotarySwitchDydaLabel;
            this.labDXGI_Xmin.Text = GALSAZA.Device.DC9307.Properties.Resources.UI_UctrRotarySwitchDxgiXminLabel;
            this.labDXGI_Xmax.Text = GALSAZA.Device.DC9307.Properties.Resources.UI_UctrRotarySwitchDxgiXmaxLabel;
            this.labDXGA_Xmin.Text = GALSAZA.Device.DC9307.Properties.Resources.UI_UctrRotarySwitchDxgaXminLabel;
            this.labDXGA_Xmax.Text = GALSAZA.Device.DC9307.Properties.Resources.UI_UctrRotarySwitchDxgaXmaxLabel;
            this.labDYHY.Text = GALSAZA.Device.DC9307.Properties.Resources.UI_UctrRotarySwitchDyhyLabel;
            this.chkDBEW.Text = GALSAZA.Device.DC9307.Properties.Resources.UI_UctrRotarySwitchDbewLabel;
            this.labDKAB.Text = GALSAZA.Device.DC9307.Properties.Resources.UI_UctrRotarySwitchDkabLabel;
            this.labDKAN.Text = GALSAZA.Device.DC9307.Properties.Resources.UI_UctrRotarySwitchDkanLabel;
            base.ResumeLayout();
        }

        /// <summary>
        /// Properties.für CheckControls
        /// </summary>
        public void SetControlState()
        {
            // Sets Enabled for every control except chkDSST: all true when chkDSST is checked, all
            // false otherwise. Only Enabled changes, so values typed earlier survive being
            // disabled and reappear when re-enabled. Both branches list the same controls in the
            // same order; a control added to just one branch would keep whatever state it had
            // last.
            if (this.chkDSST.Checked)
            {
                this.labDGRZ_Xmin.Enabled = true;
                this.numDGRZ_Xmin.Enabled = true;
                this.labDGRZ_XminUnit.Enabled = true;
                this.labDGRZ_Xmax.Enabled = true;
                this.numDGRZ_Xmax.Enabled = true;
                this.labDGRZ_XmaxUnit.Enabled = true;
                this.labDDUR.Enabled = true;
                this.cboDDUR.Enabled = true;
                this.labDAGI.Enabled = true;
                this.numDAGI.Enabled = true;
                this.labDAGA.Enabled = true;
                this.numDAGA.Enabled = true;
                this.labDYGI_Ymin.Enabled = true;
                this.numDYGI_Ymin.Enabled = true;
                this.labDYGI_YminUnit.Enabled = true;
                this.labDYGI_Ymax.Enabled = true;
                this.numDYGI_Ymax.Enabled = true;
                this.labDYGI_YmaxUnit.Enabled = true;
                this.labDYGA_Ymin.Enabled = true;
                this.numDYGA_Ymin.Enabled = true;
                this.labDYGA_YminUnit.Enabled = true;
                this.labDYGA_Ymax.Enabled = true;
                this.numDYGA_Ymax.Enabled = true;
                this.labDYGA_YmaxUnit.Enabled = true;
                this.labDYDI.Enabled = true;
                this.numDYDI.Enabled = true;
                this.labDYDI_Unit.Enabled = true;
                this.labDYDA.Enabled = true;
                this.numDYDA.Enabled = true;
                this.labDYDA_Unit.Enabled = true;
                this.labDXGI_Xmin.Enabled = true;
                this.numDXGI_Xmin.Enabled = true;
                this.labDXGI_XminUnit.Enabled = true;
                this.labDXGI_Xmax.Enabled = true;
                this.numDXGI_Xmax.Enabled = true;
                this.labDXGI_XmaxUnit.Enabled = true;
                this.labDXGA_Xmin.Enabled = true;
                this.numDXGA_Xmin.Enabled = true;
                this.labDXGA_XminUnit.Enabled = true;
                this.labDXGA_Xmax.Enabled = true;
                this.numDXGA_Xmax.Enabled = true;
                this.labDXGA_XmaxUnit.Enabled = true;
                this.labDYHY.Enabled = true;
                this.numDYHY.Enabled = true;
                this.labDYHY_Unit.Enabled = true;
                this.chkDBEW.Enabled = true;
                this.labDKAB.Enabled = true;
                this.cboDKAB.Enabled = true;
                this.labDKAN.Enabled = true;
                this.cboDKAN.Enabled = true;
            }
            else
            {
                // Mirror of the branch above with false; each label, field and unit label of a row
                // is greyed together.
                this.labDGRZ_Xmin.Enabled = false;
                this.numDGRZ_Xmin.Enabled = false;
                this.labDGRZ_XminUnit.Enabled = false;
                this.labDGRZ_Xmax.Enabled = false;
                this.numDGRZ_Xmax.Enabled = false;
                this.labDGRZ_XmaxUnit.Enabled = false;
                this.labDDUR.Enabled = false;
                this.cboDDUR.Enabled = false;
                this.labDAGI.Enabled = false;
                this.numDAGI.Enabled = false;
                this.labDAGA.Enabled = false;
                this.numDAGA.Enabled = false;
                this.labDYGI_Ymin.Enabled = false;
                this.numDYGI_Ymin.Enabled = false;
                this.labDYGI_YminUnit.Enabled = false;
                this.labDYGI_Ymax.Enabled = false;
                this.numDYGI_Ymax.Enabled = false;
                this.labDYGI_YmaxUnit.Enabled = false;
                this.labDYGA_Ymin.Enabled = false;
                this.numDYGA_Ymin.Enabled = false;
                this.labDYGA_YminUnit.Enabled = false;
                this.labDYGA_Ymax.Enabled = false;
                this.numDYGA_Ymax.Enabled = false;
                this.labDYGA_YmaxUnit.Enabled = false;
                this.labDYDI.Enabled = false;
                this.numDYDI.Enabled = false;
                this.labDYDI_Unit.Enabled = false;
                this.labDYDA.Enabled = false;
                this.numDYDA.Enabled = false;
                this.labDYDA_Unit.Enabled = false;
                this.labDXGI_Xmin.Enabled = false;
                this.numDXGI_Xmin.Enabled = false;
                this.labDXGI_XminUnit.Enabled = false;
                this.labDXGI_Xmax.Enabled = false;
                this.numDXGI_Xmax.Enabled = false;
                this.labDXGI_XmaxUnit.Enabled = false;
                this.labDXGA_Xmin.Enabled = false;
                this.numDXGA_Xmin.Enabled = false;
                this.labDXGA_XminUnit.Enabled = false;
                this.labDXGA_Xmax.Enabled = false;
                this.numDXGA_Xmax.Enabled = false;
                this.labDXGA_XmaxUnit.Enabled = false;
                this.labDYHY.Enabled = false;
                this.numDYHY.Enabled = false;
                this.labDYHY_Unit.Enabled = false;
                this.chkDBEW.Enabled = false;
                this.labDKAB.Enabled = false;
                this.cboDKAB.Enabled = false;
                this.labDKAN.Enabled = false;
                this.cboDKAN.Enabled = false;
            }
        }

        /// <summary>
        /// Wired in InitializeComponent to chkDSST.CheckedChanged, not to any control named FEST;
        /// it re-applies the enabled state each time that box is toggled, whether by the user or by
        /// code setting Checked.
        /// </summary>
        private void chkFEST_CheckedChanged(object sender, EventArgs e)
        {
            this.SetControlState();
        }

        #region Vom Komponenten- Designer generiert

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            // Only managed resources are released here, and only when called through Dispose
            // rather than a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call disposes the child controls added to Controls in InitializeComponent.
            base.Dispose(disposing);
        }

        #region Vom Komponenten- Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.numDGRZ_Xmin = new MeldaTra.UI.Controls.NumericUpDownEx();
            this.labDGRZ_Xmin = new System.Windows.Forms.Label();
            this.labDGRZ_Xmax = new System.Windows.Forms.Label();
            this.numDGRZ_Xmax = new MeldaTra.UI.Controls.NumericUpDownEx();
            this.labDYGI_Ymin = new System.Windows.Forms.Label();
            this.numDYGI_Ymin = new MeldaTra.UI.Controls.NumericUpDownEx();
            this.labDYGI_Ymax = new System.Windows.Forms.Label();
            this.numDYGI_Ymax = new MeldaTra.UI.Controls.NumericUpDownEx();
            this.labDDUR = new System.Windows.Forms.Label();
            this.cboDDUR = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
            this.labDKAB = new System.Windows.Forms.Label();
            this.cboDKAB = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
            this.labDKAN = new System.Windows.Forms.Label();
            this.cboDKAN = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
            this.labDGRZ_XminUnit = new System.Windows.Forms.Label();
            this.labDGRZ_XmaxUnit = new System.Windows.Forms.Label();
            this.labDYGI_YminUnit = new System.Windows.Forms.Label();
            this.labDYGI_YmaxUnit = new System.Windows.Forms.Label();
            this.chkDBEW = new System.Windows.Forms.CheckBox();
            this.chkDSST = new System.Windows.Forms.CheckBox();
            this.labDAGA = new System.Windows.Forms.Label();
            this.numDAGA = new MeldaTra.UI.Controls.NumericUpDownEx();
            this.labDAGI = new System.Windows.Forms.Label();
            this.numDAGI = new MeldaTra.UI.Controls.NumericUpDownEx();
            this.labDYGA_YmaxUnit = new System.Windows.Forms.Label();
            this.labDYGA_YminUnit = new System.Windows.Forms.Label();
            this.labDYGA_Ymax = new System.Windows.Forms.Label();
            this.numDYGA_Ymax = new MeldaTra.UI.Controls.NumericUpDownEx();
            this.labDYGA_Ymin = new System.Windows.Forms.Label();
            this.numDYGA_Ymin = new MeldaTra.UI.Controls.NumericUpDownEx();
            this.labDYDA_Unit = new System.Windows.Forms.Label();
            this.labDYDI_Unit = new System.Windows.Forms.Label();
            this.labDYDA = new System.Windows.Forms.Label();
            this.numDYDA = new MeldaTra.UI.Controls.NumericUpDownEx();
            this.labDYDI = new System.Windows.Forms.Label();
            this.numDYDI = new MeldaTra.UI.Controls.NumericUpDownEx();
            this.labDXGI_XmaxUnit = new System.Windows.Forms.Label();
            this.labDXGI_XminUnit = new System.Windows.Forms.Label();
            this.labDXGI_Xmax = new System.Windows.Forms.Label();
            this.numDXGI_Xmax = new MeldaTra.UI.Controls.NumericUpDownEx();
            this.labDXGI_Xmin = new System.Windows.Forms.Label();
            this.numDXGI_Xmin = new MeldaTra.UI.Controls.NumericUpDownEx();
            this.labDXGA_XmaxUnit = new System.Windows.Forms.Label();
            this.labDXGA_XminUnit = new System.Windows.Forms.Label();
            this.labDXGA_Xmax = new System.Windows.Forms.Label();
            this.numDXGA_Xmax = new MeldaTra.UI.Controls.NumericUpDownEx();
            this.labDXGA_Xmin = new System.Windows.Forms.Label();
            this.numDXGA_Xmin = new MeldaTra.UI.Controls.NumericUpDownEx();
            this.labDYHY_Unit = new System.Windows.Forms.Label();
            this.labDYHY = new System.Windows.Forms.Label();
            this.numDYHY = new MeldaTra.UI.Controls.NumericUpDownEx();
            ((System.ComponentModel.ISupportInitialize)(this.numDGRZ_Xmin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDGRZ_Xmax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDYGI_Ymin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDYGI_Ymax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDAGA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDAGI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDYGA_Ymax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDYGA_Ymin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDYDA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDYDI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDXGI_Xmax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDXGI_Xmin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDXGA_Xmax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDXGA_Xmin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDYHY)).BeginInit();
            this.SuspendLayout();
            // 
            // numDGRZ_Xmin
            // 
            this.numDGRZ_Xmin.DecimalPlaces = 5;
            this.numDGRZ_Xmin.FloatValue = ((float)(0));
            this.numDGRZ_Xmin.IntValue = 0;
            this.numDGRZ_Xmin.Location = new System.Drawing.Point(138, 31);
            this.numDGRZ_Xmin.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.numDGRZ_Xmin.Minimum = new decimal(new int[] {
            9999999,
            0,
            0,
            -2147483648});
            this.numDGRZ_Xmin.Name = "numDGRZ_Xmin";
            this.numDGRZ_Xmin.Size = new System.Drawing.Size(132, 20);
            this.numDGRZ_Xmin.TabIndex = 1;
            this.numDGRZ_Xmin.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // labDGRZ_Xmin
            // 
            this.labDGRZ_Xmin.AutoSize = true;
            this.labDGRZ_Xmin.Location = new System.Drawing.Point(3, 33);
            this.labDGRZ_Xmin.Name = "labDGRZ_Xmin";
            this.labDGRZ_Xmin.Size = new System.Drawing.Size(30, 13);
            this.labDGRZ_Xmin.TabIndex = 2;
            this.labDGRZ_Xmin.Text = "Xmin";
            // 
            // labDGRZ_Xmax
            // 
            this.labDGRZ_Xmax.AutoSize = true;
            this.labDGRZ_Xmax.Location = new System.Drawing.Point(3, 56);
            this.labDGRZ_Xmax.Name = "labDGRZ_Xmax";
            this.labDGRZ_Xmax.Size = new System.Drawing.Size(33, 13);
            this.labDGRZ_Xmax.TabIndex = 4;
            this.labDGRZ_Xmax.Text = "Xmax";
            // 
            // numDGRZ_Xmax
            // 
            this.numDGRZ_Xmax.DecimalPlaces = 5;
            this.numDGRZ_Xmax.FloatValue = ((float)(0));
            this.numDGRZ_Xmax.IntValue = 0;
            this.numDGRZ_Xmax.Location = new System.Drawing.Point(138, 54);
            this.numDGRZ_Xmax.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.numDGRZ_Xmax.Minimum = new decimal(new int[] {
            9999999,
            0,
            0,
            -2147483648});
            this.numDGRZ_Xmax.Name = "numDGRZ_Xmax";
            this.numDGRZ_Xmax.Size = new System.Drawing.Size(132, 20);
            this.numDGRZ_Xmax.TabIndex = 3;
            this.numDGRZ_Xmax.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // labDYGI_Ymin
            // 
            this.labDYGI_Ymin.AutoSize = true;
            this.labDYGI_Ymin.Location = new System.Drawing.Point(4, 157);
            this.labDYGI_Ymin.Name = "labDYGI_Ymin";
            this.labDYGI_Ymin.Size = new System.Drawing.Size(103, 13);
            this.labDYGI_Ymin.TabIndex = 6;
            this.labDYGI_Ymin.Text = "Ymin Grenze Minima";
            // 
            // numDYGI_Ymin
            // 
            this.numDYGI_Ymin.DecimalPlaces = 5;
            this.numDYGI_Ymin.FloatValue = ((float)(0));
            this.numDYGI_Ymin.IntValue = 0;
            this.numDYGI_Ymin.Location = new System.Drawing.Point(139, 155);
            this.numDYGI_Ymin.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.numDYGI_Ymin.Minimum = new decimal(new int[] {
            9999999,
            0,
            0,
            -2147483648});
            this.numDYGI_Ymin.Name = "numDYGI_Ymin";
            this.numDYGI_Ymin.Size = new System.Drawing.Size(132, 20);
            this.numDYGI_Ymin.TabIndex = 5;
            this.numDYGI_Ymin.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // labDYGI_Ymax
            // 
            this.labDYGI_Ymax.AutoSize = true;
            this.labDYGI_Ymax.Location = new System.Drawing.Point(4, 180);
            this.labDYGI_Ymax.Name = "labDYGI_Ymax";
            this.labDYGI_Ymax.Size = new System.Drawing.Size(106, 13);
            this.labDYGI_Ymax.TabIndex = 8;
            this.labDYGI_Ymax.Text = "Ymax Grenze Minima";
            // 
            // numDYGI_Ymax
            // 
            this.numDYGI_Ymax.DecimalPlaces = 5;
            this.numDYGI_Ymax.FloatValue = ((float)(0));
            this.numDYGI_Ymax.IntValue = 0;
            this.numDYGI_Ymax.Location = new System.Drawing.Point(139, 178);
            this.numDYGI_Ymax.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.numDYGI_Ymax.Minimum = new decimal(new int[] {
            9999999,
            0,
            0,
            -2147483648});
            this.numDYGI_Ymax.Name = "numDYGI_Ymax";
            this.numDYGI_Ymax.Size = new System.Drawing.Size(132, 20);
            this.numDYGI_Ymax.TabIndex = 7;
            this.numDYGI_Ymax.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // labDDUR
            // 
            this.labDDUR.AutoSize = true;
            this.labDDUR.Location = new System.Drawing.Point(3, 83);
            this.labDDUR.Name = "labDDUR";
            this.labDDUR.Size = new System.Drawing.Size(99, 13);
            this.labDDUR.TabIndex = 15;
            this.labDDUR.Text = "Durchlauf Richtung";
            // 
            // cboDDUR
            // 
            this.cboDDUR.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDDUR.FormattingEnabled = true;
            this.cboDDUR.Location = new System.Drawing.Point(138, 80);
            this.cboDDUR.Name = "cboDDUR";
            this.cboDDUR.Size = new System.Drawing.Size(171, 21);
            this.cboDDUR.TabIndex = 14;
            // 
            // labDKAB
            // 
            this.labDKAB.AutoSize = true;
            this.labDKAB.Location = new System.Drawing.Point(5, 457);
            this.labDKAB.Name = "labDKAB";
            this.labDKAB.Size = new System.Drawing.Size(84, 13);
            this.labDKAB.TabIndex = 17;
            this.labDKAB.Text = "Kurvenabschnitt";
            // 
            // cboDKAB
            // 
            this.cboDKAB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDKAB.FormattingEnabled = true;
            this.cboDKAB.Location = new System.Drawing.Point(140, 454);
            this.cboDKAB.Name = "cboDKAB";
            this.cboDKAB.Size = new System.Drawing.Size(171, 21);
            this.cboDKAB.TabIndex = 16;
            // 
            // labDKAN
            // 
            this.labDKAN.AutoSize = true;
            this.labDKAN.Location = new System.Drawing.Point(5, 484);
            this.labDKAN.Name = "labDKAN";
            this.labDKAN.Size = new System.Drawing.Size(44, 13);
            this.labDKAN.TabIndex = 25;
            this.labDKAN.Text = "Y Kanal";
            // 
            // cboDKAN
            // 
            this.cboDKAN.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDKAN.FormattingEnabled = true;
            this.cboDKAN.Location = new System.Drawing.Point(140, 481);
            this.cboDKAN.Name = "cboDKAN";
            this.cboDKAN.Size = new System.Drawing.Size(171, 21);
            this.cboDKAN.TabIndex = 24;
            // 
            // labDGRZ_XminUnit
            // 
            this.labDGRZ_XminUnit.AutoSize = true;
            this.labDGRZ_XminUnit.Location = new System.Drawing.Point(273, 35);
            this.labDGRZ_XminUnit.Name = "labDGRZ_XminUnit";
            this.labDGRZ_XminUnit.Size = new System.Drawing.Size(14, 13);
            this.labDGRZ_XminUnit.TabIndex = 26;
            this.labDGRZ_XminUnit.Text = "X";
            // 
            // labDGRZ_XmaxUnit
            // 
            this.labDGRZ_XmaxUnit.AutoSize = true;
            this.labDGRZ_XmaxUnit.Location = new System.Drawing.Point(273, 59);
            this.labDGRZ_XmaxUnit.Name = "labDGRZ_XmaxUnit";
            this.labDGRZ_XmaxUnit.Size = new System.Drawing.Size(14, 13);
            this.labDGRZ_XmaxUnit.TabIndex = 27;
            this.labDGRZ_XmaxUnit.Text = "X";
            // 
            // labDYGI_YminUnit
            // 
            this.labDYGI_YminUnit.AutoSize = true;
            this.labDYGI_YminUnit.Location = new System.Drawing.Point(274, 159);
            this.labDYGI_YminUnit.Name = "labDYGI_YminUnit";
            this.labDYGI_YminUnit.Size = new System.Drawing.Size(14, 13);
            this.labDYGI_YminUnit.TabIndex = 28;
            this.labDYGI_YminUnit.Text = "Y";
            // 
            // labDYGI_YmaxUnit
            // 
            this.labDYGI_YmaxUnit.AutoSize = true;
            this.labDYGI_YmaxUnit.Location = new System.Drawing.Point(274, 182);
            this.labDYGI_YmaxUnit.Name = "labDYGI_YmaxUnit";
            this.labDYGI_YmaxUnit.Size = new System.Drawing.Size(14, 13);
            this.labDYGI_YmaxUnit.TabIndex = 29;
            this.labDYGI_YmaxUnit.Text = "Y";
            // 
            // chkDBEW
            // 
            this.chkDBEW.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkDBEW.Location = new System.Drawing.Point(4, 431);
            this.chkDBEW.Name = "chkDBEW";
            this.chkDBEW.Size = new System.Drawing.Size(151, 17);
            this.chkDBEW.TabIndex = 65;
            this.chkDBEW.Text = "Bewertung Ein";
            this.chkDBEW.UseVisualStyleBackColor = true;
            // 
            // chkDSST
            // 
            this.chkDSST.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkDSST.Location = new System.Drawing.Point(0, 8);
            this.chkDSST.Name = "chkDSST";
            this.chkDSST.Size = new System.Drawing.Size(151, 17);
            this.chkDSST.TabIndex = 68;
            this.chkDSST.Text = "Drehschalter Element Ein";
            this.chkDSST.UseVisualStyleBackColor = true;
            this.chkDSST.CheckedChanged += new System.EventHandler(this.chkFEST_CheckedChanged);
            // 
            // labDAGA
            // 
            this.labDAGA.AutoSize = true;
            this.labDAGA.Location = new System.Drawing.Point(4, 132);
            this.labDAGA.Name = "labDAGA";
            this.labDAGA.Size = new System.Drawing.Size(78, 13);
            this.labDAGA.TabIndex = 72;
            this.labDAGA.Text = "Anzahl Maxima";
            // 
            // numDAGA
            // 
            this.numDAGA.FloatValue = ((float)(0));
            this.numDAGA.IntValue = 0;
            this.numDAGA.Location = new System.Drawing.Point(139, 130);
            this.numDAGA.Maximum = new decimal(new int[] {
            32,
            0,
            0,
            0});
            this.numDAGA.Name = "numDAGA";
            this.numDAGA.Size = new System.Drawing.Size(132, 20);
            this.numDAGA.TabIndex = 71;
            this.numDAGA.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // labDAGI
            // 
            this.labDAGI.AutoSize = true;
            this.labDAGI.Location = new System.Drawing.Point(4, 109);
            this.labDAGI.Name = "labDAGI";
            this.labDAGI.Size = new System.Drawing.Size(75, 13);
            this.labDAGI.TabIndex = 70;
            this.labDAGI.Text = "Anzahl Minima";
            // 
            // numDAGI
            // 
            this.numDAGI.FloatValue = ((float)(0));
            this.numDAGI.IntValue = 0;
            this.numDAGI.Location = new System.Drawing.Point(139, 107);
            this.numDAGI.Maximum = new decimal(new int[] {
            32,
            0,
            0,
            0});
            this.numDAGI.Name = "numDAGI";
            this.numDAGI.Size = new System.Drawing.Size(132, 20);
            this.numDAGI.TabIndex = 69;
            this.numDAGI.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // labDYGA_YmaxUnit
            // 
            this.labDYGA_YmaxUnit.AutoSize = true;
            this.labDYGA_YmaxUnit.Location = new System.Drawing.Point(274, 231);
            this.labDYGA_YmaxUnit.Name = "labDYGA_YmaxUnit";
            this.labDYGA_YmaxUnit.Size = new System.Drawing.Size(14, 13);
            this.labDYGA_YmaxUnit.TabIndex = 78;
            this.labDYGA_YmaxUnit.Text = "Y";
            // 
            // labDYGA_YminUnit
            // 
            this.labDYGA_YminUnit.AutoSize = true;
            this.labDYGA_YminUnit.Location = new System.Drawing.Point(274, 208);
            this.labDYGA_YminUnit.Name = "labDYGA_YminUnit";
            this.labDYGA_YminUnit.Size = new System.Drawing.Size(14, 13);
            this.labDYGA_YminUnit.TabIndex = 77;
            this.labDYGA_YminUnit.Text = "Y";
            // 
            // labDYGA_Ymax
            // 
            this.labDYGA_Ymax.AutoSize = true;
            this.labDYGA_Ymax.Location = new System.Drawing.Point(4, 229);
            this.labDYGA_Ymax.Name = "labDYGA_Ymax";
            this.labDYGA_Ymax.Size = new System.Drawing.Size(109, 13);
            this.labDYGA_Ymax.TabIndex = 76;
            this.labDYGA_Ymax.Text = "Ymax Grenze Maxima";
            // 
            // numDYGA_Ymax
            // 
            this.numDYGA_Ymax.DecimalPlaces = 5;
            this.numDYGA_Ymax.FloatValue = ((float)(0));
            this.numDYGA_Ymax.IntValue = 0;
            this.numDYGA_Ymax.Location = new System.Drawing.Point(139, 227);
            this.numDYGA_Ymax.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.numDYGA_Ymax.Minimum = new decimal(new int[] {
            9999999,
            0,
            0,
            -2147483648});
            this.numDYGA_Ymax.Name = "numDYGA_Ymax";
            this.numDYGA_Ymax.Size = new System.Drawing.Size(132, 20);
            this.numDYGA_Ymax.TabIndex = 75;
            this.numDYGA_Ymax.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // labDYGA_Ymin
            // 
            this.labDYGA_Ymin.AutoSize = true;
            this.labDYGA_Ymin.Location = new System.Drawing.Point(4, 206);
            this.labDYGA_Ymin.Name = "labDYGA_Ymin";
            this.labDYGA_Ymin.Size = new System.Drawing.Size(106, 13);
            this.labDYGA_Ymin.TabIndex = 74;
            this.labDYGA_Ymin.Text = "Ymin Grenze Maxima";
            // 
            // numDYGA_Ymin
            // 
            this.numDYGA_Ymin.DecimalPlaces = 5;
            this.numDYGA_Ymin.FloatValue = ((float)(0));
            this.numDYGA_Ymin.IntValue = 0;
            this.numDYGA_Ymin.Location = new System.Drawing.Point(139, 204);
            this.numDYGA_Ymin.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.numDYGA_Ymin.Minimum = new decimal(new int[] {
            9999999,
            0,
            0,
            -2147483648});
            this.numDYGA_Ymin.Name = "numDYGA_Ymin";
            this.numDYGA_Ymin.Size = new System.Drawing.Size(132, 20);
            this.numDYGA_Ymin.TabIndex = 73;
            this.numDYGA_Ymin.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // labDYDA_Unit
            // 
            this.labDYDA_Unit.AutoSize = true;
            this.labDYDA_Unit.Location = new System.Drawing.Point(273, 280);
            this.labDYDA_Unit.Name = "labDYDA_Unit";
            this.labDYDA_Unit.Size = new System.Drawing.Size(14, 13);
            this.labDYDA_Unit.TabIndex = 84;
            this.labDYDA_Unit.Text = "Y";
            // 
            // labDYDI_Unit
            // 
            this.labDYDI_Unit.AutoSize = true;
            this.labDYDI_Unit.Location = new System.Drawing.Point(273, 257);
            this.labDYDI_Unit.Name = "labDYDI_Unit";
            this.labDYDI_Unit.Size = new System.Drawing.Size(14, 13);
            this.labDYDI_Unit.TabIndex = 83;
            this.labDYDI_Unit.Text = "Y";
            // 
            // labDYDA
            // 
            this.labDYDA.AutoSize = true;
            this.labDYDA.Location = new System.Drawing.Point(3, 278);
            this.labDYDA.Name = "labDYDA";
            this.labDYDA.Size = new System.Drawing.Size(118, 13);
            this.labDYDA.TabIndex = 82;
            this.labDYDA.Text = "Delta Y Grenze Maxima";
            // 
            // numDYDA
            // 
            this.numDYDA.DecimalPlaces = 5;
            this.numDYDA.FloatValue = ((float)(0));
            this.numDYDA.IntValue = 0;
            this.numDYDA.Location = new System.Drawing.Point(138, 276);
            this.numDYDA.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.numDYDA.Name = "numDYDA";
            this.numDYDA.Size = new System.Drawing.Size(132, 20);
            this.numDYDA.TabIndex = 81;
            this.numDYDA.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // labDYDI
            // 
            this.labDYDI.AutoSize = true;
            this.labDYDI.Location = new System.Drawing.Point(3, 255);
            this.labDYDI.Name = "labDYDI";
            this.labDYDI.Size = new System.Drawing.Size(115, 13);
            this.labDYDI.TabIndex = 80;
            this.labDYDI.Text = "Delta Y Grenze Minima";
            // 
            // numDYDI
            // 
            this.numDYDI.DecimalPlaces = 5;
            this.numDYDI.FloatValue = ((float)(0));
            this.numDYDI.IntValue = 0;
            this.numDYDI.Location = new System.Drawing.Point(138, 253);
            this.numDYDI.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.numDYDI.Name = "numDYDI";
            this.numDYDI.Size = new System.Drawing.Size(132, 20);
            this.numDYDI.TabIndex = 79;
            this.numDYDI.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // labDXGI_XmaxUnit
            // 
            this.labDXGI_XmaxUnit.AutoSize = true;
            this.labDXGI_XmaxUnit.Location = new System.Drawing.Point(275, 329);
            this.labDXGI_XmaxUnit.Name = "labDXGI_XmaxUnit";
            this.labDXGI_XmaxUnit.Size = new System.Drawing.Size(14, 13);
            this.labDXGI_XmaxUnit.TabIndex = 90;
            this.labDXGI_XmaxUnit.Text = "X";
            // 
            // labDXGI_XminUnit
            // 
            this.labDXGI_XminUnit.AutoSize = true;
            this.labDXGI_XminUnit.Location = new System.Drawing.Point(275, 306);
            this.labDXGI_XminUnit.Name = "labDXGI_XminUnit";
            this.labDXGI_XminUnit.Size = new System.Drawing.Size(14, 13);
            this.labDXGI_XminUnit.TabIndex = 89;
            this.labDXGI_XminUnit.Text = "X";
            // 
            // labDXGI_Xmax
            // 
            this.labDXGI_Xmax.AutoSize = true;
            this.labDXGI_Xmax.Location = new System.Drawing.Point(5, 327);
            this.labDXGI_Xmax.Name = "labDXGI_Xmax";
            this.labDXGI_Xmax.Size = new System.Drawing.Size(111, 13);
            this.labDXGI_Xmax.TabIndex = 88;
            this.labDXGI_Xmax.Text = "Xmax Abstand Minima";
            // 
            // numDXGI_Xmax
            // 
            this.numDXGI_Xmax.DecimalPlaces = 5;
            this.numDXGI_Xmax.FloatValue = ((float)(0));
            this.numDXGI_Xmax.IntValue = 0;
            this.numDXGI_Xmax.Location = new System.Drawing.Point(140, 325);
            this.numDXGI_Xmax.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.numDXGI_Xmax.Name = "numDXGI_Xmax";
            this.numDXGI_Xmax.Size = new System.Drawing.Size(132, 20);
            this.numDXGI_Xmax.TabIndex = 87;
            this.numDXGI_Xmax.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // labDXGI_Xmin
            // 
            this.labDXGI_Xmin.AutoSize = true;
            this.labDXGI_Xmin.Location = new System.Drawing.Point(5, 304);
            this.labDXGI_Xmin.Name = "labDXGI_Xmin";
            this.labDXGI_Xmin.Size = new System.Drawing.Size(108, 13);
            this.labDXGI_Xmin.TabIndex = 86;
            this.labDXGI_Xmin.Text = "Xmin Abstand Minima";
            // 
            // numDXGI_Xmin
            // 
            this.numDXGI_Xmin.DecimalPlaces = 5;
            this.numDXGI_Xmin.FloatValue = ((float)(0));
            this.numDXGI_Xmin.IntValue = 0;
            this.numDXGI_Xmin.Location = new System.Drawing.Point(140, 302);
            this.numDXGI_Xmin.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.numDXGI_Xmin.Name = "numDXGI_Xmin";
            this.numDXGI_Xmin.Size = new System.Drawing.Size(132, 20);
            this.numDXGI_Xmin.TabIndex = 85;
            this.numDXGI_Xmin.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // labDXGA_XmaxUnit
            // 
            this.labDXGA_XmaxUnit.AutoSize = true;
            this.labDXGA_XmaxUnit.Location = new System.Drawing.Point(275, 378);
            this.labDXGA_XmaxUnit.Name = "labDXGA_XmaxUnit";
            this.labDXGA_XmaxUnit.Size = new System.Drawing.Size(14, 13);
            this.labDXGA_XmaxUnit.TabIndex = 96;
            this.labDXGA_XmaxUnit.Text = "X";
            // 
            // labDXGA_XminUnit
            // 
            this.labDXGA_XminUnit.AutoSize = true;
            this.labDXGA_XminUnit.Location = new System.Drawing.Point(275, 355);
            this.labDXGA_XminUnit.Name = "labDXGA_XminUnit";
            this.labDXGA_XminUnit.Size = new System.Drawing.Size(14, 13);
            this.labDXGA_XminUnit.TabIndex = 95;
            this.labDXGA_XminUnit.Text = "X";
            // 
            // labDXGA_Xmax
            // 
            this.labDXGA_Xmax.AutoSize = true;
            this.labDXGA_Xmax.Location = new System.Drawing.Point(5, 376);
            this.labDXGA_Xmax.Name = "labDXGA_Xmax";
            this.labDXGA_Xmax.Size = new System.Drawing.Size(114, 13);
            this.labDXGA_Xmax.TabIndex = 94;
            this.labDXGA_Xmax.Text = "Xmax Abstand Maxima";
            // 
            // numDXGA_Xmax
            // 
            this.numDXGA_Xmax.DecimalPlaces = 5;
            this.numDXGA_Xmax.FloatValue = ((float)(0));
            this.numDXGA_Xmax.IntValue = 0;
            this.numDXGA_Xmax.Location = new System.Drawing.Point(140, 374);
            this.numDXGA_Xmax.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.numDXGA_Xmax.Name = "numDXGA_Xmax";
            this.numDXGA_Xmax.Size = new System.Drawing.Size(132, 20);
            this.numDXGA_Xmax.TabIndex = 93;
            this.numDXGA_Xmax.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // labDXGA_Xmin
            // 
            this.labDXGA_Xmin.AutoSize = true;
            this.labDXGA_Xmin.Location = new System.Drawing.Point(5, 353);
            this.labDXGA_Xmin.Name = "labDXGA_Xmin";
            this.labDXGA_Xmin.Size = new System.Drawing.Size(111, 13);
            this.labDXGA_Xmin.TabIndex = 92;
            this.labDXGA_Xmin.Text = "Xmin Abstand Maxima";
            // 
            // numDXGA_Xmin
            // 
            this.numDXGA_Xmin.DecimalPlaces = 5;
            this.numDXGA_Xmin.FloatValue = ((float)(0));
            this.numDXGA_Xmin.IntValue = 0;
            this.numDXGA_Xmin.Location = new System.Drawing.Point(140, 351);
            this.numDXGA_Xmin.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.numDXGA_Xmin.Name = "numDXGA_Xmin";
            this.numDXGA_Xmin.Size = new System.Drawing.Size(132, 20);
            this.numDXGA_Xmin.TabIndex = 91;
            this.numDXGA_Xmin.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // labDYHY_Unit
            // 
            this.labDYHY_Unit.AutoSize = true;
            this.labDYHY_Unit.Location = new System.Drawing.Point(275, 404);
            this.labDYHY_Unit.Name = "labDYHY_Unit";
            this.labDYHY_Unit.Size = new System.Drawing.Size(14, 13);
            this.labDYHY_Unit.TabIndex = 99;
            this.labDYHY_Unit.Text = "Y";
            // 
            // labDYHY
            // 
            this.labDYHY.AutoSize = true;
            this.labDYHY.Location = new System.Drawing.Point(5, 402);
            this.labDYHY.Name = "labDYHY";
            this.labDYHY.Size = new System.Drawing.Size(64, 13);
            this.labDYHY.TabIndex = 98;
            this.labDYHY.Text = "Y Hysterese";
            // 
            // numDYHY
            // 
            this.numDYHY.DecimalPlaces = 5;
            this.numDYHY.FloatValue = ((float)(0));
            this.numDYHY.IntValue = 0;
            this.numDYHY.Location = new System.Drawing.Point(140, 400);
            this.numDYHY.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.numDYHY.Name = "numDYHY";
            this.numDYHY.Size = new System.Drawing.Size(132, 20);
            this.numDYHY.TabIndex = 97;
            this.numDYHY.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // uctrl9307ParamProgram_CtrlRotarySwitchData
            // 
            this.AutoScroll = true;
            this.Controls.Add(this.labDYHY_Unit);
            this.Controls.Add(this.labDYHY);
            this.Controls.Add(this.numDYHY);
            this.Controls.Add(this.labDXGA_XmaxUnit);
            this.Controls.Add(this.labDXGA_XminUnit);
            // Each field in front of its label, which a long text makes reach over it.
            this.Controls.Add(this.numDXGA_Xmax);
            this.Controls.Add(this.labDXGA_Xmax);
            this.Controls.Add(this.numDXGA_Xmin);
            this.Controls.Add(this.labDXGA_Xmin);
            this.Controls.Add(this.labDXGI_XmaxUnit);
            this.Controls.Add(this.labDXGI_XminUnit);
            this.Controls.Add(this.numDXGI_Xmax);
            this.Controls.Add(this.labDXGI_Xmax);
            this.Controls.Add(this.labDXGI_Xmin);
            this.Controls.Add(this.numDXGI_Xmin);
            this.Controls.Add(this.labDYDA_Unit);
            this.Controls.Add(this.labDYDI_Unit);
            this.Controls.Add(this.labDYDA);
            this.Controls.Add(this.numDYDA);
            this.Controls.Add(this.labDYDI);
            this.Controls.Add(this.numDYDI);
            this.Controls.Add(this.labDYGA_YmaxUnit);
            this.Controls.Add(this.labDYGA_YminUnit);
            this.Controls.Add(this.labDYGA_Ymax);
            this.Controls.Add(this.numDYGA_Ymax);
            this.Controls.Add(this.labDYGA_Ymin);
            this.Controls.Add(this.numDYGA_Ymin);
            this.Controls.Add(this.numDAGA);
            this.Controls.Add(this.labDAGA);
            this.Controls.Add(this.numDAGI);
            this.Controls.Add(this.labDAGI);
            this.Controls.Add(this.chkDSST);
            this.Controls.Add(this.chkDBEW);
            this.Controls.Add(this.labDYGI_YmaxUnit);
            this.Controls.Add(this.labDYGI_YminUnit);
            this.Controls.Add(this.labDGRZ_XmaxUnit);
            this.Controls.Add(this.labDGRZ_XminUnit);
            this.Controls.Add(this.cboDKAN);
            this.Controls.Add(this.labDKAN);
            this.Controls.Add(this.cboDKAB);
            this.Controls.Add(this.labDKAB);
            this.Controls.Add(this.cboDDUR);
            this.Controls.Add(this.labDDUR);
            this.Controls.Add(this.labDYGI_Ymax);
            this.Controls.Add(this.numDYGI_Ymax);
            this.Controls.Add(this.labDYGI_Ymin);
            this.Controls.Add(this.numDYGI_Ymin);
            this.Controls.Add(this.numDGRZ_Xmax);
            this.Controls.Add(this.labDGRZ_Xmax);
            this.Controls.Add(this.numDGRZ_Xmin);
            this.Controls.Add(this.labDGRZ_Xmin);
            this.Name = "uctrl9307ParamProgram_CtrlRotarySwitchData";
            this.Size = new System.Drawing.Size(319, 520);
            this.Load += new System.EventHandler(this.uctrl9307ParamProgram_CtrlRotarySwitchData_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numDGRZ_Xmin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDGRZ_Xmax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDYGI_Ymin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDYGI_Ymax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDAGA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDAGI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDYGA_Ymax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDYGA_Ymin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDYDA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDYDI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDXGI_Xmax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDXGI_Xmin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDXGA_Xmax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDXGA_Xmin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDYHY)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #endregion
    }
}
