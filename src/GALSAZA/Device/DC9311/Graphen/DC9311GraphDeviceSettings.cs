/*
 * Holds the graph settings for device mode. The constructor keeps the given mode object and wraps
 * each base zoom setting together with the same device data. A change of the main zoom mode then
 * raises a ZoomModeForce notification on the secondary zoom.
 */
using MeldaTra.Graph.Settings;
using MeldaTra.Parameters.Contracts.Graph;
using System.ComponentModel;

namespace GALSAZA.Device.DC9311.Graphen
{
    /// <summary>
    /// Graph-Anzeigeeinstellungen für die Anzeige des Gerätemodus.
    /// </summary>
    public class DC9311GraphDeviceSettings : BCGGraphContextModeSettings
    {
        #region Konstruktoren

        public DC9311GraphDeviceSettings(CBCPGraphSettingsGraphMode graphModeBase, CBCPGraphSettingsGraphZoom zoomMainBase, CBCPGraphSettingsGraphZoom zoomSecundaryBase, object devData)
        {
            GraphMode = graphModeBase;
            ZoomMain = new DC9311GraphDeviceZoomSettings(devData, zoomMainBase);
            ZoomSecundary = new DC9311GraphDeviceZoomSettings(devData, zoomSecundaryBase);

            // A mode change of the main zoom is relayed to the secondary graph.
            ZoomMain.PropertyChanged += ZoomMain_PropertyChanged;
        }

        private void ZoomMain_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only a ZoomMode change is relayed, so any other property change on the main zoom
            // leaves the secondary zoom alone.
            if (e.PropertyName == nameof(ZoomMain.ZoomMode))
                ZoomSecundary.NotifyPropertyChanged("ZoomModeForce");
        }
        #endregion
    }
}
