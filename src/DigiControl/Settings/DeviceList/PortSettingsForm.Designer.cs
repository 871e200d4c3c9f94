namespace DigiControl.Settings.DeviceList
{
    partial class PortSettingsForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PortSettingsForm));
            this.grpSettings = new System.Windows.Forms.GroupBox();
            this.cmdPathExplorer = new System.Windows.Forms.Button();
            this.labCoded = new System.Windows.Forms.Label();
            this.chkUdpCrypt = new System.Windows.Forms.CheckBox();
            this.cbComLogger = new System.Windows.Forms.CheckBox();
            this.nudTimeOut = new MeldaTra.UI.Controls.NumericUpDownEx();
            this.labTimeoutMs = new System.Windows.Forms.Label();
            this.nudWriteAttempts = new MeldaTra.UI.Controls.NumericUpDownEx();
            this.labTimeout = new System.Windows.Forms.Label();
            this.labLoggInterface = new System.Windows.Forms.Label();
            this.labWriteAttempts = new System.Windows.Forms.Label();
            this.panButtonHost.SuspendLayout();
            this.panButtons.SuspendLayout();
            this.grpSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTimeOut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWriteAttempts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // panButtonHost
            // 
            this.panButtonHost.Location = new System.Drawing.Point(0, 164);
            this.panButtonHost.Size = new System.Drawing.Size(376, 34);
            // 
            // butHelp
            // 
            this.butHelp.Click += new System.EventHandler(this.butHelp_Click);
            // 
            // panButtons
            // 
            this.panButtons.Location = new System.Drawing.Point(134, 0);
            // 
            // grpSettings
            // 
            this.grpSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpSettings.Controls.Add(this.cmdPathExplorer);
            this.grpSettings.Controls.Add(this.labCoded);
            this.grpSettings.Controls.Add(this.chkUdpCrypt);
            this.grpSettings.Controls.Add(this.cbComLogger);
            this.grpSettings.Controls.Add(this.nudTimeOut);
            this.grpSettings.Controls.Add(this.labTimeoutMs);
            this.grpSettings.Controls.Add(this.nudWriteAttempts);
            this.grpSettings.Controls.Add(this.labTimeout);
            this.grpSettings.Controls.Add(this.labLoggInterface);
            this.grpSettings.Controls.Add(this.labWriteAttempts);
            this.grpSettings.Location = new System.Drawing.Point(12, 12);
            this.grpSettings.Name = "grpSettings";
            this.grpSettings.Size = new System.Drawing.Size(352, 144);
            this.grpSettings.TabIndex = 15;
            this.grpSettings.TabStop = false;
            this.grpSettings.Text = "Einstellungen";
            // 
            // cmdPathExplorer
            // 
            this.cmdPathExplorer.Image = ((System.Drawing.Image)(resources.GetObject("cmdPathExplorer.Image")));
            this.cmdPathExplorer.Location = new System.Drawing.Point(211, 78);
            this.cmdPathExplorer.Name = "cmdPathExplorer";
            this.cmdPathExplorer.Size = new System.Drawing.Size(32, 24);
            this.cmdPathExplorer.TabIndex = 56;
            this.cmdPathExplorer.Click += new System.EventHandler(this.cmdPathExplorer_Click);
            // 
            // labCoded
            // 
            this.labCoded.Location = new System.Drawing.Point(12, 111);
            this.labCoded.Name = "labCoded";
            this.labCoded.Size = new System.Drawing.Size(157, 17);
            this.labCoded.TabIndex = 55;
            this.labCoded.Text = "UDP kodiert";
            this.labCoded.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkUdpCrypt
            // 
            this.chkUdpCrypt.AutoSize = true;
            this.chkUdpCrypt.Location = new System.Drawing.Point(175, 114);
            this.chkUdpCrypt.Name = "chkUdpCrypt";
            this.chkUdpCrypt.Size = new System.Drawing.Size(15, 14);
            this.chkUdpCrypt.TabIndex = 54;
            this.chkUdpCrypt.UseVisualStyleBackColor = true;
            // 
            // cbComLogger
            // 
            this.cbComLogger.AutoSize = true;
            this.cbComLogger.Location = new System.Drawing.Point(175, 82);
            this.cbComLogger.Name = "cbComLogger";
            this.cbComLogger.Size = new System.Drawing.Size(15, 14);
            this.cbComLogger.TabIndex = 53;
            this.cbComLogger.UseVisualStyleBackColor = true;
            // 
            // nudTimeOut
            // 
            this.nudTimeOut.DisableMousewheelScrolling = false;
            this.nudTimeOut.FloatValue = 50F;
            this.nudTimeOut.IntValue = 50;
            this.nudTimeOut.Location = new System.Drawing.Point(175, 25);
            this.nudTimeOut.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nudTimeOut.Minimum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.nudTimeOut.Name = "nudTimeOut";
            this.nudTimeOut.Size = new System.Drawing.Size(68, 20);
            this.nudTimeOut.TabIndex = 52;
            this.nudTimeOut.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            // 
            // labTimeoutMs
            // 
            this.labTimeoutMs.AutoSize = true;
            this.labTimeoutMs.Location = new System.Drawing.Point(249, 29);
            this.labTimeoutMs.Name = "labTimeoutMs";
            this.labTimeoutMs.Size = new System.Drawing.Size(20, 13);
            this.labTimeoutMs.TabIndex = 49;
            this.labTimeoutMs.Text = "ms";
            // 
            // nudWriteAttempts
            // 
            this.nudWriteAttempts.DisableMousewheelScrolling = false;
            this.nudWriteAttempts.FloatValue = 1F;
            this.nudWriteAttempts.IntValue = 1;
            this.nudWriteAttempts.Location = new System.Drawing.Point(175, 53);
            this.nudWriteAttempts.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.nudWriteAttempts.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudWriteAttempts.Name = "nudWriteAttempts";
            this.nudWriteAttempts.Size = new System.Drawing.Size(68, 20);
            this.nudWriteAttempts.TabIndex = 51;
            this.nudWriteAttempts.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // labTimeout
            // 
            this.labTimeout.Location = new System.Drawing.Point(12, 25);
            this.labTimeout.Name = "labTimeout";
            this.labTimeout.Size = new System.Drawing.Size(154, 17);
            this.labTimeout.TabIndex = 48;
            this.labTimeout.Text = "Timeout";
            this.labTimeout.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labLoggInterface
            // 
            this.labLoggInterface.Location = new System.Drawing.Point(12, 82);
            this.labLoggInterface.Name = "labLoggInterface";
            this.labLoggInterface.Size = new System.Drawing.Size(157, 17);
            this.labLoggInterface.TabIndex = 50;
            this.labLoggInterface.Text = "Kommunikation Protokolieren";
            this.labLoggInterface.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labWriteAttempts
            // 
            this.labWriteAttempts.Location = new System.Drawing.Point(12, 53);
            this.labWriteAttempts.Name = "labWriteAttempts";
            this.labWriteAttempts.Size = new System.Drawing.Size(154, 17);
            this.labWriteAttempts.TabIndex = 50;
            this.labWriteAttempts.Text = "Schreibversuche";
            this.labWriteAttempts.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PortSettingsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(376, 198);
            this.Controls.Add(this.grpSettings);
            this.Name = "PortSettingsForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "PortSettings";
            this.Controls.SetChildIndex(this.panButtonHost, 0);
            this.Controls.SetChildIndex(this.grpSettings, 0);
            this.panButtonHost.ResumeLayout(false);
            this.panButtons.ResumeLayout(false);
            this.grpSettings.ResumeLayout(false);
            this.grpSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTimeOut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWriteAttempts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox grpSettings;
        private MeldaTra.UI.Controls.NumericUpDownEx nudTimeOut;
        private System.Windows.Forms.Label labTimeoutMs;
        private MeldaTra.UI.Controls.NumericUpDownEx nudWriteAttempts;
        private System.Windows.Forms.Label labTimeout;
        private System.Windows.Forms.Label labWriteAttempts;
        private System.Windows.Forms.Label labLoggInterface;
        private System.Windows.Forms.CheckBox cbComLogger;
        private System.Windows.Forms.Label labCoded;
        private System.Windows.Forms.CheckBox chkUdpCrypt;
        private System.Windows.Forms.Button cmdPathExplorer;
    }
}
