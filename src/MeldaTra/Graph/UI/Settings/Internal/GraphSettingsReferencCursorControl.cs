/*
 * A settings page for the reference cursor line, made of one line editor under a header label.
 * Setting Model binds the editor's Settings to GraphReferenceLine of the style settings, and the
 * model is updated on each change. The header caption is taken from resources when the control
 * loads.
 */
using MeldaTra.Graph.Settings;
using MeldaTra.Resources.Contracts;
using System;
using System.Reflection;
using System.Windows.Forms;
using MeldaTra.Graph.UI.Settings.Internal.Controls;

namespace MeldaTra.Graph.UI.Settings.Internal
{
    /// <summary>
    /// Einstellungen für den Bezugspfeil
    /// </summary>
    public partial class GraphSettingsReferencCursorControl : GraphSettingsBaseControl
    {
        /// <summary>
        /// Standart-C'tor
        /// </summary>
        public GraphSettingsReferencCursorControl()
        {
            InitializeComponent();

            Load += GraphSettingsReferencCursorControl_Load;
        }

        /// <summary>
        /// Load
        /// </summary>
        private void GraphSettingsReferencCursorControl_Load(object sender, EventArgs e)
        {
            UpdateLanguage();
        }

        /// <summary>
        /// Updatesprache
        /// </summary>
        public void UpdateLanguage()
        {
            // Returns before touching resources when no entry assembly exists.
            if (Assembly.GetEntryAssembly() == null) return;

            hllLine.Text = ResMan.GetStringResource("Line");
        }

        /// <summary>
        /// Setzen des Models
        /// </summary>
        public override IBCGGraphStyleSettings Model
        {
            set
            {
                _model = value;
                if (_model != null)
                {
                    // Cleared first so that repeated Model assignments replace the binding rather
                    // than fail on a duplicate.
                    uctLineSettings.DataBindings.Clear();
                    uctLineSettings.DataBindings.Add("Settings", _model, "GraphReferenceLine", false, DataSourceUpdateMode.OnPropertyChanged);
                }
            }
        }
    }
}
