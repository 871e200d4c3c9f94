namespace MeldaTra.Parameters.Contracts.Graph
{
  /// <summary>
  /// The ebcp graph y axis mode.
  /// </summary>
  public enum EBCPGraphYAxisMode
  {
    #region Enums

    /// <summary>
    /// The both y axis.
    /// </summary>
    BothYAxis,

    /// <summary>
    /// The y 1 axis only.
    /// </summary>
    Y1AxisOnly,

    /// <summary>
    /// The y 2 axis only.
    /// </summary>
    Y2AxisOnly
    #endregion
  }
}
