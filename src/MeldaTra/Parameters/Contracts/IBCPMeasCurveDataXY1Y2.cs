using System.Drawing;

namespace MeldaTra.Parameters.Contracts
{
  using System;

  /// <summary>
  /// A measured curve: adds time, sequence number, program, evaluation results and pretrigger data
  /// to the plain X/Y1/Y2 curve.
  /// </summary>
  public interface IBCPMeasCurveDataXY1Y2 : IBCPCurveDataXY1Y2
  {
    #region Properties

    /// <summary>
    /// Time the curve was recorded.
    /// </summary>
    System.DateTime Time { get; }
    /// <summary>
    /// Sequence number of the curve.
    /// </summary>
    int Nr { get; }
    /// <summary>
    /// Declared here besides the list counts of the base curve; keep both consistent when
    /// implementing.
    /// </summary>
    int Count { get; }
    /// <summary>
    /// Programmnummer
    /// </summary>
    int Program { get; }

    /// <summary>
    /// The y 1 return point.
    /// </summary>
    PointF Y1ReturnPoint { get; }

    /// <summary>
    /// The y 2 return point.
    /// </summary>
    PointF Y2ReturnPoint { get; }

    /// <summary>
    /// Overall evaluation result; ResultY1 and ResultY2 hold the results per Y axis.
    /// </summary>
    bool EvaluationOK { get; }
    bool ResultY1 { get; }
    bool ResultY2 { get; }

    /// <summary>
    /// The pretrigger.
    /// </summary>
    CBCPCurveBaseDataXY1Y2 Pretrigger { get; }

    /// <summary>
    /// The Curve CharId.
    /// </summary>
    int CurveCharId { get; }

    #endregion

    #region Methods

    /// <summary>
    /// The add points.
    /// </summary>
    /// <param name="fTime"> time of curve point </param>
    /// <param name="fOhm"></param>
    /// <param name="fTemperature"></param>
    /// <param name="sStatus"></param>
    void AddPoints(float fTime, float fOhm, float fTemperature, short sStatus);
    /// <summary>
    /// The add points.
    /// </summary>
    /// <param name="fTime"> time of curve point </param>
    /// <param name="fOhm"></param>
    /// <param name="sStatus"></param>
    void AddPoints(float fTime, float fOhm, short sStatus);
    #endregion
  }

}
