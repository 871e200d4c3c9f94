namespace GALSAZA.DigiControl.Measurement.Forms.Config
{
  partial class MeasModeConfigDeviceListForm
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

    #region Windows Form Designer generated code

    private void InitializeComponent()
    {
      this.uctMeasurmentDeviceList1 = new uctMeasurmentDeviceList();
      this.panButtonHost.SuspendLayout();
      this.panButtons.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
      this.SuspendLayout();
      // 
      // panButtonHost
      // 
      this.panButtonHost.Location = new System.Drawing.Point(0, 436);
      this.panButtonHost.Size = new System.Drawing.Size(673, 34);
      // 
      // butHelp
      // 
      this.butHelp.Click += new System.EventHandler(this.butHelp_Click);
      // 
      // butOk
      // 
      this.butOk.Text = "Übernehmen";
      this.butOk.Click += new System.EventHandler(this.butOk_Click);
      // 
      // panButtons
      // 
      this.panButtons.Location = new System.Drawing.Point(431, 0);
      // 
      // uctMeasurmentDeviceList1
      // 
      this.uctMeasurmentDeviceList1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this.uctMeasurmentDeviceList1.Location = new System.Drawing.Point(12, 9);
      this.uctMeasurmentDeviceList1.Name = "uctMeasurmentDeviceList1";
      this.uctMeasurmentDeviceList1.Size = new System.Drawing.Size(649, 421);
      this.uctMeasurmentDeviceList1.TabIndex = 16;
      // 
      // MeasModeConfigDeviceListForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(673, 470);
      this.Controls.Add(this.uctMeasurmentDeviceList1);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.Name = "MeasModeConfigDeviceListForm";
      this.Text = "Stationsauswahl aus Geräteliste";
      this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MeasModeConfigDeviceListForm_FormClosed);
      this.Load += new System.EventHandler(this.MeasModeConfigDeviceListForm_Load);
      this.Controls.SetChildIndex(this.uctMeasurmentDeviceList1, 0);
      this.Controls.SetChildIndex(this.panButtonHost, 0);
      this.panButtonHost.ResumeLayout(false);
      this.panButtons.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
      this.ResumeLayout(false);

    }

    #endregion

    private uctMeasurmentDeviceList uctMeasurmentDeviceList1;
  }
}
