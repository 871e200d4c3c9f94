/*
 * Builds a flat list of report rows for one measurement. Each row carries a Range key for its
 * section, a group heading, a title and typed values. The rows always come in the same order: the
 * overview, the AKRV curve points, the optional documentation, windows 1 to 3, the HKST and TREN
 * evaluation, and finally the points of the first curve. Values come partly from properties of the
 * class and partly from GetValue calls with composed parameter names. UdapteAllUnits,
 * GetFensterMinMax and UpdateFEAUs are each called before the rows that read their area. The
 * finished list is cached in _cacheMeasValuesObjects and returned on every later call.
 */
namespace GALSAZA.Device.DC9310.Meas
{
    #region using
    using MeldaTra.Factory;
    using MeldaTra.Factory.Contracts;
    using MeldaTra.Graph;
    using MeldaTra.Graph.Marker;
    using MeldaTra.Parameters.Contracts;
    using MeldaTra.Parameters.Enums;
    using MeldaTra.Persistence.Contracts;
    using MeldaTra.RulesEngine.Enums;
    using MeldaTra.UI.Controls.ComboBoxes;
    using GALSAZA.Device.DC9310.Meas.Parameter;
    using GALSAZA.Device.DC9310.Parameter;
    using GALSAZA.Device.DC9310.Parameter.Program;
    using GALSAZA.Device.DC9310.Properties;
    using GALSAZA.Persistence.File.Crc;
    using System;
    using System.Collections.Generic;
    #endregion
    public partial class DC9310MeasParameter : CBCPMeasParameterBase, IDC9310UnitModel
    {
        #region IDC9310UnitModel implementation
        #region Public Methods

