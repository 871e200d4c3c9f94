using System.ComponentModel;
namespace MeldaTra.UI.Controls.Communication.SPS.CommunicationSettings
{
    partial class SettingsSpsCommunicationInterface
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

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
            this.panInterfaceSelection = new System.Windows.Forms.Panel();
            this.radInterfaceTypeTcp = new System.Windows.Forms.RadioButton();
            this.radInterfaceTypeRs232 = new System.Windows.Forms.RadioButton();
            this.labInterfaceType = new System.Windows.Forms.Label();
            this.panSettingsHost = new System.Windows.Forms.Panel();
            this.uctSettingsRS232 = new MeldaTra.UI.Communication.Settings.SettingsRS232();
            this.uctSettingsTcp = new MeldaTra.UI.Communication.Settings.SettingsEthernet();
            this.nudTimeOut = new MeldaTra.UI.Controls.NumericUpDownEx();
            this.labTimeoutMs = new System.Windows.Forms.Label();
            this.labTimeout = new System.Windows.Forms.Label();
            this.panInterfaceSelection.SuspendLayout();
            this.panSettingsHost.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTimeOut)).BeginInit();
            this.SuspendLayout();
            // 
            // panInterfaceSelection
            // 
            this.panInterfaceSelection.Controls.Add(this.labInterfaceType);
            this.panInterfaceSelection.Controls.Add(this.nudTimeOut);
            this.panInterfaceSelection.Controls.Add(this.radInterfaceTypeTcp);
            this.panInterfaceSelection.Controls.Add(this.labTimeoutMs);
            this.panInterfaceSelection.Controls.Add(this.radInterfaceTypeRs232);
            this.panInterfaceSelection.Controls.Add(this.labTimeout);
            this.panInterfaceSelection.Location = new System.Drawing.Point(8, 6);
            this.panInterfaceSelection.Name = "panInterfaceSelection";
            this.panInterfaceSelection.Size = new System.Drawing.Size(106, 111);
            this.panInterfaceSelection.TabIndex = 49;
            // 
            // radInterfaceTypeTcp
            // 
            this.radInterfaceTypeTcp.Location = new System.Drawing.Point(0, 34);
            this.radInterfaceTypeTcp.Name = "radInterfaceTypeTcp";
            this.radInterfaceTypeTcp.Size = new System.Drawing.Size(97, 19);
            this.radInterfaceTypeTcp.TabIndex = 2;
            this.radInterfaceTypeTcp.Text = "Ethernet TCP";
            this.radInterfaceTypeTcp.UseVisualStyleBackColor = true;
            this.radInterfaceTypeTcp.CheckedChanged += new System.EventHandler(this.RadInterfaceTypeModeCheckedChanged);
            // 
            // radInterfaceTypeRs232
            // 
            this.radInterfaceTypeRs232.Location = new System.Drawing.Point(0, 15);
            this.radInterfaceTypeRs232.Name = "radInterfaceTypeRs232";
            this.radInterfaceTypeRs232.Size = new System.Drawing.Size(97, 19);
            this.radInterfaceTypeRs232.TabIndex = 0;
            this.radInterfaceTypeRs232.Text = "RS 232";
            this.radInterfaceTypeRs232.UseVisualStyleBackColor = true;
            this.radInterfaceTypeRs232.CheckedChanged += new System.EventHandler(this.RadInterfaceTypeModeCheckedChanged);
            // 
            // labInterfaceType
            // 
            this.labInterfaceType.AutoSize = true;
            this.labInterfaceType.Location = new System.Drawing.Point(0, 0);
            this.labInterfaceType.Name = "labInterfaceType";
            this.labInterfaceType.Size = new System.Drawing.Size(84, 13);
            this.labInterfaceType.TabIndex = 48;
            this.labInterfaceType.Text = "Schnittstellentyp";
            // 
            // panSettingsHost
            // 
            this.panSettingsHost.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panSettingsHost.Controls.Add(this.uctSettingsRS232);
            this.panSettingsHost.Controls.Add(this.uctSettingsTcp);
            this.panSettingsHost.Location = new System.Drawing.Point(120, 4);
            this.panSettingsHost.Name = "panSettingsHost";
            this.panSettingsHost.Size = new System.Drawing.Size(523, 113);
            this.panSettingsHost.TabIndex = 50;
            // 
            // uctSettingsRS232
            // 
            this.uctSettingsRS232.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uctSettingsRS232.Location = new System.Drawing.Point(0, 0);
            this.uctSettingsRS232.Margin = new System.Windows.Forms.Padding(4);
            this.uctSettingsRS232.Name = "uctSettingsRS232";
            this.uctSettingsRS232.Size = new System.Drawing.Size(523, 113);
            this.uctSettingsRS232.TabIndex = 52;
            // 
            // uctSettingsTcp
            // 
            this.uctSettingsTcp.DeviceSerial = "";
            this.uctSettingsTcp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uctSettingsTcp.Location = new System.Drawing.Point(0, 0);
            this.uctSettingsTcp.Margin = new System.Windows.Forms.Padding(4);
            this.uctSettingsTcp.Name = "uctSettingsTcp";
            this.uctSettingsTcp.Size = new System.Drawing.Size(523, 113);
            this.uctSettingsTcp.TabIndex = 53;
            // 
            // nudTimeOut
            // 
            this.nudTimeOut.FloatValue = 0F;
            this.nudTimeOut.IntValue = 0;
            this.nudTimeOut.Location = new System.Drawing.Point(3, 75);
            this.nudTimeOut.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.nudTimeOut.Name = "nudTimeOut";
            this.nudTimeOut.Size = new System.Drawing.Size(68, 20);
            this.nudTimeOut.TabIndex = 52;
            this.nudTimeOut.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // labTimeoutMs
            // 
            this.labTimeoutMs.AutoSize = true;
            this.labTimeoutMs.Location = new System.Drawing.Point(77, 79);
            this.labTimeoutMs.Name = "labTimeoutMs";
            this.labTimeoutMs.Size = new System.Drawing.Size(20, 13);
            this.labTimeoutMs.TabIndex = 49;
            this.labTimeoutMs.Text = "ms";
            // 
            // labTimeout
            // 
            this.labTimeout.AutoSize = true;
            this.labTimeout.Location = new System.Drawing.Point(0, 60);
            this.labTimeout.Name = "labTimeout";
            this.labTimeout.Size = new System.Drawing.Size(45, 13);
            this.labTimeout.TabIndex = 48;
            this.labTimeout.Text = "Timeout";
            // 
            // SettingsSpsCommunicationInterface
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panSettingsHost);
            this.Controls.Add(this.panInterfaceSelection);
            this.MinimumSize = new System.Drawing.Size(646, 120);
            this.Name = "SettingsSpsCommunicationInterface";
            this.Size = new System.Drawing.Size(646, 120);
            this.panInterfaceSelection.ResumeLayout(false);
            this.panInterfaceSelection.PerformLayout();
            this.panSettingsHost.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudTimeOut)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panInterfaceSelection;
        private System.Windows.Forms.Label labInterfaceType;
        private System.Windows.Forms.Panel panSettingsHost;
        private MeldaTra.UI.Communication.Settings.SettingsRS232 uctSettingsRS232;
        private MeldaTra.UI.Communication.Settings.SettingsEthernet uctSettingsTcp;
        private System.Windows.Forms.RadioButton radInterfaceTypeTcp;
        private System.Windows.Forms.RadioButton radInterfaceTypeRs232;
        private NumericUpDownEx nudTimeOut;
        private System.Windows.Forms.Label labTimeoutMs;
        private System.Windows.Forms.Label labTimeout;
    }
}
