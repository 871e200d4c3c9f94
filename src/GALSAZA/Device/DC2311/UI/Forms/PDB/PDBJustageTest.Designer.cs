namespace GALSAZA.Device.DC2311.UI.Forms.PDB {
    partial class PDBJustageTest {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.grpJustageSelection = new System.Windows.Forms.GroupBox();
            this.radJustagePoint0 = new System.Windows.Forms.RadioButton();
            this.grpToleranceSelection = new System.Windows.Forms.GroupBox();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radJustagePoint1 = new System.Windows.Forms.RadioButton();
            this.radJustagePoint2 = new System.Windows.Forms.RadioButton();
            this.radJustagePoint3 = new System.Windows.Forms.RadioButton();
            this.radJustagePoint4 = new System.Windows.Forms.RadioButton();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.grpJustageSelection.SuspendLayout();
            this.grpToleranceSelection.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpJustageSelection
            // 
            this.grpJustageSelection.Controls.Add(this.radJustagePoint4);
            this.grpJustageSelection.Controls.Add(this.radJustagePoint3);
            this.grpJustageSelection.Controls.Add(this.radJustagePoint2);
            this.grpJustageSelection.Controls.Add(this.radJustagePoint1);
            this.grpJustageSelection.Controls.Add(this.radJustagePoint0);
            this.grpJustageSelection.Location = new System.Drawing.Point(12, 12);
            this.grpJustageSelection.Name = "grpJustageSelection";
            this.grpJustageSelection.Size = new System.Drawing.Size(347, 186);
            this.grpJustageSelection.TabIndex = 0;
            this.grpJustageSelection.TabStop = false;
            this.grpJustageSelection.Text = "Justage";
            // 
            // radJustagePoint0
            // 
            this.radJustagePoint0.AutoSize = true;
            this.radJustagePoint0.Location = new System.Drawing.Point(43, 25);
            this.radJustagePoint0.Name = "radJustagePoint0";
            this.radJustagePoint0.Size = new System.Drawing.Size(71, 17);
            this.radJustagePoint0.TabIndex = 0;
            this.radJustagePoint0.TabStop = true;
            this.radJustagePoint0.Text = "Prüfpunkt";
            this.radJustagePoint0.UseVisualStyleBackColor = true;
            // 
            // grpToleranceSelection
            // 
            this.grpToleranceSelection.Controls.Add(this.radioButton2);
            this.grpToleranceSelection.Location = new System.Drawing.Point(12, 237);
            this.grpToleranceSelection.Name = "grpToleranceSelection";
            this.grpToleranceSelection.Size = new System.Drawing.Size(347, 123);
            this.grpToleranceSelection.TabIndex = 1;
            this.grpToleranceSelection.TabStop = false;
            this.grpToleranceSelection.Text = "Toleranztest";
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(43, 25);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(85, 17);
            this.radioButton2.TabIndex = 0;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "radioButton2";
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // radJustagePoint1
            // 
            this.radJustagePoint1.AutoSize = true;
            this.radJustagePoint1.Location = new System.Drawing.Point(43, 48);
            this.radJustagePoint1.Name = "radJustagePoint1";
            this.radJustagePoint1.Size = new System.Drawing.Size(71, 17);
            this.radJustagePoint1.TabIndex = 1;
            this.radJustagePoint1.TabStop = true;
            this.radJustagePoint1.Text = "Prüfpunkt";
            this.radJustagePoint1.UseVisualStyleBackColor = true;
            // 
            // radJustagePoint2
            // 
            this.radJustagePoint2.AutoSize = true;
            this.radJustagePoint2.Location = new System.Drawing.Point(43, 71);
            this.radJustagePoint2.Name = "radJustagePoint2";
            this.radJustagePoint2.Size = new System.Drawing.Size(71, 17);
            this.radJustagePoint2.TabIndex = 2;
            this.radJustagePoint2.TabStop = true;
            this.radJustagePoint2.Text = "Prüfpunkt";
            this.radJustagePoint2.UseVisualStyleBackColor = true;
            // 
            // radJustagePoint3
            // 
            this.radJustagePoint3.AutoSize = true;
            this.radJustagePoint3.Location = new System.Drawing.Point(43, 94);
            this.radJustagePoint3.Name = "radJustagePoint3";
            this.radJustagePoint3.Size = new System.Drawing.Size(71, 17);
            this.radJustagePoint3.TabIndex = 3;
            this.radJustagePoint3.TabStop = true;
            this.radJustagePoint3.Text = "Prüfpunkt";
            this.radJustagePoint3.UseVisualStyleBackColor = true;
            // 
            // radJustagePoint4
            // 
            this.radJustagePoint4.AutoSize = true;
            this.radJustagePoint4.Location = new System.Drawing.Point(43, 117);
            this.radJustagePoint4.Name = "radJustagePoint4";
            this.radJustagePoint4.Size = new System.Drawing.Size(71, 17);
            this.radJustagePoint4.TabIndex = 4;
            this.radJustagePoint4.TabStop = true;
            this.radJustagePoint4.Text = "Prüfpunkt";
            this.radJustagePoint4.UseVisualStyleBackColor = true;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(432, 110);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(142, 35);
            this.progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.progressBar1.TabIndex = 2;
            // 
            // PDBJustageTest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.grpToleranceSelection);
            this.Controls.Add(this.grpJustageSelection);
            this.Name = "PDBJustageTest";
            this.Text = "PDBJustageTest";
            this.Load += new System.EventHandler(this.PDBJustageTest_Load);
            this.grpJustageSelection.ResumeLayout(false);
            this.grpJustageSelection.PerformLayout();
            this.grpToleranceSelection.ResumeLayout(false);
            this.grpToleranceSelection.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox grpJustageSelection;
        private System.Windows.Forms.RadioButton radJustagePoint0;
        private System.Windows.Forms.GroupBox grpToleranceSelection;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radJustagePoint4;
        private System.Windows.Forms.RadioButton radJustagePoint3;
        private System.Windows.Forms.RadioButton radJustagePoint2;
        private System.Windows.Forms.RadioButton radJustagePoint1;
        private System.Windows.Forms.ProgressBar progressBar1;
    }
}