        /// <summary>
        /// Returns the cached rows if they exist. Otherwise it builds the complete list, stores it
        /// in the cache only after every section has succeeded, and returns the field.
        /// </summary>
        public List<DC9310MeasValuesObject> GetMeasValuesObjects()
        {
            int index = 0;

            IBCFAppContext CurrentAppContext = GlobalFactory.CurrentAppContext;

            // The cache is checked before anything is read. Once the list is filled, parameter
            // changes made afterwards do not appear in it unless the field is reset.
            if (_cacheMeasValuesObjects != null) return _cacheMeasValuesObjects;

            string index2;
            string sGroup;
            // x and y are scratch values reused by several sections. isY2Curve is never set to
            // true here, so every window and HKST marker is placed on the Y1 axis.
            float x = 0, y = 0, y2 = 0; bool isY2Curve = false;
            CBCGChartMarkerPoint marker;
            // The initial capacity of 20000 leaves room for one row per curve point without the
            // list having to grow repeatedly.
            List<DC9310MeasValuesObject> measValuesObjects
             = new List<DC9310MeasValuesObject>(20000);

            try
            {
                // This is called first, before any row that reads EinheitX or EinheitY.
                UdapteAllUnits();
                string sRange;

                #region Overview
                // Every row up to the AKRV section shares the Range key OVERVIEW and the overview
                // group heading.
                sRange = "OVERVIEW";
                string sGruppe = Resources.REP_Overview;
                measValuesObjects.Add(new DC9310MeasValuesObjectIconString
                {
                    Range = sRange,
                    Groupe = sGruppe,
                    Titel = Resources.CreatedWithDevice,
                    Value = Resources.Digiforce9310,
                });
                measValuesObjects.Add(new DC9310MeasValuesObjectIconString
                {
                    Range = sRange,
                    Groupe = sGruppe,
                    Titel = Resources.StationName,
                    Value = DeviceStationName,                    // ->ucDocu
                });
                measValuesObjects.Add(new DC9310MeasValuesObjectIconString
                {
                    Range = sRange,
                    Groupe = sGruppe,
                    Titel = Resources.DeviceSerial,
                    Value = DeviceSerialNo,                       // ->ucDocu
                });
                // A row whose title is a single space and that has no value serves as a spacer.
                measValuesObjects.Add(new DC9310MeasValuesObjectString
                {
                    Range = sRange,
                    Groupe = sGruppe,
                    Titel = " ",
                });

                #region Totalresult
                // A total result row is only written for SingleChanel. Any MALL_Result other than
                // exactly "IO", including null, is shown as NOK with the red icon.
                if (ChanelLimitation == EBCPMeasChanelLimitation.SingleChanel)
                {
                    measValuesObjects.Add(new DC9310MeasValuesObjectIconString
                    {
                        Range = sRange,
                        Groupe = sGruppe,
                        Titel = Resources.REP_TotalResult,
                        Value = (MALL_Result == "IO") ? Resources.REP_Ok : Resources.REP_Nok,
                        Icon = (MALL_Result == "IO") ? Resources.SmileyGreen : Resources.SmileyRed,
                    });
                }
                #endregion
                #region XYOverload
                // Overload and overflow rows appear only when their flag is set, and no "No" row
                // is ever written.
                if (MALL_XOverload)
                {
                    measValuesObjects.Add(new DC9310MeasValuesObjectIconString
                    {
                        Range = sRange,
                        Groupe = sGruppe,
                        Titel = "X" + "-" + Resources.MeasurementChannelOverdriven,
                        Value = Resources.REP_Yes,
                        Icon = Resources.Invalid
                    });
                }
                if (MALL_YOverload)
                {
                    measValuesObjects.Add(new DC9310MeasValuesObjectIconString
                    {
                        Range = sRange,
                        Groupe = sGruppe,
                        Titel = "Y" + "-" + Resources.MeasurementChannelOverdriven,
                        Value = Resources.REP_Yes,
                        Icon = Resources.Invalid
                    });
                }
                if (MALL_OverCount)
                {
                    measValuesObjects.Add(new DC9310MeasValuesObjectIconString
                    {
                        Range = sRange,
                        Groupe = sGruppe,
                        Titel = Resources.OverflowCountOfMeasurements,
                        Value = Resources.REP_Yes,
                        Icon = Resources.Invalid
                    });
                }
                #endregion
                #region Tolerance band
                // The tolerance rows for X and Y are only written for positive values, so 0 or a
                // negative value suppresses the row.
                if (TOLX > 0)
                {
                    measValuesObjects.Add(new DC9310MeasValuesObjectInt
                    {
                        Range = sRange,
                        Groupe = sGruppe,
                        Titel = Resources.REP_TolerancebandX + " (" + Resources.Digits + ")",
                        Value = TOLX,
                    });
                }
                if (TOLY > 0)
                {
                    measValuesObjects.Add(new DC9310MeasValuesObjectInt
                    {
                        Range = sRange,
                        Groupe = sGruppe,
                        Titel = Resources.REP_TolerancebandY1 + " (" + Resources.Digits + ")",
                        Value = TOLY,
                    });
                }
                #endregion
                #region Generate documentation
                measValuesObjects.Add(new DC9310MeasValuesObjectString
                {
                    Range = sRange,
                    Groupe = sGruppe,
                    Titel = Resources.REP_CreationDate,
                    Value1 = Info_Date.ToString(),
                });
                // The creator row is omitted for a null or empty Info_Creator. The creation date
                // above is always written.
                if (Info_Creator != null && Info_Creator.Length > 0)
                    measValuesObjects.Add(new DC9310MeasValuesObjectString
                    {
                        Range = sRange,
                        Groupe = sGruppe,
                        Titel = Resources.REP_Creator,
                        Value1 = Info_Creator,
                    });
                #endregion
                #region File
                // The CRC row appears only for parameters loaded from a file. The icon is valid
                // only for Correspond, and every other CRC state shows the invalid icon.
                if (Info_Source_Current == EBCPParameterSource.FromFile)
                    measValuesObjects.Add(new DC9310MeasValuesObjectIconString
                    {
                        Range = sRange,
                        Groupe = sGruppe,
                        Titel = Resources.REP_FileCrc,
                        Value = CBCUStringCrc.CrcStateResourceText(Info_CRC),
                        Icon = Info_CRC == EBCPCRCState.Correspond ? Resources.Valid : Resources.Invalid,
                    });
                #endregion
                measValuesObjects.Add(new DC9310MeasValuesObjectString
                {
                    Range = sRange,
                    Groupe = sGruppe,
                    Titel = " "
                });                                   // Leerzeile

                #region PNS
                measValuesObjects.Add(new DC9310MeasValuesObjectString
                {
                    Range = sRange,
                    Groupe = sGruppe,
                    Titel = Resources.REP_ProgramNo,
                    Value1 = PRNR.ToString(),
                });
                measValuesObjects.Add(new DC9310MeasValuesObjectString
                {
                    Range = sRange,
                    Groupe = sGruppe,
                    Titel = Resources.REP_Programname,
                    Value1 = PNAM,
                });
                #endregion

                #region 102 Counter
                measValuesObjects.Add(new DC9310MeasValuesObjectString
                {
                    Range = sRange,
                    Groupe = sGruppe,
                    Titel = Resources.PieceCounter,
                    Value1 = MALL_PieceCount.ToString()
                });
                measValuesObjects.Add(new DC9310MeasValuesObjectString
                {
                    Range = sRange,
                    Groupe = sGruppe,
                    Titel = Resources.REP_NokCounter,
                    Value1 = MALL_NioCount.ToString()
                });
                // The NOK quota is NioCount divided by PieceCount in float, times 100, with one
                // decimal. For example, 3 of 40 gives "7.5 %". A PieceCount of 0 writes "0 %"
                // instead of dividing.
                measValuesObjects.Add(new DC9310MeasValuesObjectString
                {
                    Range = sRange,
                    Groupe = sGruppe,
                    Titel = Resources.REP_NokQuota,
                    Value1 = MALL_PieceCount != 0 ? ((float)MALL_NioCount / (float)MALL_PieceCount * 100f).ToString("0.0") + " %" : "0 %"
                });


                // When the first curve holds at least MINIMUM_CURVE_VALUES points and its count
                // differs from MALL_MeasCount, both are shown through the XOfY format, curve count
                // first. For example, 1500 stored points against 2000 measured ones give a text
                // built from 1500 and 2000. Otherwise only MALL_MeasCount is shown.
                if (Curves != null && Curves.Count > 0 && MALL_MeasCount != Curves[0].Count && Curves[0].Count >= D9310Const.MINIMUM_CURVE_VALUES)
                {
                    measValuesObjects.Add(new DC9310MeasValuesObjectString
                    {
                        Range = sRange,
                        Groupe = sGruppe,
                        Titel = Resources.REP_MeasCount,
                        Value1 = string.Format(Resources.XOfY, Curves[0].Count, MALL_MeasCount)
                    });
                }
                else
                {
                    measValuesObjects.Add(new DC9310MeasValuesObjectString
                    {
                        Range = sRange,
                        Groupe = sGruppe,
                        Titel = Resources.REP_MeasCount,
                        Value1 = MALL_MeasCount.ToString()
                    });
                }
                #endregion

                // The readout duration row is only written when ProcessingTime is positive.
                if (ProcessingTime > 0)
                {
                    measValuesObjects.Add(new DC9310MeasValuesObjectString
                    {
                        Range = sRange,
                        Groupe = sGruppe,
                        Titel = Resources.REP_ReadoutDuration,
                        Value1 = ProcessingTime + " " + "ms"
                    });
                }

                #region Description

                if (Info_Description != null && Info_Description.Length > 0)
                    measValuesObjects.Add(new DC9310MeasValuesObjectString
                    {
                        Range = sRange,
                        Groupe = sGruppe,
                        Titel = Resources.Description,
                        Value1 = Info_Description
                    });
                if (Info_Editor != null && Info_Editor.Length > 0)
                    measValuesObjects.Add(new DC9310MeasValuesObjectString
                    {
                        Range = sRange,
                        Groupe = sGruppe,
                        Titel = Resources.REP_Editor,
                        Value1 = Info_Editor
                    });

                #endregion

                measValuesObjects.Add(new DC9310MeasValuesObjectString
                {
                    Range = sRange,
                    Groupe = sGruppe,
                    Titel = " "
                });                                 // Leerzeile
                #endregion

                #region AKRV
                // The AKRV section writes six points: X minimum, X maximum, Y minimum, Y maximum,
                // start and end. Each point becomes one XY row with its own marker on the Y1 axis.
                sRange = "AKRV";
                sGruppe = Resources.REP_GeneralCurveData + " " + "Y" + "1";
                x = MALL_Xmin_X;
                y = MALL_Xmin_Y;
                marker = new CBCGChartMarkerPoint
                {
                    X = x,
                    Y = y,
                    IsY2 = false
                };
                // Each XY row gets its own one-element marker array, so a selected row can
                // highlight exactly its point on the graph.
                measValuesObjects.Add(new DC9310MeasValuesObjectXY
                {
                    Range = sRange,
                    Groupe = sGruppe,
                    Titel = Resources.REP_Xmin,
                    ValueX = x,
                    ValueY = y,
                    UnitX = EinheitX,
                    UnitY = EinheitY,
                    GraphMarkers = new CBCGChartMarkerPoint[] { marker },
                });
                x = MALL_Xmax_X;
                y = MALL_Xmax_Y;
                marker = new CBCGChartMarkerPoint
                {
                    X = x,
                    Y = y,
                    IsY2 = false
                };
                measValuesObjects.Add(new DC9310MeasValuesObjectXY
                {
                    Range = sRange,
                    Groupe = sGruppe,
                    Titel = Resources.REP_Xmax,
                    ValueX = x,
                    ValueY = y,
                    UnitX = EinheitX,
                    UnitY = EinheitY,
                    GraphMarkers = new CBCGChartMarkerPoint[] { marker },
                });
                x = MALL_Ymin_X;
                y = MALL_Ymin_Y;
                marker = new CBCGChartMarkerPoint
                {
                    X = x,
                    Y = y,
                    IsY2 = false
                };
                measValuesObjects.Add(new DC9310MeasValuesObjectXY
                {
                    Range = sRange,
                    Groupe = sGruppe,
                    Titel = Resources.REP_Ymin,
                    ValueX = x,
                    ValueY = y,
                    UnitX = EinheitX,
                    UnitY = EinheitY,
                    GraphMarkers = new CBCGChartMarkerPoint[] { marker },
                });
                x = MALL_Ymax_X;
                y = MALL_Ymax_Y;
                marker = new CBCGChartMarkerPoint
                {
                    X = x,
                    Y = y,
                    IsY2 = false
                };
                measValuesObjects.Add(new DC9310MeasValuesObjectXY
                {
                    Range = sRange,
                    Groupe = sGruppe,
                    Titel = Resources.REP_Ymax,
                    ValueX = x,
                    ValueY = y,
                    UnitX = EinheitX,
                    UnitY = EinheitY,
                    GraphMarkers = new CBCGChartMarkerPoint[] { marker },
                });
                x = MALL_Start_X;
                y = MALL_Start_Y;
                marker = new CBCGChartMarkerPoint
                {
                    X = x,
                    Y = y,
                    IsY2 = false
                };
                measValuesObjects.Add(new DC9310MeasValuesObjectXY
                {
                    Range = sRange,
                    Groupe = sGruppe,
                    Titel = Resources.REP_Start,
                    ValueX = x,
                    ValueY = y,
                    UnitX = EinheitX,
                    UnitY = EinheitY,
                    GraphMarkers = new CBCGChartMarkerPoint[] { marker },
                });
                x = MALL_End_X;
                y = MALL_End_Y;
                marker = new CBCGChartMarkerPoint
                {
                    X = x,
                    Y = y,
                    IsY2 = false
                };
                measValuesObjects.Add(new DC9310MeasValuesObjectXY
                {
                    Range = sRange,
                    Groupe = sGruppe,
                    Titel = Resources.REP_End,
                    ValueX = x,
                    ValueY = y,
                    UnitX = EinheitX,
                    UnitY = EinheitY,
                    GraphMarkers = new CBCGChartMarkerPoint[] { marker },
                });

                #endregion

                #region Documentation
                // Wenn nicht gerade die Anlage Leer gelesen wird, Dokumentationsdaten lesen.
                if (!String.IsNullOrEmpty(DocuComponent))
                {
                    // This section is only built when DocuComponent is non-empty. Batch and part
                    // number are then always written, even if they are empty, while remark and
                    // group caption are optional.
                    sRange = "DOCU";
                    sGruppe = Resources.Documentation;
                    measValuesObjects.Add(new DC9310MeasValuesObjectString
                    {
                        Range = sRange,
                        Groupe = sGruppe,
                        Titel = Resources.Component,
                        Value1 = DocuComponent,
                    });
                    measValuesObjects.Add(new DC9310MeasValuesObjectString
                    {
                        Range = sRange,
                        Groupe = sGruppe,
                        Titel = Resources.Batch,
                        Value1 = DocuBatch,
                    });
                    measValuesObjects.Add(new DC9310MeasValuesObjectString
                    {
                        Range = sRange,
                        Groupe = sGruppe,
                        Titel = Resources.PartNo,
                        Value1 = DocuIndex,
                    });
                    if (!String.IsNullOrEmpty(DocuRemark))
                        measValuesObjects.Add(new DC9310MeasValuesObjectString
                        {
                            Range = sRange,
                            Groupe = sGruppe,
                            Titel = Resources.Remark,
                            Value1 = DocuRemark,
                        });
                    if (!String.IsNullOrEmpty(DocuGroupCaption))
                        measValuesObjects.Add(new DC9310MeasValuesObjectString
                        {
                            Range = sRange,
                            Groupe = sGruppe,
                            Titel = Resources.NameInTheGroup,
                            Value1 = DocuGroupCaption,
                        });
                }
                #endregion

                // bestimme D_Min_X etc aus allen Bereichen
                GetFensterMinMax();

                // This call and GetFensterMinMax above both run before the window loop, which
                // reads the Fenster_* and FEAU_* values.
                UpdateFEAUs();

                // Windows 1 to 3 are processed in order. Each window that is not switched off adds
                // its rows under its own Range key FTYP_01, FTYP_02 or FTYP_03.
                int intFenster = 1;

                // Fenster 1-3
                while (intFenster <= 3)
                {
                    // The side lists are local to each window, so texts from one window never leak
                    // into the next.
                    string entriesOut = "";
                    string entriesIn = "";

                    index = intFenster;
                    // The "00" format pads the index to two digits, so window 1 becomes "01" and
                    // the names read are FTYP_01, FALL_01_Result and so on.
                    index2 = index.ToString("00");
                    sRange = string.Format("FTYP_{0}", index2);

                    string ftyp = GetValue<string>(sRange);
                    // A window of type "AUS" adds no rows. The counter must be incremented before
                    // continue, or the while loop would never end.
                    if (ftyp == "AUS")
                    {
                        intFenster++;
                        continue;
                    }

                    // An exact match with "IO" gives OK and a green icon. Any other text,
                    // including null, gives NOK.
                    string falResult = GetValue<string>(string.Format("FALL_{0}_Result", index2));
                    measValuesObjects.Add(new DC9310MeasValuesObjectIconString
                    {
                        Range = sRange,
                        Groupe = Resources.REP_Evaluation,
                        Titel = Resources.REP_EvalResult,
                        Value = (falResult == "IO") ? Resources.REP_Ok : Resources.REP_Nok,
                        Icon = (falResult == "IO") ? Resources.SmileyGreen : Resources.SmileyRed
                    });
                    float falResValue = 0;
                    // The statistic is read as an int, held in a float and printed without
                    // decimals. For example, 12 becomes "12 %".
                    falResValue = GetValue<int>(string.Format("FALL_{0}_Statistic", index2));
                    measValuesObjects.Add(new DC9310MeasValuesObjectString
                    {
                        Range = sRange,
                        Groupe = Resources.REP_Evaluation,
                        Titel = Resources.REP_NokQuota,
                        Value1 = falResValue.ToString("0") + " %",
                    });

                    // The entry point is shown as an XY row with a marker on the graph.
                    float fex = GetValue<float>(string.Format("FALL_{0}_FeinX", index2));
                    float fey = GetValue<float>(string.Format("FALL_{0}_FeinY", index2));
                    marker = new CBCGChartMarkerPoint
                    {
                        X = fex,
                        Y = fey,
                        IsY2 = isY2Curve
                    };
                    measValuesObjects.Add(new DC9310MeasValuesObjectXY
                    {
                        Range = sRange,
                        Groupe = Resources.REP_Results,
                        Titel = Resources.REP_Entry,
                        ValueX = fex,
                        ValueY = fey,
                        UnitX = EinheitX,
                        UnitY = EinheitY,
                        GraphMarkers = new CBCGChartMarkerPoint[] { marker },
                    });

                    float fax = GetValue<float>(string.Format("FALL_{0}_FausX", index2));
                    float fay = GetValue<float>(string.Format("FALL_{0}_FausY", index2));
                    marker = new CBCGChartMarkerPoint
                    {
                        X = fax,
                        Y = fay,
                        IsY2 = isY2Curve
                    };
                    // The exit title is chosen from the raw type before the switch below replaces
                    // ftyp with display text. Moving this check after the switch would make
                    // "BLOCK" never match.
                    measValuesObjects.Add(new DC9310MeasValuesObjectXY
                    {
                        Range = sRange,
                        Groupe = Resources.REP_Results,
                        Titel = ftyp == "BLOCK" ? Resources.REP_BlockValue : Resources.REP_Exit,
                        ValueX = fax,
                        ValueY = fay,
                        UnitX = EinheitX,
                        UnitY = EinheitY,
                        GraphMarkers = new CBCGChartMarkerPoint[] { marker },
                    });

                    float fmix = GetValue<float>(string.Format("Fenster_{0}_MinX", index2));
                    float fmax = GetValue<float>(string.Format("Fenster_{0}_MaxX", index2));
                    float fmiy = GetValue<float>(string.Format("Fenster_{0}_MinY", index2));
                    float fmay = GetValue<float>(string.Format("Fenster_{0}_MaxY", index2));

                    // float.Equals treats NaN as equal to NaN, unlike ==, so this test recognises
                    // a missing minimum. A NaN in either coordinate writes a "not found" text row
                    // instead of a point.
                    if (!fmix.Equals(float.NaN) && !fmiy.Equals(float.NaN))
                    {
                        marker = new CBCGChartMarkerPoint
                        {
                            X = fmix,
                            Y = fmiy,
                            IsY2 = isY2Curve
                        };
                        measValuesObjects.Add(new DC9310MeasValuesObjectXY
                        {
                            Range = sRange,
                            Groupe = Resources.REP_Results,
                            Titel = Resources.REP_Minimum,
                            ValueX = fmix,
                            ValueY = fmiy,
                            UnitX = EinheitX,
                            UnitY = EinheitY,
                            GraphMarkers = new CBCGChartMarkerPoint[] { marker },
                        });
                    }
                    else
                        measValuesObjects.Add(new DC9310MeasValuesObjectString
                        {
                            Range = sRange,
                            Groupe = Resources.REP_Results,
                            Titel = Resources.REP_Minimum,
                            Value1 = Resources.REP_NotFound,
                        });
                    // The maximum point is handled the same way: both coordinates must be numbers
                    // to get an XY row with a marker.
                    if (!fmax.Equals(float.NaN) && !fmay.Equals(float.NaN))
                    {
                        marker = new CBCGChartMarkerPoint
                        {
                            X = fmax,
                            Y = fmay,
                            IsY2 = isY2Curve
                        };
                        measValuesObjects.Add(new DC9310MeasValuesObjectXY
                        {
                            Range = sRange,
                            Groupe = Resources.REP_Results,
                            Titel = Resources.REP_Maximum,
                            ValueX = fmax,
                            ValueY = fmay,
                            UnitX = EinheitX,
                            UnitY = EinheitY,
                            GraphMarkers = new CBCGChartMarkerPoint[] { marker },
                        });
                    }
                    else
                        measValuesObjects.Add(new DC9310MeasValuesObjectString
                        {
                            Range = sRange,
                            Groupe = Resources.REP_Results,
                            Titel = Resources.REP_Maximum,
                            Value1 = Resources.REP_NotFound,
                        });

                    // These setting rows reuse ValueX and ValueY for the minimum and maximum of a
                    // single axis. That is why both units are EinheitX here and EinheitY in the
                    // next row, and no marker is attached.
                    float gx1 = GetValue<float>(string.Format("FGRZ_{0}_Xmin", index2));
                    float gx2 = GetValue<float>(string.Format("FGRZ_{0}_Xmax", index2));
                    measValuesObjects.Add(new DC9310MeasValuesObjectXY
                    {
                        Range = sRange,
                        Groupe = Resources.REP_Setting,
                        Titel = Resources.REP_Xmin + ", " + Resources.REP_Xmax,
                        ValueX = gx1,
                        ValueY = gx2,
                        UnitX = EinheitX,
                        UnitY = EinheitX
                    });
                    float gy1 = GetValue<float>(string.Format("FGRZ_{0}_Ymin", index2));
                    float gy2 = GetValue<float>(string.Format("FGRZ_{0}_Ymax", index2));
                    measValuesObjects.Add(new DC9310MeasValuesObjectXY
                    {
                        Range = sRange,
                        Groupe = Resources.REP_Setting,
                        Titel = Resources.REP_Ymin + ", " + Resources.REP_Ymax,
                        ValueX = gy1,
                        ValueY = gy2,
                        UnitX = EinheitY,
                        UnitY = EinheitY
                    });

                    // DURCH, BLOCK and ONLINE are replaced by display text. Any other value is
                    // written as it is.
                    switch (ftyp)
                    {
                        case "DURCH":
                            ftyp = Resources.REP_WindowPass;
                            break;
                        case "BLOCK":
                            ftyp = Resources.REP_WindowBlock;
                            break;
                        case "ONLINE":
                            ftyp = Resources.REP_WindowOnline;
                            break;
                    }

                    measValuesObjects.Add(new DC9310MeasValuesObjectString
                    {
                        Range = sRange,
                        Groupe = Resources.REP_Setting,
                        Titel = Resources.REP_WindowsType,
                        Value1 = ftyp,
                    });

                    // Entry sides are collected into two columns. Left and Right always go to
                    // entriesIn. Lower and Upper go to entriesIn until it holds a comma, and to
                    // entriesOut after that. For example, EL, ER, EU and EO all true give "Left,
                    // Right" and "Lower, Upper".
                    if (GetValue<bool>(string.Format("FEAU_{0}_EL", index2)))
                        entriesIn += Resources.REP_Left;

                    if (GetValue<bool>(string.Format("FEAU_{0}_ER", index2)))
                    {
                        entriesIn += (entriesIn.Length > 0 ? ", " : "");
                        entriesIn += Resources.REP_Right;
                    }

                    if (GetValue<bool>(string.Format("FEAU_{0}_EU", index2)))
                    {
                        // The comma shows that entriesIn already holds two sides. With only EL and
                        // EU set, entriesIn becomes "Left, Lower", and a following EO then goes to
                        // entriesOut.
                        if (entriesIn.Contains(","))
                            entriesOut += Resources.REP_Lower;
                        else
                        {
                            entriesIn += (entriesIn.Length > 0 ? ", " : "");
                            entriesIn += Resources.REP_Lower;
                        }
                    }

                    if (GetValue<bool>(string.Format("FEAU_{0}_EO", index2)))
                    {
                        if (entriesIn.Contains(","))
                        {
                            entriesOut += (entriesOut.Length > 0 ? ", " : "");
                            entriesOut += Resources.REP_Upper;
                        }
                        else
                        {
                            entriesIn += (entriesIn.Length > 0 ? ", " : "");
                            entriesIn += Resources.REP_Upper;
                        }
                    }

                    // The entries row is only written if at least one side was set. The two column
                    // texts become Value1 and Value2.
                    if (entriesIn.Length > 0 | entriesOut.Length > 0)
                        measValuesObjects.Add(new DC9310MeasValuesObjectString
                        {
                            Range = sRange,
                            Groupe = Resources.REP_Setting,
                            Titel = Resources.REP_Entries,
                            Value1 = entriesIn,
                            Value2 = entriesOut,
                        });

                    // The strings are cleared so that the exit sides AL, AR, AU and AO can be
                    // collected by the same rules as the entries.
                    entriesOut = "";
                    entriesIn = "";

                    if (GetValue<bool>(string.Format("FEAU_{0}_AL", index2)))
                        entriesIn += Resources.REP_Left;

                    if (GetValue<bool>(string.Format("FEAU_{0}_AR", index2)))
                    {
                        entriesIn += (entriesIn.Length > 0 ? ", " : "");
                        entriesIn += Resources.REP_Right;
                    }

                    if (GetValue<bool>(string.Format("FEAU_{0}_AU", index2)))
                    {
                        if (entriesIn.Contains(","))
                            entriesOut += Resources.REP_Lower;
                        else
                        {
                            entriesIn += (entriesIn.Length > 0 ? ", " : "");
                            entriesIn += Resources.REP_Lower;
                        }
                    }

                    if (GetValue<bool>(string.Format("FEAU_{0}_AO", index2)))
                    {
                        if (entriesIn.Contains(","))
                        {
                            entriesOut += (entriesOut.Length > 0 ? ", " : "");
                            entriesOut += Resources.REP_Upper;
                        }
                        else
                        {
                            entriesIn += (entriesIn.Length > 0 ? ", " : "");
                            entriesIn += Resources.REP_Upper;
                        }
                    }

                    if (entriesIn.Length > 0 | entriesOut.Length > 0)
                        measValuesObjects.Add(new DC9310MeasValuesObjectString
                        {
                            Range = sRange,
                            Groupe = Resources.REP_Setting,
                            Titel = Resources.REP_Exits,
                            Value1 = entriesIn,
                            Value2 = entriesOut,
                        });

                    intFenster++;
                }
                // The loop covers only offset 1, so its body runs exactly once.
                int intOffset = 1;
                while (intOffset <= 1)
                {
                    index = intOffset;
                    // The "0" format gives "1" with no padding, so the names read here are HKRV_1,
                    // HSTA_1 and so on, unlike the two-digit window names.
                    index2 = index.ToString("0");
                    sRange = "HKST_" + index;

                    bool ablesen = GetValue<bool>(string.Format("HKRV_{0}", index2));
                    bool start = GetValue<bool>(string.Format("HSTA_{0}", index2));
                    // Rows for this evaluation are only written when both HKRV_1 and HSTA_1 are
                    // true. Otherwise the trend rows below are skipped as well.
                    if (ablesen && start)
                    {
                        string herg = GetValue<string>(string.Format("HERG_{0}", index2));
                        measValuesObjects.Add(new DC9310MeasValuesObjectIconString
                        {
                            Range = sRange,
                            Groupe = Resources.REP_Evaluation,
                            Titel = Resources.REP_EvalResult,
                            Value = (herg == "IO") ? Resources.REP_Ok : Resources.REP_Nok,
                            Icon = (herg == "IO") ? Resources.SmileyGreen : Resources.SmileyRed
                        });
                        string hstx = GetValue<string>(string.Format("HSTX_{0}", index2));//HSTX;
                        measValuesObjects.Add(new DC9310MeasValuesObjectString
                        {
                            Range = sRange,
                            Groupe = Resources.REP_Evaluation,
                            Titel = Resources.REP_NokQuota,
                            Value1 = hstx
                        });

                        // A NOK coordinate is only shown for a result other than "IO". Element 0
                        // of HNIO is used as X and element 1 as Y.
                        if (herg != "IO")
                        {
                            float[] hnio = GetValue<float[]>(string.Format("HNIO_{0}", index2));//HNIO;
                            marker = new CBCGChartMarkerPoint
                            {
                                X = hnio[0],
                                Y = hnio[1],
                                IsY2 = isY2Curve
                            };
                            measValuesObjects.Add(new DC9310MeasValuesObjectXY
                            {
                                Range = sRange,
                                Groupe = Resources.REP_Results,
                                Titel = Resources.REP_NokCoordinateX + "/" + "Y",
                                ValueX = hnio[0],
                                ValueY = hnio[1],
                                UnitX = EinheitX,
                                UnitY = EinheitY,
                                GraphMarkers = new CBCGChartMarkerPoint[] { marker },
                            });
                        }

                        // The delta value is written as text, with EinheitY appended after a
                        // space.
                        float hdey = GetValue<float>(string.Format("HDEY_{0}", index2));//HDEY;
                        measValuesObjects.Add(new DC9310MeasValuesObjectString
                        {
                            Range = sRange,
                            Groupe = Resources.REP_Setting,
                            Titel = String.Format(Resources.REP_DeltaZ, "Y"),
                            Value1 = hdey + " " + EinheitY
                        });
                        // HXGR holds the X limits, with the minimum at index 0 and the maximum at
                        // index 1. Both are shown in the X unit.
                        float[] hxgr = GetValue<float[]>(string.Format("HXGR_{0}", index2));//HXGR;
                        measValuesObjects.Add(new DC9310MeasValuesObjectXY
                        {
                            Range = sRange,
                            Groupe = Resources.REP_Setting,
                            Titel = Resources.REP_Xmin + ", " + Resources.REP_Xmax,
                            ValueX = hxgr[0],
                            ValueY = hxgr[1],
                            UnitX = EinheitX,
                            UnitY = EinheitX
                        });

                        // From here on, rows use the Range key TREN_1, so the trend rows form
                        // their own section.
                        sRange = "TREN_" + index;

                        int tren = GetValue<int>(string.Format("TREN_{0}", index2));//TREN;
                        // A TREN value of 0 or less means no trend rows are written.
                        if (tren > 0)
                        {
                            int[] tgrz = GetValue<int[]>(string.Format("TGRZ_{0}", index2));//TGRZ;
                            // TGRZ_IsTrue is read without an index suffix, unlike the other names
                            // in this loop.
                            bool tgrzIsTrue = GetValue<bool>("TGRZ_IsTrue");//TGRZ_IsTrue;
                            string tgrzText = (tgrzIsTrue == true) ? Resources.TrendLimitReached + "" : Resources.TrendLimitNotReached + "";

                            measValuesObjects.Add(new DC9310MeasValuesObjectString
                            {
                                Range = sRange,
                                Groupe = Resources.REP_Evaluation,
                                Titel = Resources.REP_TrendLimitReached,
                                Value1 = tgrzText,
                            });

                            if (tgrzIsTrue)
                            {
                                string reason = "";
                                // The reason is built from flags at indices 0, 1 and 2 of TGRZ,
                                // each counted only when it equals 1. For example, the flags 1, 0,
                                // 1 give the envelope text, then " ,", then the block window text.
                                reason = (tgrz[0] == 1) ? Resources.REP_Envelope + "" : "";
                                if (tgrz[1] == 1) reason += (reason.Length > 0 ? " ," : "") + Resources.REP_WindowOnline;
                                if (tgrz[2] == 1) reason += (reason.Length > 0 ? " ," : "") + Resources.REP_WindowBlock;

                                measValuesObjects.Add(new DC9310MeasValuesObjectString
                                {
                                    Range = sRange,
                                    Groupe = Resources.REP_Evaluation,
                                    Titel = Resources.Reason,
                                    Value1 = reason,
                                });
                            }

                            string tstx = GetValue<string>(string.Format("TSTX_{0}", index2));//TSTX;
                            measValuesObjects.Add(new DC9310MeasValuesObjectString
                            {
                                Range = sRange,
                                Groupe = Resources.REP_Evaluation,
                                Titel = Resources.REP_NokQuota,
                                Value1 = tstx
                            });

                            // TREN is used directly as an index into the trend list. In the same
                            // way, TGEW is used as an index into the weighting list below.
                            string trendstr = DC9310ParameterUIPrintDataListFactory.GetTrenDataList()[tren].Text;
                            measValuesObjects.Add(new DC9310MeasValuesObjectString
                            {
                                Range = sRange,
                                Groupe = Resources.REP_Setting,
                                Titel = Resources.Trend,
                                Value1 = trendstr
                            });
                            // The trend delta is written as text, with EinheitY appended.
                            float tdey = GetValue<float>(string.Format("TDEY_{0}", index2));//TDEY;
                            measValuesObjects.Add(new DC9310MeasValuesObjectString
                            {
                                Range = sRange,
                                Groupe = Resources.REP_Setting,
                                Titel = String.Format(Resources.REP_DeltaZ, Resources.Trend),
                                Value1 = tdey + " " + EinheitY
                            });
                            int tgew = GetValue<int>(string.Format("TGEW_{0}", index2));//TGEW;
                            measValuesObjects.Add(new DC9310MeasValuesObjectString
                            {
                                Range = sRange,
                                Groupe = Resources.REP_Setting,
                                Titel = Resources.Weighting,
                                Value1 = DC9310ParameterUIPrintDataListFactory.GetTgewDataList()[tgew].Text
                            });
                        }
                    }
                    intOffset++;
                }

                // Erste file immer abdrucken
                if (Curves != null && Curves.Count > 0)
                {
                    // Only the first curve is listed, one XY row per point, under the Range key
                    // CURVES.
                    sRange = "CURVES";

                    string scaleUnitY = EinheitY;

                    // For NoCurves, su is false, and no point rows are added at all.
                    bool su = ChanelLimitation != EBCPMeasChanelLimitation.NoCurves;

                    sGroup = ($"{Resources.REP_MeasCurveChannel} {"X"}, {"Y1"}");

                    // j counts from 1, so it serves as the row title, and the arrays are read at j
                    // - 1.
                    for (int j = 1; j <= Curves[0].Count; j++)
                    {
                        x = Curves[0].X[j - 1];
                        // When Y1 has fewer points than X, y is not updated and keeps the value it
                        // held before this step.
                        if (su && Curves[0].Y1 != null && Curves[0].Y1.Count >= j)
                            y = Curves[0].Y1[j - 1];

                        if (Y2Active && Curves[0].Y2 != null && Curves[0].Y2.Count >= j)
                            y2 = Curves[0].Y2[j - 1];

                        index2 = j.ToString("0");

                        // Point rows are only written while Y2Active is false. Each row gets a
                        // marker on the Y1 axis.
                        if (su && Y2Active == false)
                        {
                            marker = new CBCGChartMarkerPoint
                            {
                                X = x,
                                Y = y,
                                IsY2 = false
                            };
                            measValuesObjects.Add(new DC9310MeasValuesObjectXY
                            {
                                Range = sRange,
                                Groupe = sGroup,
                                Titel = index2.ToString(),
                                ValueX = x,
                                ValueY = y,
                                UnitX = EinheitX,
                                UnitY = scaleUnitY,
                                GraphMarkers = new CBCGChartMarkerPoint[] { marker },
                            });
                        }
                    }
                }

                // The cache is assigned only after every section has been built. If an exception
                // occurs, it is reported through the handler, the partial list is dropped, and the
                // field is returned with the value it held before.
                _cacheMeasValuesObjects = measValuesObjects;
            }
            catch (Exception ex)
            { MeldaTra.Utilities.ExceptionHandler.ExceptionHandlerReady.ShowExeption(ex); }
            return _cacheMeasValuesObjects;
        }
        #endregion
        #endregion // Methoden und Routinen
    }
}
