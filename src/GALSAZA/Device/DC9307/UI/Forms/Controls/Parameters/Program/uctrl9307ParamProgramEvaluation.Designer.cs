using Core = MeldaTra;
namespace GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.Program {
    using System.Resources;
    
    
    partial class uctrl9307ParamProgramEvaluation {
        
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(uctrl9307ParamProgramEvaluation));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.evaluationGraph = new MeldaTra.Graph.Graph();
            this.grpSelectedEvaluation = new System.Windows.Forms.GroupBox();
            this.uctrlProgramEvaluationMeasure = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.Program.Controls.uctrl9307ParamProgram_CtrlMeasureFileList();
            this.uctrlProgramWindowTabs = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.Program.Controls.uctrl9307ParamProgram_CtrlWindowTabs();
            this.uctrlProgramEnvelopeTabs = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.Program.Controls.uctrl9307ParamProgram_CtrlEnvelopeTabs();
            this.uctrlProgramThresholdTabs = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.Program.Controls.uctrl9307ParamProgram_CtrlThresholdTabs();
            this.uctrlProgramMathematicFunctionsTabs = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.Program.Controls.uctrl9307ParamProgram_CtrlMathematicFunctionsTabs();
            this.uctrlProgramTrapezWindowTabs = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.Program.Controls.uctrl9307ParamProgram_CtrlTrapezWindowTabs();
            this.uctrlProgramRotarySwitchTabs = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.Program.Controls.uctrl9307ParamProgram_CtrlRotarySwitchTabs();
            this.uctrlProgramToleranceband = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.Program.Controls.uctrl9307ParamProgram_CtrlToleranceband();
            this.grpSelection = new System.Windows.Forms.GroupBox();
            this.toolStrip3 = new MeldaTra.UI.Controls.IconToolStripEx();
            this.cmdEvaluationMeasure = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1 = new MeldaTra.UI.Controls.IconToolStripEx();
            this.cmdEvaluationMathematicFunctions = new System.Windows.Forms.ToolStripButton();
            this.cmdEvaluationToleranceband = new System.Windows.Forms.ToolStripButton();
            this.toolStrip2 = new MeldaTra.UI.Controls.IconToolStripEx();
            this.cmdEvaluationWindow = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.cmdEvaluationTrapezWindow = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.cmdEvaluationThreshold = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.cmdEvaluationEnvelope = new System.Windows.Forms.ToolStripButton();
            this.cmdEvaluationRotarySwitch = new System.Windows.Forms.ToolStripButton();
            this.splitContainerEvaluation = new System.Windows.Forms.SplitContainer();
            this.groupBox1.SuspendLayout();
            this.grpSelectedEvaluation.SuspendLayout();
            this.grpSelection.SuspendLayout();
            this.toolStrip3.SuspendLayout();
            this.toolStrip1.SuspendLayout();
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
            this.grpSelectedEvaluation.Controls.Add(this.uctrlProgramThresholdTabs);
            this.grpSelectedEvaluation.Controls.Add(this.uctrlProgramMathematicFunctionsTabs);
            this.grpSelectedEvaluation.Controls.Add(this.uctrlProgramTrapezWindowTabs);
            this.grpSelectedEvaluation.Controls.Add(this.uctrlProgramRotarySwitchTabs);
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
            // uctrlProgramThresholdTabs
            // 
            this.uctrlProgramThresholdTabs.BindingActiv = false;
            this.uctrlProgramThresholdTabs.Location = new System.Drawing.Point(76, 60);
            this.uctrlProgramThresholdTabs.Name = "uctrlProgramThresholdTabs";
            this.uctrlProgramThresholdTabs.Size = new System.Drawing.Size(311, 588);
            this.uctrlProgramThresholdTabs.TabIndex = 2;
            this.uctrlProgramThresholdTabs.Visible = false;
            // 
            // uctrlProgramMathematicFunctionsTabs
            // 
            this.uctrlProgramMathematicFunctionsTabs.BindingActiv = false;
            this.uctrlProgramMathematicFunctionsTabs.Location = new System.Drawing.Point(40, 47);
            this.uctrlProgramMathematicFunctionsTabs.Name = "uctrlProgramMathematicFunctionsTabs";
            this.uctrlProgramMathematicFunctionsTabs.Size = new System.Drawing.Size(306, 203);
            this.uctrlProgramMathematicFunctionsTabs.TabIndex = 3;
            this.uctrlProgramMathematicFunctionsTabs.Visible = false;
            // 
            // uctrlProgramTrapezWindowTabs
            // 
            this.uctrlProgramTrapezWindowTabs.BindingActiv = false;
            this.uctrlProgramTrapezWindowTabs.Location = new System.Drawing.Point(10, 32);
            this.uctrlProgramTrapezWindowTabs.Name = "uctrlProgramTrapezWindowTabs";
            this.uctrlProgramTrapezWindowTabs.Size = new System.Drawing.Size(362, 604);
            this.uctrlProgramTrapezWindowTabs.TabIndex = 1;
            this.uctrlProgramTrapezWindowTabs.Visible = false;
            // 
            // uctrlProgramRotarySwitchTabs
            // 
            this.uctrlProgramRotarySwitchTabs.BindingActiv = false;
            this.uctrlProgramRotarySwitchTabs.Location = new System.Drawing.Point(129, 17);
            this.uctrlProgramRotarySwitchTabs.Name = "uctrlProgramRotarySwitchTabs";
            this.uctrlProgramRotarySwitchTabs.Size = new System.Drawing.Size(243, 556);
            this.uctrlProgramRotarySwitchTabs.TabIndex = 5;
            this.uctrlProgramRotarySwitchTabs.Visible = false;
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
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmdEvaluationMathematicFunctions,
            this.cmdEvaluationToleranceband});
            this.toolStrip1.Location = new System.Drawing.Point(7, 74);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip1.Size = new System.Drawing.Size(472, 25);
            this.toolStrip1.Stretch = true;
            this.toolStrip1.TabIndex = 5;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // cmdEvaluationMathematicFunctions
            // 
            this.cmdEvaluationMathematicFunctions.CheckOnClick = true;
            this.cmdEvaluationMathematicFunctions.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdEvaluationMathematicFunctions.Image = ((System.Drawing.Image)(resources.GetObject("cmdEvaluationMathematicFunctions.Image")));
            this.cmdEvaluationMathematicFunctions.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdEvaluationMathematicFunctions.Name = "cmdEvaluationMathematicFunctions";
            this.cmdEvaluationMathematicFunctions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmdEvaluationMathematicFunctions.Size = new System.Drawing.Size(155, 22);
            this.cmdEvaluationMathematicFunctions.Text = "Mathematische Funktionen";
            this.cmdEvaluationMathematicFunctions.Click += new System.EventHandler(this.cmdEvaluationMathematicFunctions_Click);
            // 
            // cmdEvaluationToleranceband
            // 
            this.cmdEvaluationToleranceband.CheckOnClick = true;
            this.cmdEvaluationToleranceband.Image = ((System.Drawing.Image)(resources.GetObject("cmdEvaluationToleranceband.Image")));
            this.cmdEvaluationToleranceband.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdEvaluationToleranceband.Name = "cmdEvaluationToleranceband";
            this.cmdEvaluationToleranceband.Size = new System.Drawing.Size(99, 22);
            this.cmdEvaluationToleranceband.Text = "Toleranzband";
            this.cmdEvaluationToleranceband.Click += new System.EventHandler(this.cmdEvaluationToleranceband_Click);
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
            this.cmdEvaluationTrapezWindow,
            this.toolStripSeparator2,
            this.cmdEvaluationThreshold,
            this.toolStripSeparator3,
            this.cmdEvaluationEnvelope,
            this.cmdEvaluationRotarySwitch});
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
            // cmdEvaluationTrapezWindow
            // 
            this.cmdEvaluationTrapezWindow.CheckOnClick = true;
            this.cmdEvaluationTrapezWindow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdEvaluationTrapezWindow.Image = ((System.Drawing.Image)(resources.GetObject("cmdEvaluationTrapezWindow.Image")));
            this.cmdEvaluationTrapezWindow.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdEvaluationTrapezWindow.Name = "cmdEvaluationTrapezWindow";
            this.cmdEvaluationTrapezWindow.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmdEvaluationTrapezWindow.Size = new System.Drawing.Size(95, 25);
            this.cmdEvaluationTrapezWindow.Text = "Trapezfenster";
            this.cmdEvaluationTrapezWindow.Click += new System.EventHandler(this.cmdEvaluationTrapezWindow_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 28);
            // 
            // cmdEvaluationThreshold
            // 
            this.cmdEvaluationThreshold.CheckOnClick = true;
            this.cmdEvaluationThreshold.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdEvaluationThreshold.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdEvaluationThreshold.Image = ((System.Drawing.Image)(resources.GetObject("cmdEvaluationThreshold.Image")));
            this.cmdEvaluationThreshold.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdEvaluationThreshold.Name = "cmdEvaluationThreshold";
            this.cmdEvaluationThreshold.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmdEvaluationThreshold.Size = new System.Drawing.Size(74, 25);
            this.cmdEvaluationThreshold.Text = "Schwellen";
            this.cmdEvaluationThreshold.Click += new System.EventHandler(this.cmdEvaluationThreshold_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 28);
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
            // cmdEvaluationRotarySwitch
            // 
            this.cmdEvaluationRotarySwitch.CheckOnClick = true;
            this.cmdEvaluationRotarySwitch.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdEvaluationRotarySwitch.Image = ((System.Drawing.Image)(resources.GetObject("cmdEvaluationRotarySwitch.Image")));
            this.cmdEvaluationRotarySwitch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdEvaluationRotarySwitch.Name = "cmdEvaluationRotarySwitch";
            this.cmdEvaluationRotarySwitch.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmdEvaluationRotarySwitch.Size = new System.Drawing.Size(88, 25);
            this.cmdEvaluationRotarySwitch.Text = "Drehschalter";
            this.cmdEvaluationRotarySwitch.Click += new System.EventHandler(this.cmdEvaluationRotarySwitch_Click);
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
            // uctrl9307ParamProgramEvaluation
            // 
            this.Controls.Add(this.splitContainerEvaluation);
            this.Name = "uctrl9307ParamProgramEvaluation";
            this.Size = new System.Drawing.Size(818, 860);
            this.Load += new System.EventHandler(this.uctrl9307ParamProgramEvaluation_Load);
            this.groupBox1.ResumeLayout(false);
            this.grpSelectedEvaluation.ResumeLayout(false);
            this.grpSelection.ResumeLayout(false);
            this.toolStrip3.ResumeLayout(false);
            this.toolStrip3.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.splitContainerEvaluation.Panel1.ResumeLayout(false);
            this.splitContainerEvaluation.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerEvaluation)).EndInit();
            this.splitContainerEvaluation.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox grpSelection;
        private System.Windows.Forms.ToolStripButton cmdEvaluationTrapezWindow;
        private System.Windows.Forms.ToolStripButton cmdEvaluationThreshold;
        private System.Windows.Forms.ToolStripButton cmdEvaluationRotarySwitch;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton cmdEvaluationMathematicFunctions;
        private System.Windows.Forms.ToolStripButton cmdEvaluationMeasure;
        public Controls.uctrl9307ParamProgram_CtrlEnvelopeTabs uctrlProgramEnvelopeTabs;
        public Controls.uctrl9307ParamProgram_CtrlThresholdTabs uctrlProgramThresholdTabs;
        public Controls.uctrl9307ParamProgram_CtrlMathematicFunctionsTabs uctrlProgramMathematicFunctionsTabs;
        private System.Windows.Forms.ToolStripButton cmdEvaluationEnvelope;
        public Controls.uctrl9307ParamProgram_CtrlRotarySwitchTabs uctrlProgramRotarySwitchTabs;
        public Controls.uctrl9307ParamProgram_CtrlTrapezWindowTabs uctrlProgramTrapezWindowTabs;
        public Controls.uctrl9307ParamProgram_CtrlWindowTabs uctrlProgramWindowTabs;
        private System.Windows.Forms.ToolStripButton cmdEvaluationToleranceband;
        public Controls.uctrl9307ParamProgram_CtrlToleranceband uctrlProgramToleranceband;
        public Controls.uctrl9307ParamProgram_CtrlMeasureFileList uctrlProgramEvaluationMeasure;
        public System.Windows.Forms.GroupBox grpSelectedEvaluation;
        public System.Windows.Forms.ToolStripButton cmdEvaluationWindow;
        public System.Windows.Forms.SplitContainer splitContainerEvaluation;
        public MeldaTra.Graph.Graph evaluationGraph;
        private Core.UI.Controls.IconToolStripEx toolStrip2;
        private Core.UI.Controls.IconToolStripEx toolStrip1;
        private Core.UI.Controls.IconToolStripEx toolStrip3;
    }
}
