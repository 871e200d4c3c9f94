using Core = MeldaTra;
namespace GALSAZA.Device.DC9311.UI.Forms
{
  partial class SpsIoForm
  {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.labIN_STEST_ = new System.Windows.Forms.Label();
      this.grpInputs = new System.Windows.Forms.GroupBox();
      this.labIN_PROG3_ = new System.Windows.Forms.Label();
      this.labIN_PROG2_ = new System.Windows.Forms.Label();
      this.labIN_TARE_X_ = new System.Windows.Forms.Label();
      this.labIN_RES_STAT_ = new System.Windows.Forms.Label();
      this.labIN_START = new System.Windows.Forms.Label();
      this.labIN_PROG1_ = new System.Windows.Forms.Label();
      this.labIN_PROG0_ = new System.Windows.Forms.Label();
      this.labIN_AUTO_ = new System.Windows.Forms.Label();
      this.labIN_STROBE_ = new System.Windows.Forms.Label();
      this.grpOUT = new System.Windows.Forms.GroupBox();
      this.chkWHL1 = new System.Windows.Forms.CheckBox();
      this.chkWHL2 = new System.Windows.Forms.CheckBox();
      this.chkWHL3 = new System.Windows.Forms.CheckBox();
      this.chkWHL4 = new System.Windows.Forms.CheckBox();
      this.chkWHL5 = new System.Windows.Forms.CheckBox();
      this.chkWHL6 = new System.Windows.Forms.CheckBox();
      this.chkS2 = new System.Windows.Forms.CheckBox();
      this.chkS1 = new System.Windows.Forms.CheckBox();
      this.chkNIO = new System.Windows.Forms.CheckBox();
      this.chkIO = new System.Windows.Forms.CheckBox();
      this.chkNIO_ONLINE1 = new System.Windows.Forms.CheckBox();
      this.chkREADY = new System.Windows.Forms.CheckBox();
      this.chkSetOutputs = new System.Windows.Forms.CheckBox();
      this.grpChannelX = new System.Windows.Forms.GroupBox();
      this.cmdSincX = new System.Windows.Forms.Button();
      this.cmdTaraX = new System.Windows.Forms.Button();
      this.labTarX = new System.Windows.Forms.Label();
      this.labRangeX = new System.Windows.Forms.Label();
      this.labTareX = new System.Windows.Forms.Label();
      this.labValX = new System.Windows.Forms.Label();
      this.grpChannelY1 = new System.Windows.Forms.GroupBox();
      this.cmdSincY1 = new System.Windows.Forms.Button();
      this.cmdTaraY1 = new System.Windows.Forms.Button();
      this.labTarY1 = new System.Windows.Forms.Label();
      this.labRangeY1 = new System.Windows.Forms.Label();
      this.labTareY1 = new System.Windows.Forms.Label();
      this.labValY1 = new System.Windows.Forms.Label();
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
      this.grpResolution.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.numProgram)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
      this.SuspendLayout();
      // 
      // panButtonHost
      // 
      this.panButtonHost.Location = new System.Drawing.Point(0, 542);
      this.panButtonHost.Size = new System.Drawing.Size(394, 34);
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
      this.panButtons.Location = new System.Drawing.Point(152, 0);
      // 
      // labIN_STEST_
      // 
      this.labIN_STEST_.BackColor = System.Drawing.SystemColors.Control;
      this.labIN_STEST_.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.labIN_STEST_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labIN_STEST_.Location = new System.Drawing.Point(22, 75);
      this.labIN_STEST_.Name = "labIN_STEST_";
      this.labIN_STEST_.Size = new System.Drawing.Size(152, 16);
      this.labIN_STEST_.TabIndex = 17;
      this.labIN_STEST_.Text = "IN_STEST (Pin 6)";
      this.labIN_STEST_.TextAlign = System.Drawing.ContentAlignment.TopCenter;
      // 
      // grpInputs
      // 
      this.grpInputs.Controls.Add(this.labIN_PROG3_);
      this.grpInputs.Controls.Add(this.labIN_PROG2_);
      this.grpInputs.Controls.Add(this.labIN_TARE_X_);
      this.grpInputs.Controls.Add(this.labIN_RES_STAT_);
      this.grpInputs.Controls.Add(this.labIN_START);
      this.grpInputs.Controls.Add(this.labIN_PROG1_);
      this.grpInputs.Controls.Add(this.labIN_PROG0_);
      this.grpInputs.Controls.Add(this.labIN_AUTO_);
      this.grpInputs.Controls.Add(this.labIN_STROBE_);
      this.grpInputs.Controls.Add(this.labIN_STEST_);
      this.grpInputs.Location = new System.Drawing.Point(12, 12);
      this.grpInputs.Name = "grpInputs";
      this.grpInputs.Size = new System.Drawing.Size(358, 125);
      this.grpInputs.TabIndex = 18;
      this.grpInputs.TabStop = false;
      this.grpInputs.Text = "SPS-Eingänge";
      // 
      // labIN_PROG3_
      // 
      this.labIN_PROG3_.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.labIN_PROG3_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labIN_PROG3_.Location = new System.Drawing.Point(199, 95);
      this.labIN_PROG3_.Name = "labIN_PROG3_";
      this.labIN_PROG3_.Size = new System.Drawing.Size(145, 16);
      this.labIN_PROG3_.TabIndex = 31;
      this.labIN_PROG3_.Text = "IN_PROG3 (Pin 13)";
      this.labIN_PROG3_.TextAlign = System.Drawing.ContentAlignment.TopCenter;
      // 
      // labIN_PROG2_
      // 
      this.labIN_PROG2_.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.labIN_PROG2_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labIN_PROG2_.Location = new System.Drawing.Point(199, 75);
      this.labIN_PROG2_.Name = "labIN_PROG2_";
      this.labIN_PROG2_.Size = new System.Drawing.Size(145, 16);
      this.labIN_PROG2_.TabIndex = 30;
      this.labIN_PROG2_.Text = "IN_PROG2 (Pin 10)";
      this.labIN_PROG2_.TextAlign = System.Drawing.ContentAlignment.TopCenter;
      // 
      // labIN_TARE_X_
      // 
      this.labIN_TARE_X_.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.labIN_TARE_X_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labIN_TARE_X_.Location = new System.Drawing.Point(22, 35);
      this.labIN_TARE_X_.Name = "labIN_TARE_X_";
      this.labIN_TARE_X_.Size = new System.Drawing.Size(152, 16);
      this.labIN_TARE_X_.TabIndex = 29;
      this.labIN_TARE_X_.Text = "IN_TARE_X (Pin 4)";
      this.labIN_TARE_X_.TextAlign = System.Drawing.ContentAlignment.TopCenter;
      // 
      // labIN_RES_STAT_
      // 
      this.labIN_RES_STAT_.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.labIN_RES_STAT_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labIN_RES_STAT_.Location = new System.Drawing.Point(22, 55);
      this.labIN_RES_STAT_.Name = "labIN_RES_STAT_";
      this.labIN_RES_STAT_.Size = new System.Drawing.Size(152, 16);
      this.labIN_RES_STAT_.TabIndex = 24;
      this.labIN_RES_STAT_.Text = "IN_RES_STAT (Pin 5)";
      this.labIN_RES_STAT_.TextAlign = System.Drawing.ContentAlignment.TopCenter;
      // 
      // labIN_START
      // 
      this.labIN_START.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.labIN_START.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labIN_START.Location = new System.Drawing.Point(22, 15);
      this.labIN_START.Name = "labIN_START";
      this.labIN_START.Size = new System.Drawing.Size(152, 16);
      this.labIN_START.TabIndex = 23;
      this.labIN_START.Text = "IN_START (Pin 3)";
      this.labIN_START.TextAlign = System.Drawing.ContentAlignment.TopCenter;
      // 
      // labIN_PROG1_
      // 
      this.labIN_PROG1_.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.labIN_PROG1_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labIN_PROG1_.Location = new System.Drawing.Point(199, 55);
      this.labIN_PROG1_.Name = "labIN_PROG1_";
      this.labIN_PROG1_.Size = new System.Drawing.Size(145, 16);
      this.labIN_PROG1_.TabIndex = 22;
      this.labIN_PROG1_.Text = "IN_PROG1 (Pin 9)";
      this.labIN_PROG1_.TextAlign = System.Drawing.ContentAlignment.TopCenter;
      // 
      // labIN_PROG0_
      // 
      this.labIN_PROG0_.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.labIN_PROG0_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labIN_PROG0_.Location = new System.Drawing.Point(199, 35);
      this.labIN_PROG0_.Name = "labIN_PROG0_";
      this.labIN_PROG0_.Size = new System.Drawing.Size(145, 16);
      this.labIN_PROG0_.TabIndex = 20;
      this.labIN_PROG0_.Text = "IN_PROG0 (Pin 8)";
      this.labIN_PROG0_.TextAlign = System.Drawing.ContentAlignment.TopCenter;
      // 
      // labIN_AUTO_
      // 
      this.labIN_AUTO_.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.labIN_AUTO_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labIN_AUTO_.Location = new System.Drawing.Point(199, 15);
      this.labIN_AUTO_.Name = "labIN_AUTO_";
      this.labIN_AUTO_.Size = new System.Drawing.Size(145, 16);
      this.labIN_AUTO_.TabIndex = 19;
      this.labIN_AUTO_.Text = "IN_AUTO (Pin 11)";
      this.labIN_AUTO_.TextAlign = System.Drawing.ContentAlignment.TopCenter;
      // 
      // labIN_STROBE_
      // 
      this.labIN_STROBE_.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.labIN_STROBE_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labIN_STROBE_.Location = new System.Drawing.Point(22, 95);
      this.labIN_STROBE_.Name = "labIN_STROBE_";
      this.labIN_STROBE_.Size = new System.Drawing.Size(152, 16);
      this.labIN_STROBE_.TabIndex = 18;
      this.labIN_STROBE_.Text = "IN_STROBE (Pin 7)";
      this.labIN_STROBE_.TextAlign = System.Drawing.ContentAlignment.TopCenter;
      // 
      // grpOUT
      // 
      this.grpOUT.Controls.Add(this.chkWHL1);
      this.grpOUT.Controls.Add(this.chkWHL2);
      this.grpOUT.Controls.Add(this.chkWHL3);
      this.grpOUT.Controls.Add(this.chkWHL4);
      this.grpOUT.Controls.Add(this.chkWHL5);
      this.grpOUT.Controls.Add(this.chkWHL6);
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
      // chkWHL1
      // 
      this.chkWHL1.AutoSize = true;
      this.chkWHL1.Location = new System.Drawing.Point(201, 19);
      this.chkWHL1.Name = "chkWHL1";
      this.chkWHL1.Size = new System.Drawing.Size(123, 17);
      this.chkWHL1.TabIndex = 15;
      this.chkWHL1.Tag = "20";
      this.chkWHL1.Text = "OUT_GPO1 (Pin 20)";
      this.chkWHL1.UseVisualStyleBackColor = true;
      // 
      // chkWHL2
      // 
      this.chkWHL2.AutoSize = true;
      this.chkWHL2.Location = new System.Drawing.Point(201, 37);
      this.chkWHL2.Name = "chkWHL2";
      this.chkWHL2.Size = new System.Drawing.Size(123, 17);
      this.chkWHL2.TabIndex = 14;
      this.chkWHL2.Tag = "21";
      this.chkWHL2.Text = "OUT_GPO2 (Pin 21)";
      this.chkWHL2.UseVisualStyleBackColor = true;
      // 
      // chkWHL3
      // 
      this.chkWHL3.AutoSize = true;
      this.chkWHL3.Location = new System.Drawing.Point(201, 55);
      this.chkWHL3.Name = "chkWHL3";
      this.chkWHL3.Size = new System.Drawing.Size(123, 17);
      this.chkWHL3.TabIndex = 13;
      this.chkWHL3.Tag = "22";
      this.chkWHL3.Text = "OUT_GPO3 (Pin 22)";
      this.chkWHL3.UseVisualStyleBackColor = true;
      // 
      // chkWHL4
      // 
      this.chkWHL4.AutoSize = true;
      this.chkWHL4.Location = new System.Drawing.Point(201, 73);
      this.chkWHL4.Name = "chkWHL4";
      this.chkWHL4.Size = new System.Drawing.Size(123, 17);
      this.chkWHL4.TabIndex = 12;
      this.chkWHL4.Tag = "23";
      this.chkWHL4.Text = "OUT_GPO4 (Pin 23)";
      this.chkWHL4.UseVisualStyleBackColor = true;
      // 
      // chkWHL5
      // 
      this.chkWHL5.AutoSize = true;
      this.chkWHL5.Location = new System.Drawing.Point(201, 92);
      this.chkWHL5.Name = "chkWHL5";
      this.chkWHL5.Size = new System.Drawing.Size(123, 17);
      this.chkWHL5.TabIndex = 11;
      this.chkWHL5.Tag = "24";
      this.chkWHL5.Text = "OUT_GPO5 (Pin 24)";
      this.chkWHL5.UseVisualStyleBackColor = true;
      // 
      // chkWHL6
      // 
      this.chkWHL6.AutoSize = true;
      this.chkWHL6.Location = new System.Drawing.Point(201, 110);
      this.chkWHL6.Name = "chkWHL6";
      this.chkWHL6.Size = new System.Drawing.Size(123, 17);
      this.chkWHL6.TabIndex = 10;
      this.chkWHL6.Tag = "25";
      this.chkWHL6.Text = "OUT_GPO6 (Pin 25)";
      this.chkWHL6.UseVisualStyleBackColor = true;
      // 
      // chkS2
      // 
      this.chkS2.AutoSize = true;
      this.chkS2.Location = new System.Drawing.Point(22, 110);
      this.chkS2.Name = "chkS2";
      this.chkS2.Size = new System.Drawing.Size(107, 17);
      this.chkS2.TabIndex = 7;
      this.chkS2.Tag = "15";
      this.chkS2.Text = "OUT_S2 (Pin 19)";
      this.chkS2.UseVisualStyleBackColor = true;
      // 
      // chkS1
      // 
      this.chkS1.AutoSize = true;
      this.chkS1.Location = new System.Drawing.Point(22, 92);
      this.chkS1.Name = "chkS1";
      this.chkS1.Size = new System.Drawing.Size(107, 17);
      this.chkS1.TabIndex = 6;
      this.chkS1.Tag = "14";
      this.chkS1.Text = "OUT_S1 (Pin 18)";
      this.chkS1.UseVisualStyleBackColor = true;
      // 
      // chkNIO
      // 
      this.chkNIO.AutoSize = true;
      this.chkNIO.Location = new System.Drawing.Point(22, 55);
      this.chkNIO.Name = "chkNIO";
      this.chkNIO.Size = new System.Drawing.Size(117, 17);
      this.chkNIO.TabIndex = 5;
      this.chkNIO.Tag = "5";
      this.chkNIO.Text = "OUT_NOK (Pin 16)";
      this.chkNIO.UseVisualStyleBackColor = true;
      // 
      // chkIO
      // 
      this.chkIO.AutoSize = true;
      this.chkIO.Location = new System.Drawing.Point(22, 37);
      this.chkIO.Name = "chkIO";
      this.chkIO.Size = new System.Drawing.Size(109, 17);
      this.chkIO.TabIndex = 4;
      this.chkIO.Tag = "4";
      this.chkIO.Text = "OUT_OK (Pin 15)";
      this.chkIO.UseVisualStyleBackColor = true;
      // 
      // chkNIO_ONLINE1
      // 
      this.chkNIO_ONLINE1.AutoSize = true;
      this.chkNIO_ONLINE1.Location = new System.Drawing.Point(22, 74);
      this.chkNIO_ONLINE1.Name = "chkNIO_ONLINE1";
      this.chkNIO_ONLINE1.Size = new System.Drawing.Size(151, 17);
      this.chkNIO_ONLINE1.TabIndex = 2;
      this.chkNIO_ONLINE1.Tag = "7";
      this.chkNIO_ONLINE1.Text = "OUT_NOK_ONL1 (Pin 17)";
      this.chkNIO_ONLINE1.UseVisualStyleBackColor = true;
      // 
      // chkREADY
      // 
      this.chkREADY.AutoSize = true;
      this.chkREADY.Location = new System.Drawing.Point(22, 19);
      this.chkREADY.Name = "chkREADY";
      this.chkREADY.Size = new System.Drawing.Size(131, 17);
      this.chkREADY.TabIndex = 0;
      this.chkREADY.Tag = "3";
      this.chkREADY.Text = "OUT_READY (Pin 14)";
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
      this.grpChannelX.Controls.Add(this.cmdSincX);
      this.grpChannelX.Controls.Add(this.cmdTaraX);
      this.grpChannelX.Controls.Add(this.labTarX);
      this.grpChannelX.Controls.Add(this.labRangeX);
      this.grpChannelX.Controls.Add(this.labTareX);
      this.grpChannelX.Controls.Add(this.labValX);
      this.grpChannelX.Location = new System.Drawing.Point(12, 309);
      this.grpChannelX.Name = "grpChannelX";
      this.grpChannelX.Size = new System.Drawing.Size(173, 125);
      this.grpChannelX.TabIndex = 20;
      this.grpChannelX.TabStop = false;
      this.grpChannelX.Text = "Kanal X";
      // 
      // cmdSincX
      // 
      this.cmdSincX.Location = new System.Drawing.Point(80, 89);
      this.cmdSincX.Name = "cmdSincX";
      this.cmdSincX.Size = new System.Drawing.Size(84, 27);
      this.cmdSincX.TabIndex = 30;
      this.cmdSincX.Text = "SetzwertX";
      this.cmdSincX.UseVisualStyleBackColor = true;
      this.cmdSincX.Click += new System.EventHandler(this.cmdSincX_Click);
      // 
      // cmdTaraX
      // 
      this.cmdTaraX.Location = new System.Drawing.Point(6, 89);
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
      this.labTarX.Location = new System.Drawing.Point(7, 49);
      this.labTarX.Name = "labTarX";
      this.labTarX.Size = new System.Drawing.Size(42, 13);
      this.labTarX.TabIndex = 23;
      this.labTarX.Text = "Tara X:";
      // 
      // labRangeX
      // 
      this.labRangeX.AutoSize = true;
      this.labRangeX.Location = new System.Drawing.Point(6, 72);
      this.labRangeX.Name = "labRangeX";
      this.labRangeX.Size = new System.Drawing.Size(53, 13);
      this.labRangeX.TabIndex = 22;
      this.labRangeX.Text = "Bereich X";
      this.labRangeX.Visible = false;
      // 
      // labTareX
      // 
      this.labTareX.AutoSize = true;
      this.labTareX.Location = new System.Drawing.Point(77, 49);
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
      this.grpChannelY1.Controls.Add(this.cmdTaraY1);
      this.grpChannelY1.Controls.Add(this.labTarY1);
      this.grpChannelY1.Controls.Add(this.labRangeY1);
      this.grpChannelY1.Controls.Add(this.labTareY1);
      this.grpChannelY1.Controls.Add(this.labValY1);
      this.grpChannelY1.Location = new System.Drawing.Point(191, 309);
      this.grpChannelY1.Name = "grpChannelY1";
      this.grpChannelY1.Size = new System.Drawing.Size(179, 125);
      this.grpChannelY1.TabIndex = 21;
      this.grpChannelY1.TabStop = false;
      this.grpChannelY1.Text = "Kanal Y1";
      // 
      // cmdSincY1
      // 
      this.cmdSincY1.Location = new System.Drawing.Point(80, 88);
      this.cmdSincY1.Name = "cmdSincY1";
      this.cmdSincY1.Size = new System.Drawing.Size(85, 27);
      this.cmdSincY1.TabIndex = 31;
      this.cmdSincY1.Text = "SetzwertY1";
      this.cmdSincY1.UseVisualStyleBackColor = true;
      this.cmdSincY1.Click += new System.EventHandler(this.cmdSincY1_Click);
      // 
      // cmdTaraY1
      // 
      this.cmdTaraY1.Location = new System.Drawing.Point(6, 88);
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
      this.labTarY1.Location = new System.Drawing.Point(7, 48);
      this.labTarY1.Name = "labTarY1";
      this.labTarY1.Size = new System.Drawing.Size(48, 13);
      this.labTarY1.TabIndex = 23;
      this.labTarY1.Text = "Tara Y1:";
      // 
      // labRangeY1
      // 
      this.labRangeY1.AutoSize = true;
      this.labRangeY1.Location = new System.Drawing.Point(6, 71);
      this.labRangeY1.Name = "labRangeY1";
      this.labRangeY1.Size = new System.Drawing.Size(59, 13);
      this.labRangeY1.TabIndex = 22;
      this.labRangeY1.Text = "Bereich Y1";
      this.labRangeY1.Visible = false;
      // 
      // labTareY1
      // 
      this.labTareY1.AutoSize = true;
      this.labTareY1.Location = new System.Drawing.Point(77, 48);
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
      // chkTESA
      // 
      this.chkTESA.AutoSize = true;
      this.chkTESA.Checked = true;
      this.chkTESA.CheckState = System.Windows.Forms.CheckState.Checked;
      this.chkTESA.Location = new System.Drawing.Point(69, 297);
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
      this.grpResolution.Location = new System.Drawing.Point(12, 440);
      this.grpResolution.Name = "grpResolution";
      this.grpResolution.Size = new System.Drawing.Size(358, 46);
      this.grpResolution.TabIndex = 33;
      this.grpResolution.TabStop = false;
      this.grpResolution.Text = "Auflösung";
      // 
      // radResHigh
      // 
      this.radResHigh.AutoSize = true;
      this.radResHigh.Location = new System.Drawing.Point(113, 21);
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
      this.chkAltesMessprogramm.Location = new System.Drawing.Point(21, 520);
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
      this.labCurrentMeasprogram.Location = new System.Drawing.Point(22, 498);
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
      this.numProgram.Location = new System.Drawing.Point(201, 494);
      this.numProgram.Maximum = new decimal(new int[] {
            15,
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
      this.ClientSize = new System.Drawing.Size(394, 576);
      this.Controls.Add(this.chkAltesMessprogramm);
      this.Controls.Add(this.labCurrentMeasprogram);
      this.Controls.Add(this.numProgram);
      this.Controls.Add(this.grpResolution);
      this.Controls.Add(this.chkSetOutputs);
      this.Controls.Add(this.chkTESA);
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
      this.Controls.SetChildIndex(this.chkTESA, 0);
      this.Controls.SetChildIndex(this.chkSetOutputs, 0);
      this.Controls.SetChildIndex(this.grpResolution, 0);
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
      this.grpResolution.ResumeLayout(false);
      this.grpResolution.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.numProgram)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    private System.Windows.Forms.Label labIN_STEST_;
    private System.Windows.Forms.GroupBox grpInputs;
    private System.Windows.Forms.Label labIN_AUTO_;
    private System.Windows.Forms.Label labIN_STROBE_;
    private System.Windows.Forms.Label labIN_PROG2_;
    private System.Windows.Forms.Label labIN_TARE_X_;
    private System.Windows.Forms.Label labIN_RES_STAT_;
    private System.Windows.Forms.Label labIN_START;
    private System.Windows.Forms.Label labIN_PROG1_;
    private System.Windows.Forms.Label labIN_PROG0_;
    private System.Windows.Forms.GroupBox grpOUT;
    private System.Windows.Forms.CheckBox chkS2;
    private System.Windows.Forms.CheckBox chkS1;
    private System.Windows.Forms.CheckBox chkNIO;
    private System.Windows.Forms.CheckBox chkIO;
    private System.Windows.Forms.CheckBox chkNIO_ONLINE1;
    private System.Windows.Forms.CheckBox chkREADY;
    private System.Windows.Forms.CheckBox chkWHL1;
    private System.Windows.Forms.CheckBox chkWHL2;
    private System.Windows.Forms.CheckBox chkWHL3;
    private System.Windows.Forms.CheckBox chkWHL4;
    private System.Windows.Forms.CheckBox chkWHL5;
    private System.Windows.Forms.CheckBox chkWHL6;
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
    private System.Windows.Forms.CheckBox chkTESA;
    private System.Windows.Forms.CheckBox chkSetOutputs;
    private System.Windows.Forms.GroupBox grpResolution;
    private System.Windows.Forms.RadioButton radResHigh;
    private System.Windows.Forms.RadioButton radResNormal;
    private System.Windows.Forms.Button cmdTaraX;
    private System.Windows.Forms.Button cmdTaraY1;
    private System.Windows.Forms.Button cmdSincX;
    private System.Windows.Forms.Button cmdSincY1;
    private System.Windows.Forms.Label labIN_PROG3_;
    private System.Windows.Forms.CheckBox chkAltesMessprogramm;
    private System.Windows.Forms.Label labCurrentMeasprogram;
    private Core.UI.Controls.NumericUpDownEx numProgram;
  }
}
