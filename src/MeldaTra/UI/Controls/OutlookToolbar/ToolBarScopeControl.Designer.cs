namespace MeldaTra.UI.Controls.OutlookToolbar
{
    partial class ToolBarScopeControl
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
            this.panItemHost = new System.Windows.Forms.Panel();
            this.butSetScopeActiv = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // panItemHost
            // 
            this.panItemHost.AutoScroll = true;
            this.panItemHost.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panItemHost.Location = new System.Drawing.Point(0, 27);
            this.panItemHost.Name = "panItemHost";
            this.panItemHost.Padding = new System.Windows.Forms.Padding(2);
            this.panItemHost.Size = new System.Drawing.Size(178, 206);
            this.panItemHost.TabIndex = 1;
            // 
            // butSetScopeActiv
            // 
            this.butSetScopeActiv.Dock = System.Windows.Forms.DockStyle.Top;
            this.butSetScopeActiv.Location = new System.Drawing.Point(0, 0);
            this.butSetScopeActiv.Name = "butSetScopeActiv";
            this.butSetScopeActiv.Size = new System.Drawing.Size(178, 27);
            this.butSetScopeActiv.TabIndex = 2;
            this.butSetScopeActiv.Text = "button1";
            this.butSetScopeActiv.UseVisualStyleBackColor = true;
            this.butSetScopeActiv.Click += new System.EventHandler(this.ButSetScopeActivClick);
            // 
            // ToolBarScopeControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panItemHost);
            this.Controls.Add(this.butSetScopeActiv);
            this.Name = "ToolBarScopeControl";
            this.Size = new System.Drawing.Size(178, 233);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panItemHost;
        private System.Windows.Forms.Button butSetScopeActiv;
    }
}
