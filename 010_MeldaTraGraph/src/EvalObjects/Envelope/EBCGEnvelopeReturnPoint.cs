namespace MeldaTra.Graph.EvalObjects.Envelope
{
  /// <summary>
  /// Anstiegsrichtung Erfassung links,rechts,unten,oben
  /// </summary>
  public enum EBCGEnvelopeReturnPoint
  {
    /// <summary>
    /// Minimum x
    /// </summary>
    XMIN,
    /// <summary>
    /// Maximum x
    /// </summary>
    XMAX,
    /// <summary>    
    /// Minimum y
    /// </summary>
    YMIN,
    /// <summary>
    /// Maximum y
    /// </summary>
    YMAX
  }
}
