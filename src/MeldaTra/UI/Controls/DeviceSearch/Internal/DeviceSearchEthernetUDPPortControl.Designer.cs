namespace MeldaTra.UI.Controls.DeviceSearch.Internal
{
    partial class DeviceSearchEthernetUDPPortControl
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
            this.numUdpPort = new System.Windows.Forms.NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.numUdpPort)).BeginInit();
            this.SuspendLayout();
            // 
            // labViewText
            // 
            this.labViewText.Size = new System.Drawing.Size(52, 13);
            this.labViewText.Text = "UDP-Port";
            // 
            // numUdpPort
            // 
            this.numUdpPort.Location = new System.Drawing.Point(9, 22);
            this.numUdpPort.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numUdpPort.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numUdpPort.Name = "numUdpPort";
            this.numUdpPort.Size = new System.Drawing.Size(74, 20);
            this.numUdpPort.TabIndex = 19;
            this.numUdpPort.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // DeviceSearchEthernetUDPPortControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.numUdpPort);
            this.Name = "DeviceSearchEthernetUDPPortControl";
            this.Size = new System.Drawing.Size(177, 118);
            this.Controls.SetChildIndex(this.numUdpPort, 0);
            ((System.ComponentModel.ISupportInitialize)(this.numUdpPort)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.NumericUpDown numUdpPort;
    }
}
