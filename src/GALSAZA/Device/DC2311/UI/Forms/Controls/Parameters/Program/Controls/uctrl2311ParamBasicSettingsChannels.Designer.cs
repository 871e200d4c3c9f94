namespace GALSAZA.Device.DC2311.UI.Forms.Controls.Parameters.Program.Controls
{
    partial class uctrl2311ParamBasicSettingsChannels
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
            this.labKnam0 = new System.Windows.Forms.Label();
            this.txtKnam0 = new System.Windows.Forms.TextBox();
            this.txtKnam1 = new System.Windows.Forms.TextBox();
            this.labKnam1 = new System.Windows.Forms.Label();
            this.txtKnam2 = new System.Windows.Forms.TextBox();
            this.labKnam2 = new System.Windows.Forms.Label();
            this.txtKnam3 = new System.Windows.Forms.TextBox();
            this.labKnam3 = new System.Windows.Forms.Label();
            this.txtKnam4 = new System.Windows.Forms.TextBox();
            this.labKnam4 = new System.Windows.Forms.Label();
            this.txtKnam5 = new System.Windows.Forms.TextBox();
            this.labKnam5 = new System.Windows.Forms.Label();
            this.txtKnam6 = new System.Windows.Forms.TextBox();
            this.labKnam6 = new System.Windows.Forms.Label();
            this.txtKnam7 = new System.Windows.Forms.TextBox();
            this.labKnam7 = new System.Windows.Forms.Label();
            this.cboChan0Prog = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
            this.cboChan1Prog = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
            this.cboChan2Prog = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
            this.cboChan3Prog = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
            this.cboChan4Prog = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
            this.cboChan5Prog = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
            this.cboChan6Prog = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
            this.cboChan7Prog = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
            this.SuspendLayout();
            // 
            // labKnam0
            // 
            this.labKnam0.AutoSize = true;
            this.labKnam0.Location = new System.Drawing.Point(15, 31);
            this.labKnam0.Name = "labKnam0";
            this.labKnam0.Size = new System.Drawing.Size(43, 13);
            this.labKnam0.TabIndex = 8;
            this.labKnam0.Text = "Kanal 0";
            // 
            // txtKnam0
            // 
            this.txtKnam0.Location = new System.Drawing.Point(77, 28);
            this.txtKnam0.MaxLength = 20;
            this.txtKnam0.Name = "txtKnam0";
            this.txtKnam0.Size = new System.Drawing.Size(165, 20);
            this.txtKnam0.TabIndex = 9;
            // 
            // txtKnam1
            // 
            this.txtKnam1.Location = new System.Drawing.Point(77, 54);
            this.txtKnam1.MaxLength = 20;
            this.txtKnam1.Name = "txtKnam1";
            this.txtKnam1.Size = new System.Drawing.Size(165, 20);
            this.txtKnam1.TabIndex = 11;
            // 
            // labKnam1
            // 
            this.labKnam1.AutoSize = true;
            this.labKnam1.Location = new System.Drawing.Point(15, 57);
            this.labKnam1.Name = "labKnam1";
            this.labKnam1.Size = new System.Drawing.Size(43, 13);
            this.labKnam1.TabIndex = 10;
            this.labKnam1.Text = "Kanal 1";
            // 
            // txtKnam2
            // 
            this.txtKnam2.Location = new System.Drawing.Point(77, 80);
            this.txtKnam2.MaxLength = 20;
            this.txtKnam2.Name = "txtKnam2";
            this.txtKnam2.Size = new System.Drawing.Size(165, 20);
            this.txtKnam2.TabIndex = 13;
            // 
            // labKnam2
            // 
            this.labKnam2.AutoSize = true;
            this.labKnam2.Location = new System.Drawing.Point(15, 83);
            this.labKnam2.Name = "labKnam2";
            this.labKnam2.Size = new System.Drawing.Size(43, 13);
            this.labKnam2.TabIndex = 12;
            this.labKnam2.Text = "Kanal 2";
            // 
            // txtKnam3
            // 
            this.txtKnam3.Location = new System.Drawing.Point(77, 106);
            this.txtKnam3.MaxLength = 20;
            this.txtKnam3.Name = "txtKnam3";
            this.txtKnam3.Size = new System.Drawing.Size(165, 20);
            this.txtKnam3.TabIndex = 15;
            // 
            // labKnam3
            // 
            this.labKnam3.AutoSize = true;
            this.labKnam3.Location = new System.Drawing.Point(15, 109);
            this.labKnam3.Name = "labKnam3";
            this.labKnam3.Size = new System.Drawing.Size(43, 13);
            this.labKnam3.TabIndex = 14;
            this.labKnam3.Text = "Kanal 3";
            // 
            // txtKnam4
            // 
            this.txtKnam4.Location = new System.Drawing.Point(77, 132);
            this.txtKnam4.MaxLength = 20;
            this.txtKnam4.Name = "txtKnam4";
            this.txtKnam4.Size = new System.Drawing.Size(165, 20);
            this.txtKnam4.TabIndex = 17;
            // 
            // labKnam4
            // 
            this.labKnam4.AutoSize = true;
            this.labKnam4.Location = new System.Drawing.Point(15, 135);
            this.labKnam4.Name = "labKnam4";
            this.labKnam4.Size = new System.Drawing.Size(43, 13);
            this.labKnam4.TabIndex = 16;
            this.labKnam4.Text = "Kanal 4";
            // 
            // txtKnam5
            // 
            this.txtKnam5.Location = new System.Drawing.Point(77, 158);
            this.txtKnam5.MaxLength = 20;
            this.txtKnam5.Name = "txtKnam5";
            this.txtKnam5.Size = new System.Drawing.Size(165, 20);
            this.txtKnam5.TabIndex = 19;
            // 
            // labKnam5
            // 
            this.labKnam5.AutoSize = true;
            this.labKnam5.Location = new System.Drawing.Point(15, 161);
            this.labKnam5.Name = "labKnam5";
            this.labKnam5.Size = new System.Drawing.Size(43, 13);
            this.labKnam5.TabIndex = 18;
            this.labKnam5.Text = "Kanal 5";
            // 
            // txtKnam6
            // 
            this.txtKnam6.Location = new System.Drawing.Point(77, 184);
            this.txtKnam6.MaxLength = 20;
            this.txtKnam6.Name = "txtKnam6";
            this.txtKnam6.Size = new System.Drawing.Size(165, 20);
            this.txtKnam6.TabIndex = 21;
            // 
            // labKnam6
            // 
            this.labKnam6.AutoSize = true;
            this.labKnam6.Location = new System.Drawing.Point(15, 187);
            this.labKnam6.Name = "labKnam6";
            this.labKnam6.Size = new System.Drawing.Size(43, 13);
            this.labKnam6.TabIndex = 20;
            this.labKnam6.Text = "Kanal 6";
            // 
            // txtKnam7
            // 
            this.txtKnam7.Location = new System.Drawing.Point(77, 210);
            this.txtKnam7.MaxLength = 20;
            this.txtKnam7.Name = "txtKnam7";
            this.txtKnam7.Size = new System.Drawing.Size(165, 20);
            this.txtKnam7.TabIndex = 23;
            // 
            // labKnam7
            // 
            this.labKnam7.AutoSize = true;
            this.labKnam7.Location = new System.Drawing.Point(15, 213);
            this.labKnam7.Name = "labKnam7";
            this.labKnam7.Size = new System.Drawing.Size(43, 13);
            this.labKnam7.TabIndex = 22;
            this.labKnam7.Text = "Kanal 7";
            // 
            // cboChan0Prog
            // 
            this.cboChan0Prog.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboChan0Prog.FormattingEnabled = true;
            this.cboChan0Prog.Location = new System.Drawing.Point(264, 27);
            this.cboChan0Prog.Name = "cboChan0Prog";
            this.cboChan0Prog.Size = new System.Drawing.Size(110, 21);
            this.cboChan0Prog.TabIndex = 24;
            // 
            // cboChan1Prog
            // 
            this.cboChan1Prog.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboChan1Prog.FormattingEnabled = true;
            this.cboChan1Prog.Location = new System.Drawing.Point(264, 54);
            this.cboChan1Prog.Name = "cboChan1Prog";
            this.cboChan1Prog.Size = new System.Drawing.Size(110, 21);
            this.cboChan1Prog.TabIndex = 25;
            // 
            // cboChan2Prog
            // 
            this.cboChan2Prog.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboChan2Prog.FormattingEnabled = true;
            this.cboChan2Prog.Location = new System.Drawing.Point(264, 80);
            this.cboChan2Prog.Name = "cboChan2Prog";
            this.cboChan2Prog.Size = new System.Drawing.Size(110, 21);
            this.cboChan2Prog.TabIndex = 26;
            // 
            // cboChan3Prog
            // 
            this.cboChan3Prog.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboChan3Prog.FormattingEnabled = true;
            this.cboChan3Prog.Location = new System.Drawing.Point(264, 106);
            this.cboChan3Prog.Name = "cboChan3Prog";
            this.cboChan3Prog.Size = new System.Drawing.Size(110, 21);
            this.cboChan3Prog.TabIndex = 27;
            // 
            // cboChan4Prog
            // 
            this.cboChan4Prog.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboChan4Prog.FormattingEnabled = true;
            this.cboChan4Prog.Location = new System.Drawing.Point(264, 132);
            this.cboChan4Prog.Name = "cboChan4Prog";
            this.cboChan4Prog.Size = new System.Drawing.Size(110, 21);
            this.cboChan4Prog.TabIndex = 28;
            // 
            // cboChan5Prog
            // 
            this.cboChan5Prog.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboChan5Prog.FormattingEnabled = true;
            this.cboChan5Prog.Location = new System.Drawing.Point(264, 158);
            this.cboChan5Prog.Name = "cboChan5Prog";
            this.cboChan5Prog.Size = new System.Drawing.Size(110, 21);
            this.cboChan5Prog.TabIndex = 29;
            // 
            // cboChan6Prog
            // 
            this.cboChan6Prog.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboChan6Prog.FormattingEnabled = true;
            this.cboChan6Prog.Location = new System.Drawing.Point(264, 184);
            this.cboChan6Prog.Name = "cboChan6Prog";
            this.cboChan6Prog.Size = new System.Drawing.Size(110, 21);
            this.cboChan6Prog.TabIndex = 30;
            // 
            // cboChan7Prog
            // 
            this.cboChan7Prog.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboChan7Prog.FormattingEnabled = true;
            this.cboChan7Prog.Location = new System.Drawing.Point(264, 211);
            this.cboChan7Prog.Name = "cboChan7Prog";
            this.cboChan7Prog.Size = new System.Drawing.Size(110, 21);
            this.cboChan7Prog.TabIndex = 31;
            // 
            // uctrl2311ParamBasicSettingsChannels
            // 
            this.Controls.Add(this.cboChan7Prog);
            this.Controls.Add(this.cboChan6Prog);
            this.Controls.Add(this.cboChan5Prog);
            this.Controls.Add(this.cboChan4Prog);
            this.Controls.Add(this.cboChan3Prog);
            this.Controls.Add(this.cboChan2Prog);
            this.Controls.Add(this.cboChan1Prog);
            this.Controls.Add(this.cboChan0Prog);
            this.Controls.Add(this.txtKnam7);
            this.Controls.Add(this.labKnam7);
            this.Controls.Add(this.txtKnam6);
            this.Controls.Add(this.labKnam6);
            this.Controls.Add(this.txtKnam5);
            this.Controls.Add(this.labKnam5);
            this.Controls.Add(this.txtKnam4);
            this.Controls.Add(this.labKnam4);
            this.Controls.Add(this.txtKnam3);
            this.Controls.Add(this.labKnam3);
            this.Controls.Add(this.txtKnam2);
            this.Controls.Add(this.labKnam2);
            this.Controls.Add(this.txtKnam1);
            this.Controls.Add(this.labKnam1);
            this.Controls.Add(this.txtKnam0);
            this.Controls.Add(this.labKnam0);
            this.Name = "uctrl2311ParamBasicChannels";
            this.Size = new System.Drawing.Size(562, 301);
            this.Load += new System.EventHandler(this.uctrl2311ParamBasicChannels_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public System.Windows.Forms.Label labKnam0;
        private System.Windows.Forms.TextBox txtKnam0;
        private System.Windows.Forms.TextBox txtKnam1;
        public System.Windows.Forms.Label labKnam1;
        private System.Windows.Forms.TextBox txtKnam2;
        public System.Windows.Forms.Label labKnam2;
        private System.Windows.Forms.TextBox txtKnam3;
        public System.Windows.Forms.Label labKnam3;
        private System.Windows.Forms.TextBox txtKnam4;
        public System.Windows.Forms.Label labKnam4;
        private System.Windows.Forms.TextBox txtKnam5;
        public System.Windows.Forms.Label labKnam5;
        private System.Windows.Forms.TextBox txtKnam6;
        public System.Windows.Forms.Label labKnam6;
        private System.Windows.Forms.TextBox txtKnam7;
        public System.Windows.Forms.Label labKnam7;
        private MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx cboChan0Prog;
        private MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx cboChan1Prog;
        private MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx cboChan2Prog;
        private MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx cboChan3Prog;
        private MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx cboChan4Prog;
        private MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx cboChan5Prog;
        private MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx cboChan6Prog;
        private MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx cboChan7Prog;
    }
}
