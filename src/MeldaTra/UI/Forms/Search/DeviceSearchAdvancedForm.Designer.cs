namespace MeldaTra.UI.Forms.Search
{
    partial class DeviceSearchAdvancedForm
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
            this.uctSearchAdvanced = new MeldaTra.UI.Controls.DeviceSearch.DeviceSearchControl();
            this.panButtonHost.SuspendLayout();
            this.panButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // panButtonHost
            // 
            this.panButtonHost.Location = new System.Drawing.Point(0, 402);
            this.panButtonHost.Size = new System.Drawing.Size(677, 34);
            this.butHelp.Click += new System.EventHandler(this.butHelp_Click);
            // 
            // panButtons
            // 
            this.panButtons.Location = new System.Drawing.Point(435, 0);
            // 
            // uctSearchAdvanced
            // 
            this.uctSearchAdvanced.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uctSearchAdvanced.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uctSearchAdvanced.Location = new System.Drawing.Point(12, 12);
            this.uctSearchAdvanced.Name = "uctSearchAdvanced";
            this.uctSearchAdvanced.Size = new System.Drawing.Size(653, 371);
            this.uctSearchAdvanced.TabIndex = 1;
            // 
            // DeviceSearchAdvancedForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(677, 436);
            this.Controls.Add(this.uctSearchAdvanced);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "DeviceSearchAdvancedForm";
            this.Text = "DeviceSearchParameterExtendetForm";
            this.Controls.SetChildIndex(this.panButtonHost, 0);
            this.Controls.SetChildIndex(this.uctSearchAdvanced, 0);
            this.panButtonHost.ResumeLayout(false);
            this.panButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private MeldaTra.UI.Controls.DeviceSearch.DeviceSearchControl uctSearchAdvanced;
    }
}
