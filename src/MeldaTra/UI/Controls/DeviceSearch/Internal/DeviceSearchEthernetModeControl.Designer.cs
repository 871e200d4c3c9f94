namespace MeldaTra.UI.Controls.DeviceSearch.Internal
{
    partial class DeviceSearchEthernetModeControl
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
            this.uctrlIpSpecial = new MeldaTra.UI.Controls.IpAddressBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.radEthernetSearchBroadcast = new System.Windows.Forms.RadioButton();
            this.radEthernetSearchSpecial = new System.Windows.Forms.RadioButton();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // labViewText
            // 
            this.labViewText.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labViewText.Size = new System.Drawing.Size(102, 13);
            this.labViewText.Text = "Ethernet Suchmodis";
            // 
            // uctrlIpSpecial
            // 
            this.uctrlIpSpecial.Enabled = false;
            this.uctrlIpSpecial.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uctrlIpSpecial.Location = new System.Drawing.Point(9, 48);
            this.uctrlIpSpecial.Name = "uctrlIpSpecial";
            this.uctrlIpSpecial.Size = new System.Drawing.Size(156, 20);
            this.uctrlIpSpecial.TabIndex = 22;
            this.uctrlIpSpecial.Text = "0.0.0.0";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.uctrlIpSpecial);
            this.panel1.Location = new System.Drawing.Point(21, 29);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(460, 104);
            this.panel1.TabIndex = 25;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.radEthernetSearchBroadcast);
            this.panel2.Controls.Add(this.radEthernetSearchSpecial);
            this.panel2.Location = new System.Drawing.Point(9, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(132, 46);
            this.panel2.TabIndex = 32;
            // 
            // radEthernetSearchBroadcast
            // 
            this.radEthernetSearchBroadcast.AutoSize = true;
            this.radEthernetSearchBroadcast.Checked = true;
            this.radEthernetSearchBroadcast.Location = new System.Drawing.Point(3, 4);
            this.radEthernetSearchBroadcast.Name = "radEthernetSearchBroadcast";
            this.radEthernetSearchBroadcast.Size = new System.Drawing.Size(73, 17);
            this.radEthernetSearchBroadcast.TabIndex = 27;
            this.radEthernetSearchBroadcast.TabStop = true;
            this.radEthernetSearchBroadcast.Text = "Broadcast";
            this.radEthernetSearchBroadcast.UseVisualStyleBackColor = true;
            this.radEthernetSearchBroadcast.CheckedChanged += new System.EventHandler(this.radEthernetSearchBroadcast_CheckedChanged);
            // 
            // radEthernetSearchSpecial
            // 
            this.radEthernetSearchSpecial.AutoSize = true;
            this.radEthernetSearchSpecial.Location = new System.Drawing.Point(3, 23);
            this.radEthernetSearchSpecial.Name = "radEthernetSearchSpecial";
            this.radEthernetSearchSpecial.Size = new System.Drawing.Size(108, 17);
            this.radEthernetSearchSpecial.TabIndex = 28;
            this.radEthernetSearchSpecial.Text = "Spezielle Adresse";
            this.radEthernetSearchSpecial.UseVisualStyleBackColor = true;
            this.radEthernetSearchSpecial.CheckedChanged += new System.EventHandler(this.radEthernetSearchSpecial_CheckedChanged);
            // 
            // DeviceSearchEthernetModeControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "DeviceSearchEthernetModeControl";
            this.Padding = new System.Windows.Forms.Padding(8, 7, 8, 7);
            this.Size = new System.Drawing.Size(492, 157);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.RadioButton radEthernetSearchBroadcast;
        private System.Windows.Forms.RadioButton radEthernetSearchSpecial;
        private System.Windows.Forms.RadioButton active;
        private Controls.IpAddressBox uctrlIpSpecial;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;

    }
}
