using Core = MeldaTra;
namespace GALSAZA.DigiControl.Measurement.Forms
{
    partial class uctMeasurmentGroupeProtocol
    {
        /// <summary> 
        /// Variable  für den Designer-Modus.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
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
            this.gbCharge = new System.Windows.Forms.GroupBox();
            this.txtChargeManuelleBezeichnung = new MeldaTra.UI.Controls.RestrictedTextBox();
            this.cboChargeModus = new System.Windows.Forms.ComboBox();
            this.lblManCharge = new System.Windows.Forms.Label();
            this.gbSerialNu = new System.Windows.Forms.GroupBox();
            this.txtSerialNext = new MeldaTra.UI.Controls.RestrictedTextBox();
            this.cboSerialModus = new System.Windows.Forms.ComboBox();
            this.lblSerialP2 = new System.Windows.Forms.Label();
            this.lblSerialP1 = new System.Windows.Forms.Label();
            this.txtSerialP2 = new System.Windows.Forms.TextBox();
            this.txtSerialP1 = new System.Windows.Forms.TextBox();
            this.txtSerialLast = new System.Windows.Forms.TextBox();
            this.lbSerialLast = new System.Windows.Forms.Label();
            this.lblSerialCounter = new System.Windows.Forms.Label();
            this.lblSerialNext = new System.Windows.Forms.Label();
            this.gbBauteil = new System.Windows.Forms.GroupBox();
            this.txtBauteilBemerkung = new System.Windows.Forms.TextBox();
            this.lblBauteilBemerkung = new System.Windows.Forms.Label();
            this.txtBauteilName = new System.Windows.Forms.TextBox();
            this.gbCharge.SuspendLayout();
            this.gbSerialNu.SuspendLayout();
            this.gbBauteil.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbCharge
            // 
            this.gbCharge.Controls.Add(this.txtChargeManuelleBezeichnung);
            this.gbCharge.Controls.Add(this.cboChargeModus);
            this.gbCharge.Controls.Add(this.lblManCharge);
            this.gbCharge.Location = new System.Drawing.Point(278, 11);
            this.gbCharge.Name = "gbCharge";
            this.gbCharge.Size = new System.Drawing.Size(237, 102);
            this.gbCharge.TabIndex = 20;
            this.gbCharge.TabStop = false;
            this.gbCharge.Text = "Charge";
            // 
            // txtChargeManuelleBezeichnung
            // 
            this.txtChargeManuelleBezeichnung.AllowedChars = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789+-_&%$#!=§.()@~äö" +
    "üÄÖÜ,ß€^\'; ";
            this.txtChargeManuelleBezeichnung.Location = new System.Drawing.Point(9, 71);
            this.txtChargeManuelleBezeichnung.Name = "txtChargeManuelleBezeichnung";
            this.txtChargeManuelleBezeichnung.Size = new System.Drawing.Size(200, 20);
            this.txtChargeManuelleBezeichnung.TabIndex = 21;
            // 
            // cboChargeModus
            // 
            this.cboChargeModus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboChargeModus.FormattingEnabled = true;
            this.cboChargeModus.Items.AddRange(new object[] {
            "Tageszähler",
            "Kalenderwoche",
            "Manuelle Bezeichnung"});
            this.cboChargeModus.Location = new System.Drawing.Point(6, 19);
            this.cboChargeModus.Name = "cboChargeModus";
            this.cboChargeModus.Size = new System.Drawing.Size(203, 21);
            this.cboChargeModus.TabIndex = 21;
            // 
            // lblManCharge
            // 
            this.lblManCharge.AutoSize = true;
            this.lblManCharge.Location = new System.Drawing.Point(6, 49);
            this.lblManCharge.Name = "lblManCharge";
            this.lblManCharge.Size = new System.Drawing.Size(115, 13);
            this.lblManCharge.TabIndex = 10;
            this.lblManCharge.Text = "Manuelle Bezeichnung";
            // 
            // gbSerialNu
            // 
            this.gbSerialNu.Controls.Add(this.txtSerialNext);
            this.gbSerialNu.Controls.Add(this.cboSerialModus);
            this.gbSerialNu.Controls.Add(this.lblSerialP2);
            this.gbSerialNu.Controls.Add(this.lblSerialP1);
            this.gbSerialNu.Controls.Add(this.txtSerialP2);
            this.gbSerialNu.Controls.Add(this.txtSerialP1);
            this.gbSerialNu.Controls.Add(this.txtSerialLast);
            this.gbSerialNu.Controls.Add(this.lbSerialLast);
            this.gbSerialNu.Controls.Add(this.lblSerialCounter);
            this.gbSerialNu.Controls.Add(this.lblSerialNext);
            this.gbSerialNu.Location = new System.Drawing.Point(12, 127);
            this.gbSerialNu.Name = "gbSerialNu";
            this.gbSerialNu.Size = new System.Drawing.Size(237, 157);
            this.gbSerialNu.TabIndex = 19;
            this.gbSerialNu.TabStop = false;
            this.gbSerialNu.Text = "Teile-SN";
            // 
            // txtSerialNext
            // 
            this.txtSerialNext.AllowedChars = "0123456789";
            this.txtSerialNext.Location = new System.Drawing.Point(67, 121);
            this.txtSerialNext.Name = "txtSerialNext";
            this.txtSerialNext.Size = new System.Drawing.Size(51, 20);
            this.txtSerialNext.TabIndex = 21;
            // 
            // cboSerialModus
            // 
            this.cboSerialModus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSerialModus.FormattingEnabled = true;
            this.cboSerialModus.Items.AddRange(new object[] {
            "Fortlaufender Zähler",
            "Fortlaufender Zähler bei IO",
            "Laufender Zähler pro Charge",
            "Laufender Zähler pro Charge bei IO",
            "Laufender Zähler pro Bauteil",
            "Laufender Zähler pro Bauteil IO"});
            this.cboSerialModus.Location = new System.Drawing.Point(6, 32);
            this.cboSerialModus.Name = "cboSerialModus";
            this.cboSerialModus.Size = new System.Drawing.Size(203, 21);
            this.cboSerialModus.TabIndex = 21;
            // 
            // lblSerialP2
            // 
            this.lblSerialP2.AutoSize = true;
            this.lblSerialP2.Location = new System.Drawing.Point(155, 105);
            this.lblSerialP2.Name = "lblSerialP2";
            this.lblSerialP2.Size = new System.Drawing.Size(21, 13);
            this.lblSerialP2.TabIndex = 7;
            this.lblSerialP2.Text = "%2";
            // 
            // lblSerialP1
            // 
            this.lblSerialP1.AutoSize = true;
            this.lblSerialP1.Location = new System.Drawing.Point(6, 105);
            this.lblSerialP1.Name = "lblSerialP1";
            this.lblSerialP1.Size = new System.Drawing.Size(21, 13);
            this.lblSerialP1.TabIndex = 7;
            this.lblSerialP1.Text = "%1";
            // 
            // txtSerialP2
            // 
            this.txtSerialP2.Location = new System.Drawing.Point(124, 121);
            this.txtSerialP2.MaxLength = 10;
            this.txtSerialP2.Name = "txtSerialP2";
            this.txtSerialP2.Size = new System.Drawing.Size(52, 20);
            this.txtSerialP2.TabIndex = 5;
            // 
            // txtSerialP1
            // 
            this.txtSerialP1.Location = new System.Drawing.Point(9, 121);
            this.txtSerialP1.MaxLength = 10;
            this.txtSerialP1.Name = "txtSerialP1";
            this.txtSerialP1.Size = new System.Drawing.Size(52, 20);
            this.txtSerialP1.TabIndex = 4;
            // 
            // txtSerialLast
            // 
            this.txtSerialLast.Enabled = false;
            this.txtSerialLast.Location = new System.Drawing.Point(9, 77);
            this.txtSerialLast.Name = "txtSerialLast";
            this.txtSerialLast.Size = new System.Drawing.Size(167, 20);
            this.txtSerialLast.TabIndex = 3;
            this.txtSerialLast.Text = "0000";
            // 
            // lbSerialLast
            // 
            this.lbSerialLast.AutoSize = true;
            this.lbSerialLast.Location = new System.Drawing.Point(6, 61);
            this.lbSerialLast.Name = "lbSerialLast";
            this.lbSerialLast.Size = new System.Drawing.Size(76, 13);
            this.lbSerialLast.TabIndex = 2;
            this.lbSerialLast.Text = "letzte Teile-SN";
            // 
            // lblSerialCounter
            // 
            this.lblSerialCounter.AutoSize = true;
            this.lblSerialCounter.Location = new System.Drawing.Point(6, 16);
            this.lblSerialCounter.Name = "lblSerialCounter";
            this.lblSerialCounter.Size = new System.Drawing.Size(37, 13);
            this.lblSerialCounter.TabIndex = 0;
            this.lblSerialCounter.Text = "Zähler";
            // 
            // lblSerialNext
            // 
            this.lblSerialNext.Location = new System.Drawing.Point(6, 105);
            this.lblSerialNext.Name = "lblSerialNext";
            this.lblSerialNext.Size = new System.Drawing.Size(173, 13);
            this.lblSerialNext.TabIndex = 8;
            this.lblSerialNext.Text = "nächste Zählernummer";
            this.lblSerialNext.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // gbBauteil
            // 
            this.gbBauteil.Controls.Add(this.txtBauteilBemerkung);
            this.gbBauteil.Controls.Add(this.lblBauteilBemerkung);
            this.gbBauteil.Controls.Add(this.txtBauteilName);
            this.gbBauteil.Location = new System.Drawing.Point(12, 11);
            this.gbBauteil.Name = "gbBauteil";
            this.gbBauteil.Size = new System.Drawing.Size(237, 102);
            this.gbBauteil.TabIndex = 18;
            this.gbBauteil.TabStop = false;
            this.gbBauteil.Text = "Bauteil";
            // 
            // txtBauteilBemerkung
            // 
            this.txtBauteilBemerkung.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBauteilBemerkung.Location = new System.Drawing.Point(9, 65);
            this.txtBauteilBemerkung.MaxLength = 128;
            this.txtBauteilBemerkung.Name = "txtBauteilBemerkung";
            this.txtBauteilBemerkung.Size = new System.Drawing.Size(202, 20);
            this.txtBauteilBemerkung.TabIndex = 5;
            // 
            // lblBauteilBemerkung
            // 
            this.lblBauteilBemerkung.AutoSize = true;
            this.lblBauteilBemerkung.Location = new System.Drawing.Point(6, 49);
            this.lblBauteilBemerkung.Name = "lblBauteilBemerkung";
            this.lblBauteilBemerkung.Size = new System.Drawing.Size(61, 13);
            this.lblBauteilBemerkung.TabIndex = 4;
            this.lblBauteilBemerkung.Text = "Bemerkung";
            // 
            // txtBauteilName
            // 
            this.txtBauteilName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBauteilName.Location = new System.Drawing.Point(9, 17);
            this.txtBauteilName.MaxLength = 64;
            this.txtBauteilName.Name = "txtBauteilName";
            this.txtBauteilName.Size = new System.Drawing.Size(202, 20);
            this.txtBauteilName.TabIndex = 1;
            // 
            // uctMeasurmentGroupeProtocol
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbCharge);
            this.Controls.Add(this.gbSerialNu);
            this.Controls.Add(this.gbBauteil);
            this.Name = "uctMeasurmentGroupeProtocol";
            this.Size = new System.Drawing.Size(585, 334);
            this.gbCharge.ResumeLayout(false);
            this.gbCharge.PerformLayout();
            this.gbSerialNu.ResumeLayout(false);
            this.gbSerialNu.PerformLayout();
            this.gbBauteil.ResumeLayout(false);
            this.gbBauteil.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbCharge;
        private System.Windows.Forms.ComboBox cboChargeModus;
        private System.Windows.Forms.Label lblManCharge;
        private System.Windows.Forms.GroupBox gbSerialNu;
        private System.Windows.Forms.ComboBox cboSerialModus;
        private System.Windows.Forms.Label lblSerialP2;
        private System.Windows.Forms.Label lblSerialP1;
        public System.Windows.Forms.TextBox txtSerialP2;
        public System.Windows.Forms.TextBox txtSerialP1;
        private System.Windows.Forms.TextBox txtSerialLast;
        private System.Windows.Forms.Label lbSerialLast;
        private System.Windows.Forms.Label lblSerialCounter;
        private System.Windows.Forms.Label lblSerialNext;
        private System.Windows.Forms.GroupBox gbBauteil;
        public System.Windows.Forms.TextBox txtBauteilBemerkung;
        private System.Windows.Forms.Label lblBauteilBemerkung;
        public System.Windows.Forms.TextBox txtBauteilName;
        private Core.UI.Controls.RestrictedTextBox txtChargeManuelleBezeichnung;
        private Core.UI.Controls.RestrictedTextBox txtSerialNext;
    }
}
