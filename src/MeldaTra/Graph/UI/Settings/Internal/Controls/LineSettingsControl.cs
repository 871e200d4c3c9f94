/*
 * Edits the settings of one drawn line by data-binding a color button, opacity and width spinners
 * and a line style combo box to the BCGGraphSettingsLine given through Settings. The constructor
 * turns on double buffering, builds the controls and applies the GraphGlobal ranges. Load then
 * replaces the combo's items with GraphGlobal.SupportedLineStyles, binds everything again through
 * the Settings setter and sets the label texts. Every binding writes back on each property change,
 * so edits go straight into the settings object.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;

using MeldaTra.Graph.Settings;
using MeldaTra.UI.Template;
using System.Reflection;

namespace MeldaTra.Graph.UI.Settings.Internal.Controls
{
	/// <summary>
	/// Control für die Line-Settings
	/// </summary>
	public class LineSettingsControl : BaseUserControl
	{
		#region Private Fields

		/// <summary>
		/// Kept so Load can bind the same object again after the combo's data source changes; it
		/// stays null until a non-null value is set.
		/// </summary>
		BCGGraphSettingsLine _lineSettings;

		#endregion Private Fields

		#region Designer

		private MeldaTra.UI.Controls.ColorPicker.ColorSelectionButton butColor;
		private MeldaTra.Graph.UI.Settings.Selections.LineStyleComboBox cbCurveLineTyp;
		private MeldaTra.UI.Controls.NumericUpDownEx nudLineWidth;
		private MeldaTra.UI.Controls.NumericUpDownEx nudOpacity;
		private Label labLineType;
		private Label labLineThickness;
		private Label labTransparence;
		private Label labColor;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		#endregion Designer

		#region Constructors and System-Overrides

		/// <summary>
		/// Der Konstruktor
		/// </summary>
		public LineSettingsControl()
		{
			//
			// Required for Windows Form Designer support
			//
			this.SetStyle(ControlStyles.DoubleBuffer | ControlStyles.SupportsTransparentBackColor, true);

			InitializeComponent();

			// These are set after InitializeComponent, so they overwrite the designer's range of 1
			// to 10 for the width and its maximum of 95 for the opacity.
			nudOpacity.Minimum = 0;
			nudOpacity.Maximum = GraphGlobal.MaxValueOpacity;

			nudLineWidth.Minimum = GraphGlobal.LineWitdhMinValue;
			nudLineWidth.Maximum = GraphGlobal.LineWitdhMaxValue;

			this.Load += new EventHandler(CurveSettingsControlLoad);
		}

		#endregion Constructors and System-Overrides

		#region Public Methods

		/// <summary>
		/// Aktualisiert die sprachabhängigen Text
		/// </summary>
		public void UpdateLanguage()
		{
			// When there is no managed entry assembly, as in a designer host, the labels keep
			// their designer texts.
			if (Assembly.GetEntryAssembly() == null)return;

			labColor.Text = ResMan.GetStringResource("Color");
			labTransparence.Text = ResMan.GetStringResource("Transparence_InPercent");
			labLineThickness.Text = ResMan.GetStringResource("LineThickness");
			labLineType.Text = ResMan.GetStringResource("LineType");
		}

		#endregion Public Methods

		#region Private Event Handling

		private void CurveSettingsControlLoad(object sender, EventArgs e)
		{
			// The data source replaces the five designer items with
			// GraphGlobal.SupportedLineStyles and selects the first; the bindings are taken off
			// meanwhile and set again, so the stored LineType is shown and not overwritten.
			cbCurveLineTyp.DataBindings.Clear();
			cbCurveLineTyp.DataSource = GraphGlobal.SupportedLineStyles;
			// Going through the setter rebinds all four controls, not only the combo box; if no
			// settings were given yet, the setter returns at once and the combo box stays unbound.
			Settings = _lineSettings;

			UpdateLanguage();
		}

		#endregion Private Event Handling

		#region Public Properties

		/// <summary>
		/// Binds das gelieferte Setting-Objekt and dieses Control
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public BCGGraphSettingsLine Settings
		{
			get
			{
				return _lineSettings;
			}
			set
			{
				// A null value leaves the current object and all bindings as they are.
				if (value == null)return;

				_lineSettings = value;

				#region Color

				// Clearing first matters because the setter can run twice, once from the caller
				// and again in Load, and a second binding on the same control property throws.
				butColor.DataBindings.Clear();
				butColor.DataBindings.Add("ColorValue", _lineSettings, "LineColor", false, DataSourceUpdateMode.OnPropertyChanged);

				#endregion Color

				#region Transparence

				nudOpacity.DataBindings.Clear();
				nudOpacity.DataBindings.Add("Value", _lineSettings, "LineOpacity", false, DataSourceUpdateMode.OnPropertyChanged);

				#endregion Transparence

				#region LineWidth

				nudLineWidth.DataBindings.Clear();
				nudLineWidth.DataBindings.Add("Value", _lineSettings, "LineWidth", false, DataSourceUpdateMode.OnPropertyChanged);

				#endregion LineThickness

				#region LineType

				cbCurveLineTyp.DataBindings.Clear();
				cbCurveLineTyp.DataBindings.Add("SelectedItem", _lineSettings, "LineType", false, DataSourceUpdateMode.OnPropertyChanged);
				// ForeColor is bound to LineColor, so the combo box gets the line's color along
				// with the same opacity and width the spinners edit.
				cbCurveLineTyp.DataBindings.Add("ForeColor", _lineSettings, "LineColor", false, DataSourceUpdateMode.OnPropertyChanged);
				cbCurveLineTyp.DataBindings.Add("LineOpacity", _lineSettings, "LineOpacity", false, DataSourceUpdateMode.OnPropertyChanged);
				cbCurveLineTyp.DataBindings.Add("LineWidth", _lineSettings, "LineWidth", false, DataSourceUpdateMode.OnPropertyChanged);

				#endregion LineType
			}
		}

		#endregion Public Properties

		#region Dispose

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#endregion Dispose

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.nudLineWidth = new MeldaTra.UI.Controls.NumericUpDownEx();
			this.nudOpacity = new MeldaTra.UI.Controls.NumericUpDownEx();
			this.labLineType = new System.Windows.Forms.Label();
			this.labLineThickness = new System.Windows.Forms.Label();
			this.labTransparence = new System.Windows.Forms.Label();
			this.labColor = new System.Windows.Forms.Label();
			this.butColor = new MeldaTra.UI.Controls.ColorPicker.ColorSelectionButton();
			this.cbCurveLineTyp = new MeldaTra.Graph.UI.Settings.Selections.LineStyleComboBox();
			((System.ComponentModel.ISupportInitialize)(this.nudLineWidth)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudOpacity)).BeginInit();
			this.SuspendLayout();
			// 
			// nudLineWidth
			// 
			this.nudLineWidth.DecimalPlaces = 1;
			this.nudLineWidth.FloatValue = 1F;
			this.nudLineWidth.Increment = new System.Decimal(new int[] {
			1,
			0,
			0,
			65536});
			this.nudLineWidth.IntValue = 1;
			this.nudLineWidth.Location = new System.Drawing.Point(120, 61);
			this.nudLineWidth.Maximum = new System.Decimal(new int[] {
			10,
			0,
			0,
			0});
			this.nudLineWidth.Minimum = new System.Decimal(new int[] {
			1,
			0,
			0,
			0});
			this.nudLineWidth.Name = "nudLineWidth";
			this.nudLineWidth.Size = new System.Drawing.Size(42, 20);
			this.nudLineWidth.TabIndex = 12;
			this.nudLineWidth.Value = new System.Decimal(new int[] {
			1,
			0,
			0,
			0});
			// 
			// nudOpacity
			// 
			this.nudOpacity.FloatValue = 0F;
			this.nudOpacity.IntValue = 0;
			this.nudOpacity.Location = new System.Drawing.Point(120, 35);
			this.nudOpacity.Maximum = new System.Decimal(new int[] {
			95,
			0,
			0,
			0});
			this.nudOpacity.Name = "nudOpacity";
			this.nudOpacity.Size = new System.Drawing.Size(42, 20);
			this.nudOpacity.TabIndex = 13;
			this.nudOpacity.Value = new System.Decimal(new int[] {
			0,
			0,
			0,
			0});
			// 
			// labLineType
			// 
			this.labLineType.AutoSize = true;
			this.labLineType.Location = new System.Drawing.Point(4, 90);
			this.labLineType.Name = "labLineType";
			this.labLineType.Size = new System.Drawing.Size(49, 13);
			this.labLineType.TabIndex = 9;
			this.labLineType.Text = "Linientyp";
			// 
			// labLineThickness
			// 
			this.labLineThickness.AutoSize = true;
			this.labLineThickness.Location = new System.Drawing.Point(4, 62);
			this.labLineThickness.Name = "labLineThickness";
			this.labLineThickness.Size = new System.Drawing.Size(63, 13);
			this.labLineThickness.TabIndex = 8;
			this.labLineThickness.Text = "Strichstärke";
			// 
			// labTransparence
			// 
			this.labTransparence.AutoSize = true;
			this.labTransparence.Location = new System.Drawing.Point(4, 34);
			this.labTransparence.Name = "labTransparence";
			this.labTransparence.Size = new System.Drawing.Size(83, 13);
			this.labTransparence.TabIndex = 11;
			this.labTransparence.Text = "Transparenz (%)";
			// 
			// labColor
			// 
			this.labColor.AutoSize = true;
			this.labColor.Location = new System.Drawing.Point(4, 6);
			this.labColor.Name = "labColor";
			this.labColor.Size = new System.Drawing.Size(34, 13);
			this.labColor.TabIndex = 10;
			this.labColor.Text = "Farbe";
			// 
			// butColor
			// 
			this.butColor.ColorValue = System.Drawing.Color.Red;
			this.butColor.Location = new System.Drawing.Point(120, 5);
			this.butColor.Name = "butColor";
			this.butColor.Size = new System.Drawing.Size(51, 24);
			this.butColor.TabIndex = 15;
			this.butColor.Text = "  ...";
			this.butColor.UseVisualStyleBackColor = true;
			// 
			// cbCurveLineTyp
			// 
			this.cbCurveLineTyp.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cbCurveLineTyp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbCurveLineTyp.FormattingEnabled = true;
			this.cbCurveLineTyp.Items.AddRange(new object[] {
			System.Drawing.Drawing2D.DashStyle.Solid,
			System.Drawing.Drawing2D.DashStyle.Dash,
			System.Drawing.Drawing2D.DashStyle.Dot,
			System.Drawing.Drawing2D.DashStyle.DashDot,
			System.Drawing.Drawing2D.DashStyle.DashDotDot});
			this.cbCurveLineTyp.LineOpacity = 0;
			this.cbCurveLineTyp.LineWidth = 1F;
			this.cbCurveLineTyp.Location = new System.Drawing.Point(120, 87);
			this.cbCurveLineTyp.Name = "cbCurveLineTyp";
			this.cbCurveLineTyp.Size = new System.Drawing.Size(86, 21);
			this.cbCurveLineTyp.TabIndex = 14;
			// 
			// LineSettingsControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.butColor);
			this.Controls.Add(this.cbCurveLineTyp);
			this.Controls.Add(this.nudLineWidth);
			this.Controls.Add(this.nudOpacity);
			this.Controls.Add(this.labLineType);
			this.Controls.Add(this.labLineThickness);
			this.Controls.Add(this.labTransparence);
			this.Controls.Add(this.labColor);
			this.Location = new System.Drawing.Point(4, 6);
			this.Name = "LineSettingsControl";
			this.Size = new System.Drawing.Size(239, 114);
			((System.ComponentModel.ISupportInitialize)(this.nudLineWidth)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudOpacity)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
