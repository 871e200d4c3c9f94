namespace GALSAZA.Device.DC9310.UI.Forms.Controls.Parameters.Program.Controls
{
    partial class uctrl9310ParamProgram_SettingsMeasMenus
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.CheckBox chkMFRE_MESS1;
        private System.Windows.Forms.Label labMFRE_MESS1;
        private System.Windows.Forms.Label labMFRE_MESS2;
        private System.Windows.Forms.CheckBox chkMFRE_MESS2;
        private System.Windows.Forms.Label labMFRE_MESS3;
        private System.Windows.Forms.CheckBox chkMFRE_MESS3;
        private System.Windows.Forms.Label labMFRE_MESS4;
        private System.Windows.Forms.CheckBox chkMFRE_MESS4;
        private System.Windows.Forms.Label labMFRE_MESS5;
        private System.Windows.Forms.CheckBox chkMFRE_MESS5;
        private System.Windows.Forms.Label labMFRE_MESS6;
        private System.Windows.Forms.CheckBox chkMFRE_MESS6;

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
            this.chkMFRE_MESS1 = new System.Windows.Forms.CheckBox();
            this.labMFRE_MESS1 = new System.Windows.Forms.Label();
            this.labMFRE_MESS2 = new System.Windows.Forms.Label();
            this.chkMFRE_MESS2 = new System.Windows.Forms.CheckBox();
            this.labMFRE_MESS3 = new System.Windows.Forms.Label();
            this.chkMFRE_MESS3 = new System.Windows.Forms.CheckBox();
            this.labMFRE_MESS4 = new System.Windows.Forms.Label();
            this.chkMFRE_MESS4 = new System.Windows.Forms.CheckBox();
            this.labMFRE_MESS5 = new System.Windows.Forms.Label();
            this.chkMFRE_MESS5 = new System.Windows.Forms.CheckBox();
            this.labMFRE_MESS6 = new System.Windows.Forms.Label();
            this.chkMFRE_MESS6 = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // chkMFRE_MESS1
            // 
            this.chkMFRE_MESS1.AutoSize = true;
            this.chkMFRE_MESS1.Location = new System.Drawing.Point(198, 2);
            this.chkMFRE_MESS1.Name = "chkMFRE_MESS1";
            this.chkMFRE_MESS1.Size = new System.Drawing.Size(15, 14);
            this.chkMFRE_MESS1.TabIndex = 0;
            this.chkMFRE_MESS1.UseVisualStyleBackColor = true;
            // 
            // labMFRE_MESS1
            // 
            this.labMFRE_MESS1.AutoSize = true;
            this.labMFRE_MESS1.Location = new System.Drawing.Point(3, 3);
            this.labMFRE_MESS1.Name = "labMFRE_MESS1";
            this.labMFRE_MESS1.Size = new System.Drawing.Size(120, 13);
            this.labMFRE_MESS1.TabIndex = 1;
            this.labMFRE_MESS1.Text = "M1 - Grafik Messkurven";
            // 
            // labMFRE_MESS2
            // 
            this.labMFRE_MESS2.AutoSize = true;
            this.labMFRE_MESS2.Location = new System.Drawing.Point(3, 22);
            this.labMFRE_MESS2.Name = "labMFRE_MESS2";
            this.labMFRE_MESS2.Size = new System.Drawing.Size(116, 13);
            this.labMFRE_MESS2.TabIndex = 5;
            this.labMFRE_MESS2.Text = "M2 - Fensterbewertung";
            // 
            // chkMFRE_MESS2
            // 
            this.chkMFRE_MESS2.AutoSize = true;
            this.chkMFRE_MESS2.Location = new System.Drawing.Point(198, 21);
            this.chkMFRE_MESS2.Name = "chkMFRE_MESS2";
            this.chkMFRE_MESS2.Size = new System.Drawing.Size(15, 14);
            this.chkMFRE_MESS2.TabIndex = 4;
            this.chkMFRE_MESS2.UseVisualStyleBackColor = true;
            // 
            // labMFRE_MESS3
            // 
            this.labMFRE_MESS3.AutoSize = true;
            this.labMFRE_MESS3.Location = new System.Drawing.Point(3, 40);
            this.labMFRE_MESS3.Name = "labMFRE_MESS3";
            this.labMFRE_MESS3.Size = new System.Drawing.Size(101, 13);
            this.labMFRE_MESS3.TabIndex = 9;
            this.labMFRE_MESS3.Text = "M3 - Fensterstatistik";
            // 
            // chkMFRE_MESS3
            // 
            this.chkMFRE_MESS3.AutoSize = true;
            this.chkMFRE_MESS3.Location = new System.Drawing.Point(198, 39);
            this.chkMFRE_MESS3.Name = "chkMFRE_MESS3";
            this.chkMFRE_MESS3.Size = new System.Drawing.Size(15, 14);
            this.chkMFRE_MESS3.TabIndex = 8;
            this.chkMFRE_MESS3.UseVisualStyleBackColor = true;
            // 
            // labMFRE_MESS4
            // 
            this.labMFRE_MESS4.AutoSize = true;
            this.labMFRE_MESS4.Location = new System.Drawing.Point(3, 58);
            this.labMFRE_MESS4.Name = "labMFRE_MESS4";
            this.labMFRE_MESS4.Size = new System.Drawing.Size(117, 13);
            this.labMFRE_MESS4.TabIndex = 11;
            this.labMFRE_MESS4.Text = "M4 - Gesamtbewertung";
            // 
            // chkMFRE_MESS4
            // 
            this.chkMFRE_MESS4.AutoSize = true;
            this.chkMFRE_MESS4.Location = new System.Drawing.Point(198, 57);
            this.chkMFRE_MESS4.Name = "chkMFRE_MESS4";
            this.chkMFRE_MESS4.Size = new System.Drawing.Size(15, 14);
            this.chkMFRE_MESS4.TabIndex = 10;
            this.chkMFRE_MESS4.UseVisualStyleBackColor = true;
            // 
            // labMFRE_MESS5
            // 
            this.labMFRE_MESS5.AutoSize = true;
            this.labMFRE_MESS5.Location = new System.Drawing.Point(3, 77);
            this.labMFRE_MESS5.Name = "labMFRE_MESS5";
            this.labMFRE_MESS5.Size = new System.Drawing.Size(146, 13);
            this.labMFRE_MESS5.TabIndex = 13;
            this.labMFRE_MESS5.Text = "M5 - Allgemeine Kurvendaten";
            // 
            // chkMFRE_MESS5
            // 
            this.chkMFRE_MESS5.AutoSize = true;
            this.chkMFRE_MESS5.Location = new System.Drawing.Point(198, 76);
            this.chkMFRE_MESS5.Name = "chkMFRE_MESS5";
            this.chkMFRE_MESS5.Size = new System.Drawing.Size(15, 14);
            this.chkMFRE_MESS5.TabIndex = 12;
            this.chkMFRE_MESS5.UseVisualStyleBackColor = true;
            // 
            // labMFRE_MESS6
            // 
            this.labMFRE_MESS6.AutoSize = true;
            this.labMFRE_MESS6.Location = new System.Drawing.Point(3, 96);
            this.labMFRE_MESS6.Name = "labMFRE_MESS6";
            this.labMFRE_MESS6.Size = new System.Drawing.Size(130, 13);
            this.labMFRE_MESS6.TabIndex = 15;
            this.labMFRE_MESS6.Text = "M6 - Fenster Ein-/Austritte";
            // 
            // chkMFRE_MESS6
            // 
            this.chkMFRE_MESS6.AutoSize = true;
            this.chkMFRE_MESS6.Location = new System.Drawing.Point(198, 95);
            this.chkMFRE_MESS6.Name = "chkMFRE_MESS6";
            this.chkMFRE_MESS6.Size = new System.Drawing.Size(15, 14);
            this.chkMFRE_MESS6.TabIndex = 14;
            this.chkMFRE_MESS6.UseVisualStyleBackColor = true;
            // 
            // uctrl9310ParamBasicSettingsMeasMenus
            // 
            this.Controls.Add(this.labMFRE_MESS6);
            this.Controls.Add(this.chkMFRE_MESS6);
            this.Controls.Add(this.labMFRE_MESS5);
            this.Controls.Add(this.chkMFRE_MESS5);
            this.Controls.Add(this.labMFRE_MESS4);
            this.Controls.Add(this.chkMFRE_MESS4);
            this.Controls.Add(this.labMFRE_MESS3);
            this.Controls.Add(this.chkMFRE_MESS3);
            this.Controls.Add(this.labMFRE_MESS2);
            this.Controls.Add(this.chkMFRE_MESS2);
            this.Controls.Add(this.labMFRE_MESS1);
            this.Controls.Add(this.chkMFRE_MESS1);
            this.Name = "uctrl9310ParamBasicSettingsMeasMenus";
            this.Size = new System.Drawing.Size(251, 145);
            this.Load += new System.EventHandler(this.uctrl9310ParamProgram_SettingsMeasMenus_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
