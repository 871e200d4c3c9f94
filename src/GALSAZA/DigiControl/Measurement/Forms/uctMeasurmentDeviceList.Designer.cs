using Core = MeldaTra;
namespace GALSAZA.DigiControl.Measurement.Forms
{
    partial class uctMeasurmentDeviceList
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(uctMeasurmentDeviceList));
            this.grpList = new System.Windows.Forms.GroupBox();
            this.uctDeviceListMain = new MeldaTra.UI.Controls.DeviceList.DeviceListControl();
            this.toolStrip1 = new MeldaTra.UI.Controls.IconToolStripEx();
            this.tsbDeviceSearch = new MeldaTra.UI.Binding.BCUBindableToolStripButton();
            this.grpList.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpList
            // 
            this.grpList.Controls.Add(this.uctDeviceListMain);
            this.grpList.Controls.Add(this.toolStrip1);
            this.grpList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpList.Location = new System.Drawing.Point(0, 0);
            this.grpList.Name = "grpList";
            this.grpList.Size = new System.Drawing.Size(436, 417);
            this.grpList.TabIndex = 2;
            this.grpList.TabStop = false;
            this.grpList.Text = "Geräteliste";
            // 
            // uctDeviceListMain
            // 
            this.uctDeviceListMain.BackColor = System.Drawing.SystemColors.Window;
            this.uctDeviceListMain.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.uctDeviceListMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uctDeviceListMain.Location = new System.Drawing.Point(3, 41);
            this.uctDeviceListMain.MinimumSize = new System.Drawing.Size(4, 4);
            this.uctDeviceListMain.Name = "uctDeviceListMain";
            this.uctDeviceListMain.Size = new System.Drawing.Size(430, 373);
            this.uctDeviceListMain.TabIndex = 8;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbDeviceSearch});
            this.toolStrip1.Location = new System.Drawing.Point(3, 16);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(430, 25);
            this.toolStrip1.TabIndex = 2;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tsbDeviceSearch
            // 
            this.tsbDeviceSearch.Image = ((System.Drawing.Image)(resources.GetObject("tsbDeviceSearch.Image")));
            this.tsbDeviceSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDeviceSearch.Name = "tsbDeviceSearch";
            this.tsbDeviceSearch.Size = new System.Drawing.Size(178, 25);
            this.tsbDeviceSearch.Text = "Gerätesuche durchführen...";
            this.tsbDeviceSearch.Click += new System.EventHandler(this.tsbDeviceSearch_Click);
            // 
            // uctMeasurmentDeviceList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grpList);
            this.Name = "uctMeasurmentDeviceList";
            this.Size = new System.Drawing.Size(436, 417);
            this.Load += new System.EventHandler(this.uctMeasurmentDeviceList_Load);
            this.grpList.ResumeLayout(false);
            this.grpList.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpList;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private Core.UI.Controls.DeviceList.DeviceListControl uctDeviceListMain;
        private Core.UI.Binding.BCUBindableToolStripButton tsbDeviceSearch;
    }
}
