namespace GALSAZA.Device.DC9307.Parameter
{
    public partial class DC9307ParameterUIPrintDataListFactory
    {
        /// <summary>
        /// 指定功能ID，回傳該TextBox應填入哪一個Operand
        /// </summary>
        public static string GetOperandText(int id, bool bLongText, dOperandSelectionType liveType, object parameter)
        {
            // The dob value is read only by the threshold position cases (19xx–22xx, offsets
            // 15–17) and the envelope start/end cases (23xx/24xx, offsets 4–5). All other ids
            // build their label from the id and resource strings alone.
            var dob = parameter; //device Output value
            switch (id)
            {
                case 0: //aus
                    return bLongText ? GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonOff : GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonOff;
                case 1: //Live value
                    var text = GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationLivevalue;
                    // Only the three LivewertX/Y1/Y2 selections add an axis suffix. Any other
                    // liveType leaves the plain live-value text, for example "Live value" with no
                    // suffix.
                    if (liveType == dOperandSelectionType.LivewertX)
                        text = text + " X";
                    else if (liveType == dOperandSelectionType.LivewertY1)
                        text = text + " Y1";
                    else if (liveType == dOperandSelectionType.LivewertY2)
                        text = text + " Y2";

                    return bLongText ? text : text;
                case 100: //MCA Bit or Var Result1
                    return bLongText ? string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonResultA, 1) : string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonResultA, 1);
                case 101: //MCA Bit or Var Result2
                    return bLongText ? string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonResultA, 2) : string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonResultA, 2);
                case 102: //MCA Bit or Var Result3
                    return bLongText ? string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonResultA, 3) : string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonResultA, 3);
                case 103: //MCA Bit or Var Result4
                    return bLongText ? string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonResultA, 4) : string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonResultA, 4);
                case 104: //MCA Bit or Var Result5
                    return bLongText ? string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonResultA, 5) : string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonResultA, 5);
                case 105: //MCA Bit or Var Result6
                    return bLongText ? string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonResultA, 6) : string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonResultA, 6);
                case 106: //MCA Bit or Var Result7
                    return bLongText ? string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonResultA, 7) : string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonResultA, 7);
                case 107: //MCA Bit or Var Result8
                    return bLongText ? string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonResultA, 8) : string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonResultA, 8);
                case 108: //MCA Bit or Var Result9
                    return bLongText ? string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonResultA, 9) : string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonResultA, 9);
                case 109: //MCA Bit or Var Result10
                    return bLongText ? string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonResultA, 10) : string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonResultA, 10);
                case 200: //MCA Bit or Var Constant1
                    return bLongText ? string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonConstantA, 1) : string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonConstantA, 1);
                case 201: //MCA Bit or Var Constant2
                    return bLongText ? string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonConstantA, 2) : string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonConstantA, 2);
                case 202: //MCA Bit or Var Constant3
                    return bLongText ? string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonConstantA, 3) : string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonConstantA, 3);
                case 203: //MCA Bit or Var Constant4
                    return bLongText ? string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonConstantA, 4) : string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonConstantA, 4);
                case 204: //MCA Bit or Var Constant5
                    return bLongText ? string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonConstantA, 5) : string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonConstantA, 5);
                case 205: //MCA Bit or Var Constant6
                    return bLongText ? string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonConstantA, 6) : string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonConstantA, 6);
                case 206: //MCA Bit or Var Constant7
                    return bLongText ? string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonConstantA, 7) : string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonConstantA, 7);
                case 207: //MCA Bit or Var Constant8
                    return bLongText ? string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonConstantA, 8) : string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonConstantA, 8);
                case 208: //MCA Bit or Var Constant9
                    return bLongText ? string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonConstantA, 9) : string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonConstantA, 9);
                case 209: //MCA Bit or Var Constant10
                    return bLongText ? string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonConstantA, 10) : string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonConstantA, 10);
                case 300: //Steigung Start X
                    // In the 3xx block the short form always carries the curve name "Y1", while
                    // the long form names only the axis. Because of this, the long labels for 3xx
                    // and 4xx ids come out identical.
                    return bLongText ? string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonStartA, 'X') : string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonAStartB, "Y1", 'X');
                case 301: //Steigung Start Y
                    return bLongText ? string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonStartA, 'Y') : string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonAStartB, "Y1", 'Y');
                case 302: //Steigung Ende X
                    return bLongText ? string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonEndA, 'X') : string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonAEndB, "Y1", 'X');
                case 303: //Steigung Ende Y
                    return bLongText ? string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonEndA, 'Y') : string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonAEndB, "Y1", 'Y');
                case 304: //Steigung Absoluter Max X
                    // The first argument is the axis the extreme is taken on and the char is the
                    // reported coordinate. 304–307 use "X" as the extreme axis and 308–311 use
                    // "Y". The short form adds "Y1" in front of these two.
                    return bLongText ? string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonAbsAMaxB, "X", 'X') : string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonAAbsMaxBC, "Y1", 'X', 'X');
                case 305: //Steigung Absoluter Max Y
                    return bLongText ? string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonAbsAMaxB, "X", 'Y') : string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonAAbsMaxBC, "Y1", 'X', 'Y');
                case 306: //Steigung Absoluter Min X
                    return bLongText ? string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonAbsAMinB, "X", 'X') : string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonAAbsMinBC, "Y1", 'X', 'X');
                case 307: //Steigung Absoluter Min Y
                    return bLongText ? string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonAbsAMinB, "X", 'Y') : string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonAAbsMinBC, "Y1", 'X', 'Y');
                case 308: //Steigung Absoluter Max Y
                    return bLongText ? string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonAbsAMaxB, "Y", 'X') : string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonAAbsMaxBC, "Y1", 'Y', 'X');
                case 309: //Steigung Absoluter Max Y
                    return bLongText ? string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonAbsAMaxB, "Y", 'Y') : string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonAAbsMaxBC, "Y1", 'Y', 'Y');
                case 310: //Steigung Absoluter Min Y
                    return bLongText ? string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonAbsAMinB, "Y", 'X') : string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonAAbsMinBC, "Y1", 'Y', 'X');
                case 311: //Steigung Absoluter Min Y
                    return bLongText ? string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonAbsAMinB, "Y", 'Y') : string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonAAbsMinBC, "Y1", 'Y', 'Y');
                case 312: //Steigung Umkehrpunkt X
                    return bLongText ? string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonUmkehrpunktA, 'X') : string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonAUmkehrpunktB, "Y1", 'X');
                case 313: //Steigung Umkehrpunkt Y
                    return bLongText ? string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonUmkehrpunktA, 'Y') : string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonAUmkehrpunktB, "Y1", 'Y');
                // This id has no axis variant, so it has no format arguments.
                case 314: //Steigung Bezugspunkt
                    return bLongText ? GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonBezugspunkt : GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonBezugspunkt;
                case 400: //Steigung Start X
                    // This block mirrors 300–314 one for one. The only difference is that the
                    // short form names "Y2" instead of "Y1".
                    return bLongText ? string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonStartA, 'X') : string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonAStartB, "Y2", 'X');
                case 401: //Steigung Start Y
                    return bLongText ? string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonStartA, 'Y') : string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonAStartB, "Y2", 'Y');
                case 402: //Steigung Ende X
                    return bLongText ? string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonEndA, 'X') : string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonAEndB, "Y2", 'X');
                case 403: //Steigung Ende Y
                    return bLongText ? string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonEndA, 'Y') : string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonAEndB, "Y2", 'Y');
                case 404: //Steigung Absoluter Max X
                    return bLongText ? string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonAbsAMaxB, "X", 'X') : string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonAAbsMaxBC, "Y2", 'X', 'X');
                case 405: //Steigung Absoluter Max Y
                    return bLongText ? string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonAbsAMaxB, "X", 'Y') : string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonAAbsMaxBC, "Y2", 'X', 'Y');
                case 406: //Steigung Absoluter Min X
                    return bLongText ? string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonAbsAMinB, "X", 'X') : string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonAAbsMinBC, "Y2", 'X', 'X');
                case 407: //Steigung Absoluter Min Y
                    return bLongText ? string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonAbsAMinB, "X", 'Y') : string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonAAbsMinBC, "Y2", 'X', 'Y');
                case 408: //Steigung Absoluter Max Y
                    return bLongText ? string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonAbsAMaxB, "Y", 'X') : string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonAAbsMaxBC, "Y2", 'Y', 'X');
                case 409: //Steigung Absoluter Max Y
                    return bLongText ? string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonAbsAMaxB, "Y", 'Y') : string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonAAbsMaxBC, "Y2", 'Y', 'Y');
                case 410: //Steigung Absoluter Min Y
                    return bLongText ? string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonAbsAMinB, "Y", 'X') : string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonAAbsMinBC, "Y2", 'Y', 'X');
                case 411: //Steigung Absoluter Min Y
                    return bLongText ? string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonAbsAMinB, "Y", 'Y') : string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonAAbsMinBC, "Y2", 'Y', 'Y');
                case 412: //Steigung Umkehrpunkt X
                    return bLongText ? string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonUmkehrpunktA, 'X') : string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonAUmkehrpunktB, "Y2", 'X');
                case 413: //Steigung Umkehrpunkt Y
                    return bLongText ? string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonUmkehrpunktA, 'Y') : string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonAUmkehrpunktB, "Y2", 'Y');
                case 414: //Steigung Bezugspunkt
                    return bLongText ? GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonBezugspunkt : GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonBezugspunkt;
                case 500: //Koordinate F1 X
                case 600: //Koordinate F2 X
                case 700: //Koordinate F3 X
                case 800: //Koordinate F4 X
                case 900: //Koordinate F5 X
                case 1000: //Koordinate F6 X
                case 1100: //Koordinate F7 X
                case 1200: //Koordinate F8 X
                case 1300: //Koordinate F9 X
                case 1400: //Koordinate F10 X
                    // The window number in the short form is (id - 400) / 100, using integer
                    // division. For example, 500 gives "F1", 950 would give "F5" and 1400 gives
                    // "F10". The offset within each hundred (00–27) picks the operand kind, so all
                    // ten windows share one return.
                    return bLongText ? string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonEntryA, 'X') : string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonAEntryB, "F" + ((id - 400) / 100), 'X');
                case 501: //Koordinate F1 Y
                case 601: //Koordinate F2 Y
                case 701: //Koordinate F3 Y
                case 801: //Koordinate F4 Y
                case 901: //Koordinate F5 Y
                case 1001: //Koordinate F6 Y
                case 1101: //Koordinate F7 Y
                case 1201: //Koordinate F8 Y
                case 1301: //Koordinate F9 Y
                case 1401: //Koordinate F10 Y
                    // The window number uses the same rule as the X entry case: 501 → "F1", 1401 →
                    // "F10".
                    return bLongText ? string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonEntryA, 'Y') : string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonAEntryB, "F" + ((id - 400) / 100), 'Y');
                case 502: //Koordinate F1 X
                case 602: //Koordinate F2 X
                case 702: //Koordinate F3 X
                case 802: //Koordinate F4 X
                case 902: //Koordinate F5 X
                case 1002: //Koordinate F6 X
                case 1102: //Koordinate F7 X
                case 1202: //Koordinate F8 X
                case 1302: //Koordinate F9 X
                case 1402: //Koordinate F10 X
                    // Offsets 02/03 are the exit point, and 00/01 above are the entry point. Only
                    // the resource key differs between them.
                    return bLongText ? string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonExitA, 'X') : string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonAExitB, "F" + ((id - 400) / 100), 'X');
                case 503: //Koordinate F1 Y
                case 603: //Koordinate F2 Y
                case 703: //Koordinate F3 Y
                case 803: //Koordinate F4 Y
                case 903: //Koordinate F5 Y
                case 1003: //Koordinate F6 Y
                case 1103: //Koordinate F7 Y
                case 1203: //Koordinate F8 Y
                case 1303: //Koordinate F9 Y
                case 1403: //Koordinate F10 Y
                    return bLongText ? string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonExitA, 'Y') : string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonAExitB, "F" + ((id - 400) / 100), 'Y');
                case 504: //Koordinate F1 Absolutes Minimum X
                case 604: //Koordinate F2 Absolutes Minimum X
                case 704: //Koordinate F3 Absolutes Minimum X
                case 804: //Koordinate F4 Absolutes Minimum X
                case 904: //Koordinate F5 Absolutes Minimum X
                case 1004: //Koordinate F6 Absolutes Minimum X
                case 1104: //Koordinate F7 Absolutes Minimum X
                case 1204: //Koordinate F8 Absolutes Minimum X
                case 1304: //Koordinate F9 Absolutes Minimum X
                case 1404: //Koordinate F10 Absolutes Minimum X
                    // A third, empty argument is passed. string.Format ignores extra arguments
                    // that the resource text does not reference, but it throws a FormatException
                    // if the text uses a placeholder index beyond the arguments it is given.
                    return bLongText ? string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonAbsMinimumB, 'X') : string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonAAbsMinB, "F" + ((id - 400) / 100), 'X', "");
                case 505: //Koordinate F1 Absolutes Minimum Y
                case 605: //Koordinate F2 Absolutes Minimum Y
                case 705: //Koordinate F3 Absolutes Minimum Y
                case 805: //Koordinate F4 Absolutes Minimum Y
                case 905: //Koordinate F5 Absolutes Minimum Y
                case 1005: //Koordinate F6 Absolutes Minimum Y
                case 1105: //Koordinate F7 Absolutes Minimum Y
                case 1205: //Koordinate F8 Absolutes Minimum Y
                case 1305: //Koordinate F9 Absolutes Minimum Y
                case 1405: //Koordinate F10 Absolutes Minimum Y
                    return bLongText ? string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonAbsMinimumB, 'Y') : string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonAAbsMinB, "F" + ((id - 400) / 100), 'Y', "");
                case 506: //Koordinate F1 Absolutes Maximum X
                case 606: //Koordinate F2 Absolutes Maximum X
                case 706: //Koordinate F3 Absolutes Maximum X
                case 806: //Koordinate F4 Absolutes Maximum X
                case 906: //Koordinate F5 Absolutes Maximum X
                case 1006: //Koordinate F6 Absolutes Maximum X
                case 1106: //Koordinate F7 Absolutes Maximum X
                case 1206: //Koordinate F8 Absolutes Maximum X
                case 1306: //Koordinate F9 Absolutes Maximum X
                case 1406: //Koordinate F10 Absolutes Maximum X
                    // The empty third argument follows the same rule as the absolute minimum case.
                    return bLongText ? string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonAbsMaximumB, 'X') : string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonAAbsMaxB, "F" + ((id - 400) / 100), 'X', "");
                case 507: //Koordinate F1 Absolutes Maximum Y
                case 607: //Koordinate F2 Absolutes Maximum Y
                case 707: //Koordinate F3 Absolutes Maximum Y
                case 807: //Koordinate F4 Absolutes Maximum Y
                case 907: //Koordinate F5 Absolutes Maximum Y
                case 1007: //Koordinate F6 Absolutes Maximum Y
                case 1107: //Koordinate F7 Absolutes Maximum Y
                case 1207: //Koordinate F8 Absolutes Maximum Y
                case 1307: //Koordinate F9 Absolutes Maximum Y
                case 1407: //Koordinate F10 Absolutes Maximum Y
                    return bLongText ? string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonAbsMaximumB, 'Y') : string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonAAbsMaxB, "F" + ((id - 400) / 100), 'Y', "");
                case 508: //Koordinate F1 Lokales Minimum X
                case 608: //Koordinate F2 Lokales Minimum X
                case 708: //Koordinate F3 Lokales Minimum X
                case 808: //Koordinate F4 Lokales Minimum X
                case 908: //Koordinate F5 Lokales Minimum X
                case 1008: //Koordinate F6 Lokales Minimum X
                case 1108: //Koordinate F7 Lokales Minimum X
                case 1208: //Koordinate F8 Lokales Minimum X
                case 1308: //Koordinate F9 Lokales Minimum X
                case 1408: //Koordinate F10 Lokales Minimum X
                    return bLongText ? string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonLocMinimumB, 'X') : string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonALocMinB, "F" + ((id - 400) / 100), 'X');
                case 509: //Koordinate F1 Lokales Minimum Y
                case 609: //Koordinate F2 Lokales Minimum Y
                case 709: //Koordinate F3 Lokales Minimum Y
                case 809: //Koordinate F4 Lokales Minimum Y
                case 909: //Koordinate F5 Lokales Minimum Y
                case 1009: //Koordinate F6 Lokales Minimum Y
                case 1109: //Koordinate F7 Lokales Minimum Y
                case 1209: //Koordinate F8 Lokales Minimum Y
                case 1309: //Koordinate F9 Lokales Minimum Y
                case 1409: //Koordinate F10 Lokales Minimum Y
                    return bLongText ? string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonLocMinimumB, 'Y') : string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonALocMinB, "F" + ((id - 400) / 100), 'Y');
                case 510: //Koordinate F1 Lokales Maximum X
                case 610: //Koordinate F2 Lokales Maximum X
                case 710: //Koordinate F3 Lokales Maximum X
                case 810: //Koordinate F4 Lokales Maximum X
                case 910: //Koordinate F5 Lokales Maximum X
                case 1010: //Koordinate F6 Lokales Maximum X
                case 1110: //Koordinate F7 Lokales Maximum X
                case 1210: //Koordinate F8 Lokales Maximum X
                case 1310: //Koordinate F9 Lokales Maximum X
                case 1410: //Koordinate F10 Lokales Maximum X
                    return bLongText ? string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonLocMaximumB, 'X') : string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonALocMaxB, "F" + ((id - 400) / 100), 'X');
                case 511: //Koordinate F1 Lokales Maximum Y
                case 611: //Koordinate F2 Lokales Maximum Y
                case 711: //Koordinate F3 Lokales Maximum Y
                case 811: //Koordinate F4 Lokales Maximum Y
                case 911: //Koordinate F5 Lokales Maximum Y
                case 1011: //Koordinate F6 Lokales Maximum Y
                case 1111: //Koordinate F7 Lokales Maximum Y
                case 1211: //Koordinate F8 Lokales Maximum Y
                case 1311: //Koordinate F9 Lokales Maximum Y
                case 1411: //Koordinate F10 Lokales Maximum Y
                    return bLongText ? string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonLocMaximumB, 'Y') : string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonALocMaxB, "F" + ((id - 400) / 100), 'Y');
                case 512: //Koordinate F1 Knickpunkt X
                case 612: //Koordinate F2 Knickpunkt X
                case 712: //Koordinate F3 Knickpunkt X
                case 812: //Koordinate F4 Knickpunkt X
                case 912: //Koordinate F5 Knickpunkt X
                case 1012: //Koordinate F6 Knickpunkt X
                case 1112: //Koordinate F7 Knickpunkt X
                case 1212: //Koordinate F8 Knickpunkt X
                case 1312: //Koordinate F9 Knickpunkt X
                case 1412: //Koordinate F10 Knickpunkt X
                    return bLongText ? string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonKnickpunktA, 'X') : string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonAKnickB, "F" + ((id - 400) / 100), 'X');
                case 513: //Koordinate F1 Knickpunkt Y
                case 613: //Koordinate F2 Knickpunkt Y
                case 713: //Koordinate F3 Knickpunkt Y
                case 813: //Koordinate F4 Knickpunkt Y
                case 913: //Koordinate F5 Knickpunkt Y
                case 1013: //Koordinate F6 Knickpunkt Y
                case 1113: //Koordinate F7 Knickpunkt Y
                case 1213: //Koordinate F8 Knickpunkt Y
                case 1313: //Koordinate F9 Knickpunkt Y
                case 1413: //Koordinate F10 Knickpunkt Y
                    return bLongText ? string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonKnickpunktA, 'Y') : string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonAKnickB, "F" + ((id - 400) / 100), 'Y');
                case 514: //Koordinate F1 Mittelwert Yaxis
                case 614: //Koordinate F2 Mittelwert Yaxis
                case 714: //Koordinate F3 Mittelwert Yaxis
                case 814: //Koordinate F4 Mittelwert Yaxis
                case 914: //Koordinate F5 Mittelwert Yaxis
                case 1014: //Koordinate F6 Mittelwert Yaxis
                case 1114: //Koordinate F7 Mittelwert Yaxis
                case 1214: //Koordinate F8 Mittelwert Yaxis
                case 1314: //Koordinate F9 Mittelwert Yaxis
                case 1414: //Koordinate F10 Mittelwert Yaxis
                    // Offset 14 is fixed to the Y axis. There is no X variant of this operand.
                    return bLongText ? string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonMittelwertA, 'Y') : string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonAMiWeB, "F" + ((id - 400) / 100), 'Y');
                case 515: //Koordinate F1 Gradient
                case 615: //Koordinate F2 Gradient
                case 715: //Koordinate F3 Gradient
                case 815: //Koordinate F4 Gradient
                case 915: //Koordinate F5 Gradient
                case 1015: //Koordinate F6 Gradient
                case 1115: //Koordinate F7 Gradient
                case 1215: //Koordinate F8 Gradient
                case 1315: //Koordinate F9 Gradient
                case 1415: //Koordinate F10 Gradient
                    // The long form is a plain resource string with no axis. Only the short form
                    // is formatted, with the window name, for example 515 → "F1".
                    return bLongText ? GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonGradient : string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonAGradient, "F" + ((id - 400) / 100));
                case 516: //Koordinate F1 Fläche
                case 616: //Koordinate F2 Fläche
                case 716: //Koordinate F3 Fläche
                case 816: //Koordinate F4 Fläche
                case 916: //Koordinate F5 Fläche
                case 1016: //Koordinate F6 Fläche
                case 1116: //Koordinate F7 Fläche
                case 1216: //Koordinate F8 Fläche
                case 1316: //Koordinate F9 Fläche
                case 1416: //Koordinate F10 Fläche
                    // This works like the gradient case. The long form is unformatted, and the
                    // short form carries "F" plus (id - 400) / 100.
                    return bLongText ? GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonFlaeche : string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonAFlaeche, "F" + ((id - 400) / 100));
                case 517: //Koordinate F1 Koordinate A Min X
                case 617: //Koordinate F2 Koordinate A Min X
                case 717: //Koordinate F3 Koordinate A Min X
                case 817: //Koordinate F4 Koordinate A Min X
                case 917: //Koordinate F5 Koordinate A Min X
                case 1017: //Koordinate F6 Koordinate A Min X
                case 1117: //Koordinate F7 Koordinate A Min X
                case 1217: //Koordinate F8 Koordinate A Min X
                case 1317: //Koordinate F9 Koordinate A Min X
                case 1417: //Koordinate F10 Koordinate A Min X
                    // The long form for offsets 17/19 uses the CoordinateAMin resource, and 18/20
                    // use CoordinateAMax. Only the axis char separates X (17/18) from Y (19/20).
                    return bLongText ? string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonCoordinateAMin, 'X') : string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonAPosBMin, "F" + ((id - 400) / 100), 'X');
                case 518: //Koordinate F1 Koordinate B Max X
                case 618: //Koordinate F2 Koordinate B Max X
                case 718: //Koordinate F3 Koordinate B Max X
                case 818: //Koordinate F4 Koordinate B Max X
                case 918: //Koordinate F5 Koordinate B Max X
                case 1018: //Koordinate F6 Koordinate B Max X
                case 1118: //Koordinate F7 Koordinate B Max X
                case 1218: //Koordinate F8 Koordinate B Max X
                case 1318: //Koordinate F9 Koordinate B Max X
                case 1418: //Koordinate F10 Koordinate B Max X
                    return bLongText ? string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonCoordinateAMax, 'X') : string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonAPosBMax, "F" + ((id - 400) / 100), 'X');
                case 519: //Koordinate F1 Koordinate A Min Y
                case 619: //Koordinate F2 Koordinate A Min Y
                case 719: //Koordinate F3 Koordinate A Min Y
                case 819: //Koordinate F4 Koordinate A Min Y
                case 919: //Koordinate F5 Koordinate A Min Y
                case 1019: //Koordinate F6 Koordinate A Min Y
                case 1119: //Koordinate F7 Koordinate A Min Y
                case 1219: //Koordinate F8 Koordinate A Min Y
                case 1319: //Koordinate F9 Koordinate A Min Y
                case 1419: //Koordinate F10 Koordinate A Min Y
                    return bLongText ? string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonCoordinateAMin, 'Y') : string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonAPosBMin, "F" + ((id - 400) / 100), 'Y');
                case 520: //Koordinate F1 Koordinate B Max Y
                case 620: //Koordinate F2 Koordinate B Max Y
                case 720: //Koordinate F3 Koordinate B Max Y
                case 820: //Koordinate F4 Koordinate B Max Y
                case 920: //Koordinate F5 Koordinate B Max Y
                case 1020: //Koordinate F6 Koordinate B Max Y
                case 1120: //Koordinate F7 Koordinate B Max Y
                case 1220: //Koordinate F8 Koordinate B Max Y
                case 1320: //Koordinate F9 Koordinate B Max Y
                case 1420: //Koordinate F10 Koordinate B Max Y
                    return bLongText ? string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonCoordinateAMax, 'Y') : string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonAPosBMax, "F" + ((id - 400) / 100), 'Y');
                case 521: //Koordinate F1 Y Achse Start
                case 621: //Koordinate F2 Y Achse Start
                case 721: //Koordinate F3 Y Achse Start
                case 821: //Koordinate F4 Y Achse Start
                case 921: //Koordinate F5 Y Achse Start
                case 1021: //Koordinate F6 Y Achse Start
                case 1121: //Koordinate F7 Y Achse Start
                case 1221: //Koordinate F8 Y Achse Start
                case 1321: //Koordinate F9 Y Achse Start
                case 1421: //Koordinate F10 Y Achse Start
                    // Offsets 21–27 repeat the entry/exit/extreme/knee labels with the literal
                    // "Y@" as the axis text instead of a single char. Any label text for that axis
                    // therefore comes from this literal.
                    return bLongText ? string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonEntryA, "Y@") : string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonAEntryB, "F" + ((id - 400) / 100), "Y@");
                case 522: //Koordinate F1 Y Achse Ende
                case 622: //Koordinate F2 Y Achse Ende
                case 722: //Koordinate F3 Y Achse Ende
                case 822: //Koordinate F4 Y Achse Ende
                case 922: //Koordinate F5 Y Achse Ende
                case 1022: //Koordinate F6 Y Achse Ende
                case 1122: //Koordinate F7 Y Achse Ende
                case 1222: //Koordinate F8 Y Achse Ende
                case 1322: //Koordinate F9 Y Achse Ende
                case 1422: //Koordinate F10 Y Achse Ende
                    return bLongText ? string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonExitA, "Y@") : string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonAExitB, "F" + ((id - 400) / 100), "Y@");
                case 523: //Koordinate F1 Y Achse Minimum
                case 623: //Koordinate F2 Y Achse Minimum
                case 723: //Koordinate F3 Y Achse Minimum
                case 823: //Koordinate F4 Y Achse Minimum
                case 923: //Koordinate F5 Y Achse Minimum
                case 1023: //Koordinate F6 Y Achse Minimum
                case 1123: //Koordinate F7 Y Achse Minimum
                case 1223: //Koordinate F8 Y Achse Minimum
                case 1323: //Koordinate F9 Y Achse Minimum
                case 1423: //Koordinate F10 Y Achse Minimum
                    // The empty third argument follows the same string.Format rule as case 504.
                    return bLongText ? string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonAbsMinimumB, "Y@") : string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonAAbsMinB, "F" + ((id - 400) / 100), "Y@", "");
                case 524: //Koordinate F1 Y Achse Maximum
                case 624: //Koordinate F2 Y Achse Maximum
                case 724: //Koordinate F3 Y Achse Maximum
                case 824: //Koordinate F4 Y Achse Maximum
                case 924: //Koordinate F5 Y Achse Maximum
                case 1024: //Koordinate F6 Y Achse Maximum
                case 1124: //Koordinate F7 Y Achse Maximum
                case 1224: //Koordinate F8 Y Achse Maximum
                case 1324: //Koordinate F9 Y Achse Maximum
                case 1424: //Koordinate F10 Y Achse Maximum
                    return bLongText ? string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonAbsMaximumB, "Y@") : string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonAAbsMaxB, "F" + ((id - 400) / 100), "Y@", "");
                case 525: //Koordinate F1 Y Achse Lokales Minimum
                case 625: //Koordinate F2 Y Achse Lokales Minimum
                case 725: //Koordinate F3 Y Achse Lokales Minimum
                case 825: //Koordinate F4 Y Achse Lokales Minimum
                case 925: //Koordinate F5 Y Achse Lokales Minimum
                case 1025: //Koordinate F6 Y Achse Lokales Minimum
                case 1125: //Koordinate F7 Y Achse Lokales Minimum
                case 1225: //Koordinate F8 Y Achse Lokales Minimum
                case 1325: //Koordinate F9 Y Achse Lokales Minimum
                case 1425: //Koordinate F10 Y Achse Lokales Minimum
                    return bLongText ? string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonLocMinimumB, "Y@") : string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonALocMinB, "F" + ((id - 400) / 100), "Y@");
                case 526: //Koordinate F1 Y Achse Lokales Maximum
                case 626: //Koordinate F2 Y Achse Lokales Maximum
                case 726: //Koordinate F3 Y Achse Lokales Maximum
                case 826: //Koordinate F4 Y Achse Lokales Maximum
                case 926: //Koordinate F5 Y Achse Lokales Maximum
                case 1026: //Koordinate F6 Y Achse Lokales Maximum
                case 1126: //Koordinate F7 Y Achse Lokales Maximum
                case 1226: //Koordinate F8 Y Achse Lokales Maximum
                case 1326: //Koordinate F9 Y Achse Lokales Maximum
                case 1426: //Koordinate F10 Y Achse Lokales Maximum
                    return bLongText ? string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonLocMaximumB, "Y@") : string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonALocMaxB, "F" + ((id - 400) / 100), "Y@");
                case 527: //Koordinate F1 Y Achse Knickpunkt
                case 627: //Koordinate F2 Y Achse Knickpunkt
                case 727: //Koordinate F3 Y Achse Knickpunkt
                case 827: //Koordinate F4 Y Achse Knickpunkt
                case 927: //Koordinate F5 Y Achse Knickpunkt
                case 1027: //Koordinate F6 Y Achse Knickpunkt
                case 1127: //Koordinate F7 Y Achse Knickpunkt
                case 1227: //Koordinate F8 Y Achse Knickpunkt
                case 1327: //Koordinate F9 Y Achse Knickpunkt
                case 1427: //Koordinate F10 Y Achse Knickpunkt
                    return bLongText ? string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonKnickpunktA, "Y@") : string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonAKnickB, "F" + ((id - 400) / 100), "Y@");

                case 1500: //Toleranz F1 X
                case 1600: //Toleranz F2 X
                    // The tolerance band number in the short form is (id - 1400) / 100, prefixed
                    // with "X". So 1500 gives "X1" and 1600 gives "X2". Only two bands exist on
                    // this axis.
                    return bLongText ? string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonEntryA, 'X') : string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonTfAEntryB, "X" + ((id - 1400) / 100), 'X');
                case 1501: //Toleranz F1 Y
                case 1601: //Toleranz F2 Y
                    return bLongText ? string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonEntryA, 'Y') : string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonTfAEntryB, "X" + ((id - 1400) / 100), 'Y');
                case 1502: //Toleranz F1
                case 1602: //Toleranz F2
                    return bLongText ? string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonExitA, 'X') : string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonTfAExitB, "X" + ((id - 1400) / 100), 'X');
                case 1503: //Toleranz F1 Y
                case 1603: //Toleranz F2 Y
                    return bLongText ? string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonExitA, 'Y') : string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonTfAExitB, "X" + ((id - 1400) / 100), 'Y');
                case 1504: //Toleranz F1 Koordinate A Min X
                case 1604: //Toleranz F2 Koordinate A Min X
                    return bLongText ? string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonCoordinateAMin, 'X') : string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonTfAPosBmin, "X" + ((id - 1400) / 100), 'X');
                case 1505: //Toleranz F1 Koordinate B max X
                case 1605: //Toleranz F2 Koordinate B max X
                    return bLongText ? string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonCoordinateAMax, 'X') : string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonTfAPosBmax, "X" + ((id - 1400) / 100), 'X');
                case 1506: //Toleranz F1 Koordinate A min Y
                case 1606: //Toleranz F2 Koordinate A min Y
                    // Here the band number is passed as an int rather than as an "X"-prefixed
                    // string: 1506 → 1, 1606 → 2. The resource text supplies any prefix itself.
                    return bLongText ? GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonCoordinateYMinLi : string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonCoordinateTfxAPosYMinLi, (id - 1400) / 100);
                case 1507: //Toleranz F1 Koordinate B max Y
                case 1607: //Toleranz F2 Koordinate B max Y
                    return bLongText ? GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonCoordinateYMinRe : string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonCoordinateTfxAPosYMinRe, (id - 1400) / 100);
                case 1508: //Toleranz F1 Koordinate A min Y
                case 1608: //Toleranz F2 Koordinate A min Y
                    return bLongText ? GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonCoordinateYMaxLi : string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonCoordinateTfxAPosYMaxLi, (id - 1400) / 100);
                case 1509: //Toleranz F1 Koordinate B max Y
                case 1609: //Toleranz F2 Koordinate B max Y
                    return bLongText ? GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonCoordinateYMaxRe : string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonCoordinateTfxAPosYMaxRe, (id - 1400) / 100);

                case 1700: //Toleranz F1 X
                case 1800: //Toleranz F2 X
                    // Y-axis tolerance bands use (id - 1600) / 100 with a "Y" prefix, so 1700
                    // gives "Y1" and 1800 gives "Y2".
                    return bLongText ? string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonEntryA, 'X') : string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonTfAEntryB, "Y" + ((id - 1600) / 100), 'X');
                case 1701: //Toleranz F1 Y
                case 1801: //Toleranz F2 Y
                    return bLongText ? string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonEntryA, 'Y') : string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonTfAEntryB, "Y" + ((id - 1600) / 100), 'Y');
                case 1702: //Toleranz F1
                case 1802: //Toleranz F2
                    return bLongText ? string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonExitA, 'X') : string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonTfAExitB, "Y" + ((id - 1600) / 100), 'X');
                case 1703: //Toleranz F1 Y
                case 1803: //Toleranz F2 Y
                    return bLongText ? string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonExitA, 'Y') : string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonTfAExitB, "Y" + ((id - 1600) / 100), 'Y');
                case 1704: //Toleranz F1 Koordinate A Min Y
                case 1804: //Toleranz F2 Koordinate A Min Y
                    return bLongText ? string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonCoordinateAMin, 'Y') : string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonTfAPosBmin, "Y" + ((id - 1600) / 100), 'Y');
                case 1705: //Toleranz F1 Koordinate B max Y
                case 1805: //Toleranz F2 Koordinate B max Y
                    return bLongText ? string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonCoordinateAMax, 'Y') : string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonTfAPosBmax, "Y" + ((id - 1600) / 100), 'Y');
                case 1706: //Toleranz F1 Koordinate A min Y
                case 1806: //Toleranz F2 Koordinate A min Y
                    // The band number is passed as a bare int, as in 1506–1509: 1706 → 1, 1806 →
                    // 2.
                    return bLongText ? GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonCoordinateXMinUnten : string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonCoordinateTfyAPosXMinUnten, (id - 1600) / 100);
                case 1707: //Toleranz F1 Koordinate B max Y
                case 1807: //Toleranz F2 Koordinate B max Y
                    return bLongText ? GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonCoordinateXMinOben : string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonCoordinateTfyAPosXMinOben, (id - 1600) / 100);
                case 1708: //Toleranz F1 Koordinate A min Y
                case 1808: //Toleranz F2 Koordinate A min Y
                    return bLongText ? GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonCoordinateXMaxUnten : string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonCoordinateTfyAPosXMaxUnten, (id - 1600) / 100);
                case 1709: //Toleranz F1 Koordinate B max Y
                case 1809: //Toleranz F2 Koordinate B max Y
                    return bLongText ? GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonCoordinateXMaxOben : string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonCoordinateTfyAPosXMaxOben, (id - 1600) / 100);

                case 1710: //Toleranz F1 Y Achse Start
                case 1810: //Toleranz F2 Y Achse Start
                    // Offsets 10/11 exist only for the Y bands. The 15xx/16xx X bands stop at
                    // offset 09.
                    return bLongText ? string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonEntryA, "Y@") : string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonTfAEntryB, "Y" + ((id - 1600) / 100), "Y@");
                case 1711: //Toleranz F1 Y Achse Ende
                case 1811: //Toleranz F2 Y Achse Ende
                    return bLongText ? string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonExitA, "Y@") : string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonTfAExitB, "Y" + ((id - 1600) / 100), "Y@");

                case 1900: //Schwellwert F1 X
                case 2000: //Schwellwert F2 X
                case 2100: //Schwellwert F3 X
                case 2200: //Schwellwert F4 X
                    // The threshold number is (id - 1800) / 100 and is passed as an int, not as a
                    // string with a prefix. For example, 1900 gives 1 and 2200 gives 4, so there
                    // are four thresholds.
                    return bLongText ? string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonDurchlaufA, 'X') : string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonSwADurchB, ((id - 1800) / 100), 'X');
                case 1901: //Schwellwert F1 Y
                case 2001: //Schwellwert F2 Y
                case 2101: //Schwellwert F3 Y
                case 2201: //Schwellwert F4 Y
                    return bLongText ? string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonDurchlaufA, 'Y') : string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonSwADurchB, ((id - 1800) / 100), 'Y');
                case 1902: //Schwellwert F1 Absolutes Minimum X
                case 2002: //Schwellwert F2 Absolutes Minimum X
                case 2102: //Schwellwert F3 Absolutes Minimum X
                case 2202: //Schwellwert F4 Absolutes Minimum X
                    return bLongText ? string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonAbsMinimumB, 'X') : string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonSwAAbsMinB, ((id - 1800) / 100), 'X');
                case 1903: //Schwellwert F1 Absolutes Minimum Y
                case 2003: //Schwellwert F2 Absolutes Minimum Y
                case 2103: //Schwellwert F3 Absolutes Minimum Y
                case 2203: //Schwellwert F4 Absolutes Minimum Y
                    return bLongText ? string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonAbsMinimumB, 'Y') : string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonSwAAbsMinB, ((id - 1800) / 100), 'Y');
                case 1904: //Schwellwert F1  Absolutes Maximum X
                case 2004: //Schwellwert F2  Absolutes Maximum X
                case 2104: //Schwellwert F3 Absolutes Maximum X
                case 2204: //Schwellwert F4 Absolutes Maximum X
                    return bLongText ? string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonAbsMaximumB, 'X') : string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonSwAAbsMaxB, ((id - 1800) / 100), 'X');
                case 1905: //Schwellwert F1  Absolutes Maximum Y
                case 2005: //Schwellwert F2  Absolutes Maximum Y
                case 2105: //Schwellwert F3 Absolutes Maximum Y
                case 2205: //Schwellwert F4 Absolutes Maximum Y
                    return bLongText ? string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonAbsMaximumB, 'Y') : string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonSwAAbsMaxB, ((id - 1800) / 100), 'Y');
                case 1906: //Schwellwert F1 Lokales Minimum X
                case 2006: //Schwellwert F2 Lokales Minimum X
                case 2106: //Schwellwert F3 Lokales Minimum X
                case 2206: //Schwellwert F4 Lokales Minimum X
                    return bLongText ? string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonLocMinimumB, 'X') : string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonSwALokMinB, ((id - 1800) / 100), 'X');
                case 1907: //Schwellwert F1 Lokales Minimum Y
                case 2007: //Schwellwert F2 Lokales Minimum Y
                case 2107: //Schwellwert F3 Lokales Minimum Y
                case 2207: //Schwellwert F4 Lokales Minimum Y
                    return bLongText ? string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonLocMinimumB, 'Y') : string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonSwALokMinB, ((id - 1800) / 100), 'Y');
                case 1908: //Schwellwert F1 Lokales Maximum X
                case 2008: //Schwellwert F2 Lokales Maximum X
                case 2108: //Schwellwert F3 Lokales Maximum X
                case 2208: //Schwellwert F4 Lokales Maximum X
                    return bLongText ? string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonLocMaximumB, 'X') : string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonSwALokMaxB, ((id - 1800) / 100), 'X');
                case 1909: //Schwellwert F1 Lokales Maximum Y
                case 2009: //Schwellwert F2 Lokales Maximum Y
                case 2109: //Schwellwert F3 Lokales Maximum Y
                case 2209: //Schwellwert F4 Lokales Maximum Y
                    return bLongText ? string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonLocMaximumB, 'Y') : string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonSwALokMaxB, ((id - 1800) / 100), 'Y');
                case 1910: //Schwellwert F1 Knickpunkt X
                case 2010: //Schwellwert F2 Knickpunkt X
                case 2110: //Schwellwert F3 Knickpunkt X
                case 2210: //Schwellwert F4 Knickpunkt X
                    return bLongText ? string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonKnickpunktA, 'X') : string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonSwAKnickB, ((id - 1800) / 100), 'X');
                case 1911: //Schwellwert F1 Knickpunkt Y
                case 2011: //Schwellwert F2 Knickpunkt Y
                case 2111: //Schwellwert F3 Knickpunkt Y
                case 2211: //Schwellwert F4 Knickpunkt Y
                    return bLongText ? string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonKnickpunktA, 'Y') : string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonSwAKnickB, ((id - 1800) / 100), 'Y');
                case 1912: //Schwellwert F1 Mittelwert Yaxis
                case 2012: //Schwellwert F2 Mittelwert Yaxis
                case 2112: //Schwellwert F3 Mittelwert Yaxis
                case 2212: //Schwellwert F4 Mittelwert Yaxis
                    return bLongText ? string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonMittelwertA, 'Y') : string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonSwAMiWeB, ((id - 1800) / 100), 'Y');
                case 1913: //Schwellwert F1 Gradient
                case 2013: //Schwellwert F2 Gradient
                case 2113: //Schwellwert F3 Gradient
                case 2213: //Schwellwert F4 Gradient
                    return bLongText ? GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonGradient : string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonSwAGradient, ((id - 1800) / 100));
                case 1914: //Schwellwert F1 Fläche
                case 2014: //Schwellwert F2 Fläche
                case 2114: //Schwellwert F3 Fläche
                case 2214: //Schwellwert F4Fläche
                    return bLongText ? GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonFlaeche : string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonSwAFlaeche, ((id - 1800) / 100));
                case 1915: //Schwellwert F1 Position Schwelle
                case 2015: //Schwellwert F2 Position Schwelle
                case 2115: //Schwellwert F3 Position Schwelle
                case 2215: //Schwellwert F4 Position Schwelle
                    // The setting key index is (id - 1815) / 100. For example, 1915 gives "STYP_1"
                    // and 2215 gives "STYP_4", which matches the threshold number that (id - 1800)
                    // / 100 gives for the label. The long form shows 'X' when that value is 0 and
                    // 'Y' otherwise. The short form does not use it.
                    var kwert = GetOperandValue("STYP_" + ((id - 1815) / 100), dob);
                    return bLongText ? string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonKoordinateAWert, kwert == 0 ? 'X' : 'Y') : string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonSwAPosSchwelle, ((id - 1800) / 100));
                case 1916: //Schwellwert F1 Koordinate PosBMin
                case 2016: //Schwellwert F2 Koordinate PosBMin
                case 2116: //Schwellwert F3 Koordinate PosBMin
                case 2216: //Schwellwert F4 Koordinate PosBMin
                    // The key index is (id - 1816) / 100, so 1916 gives "STYP_1". The mapping here
                    // is the reverse of offset 15: a value of 0 gives 'Y' and anything else gives
                    // 'X', in both the long and the short form.
                    var kwertMin = GetOperandValue("STYP_" + ((id - 1816) / 100), dob);
                    return bLongText ? string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonKoordinateAMin, kwertMin == 0 ? 'Y' : 'X') : string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonSwAPosBMin, ((id - 1800) / 100), kwertMin == 0 ? 'Y' : 'X');
                case 1917: //Schwellwert F1 Koordinate PosBMax
                case 2017: //Schwellwert F2 Koordinate PosBMax
                case 2117: //Schwellwert F3 Koordinate PosBMax
                case 2217: //Schwellwert F4 Koordinate PosBMax
                    // The key index is (id - 1817) / 100, so 2017 gives "STYP_2". A value of 0
                    // gives 'Y' and anything else gives 'X', the same as for offset 16.
                    var kwertMax = GetOperandValue("STYP_" + ((id - 1817) / 100), dob);
                    return bLongText ? string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonKoordinateAMax, kwertMax == 0 ? 'Y' : 'X') : string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonSwAPosBMax, ((id - 1800) / 100), kwertMax == 0 ? 'Y' : 'X');

                case 1918: //Schwellwert F1 Y Achse Start
                case 2018: //Schwellwert F2 Y Achse Start
                case 2118: //Schwellwert F3 Y Achse Start
                case 2218: //Schwellwert F4 Y Achse Start
                    // Offsets 18–23 repeat the pass/extreme/knee labels for thresholds with the
                    // literal "Y@" as the axis text.
                    return bLongText ? string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonDurchlaufA, "Y@") : string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonSwADurchB, ((id - 1800) / 100), "Y@");
                case 1919: //Schwellwert F1 Y Achse Minimum
                case 2019: //Schwellwert F2 Y Achse Minimum
                case 2119: //Schwellwert F3 Y Achse Minimum
                case 2219: //Schwellwert F4 Y Achse Minimum
                    return bLongText ? string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonAbsMinimumB, "Y@") : string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonSwAAbsMinB, ((id - 1800) / 100), "Y@");
                case 1920: //Schwellwert F1 Y Achse Maximum
                case 2020: //Schwellwert F2 Y Achse Maximum
                case 2120: //Schwellwert F3 Y Achse Maximum
                case 2220: //Schwellwert F4 Y Achse Maximum
                    return bLongText ? string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonAbsMaximumB, "Y@") : string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonSwAAbsMaxB, ((id - 1800) / 100), "Y@");
                case 1921: //Schwellwert F1 Y Achse Lokales Minimum
                case 2021: //Schwellwert F2 Y Achse Lokales Minimum
                case 2121: //Schwellwert F3 Y Achse Lokales Minimum
                case 2221: //Schwellwert F4 Y Achse Lokales Minimum
                    return bLongText ? string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonLocMinimumB, "Y@") : string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonSwALokMinB, ((id - 1800) / 100), "Y@");
                case 1922: //Schwellwert F1 Y Achse Lokales Maximum
                case 2022: //Schwellwert F2 Y Achse Lokales Maximum
                case 2122: //Schwellwert F3 Y Achse Lokales Maximum
                case 2222: //Schwellwert F4 Y Achse Lokales Maximum
                    return bLongText ? string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonLocMaximumB, "Y@") : string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonSwALokMaxB, ((id - 1800) / 100), "Y@");
                case 1923: //Schwellwert F1 Y Achse Knickpunkt
                case 2023: //Schwellwert F2 Y Achse Knickpunkt
                case 2123: //Schwellwert F3 Y Achse Knickpunkt
                case 2223: //Schwellwert F4 Y Achse Knickpunkt
                    return bLongText ? string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonKnickpunktA, "Y@") : string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonSwAKnickB, ((id - 1800) / 100), "Y@");

                case 2300: //Hüllkurve Einrichten F1 X
                case 2400: //Hüllkurve Einrichten F2 X
                    // The envelope number is (id - 2200) / 100: 2300 gives 1 and 2400 gives 2. It
                    // is passed as an int.
                    return bLongText ? string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonEntryA, 'X') : string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonHkAEinB, ((id - 2200) / 100), 'X');
                case 2301: //Hüllkurve Einrichten F1 Y
                case 2401: //Hüllkurve Einrichten F2 Y
                    return bLongText ? string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonEntryA, 'Y') : string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonHkAEinB, ((id - 2200) / 100), 'Y');
                case 2302: //Hüllkurve Einrichten F1 aus X
                case 2402: //Hüllkurve Einrichten F2 aus X
                    return bLongText ? string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonExitA, 'X') : string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonHkAAusB, ((id - 2200) / 100), 'X');
                case 2303: //Hüllkurve Einrichten F1 aus Y
                case 2403: //Hüllkurve Einrichten F2 aus Y
                    return bLongText ? string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonExitA, 'Y') : string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonHkAAusB, ((id - 2200) / 100), 'Y');
                case 2304: //Hüllkurve Einrichten F1 Start
                case 2404: //Hüllkurve Einrichten F2 Start
                    // The key index is (id - 2204) / 100: 2304 gives "HKES_1" and 2404 gives
                    // "HKES_2". A value of 0 or 1 selects 'X', and every other value, including
                    // negatives, selects 'Y'.
                    var coHkesStart = GetOperandValue("HKES_" + ((id - 2204) / 100), dob);
                    return bLongText ? string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonStartA, coHkesStart == 0 || coHkesStart == 1 ? 'X' : 'Y') : string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonHkAStartB, ((id - 2200) / 100), coHkesStart == 0 || coHkesStart == 1 ? 'X' : 'Y');
                case 2305: //Hüllkurve Einrichten F1 Ende
                case 2405: //Hüllkurve Einrichten F2 Ende
                    // The key index is (id - 2205) / 100: 2305 gives "HKES_1". The 0-or-1 → 'X'
                    // rule is the same as for the start case.
                    var coHkesEnd = GetOperandValue("HKES_" + ((id - 2205) / 100), dob);
                    return bLongText ? string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonEndA, coHkesEnd == 0 || coHkesEnd == 1 ? 'X' : 'Y') : string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonHkAEndeB, ((id - 2200) / 100), coHkesEnd == 0 || coHkesEnd == 1 ? 'X' : 'Y');

                case 2500: //Diff F1 Mittelwert Yaxis Min
                case 2600: //Diff F2 Mittelwert Yaxis Min
                    // The difference number is (id - 2400) / 100: 2500 gives 1 and 2600 gives 2.
                    // Every difference operand is on the Y axis.
                    return bLongText ? string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonAAvgMin, 'Y') : string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonRsAAvgOfMinB, ((id - 2400) / 100), 'Y');
                case 2501: //Diff F1 Mittelwert Yaxis Max
                case 2601: //Diff F2 Mittelwert Yaxis Max
                    return bLongText ? string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonAAvgMax, 'Y') : string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonRsAAvgOfMaxB, ((id - 2400) / 100), 'Y');
                case 2502: //Diff F1 Max -Min
                case 2602: //Diff F2 Max -Min
                    return bLongText ? string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonMaxADiffMin, 'Y') : string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonRsAMaxBDifMin, ((id - 2400) / 100), 'Y');
                case 2503: //Diff F1 Max -Max
                case 2603: //Diff F2 Max -Max
                    return bLongText ? string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonMaxADiffMax, 'Y') : string.Format(GALSAZA.Device.DC9307.Properties.Resources.UI_UctrlOperationButtonRsAMaxBDifMax, ((id - 2400) / 100), 'Y');
            }
            // Any id without a case gets an empty label. This includes negative ids, gaps such as
            // 315–399 or 1510–1599, and offsets past the last case in a block, for example 528 or
            // 1924.
            return string.Empty; //default
        }

    }
}
