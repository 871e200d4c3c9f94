using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace MeldaTra.Parameters.Contracts
{
  /// <summary>
  /// The curve data with X, Y1 and Y2 values.
  /// </summary>
  public interface IBCPCurveDataXY1Y2 : INotifyPropertyChanged
  {
    #region Properties

    /// <summary>
    /// The curve type.
    /// </summary>
    Enums.EBCPCurveType CurveType { get; set; }

    /// <summary>
    /// The visible.
    /// </summary>
    bool Visible { get; set; }

    /// <summary>
    /// The activ.
    /// </summary>
    bool Activ { get; set; }

    /// <summary>
    /// The x values.
    /// </summary>
    List<float> X { get; }

    /// <summary>
    /// The y 1 values.
    /// </summary>
    List<float> Y1 { get; }

    /// <summary>
    /// The y 2 values.
    /// </summary>
    List<float> Y2 { get; }

    /// <summary>
    /// The x status values.
    /// </summary>
    List<short> XStatus { get; }

    /// <summary>
    /// The y 1 count of the positive values.
    /// </summary>
    int Y1Count_OnlyPositiveValues { get; }

    /// <summary>
    /// The x min.
    /// </summary>
    float XMin { get; }

    /// <summary>
    /// The x max.
    /// </summary>
    float XMax { get; }

    /// <summary>
    /// The y 1 mittelwert.
    /// </summary>
    float Y1Mittelwert { get; }

    /// <summary>
    /// The y 1 mittelwert of the positive values.
    /// </summary>
    float Y1Mittelwert_OnlyPositiveValues { get; }

    /// <summary>
    /// The y 1 standardabweichung.
    /// </summary>
    float Y1Standardabweichung { get; }

    /// <summary>
    /// The y 1 standardabweichung of the positive values.
    /// </summary>
    float Y1Standardabweichung_OnlyPositiveValues { get; }

    /// <summary>
    /// The y 1 min.
    /// </summary>
    float Y1Min { get; }

    /// <summary>
    /// The y 1 min of the positive values.
    /// </summary>
    float Y1Min_OnlyPositiveValues { get; }

    /// <summary>
    /// The y 1 max.
    /// </summary>
    float Y1Max { get; }

    /// <summary>
    /// The y 1 max of the positive values.
    /// </summary>
    float Y1Max_OnlyPositiveValues { get; }

    /// <summary>
    /// The y 2 min.
    /// </summary>
    float Y2Min { get; }

    /// <summary>
    /// The y 2 max.
    /// </summary>
    float Y2Max { get; }

    #endregion

    #region Methods

    /// <summary>
    /// The get points.
    /// </summary>
    /// <param name="y2">
    /// The y 2.
    /// </param>
    /// <returns>
    /// The points.
    /// </returns>
    List<PointF> GetPoints(bool y2);

    #endregion
  }
}
