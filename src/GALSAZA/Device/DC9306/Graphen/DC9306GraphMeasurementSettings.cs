/*
 * Bundles the graph mode with main and secondary measurement zoom settings, each wrapping its own
 * base zoom object over the same device data. Unlike the device variant, no link between the main
 * and secondary zoom is set up.
 */
using MeldaTra.Graph.Settings;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Parameters.Contracts.Graph;

namespace GALSAZA.Device.DC9306.Graphen
{
    public class DC9306GraphMeasurementSettings : BCGGraphContextModeSettings
    {
        #region ctor

        public DC9306GraphMeasurementSettings(CBCPGraphSettingsGraphMode graphModeBase
            , CBCPGraphSettingsGraphZoom zoomMainBase
            , CBCPGraphSettingsGraphZoom zoomSecundaryBase
            , object devData)
        {
            GraphMode = graphModeBase;
            ZoomMain = new DC9306GraphMeasurementZoomSettings(devData, zoomMainBase);
            ZoomSecundary = new DC9306GraphMeasurementZoomSettings(devData, zoomSecundaryBase);
        }

        #endregion ctor
    }
}
