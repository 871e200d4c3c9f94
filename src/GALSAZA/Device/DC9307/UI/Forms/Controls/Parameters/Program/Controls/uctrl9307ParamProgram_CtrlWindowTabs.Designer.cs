namespace GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.Program.Controls
{
    partial class uctrl9307ParamProgram_CtrlWindowTabs
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabEvaluationWindow = new MeldaTra.UI.Controls.TabControl.TabControlWithBindingAndBoldText();
            this.tabWindow1 = new MeldaTra.UI.Controls.TabControl.TabPageWithBoldProperty();
            this.uctrlWindowData1 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.Program.Controls.uctrl9307ParamProgram_CtrlWindowData();
            this.tabWindow2 = new MeldaTra.UI.Controls.TabControl.TabPageWithBoldProperty();
            this.uctrlWindowData2 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.Program.Controls.uctrl9307ParamProgram_CtrlWindowData();
            this.tabWindow3 = new MeldaTra.UI.Controls.TabControl.TabPageWithBoldProperty();
            this.uctrlWindowData3 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.Program.Controls.uctrl9307ParamProgram_CtrlWindowData();
            this.tabWindow4 = new MeldaTra.UI.Controls.TabControl.TabPageWithBoldProperty();
            this.uctrlWindowData4 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.Program.Controls.uctrl9307ParamProgram_CtrlWindowData();
            this.tabWindow5 = new MeldaTra.UI.Controls.TabControl.TabPageWithBoldProperty();
            this.uctrlWindowData5 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.Program.Controls.uctrl9307ParamProgram_CtrlWindowData();
            this.tabWindow6 = new MeldaTra.UI.Controls.TabControl.TabPageWithBoldProperty();
            this.uctrlWindowData6 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.Program.Controls.uctrl9307ParamProgram_CtrlWindowData();
            this.tabWindow7 = new MeldaTra.UI.Controls.TabControl.TabPageWithBoldProperty();
            this.uctrlWindowData7 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.Program.Controls.uctrl9307ParamProgram_CtrlWindowData();
            this.tabWindow8 = new MeldaTra.UI.Controls.TabControl.TabPageWithBoldProperty();
            this.uctrlWindowData8 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.Program.Controls.uctrl9307ParamProgram_CtrlWindowData();
            this.tabWindow9 = new MeldaTra.UI.Controls.TabControl.TabPageWithBoldProperty();
            this.uctrlWindowData9 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.Program.Controls.uctrl9307ParamProgram_CtrlWindowData();
            this.tabWindow10 = new MeldaTra.UI.Controls.TabControl.TabPageWithBoldProperty();
            this.uctrlWindowData10 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.Program.Controls.uctrl9307ParamProgram_CtrlWindowData();
            this.tabEvaluationWindow.SuspendLayout();
            this.tabWindow1.SuspendLayout();
            this.tabWindow2.SuspendLayout();
            this.tabWindow3.SuspendLayout();
            this.tabWindow4.SuspendLayout();
            this.tabWindow5.SuspendLayout();
            this.tabWindow6.SuspendLayout();
            this.tabWindow7.SuspendLayout();
            this.tabWindow8.SuspendLayout();
            this.tabWindow9.SuspendLayout();
            this.tabWindow10.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabEvaluationWindow
            // 
            this.tabEvaluationWindow.Controls.Add(this.tabWindow1);
            this.tabEvaluationWindow.Controls.Add(this.tabWindow2);
            this.tabEvaluationWindow.Controls.Add(this.tabWindow3);
            this.tabEvaluationWindow.Controls.Add(this.tabWindow4);
            this.tabEvaluationWindow.Controls.Add(this.tabWindow5);
            this.tabEvaluationWindow.Controls.Add(this.tabWindow6);
            this.tabEvaluationWindow.Controls.Add(this.tabWindow7);
            this.tabEvaluationWindow.Controls.Add(this.tabWindow8);
            this.tabEvaluationWindow.Controls.Add(this.tabWindow9);
            this.tabEvaluationWindow.Controls.Add(this.tabWindow10);
            this.tabEvaluationWindow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabEvaluationWindow.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.tabEvaluationWindow.ItemSize = new System.Drawing.Size(30, 20);
            this.tabEvaluationWindow.Location = new System.Drawing.Point(0, 0);
            this.tabEvaluationWindow.Name = "tabEvaluationWindow";
            this.tabEvaluationWindow.SelectedIndex = 0;
            this.tabEvaluationWindow.Size = new System.Drawing.Size(411, 814);
            this.tabEvaluationWindow.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabEvaluationWindow.TabIndex = 4;
            // 
            // tabWindow1
            // 
            this.tabWindow1.Bold = false;
            this.tabWindow1.Controls.Add(this.uctrlWindowData1);
            this.tabWindow1.Location = new System.Drawing.Point(4, 24);
            this.tabWindow1.Name = "tabWindow1";
            this.tabWindow1.Padding = new System.Windows.Forms.Padding(3);
            this.tabWindow1.Size = new System.Drawing.Size(403, 786);
            this.tabWindow1.TabIndex = 0;
            this.tabWindow1.Text = "1";
            this.tabWindow1.UseVisualStyleBackColor = true;
            // 
            // uctrlWindowData1
            // 
            this.uctrlWindowData1.AutoScroll = true;
            this.uctrlWindowData1.BindingActiv = false;
            this.uctrlWindowData1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uctrlWindowData1.Location = new System.Drawing.Point(3, 3);
            this.uctrlWindowData1.Name = "uctrlWindowData1";
            this.uctrlWindowData1.Size = new System.Drawing.Size(397, 780);
            this.uctrlWindowData1.TabIndex = 0;
            // 
            // tabWindow2
            // 
            this.tabWindow2.Bold = false;
            this.tabWindow2.Controls.Add(this.uctrlWindowData2);
            this.tabWindow2.Location = new System.Drawing.Point(4, 24);
            this.tabWindow2.Name = "tabWindow2";
            this.tabWindow2.Padding = new System.Windows.Forms.Padding(3);
            this.tabWindow2.Size = new System.Drawing.Size(403, 786);
            this.tabWindow2.TabIndex = 1;
            this.tabWindow2.Text = "2";
            this.tabWindow2.UseVisualStyleBackColor = true;
            // 
            // uctrlWindowData2
            // 
            this.uctrlWindowData2.AutoScroll = true;
            this.uctrlWindowData2.BindingActiv = false;
            this.uctrlWindowData2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uctrlWindowData2.Location = new System.Drawing.Point(3, 3);
            this.uctrlWindowData2.Name = "uctrlWindowData2";
            this.uctrlWindowData2.Size = new System.Drawing.Size(397, 780);
            this.uctrlWindowData2.TabIndex = 1;
            // 
            // tabWindow3
            // 
            this.tabWindow3.Bold = false;
            this.tabWindow3.Controls.Add(this.uctrlWindowData3);
            this.tabWindow3.Location = new System.Drawing.Point(4, 24);
            this.tabWindow3.Name = "tabWindow3";
            this.tabWindow3.Padding = new System.Windows.Forms.Padding(3);
            this.tabWindow3.Size = new System.Drawing.Size(403, 786);
            this.tabWindow3.TabIndex = 2;
            this.tabWindow3.Text = "3";
            this.tabWindow3.UseVisualStyleBackColor = true;
            // 
            // uctrlWindowData3
            // 
            this.uctrlWindowData3.AutoScroll = true;
            this.uctrlWindowData3.BindingActiv = false;
            this.uctrlWindowData3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uctrlWindowData3.Location = new System.Drawing.Point(3, 3);
            this.uctrlWindowData3.Name = "uctrlWindowData3";
            this.uctrlWindowData3.Size = new System.Drawing.Size(397, 780);
            this.uctrlWindowData3.TabIndex = 1;
            // 
            // tabWindow4
            // 
            this.tabWindow4.Bold = false;
            this.tabWindow4.Controls.Add(this.uctrlWindowData4);
            this.tabWindow4.Location = new System.Drawing.Point(4, 24);
            this.tabWindow4.Name = "tabWindow4";
            this.tabWindow4.Padding = new System.Windows.Forms.Padding(3);
            this.tabWindow4.Size = new System.Drawing.Size(403, 786);
            this.tabWindow4.TabIndex = 3;
            this.tabWindow4.Text = "4";
            this.tabWindow4.UseVisualStyleBackColor = true;
            // 
            // uctrlWindowData4
            // 
            this.uctrlWindowData4.AutoScroll = true;
            this.uctrlWindowData4.BindingActiv = false;
            this.uctrlWindowData4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uctrlWindowData4.Location = new System.Drawing.Point(3, 3);
            this.uctrlWindowData4.Name = "uctrlWindowData4";
            this.uctrlWindowData4.Size = new System.Drawing.Size(397, 780);
            this.uctrlWindowData4.TabIndex = 0;
            // 
            // tabWindow5
            // 
            this.tabWindow5.Bold = false;
            this.tabWindow5.Controls.Add(this.uctrlWindowData5);
            this.tabWindow5.Location = new System.Drawing.Point(4, 24);
            this.tabWindow5.Name = "tabWindow5";
            this.tabWindow5.Padding = new System.Windows.Forms.Padding(3);
            this.tabWindow5.Size = new System.Drawing.Size(403, 786);
            this.tabWindow5.TabIndex = 4;
            this.tabWindow5.Text = "5";
            this.tabWindow5.UseVisualStyleBackColor = true;
            // 
            // uctrlWindowData5
            // 
            this.uctrlWindowData5.AutoScroll = true;
            this.uctrlWindowData5.BindingActiv = false;
            this.uctrlWindowData5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uctrlWindowData5.Location = new System.Drawing.Point(3, 3);
            this.uctrlWindowData5.Name = "uctrlWindowData5";
            this.uctrlWindowData5.Size = new System.Drawing.Size(397, 780);
            this.uctrlWindowData5.TabIndex = 0;
            // 
            // tabWindow6
            // 
            this.tabWindow6.Bold = false;
            this.tabWindow6.Controls.Add(this.uctrlWindowData6);
            this.tabWindow6.Location = new System.Drawing.Point(4, 24);
            this.tabWindow6.Name = "tabWindow6";
            this.tabWindow6.Padding = new System.Windows.Forms.Padding(3);
            this.tabWindow6.Size = new System.Drawing.Size(403, 786);
            this.tabWindow6.TabIndex = 5;
            this.tabWindow6.Text = "6";
            this.tabWindow6.UseVisualStyleBackColor = true;
            // 
            // uctrlWindowData6
            // 
            this.uctrlWindowData6.AutoScroll = true;
            this.uctrlWindowData6.BindingActiv = false;
            this.uctrlWindowData6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uctrlWindowData6.Location = new System.Drawing.Point(3, 3);
            this.uctrlWindowData6.Name = "uctrlWindowData6";
            this.uctrlWindowData6.Size = new System.Drawing.Size(397, 780);
            this.uctrlWindowData6.TabIndex = 0;
            // 
            // tabWindow7
            // 
            this.tabWindow7.Bold = false;
            this.tabWindow7.Controls.Add(this.uctrlWindowData7);
            this.tabWindow7.Location = new System.Drawing.Point(4, 24);
            this.tabWindow7.Name = "tabWindow7";
            this.tabWindow7.Padding = new System.Windows.Forms.Padding(3);
            this.tabWindow7.Size = new System.Drawing.Size(403, 786);
            this.tabWindow7.TabIndex = 6;
            this.tabWindow7.Text = "7";
            this.tabWindow7.UseVisualStyleBackColor = true;
            // 
            // uctrlWindowData7
            // 
            this.uctrlWindowData7.AutoScroll = true;
            this.uctrlWindowData7.BindingActiv = false;
            this.uctrlWindowData7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uctrlWindowData7.Location = new System.Drawing.Point(3, 3);
            this.uctrlWindowData7.Name = "uctrlWindowData7";
            this.uctrlWindowData7.Size = new System.Drawing.Size(397, 780);
            this.uctrlWindowData7.TabIndex = 0;
            // 
            // tabWindow8
            // 
            this.tabWindow8.Bold = false;
            this.tabWindow8.Controls.Add(this.uctrlWindowData8);
            this.tabWindow8.Location = new System.Drawing.Point(4, 24);
            this.tabWindow8.Name = "tabWindow8";
            this.tabWindow8.Padding = new System.Windows.Forms.Padding(3);
            this.tabWindow8.Size = new System.Drawing.Size(403, 786);
            this.tabWindow8.TabIndex = 7;
            this.tabWindow8.Text = "8";
            this.tabWindow8.UseVisualStyleBackColor = true;
            // 
            // uctrlWindowData8
            // 
            this.uctrlWindowData8.AutoScroll = true;
            this.uctrlWindowData8.BindingActiv = false;
            this.uctrlWindowData8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uctrlWindowData8.Location = new System.Drawing.Point(3, 3);
            this.uctrlWindowData8.Name = "uctrlWindowData8";
            this.uctrlWindowData8.Size = new System.Drawing.Size(397, 780);
            this.uctrlWindowData8.TabIndex = 0;
            // 
            // tabWindow9
            // 
            this.tabWindow9.Bold = false;
            this.tabWindow9.Controls.Add(this.uctrlWindowData9);
            this.tabWindow9.Location = new System.Drawing.Point(4, 24);
            this.tabWindow9.Name = "tabWindow9";
            this.tabWindow9.Padding = new System.Windows.Forms.Padding(3);
            this.tabWindow9.Size = new System.Drawing.Size(403, 786);
            this.tabWindow9.TabIndex = 8;
            this.tabWindow9.Text = "9";
            this.tabWindow9.UseVisualStyleBackColor = true;
            // 
            // uctrlWindowData9
            // 
            this.uctrlWindowData9.AutoScroll = true;
            this.uctrlWindowData9.BindingActiv = false;
            this.uctrlWindowData9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uctrlWindowData9.Location = new System.Drawing.Point(3, 3);
            this.uctrlWindowData9.Name = "uctrlWindowData9";
            this.uctrlWindowData9.Size = new System.Drawing.Size(397, 780);
            this.uctrlWindowData9.TabIndex = 0;
            // 
            // tabWindow10
            // 
            this.tabWindow10.Bold = false;
            this.tabWindow10.Controls.Add(this.uctrlWindowData10);
            this.tabWindow10.Location = new System.Drawing.Point(4, 24);
            this.tabWindow10.Name = "tabWindow10";
            this.tabWindow10.Padding = new System.Windows.Forms.Padding(3);
            this.tabWindow10.Size = new System.Drawing.Size(403, 786);
            this.tabWindow10.TabIndex = 9;
            this.tabWindow10.Text = "10";
            this.tabWindow10.UseVisualStyleBackColor = true;
            // 
            // uctrlWindowData10
            // 
            this.uctrlWindowData10.AutoScroll = true;
            this.uctrlWindowData10.BindingActiv = true;
            this.uctrlWindowData10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uctrlWindowData10.Location = new System.Drawing.Point(3, 3);
            this.uctrlWindowData10.Name = "uctrlWindowData10";
            this.uctrlWindowData10.Size = new System.Drawing.Size(397, 780);
            this.uctrlWindowData10.TabIndex = 0;
            // 
            // uctrl9307ParamProgram_CtrlWindowTabs
            // 
            this.Controls.Add(this.tabEvaluationWindow);
            this.Name = "uctrl9307ParamProgram_CtrlWindowTabs";
            this.Size = new System.Drawing.Size(411, 814);
            this.Load += new System.EventHandler(this.uctrl9307ParamProgram_CtrlWindowTabs_Load);
            this.tabEvaluationWindow.ResumeLayout(false);
            this.tabWindow1.ResumeLayout(false);
            this.tabWindow2.ResumeLayout(false);
            this.tabWindow3.ResumeLayout(false);
            this.tabWindow4.ResumeLayout(false);
            this.tabWindow5.ResumeLayout(false);
            this.tabWindow6.ResumeLayout(false);
            this.tabWindow7.ResumeLayout(false);
            this.tabWindow8.ResumeLayout(false);
            this.tabWindow9.ResumeLayout(false);
            this.tabWindow10.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        internal MeldaTra.UI.Controls.TabControl.TabControlWithBindingAndBoldText tabEvaluationWindow;
        private MeldaTra.UI.Controls.TabControl.TabPageWithBoldProperty tabWindow1;
        private MeldaTra.UI.Controls.TabControl.TabPageWithBoldProperty tabWindow2;
        private MeldaTra.UI.Controls.TabControl.TabPageWithBoldProperty tabWindow3;
        private MeldaTra.UI.Controls.TabControl.TabPageWithBoldProperty tabWindow4;
        private MeldaTra.UI.Controls.TabControl.TabPageWithBoldProperty tabWindow5;
        private MeldaTra.UI.Controls.TabControl.TabPageWithBoldProperty tabWindow6;
        private MeldaTra.UI.Controls.TabControl.TabPageWithBoldProperty tabWindow7;
        private MeldaTra.UI.Controls.TabControl.TabPageWithBoldProperty tabWindow8;
        private MeldaTra.UI.Controls.TabControl.TabPageWithBoldProperty tabWindow9;
        private MeldaTra.UI.Controls.TabControl.TabPageWithBoldProperty tabWindow10;
        public uctrl9307ParamProgram_CtrlWindowData uctrlWindowData1;
        public uctrl9307ParamProgram_CtrlWindowData uctrlWindowData2;
        public uctrl9307ParamProgram_CtrlWindowData uctrlWindowData3;
        public uctrl9307ParamProgram_CtrlWindowData uctrlWindowData4;
        public uctrl9307ParamProgram_CtrlWindowData uctrlWindowData5;
        public uctrl9307ParamProgram_CtrlWindowData uctrlWindowData6;
        public uctrl9307ParamProgram_CtrlWindowData uctrlWindowData7;
        public uctrl9307ParamProgram_CtrlWindowData uctrlWindowData8;
        public uctrl9307ParamProgram_CtrlWindowData uctrlWindowData9;
        public uctrl9307ParamProgram_CtrlWindowData uctrlWindowData10;
    }
}
