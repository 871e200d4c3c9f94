namespace GALSAZA.DigiControl.Measurement.Forms.Meas.Controls.Views
{
    partial class ViewDeviceTaskStatisticControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ViewDeviceTaskStatisticControl));
            this.ChartDeviceStatistic = new MeldaTra.Graph.Chart.GraphSimpleChart();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tsslDeviceTaskName = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsdb_Functions = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsmiResetStatistic = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ChartDeviceStatistic
            // 
            this.ChartDeviceStatistic.BackColor = System.Drawing.Color.White;
            this.ChartDeviceStatistic.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ChartDeviceStatistic.Location = new System.Drawing.Point(0, 0);
            this.ChartDeviceStatistic.Name = "ChartDeviceStatistic";
            this.ChartDeviceStatistic.paneXAxisScaleTextLabelsMultiLine20 = null;
            this.ChartDeviceStatistic.ScrollGrace = 0D;
            this.ChartDeviceStatistic.ScrollMaxX = 0D;
            this.ChartDeviceStatistic.ScrollMaxY = 0D;
            this.ChartDeviceStatistic.ScrollMaxY2 = 0D;
            this.ChartDeviceStatistic.ScrollMinX = 0D;
            this.ChartDeviceStatistic.ScrollMinY = 0D;
            this.ChartDeviceStatistic.ScrollMinY2 = 0D;
            this.ChartDeviceStatistic.Size = new System.Drawing.Size(443, 221);
            this.ChartDeviceStatistic.TabIndex = 3;
            this.ChartDeviceStatistic.Y2AxisTitleText = "";
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsslDeviceTaskName,
            this.tsdb_Functions});
            this.statusStrip1.Location = new System.Drawing.Point(0, 221);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(443, 24);
            this.statusStrip1.TabIndex = 4;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // tsslDeviceTaskName
            // 
            this.tsslDeviceTaskName.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.tsslDeviceTaskName.Name = "tsslDeviceTaskName";
            this.tsslDeviceTaskName.Size = new System.Drawing.Size(98, 19);
            this.tsslDeviceTaskName.Text = "Statistik Task 'xx'";
            // 
            // tsdb_Functions
            // 
            this.tsdb_Functions.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsdb_Functions.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiResetStatistic});
            this.tsdb_Functions.Image = ((System.Drawing.Image)(resources.GetObject("tsdb_Functions.Image")));
            this.tsdb_Functions.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsdb_Functions.Name = "tsdb_Functions";
            this.tsdb_Functions.Size = new System.Drawing.Size(80, 22);
            this.tsdb_Functions.Text = "Funktionen";
            // 
            // tsmiResetStatistic
            // 
            this.tsmiResetStatistic.Name = "tsmiResetStatistic";
            this.tsmiResetStatistic.Size = new System.Drawing.Size(186, 22);
            this.tsmiResetStatistic.Text = "Statistik zurücksetzen";
            this.tsmiResetStatistic.Click += new System.EventHandler(this.TsmiResetStatisticClick);
            // 
            // ViewDeviceTaskStatisticControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ChartDeviceStatistic);
            this.Controls.Add(this.statusStrip1);
            this.Name = "ViewDeviceTaskStatisticControl";
            this.Size = new System.Drawing.Size(443, 245);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStripDropDownButton tsdb_Functions;
        private System.Windows.Forms.ToolStripMenuItem tsmiResetStatistic;
        protected System.Windows.Forms.StatusStrip statusStrip1;
        protected System.Windows.Forms.ToolStripStatusLabel tsslDeviceTaskName;
        protected MeldaTra.Graph.Chart.GraphSimpleChart ChartDeviceStatistic;
    }
}
