namespace GALSAZA.Device.DC9310.UI.Forms.Controls.Parameters.Program
{
  partial class uctrl9310ParamProgramEvaluation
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(uctrl9310ParamProgramEvaluation));
      this.groupBox1 = new System.Windows.Forms.GroupBox();
      this.evaluationGraph = new MeldaTra.Graph.Graph();
      this.grpSelectedEvaluation = new System.Windows.Forms.GroupBox();
      this.uctrlProgramEvaluationMeasure = new GALSAZA.Device.DC9310.UI.Forms.Controls.Parameters.Program.Controls.uctrl9310ParamProgram_CtrlMeasureFileList();
      this.uctrlProgramWindowTabs = new GALSAZA.Device.DC9310.UI.Forms.Controls.Parameters.Program.Controls.uctrl9310ParamProgram_CtrlWindowTabs();
      this.uctrlProgramEnvelopeTabs = new GALSAZA.Device.DC9310.UI.Forms.Controls.Parameters.Program.Controls.uctrl9310ParamProgram_CtrlEnvelopeTabs();
      this.uctrlProgramToleranceband = new GALSAZA.Device.DC9310.UI.Forms.Controls.Parameters.Program.Controls.uctrl9310ParamProgram_CtrlToleranceband();
      this.grpSelection = new System.Windows.Forms.GroupBox();
      this.toolStrip3 = new MeldaTra.UI.Controls.IconToolStripEx();
      this.cmdEvaluationMeasure = new System.Windows.Forms.ToolStripButton();
      this.toolStrip1 = new MeldaTra.UI.Controls.IconToolStripEx();
      this.toolStrip2 = new MeldaTra.UI.Controls.IconToolStripEx();
      this.cmdEvaluationWindow = new System.Windows.Forms.ToolStripButton();
      this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
      this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
      this.cmdEvaluationEnvelope = new System.Windows.Forms.ToolStripButton();
      this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
      this.cmdEvaluationToleranceband = new System.Windows.Forms.ToolStripButton();
      this.splitContainerEvaluation = new System.Windows.Forms.SplitContainer();
      this.groupBox1.SuspendLayout();
      this.grpSelectedEvaluation.SuspendLayout();
      this.grpSelection.SuspendLayout();
      this.toolStrip3.SuspendLayout();
      this.toolStrip2.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.splitContainerEvaluation)).BeginInit();
      this.splitContainerEvaluation.Panel1.SuspendLayout();
      this.splitContainerEvaluation.Panel2.SuspendLayout();
      this.splitContainerEvaluation.SuspendLayout();
      this.SuspendLayout();
      // 
      // groupBox1
      // 
      this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.groupBox1.Controls.Add(this.evaluationGraph);
      this.groupBox1.Location = new System.Drawing.Point(3, 121);
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.Size = new System.Drawing.Size(488, 736);
      this.groupBox1.TabIndex = 0;
      this.groupBox1.TabStop = false;
      this.groupBox1.Text = "Graph";
      // 
      // evaluationGraph
      // 
      this.evaluationGraph.Dock = System.Windows.Forms.DockStyle.Fill;
      this.evaluationGraph.Location = new System.Drawing.Point(3, 16);
      this.evaluationGraph.Name = "evaluationGraph";
      this.evaluationGraph.Size = new System.Drawing.Size(482, 717);
      this.evaluationGraph.TabIndex = 0;
      // 
      // grpSelectedEvaluation
      // 
      this.grpSelectedEvaluation.Controls.Add(this.uctrlProgramEvaluationMeasure);
      this.grpSelectedEvaluation.Controls.Add(this.uctrlProgramWindowTabs);
      this.grpSelectedEvaluation.Controls.Add(this.uctrlProgramEnvelopeTabs);
      this.grpSelectedEvaluation.Controls.Add(this.uctrlProgramToleranceband);
      this.grpSelectedEvaluation.Dock = System.Windows.Forms.DockStyle.Fill;
      this.grpSelectedEvaluation.Location = new System.Drawing.Point(0, 0);
      this.grpSelectedEvaluation.Name = "grpSelectedEvaluation";
      this.grpSelectedEvaluation.Size = new System.Drawing.Size(320, 860);
      this.grpSelectedEvaluation.TabIndex = 4;
      this.grpSelectedEvaluation.TabStop = false;
      this.grpSelectedEvaluation.Text = "Bewertung - Fenster";
      // 
      // uctrlProgramEvaluationMeasure
      // 
      this.uctrlProgramEvaluationMeasure.AutoScroll = true;
      this.uctrlProgramEvaluationMeasure.BindingActiv = false;
      this.uctrlProgramEvaluationMeasure.GraphController = null;
      this.uctrlProgramEvaluationMeasure.Location = new System.Drawing.Point(29, 17);
      this.uctrlProgramEvaluationMeasure.Name = "uctrlProgramEvaluationMeasure";
      this.uctrlProgramEvaluationMeasure.Size = new System.Drawing.Size(259, 437);
      this.uctrlProgramEvaluationMeasure.TabIndex = 7;
      // 
      // uctrlProgramWindowTabs
      // 
      this.uctrlProgramWindowTabs.BindingActiv = false;
      this.uctrlProgramWindowTabs.Location = new System.Drawing.Point(6, 121);
      this.uctrlProgramWindowTabs.Name = "uctrlProgramWindowTabs";
      this.uctrlProgramWindowTabs.Size = new System.Drawing.Size(392, 615);
      this.uctrlProgramWindowTabs.TabIndex = 0;
      // 
      // uctrlProgramEnvelopeTabs
      // 
      this.uctrlProgramEnvelopeTabs.BindingActiv = false;
      this.uctrlProgramEnvelopeTabs.Location = new System.Drawing.Point(10, 19);
      this.uctrlProgramEnvelopeTabs.Name = "uctrlProgramEnvelopeTabs";
      this.uctrlProgramEnvelopeTabs.Size = new System.Drawing.Size(336, 555);
      this.uctrlProgramEnvelopeTabs.TabIndex = 4;
      this.uctrlProgramEnvelopeTabs.Visible = false;
      // 
      // uctrlProgramToleranceband
      // 
      this.uctrlProgramToleranceband.AutoScroll = true;
      this.uctrlProgramToleranceband.BindingActiv = false;
      this.uctrlProgramToleranceband.Location = new System.Drawing.Point(29, 17);
      this.uctrlProgramToleranceband.Name = "uctrlProgramToleranceband";
      this.uctrlProgramToleranceband.Size = new System.Drawing.Size(317, 365);
      this.uctrlProgramToleranceband.TabIndex = 6;
      this.uctrlProgramToleranceband.Visible = false;
      // 
      // grpSelection
      // 
      this.grpSelection.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.grpSelection.BackColor = System.Drawing.Color.Transparent;
      this.grpSelection.Controls.Add(this.toolStrip3);
      this.grpSelection.Controls.Add(this.toolStrip1);
      this.grpSelection.Controls.Add(this.toolStrip2);
      this.grpSelection.Location = new System.Drawing.Point(3, 3);
      this.grpSelection.Name = "grpSelection";
      this.grpSelection.Size = new System.Drawing.Size(488, 112);
      this.grpSelection.TabIndex = 5;
      this.grpSelection.TabStop = false;
      this.grpSelection.Text = "Auswahl";
      // 
      // toolStrip3
      // 
      this.toolStrip3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.toolStrip3.AutoSize = false;
      this.toolStrip3.Dock = System.Windows.Forms.DockStyle.None;
      this.toolStrip3.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
      this.toolStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmdEvaluationMeasure});
      this.toolStrip3.Location = new System.Drawing.Point(7, 16);
      this.toolStrip3.Name = "toolStrip3";
      this.toolStrip3.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
      this.toolStrip3.Size = new System.Drawing.Size(472, 25);
      this.toolStrip3.Stretch = true;
      this.toolStrip3.TabIndex = 6;
      this.toolStrip3.Text = "toolStrip3";
      // 
      // cmdEvaluationMeasure
      // 
      this.cmdEvaluationMeasure.CheckOnClick = true;
      this.cmdEvaluationMeasure.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cmdEvaluationMeasure.ForeColor = System.Drawing.SystemColors.ControlText;
      this.cmdEvaluationMeasure.Image = ((System.Drawing.Image)(resources.GetObject("cmdEvaluationMeasure.Image")));
      this.cmdEvaluationMeasure.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.cmdEvaluationMeasure.Name = "cmdEvaluationMeasure";
      this.cmdEvaluationMeasure.RightToLeft = System.Windows.Forms.RightToLeft.No;
      this.cmdEvaluationMeasure.Size = new System.Drawing.Size(235, 22);
      this.cmdEvaluationMeasure.Text = "Messkurven (Einmessen, Laden, Speichern)";
      this.cmdEvaluationMeasure.Click += new System.EventHandler(this.cmdEvaluationMeasure_Click);
      // 
      // toolStrip1
      // 
      this.toolStrip1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.toolStrip1.AutoSize = false;
      this.toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
      this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
      this.toolStrip1.Location = new System.Drawing.Point(7, 74);
      this.toolStrip1.Name = "toolStrip1";
      this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
      this.toolStrip1.Size = new System.Drawing.Size(472, 25);
      this.toolStrip1.Stretch = true;
      this.toolStrip1.TabIndex = 5;
      this.toolStrip1.Text = "toolStrip1";
      this.toolStrip1.Visible = false;
      // 
      // toolStrip2
      // 
      this.toolStrip2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.toolStrip2.AutoSize = false;
      this.toolStrip2.Dock = System.Windows.Forms.DockStyle.None;
      this.toolStrip2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
      this.toolStrip2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
      this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmdEvaluationWindow,
            this.toolStripSeparator1,
            this.toolStripSeparator2,
            this.cmdEvaluationEnvelope,
            this.toolStripSeparator4,
            this.cmdEvaluationToleranceband});
      this.toolStrip2.Location = new System.Drawing.Point(7, 44);
      this.toolStrip2.Name = "toolStrip2";
      this.toolStrip2.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
      this.toolStrip2.Size = new System.Drawing.Size(472, 28);
      this.toolStrip2.Stretch = true;
      this.toolStrip2.TabIndex = 3;
      this.toolStrip2.Text = "toolStrip2";
      // 
      // cmdEvaluationWindow
      // 
      this.cmdEvaluationWindow.Checked = true;
      this.cmdEvaluationWindow.CheckOnClick = true;
      this.cmdEvaluationWindow.CheckState = System.Windows.Forms.CheckState.Checked;
      this.cmdEvaluationWindow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cmdEvaluationWindow.ForeColor = System.Drawing.SystemColors.ControlText;
      this.cmdEvaluationWindow.Image = ((System.Drawing.Image)(resources.GetObject("cmdEvaluationWindow.Image")));
      this.cmdEvaluationWindow.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.cmdEvaluationWindow.Name = "cmdEvaluationWindow";
      this.cmdEvaluationWindow.RightToLeft = System.Windows.Forms.RightToLeft.No;
      this.cmdEvaluationWindow.Size = new System.Drawing.Size(64, 25);
      this.cmdEvaluationWindow.Text = "Fenster";
      this.cmdEvaluationWindow.Click += new System.EventHandler(this.cmdEvaluationWindow_Click);
      // 
      // toolStripSeparator1
      // 
      this.toolStripSeparator1.Name = "toolStripSeparator1";
      this.toolStripSeparator1.Size = new System.Drawing.Size(6, 28);
      // 
      // toolStripSeparator2
      // 
      this.toolStripSeparator2.Name = "toolStripSeparator2";
      this.toolStripSeparator2.Size = new System.Drawing.Size(6, 28);
      // 
      // cmdEvaluationEnvelope
      // 
      this.cmdEvaluationEnvelope.CheckOnClick = true;
      this.cmdEvaluationEnvelope.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cmdEvaluationEnvelope.Image = ((System.Drawing.Image)(resources.GetObject("cmdEvaluationEnvelope.Image")));
      this.cmdEvaluationEnvelope.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.cmdEvaluationEnvelope.Name = "cmdEvaluationEnvelope";
      this.cmdEvaluationEnvelope.RightToLeft = System.Windows.Forms.RightToLeft.No;
      this.cmdEvaluationEnvelope.Size = new System.Drawing.Size(77, 25);
      this.cmdEvaluationEnvelope.Text = "Hüllkurven";
      this.cmdEvaluationEnvelope.Click += new System.EventHandler(this.cmdEvaluationEnvelope_Click);
      // 
      // toolStripSeparator4
      // 
      this.toolStripSeparator4.Name = "toolStripSeparator4";
      this.toolStripSeparator4.Size = new System.Drawing.Size(6, 28);
      this.toolStripSeparator4.Visible = false;
      // 
      // cmdEvaluationToleranceband
      // 
      this.cmdEvaluationToleranceband.CheckOnClick = true;
      this.cmdEvaluationToleranceband.Font = new System.Drawing.Font("Tahoma", 8.25F);
      this.cmdEvaluationToleranceband.Image = ((System.Drawing.Image)(resources.GetObject("cmdEvaluationToleranceband.Image")));
      this.cmdEvaluationToleranceband.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.cmdEvaluationToleranceband.Name = "cmdEvaluationToleranceband";
      this.cmdEvaluationToleranceband.Size = new System.Drawing.Size(92, 25);
      this.cmdEvaluationToleranceband.Text = "Toleranzband";
      this.cmdEvaluationToleranceband.Visible = false;
      // 
      // splitContainerEvaluation
      // 
      this.splitContainerEvaluation.Dock = System.Windows.Forms.DockStyle.Fill;
      this.splitContainerEvaluation.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
      this.splitContainerEvaluation.Location = new System.Drawing.Point(0, 0);
      this.splitContainerEvaluation.Name = "splitContainerEvaluation";
      // 
      // splitContainerEvaluation.Panel1
      // 
      this.splitContainerEvaluation.Panel1.Controls.Add(this.grpSelection);
      this.splitContainerEvaluation.Panel1.Controls.Add(this.groupBox1);
      this.splitContainerEvaluation.Panel1MinSize = 250;
      // 
      // splitContainerEvaluation.Panel2
      // 
      this.splitContainerEvaluation.Panel2.Controls.Add(this.grpSelectedEvaluation);
      this.splitContainerEvaluation.Panel2MinSize = 300;
      this.splitContainerEvaluation.Size = new System.Drawing.Size(818, 860);
      this.splitContainerEvaluation.SplitterDistance = 494;
      this.splitContainerEvaluation.TabIndex = 7;
      // 
      // uctrl9310ParamProgramEvaluation
      // 
      this.Controls.Add(this.splitContainerEvaluation);
      this.Name = "uctrl9310ParamProgramEvaluation";
      this.Size = new System.Drawing.Size(818, 860);
      this.Load += new System.EventHandler(this.uctrl9310ParamProgramEvaluation_Load);
      this.groupBox1.ResumeLayout(false);
      this.grpSelectedEvaluation.ResumeLayout(false);
      this.grpSelection.ResumeLayout(false);
      this.toolStrip3.ResumeLayout(false);
      this.toolStrip3.PerformLayout();
      this.toolStrip2.ResumeLayout(false);
      this.toolStrip2.PerformLayout();
      this.splitContainerEvaluation.Panel1.ResumeLayout(false);
      this.splitContainerEvaluation.Panel2.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.splitContainerEvaluation)).EndInit();
      this.splitContainerEvaluation.ResumeLayout(false);
      this.ResumeLayout(false);

    }

    #endregion

    public System.Windows.Forms.GroupBox grpSelectedEvaluation;
    public System.Windows.Forms.ToolStripButton cmdEvaluationWindow;
    public System.Windows.Forms.SplitContainer splitContainerEvaluation;
    public MeldaTra.Graph.Graph evaluationGraph;
    private MeldaTra.UI.Controls.IconToolStripEx toolStrip2;
    private MeldaTra.UI.Controls.IconToolStripEx toolStrip1;
    private MeldaTra.UI.Controls.IconToolStripEx toolStrip3;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
    private System.Windows.Forms.ToolStripButton cmdEvaluationToleranceband;
    public Controls.uctrl9310ParamProgram_CtrlEnvelopeTabs uctrlProgramEnvelopeTabs;
    public Controls.uctrl9310ParamProgram_CtrlWindowTabs uctrlProgramWindowTabs;
    public Controls.uctrl9310ParamProgram_CtrlToleranceband uctrlProgramToleranceband;
    public Controls.uctrl9310ParamProgram_CtrlMeasureFileList uctrlProgramEvaluationMeasure;
    private System.Windows.Forms.GroupBox groupBox1;
    private System.Windows.Forms.GroupBox grpSelection;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
    private System.Windows.Forms.ToolStripButton cmdEvaluationEnvelope;
    private System.Windows.Forms.ToolStripButton cmdEvaluationMeasure;
  }
}
