namespace MeldaTra.Graph.EvalObjects.Envelope
{
  /// <summary>
  /// Modus bei Hüllkurvensummendarstellung. definiert wie die MehrhüllkurvenAwdaKurve erzeugt wird.
  /// </summary>
  public enum EBCGraphCurveFilterMode
  {
    /// <summary>
    /// Minimale Y-Werte von den AWDA Kurven werden bestimmt und auf eine fiktive Links rechts Kurve dargestellt, diese Kurve wird dann
    /// auswerte Hüllkurve  eingetragen.
    /// </summary>
    Min,
    /// <summary>
    /// Maximale Y-Werte von den AWDA Kurven werden bestimmt und auf eine fiktive Links rechts Kurve dargestellt, diese Kurve wird dann
    /// auswerte Hüllkurve  eingetragen.
    /// </summary>
    Max,
    /// <summary>
    /// Durchschnitt der Y-Werte von den AWDA Kurven werden bestimmt und auf eine fiktive Links rechts Kurve dargestellt, diese Kurve wird dann
    /// auswerte Hüllkurve  eingetragen.
    /// </summary>
    Average,
    /// <summary>
    /// Mittelwert der Y-Werte pro X-Wert von den AWDA Kurven werden bestimmt und auf eine fiktive Links rechts Kurve dargestellt, diese Kurve wird dann
    /// auswerte Hüllkurve  eingetragen.
    /// </summary>
    Median
  }
}
