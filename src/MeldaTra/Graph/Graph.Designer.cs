namespace MeldaTra.Graph
{
    partial class Graph
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.zedGraphExt1 = new ZedGraphExt();
            this.ToolBarSecundary = new GraphToolBarControl();
            this.ToolBarMain = new GraphToolBarControl();
            this.SuspendLayout();
            // 
            // zedGraphExt1
            // 
            this.zedGraphExt1.BackColor = System.Drawing.Color.White;
            this.zedGraphExt1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zedGraphExt1.DoubleGraphMode = false;
            this.zedGraphExt1.IsShowContextMenu = false;
            this.zedGraphExt1.Location = new System.Drawing.Point(0, 25);
            this.zedGraphExt1.Name = "zedGraphExt1";
            this.zedGraphExt1.PanModifierKeys = System.Windows.Forms.Keys.None;
            this.zedGraphExt1.ScrollGrace = 0D;
            this.zedGraphExt1.ScrollMaxX = 0D;
            this.zedGraphExt1.ScrollMaxY = 0D;
            this.zedGraphExt1.ScrollMaxY2 = 0D;
            this.zedGraphExt1.ScrollMinX = 0D;
            this.zedGraphExt1.ScrollMinY = 0D;
            this.zedGraphExt1.ScrollMinY2 = 0D;
            this.zedGraphExt1.Size = new System.Drawing.Size(608, 284);
            this.zedGraphExt1.TabIndex = 2;
            this.zedGraphExt1.ZoomModifierKeys = System.Windows.Forms.Keys.Control;
            // 
            // ToolBarSecundary
            // 
            this.ToolBarSecundary.Dock = System.Windows.Forms.DockStyle.Top;
            this.ToolBarSecundary.IsSecundaryToolBar = true;
            this.ToolBarSecundary.Location = new System.Drawing.Point(0, 0);
            this.ToolBarSecundary.Margin = new System.Windows.Forms.Padding(0);
            this.ToolBarSecundary.Name = "ToolBarSecundary";
            this.ToolBarSecundary.Size = new System.Drawing.Size(608, 25);
            this.ToolBarSecundary.TabIndex = 10;
            this.ToolBarSecundary.Visible = false;
            // 
            // ToolBarMain
            // 
            this.ToolBarMain.BackColor = System.Drawing.Color.Transparent;
            this.ToolBarMain.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ToolBarMain.IsSecundaryToolBar = false;
            this.ToolBarMain.Location = new System.Drawing.Point(0, 309);
            this.ToolBarMain.Margin = new System.Windows.Forms.Padding(0);
            this.ToolBarMain.Name = "ToolBarMain";
            this.ToolBarMain.Size = new System.Drawing.Size(608, 25);
            this.ToolBarMain.TabIndex = 9;
            // 
            // Graph
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.zedGraphExt1);
            this.Controls.Add(this.ToolBarSecundary);
            this.Controls.Add(this.ToolBarMain);
            this.Name = "Graph";
            this.Size = new System.Drawing.Size(608, 334);
            this.ResumeLayout(false);
            this.Load += new System.EventHandler(this.GraphLoad);
        }

        #endregion

        private ZedGraphExt zedGraphExt1;
        private GraphToolBarControl ToolBarMain;
        private GraphToolBarControl ToolBarSecundary;
    }
}
