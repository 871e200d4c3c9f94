namespace GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.Program.Controls
{
    partial class uctrl9307ParamProgram_CtrlTrapezWindowTabs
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
            this.tabEvaluationWindow = new MeldaTra.UI.Controls.TabControl.TabControlWithBindingAndBoldText();
            this.tabWindowX1 = new MeldaTra.UI.Controls.TabControl.TabPageWithBoldProperty();
            this.uctrlTrapezWindowX1Data = new uctrl9307ParamProgram_CtrlTrapezWindowData();
            this.tabWindowX2 = new MeldaTra.UI.Controls.TabControl.TabPageWithBoldProperty();
            this.uctrlTrapezWindowX2Data = new uctrl9307ParamProgram_CtrlTrapezWindowData();
            this.tabWindowY1 = new MeldaTra.UI.Controls.TabControl.TabPageWithBoldProperty();
            this.uctrlTrapezWindowY1Data = new uctrl9307ParamProgram_CtrlTrapezWindowData();
            this.tabWindowY2 = new MeldaTra.UI.Controls.TabControl.TabPageWithBoldProperty();
            this.uctrlTrapezWindowY2Data = new uctrl9307ParamProgram_CtrlTrapezWindowData();
            this.tabEvaluationWindow.SuspendLayout();
            this.tabWindowX1.SuspendLayout();
            this.tabWindowX2.SuspendLayout();
            this.tabWindowY1.SuspendLayout();
            this.tabWindowY2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabEvaluationWindow
            // 
            this.tabEvaluationWindow.Controls.Add(this.tabWindowX1);
            this.tabEvaluationWindow.Controls.Add(this.tabWindowX2);
            this.tabEvaluationWindow.Controls.Add(this.tabWindowY1);
            this.tabEvaluationWindow.Controls.Add(this.tabWindowY2);
            this.tabEvaluationWindow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabEvaluationWindow.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.tabEvaluationWindow.ItemSize = new System.Drawing.Size(30, 20);
            this.tabEvaluationWindow.Location = new System.Drawing.Point(0, 0);
            this.tabEvaluationWindow.Name = "tabEvaluationWindow";
            this.tabEvaluationWindow.SelectedIndex = 0;
            this.tabEvaluationWindow.Size = new System.Drawing.Size(411, 799);
            this.tabEvaluationWindow.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabEvaluationWindow.TabIndex = 4;
            // 
            // tabWindowX1
            // 
            this.tabWindowX1.Controls.Add(this.uctrlTrapezWindowX1Data);
            this.tabWindowX1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.tabWindowX1.Location = new System.Drawing.Point(4, 24);
            this.tabWindowX1.Name = "tabWindowX1";
            this.tabWindowX1.Padding = new System.Windows.Forms.Padding(3);
            this.tabWindowX1.Size = new System.Drawing.Size(403, 771);
            this.tabWindowX1.TabIndex = 0;
            this.tabWindowX1.Text = "X1";
            this.tabWindowX1.UseVisualStyleBackColor = true;
            // 
            // uctrlTrapezWindowX1Data
            // 
            this.uctrlTrapezWindowX1Data.AutoScroll = true;
            this.uctrlTrapezWindowX1Data.BindingActiv = false;
            this.uctrlTrapezWindowX1Data.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uctrlTrapezWindowX1Data.Location = new System.Drawing.Point(3, 3);
            this.uctrlTrapezWindowX1Data.Name = "uctrlTrapezWindowX1Data";
            this.uctrlTrapezWindowX1Data.Size = new System.Drawing.Size(397, 765);
            this.uctrlTrapezWindowX1Data.TabIndex = 0;
            // 
            // tabWindowX2
            // 
            this.tabWindowX2.Controls.Add(this.uctrlTrapezWindowX2Data);
            this.tabWindowX2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.tabWindowX2.Location = new System.Drawing.Point(4, 25);
            this.tabWindowX2.Name = "tabWindowX2";
            this.tabWindowX2.Padding = new System.Windows.Forms.Padding(3);
            this.tabWindowX2.Size = new System.Drawing.Size(395, 764);
            this.tabWindowX2.TabIndex = 1;
            this.tabWindowX2.Text = "X2";
            this.tabWindowX2.UseVisualStyleBackColor = true;
            // 
            // uctrlTrapezWindowX2Data
            // 
            this.uctrlTrapezWindowX2Data.AutoScroll = true;
            this.uctrlTrapezWindowX2Data.BindingActiv = false;
            this.uctrlTrapezWindowX2Data.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uctrlTrapezWindowX2Data.Location = new System.Drawing.Point(3, 3);
            this.uctrlTrapezWindowX2Data.Name = "uctrlTrapezWindowX2Data";
            this.uctrlTrapezWindowX2Data.Size = new System.Drawing.Size(389, 758);
            this.uctrlTrapezWindowX2Data.TabIndex = 0;
            // 
            // tabWindowY1
            // 
            this.tabWindowY1.Controls.Add(this.uctrlTrapezWindowY1Data);
            this.tabWindowY1.Location = new System.Drawing.Point(4, 25);
            this.tabWindowY1.Name = "tabWindowY1";
            this.tabWindowY1.Padding = new System.Windows.Forms.Padding(3);
            this.tabWindowY1.Size = new System.Drawing.Size(395, 764);
            this.tabWindowY1.TabIndex = 2;
            this.tabWindowY1.Text = "Y 1";
            this.tabWindowY1.UseVisualStyleBackColor = true;
            // 
            // uctrlTrapezWindowY1Data
            // 
            this.uctrlTrapezWindowY1Data.AutoScroll = true;
            this.uctrlTrapezWindowY1Data.BindingActiv = false;
            this.uctrlTrapezWindowY1Data.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uctrlTrapezWindowY1Data.Location = new System.Drawing.Point(3, 3);
            this.uctrlTrapezWindowY1Data.Name = "uctrlTrapezWindowY1Data";
            this.uctrlTrapezWindowY1Data.Size = new System.Drawing.Size(389, 758);
            this.uctrlTrapezWindowY1Data.TabIndex = 0;
            // 
            // tabWindowY2
            // 
            this.tabWindowY2.Controls.Add(this.uctrlTrapezWindowY2Data);
            this.tabWindowY2.Location = new System.Drawing.Point(4, 25);
            this.tabWindowY2.Name = "tabWindowY2";
            this.tabWindowY2.Padding = new System.Windows.Forms.Padding(3);
            this.tabWindowY2.Size = new System.Drawing.Size(395, 764);
            this.tabWindowY2.TabIndex = 3;
            this.tabWindowY2.Text = "Y 2";
            this.tabWindowY2.UseVisualStyleBackColor = true;
            // 
            // uctrlTrapezWindowY2Data
            // 
            this.uctrlTrapezWindowY2Data.AutoScroll = true;
            this.uctrlTrapezWindowY2Data.BindingActiv = false;
            this.uctrlTrapezWindowY2Data.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uctrlTrapezWindowY2Data.Location = new System.Drawing.Point(3, 3);
            this.uctrlTrapezWindowY2Data.Name = "uctrlTrapezWindowY2Data";
            this.uctrlTrapezWindowY2Data.Size = new System.Drawing.Size(389, 758);
            this.uctrlTrapezWindowY2Data.TabIndex = 0;
            // 
            // uctrl9307ParamProgram_CtrlTrapezWindowTabs
            // 
            this.Controls.Add(this.tabEvaluationWindow);
            this.Name = "uctrl9307ParamProgram_CtrlTrapezWindowTabs";
            this.Size = new System.Drawing.Size(411, 799);
            this.Load += new System.EventHandler(this.uctrl9307ParamProgram_CtrlTrapezWindowTabs_Load);
            this.tabEvaluationWindow.ResumeLayout(false);
            this.tabWindowX1.ResumeLayout(false);
            this.tabWindowX2.ResumeLayout(false);
            this.tabWindowY1.ResumeLayout(false);
            this.tabWindowY2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        internal MeldaTra.UI.Controls.TabControl.TabControlWithBindingAndBoldText tabEvaluationWindow;
        private MeldaTra.UI.Controls.TabControl.TabPageWithBoldProperty tabWindowX2;
        private MeldaTra.UI.Controls.TabControl.TabPageWithBoldProperty tabWindowY1;
        private MeldaTra.UI.Controls.TabControl.TabPageWithBoldProperty tabWindowY2;
        private MeldaTra.UI.Controls.TabControl.TabPageWithBoldProperty tabWindowX1;
        public uctrl9307ParamProgram_CtrlTrapezWindowData uctrlTrapezWindowX1Data;
        public uctrl9307ParamProgram_CtrlTrapezWindowData uctrlTrapezWindowX2Data;
        public uctrl9307ParamProgram_CtrlTrapezWindowData uctrlTrapezWindowY1Data;
        public uctrl9307ParamProgram_CtrlTrapezWindowData uctrlTrapezWindowY2Data;
    }
}
