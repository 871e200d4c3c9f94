/*
 * Builds a stepped tolerance band (envelope) around a reference curve, and learns that reference
 * curve from several measured curves. CreateReferenceFromCurves sorts the curves by point count
 * and cuts each one at a turning point. It then merges them one after another into shared arrays
 * that hold a running mean and a lower and upper deviation per x position, and checks that the
 * merged x values run in one direction. CalculateEnvelopeDrawing takes such a reference, splits
 * the requested range into windows of about three samples each, and takes the extremes of mean ±
 * deviation over overlapping windows, widened by fixed margins. The windows become a closed
 * staircase polygon in two shared coordinate arrays; its upper and lower halves are returned as
 * point lists, with axes swapped for entry from below or above. All working state lives in
 * instance fields, so calls on one instance overwrite each other's intermediate results.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using MeldaTra.Graph;
using MeldaTra.Graph.Curve;
using MeldaTra.Graph.EvalObjects;
using MeldaTra.Graph.EvalObjects.Envelope;
using GALSAZA.Device.DC9307.Properties;

namespace GALSAZA.Device.DC9307.Parameter
{
    /// <summary>
    /// Hüllkurven-Berechnung
    /// </summary>
    public class DC9307ParameterCalculateEnvelopeCurves : IBCGEvalEnvelopeMath
    {
        #region Konstanten

        private const bool FALSE = false;
        private const bool TRUE = true;

        private const bool AUS = false;
        private const bool EIN = true;

        /// <summary>
        /// Upper bound on envelope windows. The polygon arrays hold four points per window plus one
        /// closing point, hence 4 * MAX_HUELL_FENSTER + 1.
        /// </summary>
        private const int MAX_HUELL_FENSTER = 1700;
        /// <summary>
        /// Capacity of every reference and snapshot array allocated in CreateReferenceFromCurves; a
        /// learned reference has to fit in this many points.
        /// </summary>
        private const int MAX_ANZ_MESSWERTE = 5000;

        /// <summary>
        /// Entry modes as integers. Left and below walk the axis upwards (the vor methods), right
        /// and top walk it downwards (the rueck methods). Below and top also swap the roles of x
        /// and y in the drawn polygon.
        /// </summary>
        private const int HK_LINKS = 0;
        private const int HK_RECHTS = 1;
        private const int HK_UNTEN = 2;
        private const int HK_OBEN = 3;

        /// <summary>
        /// Selects which part of each measured curve is learned: the points up to the turning
        /// point, or the points from the turning point to the end.
        /// </summary>
        private const int HINLAUF = 0;
        private const int RUECKLAUF = 1;

        /// <summary>
        /// Channel selector. KANALY1 - 1, which is 0, also serves as the lowest window index in the
        /// polygon builders.
        /// </summary>
        private const int KANALY1 = 1;
        private const int KANALY2 = 2;

        #endregion

        #region fields

        /// <summary>
        /// Index in the polygon arrays where the upper staircase reaches Xend and the lower one
        /// begins (2n - 1 for n windows). It is written by the berechne_huell_anzeige methods.
        /// </summary>
        private int _wendepunkt;
        private int _letzter_punkt;

        /// <summary>
        /// Number of windows n and the width of each one. n times the width equals the range
        /// length, and the polygon uses 4n + 1 points.
        /// </summary>
        private int _Anzahl_huell_fenst;
        private float _Delta_x_huell_fenst;

        /// <summary>
        /// Closed staircase polygon. Indices 0..2n-1 form the upper step line, 2n..4n-1 the lower
        /// step line walked backwards, and 4n closes the outline at the start. For entry from below
        /// or above, x and y hold the swapped roles.
        /// </summary>
        private float[] _huell_krv_x = new float[4 * MAX_HUELL_FENSTER + 1];
        private float[] _huell_krv_y = new float[4 * MAX_HUELL_FENSTER + 1];

        /// <summary>
        /// Per window: the lowest mean minus lower deviation and the highest mean plus upper
        /// deviation, already widened by the DeltaY margins.
        /// </summary>
        private float[] _Huell_ymin = new float[MAX_HUELL_FENSTER];
        private float[] _Huell_ymax = new float[MAX_HUELL_FENSTER];
        /// <summary>
        /// Overall extremes across all windows, taken after the edge extension.
        /// </summary>
        private float _Huell_ymin_abs;
        private float _Huell_ymax_abs;

        /// <summary>
        /// Reference being learned: x position, mean y, and lower and upper deviation from that
        /// mean. Only indices 0.._Lastindex_refwerte are valid.
        /// </summary>
        private float[] _X_ref;
        private float[] _Y_del_max;
        private float[] _Y_del_min;
        private float[] _Y_mittel;

        /// <summary>
        /// Snapshot that copy_temp_ref takes before each merge. The merge reads the old x values
        /// and bands from here while it rewrites the arrays above starting at index 0.
        /// </summary>
        private float[] _t_x_ref;
        private float[] _t_y_mittel;
        private float[] _t_y_del_max;
        private float[] _t_y_del_min;

        /// <summary>
        /// 1 means the reference is empty and the next accepted curve is copied. A value n means n
        /// - 1 curves are merged, and the next curve enters the mean with weight 1/n.
        /// </summary>
        private int _Ref_counter;
        private int _anz_Kurven;
        /// <summary>
        /// Last valid index of the reference arrays, not their count.
        /// </summary>
        private int _Lastindex_refwerte;
        /// <summary>
        /// curveSection holds HINLAUF or RUECKLAUF, and entryMode holds one of the HK_ codes. Both
        /// are set by CreateReferenceFromCurves and read by huellkurve_einlernen.
        /// </summary>
        private int curveSection;
        private int entryMode;
        private int kanal;

        /// <summary>
        /// Per sorted curve: the index of its last point and the index of its turning point.
        /// BerechneUmkehrpunkt fills them in the order of _lstCurvePoints.
        /// </summary>
        private int[] _Letzter_messwert;
        private int[] _Umkehrpunkt;
        /// <summary>
        /// Point lists of the input curves sorted by ascending point count. Indices here match
        /// _Letzter_messwert, _Umkehrpunkt, get_x_schar and get_y_schar.
        /// </summary>
        private List<List<PointF>> _lstCurvePoints;

        #endregion fields

        #region Einstellungen Hüllkurven-Berechnung

        // HKRX	HKRX enthält die ungleichmässigen x-Werte der Referenz-Kurve
        //					z.B.für den FLUG muss man anstatt der Anzahl der Messungen die max Flughöhe in m angeben. 
        // HRYM	HRYM enthält die Mittelwerte dieser Kurve
        // HDMI	HDMI enthält die Abweichungen für die untere Hüllkurve
        // HDMA	HDMA enthält die Abweichungen für die obere Hüllkurve

        private List<float> HKRX;
        private List<float> HRYM;
        private List<float> HDMI;
        private List<float> HDMA;

        #endregion

        #region Erzeugte Größen Hüllkurven-Berechnung

        // _wendepunkt	Index des Wendepunktes der Hüll-Kurve
        // _letzter_punkt	letzter Index der Hüll-Kurve
        // _Anzahl_huell_fenst	Anzahl der Fenster der Hüll-Kurve

        #endregion

        #region Versionshandling

        public string HkErrorText { get; set; }

        #endregion

        #region Eigenschaften Hüllkurven-Berechnung

        private bool HKST { get; set; }												//HKST: EIN: die Hüllkurven-Berechnung ist eingeschaltet; AUS: die Hüllkurven-Berechnung ist ausgeschaltet
        private bool HKDA { get; set; }												//HKDA: EIN: es soll etwas gedruckt werden; AUS: nichts wird gedruckt

        /// <summary>
        /// HRAW is the last index of HKRX (count - 1). A value of 0 means a single point and stops
        /// the calculation.
        /// </summary>
        private int HRAW { get; set; }
        /// <summary>
        /// HKES holds the entry mode as an HK_ code. It selects the window walk direction and the
        /// axis orientation of the polygon.
        /// </summary>
        private int HKES { get; set; }
        private EBCGEnvelopeReturnPoint ReturnPoint { get; set; }
        /// <summary>
        /// Requested axis range. It is clamped into the reference before the windows are formed, so
        /// the values read back afterwards may differ from the arguments.
        /// </summary>
        private float HKGR_Xstart { get; set; }
        private float HKGR_Xend { get; set; }
        /// <summary>
        /// Fixed margins that push the lower line further down and the upper line further up.
        /// </summary>
        private float HKDE_DeltaYmin { get; set; }
        private float HKDE_DeltaYmax { get; set; }
        /// <summary>
        /// The edge extension of the first and last window is applied only when this value is
        /// 201701 or higher.
        /// </summary>
        private int VersionAsInt { get; set; }

        #endregion

        #region Methoden

        /// <summary>
        /// Stores the reference lists and the range in fields, runs huellkurve_berechnen, and on
        /// success returns the lower and upper staircases. Both envelope outs are null when fewer
        /// than five reference samples lie in the range, when the reference has one point, or when
        /// the entry code is unknown. The trend outs are always null.
        /// </summary>
        public bool CalculateEnvelopeDrawing(List<float> lstXRevValue, List<float> lstYMidelValues, List<float> lstYDeltaMinValues, List<float> lstYDeltaMaxValues, float xStart, float xEnd, float deltaYMin, float deltaYMax, int entry, EBCGEnvelopeReturnPoint returnPoint, out List<PointF> lstYDeltaMinPoints, out List<PointF> lstYDeltaMaxPoints, float mx, float my, float kx, float ky, int minPointsEnvelope, List<float> lstYTrendValue, List<double> lstYSumValue, int tren, float trendDeltaY, out List<PointF> pointsTrendMin, out List<PointF> pointsTrendMax, int versionAsInt)
        {
            VersionAsInt = versionAsInt;

            ReturnPoint = returnPoint;

            HKRX = lstXRevValue;
            // The range is later clamped to HKRX[1]..HKRX[HRAW - 1], so the first and last
            // reference samples never become a range edge.
            HRAW = lstXRevValue.Count - 1;
            HRYM = lstYMidelValues;
            HDMI = lstYDeltaMinValues;
            HDMA = lstYDeltaMaxValues;

            HKGR_Xstart = xStart;
            HKGR_Xend = xEnd;
            HKDE_DeltaYmin = deltaYMin;
            HKDE_DeltaYmax = deltaYMax;
            HKES = entry;

            pointsTrendMin = null;
            pointsTrendMax = null;

            // huellkurve_berechnen returns false unless this switch is on, so every call here
            // enables it.
            HKST = true;

            var calculated = huellkurve_berechnen();				// Hüllkurve berechnen

            if (calculated)
            {
                // These read the polygon arrays filled during huellkurve_berechnen, so they must
                // run after it. Both lists have 2n points and run from Xstart to Xend.
                lstYDeltaMinPoints = HuellkurveMin();
                lstYDeltaMaxPoints = HuellkurveMax();
            }
            else
            {
                lstYDeltaMaxPoints = null;
                lstYDeltaMinPoints = null;
            }

            return calculated;
        }

        /// <summary>
        /// Reads the lower half of the polygon (indices 4n-1 down to 2n) backwards, so the lower
        /// steps come out in the same direction as HuellkurveMax. With n = 3 on 0..3:
        /// (0,m0),(1,m0),(1,m1),(2,m1),(2,m2),(3,m2). The closing point at 4n is not included.
        /// </summary>
        private List<PointF> HuellkurveMin()
        {
            var lstYDeltaMinPoints = new List<PointF>();

            for (int i = 4 * _Anzahl_huell_fenst - 1; i > 2 * _Anzahl_huell_fenst - 1; i--)
            {
                lstYDeltaMinPoints.Add(new PointF(_huell_krv_x[i], _huell_krv_y[i]));
            }

            return lstYDeltaMinPoints;
        }

        /// <summary>
        /// Returns the first 2n polygon points, which form the upper staircase; the turning point
        /// at 2n - 1 is the last of them. With n = 3 on 0..3:
        /// (0,M0),(1,M0),(1,M1),(2,M1),(2,M2),(3,M2).
        /// </summary>
        private List<PointF> HuellkurveMax()
        {
            var lstYDeltaMaxPoints = new List<PointF>();

            for (int i = 0; i < 2 * _Anzahl_huell_fenst; i++)
            {
                lstYDeltaMaxPoints.Add(new PointF(_huell_krv_x[i], _huell_krv_y[i]));
            }

            return lstYDeltaMaxPoints;
        }


        /// <summary>
        /// Returns false when switched off or when HRAW is 0. Entry from left or below walks the
        /// axis upwards, entry from right or top walks it downwards, and any other code yields
        /// false.
        /// </summary>
        private bool huellkurve_berechnen()
        {
            if ((HKST == FALSE) || (HRAW == 0)) return FALSE;

            if ((HKES == HK_LINKS) || (HKES == HK_UNTEN))
            {
                return berechne_huellkurve_vor(FALSE);
            }
            if ((HKES == HK_RECHTS) || (HKES == HK_OBEN))
            {
                return berechne_huellkurve_rueck(FALSE);
            }

            return false;
        }

        /// <summary>
        /// Splits [Xstart, Xend] into n equal windows, one window per three reference samples in
        /// the range. For each window it stores the lowest mean - lower deviation and the highest
        /// mean + upper deviation over the samples of that window and its direct neighbours, plus
        /// the margins. With einricht set, the range becomes HKRX[1]..HKRX[HRAW - 1].
        /// </summary>
        private bool berechne_huellkurve_vor(bool einricht)
{
    int i;
    int k;
    int start_index, stop_index;
    int rest_messwerte;
    float deltax;

    if (einricht) {
       HKGR_Xstart = HKRX[1];
       HKGR_Xend = HKRX[HRAW -1];
    }
    
    // A range wider than the reference shrinks to it instead of failing.
    if (HKGR_Xstart < HKRX[1])   HKGR_Xstart = HKRX[1];
    if (HKGR_Xend > HKRX[HRAW - 1])  HKGR_Xend = HKRX[HRAW - 1];
    
    i = 0;
    
    // start_index is the first sample with x >= Xstart, and stop_index the first with x >= Xend.
    // Their difference counts the samples in [Xstart, Xend).
    while ((i <= HRAW) && (HKRX[i] < HKGR_Xstart))
    {
        i++;
    }
    
    start_index = i;
    while ((i <= HRAW) && (HKRX[i] < HKGR_Xend)) 
    {
      i++;
    }
    
    stop_index = i;
    
    rest_messwerte = stop_index - start_index;
    // Fewer than five samples give no envelope and reset the polygon counters. Otherwise n = count
    // / 3: 31 samples give 10 windows, and with Xstart 0 and Xend 50 each window is 5 wide.
    if (rest_messwerte < 5) {
       _wendepunkt = 0;
       _letzter_punkt = 0;
       _Anzahl_huell_fenst = 0;
       return FALSE;
    }
    _Anzahl_huell_fenst = rest_messwerte/3;

    _Delta_x_huell_fenst = (HKGR_Xend - HKGR_Xstart)/_Anzahl_huell_fenst;
    // The absolute value keeps the step positive even when Xend lies below Xstart.
    if (_Delta_x_huell_fenst < 0) _Delta_x_huell_fenst = -_Delta_x_huell_fenst;
    i = 0;
    
    //Unterste Hüllkurve (_Huell_ymin) berechnen
    i = 0;
    
    while (HKRX[i] < HKGR_Xstart)
        i++;
    
    start_index = i;
    
    // Window 0 scans [Xstart, Xstart + 2Δ), which is its own step plus the next step, capped at
    // Xend.
    deltax = HKGR_Xstart + 2*_Delta_x_huell_fenst;
    if (deltax > HKGR_Xend) deltax = HKGR_Xend;
    
    // The extremes are seeded from the first sample in range, so the window has a value even if no
    // further sample lies inside it.
    float zyminmax = HRYM[i] - HDMI[i];
    float zymaxmax = HRYM[i] + HDMA[i];
    float akt;
    
    while ((i <= HRAW) && (HKRX[i] < deltax)) {
       if (zyminmax > (akt = (HRYM[i] - HDMI[i]))) zyminmax = akt;
       if (zymaxmax < (akt = (HRYM[i] + HDMA[i]))) zymaxmax = akt;
       i++;
    }

    // Margins widen the band outwards, with HKDE_DeltaYmin applied below and HKDE_DeltaYmax above.
    _Huell_ymin[0] = zyminmax - HKDE_DeltaYmin;
    _Huell_ymax[0] = zymaxmax + HKDE_DeltaYmax;

    // deltaxprev is the left edge of the current window's own step. Middle window k scans from the
    // first sample at or after Xstart + (k - 1)Δ up to Xstart + (k + 2)Δ, one step on each side of
    // its own. With Xstart 0 and Δ = 5, window 3 owns [15, 20] and scans [10, 25).
    float deltaxprev = HKGR_Xstart + _Delta_x_huell_fenst;
    i = start_index;

    zyminmax = HRYM[i] - HDMI[i];
    zymaxmax = HRYM[i] + HDMA[i];
    
    bool gefunden = false;

    for (k = 1; k < _Anzahl_huell_fenst-1; k++) {
        
       deltax = deltaxprev + 2*_Delta_x_huell_fenst;
       if (deltax > HKGR_Xend) deltax = HKGR_Xend;

       while ((HKRX[i] < deltax) && !(i > HRAW)) {
          if (zyminmax > (akt = (HRYM[i] - HDMI[i]))) zyminmax = akt;
          if (zymaxmax < (akt = (HRYM[i] + HDMA[i]))) zymaxmax = akt;
          // Remembers the first sample at or after this window's own left edge. The next window
          // restarts there, which makes neighbouring windows overlap. If no sample qualifies, the
          // earlier start index is kept.
          if ((HKRX[i] >= deltaxprev) && (!gefunden)) {
              start_index = i;
              gefunden = true;
          }
          i++;
       }
       
       _Huell_ymin[k] = zyminmax - HKDE_DeltaYmin;
       _Huell_ymax[k] = zymaxmax + HKDE_DeltaYmax;
       // Rewinds to the remembered sample and reseeds the extremes from it for the next window.
       i = start_index;
       gefunden = false;
       deltaxprev = deltaxprev + _Delta_x_huell_fenst;
       zyminmax = HRYM[i] - HDMI[i];
       zymaxmax = HRYM[i] + HDMA[i];
   }

   // For n of two or more the loop leaves k = n - 1. The last window scans from the last
   // remembered start up to and including Xend.
   zyminmax = HRYM[i] - HDMI[i];
   zymaxmax = HRYM[i] + HDMA[i];
   
   while ((i <= HRAW) && (HKRX[i] <= HKGR_Xend)) {
      if (zyminmax > (akt = (HRYM[i] - HDMI[i]))) zyminmax = akt;
      if (zymaxmax < (akt = (HRYM[i] + HDMA[i]))) zymaxmax = akt;
      i++;
   }

   _Huell_ymin[k] = zyminmax - HKDE_DeltaYmin;
   _Huell_ymax[k] = zymaxmax + HKDE_DeltaYmax;

    // With at least three windows, the outer windows are pushed further along the trend of their
    // inner neighbours. Without this step, a band that narrows or shifts near an end would stop
    // abruptly at the last window level.
    if (VersionAsInt >= 201701)       // >= 2017/01/01
    {
        if (k >= 2)     // k beginnt bei 0
        {
            //letztes Intervall Ymin berechnen, kann 2x aufgerufen werden, wenn <oben> und <unten> gewählt wird, 
            //daher sollen die Berechnungen nur einmalig durchgeführt werden
            {
                // Near the end, a falling lower line or a rising upper line between windows k-2
                // and k-1 is continued by the same amount into window k.
                var diff0 = (_Huell_ymin[k - 1] - _Huell_ymin[k - 2]);
                if (diff0 < 0)
                {
                    _Huell_ymin[k] = _Huell_ymin[k] + diff0;
                }


                diff0 = (_Huell_ymax[k - 1] - _Huell_ymax[k - 2]);
                if (diff0 > 0)
                {
                    _Huell_ymax[k] = _Huell_ymax[k] + diff0;
                }



                // Near the start, a rising lower line or a falling upper line between windows 1
                // and 2 is continued backwards into window 0. Example: ymin[1] = 10 and ymin[2] =
                // 12 give diff 2, so ymin[0] drops by 2.
                diff0 = (_Huell_ymin[2] - _Huell_ymin[1]);
                if (diff0 > 0)
                {
                    _Huell_ymin[0] = _Huell_ymin[0] - diff0;
                }

                
                diff0 = (_Huell_ymax[2] - _Huell_ymax[1]);
                if (diff0 < 0)
                {
                    _Huell_ymax[0] = _Huell_ymax[0] - diff0;
                }
            }
        }
    }

   // Overall extremes across all windows, taken after the edge extension.
   _Huell_ymin_abs = _Huell_ymin[0];
   _Huell_ymax_abs = _Huell_ymax[0];

   for (k = 1; k < _Anzahl_huell_fenst; k++) {
      if (_Huell_ymin[k] < _Huell_ymin_abs) _Huell_ymin_abs = _Huell_ymin[k];
      if (_Huell_ymax[k] > _Huell_ymax_abs) _Huell_ymax_abs = _Huell_ymax[k];
   }

   // Entry from the left puts window positions on x. Entry from below writes the same staircase
   // with the axes swapped.
   if (HKES == HK_LINKS) berechne_huell_anzeige_vor();
   else if (HKES == HK_UNTEN) berechne_huell_anzeige_vor_unten();

    return true; 
}

/// <summary>
/// Builds the closed polygon. x starts at Xstart, repeats each inner step edge twice on the way to
/// Xend at the turning point, then repeats them on the way back and closes at index 4n. y pairs
/// ymax per window going out and ymin per window coming back. With n = 3 on 0..3: x =
/// 0,1,1,2,2,3,3,2,2,1,1,0,0.
/// </summary>
private bool berechne_huell_anzeige_vor()
{
  int start;
  int k;

  start = 1;
  
  _huell_krv_x[0] = HKGR_Xstart;

  for (k = 1; k < _Anzahl_huell_fenst; k++) {
     // Each inner edge appears twice, once ending one window level and once starting the next, so
     // consecutive points form a vertical step.
     _huell_krv_x[start] = _huell_krv_x[start - 1] + _Delta_x_huell_fenst;
     start++;
     _huell_krv_x[start] = _huell_krv_x[start - 1];
     start++;
  }
  // Xend is set directly instead of as a running sum, so the right edge sits exactly at Xend
  // regardless of rounding in the Δ additions.
  _huell_krv_x[start] = HKGR_Xend;
  _wendepunkt = start;
  start++;
  _huell_krv_x[start] = HKGR_Xend;
  start++;
  for (k = 1; k < _Anzahl_huell_fenst; k++) {
     _huell_krv_x[start] = _huell_krv_x[start - 1] - _Delta_x_huell_fenst;
     start++;
     _huell_krv_x[start] = _huell_krv_x[start - 1];
     start++;
  }
  _huell_krv_x[start] = HKGR_Xstart;
  start++;
  _huell_krv_x[start] = HKGR_Xstart;
  _letzter_punkt = start;

  start = 0;
  for (k = 0; k < _Anzahl_huell_fenst; k++) {
    _huell_krv_y[start] = _Huell_ymax[k];
    start++;
    _huell_krv_y[start] = _Huell_ymax[k];
    start++;
  }
  // Lower levels are written from the last window down to window 0 because the outline walks back.
  // The loop stops at k = 1, which is window index 0.
  for (k = _Anzahl_huell_fenst; k > KANALY1 - 1; k--) {
     _huell_krv_y[start] = _Huell_ymin[k -1];
     start++;
     _huell_krv_y[start] = _Huell_ymin[k -1];
     start++;
  }
  // The closing vertex returns to the first upper level at Xstart.
  _huell_krv_y[start] = _Huell_ymax[KANALY1 - 1];

  return true;
}


/// <summary>
/// Mirror of berechne_huellkurve_vor for references whose x decreases. Xstart is the high end and
/// Xend the low end, windows step downwards by Δ, and the same neighbour overlap and edge extension
/// apply.
/// </summary>
private bool berechne_huellkurve_rueck(bool einricht)
    {
        
    int i;
    int k;
    int start_index, stop_index;
    float deltax;
    float deltaxprev;

    if (einricht)
    {
        HKGR_Xstart = HKRX[1];
        HKGR_Xend = HKRX[HRAW - 1];
    }

    // Clamps into the decreasing reference: Xstart is no higher than HKRX[1], and Xend is no lower
    // than HKRX[HRAW - 1].
    if (HKGR_Xstart > HKRX[1]) HKGR_Xstart = HKRX[1];
    if (HKGR_Xend < HKRX[HRAW - 1]) HKGR_Xend = HKRX[HRAW - 1];

    i = 0;

    // start_index is the first sample at or below Xstart, and stop_index the first at or below
    // Xend. At least five samples between them are needed.
    while ((i <= HRAW) && (HKRX[i] > HKGR_Xstart))
    {
        i++;
    }

    start_index = i;
    while ((i <= HRAW) && (HKRX[i] > HKGR_Xend))
    {
        i++;
    }

    stop_index = i;

    int rest_messwerte = stop_index - start_index;
    if (rest_messwerte < 5)
    {
        _wendepunkt = 0;
        _letzter_punkt = 0;
        _Anzahl_huell_fenst = 0;
        return false;
    }
    _Anzahl_huell_fenst = rest_messwerte / 3;

    // Example: Xstart 100, Xend 40 and 12 windows give Δ = 5.
    _Delta_x_huell_fenst = (HKGR_Xstart - HKGR_Xend) / _Anzahl_huell_fenst;
    if (_Delta_x_huell_fenst < 0) _Delta_x_huell_fenst = -_Delta_x_huell_fenst;
        

    //Unterste Hüllkurve aufstellen
    i = 0;

    i = 0;
    while (HKRX[i] > HKGR_Xstart)
    {
        i++;
    }

    start_index = i;

    // Window 0 scans from Xstart down to just above Xstart - 2Δ, never below Xend.
    deltax = HKGR_Xstart - 2 * _Delta_x_huell_fenst;
    if (deltax < HKGR_Xend) deltax = HKGR_Xend;

    float zyminmax = HRYM[i] - HDMI[i];
    float zymaxmax = HRYM[i] + HDMA[i];
    float akt;
    while ((HKRX[i] > deltax) && !(i > HRAW))
    {
        if (zyminmax > (akt = (HRYM[i] - HDMI[i]))) zyminmax = akt;
        if (zymaxmax < (akt = (HRYM[i] + HDMA[i]))) zymaxmax = akt;
        i++;
    }

    _Huell_ymin[0] = zyminmax - HKDE_DeltaYmin;
    _Huell_ymax[0] = zymaxmax + HKDE_DeltaYmax;

    // deltaxprev is the upper edge of the current window's own step. Middle window k scans from
    // the first sample at or below Xstart - (k - 1)Δ down to just above Xstart - (k + 2)Δ.
    deltaxprev = HKGR_Xstart - _Delta_x_huell_fenst;
    i = start_index;

    zyminmax = HRYM[i] - HDMI[i];
    zymaxmax = HRYM[i] + HDMA[i];

        bool gefunden = false;
    for (k = 1; k < _Anzahl_huell_fenst - 1; k++)
    {
        deltax = deltaxprev - 2 * _Delta_x_huell_fenst;
        if (deltax < HKGR_Xend) deltax = HKGR_Xend;

        while ((HKRX[i] > deltax) && !(i > HRAW))
        {
            if (zyminmax > (akt = (HRYM[i] - HDMI[i]))) zyminmax = akt;
            if (zymaxmax < (akt = (HRYM[i] + HDMA[i]))) zymaxmax = akt;

            // The first sample at or below this window's own upper edge becomes the restart point
            // for the next window.
            if ((HKRX[i] <= deltaxprev) && (!gefunden))
            {
                start_index = i;
                gefunden = true;
            }

            i++;
        }
        _Huell_ymin[k] = zyminmax - HKDE_DeltaYmin;
        _Huell_ymax[k] = zymaxmax + HKDE_DeltaYmax;
        i = start_index;
        gefunden = false;
        deltaxprev = deltaxprev - _Delta_x_huell_fenst;
        zyminmax = HRYM[i] - HDMI[i];
        zymaxmax = HRYM[i] + HDMA[i];
    }

    // The last window scans down to and including Xend.
    zyminmax = HRYM[i] - HDMI[i];
    zymaxmax = HRYM[i] + HDMA[i];

    while ((i <= HRAW) && (HKRX[i] >= HKGR_Xend))
    {
        if (zyminmax > (akt = (HRYM[i] - HDMI[i]))) zyminmax = akt;
        if (zymaxmax < (akt = (HRYM[i] + HDMA[i]))) zymaxmax = akt;
        i++;
    }


    _Huell_ymin[k] = zyminmax - HKDE_DeltaYmin;
    _Huell_ymax[k] = zymaxmax + HKDE_DeltaYmax;

        // Same edge extension of the first and last window as in the upward case, applied to the
        // downward window order.
        if (VersionAsInt >= 201701)       // >= 2017/01/01
        {
            if (k >= 2)     // k beginnt bei 0
            {
                //letztes Intervall Ymin berechnen, kann 2x aufgerufen werden, wenn <oben> und <unten> gewählt wird, 
                //daher sollen die Berechnungen nur einmalig durchgeführt werden
                {
                    var diff0 = (_Huell_ymin[k - 1] - _Huell_ymin[k - 2]);
                    if (diff0 < 0)
                    {
                        _Huell_ymin[k] = _Huell_ymin[k] + diff0;
                    }


                    diff0 = (_Huell_ymax[k - 1] - _Huell_ymax[k - 2]);
                    if (diff0 > 0)
                    {
                        _Huell_ymax[k] = _Huell_ymax[k] + diff0;
                    }



                    diff0 = (_Huell_ymin[2] - _Huell_ymin[1]);
                    if (diff0 > 0)
                    {
                        _Huell_ymin[0] = _Huell_ymin[0] - diff0;
                    }


                    diff0 = (_Huell_ymax[2] - _Huell_ymax[1]);
                    if (diff0 < 0)
                    {
                        _Huell_ymax[0] = _Huell_ymax[0] - diff0;
                    }
                }
            }
        }

   _Huell_ymin_abs = _Huell_ymin[0];
   _Huell_ymax_abs = _Huell_ymax[0];

   for (k = 0; k < _Anzahl_huell_fenst; k++) {
      if (_Huell_ymin[k] < _Huell_ymin_abs) _Huell_ymin_abs = _Huell_ymin[k];
      if (_Huell_ymax[k] > _Huell_ymax_abs) _Huell_ymax_abs = _Huell_ymax[k];
   }

   // Entry from the right keeps positions on x. Entry from above swaps the axes.
   if (HKES == HK_RECHTS) berechne_huell_anzeige_rueck();
   else if (HKES == HK_OBEN) berechne_huell_anzeige_rueck_oben();

    return true; 
}

/*********************** Ergebnisse in Koordianten umsetzen ******************/

