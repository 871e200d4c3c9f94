/*
 * Turns an INI-style dictionary in the older key layout into a DC9310MeasParameter.
 * ParseOldMeasParameter first stores the dictionary in a field, and every lookup goes through
 * GetParameterS, which reads that field; the lookups therefore only work after that assignment.
 * The dictionary is then walked section by section: BASIC, WINDOW0 to WINDOW2, CURVE, ENVELOPE,
 * TREND, several numbered hex-continuation sections, and CCHART. Nearly every key is optional, and
 * a key that is missing or fails to parse leaves its target at the value set by Initialize. The
 * concatenated curve hex text is decoded last, using scale values read earlier from BASIC, and
 * stored as the only curve.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

using MeldaTra.Factory;
using MeldaTra.Factory.Contracts;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Parameters.Data;
using MeldaTra.Reflection.Contracts;
using MeldaTra.Utilities.Format;
using GALSAZA.Device.DC9310.Converter;
using GALSAZA.Persistence.File.Dictonarys;

namespace GALSAZA.Device.DC9310.Meas.Parameter
{
    public class DC9310OldMeasParameterMerger
    {
        #region private Member

        /// <summary>
        /// Assigned at the start of each ParseOldMeasParameter call and read by GetParameterS and
        /// GetParameterI. One instance therefore works on one dictionary at a time.
        /// </summary>
        private IniDictonary iniFileContent;

        #endregion private Member

        #region public Methoden

        /// <summary>
        /// Builds a fresh DC9310MeasParameter from the dictionary alone and returns it as
        /// IBCPMeasParameters. Order matters only for the curve at the end: it needs PRNR and the
        /// MALL scale values from BASIC, and the count from CCHART.
        /// </summary>
        public IBCPMeasParameters ParseOldMeasParameter(IBCPMeasParameters parameter, IniDictonary ini)
        {
            iniFileContent = ini;
            DC9310MeasParameter meas = new DC9310MeasParameter();
            meas.Initialize(GlobalFactory.CurrentAppContext);
            // The acquisition depth is fixed for this format, whatever the dictionary holds.
            meas.MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.ShortProcDataWithCurve;

            string value = "";
            int ivalue = 0;
            bool b;
            float fvalue;
            int count = 0;
            // Captured once when parsing starts and used as the start time of the single curve
            // built at the end.
            DateTime curveStart = DateTime.Now;

            // A default NumberFormatInfo is culture-independent, so float parsing below does not
            // follow the machine's regional settings.
            var provider = new NumberFormatInfo();

            // Basic
            meas.IDEN = new string[23];

            // Each BASIC key is handled the same way: when the key is absent the property is not
            // touched. The value in b is overwritten by every step and is only used as a loop
            // condition further down.
            if (b = this.GetParameterS("BASIC", "Time", ref value))
                meas.Info_Date = CBCUFormatDateTimeParser.ConvertDateTime(value);
            if (b = this.GetParameterS("BASIC", "Creator", ref value))
                meas.Info_Creator = value;
            if (b = this.GetParameterS("BASIC", "Component", ref value))
                meas.DocuComponent = value;
            if (b = this.GetParameterS("BASIC", "Batch", ref value))
                meas.DocuBatch = value;
            if (b = this.GetParameterS("BASIC", "Index", ref value))
                meas.DocuIndex = value;
            if (b = this.GetParameterS("BASIC", "Device", ref value))
                meas.IDEN[2] = value;
            if (b = this.GetParameterS("BASIC", "Caption", ref value))
                meas.IDEN[4] = value;
            // ProgramNo must be an integer to be used. For example, "7" sets PRNR to 7, while an
            // empty or non-numeric value leaves PRNR as it was.
            if (b = this.GetParameterS("BASIC", "ProgramNo", ref value))
                if (b = int.TryParse(value, out ivalue))
                    meas.PRNR = ivalue;
            if (b = this.GetParameterS("BASIC", "ProgramName", ref value))
                meas.PNAM = value;
            if (b = this.GetParameterS("BASIC", "Mfkt", ref value))
                meas.MeasureFunction = value;
            if (b = this.GetParameterS("BASIC", "Result", ref value))
                meas.MALL_Result = value;
            if (b = this.GetParameterS("BASIC", "ResultNIO", ref value))
                if (b = int.TryParse(value, out ivalue))
                    meas.MALL_NioCount = ivalue;
            if (b = this.GetParameterS("BASIC", "UnitX", ref value))
                meas.EinheitX = value;
            meas.BDEX = value;
            meas.FALL_UnitX = value;
            meas.MALL_UnitX = value;
            if (b = this.GetParameterS("BASIC", "UnitY", ref value))
                meas.EinheitY = value;
            meas.BDEY = value;
            meas.FALL_UnitY = value;
            meas.MALL_UnitY = value;
            if (b = this.GetParameterS("BASIC", "Mx", ref value))
                if (b = float.TryParse(value, NumberStyles.Float, provider, out fvalue))
                    meas.MALL_Mx = fvalue;
            if (b = this.GetParameterS("BASIC", "My", ref value))
                if (b = float.TryParse(value, NumberStyles.Float, provider, out fvalue))
                    meas.MALL_My = fvalue;
            if (b = this.GetParameterS("BASIC", "Kx", ref value))
                if (b = float.TryParse(value, NumberStyles.Float, provider, out fvalue))
                    meas.MALL_Kx = fvalue;
            if (b = this.GetParameterS("BASIC", "Ky", ref value))
                if (b = float.TryParse(value, NumberStyles.Float, provider, out fvalue))
                    meas.MALL_Ky = fvalue;
            // Only an exact 1 sets the overload flag to true, so "0" or "2" yields false. An
            // absent or non-numeric value leaves the flag unchanged.
            if (b = this.GetParameterS("BASIC", "OverX", ref value))
                if (b = int.TryParse(value, out ivalue))
                    meas.MALL_XOverload = ivalue == 1;
            if (b = this.GetParameterS("BASIC", "OverY", ref value))
                if (b = int.TryParse(value, out ivalue))
                    meas.MALL_YOverload = ivalue == 1;
            // Fenster
            for (int f = 0; f <= 2; f++)
            {
                // The loop reads sections WINDOW0 to WINDOW2 and writes keys numbered f+1 with a
                // leading zero. For example, f=1 reads WINDOW1 and writes its FGRZ1 value to
                // "FGRZ_02_Xmin".
                b = this.GetParameterS("WINDOW" + f, "FTYP", ref value);
                // FTYP is always written. When the key is absent the window gets "AUS", so all
                // three windows end up with a type.
                meas.SetValue("FTYP_0" + (f + 1), b?value:"AUS");
                if (b = this.GetParameterS("WINDOW" + f, "FGRZ1", ref value))
                    if (b = float.TryParse(value, NumberStyles.Float, provider, out fvalue))
                    {
                        meas.SetValue("FGRZ_0" + (f + 1) + "_Xmin", fvalue);
                    }
                if (b = this.GetParameterS("WINDOW" + f, "FGRZ2", ref value))
                    if (b = float.TryParse(value, NumberStyles.Float, provider, out fvalue))
                    {
                        meas.SetValue("FGRZ_0" + (f + 1) + "_Xmax", fvalue);
                    }
                if (b = this.GetParameterS("WINDOW" + f, "FGRZ3", ref value))
                    if (b = float.TryParse(value, NumberStyles.Float, provider, out fvalue))
                    {
                        meas.SetValue("FGRZ_0" + (f + 1) + "_Ymin", fvalue);
                    }
                if (b = this.GetParameterS("WINDOW" + f, "FGRZ4", ref value))
                    if (b = float.TryParse(value, NumberStyles.Float, provider, out fvalue))
                    {
                        meas.SetValue("FGRZ_0" + (f + 1) + "_Ymax", fvalue);
                    }
                var vFTRE = new float[2];
                // The FTRE pair is stored only when FTRE1 and FTRE2 are both present and both
                // parse. If either one fails, nothing is written for that window.
                if (b = this.GetParameterS("WINDOW" + f, "FTRE1", ref value))
                    if (b = float.TryParse(value, NumberStyles.Float, provider, out vFTRE[0]))
                        if (b = this.GetParameterS("WINDOW" + f, "FTRE2", ref value))
                            if (b = float.TryParse(value, NumberStyles.Float, provider, out vFTRE[1]))
                                meas.SetValue("FTRE_0" + (f + 1), vFTRE);
                if (b = this.GetParameterS("WINDOW" + f, "FEIN", ref value))
                    meas.SetValue("FEIN_0" + (f + 1), value);
                if (b = this.GetParameterS("WINDOW" + f, "FAUS", ref value))
                    meas.SetValue("FAUS_0" + (f + 1), value);
                if (b = this.GetParameterS("WINDOW" + f, "FEINX", ref value))
                    if (b = float.TryParse(value, NumberStyles.Float, provider, out fvalue))
                        meas.SetValue("FALL_0" + (f + 1) + "_FeinX", fvalue);
                if (b = this.GetParameterS("WINDOW" + f, "FEINY", ref value))
                    if (b = float.TryParse(value, NumberStyles.Float, provider, out fvalue))
                        meas.SetValue("FALL_0" + (f + 1) + "_FeinY", fvalue);
                if (b = this.GetParameterS("WINDOW" + f, "FAUSX", ref value))
                    if (b = float.TryParse(value, NumberStyles.Float, provider, out fvalue))
                        meas.SetValue("FALL_0" + (f + 1) + "_FausX", fvalue);
                if (b = this.GetParameterS("WINDOW" + f, "FAUSY", ref value))
                    if (b = float.TryParse(value, NumberStyles.Float, provider, out fvalue))
                        meas.SetValue("FALL_0" + (f + 1) + "_FausY", fvalue);
                if (b = this.GetParameterS("WINDOW" + f, "FSTX", ref value))
                    if (b = int.TryParse(value, out ivalue))
                        meas.SetValue("FALL_0" + (f + 1) + "_Statistic", ivalue);
                if (b = this.GetParameterS("WINDOW" + f, "RESULT", ref value))
                    meas.SetValue("FALL_0" + (f + 1) + "_Result", value);

                // MINX, MAXX, MINY and MAXY go to the "Fenster_0n" keys, with n = f+1.
                if (b = this.GetParameterS("WINDOW" + f, "MINX", ref value))
                    if (b = float.TryParse(value, NumberStyles.Float, provider, out fvalue))
                        meas.SetValue("Fenster_0" + (f + 1) + "_MinX", fvalue);
                if (b = this.GetParameterS("WINDOW" + f, "MAXX", ref value))
                    if (b = float.TryParse(value, NumberStyles.Float, provider, out fvalue))
                        meas.SetValue("Fenster_0" + (f + 1) + "_MaxX", fvalue);
                if (b = this.GetParameterS("WINDOW" + f, "MINY", ref value))
                    if (b = float.TryParse(value, NumberStyles.Float, provider, out fvalue))
                        meas.SetValue("Fenster_0" + (f + 1) + "_MinY", fvalue);
                if (b = this.GetParameterS("WINDOW" + f, "MAXY", ref value))
                    if (b = float.TryParse(value, NumberStyles.Float, provider, out fvalue))
                        meas.SetValue("Fenster_0" + (f + 1) + "_MaxY", fvalue);
            }

            // Curve
            if (b = this.GetParameterS("CURVE", "AKRV0", ref value))
                if (b = float.TryParse(value, NumberStyles.Float, provider, out fvalue))
                    meas.MALL_Ymin_X = fvalue;
            // AKRV0 to AKRV11 fill six X/Y point pairs in order: Ymin, Ymax, Xmin, Xmax, End and
            // Start. Even numbers are X and odd numbers are Y.
            if (b = this.GetParameterS("CURVE", "AKRV1", ref value))
                if (b = float.TryParse(value, NumberStyles.Float, provider, out fvalue))
                    meas.MALL_Ymin_Y = fvalue;
            if (b = this.GetParameterS("CURVE", "AKRV2", ref value))
                if (b = float.TryParse(value, NumberStyles.Float, provider, out fvalue))
                    meas.MALL_Ymax_X = fvalue;
            if (b = this.GetParameterS("CURVE", "AKRV3", ref value))
                if (b = float.TryParse(value, NumberStyles.Float, provider, out fvalue))
                    meas.MALL_Ymax_Y = fvalue;
            if (b = this.GetParameterS("CURVE", "AKRV4", ref value))
                if (b = float.TryParse(value, NumberStyles.Float, provider, out fvalue))
                    meas.MALL_Xmin_X = fvalue;
            if (b = this.GetParameterS("CURVE", "AKRV5", ref value))
                if (b = float.TryParse(value, NumberStyles.Float, provider, out fvalue))
                    meas.MALL_Xmin_Y = fvalue;
            if (b = this.GetParameterS("CURVE", "AKRV6", ref value))
                if (b = float.TryParse(value, NumberStyles.Float, provider, out fvalue))
                    meas.MALL_Xmax_X = fvalue;
            if (b = this.GetParameterS("CURVE", "AKRV7", ref value))
                if (b = float.TryParse(value, NumberStyles.Float, provider, out fvalue))
                    meas.MALL_Xmax_Y = fvalue;
            if (b = this.GetParameterS("CURVE", "AKRV8", ref value))
                if (b = float.TryParse(value, NumberStyles.Float, provider, out fvalue))
                    meas.MALL_End_X = fvalue;
            if (b = this.GetParameterS("CURVE", "AKRV9", ref value))
                if (b = float.TryParse(value, NumberStyles.Float, provider, out fvalue))
                    meas.MALL_End_Y = fvalue;
            if (b = this.GetParameterS("CURVE", "AKRV10", ref value))
                if (b = float.TryParse(value, NumberStyles.Float, provider, out fvalue))
                    meas.MALL_Start_X = fvalue;
            if (b = this.GetParameterS("CURVE", "AKRV11", ref value))
                if (b = float.TryParse(value, NumberStyles.Float, provider, out fvalue))
                    meas.MALL_Start_Y = fvalue;

            // As with the overload flags, only the value 1 gives true.
            if (b = this.GetParameterS("CURVE", "MeasOver", ref value))
                if (b = int.TryParse(value, out ivalue))
                    meas.MALL_OverCount = ivalue == 1;

            // Envelope
            if (b = this.GetParameterS("ENVELOPE", "Mode", ref value))
                if (b = int.TryParse(value, out ivalue))
                    meas.HKRV_1 = ivalue == 1;
            if (b = this.GetParameterS("ENVELOPE", "Status", ref value))
                if (b = int.TryParse(value, out ivalue))
                    meas.HSTA_1 = ivalue == 1;
            // Ranz is taken as a plain integer count, not as a flag.
            if (b = this.GetParameterS("ENVELOPE", "Ranz", ref value))
                if (b = int.TryParse(value, out ivalue))
                    meas.RANZ_1 = ivalue;

            // Xmin and Xmax set the start and end of the envelope's X range.
            if (b = this.GetParameterS("ENVELOPE", "Xmin", ref value))
                if (b = float.TryParse(value, NumberStyles.Float, provider, out fvalue))
                    meas.HXGR_1_Xstart = fvalue;
            if (b = this.GetParameterS("ENVELOPE", "Xmax", ref value))
                if (b = float.TryParse(value, NumberStyles.Float, provider, out fvalue))
                    meas.HXGR_1_Xend = fvalue;

            if (b = this.GetParameterS("ENVELOPE", "DeltaY", ref value))
                if (b = float.TryParse(value, NumberStyles.Float, provider, out fvalue))
                    meas.HDEY_1 = fvalue;
            if (b = this.GetParameterS("ENVELOPE", "Result", ref value))
                meas.HERG_1 = value;
            // The statistic is kept as text with " %" appended, for example "95" becomes "95 %".
            // TSTX_1 below is built the same way.
            if (b = this.GetParameterS("ENVELOPE", "Statistic", ref value))
                meas.HSTX_1 = value + " %";
            // HNIO_1 is assigned even when neither NioX nor NioY exists, giving [0, 0]. A failed
            // parse also leaves 0 in its slot, because TryParse writes 0 on failure.
            var fa = new float[2];
            if (b = this.GetParameterS("ENVELOPE", "NioX", ref value))
                b = float.TryParse(value, NumberStyles.Float, provider, out fa[0]);
            if (b = this.GetParameterS("ENVELOPE", "NioY", ref value))
                b = float.TryParse(value, NumberStyles.Float, provider, out fa[1]);
            meas.HNIO_1 = fa;

            // Trend
            if (b = this.GetParameterS("TREND", "Mode", ref value))
                if (b = int.TryParse(value, out ivalue))
                    meas.TREN_1 = ivalue;

            if (b = this.GetParameterS("TREND", "DeltaY", ref value))
                if (b = float.TryParse(value, NumberStyles.Float, provider, out fvalue))
                    meas.TDEY_1 = fvalue;

            if (b = this.GetParameterS("TREND", "Statistic", ref value))
                meas.TSTX_1 = value + " %";

            // This and the four loops below read numbered keys (KXWE1, KXWE2, ...) and append each
            // value to the target text. Each loop stops at the first absent number; for example,
            // with KXWE1, KXWE2 and KXWE4 present, only the first two are appended. The append
            // adds to whatever the property already holds.
            b = true;
            for (int k = 1; b; k++)
            {
                b = this.GetParameterS("KXWE", "KXWE" + k, ref value);
                if (b)
                    meas.KxweHexText += value;
            }
            b = true;
            for (int k = 1; b; k++)
            {
                b = this.GetParameterS("KYWE", "KYWE" + k, ref value);
                if (b)
                    meas.KYWE_1_ += value;
            }
            b = true;
            for (int k = 1; b; k++)
            {
                b = this.GetParameterS("KYTR", "KYTR" + k, ref value);
                if (b)
                    meas.KYTR_1_ += value;
            }
            b = true;
            for (int k = 1; b; k++)
            {
                b = this.GetParameterS("KYMI", "KYMI" + k, ref value);
                if (b)
                    meas.KymiHexText += value;
            }
            b = true;
            for (int k = 1; b; k++)
            {
                b = this.GetParameterS("KYMA", "KYMA" + k, ref value);
                if (b)
                    meas.KYMA_1_ += value;
            }

            // Count feeds MALL_MeasCount, while RCount sets the local point count used to build
            // the curve.
            if (b = this.GetParameterS("CCHART", "Count", ref value))
                if (b = int.TryParse(value, out ivalue))
                    meas.MALL_MeasCount = ivalue;
            // If RCount is absent, count stays 0. If RCount does not parse, TryParse sets count to
            // 0.
            if (b = this.GetParameterS("CCHART", "RCount", ref value))
                b = int.TryParse(value, out count);

            // The KURX and KURY chunks are joined into one hex text per axis, using the same
            // stop-at-first-gap rule as the loops above.
            var kurvex = "";
            var kurvey = "";
            b = true;
            for (int k = 1; b; k++)
            {
                b = this.GetParameterS("CCHART", "KURX" + k, ref value);
                if (b)
                    kurvex += value;
            }
            b = true;
            for (int k = 1; b; k++)
            {
                b = this.GetParameterS("CCHART", "KURY" + k, ref value);
                if (b)
                    kurvey += value;
            }

            var curvexValues = new List<float>(count);
            var curveyValues = new List<float>(count);
            // The X text is decoded with Mx and Kx. The flag is true only when MeasureFunction is
            // non-null and contains "Y=F(T)". The Y text always uses My, Ky and false. If the
            // BASIC scale keys were absent, the values from Initialize are used.
            curvexValues = DC9310EnvelopeConverter.ComprHexBufIntoKmSngArray(kurvex, meas.MALL_Mx, meas.MALL_Kx, meas.MeasureFunction != null && meas.MeasureFunction.Contains("Y=F(T)"));
            curveyValues = DC9310EnvelopeConverter.ComprHexBufIntoKmSngArray(kurvey, meas.MALL_My, meas.MALL_Ky, false);

            // The curve takes the RCount point count, the start time captured at entry, PRNR, and
            // two flags that are true only when MeasResult equals "IO".
            var c = new CBCPCurveDataXY1Y2(count, curveStart, meas.PRNR, meas.MeasResult == "IO", meas.MeasResult == "IO", false, curvexValues, curveyValues, null);

            // Any existing curve list is replaced by a new list holding exactly this one curve.
            meas.Curves = new List<CBCPCurveDataXY1Y2>();
            meas.Curves.Add(c);

            return meas;
        }

        /// <summary>
        /// Returns false when the section or the key is absent, and in that case ret is not
        /// assigned. Callers must use the value only on true, because it otherwise still holds the
        /// text of an earlier lookup.
        /// </summary>
        private bool GetParameterS(string section, string key, ref string ret)
        {
            if (!this.iniFileContent.ContainsKey(section))
                return false;
            if (!this.iniFileContent[section].ContainsKey(key))
                return false;
            return this.iniFileContent[section].TryGetValue(key, out ret);
        }

        /// <summary>
        /// Returns the key's integer value, or 0 when the key is absent or not an integer; for
        /// example, "12" gives 12 and "x" gives 0. Unlike GetParameterS, it indexes the section
        /// directly without first checking that the section exists.
        /// </summary>
        private int GetParameterI(string section, string key)
        {
            var ret = "";
            var retvalue = 0;
            var b = this.iniFileContent[section].TryGetValue(key, out ret);
            if (b)
            {
                b = int.TryParse(ret, out retvalue);
            }
            return retvalue;
        }

        #endregion public Methoden
    }
}
