/*
 * A WinForms user control that edits one curve-marker settings object through two-way data
 * bindings. Assigning Settings stores the object and rebinds every editor: visibility, outline
 * colour, opacity and width, size, marker type, and fill. The marker-type combo box is also bound
 * to the outline and fill values, so it receives the same values as the separate editors. On Load
 * the combo box gets its list of shapes, the stored settings are bound again, and the labels are
 * translated through the application's resource provider. NotifyPropertyChanged only triggers a
 * repaint.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using MeldaTra.Factory;
using MeldaTra.Factory.Contracts;
using MeldaTra.Graph.Settings;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Resources.Contracts;

namespace MeldaTra.Graph.UI.Settings.Internal.Controls
{
    public partial class CurveMarkerSettingsControl : UserControl, IBCPSupportNotifyPropertyChanged
    {
        #region Fields

        /// <summary>
        /// The bound settings object. It stays null until Settings receives a non-null value; the
        /// Load handler assigns it again after the shape list is in place.
        /// </summary>
        BCGGraphSettingsCurveMarker _markerSettings;

        #endregion Fields

        #region Constructor

        public CurveMarkerSettingsControl()
        {
            // Double buffering and transparent back-colour support are set before the child
            // controls are created.
            SetStyle(ControlStyles.DoubleBuffer | ControlStyles.SupportsTransparentBackColor, true);
            
            InitializeComponent();

            // Ranges are set after InitializeComponent, so they replace the default range. By
            // standard NumericUpDown behaviour, a designer value of 0.1 below a new Minimum is
            // raised to that Minimum.
            nudMarkerFillOpacity.Minimum = 0;
            nudMarkerFillOpacity.Maximum = GraphGlobal.MaxValueOpacity;

            nudMarkerLineWidth.Minimum = GraphGlobal.LineWitdhMinValue;
            nudMarkerLineWidth.Maximum = GraphGlobal.LineWitdhMaxValue;

            nudMarkerSize.Minimum = GraphGlobal.CurveMarkerSizeMinValue;
            nudMarkerSize.Maximum = GraphGlobal.CurveMarkerSizeMaxValue;
        }

        #endregion Constructor

        public void UpdateLanguage()
        {
            // Without an entry assembly, as inside a designer host, the method returns before
            // reaching the factory, and the designer texts stay.
            if (System.Reflection.Assembly.GetEntryAssembly() == null) return;

            // The provider is looked up on every call. Both colour labels share one key, and both
            // transparency labels share another.
            IBCFAppContext appContext = GlobalFactory.CurrentAppContext;
            IBCRResourcesProvider resourcesProvider = appContext.GetService<IBCRResourcesProvider>();

            //Anzeige
            labDisplay.Text = resourcesProvider.GetStringResource("Display");

            //Markertyp
            labMarkerType.Text = resourcesProvider.GetStringResource("MarkerType");

            //Größe
            labSize.Text = resourcesProvider.GetStringResource("Size"); ;

            //Außenlinie
            cbuiOutline.Text = resourcesProvider.GetStringResource("Outline");

            //Transparenz in %
            labOutlineTransparence.Text = resourcesProvider.GetStringResource("Transparence_InPercent"); ;
            
            //Farbe
            labOutlineColor.Text = resourcesProvider.GetStringResource("Color");
           
            //Strichstärke
            labOutlineLineThickness.Text = resourcesProvider.GetStringResource("LineThickness");
            
            //Füllung
            cbuiFilling.Text = resourcesProvider.GetStringResource("Filling");

            //Ausfüllen
            labFillingFill.Text = resourcesProvider.GetStringResource("Fill");
            
            //Farbe
            labFillingColor.Text = resourcesProvider.GetStringResource("Color");

            //Transparenz in %
            labFillingTransparence.Text = resourcesProvider.GetStringResource("Transparence_InPercent"); ;

        }

        #region Events

        private void MarkerSettingsControlLoad(object sender, EventArgs e)
        {
            // The data source replaces the symbol list added in InitializeComponent, so the
            // offered shapes come from GraphGlobal.SupportedMarkerStyles. It selects the first;
            // the bindings are taken off meanwhile and set again, so the stored MarkerTyp is kept.
            cbMarkerTyp.DataBindings.Clear();
            cbMarkerTyp.DataSource = GraphGlobal.SupportedMarkerStyles;
            // This rebuilds every binding on the stored object. If nothing was assigned before
            // Load, the setter returns at once and the controls keep their designer values.
            Settings = _markerSettings;
 
            // Labels are translated after binding. The method is public, so the owner can call it
            // again later to refresh the texts.
            UpdateLanguage();
        }

        #endregion Events

        #region Properties

        /// <summary>
        /// Hidden, so the designer never writes this property into InitializeComponent.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public BCGGraphSettingsCurveMarker Settings
        {
            get
            {
                return _markerSettings;
            }
            set
            {
                // A null value is ignored, so the previous object and its bindings stay in place.
                if (value == null) return;

                _markerSettings = value;

                //Inhalt nach der Beschriftung!
                //Anzeigen
                cbMarkerVisible.DataBindings.Clear();
                // Each Clear before Add makes the setter repeatable, because adding a second
                // binding for the same control property throws. OnPropertyChanged writes every
                // edit to the settings at once rather than on validation.
                cbMarkerVisible.DataBindings.Add("Checked", _markerSettings, "Visible", false, DataSourceUpdateMode.OnPropertyChanged);
                
                //Markerrand Farbwahl
                cbutMarkerLineColor.DataBindings.Clear();
                cbutMarkerLineColor.DataBindings.Add("ColorValue", _markerSettings, "LineColor", false, DataSourceUpdateMode.OnPropertyChanged);
                
                //Markerrand Transparenz
                nudMarkerLineOpacity.DataBindings.Clear();
                nudMarkerLineOpacity.DataBindings.Add("Value", _markerSettings, "LineOpacity", false, DataSourceUpdateMode.OnPropertyChanged);

                //Markerrand Linienbreite
                nudMarkerLineWidth.DataBindings.Clear();
                nudMarkerLineWidth.DataBindings.Add("Value", _markerSettings, "LineWidth", false, DataSourceUpdateMode.OnPropertyChanged);

                //Markergröße
                nudMarkerSize.DataBindings.Clear();
                nudMarkerSize.DataBindings.Add("Value", _markerSettings, "MarkerSize", false, DataSourceUpdateMode.OnPropertyChanged);

                //Markertyp
                cbMarkerTyp.DataBindings.Clear();
                // SelectedItem can match MarkerTyp only once the data source holds the supported
                // styles, which is why Load sets DataSource before calling this setter.
                cbMarkerTyp.DataBindings.Add("SelectedItem", _markerSettings, "MarkerTyp", false, DataSourceUpdateMode.OnPropertyChanged);
                // These seven bindings pass the outline, size and fill settings into the
                // owner-drawn combo box. They reuse the same setting properties that the separate
                // editors are bound to.
                cbMarkerTyp.DataBindings.Add("MarkerOutlineColor", _markerSettings, "LineColor", false, DataSourceUpdateMode.OnPropertyChanged);
                cbMarkerTyp.DataBindings.Add("MarkerOutlineOpacity", _markerSettings, "LineOpacity", false, DataSourceUpdateMode.OnPropertyChanged);
                cbMarkerTyp.DataBindings.Add("MarkerOutLineWidth", _markerSettings, "LineWidth", false, DataSourceUpdateMode.OnPropertyChanged);
                cbMarkerTyp.DataBindings.Add("MarkerSize", _markerSettings, "MarkerSize", false, DataSourceUpdateMode.OnPropertyChanged);
                cbMarkerTyp.DataBindings.Add("MarkerFill", _markerSettings, "FillVisible", false, DataSourceUpdateMode.OnPropertyChanged);
                cbMarkerTyp.DataBindings.Add("MarkerFillColor", _markerSettings, "FillColor", false, DataSourceUpdateMode.OnPropertyChanged);
                cbMarkerTyp.DataBindings.Add("MarkerFillOpacity", _markerSettings, "FillOpacity", false, DataSourceUpdateMode.OnPropertyChanged);
                
                //Markerfüllung Farbwahl
                cbutMarkerFillColor.DataBindings.Clear();
                cbutMarkerFillColor.DataBindings.Add("ColorValue", _markerSettings, "FillColor", false, DataSourceUpdateMode.OnPropertyChanged);

                //Markerfüllung sichtbar
                cbMarkerFill.DataBindings.Clear();
                cbMarkerFill.DataBindings.Add("Checked", _markerSettings, "FillVisible", false, DataSourceUpdateMode.OnPropertyChanged);

                //Markerfüllung Transparenz
                nudMarkerFillOpacity.DataBindings.Clear();
                nudMarkerFillOpacity.DataBindings.Add("Value", _markerSettings, "FillOpacity", false, DataSourceUpdateMode.OnPropertyChanged);

            }
        }
        #endregion Properties

        #region IBCPSupportNotifyPropertyChanged Members

        /// <summary>
        /// Only repaints the control; the info argument is not used.
        /// </summary>
        public void NotifyPropertyChanged(string info)
        {
            Invalidate();
        }

        #endregion

    }
}
