namespace MeldaTra.Graph.Marker
{
  /// <summary>
  /// Different Modes for point creation
  /// </summary>
  public enum EBCGChartMarkerMode
  {
    /// <summary>
    /// Kreuz
    /// </summary>
    Cross,

    /// <summary>
    /// Punkt
    /// </summary>
    Circle,

    /// <summary>
    /// Kreuz und Punkt
    /// </summary>
    CrossCircle        
  }
}