private void berechne_huell_anzeige_vor_unten()
{
  // Same staircase as berechne_huell_anzeige_vor with the axes swapped. Window positions go into
  // _huell_krv_y and the window levels into _huell_krv_x, so the band is drawn sideways for
  // references that run along y.
  int start;
  int k;

  start = 1;
  
  _huell_krv_y[0] = HKGR_Xstart;

  for (k = 1; k < _Anzahl_huell_fenst; k++) {
     _huell_krv_y[start] = _huell_krv_y[start - 1] + _Delta_x_huell_fenst;
     start++;
     _huell_krv_y[start] = _huell_krv_y[start - 1];
     start++;
  }
  _huell_krv_y[start] = HKGR_Xend;
  _wendepunkt = start;
  start++;
  _huell_krv_y[start] = HKGR_Xend;
  start++;
  for (k = 1; k < _Anzahl_huell_fenst; k++) {
     _huell_krv_y[start] = _huell_krv_y[start - 1] - _Delta_x_huell_fenst;
     start++;
     _huell_krv_y[start] = _huell_krv_y[start - 1];
     start++;
  }
  _huell_krv_y[start] = HKGR_Xstart;
  start++;
  _huell_krv_y[start] = HKGR_Xstart;
  _letzter_punkt = start;

  start = 0;
  for (k = 0; k < _Anzahl_huell_fenst; k++) {
    _huell_krv_x[start] = _Huell_ymax[k];
    start++;
    _huell_krv_x[start] = _Huell_ymax[k];
    start++;
  }
  for (k = _Anzahl_huell_fenst; k > KANALY1 - 1; k--) {
     _huell_krv_x[start] = _Huell_ymin[k -1];
     start++;
     _huell_krv_x[start] = _Huell_ymin[k -1];
     start++;
  }
  _huell_krv_x[start] = _Huell_ymax[KANALY1 - 1];

  return;
}


