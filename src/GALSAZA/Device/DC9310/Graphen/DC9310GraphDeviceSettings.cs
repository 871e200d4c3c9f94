/*
 * Holds the graph mode and two zoom settings for the device-mode display, and passes any change of
 * the main zoom's mode on to the secondary zoom.
 */
using MeldaTra.Graph.Settings;
using MeldaTra.Parameters.Contracts.Graph;
using System.ComponentModel;

namespace GALSAZA.Device.DC9310.Graphen
{
    /// <summary>
    /// Graph-Anzeigeeinstellungen für die Anzeige des Gerätemodus.
    /// </summary>
    public class DC9310GraphDeviceSettings : BCGGraphContextModeSettings
    {
        #region Konstruktoren

        public DC9310GraphDeviceSettings(CBCPGraphSettingsGraphMode graphModeBase, CBCPGraphSettingsGraphZoom zoomMainBase, CBCPGraphSettingsGraphZoom zoomSecundaryBase, object devData)
        {
            // The mode is kept as passed, while both zooms are wrapped in new objects that share
            // one devData.
            GraphMode = graphModeBase;
            ZoomMain = new DC9310GraphDeviceZoomSettings(devData, zoomMainBase);
            ZoomSecundary = new DC9310GraphDeviceZoomSettings(devData, zoomSecundaryBase);

            // A mode change of the main zoom is relayed to the secondary graph.
            ZoomMain.PropertyChanged += ZoomMain_PropertyChanged;
        }

        private void ZoomMain_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Other main-zoom properties are ignored, and the secondary zoom gets a ZoomModeForce
            // notice rather than ZoomMode.
            if (e.PropertyName == nameof(ZoomMain.ZoomMode))
                ZoomSecundary.NotifyPropertyChanged("ZoomModeForce");
        }
        #endregion
    }
}
