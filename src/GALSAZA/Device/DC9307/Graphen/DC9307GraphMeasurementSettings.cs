/*
 * Builds measurement graph settings: the graph mode is kept as given, while both zoom settings are
 * wrapped in device-specific zoom objects bound to the same device data.
 */
using MeldaTra.Graph.Settings;
using MeldaTra.Parameters.Contracts.Graph;

namespace GALSAZA.Device.DC9307.Graphen
{
    /// <summary>
    /// Graph-Anzeigeeinstellungen für die Anzeige von Messungen.
    /// </summary>
    public class DC9307GraphMeasurementSettings : BCGGraphContextModeSettings
    {
        #region Konstruktoren

        /// <summary>
        /// devData goes unchanged into both zoom wrappers, so the main and secondary zoom share one
        /// device data object.
        /// </summary>
        public DC9307GraphMeasurementSettings(CBCPGraphSettingsGraphMode graphModeBase, CBCPGraphSettingsGraphZoom zoomMainBase, CBCPGraphSettingsGraphZoom zoomSecundaryBase, object devData)
        {
            GraphMode = graphModeBase;
            ZoomMain = new DC9307GraphMeasurementZoomSettings(devData, zoomMainBase);
            ZoomSecundary = new DC9307GraphMeasurementZoomSettings(devData, zoomSecundaryBase);
        }
        #endregion
    }
}