/// <summary>
/// Staircase for a decreasing axis. x starts at Xstart (the high end), steps down by Δ to Xend at
/// the turning point, then climbs back; the levels are paired as in the upward case. With Xstart 3,
/// Xend 0 and n = 3: x = 3,2,2,1,1,0,0,1,1,2,2,3,3.
/// </summary>
private void berechne_huell_anzeige_rueck()
{
  int start;
  int k;

  start = 1;
  
  _huell_krv_x[0] = HKGR_Xstart;

  for (k = 1; k < _Anzahl_huell_fenst; k++) {
     _huell_krv_x[start] = _huell_krv_x[start - 1] - _Delta_x_huell_fenst;
     start++;
     _huell_krv_x[start] = _huell_krv_x[start - 1];
     start++;
  }
  _huell_krv_x[start] = HKGR_Xend;
  _wendepunkt = start;
  start++;
  _huell_krv_x[start] = HKGR_Xend;
  start++;
  for (k = 1; k < _Anzahl_huell_fenst; k++) {
     _huell_krv_x[start] = _huell_krv_x[start - 1] + _Delta_x_huell_fenst;
     start++;
     _huell_krv_x[start] = _huell_krv_x[start - 1];
     start++;
  }
  _huell_krv_x[start] = HKGR_Xstart;
  start++;
  _huell_krv_x[start] = HKGR_Xstart;
  _letzter_punkt = start;

  start = 0;
  for (k = 0; k < _Anzahl_huell_fenst; k++) {
    _huell_krv_y[start] = _Huell_ymax[k];
    start++;
    _huell_krv_y[start] = _Huell_ymax[k];
    start++;
  }
  for (k = _Anzahl_huell_fenst; k > KANALY1 - 1; k--) {
     _huell_krv_y[start] = _Huell_ymin[k - 1];
     start++;
     _huell_krv_y[start] = _Huell_ymin[k - 1];
     start++;
  }
  _huell_krv_y[start] = _Huell_ymax[KANALY1 - 1];

  return;
}

