namespace GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings {
    partial class uctrl9307ParamBasicSettingsLanguage {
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
            this.labSPRA = new System.Windows.Forms.Label();
            this.cboSPRA = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
            this.SuspendLayout();
            // 
            // labSPRA
            // 
            this.labSPRA.AutoSize = true;
            this.labSPRA.Location = new System.Drawing.Point(3, 3);
            this.labSPRA.Name = "labSPRA";
            this.labSPRA.Size = new System.Drawing.Size(78, 13);
            this.labSPRA.TabIndex = 0;
            this.labSPRA.Text = "Bediensprache";
            // 
            // cboSPRA
            // 
            this.cboSPRA.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cboSPRA.AutoCompleteCustomSource.AddRange(new string[] {
            "Deutsch",
            "English",
            "Francais",
            "Espanol",
            "Italiano"});
            this.cboSPRA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSPRA.FormattingEnabled = true;
            this.cboSPRA.Location = new System.Drawing.Point(182, 0);
            this.cboSPRA.Name = "cboSPRA";
            this.cboSPRA.Size = new System.Drawing.Size(189, 21);
            this.cboSPRA.TabIndex = 1;
            // 
            // uctrl9307ParamBasicSettingsLanguage
            // 
            this.Controls.Add(this.cboSPRA);
            this.Controls.Add(this.labSPRA);
            this.Name = "uctrl9307ParamBasicSettingsLanguage";
            this.Size = new System.Drawing.Size(375, 23);
            this.Load += new System.EventHandler(this.uctrl9307ParamBasicSettingsLanguage_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labSPRA;
        private MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx cboSPRA;
    }
}
