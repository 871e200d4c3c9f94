using Core = MeldaTra;

namespace MeldaTra.Graph.UI.Settings.Internal.Controls
{
    /// <summary>
    /// Fill settings
    /// </summary>
    partial class FillSettingsControl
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
            this.cbutFillColor = new MeldaTra.UI.Controls.ColorPicker.ColorSelectionButton();
            this.nudFillOpacity = new MeldaTra.UI.Controls.NumericUpDownEx();
            this.labFilling = new System.Windows.Forms.Label();
            this.labTransparence = new System.Windows.Forms.Label();
            this.cbFillVisible = new System.Windows.Forms.CheckBox();
            this.labColor = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.nudFillOpacity)).BeginInit();
            this.SuspendLayout();
            // 
            // cbutFillColor
            // 
            this.cbutFillColor.ColorValue = System.Drawing.Color.Red;
            this.cbutFillColor.Location = new System.Drawing.Point(120, 27);
            this.cbutFillColor.Name = "cbutFillColor";
            this.cbutFillColor.Size = new System.Drawing.Size(51, 24);
            this.cbutFillColor.TabIndex = 16;
            this.cbutFillColor.Text = "  ...";
            this.cbutFillColor.UseVisualStyleBackColor = true;
            // 
            // nudFillOpacity
            // 
            this.nudFillOpacity.FloatValue = 0.1F;
            this.nudFillOpacity.IntValue = 0;
            this.nudFillOpacity.Location = new System.Drawing.Point(120, 59);
            this.nudFillOpacity.Name = "nudFillOpacity";
            this.nudFillOpacity.Size = new System.Drawing.Size(42, 20);
            this.nudFillOpacity.TabIndex = 20;
            this.nudFillOpacity.Value = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            // 
            // labFilling
            // 
            this.labFilling.AutoSize = true;
            this.labFilling.Location = new System.Drawing.Point(4, 6);
            this.labFilling.Name = "labFilling";
            this.labFilling.Size = new System.Drawing.Size(50, 13);
            this.labFilling.TabIndex = 18;
            this.labFilling.Text = "Ausfüllen";
            // 
            // labTransparence
            // 
            this.labTransparence.AutoSize = true;
            this.labTransparence.Location = new System.Drawing.Point(4, 62);
            this.labTransparence.Name = "labTransparence";
            this.labTransparence.Size = new System.Drawing.Size(83, 13);
            this.labTransparence.TabIndex = 19;
            this.labTransparence.Text = "Transparenz (%)";
            // 
            // cbFillVisible
            // 
            this.cbFillVisible.AutoSize = true;
            this.cbFillVisible.Location = new System.Drawing.Point(120, 5);
            this.cbFillVisible.Name = "cbFillVisible";
            this.cbFillVisible.Size = new System.Drawing.Size(15, 14);
            this.cbFillVisible.TabIndex = 17;
            this.cbFillVisible.UseVisualStyleBackColor = true;
            // 
            // labColor
            // 
            this.labColor.AutoSize = true;
            this.labColor.Location = new System.Drawing.Point(4, 34);
            this.labColor.Name = "labColor";
            this.labColor.Size = new System.Drawing.Size(34, 13);
            this.labColor.TabIndex = 15;
            this.labColor.Text = "Farbe";
            // 
            // FillSettingsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cbutFillColor);
            this.Controls.Add(this.nudFillOpacity);
            this.Controls.Add(this.labFilling);
            this.Controls.Add(this.labTransparence);
            this.Controls.Add(this.cbFillVisible);
            this.Controls.Add(this.labColor);
            this.Name = "FillSettingsControl";
            this.Size = new System.Drawing.Size(254, 90);
            ((System.ComponentModel.ISupportInitialize)(this.nudFillOpacity)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Core.UI.Controls.ColorPicker.ColorSelectionButton cbutFillColor;
        private Core.UI.Controls.NumericUpDownEx nudFillOpacity;
        private System.Windows.Forms.Label labFilling;
        private System.Windows.Forms.Label labTransparence;
        private System.Windows.Forms.CheckBox cbFillVisible;
        private System.Windows.Forms.Label labColor;
    }
}