/// <summary>
/// Decreasing staircase with the axes swapped: positions go into _huell_krv_y and the levels into
/// _huell_krv_x.
/// </summary>
private void berechne_huell_anzeige_rueck_oben()
{
  int start;
  int k;

  start = 1;
  
  _huell_krv_y[0] = HKGR_Xstart;

  for (k = 1; k < _Anzahl_huell_fenst; k++) {
     _huell_krv_y[start] = _huell_krv_y[start - 1] - _Delta_x_huell_fenst;
     start++;
     _huell_krv_y[start] = _huell_krv_y[start - 1];
     start++;
  }
  _huell_krv_y[start] = HKGR_Xend;
  _wendepunkt = start;
  start++;
  _huell_krv_y[start] = HKGR_Xend;
  start++;
  for (k = 1; k < _Anzahl_huell_fenst; k++) {
     _huell_krv_y[start] = _huell_krv_y[start - 1] + _Delta_x_huell_fenst;
     start++;
     _huell_krv_y[start] = _huell_krv_y[start - 1];
     start++;
  }
  _huell_krv_y[start] = HKGR_Xstart;
  start++;
  _huell_krv_y[start] = HKGR_Xstart;
  _letzter_punkt = start;

  start = 0;
  for (k = 0; k < _Anzahl_huell_fenst; k++) {
    _huell_krv_x[start] = _Huell_ymax[k];
    start++;
    _huell_krv_x[start] = _Huell_ymax[k];
    start++;
  }
  for (k = _Anzahl_huell_fenst; k > KANALY1 - 1; k--) {
     _huell_krv_x[start] = _Huell_ymin[k - 1];
     start++;
     _huell_krv_x[start] = _Huell_ymin[k - 1];
     start++;
  }
  _huell_krv_x[start] = _Huell_ymax[KANALY1 - 1];

  return;
}

