/*
 * Groups one graph mode setting with separate zoom settings for the main and secondary graphs.
 */
using MeldaTra.Parameters.Contracts.Graph;

namespace MeldaTra.Graph.Settings
{
  public interface IBCGGraphModeZoomSettings
  {
    CBCPGraphSettingsGraphMode GraphMode { get; set; }

    CBCPGraphSettingsGraphZoom ZoomMain { get; set; }

    CBCPGraphSettingsGraphZoom ZoomSecundary { get; set; }
  }
}
