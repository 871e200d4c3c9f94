namespace MeldaTra.UI.Controls.DeviceSearch.Internal
{
    partial class DeviceSearchCommunikationControl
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
            this.cbSerial = new System.Windows.Forms.CheckBox();
            this.cbEthernet = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // labViewText
            // 
            this.labViewText.Size = new System.Drawing.Size(108, 13);
            this.labViewText.Text = "Kommunikationsarten";
            // 
            // cbSerial
            // 
            this.cbSerial.AutoSize = true;
            this.cbSerial.Location = new System.Drawing.Point(17, 27);
            this.cbSerial.Name = "cbSerial";
            this.cbSerial.Size = new System.Drawing.Size(54, 17);
            this.cbSerial.TabIndex = 23;
            this.cbSerial.Text = "Seriell";
            this.cbSerial.UseVisualStyleBackColor = true;
            // 
            // cbEthernet
            // 
            this.cbEthernet.AutoSize = true;
            this.cbEthernet.Location = new System.Drawing.Point(17, 50);
            this.cbEthernet.Name = "cbEthernet";
            this.cbEthernet.Size = new System.Drawing.Size(92, 17);
            this.cbEthernet.TabIndex = 23;
            this.cbEthernet.Text = "Ethernet UDP";
            this.cbEthernet.UseVisualStyleBackColor = true;
            // 
            // DeviceSearchCommunikationControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cbEthernet);
            this.Controls.Add(this.cbSerial);
            this.Name = "DeviceSearchCommunikationControl";
            this.Size = new System.Drawing.Size(210, 98);
            this.Controls.SetChildIndex(this.cbSerial, 0);
            this.Controls.SetChildIndex(this.cbEthernet, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox cbSerial;
        private System.Windows.Forms.CheckBox cbEthernet;
    }
}
