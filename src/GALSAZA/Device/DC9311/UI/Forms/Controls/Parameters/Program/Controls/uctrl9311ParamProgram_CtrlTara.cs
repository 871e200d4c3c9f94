/*
 * Lays out a tare parameter panel with three parts: a disabled tare-value field, a tare-at-start
 * checkbox with a preset value, and a warning checkbox that governs a limit of 1 to 20 percent.
 * InitializeComponent builds and places the controls, and the Load handler then fills the label
 * texts from resources. The warning checkbox enables or disables its limit row, while ShowWarnung
 * shows or hides that whole row. Each runtime handler does nothing when there is no managed entry
 * assembly.
 */
using MeldaTra.UI;
using MeldaTra.UI.Controls;
using MeldaTra.UI.Parameters;
using System;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;

namespace GALSAZA.Device.DC9311.UI.Forms.Controls.Parameters.Program.Controls
{
    public class uctrl9311ParamProgram_CtrlTara : CBCUParameterBindingUserControl
    {
        #region private and public member

        public CheckBox chkTABM;
        public Label labTAVOUnit;
        private Label labTAVO;
        public NumericUpDownEx numTAVO;
        public CheckBox chkTAWA;
        public Label labTAWGUnit;
        private Label labTAWG;
        public NumericUpDownEx numTAWG;
        private HeaderLabelLine headerLabelLine1;
        private HeaderLabelLine headerLabelLine2;
        public Label labTAWEUnit;
        public Label labTAWE;
        public NumericUpDownEx numTAWE;
        private IContainer components = null;

        #endregion

        #region constructor

        public uctrl9311ParamProgram_CtrlTara()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Shows or hides the warning checkbox together with its limit label, field and unit, so
        /// the row appears or vanishes as one. The rows' Enabled state is left as
        /// chkTAWA_CheckedChanged set it.
        /// </summary>
        public void ShowWarnung(bool bState)
        {
            if (System.Reflection.Assembly.GetEntryAssembly() == null) return;

            this.chkTAWA.Visible = bState;
            this.labTAWG.Visible = bState;
            this.numTAWG.Visible = bState;
            this.labTAWGUnit.Visible = bState;
        }

        /// <summary>
        /// Only these four labels get resource texts; the unit labels and chkTAWA keep their
        /// designer text.
        /// </summary>
        protected override void UpdateLanguageUI()
        {
            this.ResumeLayout();

            labTAWE.Text = Properties.Resources.TareValue;
            chkTABM.Text = Properties.Resources.UI_UctrlTaraTabm;
            labTAVO.Text = Properties.Resources.UI_UctrlTaraTavo;
            labTAWG.Text = Properties.Resources.UI_UctrlTaraTawg;


            this.PerformLayout();
        }
      
        #endregion

        private void uctrl9311ParamProgram_CtrlTara_Load(object sender, EventArgs e)
        {
            if (System.Reflection.Assembly.GetEntryAssembly() == null) return;
            UpdateLanguageUI();
        }

        /// <summary>
        /// Greys out the limit row when warnings are off. chkTAWA is set checked before this
        /// handler is attached, so the row starts enabled without this running.
        /// </summary>
        private void chkTAWA_CheckedChanged(object sender, EventArgs e)
        {
            if (Assembly.GetEntryAssembly() == null) return;

            this.numTAWG.Enabled = chkTAWA.Checked;
            this.labTAWG.Enabled = chkTAWA.Checked;
            this.labTAWGUnit.Enabled = chkTAWA.Checked;
        }

