namespace MeldaTra.Parameters.Contracts.Graph
{
  /// <summary>
  /// The ebcp graph zoom mode.
  /// </summary>
  public enum EBCPGraphZoomMode
  {
    #region Enums

    /// <summary>
    /// The device.
    /// </summary>
    Device, // für Lebensdauerkurve und Abkühlkurven

    /// <summary>
    /// The automatic.
    /// </summary>
    Automatic,

    /// <summary>
    /// The manual.
    /// </summary>
    Manuel
    #endregion
  }
}
