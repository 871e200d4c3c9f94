/*
 * Learns a reference band from a set of measured curves and turns such a band into a stepped
 * envelope polygon. CreateReferenceFromCurves reduces each curve to at most 500 points, merges the
 * curves one by one into shared reference arrays, checks that the merged X runs monotonically and
 * returns the arrays as four lists. The arrays hold X, running mean Y and the spread below and
 * above the mean. CalculateEnvelopeDrawing takes such lists back in and splits the chosen range
 * into windows. It widens each window's band by the given tolerances and returns the upper and
 * lower staircase edges. Both paths work through instance fields, so each call overwrites what the
 * previous one left there.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using MeldaTra.Graph.Curve;
using MeldaTra.Graph.EvalObjects;
using MeldaTra.Graph.EvalObjects.Envelope;
using MeldaTra.Parameters.Contracts;
using GALSAZA.Device.DC9311.Properties;
using Core = MeldaTra;

namespace GALSAZA.Device.DC9311.Parameter
{
    #region Alt
    /*  Task 136728: DC9310: HKW-und DKW-Funktionen nicht für Kurve2 möglich:
     *  Geteilt in zwei Funktionen:
     *   - Erstellen der Referenzdaten für die Huellkurve (in der obigen CalculateEnvelopedrawing - Funktion). 
     *     Dabei werden die Referenzwerte in ReadOnlyMemory abgelegt
     *   - Berechnung der Huellkurve nach DevInbetriebnahme
     */
    #endregion Alt
    /// <summary>
    /// Berechnung der Hüllkurven, die sich aus den im Parameter festgelegten Bereichen 
    /// inclusive der möglichen Toleranzen (DeltaYMin und DeltaYMax) ergeben.
    /// </summary>
    public class DC9311ParameterCalculateEnvelopeCurves : IBCGEvalEnvelopeMath
    {
        #region consts

        /// <summary>
        /// Boolean aliases: FALSE/TRUE and AUS/EIN carry the same two values and serve both as
        /// return values and as switches.
        /// </summary>
        const bool FALSE = false;
        const bool TRUE = true;
        const bool AUS = false;
        const bool EIN = true;

        /// <summary>
        /// MAX_HUELL_FENSTER sizes the per-window bound arrays. MAX_ANZ_MESSWERTE sizes every
        /// reference, snapshot and reduced-curve array, so those hold 500 points at most.
        /// </summary>
        const int MAX_HUELL_FENSTER = 170;
        const int MAX_ANZ_MESSWERTE = 500;
        /// <summary>
        /// Of these only HK_UNTEN (2) and HK_OBEN (3) are compared in the shown code. They match
        /// the entry codes for ForwardDown and ForwardUp, where learning runs with X and Y of the
        /// curves swapped.
        /// </summary>
        const int HK_LINKS = 0;
        const int HK_RECHTS = 1;
        const int HK_UNTEN = 2;
        const int HK_OBEN = 3;

        /// <summary>
        /// HINLAUF (0) stands for rising X and RUECKLAUF (1) for falling X. The same values also
        /// serve as curveSection (part before or after the return point) and as entry codes.
        /// </summary>
        const int HINLAUF = 0;
        const int RUECKLAUF = 1;

        /// <summary>
        /// Channel codes selected from isY2 in CreateReferenceFromCurves.
        /// </summary>
        const int KANALY1 = 1;
        const int KANALY2 = 2;
        #endregion consts

        #region var

        /// <summary>
        /// _wendepunkt is set to the polygon index of the first vertex at the far end of the range
        /// (2N-1 for N windows), and _letzter_punkt to the last vertex index (4N). Both are reset
        /// to 0 when too few reference points fall into the range.
        /// </summary>
        int _wendepunkt = 0;
        int _letzter_punkt = 0;

        /// <summary>
        /// Closed envelope polygon. With N windows the upper edge fills indices 0..2N-1, the lower
        /// edge fills 2N..4N-1, and index 4N repeats the first corner. The size of
        /// 40*MAX_HUELL_FENSTER+1 is far above the 4N+1 points used.
        /// </summary>
        float[] _huell_krv_x = new float[40 * MAX_HUELL_FENSTER + 1];
        float[] _huell_krv_y = new float[40 * MAX_HUELL_FENSTER + 1];
        /// <summary>
        /// _Anzahl_huell_fenst is the window count N and _Delta_x_huell_fenst the positive window
        /// width along the stepping axis. The two _abs fields hold the lowest lower bound and the
        /// highest upper bound over all windows.
        /// </summary>
        int _Anzahl_huell_fenst = 0;
        float _Delta_x_huell_fenst;
        float _Huell_ymax_abs;
        float _Huell_ymin_abs;
        /// <summary>
        /// Per-window lower and upper bounds, with index 0 at the range start.
        /// berechne_huellkurve_vor/rueck fill them before the polygon builders read them.
        /// </summary>
        float[] _Huell_ymin = new float[MAX_HUELL_FENSTER];
        float[] _Huell_ymax = new float[MAX_HUELL_FENSTER];

        /// <summary>
        /// Working reference, valid for indices 0.._Lastindex_refwerte. The band at index k runs
        /// from _Y_mittel[k]-_Y_del_min[k] up to _Y_mittel[k]+_Y_del_max[k].
        /// </summary>
        float[] _X_ref;
        float[] _Y_del_max;
        float[] _Y_del_min;
        float[] _Y_mittel;

        /// <summary>
        /// _Ref_counter is the 1-based number of the curve being merged and weights the running
        /// mean. _Lastindex_refwerte is the last valid reference index. curveSection and entryMode
        /// select the curve part and the merge routine. _Letzter_messwert and _Umkehrpunkt hold
        /// each sorted curve's last index and return-point index.
        /// </summary>
        int _Ref_counter;
        int _anz_Kurven;
        int _Lastindex_refwerte;
        int curveSection;
        int entryMode;
        int kanal;
        int[] _Letzter_messwert;
        int[] _Umkehrpunkt;

        /// <summary>
        /// Point lists of the input curves, sorted by ascending point count.
        /// </summary>
        List<List<PointF>> _lstCurvePoints = null;

        /// <summary>
        /// Snapshot of the reference taken by copy_temp_ref before each merge. The merge reads the
        /// previous band from here while it rewrites _X_ref and its companions in place.
        /// </summary>
        float[] _t_x_ref;
        float[] _t_y_mittel;
        float[] _t_y_del_max;
        float[] _t_y_del_min;

        #endregion var

        #region DFB

        /// <summary>
        /// Collects a header and message lines when the merged reference X fails the monotonicity
        /// check. It is cleared at the start of each CreateReferenceFromCurves call.
        /// </summary>
        public string HkErrorText { get; set; }

        #endregion DFB

        #region private

        /// <summary>
        /// HKST gates huellkurve_berechnen. CalculateEnvelopeDrawing sets it to EIN just before
        /// that call.
        /// </summary>
        private bool HKST { get; set; }
        private bool HKDA { get; set; }

        /// <summary>
        /// HRAW holds the last index of HKRX.
        /// </summary>
        private int HRAW { get; set; }

        /// <summary>
        /// HKES holds the integer entry code that chooses direction and axis orientation; codes 0
        /// to 3 are handled.
        /// </summary>
        private int HKES { get; set; }

        /// <summary>
        /// The four reference lists passed to CalculateEnvelopeDrawing, indexed in parallel from 0
        /// to HRAW. Point k's band runs from HRYM[k]-HDMI[k] to HRYM[k]+HDMA[k].
        /// </summary>
        private List<float> HKRX;   // Reihe des Referenzkurven X werte  

        private List<float> HRYM;   // Reihe der Referenzkurven Y Mittelwerte  

        private List<float> HDMI;   // Reihe der Referenzkurven Min Werte  

        private List<float> HDMA;   // Reihe der Referenzkurven Max Werte  

        private MeldaTra.Graph.EvalObjects.Envelope.EBCGEnvelopeReturnPoint ReturnPoint { get; set; }

        /// <summary>
        /// Envelope range along the stepping axis. The window calculations clamp it to the second
        /// and second-to-last reference X, and they write the clamped values back here.
        /// </summary>
        private float HKGR_Xstart { get; set; }
        private float HKGR_Xend { get; set; }

        /// <summary>
        /// Extra tolerances: DeltaYmin is subtracted from each window's lower bound and DeltaYmax
        /// is added to its upper bound.
        /// </summary>
        private float HKDE_DeltaYmin { get; set; }
        private float HKDE_DeltaYmax { get; set; }

        /// <summary>
        /// Compared against 201702 to switch on the end-window extrapolation in both window
        /// calculations.
        /// </summary>
        private int VersionAsInt { get; set; }

        #endregion private

        #region public

        /// <summary>
        /// Methode errechnet die DeltaY Hüllkurve in Abhängigkeit von der gemessenen Kurve (Typ Kraft-Weg) und Referenz-Kurve (Kraft_Weg(mittel)-Werte. 
        /// Es werden Punktepaare der DeltaY Hüllkurve Maximum und Minimum zurückgegeben: lstYDeltaMinPoints, lstYDeltaMaxPoints 
        /// </summary>
        /// <param name="lstXRevValue">X-Meßwerte der Referenzkurve (Kraft - Weg(mittel)_Kurve)</param>
        /// <param name="lstYMidelValues">Y-Meßwerte der Referenzkurve (Kraft - Weg(mittel)_Kurve)</param>
        /// <param name="lstYDeltaMinValues">Minima des Delta-Y Hüllkurvenbereiches</param>
        /// <param name="lstYDeltaMaxValues">Maxima des Delta-Y Hüllkurvenbereiches</param>
        /// <param name="xStart">Start der Hüllkurve-X-Wert</param>
        /// <param name="xEnd">Ende der Hüllkurve-X-Wert</param>
        /// <param name="deltaYMin">Untere Grenze der Hüllkurvenbereiches</param>
        /// <param name="deltaYMax">Obere Grenze der Hüllkurvenbereiches</param>
        /// <param name="entry">Eingangswert ermittelt die Laufrichtung; True: Hinlauf, False: Rücklauf</param>
        /// <param name="returnPoint">Ausgangswert ermittelt den Beginn der Hüllkurveberechnung</param>
        /// <param name="lstYDeltaMinPoints">Returnwert: X-Wert Y-Werte als Liste der Minima der Hüllkurvenberechnung</param>
        /// <param name="lstYDeltaMaxPoints">Returnwert: X-Wert Y-Werte als Liste der Maxima der Hüllkurvenberechnung</param>
        /// <param name="lstYTrendValues">refYTrendValues als Liste</param>
        public bool CalculateEnvelopeDrawing(List<float> lstXRevValue, List<float> lstYMidelValues, List<float> lstYDeltaMinValues, List<float> lstYDeltaMaxValues,
            float xStart, float xEnd, float deltaYMin, float deltaYMax, int entry, Core.Graph.EvalObjects.Envelope.EBCGEnvelopeReturnPoint returnPoint,
            out List<PointF> lstYDeltaMinPoints, out List<PointF> lstYDeltaMaxPoints,
            float mx, float my, float kx, float ky, int minPointsEnvelope, List<float> lstYTrendValues,
            List<double> lstYSumValues, int tren, float trendDeltaY, out List<PointF> lstYTrendMinPoints, out List<PointF> lstYTrendMaxPoints, int versionAsInt)
        {
            // Stores the inputs in the shared properties that huellkurve_berechnen and its helpers
            // read.
            VersionAsInt = versionAsInt;

            ReturnPoint = returnPoint;
            HKRX = lstXRevValue;

            // HRAW is the last index, so a single-point list gives 0, which huellkurve_berechnen
            // rejects.
            HRAW = lstXRevValue.Count - 1;
            HRYM = lstYMidelValues;
            HDMI = lstYDeltaMinValues;
            HDMA = lstYDeltaMaxValues;
            HKGR_Xstart = xStart;
            HKGR_Xend = xEnd;
            HKDE_DeltaYmin = deltaYMin;
            HKDE_DeltaYmax = deltaYMax;
            HKES = entry;
            HKST = EIN;
            // On success the polygon arrays hold the staircase and both edges are split out of
            // them. On failure both edge outputs are null.
            bool bRet = huellkurve_berechnen();
            if (bRet)
            {
                lstYDeltaMinPoints = HuellkurveMin();
                lstYDeltaMaxPoints = HuellkurveMax();
            }
            else
            {
                lstYDeltaMaxPoints = null;
                lstYDeltaMinPoints = null;
            }

            // The trend outputs are set to null on every path.
            lstYTrendMinPoints = null;
            lstYTrendMaxPoints = null;
            return bRet;
        }

        /// <summary>
        /// Walks the lower edge backwards, from index 4N-1 down to 2N, so the points come out
        /// ordered from the range start to its end. With N = 3 it reads indices 11 down to 6: six
        /// points, two per window.
        /// </summary>
        private List<PointF> HuellkurveMin()
        {
            List<PointF> pts = new List<PointF>();
            for (int i = 4 * _Anzahl_huell_fenst - 1; i > 2 * _Anzahl_huell_fenst - 1; i--)
            {
                pts.Add(new PointF(_huell_krv_x[i], _huell_krv_y[i]));
            }
            return pts;
        }

        /// <summary>
        /// Returns the upper edge, indices 0..2N-1, already ordered from the range start to its
        /// end. Each window adds its left and right corner at the same height.
        /// </summary>
        private List<PointF> HuellkurveMax()
        {
            List<PointF> pts = new List<PointF>();
            for (int i = 0; i < 2 * _Anzahl_huell_fenst; i++)
            {
                pts.Add(new PointF(_huell_krv_x[i], _huell_krv_y[i]));
            }
            return pts;
        }

        /// <summary>
        /// Funktion berechnet die Hüllkurve. Aus den eingelernten verschiedenen Kurvenparametern wird eine mittlere Referenzkurve und eine
        /// dazugehörige Hüllkurve errechnet. Je nach Parameter-Angabe wird die Lage der Hüllkurve dann auf die Kurve ausgegeben.
        /// </summary>
        private bool huellkurve_berechnen()
        {
            // Fails when HKST is off or the reference has only one point. Entry codes 0 and 2 take
            // the forward window calculation and 1 and 3 the backward one. Any other code returns
            // FALSE without touching the polygon.
            if ((HKST == AUS) || (HRAW == 0))
                return FALSE;
            else if ((HKES == HINLAUF) || (HKES == HK_UNTEN))
            {
                return berechne_huellkurve_vor(FALSE);
            }
            else if ((HKES == RUECKLAUF) || (HKES == HK_OBEN))
            {
                return berechne_huellkurve_rueck(FALSE);
            }
            return FALSE;
        }
        #region Hinlauf

        /// <summary>
        /// Berechnung der Hüllkurve für den Hinlauf oder den Teil über und unter der Kurve.
        /// </summary>
        private bool berechne_huellkurve_vor(bool einRicht)
        {
            int i, j;
            int start_teil, counter_start, anz_mw;
            float gr1, yhilf1, mins, maxs;

            // einRicht widens the range to the second through second-to-last reference X. Every
            // call in this class passes FALSE.
            if (einRicht)
            {
                HKGR_Xstart = HKRX[1];
                HKGR_Xend = HKRX[HRAW - 1];
            }

            // Clamps the requested range to lie within the second and second-to-last reference X,
            // so the windows never reach the outermost reference points.
            if (HKGR_Xstart < HKRX[1]) HKGR_Xstart = HKRX[1];
            if (HKGR_Xend > HKRX[HRAW - 1]) HKGR_Xend = HKRX[HRAW - 1];

            #region Linker und Negativer X-Grenzbereich
            // Counts the reference points in [Xstart, Xend). The first loop skips points left of
            // the range and the second counts those inside it. Example: X = 0,1,...,20 with range
            // 2..14 gives counter_start = 2 and anz_mw = 12.
            i = 0;
            while ((i <= HRAW) && (HKRX[i] < HKGR_Xstart))
            {
                i++;
            }
            counter_start = i;
            while ((i <= HRAW) && (HKRX[i] < HKGR_Xend))
            {
                i++;
            }
            anz_mw = i - counter_start;

            // With fewer than five points the window state is reset before failing, so polygon
            // indices from an earlier call do not survive.
            if (anz_mw < 5) // wegen Mittleren und Mindestens 2 Werten je Huellkurvenfenster.
            {
                _wendepunkt = 0;
                _letzter_punkt = 0;
                _Anzahl_huell_fenst = 0;
                return FALSE;
            }
            // Each window gets about three reference points. With anz_mw = 12 this gives N = 4
            // and, for range 2..14, a width of 3. Integer division drops the remainder, so 13
            // points also give 4 windows.
            _Anzahl_huell_fenst = (anz_mw) / (3);
            _Delta_x_huell_fenst = ((HKGR_Xend - HKGR_Xstart) / _Anzahl_huell_fenst);
            if (_Delta_x_huell_fenst < 0) _Delta_x_huell_fenst *= -1;

            i = 0;

            // Finds the first reference index at or after Xstart again; it equals counter_start
            // from the counting loop.
            i = 0; while (HKRX[i] < HKGR_Xstart) i++; // start bestimmen

            start_teil = i;
            // Window 0 scans from the range start up to two widths to the right, so its band also
            // covers all of window 1. With Xstart 2 and width 3, gr1 is 8.
            gr1 = HKGR_Xstart + 2 * _Delta_x_huell_fenst;
            if (gr1 > HKGR_Xend) gr1 = HKGR_Xend;

            // Seeds the band with the first point so that the loop below only widens it. Each
            // point's band runs from its mean minus its lower spread to its mean plus its upper
            // spread.
            mins = HRYM[i] - HDMI[i];
            maxs = HRYM[i] + HDMA[i];
            while ((i <= HRAW) && (HKRX[i] < gr1))
            {
                if (mins > (yhilf1 = HRYM[i] - HDMI[i])) mins = yhilf1;
                if (maxs < (yhilf1 = HRYM[i] + HDMA[i])) maxs = yhilf1;
                i++;
            }

            // A window's bounds are the widest band found, pushed outward by the extra tolerances
            // HKDE_DeltaYmin and HKDE_DeltaYmax.
            _Huell_ymin[0] = mins - HKDE_DeltaYmin;
            _Huell_ymax[0] = maxs + HKDE_DeltaYmax;
            #endregion Linker und Negativer X-Grenzbereich

            #region Mittlerer Teil
            // xmittel marks the left edge of the current window. Middle window j (1 to N-2) scans
            // [Xstart+(j-1)D, Xstart+(j+2)D), clamped to Xend, so each middle window covers itself
            // and both neighbours.
            float xmittel = HKGR_Xstart + _Delta_x_huell_fenst;

            i = start_teil;

            mins = HRYM[i] - HDMI[i];
            maxs = HRYM[i] + HDMA[i];
            bool start_end_beachten = FALSE;
            // While scanning, start_teil records the first point at or past xmittel. Resetting i
            // to it after the window makes the next scan start one width left of the next window.
            // Example with start 2 and width 3: window 1 scans 2..11 and window 2 scans 5..14.
            for (j = 1; j < _Anzahl_huell_fenst - 1; j++)
            {
                // compute mimimum and maximum of the next muex values
                gr1 = xmittel + 2 * _Delta_x_huell_fenst;
                if (gr1 > HKGR_Xend) gr1 = HKGR_Xend;
                while ((HKRX[i] < gr1) && (i <= HRAW))
                {
                    if (mins > (yhilf1 = HRYM[i] - HDMI[i])) mins = yhilf1;
                    if (maxs < (yhilf1 = HRYM[i] + HDMA[i])) maxs = yhilf1;
                    if ((HKRX[i] >= xmittel) && (start_end_beachten == FALSE))
                    {
                        start_teil = i;
                        start_end_beachten = TRUE;
                    }
                    i++;
                }

                _Huell_ymin[j] = mins - HKDE_DeltaYmin;
                _Huell_ymax[j] = maxs + HKDE_DeltaYmax;
                i = start_teil;
                start_end_beachten = FALSE;
                xmittel += _Delta_x_huell_fenst;

                // Reseeds the band from the restart point for the next window.
                mins = HRYM[i] - HDMI[i];
                maxs = HRYM[i] + HDMA[i];
            }

            #endregion Mittlerer Teil

            // letzter bereich indx bis ende 
            mins = HRYM[i] - HDMI[i];
            // The last window is index j, which equals N-1 after the loop whenever N is at least
            // 2. It scans from the restart point up to and including Xend, covering itself and its
            // left neighbour.
            maxs = HRYM[i] + HDMA[i];
            while ((i <= HRAW) && (HKRX[i] <= HKGR_Xend))
            {
                if (mins > (yhilf1 = HRYM[i] - HDMI[i])) mins = yhilf1;
                if (maxs < (yhilf1 = HRYM[i] + HDMA[i])) maxs = yhilf1;
                i++;
            }
            _Huell_ymin[j] = mins - HKDE_DeltaYmin;
            _Huell_ymax[j] = maxs + HKDE_DeltaYmax;

            // With at least three windows, the outer windows are pushed further along the trend of
            // their inner neighbours. Example: if window N-3 has lower bound 10 and window N-2 has
            // 7, the last window's lower bound drops by another 3. At the start, if window 2's
            // upper bound is 2 below window 1's, window 0's upper bound rises by 2.
            if (VersionAsInt >= 201702)
            {
                // --------------- Begin 201702 ---------------------
                if (j >= 2) // Mindestens 3 Fenster vorhanden
                {
                    //Letztes Fenster gegen vorletztes prüfen
                    yhilf1 = _Huell_ymin[j - 1] - _Huell_ymin[j - 2];
                    if (yhilf1 < 0) _Huell_ymin[j] += yhilf1;
                    yhilf1 = _Huell_ymax[j - 1] - _Huell_ymax[j - 2];
                    if (yhilf1 > 0) _Huell_ymax[j] += yhilf1;
                    //Erstes Fenster gegen zweites prüfen
                    yhilf1 = _Huell_ymin[2] - _Huell_ymin[1];
                    if (yhilf1 > 0) _Huell_ymin[0] -= yhilf1;
                    yhilf1 = _Huell_ymax[2] - _Huell_ymax[1];
                    if (yhilf1 < 0) _Huell_ymax[0] -= yhilf1;
                }
                // --------------- Ende 201702 ---------------------
            }

            /*   ab hier wird die Huellkurve ermittelt*/
            _Huell_ymin_abs = _Huell_ymin[0];
            // Collects the lowest lower bound and the highest upper bound across the windows.
            _Huell_ymax_abs = _Huell_ymax[0];
            for (j = 1; j < _Anzahl_huell_fenst; j++)
            {
                if (_Huell_ymin[j] < _Huell_ymin_abs) _Huell_ymin_abs = _Huell_ymin[j];
                if (_Huell_ymax[j] > _Huell_ymax_abs) _Huell_ymax_abs = _Huell_ymax[j];
            }

            // Code 0 builds the polygon with the stepping axis in X. Code 2 puts the stepping axis
            // in Y, matching the swapped axes used when learning in that mode.
            if (HKES == HINLAUF)
                berechne_huell_anzeige_vor();
            else if (HKES == HK_UNTEN)
                berechne_huell_anzeige_vor_unten();

            return TRUE;
        }

        /// <summary>
        /// Builds the closed staircase: X steps right by one width per window along the top, then
        /// back left along the bottom. Each inner step is written twice, so consecutive points form
        /// horizontal and vertical segments. With N = 2 from 0 to 6, x = 0,3,3,6,6,3,3,0,0 and y =
        /// max0,max0,max1,max1,min1,min1,min0,min0,max0.
        /// </summary>
        private bool berechne_huell_anzeige_vor()
        {
            _huell_krv_x[0] = HKGR_Xstart;
            int j = 1;
            for (int i = 1; i < _Anzahl_huell_fenst; i++)
            {
                _huell_krv_x[j] = _huell_krv_x[j - 1] + _Delta_x_huell_fenst;
                j++; _huell_krv_x[j] = _huell_krv_x[j - 1]; j++;
            }
            // The loop adds only N-1 steps, so the last step of the top edge is set to Xend
            // directly.
            _huell_krv_x[j] = HKGR_Xend;
            _wendepunkt = j;
            j++; _huell_krv_x[j] = HKGR_Xend; j++;
            for (int i = 1; i < _Anzahl_huell_fenst; i++)
            {
                _huell_krv_x[j] = _huell_krv_x[j - 1] - _Delta_x_huell_fenst;
                j++; _huell_krv_x[j] = _huell_krv_x[j - 1]; j++;
            }
            _huell_krv_x[j] = HKGR_Xstart;
            j++; _huell_krv_x[j] = HKGR_Xstart;
            _letzter_punkt = j;

            // Y values come in pairs per window. Upper bounds run left to right, then lower bounds
            // run right to left, and a closing point returns to window 0's upper bound.
            j = 0;
            for (int i = 0; i < _Anzahl_huell_fenst; i++)
            {
                _huell_krv_y[j] = _Huell_ymax[i]; j++; _huell_krv_y[j] = _Huell_ymax[i]; j++;
            }
            for (int i = _Anzahl_huell_fenst; i > 0; i--)
            {
                _huell_krv_y[j] = _Huell_ymin[i - 1]; j++; _huell_krv_y[j] = _Huell_ymin[i - 1]; j++;
            }
            _huell_krv_y[j] = _Huell_ymax[0];
            return TRUE;
        }
        #endregion Hinlauf

        #region Rücklauf
        /// <summary>
        /// Berechnung der Hüllkurve für den Rücklauf oder den Teil über und unter der Kurve.
        /// </summary>
        private bool berechne_huellkurve_rueck(bool einRicht)
        {
            int i, j;
            int start_teil, counter_start, anz_mw;
            float gr1, yhilf1, mins, maxs;

            if (einRicht)
            {
                HKGR_Xstart = HKRX[1];
                HKGR_Xend = HKRX[HRAW - 1];
            }

            // Mirror of the forward calculation for falling X. The range starts at the high end,
            // so Xstart is capped at the second reference X and Xend is raised to the
            // second-to-last one.
            if (HKGR_Xstart > HKRX[1]) HKGR_Xstart = HKRX[1];
            if (HKGR_Xend < HKRX[HRAW - 1]) HKGR_Xend = HKRX[HRAW - 1];

            #region Linker und Negativer X-Grenzbereich
            // Counts the reference points with X in (Xend, Xstart]. Leading points above Xstart
            // are skipped, then points still above Xend are counted.
            i = 0;
            while ((i <= HRAW) && (HKRX[i] > HKGR_Xstart))
            {
                i++;
            }
            counter_start = i;
            while ((i <= HRAW) && (HKRX[i] > HKGR_Xend))
            {
                i++;
            }
            anz_mw = i - counter_start;

            if (anz_mw < 5) // wegen Mittleren und Mindestens 2 Werten je Huellkurvenfenster.
            {
                _wendepunkt = 0;
                _letzter_punkt = 0;
                _Anzahl_huell_fenst = 0;
                return FALSE;
            }
            _Anzahl_huell_fenst = (anz_mw) / (3);
            // The width is kept positive and the windows step downward from Xstart. Example:
            // Xstart 20 and Xend 8 over 12 points give N = 4 and width 3.
            _Delta_x_huell_fenst = ((HKGR_Xstart - HKGR_Xend) / _Anzahl_huell_fenst);
            if (_Delta_x_huell_fenst < 0) _Delta_x_huell_fenst *= -1;
            i = 0;
            i = 0; while (HKRX[i] > HKGR_Xstart) i++; // start bestimmen
            start_teil = i;
            // Window 0 reaches two widths below Xstart, clamped at Xend.
            gr1 = HKGR_Xstart - 2 * _Delta_x_huell_fenst; if (gr1 < HKGR_Xend) gr1 = HKGR_Xend;

            mins = HRYM[i] - HDMI[i];
            maxs = HRYM[i] + HDMA[i];
            while ((HKRX[i] > gr1) && (i <= HRAW))
            {
                if (mins > (yhilf1 = HRYM[i] - HDMI[i])) mins = yhilf1;
                if (maxs < (yhilf1 = HRYM[i] + HDMA[i])) maxs = yhilf1;
                i++;
            }

            _Huell_ymin[0] = mins - HKDE_DeltaYmin;
            _Huell_ymax[0] = maxs + HKDE_DeltaYmax;
            #endregion Linker und Negativer X-Grenzbereich

            #region Mittlerer Teil
            // xmittel is the upper edge of the current window and moves down one width per window.
            // As in the forward case, each middle window scans from one width above that edge to
            // two widths below it.
            float xmittel = HKGR_Xstart - _Delta_x_huell_fenst;

            i = start_teil;

            mins = HRYM[i] - HDMI[i];
            maxs = HRYM[i] + HDMA[i];
            bool start_end_beachten = FALSE;
            for (j = 1; j < _Anzahl_huell_fenst - 1; j++)
            {
                gr1 = xmittel - 2 * _Delta_x_huell_fenst;
                if (gr1 < HKGR_Xend) gr1 = HKGR_Xend;
                while ((HKRX[i] > gr1) && (i <= HRAW))
                {
                    if (mins > (yhilf1 = HRYM[i] - HDMI[i])) mins = yhilf1;
                    if (maxs < (yhilf1 = HRYM[i] + HDMA[i])) maxs = yhilf1;
                    if ((HKRX[i] <= xmittel) && (start_end_beachten == FALSE))
                    {
                        start_teil = i;
                        start_end_beachten = TRUE;
                    }
                    i++;
                }

                _Huell_ymin[j] = mins - HKDE_DeltaYmin;
                _Huell_ymax[j] = maxs + HKDE_DeltaYmax;
                i = start_teil;
                start_end_beachten = FALSE;
                xmittel -= _Delta_x_huell_fenst;

                mins = HRYM[i] - HDMI[i];
                maxs = HRYM[i] + HDMA[i];
            }

            #endregion Mittlerer Teil
            // The last window scans from the restart point down to and including Xend.
            mins = HRYM[i] - HDMI[i];
            maxs = HRYM[i] + HDMA[i];
            while ((i <= HRAW) && (HKRX[i] >= HKGR_Xend))
            {
                if (mins > (yhilf1 = HRYM[i] - HDMI[i])) mins = yhilf1;
                if (maxs < (yhilf1 = HRYM[i] + HDMA[i])) maxs = yhilf1;
                i++;
            }
            _Huell_ymin[j] = mins - HKDE_DeltaYmin;
            _Huell_ymax[j] = maxs + HKDE_DeltaYmax;

            // The same end-window trend extrapolation as in the forward case, applied to the
            // windows in descending-X order.
            if (VersionAsInt >= 201702)
            {
                // --------------- Begin 201702 ---------------------
                if (j >= 2)
                {
                    // 201702 Letztes Fenster gegen vorletztes prüfen
                    yhilf1 = _Huell_ymin[j - 1] - _Huell_ymin[j - 2];
                    if (yhilf1 < 0) _Huell_ymin[j] += yhilf1;
                    yhilf1 = _Huell_ymax[j - 1] - _Huell_ymax[j - 2];
                    if (yhilf1 > 0) _Huell_ymax[j] += yhilf1;
                    // 201702 Erstes Fenster gegen zweites prüfen
                    yhilf1 = _Huell_ymin[2] - _Huell_ymin[1];
                    if (yhilf1 > 0) _Huell_ymin[0] -= yhilf1;
                    yhilf1 = _Huell_ymax[2] - _Huell_ymax[1];
                    if (yhilf1 < 0) _Huell_ymax[0] -= yhilf1;
                }
                // --------------- Ende 201702 ---------------------
            }

            /*   ab hier wird die Huellkurve ermittelt*/
            _Huell_ymin_abs = _Huell_ymin[0];
            _Huell_ymax_abs = _Huell_ymax[0];
            // Overall extremes across all windows.
            for (j = 0; j < _Anzahl_huell_fenst; j++)
            {
                if (_Huell_ymin[j] < _Huell_ymin_abs) _Huell_ymin_abs = _Huell_ymin[j];
                if (_Huell_ymax[j] > _Huell_ymax_abs) _Huell_ymax_abs = _Huell_ymax[j];
            }

            // Code 1 steps X downward; code 3 puts the stepping axis in Y.
            if (HKES == RUECKLAUF)
                berechne_huell_anzeige_rueck();
            else if (HKES == HK_OBEN)
                berechne_huell_anzeige_rueck_oben();

            return TRUE;
        }

        /// <summary>
        /// The same staircase as berechne_huell_anzeige_vor, but with the arrays swapped. The step
        /// positions, rising from Xstart, go into _huell_krv_y, and the window bounds go into
        /// _huell_krv_x. HuellkurveMax therefore returns the edge whose X values are the upper
        /// bounds.
        /// </summary>
        private void berechne_huell_anzeige_vor_unten()
        {
            _huell_krv_y[0] = HKGR_Xstart;
            int j = 1;
            for (int i = 1; i < _Anzahl_huell_fenst; i++)
            {
                _huell_krv_y[j] = _huell_krv_y[j - 1] + _Delta_x_huell_fenst;
                j++; _huell_krv_y[j] = _huell_krv_y[j - 1]; j++;
            }
            _huell_krv_y[j] = HKGR_Xend;
            _wendepunkt = j;
            j++; _huell_krv_y[j] = HKGR_Xend; j++;
            for (int i = 1; i < _Anzahl_huell_fenst; i++)
            {
                _huell_krv_y[j] = _huell_krv_y[j - 1] - _Delta_x_huell_fenst;
                j++; _huell_krv_y[j] = _huell_krv_y[j - 1]; j++;
            }
            _huell_krv_y[j] = HKGR_Xstart;
            j++; _huell_krv_y[j] = HKGR_Xstart;
            _letzter_punkt = j;

            j = 0;
            for (int i = 0; i < _Anzahl_huell_fenst; i++)
            {
                _huell_krv_x[j] = _Huell_ymax[i]; j++; _huell_krv_x[j] = _Huell_ymax[i]; j++;
            }
            for (int i = _Anzahl_huell_fenst; i > 0; i--)
            {
                _huell_krv_x[j] = _Huell_ymin[i - 1]; j++; _huell_krv_x[j] = _Huell_ymin[i - 1]; j++;
            }
            _huell_krv_x[j] = _Huell_ymax[0];
        }

        /// <summary>
        /// Staircase for falling X. The top edge steps down from Xstart by one width per window to
        /// Xend, and the bottom edge steps back up. The Y pairs are filled exactly as in the
        /// forward builder.
        /// </summary>
        private void berechne_huell_anzeige_rueck()
        {
            _huell_krv_x[0] = HKGR_Xstart;
            int j = 1;
            for (int i = 1; i < _Anzahl_huell_fenst; i++)
            {
                _huell_krv_x[j] = _huell_krv_x[j - 1] - _Delta_x_huell_fenst;
                j++; _huell_krv_x[j] = _huell_krv_x[j - 1]; j++;
            }
            _huell_krv_x[j] = HKGR_Xend;
            _wendepunkt = j;
            j++; _huell_krv_x[j] = HKGR_Xend; j++;
            for (int i = 1; i < _Anzahl_huell_fenst; i++)
            {
                _huell_krv_x[j] = _huell_krv_x[j - 1] + _Delta_x_huell_fenst;
                j++; _huell_krv_x[j] = _huell_krv_x[j - 1]; j++;
            }
            _huell_krv_x[j] = HKGR_Xstart;
            j++; _huell_krv_x[j] = HKGR_Xstart;
            _letzter_punkt = j;

            j = 0;
            for (int i = 0; i < _Anzahl_huell_fenst; i++)
            {
                _huell_krv_y[j] = _Huell_ymax[i]; j++; _huell_krv_y[j] = _Huell_ymax[i]; j++;
            }
            for (int i = _Anzahl_huell_fenst; i > 0; i--)
            {
                _huell_krv_y[j] = _Huell_ymin[i - 1]; j++; _huell_krv_y[j] = _Huell_ymin[i - 1]; j++;
            }
            _huell_krv_y[j] = _Huell_ymax[0];
        }

        /// <summary>
        /// Falling-direction staircase with swapped arrays. Step positions descending from Xstart
        /// go into _huell_krv_y, and window bounds go into _huell_krv_x.
        /// </summary>
        private void berechne_huell_anzeige_rueck_oben()
        {
            _huell_krv_y[0] = HKGR_Xstart;
            int j = 1;
            for (int i = 1; i < _Anzahl_huell_fenst; i++)
            {
                _huell_krv_y[j] = _huell_krv_y[j - 1] - _Delta_x_huell_fenst;
                j++; _huell_krv_y[j] = _huell_krv_y[j - 1]; j++;
            }
            _huell_krv_y[j] = HKGR_Xend;
            _wendepunkt = j;
            j++; _huell_krv_y[j] = HKGR_Xend; j++;
            for (int i = 1; i < _Anzahl_huell_fenst; i++)
            {
                _huell_krv_y[j] = _huell_krv_y[j - 1] + _Delta_x_huell_fenst;
                j++; _huell_krv_y[j] = _huell_krv_y[j - 1]; j++;
            }
            _huell_krv_y[j] = HKGR_Xstart;
            j++; _huell_krv_y[j] = HKGR_Xstart;
            _letzter_punkt = j;

            j = 0;
            for (int i = 0; i < _Anzahl_huell_fenst; i++)
            {
                _huell_krv_x[j] = _Huell_ymax[i]; j++; _huell_krv_x[j] = _Huell_ymax[i]; j++;
            }
            for (int i = _Anzahl_huell_fenst; i > 0; i--)
            {
                _huell_krv_x[j] = _Huell_ymin[i - 1]; j++; _huell_krv_x[j] = _Huell_ymin[i - 1]; j++;
            }
            _huell_krv_x[j] = _Huell_ymax[0];
        }
        #endregion Rücklauf
        #endregion public

        #region Referenz

        /// <summary>
        /// Einlernen der Hüllkurve für die Kurven Abtastung 1 und Abtastung 2 (nur DC9311)
        /// </summary>
        /// <param name="relCurves">Messkurvenliste</param>
        /// <param name="isY2">True: Abtastung2, False: Abtastung 1</param>
        /// <param name="isForward">x-Start ist gleich 0 , ist xEnd größer als der x-Start und somit ms.Direction.Forward</param>
        /// <param name="entry">Wählt die Berechnung bez. der Arbeitsrichtung aus. Zusätzlich wird bei einer Tiefpunktunterschreitung 
        /// dann in Abhängigkeit von den Lageinformationen und deren Toleranzwerten Deltaxmin, Deltaxmax, Deltaymin, Deltaymax der Hüllkurvenbereich ermittelt. 
        /// EnvelopeEntryMode: Forward, Backward, ForwardDown, ForwardUp, BackwardDown, BackwardUp</param>
        /// <param name="returnPoint">Umkehrpunktberechnung: X-Wert der Kurve XMin, XMax, YMin, YMax</param>
        /// <param name="hkrx">Reihe des Referenzkurven X werte</param>
        /// <param name="hrym">Reihe der Referenzkurven Y Mittelwerte</param>
        /// <param name="hdmi">Reihe der Referenzkurven Min Werte</param>
        /// <param name="hdma">Reihe der Referenzkurven Max Werte</param>
        /// <returns>True: Hüllkurve erfolgreich angelernt, False: Fehler bei der Berechnung</returns>
        public bool CreateReferenceFromCurves(List<CBCGCurveMeasXY> relCurves, bool isY2, bool isForward, EBCGEnvelopeEntryMode entry,
            EBCGEnvelopeReturnPoint returnPoint, out List<float> hkrx, out List<float> hrym, out List<float> hdmi, out List<float> hdma)
        {
            // A null curve list throws before any state changes. The outputs stay null unless
            // learning succeeds.
            if (relCurves == null) throw new NullReferenceException("relCurves");

            hkrx = null;
            hrym = null;
            hdmi = null;
            hdma = null;
            HkErrorText = "";

            // The per-curve arrays are sized for this call. Their indices follow the sorted order
            // of _lstCurvePoints, not the order of relCurves.
            _anz_Kurven = relCurves.Count;
            _Umkehrpunkt = new int[_anz_Kurven];
            _Letzter_messwert = new int[_anz_Kurven];
            ReturnPoint = returnPoint;

            // isForward picks the curve part. HINLAUF uses the points from 0 up to the return
            // point, RUECKLAUF those from the return point to the last point.
            curveSection = isForward ? HINLAUF : RUECKLAUF;

            // Maps the entry mode to a code from 0 to 3; codes 2 and 3 make the merge run with X
            // and Y swapped. Any mode other than Forward, Backward, ForwardDown and ForwardUp
            // throws ArgumentOutOfRangeException.
            switch (entry)
            {
                case EBCGEnvelopeEntryMode.Forward:
                    entryMode = HINLAUF;
                    break;
                case EBCGEnvelopeEntryMode.Backward:
                    entryMode = RUECKLAUF;
                    break;
                case EBCGEnvelopeEntryMode.ForwardDown:
                    entryMode = 2;
                    break;
                case EBCGEnvelopeEntryMode.ForwardUp:
                    entryMode = 3;
                    break;
                default: throw new ArgumentOutOfRangeException();
            }

            kanal = isY2 ? KANALY2 : KANALY1;

            // Fresh 500-point reference and snapshot arrays for each call, so nothing from a
            // previous learning run is carried over.
            _X_ref = new float[MAX_ANZ_MESSWERTE];
            _Y_mittel = new float[MAX_ANZ_MESSWERTE];
            _Y_del_min = new float[MAX_ANZ_MESSWERTE];
            _Y_del_max = new float[MAX_ANZ_MESSWERTE];
            _t_x_ref = new float[MAX_ANZ_MESSWERTE];
            _t_y_del_max = new float[MAX_ANZ_MESSWERTE];
            _t_y_del_min = new float[MAX_ANZ_MESSWERTE];
            _t_y_mittel = new float[MAX_ANZ_MESSWERTE];

            //Kurve Curves Y-Alle-Werte
            _lstCurvePoints = new List<List<PointF>>(relCurves.Count);

            // GetPoints(isY2) supplies each curve's points for the chosen channel.
            for (int i2 = 0; i2 < relCurves.Count; i2++)
            {
                //Einzelne Kurve
                List<PointF> arrAllPairs = relCurves[i2].MeasCurve.GetPoints(isY2);
                _lstCurvePoints.Add(arrAllPairs);
            }

            // Sorting by ascending count means the shortest curve that passes the point-count
            // check and the reduction seeds the reference. Later curves are merged into it.
            // OrderBy keeps input order among curves of equal count.
            _lstCurvePoints = _lstCurvePoints.OrderBy(pc => pc.Count).ToList();
            List<PointF> listRefCurve = _lstCurvePoints[_lstCurvePoints.Count - 1];

            // On success the merged reference is copied out as four parallel lists; hdma receives
            // the upper spreads and hdmi the lower ones.
            bool bRet = huellkurve_einlernen();

            if (bRet)
            {
                // _Lastindex_refwerte is the last valid index: every reference point is returned.
                hkrx = new List<float>(_Lastindex_refwerte);
                hrym = new List<float>(_Lastindex_refwerte);
                hdmi = new List<float>(_Lastindex_refwerte);
                hdma = new List<float>(_Lastindex_refwerte);
                for (int i2 = 0; i2 <= _Lastindex_refwerte; i2++)
                {
                    hkrx.Add(_X_ref[i2]);
                    hrym.Add(_Y_mittel[i2]);
                    hdma.Add(_Y_del_max[i2]);
                    hdmi.Add(_Y_del_min[i2]);
                }
            }

            return bRet;
        }

        /// <summary>
        /// Initialisiert die Referenzwerte in allen 3 Referenzdatenrecords (siehe dort)
        /// Hier werden die Werte vom ersten Datensatz kopiert
        /// </summary>
        private bool InitialisiereReferenzWerte(IEnumerable<PointF> refKurve)
        {
            // Copies X and Y of the given points into both the working reference and its snapshot
            // and sets _Lastindex_refwerte. The spreads are left as they are. The sequence must
            // hold at most 500 points, the size of the fixed arrays.
            if (refKurve == null) throw new NullReferenceException("refKurve");

            float[] arrXRefKurve = refKurve.Select(p => p.X).ToArray();
            float[] arrYRefKurve = refKurve.Select(p => p.Y).ToArray();
            var length = arrXRefKurve.Length;

            Array.Copy(arrXRefKurve, _X_ref, length);
            Array.Copy(arrXRefKurve, _t_x_ref, length);
            Array.Copy(arrYRefKurve, _Y_mittel, length);
            Array.Copy(arrYRefKurve, _t_y_mittel, length);

            _Lastindex_refwerte = arrXRefKurve.Length - 1; //Ende der Referenzkurve (siehe copy_temp_ref)
            return true;
        }

        /// <summary>
        /// For each sorted curve, records its last index and the index of its return point: the
        /// extreme X or Y chosen by returnPoint. The &gt;= and &lt;= comparisons keep the last of
        /// several equal extremes, so Y = 1,5,3,5 with YMax gives index 3. Any other mode takes the
        /// last point, so the forward part spans the whole curve and the backward part is only that
        /// last point.
        /// </summary>
        private bool BerechneUmkehrpunkt(Core.Graph.EvalObjects.Envelope.EBCGEnvelopeReturnPoint returnPoint)
        {
            //Reference curves im Index
            int cnt = -1;
            foreach (var pts in _lstCurvePoints)
            {
                cnt++;
                _Letzter_messwert[cnt] = pts.Count - 1; //Letzter Meßwertindex

                int k;
                float value;
                int i;
                switch (returnPoint)
                {
                    case EBCGEnvelopeReturnPoint.XMax:
                        value = pts[0].X;
                        i = 0;
                        for (k = 1; k < pts.Count; k++)
                        {
                            if (pts[k].X >= value)
                            {
                                value = pts[k].X;
                                i = k;
                            }
                        }
                        break;
                    case EBCGEnvelopeReturnPoint.YMax:
                        value = pts[0].Y;
                        i = 0;
                        for (k = 1; k < pts.Count; k++)
                        {
                            if (pts[k].Y >= value)
                            {
                                value = pts[k].Y;
                                i = k;
                            }
                        }
                        break;
                    case EBCGEnvelopeReturnPoint.XMin:
                        value = pts[0].X;
                        i = 0;
                        for (k = 1; k < pts.Count; k++)
                        {
                            if (pts[k].X <= value)
                            {
                                value = pts[k].X;
                                i = k;
                            }
                        }
                        break;
                    case EBCGEnvelopeReturnPoint.YMin:
                        value = pts[0].Y;
                        i = 0;
                        for (k = 1; k < pts.Count; k++)
                        {
                            if (pts[k].Y <= value)
                            {
                                value = pts[k].Y;
                                i = k;
                            }
                        }
                        break;
                    default:
                        i = pts.Count - 1; //Ende der Referenzkurve
                        break;
                }
                _Umkehrpunkt[cnt] = i;
            }

            return true;
        }

        /// <summary>
        /// get_x_schar and get_y_schar return new arrays of one sorted curve's X or Y values.
        /// Passing them in swapped order makes the merge routines step along Y.
        /// </summary>
        private float[] get_x_schar(int nr)
        {
            return _lstCurvePoints[nr].Select(p => p.X).ToArray();
        }

        private float[] get_y_schar(int nr)
        {
            return _lstCurvePoints[nr].Select(p => p.Y).ToArray();
        }

        private bool huellkurve_einlernen()
        {
            bool bRet = FALSE;

            // _Ref_counter starts at 1, so the first curve that reduces successfully initialises
            // the reference. The counter rises only when a curve is accepted, so rejected curves
            // carry no weight in the mean.
            _Ref_counter = 1;
            int j;

            bool bRet2 = BerechneUmkehrpunkt(ReturnPoint);

            for (j = 0; j < _anz_Kurven; j++)
            {
                // Curves with fewer than three points are skipped.
                if ((_Letzter_messwert[j] >= 2))
                {
                    // The eight branches differ only in index range and in routine and axis order.
                    // The range runs from start to return point or from return point to end. Code
                    // 0 runs forward with (X,Y), 1 backward with (X,Y), 2 forward with (Y,X) and 3
                    // backward with (Y,X).
                    if (curveSection == HINLAUF)
                    {   /*Referenzkurve 1. Hälfte*/
                        if (entryMode == HINLAUF)
                        {   // Hinlauf
                            bRet = berechne_ref_kurve_vor(get_x_schar(j), get_y_schar(j), 0, _Umkehrpunkt[j]);
                        }
                        else if (entryMode == RUECKLAUF)
                        { // Rücklauf
                            bRet = berechne_ref_kurve_rueck(get_x_schar(j), get_y_schar(j), 0, _Umkehrpunkt[j]);
                        }
                        else if (entryMode == 2)
                        {
                            bRet = berechne_ref_kurve_vor(get_y_schar(j), get_x_schar(j), 0, _Umkehrpunkt[j]);
                        }
                        else
                        {
                            bRet = berechne_ref_kurve_rueck(get_y_schar(j), get_x_schar(j), 0, _Umkehrpunkt[j]);
                        }
                    }
                    else
                    {
                        if (entryMode == HINLAUF)
                        { // Hinlauf
                            bRet = berechne_ref_kurve_vor(get_x_schar(j), get_y_schar(j), _Umkehrpunkt[j], _Letzter_messwert[j]);
                        }
                        else if (entryMode == RUECKLAUF)
                        { // Rücklauf
                            bRet = berechne_ref_kurve_rueck(get_x_schar(j), get_y_schar(j), _Umkehrpunkt[j], _Letzter_messwert[j]);
                        }
                        else if (entryMode == 2)
                        {
                            bRet = berechne_ref_kurve_vor(get_y_schar(j), get_x_schar(j), _Umkehrpunkt[j], _Letzter_messwert[j]);
                        }
                        else
                        {
                            bRet = berechne_ref_kurve_rueck(get_y_schar(j), get_x_schar(j), _Umkehrpunkt[j], _Letzter_messwert[j]);
                        }
                    }
                    if (bRet)
                        _Ref_counter++;
                }
            }

            //-----------------------BEGIN Task 127131 Begin Insert------------------------------------------------
            if ((entryMode == 0) || (entryMode == 2))
            {
                //Alle Hinlaufkurven müssen stetig steigend sein
                bRet = check_refkurve_x_stetig_steigend();
                // bRet now carries only the monotonicity check of the merged X: rising for codes 0
                // and 2, falling for 1 and 3. A rejected curve on its own therefore does not fail
                // the call. On failure a header is added once, while the error text is still
                // empty, followed by the message line.
                if (!bRet)
                {
                    HkErrorText += (HkErrorText.Length == 0 ? Environment.NewLine + Environment.NewLine + Resources.ErrorNote + Environment.NewLine : "");
                    HkErrorText += Resources.ErrorNoteRefCurveXNotConstantlyIncrease + Environment.NewLine;
                }
            }
            else
            {
                bRet = check_refkurve_x_stetig_fallend();
                if (!bRet)
                {
                    HkErrorText += (HkErrorText.Length == 0 ? Environment.NewLine + Environment.NewLine + Resources.ErrorNote + Environment.NewLine : "");
                    HkErrorText += Resources.ErrorNoteRefCurveXNotConstantlyDecrease + Environment.NewLine;
                }
            }
            //-----------------------END Task 127131 End Insert------------------------------------------------

            return bRet;
        }

        /// <summary>
        /// Copies indices 0.._Lastindex_refwerte of all four reference arrays into the _t_ arrays.
        /// The merge routines call it before writing, so they read the old band from the snapshot
        /// while the same index range is overwritten.
        /// </summary>
        private void copy_temp_ref()
        {
            int j;
            int c_end = _Lastindex_refwerte;

            for (j = 0; j <= c_end; j++)
            {
                _t_x_ref[j] = _X_ref[j];
                _t_y_mittel[j] = _Y_mittel[j];
                _t_y_del_min[j] = _Y_del_min[j];
                _t_y_del_max[j] = _Y_del_max[j];
            }
        }

        /// <summary>
        /// Reduces the part start..ende of a curve into the output arrays, with start_red 0 and
        /// ende_red as the last index. Short parts are copied. Longer ones are thinned by dropping
        /// points inside a tolerance box around the last kept point, and the box is tuned until 400
        /// to 498 points past the first are kept.
        /// </summary>
        private bool kurve_einkochen(float[] x_werte, float[] y_werte, int start, int ende, ref float[] x_werte_red, ref float[] y_werte_red, ref int start_red, ref int ende_red)
        {
            double[] x_shar = new double[MAX_ANZ_MESSWERTE * 10];
            double[] y_shar = new double[MAX_ANZ_MESSWERTE * 10];
            double delta_x, delta_y, delta_x_hilf, delta_y_hilf;
            int j, counter;
            double max_x, max_y, min_x, min_y;
            double xhilf;

            // A part with ende-start below 500 has at most 500 points and fits directly. For
            // example, start 10 and ende 50 copy 41 points and set ende_red to 40.
            if ((ende - start) < MAX_ANZ_MESSWERTE)
            {
                counter = 0;
                for (j = start; j <= ende; j++)
                {
                    x_werte_red[counter] = x_werte[j];
                    y_werte_red[counter++] = y_werte[j];
                }
                start_red = 0;
                ende_red = counter - 1;
                return TRUE;
            }
            // Bounding box of the part; its width and height divided by 499 give the starting
            // tolerance box.
            max_x = -9999999.0;
            max_y = -9999999.0;
            min_x = 9999999.0;
            min_y = 9999999.0;
            for (j = start; j <= ende; j++)
            {
                if (x_werte[j] < min_x) min_x = x_werte[j];
                if (x_werte[j] > max_x) max_x = x_werte[j];
                if (y_werte[j] < min_y) min_y = y_werte[j];
                if (y_werte[j] > max_y) max_y = y_werte[j];
            }
            int g_counter = 0;
            delta_x = (max_x - min_x) / (double)(MAX_ANZ_MESSWERTE - 1);
            delta_y = (max_y - min_y) / (double)(MAX_ANZ_MESSWERTE - 1);
            xhilf = 1;
            int step_x = 12;
            while (TRUE)
            {

                // Each pass restarts from the first point and keeps any inner point that leaves
                // the ±delta box around the last kept point. counter ends as the index of the last
                // kept point. The final point ende is not scanned in this loop.
                x_shar[0] = x_werte[start];
                y_shar[0] = y_werte[start];
                counter = 0;

                for (j = start + 1; j < ende; j++)
                {
                    if ((x_werte[j] <= x_shar[counter] + delta_x) &&
                        (x_werte[j] >= x_shar[counter] - delta_x) &&
                        (y_werte[j] <= y_shar[counter] + delta_y) &&
                        (y_werte[j] >= y_shar[counter] - delta_y));
                    else
                    {
                        counter++;
                        x_shar[counter] = x_werte[j];
                        y_shar[counter] = y_werte[j];
                    }
                }

                // Accepted when counter is between 400 and 498. Kept points fill indices
                // 0..counter and the original final point goes to counter+1, at most 499, the last
                // slot of a 500-element array. ende_red is set to counter.
                if ((counter >= (400)) && (counter <= (498)))
                {
                    for (j = 0; j <= counter; j++)
                    {
                        x_werte_red[j] = (float)x_shar[j];
                        y_werte_red[j] = (float)y_shar[j];
                    }
                    x_werte_red[j] = x_werte[ende];
                    y_werte_red[j] = y_werte[ende];
                    start_red = 0;
                    ende_red = counter;
                    return TRUE;
                }
                // Otherwise the box is resized. Too many kept points (counter 499 or more) grow
                // both deltas by 10% times counter/499, and too few shrink them by 10% times
                // 499/counter. Example: counter 600 grows the deltas by about 12%.
                delta_x_hilf = (double)counter / (double)(MAX_ANZ_MESSWERTE - 1);
                if (counter >= MAX_ANZ_MESSWERTE - 1)
                {
                    // step_x records the last direction: 11 for grow, 10 for shrink, 12 at the
                    // start. Each reversal raises xhilf, which divides the step, so the adjustment
                    // shrinks as counter swings around the target. Example: a shrink following the
                    // 12% growth, with counter 350, uses xhilf 2 and cuts the deltas by about 7%.
                    if (step_x == 10) xhilf++;
                    step_x = 11;
                }
                else
                {
                    if (step_x == 11) xhilf++;
                    step_x = 10;
                }
                // When counter is 0, meaning no inner point left the box, the shrink factor is 1,
                // so the deltas drop by 10% divided by xhilf.
                if (counter >= MAX_ANZ_MESSWERTE - 1)
                    delta_y_hilf = delta_y_hilf = (double)counter / (double)(MAX_ANZ_MESSWERTE - 1);
                else
                    if (counter != 0) delta_y_hilf = (MAX_ANZ_MESSWERTE - 1) / (double)counter;
                else
                    delta_y_hilf = 1;

                if (counter >= MAX_ANZ_MESSWERTE - 1)
                {
                    delta_x += (0.1 * delta_x_hilf / (xhilf)) * delta_x;
                    delta_y += (0.1 * delta_y_hilf / (xhilf)) * delta_y;
                }
                else
                {
                    delta_x -= (0.1 * delta_y_hilf / (xhilf)) * delta_x;
                    delta_y -= (0.1 * delta_y_hilf / (xhilf)) * delta_y;
                }
                g_counter++;

                // After 1000 passes without reaching the target, the part is replaced by
                // bounding-box corners and FALSE is returned. The calling merge routine then
                // rejects the curve.
                if (g_counter >= 1000)
                {
                    x_werte_red[0] = (float)min_x;
                    y_werte_red[0] = (float)min_y;
                    x_werte_red[1] = (float)max_x;
                    y_werte_red[1] = (float)max_y;
                    x_werte_red[2] = (float)max_x;
                    y_werte_red[2] = (float)min_y;
                    x_werte_red[3] = (float)min_x;
                    y_werte_red[3] = (float)max_y;
                    start_red = 0;
                    ende_red = 4;
                    return FALSE;
                }
            }
        }

        /// <summary>
        /// Merges one curve part with rising X into the reference. The part is reduced first, and
        /// the first accepted curve is copied with zero spreads. Later curves are merged only where
        /// X overlaps. The result uses the X grid of whichever of curve and reference has fewer
        /// points, and the reference is cut to the overlapping stretch.
        /// </summary>
        private bool berechne_ref_kurve_vor(float[] x_werte_in, float[] y_werte_in, int start_in, int ende_in)
        {
            int i, j, m;
            float min_delta_y, max_delta_y;
            float[] x_shar = new float[MAX_ANZ_MESSWERTE];
            float[] y_shar = new float[MAX_ANZ_MESSWERTE];
            int start = 0, ende = 0;
            // x_shar and y_shar hold the reduced part in at most 500 points.
            bool bRet = kurve_einkochen(x_werte_in, y_werte_in, start_in, ende_in, ref x_shar, ref y_shar,
                ref start, ref ende);

            if (bRet == FALSE) return FALSE;

            // For the first curve, the index of the reduced curve's last point becomes the reference
            // length. On the first curve this sets the size that later merges compare against.
            if (_Ref_counter == 1) _Lastindex_refwerte = (ende - start);//letztes arrayindex _X_ref
            // Copies the reduced first curve as the initial reference with zero spreads, so its
            // band is just its own line.
            if (_Ref_counter == 1)
            {
                j = 0;
                for (i = start; i <= ende; i++)
                {
                    _X_ref[j] = x_shar[i];
                    _Y_mittel[j] = y_shar[i];
                    _Y_del_min[j] = 0;
                    _Y_del_max[j] = 0;
                    j++;
                }
                return TRUE;
            }
            // Takes the snapshot, then rejects curves without overlap. A rejected curve either
            // starts at or beyond the last reference X, or ends at or before the first reference
            // X. Rejected curves leave the reference unchanged and are not counted.
            copy_temp_ref();

            /*  ref         ebene 3    */
            if ((_X_ref[0] <= x_shar[start]) && (_X_ref[(_Lastindex_refwerte)] <= x_shar[start]))
            {
                return FALSE;
            }
            /*ebene 13*/
            if ((x_shar[start] <= _X_ref[0]) && (x_shar[ende] <= _X_ref[0]))
            {
                return FALSE;
            }
            /*Ebene 14*/
            if ((_X_ref[0] <= x_shar[start]) && (_Lastindex_refwerte > (ende - start)))
            {
                // Case: the reference starts at or before the curve and has more points. Output X
                // follows the curve, and each curve point takes in the bands of the reference
                // points passed since the last one. Example for the mean on the third curve: old
                // mean 10 and new Y 13 give (10*2 + 13)/3 = 11.
                i = start;
                j = 0;
                m = 0;
                max_delta_y = _t_y_mittel[j] + _t_y_del_max[j];
                min_delta_y = _t_y_mittel[j] - _t_y_del_min[j];
                j++;
                while (true)
                {

                    // Reference points lying left of the current curve point are passed over, each
                    // folding its band into the running spread.
                    while ((_t_x_ref[j] < x_shar[i]) && (j <= _Lastindex_refwerte))
                    {
                        if (_t_y_mittel[j] + _t_y_del_max[j] > max_delta_y)
                            max_delta_y = _t_y_mittel[j] + _t_y_del_max[j];
                        if (_t_y_mittel[j] - _t_y_del_min[j] < min_delta_y)
                            min_delta_y = _t_y_mittel[j] - _t_y_del_min[j];
                        j++;
                    }
                    // Running out of either reference points or curve points ends the merge. The
                    // reference length becomes the m points written, so stretches covered by only
                    // one of the two are dropped.
                    if (j > _Lastindex_refwerte) // beim letzten Referenzdatensatz
                    {
                        /*** Mit der naechsten Messkurve Huellkurve ueberschritten.
                        Messkurve ist ueber den Referenzkurven.***/
                        _Lastindex_refwerte = m - 1;
                        return TRUE;
                    }
                    if (_t_y_mittel[j] + _t_y_del_max[j] > max_delta_y)
                        max_delta_y = _t_y_mittel[j] + _t_y_del_max[j];
                    if (_t_y_mittel[j] - _t_y_del_min[j] < min_delta_y)
                        min_delta_y = _t_y_mittel[j] - _t_y_del_min[j];

                    _X_ref[m] = x_shar[i];
                    _Y_mittel[m] = (_Y_mittel[j] * (_Ref_counter - 1) + y_shar[i]) / _Ref_counter;
                    // The new Y widens the band, and the spreads are stored relative to the new
                    // mean. Mean minus lower spread up to mean plus upper spread therefore spans
                    // every value folded in.
                    if (y_shar[i] > max_delta_y) max_delta_y = y_shar[i];
                    _Y_del_max[m] = max_delta_y - _Y_mittel[m];
                    if (y_shar[i] < min_delta_y)
                        min_delta_y = y_shar[i];
                    _Y_del_min[m] = _Y_mittel[m] - min_delta_y;
                    i++;
                    m++;
                    if (i > ende)
                    {
                        /*** Mit der naechsten Messkurve Huellkurve ueberschritten.
                        Messkurve ist ueber den Referenzkurven.***/
                        _Lastindex_refwerte = m - 1;
                        return TRUE;
                    }
                    // The next band starts from the reference point that the current curve point
                    // was matched to.
                    max_delta_y = _t_y_mittel[j] + _t_y_del_max[j];
                    min_delta_y = _t_y_mittel[j] - _t_y_del_min[j];
                } /* wh 1 */
            }  /* ebene14 */
               /*Ebene 15*/
            if ((_X_ref[0] > x_shar[start]) && (_Lastindex_refwerte > (ende - start)))
            {
                // Case: the curve starts before the reference and has fewer points. Curve points
                // left of the first reference X are skipped, and their Y values widen the first
                // band. The merge then continues as in the previous case.
                i = start;
                j = 0;
                m = 0;
                max_delta_y = y_shar[i];
                min_delta_y = y_shar[i];
                while (x_shar[i] < _t_x_ref[j])
                {
                    if (y_shar[i] > max_delta_y) max_delta_y = y_shar[i];
                    if (y_shar[i] < min_delta_y) min_delta_y = y_shar[i];
                    i++;
                }

                while (true)
                {

                    while ((_t_x_ref[j] < x_shar[i]) && (j <= _Lastindex_refwerte))
                    {
                        if (_t_y_mittel[j] + _t_y_del_max[j] > max_delta_y)
                            max_delta_y = _t_y_mittel[j] + _t_y_del_max[j];
                        if (_t_y_mittel[j] - _t_y_del_min[j] < min_delta_y)
                            min_delta_y = _t_y_mittel[j] - _t_y_del_min[j];
                        j++;
                    }
                    if (j > _Lastindex_refwerte) // beim letzten Referenzdatensatz
                    {
                        /*** Mit der naechsten Messkurve Huellkurve ueberschritten.
                        Messkurve ist ueber den Referenzkurven.***/
                        _Lastindex_refwerte = m - 1;
                        return TRUE;
                    }
                    if (_t_y_mittel[j] + _t_y_del_max[j] > max_delta_y)
                        max_delta_y = _t_y_mittel[j] + _t_y_del_max[j];
                    if (_t_y_mittel[j] - _t_y_del_min[j] < min_delta_y)
                        min_delta_y = _t_y_mittel[j] - _t_y_del_min[j];

                    _X_ref[m] = x_shar[i];
                    _Y_mittel[m] = (_Y_mittel[j] * (_Ref_counter - 1) + y_shar[i]) / _Ref_counter;
                    if (y_shar[i] > max_delta_y) max_delta_y = y_shar[i];
                    _Y_del_max[m] = max_delta_y - _Y_mittel[m];
                    if (y_shar[i] < min_delta_y) min_delta_y = y_shar[i];
                    _Y_del_min[m] = _Y_mittel[m] - min_delta_y;
                    i++;
                    m++;
                    if (i > ende)
                    {
                        /*** Mit der naechsten Messkurve Huellkurve ueberschritten.
                        Messkurve ist ueber den Referenzkurven.***/
                        _Lastindex_refwerte = m - 1;
                        return TRUE;
                    }
                    max_delta_y = _t_y_mittel[j] + _t_y_del_max[j];
                    min_delta_y = _t_y_mittel[j] - _t_y_del_min[j];
                }/* wh 2 */
            } /* Ebene 15 */

            /*ebene 16*/
            if ((_X_ref[0] <= x_shar[start]) && (_Lastindex_refwerte <= (ende - start)))
            {
                // Case: the reference starts at or before the curve and has no more points than
                // it. Output X follows the reference. Leading reference points left of the curve
                // start are skipped with their bands folded in.
                i = start;
                j = 0;
                m = 0;
                max_delta_y = _t_y_mittel[j] + _t_y_del_max[j];
                min_delta_y = _t_y_mittel[j] - _t_y_del_min[j];

                j++;
                while (_t_x_ref[j] < x_shar[i])
                {
                    if (_t_y_mittel[j] + _t_y_del_max[j] > max_delta_y)
                        max_delta_y = _t_y_mittel[j] + _t_y_del_max[j];
                    if (_t_y_mittel[j] - _t_y_del_min[j] < min_delta_y)
                        min_delta_y = _t_y_mittel[j] - _t_y_del_min[j];
                    j++;
                }

                while (true)
                {

                    // Curve points left of the current reference X only widen the spread; once
                    // none remain, the merge ends.
                    while ((i <= ende) && (x_shar[i] < _t_x_ref[j]))
                    {
                        if (y_shar[i] > max_delta_y) max_delta_y = y_shar[i];
                        if (y_shar[i] < min_delta_y) min_delta_y = y_shar[i];
                        i++;
                    }
                    if (i > ende)
                    {
                        /*** Mit der naechsten Messkurve Huellkurve ueberschritten.
                        Messkurve ist ueber den Referenzkurven.***/
                        _Lastindex_refwerte = m - 1;
                        return TRUE;
                    }
                    if (y_shar[i] > max_delta_y) max_delta_y = y_shar[i];
                    if (y_shar[i] < min_delta_y) min_delta_y = y_shar[i];

                    _X_ref[m] = _t_x_ref[j];
                    _Y_mittel[m] = (_Y_mittel[j] * (_Ref_counter - 1) + y_shar[i]) / _Ref_counter;
                    if (_t_y_mittel[j] + _t_y_del_max[j] > max_delta_y)
                        max_delta_y = _t_y_mittel[j] + _t_y_del_max[j];
                    _Y_del_max[m] = max_delta_y - _Y_mittel[m];
                    if (_t_y_mittel[j] - _t_y_del_min[j] < min_delta_y)
                        min_delta_y = _t_y_mittel[j] - _t_y_del_min[j];
                    _Y_del_min[m] = _Y_mittel[m] - min_delta_y;
                    m++;
                    j++;
                    if (j > _Lastindex_refwerte)
                    {
                        /*** Mit der naechsten Messkurve Huellkurve ueberschritten.
                        Messkurve ist ueber den Referenzkurven.***/
                        _Lastindex_refwerte = m - 1;
                        return TRUE;
                    }
                    // After each reference point, the next band restarts from the matched curve Y.
                    max_delta_y = y_shar[i];
                    min_delta_y = y_shar[i];
                } /* while(1) */
            } /* ebene 16 */

            /*ebene 17*/
            if ((_X_ref[0] > x_shar[start]) && (_Lastindex_refwerte <= (ende - start)))
            {
                // Case: the curve starts before the reference and has at least as many points.
                // Leading curve points left of the first reference X only widen the first band
                // before the reference-driven merge runs.
                i = start;
                j = 0;
                m = 0;
                max_delta_y = y_shar[i];
                min_delta_y = y_shar[i];
                i++;

                while (true)
                {
                    while ((i <= ende) && (x_shar[i] < _t_x_ref[j]))
                    {
                        if (y_shar[i] > max_delta_y) max_delta_y = y_shar[i];
                        if (y_shar[i] < min_delta_y) min_delta_y = y_shar[i];
                        i++;
                    }
                    if (i > ende)
                    {
                        /*** Mit der naechsten Messkurve Huellkurve ueberschritten.
                        Messkurve ist ueber den Referenzkurven.***/
                        _Lastindex_refwerte = m - 1;
                        return TRUE;
                    }
                    if (y_shar[i] > max_delta_y) max_delta_y = y_shar[i];
                    if (y_shar[i] < min_delta_y) min_delta_y = y_shar[i];

                    _X_ref[m] = _t_x_ref[j];
                    _Y_mittel[m] = (_Y_mittel[j] * (_Ref_counter - 1) + y_shar[i]) / _Ref_counter;
                    if (_t_y_mittel[j] + _t_y_del_max[j] > max_delta_y)
                        max_delta_y = _t_y_mittel[j] + _t_y_del_max[j];
                    _Y_del_max[m] = max_delta_y - _Y_mittel[m];
                    if (_t_y_mittel[j] - _t_y_del_min[j] < min_delta_y)
                        min_delta_y = _t_y_mittel[j] - _t_y_del_min[j];
                    _Y_del_min[m] = _Y_mittel[m] - min_delta_y;
                    m++;
                    j++;
                    if (j > _Lastindex_refwerte)
                    {
                        /*** Mit der naechsten Messkurve Huellkurve ueberschritten.
                        Messkurve ist ueber den Referenzkurven.***/
                        _Lastindex_refwerte = m - 1;
                        return TRUE;
                    }
                    max_delta_y = y_shar[i];
                    min_delta_y = y_shar[i];
                } /* while(1) */
            } /* ebene 17 */
            return TRUE;
        }

        /// <summary>
        /// Mirror of berechne_ref_kurve_vor for falling X. Every X comparison is reversed, so
        /// overlap and skipping are judged from the high end downward.
        /// </summary>
        private bool berechne_ref_kurve_rueck(float[] x_werte_in, float[] y_werte_in, int start_in, int ende_in)
        {
            int i, j, m;
            float min_delta_y, max_delta_y;
            float[] x_shar = new float[MAX_ANZ_MESSWERTE];
            float[] y_shar = new float[MAX_ANZ_MESSWERTE];
            int start = 0, ende = 0;
            bool bRet = kurve_einkochen(x_werte_in, y_werte_in, start_in, ende_in, ref x_shar, ref y_shar, ref start, ref ende);

            if (bRet == FALSE) return FALSE;
            if (_Ref_counter == 1)
            {
                j = 0;
                for (i = start; i <= ende; i++)
                {
                    _X_ref[j] = x_shar[i];
                    _Y_mittel[j] = y_shar[i];
                    _Y_del_min[j] = 0;
                    _Y_del_max[j] = 0;
                    j++;
                    // For the first curve, the reference length is the reduced part's last index;
                    // each iteration rewrites it with the same value.
                    _Lastindex_refwerte = (ende - start);
                }
                return TRUE;
            }
            // Rejects curves without overlap. Either the reference lies entirely at or below the
            // curve's last X, or the curve lies entirely at or below the last reference X.
            copy_temp_ref();

            /*  ref         ebene 3    */
            if ((_X_ref[0] <= x_shar[ende]) && (_X_ref[(_Lastindex_refwerte)] <= x_shar[ende]))
            {
                return FALSE;
            }

            /*ebene 11*/
            if ((x_shar[start] <= _X_ref[(_Lastindex_refwerte)]) && (x_shar[ende] <= _X_ref[(_Lastindex_refwerte)]))
            {
                return FALSE;
            }

            /*ebene 12*/
            if ((_X_ref[0] >= x_shar[start]) && (_Lastindex_refwerte > (ende - start)))
            {
                // Case: the reference starts at or above the curve's first X and has more points;
                // output X follows the curve downward.
                i = start;
                j = 0;
                m = 0;
                max_delta_y = _t_y_mittel[j] + _t_y_del_max[j];
                min_delta_y = _t_y_mittel[j] - _t_y_del_min[j];
                j++;
                while (true)
                {
                    while ((_t_x_ref[j] > x_shar[i]) && (j <= _Lastindex_refwerte))
                    {
                        if (_t_y_mittel[j] + _t_y_del_max[j] > max_delta_y)
                            max_delta_y = _t_y_mittel[j] + _t_y_del_max[j];
                        if (_t_y_mittel[j] - _t_y_del_min[j] < min_delta_y)
                            min_delta_y = _t_y_mittel[j] - _t_y_del_min[j];
                        j++;
                    }
                    if (j > _Lastindex_refwerte)
                    {
                        /*** Mit der naechsten Messkurve Huellkurve ueberschritten.
                        Messkurve ist ueber den Referenzkurven.***/
                        _Lastindex_refwerte = m - 1;
                        return TRUE;
                    }
                    if (_t_y_mittel[j] + _t_y_del_max[j] > max_delta_y)
                        max_delta_y = _t_y_mittel[j] + _t_y_del_max[j];
                    if (_t_y_mittel[j] - _t_y_del_min[j] < min_delta_y)
                        min_delta_y = _t_y_mittel[j] - _t_y_del_min[j];

                    _X_ref[m] = x_shar[i];
                    _Y_mittel[m] = (_Y_mittel[j] * (_Ref_counter - 1) + y_shar[i]) / _Ref_counter;
                    if (y_shar[i] > max_delta_y) max_delta_y = y_shar[i];
                    _Y_del_max[m] = max_delta_y - _Y_mittel[m];
                    if (y_shar[i] < min_delta_y) min_delta_y = y_shar[i];
                    _Y_del_min[m] = _Y_mittel[m] - min_delta_y;
                    i++;
                    m++;
                    if (i > ende)
                    {
                        /*** Mit der naechsten Messkurve Huellkurve ueberschritten.
                        Messkurve ist ueber den Referenzkurven.***/
                        _Lastindex_refwerte = m - 1;
                        return TRUE;
                    }
                    max_delta_y = _t_y_mittel[j] + _t_y_del_max[j];
                    min_delta_y = _t_y_mittel[j] - _t_y_del_min[j];
                }/* wh 1 */
            }  /* ebene12 */

            /*ebene 13*/
            if ((_X_ref[0] < x_shar[start]) && (_Lastindex_refwerte > (ende - start)))
            {
                // Case: the curve starts above the reference and has fewer points. Curve points
                // above the first reference X are skipped, and their Y values widen the first
                // band.
                i = start;
                j = 0;
                m = 0;
                max_delta_y = y_shar[i];
                min_delta_y = y_shar[i];
                while (x_shar[i] > _t_x_ref[j])
                {
                    if (y_shar[i] > max_delta_y) max_delta_y = y_shar[i];
                    if (y_shar[i] < min_delta_y) min_delta_y = y_shar[i];
                    i++;
                }
                while (true)
                {
                    while ((_t_x_ref[j] > x_shar[i]) && (j <= _Lastindex_refwerte))
                    {
                        if (_t_y_mittel[j] + _t_y_del_max[j] > max_delta_y)
                            max_delta_y = _t_y_mittel[j] + _t_y_del_max[j];
                        if (_t_y_mittel[j] - _t_y_del_min[j] < min_delta_y)
                            min_delta_y = _t_y_mittel[j] - _t_y_del_min[j];
                        j++;
                    }
                    if (j > _Lastindex_refwerte)
                    {
                        /*** Mit der naechsten Messkurve Huellkurve ueberschritten.
                        Messkurve ist ueber den Referenzkurven.***/
                        _Lastindex_refwerte = m - 1;
                        return TRUE;
                    }
                    if (_t_y_mittel[j] + _t_y_del_max[j] > max_delta_y)
                        max_delta_y = _t_y_mittel[j] + _t_y_del_max[j];
                    if (_t_y_mittel[j] - _t_y_del_min[j] < min_delta_y)
                        min_delta_y = _t_y_mittel[j] - _t_y_del_min[j];

                    _X_ref[m] = x_shar[i];
                    _Y_mittel[m] = (_Y_mittel[j] * (_Ref_counter - 1) + y_shar[i]) / _Ref_counter;
                    if (y_shar[i] > max_delta_y) max_delta_y = y_shar[i];
                    _Y_del_max[m] = max_delta_y - _Y_mittel[m];
                    if (y_shar[i] < min_delta_y) min_delta_y = y_shar[i];
                    _Y_del_min[m] = _Y_mittel[m] - min_delta_y;
                    i++;
                    m++;
                    if (i > ende)
                    {
                        /*** Mit der naechsten Messkurve Huellkurve ueberschritten.
                        Messkurve ist ueber den Referenzkurven.***/
                        _Lastindex_refwerte = m - 1;
                        return TRUE;
                    }
                    max_delta_y = _t_y_mittel[j] + _t_y_del_max[j];
                    min_delta_y = _t_y_mittel[j] - _t_y_del_min[j];
                }/* wh 2 */
            } /* Ebene 13 */

            /*ebene 14*/
            if ((_X_ref[0] >= x_shar[start]) && (_Lastindex_refwerte <= (ende - start)))
            {
                // Case: the reference starts at or above the curve and has no more points than it.
                // Output X follows the reference, and curve Y values between reference points
                // widen the spread.
                i = start;
                j = 0;
                m = 0;
                max_delta_y = _t_y_mittel[j] + _t_y_del_max[j];
                min_delta_y = _t_y_mittel[j] - _t_y_del_min[j];
                j++;
                while (_t_x_ref[j] > x_shar[i])
                {
                    if (_t_y_mittel[j] + _t_y_del_max[j] > max_delta_y)
                        max_delta_y = _t_y_mittel[j] + _t_y_del_max[j];
                    if (_t_y_mittel[j] - _t_y_del_min[j] < min_delta_y)
                        min_delta_y = _t_y_mittel[j] - _t_y_del_min[j];
                    j++;
                }

                while (true)
                {
                    while ((i <= ende) && (x_shar[i] > _t_x_ref[j]))
                    {
                        if (y_shar[i] > max_delta_y) max_delta_y = y_shar[i];
                        if (y_shar[i] < min_delta_y) min_delta_y = y_shar[i];
                        i++;
                    }
                    if (i > ende)
                    {
                        /*** Mit der naechsten Messkurve Huellkurve ueberschritten.
                        Messkurve ist ueber den Referenzkurven.***/
                        _Lastindex_refwerte = m - 1;
                        return TRUE;
                    }
                    if (y_shar[i] > max_delta_y) max_delta_y = y_shar[i];
                    if (y_shar[i] < min_delta_y) min_delta_y = y_shar[i];

                    _X_ref[m] = _t_x_ref[j];
                    _Y_mittel[m] = (_Y_mittel[j] * (_Ref_counter - 1) + y_shar[i]) / _Ref_counter;
                    if (_t_y_mittel[j] + _t_y_del_max[j] > max_delta_y)
                        max_delta_y = _t_y_mittel[j] + _t_y_del_max[j];
                    _Y_del_max[m] = max_delta_y - _Y_mittel[m];
                    if (_t_y_mittel[j] - _t_y_del_min[j] < min_delta_y)
                        min_delta_y = _t_y_mittel[j] - _t_y_del_min[j];
                    _Y_del_min[m] = _Y_mittel[m] - min_delta_y;
                    m++;
                    j++;
                    if (j > _Lastindex_refwerte)
                    {
                        /*** Mit der naechsten Messkurve Huellkurve ueberschritten.
                        Messkurve ist ueber den Referenzkurven.***/
                        _Lastindex_refwerte = m - 1;
                        return TRUE;
                    }
                    max_delta_y = y_shar[i];
                    min_delta_y = y_shar[i];
                } /* while(1) */
            } /* ebene 14 */

            /*ebene 15*/
            if ((_X_ref[0] < x_shar[start]) && (_Lastindex_refwerte <= (ende - start)))
            {
                // Case: the curve starts above the reference and has at least as many points.
                // Leading curve points only widen the first band before the reference-driven
                // merge.
                i = start;
                j = 0;
                m = 0;
                max_delta_y = y_shar[i];
                min_delta_y = y_shar[i];
                i++;
                while (true)
                {

                    while ((i <= ende) && (x_shar[i] > _t_x_ref[j]))
                    {
                        if (y_shar[i] > max_delta_y) max_delta_y = y_shar[i];
                        if (y_shar[i] < min_delta_y) min_delta_y = y_shar[i];
                        i++;
                    }
                    if (i > ende)
                    {
                        /*** Mit der naechsten Messkurve Huellkurve ueberschritten.
                        Messkurve ist ueber den Referenzkurven.***/
                        _Lastindex_refwerte = m - 1;
                        return TRUE;
                    }
                    if (y_shar[i] > max_delta_y) max_delta_y = y_shar[i];
                    if (y_shar[i] < min_delta_y) min_delta_y = y_shar[i];

                    _X_ref[m] = _t_x_ref[j];
                    _Y_mittel[m] = (_Y_mittel[j] * (_Ref_counter - 1) + y_shar[i]) / _Ref_counter;
                    if (_t_y_mittel[j] + _t_y_del_max[j] > max_delta_y)
                        max_delta_y = _t_y_mittel[j] + _t_y_del_max[j];
                    _Y_del_max[m] = max_delta_y - _Y_mittel[m];
                    if (_t_y_mittel[j] - _t_y_del_min[j] < min_delta_y)
                        min_delta_y = _t_y_mittel[j] - _t_y_del_min[j];
                    _Y_del_min[m] = _Y_mittel[m] - min_delta_y;
                    m++;
                    j++;
                    if (j > _Lastindex_refwerte)
                    {
                        /*** Mit der naechsten Messkurve Huellkurve ueberschritten.
                        Messkurve ist ueber den Referenzkurven.***/
                        _Lastindex_refwerte = m - 1;
                        return TRUE;
                    }
                    max_delta_y = y_shar[i];
                    min_delta_y = y_shar[i];
                } /* while(1) */
            } /* ebene 15 */
            return TRUE;
        }

        /// <summary>
        /// Check ob X Werten der Hüllkurve stetig steigend ist
        /// </summary>
        private bool check_refkurve_x_stetig_steigend()
        {
            // Allows small dips. delta is 4% of the span between the first and last reference X,
            // and a point may fall below the highest X seen so far by at most delta. Example: a
            // span from 0 to 100 gives delta 4, so 0, 50, 47 passes and 0, 50, 45 fails.
            int i;
            float akt;
            float delta = (float)Math.Abs((_X_ref[_Lastindex_refwerte] - _X_ref[0]) * 0.04); //4% Toleranz!
            akt = _X_ref[0];
            float max = akt;
            for (i = 1; i <= _Lastindex_refwerte; i++)
            {
                // A point at or above its predecessor can raise the running maximum. After a dip,
                // a partial recovery that stays below the maximum leaves the maximum unchanged.
                if (_X_ref[i] >= akt)
                { /*Steigend*/
                    if (max < _X_ref[i]) max = _X_ref[i]; //im Delta-Bereich steigend
                }
                else
                { /*Fallend*/
                    if ((max - _X_ref[i]) > delta) return false;
                }
                akt = _X_ref[i];
            }

            return true;
        }

        private bool check_refkurve_x_stetig_fallend()
        {
            // Mirror check for falling X: a point may rise above the lowest X seen so far by at
            // most 4% of the span. Example: for X from 100 to 0, the sequence 100, 50, 53 passes
            // and 100, 50, 55 fails.
            int i;
            float akt;
            float delta = (float)Math.Abs((_X_ref[_Lastindex_refwerte] - _X_ref[0]) * 0.04); //4% Toleranz!
            akt = _X_ref[0];
            float min = akt;
            for (i = 1; i <= _Lastindex_refwerte; i++)
            {
                if (_X_ref[i] <= akt)
                {//Fallend
                    if (min > _X_ref[i]) min = _X_ref[i]; //im Delta-Bereich fallend
                }
                else
                {//Steigend
                    if ((_X_ref[i] - min) > delta) return false;
                }
                akt = _X_ref[i];
            }

            return true;
        }

        #endregion Referenz
    }
}
