namespace GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings {
    partial class uctrl9307ParamBasicSettingsAccessLevels {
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
            this.cboZUGR_00 = new System.Windows.Forms.CheckBox();
            this.cboZUGR_01 = new System.Windows.Forms.CheckBox();
            this.cboZUGR_02 = new System.Windows.Forms.CheckBox();
            this.cboZUGR_03 = new System.Windows.Forms.CheckBox();
            this.cboZUGR_04 = new System.Windows.Forms.CheckBox();
            this.cboZUGR_05 = new System.Windows.Forms.CheckBox();
            this.cboZUGR_06 = new System.Windows.Forms.CheckBox();
            this.cboZUGR_07 = new System.Windows.Forms.CheckBox();
            this.cboZUGR_08 = new System.Windows.Forms.CheckBox();
            this.cboZUGR_09 = new System.Windows.Forms.CheckBox();
            this.cboZUGR_10 = new System.Windows.Forms.CheckBox();
            this.cboZUGR_11 = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // cboZUGR_00
            // 
            this.cboZUGR_00.AutoSize = true;
            this.cboZUGR_00.Location = new System.Drawing.Point(3, 3);
            this.cboZUGR_00.Name = "cboZUGR_00";
            this.cboZUGR_00.Size = new System.Drawing.Size(105, 17);
            this.cboZUGR_00.TabIndex = 0;
            this.cboZUGR_00.Text = "Grundeinstellung";
            this.cboZUGR_00.UseVisualStyleBackColor = true;
            // 
            // cboZUGR_01
            // 
            this.cboZUGR_01.AutoSize = true;
            this.cboZUGR_01.Location = new System.Drawing.Point(3, 23);
            this.cboZUGR_01.Name = "cboZUGR_01";
            this.cboZUGR_01.Size = new System.Drawing.Size(123, 17);
            this.cboZUGR_01.TabIndex = 1;
            this.cboZUGR_01.Text = "Minimal-Einstellmenü";
            this.cboZUGR_01.UseVisualStyleBackColor = true;
            // 
            // cboZUGR_02
            // 
            this.cboZUGR_02.AutoSize = true;
            this.cboZUGR_02.Location = new System.Drawing.Point(3, 43);
            this.cboZUGR_02.Name = "cboZUGR_02";
            this.cboZUGR_02.Size = new System.Drawing.Size(129, 17);
            this.cboZUGR_02.TabIndex = 2;
            this.cboZUGR_02.Text = "Komplett-Einstellmenü";
            this.cboZUGR_02.UseVisualStyleBackColor = true;
            // 
            // cboZUGR_03
            // 
            this.cboZUGR_03.AutoSize = true;
            this.cboZUGR_03.Location = new System.Drawing.Point(3, 63);
            this.cboZUGR_03.Name = "cboZUGR_03";
            this.cboZUGR_03.Size = new System.Drawing.Size(103, 17);
            this.cboZUGR_03.TabIndex = 3;
            this.cboZUGR_03.Text = "Kanaleinstellung";
            this.cboZUGR_03.UseVisualStyleBackColor = true;
            // 
            // cboZUGR_04
            // 
            this.cboZUGR_04.AutoSize = true;
            this.cboZUGR_04.Location = new System.Drawing.Point(3, 83);
            this.cboZUGR_04.Name = "cboZUGR_04";
            this.cboZUGR_04.Size = new System.Drawing.Size(96, 17);
            this.cboZUGR_04.TabIndex = 4;
            this.cboZUGR_04.Text = "Messverfahren";
            this.cboZUGR_04.UseVisualStyleBackColor = true;
            // 
            // cboZUGR_05
            // 
            this.cboZUGR_05.AutoSize = true;
            this.cboZUGR_05.Location = new System.Drawing.Point(3, 103);
            this.cboZUGR_05.Name = "cboZUGR_05";
            this.cboZUGR_05.Size = new System.Drawing.Size(77, 17);
            this.cboZUGR_05.TabIndex = 5;
            this.cboZUGR_05.Text = "Bewertung";
            this.cboZUGR_05.UseVisualStyleBackColor = true;
            // 
            // cboZUGR_06
            // 
            this.cboZUGR_06.AutoSize = true;
            this.cboZUGR_06.Location = new System.Drawing.Point(3, 123);
            this.cboZUGR_06.Name = "cboZUGR_06";
            this.cboZUGR_06.Size = new System.Drawing.Size(89, 17);
            this.cboZUGR_06.TabIndex = 6;
            this.cboZUGR_06.Text = "Schaltpunkte";
            this.cboZUGR_06.UseVisualStyleBackColor = true;
            // 
            // cboZUGR_07
            // 
            this.cboZUGR_07.AutoSize = true;
            this.cboZUGR_07.Location = new System.Drawing.Point(3, 143);
            this.cboZUGR_07.Name = "cboZUGR_07";
            this.cboZUGR_07.Size = new System.Drawing.Size(131, 17);
            this.cboZUGR_07.TabIndex = 7;
            this.cboZUGR_07.Text = "Einrichtbetrieb einfach";
            this.cboZUGR_07.UseVisualStyleBackColor = true;
            // 
            // cboZUGR_08
            // 
            this.cboZUGR_08.AutoSize = true;
            this.cboZUGR_08.Location = new System.Drawing.Point(3, 163);
            this.cboZUGR_08.Name = "cboZUGR_08";
            this.cboZUGR_08.Size = new System.Drawing.Size(135, 17);
            this.cboZUGR_08.TabIndex = 8;
            this.cboZUGR_08.Text = "Einrichtbetrieb komplex";
            this.cboZUGR_08.UseVisualStyleBackColor = true;
            // 
            // cboZUGR_09
            // 
            this.cboZUGR_09.AutoSize = true;
            this.cboZUGR_09.Location = new System.Drawing.Point(3, 183);
            this.cboZUGR_09.Name = "cboZUGR_09";
            this.cboZUGR_09.Size = new System.Drawing.Size(76, 17);
            this.cboZUGR_09.TabIndex = 9;
            this.cboZUGR_09.Text = "Sensortest";
            this.cboZUGR_09.UseVisualStyleBackColor = true;
            // 
            // cboZUGR_10
            // 
            this.cboZUGR_10.AutoSize = true;
            this.cboZUGR_10.Location = new System.Drawing.Point(3, 203);
            this.cboZUGR_10.Name = "cboZUGR_10";
            this.cboZUGR_10.Size = new System.Drawing.Size(133, 17);
            this.cboZUGR_10.TabIndex = 10;
            this.cboZUGR_10.Text = "Frei definierbare Werte";
            this.cboZUGR_10.UseVisualStyleBackColor = true;
            // 
            // cboZUGR_11
            // 
            this.cboZUGR_11.AutoSize = true;
            this.cboZUGR_11.Location = new System.Drawing.Point(3, 223);
            this.cboZUGR_11.Name = "cboZUGR_11";
            this.cboZUGR_11.Size = new System.Drawing.Size(99, 17);
            this.cboZUGR_11.TabIndex = 11;
            this.cboZUGR_11.Text = "Programmkopie";
            this.cboZUGR_11.UseVisualStyleBackColor = true;
            // 
            // uctrl9307ParamBasicSettingsAccessLevels
            // 
            this.Controls.Add(this.cboZUGR_11);
            this.Controls.Add(this.cboZUGR_10);
            this.Controls.Add(this.cboZUGR_09);
            this.Controls.Add(this.cboZUGR_08);
            this.Controls.Add(this.cboZUGR_07);
            this.Controls.Add(this.cboZUGR_06);
            this.Controls.Add(this.cboZUGR_05);
            this.Controls.Add(this.cboZUGR_04);
            this.Controls.Add(this.cboZUGR_03);
            this.Controls.Add(this.cboZUGR_02);
            this.Controls.Add(this.cboZUGR_01);
            this.Controls.Add(this.cboZUGR_00);
            this.Name = "uctrl9307ParamBasicSettingsAccessLevels";
            this.Size = new System.Drawing.Size(227, 249);
            this.Load += new System.EventHandler(this.uctrl9307ParamBasicSettingsAccessLevels_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        internal System.Windows.Forms.CheckBox cboZUGR_00;
        internal System.Windows.Forms.CheckBox cboZUGR_01;
        internal System.Windows.Forms.CheckBox cboZUGR_02;
        internal System.Windows.Forms.CheckBox cboZUGR_03;
        internal System.Windows.Forms.CheckBox cboZUGR_04;
        internal System.Windows.Forms.CheckBox cboZUGR_05;
        internal System.Windows.Forms.CheckBox cboZUGR_06;
        internal System.Windows.Forms.CheckBox cboZUGR_07;
        internal System.Windows.Forms.CheckBox cboZUGR_08;
        internal System.Windows.Forms.CheckBox cboZUGR_09;
        internal System.Windows.Forms.CheckBox cboZUGR_10;
        internal System.Windows.Forms.CheckBox cboZUGR_11;
    }
}