        private void numTAWE_ValueChanged(object sender, EventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.chkTABM = new CheckBox();
            this.labTAVOUnit = new Label();
            this.labTAVO = new Label();
            this.numTAVO = new NumericUpDownEx();
            this.chkTAWA = new CheckBox();
            this.labTAWGUnit = new Label();
            this.labTAWG = new Label();
            this.numTAWG = new NumericUpDownEx();
            this.headerLabelLine1 = new HeaderLabelLine();
            this.labTAWE = new Label();
            this.headerLabelLine2 = new HeaderLabelLine();
            this.labTAWEUnit = new Label();
            this.numTAWE = new NumericUpDownEx();
            ((ISupportInitialize)(this.numTAVO)).BeginInit();
            ((ISupportInitialize)(this.numTAWG)).BeginInit();
            ((ISupportInitialize)(this.numTAWE)).BeginInit();
            this.SuspendLayout();
            // 
            // chkTABM
            // 
            this.chkTABM.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkTABM.Location = new System.Drawing.Point(8, 43);
            this.chkTABM.Name = "chkTABM";
            this.chkTABM.Size = new System.Drawing.Size(189, 22);
            this.chkTABM.TabIndex = 72;
            this.chkTABM.Text = "Tara bei Messtart";
            this.chkTABM.UseVisualStyleBackColor = true;
            // 
            // labTAVOUnit
            // 
            this.labTAVOUnit.AutoSize = true;
            this.labTAVOUnit.Location = new System.Drawing.Point(296, 69);
            this.labTAVOUnit.Name = "labTAVOUnit";
            this.labTAVOUnit.Size = new System.Drawing.Size(14, 13);
            this.labTAVOUnit.TabIndex = 71;
            this.labTAVOUnit.Text = "X";
            // 
            // labTAVO
            // 
            this.labTAVO.AutoSize = true;
            this.labTAVO.Location = new System.Drawing.Point(9, 70);
            this.labTAVO.Name = "labTAVO";
            this.labTAVO.Size = new System.Drawing.Size(92, 13);
            this.labTAVO.TabIndex = 70;
            this.labTAVO.Text = "Tara Vorgabewert";
            // 
            // numTAVO
            // 
            this.numTAVO.DecimalPlaces = 5;
            this.numTAVO.DisableMousewheelScrolling = false;
            this.numTAVO.FloatValue = 0F;
            this.numTAVO.IntValue = 0;
            this.numTAVO.Location = new System.Drawing.Point(183, 66);
            this.numTAVO.Maximum = new decimal(new int[] { 9999999, 0, 0, 0 });
            this.numTAVO.Minimum = new decimal(new int[] { 9999999, 0, 0, -2147483648 });
            this.numTAVO.Name = "numTAVO";
            this.numTAVO.Size = new System.Drawing.Size(110, 20);
            this.numTAVO.TabIndex = 69;
            this.numTAVO.Value = new decimal(new int[] { 0, 0, 0, 0 });
            // 
            // chkTAWA
            // 
            this.chkTAWA.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkTAWA.Checked = true;
            this.chkTAWA.CheckState = CheckState.Checked;
            this.chkTAWA.Location = new System.Drawing.Point(9, 92);
            this.chkTAWA.Name = "chkTAWA";
            this.chkTAWA.Size = new System.Drawing.Size(188, 17);
            this.chkTAWA.TabIndex = 76;
            this.chkTAWA.Text = "OUT_WARNING_TARE";
            this.chkTAWA.UseVisualStyleBackColor = true;
            this.chkTAWA.CheckedChanged += new EventHandler(this.chkTAWA_CheckedChanged);
            // 
            // labTAWGUnit
            // 
            this.labTAWGUnit.AutoSize = true;
            this.labTAWGUnit.Location = new System.Drawing.Point(296, 117);
            this.labTAWGUnit.Name = "labTAWGUnit";
            this.labTAWGUnit.Size = new System.Drawing.Size(15, 13);
            this.labTAWGUnit.TabIndex = 75;
            this.labTAWGUnit.Text = "%";
            // 
            // labTAWG
            // 
            this.labTAWG.AutoSize = true;
            this.labTAWG.Location = new System.Drawing.Point(9, 117);
            this.labTAWG.Name = "labTAWG";
            this.labTAWG.Size = new System.Drawing.Size(90, 13);
            this.labTAWG.TabIndex = 74;
            this.labTAWG.Text = "Tara Warngrenze";
            // 
            // numTAWG
            // 
            this.numTAWG.DecimalPlaces = 5;
            this.numTAWG.DisableMousewheelScrolling = false;
            this.numTAWG.FloatValue = 1F;
            this.numTAWG.IntValue = 1;
            this.numTAWG.Location = new System.Drawing.Point(183, 114);
            this.numTAWG.Maximum = new decimal(new int[] { 20, 0, 0, 0 });
            this.numTAWG.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numTAWG.Name = "numTAWG";
            this.numTAWG.Size = new System.Drawing.Size(110, 20);
            this.numTAWG.TabIndex = 73;
            this.numTAWG.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // headerLabelLine1
            // 
            this.headerLabelLine1.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
            this.headerLabelLine1.Location = new System.Drawing.Point(7, 3);
            this.headerLabelLine1.Name = "headerLabelLine1";
            this.headerLabelLine1.Size = new System.Drawing.Size(320, 7);
            this.headerLabelLine1.TabIndex = 82;
            this.headerLabelLine1.Text = null;
            // 
            // labTAWE
            // 
            this.labTAWE.AutoSize = true;
            this.labTAWE.Location = new System.Drawing.Point(9, 14);
            this.labTAWE.Name = "labTAWE";
            this.labTAWE.Size = new System.Drawing.Size(49, 13);
            this.labTAWE.TabIndex = 84;
            this.labTAWE.Text = "Tarawert";
            // 
            // headerLabelLine2
            // 
            this.headerLabelLine2.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
            this.headerLabelLine2.Location = new System.Drawing.Point(7, 35);
            this.headerLabelLine2.Name = "headerLabelLine2";
            this.headerLabelLine2.Size = new System.Drawing.Size(320, 7);
            this.headerLabelLine2.TabIndex = 85;
            this.headerLabelLine2.Text = null;
            // 
            // labTAWEUnit
            // 
            this.labTAWEUnit.AutoSize = true;
            this.labTAWEUnit.Location = new System.Drawing.Point(296, 13);
            this.labTAWEUnit.Name = "labTAWEUnit";
            this.labTAWEUnit.Size = new System.Drawing.Size(14, 13);
            this.labTAWEUnit.TabIndex = 86;
            this.labTAWEUnit.Text = "X";
            // 
            // numTAWE
            // 
            this.numTAWE.DecimalPlaces = 5;
            this.numTAWE.DisableMousewheelScrolling = false;
            this.numTAWE.Enabled = false;
            this.numTAWE.FloatValue = 0F;
            this.numTAWE.IntValue = 0;
            this.numTAWE.Location = new System.Drawing.Point(183, 9);
            this.numTAWE.Maximum = new decimal(new int[] { 9999999, 0, 0, 0 });
            this.numTAWE.Minimum = new decimal(new int[] { 9999999, 0, 0, -2147483648 });
            this.numTAWE.Name = "numTAWE";
            this.numTAWE.Size = new System.Drawing.Size(110, 20);
            this.numTAWE.TabIndex = 87;
            this.numTAWE.Value = new decimal(new int[] { 0, 0, 0, 0 });
            // 
            // uctrl9311ParamProgram_CtrlTara
            // 
            this.Controls.Add(this.numTAWE);
            this.Controls.Add(this.labTAWEUnit);
            this.Controls.Add(this.headerLabelLine2);
            this.Controls.Add(this.labTAWE);
            this.Controls.Add(this.headerLabelLine1);
            this.Controls.Add(this.chkTAWA);
            this.Controls.Add(this.labTAWGUnit);
            this.Controls.Add(this.labTAWG);
            this.Controls.Add(this.numTAWG);
            this.Controls.Add(this.chkTABM);
            this.Controls.Add(this.labTAVOUnit);
            this.Controls.Add(this.labTAVO);
            this.Controls.Add(this.numTAVO);
            this.Name = "uctrl9311ParamProgram_CtrlTara";
            this.Size = new System.Drawing.Size(338, 145);
            this.Load += new EventHandler(this.uctrl9311ParamProgram_CtrlTara_Load);
            ((ISupportInitialize)(this.numTAVO)).EndInit();
            ((ISupportInitialize)(this.numTAWG)).EndInit();
            ((ISupportInitialize)(this.numTAWE)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
