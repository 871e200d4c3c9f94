/*
 * Holds a graph mode and two zoom settings, main and secondary, as plain settable properties
 * behind the mode-zoom settings interface.
 */
using MeldaTra.Parameters.Contracts.Graph;

namespace MeldaTra.Graph.Settings
{
  public class BCGGraphContextModeSettings : IBCGGraphModeZoomSettings
  {
    public CBCPGraphSettingsGraphMode GraphMode { get; set; }
    public CBCPGraphSettingsGraphZoom ZoomMain { get; set; }
    public CBCPGraphSettingsGraphZoom ZoomSecundary { get; set; }
  } // class
} // namespace