/************ Aufstellen der Referenzkurve *************/

    /// <summary>
    /// Erstellt die Referenzkurve einer Hüllkurve
    /// </summary>
    /// <param name="relCurves"></param>
    /// <param name="isY2"></param>
    /// <param name="isForward"></param>
    /// <param name="entry"></param>
    /// <param name="returnPoint"></param>
    /// <param name="hkrx"></param>
    /// <param name="hrym"></param>
    /// <param name="hdmi"></param>
    /// <param name="hdma"></param>
    /// <returns></returns>
    public bool CreateReferenceFromCurves(List<CBCGCurveMeasXY> relCurves, bool isY2, bool isForward, EBCGEnvelopeEntryMode entry, EBCGEnvelopeReturnPoint returnPoint, out List<float> hkrx, out List<float> hrym, out List<float> hdmi, out List<float> hdma)
    {
        // A null list throws at once. The outs are cleared before any work, so they stay null
        // whenever learning returns false.
        if (relCurves == null) throw new NullReferenceException(nameof(relCurves));
        

        hkrx = null;
        hrym = null;
        hdmi = null;
        hdma = null;

        // The error text is rebuilt on each call. huellkurve_einlernen appends to it when the
        // direction check fails.
        HkErrorText = "";

        _anz_Kurven = relCurves.Count;
        // One turning point and one last index per input curve, filled later in sorted order.
        _Umkehrpunkt = new int[_anz_Kurven];
        _Letzter_messwert = new int[_anz_Kurven];

        ReturnPoint = returnPoint;
            curveSection = isForward ? HINLAUF : RUECKLAUF;

            // Maps the entry enum to the HK_ codes used by the learning methods; any other value
            // throws.
            switch (entry)
        {
            case EBCGEnvelopeEntryMode.ForwardX:
                entryMode = HK_LINKS;
                break;
            case EBCGEnvelopeEntryMode.BackwardX:
                entryMode = HK_RECHTS;
                break;
            case EBCGEnvelopeEntryMode.ForwardY:
                entryMode = HK_UNTEN;
                break;
            case EBCGEnvelopeEntryMode.BackwardY:
                entryMode = HK_OBEN;
                break;
            default:
                throw new ArgumentOutOfRangeException();
        }
            kanal = isY2 ? KANALY2 : KANALY1;

            // Fresh arrays on every call, so a previous learning run leaves no values behind and
            // all deviations start at zero.
            _X_ref = new float[MAX_ANZ_MESSWERTE];
            _Y_mittel = new float[MAX_ANZ_MESSWERTE];
            _Y_del_min = new float[MAX_ANZ_MESSWERTE];
            _Y_del_max = new float[MAX_ANZ_MESSWERTE];
            _t_x_ref = new float[MAX_ANZ_MESSWERTE];
            _t_y_del_max = new float[MAX_ANZ_MESSWERTE];
            _t_y_del_min = new float[MAX_ANZ_MESSWERTE];
            _t_y_mittel = new float[MAX_ANZ_MESSWERTE];

            _lstCurvePoints = new List<List<PointF>>(relCurves.Count);

            for (var i = 0; i < relCurves.Count; i++)
            {
                // GetPoints(isY2) selects the channel the reference is learned for.
                var pc = relCurves[i].MeasCurve.GetPoints(isY2);
                _lstCurvePoints.Add(pc);
            }

            // OrderBy is a stable ascending sort, so the curve with the fewest points is merged
            // first and becomes the initial reference.
            _lstCurvePoints = _lstCurvePoints.OrderBy(pc => pc.Count).ToList();		// 2011/04/02 Sort für den Fall HK wird aus mehreren Kurven erstellt, dass die Kurven aufsteigend sortiert sind!!!

            var refKurve = _lstCurvePoints[_lstCurvePoints.Count - 1];

            // Merges all curves. It returns false only when the merged x values fail the direction
            // check, and HkErrorText then holds the message.
            var learned = huellkurve_einlernen();
        if (learned)
        {
                // _Lastindex_refwerte is an index: every point of the learned reference is returned.
                hkrx = new List<float>(_Lastindex_refwerte);
                hrym = new List<float>(_Lastindex_refwerte);
                hdmi = new List<float>(_Lastindex_refwerte);
                hdma = new List<float>(_Lastindex_refwerte);
                // Copies indices 0.._Lastindex_refwerte inclusive. The lists have the same meaning
                // as the x, mean, lower and upper deviation inputs of CalculateEnvelopeDrawing.
                for (var i = 0; i <= _Lastindex_refwerte; i++)
                {
                    hkrx.Add(_X_ref[i]);
                    hrym.Add(_Y_mittel[i]);
                    hdma.Add(_Y_del_max[i]);
                    hdmi.Add(_Y_del_min[i]);
                }
            }

        return learned;
    }

    /// <summary>
    /// Seeds the reference and its snapshot with one curve's points, using each point's y as the
    /// mean. The deviation arrays are left untouched. Array.Copy throws if the curve has more
    /// points than the arrays hold.
    /// </summary>
    private bool InitialisiereReferenzWerte(IEnumerable<PointF> refKurve)
    {
        if (refKurve == null) throw new NullReferenceException(nameof(refKurve));
        
        var x = refKurve.Select(p => p.X).ToArray();
        var y = refKurve.Select(p => p.Y).ToArray();
        var len = x.Length;
        Array.Copy(x, _X_ref, len);
        Array.Copy(x, _t_x_ref, len);
        Array.Copy(y, _Y_mittel, len);
        Array.Copy(y, _t_y_mittel, len);
        _Lastindex_refwerte = x.Length - 1;
        return true;
    }

    /// <summary>
    /// Stores each sorted curve's last index and turning point. Rb0 picks the largest x, Rt90 the
    /// largest y, Lb0 the smallest x and Lt90 the smallest y, while any other value picks the last
    /// point. Ties pick the later index, so x = 0,2,5,5,3 gives 3 for Rb0. For the four named
    /// cases, an empty curve makes pc[0] throw.
    /// </summary>
    private bool BerechneUmkehrpunkt(EBCGEnvelopeReturnPoint returnPoint)
    {
        //letzter Messwert
        var it = -1;
        foreach (var pc in _lstCurvePoints)
        {
            it = it + 1;
            _Letzter_messwert[it] = pc.Count - 1;

            //Umkehrpunkt ermitteln
            switch (returnPoint)
            {
                case EBCGEnvelopeReturnPoint.Rb0:
                    {
                        var p1 = pc[0].X;
                        var imax = 0;
                        for (var i1 = 1; i1 < pc.Count; i1++)
                        {
                            if (pc[i1].X >= p1)
                            {
                                p1 = pc[i1].X;
                                imax = i1;
                            }
                        }
                        _Umkehrpunkt[it] = imax;
                    }
                    break;
                case EBCGEnvelopeReturnPoint.Rt90:
                    {
                        var p1 = pc[0].Y;
                        var imax = 0;
                        for (var i1 = 1; i1 < pc.Count; i1++)
                        {
                            if (pc[i1].Y >= p1)
                            {
                                p1 = pc[i1].Y;
                                imax = i1;
                            }
                        }
                        _Umkehrpunkt[it] = imax;
                    }
                    break;
                case EBCGEnvelopeReturnPoint.Lb0:
                    {
                        var p1 = pc[0].X;
                        var imax = 0;
                        for (int i1 = 1; i1 < pc.Count; i1++)
                        {
                            if (pc[i1].X <= p1)
                            {
                                p1 = pc[i1].X;
                                imax = i1;
                            }
                        }
                        _Umkehrpunkt[it] = imax;
                    }
                    break;
                case EBCGEnvelopeReturnPoint.Lt90:
                    {
                        var p1 = pc[0].Y;
                        var imax = 0;
                        for (var i1 = 1; i1 < pc.Count; i1++)
                        {
                            if (pc[i1].Y <= p1)
                            {
                                p1 = pc[i1].Y;
                                imax = i1;
                            }
                        }
                        _Umkehrpunkt[it] = imax;
                    }
                    break;
                default:
                    _Umkehrpunkt[it] = pc.Count - 1;
                    break;
            }
        }
        return true;
    }

    /// <summary>
    /// Wert X
    /// </summary>
    /// <param name="nr">Index der Kurve</param>
    /// <returns>Werte der Kurve</returns>
    private float[] get_x_schar(int nr)
    {
        // nr counts in the sorted order, matching _Umkehrpunkt and _Letzter_messwert.
        return _lstCurvePoints[nr].Select(p => p.X).ToArray();
    }

    /// <summary>
    /// Wert Y
    /// </summary>
    /// <param name="nr">Index der Kurve</param>
    /// <returns>Werte der Kurve</returns>
    private float[] get_y_schar(int nr)
    {
        return _lstCurvePoints[nr].Select(p => p.Y).ToArray();
    }

    /// <summary>
    /// Merges the relevant section of each curve into the reference. The forward section is points
    /// 0..turning point and the return section is turning point..last point. Left and right entries
    /// pass (x, y); below and above pass (y, x), so y becomes the running variable. Left and below
    /// use the increasing merge, right and above the decreasing one.
    /// </summary>
    private bool huellkurve_einlernen()
    {
        int i;
        bool erg = false;

        // With the counter at 1, the first accepted curve is copied as the reference. Each later
        // acceptance raises the counter, which then serves as the divisor in the running mean.
        _Ref_counter = 1;

        BerechneUmkehrpunkt(ReturnPoint);
        for (i = 0; i < _anz_Kurven; i++)
        {
            // Curves with fewer than three points are skipped and do not count toward the mean.
            if (_Letzter_messwert[i] >= 2)
            {
            
                if (curveSection == HINLAUF) //vorwärts
            {            
                    if (entryMode == HK_LINKS)     // von links
                {                              
                        erg = berechne_ref_kurve_vor(get_x_schar(i), get_y_schar(i), 0, _Umkehrpunkt[i]);
                    }
                    else if (entryMode == HK_RECHTS)     // von rechts
                {                                   
                        erg = berechne_ref_kurve_rueck(get_x_schar(i), get_y_schar(i), 0, _Umkehrpunkt[i]);
                    }
                    else if (entryMode == HK_UNTEN)      // von unten
                    {
                        erg = berechne_ref_kurve_vor(get_y_schar(i), get_x_schar(i), 0, _Umkehrpunkt[i]);
                    }
                    else       // von oben
                    {                                            
                        erg = berechne_ref_kurve_rueck(get_y_schar(i), get_x_schar(i), 0, _Umkehrpunkt[i]);
                    }
                }
                else 
                { 	// rückwärts
                    if (entryMode == HK_LINKS)     // von links
                    {                              
                        erg = berechne_ref_kurve_vor(get_x_schar(i), get_y_schar(i),  _Umkehrpunkt[i], _Letzter_messwert[i]);
                    }
                    else if (entryMode == HK_RECHTS)     // von rechts
                    {                                   
                        erg = berechne_ref_kurve_rueck(get_x_schar(i), get_y_schar(i), _Umkehrpunkt[i], _Letzter_messwert[i]);
                    }
                    else if (entryMode == HK_UNTEN)      // von unten
                    {
                        
                        erg = berechne_ref_kurve_vor(get_y_schar(i), get_x_schar(i), _Umkehrpunkt[i], _Letzter_messwert[i]);
                    }
                    else       // von oben
                    {                                            
                        erg = berechne_ref_kurve_rueck(get_y_schar(i), get_x_schar(i), _Umkehrpunkt[i], _Letzter_messwert[i]);
                    }
                }
                // A curve rejected for lacking overlap stays out of the mean and does not raise
                // the counter.
                if (erg) _Ref_counter++;
            }
        }

        // erg is overwritten here, so the method returns only the result of the direction check on
        // the merged x values.
        if (entryMode == HK_LINKS || entryMode == HK_UNTEN)
        {
            erg = check_refkurve_x_stetig_steigend();
            if (!erg)
            {
                // The general error note is added only while the text is still empty, so several
                // messages share one header.
                HkErrorText = HkErrorText + (HkErrorText.Length == 0 ? Environment.NewLine + Environment.NewLine + Resources.ErrorNote + Environment.NewLine : "");
                HkErrorText = HkErrorText + Resources.ErrorNoteRefCurveXNotConstantlyIncrease + Environment.NewLine;  
            
            }
        }
        else
        {
            erg = check_refkurve_x_stetig_fallend();
            if (!erg)
            {
                HkErrorText = HkErrorText + (HkErrorText.Length == 0 ? Environment.NewLine + Environment.NewLine + Resources.ErrorNote + Environment.NewLine : "");
                HkErrorText = HkErrorText + Resources.ErrorNoteRefCurveXNotConstantlyDecrease + Environment.NewLine;  
            
            }
        }
        return erg;
    }

    /// <summary>
    /// Snapshots indices 0.._Lastindex_refwerte into the _t_ arrays. The merges read the old x
    /// values and bands from the snapshot while writing new points from index 0.
    /// </summary>
    private void copy_temp_ref()
    {
        int i;

        for (i = 0; i <= _Lastindex_refwerte ; i++)
        {
            _t_x_ref[i] = _X_ref[i];
            _t_y_mittel[i] = _Y_mittel[i];
            _t_y_del_min[i] = _Y_del_min[i];
            _t_y_del_max[i] = _Y_del_max[i];
        }
    }


    /// <summary>
    /// Merges points start..ende of a curve with increasing x. The first curve is copied with zero
    /// deviations, and later curves lying wholly after or before the reference are rejected.
    /// Otherwise the result covers only the shared range, sampled at the x positions of whichever
    /// side has fewer points: the new curve's when the reference is longer, otherwise the
    /// reference's.
    /// </summary>
    private bool berechne_ref_kurve_vor(float[] x_werte, float[] y_werte, int start, int ende)
    {
        int i;
        int k;
        int t;
        float maxloc;
        float minloc;

        if (_Ref_counter == 1)
        {
            k = 0;
            for (i = start; i <= ende; i++)
            {
                _X_ref[k] = x_werte[i];
                _Y_mittel[k] = y_werte[i];
                _Y_del_min[k] = 0;
                _Y_del_max[k] = 0;
                k++;
                // The last index becomes the segment length minus one: start 4 and ende 20 give
                // 16.
                _Lastindex_refwerte = ende - start;
            }
            return true;
        }

        copy_temp_ref();

        // The reference ends at or before the start of the new curve, so there is no overlap and
        // the curve is rejected.
        if ((_X_ref[0] <= x_werte[start]) && (_X_ref[_Lastindex_refwerte] <= x_werte[start]))
        {
            return false;
        }
        
        // The new curve lies wholly at or before the start of the reference, so it is rejected.
        if ((x_werte[start] <= _X_ref[0]) && (x_werte[ende] <= _X_ref[0]))
        {
            return false;
        }

        // The reference starts first and has more points, so the output takes the new curve's x
        // values.
        if ((_X_ref[0] <= x_werte[start]) && (_Lastindex_refwerte > (ende - start)))
        {
            // rein bauen...
            i = start;
            k = 0;
            t = 0;
            // The bounds start from the first reference band and collect every reference band
            // passed before the next new x, so no old band is lost between samples.
            maxloc = _t_y_mittel[k] + _t_y_del_max[k];
            minloc = _t_y_mittel[k] - _t_y_del_min[k];
            k++;
            while (true)
            {
                while ((_t_x_ref[k] < x_werte[i]) && !(k > _Lastindex_refwerte))
                {
                    if (_t_y_mittel[k] + _t_y_del_max[k] > maxloc) maxloc = _t_y_mittel[k] + _t_y_del_max[k];
                    if (_t_y_mittel[k] - _t_y_del_min[k] < minloc) minloc = _t_y_mittel[k] - _t_y_del_min[k];
                    k++;
                }
                // The reference is used up, so the merged curve ends at the last written point, t
                // - 1.
                if (k > _Lastindex_refwerte)
                {
                    _Lastindex_refwerte = t - 1;
                    return true;
                }

                if (_t_y_mittel[k] + _t_y_del_max[k] > maxloc) maxloc = _t_y_mittel[k] + _t_y_del_max[k];
                if (_t_y_mittel[k] - _t_y_del_min[k] < minloc) minloc = _t_y_mittel[k] - _t_y_del_min[k];
                _X_ref[t] = x_werte[i];
                // Running mean with weight 1/_Ref_counter for the new curve. With the counter at
                // 3, an old mean of 10 and a new y of 13, the mean becomes (10 * 2 + 13) / 3 = 11.
                _Y_mittel[t] = ((_Y_mittel[k] * (_Ref_counter - 1)) + y_werte[i]) / _Ref_counter;
                if (y_werte[i] > maxloc) maxloc = y_werte[i];
                // Deviations are measured from the new mean, so the band covers the old bands and
                // the new value. Bounds 9..13 around mean 11 give upper 2 and lower 2.
                _Y_del_max[t] = maxloc - _Y_mittel[t];
                if (y_werte[i] < minloc) minloc = y_werte[i];
                _Y_del_min[t] = _Y_mittel[t] - minloc;
                i++;
                t++;
                if (i > ende)
                {
                    _Lastindex_refwerte = t - 1;
                    return true;
                }
                // The next gap starts with the band of the reference point just used.
                maxloc = _t_y_mittel[k] + _t_y_del_max[k];
                minloc = _t_y_mittel[k] - _t_y_del_min[k];
            }
        }
        // The new curve starts before the reference, and the reference has more points. New points
        // before the reference start only widen the first point's bounds; then the merge runs as
        // above.
        if ((_X_ref[0] > x_werte[start]) && (_Lastindex_refwerte > (ende - start)))
        {
            // rein bauen...
            i = start;
            k = 0;
            t = 0;
            maxloc = y_werte[i];
            minloc = y_werte[i];
            while (x_werte[i] < _t_x_ref[k])
            {
                if (y_werte[i] > maxloc) maxloc = y_werte[i];
                if (y_werte[i] < minloc) minloc = y_werte[i];
                i++;
            }
            while (true)
            {
                while ((_t_x_ref[k] < x_werte[i]) && !(k > _Lastindex_refwerte))
                {
                    if (_t_y_mittel[k] + _t_y_del_max[k] > maxloc) maxloc = _t_y_mittel[k] + _t_y_del_max[k];
                    if (_t_y_mittel[k] - _t_y_del_min[k] < minloc) minloc = _t_y_mittel[k] - _t_y_del_min[k];
                    k++;
                }
                if (k > _Lastindex_refwerte)
                {
                    _Lastindex_refwerte = t - 1;
                    return true;
                }

                if (_t_y_mittel[k] + _t_y_del_max[k] > maxloc) maxloc = _t_y_mittel[k] + _t_y_del_max[k];
                if (_t_y_mittel[k] - _t_y_del_min[k] < minloc) minloc = _t_y_mittel[k] - _t_y_del_min[k];
                _X_ref[t] = x_werte[i];
                _Y_mittel[t] = ((_Y_mittel[k] * (_Ref_counter - 1)) + y_werte[i]) / _Ref_counter;
                if (y_werte[i] > maxloc) maxloc = y_werte[i];
                _Y_del_max[t] = maxloc - _Y_mittel[t];
                if (y_werte[i] < minloc) minloc = y_werte[i];
                _Y_del_min[t] = _Y_mittel[t] - minloc;
                i++;
                t++;
                if (i > ende)
                {
                    _Lastindex_refwerte = t - 1;
                    return true;
                }
                maxloc = _t_y_mittel[k] + _t_y_del_max[k];
                minloc = _t_y_mittel[k] - _t_y_del_min[k];
            }
        }
        // The reference starts first, but the new curve has at least as many points, so the output
        // takes the reference x values. Reference points before the curve start only widen the
        // bounds.
        if ((_X_ref[0] <= x_werte[start]) && !(_Lastindex_refwerte > (ende - start)))
        {
            // rein bauen...
            i = start;
            k = 0;
            t = 0;
            maxloc = _t_y_mittel[k] + _t_y_del_max[k];
            minloc = _t_y_mittel[k] - _t_y_del_min[k];
            k++;
            while (_t_x_ref[k] < x_werte[i])
            {
                if (_t_y_mittel[k] + _t_y_del_max[k] > maxloc) maxloc = _t_y_mittel[k] + _t_y_del_max[k];
                if (_t_y_mittel[k] - _t_y_del_min[k] < minloc) minloc = _t_y_mittel[k] - _t_y_del_min[k];
                k++;
            }
            while (true)
            {
                // Collects the new y values that lie before the current reference x.
                while ((i <= ende) && (x_werte[i] < _t_x_ref[k]))
                {
                    if (y_werte[i] > maxloc) maxloc = y_werte[i];
                    if (y_werte[i] < minloc) minloc = y_werte[i];
                    i++;
                }
                // The new curve is used up, so the merged curve ends at t - 1.
                if (i > ende)
                {
                    _Lastindex_refwerte = t - 1;
                    return true;
                }
                if (y_werte[i] > maxloc) maxloc = y_werte[i];
                if (y_werte[i] < minloc) minloc = y_werte[i];
                // The point is placed at the reference x and combined with the new curve's first
                // value at or after it.
                _X_ref[t] = _t_x_ref[k];
                _Y_mittel[t] = ((_Y_mittel[k] * (_Ref_counter - 1)) + y_werte[i]) / _Ref_counter;
                if (_t_y_mittel[k] + _t_y_del_max[k] > maxloc) maxloc = _t_y_mittel[k] + _t_y_del_max[k];
                _Y_del_max[t] = maxloc - _Y_mittel[t];
                if (_t_y_mittel[k] - _t_y_del_min[k] < minloc) minloc = _t_y_mittel[k] - _t_y_del_min[k];
                _Y_del_min[t] = _Y_mittel[t] - minloc;
                t++;
                k++;
                if (k > _Lastindex_refwerte)
                {
                    _Lastindex_refwerte = t - 1;
                    return true;
                }
                // The next gap starts from that new value.
                maxloc = y_werte[i];
                minloc = y_werte[i];
            }
        }
        // The new curve starts first and has at least as many points. Its first value seeds the
        // bounds, then points are placed at reference x values as in the previous case.
        if ((_X_ref[0] > x_werte[start]) && !(_Lastindex_refwerte > (ende - start)))
        {
            // rein bauen...
            i = start;
            k = 0;
            t = 0;
            maxloc = y_werte[i];
            minloc = y_werte[i];
            i++;
            while (true)
            {
                while ((i <= ende) && (x_werte[i] < _t_x_ref[k]))
                {
                    if (y_werte[i] > maxloc) maxloc = y_werte[i];
                    if (y_werte[i] < minloc) minloc = y_werte[i];
                    i++;
                }
                if (i >ende)
                {
                    _Lastindex_refwerte = t - 1;
                    return true;
                }
                if (y_werte[i] > maxloc) maxloc = y_werte[i];
                if (y_werte[i] < minloc) minloc = y_werte[i];
                _X_ref[t] = _t_x_ref[k];
                _Y_mittel[t] = ((_Y_mittel[k] * (_Ref_counter - 1)) + y_werte[i]) / _Ref_counter;
                if (_t_y_mittel[k] + _t_y_del_max[k] > maxloc) maxloc = _t_y_mittel[k] + _t_y_del_max[k];
                _Y_del_max[t] = maxloc - _Y_mittel[t];
                if (_t_y_mittel[k] - _t_y_del_min[k] < minloc) minloc = _t_y_mittel[k] - _t_y_del_min[k];
                _Y_del_min[t] = _Y_mittel[t] - minloc;
                t++;
                k++;
                if (k > _Lastindex_refwerte)
                {
                    _Lastindex_refwerte = t - 1;
                   return true;
                }
                maxloc = y_werte[i];
                minloc = y_werte[i];
            }
        }
        return true;
    }


    /// <summary>
    /// The same merge for curves whose x decreases, where "before" means larger x. The first curve
    /// is copied. Curves with no overlap are rejected, and the output again takes the x values of
    /// whichever side has fewer points.
    /// </summary>
    private bool berechne_ref_kurve_rueck(float[] x_werte, float[] y_werte, int start, int ende)
   {
        
    int i;
    int k;
    int t;
    float maxloc;
    float minloc;

    if (_Ref_counter == 1)
    {
        k = 0;
        for (i = start; i <= ende; i++)
        {
            _X_ref[k] = x_werte[i];
            _Y_mittel[k] = y_werte[i];
            _Y_del_min[k] = 0;
            _Y_del_max[k] = 0;
            k++;
            _Lastindex_refwerte = ende - start;
        }
        return true;
    }

    copy_temp_ref();

    // The whole reference lies at or below the new curve's last (lowest) x, so there is no
    // overlap.
    if ((_X_ref[0] <= x_werte[ende]) && (_X_ref[_Lastindex_refwerte] <= x_werte[ende]))
    {
        return false;
    }

    // The new curve lies wholly at or below the reference's lowest x, so there is no overlap.
    if ((x_werte[start] <= _X_ref[_Lastindex_refwerte]) && (x_werte[ende] <= _X_ref[_Lastindex_refwerte]))
    {
        return false;
    }

    // hier gehts los

    if ((_X_ref[0] >= x_werte[start]) && (_Lastindex_refwerte > (ende - start)))
    {
        // rein bauen...
        i = start;		// Index des aktuellen Wertes der Kurve
        k = 0;			// Index des aktuellen Wertes der zusammenzubauenden Kurve
        t = 0;			// Index des neuest gebauten Wertes
        // Case: the reference starts at or above the curve start and has more points. The output
        // takes the new curve's x values, mirroring the first increasing case.
        maxloc = _t_y_mittel[k] + _t_y_del_max[k];
        minloc = _t_y_mittel[k] - _t_y_del_min[k];
        k++;
        while (true)
        {
            while ((_t_x_ref[k] > x_werte[i]) && !(k > _Lastindex_refwerte))
            {
                if (_t_y_mittel[k] + _t_y_del_max[k] > maxloc) maxloc = _t_y_mittel[k] + _t_y_del_max[k];
                if (_t_y_mittel[k] - _t_y_del_min[k] < minloc) minloc = _t_y_mittel[k] - _t_y_del_min[k];
                k++;
            }
            if (k > _Lastindex_refwerte)
            {
                _Lastindex_refwerte = t - 1;
                return true;
            }

            if (_t_y_mittel[k] + _t_y_del_max[k] > maxloc) maxloc = _t_y_mittel[k] + _t_y_del_max[k];
            if (_t_y_mittel[k] - _t_y_del_min[k] < minloc) minloc = _t_y_mittel[k] - _t_y_del_min[k];
            _X_ref[t] = x_werte[i];
            _Y_mittel[t] = ((_Y_mittel[k] * (_Ref_counter - 1)) + y_werte[i]) / _Ref_counter;
            if (y_werte[i] > maxloc) maxloc = y_werte[i];
            _Y_del_max[t] = maxloc - _Y_mittel[t];
            if (y_werte[i] < minloc) minloc = y_werte[i];
            _Y_del_min[t] = _Y_mittel[t] - minloc;
            i++;
            t++;
            if (i > ende)
            {
                _Lastindex_refwerte = t - 1;
                return true;
            }
            maxloc = _t_y_mittel[k] + _t_y_del_max[k];
            minloc = _t_y_mittel[k] - _t_y_del_min[k];
        }
    }
    // The curve starts above the reference, and the reference has more points. Leading curve
    // points above the reference start only widen the first bounds.
    if ((_X_ref[0] < x_werte[start]) && (_Lastindex_refwerte > (ende - start)))
    {
        // rein bauen...
        i = start;
        k = 0;
        t = 0;
        maxloc = y_werte[i];
        minloc = y_werte[i];
        while (x_werte[i] > _t_x_ref[k])
        {
            if (y_werte[i] > maxloc) maxloc = y_werte[i];
            if (y_werte[i] < minloc) minloc = y_werte[i];
            i++;
        }

        while (true)
        {
            while ((_t_x_ref[k] > x_werte[i]) && !(k > _Lastindex_refwerte))
            {
                if (_t_y_mittel[k] + _t_y_del_max[k] > maxloc) maxloc = _t_y_mittel[k] + _t_y_del_max[k];
                if (_t_y_mittel[k] - _t_y_del_min[k] < minloc) minloc = _t_y_mittel[k] - _t_y_del_min[k];
                k++;
            }
            if (k > _Lastindex_refwerte)
            {
                _Lastindex_refwerte = t - 1;
                return true;
            }

            if (_t_y_mittel[k] + _t_y_del_max[k] > maxloc) maxloc = _t_y_mittel[k] + _t_y_del_max[k];
            if (_t_y_mittel[k] - _t_y_del_min[k] < minloc) minloc = _t_y_mittel[k] - _t_y_del_min[k];
            _X_ref[t] = x_werte[i];
            _Y_mittel[t] = ((_Y_mittel[k] * (_Ref_counter - 1)) + y_werte[i]) / _Ref_counter;
            if (y_werte[i] > maxloc) maxloc = y_werte[i];
            _Y_del_max[t] = maxloc - _Y_mittel[t];
            if (y_werte[i] < minloc) minloc = y_werte[i];
            _Y_del_min[t] = _Y_mittel[t] - minloc;
            i++;
            t++;
            if (i > ende)
            {
                _Lastindex_refwerte = t - 1;
                return true;
            }
            maxloc = _t_y_mittel[k] + _t_y_del_max[k];
            minloc = _t_y_mittel[k] - _t_y_del_min[k];
        }
    }
    // The reference starts at or above the curve start, and the curve has at least as many points,
    // so the output goes to the reference x values.
    if ((_X_ref[0] >= x_werte[start]) && !(_Lastindex_refwerte > (ende - start)))
    {
        // rein bauen...
        i = start;
        k = 0;
        t = 0;
        maxloc = _t_y_mittel[k] + _t_y_del_max[k];
        minloc = _t_y_mittel[k] - _t_y_del_min[k];
        k++;
        while (_t_x_ref[k] > x_werte[i])
        {
            if (_t_y_mittel[k] + _t_y_del_max[k] > maxloc) maxloc = _t_y_mittel[k] + _t_y_del_max[k];
            if (_t_y_mittel[k] - _t_y_del_min[k] < minloc) minloc = _t_y_mittel[k] - _t_y_del_min[k];
            k++;
        }
        while (true)
        {
            while ((i <= ende) && (x_werte[i] > _t_x_ref[k]))
            {
                if (y_werte[i] > maxloc) maxloc = y_werte[i];
                if (y_werte[i] < minloc) minloc = y_werte[i];
                i++;
            }
            if (i > ende)
            {
                _Lastindex_refwerte = t - 1;
                return true;
            }
            if (y_werte[i] > maxloc) maxloc = y_werte[i];
            if (y_werte[i] < minloc) minloc = y_werte[i];
            _X_ref[t] = _t_x_ref[k];
            _Y_mittel[t] = ((_Y_mittel[k] * (_Ref_counter - 1)) + y_werte[i]) / _Ref_counter;
            if (_t_y_mittel[k] + _t_y_del_max[k] > maxloc) maxloc = _t_y_mittel[k] + _t_y_del_max[k];
            _Y_del_max[t] = maxloc - _Y_mittel[t];
            if (_t_y_mittel[k] - _t_y_del_min[k] < minloc) minloc = _t_y_mittel[k] - _t_y_del_min[k];
            _Y_del_min[t] = _Y_mittel[t] - minloc;
            k++;
            t++;
            if (k > _Lastindex_refwerte)
            {
                _Lastindex_refwerte = t - 1;
                return true;
            }
            maxloc = y_werte[i];
            minloc = y_werte[i];
        }
    }
    // The curve starts above the reference and has at least as many points. Its first value seeds
    // the bounds, and the output goes to the reference x values.
    if ((_X_ref[0] < x_werte[start]) && !(_Lastindex_refwerte > (ende - start)))
    {
        // rein bauen...
        i = start;
        k = 0;
        t = 0;
        maxloc = y_werte[i];
        minloc = y_werte[i];
        i++;
        while (true)
        {
            while ((i <= ende) && (x_werte[i] > _t_x_ref[k]))
            {
                if (y_werte[i] > maxloc) maxloc = y_werte[i];
                if (y_werte[i] < minloc) minloc = y_werte[i];
                i++;
            }
            if (i > ende)
            {
                _Lastindex_refwerte = t - 1;
                return true;
            }
            if (y_werte[i] > maxloc) maxloc = y_werte[i];
            if (y_werte[i] < minloc) minloc = y_werte[i];
            _X_ref[t] = _t_x_ref[k];
            _Y_mittel[t] = ((_Y_mittel[k] * (_Ref_counter - 1)) + y_werte[i]) / _Ref_counter;
            if (_t_y_mittel[k] + _t_y_del_max[k] > maxloc) maxloc = _t_y_mittel[k] + _t_y_del_max[k];
            _Y_del_max[t] = maxloc - _Y_mittel[t];
            if (_t_y_mittel[k] - _t_y_del_min[k] < minloc) minloc = _t_y_mittel[k] - _t_y_del_min[k];
            _Y_del_min[t] = _Y_mittel[t] - minloc;
            k++;
            t++;
            if (k > _Lastindex_refwerte)
            {
                _Lastindex_refwerte = t - 1;
                return true;
            }
            maxloc = y_werte[i];
            minloc = y_werte[i];
        }
    }

    return true;
}

