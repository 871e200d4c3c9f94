/*
 * Builds graph mode settings for the device display. The given mode object is kept as it is, and
 * each of the two zoom slots gets a DC9307GraphDeviceZoomSettings wrapper over its base zoom
 * settings and the same device data.
 */
using MeldaTra.Graph.Settings;
using MeldaTra.Parameters.Contracts.Graph;
using MeldaTra.Parameters.Data;
using System.ComponentModel;

namespace GALSAZA.Device.DC9307.Graphen
{
    /// <summary>
    /// Graph-Anzeigeeinstellungen für die Anzeige des Gerätemodus.
    /// </summary>
    public class DC9307GraphDeviceSettings : BCGGraphContextModeSettings
    {
        #region Konstruktoren

        public DC9307GraphDeviceSettings(CBCPGraphSettingsGraphMode graphModeBase, CBCPGraphSettingsGraphZoom zoomMainBase, CBCPGraphSettingsGraphZoom zoomSecundaryBase, object devData)
        {
            GraphMode = graphModeBase;
            ZoomMain = new DC9307GraphDeviceZoomSettings(devData, zoomMainBase);
            ZoomSecundary = new DC9307GraphDeviceZoomSettings(devData, zoomSecundaryBase);

            // Only the main zoom is watched. A ZoomMode change there raises "ZoomModeForce" on the
            // secondary zoom, which reads the same "ASKA" value from the shared device data.
            ZoomMain.PropertyChanged += ZoomMain_PropertyChanged;
        }

        private void ZoomMain_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(ZoomMain.ZoomMode))
                ZoomSecundary.NotifyPropertyChanged("ZoomModeForce");
        }
        #endregion
    }
}
