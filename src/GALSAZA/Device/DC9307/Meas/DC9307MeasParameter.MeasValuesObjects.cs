/*
 * Builds the flat list of report rows that describes one stored measurement of this device type,
 * and caches it on the first build. Each row is a DC9307MeasValuesObject subtype tagged with a
 * Range section key, a Groupe heading and a Titel, plus text, numbers, units and optional chart
 * markers read through GetValue. Sections are appended in fixed order: overview, order sheet,
 * characteristic curve points, math results, math functions, user values, six kinds of evaluation
 * element, and raw curve points. MeasloggerData switches many sections between data-logger records
 * and full measurement data.
 */
#region Imports
using MeldaTra.Factory;
using System;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Parameters.Enums;
using MeldaTra.Persistence.Contracts;
using System.Collections.Generic;
using System.Linq;
using MeldaTra.Graph.Marker;
using MeldaTra.Graph;
using MeldaTra;
using GALSAZA.Device.DC9307.Converter;
using GALSAZA.Device.DC9307.Meas.Parameter;
using GALSAZA.Device.DC9307.Parameter;
using GALSAZA.Device.DC9307.Parameter.Program;
using GALSAZA.Device.DC9307.Properties;
using GALSAZA.Device.DC9307.Parameter.DataTyps;
using GALSAZA.Persistence.File.Crc;
#endregion

