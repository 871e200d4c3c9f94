namespace GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.Program.Controls
{
    partial class uctrl9307ParamProgram_CtrlWindowEdit
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private uctrl9307ParamProgram_CtrlWindowGraphic uctrl9307ParamProgram_CtrlWindowStandard;
        private uctrl9307ParamProgram_CtrlTrapezWindowXGraphic uctrl9307ParamProgram_CtrlWindowTrapezX;
        private uctrl9307ParamProgram_CtrlTrapezWindowYGraphic uctrl9307ParamProgram_CtrlWindowTrapezY;
        private uctrl9307ParamProgram_CtrlThresholdYGraphic uctrl9307ParamProgram_CtrlYThreshold;
        public System.Windows.Forms.CheckBox chkEntryLeft;
        public System.Windows.Forms.CheckBox chkEntryRight;
        public System.Windows.Forms.CheckBox chkEntryLower;
        public System.Windows.Forms.CheckBox chkEntryUpper;
        public System.Windows.Forms.CheckBox chkExitLeft;
        public System.Windows.Forms.CheckBox chkExitRight;
        public System.Windows.Forms.CheckBox chkExitLower;
        public System.Windows.Forms.CheckBox chkExitUpper;
        private uctrl9307ParamProgram_CtrlThresholdXGraphic uctrl9307ParamProgram_CtrlXThreshold;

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
            this.chkEntryLeft = new System.Windows.Forms.CheckBox();
            this.chkEntryRight = new System.Windows.Forms.CheckBox();
            this.chkEntryLower = new System.Windows.Forms.CheckBox();
            this.chkEntryUpper = new System.Windows.Forms.CheckBox();
            this.chkExitLeft = new System.Windows.Forms.CheckBox();
            this.chkExitRight = new System.Windows.Forms.CheckBox();
            this.chkExitLower = new System.Windows.Forms.CheckBox();
            this.chkExitUpper = new System.Windows.Forms.CheckBox();
            this.uctrl9307ParamProgram_CtrlYThreshold = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.Program.Controls.uctrl9307ParamProgram_CtrlThresholdYGraphic();
            this.uctrl9307ParamProgram_CtrlWindowTrapezY = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.Program.Controls.uctrl9307ParamProgram_CtrlTrapezWindowYGraphic();
            this.uctrl9307ParamProgram_CtrlWindowTrapezX = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.Program.Controls.uctrl9307ParamProgram_CtrlTrapezWindowXGraphic();
            this.uctrl9307ParamProgram_CtrlWindowStandard = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.Program.Controls.uctrl9307ParamProgram_CtrlWindowGraphic();
            this.uctrl9307ParamProgram_CtrlXThreshold = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.Program.Controls.uctrl9307ParamProgram_CtrlThresholdXGraphic();
            this.SuspendLayout();
            // 
            // chkEntryLeft
            // 
            this.chkEntryLeft.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkEntryLeft.Location = new System.Drawing.Point(3, 2);
            this.chkEntryLeft.Name = "chkEntryLeft";
            this.chkEntryLeft.Size = new System.Drawing.Size(150, 21);
            this.chkEntryLeft.TabIndex = 1;
            this.chkEntryLeft.Text = "Eintritt Links";
            this.chkEntryLeft.UseVisualStyleBackColor = true;
            this.chkEntryLeft.CheckedChanged += new System.EventHandler(this.chkEntryLeft_CheckedChanged);
            // 
            // chkEntryRight
            // 
            this.chkEntryRight.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkEntryRight.Location = new System.Drawing.Point(3, 24);
            this.chkEntryRight.Name = "chkEntryRight";
            this.chkEntryRight.Size = new System.Drawing.Size(150, 21);
            this.chkEntryRight.TabIndex = 3;
            this.chkEntryRight.Text = "Eintritt Rechts";
            this.chkEntryRight.UseVisualStyleBackColor = true;
            this.chkEntryRight.CheckedChanged += new System.EventHandler(this.chkEntryRight_CheckedChanged);
            // 
            // chkEntryLower
            // 
            this.chkEntryLower.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkEntryLower.Location = new System.Drawing.Point(3, 45);
            this.chkEntryLower.Name = "chkEntryLower";
            this.chkEntryLower.Size = new System.Drawing.Size(150, 21);
            this.chkEntryLower.TabIndex = 5;
            this.chkEntryLower.Text = "Eintritt Unten";
            this.chkEntryLower.UseVisualStyleBackColor = true;
            this.chkEntryLower.CheckedChanged += new System.EventHandler(this.chkEntryLower_CheckedChanged);
            // 
            // chkEntryUpper
            // 
            this.chkEntryUpper.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkEntryUpper.Location = new System.Drawing.Point(3, 64);
            this.chkEntryUpper.Name = "chkEntryUpper";
            this.chkEntryUpper.Size = new System.Drawing.Size(150, 21);
            this.chkEntryUpper.TabIndex = 7;
            this.chkEntryUpper.Text = "Eintritt Oben";
            this.chkEntryUpper.UseVisualStyleBackColor = true;
            this.chkEntryUpper.CheckedChanged += new System.EventHandler(this.chkEntryUpper_CheckedChanged);
            // 
            // chkExitLeft
            // 
            this.chkExitLeft.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkExitLeft.Location = new System.Drawing.Point(3, 83);
            this.chkExitLeft.Name = "chkExitLeft";
            this.chkExitLeft.Size = new System.Drawing.Size(150, 21);
            this.chkExitLeft.TabIndex = 9;
            this.chkExitLeft.Text = "Austritt Links";
            this.chkExitLeft.UseVisualStyleBackColor = true;
            this.chkExitLeft.CheckedChanged += new System.EventHandler(this.chkExitLeft_CheckedChanged);
            // 
            // chkExitRight
            // 
            this.chkExitRight.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkExitRight.Location = new System.Drawing.Point(3, 102);
            this.chkExitRight.Name = "chkExitRight";
            this.chkExitRight.Size = new System.Drawing.Size(150, 21);
            this.chkExitRight.TabIndex = 11;
            this.chkExitRight.Text = "Austritt Rechts";
            this.chkExitRight.UseVisualStyleBackColor = true;
            this.chkExitRight.CheckedChanged += new System.EventHandler(this.chkExitRight_CheckedChanged);
            // 
            // chkExitLower
            // 
            this.chkExitLower.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkExitLower.Location = new System.Drawing.Point(3, 121);
            this.chkExitLower.Name = "chkExitLower";
            this.chkExitLower.Size = new System.Drawing.Size(150, 21);
            this.chkExitLower.TabIndex = 13;
            this.chkExitLower.Text = "Austritt Unten";
            this.chkExitLower.UseVisualStyleBackColor = true;
            this.chkExitLower.CheckedChanged += new System.EventHandler(this.chkExitLower_CheckedChanged);
            // 
            // chkExitUpper
            // 
            this.chkExitUpper.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkExitUpper.Location = new System.Drawing.Point(3, 140);
            this.chkExitUpper.Name = "chkExitUpper";
            this.chkExitUpper.Size = new System.Drawing.Size(150, 21);
            this.chkExitUpper.TabIndex = 15;
            this.chkExitUpper.Text = "Austritt Oben";
            this.chkExitUpper.UseVisualStyleBackColor = true;
            this.chkExitUpper.CheckedChanged += new System.EventHandler(this.chkExitUpper_CheckedChanged);
            // 
            // uctrl9307ParamProgram_CtrlYThreshold
            // 
            this.uctrl9307ParamProgram_CtrlYThreshold.Location = new System.Drawing.Point(167, 16);
            this.uctrl9307ParamProgram_CtrlYThreshold.Name = "uctrl9307ParamProgram_CtrlYThreshold";
            this.uctrl9307ParamProgram_CtrlYThreshold.Size = new System.Drawing.Size(131, 63);
            this.uctrl9307ParamProgram_CtrlYThreshold.TabIndex = 19;
            this.uctrl9307ParamProgram_CtrlYThreshold.ThresholdDirectionToLower = false;
            this.uctrl9307ParamProgram_CtrlYThreshold.ThresholdDirectionToUpper = false;
            this.uctrl9307ParamProgram_CtrlYThreshold.Visible = false;
            // 
            // uctrl9307ParamProgram_CtrlWindowTrapezY
            // 
            this.uctrl9307ParamProgram_CtrlWindowTrapezY.Location = new System.Drawing.Point(175, 18);
            this.uctrl9307ParamProgram_CtrlWindowTrapezY.Name = "uctrl9307ParamProgram_CtrlWindowTrapezY";
            this.uctrl9307ParamProgram_CtrlWindowTrapezY.Size = new System.Drawing.Size(128, 129);
            this.uctrl9307ParamProgram_CtrlWindowTrapezY.TabIndex = 18;
            this.uctrl9307ParamProgram_CtrlWindowTrapezY.WindowEntryLower = false;
            this.uctrl9307ParamProgram_CtrlWindowTrapezY.WindowEntryUpper = false;
            this.uctrl9307ParamProgram_CtrlWindowTrapezY.WindowExitLower = false;
            this.uctrl9307ParamProgram_CtrlWindowTrapezY.WindowExitUpper = false;
            // 
            // uctrl9307ParamProgram_CtrlWindowTrapezX
            // 
            this.uctrl9307ParamProgram_CtrlWindowTrapezX.Location = new System.Drawing.Point(175, 16);
            this.uctrl9307ParamProgram_CtrlWindowTrapezX.Name = "uctrl9307ParamProgram_CtrlWindowTrapezX";
            this.uctrl9307ParamProgram_CtrlWindowTrapezX.Size = new System.Drawing.Size(129, 123);
            this.uctrl9307ParamProgram_CtrlWindowTrapezX.TabIndex = 17;
            this.uctrl9307ParamProgram_CtrlWindowTrapezX.WindowEntryLeft = false;
            this.uctrl9307ParamProgram_CtrlWindowTrapezX.WindowEntryRight = false;
            this.uctrl9307ParamProgram_CtrlWindowTrapezX.WindowExitLeft = false;
            this.uctrl9307ParamProgram_CtrlWindowTrapezX.WindowExitRight = false;
            // 
            // uctrl9307ParamProgram_CtrlWindowStandard
            // 
            this.uctrl9307ParamProgram_CtrlWindowStandard.Location = new System.Drawing.Point(175, 18);
            this.uctrl9307ParamProgram_CtrlWindowStandard.Name = "uctrl9307ParamProgram_CtrlWindowStandard";
            this.uctrl9307ParamProgram_CtrlWindowStandard.Size = new System.Drawing.Size(132, 127);
            this.uctrl9307ParamProgram_CtrlWindowStandard.TabIndex = 16;
            this.uctrl9307ParamProgram_CtrlWindowStandard.WindowEntryLeft = false;
            this.uctrl9307ParamProgram_CtrlWindowStandard.WindowEntryLower = false;
            this.uctrl9307ParamProgram_CtrlWindowStandard.WindowEntryRight = false;
            this.uctrl9307ParamProgram_CtrlWindowStandard.WindowEntryUpper = false;
            this.uctrl9307ParamProgram_CtrlWindowStandard.WindowExitLeft = false;
            this.uctrl9307ParamProgram_CtrlWindowStandard.WindowExitLower = false;
            this.uctrl9307ParamProgram_CtrlWindowStandard.WindowExitRight = false;
            this.uctrl9307ParamProgram_CtrlWindowStandard.WindowExitUpper = false;
            // 
            // uctrl9307ParamProgram_CtrlXThreshold
            // 
            this.uctrl9307ParamProgram_CtrlXThreshold.Location = new System.Drawing.Point(168, 18);
            this.uctrl9307ParamProgram_CtrlXThreshold.Name = "uctrl9307ParamProgram_CtrlXThreshold";
            this.uctrl9307ParamProgram_CtrlXThreshold.Size = new System.Drawing.Size(129, 128);
            this.uctrl9307ParamProgram_CtrlXThreshold.TabIndex = 20;
            this.uctrl9307ParamProgram_CtrlXThreshold.ThresholdDirectionLeftRight = false;
            this.uctrl9307ParamProgram_CtrlXThreshold.ThresholdDirectionRightLeft = false;
            // 
            // uctrl9307ParamProgram_CtrlWindowEdit
            // 
            this.Controls.Add(this.uctrl9307ParamProgram_CtrlYThreshold);
            this.Controls.Add(this.chkEntryRight);
            this.Controls.Add(this.chkEntryLeft);
            this.Controls.Add(this.chkExitUpper);
            this.Controls.Add(this.chkExitLower);
            this.Controls.Add(this.chkExitRight);
            this.Controls.Add(this.chkExitLeft);
            this.Controls.Add(this.chkEntryUpper);
            this.Controls.Add(this.chkEntryLower);
            this.Controls.Add(this.uctrl9307ParamProgram_CtrlXThreshold);
            this.Controls.Add(this.uctrl9307ParamProgram_CtrlWindowTrapezY);
            this.Controls.Add(this.uctrl9307ParamProgram_CtrlWindowTrapezX);
            this.Controls.Add(this.uctrl9307ParamProgram_CtrlWindowStandard);
            this.Name = "uctrl9307ParamProgram_CtrlWindowEdit";
            this.Size = new System.Drawing.Size(309, 164);
            this.Load += new System.EventHandler(this.uctrl9307ParamProgram_CtrlWindowEdit_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private bool _EditEnabled;



    }
}
