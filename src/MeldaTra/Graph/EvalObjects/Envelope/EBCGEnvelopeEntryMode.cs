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
    Oben,

    // Namen der Geräteteile für dieselben Richtungen
    LeftToRight = Links,
    RighToLeft = Rechts,
    RightToLeft = Rechts,
    BottomToTop = Unten,
    LowerToTop = Unten,
    TopToBottom = Oben,
    TopToLower = Oben,
    Forward = Links,
    Backward = Rechts,
    ForwardDown = Unten,
    ForwardUp = Oben,
    ForwardX = Links,
    BackwardX = Rechts,
    ForwardY = Unten,
    BackwardY = Oben
  }
}
