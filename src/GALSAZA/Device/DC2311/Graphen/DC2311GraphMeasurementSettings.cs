using MeldaTra.Graph.Settings;
using MeldaTra.Parameters.Contracts.Graph;

namespace GALSAZA.Device.DC2311.Graphen
{
    /// <summary>
    /// Graph-Anzeigeeinstellungen für die Anzeige von Messungen; beide Zoomachsen lesen ihre
    /// Grenzen aus denselben Messdaten.
    /// </summary>
    public class DC2311GraphMeasurementSettings : BCGGraphContextModeSettings
    {
        #region Konstruktoren

        public DC2311GraphMeasurementSettings(CBCPGraphSettingsGraphMode graphModeBase, CBCPGraphSettingsGraphZoom zoomMainBase, CBCPGraphSettingsGraphZoom zoomSecundaryBase, object devData)
        {
            GraphMode = graphModeBase;
            ZoomMain = new DC2311GraphMeasurementZoomSettings(devData, zoomMainBase);
            ZoomSecundary = new DC2311GraphMeasurementZoomSettings(devData, zoomSecundaryBase);
        }

        #endregion
    }
}
