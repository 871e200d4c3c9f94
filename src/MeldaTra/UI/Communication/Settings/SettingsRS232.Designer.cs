namespace MeldaTra.UI.Communication.Settings
{
    partial class SettingsRS232
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.gbSettingsHost = new System.Windows.Forms.GroupBox();
            this.nudAddress = new MeldaTra.UI.Controls.NumericUpDownEx();
            this.cbDataFormats = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
            this.cbBaudrates = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
            this.cbSystemPorts = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
            this.chkBCC = new System.Windows.Forms.CheckBox();
            this.labInterfaceRs232Interface = new System.Windows.Forms.Label();
            this.labInterfaceRs232Dataformat = new System.Windows.Forms.Label();
            this.labInterfaceRs232Address = new System.Windows.Forms.Label();
            this.labInterfaceRs232Baudrate = new System.Windows.Forms.Label();
            this.gbSettingsHost.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAddress)).BeginInit();
            this.SuspendLayout();
            // 
            // gbSettingsHost
            // 
            this.gbSettingsHost.Controls.Add(this.nudAddress);
            this.gbSettingsHost.Controls.Add(this.cbDataFormats);
            this.gbSettingsHost.Controls.Add(this.cbBaudrates);
            this.gbSettingsHost.Controls.Add(this.cbSystemPorts);
            this.gbSettingsHost.Controls.Add(this.chkBCC);
            this.gbSettingsHost.Controls.Add(this.labInterfaceRs232Interface);
            this.gbSettingsHost.Controls.Add(this.labInterfaceRs232Dataformat);
            this.gbSettingsHost.Controls.Add(this.labInterfaceRs232Address);
            this.gbSettingsHost.Controls.Add(this.labInterfaceRs232Baudrate);
            this.gbSettingsHost.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbSettingsHost.Location = new System.Drawing.Point(0, 0);
            this.gbSettingsHost.Name = "gbSettingsHost";
            this.gbSettingsHost.Size = new System.Drawing.Size(532, 114);
            this.gbSettingsHost.TabIndex = 38;
            this.gbSettingsHost.TabStop = false;
            this.gbSettingsHost.Text = "RS 232";
            // 
            // nudAddress
            // 
            this.nudAddress.FloatValue = 0F;
            this.nudAddress.IntValue = 0;
            this.nudAddress.Location = new System.Drawing.Point(473, 77);
            this.nudAddress.Name = "nudAddress";
            this.nudAddress.Size = new System.Drawing.Size(41, 20);
            this.nudAddress.TabIndex = 46;
            this.nudAddress.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // cbDataFormats
            // 
            this.cbDataFormats.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDataFormats.FormattingEnabled = true;
            this.cbDataFormats.Location = new System.Drawing.Point(110, 77);
            this.cbDataFormats.Name = "cbDataFormats";
            this.cbDataFormats.Size = new System.Drawing.Size(274, 21);
            this.cbDataFormats.TabIndex = 43;
            // 
            // cbBaudrates
            // 
            this.cbBaudrates.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBaudrates.FormattingEnabled = true;
            this.cbBaudrates.Location = new System.Drawing.Point(16, 77);
            this.cbBaudrates.Name = "cbBaudrates";
            this.cbBaudrates.Size = new System.Drawing.Size(83, 21);
            this.cbBaudrates.TabIndex = 44;
            // 
            // cbSystemPorts
            // 
            this.cbSystemPorts.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSystemPorts.FormattingEnabled = true;
            this.cbSystemPorts.Location = new System.Drawing.Point(16, 35);
            this.cbSystemPorts.Name = "cbSystemPorts";
            this.cbSystemPorts.Size = new System.Drawing.Size(498, 21);
            this.cbSystemPorts.TabIndex = 45;
            // 
            // chkBCC
            // 
            this.chkBCC.AutoSize = true;
            this.chkBCC.Location = new System.Drawing.Point(393, 78);
            this.chkBCC.Name = "chkBCC";
            this.chkBCC.Size = new System.Drawing.Size(47, 17);
            this.chkBCC.TabIndex = 42;
            this.chkBCC.Text = "BCC";
            this.chkBCC.UseVisualStyleBackColor = true;
            // 
            // labInterfaceRs232Interface
            // 
            this.labInterfaceRs232Interface.AutoSize = true;
            this.labInterfaceRs232Interface.Location = new System.Drawing.Point(13, 19);
            this.labInterfaceRs232Interface.Name = "labInterfaceRs232Interface";
            this.labInterfaceRs232Interface.Size = new System.Drawing.Size(64, 13);
            this.labInterfaceRs232Interface.TabIndex = 38;
            this.labInterfaceRs232Interface.Text = "Schnittstelle";
            // 
            // labInterfaceRs232Dataformat
            // 
            this.labInterfaceRs232Dataformat.AutoSize = true;
            this.labInterfaceRs232Dataformat.Location = new System.Drawing.Point(107, 61);
            this.labInterfaceRs232Dataformat.Name = "labInterfaceRs232Dataformat";
            this.labInterfaceRs232Dataformat.Size = new System.Drawing.Size(65, 13);
            this.labInterfaceRs232Dataformat.TabIndex = 41;
            this.labInterfaceRs232Dataformat.Text = "Datenformat";
            // 
            // labInterfaceRs232Address
            // 
            this.labInterfaceRs232Address.AutoSize = true;
            this.labInterfaceRs232Address.Location = new System.Drawing.Point(470, 61);
            this.labInterfaceRs232Address.Name = "labInterfaceRs232Address";
            this.labInterfaceRs232Address.Size = new System.Drawing.Size(45, 13);
            this.labInterfaceRs232Address.TabIndex = 39;
            this.labInterfaceRs232Address.Text = "Adresse";
            // 
            // labInterfaceRs232Baudrate
            // 
            this.labInterfaceRs232Baudrate.AutoSize = true;
            this.labInterfaceRs232Baudrate.Location = new System.Drawing.Point(13, 61);
            this.labInterfaceRs232Baudrate.Name = "labInterfaceRs232Baudrate";
            this.labInterfaceRs232Baudrate.Size = new System.Drawing.Size(50, 13);
            this.labInterfaceRs232Baudrate.TabIndex = 40;
            this.labInterfaceRs232Baudrate.Text = "Baudrate";
            // 
            // SettingsRS232
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbSettingsHost);
            this.Name = "SettingsRS232";
            this.Size = new System.Drawing.Size(532, 114);
            this.Load += new System.EventHandler(this.SettingsRS232_Load);
            this.gbSettingsHost.ResumeLayout(false);
            this.gbSettingsHost.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAddress)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox gbSettingsHost;
        private MeldaTra.UI.Controls.NumericUpDownEx nudAddress;
        private MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx cbDataFormats;
        private MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx cbBaudrates;
        private MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx cbSystemPorts;
        private System.Windows.Forms.CheckBox chkBCC;
        private System.Windows.Forms.Label labInterfaceRs232Interface;
        private System.Windows.Forms.Label labInterfaceRs232Dataformat;
        private System.Windows.Forms.Label labInterfaceRs232Address;
        private System.Windows.Forms.Label labInterfaceRs232Baudrate;
    }
}
