namespace MeldaTra.Graph.EvalObjects.Envelope
{
  /// <summary>
  /// Result of validating an envelope; KeinFehler is the only state without an error.
  /// </summary>
  public enum EnvelopeErrorEnum
  {
    KeinFehler,
    StartGroesserEnde,
    EndeKleinerStart,
    EndeGroesserStart,
    /// <summary>
    /// Die Grenze der Hüllkurven übersteigt die Referenzkurve, 
    /// wird bei Einladung ausgegeben, 
    /// da hier nicht alle Abschnitte angepasst werden können.
    /// </summary>
    GrenzeDerReferenzErreicht,
    /// <summary>
    /// Mindeste Anzahl Punkte zwischen Anstieg Ende wird unterschritten.
    /// </summary>
    MindestAnzahlPunkteUnterschritten,
    /// <summary>
    /// keine ausreichende Referenzkurve vorhanden.
    /// </summary>
    KeineAusreichendeReferezKurveVorhanden
  }
}
