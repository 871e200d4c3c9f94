namespace GALSAZA.Device.DC9310.UI.Forms
{
    partial class SpsIoForm : MeldaTra.UI.Template.DialogBaseForm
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
            if (disposing && (components != null))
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
            this.labIN_PROG0 = new System.Windows.Forms.Label();
            this.grpInputs = new System.Windows.Forms.GroupBox();
            this.labIN_I_STEST = new System.Windows.Forms.Label();
            this.labIN_RESET_STAT = new System.Windows.Forms.Label();
            this.labIN_AUTO = new System.Windows.Forms.Label();
            this.labIN_STROBE = new System.Windows.Forms.Label();
            this.labIN_START = new System.Windows.Forms.Label();
            this.labIN_TARA = new System.Windows.Forms.Label();
            this.labIN_PROG2 = new System.Windows.Forms.Label();
            this.labIN_PROG1 = new System.Windows.Forms.Label();
            this.grpOUT = new System.Windows.Forms.GroupBox();
            this.chkIO_STEST = new System.Windows.Forms.CheckBox();
            this.chkSTROBE = new System.Windows.Forms.CheckBox();
            this.chkPROG0 = new System.Windows.Forms.CheckBox();
            this.chkPROG1 = new System.Windows.Forms.CheckBox();
            this.chkPROG2 = new System.Windows.Forms.CheckBox();
            this.chkMESS_AKTIV = new System.Windows.Forms.CheckBox();
            this.chkS2 = new System.Windows.Forms.CheckBox();
            this.chkS1 = new System.Windows.Forms.CheckBox();
            this.chkNIO = new System.Windows.Forms.CheckBox();
            this.chkIO = new System.Windows.Forms.CheckBox();
            this.chkNIO_ONLINE1 = new System.Windows.Forms.CheckBox();
            this.chkREADY = new System.Windows.Forms.CheckBox();
            this.chkSetOutputs = new System.Windows.Forms.CheckBox();
            this.grpChannelX = new System.Windows.Forms.GroupBox();
            this.chkTaraX = new System.Windows.Forms.CheckBox();
            this.labValX = new System.Windows.Forms.Label();
            this.grpChannelY1 = new System.Windows.Forms.GroupBox();
            this.chkTaraY = new System.Windows.Forms.CheckBox();
            this.labValY = new System.Windows.Forms.Label();
            this.numProgram = new MeldaTra.UI.Controls.NumericUpDownEx();
            this.labCurrentMeasprogram = new System.Windows.Forms.Label();
            this.chkAltesMessprogramm = new System.Windows.Forms.CheckBox();
            this.panButtonHost.SuspendLayout();
            this.panButtons.SuspendLayout();
            this.grpInputs.SuspendLayout();
            this.grpOUT.SuspendLayout();
            this.grpChannelX.SuspendLayout();
            this.grpChannelY1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numProgram)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // panButtonHost
            // 
            this.panButtonHost.Location = new System.Drawing.Point(0, 448);
            this.panButtonHost.Size = new System.Drawing.Size(384, 34);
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
            this.panButtons.Location = new System.Drawing.Point(142, 0);
            // 
            // labIN_PROG0
            // 
            this.labIN_PROG0.BackColor = System.Drawing.SystemColors.Control;
            this.labIN_PROG0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labIN_PROG0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labIN_PROG0.Location = new System.Drawing.Point(22, 82);
            this.labIN_PROG0.Name = "labIN_PROG0";
            this.labIN_PROG0.Size = new System.Drawing.Size(135, 16);
            this.labIN_PROG0.TabIndex = 17;
            this.labIN_PROG0.Text = "PROG0_IN (Pin 8)";
            this.labIN_PROG0.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // grpInputs
            // 
            this.grpInputs.Controls.Add(this.labIN_I_STEST);
            this.grpInputs.Controls.Add(this.labIN_RESET_STAT);
            this.grpInputs.Controls.Add(this.labIN_AUTO);
            this.grpInputs.Controls.Add(this.labIN_STROBE);
            this.grpInputs.Controls.Add(this.labIN_START);
            this.grpInputs.Controls.Add(this.labIN_TARA);
            this.grpInputs.Controls.Add(this.labIN_PROG2);
            this.grpInputs.Controls.Add(this.labIN_PROG1);
            this.grpInputs.Controls.Add(this.labIN_PROG0);
            this.grpInputs.Location = new System.Drawing.Point(12, 12);
            this.grpInputs.Name = "grpInputs";
            this.grpInputs.Size = new System.Drawing.Size(358, 125);
            this.grpInputs.TabIndex = 18;
            this.grpInputs.TabStop = false;
            this.grpInputs.Text = "SPS-Eingänge";
            // 
            // labIN_I_STEST
            // 
            this.labIN_I_STEST.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labIN_I_STEST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labIN_I_STEST.Location = new System.Drawing.Point(201, 19);
            this.labIN_I_STEST.Name = "labIN_I_STEST";
            this.labIN_I_STEST.Size = new System.Drawing.Size(135, 16);
            this.labIN_I_STEST.TabIndex = 33;
            this.labIN_I_STEST.Text = "SENSORTEST (Pin 6)";
            this.labIN_I_STEST.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // labIN_RESET_STAT
            // 
            this.labIN_RESET_STAT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labIN_RESET_STAT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labIN_RESET_STAT.Location = new System.Drawing.Point(201, 40);
            this.labIN_RESET_STAT.Name = "labIN_RESET_STAT";
            this.labIN_RESET_STAT.Size = new System.Drawing.Size(135, 16);
            this.labIN_RESET_STAT.TabIndex = 32;
            this.labIN_RESET_STAT.Text = "RESET_STAT (Pin 5)";
            this.labIN_RESET_STAT.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // labIN_AUTO
            // 
            this.labIN_AUTO.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labIN_AUTO.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labIN_AUTO.Location = new System.Drawing.Point(22, 19);
            this.labIN_AUTO.Name = "labIN_AUTO";
            this.labIN_AUTO.Size = new System.Drawing.Size(135, 16);
            this.labIN_AUTO.TabIndex = 29;
            this.labIN_AUTO.Text = "AUTO (Pin 11)";
            this.labIN_AUTO.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // labIN_STROBE
            // 
            this.labIN_STROBE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labIN_STROBE.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labIN_STROBE.Location = new System.Drawing.Point(22, 103);
            this.labIN_STROBE.Name = "labIN_STROBE";
            this.labIN_STROBE.Size = new System.Drawing.Size(135, 16);
            this.labIN_STROBE.TabIndex = 24;
            this.labIN_STROBE.Text = "STROBE_IN (Pin 7)";
            this.labIN_STROBE.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // labIN_START
            // 
            this.labIN_START.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labIN_START.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labIN_START.Location = new System.Drawing.Point(201, 82);
            this.labIN_START.Name = "labIN_START";
            this.labIN_START.Size = new System.Drawing.Size(135, 16);
            this.labIN_START.TabIndex = 23;
            this.labIN_START.Text = "START (Pin 3)";
            this.labIN_START.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // labIN_TARA
            // 
            this.labIN_TARA.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labIN_TARA.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labIN_TARA.Location = new System.Drawing.Point(201, 61);
            this.labIN_TARA.Name = "labIN_TARA";
            this.labIN_TARA.Size = new System.Drawing.Size(135, 16);
            this.labIN_TARA.TabIndex = 22;
            this.labIN_TARA.Text = "TARA (Pin 4)";
            this.labIN_TARA.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // labIN_PROG2
            // 
            this.labIN_PROG2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labIN_PROG2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labIN_PROG2.Location = new System.Drawing.Point(22, 40);
            this.labIN_PROG2.Name = "labIN_PROG2";
            this.labIN_PROG2.Size = new System.Drawing.Size(135, 16);
            this.labIN_PROG2.TabIndex = 19;
            this.labIN_PROG2.Text = "PROG2_IN (Pin 10)";
            this.labIN_PROG2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // labIN_PROG1
            // 
            this.labIN_PROG1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labIN_PROG1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labIN_PROG1.Location = new System.Drawing.Point(22, 61);
            this.labIN_PROG1.Name = "labIN_PROG1";
            this.labIN_PROG1.Size = new System.Drawing.Size(135, 16);
            this.labIN_PROG1.TabIndex = 18;
            this.labIN_PROG1.Text = "PROG1_IN (Pin 9)";
            this.labIN_PROG1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // grpOUT
            // 
            this.grpOUT.Controls.Add(this.chkIO_STEST);
            this.grpOUT.Controls.Add(this.chkSTROBE);
            this.grpOUT.Controls.Add(this.chkPROG0);
            this.grpOUT.Controls.Add(this.chkPROG1);
            this.grpOUT.Controls.Add(this.chkPROG2);
            this.grpOUT.Controls.Add(this.chkMESS_AKTIV);
            this.grpOUT.Controls.Add(this.chkS2);
            this.grpOUT.Controls.Add(this.chkS1);
            this.grpOUT.Controls.Add(this.chkNIO);
            this.grpOUT.Controls.Add(this.chkIO);
            this.grpOUT.Controls.Add(this.chkNIO_ONLINE1);
            this.grpOUT.Controls.Add(this.chkREADY);
            this.grpOUT.Enabled = false;
            this.grpOUT.Location = new System.Drawing.Point(12, 150);
            this.grpOUT.Name = "grpOUT";
            this.grpOUT.Size = new System.Drawing.Size(358, 143);
            this.grpOUT.TabIndex = 19;
            this.grpOUT.TabStop = false;
            // 
            // chkIO_STEST
            // 
            this.chkIO_STEST.AutoSize = true;
            this.chkIO_STEST.Location = new System.Drawing.Point(22, 112);
            this.chkIO_STEST.Name = "chkIO_STEST";
            this.chkIO_STEST.Size = new System.Drawing.Size(155, 17);
            this.chkIO_STEST.TabIndex = 15;
            this.chkIO_STEST.Tag = "2";
            this.chkIO_STEST.Text = "IO_SENSORTEST (Pin 20)";
            this.chkIO_STEST.UseVisualStyleBackColor = true;
            // 
            // chkSTROBE
            // 
            this.chkSTROBE.AutoSize = true;
            this.chkSTROBE.Location = new System.Drawing.Point(22, 76);
            this.chkSTROBE.Name = "chkSTROBE";
            this.chkSTROBE.Size = new System.Drawing.Size(138, 17);
            this.chkSTROBE.TabIndex = 14;
            this.chkSTROBE.Tag = "13";
            this.chkSTROBE.Text = "STROBE_OUT (Pin 21)";
            this.chkSTROBE.UseVisualStyleBackColor = true;
            // 
            // chkPROG0
            // 
            this.chkPROG0.AutoSize = true;
            this.chkPROG0.Location = new System.Drawing.Point(22, 58);
            this.chkPROG0.Name = "chkPROG0";
            this.chkPROG0.Size = new System.Drawing.Size(131, 17);
            this.chkPROG0.TabIndex = 13;
            this.chkPROG0.Tag = "8";
            this.chkPROG0.Text = "PROG0_OUT (Pin 22)";
            this.chkPROG0.UseVisualStyleBackColor = true;
            // 
            // chkPROG1
            // 
            this.chkPROG1.AutoSize = true;
            this.chkPROG1.Location = new System.Drawing.Point(22, 40);
            this.chkPROG1.Name = "chkPROG1";
            this.chkPROG1.Size = new System.Drawing.Size(131, 17);
            this.chkPROG1.TabIndex = 12;
            this.chkPROG1.Tag = "9";
            this.chkPROG1.Text = "PROG1_OUT (Pin 23)";
            this.chkPROG1.UseVisualStyleBackColor = true;
            // 
            // chkPROG2
            // 
            this.chkPROG2.AutoSize = true;
            this.chkPROG2.Location = new System.Drawing.Point(22, 22);
            this.chkPROG2.Name = "chkPROG2";
            this.chkPROG2.Size = new System.Drawing.Size(131, 17);
            this.chkPROG2.TabIndex = 11;
            this.chkPROG2.Tag = "10";
            this.chkPROG2.Text = "PROG2_OUT (Pin 24)";
            this.chkPROG2.UseVisualStyleBackColor = true;
            // 
            // chkMESS_AKTIV
            // 
            this.chkMESS_AKTIV.AutoSize = true;
            this.chkMESS_AKTIV.Location = new System.Drawing.Point(22, 94);
            this.chkMESS_AKTIV.Name = "chkMESS_AKTIV";
            this.chkMESS_AKTIV.Size = new System.Drawing.Size(166, 17);
            this.chkMESS_AKTIV.TabIndex = 10;
            this.chkMESS_AKTIV.Tag = "11";
            this.chkMESS_AKTIV.Text = "MESSUNG_LAEUFT (Pin 25)";
            this.chkMESS_AKTIV.UseVisualStyleBackColor = true;
            // 
            // chkS2
            // 
            this.chkS2.AutoSize = true;
            this.chkS2.Location = new System.Drawing.Point(212, 22);
            this.chkS2.Name = "chkS2";
            this.chkS2.Size = new System.Drawing.Size(78, 17);
            this.chkS2.TabIndex = 7;
            this.chkS2.Tag = "15";
            this.chkS2.Text = "S2 (Pin 19)";
            this.chkS2.UseVisualStyleBackColor = true;
            // 
            // chkS1
            // 
            this.chkS1.AutoSize = true;
            this.chkS1.Location = new System.Drawing.Point(212, 40);
            this.chkS1.Name = "chkS1";
            this.chkS1.Size = new System.Drawing.Size(78, 17);
            this.chkS1.TabIndex = 6;
            this.chkS1.Tag = "14";
            this.chkS1.Text = "S1 (Pin 18)";
            this.chkS1.UseVisualStyleBackColor = true;
            // 
            // chkNIO
            // 
            this.chkNIO.AutoSize = true;
            this.chkNIO.Location = new System.Drawing.Point(212, 76);
            this.chkNIO.Name = "chkNIO";
            this.chkNIO.Size = new System.Drawing.Size(84, 17);
            this.chkNIO.TabIndex = 5;
            this.chkNIO.Tag = "5";
            this.chkNIO.Text = "NIO (Pin 16)";
            this.chkNIO.UseVisualStyleBackColor = true;
            // 
            // chkIO
            // 
            this.chkIO.AutoSize = true;
            this.chkIO.Location = new System.Drawing.Point(212, 94);
            this.chkIO.Name = "chkIO";
            this.chkIO.Size = new System.Drawing.Size(76, 17);
            this.chkIO.TabIndex = 4;
            this.chkIO.Tag = "4";
            this.chkIO.Text = "IO (Pin 15)";
            this.chkIO.UseVisualStyleBackColor = true;
            // 
            // chkNIO_ONLINE1
            // 
            this.chkNIO_ONLINE1.AutoSize = true;
            this.chkNIO_ONLINE1.Location = new System.Drawing.Point(212, 58);
            this.chkNIO_ONLINE1.Name = "chkNIO_ONLINE1";
            this.chkNIO_ONLINE1.Size = new System.Drawing.Size(130, 17);
            this.chkNIO_ONLINE1.TabIndex = 2;
            this.chkNIO_ONLINE1.Tag = "7";
            this.chkNIO_ONLINE1.Text = "NIO_ONLINE (Pin 17)";
            this.chkNIO_ONLINE1.UseVisualStyleBackColor = true;
            // 
            // chkREADY
            // 
            this.chkREADY.AutoSize = true;
            this.chkREADY.Location = new System.Drawing.Point(212, 112);
            this.chkREADY.Name = "chkREADY";
            this.chkREADY.Size = new System.Drawing.Size(102, 17);
            this.chkREADY.TabIndex = 0;
            this.chkREADY.Tag = "3";
            this.chkREADY.Text = "READY (Pin 14)";
            this.chkREADY.UseVisualStyleBackColor = true;
            // 
            // chkSetOutputs
            // 
            this.chkSetOutputs.AutoSize = true;
            this.chkSetOutputs.Location = new System.Drawing.Point(25, 150);
            this.chkSetOutputs.Name = "chkSetOutputs";
            this.chkSetOutputs.Size = new System.Drawing.Size(148, 17);
            this.chkSetOutputs.TabIndex = 32;
            this.chkSetOutputs.Text = "SPS-Ausgänge ansteuern";
            this.chkSetOutputs.UseVisualStyleBackColor = true;
            this.chkSetOutputs.CheckedChanged += new System.EventHandler(this.chkSetOutputs_CheckedChanged);
            // 
            // grpChannelX
            // 
            this.grpChannelX.Controls.Add(this.chkTaraX);
            this.grpChannelX.Controls.Add(this.labValX);
            this.grpChannelX.Location = new System.Drawing.Point(12, 309);
            this.grpChannelX.Name = "grpChannelX";
            this.grpChannelX.Size = new System.Drawing.Size(173, 86);
            this.grpChannelX.TabIndex = 20;
            this.grpChannelX.TabStop = false;
            this.grpChannelX.Text = "Kanal X";
            // 
            // chkTaraX
            // 
            this.chkTaraX.AutoSize = true;
            this.chkTaraX.Location = new System.Drawing.Point(10, 53);
            this.chkTaraX.Name = "chkTaraX";
            this.chkTaraX.Size = new System.Drawing.Size(76, 17);
            this.chkTaraX.TabIndex = 33;
            this.chkTaraX.Text = "Tara X Ein";
            this.chkTaraX.UseVisualStyleBackColor = true;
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
            this.grpChannelY1.Controls.Add(this.chkTaraY);
            this.grpChannelY1.Controls.Add(this.labValY);
            this.grpChannelY1.Location = new System.Drawing.Point(191, 309);
            this.grpChannelY1.Name = "grpChannelY1";
            this.grpChannelY1.Size = new System.Drawing.Size(179, 86);
            this.grpChannelY1.TabIndex = 21;
            this.grpChannelY1.TabStop = false;
            this.grpChannelY1.Text = "Kanal Y1";
            // 
            // chkTaraY
            // 
            this.chkTaraY.AutoSize = true;
            this.chkTaraY.Location = new System.Drawing.Point(10, 53);
            this.chkTaraY.Name = "chkTaraY";
            this.chkTaraY.Size = new System.Drawing.Size(76, 17);
            this.chkTaraY.TabIndex = 34;
            this.chkTaraY.Text = "Tara Y Ein";
            this.chkTaraY.UseVisualStyleBackColor = true;
            // 
            // labValY
            // 
            this.labValY.AutoSize = true;
            this.labValY.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labValY.Location = new System.Drawing.Point(6, 25);
            this.labValY.Name = "labValY";
            this.labValY.Size = new System.Drawing.Size(62, 16);
            this.labValY.TabIndex = 0;
            this.labValY.Text = "Wert Y1";
            // 
            // numProgram
            // 
            this.numProgram.DisableMousewheelScrolling = true;
            this.numProgram.FloatValue = 0F;
            this.numProgram.IntValue = 0;
            this.numProgram.Location = new System.Drawing.Point(201, 399);
            this.numProgram.Maximum = new decimal(new int[] {
            7,
            0,
            0,
            0});
            this.numProgram.Name = "numProgram";
            this.numProgram.Size = new System.Drawing.Size(56, 20);
            this.numProgram.TabIndex = 33;
            this.numProgram.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // labCurrentMeasprogram
            // 
            this.labCurrentMeasprogram.AutoSize = true;
            this.labCurrentMeasprogram.Location = new System.Drawing.Point(22, 403);
            this.labCurrentMeasprogram.Name = "labCurrentMeasprogram";
            this.labCurrentMeasprogram.Size = new System.Drawing.Size(119, 13);
            this.labCurrentMeasprogram.TabIndex = 34;
            this.labCurrentMeasprogram.Text = "Aktives Messprogramm:";
            // 
            // chkAltesMessprogramm
            // 
            this.chkAltesMessprogramm.AutoSize = true;
            this.chkAltesMessprogramm.Checked = true;
            this.chkAltesMessprogramm.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAltesMessprogramm.Location = new System.Drawing.Point(21, 425);
            this.chkAltesMessprogramm.Name = "chkAltesMessprogramm";
            this.chkAltesMessprogramm.Size = new System.Drawing.Size(242, 17);
            this.chkAltesMessprogramm.TabIndex = 35;
            this.chkAltesMessprogramm.Text = "Wieder Programm X beim \'Beenden\' einstellen";
            this.chkAltesMessprogramm.UseVisualStyleBackColor = true;
            this.chkAltesMessprogramm.Visible = false;
            // 
            // SpsIoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(384, 482);
            this.Controls.Add(this.chkAltesMessprogramm);
            this.Controls.Add(this.labCurrentMeasprogram);
            this.Controls.Add(this.numProgram);
            this.Controls.Add(this.chkSetOutputs);
            this.Controls.Add(this.grpInputs);
            this.Controls.Add(this.grpChannelX);
            this.Controls.Add(this.grpOUT);
            this.Controls.Add(this.grpChannelY1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MinimizeBox = true;
            this.MinimumSize = new System.Drawing.Size(400, 500);
            this.Name = "SpsIoForm";
            this.ShowInTaskbar = true;
            this.Text = "Numerischer Einrichtbetrieb";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SpsIoForm_FormClosing);
            this.Load += new System.EventHandler(this.SpsIoFormFormLoad);
            this.Shown += new System.EventHandler(this.SpsIoForm_Shown);
            this.Controls.SetChildIndex(this.grpChannelY1, 0);
            this.Controls.SetChildIndex(this.grpOUT, 0);
            this.Controls.SetChildIndex(this.grpChannelX, 0);
            this.Controls.SetChildIndex(this.grpInputs, 0);
            this.Controls.SetChildIndex(this.chkSetOutputs, 0);
            this.Controls.SetChildIndex(this.panButtonHost, 0);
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
            ((System.ComponentModel.ISupportInitialize)(this.numProgram)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
