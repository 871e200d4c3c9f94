namespace GALSAZA.Device.DC9310.UI.Forms.Controls.Base
{
    partial class MeasureExploreMeasDataBaseUserControl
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // MeasureExploreMeasDataBaseUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "MeasureExploreMeasDataBaseUserControl";
            this.Size = new System.Drawing.Size(531, 272);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
