/*
 * Lays out a tare parameter panel with three parts: a checkbox for taring at measurement start; a
 * preset value field from -9999999 to 9999999 with five decimals; and a warning checkbox with a
 * limit field from 1 to 20 and a percent unit. On load the captions are replaced by resource
 * texts. The warning checkbox enables or disables the limit field with its labels, and ShowWarnung
 * hides or shows that whole group. Each of these handlers returns at once when
 * Assembly.GetEntryAssembly() is null, as under a designer host, so the placeholder texts and
 * states stay.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

using MeldaTra.UI.Binding;
using MeldaTra.UI.Parameters;
using MeldaTra.UI.Controls;
using GALSAZA.Device.DC9307.Properties;

namespace GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.Program.Controls
{
    /// <summary>
    /// Beschreibung für uctrl9307ParamProgram_CtrlTara.
    /// </summary>
    public class uctrl9307ParamProgram_CtrlTara : MeldaTra.UI.Parameters.CBCUParameterBindingUserControl
    {
        #region Private Felder
        private System.ComponentModel.IContainer components = null;

        public CheckBox chkTABM;
        public Label labTAVOUnit;
        private Label labTAVO;
        /// <summary>
        /// Minimum repeats Maximum's bits with the sign bit set in the fourth int, which gives the
        /// symmetric range; its unit label starts as the placeholder X.
        /// </summary>
        public NumericUpDownEx numTAVO;
        public CheckBox chkTAWA;
        public Label labTAWGUnit;
        private Label labTAWG;
        /// <summary>
        /// Limited to 1 through 20 and starting at 1, so zero cannot be entered as a warning limit.
        /// </summary>
        public NumericUpDownEx numTAWG;
        /// <summary>
        /// head label line1
        /// </summary>
        private MeldaTra.UI.Controls.HeaderLabelLine headerLabelLine1;
        #endregion Private Felder

        #region Konstruktoren und Destruktor
        /// <summary>
        /// Erstellt eine neue Instanz der uctrl9307ParamProgram_CtrlTara-Klasse.
        /// </summary>
        public uctrl9307ParamProgram_CtrlTara() {
            InitializeComponent();
        }
        #endregion Konstruktoren und Destruktor

        #region Properties
        /// <summary>
        /// Abblendung der Warngrenze X/Y
        /// </summary>
        /// <param name="bState"></param>
        public void ShowWarnung(bool bState) {
            if(Assembly.GetEntryAssembly() == null) return;
            // Only visibility changes; the Enabled state set by chkTAWA_CheckedChanged is kept and
            // applies again once the group is shown.
            chkTAWA.Visible = bState;
            labTAWG.Visible = bState;
            numTAWG.Visible = bState;
            labTAWGUnit.Visible = bState;
        } 
        /// <summary>
        /// Spracheinstellungen im User-Control aktuallisieren
        /// </summary>
        protected override void UpdateLanguageUI() {

            this.ResumeLayout();

            this.chkTABM.Text = Resources.UI_UctrlTaraTabm;
            this.labTAVO.Text = Resources.UI_UctrlTaraTavo;
            this.labTAWG.Text = Resources.UI_UctrlTaraTawg;
            // The labels are AutoSize, so this layout pass lets their widths follow the new
            // captions.
            this.PerformLayout();
        }
        #endregion Properties

        #region Ereignisverarbeitung, Konstanten und Delegates

        private void uctrl9307ParamProgram_CtrlTara_Load(object sender, System.EventArgs e) {
            if(Assembly.GetEntryAssembly() == null) return;
            UpdateLanguageUI();
        }

        private void chkTAWA_CheckedChanged(object sender, System.EventArgs e) {
            if(Assembly.GetEntryAssembly() == null) return;
            // The checkbox starts checked, so the limit field is enabled until the user clears it;
            // the checkbox itself always stays enabled.
            numTAWG.Enabled = chkTAWA.Checked;
            labTAWG.Enabled = chkTAWA.Checked;
            labTAWGUnit.Enabled = chkTAWA.Checked;
        }
        #endregion Ereignisverarbeitung, Konstanten und Delegates

        #region Methoden
        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                // InitializeComponent never assigns components, so it stays null and only
                // base.Dispose runs.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent() {
            this.chkTABM = new System.Windows.Forms.CheckBox();
            this.labTAVOUnit = new System.Windows.Forms.Label();
            this.labTAVO = new System.Windows.Forms.Label();
            this.numTAVO = new MeldaTra.UI.Controls.NumericUpDownEx();
            this.chkTAWA = new System.Windows.Forms.CheckBox();
            this.labTAWGUnit = new System.Windows.Forms.Label();
            this.labTAWG = new System.Windows.Forms.Label();
            this.numTAWG = new MeldaTra.UI.Controls.NumericUpDownEx();
            this.headerLabelLine1 = new MeldaTra.UI.Controls.HeaderLabelLine();
            ((System.ComponentModel.ISupportInitialize)(this.numTAVO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTAWG)).BeginInit();
            this.SuspendLayout();
            // 
            // chkTABM
            // 
            this.chkTABM.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkTABM.Location = new System.Drawing.Point(3, 10);
            this.chkTABM.Name = "chkTABM";
            this.chkTABM.Size = new System.Drawing.Size(190, 20);
            this.chkTABM.TabIndex = 72;
            this.chkTABM.Text = "Tara bei Messtart";
            this.chkTABM.UseVisualStyleBackColor = true;
            // 
            // labTAVOUnit
            // 
            this.labTAVOUnit.AutoSize = true;
            this.labTAVOUnit.Location = new System.Drawing.Point(292, 34);
            this.labTAVOUnit.Name = "labTAVOUnit";
            this.labTAVOUnit.Size = new System.Drawing.Size(14, 13);
            this.labTAVOUnit.TabIndex = 71;
            this.labTAVOUnit.Text = "X";
            // 
            // labTAVO
            // 
            this.labTAVO.AutoSize = true;
            this.labTAVO.Location = new System.Drawing.Point(5, 33);
            this.labTAVO.Name = "labTAVO";
            this.labTAVO.Size = new System.Drawing.Size(92, 13);
            this.labTAVO.TabIndex = 70;
            this.labTAVO.Text = "Tara Vorgabewert";
            // 
            // numTAVO
            // 
            this.numTAVO.DecimalPlaces = 5;
            this.numTAVO.DisableMousewheelScrolling = true;
            this.numTAVO.FloatValue = 0F;
            this.numTAVO.IntValue = 0;
            this.numTAVO.Location = new System.Drawing.Point(179, 31);
            this.numTAVO.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.numTAVO.Minimum = new decimal(new int[] {
            9999999,
            0,
            0,
            -2147483648});
            this.numTAVO.Name = "numTAVO";
            this.numTAVO.Size = new System.Drawing.Size(110, 20);
            this.numTAVO.TabIndex = 69;
            this.numTAVO.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // chkTAWA
            // 
            this.chkTAWA.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkTAWA.Checked = true;
            this.chkTAWA.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTAWA.Location = new System.Drawing.Point(3, 56);
            this.chkTAWA.Name = "chkTAWA";
            this.chkTAWA.Size = new System.Drawing.Size(190, 17);
            this.chkTAWA.TabIndex = 76;
            this.chkTAWA.Text = "OUT_WARNING_TARE";
            this.chkTAWA.UseVisualStyleBackColor = true;
            this.chkTAWA.CheckedChanged += new System.EventHandler(this.chkTAWA_CheckedChanged);
            // 
            // labTAWGUnit
            // 
            this.labTAWGUnit.AutoSize = true;
            this.labTAWGUnit.Location = new System.Drawing.Point(292, 78);
            this.labTAWGUnit.Name = "labTAWGUnit";
            this.labTAWGUnit.Size = new System.Drawing.Size(15, 13);
            this.labTAWGUnit.TabIndex = 75;
            this.labTAWGUnit.Text = "%";
            // 
            // labTAWG
            // 
            this.labTAWG.AutoSize = true;
            this.labTAWG.Location = new System.Drawing.Point(5, 77);
            this.labTAWG.Name = "labTAWG";
            this.labTAWG.Size = new System.Drawing.Size(90, 13);
            this.labTAWG.TabIndex = 74;
            this.labTAWG.Text = "Tara Warngrenze";
            // 
            // numTAWG
            // 
            this.numTAWG.DecimalPlaces = 5;
            this.numTAWG.DisableMousewheelScrolling = true;
            this.numTAWG.FloatValue = 1F;
            this.numTAWG.IntValue = 1;
            this.numTAWG.Location = new System.Drawing.Point(179, 75);
            this.numTAWG.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numTAWG.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numTAWG.Name = "numTAWG";
            this.numTAWG.Size = new System.Drawing.Size(110, 20);
            this.numTAWG.TabIndex = 73;
            this.numTAWG.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // headerLabelLine1
            // 
            this.headerLabelLine1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.headerLabelLine1.Location = new System.Drawing.Point(7, 3);
            this.headerLabelLine1.Name = "headerLabelLine1";
            this.headerLabelLine1.Size = new System.Drawing.Size(320, 7);
            this.headerLabelLine1.TabIndex = 82;
            this.headerLabelLine1.Text = null;
            // 
            // uctrl9307ParamProgram_CtrlTara
            // 
            this.Controls.Add(this.headerLabelLine1);
            this.Controls.Add(this.chkTAWA);
            this.Controls.Add(this.labTAWGUnit);
            this.Controls.Add(this.labTAWG);
            this.Controls.Add(this.numTAWG);
            this.Controls.Add(this.chkTABM);
            this.Controls.Add(this.labTAVOUnit);
            this.Controls.Add(this.labTAVO);
            this.Controls.Add(this.numTAVO);
            this.Name = "uctrl9307ParamProgram_CtrlTara";
            this.Size = new System.Drawing.Size(338, 111);
            this.Load += new System.EventHandler(this.uctrl9307ParamProgram_CtrlTara_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numTAVO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTAWG)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #endregion Methoden
    }
}
