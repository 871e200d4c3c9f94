namespace MeldaTra.UI.Controls.DeviceSearch.Internal
{
    partial class DeviceSearchSerialAddressControl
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
            this.labSerialDeviceAddressRangeTo = new System.Windows.Forms.Label();
            this.numSerialDeviceAddressMax = new System.Windows.Forms.NumericUpDown();
            this.numSerialDeviceAddressMin = new System.Windows.Forms.NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.numSerialDeviceAddressMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSerialDeviceAddressMin)).BeginInit();
            this.SuspendLayout();
            // 
            // labViewText
            // 
            this.labViewText.Size = new System.Drawing.Size(109, 13);
            this.labViewText.Text = "Geräte Adressbereich";
            // 
            // labSerialDeviceAddressRangeTo
            // 
            this.labSerialDeviceAddressRangeTo.Location = new System.Drawing.Point(66, 29);
            this.labSerialDeviceAddressRangeTo.Name = "labSerialDeviceAddressRangeTo";
            this.labSerialDeviceAddressRangeTo.Size = new System.Drawing.Size(35, 13);
            this.labSerialDeviceAddressRangeTo.TabIndex = 25;
            this.labSerialDeviceAddressRangeTo.Text = "bis";
            this.labSerialDeviceAddressRangeTo.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // numSerialDeviceAddressMax
            // 
            this.numSerialDeviceAddressMax.Location = new System.Drawing.Point(104, 25);
            this.numSerialDeviceAddressMax.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.numSerialDeviceAddressMax.Name = "numSerialDeviceAddressMax";
            this.numSerialDeviceAddressMax.Size = new System.Drawing.Size(49, 20);
            this.numSerialDeviceAddressMax.TabIndex = 24;
            this.numSerialDeviceAddressMax.Value = new decimal(new int[] {
            99,
            0,
            0,
            0});
            // 
            // numSerialDeviceAddressMin
            // 
            this.numSerialDeviceAddressMin.Location = new System.Drawing.Point(17, 25);
            this.numSerialDeviceAddressMin.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.numSerialDeviceAddressMin.Name = "numSerialDeviceAddressMin";
            this.numSerialDeviceAddressMin.Size = new System.Drawing.Size(49, 20);
            this.numSerialDeviceAddressMin.TabIndex = 23;
            // 
            // DeviceSearchSerialAddressControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labSerialDeviceAddressRangeTo);
            this.Controls.Add(this.numSerialDeviceAddressMax);
            this.Controls.Add(this.numSerialDeviceAddressMin);
            this.Name = "DeviceSearchSerialAddressControl";
            this.Size = new System.Drawing.Size(210, 98);
            this.Controls.SetChildIndex(this.numSerialDeviceAddressMin, 0);
            this.Controls.SetChildIndex(this.numSerialDeviceAddressMax, 0);
            this.Controls.SetChildIndex(this.labSerialDeviceAddressRangeTo, 0);
            ((System.ComponentModel.ISupportInitialize)(this.numSerialDeviceAddressMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSerialDeviceAddressMin)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        public System.Windows.Forms.Label labSerialDeviceAddressRangeTo;
        public System.Windows.Forms.NumericUpDown numSerialDeviceAddressMax;
        public System.Windows.Forms.NumericUpDown numSerialDeviceAddressMin;
    }
}
