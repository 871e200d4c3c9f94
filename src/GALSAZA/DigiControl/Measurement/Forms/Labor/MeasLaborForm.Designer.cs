namespace GALSAZA.DigiControl.Measurement.Forms.Labor
{
    partial class MeasLaborForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.spMain = new System.Windows.Forms.SplitContainer();
            this.spTop = new System.Windows.Forms.SplitContainer();
            this.measLaborProtocolList1 = new GALSAZA.DigiControl.Measurement.Forms.Labor.Controls.MeasLaborProtocolListControl();
            this.measLaborFunctionControl1 = new GALSAZA.DigiControl.Measurement.Forms.Labor.Controls.MeasLaborFunctionControl();
            this.measLaborDataExplorationHostControl1 = new GALSAZA.DigiControl.Measurement.Forms.Labor.Controls.MeasLaborDataExplorationHostControl();
            this.measLaborGraphControl1 = new GALSAZA.DigiControl.Measurement.Forms.Labor.Controls.MeasLaborGraphControl();
            this.panButtonHost.SuspendLayout();
            this.panButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spMain)).BeginInit();
            this.spMain.Panel1.SuspendLayout();
            this.spMain.Panel2.SuspendLayout();
            this.spMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spTop)).BeginInit();
            this.spTop.Panel1.SuspendLayout();
            this.spTop.Panel2.SuspendLayout();
            this.spTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // panButtonHost
            // 
            this.panButtonHost.Location = new System.Drawing.Point(0, 644);
            this.panButtonHost.Size = new System.Drawing.Size(1037, 34);
            // 
            // butCancel
            // 
            this.butCancel.Text = "Beenden";
            // 
            // butOk
            // 
            this.butOk.Visible = false;
            // 
            // panButtons
            // 
            this.panButtons.Location = new System.Drawing.Point(795, 0);
            // 
            // spMain
            // 
            this.spMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spMain.Location = new System.Drawing.Point(0, 0);
            this.spMain.Name = "spMain";
            this.spMain.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // spMain.Panel1
            // 
            this.spMain.Panel1.Controls.Add(this.spTop);
            this.spMain.Panel1MinSize = 200;
            // 
            // spMain.Panel2
            // 
            this.spMain.Panel2.Controls.Add(this.measLaborGraphControl1);
            this.spMain.Panel2MinSize = 200;
            this.spMain.Size = new System.Drawing.Size(1037, 644);
            this.spMain.SplitterDistance = 415;
            this.spMain.TabIndex = 15;
            // 
            // spTop
            // 
            this.spTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spTop.Location = new System.Drawing.Point(0, 0);
            this.spTop.Name = "spTop";
            // 
            // spTop.Panel1
            // 
            this.spTop.Panel1.Controls.Add(this.measLaborProtocolList1);
            this.spTop.Panel1.Controls.Add(this.measLaborFunctionControl1);
            this.spTop.Panel1MinSize = 560;
            // 
            // spTop.Panel2
            // 
            this.spTop.Panel2.Controls.Add(this.measLaborDataExplorationHostControl1);
            this.spTop.Panel2MinSize = 150;
            this.spTop.Size = new System.Drawing.Size(1037, 415);
            this.spTop.SplitterDistance = 560;
            this.spTop.TabIndex = 0;
            // 
            // measLaborProtocolList1
            // 
            this.measLaborProtocolList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.measLaborProtocolList1.LaborController = null;
            this.measLaborProtocolList1.Location = new System.Drawing.Point(0, 66);
            this.measLaborProtocolList1.Name = "measLaborProtocolList1";
            this.measLaborProtocolList1.Size = new System.Drawing.Size(560, 349);
            this.measLaborProtocolList1.TabIndex = 2;
            // 
            // measLaborFunctionControl1
            // 
            this.measLaborFunctionControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.measLaborFunctionControl1.LaborController = null;
            this.measLaborFunctionControl1.Location = new System.Drawing.Point(0, 0);
            this.measLaborFunctionControl1.MinimumSize = new System.Drawing.Size(578, 55);
            this.measLaborFunctionControl1.Name = "measLaborFunctionControl1";
            this.measLaborFunctionControl1.Size = new System.Drawing.Size(578, 66);
            this.measLaborFunctionControl1.TabIndex = 1;
            // 
            // measLaborDataExplorationHostControl1
            // 
            this.measLaborDataExplorationHostControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.measLaborDataExplorationHostControl1.LaborController = null;
            this.measLaborDataExplorationHostControl1.Location = new System.Drawing.Point(0, 0);
            this.measLaborDataExplorationHostControl1.Name = "measLaborDataExplorationHostControl1";
            this.measLaborDataExplorationHostControl1.Size = new System.Drawing.Size(473, 415);
            this.measLaborDataExplorationHostControl1.TabIndex = 0;
            // 
            // measLaborGraphControl1
            // 
            this.measLaborGraphControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.measLaborGraphControl1.LaborController = null;
            this.measLaborGraphControl1.Location = new System.Drawing.Point(0, 0);
            this.measLaborGraphControl1.Name = "measLaborGraphControl1";
            this.measLaborGraphControl1.Size = new System.Drawing.Size(1037, 225);
            this.measLaborGraphControl1.TabIndex = 0;
            // 
            // MeasLaborForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1037, 678);
            this.Controls.Add(this.spMain);
            this.KeyPreview = true;
            this.MaximizeBox = true;
            this.MinimizeBox = true;
            this.MinimumSize = new System.Drawing.Size(845, 545);
            this.Name = "MeasLaborForm";
            this.ShowInTaskbar = true;
            this.Text = "MeasViewer";
            this.Controls.SetChildIndex(this.panButtonHost, 0);
            this.Controls.SetChildIndex(this.spMain, 0);
            this.panButtonHost.ResumeLayout(false);
            this.panButtons.ResumeLayout(false);
            this.spMain.Panel1.ResumeLayout(false);
            this.spMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spMain)).EndInit();
            this.spMain.ResumeLayout(false);
            this.spTop.Panel1.ResumeLayout(false);
            this.spTop.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spTop)).EndInit();
            this.spTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.SplitContainer spMain;
        private System.Windows.Forms.SplitContainer spTop;
        private GALSAZA.DigiControl.Measurement.Forms.Labor.Controls.MeasLaborDataExplorationHostControl measLaborDataExplorationHostControl1;
        private GALSAZA.DigiControl.Measurement.Forms.Labor.Controls.MeasLaborGraphControl measLaborGraphControl1;
        private GALSAZA.DigiControl.Measurement.Forms.Labor.Controls.MeasLaborProtocolListControl measLaborProtocolList1;
        private GALSAZA.DigiControl.Measurement.Forms.Labor.Controls.MeasLaborFunctionControl measLaborFunctionControl1;
    }
}
