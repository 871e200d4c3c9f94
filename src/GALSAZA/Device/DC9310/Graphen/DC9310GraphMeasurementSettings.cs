/*
 * Builds the display settings for measurement graphs: the graph mode is taken over as given, while
 * the main and secondary zoom are each wrapped in a DC9310GraphMeasurementZoomSettings over the
 * same measurement data.
 */
using MeldaTra.Graph.Settings;
using MeldaTra.Parameters.Contracts.Graph;

namespace GALSAZA.Device.DC9310.Graphen
{
    /// <summary>
    /// Graph-Anzeigeeinstellungen für die Anzeige von Messungen.
    /// </summary>
    public class DC9310GraphMeasurementSettings : BCGGraphContextModeSettings
    {
        #region Konstruktoren

        public DC9310GraphMeasurementSettings(CBCPGraphSettingsGraphMode graphModeBase, CBCPGraphSettingsGraphZoom zoomMainBase, CBCPGraphSettingsGraphZoom zoomSecundaryBase, object devData)
        {
            GraphMode = graphModeBase;
            // Both zoom wrappers share devData but each has its own application base, so main and
            // secondary zoom can differ outside Fixed mode.
            ZoomMain = new DC9310GraphMeasurementZoomSettings(devData, zoomMainBase);
            ZoomSecundary = new DC9310GraphMeasurementZoomSettings(devData, zoomSecundaryBase);
        }
        #endregion
    }
}