/// <summary>
/// Accepts x that rises overall but allows small backward steps. A value may fall below the highest
/// x seen so far by at most 4% of the span between the first and last x. For x from 0 to 100 the
/// tolerance is 4, so 0,50,47,60 passes and 0,50,45 fails.
/// </summary>
private bool check_refkurve_x_stetig_steigend()
{
    int i;
    float diffpos;
    float prev;
    float max;

    diffpos = (float)(Math.Abs((_X_ref[_Lastindex_refwerte] - _X_ref[0]) * 0.04));

    prev = _X_ref[0];
    max = prev;

    for (i = 1; i <= _Lastindex_refwerte; i++)
    {
        if (_X_ref[i] >= prev)
        {
            if (max < _X_ref[i]) max = _X_ref[i];
        }
        else
        {
            if ((max - _X_ref[i]) > diffpos) return false;
        }
        prev = _X_ref[i];
    }

    return true;
}

/// <summary>
/// Mirror for falling x: a value may rise above the lowest x seen so far by at most 4% of the span
/// between the first and last x.
/// </summary>
private bool check_refkurve_x_stetig_fallend()
{
    int i;
    float diffpos;
    float prev;
    float min;

    diffpos = (float)(Math.Abs((_X_ref[_Lastindex_refwerte] - _X_ref[0]) * 0.04));

    prev = _X_ref[0];
    min = prev;

    for (i = 1; i <= _Lastindex_refwerte; i++)
    {
        if (_X_ref[i] <= prev)
        {
            if (min > _X_ref[i]) min = _X_ref[i];
        }
        else
        {
            if ((_X_ref[i] - min) > diffpos) return false;
        }
        prev = _X_ref[i];
    }

    return true;
}

        #endregion Methoden
    }
}
