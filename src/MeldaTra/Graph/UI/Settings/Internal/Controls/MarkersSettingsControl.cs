/*
 * Windows Forms user control that edits a marker settings object through two-way data binding. The
 * constructor builds the child controls, applies the numeric ranges and hooks Load, where
 * UpdateLanguage replaces the designer's German label texts with resource strings. Assigning
 * Settings binds each editor to one property of the given object, so edits are written straight
 * into that object. Callers keep their own reference and read the changed values from it.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using MeldaTra.Graph.Settings;
using MeldaTra.Factory;
using MeldaTra.Resources.Contracts;

namespace MeldaTra.Graph.UI.Settings.Internal.Controls
{
	/// <summary>
	/// Represents the punkt settings control.
	/// </summary>
	public partial class MarkersSettingsControl : UserControl
	{
		#region Constructors

		/// <summary>
		/// Standardkonstruktor
		/// </summary>
		public MarkersSettingsControl()
		{
			//
			// Required for Windows.Forms Class Composition Designer support
			//
			this.SetStyle(ControlStyles.DoubleBuffer, true);
			this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
			
			// InitializeComponent creates the child controls, so it has to run before their ranges
			// are set below.
			InitializeComponent();
			
			// Values later bound through Settings must lie within these ranges, because
			// NumericUpDown rejects a Value outside Minimum..Maximum.
			nudMarkerFillOpacity.Minimum = 0;
			nudMarkerFillOpacity.Maximum = GraphGlobal.MaxValueOpacity;
            
			nudMarkerLineWidth.Minimum = GraphGlobal.LineWitdhMinValue;
			nudMarkerLineWidth.Maximum = GraphGlobal.LineWitdhMaxValue;
            
			nudMarkerSize.Minimum = GraphGlobal.MarkerSizeMinValue;
			nudMarkerSize.Maximum = GraphGlobal.MarkerSizeMaxValue;

			// Translation waits until Load, when the control is first shown, rather than running
			// in the constructor.
			this.Load += MarkersSettingsControl_Load;
        } // Constructors

        private void MarkersSettingsControl_Load(object sender, EventArgs e)
        {
            UpdateLanguage();
        } // MarkersSettingsControl_Load

        public void UpdateLanguage()
        {
            // With no managed entry assembly, the method returns early and the texts from
            // InitializeComponent stay.
            if (Assembly.GetEntryAssembly() == null) return;

            // The resource provider is looked up as a service on the global application context.
            var tAppContext = GlobalFactory.CurrentAppContext;
            IBCRResourcesProvider tProvider = tAppContext.GetService<IBCRResourcesProvider>();

            this.labSize.Text = tProvider.GetStringResource("Size");
            cbuiOutline.Text = tProvider.GetStringResource("Outline");
            labOutlineTransparence.Text = tProvider.GetStringResource("Transparence_InPercent");
            this.labOutlineColor.Text = tProvider.GetStringResource("Color");
            this.labOutlineLineThickness.Text = tProvider.GetStringResource("LineThickness");

            // The filling section reuses the "Color" and "Transparence_InPercent" keys, so its
            // labels match the outline ones.
            cbuiFilling.Text = tProvider.GetStringResource("Filling");
            this.labFillingFill.Text = tProvider.GetStringResource("Fill");
            this.labFillingColor.Text = tProvider.GetStringResource("Color");
            this.labFillingTransparence.Text = tProvider.GetStringResource("Transparence_InPercent");
        } // UpdateLanguage
        
		/// <summary>
		/// Setzt die aktuellen Einstellungen
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public BCGGraphSettingsMarkers Settings
		{
			set
			{
				// A null assignment is ignored, and both the previous object and its bindings stay
				// in place.
				if (value != null)
				{
					_markerSettings = value;
					
					// Existing bindings are cleared first, since adding a second binding for the
					// same control property throws an ArgumentException.
					cbutMarkerLineColor.DataBindings.Clear();
					// OnPropertyChanged writes to the settings on every control change. For
					// example, one spin step of a 0.1 increment updates LineColor's siblings
					// immediately, not on focus loss.
					cbutMarkerLineColor.DataBindings.Add("ColorValue", _markerSettings, "LineColor", false, DataSourceUpdateMode.OnPropertyChanged);

					nudMarkerLineOpacity.DataBindings.Clear();
					nudMarkerLineOpacity.DataBindings.Add("Value", _markerSettings, "LineOpacity", false, DataSourceUpdateMode.OnPropertyChanged);

					nudMarkerLineWidth.DataBindings.Clear();
					nudMarkerLineWidth.DataBindings.Add("Value", _markerSettings, "LineWidth", false, DataSourceUpdateMode.OnPropertyChanged);

					nudMarkerSize.DataBindings.Clear();
					nudMarkerSize.DataBindings.Add("Value", _markerSettings, "MarkerSize", false, DataSourceUpdateMode.OnPropertyChanged);

					cbutMarkerFillColor.DataBindings.Clear();
					cbutMarkerFillColor.DataBindings.Add("ColorValue", _markerSettings, "FillColor", false, DataSourceUpdateMode.OnPropertyChanged);

					cbMarkerFill.DataBindings.Clear();
					cbMarkerFill.DataBindings.Add("Checked", _markerSettings, "FillVisible", false, DataSourceUpdateMode.OnPropertyChanged);

					nudMarkerFillOpacity.DataBindings.Clear();
					nudMarkerFillOpacity.DataBindings.Add("Value", _markerSettings, "FillOpacity", false, DataSourceUpdateMode.OnPropertyChanged);
				} // if
			} // set
			// Returns the last non-null object assigned, or null before any assignment.
			get { return _markerSettings; }
		} // Settings

		/// <summary>
		/// Informiert die Datenbindungsclienten, daß sich mindestens eine Eigenschaft geändert hat
		/// um die Oberfläche zu aktualisieren.
		/// </summary>
		/// <param name="info">Information über die Änderung</param>
		public void NotifyPropertyChanged(string info)
		{
			// Only repaints the control; bound values are not re-read here.
			this.Invalidate();
			
		} // NotifyPropertyChanged

		#endregion // Methods
	} // class

} // namespace
