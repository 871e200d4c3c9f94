/*
 * Builds, once per instance, a flat list of report rows describing one stored measurement. Each
 * row is tagged with a Range key ("OVERVIEW", "DOCU", "NUMERIC", "WindowNN", "CURVES") and a
 * localized group title. GetMeasValuesObjects first calls UdapteAllFileData, then reads scalar
 * values through GetValue with string keys and walks the Curves collection, adding string, icon,
 * float and XY rows in a fixed section order. XY rows carry a one-point chart marker at the same
 * coordinates, so a graph can highlight that value. The finished list is stored in
 * _cacheMeasValuesObjects, and that same instance is returned on every later call.
 */
using MeldaTra.Graph.Marker;
using MeldaTra.Parameters;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Parameters.Enums;
using GALSAZA.Device.DC9306.Meas.Parameter;
using GALSAZA.Device.DC9306.Parameter;
using GALSAZA.Persistence.File.Crc;
using System;
using System.Collections.Generic;
using Core = MeldaTra;

namespace GALSAZA.Device.DC9306.Meas
{
    public partial class DC9306MeasParameter : CBCPMeasParameterBase
    {
        /// <summary>
        /// Returns the report rows, and only the first call does the work. Values that change
        /// afterwards are not reflected unless _cacheMeasValuesObjects is cleared, which this
        /// method never does.
        /// </summary>
        public List<Parameter.DC9306MeasValuesObject> GetMeasValuesObjects()
        {
            // A non-null cache skips everything below, including the UdapteAllFileData call.
            if (_cacheMeasValuesObjects != null)
                return _cacheMeasValuesObjects;

            // The capacity of 20000 only presizes the buffer; the list still grows if the curve
            // section adds more points than that.
            List<Parameter.DC9306MeasValuesObject> _measValuesObjects = new List<Parameter.DC9306MeasValuesObject>(20000);

            // Runs before any GetValue read or Curves access, so every row below is built from the
            // state it leaves behind.
            UdapteAllFileData();

            string _rangeOv;
            string _groupOv;
            string _rangeNumber = "";
            string _groupNumber = "";
            CBCGChartMarkerPoint _marker;
            float lastX;
            float lastY;
            float lastRes;

            // Range is a fixed key shared by all rows of one section, while Groupe takes a
            // localized resource text used as the heading.
            _rangeOv = "OVERVIEW";
            _groupOv = Properties.Resources.REP_Overview;
            // The creation date row is always present. The creator row follows only when
            // Info_Creator is non-null and non-empty.
            _measValuesObjects.Add(new DC9306MeasValuesObjectString { Range = _rangeOv, Groupe = _groupOv, Titel = Properties.Resources.REP_CreationDate, Value1 = Info_Date.ToString() });
            if (Info_Creator != null && Info_Creator.Length > 0)
                _measValuesObjects.Add(new DC9306MeasValuesObjectString { Range = _rangeOv, Groupe = _groupOv, Titel = Properties.Resources.REP_Creator, Value1 = Info_Creator });

            // The CRC row appears only when the current source is File. The icon is Valid only for
            // the Valid state; every other CRC state gets the Invalid icon.
            if (Info_Source_Current == EBCPParameterSource.File)
                _measValuesObjects.Add(new DC9306MeasValuesObjectIconString { Range = _rangeOv, Groupe = _groupOv, Titel = Properties.Resources.REP_FileCrc, Value = CBCUStringCrc.CrcStateResourceText(Info_CRC), Icon = (Info_CRC == Core.Persistence.Contracts.EBCPCRCState.Valid ? Properties.Resources.Valid : Properties.Resources.Invalid) });

            // A row with a single space as title and no value acts as a spacer between the file
            // information rows and the counters.
            _measValuesObjects.Add(new DC9306MeasValuesObjectString { Range = _rangeOv, Groupe = _groupOv, Titel = " " });
            _measValuesObjects.Add(new DC9306MeasValuesObjectString { Range = _rangeOv, Groupe = _groupOv, Titel = Properties.Resources.REP_ProgramNo, Value1 = ProgramNo.ToString() });
            _measValuesObjects.Add(new DC9306MeasValuesObjectString { Range = _rangeOv, Groupe = _groupOv, Titel = Properties.Resources.PieceCounter, Value1 = Index.ToString() });
            _measValuesObjects.Add(new DC9306MeasValuesObjectString { Range = _rangeOv, Groupe = _groupOv, Titel = Properties.Resources.REP_MeasCount, Value1 = CurveParameterCount.ToString() });

            // overview curve values
            _groupOv = Properties.Resources.REP_GeneralCurveData;
            // The four curve summary rows follow one pattern: read the X and Y of a result point
            // by key, build a marker at that point, then add an XY row with both axis units.
            // lastX, lastY and _marker are reused for each point.
            lastX = GetValue<float>("CurveResultLastX");
            lastY = GetValue<float>("CurveResultLastY");
            _marker = new CBCGChartMarkerPoint { X = lastX, Y = lastY };
            _measValuesObjects.Add(new DC9306MeasValuesObjectXY { Range = _rangeOv, Groupe = _groupOv, Titel = Properties.Resources.REP_Last, ValueX = lastX, ValueY = lastY, UnitX = EinheitX, UnitY = EinheitY, GraphMarkers = new CBCGChartMarkerPoint[] { _marker } });
            lastX = GetValue<float>("CurveResultXMaxX");
            lastY = GetValue<float>("CurveResultXMaxY");
            _marker = new CBCGChartMarkerPoint { X = lastX, Y = lastY };
            _measValuesObjects.Add(new DC9306MeasValuesObjectXY { Range = _rangeOv, Groupe = _groupOv, Titel = Properties.Resources.REP_XMax, ValueX = lastX, ValueY = lastY, UnitX = EinheitX, UnitY = EinheitY, GraphMarkers = new CBCGChartMarkerPoint[] { _marker } });
            lastX = GetValue<float>("CurveResultYMinX");
            lastY = GetValue<float>("CurveResultYMinY");
            _marker = new CBCGChartMarkerPoint { X = lastX, Y = lastY };
            _measValuesObjects.Add(new DC9306MeasValuesObjectXY { Range = _rangeOv, Groupe = _groupOv, Titel = Properties.Resources.REP_YMin, ValueX = lastX, ValueY = lastY, UnitX = EinheitX, UnitY = EinheitY, GraphMarkers = new CBCGChartMarkerPoint[] { _marker } });
            lastX = GetValue<float>("CurveResultYMaxX");
            lastY = GetValue<float>("CurveResultYMaxY");
            _marker = new CBCGChartMarkerPoint { X = lastX, Y = lastY };
            _measValuesObjects.Add(new DC9306MeasValuesObjectXY { Range = _rangeOv, Groupe = _groupOv, Titel = Properties.Resources.REP_YMax, ValueX = lastX, ValueY = lastY, UnitX = EinheitX, UnitY = EinheitY, GraphMarkers = new CBCGChartMarkerPoint[] { _marker } });

            // bereich - docu data
            if (!string.IsNullOrEmpty(DocuComponent))
            {
                // Documentation rows appear only when DocuComponent is non-empty. In that case
                // batch and part number are added even if they are empty, while the remark is
                // added only when it has text.
                _rangeOv = "DOCU";
                _groupOv = Properties.Resources.Documentation;
                _measValuesObjects.Add(new DC9306MeasValuesObjectString { Range = _rangeOv, Groupe = _groupOv, Titel = Properties.Resources.Component, Value1 = DocuComponent });
                _measValuesObjects.Add(new DC9306MeasValuesObjectString { Range = _rangeOv, Groupe = _groupOv, Titel = Properties.Resources.Batch, Value1 = DocuBatch });
                _measValuesObjects.Add(new DC9306MeasValuesObjectString { Range = _rangeOv, Groupe = _groupOv, Titel = Properties.Resources.PartNo, Value1 = DocuIndex });
                if (!string.IsNullOrEmpty(DocuRemark))
                    _measValuesObjects.Add(new DC9306MeasValuesObjectString { Range = _rangeOv, Groupe = _groupOv, Titel = Properties.Resources.Remark, Value1 = DocuRemark });
            }

            // Numeric settings and results
            _rangeOv = "NUMERIC";
            // Numeric rows share the "NUMERIC" range and one group. Their titles and units come
            // from the setting type, not from the loop index.
            _groupOv = Properties.Resources.NumericValues;
            int _numericMeasType;
            // Scans setting set 4 for slots 1 to WINDOW_COUNT. A slot whose setting type is 0 or
            // negative is skipped, and its result is not read.
            for (int i = 1; i <= WINDOW_COUNT; i++)
            {
                _numericMeasType = GetValue<int>($"NumericSetting4_P{i}");
                if (_numericMeasType > 0)
                {
                    lastRes = GetValue<float>($"NumericResult4_P{i}");
                    // GetNumericSettingDescription returns the row title and, through the out
                    // parameter, a unit template in which the letters X and Y are replaced by the
                    // axis units below.
                    _groupNumber = DC9306ParameterPrintDataListFactory.GetNumericSettingDescription(_numericMeasType, out _rangeNumber);
                    // The replacements are case-sensitive, so lowercase letters stay as they are.
                    // Example: a template "Y/X" with EinheitX "mm" and EinheitY "N" becomes
                    // "N/mm".
                    _rangeNumber = _rangeNumber.Replace("X", EinheitX);
                    _rangeNumber = _rangeNumber.Replace("Y", EinheitY);
                    _measValuesObjects.Add(new DC9306MeasValuesObjectFloat { Range = _rangeOv, Groupe = _groupOv, Titel = _groupNumber, Value = lastRes, Unit = _rangeNumber });
                }
            }
            // The same scan runs for setting set 5 with identical handling, so rows of set 4
            // always come before those of set 5.
            for (int i = 1; i <= WINDOW_COUNT; i++)
            {
                _numericMeasType = GetValue<int>($"NumericSetting5_P{i}");
                if (_numericMeasType > 0)
                {
                    lastRes = GetValue<float>($"NumericResult5_P{i}");
                    _groupNumber = DC9306ParameterPrintDataListFactory.GetNumericSettingDescription(_numericMeasType, out _rangeNumber);
                    _rangeNumber = _rangeNumber.Replace("X", EinheitX);
                    _rangeNumber = _rangeNumber.Replace("Y", EinheitY);
                    _measValuesObjects.Add(new DC9306MeasValuesObjectFloat { Range = _rangeOv, Groupe = _groupOv, Titel = _groupNumber, Value = lastRes, Unit = _rangeNumber });
                }
            }

            // Windows
            string _winNo;
            int _winMeasType;
            int _winRes;
            // Adds one block of rows per enabled window. Which rows a window gets depends on the
            // type read from WindowResult{0}_Type, as the conditions below select.
            for (int i = 1; i <= WINDOW_COUNT; i++)
            {
                // Example: i = 3 gives _winNo "03" and the range key "Window03", so each window's
                // rows are grouped under their own range.
                _winNo = i.ToString("00");
                _rangeNumber = $"Window{_winNo}";

                // A disabled window adds no rows at all, not even the evaluation result.
                if (!GetValue<bool>("WindowSetting{0}_Enabled", _winNo))
                    continue;
                // A result of 0 is shown as OK with the green icon. Any other value, including a
                // negative one, is shown as NOK with the red icon.
                _winRes = GetValue<int>("WindowResult{0}_Result", _winNo);
                _measValuesObjects.Add(new DC9306MeasValuesObjectIconString { Range = _rangeNumber, Groupe = Properties.Resources.REP_Evaluation, Titel = Properties.Resources.REP_EvalResult, Value = (_winRes == 0 ? Properties.Resources.REP_Ok : Properties.Resources.REP_Nok), Icon = (_winRes == 0 ? Properties.Resources.SmileyGreen : Properties.Resources.SmileyRed) });
                // From here on, _winMeasType selects the rows. A type 6 window ends up with only
                // the result, the type, and the configured minimum and maximum rows. A type 1
                // window can get eleven rows: result, type, minimum, maximum, entry and exit
                // points, two configuration pairs, entry side, exit side and direction.
                _winMeasType = GetValue<int>("WindowResult{0}_Type", _winNo);
                _measValuesObjects.Add(new DC9306MeasValuesObjectIconString { Range = _rangeNumber, Groupe = Properties.Resources.REP_Evaluation, Titel = Properties.Resources.REP_WindowType, Value = DC9306ParameterPrintDataListFactory.GetWindowTypeDescription(_winMeasType) });

                // window curve marker setting
                lastX = GetValue<float>("WindowResult{0}_MinX", _winNo);
                // Every result value is read whatever the type, but a row is added only when the
                // type matches. Types 1 and 4 show the measured minimum point.
                lastY = GetValue<float>("WindowResult{0}_MinY", _winNo);
                _marker = new CBCGChartMarkerPoint { X = lastX, Y = lastY };
                if (_winMeasType == 1 || _winMeasType == 4)
                    _measValuesObjects.Add(new DC9306MeasValuesObjectXY { Range = _rangeNumber, Groupe = Properties.Resources.REP_Evaluation, Titel = Properties.Resources.REP_MinimumXY, ValueX = lastX, ValueY = lastY, UnitX = EinheitX, UnitY = EinheitY, GraphMarkers = new CBCGChartMarkerPoint[] { _marker } });

                lastX = GetValue<float>("WindowResult{0}_MaxX", _winNo);
                lastY = GetValue<float>("WindowResult{0}_MaxY", _winNo);
                _marker = new CBCGChartMarkerPoint { X = lastX, Y = lastY };
                // Types 1 and 4 label these coordinates as the maximum, while type 5 labels the
                // same coordinates as the block value.
                if (_winMeasType == 1 || _winMeasType == 4)
                    _measValuesObjects.Add(new DC9306MeasValuesObjectXY { Range = _rangeNumber, Groupe = Properties.Resources.REP_Evaluation, Titel = Properties.Resources.REP_MaximumXY, ValueX = lastX, ValueY = lastY, UnitX = EinheitX, UnitY = EinheitY, GraphMarkers = new CBCGChartMarkerPoint[] { _marker } });
                else if (_winMeasType == 5)
                    _measValuesObjects.Add(new DC9306MeasValuesObjectXY { Range = _rangeNumber, Groupe = Properties.Resources.REP_Evaluation, Titel = Properties.Resources.REP_BlockValueXY, ValueX = lastX, ValueY = lastY, UnitX = EinheitX, UnitY = EinheitY, GraphMarkers = new CBCGChartMarkerPoint[] { _marker } });

                lastX = GetValue<float>("WindowResult{0}_EinX", _winNo);
                lastY = GetValue<float>("WindowResult{0}_EinY", _winNo);
                _marker = new CBCGChartMarkerPoint { X = lastX, Y = lastY };
                // The entry point row is added for every type except 0 and 6.
                if (_winMeasType != 0 && _winMeasType != 6)
                    _measValuesObjects.Add(new DC9306MeasValuesObjectXY { Range = _rangeNumber, Groupe = Properties.Resources.REP_Evaluation, Titel = Properties.Resources.REP_EntryXY, ValueX = lastX, ValueY = lastY, UnitX = EinheitX, UnitY = EinheitY, GraphMarkers = new CBCGChartMarkerPoint[] { _marker } });

                lastX = GetValue<float>("WindowResult{0}_AusX", _winNo);
                lastY = GetValue<float>("WindowResult{0}_AusY", _winNo);
                _marker = new CBCGChartMarkerPoint { X = lastX, Y = lastY };
                // The exit point row is added for types 1, 2, 3 and 4 only.
                if (_winMeasType == 1 || _winMeasType == 4 || _winMeasType == 2 || _winMeasType == 3)
                    _measValuesObjects.Add(new DC9306MeasValuesObjectXY { Range = _rangeNumber, Groupe = Properties.Resources.REP_Evaluation, Titel = Properties.Resources.REP_ExitXY, ValueX = lastX, ValueY = lastY, UnitX = EinheitX, UnitY = EinheitY, GraphMarkers = new CBCGChartMarkerPoint[] { _marker } });


                // One stored value has two meanings. For type 3 it is listed as a gradient in Y
                // per X, and for type 2 as a Y difference in the Y unit; other types ignore it.
                lastRes = GetValue<float>("WindowResult{0}_Stg_DiffY", _winNo);
                if (_winMeasType == 3)
                    _measValuesObjects.Add(new DC9306MeasValuesObjectFloat { Range = _rangeNumber, Groupe = Properties.Resources.REP_Evaluation, Titel = Properties.Resources.REP_Gradient, Value = lastRes, Unit = $"{EinheitY} / {EinheitX}" });
                if (_winMeasType == 2)
                    _measValuesObjects.Add(new DC9306MeasValuesObjectFloat { Range = _rangeNumber, Groupe = Properties.Resources.REP_Evaluation, Titel = Properties.Resources.REP_YDifference, Value = lastRes, Unit = EinheitY });


                lastX = GetValue<float>("WindowSetting{0}_P3", _winNo);
                lastY = GetValue<float>("WindowSetting{0}_P4", _winNo);
                _marker = new CBCGChartMarkerPoint { X = lastX, Y = lastY };
                // The P3/P4 pair is shown in one of three ways. Type 2 lists only P3, as a
                // hysteresis point in the X unit. Type 3 lists both values as X1_2, with the X
                // unit on both axes. Every other type lists them as the configured minimum XY.
                if (_winMeasType == 2)
                    _measValuesObjects.Add(new DC9306MeasValuesObjectFloat { Range = _rangeNumber, Groupe = Properties.Resources.REP_WindowConfiguration, Titel = Properties.Resources.REP_HysteresisPoint, Value = lastX, Unit = EinheitX });
                else if (_winMeasType == 3)
                    _measValuesObjects.Add(new DC9306MeasValuesObjectXY { Range = _rangeNumber, Groupe = Properties.Resources.REP_WindowConfiguration, Titel = Properties.Resources.REP_X1_2, ValueX = lastX, ValueY = lastY, UnitX = EinheitX, UnitY = EinheitX, GraphMarkers = new CBCGChartMarkerPoint[] { _marker } });
                else
                    _measValuesObjects.Add(new DC9306MeasValuesObjectXY { Range = _rangeNumber, Groupe = Properties.Resources.REP_WindowConfiguration, Titel = Properties.Resources.REP_MinimumXY, ValueX = lastX, ValueY = lastY, UnitX = EinheitX, UnitY = EinheitY, GraphMarkers = new CBCGChartMarkerPoint[] { _marker } });

                lastX = GetValue<float>("WindowSetting{0}_P5", _winNo);
                lastY = GetValue<float>("WindowSetting{0}_P6", _winNo);
                _marker = new CBCGChartMarkerPoint { X = lastX, Y = lastY };
                // The P5/P6 pair follows the same split. Type 2 shows them as hysteresis min/max
                // with the Y unit on both axes, type 3 as gradient min/max in Y per X, and every
                // other type as the configured maximum XY.
                if (_winMeasType == 2)
                    _measValuesObjects.Add(new DC9306MeasValuesObjectXY { Range = _rangeNumber, Groupe = Properties.Resources.REP_WindowConfiguration, Titel = Properties.Resources.REP_HysteresisMinMax, ValueX = lastX, ValueY = lastY, UnitX = EinheitY, UnitY = EinheitY, GraphMarkers = new CBCGChartMarkerPoint[] { _marker } });
                else if (_winMeasType == 3)
                    _measValuesObjects.Add(new DC9306MeasValuesObjectXY { Range = _rangeNumber, Groupe = Properties.Resources.REP_WindowConfiguration, Titel = Properties.Resources.REP_GradientMinMax, ValueX = lastX, ValueY = lastY, UnitX = $"{EinheitY}/{EinheitX}", UnitY = $"{EinheitY}/{EinheitX}", GraphMarkers = new CBCGChartMarkerPoint[] { _marker } });
                else
                    _measValuesObjects.Add(new DC9306MeasValuesObjectXY { Range = _rangeNumber, Groupe = Properties.Resources.REP_WindowConfiguration, Titel = Properties.Resources.REP_MaximumXY, ValueX = lastX, ValueY = lastY, UnitX = EinheitX, UnitY = EinheitY, GraphMarkers = new CBCGChartMarkerPoint[] { _marker } });

                // Unlike the reads above, the P7 to P9 keys are built here with the window number
                // already inserted, then read through the single-argument GetValue.
                string _winWindowType = $"WindowSetting{_winNo}_P7";

                int _winEntry = GetValue<int>(_winWindowType);
                // For types 1 and 5, P7 values 0 to 4 map to left, right, top, bottom and
                // don't-care; any other value adds no entry row. Type 4 always shows only-left
                // without using P7, although P7 has already been read.
                if (_winMeasType == 1 || _winMeasType == 5)
                {
                    switch (_winEntry)
                    {
                        case 0:
                            _measValuesObjects.Add(new DC9306MeasValuesObjectString { Range = _rangeNumber, Groupe = Properties.Resources.REP_WindowConfiguration, Titel = Properties.Resources.REP_Entry, Value1 = Properties.Resources.REP_Left });
                            break;
                        case 1:
                            _measValuesObjects.Add(new DC9306MeasValuesObjectString { Range = _rangeNumber, Groupe = Properties.Resources.REP_WindowConfiguration, Titel = Properties.Resources.REP_Entry, Value1 = Properties.Resources.REP_Right });
                            break;
                        case 2:
                            _measValuesObjects.Add(new DC9306MeasValuesObjectString { Range = _rangeNumber, Groupe = Properties.Resources.REP_WindowConfiguration, Titel = Properties.Resources.REP_Entry, Value1 = Properties.Resources.REP_Top });
                            break;
                        case 3:
                            _measValuesObjects.Add(new DC9306MeasValuesObjectString { Range = _rangeNumber, Groupe = Properties.Resources.REP_WindowConfiguration, Titel = Properties.Resources.REP_Entry, Value1 = Properties.Resources.REP_Bottom });
                            break;
                        case 4:
                            _measValuesObjects.Add(new DC9306MeasValuesObjectString { Range = _rangeNumber, Groupe = Properties.Resources.REP_WindowConfiguration, Titel = Properties.Resources.REP_Entry, Value1 = Properties.Resources.REP_DontCare });
                            break;
                    }
                }
                else if (_winMeasType == 4)
                    _measValuesObjects.Add(new DC9306MeasValuesObjectString { Range = _rangeNumber, Groupe = Properties.Resources.REP_WindowConfiguration, Titel = Properties.Resources.REP_Entry, Value1 = Properties.Resources.REP_OnlyLeft });

                // Only type 1 windows get an exit side row from P8, using the same 0 to 4 mapping
                // as the entry side.
                if (_winMeasType == 1)
                {
                    _winWindowType = $"WindowSetting{_winNo}_P8";
                    switch (GetValue<int>(_winWindowType))
                    {
                        case 0:
                            _measValuesObjects.Add(new DC9306MeasValuesObjectString { Range = _rangeNumber, Groupe = Properties.Resources.REP_WindowConfiguration, Titel = Properties.Resources.REP_Exit, Value1 = Properties.Resources.REP_Left });
                            break;
                        case 1:
                            _measValuesObjects.Add(new DC9306MeasValuesObjectString { Range = _rangeNumber, Groupe = Properties.Resources.REP_WindowConfiguration, Titel = Properties.Resources.REP_Exit, Value1 = Properties.Resources.REP_Right });
                            break;
                        case 2:
                            _measValuesObjects.Add(new DC9306MeasValuesObjectString { Range = _rangeNumber, Groupe = Properties.Resources.REP_WindowConfiguration, Titel = Properties.Resources.REP_Exit, Value1 = Properties.Resources.REP_Top });
                            break;
                        case 3:
                            _measValuesObjects.Add(new DC9306MeasValuesObjectString { Range = _rangeNumber, Groupe = Properties.Resources.REP_WindowConfiguration, Titel = Properties.Resources.REP_Exit, Value1 = Properties.Resources.REP_Bottom });
                            break;
                        case 4:
                            _measValuesObjects.Add(new DC9306MeasValuesObjectString { Range = _rangeNumber, Groupe = Properties.Resources.REP_WindowConfiguration, Titel = Properties.Resources.REP_Exit, Value1 = Properties.Resources.REP_DontCare });
                            break;
                    }
                }

                // Types 1 and 3 get a direction row from P9: 0 means positive and 1 means
                // negative, and any other value adds nothing.
                if (_winMeasType == 1 || _winMeasType == 3)
                {
                    _winWindowType = $"WindowSetting{_winNo}_P9";
                    switch (GetValue<int>(_winWindowType))
                    {
                        case 0:
                            _measValuesObjects.Add(new DC9306MeasValuesObjectString { Range = _rangeNumber, Groupe = Properties.Resources.REP_WindowConfiguration, Titel = Properties.Resources.REP_Direction, Value1 = Properties.Resources.REP_Positive });
                            break;
                        case 1:
                            _measValuesObjects.Add(new DC9306MeasValuesObjectString { Range = _rangeNumber, Groupe = Properties.Resources.REP_WindowConfiguration, Titel = Properties.Resources.REP_Direction, Value1 = Properties.Resources.REP_Negative });
                            break;
                    }
                }

            }
            string _curveNumber;
            // The curve section is skipped entirely when Curves is null. Otherwise only the first
            // curve, Curves[0], is listed.
            if (Curves != null)
            {
                _rangeOv = "CURVES";
                _groupOv = Properties.Resources.REP_MeasCurve;
                // i runs from 1 to Count and indexes at i - 1, so point rows are numbered from 1.
                // A Count of 0 adds no rows.
                for (int i = 1; i <= Curves[0].Count; i++)
                {
                    lastX = Curves[0].X[i - 1];
                    if (Curves[0].Y1 != null && Curves[0].Y1.Count >= i)
                        lastY = Curves[0].Y1[i - 1];

                    // Titles use the plain point number, for example "1", "2" or "150", without
                    // the two-digit padding used for window keys. The marker is flagged with IsY2
                    // false, matching values taken from Y1.
                    _curveNumber = i.ToString("0");
                    _marker = new CBCGChartMarkerPoint { X = lastX, Y = lastY, IsY2 = false };
                    _measValuesObjects.Add(new DC9306MeasValuesObjectXY { Range = _rangeOv, Groupe = _groupOv, Titel = _curveNumber, ValueX = lastX, ValueY = lastY, UnitX = EinheitX, UnitY = EinheitY, GraphMarkers = new CBCGChartMarkerPoint[] { _marker } });
                }
            }

            // The cache is assigned only after the full list is built. If a call throws partway
            // through, the cache stays null and the next call starts over.
            _cacheMeasValuesObjects = _measValuesObjects;
            return _cacheMeasValuesObjects;
        }
    }
}
