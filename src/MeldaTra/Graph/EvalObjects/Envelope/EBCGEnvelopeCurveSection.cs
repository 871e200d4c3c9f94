namespace MeldaTra.Graph.EvalObjects.Envelope
{
  /// <summary>
  /// Kurvenabschnitt Hinlauf oder Rücklauf
  /// </summary>
  public enum EBCGEnvelopeCurveSection
  {
    /// <summary>
    /// Hinlauf
    /// </summary>
    Hinlauf,
    /// <summary>
    /// Rücklauf
    /// </summary>
    Rücklauf
  }
}
