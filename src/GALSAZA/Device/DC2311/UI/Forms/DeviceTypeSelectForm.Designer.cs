namespace GALSAZA.Device.DC2311.UI.Forms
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
            this.grpSelection = new System.Windows.Forms.GroupBox();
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
            this.panButtonHost.Location = new System.Drawing.Point(0, 118);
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
            // grpSelection
            // 
            this.grpSelection.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpSelection.Controls.Add(this.labFieldbus);
            this.grpSelection.Controls.Add(this.cboFieldbus);
            this.grpSelection.Location = new System.Drawing.Point(12, 7);
            this.grpSelection.Name = "grpSelection";
            this.grpSelection.Size = new System.Drawing.Size(366, 103);
            this.grpSelection.TabIndex = 18;
            this.grpSelection.TabStop = false;
            this.grpSelection.Text = "Bitte wählen Sie die entsprechende Parametervorlage aus";
            // 
            // labFieldbus
            // 
            this.labFieldbus.AutoSize = true;
            this.labFieldbus.Location = new System.Drawing.Point(20, 35);
            this.labFieldbus.Name = "labFieldbus";
            this.labFieldbus.Size = new System.Drawing.Size(123, 13);
            this.labFieldbus.TabIndex = 20;
            this.labFieldbus.Text = "Feldbus Steuerung über:";
            // 
            // cboFieldbus
            // 
            this.cboFieldbus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFieldbus.FormattingEnabled = true;
            this.cboFieldbus.Location = new System.Drawing.Point(23, 51);
            this.cboFieldbus.Name = "cboFieldbus";
            this.cboFieldbus.Size = new System.Drawing.Size(204, 21);
            this.cboFieldbus.TabIndex = 19;
            // 
            // DeviceTypeSelectForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(385, 152);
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

        private System.Windows.Forms.GroupBox grpSelection;
        private System.Windows.Forms.Label labFieldbus;
        private MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx cboFieldbus;
    }
}
