namespace GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings {
    partial class uctrl9307ParamBasicSettingsFunctionKeys {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        protected override void Dispose( bool disposing ) {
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
            this.labFKEY_0 = new System.Windows.Forms.Label();
            this.labFKEY_1 = new System.Windows.Forms.Label();
            this.labFKEY_2 = new System.Windows.Forms.Label();
            this.labFKEY_3 = new System.Windows.Forms.Label();
            this.labFKEY_4 = new System.Windows.Forms.Label();
            this.cboFKEY_0 = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
            this.cboFKEY_1 = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
            this.cboFKEY_2 = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
            this.cboFKEY_3 = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
            this.labFkeyValue_4 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // labFKEY_0
            // 
            this.labFKEY_0.AutoSize = true;
            this.labFKEY_0.Location = new System.Drawing.Point(3, 3);
            this.labFKEY_0.Name = "labFKEY_0";
            this.labFKEY_0.Size = new System.Drawing.Size(19, 13);
            this.labFKEY_0.TabIndex = 1;
            this.labFKEY_0.Text = "F1";
            // 
            // labFKEY_1
            // 
            this.labFKEY_1.AutoSize = true;
            this.labFKEY_1.Location = new System.Drawing.Point(3, 30);
            this.labFKEY_1.Name = "labFKEY_1";
            this.labFKEY_1.Size = new System.Drawing.Size(19, 13);
            this.labFKEY_1.TabIndex = 3;
            this.labFKEY_1.Text = "F2";
            // 
            // labFKEY_2
            // 
            this.labFKEY_2.AutoSize = true;
            this.labFKEY_2.Location = new System.Drawing.Point(3, 57);
            this.labFKEY_2.Name = "labFKEY_2";
            this.labFKEY_2.Size = new System.Drawing.Size(19, 13);
            this.labFKEY_2.TabIndex = 5;
            this.labFKEY_2.Text = "F3";
            // 
            // labFKEY_3
            // 
            this.labFKEY_3.AutoSize = true;
            this.labFKEY_3.Location = new System.Drawing.Point(3, 84);
            this.labFKEY_3.Name = "labFKEY_3";
            this.labFKEY_3.Size = new System.Drawing.Size(19, 13);
            this.labFKEY_3.TabIndex = 7;
            this.labFKEY_3.Text = "F4";
            // 
            // labFKEY_4
            // 
            this.labFKEY_4.AutoSize = true;
            this.labFKEY_4.Location = new System.Drawing.Point(3, 111);
            this.labFKEY_4.Name = "labFKEY_4";
            this.labFKEY_4.Size = new System.Drawing.Size(19, 13);
            this.labFKEY_4.TabIndex = 9;
            this.labFKEY_4.Text = "F5";
            // 
            // cboFKEY_0
            // 
            this.cboFKEY_0.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cboFKEY_0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFKEY_0.FormattingEnabled = true;
            this.cboFKEY_0.Location = new System.Drawing.Point(181, 0);
            this.cboFKEY_0.Name = "cboFKEY_0";
            this.cboFKEY_0.Size = new System.Drawing.Size(181, 21);
            this.cboFKEY_0.TabIndex = 0;
            // 
            // cboFKEY_1
            // 
            this.cboFKEY_1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cboFKEY_1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFKEY_1.FormattingEnabled = true;
            this.cboFKEY_1.Location = new System.Drawing.Point(181, 27);
            this.cboFKEY_1.Name = "cboFKEY_1";
            this.cboFKEY_1.Size = new System.Drawing.Size(181, 21);
            this.cboFKEY_1.TabIndex = 2;
            // 
            // cboFKEY_2
            // 
            this.cboFKEY_2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cboFKEY_2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFKEY_2.FormattingEnabled = true;
            this.cboFKEY_2.Location = new System.Drawing.Point(181, 54);
            this.cboFKEY_2.Name = "cboFKEY_2";
            this.cboFKEY_2.Size = new System.Drawing.Size(181, 21);
            this.cboFKEY_2.TabIndex = 4;
            // 
            // cboFKEY_3
            // 
            this.cboFKEY_3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cboFKEY_3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFKEY_3.FormattingEnabled = true;
            this.cboFKEY_3.Location = new System.Drawing.Point(181, 81);
            this.cboFKEY_3.Name = "cboFKEY_3";
            this.cboFKEY_3.Size = new System.Drawing.Size(181, 21);
            this.cboFKEY_3.TabIndex = 6;
            // 
            // labFkeyValue_4
            // 
            this.labFkeyValue_4.AutoSize = true;
            this.labFkeyValue_4.Location = new System.Drawing.Point(179, 111);
            this.labFkeyValue_4.Name = "labFkeyValue_4";
            this.labFkeyValue_4.Size = new System.Drawing.Size(104, 13);
            this.labFkeyValue_4.TabIndex = 10;
            this.labFkeyValue_4.Text = "Minimal-Einstellmenü";
            // 
            // uctrl9307ParamBasicSettingsFunctionKeys
            // 
            this.Controls.Add(this.labFkeyValue_4);
            this.Controls.Add(this.labFKEY_4);
            this.Controls.Add(this.labFKEY_3);
            this.Controls.Add(this.cboFKEY_3);
            this.Controls.Add(this.labFKEY_2);
            this.Controls.Add(this.cboFKEY_2);
            this.Controls.Add(this.labFKEY_1);
            this.Controls.Add(this.cboFKEY_1);
            this.Controls.Add(this.labFKEY_0);
            this.Controls.Add(this.cboFKEY_0);
            this.Name = "uctrl9307ParamBasicSettingsFunctionKeys";
            this.Size = new System.Drawing.Size(365, 131);
            this.Load += new System.EventHandler(this.uctrl9307ParamBasicSettingsFunctionkeys_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labFKEY_0;
        private System.Windows.Forms.Label labFKEY_1;
        private System.Windows.Forms.Label labFKEY_2;
        private System.Windows.Forms.Label labFKEY_3;
        private System.Windows.Forms.Label labFKEY_4;
        private MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx cboFKEY_0;
        private MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx cboFKEY_1;
        private MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx cboFKEY_2;
        private MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx cboFKEY_3;
        private System.Windows.Forms.Label labFkeyValue_4;

    }
}
