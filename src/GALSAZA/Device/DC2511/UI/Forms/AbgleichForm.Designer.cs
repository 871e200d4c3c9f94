namespace GALSAZA.Device.DC2511.UI.Forms
{
    partial class Abgleich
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
            this.cmdStateBack = new System.Windows.Forms.Button();
            this.cmdStateNext = new System.Windows.Forms.Button();
            this.txtDeviceType = new System.Windows.Forms.TextBox();
            this.txtSerial = new System.Windows.Forms.TextBox();
            this.labType = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.grpDeviceData = new System.Windows.Forms.GroupBox();
            this.cmdSetDeviceData = new System.Windows.Forms.Button();
            this.chkSelectDeviceData = new System.Windows.Forms.CheckBox();
            this.chkSelectPt100 = new System.Windows.Forms.CheckBox();
            this.grpJustageauswahl = new System.Windows.Forms.GroupBox();
            this.cmdStartJustage = new System.Windows.Forms.Button();
            this.grpProgress = new System.Windows.Forms.GroupBox();
            this.labCurrentStep = new System.Windows.Forms.Label();
            this.prgProgress = new System.Windows.Forms.ProgressBar();
            this.labProgress = new System.Windows.Forms.Label();
            this.txtDebug = new System.Windows.Forms.TextBox();
            this.cmdEditResistances = new System.Windows.Forms.Button();
            this.grpJustageSettings = new System.Windows.Forms.GroupBox();
            this.chkShowDebugdata = new System.Windows.Forms.CheckBox();
            this.chkSaveDebugdata = new System.Windows.Forms.CheckBox();
            this.grpDebugData = new System.Windows.Forms.GroupBox();
            this.panButtonHost.SuspendLayout();
            this.panButtons.SuspendLayout();
            this.grpDeviceData.SuspendLayout();
            this.grpJustageauswahl.SuspendLayout();
            this.grpProgress.SuspendLayout();
            this.grpJustageSettings.SuspendLayout();
            this.grpDebugData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // panButtonHost
            // 
            this.panButtonHost.Location = new System.Drawing.Point(0, 609);
            this.panButtonHost.Size = new System.Drawing.Size(868, 34);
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
            this.panButtons.Location = new System.Drawing.Point(557, 0);
            this.panButtons.Size = new System.Drawing.Size(311, 34);
            // 
            // cmdStateBack
            // 
            this.cmdStateBack.Enabled = false;
            this.cmdStateBack.Location = new System.Drawing.Point(534, 24);
            this.cmdStateBack.Name = "cmdStateBack";
            this.cmdStateBack.Size = new System.Drawing.Size(85, 41);
            this.cmdStateBack.TabIndex = 35;
            this.cmdStateBack.Text = "Back";
            this.cmdStateBack.UseVisualStyleBackColor = true;
            this.cmdStateBack.Click += new System.EventHandler(this.cmdStateBack_Click);
            // 
            // cmdStateNext
            // 
            this.cmdStateNext.Enabled = false;
            this.cmdStateNext.Location = new System.Drawing.Point(625, 24);
            this.cmdStateNext.Name = "cmdStateNext";
            this.cmdStateNext.Size = new System.Drawing.Size(85, 41);
            this.cmdStateNext.TabIndex = 28;
            this.cmdStateNext.Text = "Next";
            this.cmdStateNext.UseVisualStyleBackColor = true;
            this.cmdStateNext.Click += new System.EventHandler(this.cmdStateNext_Click);
            // 
            // txtDeviceType
            // 
            this.txtDeviceType.Location = new System.Drawing.Point(25, 46);
            this.txtDeviceType.Name = "txtDeviceType";
            this.txtDeviceType.Size = new System.Drawing.Size(170, 20);
            this.txtDeviceType.TabIndex = 17;
            this.txtDeviceType.Tag = "Device MAC-Adress";
            this.txtDeviceType.TextChanged += new System.EventHandler(this.txtMaca_TextChanged);
            // 
            // txtSerial
            // 
            this.txtSerial.Location = new System.Drawing.Point(241, 46);
            this.txtSerial.Name = "txtSerial";
            this.txtSerial.Size = new System.Drawing.Size(170, 20);
            this.txtSerial.TabIndex = 18;
            this.txtSerial.TextChanged += new System.EventHandler(this.txtSerial_TextChanged);
            // 
            // labType
            // 
            this.labType.AutoSize = true;
            this.labType.Location = new System.Drawing.Point(22, 30);
            this.labType.Name = "labType";
            this.labType.Size = new System.Drawing.Size(71, 13);
            this.labType.TabIndex = 19;
            this.labType.Text = "Device Type:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(238, 30);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 13);
            this.label4.TabIndex = 20;
            this.label4.Text = "Serial No.";
            // 
            // grpDeviceData
            // 
            this.grpDeviceData.Controls.Add(this.cmdSetDeviceData);
            this.grpDeviceData.Controls.Add(this.labType);
            this.grpDeviceData.Controls.Add(this.label4);
            this.grpDeviceData.Controls.Add(this.txtDeviceType);
            this.grpDeviceData.Controls.Add(this.txtSerial);
            this.grpDeviceData.Location = new System.Drawing.Point(217, 144);
            this.grpDeviceData.Name = "grpDeviceData";
            this.grpDeviceData.Size = new System.Drawing.Size(639, 117);
            this.grpDeviceData.TabIndex = 21;
            this.grpDeviceData.TabStop = false;
            this.grpDeviceData.Text = "Device Informations";
            // 
            // cmdSetDeviceData
            // 
            this.cmdSetDeviceData.Location = new System.Drawing.Point(531, 40);
            this.cmdSetDeviceData.Name = "cmdSetDeviceData";
            this.cmdSetDeviceData.Size = new System.Drawing.Size(85, 41);
            this.cmdSetDeviceData.TabIndex = 27;
            this.cmdSetDeviceData.Text = "Send Device Informations";
            this.cmdSetDeviceData.UseVisualStyleBackColor = true;
            this.cmdSetDeviceData.Visible = false;
            this.cmdSetDeviceData.Click += new System.EventHandler(this.cmdSetDeviceData_Click);
            // 
            // chkSelectDeviceData
            // 
            this.chkSelectDeviceData.AutoSize = true;
            this.chkSelectDeviceData.Checked = true;
            this.chkSelectDeviceData.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSelectDeviceData.Location = new System.Drawing.Point(30, 19);
            this.chkSelectDeviceData.Name = "chkSelectDeviceData";
            this.chkSelectDeviceData.Size = new System.Drawing.Size(120, 17);
            this.chkSelectDeviceData.TabIndex = 22;
            this.chkSelectDeviceData.Text = "Device Informations";
            this.chkSelectDeviceData.UseVisualStyleBackColor = true;
            this.chkSelectDeviceData.CheckedChanged += new System.EventHandler(this.chkSelectDeviceData_CheckedChanged);
            // 
            // chkSelectPt100
            // 
            this.chkSelectPt100.AutoSize = true;
            this.chkSelectPt100.Checked = true;
            this.chkSelectPt100.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSelectPt100.Location = new System.Drawing.Point(30, 48);
            this.chkSelectPt100.Name = "chkSelectPt100";
            this.chkSelectPt100.Size = new System.Drawing.Size(58, 17);
            this.chkSelectPt100.TabIndex = 24;
            this.chkSelectPt100.Text = "PT100";
            this.chkSelectPt100.UseVisualStyleBackColor = true;
            this.chkSelectPt100.CheckedChanged += new System.EventHandler(this.chkSelectPt100_CheckedChanged);
            // 
            // grpJustageauswahl
            // 
            this.grpJustageauswahl.Controls.Add(this.chkSelectDeviceData);
            this.grpJustageauswahl.Controls.Add(this.chkSelectPt100);
            this.grpJustageauswahl.Location = new System.Drawing.Point(12, 144);
            this.grpJustageauswahl.Name = "grpJustageauswahl";
            this.grpJustageauswahl.Size = new System.Drawing.Size(195, 117);
            this.grpJustageauswahl.TabIndex = 27;
            this.grpJustageauswahl.TabStop = false;
            this.grpJustageauswahl.Text = "Justage Selection";
            // 
            // cmdStartJustage
            // 
            this.cmdStartJustage.Location = new System.Drawing.Point(750, 24);
            this.cmdStartJustage.Name = "cmdStartJustage";
            this.cmdStartJustage.Size = new System.Drawing.Size(85, 41);
            this.cmdStartJustage.TabIndex = 26;
            this.cmdStartJustage.Text = "Start Justage";
            this.cmdStartJustage.UseVisualStyleBackColor = true;
            this.cmdStartJustage.Click += new System.EventHandler(this.cmdStartJustage_Click);
            // 
            // grpProgress
            // 
            this.grpProgress.Controls.Add(this.labCurrentStep);
            this.grpProgress.Controls.Add(this.cmdStartJustage);
            this.grpProgress.Controls.Add(this.prgProgress);
            this.grpProgress.Controls.Add(this.labProgress);
            this.grpProgress.Controls.Add(this.cmdStateBack);
            this.grpProgress.Controls.Add(this.cmdStateNext);
            this.grpProgress.Location = new System.Drawing.Point(12, 267);
            this.grpProgress.Name = "grpProgress";
            this.grpProgress.Size = new System.Drawing.Size(844, 77);
            this.grpProgress.TabIndex = 36;
            this.grpProgress.TabStop = false;
            this.grpProgress.Text = "Progress";
            // 
            // labCurrentStep
            // 
            this.labCurrentStep.AutoSize = true;
            this.labCurrentStep.Location = new System.Drawing.Point(188, 45);
            this.labCurrentStep.Name = "labCurrentStep";
            this.labCurrentStep.Size = new System.Drawing.Size(112, 13);
            this.labCurrentStep.TabIndex = 2;
            this.labCurrentStep.Text = "Current Step: Nothing.";
            // 
            // prgProgress
            // 
            this.prgProgress.Location = new System.Drawing.Point(25, 43);
            this.prgProgress.Name = "prgProgress";
            this.prgProgress.Size = new System.Drawing.Size(148, 17);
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
            this.txtDebug.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.txtDebug.Location = new System.Drawing.Point(26, 23);
            this.txtDebug.Multiline = true;
            this.txtDebug.Name = "txtDebug";
            this.txtDebug.ReadOnly = true;
            this.txtDebug.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDebug.Size = new System.Drawing.Size(809, 186);
            this.txtDebug.TabIndex = 37;
            // 
            // cmdEditResistances
            // 
            this.cmdEditResistances.Location = new System.Drawing.Point(25, 34);
            this.cmdEditResistances.Name = "cmdEditResistances";
            this.cmdEditResistances.Size = new System.Drawing.Size(253, 29);
            this.cmdEditResistances.TabIndex = 38;
            this.cmdEditResistances.Text = "Edit Justage Parameters";
            this.cmdEditResistances.UseVisualStyleBackColor = true;
            this.cmdEditResistances.Click += new System.EventHandler(this.cmdEditResistances_Click);
            // 
            // grpJustageSettings
            // 
            this.grpJustageSettings.Controls.Add(this.chkShowDebugdata);
            this.grpJustageSettings.Controls.Add(this.cmdEditResistances);
            this.grpJustageSettings.Location = new System.Drawing.Point(12, 12);
            this.grpJustageSettings.Name = "grpJustageSettings";
            this.grpJustageSettings.Size = new System.Drawing.Size(844, 126);
            this.grpJustageSettings.TabIndex = 75;
            this.grpJustageSettings.TabStop = false;
            this.grpJustageSettings.Text = "Justage Settings";
            // 
            // chkShowDebugdata
            // 
            this.chkShowDebugdata.AutoSize = true;
            this.chkShowDebugdata.Location = new System.Drawing.Point(30, 81);
            this.chkShowDebugdata.Name = "chkShowDebugdata";
            this.chkShowDebugdata.Size = new System.Drawing.Size(112, 17);
            this.chkShowDebugdata.TabIndex = 75;
            this.chkShowDebugdata.Text = "Show Debug data";
            this.chkShowDebugdata.UseVisualStyleBackColor = true;
            this.chkShowDebugdata.CheckedChanged += new System.EventHandler(this.chkShowDebugdata_CheckedChanged);
            // 
            // chkSaveDebugdata
            // 
            this.chkSaveDebugdata.AutoSize = true;
            this.chkSaveDebugdata.Location = new System.Drawing.Point(6, 0);
            this.chkSaveDebugdata.Name = "chkSaveDebugdata";
            this.chkSaveDebugdata.Size = new System.Drawing.Size(110, 17);
            this.chkSaveDebugdata.TabIndex = 76;
            this.chkSaveDebugdata.Text = "Save Debug data";
            this.chkSaveDebugdata.UseVisualStyleBackColor = true;
            this.chkSaveDebugdata.CheckedChanged += new System.EventHandler(this.chkSaveDebugdata_CheckedChanged);
            // 
            // grpDebugData
            // 
            this.grpDebugData.Controls.Add(this.chkSaveDebugdata);
            this.grpDebugData.Controls.Add(this.txtDebug);
            this.grpDebugData.Location = new System.Drawing.Point(12, 362);
            this.grpDebugData.Name = "grpDebugData";
            this.grpDebugData.Size = new System.Drawing.Size(844, 224);
            this.grpDebugData.TabIndex = 77;
            this.grpDebugData.TabStop = false;
            this.grpDebugData.Text = "groupBox1";
            this.grpDebugData.Visible = false;
            // 
            // Abgleich
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(868, 643);
            this.Controls.Add(this.grpDebugData);
            this.Controls.Add(this.grpJustageSettings);
            this.Controls.Add(this.grpProgress);
            this.Controls.Add(this.grpJustageauswahl);
            this.Controls.Add(this.grpDeviceData);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "Abgleich";
            this.ShowInTaskbar = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Device Justage";
            this.Load += new System.EventHandler(this.AbgleichLoad);
            this.Controls.SetChildIndex(this.grpDeviceData, 0);
            this.Controls.SetChildIndex(this.grpJustageauswahl, 0);
            this.Controls.SetChildIndex(this.panButtonHost, 0);
            this.Controls.SetChildIndex(this.grpProgress, 0);
            this.Controls.SetChildIndex(this.grpJustageSettings, 0);
            this.Controls.SetChildIndex(this.grpDebugData, 0);
            this.panButtonHost.ResumeLayout(false);
            this.panButtons.ResumeLayout(false);
            this.grpDeviceData.ResumeLayout(false);
            this.grpDeviceData.PerformLayout();
            this.grpJustageauswahl.ResumeLayout(false);
            this.grpJustageauswahl.PerformLayout();
            this.grpProgress.ResumeLayout(false);
            this.grpProgress.PerformLayout();
            this.grpJustageSettings.ResumeLayout(false);
            this.grpJustageSettings.PerformLayout();
            this.grpDebugData.ResumeLayout(false);
            this.grpDebugData.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TextBox txtDeviceType;
        private System.Windows.Forms.TextBox txtSerial;
        private System.Windows.Forms.Label labType;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox grpDeviceData;
        private System.Windows.Forms.Button cmdSetDeviceData;
        private System.Windows.Forms.CheckBox chkSelectDeviceData;
        private System.Windows.Forms.CheckBox chkSelectPt100;
        private System.Windows.Forms.GroupBox grpJustageauswahl;
        private System.Windows.Forms.Button cmdStartJustage;
        private System.Windows.Forms.Button cmdStateBack;
        private System.Windows.Forms.Button cmdStateNext;
        private System.Windows.Forms.GroupBox grpProgress;
        private System.Windows.Forms.Label labCurrentStep;
        private System.Windows.Forms.ProgressBar prgProgress;
        private System.Windows.Forms.Label labProgress;
        private System.Windows.Forms.TextBox txtDebug;
        private System.Windows.Forms.Button cmdEditResistances;
        private System.Windows.Forms.GroupBox grpJustageSettings;
        private System.Windows.Forms.CheckBox chkShowDebugdata;
        private System.Windows.Forms.CheckBox chkSaveDebugdata;
        private System.Windows.Forms.GroupBox grpDebugData;
    }
}
