using System.Collections.Generic;
using System.Drawing;

using MeldaTra.Graph.EvalObjects.Envelope;
using MeldaTra.Graph.Curve;


namespace MeldaTra.Graph.EvalObjects
{
  /// <summary>
  /// Basismath Klasse für Hüllkurvenberechnungen mit einfachem Eingabeformat
  /// </summary>
  public interface IBCGEvalEnvelopeMath
  {
    /// <summary>
    /// Gibt einen Fehlertext zurück
    /// </summary>
    string HkErrorText { get; set; }

    /// <summary>
    /// Validiert die Eingaben und berechnet Hüllkurven
    /// </summary>
    /// <param name="lstXRevValue">Liste X Referenzwerte (min 2!!)</param>
    /// <param name="lstYMidelValues">Liste Y Mittelwerte (min 2!!)</param>
    /// <param name="lstYDeltaMinValues">Liste Y Mindeltawerte (min 2!!)</param>
    /// <param name="lstYDeltaMaxValues">Liste Y Maximaldeltawerte (min 2!!)</param>
    /// <param name="xStart">X Startwert</param>
    /// <param name="xEnd">X Endwert</param>
    /// <param name="deltaYMin">Y minimaler Deltawert vom  Referenz.Y zu Start.Y,Ende.Y</param>
    /// <param name="deltaYMax">Y Maximaler Deltawert vom  Referenz.Y zu Start.Y,Ende.Y</param>
    /// <param name="entry">Enum Welche Seite wird eingetragen</param>
    /// <param name="returnPoint">Welcher Punkt wird zurückgegeben</param>
    /// <param name="lstYDeltaMinPoints">Ausgabe Liste Y Min Werte als Point F für Grafikausgabe</param>
    /// <param name="lstYDeltaMaxPoints">Ausgabe Liste Y Max Werte als Point F für Grafikausgabe</param>
    /// <param name="mx">Mittelwert X</param>
    /// <param name="my">Mittelwert Y</param>
    /// <param name="kx">Korrekturwert X</param>
    /// <param name="ky">Korrekturwert Y</param>
    /// <param name="minPointsEnvelope">Minimale Anzahl von Punkten pro Delta</param>
    bool CalculateEnvelopeDrawing(List<float> lstXRevValue, List<float> lstYMidelValues,
                                  List<float> lstYDeltaMinValues, List<float> lstYDeltaMaxValues,
                                  float xStart, float xEnd, float deltaYMin, float deltaYMax,
                                  int entry, EBCGEnvelopeReturnPoint returnPoint,
                                  out List<PointF> lstYDeltaMinPoints,
                                  out List<PointF> lstYDeltaMaxPoints,
                                  float mx, float my, float kx, float ky,
                                  int minPointsEnvelope, List<float> lstYTrendValues, List<double> lstYSumValues,
                                  int tren, float trendDeltaY, out List<PointF> lstYMinTrendPoints, out List<PointF> lstYMaxTrendPoints,
                                  int versionAsInt);

    /// <summary>
    /// Erzeugt Knotenpunkte für die Drawing zeichnung aus den Awda Kurven
    /// </summary>
    /// <param name="relCurves">X,Y Koord der Awda Kurven im Messbereich</param>
    /// <param name="isY2">Y2</param>
    /// <param name="isForward">Hinlauf</param>
    /// <param name="entry">Einschreibeseite (links,rechts,oben,unten)</param>
    /// <param name="ReturnPoint">Ausschreibeseite (links,rechts,oben,unten)</param>
    /// <param name="HKRX">out List X Mittelwerte</param>
    /// <param name="HRYM">out List Y Mittelwert</param>
    /// <param name="HDMI">out Liste Y Deltawert Minimal</param>
    /// <param name="HDMA">out Liste Y Deltawert Maximal</param>
    bool CreateReferenceFromCurves(List<CBCGCurveMeasXY> relCurves, bool isY2, bool isForward, EBCGEnvelopeEntryMode entry,
                                  EBCGEnvelopeReturnPoint ReturnPoint, out List<float> HKRX, out List<float> HRYM,
                                  out List<float> HDMI, out List<float> HDMA);
  }
}
