using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

using MeldaTra.Parameters.Contracts;
using MeldaTra.Utilities;

using ZedGraph;
// ReSharper disable UnusedMemberInSuper.Global
// ReSharper disable MemberCanBeMadeStatic.Global

namespace MeldaTra.Graph.EvalObjects.Envelope
{
  /// <summary>
  /// Interface zum Verwalten von Hüllkurvenpunkten und Manipulationspunkten.
  /// </summary>
	public interface ICBCGEnvelopeStrategy : IBCPSupportNotifyPropertyChanged, INotifyPropertyChanged, IDisposable, ISupportInitialize
  {
    /// <summary>
    /// Fehlermeldung dieser Hüllkurve
    /// </summary>
    EnvelopeErrorEnum Error { get; }
    
    /// <summary>
    /// Editmode
    /// </summary>
    bool EditMode { get; }

    /// <summary>
    /// Editable points on the upper delta band of the envelope.
    /// </summary>
    List<CBCGManipulatePointEvelope> DeltaManipulationPointsMax { get; }

    /// <summary>
    /// Editable points on the lower delta band of the envelope.
    /// </summary>
    List<CBCGManipulatePointEvelope> DeltaManipulationPointsMin { get; }

    /// <summary>
    /// Xmin der gesamten Zeichnung
    /// </summary>
    float BoundXMin { get; }

    /// <summary>
    /// Xmax der gesamten Zeichnung
    /// </summary>
    float BoundXMax { get; }

    /// <summary>
    /// Ymin der gesamten Zeichnung
    /// </summary>
    float BoundYMin { get; }

    /// <summary>
    /// Ymax der gesamten Zeichnung
    /// </summary>
    float BoundYMax { get; }

    /// <summary>
    /// Lower point of the entry side of the envelope.
    /// </summary>
    PointF EntryMin { get; }

    /// <summary>
    /// Upper point of the entry side of the envelope.
    /// </summary>
    PointF EntryMax { get; }

    /// <summary>
    /// Lower point of the exit side of the envelope.
    /// </summary>
    PointF ExitMin { get; }

    /// <summary>
    /// Upper point of the exit side of the envelope.
    /// </summary>
    PointF ExitMax { get; }

    /// <summary>
    /// Name position
    /// </summary>
    PointF NamePos { get; set; }

    /// <summary>
    /// Zu zeichnende Punkte
    /// </summary>
    List<PointF> DrawingPointsMin { get; }

    /// <summary>
    /// Zu zeichnende Punkte
    /// </summary>
    List<PointF> DrawingPointsMax { get; }

    /// <summary>
    /// Zu zeichnende Punkte des MinTrends
    /// </summary>
    List<PointF> DrawingPointsTrendMin { get; }

    /// <summary>
    /// Zu zeichnende Punkte des MaxTrends
    /// </summary>
    List<PointF> DrawingPointsTrendMax { get; }

    /// <summary>
    /// Is true, if Member is valid and envelope can be drawed.
    /// </summary>
    bool IsValid { get; }

    /// <summary>
    /// Recalculates the envelope's positions after its settings have changed.
    /// </summary>
    void UpdateLocation();

    #region  Grundeinstellungen

    /// <summary>
    /// Startwert
    /// </summary>
    float Start { get; set; }

    /// <summary>
    /// Endwert
    /// </summary>
    float End { get; set; }

    /// <summary>
    /// Min delta
    /// </summary>
    float DeltaMin { get; set; }

    /// <summary>
    /// Max
    /// </summary>
    float DeltaMax { get; set; }

    /// <summary>
    /// y Referenzkurve
    /// </summary>
    List<float> ReferenceValues { get; set; }

    /// <summary>
    /// y Mittelwerte
    /// </summary>
    List<float> MiddelValues { get; set; }

    /// <summary>
    /// min delta Werte
    /// </summary>
    List<float> DeltaMinValues { get; set; }

    /// <summary>
    /// Max delta Werte
    /// </summary>
    List<float> DeltaMaxValues { get; set; }
    
    /// <summary>
    /// Korrektur x
    /// </summary>
    float Kx { get; set; }

    /// <summary>
    /// Korrektur y
    /// </summary>
    float Ky { get; set; }

    /// <summary>
    /// x Wert des Mittelwertes zwischen xStart und XEnde
    /// </summary>
    float Mx { get; set; }

    /// <summary>
    /// y Wert des Mittelwertes zwischen xStart und XEnde.
    /// </summary>
    float My { get; set; }

    #endregion

    #region Trend

    /// <summary>
    /// Y Trendwerte.
    /// </summary>
    List<float> YTrendValues { get; set; }

    /// <summary>
    /// Durchschnittswerte
    /// </summary>
    List<double> YSumValues { get; set; }

    /// <summary>
    /// Mindestanzahl der Punkte im Deltabereich zur Berechnung der senkrechten Linie.
    /// </summary>
    int MinPointsEnvelope { get; set; }

    /// <summary>
    /// Trend on/off 1/0
    /// </summary>
    int Trend { get; set; }

    /// <summary>
    /// Y distance used for the trend band when Trend is 1.
    /// </summary>
    float TrendDeltaY { get; set; }
    #endregion

    /// <summary>
    /// Side from which the curve enters the envelope.
    /// </summary>
    EBCGEnvelopeEntryMode EntryMode { get; set; }

    /// <summary>
    /// Whether the envelope applies to the forward or the return run of the curve.
    /// </summary>
    EBCGEnvelopeCurveSection CurveSection { get; set; }

    /// <summary>
    /// Extreme (min or max of X or Y) that is reported as the result point.
    /// </summary>
    EBCGEnvelopeReturnPoint ReturnPoint { get; set; }

    /// <summary>
    /// Index of the last point handled; it must stay within the current point lists.
    /// </summary>
    int LastIndex { get; set; }

    /// <summary>
    /// Wird das Hüllkurvenvergleichsergebnis speziell im HKD Format ausgegeben?
    /// </summary>
    bool HKDA { get; set; }

    /// <summary>
    /// Version as an integer, passed on to the envelope calculation as versionAsInt.
    /// </summary>
    int VersionAsInt { get; set; }

    /// <summary>
    /// Applies a new Y value to a manipulation point; returns false if the value is rejected.
    /// </summary>
    bool CheckAndSetNewManipulationPointValue(CBCGManipulatePointEvelope manPoint, float newY);

    /// <summary>
    /// Moves the right edge of the envelope after checking the new value.
    /// </summary>
    void CheckAndSetNewRightManipulationPointValue(float newValue);

    /// <summary>
    /// Moves the left edge of the envelope after checking the new value.
    /// </summary>
    void CheckAndSetNewLeftManipulationPointValue(float newValue);

    /// <summary>
    /// Moves the upper edge of the envelope after checking the new value.
    /// </summary>
    void CheckAndSetNewTopManipulationPointValue(float newValue);

    /// <summary>
    /// Moves the lower edge of the envelope after checking the new value.
    /// </summary>
    void CheckAndSetNewBottomManipulationPointValue(float newValue);
    
    /// <summary>
    /// Checks a new start value against the current range before it is applied.
    /// </summary>
    bool CheckNewStartValue(float newEnd);

    /// <summary>
    /// Checks a new end value against the current range before it is applied.
    /// </summary>
    bool CheckNewEndValue(float newStart);

    /// <summary>
    /// Update Reference ValueList from Drawing
    /// </summary>
    bool UpdateFromUserDrawing(Location drawLocation, bool leftToRight, bool topToBottom);

    /// <summary>
    /// For UNDO, Engine
    /// </summary>
    object UndoPoint { get; set; }
  }
}
