using MeldaTra.Graph.Settings;
using MeldaTra.Parameters.Contracts.Graph;

namespace GALSAZA.Device.DC2511.Graphen
{
    #region Class Definition
    /// <summary>
    /// Graph settings for measurement view; both zoom axes read their limits from the same device
    /// data.
    /// </summary>
    public class DC2511GraphMeasurementSettings : BCGGraphContextModeSettings
    {
        #region Constructor / Destructor

        /// <summary>
        /// Initializes a new instance of the <see cref="DC2511GraphMeasurementSettings"/> class.
        /// </summary>
        /// <param name="graphModeBase">The graph mode base.</param>
        /// <param name="zoomMainBase">The zoom main base.</param>
        /// <param name="zoomSecundaryBase">The zoom secundary base.</param>
        /// <param name="devData">The device data.</param>
        public DC2511GraphMeasurementSettings(CBCPGraphSettingsGraphMode graphModeBase, CBCPGraphSettingsGraphZoom zoomMainBase, CBCPGraphSettingsGraphZoom zoomSecundaryBase, object devData)
        {
            this.GraphMode = graphModeBase;
            // Main and secondary zoom share the device data but each wraps its own saved zoom
            // settings.
            this.ZoomMain = new DC2511GraphMeasurementZoomSettings(devData, zoomMainBase);
            this.ZoomSecundary = new DC2511GraphMeasurementZoomSettings(devData, zoomSecundaryBase);
        }

        #endregion Constructor / Destructor
    }
    #endregion Class Definition
}
