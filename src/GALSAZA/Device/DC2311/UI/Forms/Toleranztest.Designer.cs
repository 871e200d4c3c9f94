namespace GALSAZA.Device.DC2311.UI.Forms
{
    partial class Toleranztest
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Toleranztest));
            this.cmdStartTest = new System.Windows.Forms.Button();
            this.grpProgress = new System.Windows.Forms.GroupBox();
            this.cmdStepForwards = new System.Windows.Forms.Button();
            this.cmdStepBack = new System.Windows.Forms.Button();
            this.labResult = new System.Windows.Forms.Label();
            this.prgProgress = new System.Windows.Forms.ProgressBar();
            this.labProgress = new System.Windows.Forms.Label();
            this.txtDebug = new System.Windows.Forms.TextBox();
            this.cmdLoadExcelfile = new System.Windows.Forms.Button();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.txtSerial = new System.Windows.Forms.TextBox();
            this.labSerial = new System.Windows.Forms.Label();
            this.labVersion = new System.Windows.Forms.Label();
            this.txtVersion = new System.Windows.Forms.TextBox();
            this.cmdCheckAll = new System.Windows.Forms.Button();
            this.cmdCheckNone = new System.Windows.Forms.Button();
            this.labPointsToCheck = new System.Windows.Forms.Label();
            this.labCalDate = new System.Windows.Forms.Label();
            this.txtCalDate = new System.Windows.Forms.TextBox();
            this.labTester = new System.Windows.Forms.Label();
            this.txtTester = new System.Windows.Forms.TextBox();
            this.numDelay = new System.Windows.Forms.NumericUpDown();
            this.labDelay = new System.Windows.Forms.Label();
            this.labDelayUnit = new System.Windows.Forms.Label();
            this.grpInformations = new System.Windows.Forms.GroupBox();
            this.txtTemperatur = new MeldaTra.UI.Controls.RestrictedTextBox();
            this.grpSettings = new System.Windows.Forms.GroupBox();
            this.cmd6500Check = new System.Windows.Forms.Button();
            this.cboSystemPorts6500 = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
            this.chkUse6500 = new System.Windows.Forms.CheckBox();
            this.cmdSettings = new System.Windows.Forms.Button();
            this.cmd4463Check = new System.Windows.Forms.Button();
            this.cboSystemPorts4463 = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
            this.chkUse4463 = new System.Windows.Forms.CheckBox();
            this.chkShowDebug = new System.Windows.Forms.CheckBox();
            this.chkToleranceRestoreSelectedItems = new System.Windows.Forms.CheckBox();
            this.chkRestoreDeviceSettingsAfterTolerancetest = new System.Windows.Forms.CheckBox();
            this.chkIgnoreOverAndUnderload = new System.Windows.Forms.CheckBox();
            this.grpSelection = new System.Windows.Forms.GroupBox();
            this.grpDebug = new System.Windows.Forms.GroupBox();
            this.cmdPathOpenDebugDir = new System.Windows.Forms.Button();
            this.chkSaveDebugData = new System.Windows.Forms.CheckBox();
            this.labDestinationfile = new System.Windows.Forms.LinkLabel();
            this.labSourcefile = new System.Windows.Forms.LinkLabel();
            this.panDebugOnOff = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.panButtonHost.SuspendLayout();
            this.panButtons.SuspendLayout();
            this.grpProgress.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDelay)).BeginInit();
            this.grpInformations.SuspendLayout();
            this.grpSettings.SuspendLayout();
            this.grpSelection.SuspendLayout();
            this.grpDebug.SuspendLayout();
            this.panDebugOnOff.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // panButtonHost
            // 
            this.panButtonHost.Location = new System.Drawing.Point(0, 576);
            this.panButtonHost.Size = new System.Drawing.Size(1143, 34);
            // 
            // butHelp
            // 
            this.butHelp.Location = new System.Drawing.Point(261, 5);
            // 
            // butCancel
            // 
            this.butCancel.Location = new System.Drawing.Point(166, 5);
            this.butCancel.Text = "Quit";
            this.butCancel.Click += new System.EventHandler(this.butCancel_Click);
            // 
            // butOk
            // 
            this.butOk.Size = new System.Drawing.Size(155, 24);
            this.butOk.Text = "Übertragen";
            this.butOk.Visible = false;
            // 
            // panButtons
            // 
            this.panButtons.Location = new System.Drawing.Point(832, 0);
            this.panButtons.Size = new System.Drawing.Size(311, 34);
            // 
            // cmdStartTest
            // 
            this.cmdStartTest.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdStartTest.Location = new System.Drawing.Point(1008, 23);
            this.cmdStartTest.Name = "cmdStartTest";
            this.cmdStartTest.Size = new System.Drawing.Size(85, 41);
            this.cmdStartTest.TabIndex = 26;
            this.cmdStartTest.Text = "Start Test";
            this.cmdStartTest.UseVisualStyleBackColor = true;
            this.cmdStartTest.Click += new System.EventHandler(this.cmdStartTest_Click);
            // 
            // grpProgress
            // 
            this.grpProgress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grpProgress.Controls.Add(this.cmdStepForwards);
            this.grpProgress.Controls.Add(this.cmdStepBack);
            this.grpProgress.Controls.Add(this.labResult);
            this.grpProgress.Controls.Add(this.cmdStartTest);
            this.grpProgress.Controls.Add(this.prgProgress);
            this.grpProgress.Controls.Add(this.labProgress);
            this.grpProgress.Enabled = false;
            this.grpProgress.Location = new System.Drawing.Point(5, 182);
            this.grpProgress.Name = "grpProgress";
            this.grpProgress.Size = new System.Drawing.Size(1108, 77);
            this.grpProgress.TabIndex = 36;
            this.grpProgress.TabStop = false;
            this.grpProgress.Text = "Progress";
            // 
            // cmdStepForwards
            // 
            this.cmdStepForwards.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdStepForwards.Enabled = false;
            this.cmdStepForwards.Location = new System.Drawing.Point(748, 35);
            this.cmdStepForwards.Name = "cmdStepForwards";
            this.cmdStepForwards.Size = new System.Drawing.Size(105, 29);
            this.cmdStepForwards.TabIndex = 38;
            this.cmdStepForwards.Text = "Schritt vorwärts";
            this.cmdStepForwards.UseVisualStyleBackColor = true;
            this.cmdStepForwards.Click += new System.EventHandler(this.cmdStepForwards_Click);
            // 
            // cmdStepBack
            // 
            this.cmdStepBack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdStepBack.Enabled = false;
            this.cmdStepBack.Location = new System.Drawing.Point(650, 35);
            this.cmdStepBack.Name = "cmdStepBack";
            this.cmdStepBack.Size = new System.Drawing.Size(92, 29);
            this.cmdStepBack.TabIndex = 37;
            this.cmdStepBack.Text = "Schritt zurück";
            this.cmdStepBack.UseVisualStyleBackColor = true;
            this.cmdStepBack.Click += new System.EventHandler(this.cmdStepBack_Click);
            // 
            // labResult
            // 
            this.labResult.AutoSize = true;
            this.labResult.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labResult.Location = new System.Drawing.Point(270, 43);
            this.labResult.Name = "labResult";
            this.labResult.Size = new System.Drawing.Size(70, 18);
            this.labResult.TabIndex = 36;
            this.labResult.Text = "Ergebnis:";
            this.labResult.Visible = false;
            // 
            // prgProgress
            // 
            this.prgProgress.Location = new System.Drawing.Point(25, 43);
            this.prgProgress.Name = "prgProgress";
            this.prgProgress.Size = new System.Drawing.Size(157, 17);
            this.prgProgress.TabIndex = 1;
            // 
            // labProgress
            // 
            this.labProgress.AutoSize = true;
            this.labProgress.Location = new System.Drawing.Point(22, 23);
            this.labProgress.Name = "labProgress";
            this.labProgress.Size = new System.Drawing.Size(51, 13);
            this.labProgress.TabIndex = 0;
            this.labProgress.Text = "Progress:";
            // 
            // txtDebug
            // 
            this.txtDebug.AcceptsReturn = true;
            this.txtDebug.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDebug.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.txtDebug.Location = new System.Drawing.Point(22, 19);
            this.txtDebug.Multiline = true;
            this.txtDebug.Name = "txtDebug";
            this.txtDebug.ReadOnly = true;
            this.txtDebug.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDebug.Size = new System.Drawing.Size(1075, 78);
            this.txtDebug.TabIndex = 37;
            // 
            // cmdLoadExcelfile
            // 
            this.cmdLoadExcelfile.Location = new System.Drawing.Point(12, 12);
            this.cmdLoadExcelfile.Name = "cmdLoadExcelfile";
            this.cmdLoadExcelfile.Size = new System.Drawing.Size(207, 26);
            this.cmdLoadExcelfile.TabIndex = 38;
            this.cmdLoadExcelfile.Text = "Excel-Vorgabedatei laden...";
            this.cmdLoadExcelfile.UseVisualStyleBackColor = true;
            this.cmdLoadExcelfile.Click += new System.EventHandler(this.cmdLoadExcelfile_Click);
            // 
            // treeView1
            // 
            this.treeView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.treeView1.CheckBoxes = true;
            this.treeView1.HideSelection = false;
            this.treeView1.Location = new System.Drawing.Point(16, 47);
            this.treeView1.Name = "treeView1";
            this.treeView1.Size = new System.Drawing.Size(1078, 104);
            this.treeView1.TabIndex = 41;
            // 
            // txtSerial
            // 
            this.txtSerial.Enabled = false;
            this.txtSerial.Location = new System.Drawing.Point(142, 24);
            this.txtSerial.Name = "txtSerial";
            this.txtSerial.Size = new System.Drawing.Size(129, 20);
            this.txtSerial.TabIndex = 42;
            // 
            // labSerial
            // 
            this.labSerial.AutoSize = true;
            this.labSerial.Location = new System.Drawing.Point(13, 27);
            this.labSerial.Name = "labSerial";
            this.labSerial.Size = new System.Drawing.Size(80, 13);
            this.labSerial.TabIndex = 43;
            this.labSerial.Text = "Resistomat SN:";
            // 
            // labVersion
            // 
            this.labVersion.AutoSize = true;
            this.labVersion.Location = new System.Drawing.Point(13, 53);
            this.labVersion.Name = "labVersion";
            this.labVersion.Size = new System.Drawing.Size(120, 13);
            this.labVersion.TabIndex = 45;
            this.labVersion.Text = "Resistomat FW-Version:";
            // 
            // txtVersion
            // 
            this.txtVersion.Enabled = false;
            this.txtVersion.Location = new System.Drawing.Point(142, 50);
            this.txtVersion.Name = "txtVersion";
            this.txtVersion.Size = new System.Drawing.Size(129, 20);
            this.txtVersion.TabIndex = 44;
            // 
            // cmdCheckAll
            // 
            this.cmdCheckAll.Location = new System.Drawing.Point(16, 18);
            this.cmdCheckAll.Name = "cmdCheckAll";
            this.cmdCheckAll.Size = new System.Drawing.Size(112, 25);
            this.cmdCheckAll.TabIndex = 46;
            this.cmdCheckAll.Text = "Alle auswählen";
            this.cmdCheckAll.UseVisualStyleBackColor = true;
            this.cmdCheckAll.Click += new System.EventHandler(this.cmdCheckAll_Click);
            // 
            // cmdCheckNone
            // 
            this.cmdCheckNone.Location = new System.Drawing.Point(134, 18);
            this.cmdCheckNone.Name = "cmdCheckNone";
            this.cmdCheckNone.Size = new System.Drawing.Size(112, 25);
            this.cmdCheckNone.TabIndex = 47;
            this.cmdCheckNone.Text = "Keine auswählen";
            this.cmdCheckNone.UseVisualStyleBackColor = true;
            this.cmdCheckNone.Click += new System.EventHandler(this.cmdCheckNone_Click);
            // 
            // labPointsToCheck
            // 
            this.labPointsToCheck.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labPointsToCheck.AutoSize = true;
            this.labPointsToCheck.ForeColor = System.Drawing.Color.MediumBlue;
            this.labPointsToCheck.Location = new System.Drawing.Point(13, 157);
            this.labPointsToCheck.Name = "labPointsToCheck";
            this.labPointsToCheck.Size = new System.Drawing.Size(150, 13);
            this.labPointsToCheck.TabIndex = 48;
            this.labPointsToCheck.Text = "Anzahl zu prüfender Punkte: 0";
            // 
            // labCalDate
            // 
            this.labCalDate.AutoSize = true;
            this.labCalDate.Location = new System.Drawing.Point(13, 79);
            this.labCalDate.Name = "labCalDate";
            this.labCalDate.Size = new System.Drawing.Size(76, 13);
            this.labCalDate.TabIndex = 51;
            this.labCalDate.Text = "Kalibrierdatum:";
            // 
            // txtCalDate
            // 
            this.txtCalDate.Enabled = false;
            this.txtCalDate.Location = new System.Drawing.Point(142, 76);
            this.txtCalDate.Name = "txtCalDate";
            this.txtCalDate.Size = new System.Drawing.Size(129, 20);
            this.txtCalDate.TabIndex = 50;
            // 
            // labTester
            // 
            this.labTester.AutoSize = true;
            this.labTester.Location = new System.Drawing.Point(13, 104);
            this.labTester.Name = "labTester";
            this.labTester.Size = new System.Drawing.Size(100, 13);
            this.labTester.TabIndex = 53;
            this.labTester.Text = "Prüfer | Temperatur:";
            // 
            // txtTester
            // 
            this.txtTester.Location = new System.Drawing.Point(142, 101);
            this.txtTester.Name = "txtTester";
            this.txtTester.Size = new System.Drawing.Size(79, 20);
            this.txtTester.TabIndex = 52;
            // 
            // numDelay
            // 
            this.numDelay.DecimalPlaces = 3;
            this.numDelay.Location = new System.Drawing.Point(87, 98);
            this.numDelay.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numDelay.Name = "numDelay";
            this.numDelay.Size = new System.Drawing.Size(78, 20);
            this.numDelay.TabIndex = 54;
            // 
            // labDelay
            // 
            this.labDelay.AutoSize = true;
            this.labDelay.Location = new System.Drawing.Point(17, 102);
            this.labDelay.Name = "labDelay";
            this.labDelay.Size = new System.Drawing.Size(55, 13);
            this.labDelay.TabIndex = 55;
            this.labDelay.Text = "Wartezeit:";
            // 
            // labDelayUnit
            // 
            this.labDelayUnit.AutoSize = true;
            this.labDelayUnit.Location = new System.Drawing.Point(167, 102);
            this.labDelayUnit.Name = "labDelayUnit";
            this.labDelayUnit.Size = new System.Drawing.Size(12, 13);
            this.labDelayUnit.TabIndex = 56;
            this.labDelayUnit.Text = "s";
            // 
            // grpInformations
            // 
            this.grpInformations.Controls.Add(this.txtTemperatur);
            this.grpInformations.Controls.Add(this.txtCalDate);
            this.grpInformations.Controls.Add(this.txtSerial);
            this.grpInformations.Controls.Add(this.labSerial);
            this.grpInformations.Controls.Add(this.txtVersion);
            this.grpInformations.Controls.Add(this.labVersion);
            this.grpInformations.Controls.Add(this.txtTester);
            this.grpInformations.Controls.Add(this.labTester);
            this.grpInformations.Controls.Add(this.labCalDate);
            this.grpInformations.Location = new System.Drawing.Point(12, 44);
            this.grpInformations.Name = "grpInformations";
            this.grpInformations.Size = new System.Drawing.Size(277, 127);
            this.grpInformations.TabIndex = 60;
            this.grpInformations.TabStop = false;
            this.grpInformations.Text = "Informationen";
            // 
            // txtTemperatur
            // 
            this.txtTemperatur.AllowedChars = "0123456789.,";
            this.txtTemperatur.BackColor = System.Drawing.Color.Yellow;
            this.txtTemperatur.Location = new System.Drawing.Point(225, 101);
            this.txtTemperatur.MaxLength = 4;
            this.txtTemperatur.MinTextLenght = 0;
            this.txtTemperatur.Name = "txtTemperatur";
            this.txtTemperatur.Size = new System.Drawing.Size(32, 20);
            this.txtTemperatur.TabIndex = 68;
            this.txtTemperatur.TextChanged += new System.EventHandler(this.txtTemperatur_TextChanged);
            // 
            // grpSettings
            // 
            this.grpSettings.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grpSettings.Controls.Add(this.cmd6500Check);
            this.grpSettings.Controls.Add(this.cboSystemPorts6500);
            this.grpSettings.Controls.Add(this.chkUse6500);
            this.grpSettings.Controls.Add(this.cmdSettings);
            this.grpSettings.Controls.Add(this.cmd4463Check);
            this.grpSettings.Controls.Add(this.cboSystemPorts4463);
            this.grpSettings.Controls.Add(this.chkUse4463);
            this.grpSettings.Controls.Add(this.chkShowDebug);
            this.grpSettings.Controls.Add(this.chkToleranceRestoreSelectedItems);
            this.grpSettings.Controls.Add(this.chkRestoreDeviceSettingsAfterTolerancetest);
            this.grpSettings.Controls.Add(this.chkIgnoreOverAndUnderload);
            this.grpSettings.Controls.Add(this.numDelay);
            this.grpSettings.Controls.Add(this.labDelay);
            this.grpSettings.Controls.Add(this.labDelayUnit);
            this.grpSettings.Location = new System.Drawing.Point(295, 44);
            this.grpSettings.Name = "grpSettings";
            this.grpSettings.Size = new System.Drawing.Size(826, 127);
            this.grpSettings.TabIndex = 61;
            this.grpSettings.TabStop = false;
            this.grpSettings.Text = "Einstellungen";
            // 
            // cmd6500Check
            // 
            this.cmd6500Check.Enabled = false;
            this.cmd6500Check.Location = new System.Drawing.Point(492, 96);
            this.cmd6500Check.Name = "cmd6500Check";
            this.cmd6500Check.Size = new System.Drawing.Size(46, 23);
            this.cmd6500Check.TabIndex = 71;
            this.cmd6500Check.Text = "Check";
            this.cmd6500Check.UseVisualStyleBackColor = true;
            this.cmd6500Check.Click += new System.EventHandler(this.cmd6500Check_Click);
            // 
            // cboSystemPorts6500
            // 
            this.cboSystemPorts6500.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSystemPorts6500.Enabled = false;
            this.cboSystemPorts6500.FormattingEnabled = true;
            this.cboSystemPorts6500.Location = new System.Drawing.Point(336, 97);
            this.cboSystemPorts6500.Name = "cboSystemPorts6500";
            this.cboSystemPorts6500.Size = new System.Drawing.Size(150, 21);
            this.cboSystemPorts6500.TabIndex = 70;
            this.cboSystemPorts6500.SelectedIndexChanged += new System.EventHandler(this.cboSystemPorts6500_SelectedIndexChanged);
            // 
            // chkUse6500
            // 
            this.chkUse6500.AutoSize = true;
            this.chkUse6500.Location = new System.Drawing.Point(336, 77);
            this.chkUse6500.Name = "chkUse6500";
            this.chkUse6500.Size = new System.Drawing.Size(164, 17);
            this.chkUse6500.TabIndex = 69;
            this.chkUse6500.Text = "Keithley als DMM verwenden";
            this.chkUse6500.UseVisualStyleBackColor = true;
            this.chkUse6500.CheckedChanged += new System.EventHandler(this.chkUse6500_CheckedChanged);
            // 
            // cmdSettings
            // 
            this.cmdSettings.Location = new System.Drawing.Point(655, 22);
            this.cmdSettings.Name = "cmdSettings";
            this.cmdSettings.Size = new System.Drawing.Size(156, 22);
            this.cmdSettings.TabIndex = 68;
            this.cmdSettings.Text = "Erweiterte Einstellungen";
            this.cmdSettings.UseVisualStyleBackColor = true;
            this.cmdSettings.Click += new System.EventHandler(this.cmdSettings_Click);
            // 
            // cmd4463Check
            // 
            this.cmd4463Check.Enabled = false;
            this.cmd4463Check.Location = new System.Drawing.Point(492, 44);
            this.cmd4463Check.Name = "cmd4463Check";
            this.cmd4463Check.Size = new System.Drawing.Size(46, 23);
            this.cmd4463Check.TabIndex = 67;
            this.cmd4463Check.Text = "Check";
            this.cmd4463Check.UseVisualStyleBackColor = true;
            this.cmd4463Check.Click += new System.EventHandler(this.cmd4463Check_Click);
            // 
            // cboSystemPorts4463
            // 
            this.cboSystemPorts4463.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSystemPorts4463.Enabled = false;
            this.cboSystemPorts4463.FormattingEnabled = true;
            this.cboSystemPorts4463.Location = new System.Drawing.Point(336, 45);
            this.cboSystemPorts4463.Name = "cboSystemPorts4463";
            this.cboSystemPorts4463.Size = new System.Drawing.Size(150, 21);
            this.cboSystemPorts4463.TabIndex = 66;
            this.cboSystemPorts4463.SelectedIndexChanged += new System.EventHandler(this.cboSystemPorts4463_SelectedIndexChanged);
            // 
            // chkUse4463
            // 
            this.chkUse4463.AutoSize = true;
            this.chkUse4463.Location = new System.Drawing.Point(336, 25);
            this.chkUse4463.Name = "chkUse4463";
            this.chkUse4463.Size = new System.Drawing.Size(250, 17);
            this.chkUse4463.TabIndex = 65;
            this.chkUse4463.Text = "Digistant 4463 als Spannungsgeber verwenden";
            this.chkUse4463.UseVisualStyleBackColor = true;
            this.chkUse4463.CheckedChanged += new System.EventHandler(this.chkUse4463_CheckedChanged);
            // 
            // chkShowDebug
            // 
            this.chkShowDebug.AutoSize = true;
            this.chkShowDebug.Location = new System.Drawing.Point(20, 19);
            this.chkShowDebug.Name = "chkShowDebug";
            this.chkShowDebug.Size = new System.Drawing.Size(145, 17);
            this.chkShowDebug.TabIndex = 64;
            this.chkShowDebug.Text = "Debugausgabe anzeigen";
            this.chkShowDebug.UseVisualStyleBackColor = true;
            this.chkShowDebug.CheckedChanged += new System.EventHandler(this.chkShowDebug_CheckedChanged);
            // 
            // chkToleranceRestoreSelectedItems
            // 
            this.chkToleranceRestoreSelectedItems.AutoSize = true;
            this.chkToleranceRestoreSelectedItems.Location = new System.Drawing.Point(20, 57);
            this.chkToleranceRestoreSelectedItems.Name = "chkToleranceRestoreSelectedItems";
            this.chkToleranceRestoreSelectedItems.Size = new System.Drawing.Size(193, 17);
            this.chkToleranceRestoreSelectedItems.TabIndex = 63;
            this.chkToleranceRestoreSelectedItems.Text = "Prüfauswahl merken beim Beenden";
            this.chkToleranceRestoreSelectedItems.UseVisualStyleBackColor = true;
            // 
            // chkRestoreDeviceSettingsAfterTolerancetest
            // 
            this.chkRestoreDeviceSettingsAfterTolerancetest.AutoSize = true;
            this.chkRestoreDeviceSettingsAfterTolerancetest.Location = new System.Drawing.Point(20, 76);
            this.chkRestoreDeviceSettingsAfterTolerancetest.Name = "chkRestoreDeviceSettingsAfterTolerancetest";
            this.chkRestoreDeviceSettingsAfterTolerancetest.Size = new System.Drawing.Size(306, 17);
            this.chkRestoreDeviceSettingsAfterTolerancetest.TabIndex = 62;
            this.chkRestoreDeviceSettingsAfterTolerancetest.Text = "Vorherige Geräteeinstellung wiederherstellen beim Beenden";
            this.chkRestoreDeviceSettingsAfterTolerancetest.UseVisualStyleBackColor = true;
            // 
            // chkIgnoreOverAndUnderload
            // 
            this.chkIgnoreOverAndUnderload.AutoSize = true;
            this.chkIgnoreOverAndUnderload.Location = new System.Drawing.Point(20, 38);
            this.chkIgnoreOverAndUnderload.Name = "chkIgnoreOverAndUnderload";
            this.chkIgnoreOverAndUnderload.Size = new System.Drawing.Size(196, 17);
            this.chkIgnoreOverAndUnderload.TabIndex = 61;
            this.chkIgnoreOverAndUnderload.Text = "Über- und Unterlastfälle nicht prüfen";
            this.chkIgnoreOverAndUnderload.UseVisualStyleBackColor = true;
            this.chkIgnoreOverAndUnderload.CheckedChanged += new System.EventHandler(this.chkIgnoreOverAndUnderload_CheckedChanged);
            // 
            // grpSelection
            // 
            this.grpSelection.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grpSelection.Controls.Add(this.cmdCheckAll);
            this.grpSelection.Controls.Add(this.labPointsToCheck);
            this.grpSelection.Controls.Add(this.treeView1);
            this.grpSelection.Controls.Add(this.cmdCheckNone);
            this.grpSelection.Location = new System.Drawing.Point(4, 3);
            this.grpSelection.Name = "grpSelection";
            this.grpSelection.Size = new System.Drawing.Size(1109, 176);
            this.grpSelection.TabIndex = 62;
            this.grpSelection.TabStop = false;
            this.grpSelection.Text = "Auswahl";
            // 
            // grpDebug
            // 
            this.grpDebug.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grpDebug.Controls.Add(this.cmdPathOpenDebugDir);
            this.grpDebug.Controls.Add(this.chkSaveDebugData);
            this.grpDebug.Controls.Add(this.txtDebug);
            this.grpDebug.Location = new System.Drawing.Point(12, 447);
            this.grpDebug.Name = "grpDebug";
            this.grpDebug.Size = new System.Drawing.Size(1113, 123);
            this.grpDebug.TabIndex = 63;
            this.grpDebug.TabStop = false;
            this.grpDebug.Text = "Debug";
            // 
            // cmdPathOpenDebugDir
            // 
            this.cmdPathOpenDebugDir.Image = ((System.Drawing.Image)(resources.GetObject("cmdPathOpenDebugDir.Image")));
            this.cmdPathOpenDebugDir.Location = new System.Drawing.Point(175, 99);
            this.cmdPathOpenDebugDir.Name = "cmdPathOpenDebugDir";
            this.cmdPathOpenDebugDir.Size = new System.Drawing.Size(32, 24);
            this.cmdPathOpenDebugDir.TabIndex = 67;
            this.cmdPathOpenDebugDir.Visible = false;
            this.cmdPathOpenDebugDir.Click += new System.EventHandler(this.cmdPathOpenDebugDir_Click);
            // 
            // chkSaveDebugData
            // 
            this.chkSaveDebugData.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkSaveDebugData.AutoSize = true;
            this.chkSaveDebugData.Location = new System.Drawing.Point(23, 101);
            this.chkSaveDebugData.Name = "chkSaveDebugData";
            this.chkSaveDebugData.Size = new System.Drawing.Size(134, 17);
            this.chkSaveDebugData.TabIndex = 66;
            this.chkSaveDebugData.Text = "Debugdaten speichern";
            this.chkSaveDebugData.UseVisualStyleBackColor = true;
            // 
            // labDestinationfile
            // 
            this.labDestinationfile.AutoSize = true;
            this.labDestinationfile.Location = new System.Drawing.Point(233, 28);
            this.labDestinationfile.Name = "labDestinationfile";
            this.labDestinationfile.Size = new System.Drawing.Size(56, 13);
            this.labDestinationfile.TabIndex = 64;
            this.labDestinationfile.TabStop = true;
            this.labDestinationfile.Text = "Zieldatei: -";
            this.labDestinationfile.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.labDestinationfile_LinkClicked);
            // 
            // labSourcefile
            // 
            this.labSourcefile.AutoSize = true;
            this.labSourcefile.Location = new System.Drawing.Point(234, 11);
            this.labSourcefile.Name = "labSourcefile";
            this.labSourcefile.Size = new System.Drawing.Size(79, 13);
            this.labSourcefile.TabIndex = 65;
            this.labSourcefile.TabStop = true;
            this.labSourcefile.Text = "Vorgabedatei: -";
            this.labSourcefile.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.labSourcefile_LinkClicked);
            // 
            // panDebugOnOff
            // 
            this.panDebugOnOff.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panDebugOnOff.Controls.Add(this.grpSelection);
            this.panDebugOnOff.Controls.Add(this.grpProgress);
            this.panDebugOnOff.Location = new System.Drawing.Point(8, 177);
            this.panDebugOnOff.Name = "panDebugOnOff";
            this.panDebugOnOff.Size = new System.Drawing.Size(1117, 266);
            this.panDebugOnOff.TabIndex = 66;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(269, 149);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(18, 13);
            this.label1.TabIndex = 55;
            this.label1.Text = "°C";
            // 
            // Toleranztest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1143, 610);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.panDebugOnOff);
            this.Controls.Add(this.labSourcefile);
            this.Controls.Add(this.labDestinationfile);
            this.Controls.Add(this.grpDebug);
            this.Controls.Add(this.grpSettings);
            this.Controls.Add(this.grpInformations);
            this.Controls.Add(this.cmdLoadExcelfile);
            this.MaximizeBox = true;
            this.MinimizeBox = true;
            this.MinimumSize = new System.Drawing.Size(1159, 649);
            this.Name = "Toleranztest";
            this.ShowInTaskbar = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "2311 Toleranz- und Linearitätstest";
            this.Controls.SetChildIndex(this.panButtonHost, 0);
            this.Controls.SetChildIndex(this.cmdLoadExcelfile, 0);
            this.Controls.SetChildIndex(this.grpInformations, 0);
            this.Controls.SetChildIndex(this.grpSettings, 0);
            this.Controls.SetChildIndex(this.grpDebug, 0);
            this.Controls.SetChildIndex(this.labDestinationfile, 0);
            this.Controls.SetChildIndex(this.labSourcefile, 0);
            this.Controls.SetChildIndex(this.panDebugOnOff, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.panButtonHost.ResumeLayout(false);
            this.panButtons.ResumeLayout(false);
            this.grpProgress.ResumeLayout(false);
            this.grpProgress.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDelay)).EndInit();
            this.grpInformations.ResumeLayout(false);
            this.grpInformations.PerformLayout();
            this.grpSettings.ResumeLayout(false);
            this.grpSettings.PerformLayout();
            this.grpSelection.ResumeLayout(false);
            this.grpSelection.PerformLayout();
            this.grpDebug.ResumeLayout(false);
            this.grpDebug.PerformLayout();
            this.panDebugOnOff.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Button cmdStartTest;
        private System.Windows.Forms.GroupBox grpProgress;
        private System.Windows.Forms.ProgressBar prgProgress;
        private System.Windows.Forms.Label labProgress;
        private System.Windows.Forms.TextBox txtDebug;
        private System.Windows.Forms.Button cmdLoadExcelfile;
        private System.Windows.Forms.TreeView treeView1;
        private System.Windows.Forms.TextBox txtSerial;
        private System.Windows.Forms.Label labSerial;
        private System.Windows.Forms.Label labVersion;
        private System.Windows.Forms.TextBox txtVersion;
        private System.Windows.Forms.Button cmdCheckAll;
        private System.Windows.Forms.Button cmdCheckNone;
        private System.Windows.Forms.Label labPointsToCheck;
        private System.Windows.Forms.Label labCalDate;
        private System.Windows.Forms.TextBox txtCalDate;
        private System.Windows.Forms.Label labTester;
        private System.Windows.Forms.TextBox txtTester;
        private System.Windows.Forms.NumericUpDown numDelay;
        private System.Windows.Forms.Label labDelay;
        private System.Windows.Forms.Label labDelayUnit;
        private System.Windows.Forms.GroupBox grpInformations;
        private System.Windows.Forms.GroupBox grpSettings;
        private System.Windows.Forms.GroupBox grpSelection;
        private System.Windows.Forms.GroupBox grpDebug;
        private System.Windows.Forms.LinkLabel labDestinationfile;
        private System.Windows.Forms.LinkLabel labSourcefile;
        private System.Windows.Forms.CheckBox chkSaveDebugData;
        private System.Windows.Forms.Label labResult;
        private System.Windows.Forms.CheckBox chkIgnoreOverAndUnderload;
        private System.Windows.Forms.CheckBox chkToleranceRestoreSelectedItems;
        private System.Windows.Forms.CheckBox chkRestoreDeviceSettingsAfterTolerancetest;
        private System.Windows.Forms.CheckBox chkUse4463;
        private System.Windows.Forms.CheckBox chkShowDebug;
        private MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx cboSystemPorts4463;
        private System.Windows.Forms.Button cmd4463Check;
        private System.Windows.Forms.Panel panDebugOnOff;
        private System.Windows.Forms.Label label1;
        private MeldaTra.UI.Controls.RestrictedTextBox txtTemperatur;
        private System.Windows.Forms.Button cmdSettings;
        private System.Windows.Forms.Button cmd6500Check;
        private MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx cboSystemPorts6500;
        private System.Windows.Forms.CheckBox chkUse6500;
        private System.Windows.Forms.Button cmdStepForwards;
        private System.Windows.Forms.Button cmdStepBack;
        private System.Windows.Forms.Button cmdPathOpenDebugDir;
    }
}
