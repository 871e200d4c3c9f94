namespace MeldaTra.Graph.UI.CursorTool
{
    partial class CursorToolWindow
    {
        /// <summary>Required designer variable.</summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>Clean up any resources being used.</summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }



        #region Windows Form Designer generated code

        /// <summary>Required method for Designer support - do not modify the contents of this method with the code editor.</summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.lblXRerefence = new System.Windows.Forms.Label();
            this.lblXMouse = new System.Windows.Forms.Label();
            this.labY1 = new System.Windows.Forms.Label();
            this.lblY1Rerefence = new System.Windows.Forms.Label();
            this.lblY1Mouse = new System.Windows.Forms.Label();
            this.labY2 = new System.Windows.Forms.Label();
            this.lblY2Rerefence = new System.Windows.Forms.Label();
            this.lblY2Mouse = new System.Windows.Forms.Label();
            this.lblXDistance = new System.Windows.Forms.Label();
            this.lblY1Distance = new System.Windows.Forms.Label();
            this.lblY2Distance = new System.Windows.Forms.Label();
            this.labReference = new System.Windows.Forms.Label();
            this.labActual = new System.Windows.Forms.Label();
            this.labDistance = new System.Windows.Forms.Label();
            this.lblXUnit = new System.Windows.Forms.Label();
            this.lblY1Unit = new System.Windows.Forms.Label();
            this.lblY2Unit = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(1, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(14, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "X";
            // 
            // lblXRerefence
            // 
            this.lblXRerefence.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblXRerefence.Location = new System.Drawing.Point(25, 23);
            this.lblXRerefence.Name = "lblXRerefence";
            this.lblXRerefence.Size = new System.Drawing.Size(61, 17);
            this.lblXRerefence.TabIndex = 1;
            this.lblXRerefence.Text = "000,00000";
            // 
            // lblXMouse
            // 
            this.lblXMouse.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblXMouse.Location = new System.Drawing.Point(93, 23);
            this.lblXMouse.Name = "lblXMouse";
            this.lblXMouse.Size = new System.Drawing.Size(61, 17);
            this.lblXMouse.TabIndex = 1;
            this.lblXMouse.Text = "000,00000";
            // 
            // labY1
            // 
            this.labY1.AutoSize = true;
            this.labY1.Location = new System.Drawing.Point(1, 46);
            this.labY1.Name = "labY1";
            this.labY1.Size = new System.Drawing.Size(20, 13);
            this.labY1.TabIndex = 0;
            this.labY1.Text = "Y1";
            // 
            // lblY1Rerefence
            // 
            this.lblY1Rerefence.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblY1Rerefence.Location = new System.Drawing.Point(25, 46);
            this.lblY1Rerefence.Name = "lblY1Rerefence";
            this.lblY1Rerefence.Size = new System.Drawing.Size(61, 17);
            this.lblY1Rerefence.TabIndex = 1;
            this.lblY1Rerefence.Text = "000,00000";
            // 
            // lblY1Mouse
            // 
            this.lblY1Mouse.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblY1Mouse.Location = new System.Drawing.Point(93, 46);
            this.lblY1Mouse.Name = "lblY1Mouse";
            this.lblY1Mouse.Size = new System.Drawing.Size(61, 17);
            this.lblY1Mouse.TabIndex = 1;
            this.lblY1Mouse.Text = "000,00000";
            // 
            // labY2
            // 
            this.labY2.AutoSize = true;
            this.labY2.Location = new System.Drawing.Point(1, 70);
            this.labY2.Name = "labY2";
            this.labY2.Size = new System.Drawing.Size(20, 13);
            this.labY2.TabIndex = 0;
            this.labY2.Text = "Y2";
            // 
            // lblY2Rerefence
            // 
            this.lblY2Rerefence.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblY2Rerefence.Location = new System.Drawing.Point(25, 70);
            this.lblY2Rerefence.Name = "lblY2Rerefence";
            this.lblY2Rerefence.Size = new System.Drawing.Size(61, 17);
            this.lblY2Rerefence.TabIndex = 1;
            this.lblY2Rerefence.Text = "000,00000";
            // 
            // lblY2Mouse
            // 
            this.lblY2Mouse.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblY2Mouse.Location = new System.Drawing.Point(93, 70);
            this.lblY2Mouse.Name = "lblY2Mouse";
            this.lblY2Mouse.Size = new System.Drawing.Size(61, 17);
            this.lblY2Mouse.TabIndex = 1;
            this.lblY2Mouse.Text = "000,00000";
            // 
            // lblXDistance
            // 
            this.lblXDistance.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblXDistance.Location = new System.Drawing.Point(160, 23);
            this.lblXDistance.Name = "lblXDistance";
            this.lblXDistance.Size = new System.Drawing.Size(61, 17);
            this.lblXDistance.TabIndex = 1;
            this.lblXDistance.Text = "000,00000";
            // 
            // lblY1Distance
            // 
            this.lblY1Distance.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblY1Distance.Location = new System.Drawing.Point(160, 46);
            this.lblY1Distance.Name = "lblY1Distance";
            this.lblY1Distance.Size = new System.Drawing.Size(61, 17);
            this.lblY1Distance.TabIndex = 1;
            this.lblY1Distance.Text = "000,00000";
            // 
            // lblY2Distance
            // 
            this.lblY2Distance.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblY2Distance.Location = new System.Drawing.Point(160, 70);
            this.lblY2Distance.Name = "lblY2Distance";
            this.lblY2Distance.Size = new System.Drawing.Size(61, 17);
            this.lblY2Distance.TabIndex = 1;
            this.lblY2Distance.Text = "000,00000";
            // 
            // labReference
            // 
            this.labReference.AutoSize = true;
            this.labReference.Location = new System.Drawing.Point(25, 4);
            this.labReference.Name = "labReference";
            this.labReference.Size = new System.Drawing.Size(50, 13);
            this.labReference.TabIndex = 0;
            this.labReference.Text = "Referenz";
            // 
            // labActual
            // 
            this.labActual.AutoSize = true;
            this.labActual.Location = new System.Drawing.Point(94, 4);
            this.labActual.Name = "labActual";
            this.labActual.Size = new System.Drawing.Size(18, 13);
            this.labActual.TabIndex = 0;
            this.labActual.Text = "Ist";
            // 
            // labDistance
            // 
            this.labDistance.AutoSize = true;
            this.labDistance.Location = new System.Drawing.Point(160, 4);
            this.labDistance.Name = "labDistance";
            this.labDistance.Size = new System.Drawing.Size(40, 13);
            this.labDistance.TabIndex = 0;
            this.labDistance.Text = "Astand";
            // 
            // lblXUnit
            // 
            this.lblXUnit.AutoSize = true;
            this.lblXUnit.Location = new System.Drawing.Point(227, 24);
            this.lblXUnit.Name = "lblXUnit";
            this.lblXUnit.Size = new System.Drawing.Size(16, 13);
            this.lblXUnit.TabIndex = 0;
            this.lblXUnit.Text = "- -";
            // 
            // lblY1Unit
            // 
            this.lblY1Unit.AutoSize = true;
            this.lblY1Unit.Location = new System.Drawing.Point(227, 46);
            this.lblY1Unit.Name = "lblY1Unit";
            this.lblY1Unit.Size = new System.Drawing.Size(16, 13);
            this.lblY1Unit.TabIndex = 0;
            this.lblY1Unit.Text = "- -";
            // 
            // lblY2Unit
            // 
            this.lblY2Unit.AutoSize = true;
            this.lblY2Unit.Location = new System.Drawing.Point(226, 70);
            this.lblY2Unit.Name = "lblY2Unit";
            this.lblY2Unit.Size = new System.Drawing.Size(16, 13);
            this.lblY2Unit.TabIndex = 0;
            this.lblY2Unit.Text = "- -";
            // 
            // CursorToolWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(265, 96);
            this.Controls.Add(this.lblY2Distance);
            this.Controls.Add(this.lblY2Mouse);
            this.Controls.Add(this.lblY1Distance);
            this.Controls.Add(this.lblY1Mouse);
            this.Controls.Add(this.lblXDistance);
            this.Controls.Add(this.lblXMouse);
            this.Controls.Add(this.lblY2Rerefence);
            this.Controls.Add(this.lblY1Rerefence);
            this.Controls.Add(this.lblXRerefence);
            this.Controls.Add(this.labY2);
            this.Controls.Add(this.labY1);
            this.Controls.Add(this.labDistance);
            this.Controls.Add(this.labActual);
            this.Controls.Add(this.labReference);
            this.Controls.Add(this.lblY2Unit);
            this.Controls.Add(this.lblY1Unit);
            this.Controls.Add(this.lblXUnit);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "CursorToolWindow";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Cursor Vermessung";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.CursorToolWindow_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblXRerefence;
        private System.Windows.Forms.Label lblXMouse;
        private System.Windows.Forms.Label labY1;
        private System.Windows.Forms.Label lblY1Rerefence;
        private System.Windows.Forms.Label lblY1Mouse;
        private System.Windows.Forms.Label labY2;
        private System.Windows.Forms.Label lblY2Rerefence;
        private System.Windows.Forms.Label lblY2Mouse;
        private System.Windows.Forms.Label lblXDistance;
        private System.Windows.Forms.Label lblY1Distance;
        private System.Windows.Forms.Label lblY2Distance;
        private System.Windows.Forms.Label labReference;
        private System.Windows.Forms.Label labActual;
        private System.Windows.Forms.Label labDistance;
        private System.Windows.Forms.Label lblXUnit;
        private System.Windows.Forms.Label lblY1Unit;
        private System.Windows.Forms.Label lblY2Unit;
     
      
       
    }
}
