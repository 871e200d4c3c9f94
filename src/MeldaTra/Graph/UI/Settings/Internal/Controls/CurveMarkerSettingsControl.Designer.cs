namespace MeldaTra.Graph.UI.Settings.Internal.Controls
{
    partial class CurveMarkerSettingsControl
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.cbuiFilling = new MeldaTra.UI.Controls.HeaderLabelLine();
            this.cbuiOutline = new MeldaTra.UI.Controls.HeaderLabelLine();
            this.cbutMarkerFillColor = new MeldaTra.UI.Controls.ColorPicker.ColorSelectionButton();
            this.cbutMarkerLineColor = new MeldaTra.UI.Controls.ColorPicker.ColorSelectionButton();
            this.cbMarkerTyp = new MeldaTra.Graph.UI.Settings.Selections.MakerTypeComboBox();
            this.nudMarkerFillOpacity = new MeldaTra.UI.Controls.NumericUpDownEx();
            this.labDisplay = new System.Windows.Forms.Label();
            this.labFillingFill = new System.Windows.Forms.Label();
            this.labFillingTransparence = new System.Windows.Forms.Label();
            this.cbMarkerVisible = new System.Windows.Forms.CheckBox();
            this.cbMarkerFill = new System.Windows.Forms.CheckBox();
            this.nudMarkerLineOpacity = new MeldaTra.UI.Controls.NumericUpDownEx();
            this.labOutlineTransparence = new System.Windows.Forms.Label();
            this.nudMarkerSize = new MeldaTra.UI.Controls.NumericUpDownEx();
            this.nudMarkerLineWidth = new MeldaTra.UI.Controls.NumericUpDownEx();
            this.labMarkerType = new System.Windows.Forms.Label();
            this.labSize = new System.Windows.Forms.Label();
            this.labOutlineLineThickness = new System.Windows.Forms.Label();
            this.labFillingColor = new System.Windows.Forms.Label();
            this.labOutlineColor = new System.Windows.Forms.Label();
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
            this.cbuiFilling.Location = new System.Drawing.Point(0, 199);
            this.cbuiFilling.Name = "cbuiFilling";
            this.cbuiFilling.Size = new System.Drawing.Size(201, 18);
            this.cbuiFilling.TabIndex = 16;
            this.cbuiFilling.Text = "Füllung";
            // 
            // cbuiOutline
            // 
            this.cbuiOutline.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbuiOutline.Location = new System.Drawing.Point(0, 93);
            this.cbuiOutline.Name = "cbuiOutline";
            this.cbuiOutline.Size = new System.Drawing.Size(201, 18);
            this.cbuiOutline.TabIndex = 16;
            this.cbuiOutline.Text = "Außenlinie";
            // 
            // cbutMarkerFillColor
            // 
            this.cbutMarkerFillColor.ColorValue = System.Drawing.Color.Red;
            this.cbutMarkerFillColor.Location = new System.Drawing.Point(120, 243);
            this.cbutMarkerFillColor.Name = "cbutMarkerFillColor";
            this.cbutMarkerFillColor.Size = new System.Drawing.Size(51, 24);
            this.cbutMarkerFillColor.TabIndex = 7;
            this.cbutMarkerFillColor.Text = "  ...";
            this.cbutMarkerFillColor.UseVisualStyleBackColor = true;
            // 
            // cbutMarkerLineColor
            // 
            this.cbutMarkerLineColor.ColorValue = System.Drawing.Color.Red;
            this.cbutMarkerLineColor.Location = new System.Drawing.Point(120, 143);
            this.cbutMarkerLineColor.Name = "cbutMarkerLineColor";
            this.cbutMarkerLineColor.Size = new System.Drawing.Size(51, 24);
            this.cbutMarkerLineColor.TabIndex = 7;
            this.cbutMarkerLineColor.Text = "  ...";
            this.cbutMarkerLineColor.UseVisualStyleBackColor = true;
            // 
            // cbMarkerTyp
            // 
            this.cbMarkerTyp.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbMarkerTyp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMarkerTyp.FormattingEnabled = true;
            this.cbMarkerTyp.Items.AddRange(new object[] {
            ZedGraph.SymbolType.XCross,
            ZedGraph.SymbolType.Square,
            ZedGraph.SymbolType.Diamond,
            ZedGraph.SymbolType.Triangle,
            ZedGraph.SymbolType.Circle,
            ZedGraph.SymbolType.Plus,
            ZedGraph.SymbolType.Star,
            ZedGraph.SymbolType.TriangleDown,
            ZedGraph.SymbolType.HDash,
            ZedGraph.SymbolType.VDash});
            this.cbMarkerTyp.Location = new System.Drawing.Point(120, 29);
            this.cbMarkerTyp.MarkerFill = false;
            this.cbMarkerTyp.MarkerFillColor = System.Drawing.Color.Empty;
            this.cbMarkerTyp.MarkerFillOpacity = 0;
            this.cbMarkerTyp.MarkerOutlineColor = System.Drawing.Color.Empty;
            this.cbMarkerTyp.MarkerOutlineOpacity = 0;
            this.cbMarkerTyp.MarkerOutLineWidth = 0F;
            this.cbMarkerTyp.MarkerSize = 0F;
            this.cbMarkerTyp.Name = "cbMarkerTyp";
            this.cbMarkerTyp.Size = new System.Drawing.Size(61, 21);
            this.cbMarkerTyp.TabIndex = 15;
            // 
            // nudMarkerFillOpacity
            // 
            this.nudMarkerFillOpacity.FloatValue = 0.1F;
            this.nudMarkerFillOpacity.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudMarkerFillOpacity.IntValue = 0;
            this.nudMarkerFillOpacity.Location = new System.Drawing.Point(120, 273);
            this.nudMarkerFillOpacity.Name = "nudMarkerFillOpacity";
            this.nudMarkerFillOpacity.Size = new System.Drawing.Size(42, 20);
            this.nudMarkerFillOpacity.TabIndex = 14;
            this.nudMarkerFillOpacity.Value = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            // 
            // labDisplay
            // 
            this.labDisplay.AutoSize = true;
            this.labDisplay.Location = new System.Drawing.Point(4, 6);
            this.labDisplay.Name = "labDisplay";
            this.labDisplay.Size = new System.Drawing.Size(51, 13);
            this.labDisplay.TabIndex = 10;
            this.labDisplay.Text = "Anzeigen";
            // 
            // labFillingFill
            // 
            this.labFillingFill.AutoSize = true;
            this.labFillingFill.Location = new System.Drawing.Point(4, 226);
            this.labFillingFill.Name = "labFillingFill";
            this.labFillingFill.Size = new System.Drawing.Size(50, 13);
            this.labFillingFill.TabIndex = 10;
            this.labFillingFill.Text = "Ausfüllen";
            // 
            // labFillingTransparence
            // 
            this.labFillingTransparence.AutoSize = true;
            this.labFillingTransparence.Location = new System.Drawing.Point(4, 276);
            this.labFillingTransparence.Name = "labFillingTransparence";
            this.labFillingTransparence.Size = new System.Drawing.Size(83, 13);
            this.labFillingTransparence.TabIndex = 13;
            this.labFillingTransparence.Text = "Transparenz (%)";
            // 
            // cbMarkerVisible
            // 
            this.cbMarkerVisible.AutoSize = true;
            this.cbMarkerVisible.Location = new System.Drawing.Point(120, 5);
            this.cbMarkerVisible.Name = "cbMarkerVisible";
            this.cbMarkerVisible.Size = new System.Drawing.Size(15, 14);
            this.cbMarkerVisible.TabIndex = 9;
            this.cbMarkerVisible.UseVisualStyleBackColor = true;
            // 
            // cbMarkerFill
            // 
            this.cbMarkerFill.AutoSize = true;
            this.cbMarkerFill.Location = new System.Drawing.Point(120, 223);
            this.cbMarkerFill.Name = "cbMarkerFill";
            this.cbMarkerFill.Size = new System.Drawing.Size(15, 14);
            this.cbMarkerFill.TabIndex = 9;
            this.cbMarkerFill.UseVisualStyleBackColor = true;
            // 
            // nudMarkerLineOpacity
            // 
            this.nudMarkerLineOpacity.FloatValue = 0.1F;
            this.nudMarkerLineOpacity.IntValue = 0;
            this.nudMarkerLineOpacity.Location = new System.Drawing.Point(120, 117);
            this.nudMarkerLineOpacity.Name = "nudMarkerLineOpacity";
            this.nudMarkerLineOpacity.Size = new System.Drawing.Size(42, 20);
            this.nudMarkerLineOpacity.TabIndex = 8;
            this.nudMarkerLineOpacity.Value = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            // 
            // labOutlineTransparence
            // 
            this.labOutlineTransparence.AutoSize = true;
            this.labOutlineTransparence.Location = new System.Drawing.Point(4, 121);
            this.labOutlineTransparence.Name = "labOutlineTransparence";
            this.labOutlineTransparence.Size = new System.Drawing.Size(83, 13);
            this.labOutlineTransparence.TabIndex = 7;
            this.labOutlineTransparence.Text = "Transparenz (%)";
            // 
            // nudMarkerSize
            // 
            this.nudMarkerSize.DecimalPlaces = 1;
            this.nudMarkerSize.FloatValue = 0.1F;
            this.nudMarkerSize.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudMarkerSize.IntValue = 0;
            this.nudMarkerSize.Location = new System.Drawing.Point(120, 60);
            this.nudMarkerSize.Name = "nudMarkerSize";
            this.nudMarkerSize.Size = new System.Drawing.Size(42, 20);
            this.nudMarkerSize.TabIndex = 5;
            this.nudMarkerSize.Value = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            // 
            // nudMarkerLineWidth
            // 
            this.nudMarkerLineWidth.DecimalPlaces = 1;
            this.nudMarkerLineWidth.FloatValue = 0.1F;
            this.nudMarkerLineWidth.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudMarkerLineWidth.IntValue = 0;
            this.nudMarkerLineWidth.Location = new System.Drawing.Point(120, 173);
            this.nudMarkerLineWidth.Name = "nudMarkerLineWidth";
            this.nudMarkerLineWidth.Size = new System.Drawing.Size(42, 20);
            this.nudMarkerLineWidth.TabIndex = 5;
            this.nudMarkerLineWidth.Value = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            // 
            // labMarkerType
            // 
            this.labMarkerType.AutoSize = true;
            this.labMarkerType.Location = new System.Drawing.Point(4, 35);
            this.labMarkerType.Name = "labMarkerType";
            this.labMarkerType.Size = new System.Drawing.Size(54, 13);
            this.labMarkerType.TabIndex = 3;
            this.labMarkerType.Text = "Markertyp";
            // 
            // labSize
            // 
            this.labSize.AutoSize = true;
            this.labSize.Location = new System.Drawing.Point(4, 64);
            this.labSize.Name = "labSize";
            this.labSize.Size = new System.Drawing.Size(36, 13);
            this.labSize.TabIndex = 3;
            this.labSize.Text = "Größe";
            // 
            // labOutlineLineThickness
            // 
            this.labOutlineLineThickness.AutoSize = true;
            this.labOutlineLineThickness.Location = new System.Drawing.Point(4, 171);
            this.labOutlineLineThickness.Name = "labOutlineLineThickness";
            this.labOutlineLineThickness.Size = new System.Drawing.Size(63, 13);
            this.labOutlineLineThickness.TabIndex = 3;
            this.labOutlineLineThickness.Text = "Strichstärke";
            // 
            // labFillingColor
            // 
            this.labFillingColor.AutoSize = true;
            this.labFillingColor.Location = new System.Drawing.Point(4, 251);
            this.labFillingColor.Name = "labFillingColor";
            this.labFillingColor.Size = new System.Drawing.Size(34, 13);
            this.labFillingColor.TabIndex = 3;
            this.labFillingColor.Text = "Farbe";
            // 
            // labOutlineColor
            // 
            this.labOutlineColor.AutoSize = true;
            this.labOutlineColor.Location = new System.Drawing.Point(4, 146);
            this.labOutlineColor.Name = "labOutlineColor";
            this.labOutlineColor.Size = new System.Drawing.Size(34, 13);
            this.labOutlineColor.TabIndex = 3;
            this.labOutlineColor.Text = "Farbe";
            // 
            // CurveMarkerSettingsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cbuiFilling);
            this.Controls.Add(this.cbuiOutline);
            this.Controls.Add(this.cbutMarkerFillColor);
            this.Controls.Add(this.cbutMarkerLineColor);
            this.Controls.Add(this.cbMarkerTyp);
            this.Controls.Add(this.nudMarkerFillOpacity);
            this.Controls.Add(this.labDisplay);
            this.Controls.Add(this.labFillingFill);
            this.Controls.Add(this.labFillingTransparence);
            this.Controls.Add(this.cbMarkerVisible);
            this.Controls.Add(this.cbMarkerFill);
            this.Controls.Add(this.nudMarkerLineOpacity);
            this.Controls.Add(this.labOutlineTransparence);
            this.Controls.Add(this.nudMarkerSize);
            this.Controls.Add(this.nudMarkerLineWidth);
            this.Controls.Add(this.labMarkerType);
            this.Controls.Add(this.labSize);
            this.Controls.Add(this.labOutlineLineThickness);
            this.Controls.Add(this.labFillingColor);
            this.Controls.Add(this.labOutlineColor);
            this.Name = "CurveMarkerSettingsControl";
            this.Size = new System.Drawing.Size(215, 307);
            this.Load += new System.EventHandler(this.MarkerSettingsControlLoad);
            ((System.ComponentModel.ISupportInitialize)(this.nudMarkerFillOpacity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMarkerLineOpacity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMarkerSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMarkerLineWidth)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MeldaTra.UI.Controls.HeaderLabelLine cbuiFilling;
        private MeldaTra.UI.Controls.HeaderLabelLine cbuiOutline;
        private MeldaTra.UI.Controls.ColorPicker.ColorSelectionButton cbutMarkerFillColor;
        private MeldaTra.UI.Controls.ColorPicker.ColorSelectionButton cbutMarkerLineColor;
        private MeldaTra.Graph.UI.Settings.Selections.MakerTypeComboBox cbMarkerTyp;
        private MeldaTra.UI.Controls.NumericUpDownEx nudMarkerFillOpacity;
        private System.Windows.Forms.Label labDisplay;
        private System.Windows.Forms.Label labFillingFill;
        private System.Windows.Forms.Label labFillingTransparence;
        private System.Windows.Forms.CheckBox cbMarkerVisible;
        private System.Windows.Forms.CheckBox cbMarkerFill;
        private MeldaTra.UI.Controls.NumericUpDownEx nudMarkerLineOpacity;
        private System.Windows.Forms.Label labOutlineTransparence;
        private MeldaTra.UI.Controls.NumericUpDownEx nudMarkerSize;
        private MeldaTra.UI.Controls.NumericUpDownEx nudMarkerLineWidth;
        private System.Windows.Forms.Label labMarkerType;
        private System.Windows.Forms.Label labSize;
        private System.Windows.Forms.Label labOutlineLineThickness;
        private System.Windows.Forms.Label labFillingColor;
        private System.Windows.Forms.Label labOutlineColor;
    }
}
