/*
 * Builds tolerance bands around a reference curve, and learns that reference from measured curves.
 * CalculateEnvelopeDrawing stores the reference x values, mean y values and deviations in fields.
 * It then splits HKGR_Xstart..HKGR_Xend into overlapping windows, takes each window's extreme band
 * values plus margins, and turns them into stepped outline points. When a positive trend count is
 * given, it repeats the windowing on the trend values. CreateReferenceFromCurves cuts each
 * measured curve at its return point, merges the curves one by one into a running mean with
 * growing deviations, and checks that the merged x values move the way the entry mode requires.
 * All steps share state through instance fields, and the trend step reads the window count, step
 * and turning index left by the envelope step, so it must run after that step.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using MeldaTra.Graph.Curve;
using MeldaTra.Graph.EvalObjects;

namespace GALSAZA.Device.DC9310.Parameter
{
 
    /// <summary>
    /// Implements IBCGEvalEnvelopeMath. Every public call overwrites the working fields, so each
    /// result depends only on that call's inputs plus the fields it sets.
    /// </summary>
    public class DC9310ParameterCalculateEnvelopeCurves : IBCGEvalEnvelopeMath
    {

        /// <summary>
        /// Boolean and on/off aliases, used throughout in place of the literals.
        /// </summary>
        const bool FALSE = false;
        const bool TRUE = true;
        const bool AUS = false;
        const bool EIN = true;

        /// <summary>
        /// Upper limit for the envelope window count. The count is clamped to it, and the
        /// per-window and outline arrays are sized from it.
        /// </summary>
        const int MAX_HUELL_FENSTER = 2000;
        /// <summary>
        /// Capacity of every reference array and of the point buffers in kurve_einkochen. A merged
        /// reference cannot hold more entries than this.
        /// </summary>
        const int MAX_ANZ_MESSWERTE = 4000;
        /// <summary>
        /// Entry codes compared with HKES. Left and right select the outline built over x; bottom
        /// and top select the one with the axes swapped.
        /// </summary>
        const int HK_LINKS = 0;
        const int HK_RECHTS = 1;
        const int HK_UNTEN = 2;
        const int HK_OBEN = 3;
        const int HINLAUF = 0;
        const int RUECKLAUF = 1;
        const int KANALY1 = 1;

        /// <summary>
        /// Index in the outline arrays where the upper edge ends and the lower edge starts. The
        /// outline builders set it and berechne_trend_anzeige_vor reuses it.
        /// </summary>
        int _wendepunkt;
        /// <summary>
        /// Index of the final outline point, set by the same builders.
        /// </summary>
        int _letzter_punkt = 0;
        /// <summary>
        /// Window count and window width in x units from the last envelope calculation; the trend
        /// calculation copies both.
        /// </summary>
        int _Anzahl_huell_fenst;
        int _Anzahl_trend_fenst = 0;
        float _Delta_x_huell_fenst;
        float _Delta_x_trend_fenst;
        float _Huell_ymax_abs;
        float _Huell_ymin_abs;
        float _Trend_ymax_abs;
        float _Trend_ymin_abs;
        /// <summary>
        /// Merged reference: x, running mean, and downward and upward deviation per point, valid
        /// from 0 to _Lastindex_refwerte. While a new curve is merged, the _t_ arrays hold a
        /// snapshot of the previous reference.
        /// </summary>
        float[] _X_ref;
        float[] _Y_del_max;
        float[] _Y_del_min;
        float[] _Y_mittel;
        float[] _t_x_ref;
        float[] _t_y_mittel;
        float[] _t_y_del_max;
        float[] _t_y_del_min;
        /// <summary>
        /// Position of the curve being merged, starting at 1. The running mean weights the old mean
        /// by _Ref_counter - 1 against the new value.
        /// </summary>
        int _Ref_counter;
        int _anz_Kurven=0;
        /// <summary>
        /// Inclusive last valid index of the reference arrays, so the reference holds
        /// _Lastindex_refwerte + 1 points.
        /// </summary>
        int _Lastindex_refwerte = 0;
        int curveSection = 0;
        /// <summary>
        /// Entry direction as 0 to 3, in the order left, right, bottom, top. Modes 0 and 2 require
        /// rising x; 1 and 3 require falling x.
        /// </summary>
        int entryMode = 0;
        
        /// <summary>
        /// One entry per curve, in _lstCurvePoints order: the index of its last point and the index
        /// of its return point. Merging uses points 0 up to the return point.
        /// </summary>
        int[] _Letzter_messwert;
        int[] _Umkehrpunkt;

        /// <summary>
        /// Point lists of the input curves, sorted by point count in ascending order.
        /// </summary>
        List<List<PointF>> _lstCurvePoints;

        /// <summary>
        /// Outline arrays. Each window adds two points to the upper edge and two to the lower edge,
        /// hence four per window.
        /// </summary>
        float[] _huell_krv_x = new float[4 * MAX_HUELL_FENSTER];  //Hüllkurven
        float[] _huell_krv_y = new float[4 * MAX_HUELL_FENSTER];

        float[] _trend_krv_x = new float[4 * MAX_HUELL_FENSTER];  //Minitrendkurven
        float[] _trend_krv_min_y = new float[4 * MAX_HUELL_FENSTER];
        float[] _trend_krv_max_y = new float[4 * MAX_HUELL_FENSTER];

        /// <summary>
        /// Per-window band limits with the margins already applied; index j belongs to window j.
        /// </summary>
        float[] _Huell_ymin = new float[MAX_HUELL_FENSTER];
        float[] _Huell_ymax = new float[MAX_HUELL_FENSTER];
        float[] _Trend_ymin = new float[MAX_HUELL_FENSTER];
        float[] _Trend_ymax = new float[MAX_HUELL_FENSTER];

        /// <summary>
        /// Caller's reference lists: x values, mean y, downward deviation and upward deviation. All
        /// are read with the same index as KXWE, up to HRAW.
        /// </summary>
        List<float> KXWE;
        List<float> KYWE;
        List<float> KYMI;
        List<float> KYMA;
        List<int> iKXWE;
        List<int> iKYWE;
        List<int> iKYMI;
        List<int> iKYMA;

        /// <summary>
        /// Grid steps for x and y. Window bounds become grid counts through Kx. Learned points are
        /// rounded to multiples of Kx and Ky only when Kx, Ky, Mx and My are all nonzero.
        /// </summary>
        float Kx;
        float Ky;
        float Mx;
        float My;

        /// <summary>
        /// Trend y values, read with the same index as KXWE. They are used only when the trend
        /// count passed in is positive.
        /// </summary>
        List<float> KYTR;
        List<double> KYSU;
        int  MinPointsEnvelope, Tren;
        float TrendDeltaY;
        int  VersionAsInt;


        /// <summary>
        /// Collects the messages of failed direction checks from CreateReferenceFromCurves; it is
        /// reset to empty at the start of each call.
        /// </summary>
        public string HkErrorText { get; set; }



        #region Properties private  (Alt  calcenvelopecurves)

        private bool HKRV
        {
            get;
            set;
        }
        private bool HSTA
        {
            get;
            set;
        }

        /// <summary>
        /// Number of reference x values; it bounds the scans over KXWE.
        /// </summary>
        private int HRAW
        {
            get;
            set;
        }

        /// <summary>
        /// Entry code from the caller, which selects the outline builder.
        /// </summary>
        private int HKES
        {
            get;
            set;
        }

        private MeldaTra.Graph.EvalObjects.Envelope.EBCGEnvelopeReturnPoint ReturnPoint { get; set; }

        /// <summary>
        /// Range of the envelope in x units. The two HKDE values are the margins subtracted below
        /// and added above every window band.
        /// </summary>
        private float HKGR_Xstart {get;set;}

        private float HKGR_Xend { get; set; }

        private float HKDE_DeltaYmin { get; set; }

        private float HKDE_DeltaYmax { get; set; }

        #endregion



        //IBCGEvalEnvelopeMath
        public bool CalculateEnvelopeDrawing(List<float> lstXRevValue,
                                              List<float> lstYMidelValues,
                                              List<float> lstYDeltaMinValues,
                                              List<float> lstYDeltaMaxValues,
                                               float xStart, 
                                              float xEnd, float deltaYMin, float deltaYMax,
                                              int entry, MeldaTra.Graph.EvalObjects.Envelope.EBCGEnvelopeReturnPoint returnPoint, out List<PointF> lstYDeltaMinPoints,
                                              out List<PointF> lstYDeltaMaxPoints, float mx, float my, float kx, float ky,
                                              int minPointsEnvelope, List<float> lstYTrendValues, List<double> lstYSumValues, int tren, float trendDeltaY,
                                              out List<PointF> lstYTrendMinPoints, out List<PointF> lstYTrendMaxPoints,
                                              int versionAsInt
                                                )
        {

            // Every input goes into fields first, because the window and outline routines read
            // from those fields rather than from parameters.
            ReturnPoint = returnPoint;
            //particular settings (from dc93xprogram HuellKurveSet)
            KXWE = lstXRevValue;
            HRAW = lstXRevValue.Count;

            KYTR = lstYTrendValues; 
            KYSU = lstYSumValues;               // vorerst nicht benuzt!

            KYWE = lstYMidelValues;
            KYMI = lstYDeltaMinValues;
            KYMA = lstYDeltaMaxValues;

            Kx = kx;
            Ky = ky;
            Mx = mx;
            My = my;

            MinPointsEnvelope = 2;
            Tren = tren;
            TrendDeltaY = trendDeltaY;

            // After the windows are computed, HKES decides whether the outline is built over x or
            // over y.
            HKES = entry;

            HKGR_Xstart = xStart;
            HKGR_Xend = xEnd;
            HKDE_DeltaYmin = deltaYMin;
            HKDE_DeltaYmax = deltaYMax;

            VersionAsInt = versionAsInt;
            HKRV = true;


            //calc Huell Curve
            bool calcCrv = huellkurve_berechnen();
            // The trend step reuses the envelope's window count, width and turning index, so it
            // must come after huellkurve_berechnen. With zero windows it returns false.
            bool calcTrend = true;
            // A trend count of zero or less skips the trend and leaves calcTrend true, so the
            // result then depends only on the envelope.
            if (tren > 0)
            {
                calcTrend = berechne_trend_kurve();
            }

            if (calcCrv)
            {
                // Both edges run as stepped lines from HKGR_Xstart to HKGR_Xend.
                lstYDeltaMinPoints = HuellkurveMin();
                lstYDeltaMaxPoints = HuellkurveMax();
                if (calcTrend && tren > 0)
                {
                    lstYTrendMinPoints = TrendMin();
                    lstYTrendMaxPoints = TrendMax();
                }
                else
                {
                    // Trend outputs are null when no trend was requested or the trend failed; the
                    // envelope outputs are still filled.
                    lstYTrendMinPoints = null;
                    lstYTrendMaxPoints = null;
                }

            }
            else
            {
                lstYDeltaMaxPoints = null;
                lstYDeltaMinPoints = null;
                lstYTrendMinPoints = null;
                lstYTrendMaxPoints = null;
            }
           


            // Non-short-circuit and of two flags that are already computed. A failed trend makes
            // the call return false even though the envelope lists are set.
            return calcCrv & calcTrend;
        }

        #region Hüllkurve und Minitrendkurve zeichnen

        // Hüllkurve zeichnen
        private List<PointF> HuellkurveMin()
        {
            // Reads the lower half of the outline, indices 4N-1 down to 2N, backwards, so the
            // points run from start to end in x. The closing point at index 4N is left out.
            List<PointF> lstPF = new List<PointF>();
            for (int i = ((4 * _Anzahl_huell_fenst) - 1); i > ((2 * _Anzahl_huell_fenst) - 1); i--)
            {
                lstPF.Add(new PointF(_huell_krv_x[i], _huell_krv_y[i]));

            }

            return lstPF;
        }

        private List<PointF> HuellkurveMax()
        {
            // The upper edge is the first 2N outline points, already in rising x order.
            List<PointF> lstPF = new List<PointF>();
            for (int i = 0; i < (2 * _Anzahl_huell_fenst); i++)
            {
                lstPF.Add(new PointF(_huell_krv_x[i], _huell_krv_y[i]));


            }
            return lstPF;
        }

        // Minitrendkurve zeichnen
        private List<PointF> TrendMin()
        {
            // Returns the 4N trend points in reverse. They run first along the envelope's lower
            // edge from start to end, then back along the trend's lower edge, so the path encloses
            // the gap between the two. The closing point at 4N is left out.
            List<PointF> lstPF = new List<PointF>();
            for (int i = ((4 * _Anzahl_trend_fenst) - 1); i >= 0; i--)
            {
                lstPF.Add(new PointF(_trend_krv_x[i], _trend_krv_min_y[i]));

            }
            return lstPF;
        }

        private List<PointF> TrendMax()
        {
            // Same order for the upper pair: the envelope's upper edge forward, then the trend's
            // upper edge backward.
            List<PointF> lstPF = new List<PointF>();
            for (int i = ((4 * _Anzahl_trend_fenst) - 1); i >= 0; i--)
            {
                lstPF.Add(new PointF(_trend_krv_x[i], _trend_krv_max_y[i]));
            }
            return lstPF;
        }

        #endregion

        #region Hüllkurve und Minitrendkurve berechnen

        private bool huellkurve_berechnen()
        {
            // Always takes the normal path, so the window bounds come from HKGR_Xstart and
            // HKGR_Xend as set by the caller.
            return berechne_huellkurve_vor(false);
        }

        /// <summary>
        /// Splits the x range into _Anzahl_huell_fenst windows, stores each window's band in
        /// _Huell_ymin and _Huell_ymax, then builds the outline. If fewer than two reference points
        /// lie in [HKGR_Xstart, HKGR_Xend), it returns false and zeroes the count and the outline
        /// indices. Every scan stops at the first value that reaches a bound, so KXWE is read as
        /// rising.
        /// </summary>
        private bool berechne_huellkurve_vor(bool einricht)
        {
            int i, j, m;
            float xa, xe, mi, ma, mii, maa;
            int lgr, wgr;
            float wert;
            int xai = 0, xei = 0;
            bool breakfl;

            // With einricht, the bounds come from the reference itself and are snapped to the Kx
            // grid. Otherwise xai and xei are the caller's bounds in grid steps, truncated toward
            // zero.
            if (einricht)
            {
                xai = (int)(KXWE[1] / Kx);
                xei = (int)(KXWE[HRAW - 1] / Kx);
                HKGR_Xstart = (GALSAZA.Device.DC9310.Converter.DC9310FloatFormatter.FormatValueFlt(xai * Kx));
                HKGR_Xend = (GALSAZA.Device.DC9310.Converter.DC9310FloatFormatter.FormatValueFlt(xei * Kx));
            }
            else
            {
                // Without a grid step, the bounds are used as plain numbers.
                if (Kx != 0)
                {
                    xai = (int)(HKGR_Xstart / Kx);
                    xei = (int)(HKGR_Xend / Kx);
                }
                else
                {
                    xai = (int)(HKGR_Xstart);
                    xei = (int)(HKGR_Xend);
                }
            }

            // i becomes the first reference index at or above the start, and j the first at or
            // above the end; m counts the points in between.
            i = 0;
            while (((i < HRAW) && (KXWE[i] < HKGR_Xstart)))
            {
                i++;
            }

            j = i;
            while (((j < HRAW) && (KXWE[j] < HKGR_Xend)))
            {
                j++;
            }


            m = (j - i);

            if (m < 2)
            {
                _wendepunkt = 0;
                _letzter_punkt = 0;
                _Anzahl_huell_fenst = 0;
                return FALSE;
            }

            // Candidate window counts run from m/2 down to m/4 + 1. The winner is the count that
            // divides the grid span (xei - xai) with the smallest fractional remainder; a tie
            // keeps the larger count because the comparison is strict. Example: m = 10, span 12. A
            // count of 5 gives 2.4 and is kept, 4 gives 3.0 and is kept, 3 gives 4.0 with no
            // smaller remainder, so 4 windows.
            lgr = m / 2;
            wgr = m / 4;
            int anzahl = lgr;
            _Anzahl_huell_fenst = anzahl;


            float diffo = (float)0.999999;
            while ((anzahl > wgr))
            {
                if (anzahl == 0)
                {
                    anzahl = 1;
                    _Anzahl_huell_fenst = anzahl;
                    break;
                }
                
                float realdiv = (float)(xei - xai) / (float)anzahl;
                int intdiv = (xei - xai) / anzahl;
                float diffn = realdiv - intdiv;

                if (diffn < diffo)
                {
                    diffo = diffn;
                    _Anzahl_huell_fenst = anzahl;
                }
                anzahl--;
            }

            // The loop ends with anzahl equal to m/4. When that is 0, as for m of 2 or 3, a single
            // window is used.
            if (anzahl == 0)
            {
                anzahl = 1;
                _Anzahl_huell_fenst = anzahl;
            }

            if (_Anzahl_huell_fenst > MAX_HUELL_FENSTER)
                _Anzahl_huell_fenst = MAX_HUELL_FENSTER;

            // Integer division gives a whole number of grid steps per window, which Kx then scales
            // into x units. Example: Kx = 0.5 and range 0..12 give a span of 24; with 4 windows
            // that is 6 steps, or 3.0 x units.
            _Delta_x_huell_fenst = (xei - xai) / _Anzahl_huell_fenst;

            if (_Delta_x_huell_fenst < 0)
                _Delta_x_huell_fenst = _Delta_x_huell_fenst * (-1);

            // A span smaller than the window count gives a width of 0. The width is then forced to
            // 2 grid units and the count becomes half the span.
            if (_Delta_x_huell_fenst == 0)
            {
                _Delta_x_huell_fenst = 2;
                wert = (xei - xai);
                if (wert < 0)
                    wert = wert * -1;
                _Anzahl_huell_fenst = (int)(wert / 2);
            }
            if (Kx != 0)
                _Delta_x_huell_fenst = _Delta_x_huell_fenst * Kx;

            // Bestimmung der Hüllkurvenpunkte für x-Achsenabschnitte unterschiedlicher Länge
            i = 0;
            i = 0;
            // This scan needs no HRAW bound, because m >= 2 already showed that a point at or
            // above the start exists.
            while (KXWE[i] < HKGR_Xstart)
            {
                i++;
            }
            
            int i_start = i;

            // Window 0 spans two widths from the start, clamped to the end. Its band runs from the
            // lowest mean minus downward deviation to the highest mean plus upward deviation among
            // the points inside.
            xa = HKGR_Xstart + 2 * _Delta_x_huell_fenst;
            if (xa > HKGR_Xend)
                xa = HKGR_Xend;
            mi = KYWE[i] - KYMI[i];
            ma = KYWE[i] + KYMA[i];
            while ((i < HRAW) && (KXWE[i] < xa))
            {
                if (mi > (mii = KYWE[i] - KYMI[i]))
                    mi = mii;
                if (ma < (maa = KYWE[i] + KYMA[i]))
                    ma = maa;
                i++;
            }

            // Margins widen every window band: HKDE_DeltaYmin below, HKDE_DeltaYmax above.
            _Huell_ymin[0] = mi - HKDE_DeltaYmin;
            _Huell_ymax[0] = ma + HKDE_DeltaYmax;

            // xe marks where the next scan restarts, one width behind the window's own segment. So
            // each middle window j covers [start + (j-1)·width, start + (j+2)·width) and overlaps
            // its neighbours.
            xe = HKGR_Xstart + _Delta_x_huell_fenst;
            i = i_start;

            mi = KYWE[i] - KYMI[i];
            ma = KYWE[i] + KYMA[i];

            breakfl = FALSE;

            // Middle windows 1 to N-2. During each scan, the first point at or beyond xe is kept
            // in i_start and the next window restarts there. If no such point is met, i_start
            // stays and the next scan repeats from the same place.
            for (j = 1; j < _Anzahl_huell_fenst - 1; j++)
            {
                xa = xe + 2 * _Delta_x_huell_fenst;
                // The window end passes through FormatValueFlt before the comparison, so the
                // formatted value is the bound.
                xa = (GALSAZA.Device.DC9310.Converter.DC9310FloatFormatter.FormatValueFlt(xa));
                if (xa > HKGR_Xend)
                    xa = HKGR_Xend;
                while ((i < HRAW) && (KXWE[i] < xa))
                {
                    if (mi > (mii = KYWE[i] - KYMI[i]))
                        mi = mii;
                    if (ma < (maa = KYWE[i] + KYMA[i]))
                        ma = maa;
                    if (KXWE[i] >= xe && breakfl == FALSE)
                    {
                        i_start = i;
                        breakfl = TRUE;
                    }
                    i++;
                }
                i = i_start;
                breakfl = FALSE;

                xe = xe + _Delta_x_huell_fenst;

                _Huell_ymin[j] = mi - HKDE_DeltaYmin;
                _Huell_ymax[j] = ma + HKDE_DeltaYmax;
                // The next window starts its minimum and maximum from the point at the restart
                // index.
                mi = KYWE[i] - KYMI[i];
                ma = KYWE[i] + KYMA[i];
            }

            // Last window: from the last restart index up to and including HKGR_Xend. Here j is
            // N-1, or 1 when N is at most 2 and the loop did not run.
            mi = KYWE[i] - KYMI[i];
            ma = KYWE[i] + KYMA[i];
            while ((i < HRAW) && (KXWE[i] <= HKGR_Xend))
            {
                if (mi > (mii = KYWE[i] - KYMI[i]))
                    mi = mii;
                if (ma < (maa = KYWE[i] + KYMA[i]))
                    ma = maa;
                i++;
            }

            _Huell_ymin[j] = mi - HKDE_DeltaYmin;
            _Huell_ymax[j] = ma + HKDE_DeltaYmax;

            // Overall band extremes across all windows. Starting from these sentinels, the minimum
            // is at most 32767 and the maximum at least -32767.
            _Huell_ymin_abs = 32767f;
            _Huell_ymax_abs = -32767f;
            for (j = 0; j < _Anzahl_huell_fenst; j++)
            {
                if (_Huell_ymin[j] < _Huell_ymin_abs)
                    _Huell_ymin_abs = _Huell_ymin[j];

                if (_Huell_ymax[j] > _Huell_ymax_abs)
                    _Huell_ymax_abs = _Huell_ymax[j];
            }

            // Left and right entry build the outline over x, bottom and top entry over y. Other
            // entry values leave the outline arrays as they were.
            if (HKES == HK_LINKS || HKES == HK_RECHTS)
                berechne_huell_anzeige_vor();
            else if (HKES == HK_UNTEN || HKES == HK_OBEN)
                berechne_huell_anzeige_vor_unten();
            return TRUE;
        }

        /// <summary>
        /// Builds a stepped, closed outline of 4N + 1 points. x climbs from HKGR_Xstart by the
        /// window width to index 2N, writing each value twice, then falls back the same way to 4N.
        /// Both ends are then pinned to HKGR_Xend and HKGR_Xstart, so the outline closes at the
        /// bounds even when the widths do not fill the range exactly. Example N = 2, width 5, range
        /// 0..10: x = 0,5,5,10,10,5,5,0,0 and y = max0,max0,max1,max1,min1,min1,min0,min0,max0.
        /// </summary>
        private bool berechne_huell_anzeige_vor()
        {
            int i, j;

            _huell_krv_x[0] = HKGR_Xstart;

            j = 1;
            for (i = 1; i <= _Anzahl_huell_fenst; i++)
            {
                _huell_krv_x[j] = _huell_krv_x[j - 1] + _Delta_x_huell_fenst;
                j++; ;
                _huell_krv_x[j] = _huell_krv_x[j - 1];
                j++;
            }

            // For this layout, _wendepunkt is 2N; the second half ends at 4N.
            _wendepunkt = j - 1;

            for (i = 1; i <= _Anzahl_huell_fenst; i++)
            {
                _huell_krv_x[j] = _huell_krv_x[j - 1] - _Delta_x_huell_fenst;
                j++;
                _huell_krv_x[j] = _huell_krv_x[j - 1];
                j++;
            }

            _letzter_punkt = j - 1;

            _huell_krv_x[_wendepunkt] = HKGR_Xend;
            _huell_krv_x[_wendepunkt - 1] = HKGR_Xend;
            _huell_krv_x[_letzter_punkt] = HKGR_Xstart;
            _huell_krv_x[_letzter_punkt - 1] = HKGR_Xstart;

            // y pairs follow the window maxima forward, then the minima backward, so the lower
            // edge is stored from end to start.
            j = 0;

            for (i = 0; i < _Anzahl_huell_fenst; i++)
            {
                _huell_krv_y[j] = _Huell_ymax[i];
                j++;
                _huell_krv_y[j] = _Huell_ymax[i];
                j++;
            }

            for (i = _Anzahl_huell_fenst; i > 0; i--)
            {
                _huell_krv_y[j] = _Huell_ymin[i - 1];
                j++;
                _huell_krv_y[j] = _Huell_ymin[i - 1];
                j++;
            }

            // The closing point repeats the first upper value in y.
            _huell_krv_y[j] = _Huell_ymax[0];

            return TRUE;
        }

        /// <summary>
        /// Same outline with the axes swapped, for bottom and top entry. The band values become x,
        /// and the window positions run along y.
        /// </summary>
        private void berechne_huell_anzeige_vor_unten( )
        {
            int i, j;

            // Window positions fill y: HKGR_Xstart, then N-1 stepped pairs, then HKGR_Xend twice.
            // The turn therefore lands at index 2N-1, not 2N as in the x version. The return runs
            // back to HKGR_Xstart twice and ends at 4N.
            _huell_krv_y[0] = HKGR_Xstart;

            j = 1;
            for (i = 1; i < _Anzahl_huell_fenst; i++)
            {
                _huell_krv_y[j] = _huell_krv_y[j - 1] + _Delta_x_huell_fenst;
                j++;
                _huell_krv_y[j] = _huell_krv_y[j - 1];
                j++;
            }

            _huell_krv_y[j] = HKGR_Xend;
            _wendepunkt = j;

            j++;
            _huell_krv_y[j] = HKGR_Xend;
            j++;

            for (i = 1; i < _Anzahl_huell_fenst; i++)
            {
                _huell_krv_y[j] = _huell_krv_y[j - 1] - _Delta_x_huell_fenst;
                j++;
                _huell_krv_y[j] = _huell_krv_y[j - 1];
                j++;
            }

            _huell_krv_y[j] = HKGR_Xstart;
            j++;

            _huell_krv_y[j] = HKGR_Xstart;
            _letzter_punkt = j;

            j = 0;

            // Band values go into x in the same order as in the x version: maxima forward, minima
            // backward, and the first maximum to close.
            for (i = 0; i < _Anzahl_huell_fenst; i++)
            {
                _huell_krv_x[j] = _Huell_ymax[i];
                j++;
                _huell_krv_x[j] = _Huell_ymax[i];
                j++;
            }

            for (i = _Anzahl_huell_fenst; i > 0; i--)
            {
                _huell_krv_x[j] = _Huell_ymin[i - 1];
                j++;
                _huell_krv_x[j] = _Huell_ymin[i - 1];
                j++;
            }

            _huell_krv_x[j] = _Huell_ymax[0];
        }

        // Minitrendkurve berechnen

        private bool berechne_trend_anzeige_vor()
        {
            // Builds the trend outline over x whatever the entry code, with the same step pattern
            // as berechne_huell_anzeige_vor. The ends are pinned at _wendepunkt and _letzter_punkt
            // as the envelope outline left them. In each of the two y arrays, the first half holds
            // a trend edge, the second half holds the matching envelope edge run backwards, and
            // the last point closes on the first trend value.
            try
            {

                int i, j;

                _trend_krv_x[0] = HKGR_Xstart;

                j = 1;
                for (i = 1; i <= _Anzahl_trend_fenst; i++)
                {
                    _trend_krv_x[j] = _trend_krv_x[j - 1] + _Delta_x_trend_fenst;
                    j++; ;
                    _trend_krv_x[j] = _trend_krv_x[j - 1];
                    j++;
                }

                for (i = 1; i <= _Anzahl_trend_fenst; i++)
                {
                    _trend_krv_x[j] = _trend_krv_x[j - 1] - _Delta_x_trend_fenst;
                    j++;
                    _trend_krv_x[j] = _trend_krv_x[j - 1];
                    j++;
                }

                _trend_krv_x[_wendepunkt] = HKGR_Xend;
                _trend_krv_x[_wendepunkt - 1] = HKGR_Xend;
                _trend_krv_x[_letzter_punkt] = HKGR_Xstart;
                _trend_krv_x[_letzter_punkt - 1] = HKGR_Xstart;

                j = 0;

                for (i = 0; i < _Anzahl_trend_fenst; i++)
                {
                    _trend_krv_max_y[j] = _Trend_ymax[i];
                    j++;
                    _trend_krv_max_y[j] = _Trend_ymax[i];
                    j++;
                }

                for (i = _Anzahl_trend_fenst; i > 0; i--)
                {
                    _trend_krv_max_y[j] = _Huell_ymax[i - 1];
                    j++;
                    _trend_krv_max_y[j] = _Huell_ymax[i - 1];
                    j++;
                }

                _trend_krv_max_y[j] = _Trend_ymax[0];
                j = 0;

                for (i = 0; i < _Anzahl_trend_fenst; i++)
                {
                    _trend_krv_min_y[j] = _Trend_ymin[i];
                    j++;
                    _trend_krv_min_y[j] = _Trend_ymin[i];
                    j++;
                }

                for (i = _Anzahl_trend_fenst; i > 0; i--)
                {
                    _trend_krv_min_y[j] = _Huell_ymin[i - 1];
                    j++;
                    _trend_krv_min_y[j] = _Huell_ymin[i - 1];
                    j++;
                }

                _trend_krv_min_y[j] = _Trend_ymin[0];

                return TRUE;
            }
            catch (Exception ex)
            {
                // Any exception is reported through the shared handler and becomes a false result.
                MeldaTra.Utilities.ExceptionHandler.ExceptionHandlerReady.ShowExeption(ex);
                return FALSE;
            }
        }

        private bool berechne_trend_kurve()
        {
            // Same windowing as berechne_huellkurve_vor, with the same count and width, but around
            // the trend values KYTR instead of the mean, and with TrendDeltaY added to both
            // margins. Example: trend 10, deviations 1 down and 2 up, margins 0.5 each,
            // TrendDeltaY 1. The window limits become 10 - 1 - 0.5 - 1 = 7.5 and 10 + 2 + 0.5 + 1
            // = 13.5.
            try
            {
                float xa, xe, mi, ma, mii, maa;
                int i, j;

                _Delta_x_trend_fenst = _Delta_x_huell_fenst;
                _Anzahl_trend_fenst = _Anzahl_huell_fenst;
                // Without envelope windows there is nothing to pair the trend with, so it fails
                // early.
                if (_Anzahl_trend_fenst < 1)
                    return FALSE;

                // Berechnung der Minitrendkurvenpunkte für x-Achsenabschnitte unterschiedlicher Länge
                i = 0;
                while (((i < HRAW) && (KXWE[i] < HKGR_Xstart)))
                {   
                    i++;
                }

                int i_start = i;
                xa = HKGR_Xstart + _Delta_x_trend_fenst + _Delta_x_trend_fenst;
                if (xa > HKGR_Xend)
                {
                    xa = HKGR_Xend;
                }

                mi = KYTR[i] - KYMI[i];
                ma = KYTR[i] + KYMA[i];

                while (((i < HRAW) && (KXWE[i] < xa)))
                {                     
                   
                    if (mi > (mii = KYTR[i] - KYMI[i]))
                    {
                        mi = mii;
                    }
                    if (ma < (maa = KYTR[i] + KYMA[i]))
                    {
                        ma = maa;
                    }
                    i++;
                }

                _Trend_ymin[0] = mi - HKDE_DeltaYmin - TrendDeltaY;
                _Trend_ymax[0] = ma + HKDE_DeltaYmax + TrendDeltaY;

                xe = HKGR_Xstart + _Delta_x_trend_fenst;
                bool breakfl = FALSE;

                i = i_start;
                mi = KYTR[i] - KYMI[i];
                ma = KYTR[i] + KYMA[i];

                for (j = 1; j < (_Anzahl_trend_fenst - 1); j++)
                {
                    xa = xe + _Delta_x_trend_fenst + _Delta_x_trend_fenst;
                    xa = (GALSAZA.Device.DC9310.Converter.DC9310FloatFormatter.FormatValueFlt(xa));
                    if (xa > HKGR_Xend)
                    {
                        xa = HKGR_Xend;
                    }

                    while (((i < HRAW) && (KXWE[i] < xa)))
                    {
                        if (mi > (mii = (KYTR[i] - KYMI[i])))
                        {
                            mi = mii;
                        }
                        if (ma < (maa = (KYTR[i] + KYMA[i])))
                        {
                            ma = maa;
                        }
                        if (((KXWE[i] >= xe) & (breakfl == FALSE)))
                        {
                            i_start = i;
                            breakfl = TRUE;
                        }
                        i++;
                    }

                    i = i_start;
                    breakfl = FALSE;
                    xe = xe + _Delta_x_trend_fenst;

                    _Trend_ymin[j] = mi - HKDE_DeltaYmin - TrendDeltaY;
                    _Trend_ymax[j] = ma + HKDE_DeltaYmax + TrendDeltaY;
                    mi = KYTR[i] - KYMI[i];
                    ma = KYTR[i] + KYMA[i];
                }

                mi = KYTR[i] - KYMI[i];
                ma = KYTR[i] + KYMA[i];

                while (((i < HRAW) && (KXWE[i] <= HKGR_Xend)))
                {
                    if (mi > (mii = KYTR[i] - KYMI[i]))
                    {
                        mi = mii;
                    }
                    if (ma < (maa = KYTR[i] + KYMA[i]))
                    {
                        ma = maa;
                    }
                    i++;
                }

                _Trend_ymin[j] = mi - HKDE_DeltaYmin - TrendDeltaY;
                _Trend_ymax[j] = ma + HKDE_DeltaYmax + TrendDeltaY;

                _Trend_ymin_abs = 32767f;
                // Sentinels for the trend's overall extremes; the lower one is -32768, one below
                // the envelope's.
                _Trend_ymax_abs = -32768f;

                for (j = 0; j < _Anzahl_trend_fenst; j++)
                {
                    if (_Trend_ymin[j] < _Trend_ymin_abs)
                    {
                        _Trend_ymin_abs = _Trend_ymin[j];
                    }
                    if (_Trend_ymax[j] > _Trend_ymax_abs)
                    {
                        _Trend_ymax_abs = _Trend_ymax[j];
                    }
                }

                // The outline builder catches its own exceptions, so this method still returns
                // true when that step fails.
                berechne_trend_anzeige_vor();

                return TRUE;
            }
            catch (Exception ex)
            {
                // An exception anywhere in the windowing, such as a KYTR shorter than KXWE, is
                // reported and returns false.
                MeldaTra.Utilities.ExceptionHandler.ExceptionHandlerReady.ShowExeption(ex);
                return FALSE;
            }
        }

        #endregion
        #region Hüllkurve einlernen


        //IBCGEvalEnvelopeMath
        public bool CreateReferenceFromCurves(List<CBCGCurveMeasXY> relCurves, 
            bool isY2, bool isForward,
            MeldaTra.Graph.EvalObjects.Envelope.EBCGEnvelopeEntryMode entry, MeldaTra.Graph.EvalObjects.Envelope.EBCGEnvelopeReturnPoint returnPoint, 
            out List<float> hkrx,out List<float> hrym,out List<float> hdmi,out List<float> hdma)
        {
            // A null list raises NullReferenceException carrying the parameter name. All outputs
            // start as null and stay null when learning fails.
            if (relCurves == null)
                throw new NullReferenceException("relCurves");

            hkrx = null;
            hrym = null;
            hdmi = null;
            hdma = null;

            HkErrorText = "";

            // Per-curve arrays are sized from the incoming count, which matches the length of
            // _lstCurvePoints built below.
            _anz_Kurven = relCurves.Count;
            _Umkehrpunkt = new int[_anz_Kurven];
            _Letzter_messwert = new int[_anz_Kurven];
            
            curveSection = isForward? 0: 1;
            ReturnPoint = returnPoint;
            // Only the four listed entry modes are accepted; any other value throws
            // ArgumentOutOfRangeException.
            switch (entry)
            {
                case MeldaTra.Graph.EvalObjects.Envelope.EBCGEnvelopeEntryMode.LeftToRight:
                    entryMode = 0;
                    break;
                case MeldaTra.Graph.EvalObjects.Envelope.EBCGEnvelopeEntryMode.RightToLeft:
                    entryMode = 1;
                    break;
                case MeldaTra.Graph.EvalObjects.Envelope.EBCGEnvelopeEntryMode.LowerToTop:
                    entryMode = 2;
                    break;
                case MeldaTra.Graph.EvalObjects.Envelope.EBCGEnvelopeEntryMode.TopToLower:
                    entryMode = 3;
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }

            // Reference and snapshot arrays are recreated and zeroed on each call.
            _X_ref = new float[MAX_ANZ_MESSWERTE];
            _Y_mittel = new float[MAX_ANZ_MESSWERTE];
            _Y_del_min = new float[MAX_ANZ_MESSWERTE];
            _Y_del_max = new float[MAX_ANZ_MESSWERTE];

            _t_x_ref = new float[MAX_ANZ_MESSWERTE];
            _t_y_del_max = new float[MAX_ANZ_MESSWERTE];
            _t_y_del_min = new float[MAX_ANZ_MESSWERTE];
            _t_y_mittel = new float[MAX_ANZ_MESSWERTE];


            _lstCurvePoints = new List<List<PointF>>(relCurves.Count);
            for(int i=0; i<relCurves.Count; i++)
            {
                // GetPoints with isY2 chooses which y channel each curve supplies.
                List<PointF> lstPointsCurve = relCurves[i].MeasCurve.GetPoints(isY2);
                _lstCurvePoints.Add(lstPointsCurve);
            }
            // The sort is stable and ascending by point count, so the shortest curve with at least
            // three points becomes the first one merged and seeds the reference.
            _lstCurvePoints = _lstCurvePoints.OrderBy(pc => pc.Count).ToList();

            List<PointF> refKurve = _lstCurvePoints[_lstCurvePoints.Count - 1];
            
            bool calcCurve = huellkurve_einlernen();

            if (calcCurve)
            {
                // Outputs hold the reference from index 0 to _Lastindex_refwerte: x, mean,
                // downward and upward deviation.
                hkrx = new List<float>(_Lastindex_refwerte + 1);
                hrym = new List<float>(_Lastindex_refwerte + 1);
                hdmi = new List<float>(_Lastindex_refwerte + 1);
                hdma = new List<float>(_Lastindex_refwerte + 1);
                for (int i = 0; i <= _Lastindex_refwerte; i++)
                {
                    hkrx.Add(_X_ref[i]);
                    hrym.Add(_Y_mittel[i]);
                    hdma.Add(_Y_del_max[i]);
                    hdmi.Add(_Y_del_min[i]);
                }
            }

            return calcCurve;
        }

        /// <summary>
        /// Loads a point list as the reference: X and Y go into both the working and the snapshot
        /// arrays and the last index is set, while the deviation arrays keep their contents. The
        /// target arrays must already exist and hold at least as many entries as the list, or
        /// Array.Copy throws.
        /// </summary>
        private bool InitialisiereReferenzWerte(IEnumerable<PointF> refKurve)
        {
            if (refKurve == null)
                throw new NullReferenceException("refKurve");

            // These locals hide the fields of the same name, so the copies below reach the fields
            // through this.
            float[] _X_ref = refKurve.Select(p => p.X).ToArray();
            float[] _Y_mittel = refKurve.Select(p => p.Y).ToArray();

            int len = _X_ref.Length;
            Array.Copy(_X_ref, this._X_ref, len);
            Array.Copy(_X_ref, this._t_x_ref, len);
            Array.Copy(_Y_mittel, this._Y_mittel, len);
            Array.Copy(_Y_mittel, this._t_y_mittel, len);
            this._Lastindex_refwerte = _X_ref.Length - 1;

            return true;
        }

        /// <summary>
        /// For each sorted curve, records its last index and the index of its return point. The
        /// return point is the last occurrence of the largest X (XRight), largest Y (YTop),
        /// smallest X (XLeft) or smallest Y (YDown), because the &gt;= and &lt;= comparisons let
        /// later equal values win. Example for XRight with X = 1, 3, 3, 2: position 2. These four
        /// cases read pc[0], so they need a non-empty curve.
        /// </summary>
        private bool BerechneUmkehrpunkt(MeldaTra.Graph.EvalObjects.Envelope.EBCGEnvelopeReturnPoint returnPoint)
        {
            int kurve = -1;
            int i;
            float help;
            int position;
            foreach (List<PointF> pc in _lstCurvePoints)
            {
                kurve++;
                _Letzter_messwert[kurve] = pc.Count - 1;
                switch (returnPoint)
                {
                    
                    case MeldaTra.Graph.EvalObjects.Envelope.EBCGEnvelopeReturnPoint.XRight:
                        help = pc[0].X;
                        position = 0;
                        for (i = 1; i < pc.Count; i++)
                        {
                            if (pc[i].X >= help)
                            {
                                help = pc[i].X;
                                position = i;
                            }
                        }
                        break;
                    
                    case MeldaTra.Graph.EvalObjects.Envelope.EBCGEnvelopeReturnPoint.YTop:
                        help = pc[0].Y;
                        position = 0;

                        for (i = 1; i < pc.Count; i++)
                        {
                            if (pc[i].Y >= help)
                            {
                                help = pc[i].Y;
                                position = i;
                            }
                        }
                        break;
                    
                    case MeldaTra.Graph.EvalObjects.Envelope.EBCGEnvelopeReturnPoint.XLeft:
                        help = pc[0].X;
                        position = 0;

                        for (i = 1; i < pc.Count; i++)
                        {
                            if (pc[i].X <= help)
                            {
                                help = pc[i].X;
                                position = i;
                            }
                        }
                        break;
                    
                    case MeldaTra.Graph.EvalObjects.Envelope.EBCGEnvelopeReturnPoint.YDown:
                        help = pc[0].Y;
                        position = 0;

                        for (i = 1; i < pc.Count; i++)
                        {
                            if (pc[i].Y <= help)
                            {
                                help = pc[i].Y;
                                position = i;
                            }
                        }
                        break;
                    
                    default:

                        // Any other return point merges the whole curve.
                        position = pc.Count - 1;
                        break;
                }
                _Umkehrpunkt[kurve] = position;
            }

            return true;
        }

        /// <summary>
        /// Copies the X values of curve nr into a new array, so rounding in berechne_ref_kurve_vor
        /// leaves the stored points untouched.
        /// </summary>
        private float[] get_x_schar(int nr)
        {
            return _lstCurvePoints[nr].Select(p => p.X).ToArray();
        }


        /// <summary>
        /// Same for the Y values.
        /// </summary>
        private float[] get_y_schar(int nr)
        {
            return _lstCurvePoints[nr].Select(p => p.Y).ToArray();
        }

        /// <summary>
        /// Merges, in sorted order, every curve whose last index is at least 2, from its first
        /// point to its return point. _Ref_counter starts at 1, so the first accepted curve seeds
        /// the reference; each accepted curve then raises the counter. The return value is the
        /// outcome of the direction check alone, not of the merges.
        /// </summary>
        private bool huellkurve_einlernen()
        {
            bool ok = FALSE;
            int i;

            _Ref_counter = 1;
            
            bool blB = BerechneUmkehrpunkt(ReturnPoint);


            i = 0;
            for (; i < _anz_Kurven; i++)
            {
                if (_Letzter_messwert[i] >= 2)
                {
                    ok = berechne_ref_kurve_vor(get_x_schar(i), get_y_schar(i), 0, _Umkehrpunkt[i]);
                    if (ok)
                        _Ref_counter++;
                }
            }


                // Left and bottom entry require x to rise along the reference; right and top entry
                // require it to fall.
                if (entryMode == 0 || entryMode == 2)
                {

                    ok = check_refkurve_x_stetig_steigend();
                    if (ok == FALSE)
                    {
                        // The first message is preceded by two blank lines and a heading; later
                        // messages are appended below it.
                        HkErrorText += (HkErrorText.Length == 0 ? Environment.NewLine + Environment.NewLine + DC9310.Properties.Resources.ErrorNote + Environment.NewLine : "");
                        HkErrorText += (DC9310.Properties.Resources.ErrorNoteRefCurveXNotConstantlyIncrease + Environment.NewLine);
                    }
                }
                else
                {
                    ok = check_refkurve_x_stetig_fallend();
                    if (ok == FALSE)
                    {
                        HkErrorText += (HkErrorText.Length == 0 ? Environment.NewLine + Environment.NewLine + DC9310.Properties.Resources.ErrorNote + Environment.NewLine : "");
                        HkErrorText += (DC9310.Properties.Resources.ErrorNoteRefCurveXNotConstantlyDecrease + Environment.NewLine);
                    }
                }

            return ok;
        }

        /// <summary>
        /// Snapshots the current reference into the _t_ arrays, so a merge can read the old band
        /// while it overwrites the main arrays from index 0.
        /// </summary>
        private void copy_temp_ref()
        {
            int i;
            int l_ind = _Lastindex_refwerte;

            for (i = 0; i <= l_ind; i++)
            {
                _t_x_ref[i] = _X_ref[i];
                _t_y_mittel[i] = _Y_mittel[i];
                _t_y_del_min[i] = _Y_del_min[i];
                _t_y_del_max[i] = _Y_del_max[i];
            }
        }

        /// <summary>
        /// Thins the segment start..ende. A segment shorter than 500 index steps is copied
        /// unchanged. Otherwise a point is kept when it leaves a box of ±fenster_x and ±fenster_y
        /// around the last kept point, and the box is resized until the last kept index lands
        /// between 400 and 498. The output then holds the kept points plus the segment's last
        /// point, and ende_red is the last kept index, one before that appended point.
        /// </summary>
        private bool kurve_einkochen(float[] x_werte, float[] y_werte, int start, int ende, ref float[] x_werte_red, ref float[] y_werte_red, ref int start_red, ref int ende_red)
        {
            // Messwertherzlaufkurven vereinfachen
            double[] x_werte_pufer = new double[MAX_ANZ_MESSWERTE];
            double[] y_werte_pufer = new double[MAX_ANZ_MESSWERTE];
            double fenster_x, fenster_y, delta;
            int i, j;
            double xa, xe, ya, ye, test;
            int schlaufenzaehler;

            // MAX_ANZ_MESSWERTE / 8 is 500.
            if ((ende - start) < (MAX_ANZ_MESSWERTE / 8))
            {
                j = 0;
                for (i = start; i <= ende; i++)
                {
                    x_werte_red[j] = x_werte[i];
                    y_werte_red[j++] = y_werte[i];
                }
                start_red = 0;
                ende_red = j - 1;

                return TRUE;
            }

            // Bounding box of the segment: xa and xe are the smallest and largest x, ye and ya the
            // smallest and largest y.
            xe = -9999999.0;
            ya = -9999999.0;
            xa = 9999999.0;
            ye = 9999999.0;

            for (i = start; i <= ende; i++)
            {
                if (x_werte[i] < xa)
                    xa = x_werte[i];
                if (x_werte[i] > xe)
                    xe = x_werte[i];
                if (y_werte[i] < ye)
                    ye = y_werte[i];
                if (y_werte[i] > ya)
                    ya = y_werte[i];

            }
            fenster_x = 100;
            schlaufenzaehler = 0;


            // The box starts at 1/499 of each range.
            fenster_y = (ya - ye) / 499.0;
            fenster_x = (xe - xa) / 499.0;

            // delta damps the resizing. testtest records whether the last round grew the box (11)
            // or shrank it (10), and each change of direction raises delta, so the steps get
            // smaller. The start value 12 matches neither, so the first round never raises delta.
            delta = 1;
            int testtest = 12;
            while (TRUE)
            {
                x_werte_pufer[0] = x_werte[start];
                y_werte_pufer[0] = y_werte[start];

                j = 0;
                // The first point is always kept; the last point is not tested here and is only
                // appended on success.
                for (i = start + 1; i < ende; i++)
                {
                    if (x_werte[i] > x_werte_pufer[j] + fenster_x ||
                        x_werte[i] < x_werte_pufer[j] - fenster_x ||
                        y_werte[i] > y_werte_pufer[j] + fenster_y ||
                        y_werte[i] < y_werte_pufer[j] - fenster_y)
                    {
                        ++j;
                        x_werte_pufer[j] = x_werte[i];
                        y_werte_pufer[j] = y_werte[i];
                    }
                }

                if (j >= 400 && j <= 498)
                {
                    for (i = 0; i <= j; i++)
                    {
                        x_werte_red[i] = (float)x_werte_pufer[i];
                        y_werte_red[i] = (float)y_werte_pufer[i];
                    }
                    x_werte_red[i] = x_werte[ende];
                    y_werte_red[i] = y_werte[ende];
                    start_red = 0;
                    ende_red = j;

                    return TRUE;
                }

                test = j / 499.0;

                // If the last kept index is above 499, the box grows by 0.1·(j/499)/delta of its
                // size; j = 600 with delta 1 gives a factor of about 1.12. Otherwise, including
                // exactly 499, it shrinks by 0.1·(499/j)/delta, with 1 in place of 499/j when
                // nothing was kept.
                if (j > (MAX_ANZ_MESSWERTE / 8 - 1))
                {
                    if (testtest == 10)
                        delta++;
                    testtest = 11;
                    test = j / 499.0;
                    fenster_x = fenster_x + 0.1 * test / delta * fenster_x;
                    fenster_y = fenster_y + 0.1 * test / delta * fenster_y;
                }
                else
                {
                    if (testtest == 11)
                        delta++;
                    testtest = 10;
                    if (j != 0)
                        test = 499.0 / j;
                    else
                        test = 1;
                    fenster_x = fenster_x - 0.1 * test / delta * fenster_x;
                    fenster_y = fenster_y - 0.1 * test / delta * fenster_y;
                }

                schlaufenzaehler++;
                // After 500000 rounds without a fit, the four corners of the bounding box are
                // written instead and false is returned.
                if (schlaufenzaehler >= 500000)
                {
                    x_werte_red[0] = (float)xa;
                    y_werte_red[0] = (float)ye;
                    x_werte_red[1] = (float)xe;
                    y_werte_red[1] = (float)ya;
                    x_werte_red[2] = (float)xe;
                    y_werte_red[2] = (float)ye;
                    x_werte_red[3] = (float)xa;
                    y_werte_red[3] = (float)ya;
                    start_red = 0;
                    ende_red = 4;

                    return FALSE;
                }
            }
        }


        /// <summary>
        /// Merges one curve segment start..ende into the reference. The first curve is copied with
        /// zero deviations; later curves must overlap the reference in x, and the result keeps only
        /// the overlap. Each merged point takes a mean weighted (n-1):1 between the old mean and
        /// the new y, with n = _Ref_counter. Its deviations reach the highest and lowest of the new
        /// y values and the nearby old band edges. Example: n = 3, old mean 10, y = 13 gives (10·2
        /// + 13)/3 = 11; with band edges 14 and 9 the deviations become 3 and 2.
        /// </summary>
        private bool berechne_ref_kurve_vor(float[] x_werte_in, float[] y_werte_in, int start_in, int ende_in)
        {
            int i, j, k;
            float ma, mi;

            float[] x_werte = x_werte_in;
            float[] y_werte = y_werte_in;
            int start = start_in;
            int ende = ende_in;

            // Rounds the passed arrays to the grid in place, from index 0 to ende regardless of
            // start. Each value is rounded half away from zero to a multiple of Kx or Ky, then
            // formatted. Example: Kx = 0.5, x = 1.3 gives 2.6, plus 0.5 is 3.1, truncated to 3,
            // which yields 1.5.
            if (Kx != 0 && Ky != 0 && Mx != 0 && My != 0)
            {
                for (i = 0; i <= ende; i++)
                {
                    // Referenzkurve in Blasole Format übertragen; Bereiche fuer x-z und y-Werte pruefen
                    double reply = x_werte[i] / Kx;
                    reply = (((reply) > 0) ? reply + 0.5 : reply - 0.5);
                    x_werte[i] = (int)reply * Kx;
                    x_werte[i] = GALSAZA.Device.DC9310.Converter.DC9310FloatFormatter.FormatValueFlt(x_werte[i]);


                    // y-werte 

                    reply = y_werte[i] / Ky;
                    reply = (((reply) > 0) ? reply + 0.5 : reply - 0.5);
                    y_werte[i] = (int)reply * Ky;
                    y_werte[i] = GALSAZA.Device.DC9310.Converter.DC9310FloatFormatter.FormatValueFlt(y_werte[i]);
                }
            }

            

            // First curve: it becomes the reference unchanged.
            if (_Ref_counter == 1)
            {
                j = 0;
                for (i = start; i <= ende; i++)
                {
                    _X_ref[j] = x_werte[i];
                    _Y_mittel[j] = y_werte[i];
                    _Y_del_min[j] = 0;
                    _Y_del_max[j] = 0;
                    j++;
                    _Lastindex_refwerte = ende - start;
                }
                return TRUE;
            }

            // 2te usw. Kurven
            copy_temp_ref();

            // No overlap: the curve starts at or after both reference ends, or both of its ends
            // lie at or before the reference start. The curve is rejected, and the reference keeps
            // its previous values.
            if ((_X_ref[0] <= x_werte[start]) && (_X_ref[_Lastindex_refwerte] <= x_werte[start]))
            {
                return FALSE;
            }

            else if ((x_werte[start] <= _X_ref[0]) && (x_werte[ende] <= _X_ref[0]))
            {
                return FALSE;
            }

            // Four cases follow, chosen by where the curve starts relative to the reference and by
            // which has more points. When the reference is longer (this case and the next), output
            // points sit on the curve's x values; otherwise they sit on the reference x values. In
            // this case the reference starts at or before the curve.
            if ((_X_ref[0] <= x_werte[start]) && (_Lastindex_refwerte > (ende - start)))
            {
                i = start;
                j = 0;
                k = 0;

                ma = _t_y_mittel[j] + _t_y_del_max[j];
                mi = _t_y_mittel[j] - _t_y_del_min[j];
                j++;

                // For each curve point i, the loop folds in the band of every reference point left
                // of it, then the reference point at or right of it. It writes entry k at the
                // curve x and restarts the band from that reference point. When either side runs
                // out, the reference is cut to the k entries written.
                while (j <= _Lastindex_refwerte)
                {
                    while (((_t_x_ref[j] < x_werte[i]) && (j <= _Lastindex_refwerte)))
                    {
                        if (_t_y_mittel[j] + _t_y_del_max[j] > ma)
                            ma = _t_y_mittel[j] + _t_y_del_max[j];
                        if (_t_y_mittel[j] - _t_y_del_min[j] < mi)
                            mi = _t_y_mittel[j] - _t_y_del_min[j];
                        ++j;
                    }
                    if (j > _Lastindex_refwerte)
                    {
                        //bei ll über ende hinaus begrenzen auf gememssene länge
                        _Lastindex_refwerte = k - 1;
                        return TRUE;
                    }

                    if (_t_y_mittel[j] + _t_y_del_max[j] > ma)
                        ma = _t_y_mittel[j] + _t_y_del_max[j];
                    if (_t_y_mittel[j] - _t_y_del_min[j] < mi)
                        mi = _t_y_mittel[j] - _t_y_del_min[j];

                    _X_ref[k] = x_werte[i];
                    // The old mean is read from the main array at reference index j.
                    _Y_mittel[k] = (_Y_mittel[j] * (_Ref_counter - 1) + (y_werte[i])) / _Ref_counter;

                    if (y_werte[i] > ma)
                        ma = y_werte[i];
                    _Y_del_max[k] = ma - _Y_mittel[k];

                    if (y_werte[i] < mi)
                        mi = y_werte[i];
                    _Y_del_min[k] = _Y_mittel[k] - mi;

                    ++i;
                    ++k;

                    if (i > ende)
                    {
                        _Lastindex_refwerte = k - 1;
                        return TRUE;
                    }

                    ma = _t_y_mittel[j] + _t_y_del_max[j];
                    mi = _t_y_mittel[j] - _t_y_del_min[j];
                }
            }

            // Curve starts left of the reference: its leading points widen the band of the first
            // output point. This skip cannot pass ende, because a curve whose end is not right of
            // the reference start was rejected above.
            if ((_X_ref[0] > x_werte[start]) && (_Lastindex_refwerte > (ende - start)))
            {
                // von links
                i = start;
                j = 0;
                k = 0;
                ma = y_werte[i];
                mi = y_werte[i];

                while (x_werte[i] < _t_x_ref[j])
                {
                    if (y_werte[i] > ma)
                    {
                        ma = y_werte[i];
                    }
                    if (y_werte[i] < mi)
                    {
                        mi = y_werte[i];
                    }
                    ++i;
                }


                // From here on, the merge runs as in the previous case.
                while (j <= _Lastindex_refwerte)
                {
                    while ((_t_x_ref[j] < x_werte[i]) && (j <= _Lastindex_refwerte))
                    {
                        if (_t_y_mittel[j] + _t_y_del_max[j] > ma)
                            ma = _t_y_mittel[j] + _t_y_del_max[j];
                        if (_t_y_mittel[j] - _t_y_del_min[j] < mi)
                            mi = _t_y_mittel[j] - _t_y_del_min[j];
                        ++j;
                    }
                    if (j > _Lastindex_refwerte)
                    {
                        //bei ll über ende hinaus begrenzen auf gememssene länge
                        _Lastindex_refwerte = k - 1;
                        return TRUE;
                    }

                    if (_t_y_mittel[j] + _t_y_del_max[j] > ma)
                        ma = _t_y_mittel[j] + _t_y_del_max[j];
                    if (_t_y_mittel[j] - _t_y_del_min[j] < mi)
                        mi = _t_y_mittel[j] - _t_y_del_min[j];

                    _X_ref[k] = x_werte[i];

                    _Y_mittel[k] = (_Y_mittel[j] * (_Ref_counter - 1) + (y_werte[i])) / _Ref_counter;

                    if (y_werte[i] > ma)
                        ma = y_werte[i];
                    _Y_del_max[k] = ma - _Y_mittel[k];

                    if (y_werte[i] < mi)
                        mi = y_werte[i];
                    _Y_del_min[k] = _Y_mittel[k] - mi;

                    ++i;
                    ++k;

                    if (i > ende)
                    {
                        _Lastindex_refwerte = k - 1;
                        return TRUE;
                    }

                    ma = _t_y_mittel[j] + _t_y_del_max[j];
                    mi = _t_y_mittel[j] - _t_y_del_min[j];
                }
            }

            // Curve has at least as many points, so the walk follows the reference. Reference
            // points left of the curve start widen the first band. That skip stops at the last
            // reference point at the latest, because a reference ending at or before the curve
            // start was rejected above.
            if ((_X_ref[0] <= x_werte[start]) && (_Lastindex_refwerte <= (ende - start)))
            {
                // von rechts
                i = start;
                j = 0;
                k = 0;
                ma = _t_y_mittel[j] + _t_y_del_max[j];
                mi = _t_y_mittel[j] - _t_y_del_min[j];
                ++j;
                while (_t_x_ref[j] < x_werte[i])
                {
                    if (_t_y_mittel[j] + _t_y_del_max[j] > ma)
                        ma = _t_y_mittel[j] + _t_y_del_max[j];
                    if (_t_y_mittel[j] - _t_y_del_min[j] < mi)
                        mi = _t_y_mittel[j] - _t_y_del_min[j];
                    ++j;
                }
                // For each reference point j, the loop folds in the curve points left of it and
                // the first one at or right of it. It writes entry k at the reference x, then
                // widens the band by the reference band at j. The next band restarts from that
                // curve point.
                while (TRUE)
                {
                    while ((i <= ende) && (x_werte[i] < _t_x_ref[j]))
                    {
                        if (y_werte[i] > ma)
                            ma = y_werte[i];
                        if (y_werte[i] < mi)
                            mi = y_werte[i];
                        ++i;
                    }
                    if (i > ende)
                    {
                        _Lastindex_refwerte = k - 1;
                        return TRUE;
                    }
                    if (y_werte[i] > ma)
                        ma = y_werte[i];
                    if (y_werte[i] < mi)
                        mi = y_werte[i];
                    _X_ref[k] = _t_x_ref[j];
                    _Y_mittel[k] = (_Y_mittel[j] * (_Ref_counter - 1) + (y_werte[i])) / _Ref_counter;
                    if (_t_y_mittel[j] + _t_y_del_max[j] > ma)
                        ma = _t_y_mittel[j] + _t_y_del_max[j];
                    _Y_del_max[k] = ma - _Y_mittel[k];
                    if (_t_y_mittel[j] - _t_y_del_min[j] < mi)
                        mi = _t_y_mittel[j] - _t_y_del_min[j];
                    _Y_del_min[k] = _Y_mittel[k] - mi;
                    ++k;
                    ++j;
                    if (j > _Lastindex_refwerte)
                    {
                        _Lastindex_refwerte = k - 1;
                        return TRUE;
                    }
                    ma = y_werte[i];
                    mi = y_werte[i];
                }
            }

            // Curve starts left and has at least as many points. Its first point seeds the band,
            // and the following points left of the first reference point widen it. The walk then
            // continues as in the previous case.
            if ((_X_ref[0] > x_werte[start]) && (_Lastindex_refwerte <= (ende - start)))
            {
                i = start;
                j = 0;
                k = 0;
                ma = y_werte[i];
                mi = y_werte[i];
                ++i;
                while (j <= _Lastindex_refwerte)
                {
                    while ((i <= ende) && (x_werte[i] < _t_x_ref[j]))
                    {
                        if (y_werte[i] > ma)
                        {
                            ma = y_werte[i];
                        }
                        if (y_werte[i] < mi)
                        {
                            mi = y_werte[i];
                        }
                        ++i;
                    }
                    if (i > ende)
                    {
                        _Lastindex_refwerte = k - 1;
                        return TRUE;
                    }

                    if (y_werte[i] > ma)
                    {
                        ma = y_werte[i];
                    }
                    if (y_werte[i] < mi)
                    {
                        mi = y_werte[i];
                    }
                    _X_ref[k] = _t_x_ref[j];


                    _Y_mittel[k] = (_Y_mittel[j] * (_Ref_counter - 1) + (y_werte[i])) / _Ref_counter;

                    if (_t_y_mittel[j] + _t_y_del_max[j] > ma)
                        ma = _t_y_mittel[j] + _t_y_del_max[j];
                    _Y_del_max[k] = ma - _Y_mittel[k];
                    if (_t_y_mittel[j] - _t_y_del_min[j] < mi)
                        mi = _t_y_mittel[j] - _t_y_del_min[j];
                    _Y_del_min[k] = _Y_mittel[k] - mi;
                    ++k;
                    ++j;
                    if (j > _Lastindex_refwerte)
                    {
                        _Lastindex_refwerte = k - 1;
                        return TRUE;
                    }
                    ma = y_werte[i];
                    mi = y_werte[i];
                }
            }
            return TRUE;
        }

        /// <summary>
        /// Accepts x that mostly rises: a step back passes while it stays within 4 % of |last x -
        /// first x| below the highest x reached so far. Example: first x 0 and last x 100 give a
        /// tolerance of 4, so 0, 50, 47 passes, and a later 45 fails. Forward steps that stay below
        /// the maximum do not raise it.
        /// </summary>
        private bool check_refkurve_x_stetig_steigend()
        {
            float x_vor, x_max;
            int i;
            float fenster = (float)Math.Abs((_X_ref[_Lastindex_refwerte] - _X_ref[0]) * 0.04);

            x_vor = _X_ref[0];
            x_max = x_vor;
            for (i = 1; i <= _Lastindex_refwerte; i++)
            {
                if (_X_ref[i] >= x_vor)
                {
                    if (x_max < _X_ref[i])
                        x_max = _X_ref[i];
                }
                else
                {
                    if (x_max - _X_ref[i] > fenster)
                        return FALSE;
                }
                x_vor = _X_ref[i];
            }
            return TRUE;
        }
        /// <summary>
        /// Mirror image for falling x: a rise passes while it stays within the same 4 % tolerance
        /// above the lowest x reached so far.
        /// </summary>
        private bool check_refkurve_x_stetig_fallend()
        {
            float x_vor, x_min;
            int i;
            float fenster = (float)Math.Abs((_X_ref[_Lastindex_refwerte] - _X_ref[0]) * 0.04);

            x_vor = _X_ref[0];
            x_min = x_vor;
            for (i = 1; i <= _Lastindex_refwerte; i++)
            {
                if (_X_ref[i] <= x_vor)
                {
                    if (x_min > _X_ref[i])
                        x_min = _X_ref[i];
                }

                else
                {
                    if (_X_ref[i] - x_min > fenster)
                        return FALSE;
                }
                x_vor = _X_ref[i];
            }
            return TRUE;
        }

        #endregion
    }
}
