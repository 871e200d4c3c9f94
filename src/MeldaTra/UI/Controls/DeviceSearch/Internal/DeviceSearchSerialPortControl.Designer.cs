namespace MeldaTra.UI.Controls.DeviceSearch.Internal
{
    partial class DeviceSearchSerialPortControl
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
            this.SuspendLayout();
            // 
            // lvwList
            // 
            this.lvwList.Size = new System.Drawing.Size(278, 123);
            this.lvwList.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.LvwListItemChecked);
            // 
            // labViewText
            // 
            this.labViewText.Size = new System.Drawing.Size(68, 13);
            this.labViewText.Text = "Serielle Ports";
            // 
            // DeviceSearchSerialPortControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "DeviceSearchSerialPortControl";
            this.Size = new System.Drawing.Size(290, 184);
            this.ResumeLayout(false);
        }
    }
}
