/*
 * Edits the grid line settings of a graph by data-binding a visibility check box, opacity and
 * width spinners and a dash style combo box to the BCGGraphSettingsGraphGrid given through
 * Settings. The constructor builds the controls and then narrows the spinner ranges to the
 * GraphGlobal limits, and Load fills the label texts from the application's resource provider.
 * Every binding writes back on each property change, so edits go straight into the settings object
 * with no separate apply step here.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using MeldaTra.Graph.Settings;
using MeldaTra.Factory;
using MeldaTra.Factory.Contracts;
using MeldaTra.Resources.Contracts;
using System.Reflection;

namespace MeldaTra.Graph.UI.Settings.Internal.Controls
{
	/// <summary>
	/// Usercontrol für die Settings des GraphGridLine
	/// </summary>
	public class GridSettingsControl : UserControl
	{
		/// <summary>
		/// Object the controls are bound to; it stays null until Settings receives a non-null
		/// value.
		/// </summary>
		BCGGraphSettingsGraphGrid _settings;

		#region Designer

		private MeldaTra.UI.Controls.NumericUpDownEx nudOpacity;
		private Label labTransparence;
		private MeldaTra.Graph.UI.Settings.Selections.GridLineStyleComboBox cbLineStyle;
		private Label labLineType;
		private MeldaTra.UI.Controls.NumericUpDownEx nudLineWidth;
		private Label labLineThickness;
		private CheckBox chkVisible;
		private Label labDisplay;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		#endregion Designer

		/// <summary>
		/// Konstruktor
		/// </summary>
		public GridSettingsControl()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			// These lines run after InitializeComponent, so these limits replace the designer's
			// maxima of 95 and 10.
			nudOpacity.Minimum = 0;
			nudOpacity.Maximum = GraphGlobal.MaxValueOpacity;

			nudLineWidth.Minimum = GraphGlobal.LineWitdhMinValue;
			nudLineWidth.Maximum = GraphGlobal.LineWitdhMaxValue;

			this.Load += new EventHandler(GridSettingsControl_Load);
		}


		#region Private Event Handlers

		private void GridSettingsControl_Load(object sender, EventArgs e)
		{
			UpdateLanguage();
		}

		#endregion Private Event Handlers

		#region Public Methods

		/// <summary>
		/// Aktualisiert die sprachabhängigen Text
		/// </summary>
		public void UpdateLanguage()
		{
			// GetEntryAssembly is null when the process has no managed entry point, as in a
			// designer host; the labels then keep their designer texts and the app context is
			// never touched.
			if (Assembly.GetEntryAssembly() == null)return;

			IBCFAppContext ctx = GlobalFactory.CurrentAppContext;

			// The provider is fetched on each call, so calling this again later reads the texts
			// anew.
			IBCRResourcesProvider resProv = ctx.GetService<IBCRResourcesProvider>();

			labDisplay.Text = resProv.GetStringResource("Display");
			labTransparence.Text = resProv.GetStringResource("Transparence_InPercent");
			labLineThickness.Text = resProv.GetStringResource("LineThickness");
			labLineType.Text = resProv.GetStringResource("LineType");
		}

		#endregion Public Methods

		#region Public Properties

		/// <summary>
		/// Binds das gelieferte Setting-Objekt and dieses Control
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public BCGGraphSettingsGraphGrid Settings
		{
			get
			{
				return _settings;
			}
			set
			{
				// A null value is ignored, so the previous object and its bindings stay in place.
				if (value == null)return;

				_settings = value;

				#region Visible

				// Each control's bindings are cleared before adding, because binding the same
				// control property twice throws and Settings may be assigned more than once.
				chkVisible.DataBindings.Clear();
				chkVisible.DataBindings.Add("Checked", _settings, "Visible", false, DataSourceUpdateMode.OnPropertyChanged);

				#endregion Visible

				#region Transparence

				nudOpacity.DataBindings.Clear();
				nudOpacity.DataBindings.Add("Value", _settings, "LineOpacity", false, DataSourceUpdateMode.OnPropertyChanged);

				#endregion Transparence

				#region LineWidth

				nudLineWidth.DataBindings.Clear();
				nudLineWidth.DataBindings.Add("Value", _settings, "LineWidth", false, DataSourceUpdateMode.OnPropertyChanged);

				#endregion LineThickness

				#region LineType

				cbLineStyle.DataBindings.Clear();
				// Besides the selected dash style, the combo box is also bound to the LineOpacity
				// and LineWidth that the spinners edit.
				cbLineStyle.DataBindings.Add("SelectedItem", _settings, "LineDashStyle", false, DataSourceUpdateMode.OnPropertyChanged);
				cbLineStyle.DataBindings.Add("LineOpacity", _settings, "LineOpacity", false, DataSourceUpdateMode.OnPropertyChanged);
				cbLineStyle.DataBindings.Add("LineWidth", _settings, "LineWidth", false, DataSourceUpdateMode.OnPropertyChanged);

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
				if( components != null )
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GridSettingsControl));
			this.nudOpacity = new MeldaTra.UI.Controls.NumericUpDownEx();
			this.labTransparence = new System.Windows.Forms.Label();
			this.labLineType = new System.Windows.Forms.Label();
			this.nudLineWidth = new MeldaTra.UI.Controls.NumericUpDownEx();
			this.labLineThickness = new System.Windows.Forms.Label();
			this.chkVisible = new System.Windows.Forms.CheckBox();
			this.labDisplay = new System.Windows.Forms.Label();
			this.cbLineStyle = new MeldaTra.Graph.UI.Settings.Selections.GridLineStyleComboBox();
			((System.ComponentModel.ISupportInitialize)(this.nudOpacity)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudLineWidth)).BeginInit();
			this.SuspendLayout();
			// 
			// nudOpacity
			// 
			this.nudOpacity.FloatValue = 0F;
			this.nudOpacity.IntValue = 0;
			this.nudOpacity.Location = new System.Drawing.Point(120, 29);
			this.nudOpacity.Maximum = new System.Decimal(new int[] {
			95,
			0,
			0,
			0});
			this.nudOpacity.Name = "nudOpacity";
			this.nudOpacity.Size = new System.Drawing.Size(42, 20);
			this.nudOpacity.TabIndex = 21;
			this.nudOpacity.Value = new System.Decimal(new int[] {
			0,
			0,
			0,
			0});
			// 
			// labTransparence
			// 
			this.labTransparence.AutoSize = true;
			this.labTransparence.Location = new System.Drawing.Point(4, 35);
			this.labTransparence.Name = "labTransparence";
			this.labTransparence.Size = new System.Drawing.Size(83, 13);
			this.labTransparence.TabIndex = 20;
			this.labTransparence.Text = "Transparenz (%)";
			// 
			// labLineType
			// 
			this.labLineType.AutoSize = true;
			this.labLineType.Location = new System.Drawing.Point(4, 93);
			this.labLineType.Name = "labLineType";
			this.labLineType.Size = new System.Drawing.Size(49, 13);
			this.labLineType.TabIndex = 18;
			this.labLineType.Text = "Linientyp";
			// 
			// nudLineWidth
			// 
			this.nudLineWidth.DecimalPlaces = 1;
			this.nudLineWidth.FloatValue = 0F;
			this.nudLineWidth.Increment = new System.Decimal(new int[] {
			1,
			0,
			0,
			65536});
			this.nudLineWidth.IntValue = 0;
			this.nudLineWidth.Location = new System.Drawing.Point(120, 59);
			this.nudLineWidth.Maximum = new System.Decimal(new int[] {
			10,
			0,
			0,
			0});
			this.nudLineWidth.Name = "nudLineWidth";
			this.nudLineWidth.Size = new System.Drawing.Size(42, 20);
			this.nudLineWidth.TabIndex = 17;
			this.nudLineWidth.Value = new System.Decimal(new int[] {
			0,
			0,
			0,
			0});
			// 
			// labLineThickness
			// 
			this.labLineThickness.AutoSize = true;
			this.labLineThickness.Location = new System.Drawing.Point(4, 64);
			this.labLineThickness.Name = "labLineThickness";
			this.labLineThickness.Size = new System.Drawing.Size(63, 13);
			this.labLineThickness.TabIndex = 16;
			this.labLineThickness.Text = "Strichstärke";
			// 
			// chkVisible
			// 
			this.chkVisible.AutoSize = true;
			this.chkVisible.Location = new System.Drawing.Point(120, 5);
			this.chkVisible.Name = "chkVisible";
			this.chkVisible.Size = new System.Drawing.Size(15, 14);
			this.chkVisible.TabIndex = 15;
			this.chkVisible.UseVisualStyleBackColor = true;
			// 
			// labDisplay
			// 
			this.labDisplay.AutoSize = true;
			this.labDisplay.Location = new System.Drawing.Point(4, 6);
			this.labDisplay.Name = "labDisplay";
			this.labDisplay.Size = new System.Drawing.Size(51, 13);
			this.labDisplay.TabIndex = 14;
			this.labDisplay.Text = "Anzeigen";
			// 
			// cbLineStyle
			// 
			this.cbLineStyle.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cbLineStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbLineStyle.Items.AddRange(new object[] {
			resources.GetObject("cbLineStyle.Items"),
			resources.GetObject("cbLineStyle.Items1"),
			resources.GetObject("cbLineStyle.Items2"),
			resources.GetObject("cbLineStyle.Items3"),
			resources.GetObject("cbLineStyle.Items4"),
			resources.GetObject("cbLineStyle.Items5"),
			resources.GetObject("cbLineStyle.Items6"),
			resources.GetObject("cbLineStyle.Items7"),
			resources.GetObject("cbLineStyle.Items8"),
			resources.GetObject("cbLineStyle.Items9"),
			resources.GetObject("cbLineStyle.Items10"),
			resources.GetObject("cbLineStyle.Items11"),
			resources.GetObject("cbLineStyle.Items12"),
			resources.GetObject("cbLineStyle.Items13"),
			resources.GetObject("cbLineStyle.Items14"),
			resources.GetObject("cbLineStyle.Items15")});
			this.cbLineStyle.LineDashStyle = ((System.Drawing.PointF)(resources.GetObject("cbLineStyle.LineDashStyle")));
			this.cbLineStyle.LineOpacity = 0;
			this.cbLineStyle.LineWidth = 1F;
			this.cbLineStyle.Location = new System.Drawing.Point(120, 89);
			this.cbLineStyle.Name = "cbLineStyle";
			this.cbLineStyle.Size = new System.Drawing.Size(113, 21);
			this.cbLineStyle.TabIndex = 19;
			// 
			// GridSettingsControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.nudOpacity);
			this.Controls.Add(this.labTransparence);
			this.Controls.Add(this.cbLineStyle);
			this.Controls.Add(this.labLineType);
			this.Controls.Add(this.nudLineWidth);
			this.Controls.Add(this.labLineThickness);
			this.Controls.Add(this.chkVisible);
			this.Controls.Add(this.labDisplay);
			this.Name = "GridSettingsControl";
			this.Size = new System.Drawing.Size(266, 119);
			((System.ComponentModel.ISupportInitialize)(this.nudOpacity)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudLineWidth)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
