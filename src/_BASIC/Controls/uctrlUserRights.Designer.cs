namespace _BASIC.Controls
{
    partial class uctrlUserRights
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

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.chkRightsChangeDeviceTime = new System.Windows.Forms.CheckBox();
            this.chkRightsExecuteTerminal = new System.Windows.Forms.CheckBox();
            this.chkRightsChangeDeviceList = new System.Windows.Forms.CheckBox();
            this.chkRightsEditSettings = new System.Windows.Forms.CheckBox();
            this.chkRightsSendParameter = new System.Windows.Forms.CheckBox();
            this.chkRightsStartMeasuring = new System.Windows.Forms.CheckBox();
            this.chkRightsExecuteFirmwareUpdate = new System.Windows.Forms.CheckBox();
            this.chkRightExecuteNumericTestMode = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // chkRightsChangeDeviceTime
            // 
            this.chkRightsChangeDeviceTime.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkRightsChangeDeviceTime.Location = new System.Drawing.Point(3, 86);
            this.chkRightsChangeDeviceTime.Name = "chkRightsChangeDeviceTime";
            this.chkRightsChangeDeviceTime.Size = new System.Drawing.Size(177, 18);
            this.chkRightsChangeDeviceTime.TabIndex = 24;
            this.chkRightsChangeDeviceTime.Text = "Geräte Uhrzeit ändern";
            // 
            // chkRightsExecuteTerminal
            // 
            this.chkRightsExecuteTerminal.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkRightsExecuteTerminal.Location = new System.Drawing.Point(3, 106);
            this.chkRightsExecuteTerminal.Name = "chkRightsExecuteTerminal";
            this.chkRightsExecuteTerminal.Size = new System.Drawing.Size(177, 18);
            this.chkRightsExecuteTerminal.TabIndex = 22;
            this.chkRightsExecuteTerminal.Text = "Kommandozeile ausführen";
            // 
            // chkRightsChangeDeviceList
            // 
            this.chkRightsChangeDeviceList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkRightsChangeDeviceList.Location = new System.Drawing.Point(3, 46);
            this.chkRightsChangeDeviceList.Name = "chkRightsChangeDeviceList";
            this.chkRightsChangeDeviceList.Size = new System.Drawing.Size(177, 18);
            this.chkRightsChangeDeviceList.TabIndex = 18;
            this.chkRightsChangeDeviceList.Text = "Geräteliste ändern/suchen";
            // 
            // chkRightsEditSettings
            // 
            this.chkRightsEditSettings.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkRightsEditSettings.Location = new System.Drawing.Point(3, 26);
            this.chkRightsEditSettings.Name = "chkRightsEditSettings";
            this.chkRightsEditSettings.Size = new System.Drawing.Size(177, 18);
            this.chkRightsEditSettings.TabIndex = 16;
            this.chkRightsEditSettings.Text = "Voreinstellungen ändern";
            // 
            // chkRightsSendParameter
            // 
            this.chkRightsSendParameter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkRightsSendParameter.Location = new System.Drawing.Point(3, 7);
            this.chkRightsSendParameter.Name = "chkRightsSendParameter";
            this.chkRightsSendParameter.Size = new System.Drawing.Size(177, 18);
            this.chkRightsSendParameter.TabIndex = 15;
            this.chkRightsSendParameter.Text = "Geräteeinstellungen ändern";
            // 
            // chkRightsStartMeasuring
            // 
            this.chkRightsStartMeasuring.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkRightsStartMeasuring.Location = new System.Drawing.Point(3, 66);
            this.chkRightsStartMeasuring.Name = "chkRightsStartMeasuring";
            this.chkRightsStartMeasuring.Size = new System.Drawing.Size(177, 18);
            this.chkRightsStartMeasuring.TabIndex = 19;
            this.chkRightsStartMeasuring.Text = "Messbetrieb ausführen";
            // 
            // chkRightsExecuteFirmwareUpdate
            // 
            this.chkRightsExecuteFirmwareUpdate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkRightsExecuteFirmwareUpdate.Location = new System.Drawing.Point(3, 126);
            this.chkRightsExecuteFirmwareUpdate.Name = "chkRightsExecuteFirmwareUpdate";
            this.chkRightsExecuteFirmwareUpdate.Size = new System.Drawing.Size(177, 18);
            this.chkRightsExecuteFirmwareUpdate.TabIndex = 25;
            this.chkRightsExecuteFirmwareUpdate.Text = "Firmware Updates durchführen";
            // 
            // chkRightExecuteNumericTestMode
            // 
            this.chkRightExecuteNumericTestMode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkRightExecuteNumericTestMode.Location = new System.Drawing.Point(3, 146);
            this.chkRightExecuteNumericTestMode.Name = "chkRightExecuteNumericTestMode";
            this.chkRightExecuteNumericTestMode.Size = new System.Drawing.Size(177, 18);
            this.chkRightExecuteNumericTestMode.TabIndex = 26;
            this.chkRightExecuteNumericTestMode.Text = "Numerischer Einrichtbetrieb";
            // 
            // uctrlUserRights
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.chkRightExecuteNumericTestMode);
            this.Controls.Add(this.chkRightsExecuteFirmwareUpdate);
            this.Controls.Add(this.chkRightsChangeDeviceTime);
            this.Controls.Add(this.chkRightsExecuteTerminal);
            this.Controls.Add(this.chkRightsStartMeasuring);
            this.Controls.Add(this.chkRightsChangeDeviceList);
            this.Controls.Add(this.chkRightsEditSettings);
            this.Controls.Add(this.chkRightsSendParameter);
            this.Name = "uctrlUserRights";
            this.Size = new System.Drawing.Size(184, 177);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.CheckBox chkRightsChangeDeviceTime;
        private System.Windows.Forms.CheckBox chkRightsExecuteTerminal;
        private System.Windows.Forms.CheckBox chkRightsChangeDeviceList;
        private System.Windows.Forms.CheckBox chkRightsEditSettings;
        private System.Windows.Forms.CheckBox chkRightsSendParameter;
        private System.Windows.Forms.CheckBox chkRightsStartMeasuring;
        private System.Windows.Forms.CheckBox chkRightsExecuteFirmwareUpdate;
        private System.Windows.Forms.CheckBox chkRightExecuteNumericTestMode;
    }
}
