namespace MeldaTra.UI.Controls.ColorPicker
{
    partial class ColorPicker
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ColorPicker));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.panUserColors = new ColorPickerPanel();
            this.labUserDefinedColors = new System.Windows.Forms.Label();
            this.panKnowColorHost = new ColorPickerPanel();
            this.labSystemColors = new System.Windows.Forms.Label();
            this.panBaseColorHost = new ColorPickerPanel();
            this.labStandardColors = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.panRainBow = new ColorPickerRainBowPanel();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(222, 232);
            this.tabControl1.TabIndex = 6;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.panUserColors);
            this.tabPage1.Controls.Add(this.labUserDefinedColors);
            this.tabPage1.Controls.Add(this.panKnowColorHost);
            this.tabPage1.Controls.Add(this.labSystemColors);
            this.tabPage1.Controls.Add(this.panBaseColorHost);
            this.tabPage1.Controls.Add(this.labStandardColors);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(214, 206);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // panUserColors
            // 
            this.panUserColors.BackColor = System.Drawing.Color.White;
            this.panUserColors.Colors = null;
            this.panUserColors.Location = new System.Drawing.Point(4, 188);
            this.panUserColors.Name = "panUserColors";
            this.panUserColors.Size = new System.Drawing.Size(211, 15);
            this.panUserColors.TabIndex = 11;
            this.panUserColors.Type = ColorSelectionTyp.Regular;
            // 
            // labUserDefinedColors
            // 
            this.labUserDefinedColors.Location = new System.Drawing.Point(4, 175);
            this.labUserDefinedColors.Name = "labUserDefinedColors";
            this.labUserDefinedColors.Size = new System.Drawing.Size(211, 13);
            this.labUserDefinedColors.TabIndex = 9;
            this.labUserDefinedColors.Text = "Benutzerdefinierte Farben";
            // 
            // panKnowColorHost
            // 
            this.panKnowColorHost.BackColor = System.Drawing.Color.White;
            this.panKnowColorHost.Colors = null;
            this.panKnowColorHost.Location = new System.Drawing.Point(4, 48);
            this.panKnowColorHost.Name = "panKnowColorHost";
            this.panKnowColorHost.Size = new System.Drawing.Size(211, 127);
            this.panKnowColorHost.TabIndex = 10;
            this.panKnowColorHost.Type = ColorSelectionTyp.Regular;
            // 
            // labSystemColors
            // 
            this.labSystemColors.Location = new System.Drawing.Point(4, 35);
            this.labSystemColors.Name = "labSystemColors";
            this.labSystemColors.Size = new System.Drawing.Size(211, 13);
            this.labSystemColors.TabIndex = 7;
            this.labSystemColors.Text = "Systemfarben";
            // 
            // panBaseColorHost
            // 
            this.panBaseColorHost.BackColor = System.Drawing.Color.White;
            this.panBaseColorHost.Colors = null;
            this.panBaseColorHost.Location = new System.Drawing.Point(4, 17);
            this.panBaseColorHost.Name = "panBaseColorHost";
            this.panBaseColorHost.Size = new System.Drawing.Size(211, 15);
            this.panBaseColorHost.TabIndex = 6;
            this.panBaseColorHost.Type = ColorSelectionTyp.Regular;
            // 
            // labStandardColors
            // 
            this.labStandardColors.Location = new System.Drawing.Point(4, 3);
            this.labStandardColors.Name = "labStandardColors";
            this.labStandardColors.Size = new System.Drawing.Size(211, 13);
            this.labStandardColors.TabIndex = 8;
            this.labStandardColors.Text = "Standardfarben";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.panRainBow);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(214, 206);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "tabPage2";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // panRainBow
            // 
            this.panRainBow.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panRainBow.BackgroundImage")));
            this.panRainBow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panRainBow.Location = new System.Drawing.Point(3, 3);
            this.panRainBow.Name = "panRainBow";
            this.panRainBow.Size = new System.Drawing.Size(208, 200);
            this.panRainBow.TabIndex = 0;
            // 
            // ColorPicker
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(222, 232);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "ColorPicker";
            this.ShowInTaskbar = false;
            this.Text = "ColorPicker";
            this.Deactivate += new System.EventHandler(this.ColorPickerDeactivate);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ColorPickerFormClosing);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private ColorPickerPanel panUserColors;
        private System.Windows.Forms.Label labUserDefinedColors;
        private ColorPickerPanel panKnowColorHost;
        private System.Windows.Forms.Label labSystemColors;
        private ColorPickerPanel panBaseColorHost;
        private System.Windows.Forms.Label labStandardColors;
        private System.Windows.Forms.TabPage tabPage2;
        private ColorPickerRainBowPanel panRainBow;
    }
}
