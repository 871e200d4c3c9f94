namespace GALSAZA.Device.DC2511.UI.Forms.Controls.Parameters.Program
{
    partial class uctrl2311ParamProgram_CtrlCopyProgramData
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.radCopyOnlySensorsettings = new System.Windows.Forms.RadioButton();
            this.radCopyAllSettings = new System.Windows.Forms.RadioButton();
            this.panToolCount = new System.Windows.Forms.Panel();
            this.grpStatistic = new System.Windows.Forms.GroupBox();
            this.cmdResetAll = new System.Windows.Forms.Button();
            this.labNioCh5 = new System.Windows.Forms.Label();
            this.labCountCh5 = new System.Windows.Forms.Label();
            this.labCh5 = new System.Windows.Forms.Label();
            this.labNioCh4 = new System.Windows.Forms.Label();
            this.labCountCh4 = new System.Windows.Forms.Label();
            this.labCh4 = new System.Windows.Forms.Label();
            this.labNioCh3 = new System.Windows.Forms.Label();
            this.labCountCh3 = new System.Windows.Forms.Label();
            this.labCh3 = new System.Windows.Forms.Label();
            this.labNioCh2 = new System.Windows.Forms.Label();
            this.labCountCh2 = new System.Windows.Forms.Label();
            this.labCh2 = new System.Windows.Forms.Label();
            this.labNioCh1 = new System.Windows.Forms.Label();
            this.labCountCh1 = new System.Windows.Forms.Label();
            this.labNioCounter = new System.Windows.Forms.Label();
            this.labPieceCounter = new System.Windows.Forms.Label();
            this.labCh1 = new System.Windows.Forms.Label();
            this.grpOptions = new System.Windows.Forms.GroupBox();
            this.radResetStatistic = new System.Windows.Forms.RadioButton();
            this.chkInitProgram = new System.Windows.Forms.RadioButton();
            this.panToolCount.SuspendLayout();
            this.grpStatistic.SuspendLayout();
            this.grpOptions.SuspendLayout();
            this.SuspendLayout();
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
            // panToolCount
            // 
            this.panToolCount.Controls.Add(this.grpStatistic);
            this.panToolCount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panToolCount.Location = new System.Drawing.Point(0, 0);
            this.panToolCount.Name = "panToolCount";
            this.panToolCount.Size = new System.Drawing.Size(347, 266);
            this.panToolCount.TabIndex = 14;
            // 
            // grpStatistic
            // 
            this.grpStatistic.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grpStatistic.Controls.Add(this.cmdResetAll);
            this.grpStatistic.Controls.Add(this.labNioCh5);
            this.grpStatistic.Controls.Add(this.labCountCh5);
            this.grpStatistic.Controls.Add(this.labCh5);
            this.grpStatistic.Controls.Add(this.labNioCh4);
            this.grpStatistic.Controls.Add(this.labCountCh4);
            this.grpStatistic.Controls.Add(this.labCh4);
            this.grpStatistic.Controls.Add(this.labNioCh3);
            this.grpStatistic.Controls.Add(this.labCountCh3);
            this.grpStatistic.Controls.Add(this.labCh3);
            this.grpStatistic.Controls.Add(this.labNioCh2);
            this.grpStatistic.Controls.Add(this.labCountCh2);
            this.grpStatistic.Controls.Add(this.labCh2);
            this.grpStatistic.Controls.Add(this.labNioCh1);
            this.grpStatistic.Controls.Add(this.labCountCh1);
            this.grpStatistic.Controls.Add(this.labNioCounter);
            this.grpStatistic.Controls.Add(this.labPieceCounter);
            this.grpStatistic.Controls.Add(this.labCh1);
            this.grpStatistic.Location = new System.Drawing.Point(9, 9);
            this.grpStatistic.Name = "grpStatistic";
            this.grpStatistic.Size = new System.Drawing.Size(329, 247);
            this.grpStatistic.TabIndex = 13;
            this.grpStatistic.TabStop = false;
            this.grpStatistic.Text = "Einstellungen";
            // 
            // cmdResetAll
            // 
            this.cmdResetAll.Location = new System.Drawing.Point(23, 208);
            this.cmdResetAll.Name = "cmdResetAll";
            this.cmdResetAll.Size = new System.Drawing.Size(115, 28);
            this.cmdResetAll.TabIndex = 23;
            this.cmdResetAll.Text = "Alles zurücksetzen";
            this.cmdResetAll.UseVisualStyleBackColor = true;
            this.cmdResetAll.Click += new System.EventHandler(this.cmdResetAll_Click);
            // 
            // labNioCh5
            // 
            this.labNioCh5.AutoSize = true;
            this.labNioCh5.Location = new System.Drawing.Point(226, 180);
            this.labNioCh5.Name = "labNioCh5";
            this.labNioCh5.Size = new System.Drawing.Size(43, 13);
            this.labNioCh5.TabIndex = 22;
            this.labNioCh5.Text = "123456";
            // 
            // labCountCh5
            // 
            this.labCountCh5.AutoSize = true;
            this.labCountCh5.Location = new System.Drawing.Point(117, 180);
            this.labCountCh5.Name = "labCountCh5";
            this.labCountCh5.Size = new System.Drawing.Size(43, 13);
            this.labCountCh5.TabIndex = 21;
            this.labCountCh5.Text = "123456";
            // 
            // labCh5
            // 
            this.labCh5.AutoSize = true;
            this.labCh5.Location = new System.Drawing.Point(20, 180);
            this.labCh5.Name = "labCh5";
            this.labCh5.Size = new System.Drawing.Size(46, 13);
            this.labCh5.TabIndex = 20;
            this.labCh5.Text = "Kanal 5:";
            // 
            // labNioCh4
            // 
            this.labNioCh4.AutoSize = true;
            this.labNioCh4.Location = new System.Drawing.Point(226, 145);
            this.labNioCh4.Name = "labNioCh4";
            this.labNioCh4.Size = new System.Drawing.Size(43, 13);
            this.labNioCh4.TabIndex = 18;
            this.labNioCh4.Text = "123456";
            // 
            // labCountCh4
            // 
            this.labCountCh4.AutoSize = true;
            this.labCountCh4.Location = new System.Drawing.Point(117, 145);
            this.labCountCh4.Name = "labCountCh4";
            this.labCountCh4.Size = new System.Drawing.Size(43, 13);
            this.labCountCh4.TabIndex = 17;
            this.labCountCh4.Text = "123456";
            // 
            // labCh4
            // 
            this.labCh4.AutoSize = true;
            this.labCh4.Location = new System.Drawing.Point(20, 145);
            this.labCh4.Name = "labCh4";
            this.labCh4.Size = new System.Drawing.Size(46, 13);
            this.labCh4.TabIndex = 16;
            this.labCh4.Text = "Kanal 4:";
            // 
            // labNioCh3
            // 
            this.labNioCh3.AutoSize = true;
            this.labNioCh3.Location = new System.Drawing.Point(226, 111);
            this.labNioCh3.Name = "labNioCh3";
            this.labNioCh3.Size = new System.Drawing.Size(43, 13);
            this.labNioCh3.TabIndex = 14;
            this.labNioCh3.Text = "123456";
            // 
            // labCountCh3
            // 
            this.labCountCh3.AutoSize = true;
            this.labCountCh3.Location = new System.Drawing.Point(117, 111);
            this.labCountCh3.Name = "labCountCh3";
            this.labCountCh3.Size = new System.Drawing.Size(43, 13);
            this.labCountCh3.TabIndex = 13;
            this.labCountCh3.Text = "123456";
            // 
            // labCh3
            // 
            this.labCh3.AutoSize = true;
            this.labCh3.Location = new System.Drawing.Point(20, 111);
            this.labCh3.Name = "labCh3";
            this.labCh3.Size = new System.Drawing.Size(46, 13);
            this.labCh3.TabIndex = 12;
            this.labCh3.Text = "Kanal 3:";
            // 
            // labNioCh2
            // 
            this.labNioCh2.AutoSize = true;
            this.labNioCh2.Location = new System.Drawing.Point(226, 77);
            this.labNioCh2.Name = "labNioCh2";
            this.labNioCh2.Size = new System.Drawing.Size(43, 13);
            this.labNioCh2.TabIndex = 10;
            this.labNioCh2.Text = "123456";
            // 
            // labCountCh2
            // 
            this.labCountCh2.AutoSize = true;
            this.labCountCh2.Location = new System.Drawing.Point(117, 77);
            this.labCountCh2.Name = "labCountCh2";
            this.labCountCh2.Size = new System.Drawing.Size(43, 13);
            this.labCountCh2.TabIndex = 9;
            this.labCountCh2.Text = "123456";
            // 
            // labCh2
            // 
            this.labCh2.AutoSize = true;
            this.labCh2.Location = new System.Drawing.Point(20, 77);
            this.labCh2.Name = "labCh2";
            this.labCh2.Size = new System.Drawing.Size(46, 13);
            this.labCh2.TabIndex = 8;
            this.labCh2.Text = "Kanal 2:";
            // 
            // labNioCh1
            // 
            this.labNioCh1.AutoSize = true;
            this.labNioCh1.Location = new System.Drawing.Point(226, 43);
            this.labNioCh1.Name = "labNioCh1";
            this.labNioCh1.Size = new System.Drawing.Size(43, 13);
            this.labNioCh1.TabIndex = 6;
            this.labNioCh1.Text = "123456";
            // 
            // labCountCh1
            // 
            this.labCountCh1.AutoSize = true;
            this.labCountCh1.Location = new System.Drawing.Point(117, 43);
            this.labCountCh1.Name = "labCountCh1";
            this.labCountCh1.Size = new System.Drawing.Size(43, 13);
            this.labCountCh1.TabIndex = 5;
            this.labCountCh1.Text = "123456";
            // 
            // labNioCounter
            // 
            this.labNioCounter.AutoSize = true;
            this.labNioCounter.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labNioCounter.Location = new System.Drawing.Point(210, 16);
            this.labNioCounter.Name = "labNioCounter";
            this.labNioCounter.Size = new System.Drawing.Size(59, 13);
            this.labNioCounter.TabIndex = 4;
            this.labNioCounter.Text = "NIO-Zähler";
            // 
            // labPieceCounter
            // 
            this.labPieceCounter.AutoSize = true;
            this.labPieceCounter.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labPieceCounter.Location = new System.Drawing.Point(101, 16);
            this.labPieceCounter.Name = "labPieceCounter";
            this.labPieceCounter.Size = new System.Drawing.Size(63, 13);
            this.labPieceCounter.TabIndex = 3;
            this.labPieceCounter.Text = "Stückzähler";
            // 
            // labCh1
            // 
            this.labCh1.AutoSize = true;
            this.labCh1.Location = new System.Drawing.Point(20, 43);
            this.labCh1.Name = "labCh1";
            this.labCh1.Size = new System.Drawing.Size(46, 13);
            this.labCh1.TabIndex = 2;
            this.labCh1.Text = "Kanal 1:";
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
            this.Controls.Add(this.panToolCount);
            this.Controls.Add(this.grpOptions);
            this.Name = "uctrl2311ParamProgram_CtrlCopyProgramData";
            this.Size = new System.Drawing.Size(347, 266);
            this.panToolCount.ResumeLayout(false);
            this.grpStatistic.ResumeLayout(false);
            this.grpStatistic.PerformLayout();
            this.grpOptions.ResumeLayout(false);
            this.grpOptions.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpOptions;
        public System.Windows.Forms.RadioButton radCopyOnlySensorsettings;
        public System.Windows.Forms.RadioButton radCopyAllSettings;
        private System.Windows.Forms.RadioButton chkInitProgram;
        private System.Windows.Forms.RadioButton radResetStatistic;
        private System.Windows.Forms.Panel panToolCount;
        private System.Windows.Forms.GroupBox grpStatistic;
        private System.Windows.Forms.Label labCh1;
        private System.Windows.Forms.Button cmdResetAll;
        private System.Windows.Forms.Label labNioCh5;
        private System.Windows.Forms.Label labCountCh5;
        private System.Windows.Forms.Label labCh5;
        private System.Windows.Forms.Label labNioCh4;
        private System.Windows.Forms.Label labCountCh4;
        private System.Windows.Forms.Label labCh4;
        private System.Windows.Forms.Label labNioCh3;
        private System.Windows.Forms.Label labCountCh3;
        private System.Windows.Forms.Label labCh3;
        private System.Windows.Forms.Label labNioCh2;
        private System.Windows.Forms.Label labCountCh2;
        private System.Windows.Forms.Label labCh2;
        private System.Windows.Forms.Label labNioCh1;
        private System.Windows.Forms.Label labCountCh1;
        private System.Windows.Forms.Label labNioCounter;
        private System.Windows.Forms.Label labPieceCounter;
    }
}
