namespace GALSAZA.Device.DC2511.UI.Forms
{
    partial class DeviceTypeSelectForm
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
            this.grpSelection = new System.Windows.Forms.GroupBox();
            this.labChannelSettings = new System.Windows.Forms.Label();
            this.cboChannelSettings = new System.Windows.Forms.ComboBox();
            this.labDeviceVersion = new System.Windows.Forms.Label();
            this.cboDeviceVersion = new System.Windows.Forms.ComboBox();
            this.labDeviceOption = new System.Windows.Forms.Label();
            this.cboDeviceOption = new System.Windows.Forms.ComboBox();
            this.labFieldbus = new System.Windows.Forms.Label();
            this.cboFieldbus = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
            this.panButtonHost.SuspendLayout();
            this.panButtons.SuspendLayout();
            this.grpSelection.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // panButtonHost
            // 
            this.panButtonHost.Location = new System.Drawing.Point(0, 229);
            this.panButtonHost.Size = new System.Drawing.Size(363, 34);
            // 
            // butHelp
            // 
            this.butHelp.Click += new System.EventHandler(this.butHelp_Click);
            // 
            // butOk
            // 
            this.butOk.Click += new System.EventHandler(this.butOk_Click);
            // 
            // panButtons
            // 
            this.panButtons.Location = new System.Drawing.Point(121, 0);
            // 
            // grpSelection
            // 
            this.grpSelection.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpSelection.Controls.Add(this.labChannelSettings);
            this.grpSelection.Controls.Add(this.cboChannelSettings);
            this.grpSelection.Controls.Add(this.labDeviceVersion);
            this.grpSelection.Controls.Add(this.cboDeviceVersion);
            this.grpSelection.Controls.Add(this.labDeviceOption);
            this.grpSelection.Controls.Add(this.cboDeviceOption);
            this.grpSelection.Controls.Add(this.labFieldbus);
            this.grpSelection.Controls.Add(this.cboFieldbus);
            this.grpSelection.Location = new System.Drawing.Point(12, 7);
            this.grpSelection.Name = "grpSelection";
            this.grpSelection.Size = new System.Drawing.Size(339, 216);
            this.grpSelection.TabIndex = 18;
            this.grpSelection.TabStop = false;
            this.grpSelection.Text = "Bitte wählen Sie die entsprechende Parametervorlage aus";
            // 
            // labChannelSettings
            // 
            this.labChannelSettings.AutoSize = true;
            this.labChannelSettings.Location = new System.Drawing.Point(19, 161);
            this.labChannelSettings.Name = "labChannelSettings";
            this.labChannelSettings.Size = new System.Drawing.Size(87, 13);
            this.labChannelSettings.TabIndex = 26;
            this.labChannelSettings.Text = "Kanaleinstellung:";
            // 
            // cboChannelSettings
            // 
            this.cboChannelSettings.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboChannelSettings.FormattingEnabled = true;
            this.cboChannelSettings.Items.AddRange(new object[] {
            "Programmabhängig",
            "Global"});
            this.cboChannelSettings.Location = new System.Drawing.Point(22, 177);
            this.cboChannelSettings.Name = "cboChannelSettings";
            this.cboChannelSettings.Size = new System.Drawing.Size(204, 21);
            this.cboChannelSettings.TabIndex = 25;
            // 
            // labDeviceVersion
            // 
            this.labDeviceVersion.AutoSize = true;
            this.labDeviceVersion.Location = new System.Drawing.Point(19, 116);
            this.labDeviceVersion.Name = "labDeviceVersion";
            this.labDeviceVersion.Size = new System.Drawing.Size(95, 13);
            this.labDeviceVersion.TabIndex = 24;
            this.labDeviceVersion.Text = "Geräteausführung:";
            // 
            // cboDeviceVersion
            // 
            this.cboDeviceVersion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDeviceVersion.FormattingEnabled = true;
            this.cboDeviceVersion.Items.AddRange(new object[] {
            "Display",
            "Blackbox"});
            this.cboDeviceVersion.Location = new System.Drawing.Point(22, 132);
            this.cboDeviceVersion.Name = "cboDeviceVersion";
            this.cboDeviceVersion.Size = new System.Drawing.Size(204, 21);
            this.cboDeviceVersion.TabIndex = 23;
            // 
            // labDeviceOption
            // 
            this.labDeviceOption.AutoSize = true;
            this.labDeviceOption.Location = new System.Drawing.Point(19, 71);
            this.labDeviceOption.Name = "labDeviceOption";
            this.labDeviceOption.Size = new System.Drawing.Size(41, 13);
            this.labDeviceOption.TabIndex = 22;
            this.labDeviceOption.Text = "Option:";
            // 
            // cboDeviceOption
            // 
            this.cboDeviceOption.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDeviceOption.FormattingEnabled = true;
            this.cboDeviceOption.Items.AddRange(new object[] {
            "DMS",
            "Piezo"});
            this.cboDeviceOption.Location = new System.Drawing.Point(22, 87);
            this.cboDeviceOption.Name = "cboDeviceOption";
            this.cboDeviceOption.Size = new System.Drawing.Size(204, 21);
            this.cboDeviceOption.TabIndex = 21;
            // 
            // labFieldbus
            // 
            this.labFieldbus.AutoSize = true;
            this.labFieldbus.Location = new System.Drawing.Point(19, 24);
            this.labFieldbus.Name = "labFieldbus";
            this.labFieldbus.Size = new System.Drawing.Size(123, 13);
            this.labFieldbus.TabIndex = 20;
            this.labFieldbus.Text = "Feldbus Steuerung über:";
            // 
            // cboFieldbus
            // 
            this.cboFieldbus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFieldbus.FormattingEnabled = true;
            this.cboFieldbus.Items.AddRange(new object[] {
            "SPS-IO",
            "PROFIBUS",
            "Ethercat",
            "PROFINET",
            "EtherNet/IP"});
            this.cboFieldbus.Location = new System.Drawing.Point(22, 40);
            this.cboFieldbus.Name = "cboFieldbus";
            this.cboFieldbus.Size = new System.Drawing.Size(204, 21);
            this.cboFieldbus.TabIndex = 19;
            // 
            // DeviceTypeSelectForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(363, 263);
            this.Controls.Add(this.grpSelection);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "DeviceTypeSelectForm";
            this.Text = "Gerätetyp auswählen...";
            this.Controls.SetChildIndex(this.panButtonHost, 0);
            this.Controls.SetChildIndex(this.grpSelection, 0);
            this.panButtonHost.ResumeLayout(false);
            this.panButtons.ResumeLayout(false);
            this.grpSelection.ResumeLayout(false);
            this.grpSelection.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpSelection;
        private System.Windows.Forms.Label labFieldbus;
        private MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx cboFieldbus;
        private System.Windows.Forms.Label labDeviceOption;
        private System.Windows.Forms.ComboBox cboDeviceOption;
        private System.Windows.Forms.Label labDeviceVersion;
        private System.Windows.Forms.ComboBox cboDeviceVersion;
        private System.Windows.Forms.Label labChannelSettings;
        private System.Windows.Forms.ComboBox cboChannelSettings;
    }
}
