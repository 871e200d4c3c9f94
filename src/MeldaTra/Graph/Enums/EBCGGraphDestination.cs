namespace MeldaTra.Graph.Enums
{
  /// <summary>
  /// Zielgrafik (Haupt- oder Nebengrafik)
  /// </summary>
  public enum EBCGGraphDestination
  {
    /// <summary>
    /// Hauptgrafik
    /// </summary>
    Main,
    /// <summary>
    /// Nebengrafik
    /// </summary>
    Secundary
  }
}
