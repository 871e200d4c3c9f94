using Core = MeldaTra;
namespace GALSAZA.Device.DC2311.UI.Forms.Controls.Parameters.BasicSettings
{
    partial class uctrl2311ParamBasicSettingsSpsOutputs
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
            this.cboSPSA0 = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
            this.labSPSA0 = new System.Windows.Forms.Label();
            this.labSPSA1 = new System.Windows.Forms.Label();
            this.cboSPSA1 = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
            this.labSPSA2 = new System.Windows.Forms.Label();
            this.cboSPSA2 = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
            this.labSPSA3 = new System.Windows.Forms.Label();
            this.cboSPSA3 = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
            this.labSPSA4 = new System.Windows.Forms.Label();
            this.cboSPSA4 = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
            this.labSPSA5 = new System.Windows.Forms.Label();
            this.cboSPSA5 = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
            this.cmdSetDefault = new System.Windows.Forms.Button();
            this.labSpic2 = new System.Windows.Forms.Label();
            this.cboSPIC2 = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
            this.labSpic1 = new System.Windows.Forms.Label();
            this.cboSPIC1 = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
            this.labSpic0 = new System.Windows.Forms.Label();
            this.cboSPIC0 = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
            this.labSPSA6 = new System.Windows.Forms.Label();
            this.cboSPSA6 = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
            this.labSPSA7 = new System.Windows.Forms.Label();
            this.cboSPSA7 = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
            this.labSPSA8 = new System.Windows.Forms.Label();
            this.cboSPSA8 = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
            this.labSPSA9 = new System.Windows.Forms.Label();
            this.cboSPSA9 = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
            this.labSPSA10 = new System.Windows.Forms.Label();
            this.cboSPSA10 = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
            this.labSPSA11 = new System.Windows.Forms.Label();
            this.cboSPSA11 = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
            this.labSpic3 = new System.Windows.Forms.Label();
            this.cboSPIC3 = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
            this.labSpic4 = new System.Windows.Forms.Label();
            this.cboSPIC4 = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
            this.SuspendLayout();
            // 
            // cboSPSA0
            // 
            this.cboSPSA0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSPSA0.FormattingEnabled = true;
            this.cboSPSA0.Location = new System.Drawing.Point(113, 3);
            this.cboSPSA0.Name = "cboSPSA0";
            this.cboSPSA0.Size = new System.Drawing.Size(228, 21);
            this.cboSPSA0.TabIndex = 0;
            // 
            // labSPSA0
            // 
            this.labSPSA0.AutoSize = true;
            this.labSPSA0.Location = new System.Drawing.Point(4, 6);
            this.labSPSA0.Name = "labSPSA0";
            this.labSPSA0.Size = new System.Drawing.Size(97, 13);
            this.labSPSA0.TabIndex = 1;
            this.labSPSA0.Text = "Ausgang 1 (Pin 14)";
            // 
            // labSPSA1
            // 
            this.labSPSA1.AutoSize = true;
            this.labSPSA1.Location = new System.Drawing.Point(4, 33);
            this.labSPSA1.Name = "labSPSA1";
            this.labSPSA1.Size = new System.Drawing.Size(97, 13);
            this.labSPSA1.TabIndex = 3;
            this.labSPSA1.Text = "Ausgang 2 (Pin 15)";
            // 
            // cboSPSA1
            // 
            this.cboSPSA1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSPSA1.FormattingEnabled = true;
            this.cboSPSA1.Location = new System.Drawing.Point(113, 30);
            this.cboSPSA1.Name = "cboSPSA1";
            this.cboSPSA1.Size = new System.Drawing.Size(228, 21);
            this.cboSPSA1.TabIndex = 2;
            // 
            // labSPSA2
            // 
            this.labSPSA2.AutoSize = true;
            this.labSPSA2.Location = new System.Drawing.Point(4, 60);
            this.labSPSA2.Name = "labSPSA2";
            this.labSPSA2.Size = new System.Drawing.Size(97, 13);
            this.labSPSA2.TabIndex = 5;
            this.labSPSA2.Text = "Ausgang 3 (Pin 16)";
            // 
            // cboSPSA2
            // 
            this.cboSPSA2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSPSA2.FormattingEnabled = true;
            this.cboSPSA2.Location = new System.Drawing.Point(113, 57);
            this.cboSPSA2.Name = "cboSPSA2";
            this.cboSPSA2.Size = new System.Drawing.Size(228, 21);
            this.cboSPSA2.TabIndex = 4;
            // 
            // labSPSA3
            // 
            this.labSPSA3.AutoSize = true;
            this.labSPSA3.Location = new System.Drawing.Point(4, 87);
            this.labSPSA3.Name = "labSPSA3";
            this.labSPSA3.Size = new System.Drawing.Size(97, 13);
            this.labSPSA3.TabIndex = 7;
            this.labSPSA3.Text = "Ausgang 4 (Pin 17)";
            // 
            // cboSPSA3
            // 
            this.cboSPSA3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSPSA3.FormattingEnabled = true;
            this.cboSPSA3.Location = new System.Drawing.Point(113, 84);
            this.cboSPSA3.Name = "cboSPSA3";
            this.cboSPSA3.Size = new System.Drawing.Size(228, 21);
            this.cboSPSA3.TabIndex = 6;
            // 
            // labSPSA4
            // 
            this.labSPSA4.AutoSize = true;
            this.labSPSA4.Location = new System.Drawing.Point(4, 114);
            this.labSPSA4.Name = "labSPSA4";
            this.labSPSA4.Size = new System.Drawing.Size(97, 13);
            this.labSPSA4.TabIndex = 9;
            this.labSPSA4.Text = "Ausgang 5 (Pin 18)";
            // 
            // cboSPSA4
            // 
            this.cboSPSA4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSPSA4.FormattingEnabled = true;
            this.cboSPSA4.Location = new System.Drawing.Point(113, 111);
            this.cboSPSA4.Name = "cboSPSA4";
            this.cboSPSA4.Size = new System.Drawing.Size(228, 21);
            this.cboSPSA4.TabIndex = 8;
            // 
            // labSPSA5
            // 
            this.labSPSA5.AutoSize = true;
            this.labSPSA5.Location = new System.Drawing.Point(4, 141);
            this.labSPSA5.Name = "labSPSA5";
            this.labSPSA5.Size = new System.Drawing.Size(97, 13);
            this.labSPSA5.TabIndex = 11;
            this.labSPSA5.Text = "Ausgang 6 (Pin 19)";
            // 
            // cboSPSA5
            // 
            this.cboSPSA5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSPSA5.FormattingEnabled = true;
            this.cboSPSA5.Location = new System.Drawing.Point(113, 138);
            this.cboSPSA5.Name = "cboSPSA5";
            this.cboSPSA5.Size = new System.Drawing.Size(228, 21);
            this.cboSPSA5.TabIndex = 10;
            // 
            // cmdSetDefault
            // 
            this.cmdSetDefault.Location = new System.Drawing.Point(7, 339);
            this.cmdSetDefault.Name = "cmdSetDefault";
            this.cmdSetDefault.Size = new System.Drawing.Size(334, 27);
            this.cmdSetDefault.TabIndex = 46;
            this.cmdSetDefault.Text = "Standardbelegung wiederherstellen...";
            this.cmdSetDefault.UseVisualStyleBackColor = true;
            this.cmdSetDefault.Click += new System.EventHandler(this.cmdSetDefault_Click);
            // 
            // labSpic2
            // 
            this.labSpic2.AutoSize = true;
            this.labSpic2.Location = new System.Drawing.Point(364, 60);
            this.labSpic2.Name = "labSpic2";
            this.labSpic2.Size = new System.Drawing.Size(88, 13);
            this.labSpic2.TabIndex = 52;
            this.labSpic2.Text = "Eingang 3 (Pin 6)";
            // 
            // cboSPIC2
            // 
            this.cboSPIC2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSPIC2.FormattingEnabled = true;
            this.cboSPIC2.Location = new System.Drawing.Point(473, 57);
            this.cboSPIC2.Name = "cboSPIC2";
            this.cboSPIC2.Size = new System.Drawing.Size(228, 21);
            this.cboSPIC2.TabIndex = 51;
            // 
            // labSpic1
            // 
            this.labSpic1.AutoSize = true;
            this.labSpic1.Location = new System.Drawing.Point(364, 33);
            this.labSpic1.Name = "labSpic1";
            this.labSpic1.Size = new System.Drawing.Size(88, 13);
            this.labSpic1.TabIndex = 50;
            this.labSpic1.Text = "Eingang 2 (Pin 5)";
            // 
            // cboSPIC1
            // 
            this.cboSPIC1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSPIC1.FormattingEnabled = true;
            this.cboSPIC1.Location = new System.Drawing.Point(473, 30);
            this.cboSPIC1.Name = "cboSPIC1";
            this.cboSPIC1.Size = new System.Drawing.Size(228, 21);
            this.cboSPIC1.TabIndex = 49;
            // 
            // labSpic0
            // 
            this.labSpic0.AutoSize = true;
            this.labSpic0.Location = new System.Drawing.Point(364, 6);
            this.labSpic0.Name = "labSpic0";
            this.labSpic0.Size = new System.Drawing.Size(88, 13);
            this.labSpic0.TabIndex = 48;
            this.labSpic0.Text = "Eingang 1 (Pin 4)";
            // 
            // cboSPIC0
            // 
            this.cboSPIC0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSPIC0.FormattingEnabled = true;
            this.cboSPIC0.Location = new System.Drawing.Point(473, 3);
            this.cboSPIC0.Name = "cboSPIC0";
            this.cboSPIC0.Size = new System.Drawing.Size(228, 21);
            this.cboSPIC0.TabIndex = 47;
            // 
            // labSPSA6
            // 
            this.labSPSA6.AutoSize = true;
            this.labSPSA6.Location = new System.Drawing.Point(4, 168);
            this.labSPSA6.Name = "labSPSA6";
            this.labSPSA6.Size = new System.Drawing.Size(97, 13);
            this.labSPSA6.TabIndex = 54;
            this.labSPSA6.Text = "Ausgang 7 (Pin 20)";
            // 
            // cboSPSA6
            // 
            this.cboSPSA6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSPSA6.FormattingEnabled = true;
            this.cboSPSA6.Location = new System.Drawing.Point(113, 165);
            this.cboSPSA6.Name = "cboSPSA6";
            this.cboSPSA6.Size = new System.Drawing.Size(228, 21);
            this.cboSPSA6.TabIndex = 53;
            // 
            // labSPSA7
            // 
            this.labSPSA7.AutoSize = true;
            this.labSPSA7.Location = new System.Drawing.Point(4, 195);
            this.labSPSA7.Name = "labSPSA7";
            this.labSPSA7.Size = new System.Drawing.Size(97, 13);
            this.labSPSA7.TabIndex = 56;
            this.labSPSA7.Text = "Ausgang 8 (Pin 21)";
            // 
            // cboSPSA7
            // 
            this.cboSPSA7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSPSA7.FormattingEnabled = true;
            this.cboSPSA7.Location = new System.Drawing.Point(113, 192);
            this.cboSPSA7.Name = "cboSPSA7";
            this.cboSPSA7.Size = new System.Drawing.Size(228, 21);
            this.cboSPSA7.TabIndex = 55;
            // 
            // labSPSA8
            // 
            this.labSPSA8.AutoSize = true;
            this.labSPSA8.Location = new System.Drawing.Point(4, 222);
            this.labSPSA8.Name = "labSPSA8";
            this.labSPSA8.Size = new System.Drawing.Size(97, 13);
            this.labSPSA8.TabIndex = 58;
            this.labSPSA8.Text = "Ausgang 9 (Pin 22)";
            // 
            // cboSPSA8
            // 
            this.cboSPSA8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSPSA8.FormattingEnabled = true;
            this.cboSPSA8.Location = new System.Drawing.Point(113, 219);
            this.cboSPSA8.Name = "cboSPSA8";
            this.cboSPSA8.Size = new System.Drawing.Size(228, 21);
            this.cboSPSA8.TabIndex = 57;
            // 
            // labSPSA9
            // 
            this.labSPSA9.AutoSize = true;
            this.labSPSA9.Location = new System.Drawing.Point(4, 249);
            this.labSPSA9.Name = "labSPSA9";
            this.labSPSA9.Size = new System.Drawing.Size(103, 13);
            this.labSPSA9.TabIndex = 60;
            this.labSPSA9.Text = "Ausgang 10 (Pin 23)";
            // 
            // cboSPSA9
            // 
            this.cboSPSA9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSPSA9.FormattingEnabled = true;
            this.cboSPSA9.Location = new System.Drawing.Point(113, 246);
            this.cboSPSA9.Name = "cboSPSA9";
            this.cboSPSA9.Size = new System.Drawing.Size(228, 21);
            this.cboSPSA9.TabIndex = 59;
            // 
            // labSPSA10
            // 
            this.labSPSA10.AutoSize = true;
            this.labSPSA10.Location = new System.Drawing.Point(4, 276);
            this.labSPSA10.Name = "labSPSA10";
            this.labSPSA10.Size = new System.Drawing.Size(103, 13);
            this.labSPSA10.TabIndex = 62;
            this.labSPSA10.Text = "Ausgang 11 (Pin 24)";
            // 
            // cboSPSA10
            // 
            this.cboSPSA10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSPSA10.FormattingEnabled = true;
            this.cboSPSA10.Location = new System.Drawing.Point(113, 273);
            this.cboSPSA10.Name = "cboSPSA10";
            this.cboSPSA10.Size = new System.Drawing.Size(228, 21);
            this.cboSPSA10.TabIndex = 61;
            // 
            // labSPSA11
            // 
            this.labSPSA11.AutoSize = true;
            this.labSPSA11.Location = new System.Drawing.Point(4, 303);
            this.labSPSA11.Name = "labSPSA11";
            this.labSPSA11.Size = new System.Drawing.Size(103, 13);
            this.labSPSA11.TabIndex = 64;
            this.labSPSA11.Text = "Ausgang 12 (Pin 25)";
            // 
            // cboSPSA11
            // 
            this.cboSPSA11.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSPSA11.FormattingEnabled = true;
            this.cboSPSA11.Location = new System.Drawing.Point(113, 300);
            this.cboSPSA11.Name = "cboSPSA11";
            this.cboSPSA11.Size = new System.Drawing.Size(228, 21);
            this.cboSPSA11.TabIndex = 63;
            // 
            // labSpic3
            // 
            this.labSpic3.AutoSize = true;
            this.labSpic3.Location = new System.Drawing.Point(364, 87);
            this.labSpic3.Name = "labSpic3";
            this.labSpic3.Size = new System.Drawing.Size(88, 13);
            this.labSpic3.TabIndex = 66;
            this.labSpic3.Text = "Eingang 4 (Pin 7)";
            // 
            // cboSPIC3
            // 
            this.cboSPIC3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSPIC3.FormattingEnabled = true;
            this.cboSPIC3.Location = new System.Drawing.Point(473, 84);
            this.cboSPIC3.Name = "cboSPIC3";
            this.cboSPIC3.Size = new System.Drawing.Size(228, 21);
            this.cboSPIC3.TabIndex = 65;
            // 
            // labSpic4
            // 
            this.labSpic4.AutoSize = true;
            this.labSpic4.Location = new System.Drawing.Point(364, 114);
            this.labSpic4.Name = "labSpic4";
            this.labSpic4.Size = new System.Drawing.Size(88, 13);
            this.labSpic4.TabIndex = 68;
            this.labSpic4.Text = "Eingang 5 (Pin 8)";
            // 
            // cboSPIC4
            // 
            this.cboSPIC4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSPIC4.FormattingEnabled = true;
            this.cboSPIC4.Location = new System.Drawing.Point(473, 111);
            this.cboSPIC4.Name = "cboSPIC4";
            this.cboSPIC4.Size = new System.Drawing.Size(228, 21);
            this.cboSPIC4.TabIndex = 67;
            // 
            // uctrl2311ParamBasicSettingsSpsOutputs
            // 
            this.AutoScroll = true;
            this.Controls.Add(this.labSpic4);
            this.Controls.Add(this.cboSPIC4);
            this.Controls.Add(this.labSpic3);
            this.Controls.Add(this.cboSPIC3);
            this.Controls.Add(this.labSPSA11);
            this.Controls.Add(this.cboSPSA11);
            this.Controls.Add(this.labSPSA10);
            this.Controls.Add(this.cboSPSA10);
            this.Controls.Add(this.labSPSA9);
            this.Controls.Add(this.cboSPSA9);
            this.Controls.Add(this.labSPSA8);
            this.Controls.Add(this.cboSPSA8);
            this.Controls.Add(this.labSPSA7);
            this.Controls.Add(this.cboSPSA7);
            this.Controls.Add(this.labSPSA6);
            this.Controls.Add(this.cboSPSA6);
            this.Controls.Add(this.labSpic2);
            this.Controls.Add(this.cboSPIC2);
            this.Controls.Add(this.labSpic1);
            this.Controls.Add(this.cboSPIC1);
            this.Controls.Add(this.labSpic0);
            this.Controls.Add(this.cboSPIC0);
            this.Controls.Add(this.cmdSetDefault);
            this.Controls.Add(this.labSPSA5);
            this.Controls.Add(this.cboSPSA5);
            this.Controls.Add(this.labSPSA4);
            this.Controls.Add(this.cboSPSA4);
            this.Controls.Add(this.labSPSA3);
            this.Controls.Add(this.cboSPSA3);
            this.Controls.Add(this.labSPSA2);
            this.Controls.Add(this.cboSPSA2);
            this.Controls.Add(this.labSPSA1);
            this.Controls.Add(this.cboSPSA1);
            this.Controls.Add(this.labSPSA0);
            this.Controls.Add(this.cboSPSA0);
            this.Name = "uctrl2311ParamBasicSettingsSpsOutputs";
            this.Size = new System.Drawing.Size(730, 376);
            this.Load += new System.EventHandler(this.uctrl2311ParamBasicSettingsSpsOutputs_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Core.UI.Controls.ComboBoxes.ComboBoxEx cboSPSA0;
        private System.Windows.Forms.Label labSPSA0;
        private System.Windows.Forms.Label labSPSA1;
        private Core.UI.Controls.ComboBoxes.ComboBoxEx cboSPSA1;
        private System.Windows.Forms.Label labSPSA2;
        private Core.UI.Controls.ComboBoxes.ComboBoxEx cboSPSA2;
        private System.Windows.Forms.Label labSPSA3;
        private Core.UI.Controls.ComboBoxes.ComboBoxEx cboSPSA3;
        private System.Windows.Forms.Label labSPSA4;
        private Core.UI.Controls.ComboBoxes.ComboBoxEx cboSPSA4;
        private System.Windows.Forms.Label labSPSA5;
        private Core.UI.Controls.ComboBoxes.ComboBoxEx cboSPSA5;
        private System.Windows.Forms.Button cmdSetDefault;
        private System.Windows.Forms.Label labSpic2;
        private Core.UI.Controls.ComboBoxes.ComboBoxEx cboSPIC2;
        private System.Windows.Forms.Label labSpic1;
        private Core.UI.Controls.ComboBoxes.ComboBoxEx cboSPIC1;
        private System.Windows.Forms.Label labSpic0;
        private Core.UI.Controls.ComboBoxes.ComboBoxEx cboSPIC0;
        private System.Windows.Forms.Label labSPSA6;
        private Core.UI.Controls.ComboBoxes.ComboBoxEx cboSPSA6;
        private System.Windows.Forms.Label labSPSA7;
        private Core.UI.Controls.ComboBoxes.ComboBoxEx cboSPSA7;
        private System.Windows.Forms.Label labSPSA8;
        private Core.UI.Controls.ComboBoxes.ComboBoxEx cboSPSA8;
        private System.Windows.Forms.Label labSPSA9;
        private Core.UI.Controls.ComboBoxes.ComboBoxEx cboSPSA9;
        private System.Windows.Forms.Label labSPSA10;
        private Core.UI.Controls.ComboBoxes.ComboBoxEx cboSPSA10;
        private System.Windows.Forms.Label labSPSA11;
        private Core.UI.Controls.ComboBoxes.ComboBoxEx cboSPSA11;
        private System.Windows.Forms.Label labSpic3;
        private Core.UI.Controls.ComboBoxes.ComboBoxEx cboSPIC3;
        private System.Windows.Forms.Label labSpic4;
        private Core.UI.Controls.ComboBoxes.ComboBoxEx cboSPIC4;
    }
}
