namespace GALSAZA.Device.DC9307.UI.Forms
{
    partial class LaboratoryModeForm
    {
        private System.Windows.Forms.Button cmdClose;
        private System.Windows.Forms.SplitContainer splitContainerBasic;
        private System.Windows.Forms.SplitContainer splitContainerInner;
        private GALSAZA.Device.DC9307.UI.Forms.Controls.Measure.uctrl9307MeasureExploreMeasdata uctrl9307MeasureExploreMeasdata1;
        private GALSAZA.Device.DC9307.UI.Forms.Controls.Measure.uctrl9307LaboratoryFileList LaboratoryFileList1;
        private MeldaTra.Graph.Graph evaluationGraph;
        protected internal System.Windows.Forms.Button butHelp;

        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LaboratoryModeForm));
            this.cmdClose = new System.Windows.Forms.Button();
            this.splitContainerBasic = new System.Windows.Forms.SplitContainer();
            this.splitContainerInner = new System.Windows.Forms.SplitContainer();
            this.LaboratoryFileList1 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Measure.uctrl9307LaboratoryFileList();
            this.uctrl9307MeasureExploreMeasdata1 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Measure.uctrl9307MeasureExploreMeasdata();
            this.evaluationGraph = new MeldaTra.Graph.Graph();
            this.butHelp = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerBasic)).BeginInit();
            this.splitContainerBasic.Panel1.SuspendLayout();
            this.splitContainerBasic.Panel2.SuspendLayout();
            this.splitContainerBasic.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerInner)).BeginInit();
            this.splitContainerInner.Panel1.SuspendLayout();
            this.splitContainerInner.Panel2.SuspendLayout();
            this.splitContainerInner.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // cmdClose
            // 
            this.cmdClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdClose.Location = new System.Drawing.Point(866, 663);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new System.Drawing.Size(95, 29);
            this.cmdClose.TabIndex = 1;
            this.cmdClose.Text = "Beenden";
            this.cmdClose.UseVisualStyleBackColor = true;
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // splitContainerBasic
            // 
            this.splitContainerBasic.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainerBasic.Location = new System.Drawing.Point(7, 8);
            this.splitContainerBasic.Name = "splitContainerBasic";
            this.splitContainerBasic.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainerBasic.Panel1
            // 
            this.splitContainerBasic.Panel1.Controls.Add(this.splitContainerInner);
            this.splitContainerBasic.Panel1MinSize = 200;
            // 
            // splitContainerBasic.Panel2
            // 
            this.splitContainerBasic.Panel2.Controls.Add(this.evaluationGraph);
            this.splitContainerBasic.Panel2MinSize = 100;
            this.splitContainerBasic.Size = new System.Drawing.Size(1007, 676);
            this.splitContainerBasic.SplitterDistance = 260;
            this.splitContainerBasic.TabIndex = 21;
            // 
            // splitContainerInner
            // 
            this.splitContainerInner.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerInner.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainerInner.Location = new System.Drawing.Point(0, 0);
            this.splitContainerInner.Name = "splitContainerInner";
            // 
            // splitContainerInner.Panel1
            // 
            this.splitContainerInner.Panel1.Controls.Add(this.LaboratoryFileList1);
            this.splitContainerInner.Panel1MinSize = 520;
            // 
            // splitContainerInner.Panel2
            // 
            this.splitContainerInner.Panel2.Controls.Add(this.uctrl9307MeasureExploreMeasdata1);
            this.splitContainerInner.Panel2MinSize = 100;
            this.splitContainerInner.Size = new System.Drawing.Size(1007, 260);
            this.splitContainerInner.SplitterDistance = 520;
            this.splitContainerInner.TabIndex = 22;
            // 
            // LaboratoryFileList1
            // 
            this.LaboratoryFileList1.BindingActiv = false;
            this.LaboratoryFileList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LaboratoryFileList1.GraphController = null;
            this.LaboratoryFileList1.IsMeaslogMode = false;
            this.LaboratoryFileList1.LaboratoryMode = null;
            this.LaboratoryFileList1.Location = new System.Drawing.Point(0, 0);
            this.LaboratoryFileList1.Margin = new System.Windows.Forms.Padding(4);
            this.LaboratoryFileList1.Name = "LaboratoryFileList1";
            this.LaboratoryFileList1.Size = new System.Drawing.Size(520, 260);
            this.LaboratoryFileList1.TabIndex = 0;
            // 
            // uctrl9307MeasureExploreMeasdata1
            // 
            this.uctrl9307MeasureExploreMeasdata1.AutoScroll = true;
            this.uctrl9307MeasureExploreMeasdata1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uctrl9307MeasureExploreMeasdata1.Location = new System.Drawing.Point(0, 0);
            this.uctrl9307MeasureExploreMeasdata1.Margin = new System.Windows.Forms.Padding(4);
            this.uctrl9307MeasureExploreMeasdata1.Name = "uctrl9307MeasureExploreMeasdata1";
            this.uctrl9307MeasureExploreMeasdata1.Size = new System.Drawing.Size(483, 260);
            this.uctrl9307MeasureExploreMeasdata1.TabIndex = 0;
            this.uctrl9307MeasureExploreMeasdata1.GraphMarkerChangedEvent += new System.EventHandler<MeldaTra.Graph.Events.MarkerBaseEventsArgs>(this.uctrl9307MeasureExploreMeasdata1_GraphMarkerChangedEvent);
            this.uctrl9307MeasureExploreMeasdata1.EvaluationObjectSelectedChangedEvent += new System.EventHandler<MeldaTra.Graph.Events.EvaluationObjectHighlightedEventsArgs>(this.uctrl9307MeasureExploreMeasdata1_EvaluationObjectSelectedChangedEvent);
            // 
            // evaluationGraph
            // 
            this.evaluationGraph.Dock = System.Windows.Forms.DockStyle.Fill;
            this.evaluationGraph.Location = new System.Drawing.Point(0, 0);
            this.evaluationGraph.Margin = new System.Windows.Forms.Padding(4);
            this.evaluationGraph.Name = "evaluationGraph";
            this.evaluationGraph.Size = new System.Drawing.Size(1007, 412);
            this.evaluationGraph.TabIndex = 0;
            // 
            // butHelp
            // 
            this.butHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.butHelp.Image = ((System.Drawing.Image)(resources.GetObject("butHelp.Image")));
            this.butHelp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.butHelp.Location = new System.Drawing.Point(967, 663);
            this.butHelp.Name = "butHelp";
            this.butHelp.Size = new System.Drawing.Size(40, 29);
            this.butHelp.TabIndex = 20;
            this.butHelp.Click += new System.EventHandler(this.butHelp_Click);
            // 
            // LaboratoryModeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1018, 696);
            this.Controls.Add(this.butHelp);
            this.Controls.Add(this.cmdClose);
            this.Controls.Add(this.splitContainerBasic);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = true;
            this.MinimizeBox = true;
            this.MinimumSize = new System.Drawing.Size(800, 600);
            this.Name = "LaboratoryModeForm";
            this.ShowInTaskbar = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Laborbetrieb";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.LaboratoryMode_FormClosed);
            this.Load += new System.EventHandler(this.LaboratoryModeForm_Load);
            this.splitContainerBasic.Panel1.ResumeLayout(false);
            this.splitContainerBasic.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerBasic)).EndInit();
            this.splitContainerBasic.ResumeLayout(false);
            this.splitContainerInner.Panel1.ResumeLayout(false);
            this.splitContainerInner.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerInner)).EndInit();
            this.splitContainerInner.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
