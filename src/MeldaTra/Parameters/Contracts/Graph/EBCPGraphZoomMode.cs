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
    Manuel,

    // Other names the parts give these values.
    OriginalScaleGrafic = Device,
    Dynamic = Device,
    GraphParameters = Device,
    NaturalScale = Device,
    Auto = Automatic,
    auto = Automatic,
    Autoscale = Automatic,
    AutoZoom = Automatic,
    MinMax = Automatic,
    FitToGraphContent = Automatic,
    Manual = Manuel,
    manual = Manuel,
    InitByDataSource = Manuel,
    UserSetZoom = Manuel,
    UserSettings = Manuel,
    CustomZoom = Manuel,
    Range = Manuel,
    GivenValues = Manuel,
    Fixed = Manuel
    #endregion
  }
}
