namespace MeldaTra.Graph.EvalObjects.Envelope
{
  /// <summary>
  /// Einstiegsrichtung links,rechts,unten,oben
  /// </summary>
  public enum EBCGEnvelopeEntryMode
  {
    /// <summary>
    /// von Links
    /// </summary>
    Links,
    /// <summary>
    /// von Rechts
    /// </summary>
    Rechts,
    /// <summary>
    /// von Unten
    /// </summary>
    Unten,
    /// <summary>
    /// von Oben
    /// </summary>
    Oben
  }
}