namespace GALSAZA.Device.DC9307.Meas
{
    public partial class DC9307MeasParameter : CBCPMeasParameterBase, IDC9307UnitModel
    {
        /// <summary>
        /// The first call fills the list and every later call returns that same list object from
        /// _cacheMeasValuesObjects. The order of the Add calls below is therefore the order in
        /// which rows appear in reports and tables. Callers share the returned list, so anything
        /// one of them adds or removes shows up for every later caller. Nothing in this method
        /// clears the cache, so parameter values changed after the first build appear only once the
        /// cache field is reset elsewhere.
        /// </summary>
        public List<DC9307MeasValuesObject> GetMeasValuesObjects()
        {
            // The application context is fetched before the cache check. Only its
            // ApplicationSettings are used, further down, to decide whether the order sheet
            // section is included.
            var gac_ = GlobalFactory.CurrentAppContext;
            // A cache hit returns before UdapteAllUnits runs, so units are refreshed only when the
            // list is actually built.
            if (_cacheMeasValuesObjects != null) return _cacheMeasValuesObjects;
            // True for every KANA_Y2 value except 16. When it is false, every evaluation element
            // whose channel selector equals 2 is skipped. The per-channel rows under the YX total
            // result are also left out, and the raw curve section never shows a Y2 column.
            bool is1Channel_ = !(KANA_Y2 == 16);
            // Scratch coordinates shared by all sections, each of which assigns them before use.
            // x_ and y_ also carry pairs of limits (the lower limit in x_, the upper in y_) and
            // single settings. x2_ only ever holds Y2 values of the raw curve.
            float x_ = 0;
            float y_ = 0;
            float x2_ = 0;
            string group_;
            string range_;
            string editkey_;
            // Reused for every chart marker. Each row gets a new one-element array holding a
            // freshly created marker, so reassigning this variable later never changes markers
            // already stored in earlier rows.
            CBCGChartMarkerPoint markerPoint = null;
            // Its meaning changes by section. In the curve-point loop it marks the second channel.
            // In each evaluation element it first holds the element's evaluation flag, and in the
            // window, threshold and rotary loops it is later overwritten with the
            // evaluate-only-first-pass flag.
            bool y2Channel_;
            // True when the current element's channel selector equals 2. It decides the IsY2 flag
            // of that element's chart markers, independently of y2Channel_.
            bool Y2_Kanal3_8;
            // Text of the current slot number used with the key patterns. It is one digit for the
            // curve channel, trapezoid, envelope, threshold and rotary loops, and two digits ("01"
            // to "10") for the window loop.
            string buid_;
            // Pre-sized to 20000 entries because the raw curve section alone adds one row per
            // measured point.
            List<DC9307MeasValuesObject> result_ = new List<DC9307MeasValuesObject>(20000);
            //Aktualisieren der Einheiten für diese Messung
            UdapteAllUnits();

            // range_ becomes the Range key of each row and group_ its heading. Both are reassigned
            // when a new section starts, while the evaluation element sections use editkey_ as
            // Range instead.
            range_ = "OVERVIEW";
            group_ = Resources.REP_Overview;

            // The first three overview rows name the creating device, the station and the serial
            // number. They are added in both logger and full mode.
            result_.Add(new DC9307MeasValuesObjectIconString()
            {
                Range = range_,
                Groupe = group_,
                Titel = Resources.CreatedWithDevice,
                Value = Resources.Digiforce9307
            });
            result_.Add(new DC9307MeasValuesObjectIconString()
            {
                Range = range_,
                Groupe = group_,
                Titel = Resources.StationName,
                Value = DeviceStationName
            });
            result_.Add(new DC9307MeasValuesObjectIconString()
            {
                Range = range_,
                Groupe = group_,
                Titel = Resources.DeviceSerial,
                Value = DeviceSerialNo
            });
            // A row whose Titel is a single space and which carries no value acts as a blank
            // separator line. The same pattern closes the BUID block and the program block further
            // down.
            result_.Add(new DC9307MeasValuesObjectString()
            {
                Range = range_,
                Groupe = group_,
                Titel = " "
            });
            // Data-logger records bring their own result set. In that mode the overview reports
            // the DADA result, data source, dataset number and program consistency. It leaves out
            // the KRVA channel results, overload, point overflow and tolerance band rows that full
            // measurements get.
            if (MeasloggerData)
            {

                // The row shows the Ok text with the green icon when DADA.Result is true,
                // otherwise the Nok text with the red icon. Every pass/fail row in this method
                // uses the same pairing of text and icon.
                result_.Add(new DC9307MeasValuesObjectIconString
                {
                    Range = range_,
                    Groupe = group_,
                    Titel = Resources.REP_TotalResult,
                    Value = DADA.Result ? Resources.REP_Ok : Resources.REP_Nok,
                    Icon = DADA.Result ? Resources.SmileyGreen : Resources.SmileyRed
                });
                // The data source row always names the curve logger resource text in this branch.
                // It is a text row, so the value goes into Value1 rather than Value.
                result_.Add(new DC9307MeasValuesObjectString()
                {
                    Range = range_,
                    Groupe = group_,
                    Titel = Resources.DataSource,
                    Value1 = Resources.DigiforceCurveLogger
                });
                // The dataset number is DADA_Channel converted to text, with no formatting.
                result_.Add(new DC9307MeasValuesObjectString()
                {
                    Range = range_,
                    Groupe = group_,
                    Titel = Resources.DatasetNo,
                    Value1 = DADA_Channel.ToString()
                });
                // The program counts as consistent when EIGE equals the change count stored with
                // the logger data. For example, EIGE 12 with DADA.ChangeCount 12 gives Yes with
                // the Valid icon, and any difference gives No with the Invalid icon.
                bool allesStimmt = EIGE == DADA.ChangeCount;
                result_.Add(new DC9307MeasValuesObjectIconString()
                {
                    Range = range_,
                    Groupe = group_,
                    Titel = Resources.ProgramConsistent,
                    Value = allesStimmt ? Resources.REP_Yes : Resources.REP_No,
                    Icon = allesStimmt ? Resources.Valid : Resources.Invalid
                });
            }
            else
            {
                #region Overview - Total & Channels
                // ChanelLimitation picks the result rows. YX adds the total KRVA result and, only
                // when is1Channel_ is true, one row each for channel 1 and channel 2. Y1Y2 adds
                // only the channel 1 row, and Y3Y4 adds only the channel 2 row. Any other value
                // adds no result row at all.
                if (ChanelLimitation == EBCPMeasChanelLimitation.YX)
                {
                    result_.Add(new DC9307MeasValuesObjectIconString()
                    {
                        Range = range_,
                        Groupe = group_,
                        Titel = Resources.REP_TotalResult,
                        Value = KRVA_Result ? Resources.REP_Ok : Resources.REP_Nok,
                        Icon = KRVA_Result ? Resources.SmileyGreen : Resources.SmileyRed
                    });
                    // Both per-channel rows use the same title format with the numbers 1 and 2 and
                    // read KRVA_ResultY1 and KRVA_ResultY2.
                    if (is1Channel_)
                    {
                        result_.Add(new DC9307MeasValuesObjectIconString()
                        {
                            Range = range_,
                            Groupe = group_,
                            Titel = string.Format(Resources.REP_EvaluationChannelYx, 1),
                            Value = KRVA_ResultY1 ? Resources.REP_Ok : Resources.REP_Nok,
                            Icon = KRVA_ResultY1 ? Resources.SmileyGreen : Resources.SmileyRed
                        });
                        result_.Add(new DC9307MeasValuesObjectIconString()
                        {
                            Range = range_,
                            Groupe = group_,
                            Titel = string.Format(Resources.REP_EvaluationChannelYx, 2),
                            Value = KRVA_ResultY2 ? Resources.REP_Ok : Resources.REP_Nok,
                            Icon = KRVA_ResultY2 ? Resources.SmileyGreen : Resources.SmileyRed
                        });
                    }
                }
                else if (ChanelLimitation == EBCPMeasChanelLimitation.Y1Y2)
                {
                    // Under Y1Y2 the total result is not listed, only the channel 1 result.
                    result_.Add(new DC9307MeasValuesObjectIconString()
                    {
                        Range = range_,
                        Groupe = group_,
                        Titel = string.Format(Resources.REP_EvaluationChannelYx, 1),
                        Value = KRVA_ResultY1 ? Resources.REP_Ok : Resources.REP_Nok,
                        Icon = KRVA_ResultY1 ? Resources.SmileyGreen : Resources.SmileyRed
                    });
                }
                else if (ChanelLimitation == EBCPMeasChanelLimitation.Y3Y4)
                {
                    // Under Y3Y4 the single result row is numbered 2 and reads KRVA_ResultY2.
                    result_.Add(new DC9307MeasValuesObjectIconString()
                    {
                        Range = range_,
                        Groupe = group_,
                        Titel = string.Format(Resources.REP_EvaluationChannelYx, 2),
                        Value = KRVA_ResultY2 ? Resources.REP_Ok : Resources.REP_Nok,
                        Icon = KRVA_ResultY2 ? Resources.SmileyGreen : Resources.SmileyRed
                    });
                }
                // An overdriven measuring channel is listed only when KRVA_Overload is set. There
                // is no row for the normal case.
                if (KRVA_Overload)
                    result_.Add(new DC9307MeasValuesObjectIconString()
                    {
                        Range = range_,
                        Groupe = group_,
                        Titel = Resources.MeasurementChannelOverdriven,
                        Value = Resources.REP_Yes,
                        Icon = Resources.Invalid
                    });
                // Flags an overflow of stored points. KRVA_LastPointIndex is zero-based, so adding
                // 1 gives the point count. When the third BUID entry contains "(128)" the limit is
                // 400 points, otherwise it is 5000. For example, index 399 with "(128)" gives 400
                // and adds the row, while 4998 without it gives 4999 and adds nothing. With fewer
                // than three BUID entries neither test is made.
                if ((BUID.Length > 2 && BUID[2].Contains("(128)") && (KRVA_LastPointIndex + 1) >= 400) ||
                (BUID.Length > 2 && !BUID[2].Contains("(128)") && (KRVA_LastPointIndex + 1) >= 5000))
                    result_.Add(new DC9307MeasValuesObjectIconString()
                    {
                        Range = range_,
                        Groupe = group_,
                        Titel = Resources.OverflowCountOfMeasurements,
                        Value = Resources.REP_Yes,
                        Icon = Resources.Invalid
                    });
                // Tolerance band rows appear only when the band is set, and a value of exactly
                // zero hides the row. X uses the X unit, while Y1 and Y2 use their own channel
                // units.
                if (TOBA_X != 0)
                {
                    result_.Add(new DC9307MeasValuesObjectFloat()
                    {
                        Range = range_,
                        Groupe = group_,
                        Titel = Resources.REP_TolerancebandX,
                        Value = TOBA_X,
                        Unit = EinheitX
                    });
                }
                if (TOBA_Y1 != 0)
                {
                    result_.Add(new DC9307MeasValuesObjectFloat()
                    {
                        Range = range_,
                        Groupe = group_,
                        Titel = Resources.REP_TolerancebandY1,
                        Value = TOBA_Y1,
                        Unit = EinheitY1
                    });
                }
                if (TOBA_Y2 != 0)
                {
                    result_.Add(new DC9307MeasValuesObjectFloat()
                    {
                        Range = range_,
                        Groupe = group_,
                        Titel = Resources.REP_TolerancebandY2,
                        Value = TOBA_Y2,
                        Unit = EinheitY2
                    });
                }
            }
            #endregion
            #region Overview - BUID

            // The BUID block follows in both modes: creation date, optional creator and, for
            // stored files, the CRC state.
            result_.Add(new DC9307MeasValuesObjectString()
            {
                Range = range_,
                Groupe = group_,
                Titel = Resources.REP_CreationDate,
                Value1 = Info_Date.ToString()
            });

            // Both a null and an empty creator string suppress this row.
            if (Info_Creator != null && Info_Creator.Length > 0)
                result_.Add(new DC9307MeasValuesObjectString()
                {
                    Range = range_,
                    Groupe = group_,
                    Titel = Resources.REP_Creator,
                    Value1 = Info_Creator
                });

            // The file CRC is reported only for parameters loaded from local storage. Its text
            // comes from CrcStateResourceText. The icon is Valid only for EBCPCRCState.Valid and
            // Invalid for every other state.
            if (Info_Source_Current == EBCPParameterSource.LocalStorage)
            {

                result_.Add(new DC9307MeasValuesObjectIconString
                {
                    Range = range_,
                    Groupe = group_,
                    Titel = Resources.REP_FileCrc,
                    Value = CBCUStringCrc.CrcStateResourceText(Info_CRC),
                    Icon = Info_CRC == EBCPCRCState.Valid ? Resources.Valid : Resources.Invalid
                });
            }

            // Separator row ending the BUID block. It is added even when neither creator nor CRC
            // rows were added.
            result_.Add(new DC9307MeasValuesObjectString()
            {
                Range = range_,
                Groupe = group_,
                Titel = " "
            });
            #endregion
            #region Overview - Program
            // Program number and name are listed in both modes. Piece counters follow only for
            // full measurements.
            result_.Add(new DC9307MeasValuesObjectString()
            {
                Range = range_,
                Groupe = group_,
                Titel = Resources.REP_ProgramNo,
                Value1 = PRNR.ToString()
            });
            result_.Add(new DC9307MeasValuesObjectString()
            {
                Range = range_,
                Groupe = group_,
                Titel = Resources.REP_Programname,
                Value1 = PNAM
            });

            // The three counter rows read the KRVA totals. Logger data has no such totals here, so
            // the whole block is left out in that mode.
            if (!MeasloggerData)
            {
                result_.Add(new DC9307MeasValuesObjectString()
                {
                    Range = range_,
                    Groupe = group_,
                    Titel = Resources.PieceCounter,
                    Value1 = KRVA_Count.ToString()
                });
                result_.Add(new DC9307MeasValuesObjectString()
                {
                    Range = range_,
                    Groupe = group_,
                    Titel = Resources.REP_NokCounter,
                    Value1 = KRVA_Nio.ToString()
                });
                // NOK quota as a percentage of all counted pieces, shown with one decimal. For
                // example, KRVA_Nio 3 and KRVA_Count 40 give 3 / 40 * 100 = 7.5, shown as "7.5 %".
                // A zero piece count skips the division and shows "0 %". ToString("0.0") follows
                // the current culture, so the decimal separator may be a comma.
                result_.Add(new DC9307MeasValuesObjectString()
                {
                    Range = range_,
                    Groupe = group_,
                    Titel = Resources.REP_NokQuota,
                    Value1 = KRVA_Count != 0 ? string.Format("{0} %", (((float)KRVA_Nio / (float)KRVA_Count) * 100f).ToString("0.0")) : "0 %"
                });
            }
            // The point count uses the same zero-based correction as the overflow check, last
            // index plus one. It is listed in both modes.
            result_.Add(new DC9307MeasValuesObjectString()
            {
                Range = range_,
                Groupe = group_,
                Titel = Resources.REP_MeasCount,
                Value1 = (KRVA_LastPointIndex + 1).ToString()
            });
            // The readout duration appears only when positive, followed by the literal unit "ms",
            // for example "350 ms".
            if (ProcessingTime > 0)
            {
                result_.Add(new DC9307MeasValuesObjectString()
                {
                    Range = range_,
                    Groupe = group_,
                    Titel = Resources.REP_ReadoutDuration,
                    Value1 = string.Format("{0} {1}", ProcessingTime.ToString(), "ms")
                });
            }
            // Description and editor rows appear only when their text is non-empty. A separator
            // row then closes the program block.
            if (!string.IsNullOrEmpty(Info_Description))
                result_.Add(new DC9307MeasValuesObjectString()
                {
                    Range = range_,
                    Groupe = group_,
                    Titel = Resources.Description,
                    Value1 = Info_Description
                });
            if (!string.IsNullOrEmpty(Info_Editor))
                result_.Add(new DC9307MeasValuesObjectString()
                {
                    Range = range_,
                    Groupe = group_,
                    Titel = Resources.REP_Editor,
                    Value1 = Info_Editor
                });
            result_.Add(new DC9307MeasValuesObjectString()
            {
                Range = range_,
                Groupe = group_,
                Titel = " "
            });
            #endregion
            #region Overview - Ordersheet
            // Inclusion of the order sheet depends on an application-wide setting rather than on
            // the measurement, and it is never shown for logger data. range_ and group_ switch so
            // that its rows form their own section.
            if (gac_.ApplicationSettings.PrintExportShowOrdersheet && !MeasloggerData)
            {
                range_ = "ORDERSHEET";
                group_ = Resources.UI_UctrlParamOrderSheet;

                // The shift name and the SIST and ANIO values are read from the entries indexed by
                // SINR. The two numbers are joined as "SIST / ANIO", so 120 and 3 become "120 /
                // 3", under a title joined the same way from two resource labels.
                string SINA_ShiftName_ = GetValue<string>("SINA_{0}", SINR);
                string SIST_Header_ = string.Format("{0} / {1}", GetValue<uint>("SIST_{0}", SINR), GetValue<uint>("ANIO_{0}", SINR));
                // The remaining order sheet rows copy AUWE, AUNR, AUCH, AUBA, AUS1 and AUS2
                // unchanged as text, in that order, with the shift rows placed after AUWE.
                result_.Add(new DC9307MeasValuesObjectString()
                {
                    Range = range_,
                    Groupe = group_,
                    Titel = Resources.UI_UctrlSchichtAuwe,
                    Value1 = AUWE
                });
                result_.Add(new DC9307MeasValuesObjectString()
                {
                    Range = range_,
                    Groupe = group_,
                    Titel = Resources.ShiftName,
                    Value1 = SINA_ShiftName_
                });
                result_.Add(new DC9307MeasValuesObjectString()
                {
                    Range = range_,
                    Groupe = group_,
                    Titel = string.Format("{0} / {1}", Resources.UI_UctrlSchichtSistTable, Resources.UI_UctrlSchichtAnioTable),
                    Value1 = SIST_Header_
                });
                result_.Add(new DC9307MeasValuesObjectString()
                {
                    Range = range_,
                    Groupe = group_,
                    Titel = Resources.UI_UctrlSchichtAunr,
                    Value1 = AUNR
                });
                result_.Add(new DC9307MeasValuesObjectString()
                {
                    Range = range_,
                    Groupe = group_,
                    Titel = Resources.UI_UctrlSchichtAuch,
                    Value1 = AUCH
                });
                result_.Add(new DC9307MeasValuesObjectString()
                {
                    Range = range_,
                    Groupe = group_,
                    Titel = Resources.UI_UctrlSchichtAuba,
                    Value1 = AUBA
                });
                result_.Add(new DC9307MeasValuesObjectString()
                {
                    Range = range_,
                    Groupe = group_,
                    Titel = Resources.UI_UctrlSchichtAus1,
                    Value1 = AUS1
                });
                result_.Add(new DC9307MeasValuesObjectString()
                {
                    Range = range_,
                    Groupe = group_,
                    Titel = Resources.UI_UctrlSchichtAus2,
                    Value1 = AUS2
                });
            }
            #endregion
            #region Curve Data
            // Characteristic curve points exist only for full measurements. The loop covers
            // channel 1 and channel 2 and skips whichever channel ChanelLimitation excludes.
            if (!MeasloggerData)
            {
                #region Overview - Curve Points

                for (int i = 1; i <= 2; i++)
                {
                    // Y3Y4 drops channel 1 and Y1Y2 drops channel 2, while YX or any other value
                    // keeps both.
                    if (i == 1 && ChanelLimitation == EBCPMeasChanelLimitation.Y3Y4) continue;
                    if (i == 2 && ChanelLimitation == EBCPMeasChanelLimitation.Y1Y2) continue;

                    // Channel 2 markers are drawn against the Y2 axis and channel 1 markers
                    // against the Y1 axis.
                    y2Channel_ = (i == 1 ? false : true);
                    // The Y unit is looked up per channel through the EinheitY1 or EinheitY2
                    // entry, while every point keeps the shared X unit.
                    string unitY_ = GetValue<string>("EinheitY{0}", i.ToString("0"));
                    buid_ = i.ToString("0");
                    // Each channel gets its own Range, AKY1 or AKY2, instead of the overview
                    // range. Its seven points therefore form a separate section headed by the
                    // curve-data label followed by "Y1" or "Y2".
                    editkey_ = string.Format("AKY{0}", buid_);
                    group_ = string.Format("{0} Y{1}", Resources.REP_GeneralCurveData, buid_);

                    // Seven characteristic points follow in fixed order: Xmin, Xmax, Ymin, Ymax,
                    // Start, End and Return. Each is an X/Y pair read from two entries with the _X
                    // and _Y suffix. Each becomes an XY row carrying one marker at the same
                    // coordinates, so selecting a row can point at it on the chart.
                    x_ = GetValue<float>("AKY{0}_Xmin_X", buid_);
                    y_ = GetValue<float>("AKY{0}_Xmin_Y", buid_);
                    markerPoint = new CBCGChartMarkerPoint
                    {
                        X = x_,
                        Y = y_,
                        IsY2 = y2Channel_

                    };
                    result_.Add(new DC9307MeasValuesObjectXY
                    {
                        Range = editkey_,
                        Groupe = group_,
                        Titel = Resources.REP_Xmin,
                        ValueX = x_,
                        ValueY = y_,
                        UnitX = EinheitX,
                        UnitY = unitY_,
                        GraphMarkers = new[] { markerPoint }
                    });

                    x_ = GetValue<float>("AKY{0}_Xmax_X", buid_);
                    y_ = GetValue<float>("AKY{0}_Xmax_Y", buid_);
                    markerPoint = new CBCGChartMarkerPoint
                    {
                        X = x_,
                        Y = y_,
                        IsY2 = y2Channel_

                    };
                    result_.Add(new DC9307MeasValuesObjectXY
                    {
                        Range = editkey_,
                        Groupe = group_,
                        Titel = Resources.REP_Xmax,
                        ValueX = x_,
                        ValueY = y_,
                        UnitX = EinheitX,
                        UnitY = unitY_,
                        GraphMarkers = new[] { markerPoint }
                    });

                    x_ = GetValue<float>("AKY{0}_Ymin_X", buid_);
                    y_ = GetValue<float>("AKY{0}_Ymin_Y", buid_);
                    markerPoint = new CBCGChartMarkerPoint
                    {
                        X = x_,
                        Y = y_,
                        IsY2 = y2Channel_
                    };
                    result_.Add(new DC9307MeasValuesObjectXY
                    {
                        Range = editkey_,
                        Groupe = group_,
                        Titel = Resources.REP_Ymin,
                        ValueX = x_,
                        ValueY = y_,
                        UnitX = EinheitX,
                        UnitY = unitY_,
                        GraphMarkers = new[] { markerPoint }
                    });

                    x_ = GetValue<float>("AKY{0}_Ymax_X", buid_);
                    y_ = GetValue<float>("AKY{0}_Ymax_Y", buid_);
                    markerPoint = new CBCGChartMarkerPoint
                    {
                        X = x_,
                        Y = y_,
                        IsY2 = y2Channel_
                    };
                    result_.Add(new DC9307MeasValuesObjectXY
                    {
                        Range = editkey_,
                        Groupe = group_,
                        Titel = Resources.REP_Ymax,
                        ValueX = x_,
                        ValueY = y_,
                        UnitX = EinheitX,
                        UnitY = unitY_,
                        GraphMarkers = new[] { markerPoint }
                    });

                    x_ = GetValue<float>("AKY{0}_Start_X", buid_);
                    y_ = GetValue<float>("AKY{0}_Start_Y", buid_);
                    markerPoint = new CBCGChartMarkerPoint
                    {
                        X = x_,
                        Y = y_,
                        IsY2 = y2Channel_
                    };
                    result_.Add(new DC9307MeasValuesObjectXY
                    {
                        Range = editkey_,
                        Groupe = group_,
                        Titel = Resources.REP_Start,
                        ValueX = x_,
                        ValueY = y_,
                        UnitX = EinheitX,
                        UnitY = unitY_,
                        GraphMarkers = new[] { markerPoint }
                    });

                    x_ = GetValue<float>("AKY{0}_End_X", buid_);
                    y_ = GetValue<float>("AKY{0}_End_Y", buid_);
                    markerPoint = new CBCGChartMarkerPoint
                    {
                        X = x_,
                        Y = y_,
                        IsY2 = y2Channel_
                    };
                    result_.Add(new DC9307MeasValuesObjectXY
                    {
                        Range = editkey_,
                        Groupe = group_,
                        Titel = Resources.REP_End,
                        ValueX = x_,
                        ValueY = y_,
                        UnitX = EinheitX,
                        UnitY = unitY_,
                        GraphMarkers = new[] { markerPoint }
                    });

                    // Return is the last of the seven points. After it the loop moves to the next
                    // channel with a fresh unit, key and heading.
                    x_ = GetValue<float>("AKY{0}_Return_X", buid_);
                    y_ = GetValue<float>("AKY{0}_Return_Y", buid_);
                    markerPoint = new CBCGChartMarkerPoint
                    {
                        X = x_,
                        Y = y_,
                        IsY2 = y2Channel_
                    };
                    result_.Add(new DC9307MeasValuesObjectXY
                    {
                        Range = editkey_,
                        Groupe = group_,
                        Titel = Resources.REP_Return,
                        ValueX = x_,
                        ValueY = y_,
                        UnitX = EinheitX,
                        UnitY = unitY_,
                        GraphMarkers = new[] { markerPoint }
                    });
                }
                #endregion
            }
            #endregion
            #region Overview - Docu
            if (!MeasloggerData && !string.IsNullOrEmpty(DocuComponent))
            {
                range_ = "DOCU";
                group_ = Resources.Documentation;
                result_.Add(new DC9307MeasValuesObjectString()
                {
                    Range = range_,
                    Groupe = group_,
                    Titel = Resources.Component,
                    Value1 = DocuComponent
                });
                result_.Add(new DC9307MeasValuesObjectString()
                {
                    Range = range_,
                    Groupe = group_,
                    Titel = Resources.Batch,
                    Value1 = DocuBatch
                });
                result_.Add(new DC9307MeasValuesObjectString()
                {
                    Range = range_,
                    Groupe = group_,
                    Titel = Resources.PartNo,
                    Value1 = DocuIndex
                });
                if (!string.IsNullOrEmpty(DocuRemark))
                    result_.Add(new DC9307MeasValuesObjectString()
                    {
                        Range = range_,
                        Groupe = group_,
                        Titel = Resources.Remark,
                        Value1 = DocuRemark
                    });
                if (!string.IsNullOrEmpty(DocuGroupCaption))
                    result_.Add(new DC9307MeasValuesObjectString()
                    {
                        Range = range_,
                        Groupe = group_,
                        Titel = Resources.NameInTheGroup,
                        Value1 = DocuGroupCaption
                    });
            }
            #endregion
            #region Overview - Math
            // Math results use range MABF in both modes. In logger mode the row heading switches
            // to the logger result label instead of group_.
            range_ = "MABF";
            group_ = Resources.REP_MathResultsEvaluationNokQuota;

            // Six math result slots. A slot is shown only when its operand code, stored as a float
            // under MABW_i_Operand and truncated to int, is greater than zero.
            for (int i = 1; i <= 6; i++)
            {
                int dONS_Operand_ = (int)GetValue<float>("MABW_{0}_Operand", i);
                // The operand text is looked up before the range check, so it is also computed for
                // slots that end up hidden.
                string operand_ = DC9307ParameterUIPrintDataListFactory.GetOperandText(dONS_Operand_, false, DC9307ParameterUIPrintDataListFactory.dOperandSelectionType.normal, this);

                if (dONS_Operand_ > 0)
                {
                    // In logger mode, a slot with a DMAT record is reported from that record. In
                    // every other case, including logger mode without a DMAT record, the slot
                    // falls through to the MABF values below.
                    DC9307LOGDataDMAT dt = GetValue<DC9307LOGDataDMAT>("DMAT_{0}", i.ToString());
                    if (MeasloggerData && dt != null)
                    {
                        // The value and both limits use "0.00####", which gives at least two and
                        // at most six decimals, so 1.5 prints as "1.50" and 0.1234567 as
                        // "0.123457". ValueOpt reads value, then the Min and Max limits in
                        // parentheses. Pass means a DMAT Result of exactly 1.
                        result_.Add(new DC9307MeasValuesObjectIconString()
                        {
                            Range = range_,
                            Groupe = Resources.REP_MeasDataloggerResult,
                            Titel = operand_,
                            Value = dt.Result == 1 ? Resources.REP_Ok : Resources.REP_Nok,
                            ValueOpt = string.Format("{0} ({1}: {2}  {3}: {4})",
                                dt.Value.ToString("0.00####"),
                                Resources.REP_Min,
                                GetValue<float>("MABW_{0}_Min", i).ToString("0.00####"),
                                Resources.REP_Max,
                                GetValue<float>("MABW_{0}_Max", i).ToString("0.00####")),
                            Icon = dt.Result == 1 ? Resources.SmileyGreen : Resources.SmileyRed
                        });
                    }
                    else
                    {
                        // This quota relates the slot's own NOK count MANI to the total NOK count,
                        // not to the piece count. For example, MANI 2 with KRVA_Nio 8 gives 2 *
                        // 100 / 8 = 25, shown as "25.0". With KRVA_Nio zero the quota stays 0.
                        float value_nok_quota_ = 0;
                        if (KRVA.KRVA_Nio != 0)
                            value_nok_quota_ = (float)GetValue<uint>("MANI_{0}", i) * 100f / (float)KRVA.KRVA_Nio;
                        // Element 0 of the MABF array carries the result code and element 1 the
                        // measured value, so the array needs at least two elements.
                        float[] result = GetValue<float[]>("MABF_{0}", i);
                        // Element 0 is truncated to int and compared with EBCPProgResults.OK.
                        // ValueOpt appends the slot's share of all NOK parts after the limits, for
                        // example "3.25 (Min: 1.00  Max: 5.00) /  25.0 %".
                        result_.Add(new DC9307MeasValuesObjectIconString()
                        {
                            Range = range_,
                            Groupe = group_,
                            Titel = operand_,
                            Value = (int)result[0] == (int)EBCPProgResults.OK ? Resources.REP_Ok : Resources.REP_Nok,
                            ValueOpt = string.Format("{0} ({1}: {2}  {3}: {4}) /  {5} %",
                                result[1].ToString("0.00####"),
                                Resources.REP_Min,
                                GetValue<float>("MABW_{0}_Min", i).ToString("0.00####"),
                                Resources.REP_Max,
                                GetValue<float>("MABW_{0}_Max", i).ToString("0.00####"),
                                value_nok_quota_.ToString("0.0")),
                            Icon = (int)result[0] == (int)EBCPProgResults.OK ? Resources.SmileyGreen : Resources.SmileyRed
                        });
                    }
                }
            }
            #endregion
            #region Overview - MAFO
            // Math function slots are listed only for full measurements, all under range MAFO.
            if (!MeasloggerData)
            {
                range_ = "MAFO";
                group_ = Resources.REP_MathematicalFunctions;
                int[] datenMAFO_;
                int dONS_Operand_;
                string operand_;
                string dONS_Operation_;
                string caption_;
                string operations_;

                // There are ten function slots, keyed with two digits "01" to "10" for both MAFO
                // and MAZW.
                for (int i = 1; i <= 10; i++)
                {
                    datenMAFO_ = GetValue<int[]>("MAFO_{0}", i.ToString("00"));

                    // A slot counts as configured only when its MAFO array is non-empty and its
                    // first operand code is not zero.
                    if ((datenMAFO_.Length != 0) && (datenMAFO_[0] != 0))
                    {
                        // MAZW elements 0 and 1 are the numbers printed beside the first and
                        // second operand, and element 2 is printed at the head of the caption,
                        // followed by the memory label with the slot number and "=".
                        float[] datenMAZW_ = GetValue<float[]>("MAZW_{0}", i.ToString("00"));
                        caption_ = string.Format("{0} ({1}{2}) =",
                            DC9307FloatFormatter.FormatValue(datenMAZW_[2]),
                            Resources.REP_Memory,
                            i.ToString());

                        // MAFO holds the first operand code in element 0, the operation code in
                        // element 1 and the second operand code in element 2. The factory turns
                        // each code into display text.
                        dONS_Operand_ = datenMAFO_[0];
                        operand_ = DC9307ParameterUIPrintDataListFactory.GetOperandText(dONS_Operand_, false, DC9307ParameterUIPrintDataListFactory.dOperandSelectionType.normal, this);
                        dONS_Operation_ = DC9307ParameterUIPrintDataListFactory.GetOperationText(datenMAFO_[1]);
                        int dONS_Operand2_ = datenMAFO_[2];
                        string operand2_ = DC9307ParameterUIPrintDataListFactory.GetOperandText(dONS_Operand2_, false, DC9307ParameterUIPrintDataListFactory.dOperandSelectionType.normal, this);
                        // The row text reads first value, first operand name in parentheses,
                        // operation text, second value, second operand name in parentheses. For
                        // example, MAZW values 10 and 4 appear as "10 (name1) op 4 (name2)", with
                        // the numbers formatted by DC9307FloatFormatter.
                        operations_ = string.Format("{0} ({1}) {2} {3} ({4})",
                            DC9307FloatFormatter.FormatValue(datenMAZW_[0]),
                            operand_,
                            dONS_Operation_,
                            DC9307FloatFormatter.FormatValue(datenMAZW_[1]),
                            operand2_);

                        result_.Add(new DC9307MeasValuesObjectString()
                        {
                            Range = range_,
                            Groupe = group_,
                            Titel = caption_,
                            Value1 = operations_
                        });
                    }
                }
            }
            #endregion
            #region Overview - User defined values
            // User-definable values exist only for full measurements. There are thirty slots keyed
            // "01" to "30" under range FRER.
            if (!MeasloggerData)
            {
                range_ = "FRER";
                group_ = Resources.REP_UserDefinableValues;
                for (int i = 1; i <= 30; i++)
                {
                    DC9307FrerValues frerV_ = GetValue<DC9307FrerValues>("FRER_{0}", i.ToString("00"));
                    // A slot is shown when its FRER object exists and its Caption code is not
                    // EBCPParameterMathCode.NoValue. The code becomes the operand text, the title
                    // reads "i)   text", and the stored unit string is used unchanged.
                    if (frerV_ != null)
                    {
                        // Despite its name, unitString_ receives the operand caption text, not a
                        // unit.
                        string unitString_ = "";
                        float value_ = frerV_.Value;
                        string valueUnit_ = frerV_.Unit;

                        if (frerV_.Caption != (int)EBCPParameterMathCode.NoValue)
                        {
                            unitString_ = DC9307ParameterUIPrintDataListFactory.GetOperandText(frerV_.Caption, false, DC9307ParameterUIPrintDataListFactory.dOperandSelectionType.normal, this);
                            result_.Add(new DC9307MeasValuesObjectFloat()
                            {
                                Range = range_,
                                Groupe = group_,
                                Titel = string.Format("{0})   {1}", i, unitString_),
                                Value = value_,
                                Unit = valueUnit_
                            });

                            // After slots 12 and 24 an empty row splits the list into blocks of
                            // twelve, but only when that slot itself was shown.
                            if (i == 12 || i == 24)
                            {
                                result_.Add(new DC9307MeasValuesObjectString()
                                {
                                    Range = range_,
                                    Groupe = group_
                                });
                            }
                        }
                    }
                }
            }
            #endregion

            #region Overview - WST
            // Text buffers and the block-value flag for the window loop. They are reset at the
            // start of every window so that nothing carries over between windows.
            string preText_ = "";
            string preText_1 = "";
            bool fest_mathOptions = true;
            string unit_;
            // Ten evaluation windows keyed FEST_01 to FEST_10. Each enabled window yields result
            // rows first (a logger record, or full results with advanced-option switches). Setting
            // rows follow: limits, entry and exit sides, evaluation, curve segment, online
            // evaluation, first-pass flag and Y channel.
            for (int i = 1; i <= 10; i++)
            {
                preText_ = "";
                preText_1 = "";
                fest_mathOptions = true;

                buid_ = i.ToString("00");
                editkey_ = string.Format("FEST_{0}", buid_);
                // Disabled windows produce no rows at all, and editkey_ is set before the check
                // without any effect when skipping.
                if (!GetValue<bool>("FEST_{0}", buid_)) continue;

                // Windows on channel 2 are also dropped when is1Channel_ is false.
                if (is1Channel_ == false && GetValue<int>("FKAN_{0}", buid_) == 2) continue;
                // The window's Y unit is passed as a one-element string array for the
                // Window{0}_YUnit entry, while the X unit is always EinheitX.
                unit_ = GetValue<string>("Window{0}_YUnit", new[] { i.ToString("00") });
                // y2Channel_ now holds the window's evaluation flag. Evaluation rows appear only
                // when it is set, and a logger result for a window without evaluation gets a
                // trailing " *".
                y2Channel_ = GetValue<bool>("FBEW_{0}", buid_);
                Y2_Kanal3_8 = GetValue<int>("FKAN_{0}", buid_) == 2 ? true : false;
                // fest_mathOptions stays true only when none of the four exit sides AL, AR, AU and
                // AO is selected. In that case the exit point is labelled as a block value instead
                // of an exit, in both logger and full mode.
                if (!(!GetValue<bool>("FEAU_{0}_AL", buid_) && !GetValue<bool>("FEAU_{0}_AR", buid_) && !GetValue<bool>("FEAU_{0}_AU", buid_))
                    || GetValue<bool>("FEAU_{0}_AO", buid_)) fest_mathOptions = false;

                // DRFE is read in both modes but only used when MeasloggerData is set.
                DC9307LOGDataDRFE drfe = GetValue<DC9307LOGDataDRFE>("DRFE_{0}", buid_);
                // Logger mode with a DRFE record gives three rows: pass/fail, entry point and exit
                // point, all without chart markers. Without such a record the full result rows
                // below are used, even in logger mode.
                if (MeasloggerData && drfe != null)
                {
                    result_.Add(new DC9307MeasValuesObjectIconString
                    {
                        Range = editkey_,
                        Groupe = Resources.REP_MeasDataloggerResult,
                        Titel = Resources.REP_EvalResult,
                        Value = (drfe.Result == 1 ? Resources.REP_Ok : Resources.REP_Nok) + (y2Channel_ ? "" : " *"),
                        Icon = drfe.Result == 1 ? Resources.SmileyGreen : Resources.SmileyRed
                    });

                    result_.Add(new DC9307MeasValuesObjectXY
                    {
                        Range = editkey_,
                        Groupe = Resources.REP_MeasDataloggerResult,
                        Titel = Resources.REP_Entry,
                        ValueX = drfe.X1,
                        ValueY = drfe.Y1,
                        UnitX = EinheitX,
                        UnitY = unit_
                    });
                    result_.Add(new DC9307MeasValuesObjectXY()
                    {
                        Range = editkey_,
                        Groupe = Resources.REP_MeasDataloggerResult,
                        Titel = (fest_mathOptions) ? Resources.REP_BlockValue : Resources.REP_Exit,
                        ValueX = drfe.X2,
                        ValueY = drfe.Y2,
                        UnitX = EinheitX,
                        UnitY = unit_
                    });
                }
                else
                {
                    #region Overview - WST - Global evaluation data

                    // Inside this branch y2Channel_ is true, so the " *" suffix is never appended
                    // here. The result counts as Ok only when FBEF equals 1.
                    if (y2Channel_)
                    {
                        //Auswerteergebnis
                        int value = GetValue<int>("FBEF_{0}", buid_);
                        result_.Add(new DC9307MeasValuesObjectIconString()
                        {
                            Range = editkey_,
                            Groupe = Resources.REP_Evaluation,
                            Titel = Resources.REP_EvalResult,
                            Value = (value == 1 ? Resources.REP_Ok : Resources.REP_Nok) + (y2Channel_ ? "" : " *"),
                            Icon = value == 1 ? Resources.SmileyGreen : Resources.SmileyRed
                        });

                        //NIO Quote
                        float value_nok_quota_ = 0;
                        // Like the math quota, the window quota divides the window's own NOK count
                        // FNIO by the total NOK count. For example, 5 of 20 gives 25.0 %, and a
                        // zero total leaves it at 0.0 %.
                        if (KRVA.KRVA_Nio != 0)
                            value_nok_quota_ = (float)GetValue<uint>("FNIO_{0}", buid_) * 100f / (float)KRVA.KRVA_Nio;
                        result_.Add(new DC9307MeasValuesObjectString()
                        {
                            Range = editkey_,
                            Groupe = Resources.REP_Evaluation,
                            Titel = Resources.REP_NokQuota,
                            Value1 = string.Format("{0} %", value_nok_quota_.ToString("0.0"))
                        });
                    }

                    //Eintrittswert
                    DC9307IndexXYValues ein_value_ = GetValue<DC9307IndexXYValues>("FEIN_{0}", buid_);
                    // Entry and exit points are optional objects, and a missing one simply drops
                    // its row. Their markers use Y2_Kanal3_8, the channel selector, to choose the
                    // chart axis.
                    if (ein_value_ != null)
                    {
                        markerPoint = new CBCGChartMarkerPoint
                        {
                            X = ein_value_.XValue,
                            Y = ein_value_.YValue,
                            IsY2 = Y2_Kanal3_8
                        };
                        result_.Add(new DC9307MeasValuesObjectXY
                        {
                            Range = editkey_,
                            Groupe = Resources.REP_Results,
                            Titel = Resources.REP_Entry,
                            ValueX = ein_value_.XValue,
                            ValueY = ein_value_.YValue,
                            UnitX = EinheitX,
                            UnitY = unit_,
                            GraphMarkers = new[] { markerPoint }
                        });
                    }

                    //Austrittswert
                    DC9307IndexXYValues aus_value_ = GetValue<DC9307IndexXYValues>("FAUS_{0}", buid_);
                    // The exit row title follows fest_mathOptions, the same way as in the logger
                    // branch.
                    if (aus_value_ != null)
                    {
                        markerPoint = new CBCGChartMarkerPoint
                        {
                            X = aus_value_.XValue,
                            Y = aus_value_.YValue,
                            IsY2 = Y2_Kanal3_8
                        };

                        result_.Add(new DC9307MeasValuesObjectXY
                        {
                            Range = editkey_,
                            Groupe = Resources.REP_Results,
                            Titel = (fest_mathOptions) ? Resources.REP_BlockValue : Resources.REP_Exit,
                            ValueX = aus_value_.XValue,
                            ValueY = aus_value_.YValue,
                            UnitX = EinheitX,
                            UnitY = unit_,
                            GraphMarkers = new[] { markerPoint }
                        });
                    }

                    //SegConfig - Bend
                    bool fest_knie = GetValue<bool>("FKNF_{0}", buid_);
                    // Each advanced option follows one pattern. A flag key decides whether a
                    // result point or value is added to the results group. An On/Off row in the
                    // advanced configuration group, marked ExtSettings, is added whether or not
                    // the flag is set.
                    if (fest_knie)
                    {
                        // Point results need an array with at least two elements, X in element 0
                        // and Y in element 1. A shorter or missing array drops the result row but
                        // keeps the On/Off row.
                        float[] knie_value_ = GetValue<float[]>("FKNI_{0}", buid_);
                        if (knie_value_ != null && knie_value_.Length > 1)
                        {
                            markerPoint = new CBCGChartMarkerPoint
                            {
                                X = knie_value_[0],
                                Y = knie_value_[1],
                                IsY2 = Y2_Kanal3_8
                            };

                            result_.Add(new DC9307MeasValuesObjectXY
                            {
                                Range = editkey_,
                                Groupe = Resources.REP_Results,
                                Titel = Resources.REP_Bend,
                                ValueX = knie_value_[0],
                                ValueY = knie_value_[1],
                                UnitX = EinheitX,
                                UnitY = unit_,
                                GraphMarkers = new[] { markerPoint }
                            });
                        }
                    }
                    result_.Add(new DC9307MeasValuesObjectString()
                    {
                        Range = editkey_,
                        Groupe = Resources.REP_AdvancedWindowConfiguration,
                        Titel = Resources.REP_Bend,
                        Value1 = fest_knie ? Resources.REP_On : Resources.REP_Off,
                        ExtSettings = true
                    });
                    // With the bend option on, its two thresholds follow. The rise threshold
                    // carries a composite unit written as "Y unit / X unit", and the Y delta
                    // carries the Y unit alone.
                    if (fest_knie)
                    {
                        float dskK_value_ = GetValue<float>("FDSK_{0}", buid_);
                        result_.Add(new DC9307MeasValuesObjectFloat
                        {
                            Range = editkey_,
                            Groupe = Resources.REP_AdvancedWindowConfiguration,
                            Titel = Resources.REP_DeltaRiseBend,
                            Value = dskK_value_,
                            Unit = string.Format("{0} / {1}", unit_, EinheitX),
                            ExtSettings = true
                        });
                        dskK_value_ = GetValue<float>("FDYK_{0}", buid_);
                        result_.Add(new DC9307MeasValuesObjectFloat
                        {
                            Range = editkey_,
                            Groupe = Resources.REP_AdvancedWindowConfiguration,
                            Titel = Resources.REP_DeltaYBend,
                            Value = dskK_value_,
                            Unit = unit_,
                            ExtSettings = true
                        });
                    }
                    //SegConfig - Abs-Max
                    bool fest_aMAX = GetValue<bool>("FAAF_{0}", buid_);
                    // Absolute maximum and minimum follow the bend pattern but add no extra
                    // threshold rows.
                    if (fest_aMAX)
                    {
                        float[] maa_value_ = GetValue<float[]>("FMAA_{0}", buid_);
                        if (maa_value_ != null && maa_value_.Length > 1)
                        {
                            markerPoint = new CBCGChartMarkerPoint
                            {
                                X = maa_value_[0],
                                Y = maa_value_[1],
                                IsY2 = Y2_Kanal3_8
                            };
                            result_.Add(new DC9307MeasValuesObjectXY
                            {
                                Range = editkey_,
                                Groupe = Resources.REP_Results,
                                Titel = Resources.REP_AbsoluteMaximum,
                                ValueX = maa_value_[0],
                                ValueY = maa_value_[1],
                                UnitX = EinheitX,
                                UnitY = unit_,
                                GraphMarkers = new[] { markerPoint }
                            });
                        }
                    }
                    result_.Add(new DC9307MeasValuesObjectString()
                    {
                        Range = editkey_,
                        Groupe = Resources.REP_AdvancedWindowConfiguration,
                        Titel = Resources.REP_AbsoluteMaximum,
                        Value1 = fest_aMAX ? Resources.REP_On : Resources.REP_Off,
                        ExtSettings = true
                    });

                    //SegConfig - Abs-Min
                    bool fest_aMIN = GetValue<bool>("FIAF_{0}", buid_);
                    if (fest_aMIN)
                    {
                        float[] mia_value_ = GetValue<float[]>("FMIA_{0}", buid_);
                        if (mia_value_ != null && mia_value_.Length > 1)
                        {
                            markerPoint = new CBCGChartMarkerPoint
                            {
                                X = mia_value_[0],
                                Y = mia_value_[1],
                                IsY2 = Y2_Kanal3_8
                            };
                            result_.Add(new DC9307MeasValuesObjectXY
                            {
                                Range = editkey_,
                                Groupe = Resources.REP_Results,
                                Titel = Resources.REP_AbsoluteMinimum,
                                ValueX = mia_value_[0],
                                ValueY = mia_value_[1],
                                UnitX = EinheitX,
                                UnitY = unit_,
                                GraphMarkers = new[] { markerPoint }
                            });
                        }
                    }
                    result_.Add(new DC9307MeasValuesObjectString()
                    {
                        Range = editkey_,
                        Groupe = Resources.REP_AdvancedWindowConfiguration,
                        Titel = Resources.REP_AbsoluteMinimum,
                        Value1 = fest_aMIN ? Resources.REP_On : Resources.REP_Off,
                        ExtSettings = true
                    });

                    //SegConfig - Loc-Max
                    bool fest_lMAX = GetValue<bool>("FALF_{0}", buid_);
                    // The local maximum adds a marker row when enabled, then its On/Off row, then
                    // its Y delta threshold.
                    if (fest_lMAX)
                    {
                        float[] mal_value_ = GetValue<float[]>("FMAL_{0}", buid_);
                        if (mal_value_ != null && mal_value_.Length > 1)
                        {
                            markerPoint = new CBCGChartMarkerPoint
                            {
                                X = mal_value_[0],
                                Y = mal_value_[1],
                                IsY2 = Y2_Kanal3_8
                            };
                            result_.Add(new DC9307MeasValuesObjectXY
                            {
                                Range = editkey_,
                                Groupe = Resources.REP_Results,
                                Titel = Resources.REP_LocalMaximum,
                                ValueX = mal_value_[0],
                                ValueY = mal_value_[1],
                                UnitX = EinheitX,
                                UnitY = unit_,
                                GraphMarkers = new[] { markerPoint }
                            });
                        }
                    }
                    result_.Add(new DC9307MeasValuesObjectString()
                    {
                        Range = editkey_,
                        Groupe = Resources.REP_AdvancedWindowConfiguration,
                        Titel = Resources.REP_LocalMaximum,
                        Value1 = fest_lMAX ? Resources.REP_On : Resources.REP_Off,
                        ExtSettings = true
                    });
                    // The Y delta threshold of the local maximum is read from FDMA and added
                    // without a unit.
                    if (fest_lMAX)
                    {
                        float delta_value_ = GetValue<float>("FDMA_{0}", buid_);
                        result_.Add(new DC9307MeasValuesObjectFloat
                        {
                            Range = editkey_,
                            Groupe = Resources.REP_AdvancedWindowConfiguration,
                            Titel = Resources.REP_DeltaYLocalMaximum,
                            Value = delta_value_,
                            ExtSettings = true
                        });
                    }

                    //SegConfig - Loc-Min
                    bool fest_lMIN = GetValue<bool>("FILF_{0}", buid_);
                    // The local minimum mirrors the local maximum with the FILF, FMIL and FDMI
                    // keys.
                    if (fest_lMIN)
                    {
                        float[] mil_value_ = GetValue<float[]>("FMIL_{0}", buid_);
                        if (mil_value_ != null && mil_value_.Length > 1)
                        {
                            markerPoint = new CBCGChartMarkerPoint
                            {
                                X = mil_value_[0],
                                Y = mil_value_[1],
                                IsY2 = Y2_Kanal3_8
                            };
                            result_.Add(new DC9307MeasValuesObjectXY
                            {
                                Range = editkey_,
                                Groupe = Resources.REP_Results,
                                Titel = Resources.REP_LocalMinimum,
                                ValueX = mil_value_[0],
                                ValueY = mil_value_[1],
                                UnitX = EinheitX,
                                UnitY = unit_,
                                GraphMarkers = new[] { markerPoint }
                            });
                        }
                    }
                    result_.Add(new DC9307MeasValuesObjectString()
                    {
                        Range = editkey_,
                        Groupe = Resources.REP_AdvancedWindowConfiguration,
                        Titel = Resources.REP_LocalMinimum,
                        Value1 = fest_lMIN ? Resources.REP_On : Resources.REP_Off,
                        ExtSettings = true
                    });
                    if (fest_lMIN)
                    {
                        float delta_value_ = GetValue<float>("FDMI_{0}", buid_);
                        result_.Add(new DC9307MeasValuesObjectFloat
                        {
                            Range = editkey_,
                            Groupe = Resources.REP_AdvancedWindowConfiguration,
                            Titel = Resources.REP_DeltaYLocalMinimum,
                            Value = delta_value_,
                            ExtSettings = true
                        });
                    }

                    //SegConfig - Mean-Value
                    bool fest_mInt = GetValue<bool>("FMIF_{0}", buid_);
                    // The mean Y value is a plain number without a marker and carries the window's
                    // Y unit.
                    if (fest_mInt)
                    {
                        float rwert_value_ = GetValue<float>("FMIT_{0}", buid_);
                        result_.Add(new DC9307MeasValuesObjectFloat
                        {
                            Range = editkey_,
                            Groupe = Resources.REP_Results,
                            Titel = Resources.REP_MeanValueY,
                            Value = rwert_value_,
                            Unit = unit_
                        });
                    }
                    result_.Add(new DC9307MeasValuesObjectString()
                    {
                        Range = editkey_,
                        Groupe = Resources.REP_AdvancedWindowConfiguration,
                        Titel = Resources.REP_MeanValueY,
                        Value1 = fest_mInt ? Resources.REP_On : Resources.REP_Off,
                        ExtSettings = true
                    });

                    //SegConfig - Gradient
                    bool gf = GetValue<bool>("FGRF_{0}", buid_);
                    // Gradient and area are plain numbers added without a unit or marker, each
                    // followed by its On/Off row.
                    if (gf)
                    {
                        float grad_value_ = GetValue<float>("FGRA_{0}", buid_);
                        result_.Add(new DC9307MeasValuesObjectFloat
                        {
                            Range = editkey_,
                            Groupe = Resources.REP_Results,
                            Titel = Resources.REP_Gradient,
                            Value = grad_value_
                        });
                    }
                    result_.Add(new DC9307MeasValuesObjectString()
                    {
                        Range = editkey_,
                        Groupe = Resources.REP_AdvancedWindowConfiguration,
                        Titel = Resources.REP_Gradient,
                        Value1 = gf ? Resources.REP_On : Resources.REP_Off,
                        ExtSettings = true
                    });

                    //SegConfig - Area
                    bool fflaf = GetValue<bool>("FFLF_{0}", buid_);
                    if (fflaf)
                    {
                        float fflaf_value_ = GetValue<float>("FFLA_{0}", buid_);
                        result_.Add(new DC9307MeasValuesObjectFloat
                        {
                            Range = editkey_,
                            Groupe = Resources.REP_Results,
                            Titel = Resources.REP_Area,
                            Value = fflaf_value_
                        });
                    }
                    result_.Add(new DC9307MeasValuesObjectString()
                    {
                        Range = editkey_,
                        Groupe = Resources.REP_AdvancedWindowConfiguration,
                        Titel = Resources.REP_Area,
                        Value1 = fflaf ? Resources.REP_On : Resources.REP_Off,
                        ExtSettings = true
                    });
                    #endregion
                }
                #region Overview - WST - Setting Data

                // The window limits reuse the XY row type for a pair of limits. Xmin goes into
                // ValueX and Xmax into ValueY, both in the X unit, and these rows carry no
                // markers.
                x_ = GetValue<float>("FGRZ_{0}_Xmin", buid_);
                y_ = GetValue<float>("FGRZ_{0}_Xmax", buid_);
                result_.Add(new DC9307MeasValuesObjectXY()
                {
                    Range = editkey_,
                    Groupe = Resources.REP_Setting,
                    Titel = string.Format("{0}, {1}", Resources.REP_Xmin, Resources.REP_Xmax),
                    ValueX = x_,
                    ValueY = y_,
                    UnitX = EinheitX,
                    UnitY = EinheitX
                });

                // The Y limits follow the same packing with the window's Y unit on both sides.
                x_ = GetValue<float>("FGRZ_{0}_Ymin", buid_);
                y_ = GetValue<float>("FGRZ_{0}_Ymax", buid_);
                result_.Add(new DC9307MeasValuesObjectXY()
                {
                    Range = editkey_,
                    Groupe = Resources.REP_Setting,
                    Titel = string.Format("{0}, {1}", Resources.REP_Ymin, Resources.REP_Ymax),
                    ValueX = x_,
                    ValueY = y_,
                    UnitX = unit_,
                    UnitY = unit_
                });

                // Entry sides are joined into one or two texts. Left and Right go into preText_,
                // separated by a comma, and once preText_ contains a comma, Lower and Upper move
                // to preText_1. For example, all four sides give "Left, Right" and "Lower, Upper".
                // Left, Lower and Upper give "Left, Lower" and "Upper".
                if (GetValue<bool>("FEAU_{0}_EL", buid_)) preText_ += Resources.REP_Left;
                if (GetValue<bool>("FEAU_{0}_ER", buid_))
                {
                    preText_ += preText_.Length > 0 ? ", " : "";
                    preText_ += Resources.REP_Right;
                }
                if (GetValue<bool>("FEAU_{0}_EU", buid_))
                {
                    if (preText_.Contains(","))
                    {
                        preText_1 += Resources.REP_Lower;
                    }
                    else
                    {
                        preText_ += preText_.Length > 0 ? ", " : "";
                        preText_ += Resources.REP_Lower;
                    }
                }
                if (GetValue<bool>("FEAU_{0}_EO", buid_))
                {
                    if (preText_.Contains(","))
                    {
                        preText_1 += preText_1.Length > 0 ? ", " : "";
                        preText_1 += Resources.REP_Upper;
                    }
                    else
                    {
                        preText_ += preText_.Length > 0 ? ", " : "";
                        preText_ += Resources.REP_Upper;
                    }
                }

                // The row is added only when at least one side is selected. The single | evaluates
                // both length tests but gives the same result as ||.
                if ((preText_.Length > 0) | (preText_1.Length > 0))
                {
                    result_.Add(new DC9307MeasValuesObjectString
                    {
                        Range = editkey_,
                        Groupe = Resources.REP_Setting,
                        Titel = Resources.REP_Entries,
                        Value1 = preText_,
                        Value2 = preText_1
                    });
                }

                // Exit sides use the same two-column joining with the AL, AR, AU and AO flags,
                // after both buffers are cleared.
                preText_ = "";
                preText_1 = "";
                if (GetValue<bool>("FEAU_{0}_AL", buid_)) preText_ += Resources.REP_Left;
                if (GetValue<bool>("FEAU_{0}_AR", buid_))
                {
                    preText_ += preText_.Length > 0 ? ", " : "";
                    preText_ += Resources.REP_Right;
                }
                if (GetValue<bool>("FEAU_{0}_AU", buid_))
                {
                    if (preText_.Contains(","))
                    {
                        preText_1 += Resources.REP_Lower;
                    }
                    else
                    {
                        preText_ += preText_.Length > 0 ? ", " : "";
                        preText_ += Resources.REP_Lower;
                    }
                }
                if (GetValue<bool>("FEAU_{0}_AO", buid_))
                {
                    if (preText_.Contains(","))
                    {
                        preText_1 += preText_1.Length > 0 ? ", " : "";
                        preText_1 += Resources.REP_Upper;
                    }
                    else
                    {
                        preText_ += preText_.Length > 0 ? ", " : "";
                        preText_ += Resources.REP_Upper;
                    }
                }
                if ((preText_.Length > 0) | (preText_1.Length > 0))
                {
                    result_.Add(new DC9307MeasValuesObjectString
                    {
                        Range = editkey_,
                        Groupe = Resources.REP_Setting,
                        Titel = Resources.REP_Exits,
                        Value1 = preText_,
                        Value2 = preText_1
                    });
                }

                // The window always lists its evaluation switch as On or Off, based on the FBEW
                // value read earlier.
                result_.Add(new DC9307MeasValuesObjectString
                {
                    Range = editkey_,
                    Groupe = Resources.REP_Setting,
                    Titel = Resources.REP_Evaluation,
                    Value1 = y2Channel_ ? Resources.REP_On : Resources.REP_Off
                });

                // The curve segment code maps the three EBCPSwstFktAblageType values V, R and K to
                // their resource texts.
                int bend_select = GetValue<int>("FKAB_{00}", buid_);
                switch (bend_select)
                {
                    case (int)EBCPSwstFktAblageType.kAblgType_V:
                        preText_ = Resources.REP_Forward;
                        break;
                    case (int)EBCPSwstFktAblageType.kAblgType_R:
                        preText_ = Resources.REP_Reward;
                        break;
                    case (int)EBCPSwstFktAblageType.kAblgType_K:
                        preText_ = Resources.REP_Complete;
                        break;
                }
                result_.Add(new DC9307MeasValuesObjectString
                {
                    Range = editkey_,
                    Groupe = Resources.REP_Setting,
                    Titel = Resources.REP_CurveSegment,
                    Value1 = preText_
                });

                // bend_select is reused for the online evaluation code. Off and four direction
                // modes each map to a resource text.
                bend_select = GetValue<int>("FOBE_{00}", buid_);
                switch (bend_select)
                {
                    case (int)EBCPSwstOnlineBewertung.onlBew_Off:
                        preText_ = Resources.REP_Off;
                        break;
                    case (int)EBCPSwstOnlineBewertung.onlBew_XY:
                        preText_ = Resources.REP_LeftToRight;
                        break;
                    case (int)EBCPSwstOnlineBewertung.onlBew_YX:
                        preText_ = Resources.REP_RightToLeft;
                        break;
                    case (int)EBCPSwstOnlineBewertung.onlBew_XY_Y:
                        preText_ = Resources.REP_LowerToUpper;
                        break;
                    case (int)EBCPSwstOnlineBewertung.onlBew_XY_X:
                        preText_ = Resources.REP_UpperToLower;
                        break;
                }
                result_.Add(new DC9307MeasValuesObjectString
                {
                    Range = editkey_,
                    Groupe = Resources.REP_Setting,
                    Titel = Resources.REP_OnlineEvaluation,
                    Value1 = preText_
                });
                // A code above zero also lists the code itself as the signal number. It adds the
                // FOLV signal text, taken by index from GetFolvDataList, so FOLV has to fall
                // inside that list.
                if (bend_select > 0)
                {
                    result_.Add(new DC9307MeasValuesObjectString
                    {
                        Range = editkey_,
                        Groupe = Resources.REP_Setting,
                        Titel = Resources.REP_OnlineSignalNo,
                        Value1 = GetValue<int>("FOBE_{00}", buid_).ToString(),
                    });
                    // The FOLV value is used directly as a list index.
                    bend_select = GetValue<int>("FOLV_{00}", buid_);
                    result_.Add(new DC9307MeasValuesObjectString
                    {
                        Range = editkey_,
                        Groupe = Resources.REP_Setting,
                        Titel = Resources.REP_OnlineSignal,
                        Value1 = DC9307ParameterUIPrintDataListFactory.GetFolvDataList()[bend_select].Text
                    });
                }


                // y2Channel_ is overwritten with the evaluate-only-first-pass flag. Its evaluation
                // meaning is no longer needed in this window.
                y2Channel_ = GetValue<bool>("FDUB_{00}", buid_);
                preText_ = y2Channel_ ? Resources.REP_Yes : Resources.REP_No;
                result_.Add(new DC9307MeasValuesObjectString
                {
                    Range = editkey_,
                    Groupe = Resources.REP_Setting,
                    Titel = Resources.REP_EvalOnlyFirtPass,
                    Value1 = preText_
                });

                // Channel selector 1 prints "Y1 " with a trailing space, and every other value
                // prints "Y2".
                bend_select = GetValue<int>("FKAN_{00}", buid_);
                preText_ = bend_select == 1 ? "Y1 " : "Y2";
                result_.Add(new DC9307MeasValuesObjectString
                {
                    Range = editkey_,
                    Groupe = Resources.REP_Setting,
                    Titel = Resources.REP_YChannel,
                    Value1 = preText_
                });
                #endregion
            }
            #endregion
            #region Overview - AWST
            // Buffers and block-value flag for the two trapezoid windows in X direction, keyed
            // TXST_1 and TXST_2. They are reset on each pass.
            string preText_2;
            string preText_3;
            bool fest_mathOptions_2;

            for (int i = 1; i <= 2; i++)
            {
                preText_2 = "";
                preText_3 = "";
                fest_mathOptions_2 = true;

                buid_ = i.ToString("0");
                editkey_ = string.Format("TXST_{0}", buid_);
                if (!GetValue<bool>("TXST_{0}", buid_)) continue;
                // Same channel filter as the windows: trapezoids on channel 2 are skipped when
                // is1Channel_ is false.
                if (is1Channel_ == false && GetValue<int>("TXKN_{0}", buid_) == 2) continue;
                unit_ = GetValue<string>("TrapezWindowX{0}_YUnit", new[] { i.ToString("0") });
                Y2_Kanal3_8 = GetValue<int>("TXKN_{0}", buid_) == 2 ? true : false;
                y2Channel_ = GetValue<bool>("TXBE_{0}", buid_);
                // Only left and right exit sides exist here. Selecting either one changes the exit
                // label from block value to exit.
                if (GetValue<bool>("TXEA_{0}_AL", buid_) || GetValue<bool>("TXEA_{0}_AR", buid_)) fest_mathOptions_2 = false;

                DC9307LOGDataDTFX dtfx = GetValue<DC9307LOGDataDTFX>("DTFX_{0}", buid_);
                // The DTFX logger record and the full result rows follow the window pattern, with
                // TXBF, TXNI, TXEI and TXAU in place of the FEST keys. The trapezoid has no
                // advanced options.
                if (MeasloggerData && dtfx != null)
                {
                    result_.Add(new DC9307MeasValuesObjectIconString
                    {
                        Range = editkey_,
                        Groupe = Resources.REP_MeasDataloggerResult,
                        Titel = Resources.REP_EvalResult,
                        Value = (dtfx.Result == 1 ? Resources.REP_Ok : Resources.REP_Nok) + (y2Channel_ ? "" : " *"),
                        Icon = dtfx.Result == 1 ? Resources.SmileyGreen : Resources.SmileyRed
                    });

                    result_.Add(new DC9307MeasValuesObjectXY
                    {
                        Range = editkey_,
                        Groupe = Resources.REP_MeasDataloggerResult,
                        Titel = Resources.REP_Entry,
                        ValueX = dtfx.X1,
                        ValueY = dtfx.Y1,
                        UnitX = EinheitX,
                        UnitY = unit_
                    });
                    result_.Add(new DC9307MeasValuesObjectXY
                    {
                        Range = editkey_,
                        Groupe = Resources.REP_MeasDataloggerResult,
                        Titel = (fest_mathOptions_2) ? Resources.REP_BlockValue : Resources.REP_Exit,
                        ValueX = dtfx.X2,
                        ValueY = dtfx.Y2,
                        UnitX = EinheitX,
                        UnitY = unit_
                    });
                }
                else
                {

                    if (y2Channel_)
                    {
                        //Auswerteergebnis
                        int value = GetValue<int>("TXBF_{0}", buid_);
                        result_.Add(new DC9307MeasValuesObjectIconString()
                        {
                            Range = editkey_,
                            Groupe = Resources.REP_Evaluation,
                            Titel = Resources.REP_EvalResult,
                            Value = (value == 1 ? Resources.REP_Ok : Resources.REP_Nok) + (y2Channel_ ? "" : " *"),
                            Icon = value == 1 ? Resources.SmileyGreen : Resources.SmileyRed
                        });

                        //NIO Quote
                        float value_nok_quota_ = 0;
                        if (KRVA.KRVA_Nio != 0)
                            value_nok_quota_ = (float)GetValue<uint>("TXNI_{0}", buid_) * 100f / (float)KRVA.KRVA_Nio;
                        result_.Add(new DC9307MeasValuesObjectString()
                        {
                            Range = editkey_,
                            Groupe = Resources.REP_Evaluation,
                            Titel = Resources.REP_NokQuota,
                            Value1 = string.Format("{0} %", value_nok_quota_.ToString("0.0"))
                        });
                    }

                    //Eintrittswert
                    DC9307IndexXYValues ein_value_ = GetValue<DC9307IndexXYValues>("TXEI_{0}", buid_);
                    if (ein_value_ != null)
                    {
                        markerPoint = new CBCGChartMarkerPoint
                        {
                            X = ein_value_.XValue,
                            Y = ein_value_.YValue,
                            IsY2 = Y2_Kanal3_8
                        };
                        result_.Add(new DC9307MeasValuesObjectXY
                        {
                            Range = editkey_,
                            Groupe = Resources.REP_Results,
                            Titel = Resources.REP_Entry,
                            ValueX = ein_value_.XValue,
                            ValueY = ein_value_.YValue,
                            UnitX = EinheitX,
                            UnitY = unit_,
                            GraphMarkers = new[] { markerPoint }
                        });
                    }
                    //Austrittswert
                    DC9307IndexXYValues aus_value_ = GetValue<DC9307IndexXYValues>("TXAU_{0}", buid_);
                    if (aus_value_ != null)
                    {
                        markerPoint = new CBCGChartMarkerPoint
                        {
                            X = aus_value_.XValue,
                            Y = aus_value_.YValue,
                            IsY2 = Y2_Kanal3_8
                        };
                        result_.Add(new DC9307MeasValuesObjectXY
                        {
                            Range = editkey_,
                            Groupe = Resources.REP_Results,
                            Titel = (fest_mathOptions_2) ? Resources.REP_BlockValue : Resources.REP_Exit,
                            ValueX = aus_value_.XValue,
                            ValueY = aus_value_.YValue,
                            UnitX = EinheitX,
                            UnitY = unit_,
                            GraphMarkers = new[] { markerPoint }
                        });
                    }
                }

                // Trapezoid limits come as three packed pairs: the X range, then the lower Y limit
                // at the left and right edge, then the upper Y limit at the left and right edge.
                x_ = GetValue<float>("TXGR_{0}_Xmin", buid_);
                y_ = GetValue<float>("TXGR_{0}_Xmax", buid_);
                result_.Add(new DC9307MeasValuesObjectXY()
                {
                    Range = editkey_,
                    Groupe = Resources.REP_Setting,
                    Titel = string.Format("{0}, {1}", Resources.REP_Xmin, Resources.REP_Xmax),
                    ValueX = x_,
                    ValueY = y_,
                    UnitX = EinheitX,
                    UnitY = EinheitX
                });

                x_ = GetValue<float>("TXGR_{0}_Ymin_L", buid_);
                y_ = GetValue<float>("TXGR_{0}_Ymin_R", buid_);
                result_.Add(new DC9307MeasValuesObjectXY()
                {
                    Range = editkey_,
                    Groupe = Resources.REP_Setting,
                    Titel = string.Format("{0}, {1}", Resources.REP_YminLe, Resources.REP_YminRi),
                    ValueX = x_,
                    ValueY = y_,
                    UnitX = unit_,
                    UnitY = unit_
                });

                x_ = GetValue<float>("TXGR_{0}_Ymax_L", buid_);
                y_ = GetValue<float>("TXGR_{0}_Ymax_R", buid_);
                result_.Add(new DC9307MeasValuesObjectXY()
                {
                    Range = editkey_,
                    Groupe = Resources.REP_Setting,
                    Titel = string.Format("{0}, {1}", Resources.REP_YmaxLe, Resources.REP_YmaxRi),
                    ValueX = x_,
                    ValueY = y_,
                    UnitX = unit_,
                    UnitY = unit_
                });

                // Entry and exit texts only know left and right, joined with a comma in the first
                // value column.
                if (GetValue<bool>("TXEA_{0}_EL", buid_)) preText_2 += Resources.REP_Left;
                if (GetValue<bool>("TXEA_{0}_ER", buid_))
                {
                    preText_2 += preText_2.Length > 0 ? ", " : "";
                    preText_2 += Resources.REP_Right;
                }
                if ((preText_2.Length > 0) | (preText_3.Length > 0))
                {
                    result_.Add(new DC9307MeasValuesObjectString
                    {
                        Range = editkey_,
                        Groupe = Resources.REP_Setting,
                        Titel = Resources.REP_Entries,
                        Value1 = preText_2,
                        Value2 = preText_3
                    });
                }
                preText_2 = "";
                preText_3 = "";
                if (GetValue<bool>("TXEA_{0}_AL", buid_)) preText_2 += Resources.REP_Left;
                if (GetValue<bool>("TXEA_{0}_AR", buid_))
                {
                    preText_2 += preText_2.Length > 0 ? ", " : "";
                    preText_2 += Resources.REP_Right;
                }
                if ((preText_2.Length > 0) | (preText_3.Length > 0))
                {
                    result_.Add(new DC9307MeasValuesObjectString
                    {
                        Range = editkey_,
                        Groupe = Resources.REP_Setting,
                        Titel = Resources.REP_Exits,
                        Value1 = preText_2,
                        Value2 = preText_3
                    });
                }
                // The evaluation row appears only when TXBE is set, and then it always reads On.
                if (GetValue<bool>("TXBE_{0}", buid_))
                {
                    result_.Add(new DC9307MeasValuesObjectString
                    {
                        Range = editkey_,
                        Groupe = Resources.REP_Setting,
                        Titel = Resources.REP_Evaluation,
                        Value1 = Resources.REP_On
                    });
                }

                // The curve segment code TXKA is an index into GetTxkaDataList, whose entry text
                // is shown as is.
                int trapez_select = GetValue<int>("TXKA_{0}", buid_);
                result_.Add(new DC9307MeasValuesObjectString
                {
                    Range = editkey_,
                    Groupe = Resources.REP_Setting,
                    Titel = Resources.REP_CurveSegment,
                    Value1 = DC9307ParameterUIPrintDataListFactory.GetTxkaDataList()[trapez_select].Text
                });


                // First-pass flag and channel text follow the window pattern, including the
                // trailing space after "Y1".
                preText_2 = GetValue<bool>("TXDU_{0}", buid_) ? Resources.REP_Yes : Resources.REP_No;
                result_.Add(new DC9307MeasValuesObjectString
                {
                    Range = editkey_,
                    Groupe = Resources.REP_Setting,
                    Titel = Resources.REP_EvalOnlyFirtPass,
                    Value1 = preText_2
                });

                trapez_select = GetValue<int>("TXKN_{0}", buid_);
                preText_2 = trapez_select == 1 ? "Y1 " : "Y2";
                result_.Add(new DC9307MeasValuesObjectString
                {
                    Range = editkey_,
                    Groupe = Resources.REP_Setting,
                    Titel = Resources.REP_YChannel,
                    Value1 = preText_2
                });
            }
            #endregion
            #region Overview - TYWST
            // Trapezoid windows in Y direction mirror the X version, using lower and upper sides
            // in place of left and right.
            string preText1;
            string preText2;
            bool fest_mathOptions1;

            for (int i = 1; i <= 2; i++)
            {
                preText1 = "";
                preText2 = "";
                fest_mathOptions1 = true;

                buid_ = i.ToString("0");
                editkey_ = string.Format("TYST_{0}", buid_);
                if (!GetValue<bool>("TYST_{0}", buid_)) continue;
                if (is1Channel_ == false && GetValue<int>("TYKN_{0}", buid_) == 2) continue;
                unit_ = GetValue<string>("TrapezWindowY{0}_YUnit", new[] { i.ToString("0") });
                Y2_Kanal3_8 = GetValue<int>("TYKN_{0}", buid_) == 2 ? true : false;
                y2Channel_ = GetValue<bool>("TYBE_{0}", buid_);
                // TYEA AU or AO changes the exit label from block value to exit.
                if (GetValue<bool>("TYEA_{0}_AU", buid_) || GetValue<bool>("TYEA_{0}_AO", buid_)) fest_mathOptions1 = false;

                DC9307LOGDataDTFY dtfy = GetValue<DC9307LOGDataDTFY>("DTFY_{0}", buid_);
                // The logger record for Y trapezoids is DTFY, and full results use TYBF, TYNI,
                // TYEI and TYAU.
                if (MeasloggerData && dtfy != null)
                {
                    result_.Add(new DC9307MeasValuesObjectIconString
                    {
                        Range = editkey_,
                        Groupe = Resources.REP_MeasDataloggerResult,
                        Titel = Resources.REP_EvalResult,
                        Value = (dtfy.Result == 1 ? Resources.REP_Ok : Resources.REP_Nok) + (y2Channel_ ? "" : " *"),
                        Icon = dtfy.Result == 1 ? Resources.SmileyGreen : Resources.SmileyRed
                    });

                    result_.Add(new DC9307MeasValuesObjectXY
                    {
                        Range = editkey_,
                        Groupe = Resources.REP_MeasDataloggerResult,
                        Titel = Resources.REP_Entry,
                        ValueX = dtfy.X1,
                        ValueY = dtfy.Y1,
                        UnitX = EinheitX,
                        UnitY = unit_
                    });
                    result_.Add(new DC9307MeasValuesObjectXY
                    {
                        Range = editkey_,
                        Groupe = Resources.REP_MeasDataloggerResult,
                        Titel = (fest_mathOptions1) ? Resources.REP_BlockValue : Resources.REP_Exit,
                        ValueX = dtfy.X2,
                        ValueY = dtfy.Y2,
                        UnitX = EinheitX,
                        UnitY = unit_
                    });
                }
                else
                {
                    if (y2Channel_)
                    {
                        //Auswerteergebnis
                        int value = GetValue<int>("TYBF_{0}", buid_);
                        result_.Add(new DC9307MeasValuesObjectIconString()
                        {
                            Range = editkey_,
                            Groupe = Resources.REP_Evaluation,
                            Titel = Resources.REP_EvalResult,
                            Value = (value == 1 ? Resources.REP_Ok : Resources.REP_Nok) + (y2Channel_ ? "" : " *"),
                            Icon = value == 1 ? Resources.SmileyGreen : Resources.SmileyRed
                        });

                        //NIO Quote
                        float value_nok_quota_ = 0;
                        if (KRVA.KRVA_Nio != 0)
                            value_nok_quota_ = (float)GetValue<uint>("TYNI_{0}", buid_) * 100f / (float)KRVA.KRVA_Nio;
                        result_.Add(new DC9307MeasValuesObjectString()
                        {
                            Range = editkey_,
                            Groupe = Resources.REP_Evaluation,
                            Titel = Resources.REP_NokQuota,
                            Value1 = string.Format("{0} %", value_nok_quota_.ToString("0.0"))
                        });
                    }
                    //Eintrittswert
                    DC9307IndexXYValues ein_value_ = GetValue<DC9307IndexXYValues>("TYEI_{0}", buid_);
                    if (ein_value_ != null)
                    {
                        markerPoint = new CBCGChartMarkerPoint
                        {
                            X = ein_value_.XValue,
                            Y = ein_value_.YValue,
                            IsY2 = Y2_Kanal3_8
                        };
                        result_.Add(new DC9307MeasValuesObjectXY
                        {
                            Range = editkey_,
                            Groupe = Resources.REP_Results,
                            Titel = Resources.REP_Entry,
                            ValueX = ein_value_.XValue,
                            ValueY = ein_value_.YValue,
                            UnitX = EinheitX,
                            UnitY = unit_,
                            GraphMarkers = new[] { markerPoint }
                        });
                    }

                    //Austrittswert
                    DC9307IndexXYValues aus_value_ = GetValue<DC9307IndexXYValues>("TYAU_{0}", buid_);
                    if (aus_value_ != null)
                    {
                        markerPoint = new CBCGChartMarkerPoint
                        {
                            X = aus_value_.XValue,
                            Y = aus_value_.YValue,
                            IsY2 = Y2_Kanal3_8
                        };
                        result_.Add(new DC9307MeasValuesObjectXY
                        {
                            Range = editkey_,
                            Groupe = Resources.REP_Results,
                            Titel = (fest_mathOptions1) ? Resources.REP_BlockValue : Resources.REP_Exit,
                            ValueX = aus_value_.XValue,
                            ValueY = aus_value_.YValue,
                            UnitX = EinheitX,
                            UnitY = unit_,
                            GraphMarkers = new[] { markerPoint }
                        });
                    }

                }

                // Limits: the Y range, then the lower X limit at the lower and upper edge, then
                // the upper X limit at the lower and upper edge, each pair packed into one XY row.
                x_ = GetValue<float>("TYGR_{0}_Ymin", buid_);
                y_ = GetValue<float>("TYGR_{0}_Ymax", buid_);
                result_.Add(new DC9307MeasValuesObjectXY()
                {
                    Range = editkey_,
                    Groupe = Resources.REP_Setting,
                    Titel = string.Format("{0}, {1}", Resources.REP_Ymin, Resources.REP_Ymax),
                    ValueX = x_,
                    ValueY = y_,
                    UnitX = unit_,
                    UnitY = unit_
                });

                x_ = GetValue<float>("TYGR_{0}_Xmin_U", buid_);
                y_ = GetValue<float>("TYGR_{0}_Xmin_O", buid_);
                result_.Add(new DC9307MeasValuesObjectXY()
                {
                    Range = editkey_,
                    Groupe = Resources.REP_Setting,
                    Titel = string.Format("{0}, {1}", Resources.REP_XminLo, Resources.REP_XminUp),
                    ValueX = x_,
                    ValueY = y_,
                    UnitX = EinheitX,
                    UnitY = EinheitX
                });

                x_ = GetValue<float>("TYGR_{0}_Xmax_U", buid_);
                y_ = GetValue<float>("TYGR_{0}_Xmax_O", buid_);
                result_.Add(new DC9307MeasValuesObjectXY()
                {
                    Range = editkey_,
                    Groupe = Resources.REP_Setting,
                    Titel = string.Format("{0}, {1}", Resources.REP_XmaxLo, Resources.REP_XmaxUp),
                    ValueX = x_,
                    ValueY = y_,
                    UnitX = EinheitX,
                    UnitY = EinheitX
                });

                // Entry and exit sides join Lower and Upper with a comma. The second value column
                // stays empty in this section.
                if (GetValue<bool>("TYEA_{0}_EU", buid_)) preText1 += Resources.REP_Lower;
                if (GetValue<bool>("TYEA_{0}_EO", buid_))
                {
                    preText1 += preText1.Length > 0 ? ", " : "";
                    preText1 += Resources.REP_Upper;
                }
                if ((preText1.Length > 0) | (preText2.Length > 0))
                {
                    result_.Add(new DC9307MeasValuesObjectString
                    {
                        Range = editkey_,
                        Groupe = Resources.REP_Setting,
                        Titel = Resources.REP_Entries,
                        Value1 = preText1,
                        Value2 = preText2
                    });
                }

                preText1 = "";
                preText2 = "";
                if (GetValue<bool>("TYEA_{0}_AU", buid_)) preText1 += Resources.REP_Lower;
                if (GetValue<bool>("TYEA_{0}_AO", buid_))
                {
                    preText1 += preText1.Length > 0 ? ", " : "";
                    preText1 += Resources.REP_Upper;
                }
                if ((preText1.Length > 0) | (preText2.Length > 0))
                {
                    result_.Add(new DC9307MeasValuesObjectString
                    {
                        Range = editkey_,
                        Groupe = Resources.REP_Setting,
                        Titel = Resources.REP_Exits,
                        Value1 = preText1,
                        Value2 = preText2
                    });
                }

                if (GetValue<bool>("TYBE_{0}", buid_))
                {
                    result_.Add(new DC9307MeasValuesObjectString
                    {
                        Range = editkey_,
                        Groupe = Resources.REP_Setting,
                        Titel = Resources.REP_Evaluation,
                        Value1 = Resources.REP_On
                    });
                }

                // The Y trapezoid reads its TYKA curve segment text from the same GetTxkaDataList
                // as the X trapezoid.
                int trapez_select = GetValue<int>("TYKA_{0}", buid_);
                result_.Add(new DC9307MeasValuesObjectString
                {
                    Range = editkey_,
                    Groupe = Resources.REP_Setting,
                    Titel = Resources.REP_CurveSegment,
                    Value1 = DC9307ParameterUIPrintDataListFactory.GetTxkaDataList()[trapez_select].Text.ToString()
                });

                preText1 = GetValue<bool>("TYDU_{0}", buid_) ? Resources.REP_Yes : Resources.REP_No;
                result_.Add(new DC9307MeasValuesObjectString
                {
                    Range = editkey_,
                    Groupe = Resources.REP_Setting,
                    Titel = Resources.REP_EvalOnlyFirtPass,
                    Value1 = preText1
                });

                trapez_select = GetValue<int>("TYKN_{0}", buid_);
                preText1 = trapez_select == 1 ? "Y1 " : "Y2";
                result_.Add(new DC9307MeasValuesObjectString
                {
                    Range = editkey_,
                    Groupe = Resources.REP_Setting,
                    Titel = Resources.REP_YChannel,
                    Value1 = preText1
                });
            }
            #endregion
            #region Overview - ENV
            // Two envelopes keyed HKST_1 and HKST_2. Besides the Y unit, each has separate units
            // for its range (HKGR) and its delta band (HKDE).
            string preTextGR;
            string preTextDE;
            for (int i = 1; i <= 2; i++)
            {
                preText1 = "";

                buid_ = i.ToString("0");
                editkey_ = string.Format("HKST_{0}", buid_);
                if (!GetValue<bool>("HKST_{0}", buid_)) continue;
                if (is1Channel_ == false && GetValue<int>("HKKN_{0}", buid_) == 2) continue;
                Y2_Kanal3_8 = GetValue<int>("HKKN_{0}", buid_) == 2 ? true : false;
                unit_ = GetValue<string>("Envelope{0}_YUnit", new[] { i.ToString("0") });
                // The two extra units are used as is for the setting rows, while result points use
                // the X unit and the envelope's Y unit.
                preTextGR = GetValue<string>("Envelope{0}_HKGRUnit", new[] { i.ToString("0") });
                preTextDE = GetValue<string>("Envelope{0}_HKDEUnit", new[] { i.ToString("0") });
                y2Channel_ = GetValue<bool>("HKBE_{0}", buid_);

                DC9307LOGDataDHUE dhue = GetValue<DC9307LOGDataDHUE>("DHUE_{0}", buid_);
                // Envelope logger rows are labelled curve entry and curve exit. There is no
                // block-value variant, so the exit title never changes.
                if (MeasloggerData && dhue != null)
                {
                    result_.Add(new DC9307MeasValuesObjectIconString
                    {
                        Range = editkey_,
                        Groupe = Resources.REP_MeasDataloggerResult,
                        Titel = Resources.REP_EvalResult,
                        Value = (dhue.Result == 1 ? Resources.REP_Ok : Resources.REP_Nok) + (y2Channel_ ? "" : " *"),
                        Icon = dhue.Result == 1 ? Resources.SmileyGreen : Resources.SmileyRed
                    });

                    result_.Add(new DC9307MeasValuesObjectXY
                    {
                        Range = editkey_,
                        Groupe = Resources.REP_MeasDataloggerResult,
                        Titel = Resources.REP_CurveEntry,
                        ValueX = dhue.X1,
                        ValueY = dhue.Y1,
                        UnitX = EinheitX,
                        UnitY = unit_
                    });
                    result_.Add(new DC9307MeasValuesObjectXY
                    {
                        Range = editkey_,
                        Groupe = Resources.REP_MeasDataloggerResult,
                        Titel = Resources.REP_CurveExit,
                        ValueX = dhue.X2,
                        ValueY = dhue.Y2,
                        UnitX = EinheitX,
                        UnitY = unit_
                    });
                }
                else
                {
                    if (y2Channel_)
                    {
                        //Auswerteergebnis
                        int evalResult_ = GetValue<int>("HKBF_{0}", buid_);
                        result_.Add(new DC9307MeasValuesObjectIconString()
                        {
                            Range = editkey_,
                            Groupe = Resources.REP_Evaluation,
                            Titel = Resources.REP_EvalResult,
                            Value = (evalResult_ == 1 ? Resources.REP_Ok : Resources.REP_Nok) + (y2Channel_ ? "" : " *"),
                            Icon = evalResult_ == 1 ? Resources.SmileyGreen : Resources.SmileyRed
                        });

                        //NIO Quote
                        float value_nok_quota_ = 0;
                        if (KRVA.KRVA_Nio != 0)
                            value_nok_quota_ = (float)GetValue<uint>("HKNI_{0}", buid_) * 100f / (float)KRVA.KRVA_Nio;
                        result_.Add(new DC9307MeasValuesObjectString()
                        {
                            Range = editkey_,
                            Groupe = Resources.REP_Evaluation,
                            Titel = Resources.REP_NokQuota,
                            Value1 = string.Format("{0} %", value_nok_quota_.ToString("0.0"))
                        });
                    }
                    //Eintrittswert
                    DC9307IndexXYValues ein_value_ = GetValue<DC9307IndexXYValues>("HKEI_{0}", buid_);
                    if (ein_value_ != null)
                    {
                        markerPoint = new CBCGChartMarkerPoint
                        {
                            X = ein_value_.XValue,
                            Y = ein_value_.YValue,
                            IsY2 = Y2_Kanal3_8
                        };
                        result_.Add(new DC9307MeasValuesObjectXY
                        {
                            Range = editkey_,
                            Groupe = Resources.REP_Results,
                            Titel = Resources.REP_CurveEntry,
                            ValueX = ein_value_.XValue,
                            ValueY = ein_value_.YValue,
                            UnitX = EinheitX,
                            UnitY = unit_,
                            GraphMarkers = new[] { markerPoint }
                        });
                    }

                    //Austrittswert
                    DC9307IndexXYValues aus_value_ = GetValue<DC9307IndexXYValues>("HKAU_{0}", buid_);
                    if (aus_value_ != null)
                    {
                        markerPoint = new CBCGChartMarkerPoint
                        {
                            X = aus_value_.XValue,
                            Y = aus_value_.YValue,
                            IsY2 = Y2_Kanal3_8
                        };
                        result_.Add(new DC9307MeasValuesObjectXY
                        {
                            Range = editkey_,
                            Groupe = Resources.REP_Results,
                            Titel = Resources.REP_CurveExit,
                            ValueX = aus_value_.XValue,
                            ValueY = aus_value_.YValue,
                            UnitX = EinheitX,
                            UnitY = unit_,
                            GraphMarkers = new[] { markerPoint }
                        });
                    }
                }

                // HKES decides the axis letters in the setting titles. At 1 or below, the range
                // formats receive "X" and the delta formats "Y"; above 1 the letters swap. For
                // example, HKES 3 passes "Y" into the start and end formats and "X" into the delta
                // min and max formats.
                int envelope_select = GetValue<int>("HKES_{0}", buid_);
                x_ = GetValue<float>("HKGR_{0}_Xstart", buid_);
                y_ = GetValue<float>("HKGR_{0}_Xend", buid_);
                result_.Add(new DC9307MeasValuesObjectXY()
                {
                    Range = editkey_,
                    Groupe = Resources.REP_Setting,
                    Titel = string.Format("{0}, {1}", string.Format(Resources.REP_Zstart, (envelope_select <= 1 ? "X" : "Y")), string.Format(Resources.REP_Zend, (envelope_select <= 1 ? "X" : "Y"))),
                    ValueX = x_,
                    ValueY = y_,
                    UnitX = preTextGR,
                    UnitY = preTextGR
                });

                x_ = GetValue<float>("HKDE_{0}_DeltaYmin", buid_);
                y_ = GetValue<float>("HKDE_{0}_DeltaYmax", buid_);
                result_.Add(new DC9307MeasValuesObjectXY()
                {
                    Range = editkey_,
                    Groupe = Resources.REP_Setting,
                    Titel = string.Format("{0}, {1}", string.Format(Resources.REP_DeltaZmin, ((envelope_select <= 1) ? "Y" : "X")), string.Format(Resources.REP_DeltaZmax, ((envelope_select <= 1) ? "Y" : "X"))),
                    ValueX = x_,
                    ValueY = y_,
                    UnitX = preTextDE,
                    UnitY = preTextDE
                });

                preText1 = "";
                // The entry row appears only for the four reduction modes that map to left, right,
                // lower or upper. Any other HKES value leaves preText1 empty and the row out.
                switch (envelope_select)
                {
                    case (int)EBCPSwstHullkurveFuncMod.HK_RedMod_XLeft:
                        preText1 = Resources.REP_Left;
                        break;
                    case (int)EBCPSwstHullkurveFuncMod.HK_RedMod_XRight:
                        preText1 = Resources.REP_Right;
                        break;
                    case (int)EBCPSwstHullkurveFuncMod.HK_RedMod_YLower:
                        preText1 = Resources.REP_Lower;
                        break;
                    case (int)EBCPSwstHullkurveFuncMod.HK_RedMod_YUpper:
                        preText1 = Resources.REP_Upper;
                        break;
                }
                if (preText1.Length > 0)
                {
                    result_.Add(new DC9307MeasValuesObjectString
                    {
                        Range = editkey_,
                        Groupe = Resources.REP_Setting,
                        Titel = Resources.REP_Entry,
                        Value1 = preText1
                    });
                }
                // As with the trapezoids, the evaluation row appears only when HKBE is set.
                if (GetValue<bool>("HKBE_{0}", buid_))
                {
                    result_.Add(new DC9307MeasValuesObjectString
                    {
                        Range = editkey_,
                        Groupe = Resources.REP_Setting,
                        Titel = Resources.REP_Evaluation,
                        Value1 = Resources.REP_On
                    });
                }

                // HKKA is an index into GetHkkaDataList for the curve segment text.
                int env_select = GetValue<int>("HKKA_{0}", buid_);
                result_.Add(new DC9307MeasValuesObjectString
                {
                    Range = editkey_,
                    Groupe = Resources.REP_Setting,
                    Titel = Resources.REP_CurveSegment,
                    Value1 = DC9307ParameterUIPrintDataListFactory.GetHkkaDataList()[env_select].Text.ToString()
                });

                env_select = GetValue<int>("HKKN_{0}", buid_);
                preText1 = env_select == 1 ? "Y1 " : "Y2";
                result_.Add(new DC9307MeasValuesObjectString
                {
                    Range = editkey_,
                    Groupe = Resources.REP_Setting,
                    Titel = Resources.REP_YChannel,
                    Value1 = preText1
                });
            }
            #endregion
            #region Overview - SWT
            // Four thresholds keyed SWST_1 to SWST_4. Each has two units: UnitA (u1) for the
            // threshold value and UnitB (u2) for its min/max range.
            for (int i = 1; i <= 4; i++)
            {
                preText1 = "";
                preText2 = "";

                buid_ = i.ToString("0");
                editkey_ = string.Format("SWST_{0}", buid_);
                if (!GetValue<bool>("SWST_{0}", buid_)) continue;
                if (!is1Channel_ && GetValue<int>("SKAN_{0}", buid_) == 2) continue;
                string u1 = GetValue<string>("Threshold{0}_UnitA", new[] { i.ToString("0") });
                string u2 = GetValue<string>("Threshold{0}_UnitB", new[] { i.ToString("0") });

                // STYP selects the threshold type. For the X type the passage point shows u2 on
                // the X side and u1 on the Y side, and any other type swaps them.
                int thr_select = GetValue<int>("STYP_{0}", i);
                bool thr_typeX = (thr_select == (int)EBCPSwstSchwelleType.Schwelle_Typ_X ? true : false);

                Y2_Kanal3_8 = GetValue<int>("SKAN_{0}", buid_) == 2 ? true : false;
                y2Channel_ = GetValue<bool>("SBEW_{0}", buid_);
                DC9307LOGDataDSCH dsch = GetValue<DC9307LOGDataDSCH>("DSCH_{0}", buid_);
                // A DSCH logger record gives a pass/fail row and one passage point. Otherwise the
                // full passage point follows, plus the advanced options for the X type only.
                if (MeasloggerData && dsch != null)
                {
                    result_.Add(new DC9307MeasValuesObjectIconString
                    {
                        Range = editkey_,
                        Groupe = Resources.REP_MeasDataloggerResult,
                        Titel = Resources.REP_EvalResult,
                        Value = (dsch.Result == 1 ? Resources.REP_Ok : Resources.REP_Nok) + (y2Channel_ ? "" : " *"),
                        Icon = dsch.Result == 1 ? Resources.SmileyGreen : Resources.SmileyRed
                    });

                    result_.Add(new DC9307MeasValuesObjectXY
                    {
                        Range = editkey_,
                        Groupe = Resources.REP_MeasDataloggerResult,
                        Titel = Resources.REP_Passage,
                        ValueX = dsch.X,
                        ValueY = dsch.Y,
                        UnitX = (thr_typeX ? u2 : u1),
                        UnitY = (thr_typeX ? u1 : u2)
                    });
                }
                else
                {
                    if (y2Channel_)
                    {
                        //Auswerteergebnis
                        int evalResult_ = GetValue<int>("SBEF_{0}", buid_);
                        result_.Add(new DC9307MeasValuesObjectIconString()
                        {
                            Range = editkey_,
                            Groupe = Resources.REP_Evaluation,
                            Titel = Resources.REP_EvalResult,
                            Value = (evalResult_ == 1 ? Resources.REP_Ok : Resources.REP_Nok) + (y2Channel_ ? "" : " *"),
                            Icon = evalResult_ == 1 ? Resources.SmileyGreen : Resources.SmileyRed
                        });

                        //NIO Quote
                        float value_nok_quota_ = 0;
                        // The threshold quota divides SNIO by the total NOK count, as the other
                        // evaluation elements do.
                        if (KRVA.KRVA_Nio != 0)
                            value_nok_quota_ = (float)GetValue<uint>("SNIO_{0}", buid_) * 100f / (float)KRVA.KRVA_Nio;
                        result_.Add(new DC9307MeasValuesObjectString()
                        {
                            Range = editkey_,
                            Groupe = Resources.REP_Evaluation,
                            Titel = Resources.REP_NokQuota,
                            Value1 = string.Format("{0} %", value_nok_quota_.ToString("0.0"))
                        });
                    }


                    DC9307IndexXYValues passage_ = GetValue<DC9307IndexXYValues>("SDKO_{0}", buid_);
                    if (passage_ != null)
                    {
                        markerPoint = new CBCGChartMarkerPoint
                        {
                            X = passage_.XValue,
                            Y = passage_.YValue,
                            IsY2 = Y2_Kanal3_8
                        };
                        result_.Add(new DC9307MeasValuesObjectXY
                        {
                            Range = editkey_,
                            Groupe = Resources.REP_Results,
                            Titel = Resources.REP_Passage,
                            ValueX = passage_.XValue,
                            ValueY = passage_.YValue,
                            UnitX = (thr_typeX ? u2 : u1),
                            UnitY = (thr_typeX ? u1 : u2),
                            GraphMarkers = new[] { markerPoint }
                        });
                    }


                    // Only X-type thresholds carry advanced options. Their result rows and On/Off
                    // rows follow the window pattern, with u1 as the Y unit of point results and
                    // thresholds.
                    if (thr_typeX)
                    {
                        //BendMarker
                        bool thr_bnd = GetValue<bool>("SKNF_{0}", buid_);
                        if (thr_bnd)
                        {
                            float[] bnd_marker_ = GetValue<float[]>("SKNI_{0}", buid_);
                            if (bnd_marker_ != null && bnd_marker_.Length > 1)
                            {
                                markerPoint = new CBCGChartMarkerPoint
                                {
                                    X = bnd_marker_[0],
                                    Y = bnd_marker_[1],
                                    IsY2 = Y2_Kanal3_8
                                };
                                result_.Add(new DC9307MeasValuesObjectXY
                                {
                                    Range = editkey_,
                                    Groupe = Resources.REP_Results,
                                    Titel = Resources.REP_Bend,
                                    ValueX = bnd_marker_[0],
                                    ValueY = bnd_marker_[1],
                                    UnitX = (thr_typeX ? u2 : u1),
                                    UnitY = (thr_typeX ? u1 : u2),
                                    GraphMarkers = new[] { markerPoint }
                                });
                            }
                        }
                        result_.Add(new DC9307MeasValuesObjectString()
                        {
                            Range = editkey_,
                            Groupe = Resources.REP_AdvancedThresholdConfiguration,
                            Titel = Resources.REP_Bend,
                            Value1 = thr_bnd ? Resources.REP_On : Resources.REP_Off,
                            ExtSettings = true
                        });
                        if (thr_bnd)
                        {
                            float bnth_rise_ = GetValue<float>("SDSK_{0}", buid_);
                            result_.Add(new DC9307MeasValuesObjectFloat
                            {
                                Range = editkey_,
                                Groupe = Resources.REP_AdvancedThresholdConfiguration,
                                Titel = Resources.REP_DeltaRiseBend,
                                Value = bnth_rise_,
                                Unit = string.Format("{0} / {1}", u1, EinheitX),
                                ExtSettings = true
                            });
                            bnth_rise_ = GetValue<float>("SDYK_{0}", buid_);
                            result_.Add(new DC9307MeasValuesObjectFloat
                            {
                                Range = editkey_,
                                Groupe = Resources.REP_AdvancedThresholdConfiguration,
                                Titel = Resources.REP_DeltaYBend,
                                Value = bnth_rise_,
                                Unit = u1,
                                ExtSettings = true
                            });
                        }
                        //Abs-Max-Marker
                        bool thr_aMax = GetValue<bool>("SAAF_{0}", buid_);
                        if (thr_aMax)
                        {
                            float[] max_a_marker_ = GetValue<float[]>("SMAA_{0}", buid_);
                            if (max_a_marker_ != null && max_a_marker_.Length > 1)
                            {
                                markerPoint = new CBCGChartMarkerPoint
                                {
                                    X = max_a_marker_[0],
                                    Y = max_a_marker_[1],
                                    IsY2 = Y2_Kanal3_8
                                };
                                result_.Add(new DC9307MeasValuesObjectXY
                                {
                                    Range = editkey_,
                                    Groupe = Resources.REP_Results,
                                    Titel = Resources.REP_AbsoluteMaximum,
                                    ValueX = max_a_marker_[0],
                                    ValueY = max_a_marker_[1],
                                    UnitX = EinheitX,
                                    UnitY = u1,
                                    GraphMarkers = new[] { markerPoint }
                                });
                            }
                        }
                        result_.Add(new DC9307MeasValuesObjectString()
                        {
                            Range = editkey_,
                            Groupe = Resources.REP_AdvancedThresholdConfiguration,
                            Titel = Resources.REP_AbsoluteMaximum,
                            Value1 = thr_aMax ? Resources.REP_On : Resources.REP_Off,
                            ExtSettings = true
                        });
                        //Abs-Min-Marker
                        bool fest_aMIN = GetValue<bool>("SIAF_{0}", buid_);
                        if (fest_aMIN)
                        {
                            float[] mia_value_ = GetValue<float[]>("SMIA_{0}", buid_);
                            if (mia_value_ != null && mia_value_.Length > 1)
                            {
                                markerPoint = new CBCGChartMarkerPoint
                                {
                                    X = mia_value_[0],
                                    Y = mia_value_[1],
                                    IsY2 = Y2_Kanal3_8
                                };
                                result_.Add(new DC9307MeasValuesObjectXY
                                {
                                    Range = editkey_,
                                    Groupe = Resources.REP_Results,
                                    Titel = Resources.REP_AbsoluteMinimum,
                                    ValueX = mia_value_[0],
                                    ValueY = mia_value_[1],
                                    UnitX = EinheitX,
                                    UnitY = u1,
                                    GraphMarkers = new[] { markerPoint }
                                });
                            }
                        }
                        result_.Add(new DC9307MeasValuesObjectString()
                        {
                            Range = editkey_,
                            Groupe = Resources.REP_AdvancedThresholdConfiguration,
                            Titel = Resources.REP_AbsoluteMinimum,
                            Value1 = fest_aMIN ? Resources.REP_On : Resources.REP_Off,
                            ExtSettings = true
                        });

                        //Loc-Max-Marker
                        bool thr_lMax = GetValue<bool>("SALF_{0}", buid_);
                        if (thr_lMax)
                        {
                            float[] max_l_marker_ = GetValue<float[]>("SMAL_{0}", buid_);
                            if (max_l_marker_ != null && max_l_marker_.Length > 1)
                            {
                                markerPoint = new CBCGChartMarkerPoint
                                {
                                    X = max_l_marker_[0],
                                    Y = max_l_marker_[1],
                                    IsY2 = Y2_Kanal3_8
                                };
                                result_.Add(new DC9307MeasValuesObjectXY
                                {
                                    Range = editkey_,
                                    Groupe = Resources.REP_Results,
                                    Titel = Resources.REP_LocalMaximum,
                                    ValueX = max_l_marker_[0],
                                    ValueY = max_l_marker_[1],
                                    UnitX = EinheitX,
                                    UnitY = u1,
                                    GraphMarkers = new[] { markerPoint }
                                });
                            }
                        }
                        result_.Add(new DC9307MeasValuesObjectString()
                        {
                            Range = editkey_,
                            Groupe = Resources.REP_AdvancedThresholdConfiguration,
                            Titel = Resources.REP_LocalMaximum,
                            Value1 = thr_lMax ? Resources.REP_On : Resources.REP_Off,
                            ExtSettings = true
                        });
                        if (thr_lMax)
                        {
                            float thmla_delta_ = GetValue<float>("SDMA_{0}", buid_);
                            result_.Add(new DC9307MeasValuesObjectFloat
                            {
                                Range = editkey_,
                                Groupe = Resources.REP_AdvancedThresholdConfiguration,
                                Titel = Resources.REP_DeltaYLocalMaximum,
                                Value = thmla_delta_,
                                ExtSettings = true
                            });
                        }


                        // Local minimum: a point row is added when SILF is set and SMIL has at
                        // least two elements, followed by its On/Off row and, when set, the SDMI
                        // delta.
                        bool thr_lMin = GetValue<bool>("SILF_{0}", buid_);
                        if (thr_lMin)
                        {
                            float[] min_l_marker_ = GetValue<float[]>("SMIL_{0}", buid_);
                            if (min_l_marker_ != null && min_l_marker_.Length > 1)
                            {
                                result_.Add(new DC9307MeasValuesObjectXY
                                {
                                    Range = editkey_,
                                    Groupe = Resources.REP_Results,
                                    Titel = Resources.REP_LocalMinimum,
                                    ValueX = min_l_marker_[0],
                                    ValueY = min_l_marker_[1],
                                    UnitX = EinheitX,
                                    UnitY = u1
                                });
                            }
                        }
                        result_.Add(new DC9307MeasValuesObjectString()
                        {
                            Range = editkey_,
                            Groupe = Resources.REP_AdvancedThresholdConfiguration,
                            Titel = Resources.REP_LocalMinimum,
                            Value1 = thr_lMin ? Resources.REP_On : Resources.REP_Off,
                            ExtSettings = true
                        });
                        if (thr_lMin)
                        {
                            float thmli_delta_ = GetValue<float>("SDMI_{0}", buid_);
                            result_.Add(new DC9307MeasValuesObjectFloat
                            {
                                Range = editkey_,
                                Groupe = Resources.REP_AdvancedThresholdConfiguration,
                                Titel = Resources.REP_DeltaYLocalMinimum,
                                Value = thmli_delta_,
                                ExtSettings = true
                            });
                        }
                        bool thr_Mint = GetValue<bool>("SMIF_{0}", buid_);
                        if (thr_Mint)
                        {
                            float rwerty_ = GetValue<float>("SMIT_{0}", buid_);
                            result_.Add(new DC9307MeasValuesObjectFloat
                            {
                                Range = editkey_,
                                Groupe = Resources.REP_Results,
                                Titel = Resources.REP_MeanValueY,
                                Value = rwerty_,
                                Unit = u1
                            });
                        }
                        result_.Add(new DC9307MeasValuesObjectString()
                        {
                            Range = editkey_,
                            Groupe = Resources.REP_AdvancedThresholdConfiguration,
                            Titel = Resources.REP_MeanValueY,
                            Value1 = thr_Mint ? Resources.REP_On : Resources.REP_Off,
                            ExtSettings = true
                        });
                        bool thr_Grad = GetValue<bool>("SGRF_{0}", buid_);
                        if (thr_Grad)
                        {
                            float grad_value_ = GetValue<float>("SGRA_{0}", buid_);
                            result_.Add(new DC9307MeasValuesObjectFloat
                            {
                                Range = editkey_,
                                Groupe = Resources.REP_Results,
                                Titel = Resources.REP_Gradient,
                                Value = grad_value_
                            });
                        }
                        result_.Add(new DC9307MeasValuesObjectString()
                        {
                            Range = editkey_,
                            Groupe = Resources.REP_AdvancedThresholdConfiguration,
                            Titel = Resources.REP_Gradient,
                            Value1 = thr_Grad ? Resources.REP_On : Resources.REP_Off,
                            ExtSettings = true
                        });
                        bool thr_Flai = GetValue<bool>("SFLF_{0}", buid_);
                        if (thr_Flai)
                        {
                            float fflaf_value_ = GetValue<float>("SFLA_{0}", buid_);
                            result_.Add(new DC9307MeasValuesObjectFloat
                            {
                                Range = editkey_,
                                Groupe = Resources.REP_Results,
                                Titel = Resources.REP_Area,
                                Value = fflaf_value_
                            });
                        }
                        result_.Add(new DC9307MeasValuesObjectString()
                        {
                            Range = editkey_,
                            Groupe = Resources.REP_AdvancedThresholdConfiguration,
                            Titel = Resources.REP_Area,
                            Value1 = thr_Flai ? Resources.REP_On : Resources.REP_Off,
                            ExtSettings = true
                        });
                    }
                }
                // The type row prints X for an STYP of 0 and Y for any other value, followed by
                // the threshold word.
                result_.Add(new DC9307MeasValuesObjectString()
                {
                    Range = editkey_,
                    Groupe = Resources.REP_Setting,
                    Titel = Resources.REP_ThresholdType,
                    Value1 = string.Format("{0} {1}", (thr_select == 0 ? "X" : "Y"), Resources.REP_Threshold)
                });

                // Min and Max of the threshold range use u2, and the threshold value itself uses
                // u1.
                x_ = GetValue<float>("SGRZ_{0}_Min", buid_);
                y_ = GetValue<float>("SGRZ_{0}_Max", buid_);
                result_.Add(new DC9307MeasValuesObjectXY()
                {
                    Range = editkey_,
                    Groupe = Resources.REP_Setting,
                    Titel = string.Format("{0}, {1}", Resources.REP_Min, Resources.REP_Max),
                    ValueX = x_,
                    ValueY = y_,
                    UnitX = u2,
                    UnitY = u2
                });

                x_ = GetValue<float>("SGRZ_{0}_Value", buid_);
                result_.Add(new DC9307MeasValuesObjectFloat()
                {
                    Range = editkey_,
                    Groupe = Resources.REP_Setting,
                    Titel = Resources.REP_Value,
                    Value = x_,
                    Unit = u1
                });

                // Passage directions fill two columns. LrUo gives lower-to-upper for X-type
                // thresholds and left-to-right otherwise, while RlOu gives upper-to-lower or
                // right-to-left. The row appears when at least one is set.
                if (GetValue<bool>("SDUR_{0}_LrUo", buid_)) preText1 = (thr_typeX ? Resources.REP_LowerToUpper : Resources.REP_LeftToRight);
                if (GetValue<bool>("SDUR_{0}_RlOu", buid_)) preText2 = (thr_typeX ? Resources.REP_UpperToLower : Resources.REP_RightToLeft);

                if ((preText1.Length > 0) | (preText2.Length > 0))
                {
                    result_.Add(new DC9307MeasValuesObjectString
                    {
                        Range = editkey_,
                        Groupe = Resources.REP_Setting,
                        Titel = Resources.REP_PassageDirection,
                        Value1 = preText1,
                        Value2 = preText2
                    });
                }
                // The evaluation row appears only when SBEW is set, and reads On.
                if (GetValue<bool>("SBEW_{0}", buid_))
                {
                    result_.Add(new DC9307MeasValuesObjectString
                    {
                        Range = editkey_,
                        Groupe = Resources.REP_Setting,
                        Titel = Resources.REP_Evaluation,
                        Value1 = Resources.REP_On
                    });
                }

                // SKAB is an index into GetSkabDataList. SDUB is then shown as the first-pass flag
                // through the reused y2Channel_.
                int skab_select = GetValue<int>("SKAB_{0}", buid_);
                result_.Add(new DC9307MeasValuesObjectString
                {
                    Range = editkey_,
                    Groupe = Resources.REP_Setting,
                    Titel = Resources.REP_CurveSegment,
                    Value1 = DC9307ParameterUIPrintDataListFactory.GetSkabDataList()[skab_select].Text.ToString()
                });

                y2Channel_ = GetValue<bool>("SDUB_{0}", buid_);
                preText1 = y2Channel_ ? Resources.REP_Yes : Resources.REP_No;
                result_.Add(new DC9307MeasValuesObjectString
                {
                    Range = editkey_,
                    Groupe = Resources.REP_Setting,
                    Titel = Resources.REP_EvalOnlyFirtPass,
                    Value1 = preText1
                });

                skab_select = GetValue<int>("SKAN_{00}", buid_);
                preText1 = skab_select == 1 ? "Y1 " : "Y2";
                result_.Add(new DC9307MeasValuesObjectString
                {
                    Range = editkey_,
                    Groupe = Resources.REP_Setting,
                    Titel = Resources.REP_YChannel,
                    Value1 = preText1
                });
            }
            #endregion
            #region Overview - DST
            // Two rotary elements keyed DSST_1 and DSST_2, with no logger variant. In logger mode
            // the evaluation, extrema and X-limit rows are skipped. Only the setting rows from the
            // passage direction on are added, with an empty direction text.
            for (int i = 1; i <= 2; i++)
            {
                preText1 = "";

                buid_ = i.ToString("0");
                editkey_ = string.Format("DSST_{0}", buid_);
                if (!GetValue<bool>("DSST_{0}", buid_)) continue;
                if (is1Channel_ == false && GetValue<int>("DKAN_{0}", buid_) == 2) continue;
                string u = GetValue<string>("RotarySwitch{0}_YUnit", new[] { i.ToString("0") });
                Y2_Kanal3_8 = GetValue<int>("DKAN_{0}", buid_) == 2 ? true : false;
                int dst_select;

                y2Channel_ = GetValue<bool>("DBEW_{0}", buid_);
                if (!MeasloggerData)
                {
                    // The result row depends on DBEW. The counts and Y statistics of the found
                    // minima and maxima are listed regardless of it.
                    if (y2Channel_)
                    {
                        //Auswerteergebnis
                        int evalResult_ = GetValue<int>("DBEF_{0}", buid_);
                        result_.Add(new DC9307MeasValuesObjectIconString()
                        {
                            Range = editkey_,
                            Groupe = Resources.REP_Evaluation,
                            Titel = Resources.REP_EvalResult,
                            Value = (evalResult_ == 1 ? Resources.REP_Ok : Resources.REP_Nok) + (y2Channel_ ? "" : " *"),
                            Icon = evalResult_ == 1 ? Resources.SmileyGreen : Resources.SmileyRed
                        });
                    }
                    // DANI and DANA hold the number of minima and maxima found. They are read
                    // again below to drive the point lists.
                    int extremaCount_ = GetValue<int>("DANI_{0}", buid_);
                    result_.Add(new DC9307MeasValuesObjectInt()
                    {
                        Range = editkey_,
                        Groupe = Resources.REP_Evaluation,
                        Titel = Resources.REP_NumberOfMinimums,
                        Value = extremaCount_
                    });
                    extremaCount_ = GetValue<int>("DANA_{0}", buid_);
                    result_.Add(new DC9307MeasValuesObjectInt()
                    {
                        Range = editkey_,
                        Groupe = Resources.REP_Evaluation,
                        Titel = Resources.REP_NumberOfMaximums,
                        Value = extremaCount_
                    });
                    x_ = GetValue<float>("DMII_{0}", buid_);
                    result_.Add(new DC9307MeasValuesObjectFloat()
                    {
                        Range = editkey_,
                        Groupe = Resources.REP_Evaluation,
                        Titel = Resources.REP_YMeanValueMinima,
                        Value = x_,
                        Unit = u
                    });
                    x_ = GetValue<float>("DMIA_{0}", buid_);
                    result_.Add(new DC9307MeasValuesObjectFloat()
                    {
                        Range = editkey_,
                        Groupe = Resources.REP_Evaluation,
                        Titel = Resources.REP_YMeanValueMaxima,
                        Value = x_,
                        Unit = u
                    });
                    x_ = GetValue<float>("DDII_{0}", buid_);
                    result_.Add(new DC9307MeasValuesObjectFloat()
                    {
                        Range = editkey_,
                        Groupe = Resources.REP_Evaluation,
                        Titel = Resources.REP_YDifferenceMinima,
                        Value = x_,
                        Unit = u
                    });
                    x_ = GetValue<float>("DDIA_{0}", buid_);
                    result_.Add(new DC9307MeasValuesObjectFloat()
                    {
                        Range = editkey_,
                        Groupe = Resources.REP_Evaluation,
                        Titel = Resources.REP_YDifferenceMaxima,
                        Value = x_,
                        Unit = u
                    });
                    //Minima
                    extremaCount_ = GetValue<int>("DANI_{0}", buid_);
                    // One row per minimum, titled with the minima label and a 1-based number. With
                    // DANI 3 and three X and Y values, the rows are numbered 1 to 3. If either
                    // coordinate array is missing or its length differs from the count, no minimum
                    // rows are added.
                    if (extremaCount_ > 0)
                    {
                        float[] xk_ = GetValue<float[]>("DIXK_{0}", buid_);
                        float[] yk_ = GetValue<float[]>("DIYK_{0}", buid_);
                        if (xk_ != null && yk_ != null && xk_.Length == extremaCount_ && yk_.Length == extremaCount_)
                        {
                            for (int y = 0; y < extremaCount_; y++)
                            {
                                markerPoint = new CBCGChartMarkerPoint
                                {
                                    X = xk_[y],
                                    Y = yk_[y],
                                    IsY2 = Y2_Kanal3_8
                                };
                                result_.Add(new DC9307MeasValuesObjectXY
                                {
                                    Range = editkey_,
                                    Groupe = Resources.MeasValuesMinimaMaxima,
                                    Titel = string.Format("{0} {1}", Resources.MeasMinima, y + 1),
                                    ValueX = xk_[y],
                                    ValueY = yk_[y],
                                    UnitX = EinheitX,
                                    UnitY = u,
                                    GraphMarkers = new[] { markerPoint }
                                });
                            }
                        }
                    }
                    //Maxima
                    extremaCount_ = GetValue<int>("DANA_{0}", buid_);
                    // The maxima list follows the same rule with DANA, DAXK and DAYK.
                    if (extremaCount_ > 0)
                    {
                        float[] xk_ = GetValue<float[]>("DAXK_{0}", buid_);
                        float[] yk_ = GetValue<float[]>("DAYK_{0}", buid_);
                        if (xk_ != null && yk_ != null && xk_.Length == extremaCount_ && yk_.Length == extremaCount_)
                        {
                            for (int y = 0; y < extremaCount_; y++)
                            {
                                markerPoint = new CBCGChartMarkerPoint
                                {
                                    X = xk_[y],
                                    Y = yk_[y],
                                    IsY2 = Y2_Kanal3_8
                                };
                                result_.Add(new DC9307MeasValuesObjectXY
                                {
                                    Range = editkey_,
                                    Groupe = Resources.MeasValuesMinimaMaxima,
                                    Titel = string.Format("{0} {1}", Resources.MeasMaxima, y + 1),
                                    ValueX = xk_[y],
                                    ValueY = yk_[y],
                                    UnitX = EinheitX,
                                    UnitY = u,
                                    GraphMarkers = new[] { markerPoint }
                                });
                            }
                        }
                    }

                    //Grenzen
                    x_ = GetValue<float>("DGRZ_{0}_Xmin", buid_);
                    // The X range limits of the element are listed only for full measurements,
                    // each as a single value in the X unit.
                    result_.Add(new DC9307MeasValuesObjectFloat()
                    {
                        Range = editkey_,
                        Groupe = Resources.REP_Setting,
                        Titel = Resources.REP_Xmin,
                        Value = x_,
                        Unit = EinheitX
                    });
                    x_ = GetValue<float>("DGRZ_{0}_Xmax", buid_);
                    result_.Add(new DC9307MeasValuesObjectFloat()
                    {
                        Range = editkey_,
                        Groupe = Resources.REP_Setting,
                        Titel = Resources.REP_Xmax,
                        Value = x_,
                        Unit = EinheitX
                    });

                    // DDUR selects the passage direction text. Only the left-to-right and
                    // right-to-left modes produce text; other values keep it empty.
                    dst_select = GetValue<int>("DDUR_{0}", buid_);
                    switch (dst_select)
                    {
                        case (int)EBCPSwstDrehwinkelMode.L_To_R:
                            preText1 = Resources.REP_LeftToRight;
                            break;
                        case (int)EBCPSwstDrehwinkelMode.R_To_L:
                            preText1 = Resources.REP_RightToLeft;
                            break;
                    }
                }

                // Added in both modes, possibly with an empty value.
                result_.Add(new DC9307MeasValuesObjectString
                {
                    Range = editkey_,
                    Groupe = Resources.REP_Setting,
                    Titel = Resources.REP_PassageDirection,
                    Value1 = preText1
                });

                //Minima
                dst_select = GetValue<int>("DAGI_{0}", buid_);
                // Target counts and limits for minima and maxima are listed in both modes. Counts
                // are integers; Y limits, deltas and hysteresis use the element's Y unit; distance
                // limits use the X unit.
                result_.Add(new DC9307MeasValuesObjectInt()
                {
                    Range = editkey_,
                    Groupe = Resources.REP_Setting,
                    Titel = Resources.REP_NumberMinimaTarget,
                    Value = dst_select
                });
                dst_select = GetValue<int>("DAGA_{0}", buid_);
                result_.Add(new DC9307MeasValuesObjectInt()
                {
                    Range = editkey_,
                    Groupe = Resources.REP_Setting,
                    Titel = Resources.REP_NumberMaximaTarget,
                    Value = dst_select
                });

                x_ = GetValue<float>("DYGI_{0}_Ymin", buid_);
                result_.Add(new DC9307MeasValuesObjectFloat()
                {
                    Range = editkey_,
                    Groupe = Resources.REP_Setting,
                    Titel = Resources.REP_YminLimitMinima,
                    Value = x_,
                    Unit = u
                });
                x_ = GetValue<float>("DYGI_{0}_Ymax", buid_);
                result_.Add(new DC9307MeasValuesObjectFloat()
                {
                    Range = editkey_,
                    Groupe = Resources.REP_Setting,
                    Titel = Resources.REP_YmaxLimitMinima,
                    Value = x_,
                    Unit = u
                });
                x_ = GetValue<float>("DYGA_{0}_Ymin", buid_);
                result_.Add(new DC9307MeasValuesObjectFloat()
                {
                    Range = editkey_,
                    Groupe = Resources.REP_Setting,
                    Titel = Resources.REP_YminLimitMaxima,
                    Value = x_,
                    Unit = u
                });
                x_ = GetValue<float>("DYGA_{0}_Ymax", buid_);
                result_.Add(new DC9307MeasValuesObjectFloat()
                {
                    Range = editkey_,
                    Groupe = Resources.REP_Setting,
                    Titel = Resources.REP_YmaxLimitMaxima,
                    Value = x_,
                    Unit = u
                });
                x_ = GetValue<float>("DYDI_{0}", buid_);
                result_.Add(new DC9307MeasValuesObjectFloat()
                {
                    Range = editkey_,
                    Groupe = Resources.REP_Setting,
                    Titel = Resources.REP_DeltaYLimitMinima,
                    Value = x_,
                    Unit = u
                });
                x_ = GetValue<float>("DYDA_{0}", buid_);
                result_.Add(new DC9307MeasValuesObjectFloat()
                {
                    Range = editkey_,
                    Groupe = Resources.REP_Setting,
                    Titel = Resources.REP_DeltaYLimitMaxima,
                    Value = x_,
                    Unit = u
                });
                x_ = GetValue<float>("DXGI_{0}_Xmin", buid_);
                result_.Add(new DC9307MeasValuesObjectFloat()
                {
                    Range = editkey_,
                    Groupe = Resources.REP_Setting,
                    Titel = Resources.REP_XminDistanceMinima,
                    Value = x_,
                    Unit = EinheitX
                });
                x_ = GetValue<float>("DXGI_{0}_Xmax", buid_);
                result_.Add(new DC9307MeasValuesObjectFloat()
                {
                    Range = editkey_,
                    Groupe = Resources.REP_Setting,
                    Titel = Resources.REP_XmaxDistanceMinima,
                    Value = x_,
                    Unit = EinheitX
                });
                x_ = GetValue<float>("DXGA_{0}_Xmin", buid_);
                result_.Add(new DC9307MeasValuesObjectFloat()
                {
                    Range = editkey_,
                    Groupe = Resources.REP_Setting,
                    Titel = Resources.REP_XminDistanceMaxima,
                    Value = x_,
                    Unit = EinheitX
                });
                x_ = GetValue<float>("DXGA_{0}_Xmax", buid_);
                result_.Add(new DC9307MeasValuesObjectFloat()
                {
                    Range = editkey_,
                    Groupe = Resources.REP_Setting,
                    Titel = Resources.REP_XmaxDistanceMaxima,
                    Value = x_,
                    Unit = EinheitX
                });
                x_ = GetValue<float>("DYHY_{0}", buid_);
                result_.Add(new DC9307MeasValuesObjectFloat()
                {
                    Range = editkey_,
                    Groupe = Resources.REP_Setting,
                    Titel = Resources.REP_YHysteresis,
                    Value = x_,
                    Unit = u
                });

                // The rotary element's evaluation row reads On in every case, without consulting
                // DBEW.
                result_.Add(new DC9307MeasValuesObjectString()
                {
                    Range = editkey_,
                    Groupe = Resources.REP_Setting,
                    Titel = Resources.REP_Evaluation,
                    Value1 = Resources.REP_On
                });

                // DKAB is an index into GetDkabDataList. The channel text here has no trailing
                // space after "Y1".
                dst_select = GetValue<int>("DKAB_{0}", buid_);
                result_.Add(new DC9307MeasValuesObjectString()
                {
                    Range = editkey_,
                    Groupe = Resources.REP_Setting,
                    Titel = Resources.REP_CurveSegment,
                    Value1 = DC9307ParameterUIPrintDataListFactory.GetDkabDataList()[dst_select].Text
                });
                dst_select = GetValue<int>("DKAN_{0}", buid_);
                preText1 = dst_select == 1 ? "Y1" : "Y2";
                result_.Add(new DC9307MeasValuesObjectString()
                {
                    Range = editkey_,
                    Groupe = Resources.REP_Setting,
                    Titel = Resources.REP_YChannel,
                    Value1 = preText1
                });
            }
            #endregion
            #region Overview - Raw Curves
            //Kurven (a protocol saved without its curves is read back with an empty list)
            if (Curves != null && Curves.Count > 0)
            {
                // All raw points go into one CURVES section, and only the first entry of Curves is
                // used.
                editkey_ = "CURVES";
                string u1 = this.EinheitY1;
                string u2 = this.EinheitY2;
                // Channel 1 is shown unless the limitation is Y3Y4. Channel 2 needs is1Channel_, a
                // Y2 list at least as long as the X list, and no limitation to Y1Y2. For example,
                // 500 X points with 500 Y2 points under YX give both columns, while 499 Y2 points
                // leave Y2 out.
                bool chanel1_ = ChanelLimitation != EBCPMeasChanelLimitation.Y3Y4;
                bool chanel2_ = ((is1Channel_) && (Curves[0].Y2 != null) && (Curves[0].Y2.Count >= Curves[0].X.Count) && (ChanelLimitation != EBCPMeasChanelLimitation.Y1Y2));

                // The group heading names the columns actually present: "X, Y1, Y2", "X, Y1" or
                // "X, Y2".
                if (chanel1_ && chanel2_) group_ = string.Format("{0} {1}, {2}, {3}", Resources.REP_MeasCurveChannel, "X", "Y1", "Y2");
                else if (chanel1_) group_ = string.Format("{0} {1}, {2}", Resources.REP_MeasCurveChannel, "X", "Y1");
                else group_ = string.Format("{0} {1}, {2}", Resources.REP_MeasCurveChannel, "X", "Y2");

                // Points are numbered from 1 and that number becomes the row title, while index i
                // - 1 addresses the value lists.
                for (int i = 1; i <= Curves[0].Count; i++)
                {
                    x_ = Curves[0].X[i - 1];

                    // Y values are read only while the list still holds an entry at that index.
                    if ((chanel1_) && (Curves[0].Y1 != null) && (!(Curves[0].Y1.Count < i)))
                        y_ = Curves[0].Y1[i - 1];
                    if ((chanel2_) && (Curves[0].Y2 != null) && (!(Curves[0].Y2.Count < i)))
                        x2_ = Curves[0].Y2[i - 1];

                    buid_ = i.ToString("0");
                    // Each point gives one row. A single channel produces an XY row with one
                    // marker on the matching axis.
                    if ((chanel1_) && (!(chanel2_)))
                    {
                        markerPoint = new CBCGChartMarkerPoint
                        {
                            X = x_,
                            Y = y_,
                            IsY2 = false

                        };
                        result_.Add(new DC9307MeasValuesObjectXY
                        {
                            Range = editkey_,
                            Groupe = group_,
                            Titel = buid_,
                            ValueX = x_,
                            ValueY = y_,
                            UnitX = EinheitX,
                            UnitY = u1,
                            GraphMarkers = new[] { markerPoint }
                        });
                    }
                    else if ((!(chanel1_)) && (chanel2_))
                    {
                        markerPoint = new CBCGChartMarkerPoint
                        {
                            X = x_,
                            Y = x2_,
                            IsY2 = true
                        };
                        result_.Add(new DC9307MeasValuesObjectXY
                        {
                            Range = editkey_,
                            Groupe = group_,
                            Titel = buid_,
                            ValueX = x_,
                            ValueY = x2_,
                            UnitX = EinheitX,
                            UnitY = u2,
                            GraphMarkers = new[] { markerPoint }
                        });
                    }
                    else if ((chanel1_) && (chanel2_))
                    {
                        markerPoint = new CBCGChartMarkerPoint
                        {
                            X = x_,
                            Y = y_,
                            IsY2 = false
                        };
                        CBCGChartMarkerPoint markerPoint2 = new CBCGChartMarkerPoint
                        {
                            X = x_,
                            Y = x2_,
                            IsY2 = true
                        };
                        // With both channels, a single XY12 row carries both Y values and two
                        // markers that share the X value.
                        result_.Add(new DC9307MeasValuesObjectXY12
                        {
                            Range = editkey_,
                            Groupe = group_,
                            Titel = buid_,
                            ValueX = x_,
                            ValueY1 = y_,
                            ValueY2 = x2_,
                            UnitX = EinheitX,
                            UnitY1 = u1,
                            UnitY2 = u2,
                            GraphMarkers = new[] { markerPoint, markerPoint2 }
                        });
                    }
                }
            }
            #endregion
            // The finished list is stored as the cached result that later calls return directly.
            _cacheMeasValuesObjects = result_;
            return _cacheMeasValuesObjects;
        }
    }
}
