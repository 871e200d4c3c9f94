namespace MeldaTra.UI.Controls.OutlookToolbar
{
    partial class ToolBarScopeItemControl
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
            this.components = new System.ComponentModel.Container();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // ToolBarScopeItemControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ToolBarScopeItemControl";
            this.Size = new System.Drawing.Size(123, 60);
            this.Load += new System.EventHandler(this.ToolBarScopeItemControl_Load);
            this.Click += new System.EventHandler(this.ToolBarScopeItemControl_Click);
            this.MouseEnter += new System.EventHandler(this.ToolBarItemControl_MouseEnter);
            this.MouseLeave += new System.EventHandler(this.ToolBarItemControl_MouseLeave);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ToolTip toolTip1;
    }
}
