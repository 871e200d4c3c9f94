/*
 * A settings page with a single markers editor and no resource captions of its own. Setting Model
 * binds the editor's Settings to the GraphMarkers property of the style settings, and the model is
 * updated on every change.
 */
using MeldaTra.Graph.Settings;
using System.Windows.Forms;

namespace MeldaTra.Graph.UI.Settings.Internal
{
    /// <summary>
    /// Einstellungen für die Marker des Graphen
    /// </summary>
    public partial class GraphSettingsMarkersControl : GraphSettingsBaseControl
    {
        /// <summary>
        /// Standart-C'tor
        /// </summary>
        public GraphSettingsMarkersControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Setzen des Models
        /// </summary>
        public override IBCGGraphStyleSettings Model
        {
            set
            {
                _model = value;
                // Null leaves any earlier binding in place.
                if (_model != null)
                {
                    //Markers
                    uctMarkers.DataBindings.Clear();
                    uctMarkers.DataBindings.Add("Settings", _model, "GraphMarkers", false, DataSourceUpdateMode.OnPropertyChanged);
                    
                }
            }
        }
    }
}
