using Core = MeldaTra;
namespace GALSAZA.Device.DC9307.UI.Forms
{
    partial class SpsIoForm
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.labIN_E0 = new System.Windows.Forms.Label();
            this.grpInputs = new System.Windows.Forms.GroupBox();
            this.labIN_SW4 = new System.Windows.Forms.Label();
            this.labIN_SW3 = new System.Windows.Forms.Label();
            this.labIN_SW2 = new System.Windows.Forms.Label();
            this.labIN_SW1 = new System.Windows.Forms.Label();
            this.labIN_TARAY2 = new System.Windows.Forms.Label();
            this.labIN_TARAY1 = new System.Windows.Forms.Label();
            this.labIN_TARAX = new System.Windows.Forms.Label();
            this.labIN_LTEST = new System.Windows.Forms.Label();
            this.labIN_RES4 = new System.Windows.Forms.Label();
            this.labIN_STEST = new System.Windows.Forms.Label();
            this.labIN_RES5 = new System.Windows.Forms.Label();
            this.labIN_RES_GESAMT = new System.Windows.Forms.Label();
            this.labIN_RES3 = new System.Windows.Forms.Label();
            this.labIN_RES2 = new System.Windows.Forms.Label();
            this.labIN_AUTO = new System.Windows.Forms.Label();
            this.labIN_EBERKU = new System.Windows.Forms.Label();
            this.labIN_EBER = new System.Windows.Forms.Label();
            this.labIN_AMP_NIOQ = new System.Windows.Forms.Label();
            this.labIN_AMP_IOQ = new System.Windows.Forms.Label();
            this.labIN_STROBE = new System.Windows.Forms.Label();
            this.labIN_START = new System.Windows.Forms.Label();
            this.labIN_RES1 = new System.Windows.Forms.Label();
            this.labIN_E4 = new System.Windows.Forms.Label();
            this.labIN_E3 = new System.Windows.Forms.Label();
            this.labIN_E2 = new System.Windows.Forms.Label();
            this.labIN_E1 = new System.Windows.Forms.Label();
            this.grpOUT = new System.Windows.Forms.GroupBox();
            this.chkWHL17 = new System.Windows.Forms.CheckBox();
            this.chkWHL18 = new System.Windows.Forms.CheckBox();
            this.chkWHL19 = new System.Windows.Forms.CheckBox();
            this.chkWHL20 = new System.Windows.Forms.CheckBox();
            this.chkWHL21 = new System.Windows.Forms.CheckBox();
            this.chkWHL22 = new System.Windows.Forms.CheckBox();
            this.chkWHL23 = new System.Windows.Forms.CheckBox();
            this.chkWHL16 = new System.Windows.Forms.CheckBox();
            this.chkWHL15 = new System.Windows.Forms.CheckBox();
            this.chkWHL14 = new System.Windows.Forms.CheckBox();
            this.chkWHL13 = new System.Windows.Forms.CheckBox();
            this.chkWHL12 = new System.Windows.Forms.CheckBox();
            this.chkWHL11 = new System.Windows.Forms.CheckBox();
            this.chkWHL10 = new System.Windows.Forms.CheckBox();
            this.chkWHL9 = new System.Windows.Forms.CheckBox();
            this.chkWHL1 = new System.Windows.Forms.CheckBox();
            this.chkWHL2 = new System.Windows.Forms.CheckBox();
            this.chkWHL3 = new System.Windows.Forms.CheckBox();
            this.chkWHL4 = new System.Windows.Forms.CheckBox();
            this.chkWHL5 = new System.Windows.Forms.CheckBox();
            this.chkWHL6 = new System.Windows.Forms.CheckBox();
            this.chkWHL7 = new System.Windows.Forms.CheckBox();
            this.chkWHL8 = new System.Windows.Forms.CheckBox();
            this.chkS2 = new System.Windows.Forms.CheckBox();
            this.chkS1 = new System.Windows.Forms.CheckBox();
            this.chkNIO = new System.Windows.Forms.CheckBox();
            this.chkIO = new System.Windows.Forms.CheckBox();
            this.chkNIO_ONLINE2 = new System.Windows.Forms.CheckBox();
            this.chkNIO_ONLINE1 = new System.Windows.Forms.CheckBox();
            this.chkUEBERSTEUERUNG = new System.Windows.Forms.CheckBox();
            this.chkREADY = new System.Windows.Forms.CheckBox();
            this.chkSetOutputs = new System.Windows.Forms.CheckBox();
            this.grpChannelX = new System.Windows.Forms.GroupBox();
            this.cmdSincX = new System.Windows.Forms.Button();
            this.labShunX = new System.Windows.Forms.Label();
            this.cboShunX = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
            this.cmdTaraX = new System.Windows.Forms.Button();
            this.labTarX = new System.Windows.Forms.Label();
            this.labRangeX = new System.Windows.Forms.Label();
            this.labTareX = new System.Windows.Forms.Label();
            this.labValX = new System.Windows.Forms.Label();
            this.grpChannelY1 = new System.Windows.Forms.GroupBox();
            this.cmdSincY1 = new System.Windows.Forms.Button();
            this.labShunY1 = new System.Windows.Forms.Label();
            this.cboShunY1 = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
            this.cmdTaraY1 = new System.Windows.Forms.Button();
            this.labTarY1 = new System.Windows.Forms.Label();
            this.labRangeY1 = new System.Windows.Forms.Label();
            this.labTareY1 = new System.Windows.Forms.Label();
            this.labValY1 = new System.Windows.Forms.Label();
            this.grpChannelY2 = new System.Windows.Forms.GroupBox();
            this.cmdSincY2 = new System.Windows.Forms.Button();
            this.labShunY2 = new System.Windows.Forms.Label();
            this.cboShunY2 = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
            this.cmdTaraY2 = new System.Windows.Forms.Button();
            this.labTarY2 = new System.Windows.Forms.Label();
            this.labRangeY2 = new System.Windows.Forms.Label();
            this.labTareY2 = new System.Windows.Forms.Label();
            this.labValY2 = new System.Windows.Forms.Label();
            this.chkTESA = new System.Windows.Forms.CheckBox();
            this.grpResolution = new System.Windows.Forms.GroupBox();
            this.radResHigh = new System.Windows.Forms.RadioButton();
            this.radResNormal = new System.Windows.Forms.RadioButton();
            this.chkAltesMessprogramm = new System.Windows.Forms.CheckBox();
            this.labCurrentMeasprogram = new System.Windows.Forms.Label();
            this.numProgram = new MeldaTra.UI.Controls.NumericUpDownEx();
            this.panButtonHost.SuspendLayout();
            this.panButtons.SuspendLayout();
            this.grpInputs.SuspendLayout();
            this.grpOUT.SuspendLayout();
            this.grpChannelX.SuspendLayout();
            this.grpChannelY1.SuspendLayout();
            this.grpChannelY2.SuspendLayout();
            this.grpResolution.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numProgram)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // panButtonHost
            // 
            this.panButtonHost.Location = new System.Drawing.Point(0, 564);
            this.panButtonHost.Size = new System.Drawing.Size(873, 34);
            // 
            // butHelp
            // 
            this.butHelp.Click += new System.EventHandler(this.butHelp_Click);
            // 
            // butCancel
            // 
            this.butCancel.Text = "Beenden";
            // 
            // butOk
            // 
            this.butOk.Visible = false;
            // 
            // panButtons
            // 
            this.panButtons.Location = new System.Drawing.Point(631, 0);
            // 
            // labIN_E0
            // 
            this.labIN_E0.BackColor = System.Drawing.SystemColors.Control;
            this.labIN_E0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labIN_E0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labIN_E0.Location = new System.Drawing.Point(170, 119);
            this.labIN_E0.Name = "labIN_E0";
            this.labIN_E0.Size = new System.Drawing.Size(135, 16);
            this.labIN_E0.TabIndex = 17;
            this.labIN_E0.Text = "IN_PROG0 (Pin 5)";
            this.labIN_E0.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // grpInputs
            // 
            this.grpInputs.Controls.Add(this.labIN_SW4);
            this.grpInputs.Controls.Add(this.labIN_SW3);
            this.grpInputs.Controls.Add(this.labIN_SW2);
            this.grpInputs.Controls.Add(this.labIN_SW1);
            this.grpInputs.Controls.Add(this.labIN_TARAY2);
            this.grpInputs.Controls.Add(this.labIN_TARAY1);
            this.grpInputs.Controls.Add(this.labIN_TARAX);
            this.grpInputs.Controls.Add(this.labIN_LTEST);
            this.grpInputs.Controls.Add(this.labIN_RES4);
            this.grpInputs.Controls.Add(this.labIN_STEST);
            this.grpInputs.Controls.Add(this.labIN_RES5);
            this.grpInputs.Controls.Add(this.labIN_RES_GESAMT);
            this.grpInputs.Controls.Add(this.labIN_RES3);
            this.grpInputs.Controls.Add(this.labIN_RES2);
            this.grpInputs.Controls.Add(this.labIN_AUTO);
            this.grpInputs.Controls.Add(this.labIN_EBERKU);
            this.grpInputs.Controls.Add(this.labIN_EBER);
            this.grpInputs.Controls.Add(this.labIN_AMP_NIOQ);
            this.grpInputs.Controls.Add(this.labIN_AMP_IOQ);
            this.grpInputs.Controls.Add(this.labIN_STROBE);
            this.grpInputs.Controls.Add(this.labIN_START);
            this.grpInputs.Controls.Add(this.labIN_RES1);
            this.grpInputs.Controls.Add(this.labIN_E4);
            this.grpInputs.Controls.Add(this.labIN_E3);
            this.grpInputs.Controls.Add(this.labIN_E2);
            this.grpInputs.Controls.Add(this.labIN_E1);
            this.grpInputs.Controls.Add(this.labIN_E0);
            this.grpInputs.Location = new System.Drawing.Point(12, 12);
            this.grpInputs.Name = "grpInputs";
            this.grpInputs.Size = new System.Drawing.Size(851, 152);
            this.grpInputs.TabIndex = 18;
            this.grpInputs.TabStop = false;
            this.grpInputs.Text = "SPS-Eingänge";
            // 
            // labIN_SW4
            // 
            this.labIN_SW4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labIN_SW4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labIN_SW4.Location = new System.Drawing.Point(454, 14);
            this.labIN_SW4.Name = "labIN_SW4";
            this.labIN_SW4.Size = new System.Drawing.Size(135, 16);
            this.labIN_SW4.TabIndex = 44;
            this.labIN_SW4.Text = "SWITCH_4 (Pin 26)";
            this.labIN_SW4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // labIN_SW3
            // 
            this.labIN_SW3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labIN_SW3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labIN_SW3.Location = new System.Drawing.Point(313, 119);
            this.labIN_SW3.Name = "labIN_SW3";
            this.labIN_SW3.Size = new System.Drawing.Size(135, 16);
            this.labIN_SW3.TabIndex = 43;
            this.labIN_SW3.Text = "SWITCH_3 (Pin 25)";
            this.labIN_SW3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // labIN_SW2
            // 
            this.labIN_SW2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labIN_SW2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labIN_SW2.Location = new System.Drawing.Point(313, 102);
            this.labIN_SW2.Name = "labIN_SW2";
            this.labIN_SW2.Size = new System.Drawing.Size(135, 16);
            this.labIN_SW2.TabIndex = 42;
            this.labIN_SW2.Text = "SWITCH_2 (Pin 24)";
            this.labIN_SW2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // labIN_SW1
            // 
            this.labIN_SW1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labIN_SW1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labIN_SW1.Location = new System.Drawing.Point(313, 85);
            this.labIN_SW1.Name = "labIN_SW1";
            this.labIN_SW1.Size = new System.Drawing.Size(135, 16);
            this.labIN_SW1.TabIndex = 41;
            this.labIN_SW1.Text = "SWITCH_1 (Pin 23)";
            this.labIN_SW1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // labIN_TARAY2
            // 
            this.labIN_TARAY2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labIN_TARAY2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labIN_TARAY2.Location = new System.Drawing.Point(22, 119);
            this.labIN_TARAY2.Name = "labIN_TARAY2";
            this.labIN_TARAY2.Size = new System.Drawing.Size(135, 16);
            this.labIN_TARAY2.TabIndex = 40;
            this.labIN_TARAY2.Text = "IN_TARE_Y2 (Pin 32)";
            this.labIN_TARAY2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // labIN_TARAY1
            // 
            this.labIN_TARAY1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labIN_TARAY1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labIN_TARAY1.Location = new System.Drawing.Point(22, 101);
            this.labIN_TARAY1.Name = "labIN_TARAY1";
            this.labIN_TARAY1.Size = new System.Drawing.Size(135, 16);
            this.labIN_TARAY1.TabIndex = 39;
            this.labIN_TARAY1.Text = "IN_TARE_Y1 (Pin 14)";
            this.labIN_TARAY1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // labIN_TARAX
            // 
            this.labIN_TARAX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labIN_TARAX.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labIN_TARAX.Location = new System.Drawing.Point(22, 83);
            this.labIN_TARAX.Name = "labIN_TARAX";
            this.labIN_TARAX.Size = new System.Drawing.Size(135, 16);
            this.labIN_TARAX.TabIndex = 38;
            this.labIN_TARAX.Text = "IN_TARE_X (Pin 13)";
            this.labIN_TARAX.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // labIN_LTEST
            // 
            this.labIN_LTEST.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labIN_LTEST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labIN_LTEST.Location = new System.Drawing.Point(22, 66);
            this.labIN_LTEST.Name = "labIN_LTEST";
            this.labIN_LTEST.Size = new System.Drawing.Size(135, 16);
            this.labIN_LTEST.TabIndex = 37;
            this.labIN_LTEST.Text = "IN_LTEST (Pin 11)";
            this.labIN_LTEST.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // labIN_RES4
            // 
            this.labIN_RES4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labIN_RES4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labIN_RES4.Location = new System.Drawing.Point(454, 85);
            this.labIN_RES4.Name = "labIN_RES4";
            this.labIN_RES4.Size = new System.Drawing.Size(135, 16);
            this.labIN_RES4.TabIndex = 36;
            this.labIN_RES4.Text = "IN_PROG5 (Pin 28)";
            this.labIN_RES4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // labIN_STEST
            // 
            this.labIN_STEST.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labIN_STEST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labIN_STEST.Location = new System.Drawing.Point(22, 49);
            this.labIN_STEST.Name = "labIN_STEST";
            this.labIN_STEST.Size = new System.Drawing.Size(135, 16);
            this.labIN_STEST.TabIndex = 35;
            this.labIN_STEST.Text = "IN_STEST (Pin 1)";
            this.labIN_STEST.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // labIN_RES5
            // 
            this.labIN_RES5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labIN_RES5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labIN_RES5.Location = new System.Drawing.Point(454, 102);
            this.labIN_RES5.Name = "labIN_RES5";
            this.labIN_RES5.Size = new System.Drawing.Size(135, 16);
            this.labIN_RES5.TabIndex = 34;
            this.labIN_RES5.Text = "IN_PROG6 (Pin 29)";
            this.labIN_RES5.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // labIN_RES_GESAMT
            // 
            this.labIN_RES_GESAMT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labIN_RES_GESAMT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labIN_RES_GESAMT.Location = new System.Drawing.Point(22, 32);
            this.labIN_RES_GESAMT.Name = "labIN_RES_GESAMT";
            this.labIN_RES_GESAMT.Size = new System.Drawing.Size(135, 16);
            this.labIN_RES_GESAMT.TabIndex = 33;
            this.labIN_RES_GESAMT.Text = "IN_RESET (Pin 10)";
            this.labIN_RES_GESAMT.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // labIN_RES3
            // 
            this.labIN_RES3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labIN_RES3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labIN_RES3.Location = new System.Drawing.Point(454, 68);
            this.labIN_RES3.Name = "labIN_RES3";
            this.labIN_RES3.Size = new System.Drawing.Size(135, 16);
            this.labIN_RES3.TabIndex = 31;
            this.labIN_RES3.Text = "IN_REF_MEAS (Pin 35)";
            this.labIN_RES3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // labIN_RES2
            // 
            this.labIN_RES2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labIN_RES2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labIN_RES2.Location = new System.Drawing.Point(454, 51);
            this.labIN_RES2.Name = "labIN_RES2";
            this.labIN_RES2.Size = new System.Drawing.Size(135, 16);
            this.labIN_RES2.TabIndex = 30;
            this.labIN_RES2.Text = "IN_RES2 (Pin 34)";
            this.labIN_RES2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // labIN_AUTO
            // 
            this.labIN_AUTO.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labIN_AUTO.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labIN_AUTO.Location = new System.Drawing.Point(170, 84);
            this.labIN_AUTO.Name = "labIN_AUTO";
            this.labIN_AUTO.Size = new System.Drawing.Size(135, 16);
            this.labIN_AUTO.TabIndex = 29;
            this.labIN_AUTO.Text = "IN_AUTO (Pin 12)";
            this.labIN_AUTO.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // labIN_EBERKU
            // 
            this.labIN_EBERKU.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labIN_EBERKU.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labIN_EBERKU.Location = new System.Drawing.Point(170, 67);
            this.labIN_EBERKU.Name = "labIN_EBERKU";
            this.labIN_EBERKU.Size = new System.Drawing.Size(135, 16);
            this.labIN_EBERKU.TabIndex = 28;
            this.labIN_EBERKU.Text = "IN_TEST_OPC (Pin 31)";
            this.labIN_EBERKU.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // labIN_EBER
            // 
            this.labIN_EBER.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labIN_EBER.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labIN_EBER.Location = new System.Drawing.Point(170, 50);
            this.labIN_EBER.Name = "labIN_EBER";
            this.labIN_EBER.Size = new System.Drawing.Size(135, 16);
            this.labIN_EBER.TabIndex = 27;
            this.labIN_EBER.Text = "IN_TEST_OP (Pin 30)";
            this.labIN_EBER.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // labIN_AMP_NIOQ
            // 
            this.labIN_AMP_NIOQ.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labIN_AMP_NIOQ.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labIN_AMP_NIOQ.Location = new System.Drawing.Point(170, 33);
            this.labIN_AMP_NIOQ.Name = "labIN_AMP_NIOQ";
            this.labIN_AMP_NIOQ.Size = new System.Drawing.Size(135, 16);
            this.labIN_AMP_NIOQ.TabIndex = 26;
            this.labIN_AMP_NIOQ.Text = "IN_ACK_NOK (Pin 36)";
            this.labIN_AMP_NIOQ.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // labIN_AMP_IOQ
            // 
            this.labIN_AMP_IOQ.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labIN_AMP_IOQ.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labIN_AMP_IOQ.Location = new System.Drawing.Point(170, 16);
            this.labIN_AMP_IOQ.Name = "labIN_AMP_IOQ";
            this.labIN_AMP_IOQ.Size = new System.Drawing.Size(135, 16);
            this.labIN_AMP_IOQ.TabIndex = 25;
            this.labIN_AMP_IOQ.Text = "IN_ACK_OK (Pin 18)";
            this.labIN_AMP_IOQ.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // labIN_STROBE
            // 
            this.labIN_STROBE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labIN_STROBE.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labIN_STROBE.Location = new System.Drawing.Point(170, 101);
            this.labIN_STROBE.Name = "labIN_STROBE";
            this.labIN_STROBE.Size = new System.Drawing.Size(135, 16);
            this.labIN_STROBE.TabIndex = 24;
            this.labIN_STROBE.Text = "IN_STROBE (Pin 4)";
            this.labIN_STROBE.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // labIN_START
            // 
            this.labIN_START.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labIN_START.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labIN_START.Location = new System.Drawing.Point(22, 15);
            this.labIN_START.Name = "labIN_START";
            this.labIN_START.Size = new System.Drawing.Size(135, 16);
            this.labIN_START.TabIndex = 23;
            this.labIN_START.Text = "IN_START (Pin 2)";
            this.labIN_START.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // labIN_RES1
            // 
            this.labIN_RES1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labIN_RES1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labIN_RES1.Location = new System.Drawing.Point(454, 32);
            this.labIN_RES1.Name = "labIN_RES1";
            this.labIN_RES1.Size = new System.Drawing.Size(135, 16);
            this.labIN_RES1.TabIndex = 22;
            this.labIN_RES1.Text = "IN_RES1 (Pin 33)";
            this.labIN_RES1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // labIN_E4
            // 
            this.labIN_E4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labIN_E4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labIN_E4.Location = new System.Drawing.Point(313, 68);
            this.labIN_E4.Name = "labIN_E4";
            this.labIN_E4.Size = new System.Drawing.Size(135, 16);
            this.labIN_E4.TabIndex = 21;
            this.labIN_E4.Text = "IN_PROG4 (Pin 9)";
            this.labIN_E4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // labIN_E3
            // 
            this.labIN_E3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labIN_E3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labIN_E3.Location = new System.Drawing.Point(313, 51);
            this.labIN_E3.Name = "labIN_E3";
            this.labIN_E3.Size = new System.Drawing.Size(135, 16);
            this.labIN_E3.TabIndex = 20;
            this.labIN_E3.Text = "IN_PROG3 (Pin 8)";
            this.labIN_E3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // labIN_E2
            // 
            this.labIN_E2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labIN_E2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labIN_E2.Location = new System.Drawing.Point(313, 33);
            this.labIN_E2.Name = "labIN_E2";
            this.labIN_E2.Size = new System.Drawing.Size(135, 16);
            this.labIN_E2.TabIndex = 19;
            this.labIN_E2.Text = "IN_PROG2 (Pin 7)";
            this.labIN_E2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // labIN_E1
            // 
            this.labIN_E1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labIN_E1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labIN_E1.Location = new System.Drawing.Point(313, 15);
            this.labIN_E1.Name = "labIN_E1";
            this.labIN_E1.Size = new System.Drawing.Size(135, 16);
            this.labIN_E1.TabIndex = 18;
            this.labIN_E1.Text = "IN_PROG1 (Pin 6)";
            this.labIN_E1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // grpOUT
            // 
            this.grpOUT.Controls.Add(this.chkWHL17);
            this.grpOUT.Controls.Add(this.chkWHL18);
            this.grpOUT.Controls.Add(this.chkWHL19);
            this.grpOUT.Controls.Add(this.chkWHL20);
            this.grpOUT.Controls.Add(this.chkWHL21);
            this.grpOUT.Controls.Add(this.chkWHL22);
            this.grpOUT.Controls.Add(this.chkWHL23);
            this.grpOUT.Controls.Add(this.chkWHL16);
            this.grpOUT.Controls.Add(this.chkWHL15);
            this.grpOUT.Controls.Add(this.chkWHL14);
            this.grpOUT.Controls.Add(this.chkWHL13);
            this.grpOUT.Controls.Add(this.chkWHL12);
            this.grpOUT.Controls.Add(this.chkWHL11);
            this.grpOUT.Controls.Add(this.chkWHL10);
            this.grpOUT.Controls.Add(this.chkWHL9);
            this.grpOUT.Controls.Add(this.chkWHL1);
            this.grpOUT.Controls.Add(this.chkWHL2);
            this.grpOUT.Controls.Add(this.chkWHL3);
            this.grpOUT.Controls.Add(this.chkWHL4);
            this.grpOUT.Controls.Add(this.chkWHL5);
            this.grpOUT.Controls.Add(this.chkWHL6);
            this.grpOUT.Controls.Add(this.chkWHL7);
            this.grpOUT.Controls.Add(this.chkWHL8);
            this.grpOUT.Controls.Add(this.chkS2);
            this.grpOUT.Controls.Add(this.chkS1);
            this.grpOUT.Controls.Add(this.chkNIO);
            this.grpOUT.Controls.Add(this.chkIO);
            this.grpOUT.Controls.Add(this.chkNIO_ONLINE2);
            this.grpOUT.Controls.Add(this.chkNIO_ONLINE1);
            this.grpOUT.Controls.Add(this.chkUEBERSTEUERUNG);
            this.grpOUT.Controls.Add(this.chkREADY);
            this.grpOUT.Enabled = false;
            this.grpOUT.Location = new System.Drawing.Point(12, 168);
            this.grpOUT.Name = "grpOUT";
            this.grpOUT.Size = new System.Drawing.Size(851, 170);
            this.grpOUT.TabIndex = 19;
            this.grpOUT.TabStop = false;
            // 
            // chkWHL17
            // 
            this.chkWHL17.AutoSize = true;
            this.chkWHL17.Location = new System.Drawing.Point(613, 19);
            this.chkWHL17.Name = "chkWHL17";
            this.chkWHL17.Size = new System.Drawing.Size(90, 17);
            this.chkWHL17.TabIndex = 31;
            this.chkWHL17.Tag = "27";
            this.chkWHL17.Text = "OUT_GPO17";
            this.chkWHL17.UseVisualStyleBackColor = true;
            // 
            // chkWHL18
            // 
            this.chkWHL18.AutoSize = true;
            this.chkWHL18.Location = new System.Drawing.Point(613, 37);
            this.chkWHL18.Name = "chkWHL18";
            this.chkWHL18.Size = new System.Drawing.Size(90, 17);
            this.chkWHL18.TabIndex = 30;
            this.chkWHL18.Tag = "28";
            this.chkWHL18.Text = "OUT_GPO18";
            this.chkWHL18.UseVisualStyleBackColor = true;
            // 
            // chkWHL19
            // 
            this.chkWHL19.AutoSize = true;
            this.chkWHL19.Location = new System.Drawing.Point(613, 55);
            this.chkWHL19.Name = "chkWHL19";
            this.chkWHL19.Size = new System.Drawing.Size(90, 17);
            this.chkWHL19.TabIndex = 29;
            this.chkWHL19.Tag = "29";
            this.chkWHL19.Text = "OUT_GPO19";
            this.chkWHL19.UseVisualStyleBackColor = true;
            // 
            // chkWHL20
            // 
            this.chkWHL20.AutoSize = true;
            this.chkWHL20.Location = new System.Drawing.Point(613, 74);
            this.chkWHL20.Name = "chkWHL20";
            this.chkWHL20.Size = new System.Drawing.Size(90, 17);
            this.chkWHL20.TabIndex = 28;
            this.chkWHL20.Tag = "30";
            this.chkWHL20.Text = "OUT_GPO20";
            this.chkWHL20.UseVisualStyleBackColor = true;
            // 
            // chkWHL21
            // 
            this.chkWHL21.AutoSize = true;
            this.chkWHL21.Location = new System.Drawing.Point(613, 92);
            this.chkWHL21.Name = "chkWHL21";
            this.chkWHL21.Size = new System.Drawing.Size(90, 17);
            this.chkWHL21.TabIndex = 27;
            this.chkWHL21.Tag = "31";
            this.chkWHL21.Text = "OUT_GPO21";
            this.chkWHL21.UseVisualStyleBackColor = true;
            // 
            // chkWHL22
            // 
            this.chkWHL22.AutoSize = true;
            this.chkWHL22.Location = new System.Drawing.Point(613, 110);
            this.chkWHL22.Name = "chkWHL22";
            this.chkWHL22.Size = new System.Drawing.Size(90, 17);
            this.chkWHL22.TabIndex = 26;
            this.chkWHL22.Tag = "32";
            this.chkWHL22.Text = "OUT_GPO22";
            this.chkWHL22.UseVisualStyleBackColor = true;
            // 
            // chkWHL23
            // 
            this.chkWHL23.AutoSize = true;
            this.chkWHL23.Location = new System.Drawing.Point(613, 128);
            this.chkWHL23.Name = "chkWHL23";
            this.chkWHL23.Size = new System.Drawing.Size(90, 17);
            this.chkWHL23.TabIndex = 25;
            this.chkWHL23.Tag = "33";
            this.chkWHL23.Text = "OUT_GPO23";
            this.chkWHL23.UseVisualStyleBackColor = true;
            // 
            // chkWHL16
            // 
            this.chkWHL16.AutoSize = true;
            this.chkWHL16.Location = new System.Drawing.Point(393, 147);
            this.chkWHL16.Name = "chkWHL16";
            this.chkWHL16.Size = new System.Drawing.Size(90, 17);
            this.chkWHL16.TabIndex = 23;
            this.chkWHL16.Tag = "26";
            this.chkWHL16.Text = "OUT_GPO16";
            this.chkWHL16.UseVisualStyleBackColor = true;
            // 
            // chkWHL15
            // 
            this.chkWHL15.AutoSize = true;
            this.chkWHL15.Location = new System.Drawing.Point(393, 129);
            this.chkWHL15.Name = "chkWHL15";
            this.chkWHL15.Size = new System.Drawing.Size(90, 17);
            this.chkWHL15.TabIndex = 22;
            this.chkWHL15.Tag = "25";
            this.chkWHL15.Text = "OUT_GPO15";
            this.chkWHL15.UseVisualStyleBackColor = true;
            // 
            // chkWHL14
            // 
            this.chkWHL14.AutoSize = true;
            this.chkWHL14.Location = new System.Drawing.Point(393, 110);
            this.chkWHL14.Name = "chkWHL14";
            this.chkWHL14.Size = new System.Drawing.Size(90, 17);
            this.chkWHL14.TabIndex = 21;
            this.chkWHL14.Tag = "24";
            this.chkWHL14.Text = "OUT_GPO14";
            this.chkWHL14.UseVisualStyleBackColor = true;
            // 
            // chkWHL13
            // 
            this.chkWHL13.AutoSize = true;
            this.chkWHL13.Location = new System.Drawing.Point(393, 92);
            this.chkWHL13.Name = "chkWHL13";
            this.chkWHL13.Size = new System.Drawing.Size(90, 17);
            this.chkWHL13.TabIndex = 20;
            this.chkWHL13.Tag = "23";
            this.chkWHL13.Text = "OUT_GPO13";
            this.chkWHL13.UseVisualStyleBackColor = true;
            // 
            // chkWHL12
            // 
            this.chkWHL12.AutoSize = true;
            this.chkWHL12.Location = new System.Drawing.Point(393, 73);
            this.chkWHL12.Name = "chkWHL12";
            this.chkWHL12.Size = new System.Drawing.Size(90, 17);
            this.chkWHL12.TabIndex = 19;
            this.chkWHL12.Tag = "22";
            this.chkWHL12.Text = "OUT_GPO12";
            this.chkWHL12.UseVisualStyleBackColor = true;
            // 
            // chkWHL11
            // 
            this.chkWHL11.AutoSize = true;
            this.chkWHL11.Location = new System.Drawing.Point(393, 55);
            this.chkWHL11.Name = "chkWHL11";
            this.chkWHL11.Size = new System.Drawing.Size(90, 17);
            this.chkWHL11.TabIndex = 18;
            this.chkWHL11.Tag = "21";
            this.chkWHL11.Text = "OUT_GPO11";
            this.chkWHL11.UseVisualStyleBackColor = true;
            // 
            // chkWHL10
            // 
            this.chkWHL10.AutoSize = true;
            this.chkWHL10.Location = new System.Drawing.Point(393, 37);
            this.chkWHL10.Name = "chkWHL10";
            this.chkWHL10.Size = new System.Drawing.Size(90, 17);
            this.chkWHL10.TabIndex = 17;
            this.chkWHL10.Tag = "17";
            this.chkWHL10.Text = "OUT_GPO10";
            this.chkWHL10.UseVisualStyleBackColor = true;
            // 
            // chkWHL9
            // 
            this.chkWHL9.AutoSize = true;
            this.chkWHL9.Location = new System.Drawing.Point(393, 19);
            this.chkWHL9.Name = "chkWHL9";
            this.chkWHL9.Size = new System.Drawing.Size(84, 17);
            this.chkWHL9.TabIndex = 16;
            this.chkWHL9.Tag = "16";
            this.chkWHL9.Text = "OUT_GPO9";
            this.chkWHL9.UseVisualStyleBackColor = true;
            // 
            // chkWHL1
            // 
            this.chkWHL1.AutoSize = true;
            this.chkWHL1.Location = new System.Drawing.Point(170, 19);
            this.chkWHL1.Name = "chkWHL1";
            this.chkWHL1.Size = new System.Drawing.Size(84, 17);
            this.chkWHL1.TabIndex = 15;
            this.chkWHL1.Tag = "2";
            this.chkWHL1.Text = "OUT_GPO1";
            this.chkWHL1.UseVisualStyleBackColor = true;
            // 
            // chkWHL2
            // 
            this.chkWHL2.AutoSize = true;
            this.chkWHL2.Location = new System.Drawing.Point(170, 37);
            this.chkWHL2.Name = "chkWHL2";
            this.chkWHL2.Size = new System.Drawing.Size(84, 17);
            this.chkWHL2.TabIndex = 14;
            this.chkWHL2.Tag = "6";
            this.chkWHL2.Text = "OUT_GPO2";
            this.chkWHL2.UseVisualStyleBackColor = true;
            // 
            // chkWHL3
            // 
            this.chkWHL3.AutoSize = true;
            this.chkWHL3.Location = new System.Drawing.Point(170, 55);
            this.chkWHL3.Name = "chkWHL3";
            this.chkWHL3.Size = new System.Drawing.Size(84, 17);
            this.chkWHL3.TabIndex = 13;
            this.chkWHL3.Tag = "8";
            this.chkWHL3.Text = "OUT_GPO3";
            this.chkWHL3.UseVisualStyleBackColor = true;
            // 
            // chkWHL4
            // 
            this.chkWHL4.AutoSize = true;
            this.chkWHL4.Location = new System.Drawing.Point(170, 73);
            this.chkWHL4.Name = "chkWHL4";
            this.chkWHL4.Size = new System.Drawing.Size(84, 17);
            this.chkWHL4.TabIndex = 12;
            this.chkWHL4.Tag = "9";
            this.chkWHL4.Text = "OUT_GPO4";
            this.chkWHL4.UseVisualStyleBackColor = true;
            // 
            // chkWHL5
            // 
            this.chkWHL5.AutoSize = true;
            this.chkWHL5.Location = new System.Drawing.Point(170, 92);
            this.chkWHL5.Name = "chkWHL5";
            this.chkWHL5.Size = new System.Drawing.Size(84, 17);
            this.chkWHL5.TabIndex = 11;
            this.chkWHL5.Tag = "10";
            this.chkWHL5.Text = "OUT_GPO5";
            this.chkWHL5.UseVisualStyleBackColor = true;
            // 
            // chkWHL6
            // 
            this.chkWHL6.AutoSize = true;
            this.chkWHL6.Location = new System.Drawing.Point(170, 110);
            this.chkWHL6.Name = "chkWHL6";
            this.chkWHL6.Size = new System.Drawing.Size(84, 17);
            this.chkWHL6.TabIndex = 10;
            this.chkWHL6.Tag = "11";
            this.chkWHL6.Text = "OUT_GPO6";
            this.chkWHL6.UseVisualStyleBackColor = true;
            // 
            // chkWHL7
            // 
            this.chkWHL7.AutoSize = true;
            this.chkWHL7.Location = new System.Drawing.Point(170, 129);
            this.chkWHL7.Name = "chkWHL7";
            this.chkWHL7.Size = new System.Drawing.Size(84, 17);
            this.chkWHL7.TabIndex = 9;
            this.chkWHL7.Tag = "12";
            this.chkWHL7.Text = "OUT_GPO7";
            this.chkWHL7.UseVisualStyleBackColor = true;
            // 
            // chkWHL8
            // 
            this.chkWHL8.AutoSize = true;
            this.chkWHL8.Location = new System.Drawing.Point(170, 147);
            this.chkWHL8.Name = "chkWHL8";
            this.chkWHL8.Size = new System.Drawing.Size(84, 17);
            this.chkWHL8.TabIndex = 8;
            this.chkWHL8.Tag = "13";
            this.chkWHL8.Text = "OUT_GPO8";
            this.chkWHL8.UseVisualStyleBackColor = true;
            // 
            // chkS2
            // 
            this.chkS2.AutoSize = true;
            this.chkS2.Location = new System.Drawing.Point(22, 128);
            this.chkS2.Name = "chkS2";
            this.chkS2.Size = new System.Drawing.Size(107, 17);
            this.chkS2.TabIndex = 7;
            this.chkS2.Tag = "15";
            this.chkS2.Text = "OUT_S2 (Pin 15)";
            this.chkS2.UseVisualStyleBackColor = true;
            // 
            // chkS1
            // 
            this.chkS1.AutoSize = true;
            this.chkS1.Location = new System.Drawing.Point(22, 110);
            this.chkS1.Name = "chkS1";
            this.chkS1.Size = new System.Drawing.Size(107, 17);
            this.chkS1.TabIndex = 6;
            this.chkS1.Tag = "14";
            this.chkS1.Text = "OUT_S1 (Pin 14)";
            this.chkS1.UseVisualStyleBackColor = true;
            // 
            // chkNIO
            // 
            this.chkNIO.AutoSize = true;
            this.chkNIO.Location = new System.Drawing.Point(22, 55);
            this.chkNIO.Name = "chkNIO";
            this.chkNIO.Size = new System.Drawing.Size(111, 17);
            this.chkNIO.TabIndex = 5;
            this.chkNIO.Tag = "5";
            this.chkNIO.Text = "OUT_NOK (Pin 5)";
            this.chkNIO.UseVisualStyleBackColor = true;
            // 
            // chkIO
            // 
            this.chkIO.AutoSize = true;
            this.chkIO.Location = new System.Drawing.Point(22, 37);
            this.chkIO.Name = "chkIO";
            this.chkIO.Size = new System.Drawing.Size(103, 17);
            this.chkIO.TabIndex = 4;
            this.chkIO.Tag = "4";
            this.chkIO.Text = "OUT_OK (Pin 4)";
            this.chkIO.UseVisualStyleBackColor = true;
            // 
            // chkNIO_ONLINE2
            // 
            this.chkNIO_ONLINE2.AutoSize = true;
            this.chkNIO_ONLINE2.Location = new System.Drawing.Point(22, 92);
            this.chkNIO_ONLINE2.Name = "chkNIO_ONLINE2";
            this.chkNIO_ONLINE2.Size = new System.Drawing.Size(151, 17);
            this.chkNIO_ONLINE2.TabIndex = 3;
            this.chkNIO_ONLINE2.Tag = "34";
            this.chkNIO_ONLINE2.Text = "OUT_NOK_ONL2 (Pin 34)";
            this.chkNIO_ONLINE2.UseVisualStyleBackColor = true;
            // 
            // chkNIO_ONLINE1
            // 
            this.chkNIO_ONLINE1.AutoSize = true;
            this.chkNIO_ONLINE1.Location = new System.Drawing.Point(22, 74);
            this.chkNIO_ONLINE1.Name = "chkNIO_ONLINE1";
            this.chkNIO_ONLINE1.Size = new System.Drawing.Size(145, 17);
            this.chkNIO_ONLINE1.TabIndex = 2;
            this.chkNIO_ONLINE1.Tag = "7";
            this.chkNIO_ONLINE1.Text = "OUT_NOK_ONL1 (Pin 7)";
            this.chkNIO_ONLINE1.UseVisualStyleBackColor = true;
            // 
            // chkUEBERSTEUERUNG
            // 
            this.chkUEBERSTEUERUNG.AutoSize = true;
            this.chkUEBERSTEUERUNG.Location = new System.Drawing.Point(22, 147);
            this.chkUEBERSTEUERUNG.Name = "chkUEBERSTEUERUNG";
            this.chkUEBERSTEUERUNG.Size = new System.Drawing.Size(133, 17);
            this.chkUEBERSTEUERUNG.TabIndex = 1;
            this.chkUEBERSTEUERUNG.Tag = "35";
            this.chkUEBERSTEUERUNG.Text = "OUT_ERROR (Pin 35)";
            this.chkUEBERSTEUERUNG.UseVisualStyleBackColor = true;
            // 
            // chkREADY
            // 
            this.chkREADY.AutoSize = true;
            this.chkREADY.Location = new System.Drawing.Point(22, 19);
            this.chkREADY.Name = "chkREADY";
            this.chkREADY.Size = new System.Drawing.Size(125, 17);
            this.chkREADY.TabIndex = 0;
            this.chkREADY.Tag = "3";
            this.chkREADY.Text = "OUT_READY (Pin 3)";
            this.chkREADY.UseVisualStyleBackColor = true;
            // 
            // chkSetOutputs
            // 
            this.chkSetOutputs.AutoSize = true;
            this.chkSetOutputs.Location = new System.Drawing.Point(25, 168);
            this.chkSetOutputs.Name = "chkSetOutputs";
            this.chkSetOutputs.Size = new System.Drawing.Size(148, 17);
            this.chkSetOutputs.TabIndex = 32;
            this.chkSetOutputs.Text = "SPS-Ausgänge ansteuern";
            this.chkSetOutputs.UseVisualStyleBackColor = true;
            this.chkSetOutputs.CheckedChanged += new System.EventHandler(this.chkSetOutputs_CheckedChanged);
            // 
            // grpChannelX
            // 
            this.grpChannelX.Controls.Add(this.cmdSincX);
            this.grpChannelX.Controls.Add(this.labShunX);
            this.grpChannelX.Controls.Add(this.cboShunX);
            this.grpChannelX.Controls.Add(this.cmdTaraX);
            this.grpChannelX.Controls.Add(this.labTarX);
            this.grpChannelX.Controls.Add(this.labRangeX);
            this.grpChannelX.Controls.Add(this.labTareX);
            this.grpChannelX.Controls.Add(this.labValX);
            this.grpChannelX.Location = new System.Drawing.Point(12, 344);
            this.grpChannelX.Name = "grpChannelX";
            this.grpChannelX.Size = new System.Drawing.Size(191, 169);
            this.grpChannelX.TabIndex = 20;
            this.grpChannelX.TabStop = false;
            this.grpChannelX.Text = "Kanal X";
            // 
            // cmdSincX
            // 
            this.cmdSincX.Location = new System.Drawing.Point(80, 98);
            this.cmdSincX.Name = "cmdSincX";
            this.cmdSincX.Size = new System.Drawing.Size(84, 27);
            this.cmdSincX.TabIndex = 30;
            this.cmdSincX.Text = "SetzwertX";
            this.cmdSincX.UseVisualStyleBackColor = true;
            this.cmdSincX.Click += new System.EventHandler(this.cmdSincX_Click);
            // 
            // labShunX
            // 
            this.labShunX.AutoSize = true;
            this.labShunX.Location = new System.Drawing.Point(5, 128);
            this.labShunX.Name = "labShunX";
            this.labShunX.Size = new System.Drawing.Size(35, 13);
            this.labShunX.TabIndex = 29;
            this.labShunX.Text = "Shunt";
            this.labShunX.Visible = false;
            // 
            // cboShunX
            // 
            this.cboShunX.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboShunX.FormattingEnabled = true;
            this.cboShunX.Items.AddRange(new object[] {
            "AUS",
            "10 kOhm   ",
            "59 kOhm   ",
            "80 kOhm   ",
            "100 kOhm   ",
            "300 kOhm   "});
            this.cboShunX.Location = new System.Drawing.Point(6, 142);
            this.cboShunX.Name = "cboShunX";
            this.cboShunX.Size = new System.Drawing.Size(117, 21);
            this.cboShunX.TabIndex = 28;
            // 
            // cmdTaraX
            // 
            this.cmdTaraX.Location = new System.Drawing.Point(6, 98);
            this.cmdTaraX.Name = "cmdTaraX";
            this.cmdTaraX.Size = new System.Drawing.Size(68, 27);
            this.cmdTaraX.TabIndex = 24;
            this.cmdTaraX.Text = "Tarieren!";
            this.cmdTaraX.UseVisualStyleBackColor = true;
            this.cmdTaraX.Click += new System.EventHandler(this.cmdTaraX_Click);
            // 
            // labTarX
            // 
            this.labTarX.AutoSize = true;
            this.labTarX.Location = new System.Drawing.Point(7, 58);
            this.labTarX.Name = "labTarX";
            this.labTarX.Size = new System.Drawing.Size(42, 13);
            this.labTarX.TabIndex = 23;
            this.labTarX.Text = "Tara X:";
            // 
            // labRangeX
            // 
            this.labRangeX.AutoSize = true;
            this.labRangeX.Location = new System.Drawing.Point(6, 81);
            this.labRangeX.Name = "labRangeX";
            this.labRangeX.Size = new System.Drawing.Size(53, 13);
            this.labRangeX.TabIndex = 22;
            this.labRangeX.Text = "Bereich X";
            this.labRangeX.Visible = false;
            // 
            // labTareX
            // 
            this.labTareX.AutoSize = true;
            this.labTareX.Location = new System.Drawing.Point(77, 58);
            this.labTareX.Name = "labTareX";
            this.labTareX.Size = new System.Drawing.Size(39, 13);
            this.labTareX.TabIndex = 1;
            this.labTareX.Text = "Tara X";
            // 
            // labValX
            // 
            this.labValX.AutoSize = true;
            this.labValX.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labValX.Location = new System.Drawing.Point(6, 25);
            this.labValX.Name = "labValX";
            this.labValX.Size = new System.Drawing.Size(53, 16);
            this.labValX.TabIndex = 0;
            this.labValX.Text = "Wert X";
            // 
            // grpChannelY1
            // 
            this.grpChannelY1.Controls.Add(this.cmdSincY1);
            this.grpChannelY1.Controls.Add(this.labShunY1);
            this.grpChannelY1.Controls.Add(this.cboShunY1);
            this.grpChannelY1.Controls.Add(this.cmdTaraY1);
            this.grpChannelY1.Controls.Add(this.labTarY1);
            this.grpChannelY1.Controls.Add(this.labRangeY1);
            this.grpChannelY1.Controls.Add(this.labTareY1);
            this.grpChannelY1.Controls.Add(this.labValY1);
            this.grpChannelY1.Location = new System.Drawing.Point(216, 344);
            this.grpChannelY1.Name = "grpChannelY1";
            this.grpChannelY1.Size = new System.Drawing.Size(190, 169);
            this.grpChannelY1.TabIndex = 21;
            this.grpChannelY1.TabStop = false;
            this.grpChannelY1.Text = "Kanal Y1";
            // 
            // cmdSincY1
            // 
            this.cmdSincY1.Location = new System.Drawing.Point(80, 98);
            this.cmdSincY1.Name = "cmdSincY1";
            this.cmdSincY1.Size = new System.Drawing.Size(85, 27);
            this.cmdSincY1.TabIndex = 31;
            this.cmdSincY1.Text = "SetzwertY1";
            this.cmdSincY1.UseVisualStyleBackColor = true;
            this.cmdSincY1.Click += new System.EventHandler(this.cmdSincY1_Click);
            // 
            // labShunY1
            // 
            this.labShunY1.AutoSize = true;
            this.labShunY1.Location = new System.Drawing.Point(9, 128);
            this.labShunY1.Name = "labShunY1";
            this.labShunY1.Size = new System.Drawing.Size(35, 13);
            this.labShunY1.TabIndex = 27;
            this.labShunY1.Text = "Shunt";
            this.labShunY1.Visible = false;
            // 
            // cboShunY1
            // 
            this.cboShunY1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboShunY1.FormattingEnabled = true;
            this.cboShunY1.Items.AddRange(new object[] {
            "AUS",
            "10 kOhm   ",
            "59 kOhm   ",
            "80 kOhm   ",
            "100 kOhm   ",
            "300 kOhm   "});
            this.cboShunY1.Location = new System.Drawing.Point(10, 142);
            this.cboShunY1.Name = "cboShunY1";
            this.cboShunY1.Size = new System.Drawing.Size(117, 21);
            this.cboShunY1.TabIndex = 26;
            // 
            // cmdTaraY1
            // 
            this.cmdTaraY1.Location = new System.Drawing.Point(6, 98);
            this.cmdTaraY1.Name = "cmdTaraY1";
            this.cmdTaraY1.Size = new System.Drawing.Size(68, 27);
            this.cmdTaraY1.TabIndex = 25;
            this.cmdTaraY1.Text = "Tarieren!";
            this.cmdTaraY1.UseVisualStyleBackColor = true;
            this.cmdTaraY1.Click += new System.EventHandler(this.cmdTaraY1_Click);
            // 
            // labTarY1
            // 
            this.labTarY1.AutoSize = true;
            this.labTarY1.Location = new System.Drawing.Point(7, 58);
            this.labTarY1.Name = "labTarY1";
            this.labTarY1.Size = new System.Drawing.Size(48, 13);
            this.labTarY1.TabIndex = 23;
            this.labTarY1.Text = "Tara Y1:";
            // 
            // labRangeY1
            // 
            this.labRangeY1.AutoSize = true;
            this.labRangeY1.Location = new System.Drawing.Point(6, 81);
            this.labRangeY1.Name = "labRangeY1";
            this.labRangeY1.Size = new System.Drawing.Size(59, 13);
            this.labRangeY1.TabIndex = 22;
            this.labRangeY1.Text = "Bereich Y1";
            this.labRangeY1.Visible = false;
            // 
            // labTareY1
            // 
            this.labTareY1.AutoSize = true;
            this.labTareY1.Location = new System.Drawing.Point(77, 58);
            this.labTareY1.Name = "labTareY1";
            this.labTareY1.Size = new System.Drawing.Size(45, 13);
            this.labTareY1.TabIndex = 1;
            this.labTareY1.Text = "Tara Y1";
            // 
            // labValY1
            // 
            this.labValY1.AutoSize = true;
            this.labValY1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labValY1.Location = new System.Drawing.Point(6, 25);
            this.labValY1.Name = "labValY1";
            this.labValY1.Size = new System.Drawing.Size(62, 16);
            this.labValY1.TabIndex = 0;
            this.labValY1.Text = "Wert Y1";
            // 
            // grpChannelY2
            // 
            this.grpChannelY2.Controls.Add(this.cmdSincY2);
            this.grpChannelY2.Controls.Add(this.labShunY2);
            this.grpChannelY2.Controls.Add(this.cboShunY2);
            this.grpChannelY2.Controls.Add(this.cmdTaraY2);
            this.grpChannelY2.Controls.Add(this.labTarY2);
            this.grpChannelY2.Controls.Add(this.labRangeY2);
            this.grpChannelY2.Controls.Add(this.labTareY2);
            this.grpChannelY2.Controls.Add(this.labValY2);
            this.grpChannelY2.Location = new System.Drawing.Point(418, 344);
            this.grpChannelY2.Name = "grpChannelY2";
            this.grpChannelY2.Size = new System.Drawing.Size(212, 169);
            this.grpChannelY2.TabIndex = 22;
            this.grpChannelY2.TabStop = false;
            this.grpChannelY2.Text = "Kanal Y2";
            // 
            // cmdSincY2
            // 
            this.cmdSincY2.Location = new System.Drawing.Point(83, 98);
            this.cmdSincY2.Name = "cmdSincY2";
            this.cmdSincY2.Size = new System.Drawing.Size(85, 27);
            this.cmdSincY2.TabIndex = 32;
            this.cmdSincY2.Text = "SetzwertY2";
            this.cmdSincY2.UseVisualStyleBackColor = true;
            this.cmdSincY2.Click += new System.EventHandler(this.cmdSincY2_Click);
            // 
            // labShunY2
            // 
            this.labShunY2.AutoSize = true;
            this.labShunY2.Location = new System.Drawing.Point(8, 128);
            this.labShunY2.Name = "labShunY2";
            this.labShunY2.Size = new System.Drawing.Size(35, 13);
            this.labShunY2.TabIndex = 29;
            this.labShunY2.Text = "Shunt";
            this.labShunY2.Visible = false;
            // 
            // cboShunY2
            // 
            this.cboShunY2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboShunY2.FormattingEnabled = true;
            this.cboShunY2.Items.AddRange(new object[] {
            "AUS",
            "10 kOhm   ",
            "59 kOhm   ",
            "80 kOhm   ",
            "100 kOhm   ",
            "300 kOhm   "});
            this.cboShunY2.Location = new System.Drawing.Point(9, 142);
            this.cboShunY2.Name = "cboShunY2";
            this.cboShunY2.Size = new System.Drawing.Size(117, 21);
            this.cboShunY2.TabIndex = 28;
            // 
            // cmdTaraY2
            // 
            this.cmdTaraY2.Location = new System.Drawing.Point(9, 98);
            this.cmdTaraY2.Name = "cmdTaraY2";
            this.cmdTaraY2.Size = new System.Drawing.Size(68, 27);
            this.cmdTaraY2.TabIndex = 25;
            this.cmdTaraY2.Text = "Tarieren!";
            this.cmdTaraY2.UseVisualStyleBackColor = true;
            this.cmdTaraY2.Click += new System.EventHandler(this.cmdTaraY2_Click);
            // 
            // labTarY2
            // 
            this.labTarY2.AutoSize = true;
            this.labTarY2.Location = new System.Drawing.Point(7, 58);
            this.labTarY2.Name = "labTarY2";
            this.labTarY2.Size = new System.Drawing.Size(48, 13);
            this.labTarY2.TabIndex = 23;
            this.labTarY2.Text = "Tara Y2:";
            // 
            // labRangeY2
            // 
            this.labRangeY2.AutoSize = true;
            this.labRangeY2.Location = new System.Drawing.Point(6, 81);
            this.labRangeY2.Name = "labRangeY2";
            this.labRangeY2.Size = new System.Drawing.Size(59, 13);
            this.labRangeY2.TabIndex = 22;
            this.labRangeY2.Text = "Bereich Y2";
            this.labRangeY2.Visible = false;
            // 
            // labTareY2
            // 
            this.labTareY2.AutoSize = true;
            this.labTareY2.Location = new System.Drawing.Point(77, 58);
            this.labTareY2.Name = "labTareY2";
            this.labTareY2.Size = new System.Drawing.Size(45, 13);
            this.labTareY2.TabIndex = 1;
            this.labTareY2.Text = "Tara Y2";
            // 
            // labValY2
            // 
            this.labValY2.AutoSize = true;
            this.labValY2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labValY2.Location = new System.Drawing.Point(6, 25);
            this.labValY2.Name = "labValY2";
            this.labValY2.Size = new System.Drawing.Size(62, 16);
            this.labValY2.TabIndex = 0;
            this.labValY2.Text = "Wert Y2";
            // 
            // chkTESA
            // 
            this.chkTESA.AutoSize = true;
            this.chkTESA.Checked = true;
            this.chkTESA.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTESA.Location = new System.Drawing.Point(655, 421);
            this.chkTESA.Name = "chkTESA";
            this.chkTESA.Size = new System.Drawing.Size(107, 17);
            this.chkTESA.TabIndex = 23;
            this.chkTESA.Text = "Schaltsignale Ein";
            this.chkTESA.UseVisualStyleBackColor = true;
            this.chkTESA.Visible = false;
            // 
            // grpResolution
            // 
            this.grpResolution.Controls.Add(this.radResHigh);
            this.grpResolution.Controls.Add(this.radResNormal);
            this.grpResolution.Location = new System.Drawing.Point(642, 344);
            this.grpResolution.Name = "grpResolution";
            this.grpResolution.Size = new System.Drawing.Size(221, 71);
            this.grpResolution.TabIndex = 33;
            this.grpResolution.TabStop = false;
            this.grpResolution.Text = "Auflösung";
            // 
            // radResHigh
            // 
            this.radResHigh.AutoSize = true;
            this.radResHigh.Location = new System.Drawing.Point(27, 44);
            this.radResHigh.Name = "radResHigh";
            this.radResHigh.Size = new System.Drawing.Size(51, 17);
            this.radResHigh.TabIndex = 1;
            this.radResHigh.Text = "Hoch";
            this.radResHigh.UseVisualStyleBackColor = true;
            // 
            // radResNormal
            // 
            this.radResNormal.AutoSize = true;
            this.radResNormal.Checked = true;
            this.radResNormal.Location = new System.Drawing.Point(27, 21);
            this.radResNormal.Name = "radResNormal";
            this.radResNormal.Size = new System.Drawing.Size(58, 17);
            this.radResNormal.TabIndex = 0;
            this.radResNormal.TabStop = true;
            this.radResNormal.Text = "Normal";
            this.radResNormal.UseVisualStyleBackColor = true;
            // 
            // chkAltesMessprogramm
            // 
            this.chkAltesMessprogramm.AutoSize = true;
            this.chkAltesMessprogramm.Checked = true;
            this.chkAltesMessprogramm.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAltesMessprogramm.Location = new System.Drawing.Point(18, 541);
            this.chkAltesMessprogramm.Name = "chkAltesMessprogramm";
            this.chkAltesMessprogramm.Size = new System.Drawing.Size(242, 17);
            this.chkAltesMessprogramm.TabIndex = 38;
            this.chkAltesMessprogramm.Text = "Wieder Programm X beim \'Beenden\' einstellen";
            this.chkAltesMessprogramm.UseVisualStyleBackColor = true;
            this.chkAltesMessprogramm.Visible = false;
            // 
            // labCurrentMeasprogram
            // 
            this.labCurrentMeasprogram.AutoSize = true;
            this.labCurrentMeasprogram.Location = new System.Drawing.Point(19, 521);
            this.labCurrentMeasprogram.Name = "labCurrentMeasprogram";
            this.labCurrentMeasprogram.Size = new System.Drawing.Size(119, 13);
            this.labCurrentMeasprogram.TabIndex = 37;
            this.labCurrentMeasprogram.Text = "Aktives Messprogramm:";
            // 
            // numProgram
            // 
            this.numProgram.DisableMousewheelScrolling = true;
            this.numProgram.FloatValue = 0F;
            this.numProgram.IntValue = 0;
            this.numProgram.Location = new System.Drawing.Point(198, 519);
            this.numProgram.Maximum = new decimal(new int[] {
            127,
            0,
            0,
            0});
            this.numProgram.Name = "numProgram";
            this.numProgram.Size = new System.Drawing.Size(56, 20);
            this.numProgram.TabIndex = 36;
            this.numProgram.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // SpsIoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(873, 598);
            this.Controls.Add(this.chkAltesMessprogramm);
            this.Controls.Add(this.labCurrentMeasprogram);
            this.Controls.Add(this.numProgram);
            this.Controls.Add(this.grpResolution);
            this.Controls.Add(this.chkSetOutputs);
            this.Controls.Add(this.chkTESA);
            this.Controls.Add(this.grpChannelY2);
            this.Controls.Add(this.grpInputs);
            this.Controls.Add(this.grpChannelX);
            this.Controls.Add(this.grpOUT);
            this.Controls.Add(this.grpChannelY1);
            this.MaximizeBox = true;
            this.MinimizeBox = true;
            this.MinimumSize = new System.Drawing.Size(700, 500);
            this.Name = "SpsIoForm";
            this.Text = "Numerischer Einrichtbetrieb";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SpsIoForm_FormClosing);
            this.Load += new System.EventHandler(this.SpsIoFormFormLoad);
            this.Shown += new System.EventHandler(this.SpsIoForm_Shown);
            this.Controls.SetChildIndex(this.grpChannelY1, 0);
            this.Controls.SetChildIndex(this.grpOUT, 0);
            this.Controls.SetChildIndex(this.grpChannelX, 0);
            this.Controls.SetChildIndex(this.grpInputs, 0);
            this.Controls.SetChildIndex(this.panButtonHost, 0);
            this.Controls.SetChildIndex(this.grpChannelY2, 0);
            this.Controls.SetChildIndex(this.chkTESA, 0);
            this.Controls.SetChildIndex(this.chkSetOutputs, 0);
            this.Controls.SetChildIndex(this.grpResolution, 0);
            this.Controls.SetChildIndex(this.numProgram, 0);
            this.Controls.SetChildIndex(this.labCurrentMeasprogram, 0);
            this.Controls.SetChildIndex(this.chkAltesMessprogramm, 0);
            this.panButtonHost.ResumeLayout(false);
            this.panButtons.ResumeLayout(false);
            this.grpInputs.ResumeLayout(false);
            this.grpOUT.ResumeLayout(false);
            this.grpOUT.PerformLayout();
            this.grpChannelX.ResumeLayout(false);
            this.grpChannelX.PerformLayout();
            this.grpChannelY1.ResumeLayout(false);
            this.grpChannelY1.PerformLayout();
            this.grpChannelY2.ResumeLayout(false);
            this.grpChannelY2.PerformLayout();
            this.grpResolution.ResumeLayout(false);
            this.grpResolution.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numProgram)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labIN_E0;
        private System.Windows.Forms.GroupBox grpInputs;
        private System.Windows.Forms.Label labIN_E2;
        private System.Windows.Forms.Label labIN_E1;
        private System.Windows.Forms.Label labIN_TARAY2;
        private System.Windows.Forms.Label labIN_TARAY1;
        private System.Windows.Forms.Label labIN_TARAX;
        private System.Windows.Forms.Label labIN_LTEST;
        private System.Windows.Forms.Label labIN_RES4;
        private System.Windows.Forms.Label labIN_STEST;
        private System.Windows.Forms.Label labIN_RES5;
        private System.Windows.Forms.Label labIN_RES_GESAMT;
        private System.Windows.Forms.Label labIN_RES3;
        private System.Windows.Forms.Label labIN_RES2;
        private System.Windows.Forms.Label labIN_AUTO;
        private System.Windows.Forms.Label labIN_EBERKU;
        private System.Windows.Forms.Label labIN_EBER;
        private System.Windows.Forms.Label labIN_AMP_NIOQ;
        private System.Windows.Forms.Label labIN_AMP_IOQ;
        private System.Windows.Forms.Label labIN_STROBE;
        private System.Windows.Forms.Label labIN_START;
        private System.Windows.Forms.Label labIN_RES1;
        private System.Windows.Forms.Label labIN_E4;
        private System.Windows.Forms.Label labIN_E3;
        private System.Windows.Forms.GroupBox grpOUT;
        private System.Windows.Forms.CheckBox chkS2;
        private System.Windows.Forms.CheckBox chkS1;
        private System.Windows.Forms.CheckBox chkNIO;
        private System.Windows.Forms.CheckBox chkIO;
        private System.Windows.Forms.CheckBox chkNIO_ONLINE2;
        private System.Windows.Forms.CheckBox chkNIO_ONLINE1;
        private System.Windows.Forms.CheckBox chkUEBERSTEUERUNG;
        private System.Windows.Forms.CheckBox chkREADY;
        private System.Windows.Forms.CheckBox chkWHL17;
        private System.Windows.Forms.CheckBox chkWHL18;
        private System.Windows.Forms.CheckBox chkWHL19;
        private System.Windows.Forms.CheckBox chkWHL20;
        private System.Windows.Forms.CheckBox chkWHL21;
        private System.Windows.Forms.CheckBox chkWHL22;
        private System.Windows.Forms.CheckBox chkWHL23;
        private System.Windows.Forms.CheckBox chkWHL16;
        private System.Windows.Forms.CheckBox chkWHL15;
        private System.Windows.Forms.CheckBox chkWHL14;
        private System.Windows.Forms.CheckBox chkWHL13;
        private System.Windows.Forms.CheckBox chkWHL12;
        private System.Windows.Forms.CheckBox chkWHL11;
        private System.Windows.Forms.CheckBox chkWHL10;
        private System.Windows.Forms.CheckBox chkWHL9;
        private System.Windows.Forms.CheckBox chkWHL1;
        private System.Windows.Forms.CheckBox chkWHL2;
        private System.Windows.Forms.CheckBox chkWHL3;
        private System.Windows.Forms.CheckBox chkWHL4;
        private System.Windows.Forms.CheckBox chkWHL5;
        private System.Windows.Forms.CheckBox chkWHL6;
        private System.Windows.Forms.CheckBox chkWHL7;
        private System.Windows.Forms.CheckBox chkWHL8;
        private System.Windows.Forms.GroupBox grpChannelX;
        private System.Windows.Forms.Label labValX;
        private System.Windows.Forms.Label labTareX;
        private System.Windows.Forms.Label labRangeX;
        private System.Windows.Forms.Label labTarX;
        private System.Windows.Forms.GroupBox grpChannelY1;
        private System.Windows.Forms.Label labTarY1;
        private System.Windows.Forms.Label labRangeY1;
        private System.Windows.Forms.Label labTareY1;
        private System.Windows.Forms.Label labValY1;
        private System.Windows.Forms.GroupBox grpChannelY2;
        private System.Windows.Forms.Label labTarY2;
        private System.Windows.Forms.Label labRangeY2;
        private System.Windows.Forms.Label labTareY2;
        private System.Windows.Forms.Label labValY2;
        private System.Windows.Forms.CheckBox chkTESA;
        private System.Windows.Forms.CheckBox chkSetOutputs;
        private System.Windows.Forms.Label labIN_SW4;
        private System.Windows.Forms.Label labIN_SW3;
        private System.Windows.Forms.Label labIN_SW2;
        private System.Windows.Forms.Label labIN_SW1;
        private System.Windows.Forms.GroupBox grpResolution;
        private System.Windows.Forms.RadioButton radResHigh;
        private System.Windows.Forms.RadioButton radResNormal;
        private System.Windows.Forms.Button cmdTaraX;
        private System.Windows.Forms.Button cmdTaraY1;
        private System.Windows.Forms.Button cmdTaraY2;
        private System.Windows.Forms.Label labShunY1;
        private Core.UI.Controls.ComboBoxes.ComboBoxEx cboShunY1;
        private System.Windows.Forms.Label labShunX;
        private Core.UI.Controls.ComboBoxes.ComboBoxEx cboShunX;
        private System.Windows.Forms.Label labShunY2;
        private Core.UI.Controls.ComboBoxes.ComboBoxEx cboShunY2;
        private System.Windows.Forms.Button cmdSincX;
        private System.Windows.Forms.Button cmdSincY1;
        private System.Windows.Forms.Button cmdSincY2;
        private System.Windows.Forms.CheckBox chkAltesMessprogramm;
        private System.Windows.Forms.Label labCurrentMeasprogram;
        private Core.UI.Controls.NumericUpDownEx numProgram;
    }
}
