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
    YMAX,

    // Namen der Geräteteile für dieselben Umkehrpunkte
    XMin = XMIN,
    XLeft = XMIN,
    Lb0 = XMIN,
    XMax = XMAX,
    XRight = XMAX,
    Rb0 = XMAX,
    YMin = YMIN,
    YDown = YMIN,
    Lt90 = YMIN,
    NegOffShifted = YMIN,
    YMax = YMAX,
    YTop = YMAX,
    Rt90 = YMAX,
    PosOffShifted = YMAX
  }
}
