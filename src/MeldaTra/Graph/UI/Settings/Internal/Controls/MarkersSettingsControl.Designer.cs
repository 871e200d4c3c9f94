using System.Windows.Forms;

namespace MeldaTra.Graph.UI.Settings.Internal.Controls
{
    partial class MarkersSettingsControl
    {
	    private MeldaTra.Graph.Settings.BCGGraphSettingsMarkers _markerSettings = null;
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.cbuiFilling = new MeldaTra.UI.Controls.HeaderLabelLine();
            this.cbuiOutline = new MeldaTra.UI.Controls.HeaderLabelLine();
            this.labOutlineLineThickness = new System.Windows.Forms.Label();
            this.labFillingFill = new System.Windows.Forms.Label();
            this.labFillingColor = new System.Windows.Forms.Label();
            this.labOutlineColor = new System.Windows.Forms.Label();
            this.labSize = new System.Windows.Forms.Label();
            this.labOutlineTransparence = new System.Windows.Forms.Label();
            this.labFillingTransparence = new System.Windows.Forms.Label();
            this.cbMarkerFill = new System.Windows.Forms.CheckBox();
            this.cbutMarkerFillColor = new MeldaTra.UI.Controls.ColorPicker.ColorSelectionButton();
            this.cbutMarkerLineColor = new MeldaTra.UI.Controls.ColorPicker.ColorSelectionButton();
            this.nudMarkerFillOpacity = new MeldaTra.UI.Controls.NumericUpDownEx();
            this.nudMarkerLineOpacity = new MeldaTra.UI.Controls.NumericUpDownEx();
            this.nudMarkerSize = new MeldaTra.UI.Controls.NumericUpDownEx();
            this.nudMarkerLineWidth = new MeldaTra.UI.Controls.NumericUpDownEx();
            ((System.ComponentModel.ISupportInitialize)(this.nudMarkerFillOpacity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMarkerLineOpacity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMarkerSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMarkerLineWidth)).BeginInit();
            this.SuspendLayout();
            // 
            // cbuiFilling
            // 
            this.cbuiFilling.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cbuiFilling.Location = new System.Drawing.Point(0, 139);
            this.cbuiFilling.Name = "cbuiFilling";
            this.cbuiFilling.Size = new System.Drawing.Size(201, 18);
            this.cbuiFilling.TabIndex = 35;
            this.cbuiFilling.Text = "Füllung";
            // 
            // cbuiOutline
            // 
            this.cbuiOutline.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cbuiOutline.Location = new System.Drawing.Point(0, 33);
            this.cbuiOutline.Name = "cbuiOutline";
            this.cbuiOutline.Size = new System.Drawing.Size(201, 18);
            this.cbuiOutline.TabIndex = 36;
            this.cbuiOutline.Text = "Außenlinie";
            // 
            // labOutlineLineThickness
            // 
            this.labOutlineLineThickness.AutoSize = true;
            this.labOutlineLineThickness.Location = new System.Drawing.Point(4, 111);
            this.labOutlineLineThickness.Name = "labOutlineLineThickness";
            this.labOutlineLineThickness.Size = new System.Drawing.Size(63, 13);
            this.labOutlineLineThickness.TabIndex = 17;
            this.labOutlineLineThickness.Text = "Strichstärke";
            // 
            // labFillingFill
            // 
            this.labFillingFill.AutoSize = true;
            this.labFillingFill.Location = new System.Drawing.Point(4, 166);
            this.labFillingFill.Name = "labFillingFill";
            this.labFillingFill.Size = new System.Drawing.Size(50, 13);
            this.labFillingFill.TabIndex = 31;
            this.labFillingFill.Text = "Ausfüllen";
            // 
            // labFillingColor
            // 
            this.labFillingColor.AutoSize = true;
            this.labFillingColor.Location = new System.Drawing.Point(4, 191);
            this.labFillingColor.Name = "labFillingColor";
            this.labFillingColor.Size = new System.Drawing.Size(34, 13);
            this.labFillingColor.TabIndex = 20;
            this.labFillingColor.Text = "Farbe";
            // 
            // labOutlineColor
            // 
            this.labOutlineColor.AutoSize = true;
            this.labOutlineColor.Location = new System.Drawing.Point(4, 86);
            this.labOutlineColor.Name = "labOutlineColor";
            this.labOutlineColor.Size = new System.Drawing.Size(34, 13);
            this.labOutlineColor.TabIndex = 21;
            this.labOutlineColor.Text = "Farbe";
            // 
            // labSize
            // 
            this.labSize.AutoSize = true;
            this.labSize.Location = new System.Drawing.Point(4, 6);
            this.labSize.Name = "labSize";
            this.labSize.Size = new System.Drawing.Size(36, 13);
            this.labSize.TabIndex = 18;
            this.labSize.Text = "Größe";
            // 
            // labOutlineTransparence
            // 
            this.labOutlineTransparence.AutoSize = true;
            this.labOutlineTransparence.Location = new System.Drawing.Point(4, 61);
            this.labOutlineTransparence.Name = "labOutlineTransparence";
            this.labOutlineTransparence.Size = new System.Drawing.Size(83, 13);
            this.labOutlineTransparence.TabIndex = 24;
            this.labOutlineTransparence.Text = "Transparenz (%)";
            // 
            // labFillingTransparence
            // 
            this.labFillingTransparence.AutoSize = true;
            this.labFillingTransparence.Location = new System.Drawing.Point(4, 216);
            this.labFillingTransparence.Name = "labFillingTransparence";
            this.labFillingTransparence.Size = new System.Drawing.Size(83, 13);
            this.labFillingTransparence.TabIndex = 32;
            this.labFillingTransparence.Text = "Transparenz (%)";
            // 
            // cbMarkerFill
            // 
            this.cbMarkerFill.AutoSize = true;
            this.cbMarkerFill.Location = new System.Drawing.Point(120, 163);
            this.cbMarkerFill.Name = "cbMarkerFill";
            this.cbMarkerFill.Size = new System.Drawing.Size(15, 14);
            this.cbMarkerFill.TabIndex = 29;
            this.cbMarkerFill.UseVisualStyleBackColor = true;
            // 
            // cbutMarkerFillColor
            // 
            this.cbutMarkerFillColor.ColorValue = System.Drawing.Color.Red;
            this.cbutMarkerFillColor.Location = new System.Drawing.Point(120, 183);
            this.cbutMarkerFillColor.Name = "cbutMarkerFillColor";
            this.cbutMarkerFillColor.Size = new System.Drawing.Size(51, 24);
            this.cbutMarkerFillColor.TabIndex = 25;
            this.cbutMarkerFillColor.Text = "  ...";
            this.cbutMarkerFillColor.UseVisualStyleBackColor = true;
            // 
            // cbutMarkerLineColor
            // 
            this.cbutMarkerLineColor.ColorValue = System.Drawing.Color.Red;
            this.cbutMarkerLineColor.Location = new System.Drawing.Point(120, 83);
            this.cbutMarkerLineColor.Name = "cbutMarkerLineColor";
            this.cbutMarkerLineColor.Size = new System.Drawing.Size(51, 24);
            this.cbutMarkerLineColor.TabIndex = 26;
            this.cbutMarkerLineColor.Text = "  ...";
            this.cbutMarkerLineColor.UseVisualStyleBackColor = true;
            // 
            // nudMarkerFillOpacity
            // 
            this.nudMarkerFillOpacity.FloatValue = 0F;
            this.nudMarkerFillOpacity.IntValue = 0;
            this.nudMarkerFillOpacity.Location = new System.Drawing.Point(120, 213);
            this.nudMarkerFillOpacity.Name = "nudMarkerFillOpacity";
            this.nudMarkerFillOpacity.Size = new System.Drawing.Size(42, 20);
            this.nudMarkerFillOpacity.TabIndex = 33;
            this.nudMarkerFillOpacity.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // nudMarkerLineOpacity
            // 
            this.nudMarkerLineOpacity.FloatValue = 0F;
            this.nudMarkerLineOpacity.IntValue = 0;
            this.nudMarkerLineOpacity.Location = new System.Drawing.Point(120, 57);
            this.nudMarkerLineOpacity.Name = "nudMarkerLineOpacity";
            this.nudMarkerLineOpacity.Size = new System.Drawing.Size(42, 20);
            this.nudMarkerLineOpacity.TabIndex = 27;
            this.nudMarkerLineOpacity.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // nudMarkerSize
            // 
            this.nudMarkerSize.DecimalPlaces = 1;
            this.nudMarkerSize.FloatValue = 0F;
            this.nudMarkerSize.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudMarkerSize.IntValue = 0;
            this.nudMarkerSize.Location = new System.Drawing.Point(120, 3);
            this.nudMarkerSize.Name = "nudMarkerSize";
            this.nudMarkerSize.Size = new System.Drawing.Size(42, 20);
            this.nudMarkerSize.TabIndex = 22;
            this.nudMarkerSize.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // nudMarkerLineWidth
            // 
            this.nudMarkerLineWidth.DecimalPlaces = 1;
            this.nudMarkerLineWidth.FloatValue = 0F;
            this.nudMarkerLineWidth.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudMarkerLineWidth.IntValue = 0;
            this.nudMarkerLineWidth.Location = new System.Drawing.Point(120, 113);
            this.nudMarkerLineWidth.Name = "nudMarkerLineWidth";
            this.nudMarkerLineWidth.Size = new System.Drawing.Size(42, 20);
            this.nudMarkerLineWidth.TabIndex = 23;
            this.nudMarkerLineWidth.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // MarkersSettingsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cbuiFilling);
            this.Controls.Add(this.cbuiOutline);
            this.Controls.Add(this.cbutMarkerFillColor);
            this.Controls.Add(this.cbutMarkerLineColor);
            this.Controls.Add(this.nudMarkerFillOpacity);
            this.Controls.Add(this.labFillingFill);
            this.Controls.Add(this.labFillingTransparence);
            this.Controls.Add(this.cbMarkerFill);
            this.Controls.Add(this.nudMarkerLineOpacity);
            this.Controls.Add(this.labOutlineTransparence);
            this.Controls.Add(this.nudMarkerSize);
            this.Controls.Add(this.nudMarkerLineWidth);
            this.Controls.Add(this.labSize);
            this.Controls.Add(this.labOutlineLineThickness);
            this.Controls.Add(this.labFillingColor);
            this.Controls.Add(this.labOutlineColor);
            this.Name = "MarkersSettingsControl";
            this.Size = new System.Drawing.Size(219, 287);
            ((System.ComponentModel.ISupportInitialize)(this.nudMarkerFillOpacity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMarkerLineOpacity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMarkerSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMarkerLineWidth)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        } // InitializeComponent

        #endregion // Component Designer generated code

        private MeldaTra.UI.Controls.HeaderLabelLine cbuiFilling;
        private MeldaTra.UI.Controls.HeaderLabelLine cbuiOutline;
        private MeldaTra.UI.Controls.ColorPicker.ColorSelectionButton cbutMarkerFillColor;
        private MeldaTra.UI.Controls.ColorPicker.ColorSelectionButton cbutMarkerLineColor;
        private MeldaTra.UI.Controls.NumericUpDownEx nudMarkerFillOpacity;
        private Label labFillingFill;
        private Label labFillingTransparence;
        private CheckBox cbMarkerFill;
        private MeldaTra.UI.Controls.NumericUpDownEx nudMarkerLineOpacity;
        private Label labOutlineTransparence;
        private MeldaTra.UI.Controls.NumericUpDownEx nudMarkerSize;
        private MeldaTra.UI.Controls.NumericUpDownEx nudMarkerLineWidth;
        private Label labSize;
        private Label labOutlineLineThickness;
        private Label labFillingColor;
        private Label labOutlineColor;

    } // MarkersSettingsControl
} // namespace MeldaTra.Graph.UI.Settings.Internal.Controls
