/*
 * A settings page for the pretrigger curve, with two line editors for the OK and not-OK line and
 * one marker editor. Setting Model binds each editor's Settings property to the matching
 * pretrigger property of the style settings, so those sub-objects flow into the editors. Captions
 * are loaded from resources on Load.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using MeldaTra.Graph.Settings;
using MeldaTra.Resources.Contracts;
using MeldaTra.Graph.UI.Settings.Internal.Controls;

namespace MeldaTra.Graph.UI.Settings.Internal
{
    /// <summary>
    /// Einstellungen für die Pretriggerkurve
    /// </summary>
    public partial class GraphSettingsCurvePretriggerControl : GraphSettingsBaseControl
    {
        /// <summary>
        /// Standart-C'tor
        /// </summary>
        public GraphSettingsCurvePretriggerControl()
        {
            InitializeComponent();

            Load += GraphSettingsCurveControl_Load;
        }

        /// <summary>
        /// Load
        /// </summary>
        private void GraphSettingsCurveControl_Load(object sender, EventArgs e)
        {
            UpdateLanguage();
        }

        /// <summary>
        /// Updatesprache
        /// </summary>
        public void UpdateLanguage()
        {
            // Skipped when there is no entry assembly, leaving the designer's German captions in
            // place.
            if (Assembly.GetEntryAssembly() == null) return;

            gbLine.Text     = ResMan.GetStringResource("Line");
            gbMarker.Text   = ResMan.GetStringResource("Marker");

            lhIOLine.Text   = ResMan.GetStringResource("OkLine");
            lhNIOLine.Text  = ResMan.GetStringResource("NokLine");

        }

        /// <summary>
        /// Setzen des Models
        /// </summary>
        public override IBCGGraphStyleSettings Model
        {
            set
            {
                // The field is stored even when null, and in that case the editors keep whatever
                // bindings they had before.
                _model = value;

                if (_model != null)
                {
                    uctLineNIO.DataBindings.Clear();
                    // OnPropertyChanged pushes a new Settings value from the editor back into the
                    // model immediately instead of waiting for validation.
                    uctLineNIO.DataBindings.Add("Settings", _model, "GraphPretriggerCurveLineNIO", false, DataSourceUpdateMode.OnPropertyChanged);

                    uctLineIO.DataBindings.Clear();
                    uctLineIO.DataBindings.Add("Settings", _model, "GraphPretriggerCurveLineIO", false, DataSourceUpdateMode.OnPropertyChanged);

                    uctMarker.DataBindings.Clear();
                    uctMarker.DataBindings.Add("Settings", _model, "GraphPretriggerCurveMarker", false, DataSourceUpdateMode.OnPropertyChanged);
                }
            }
        }
    }
}
