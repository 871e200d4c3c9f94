/*
 * A settings page for the graph area itself, with foreground and background color buttons and two
 * grid editors for major and minor lines. Setting Model wires the color buttons' ColorValue and
 * the grid editors' Settings to the matching properties of the style settings, and the model is
 * updated on every change. Captions are loaded from resources when the control loads, and the
 * first group box gets none.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using MeldaTra.Graph.Settings;
using MeldaTra.Resources.Contracts;
using MeldaTra.UI.Controls.ColorPicker;
using MeldaTra.Graph.UI.Settings.Internal.Controls;
using MeldaTra.UI.Controls;

namespace MeldaTra.Graph.UI.Settings.Internal
{
    /// <summary>
    /// Einstellungen für den Graphen
    /// </summary>
    public partial class GraphSettingsGraphControl : GraphSettingsBaseControl
    {
        /// <summary>
        /// Standart-C'tor
        /// </summary>
        public GraphSettingsGraphControl()
        {
            InitializeComponent();

            Load += GraphSettingsGraphControl_Load;
        }

        /// <summary>
        /// Load
        /// </summary>
        private void GraphSettingsGraphControl_Load(object sender, EventArgs e)
        {
            UpdateLanguage();
        }

        /// <summary>
        /// Updatesprache
        /// </summary>
        public void UpdateLanguage()
        {
            // Without an entry assembly the method returns and the designer texts remain.
            if (Assembly.GetEntryAssembly() == null) return;

            labBackgroundColor.Text = ResMan.GetStringResource("BackgroundColor");
            labForegroundColor.Text = ResMan.GetStringResource("ForegroundColor");

            gpGrid.Text = ResMan.GetStringResource("GridLine");
            hllMajor.Text = ResMan.GetStringResource("MajorLine");
            hllMinor.Text = ResMan.GetStringResource("MinorLine");
        }

        /// <summary>
        /// Setzen des Models
        /// </summary>
        public override IBCGGraphStyleSettings Model
        {
            set
            {
                _model = value;
                // A null model only clears the field, and bindings from an earlier model are not
                // removed.
                if (_model != null)
                {
                    //Gitter
                    uctGridMajor.DataBindings.Clear();
                    // Each grid editor gets its own settings object from the model, because major
                    // and minor are separate properties.
                    uctGridMajor.DataBindings.Add("Settings", _model, "GraphGridMajor", false, DataSourceUpdateMode.OnPropertyChanged);

                    uctGridMinor.DataBindings.Clear();
                    uctGridMinor.DataBindings.Add("Settings", _model, "GraphGridMinor", false, DataSourceUpdateMode.OnPropertyChanged);

                    //Colors
                    butColorForeground.DataBindings.Clear();
                    // Clearing before adding lets Model be set repeatedly without a
                    // duplicate-binding error on ColorValue.
                    butColorForeground.DataBindings.Add("ColorValue", _model, "GraphForeColor", false, DataSourceUpdateMode.OnPropertyChanged);
                    
                    butColorBackground.DataBindings.Clear();
                    butColorBackground.DataBindings.Add("ColorValue", _model, "GraphBackColor", false, DataSourceUpdateMode.OnPropertyChanged);
                }
            }
        }
    }
}
