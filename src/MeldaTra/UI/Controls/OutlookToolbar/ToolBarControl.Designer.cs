namespace MeldaTra.UI.Controls.OutlookToolbar
{
    partial class ToolBarControl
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
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ToolBarControl";
            this.Size = new System.Drawing.Size(151, 408);
            this.ResumeLayout(false);
        }
    }
}
