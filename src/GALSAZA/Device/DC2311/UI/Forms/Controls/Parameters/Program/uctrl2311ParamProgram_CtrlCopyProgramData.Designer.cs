namespace GALSAZA.Device.DC2311.UI.Forms.Controls.Parameters.Program
{
    partial class uctrl2311ParamProgram_CtrlCopyProgramData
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.labSource = new System.Windows.Forms.Label();
            this.labTargetFrom = new System.Windows.Forms.Label();
            this.labTargetTo = new System.Windows.Forms.Label();
            this.radCopyOnlySensorsettings = new System.Windows.Forms.RadioButton();
            this.radCopyAllSettings = new System.Windows.Forms.RadioButton();
            this.numSourceProgram = new System.Windows.Forms.NumericUpDown();
            this.numTargetProgramFrom = new System.Windows.Forms.NumericUpDown();
            this.numTargetProgramTo = new System.Windows.Forms.NumericUpDown();
            this.grpBasic = new System.Windows.Forms.GroupBox();
            this.chkResetComparator = new System.Windows.Forms.CheckBox();
            this.chkResetStatisticMinMax = new System.Windows.Forms.CheckBox();
            this.chkAllPrograms = new System.Windows.Forms.CheckBox();
            this.cmdCopy = new System.Windows.Forms.Button();
            this.panToolCount = new System.Windows.Forms.Panel();
            this.grpWzza = new System.Windows.Forms.GroupBox();
            this.cmdWzre = new System.Windows.Forms.Button();
            this.labWzza = new System.Windows.Forms.Label();
            this.grpWzvo = new System.Windows.Forms.GroupBox();
            this.cmdWzvaAccept = new System.Windows.Forms.Button();
            this.labWzvo = new System.Windows.Forms.Label();
            this.numWzvo = new System.Windows.Forms.NumericUpDown();
            this.grpOptions = new System.Windows.Forms.GroupBox();
            this.radResetStatistic = new System.Windows.Forms.RadioButton();
            this.chkInitProgram = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.numSourceProgram)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTargetProgramFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTargetProgramTo)).BeginInit();
            this.grpBasic.SuspendLayout();
            this.panToolCount.SuspendLayout();
            this.grpWzza.SuspendLayout();
            this.grpWzvo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numWzvo)).BeginInit();
            this.grpOptions.SuspendLayout();
            this.SuspendLayout();
            // 
            // labSource
            // 
            this.labSource.AutoSize = true;
            this.labSource.Location = new System.Drawing.Point(19, 27);
            this.labSource.Name = "labSource";
            this.labSource.Size = new System.Drawing.Size(77, 13);
            this.labSource.TabIndex = 0;
            this.labSource.Text = "Quellprogramm";
            // 
            // labTargetFrom
            // 
            this.labTargetFrom.AutoSize = true;
            this.labTargetFrom.Location = new System.Drawing.Point(271, 26);
            this.labTargetFrom.Name = "labTargetFrom";
            this.labTargetFrom.Size = new System.Drawing.Size(91, 13);
            this.labTargetFrom.TabIndex = 1;
            this.labTargetFrom.Text = "Zielprogramm von";
            // 
            // labTargetTo
            // 
            this.labTargetTo.AutoSize = true;
            this.labTargetTo.Location = new System.Drawing.Point(271, 53);
            this.labTargetTo.Name = "labTargetTo";
            this.labTargetTo.Size = new System.Drawing.Size(86, 13);
            this.labTargetTo.TabIndex = 2;
            this.labTargetTo.Text = "Zielprogramm bis";
            // 
            // radCopyOnlySensorsettings
            // 
            this.radCopyOnlySensorsettings.AutoSize = true;
            this.radCopyOnlySensorsettings.Location = new System.Drawing.Point(17, 64);
            this.radCopyOnlySensorsettings.Name = "radCopyOnlySensorsettings";
            this.radCopyOnlySensorsettings.Size = new System.Drawing.Size(184, 17);
            this.radCopyOnlySensorsettings.TabIndex = 4;
            this.radCopyOnlySensorsettings.Text = "Nur Sensoreinstellungen kopieren";
            this.radCopyOnlySensorsettings.UseVisualStyleBackColor = true;
            // 
            // radCopyAllSettings
            // 
            this.radCopyAllSettings.AutoSize = true;
            this.radCopyAllSettings.Checked = true;
            this.radCopyAllSettings.Location = new System.Drawing.Point(17, 87);
            this.radCopyAllSettings.Name = "radCopyAllSettings";
            this.radCopyAllSettings.Size = new System.Drawing.Size(152, 17);
            this.radCopyAllSettings.TabIndex = 5;
            this.radCopyAllSettings.TabStop = true;
            this.radCopyAllSettings.Text = "Alle Einstellungen kopieren";
            this.radCopyAllSettings.UseVisualStyleBackColor = true;
            // 
            // numSourceProgram
            // 
            this.numSourceProgram.Location = new System.Drawing.Point(156, 23);
            this.numSourceProgram.Name = "numSourceProgram";
            this.numSourceProgram.Size = new System.Drawing.Size(85, 20);
            this.numSourceProgram.TabIndex = 6;
            // 
            // numTargetProgramFrom
            // 
            this.numTargetProgramFrom.Location = new System.Drawing.Point(426, 23);
            this.numTargetProgramFrom.Name = "numTargetProgramFrom";
            this.numTargetProgramFrom.Size = new System.Drawing.Size(85, 20);
            this.numTargetProgramFrom.TabIndex = 7;
            this.numTargetProgramFrom.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // numTargetProgramTo
            // 
            this.numTargetProgramTo.Location = new System.Drawing.Point(426, 50);
            this.numTargetProgramTo.Name = "numTargetProgramTo";
            this.numTargetProgramTo.Size = new System.Drawing.Size(85, 20);
            this.numTargetProgramTo.TabIndex = 8;
            this.numTargetProgramTo.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // grpBasic
            // 
            this.grpBasic.Controls.Add(this.chkResetComparator);
            this.grpBasic.Controls.Add(this.chkResetStatisticMinMax);
            this.grpBasic.Controls.Add(this.chkAllPrograms);
            this.grpBasic.Controls.Add(this.cmdCopy);
            this.grpBasic.Controls.Add(this.numTargetProgramFrom);
            this.grpBasic.Controls.Add(this.numTargetProgramTo);
            this.grpBasic.Controls.Add(this.labSource);
            this.grpBasic.Controls.Add(this.labTargetFrom);
            this.grpBasic.Controls.Add(this.numSourceProgram);
            this.grpBasic.Controls.Add(this.labTargetTo);
            this.grpBasic.Location = new System.Drawing.Point(3, 3);
            this.grpBasic.Name = "grpBasic";
            this.grpBasic.Size = new System.Drawing.Size(543, 166);
            this.grpBasic.TabIndex = 10;
            this.grpBasic.TabStop = false;
            this.grpBasic.Text = "Programme kopieren";
            // 
            // chkResetComparator
            // 
            this.chkResetComparator.AutoSize = true;
            this.chkResetComparator.Checked = true;
            this.chkResetComparator.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkResetComparator.Location = new System.Drawing.Point(41, 103);
            this.chkResetComparator.Name = "chkResetComparator";
            this.chkResetComparator.Size = new System.Drawing.Size(111, 17);
            this.chkResetComparator.TabIndex = 15;
            this.chkResetComparator.Text = "Reset Komparator";
            this.chkResetComparator.UseVisualStyleBackColor = true;
            this.chkResetComparator.Visible = false;
            // 
            // chkResetStatisticMinMax
            // 
            this.chkResetStatisticMinMax.AutoSize = true;
            this.chkResetStatisticMinMax.Checked = true;
            this.chkResetStatisticMinMax.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkResetStatisticMinMax.Location = new System.Drawing.Point(41, 74);
            this.chkResetStatisticMinMax.Name = "chkResetStatisticMinMax";
            this.chkResetStatisticMinMax.Size = new System.Drawing.Size(105, 17);
            this.chkResetStatisticMinMax.TabIndex = 14;
            this.chkResetStatisticMinMax.Text = "Reset Max / Min";
            this.chkResetStatisticMinMax.UseVisualStyleBackColor = true;
            this.chkResetStatisticMinMax.Visible = false;
            // 
            // chkAllPrograms
            // 
            this.chkAllPrograms.AutoSize = true;
            this.chkAllPrograms.Location = new System.Drawing.Point(18, 26);
            this.chkAllPrograms.Name = "chkAllPrograms";
            this.chkAllPrograms.Size = new System.Drawing.Size(99, 17);
            this.chkAllPrograms.TabIndex = 13;
            this.chkAllPrograms.Text = "Alle Programme";
            this.chkAllPrograms.UseVisualStyleBackColor = true;
            this.chkAllPrograms.CheckedChanged += new System.EventHandler(this.chkAllPrograms_CheckedChanged);
            // 
            // cmdCopy
            // 
            this.cmdCopy.Enabled = false;
            this.cmdCopy.Location = new System.Drawing.Point(325, 107);
            this.cmdCopy.Name = "cmdCopy";
            this.cmdCopy.Size = new System.Drawing.Size(186, 29);
            this.cmdCopy.TabIndex = 12;
            this.cmdCopy.Text = "Ausführen!";
            this.cmdCopy.UseVisualStyleBackColor = true;
            this.cmdCopy.Click += new System.EventHandler(this.cmdCopy_Click);
            // 
            // panToolCount
            // 
            this.panToolCount.Controls.Add(this.grpWzza);
            this.panToolCount.Controls.Add(this.grpWzvo);
            this.panToolCount.Location = new System.Drawing.Point(0, 0);
            this.panToolCount.Name = "panToolCount";
            this.panToolCount.Size = new System.Drawing.Size(461, 172);
            this.panToolCount.TabIndex = 14;
            // 
            // grpWzza
            // 
            this.grpWzza.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpWzza.Controls.Add(this.cmdWzre);
            this.grpWzza.Controls.Add(this.labWzza);
            this.grpWzza.Location = new System.Drawing.Point(11, 91);
            this.grpWzza.Name = "grpWzza";
            this.grpWzza.Size = new System.Drawing.Size(435, 74);
            this.grpWzza.TabIndex = 13;
            this.grpWzza.TabStop = false;
            this.grpWzza.Text = "Werkzeugzähler";
            // 
            // cmdWzre
            // 
            this.cmdWzre.Location = new System.Drawing.Point(209, 28);
            this.cmdWzre.Name = "cmdWzre";
            this.cmdWzre.Size = new System.Drawing.Size(203, 28);
            this.cmdWzre.TabIndex = 0;
            this.cmdWzre.Text = "Werkzeugzähler Zurücksetzen!";
            this.cmdWzre.UseVisualStyleBackColor = true;
            this.cmdWzre.Click += new System.EventHandler(this.cmdWzre_Click);
            // 
            // labWzza
            // 
            this.labWzza.AutoSize = true;
            this.labWzza.Location = new System.Drawing.Point(21, 35);
            this.labWzza.Name = "labWzza";
            this.labWzza.Size = new System.Drawing.Size(122, 13);
            this.labWzza.TabIndex = 2;
            this.labWzza.Text = "Werkzeugzählerstand: 0";
            // 
            // grpWzvo
            // 
            this.grpWzvo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpWzvo.Controls.Add(this.cmdWzvaAccept);
            this.grpWzvo.Controls.Add(this.labWzvo);
            this.grpWzvo.Controls.Add(this.numWzvo);
            this.grpWzvo.Location = new System.Drawing.Point(11, 11);
            this.grpWzvo.Name = "grpWzvo";
            this.grpWzvo.Size = new System.Drawing.Size(435, 74);
            this.grpWzvo.TabIndex = 12;
            this.grpWzvo.TabStop = false;
            this.grpWzvo.Text = "Werkzeugzähler Vorgabewert für Alarm";
            // 
            // cmdWzvaAccept
            // 
            this.cmdWzvaAccept.Enabled = false;
            this.cmdWzvaAccept.Location = new System.Drawing.Point(209, 30);
            this.cmdWzvaAccept.Name = "cmdWzvaAccept";
            this.cmdWzvaAccept.Size = new System.Drawing.Size(203, 28);
            this.cmdWzvaAccept.TabIndex = 0;
            this.cmdWzvaAccept.Text = "Übernehmen";
            this.cmdWzvaAccept.UseVisualStyleBackColor = true;
            this.cmdWzvaAccept.Click += new System.EventHandler(this.cmdWzvaAccept_Click);
            // 
            // labWzvo
            // 
            this.labWzvo.AutoSize = true;
            this.labWzvo.Location = new System.Drawing.Point(21, 24);
            this.labWzvo.Name = "labWzvo";
            this.labWzvo.Size = new System.Drawing.Size(111, 13);
            this.labWzvo.TabIndex = 2;
            this.labWzvo.Text = "Vorgabewert für Alarm";
            // 
            // numWzvo
            // 
            this.numWzvo.Location = new System.Drawing.Point(24, 40);
            this.numWzvo.Maximum = new decimal(new int[] { 9999999, 0, 0, 0 });
            this.numWzvo.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numWzvo.Name = "numWzvo";
            this.numWzvo.Size = new System.Drawing.Size(122, 20);
            this.numWzvo.TabIndex = 1;
            this.numWzvo.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numWzvo.ValueChanged += new System.EventHandler(this.numWzvo_ValueChanged);
            // 
            // grpOptions
            // 
            this.grpOptions.Controls.Add(this.radResetStatistic);
            this.grpOptions.Controls.Add(this.chkInitProgram);
            this.grpOptions.Controls.Add(this.radCopyAllSettings);
            this.grpOptions.Controls.Add(this.radCopyOnlySensorsettings);
            this.grpOptions.Location = new System.Drawing.Point(3, 175);
            this.grpOptions.Name = "grpOptions";
            this.grpOptions.Size = new System.Drawing.Size(220, 123);
            this.grpOptions.TabIndex = 11;
            this.grpOptions.TabStop = false;
            this.grpOptions.Text = "Optionen";
            this.grpOptions.Visible = false;
            // 
            // radResetStatistic
            // 
            this.radResetStatistic.AutoSize = true;
            this.radResetStatistic.Location = new System.Drawing.Point(17, 42);
            this.radResetStatistic.Name = "radResetStatistic";
            this.radResetStatistic.Size = new System.Drawing.Size(93, 17);
            this.radResetStatistic.TabIndex = 7;
            this.radResetStatistic.TabStop = true;
            this.radResetStatistic.Text = "Statistik Reset";
            this.radResetStatistic.UseVisualStyleBackColor = true;
            // 
            // chkInitProgram
            // 
            this.chkInitProgram.AutoSize = true;
            this.chkInitProgram.Location = new System.Drawing.Point(17, 19);
            this.chkInitProgram.Name = "chkInitProgram";
            this.chkInitProgram.Size = new System.Drawing.Size(156, 17);
            this.chkInitProgram.TabIndex = 6;
            this.chkInitProgram.TabStop = true;
            this.chkInitProgram.Text = "Zielprogramm(e) initialisieren";
            this.chkInitProgram.UseVisualStyleBackColor = true;
            // 
            // uctrl2311ParamProgram_CtrlCopyProgramData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grpBasic);
            this.Controls.Add(this.panToolCount);
            this.Controls.Add(this.grpOptions);
            this.MinimumSize = new System.Drawing.Size(553, 175);
            this.Name = "uctrl2311ParamProgram_CtrlCopyProgramData";
            this.Size = new System.Drawing.Size(553, 175);
            ((System.ComponentModel.ISupportInitialize)(this.numSourceProgram)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTargetProgramFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTargetProgramTo)).EndInit();
            this.grpBasic.ResumeLayout(false);
            this.grpBasic.PerformLayout();
            this.panToolCount.ResumeLayout(false);
            this.grpWzza.ResumeLayout(false);
            this.grpWzza.PerformLayout();
            this.grpWzvo.ResumeLayout(false);
            this.grpWzvo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numWzvo)).EndInit();
            this.grpOptions.ResumeLayout(false);
            this.grpOptions.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label labSource;
        private System.Windows.Forms.GroupBox grpBasic;
        private System.Windows.Forms.GroupBox grpOptions;
        private System.Windows.Forms.Button cmdCopy;
        public System.Windows.Forms.RadioButton radCopyOnlySensorsettings;
        public System.Windows.Forms.RadioButton radCopyAllSettings;
        public System.Windows.Forms.NumericUpDown numSourceProgram;
        public System.Windows.Forms.NumericUpDown numTargetProgramFrom;
        public System.Windows.Forms.NumericUpDown numTargetProgramTo;
        private System.Windows.Forms.RadioButton chkInitProgram;
        public System.Windows.Forms.Label labTargetFrom;
        public System.Windows.Forms.Label labTargetTo;
        private System.Windows.Forms.CheckBox chkAllPrograms;
        private System.Windows.Forms.RadioButton radResetStatistic;
        private System.Windows.Forms.Panel panToolCount;
        private System.Windows.Forms.GroupBox grpWzza;
        private System.Windows.Forms.Button cmdWzre;
        private System.Windows.Forms.Label labWzza;
        private System.Windows.Forms.GroupBox grpWzvo;
        private System.Windows.Forms.Button cmdWzvaAccept;
        private System.Windows.Forms.Label labWzvo;
        private System.Windows.Forms.NumericUpDown numWzvo;
        private System.Windows.Forms.CheckBox chkResetComparator;
        private System.Windows.Forms.CheckBox chkResetStatisticMinMax;
    }
}
