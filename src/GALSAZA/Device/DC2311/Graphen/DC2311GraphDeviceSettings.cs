/*
 * Assembles device-context graph settings from a graph mode and two zoom wrappers that share one
 * device object. It links them so that a ZoomMode change on the main zoom is echoed by the
 * secondary zoom.
 */
using System.ComponentModel;
using MeldaTra.Graph.Settings;
using MeldaTra.Parameters.Contracts.Graph;

namespace GALSAZA.Device.DC2311.Graphen;

public class DC2311GraphDeviceSettings : BCGGraphContextModeSettings
{
    public DC2311GraphDeviceSettings(CBCPGraphSettingsGraphMode graphModeBase,
        CBCPGraphSettingsGraphZoom zoomMainBase, CBCPGraphSettingsGraphZoom zoomSecundaryBase, object devData)
    {
        GraphMode = graphModeBase;

        ZoomMain = new DC2311GraphDeviceZoomSettings(devData, zoomMainBase);
        ZoomSecundary = new DC2311GraphDeviceZoomSettings(devData, zoomSecundaryBase);

        // Only the main zoom is watched; a ZoomMode change on the secondary triggers nothing here.
        ZoomMain.PropertyChanged += ZoomMain_PropertyChanged;
    }

    private void ZoomMain_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        if (e.PropertyName == "ZoomMode")
        {
            ZoomSecundary.NotifyPropertyChanged("ZoomModeForce");
        }
    }
}
