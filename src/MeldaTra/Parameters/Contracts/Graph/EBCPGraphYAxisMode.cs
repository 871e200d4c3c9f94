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
    Y2AxisOnly,

    // Other names the parts give these values.
    Y1Y2Axis = BothYAxis,
    G_Y_AXIS_BOTH_MODE = BothYAxis,
    Y1GraphVisible = Y1AxisOnly,
    G_Y1_AXIS_MODE = Y1AxisOnly,
    Y2Visible = Y2AxisOnly,
    G_Y2_AXIS_MODE = Y2AxisOnly
    #endregion
  }
}
