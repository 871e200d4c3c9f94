namespace GALSAZA.Device.DC9307.UI.Forms
{
    partial class DeviceTypeSelectForm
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

        private void InitializeComponent()
        {
            this.radDevice32 = new System.Windows.Forms.RadioButton();
            this.radDevice128 = new System.Windows.Forms.RadioButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.grpSelection = new System.Windows.Forms.GroupBox();
            this.labFieldbus = new System.Windows.Forms.Label();
            this.cboFieldbus = new System.Windows.Forms.ComboBox();
            this.labNote = new System.Windows.Forms.Label();
            this.panButtonHost.SuspendLayout();
            this.panButtons.SuspendLayout();
            this.panel1.SuspendLayout();
            this.grpSelection.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // panButtonHost
            // 
            this.panButtonHost.Location = new System.Drawing.Point(0, 228);
            this.panButtonHost.Size = new System.Drawing.Size(385, 34);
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
            this.panButtons.Location = new System.Drawing.Point(143, 0);
            // 
            // radDevice32
            // 
            this.radDevice32.AutoSize = true;
            this.radDevice32.Checked = true;
            this.radDevice32.Location = new System.Drawing.Point(8, 3);
            this.radDevice32.Name = "radDevice32";
            this.radDevice32.Size = new System.Drawing.Size(215, 17);
            this.radDevice32.TabIndex = 15;
            this.radDevice32.TabStop = true;
            this.radDevice32.Text = "DIGIFORCE 9307 - 32 Messprogramme*";
            this.radDevice32.UseVisualStyleBackColor = true;
            // 
            // radDevice128
            // 
            this.radDevice128.AutoSize = true;
            this.radDevice128.Location = new System.Drawing.Point(8, 26);
            this.radDevice128.Name = "radDevice128";
            this.radDevice128.Size = new System.Drawing.Size(221, 17);
            this.radDevice128.TabIndex = 16;
            this.radDevice128.Text = "DIGIFORCE 9307 - 128 Messprogramme*";
            this.radDevice128.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.radDevice32);
            this.panel1.Controls.Add(this.radDevice128);
            this.panel1.Location = new System.Drawing.Point(15, 26);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(282, 62);
            this.panel1.TabIndex = 17;
            // 
            // grpSelection
            // 
            this.grpSelection.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpSelection.Controls.Add(this.labFieldbus);
            this.grpSelection.Controls.Add(this.cboFieldbus);
            this.grpSelection.Controls.Add(this.labNote);
            this.grpSelection.Controls.Add(this.panel1);
            this.grpSelection.Location = new System.Drawing.Point(12, 7);
            this.grpSelection.Name = "grpSelection";
            this.grpSelection.Size = new System.Drawing.Size(366, 213);
            this.grpSelection.TabIndex = 18;
            this.grpSelection.TabStop = false;
            this.grpSelection.Text = "Bitte wählen Sie die entsprechende Parametervorlage aus";
            // 
            // labFieldbus
            // 
            this.labFieldbus.AutoSize = true;
            this.labFieldbus.Location = new System.Drawing.Point(20, 159);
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
            this.cboFieldbus.Location = new System.Drawing.Point(23, 175);
            this.cboFieldbus.Name = "cboFieldbus";
            this.cboFieldbus.Size = new System.Drawing.Size(204, 21);
            this.cboFieldbus.TabIndex = 19;
            // 
            // labNote
            // 
            this.labNote.Location = new System.Drawing.Point(20, 103);
            this.labNote.Name = "labNote";
            this.labNote.Size = new System.Drawing.Size(309, 45);
            this.labNote.TabIndex = 18;
            this.labNote.Text = "* Hinweis: Diese Auswahl ist nur mit einem entsprechenden DIGIFORCE 9307 mit der notwendigen Firmware möglich!";
            // 
            // DeviceTypeSelectForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(385, 262);
            this.Controls.Add(this.grpSelection);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "DeviceTypeSelectForm";
            this.Text = "Gerätetyp auswählen...";
            this.Controls.SetChildIndex(this.panButtonHost, 0);
            this.Controls.SetChildIndex(this.grpSelection, 0);
            this.panButtonHost.ResumeLayout(false);
            this.panButtons.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.grpSelection.ResumeLayout(false);
            this.grpSelection.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.RadioButton radDevice32;
        private System.Windows.Forms.RadioButton radDevice128;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox grpSelection;
        private System.Windows.Forms.Label labNote;
        private System.Windows.Forms.Label labFieldbus;
        private System.Windows.Forms.ComboBox cboFieldbus;
    }
}
