/*
 * Bundles the device-context graph mode with main and secondary zoom settings, both built over the
 * same device data but each wrapping its own base zoom object. When the main zoom reports a
 * ZoomMode change, the secondary raises ZoomModeForce so its listeners refresh as well.
 */
using System.ComponentModel;
using MeldaTra.Graph.Settings;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Parameters.Contracts.Graph;

namespace GALSAZA.Device.DC9306.Graphen
{
    public class DC9306GraphDeviceSettings : BCGGraphContextModeSettings
    {
        #region ctor

        public DC9306GraphDeviceSettings(CBCPGraphSettingsGraphMode graphModeBase
            , CBCPGraphSettingsGraphZoom zoomMainBase
            , CBCPGraphSettingsGraphZoom zoomSecundaryBase
            , object devData)
        {
            GraphMode = graphModeBase;
            ZoomMain = new DC9306GraphDeviceZoomSettings(devData, zoomMainBase);
            ZoomSecundary = new DC9306GraphDeviceZoomSettings(devData, zoomSecundaryBase);

            // Only the main zoom is watched; changes on the secondary do not feed back.
            ZoomMain.PropertyChanged += ZoomMain_PropertyChanged;
        }

        /// <summary>
        ///     Zoomeinstellung wird aktiviert wenn die primäre Einstellung geändert wird
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ZoomMain_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "ZoomMode")
                ZoomSecundary.NotifyPropertyChanged("ZoomModeForce");
        }

        #endregion ctor
    }
}
