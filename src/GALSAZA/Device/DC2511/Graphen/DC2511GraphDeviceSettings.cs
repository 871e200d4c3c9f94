using MeldaTra.Graph.Settings;
using MeldaTra.Parameters.Contracts.Graph;
using GALSAZA.Device.DC2511.Meas;
using GALSAZA.Device.DC2511.Meas.Parameter.MeasMode;
using System.ComponentModel;

namespace GALSAZA.Device.DC2511.Graphen
{
    #region Class Definition
    /// <summary>
    /// Graph settings for device view; keeps the secondary zoom informed when the main zoom mode
    /// changes.
    /// </summary>
    public class DC2511GraphDeviceSettings : BCGGraphContextModeSettings
    {
        #region Constructor / Destructor

        /// <summary>
        /// Initializes a new instance of the <see cref="DC2511GraphDeviceSettings" /> class.
        /// </summary>
        /// <param name="graphModeBase">The graph mode base.</param>
        /// <param name="zoomMainBase">The zoom main base.</param>
        /// <param name="zoomSecundaryBase">The zoom secundary base.</param>
        /// <param name="devData">The device data.</param>
        public DC2511GraphDeviceSettings(CBCPGraphSettingsGraphMode graphModeBase, CBCPGraphSettingsGraphZoom zoomMainBase, CBCPGraphSettingsGraphZoom zoomSecundaryBase, object devData)
        {
            this.GraphMode = graphModeBase;

            this.ZoomMain = new DC2511GraphDeviceZoomSettings(devData, zoomMainBase);
            this.ZoomSecundary = new DC2511GraphDeviceZoomSettings(devData, zoomSecundaryBase);

            // Only the main zoom is watched; the secondary zoom learns of mode changes through
            // this handler.
            this.ZoomMain.PropertyChanged += ZoomMain_PropertyChanged;
        }

        #endregion Constructor / Destructor

        #region Methods

        /// <summary>
        /// Handles the PropertyChanged event of the ZoomMain control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
        void ZoomMain_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The name must match the one raised by the zoom mode setter; the secondary zoom is
            // then told to refresh with "ZoomModeForce".
            if (e.PropertyName == "ZoomMode")
                this.ZoomSecundary.NotifyPropertyChanged("ZoomModeForce");
        }

        #endregion Methods
    }
    #endregion Class Definition
}
