/*
 * Turns a numeric operand ID into display text for that operand and returns either a long or a
 * short variant. GetOperandText is static and keeps no state: it reads only format strings from
 * the Resources class and its own arguments, so callers need no setup and no call order. The id
 * selects one switch case, and that case fills both strings. liveType is read only for id 1, and
 * xyParameter only for a few threshold and hysteresis entries. bLongText merely chooses which of
 * the two finished strings is returned. Most IDs are grouped in hundreds: the hundreds part
 * selects an evaluation block and its instance, and the low two digits select the measured
 * quantity.
 */
using GALSAZA.Device.DC9307.Properties;

namespace GALSAZA.Device.DC9307.Parameter
{
    /// <summary>
    /// Stellt die Texte für Dataoperatoren als Input/Output.
    /// </summary>
    public partial class DC9307ParameterUIPrintDataListFactory
    {
        /// <summary>
        /// Stellt den Text für die übergebenen Operanden-ID.
        /// </summary>
        /// <param name="id">Der ID.</param>
        /// <param name="bLongText">Legt fest, ob ein ausführlicher Text zurückgegeben wird.</param>
        public static string GetOperandText(int id, bool bLongText, dOperandSelectionType liveType, int xyParameter)
        {
            #region Auswertung des Operanden
            // Holds the short variant. Both strings start empty and the switch has no default
            // case. An id that matches no case, such as a negative value, 2, 110 or 2700,
            // therefore leaves both strings empty, and the method returns string.Empty whichever
            // variant was requested.
            string retText = string.Empty;
            // Holds the long variant. Every case assigns this string and retText together.
            // Changing bLongText never changes which case runs, only which finished string is
            // returned.
            string retExtensiveText = string.Empty;

            // Id ranges: 0 off, 1 live value, 100-109 results, 200-209 constants, 300-314 and
            // 400-414 axis measurement with the "Y1" and "Y2" prefixes, and 500-1427 ten
            // Rahmenauswertung instances. Then come 1500-1609 and 1700-1811 for the two
            // Toleranzfenster kinds, 1900-2223 for four Schwellauswertung instances, 2300-2405 for
            // two Hysteresenauswertung instances and 2500-2603 for two Rechenauswertung instances.
            // From 500 upwards, the instance number is computed from the hundreds part instead of
            // being written into each case.
            switch(id)
            {
                // Id 0 uses one unformatted resource for both variants, so the long and short
                // texts are identical.
                case 0:
                    retExtensiveText = Resources.UI_UctrlOperationButtonOff;
                    retText = Resources.UI_UctrlOperationButtonOff;
                    break;
                #region Lifevalue
                // Id 1 builds the long text first and then copies it into the short text. Both
                // variants therefore carry the same channel suffix, and this is the only case that
                // reads liveType.
                case 1:
                    {
                        retExtensiveText = Resources.UI_UctrlOperationLivevalue;

                        // Only the three listed dOperandSelectionType members append a suffix. For
                        // example, LivewertY1 gives the resource text followed by " Y1". Any other
                        // value of liveType leaves the bare resource text.
                        switch(liveType)
                        {
                            case dOperandSelectionType.LivewertX:
                                retExtensiveText += " X";
                                break;
                            case dOperandSelectionType.LivewertY1:
                                retExtensiveText += " Y1";
                                break;
                            case dOperandSelectionType.LivewertY2:
                                retExtensiveText += " Y2";
                                break;
                        }

                        // The copy happens after the inner switch, which is what makes the short
                        // text include the suffix. Moving this assignment above the switch would
                        // drop the suffix from the short variant only.
                        retText = retExtensiveText;

                        break;
                    }
                #endregion
                #region Ergebnis
                // Results 100 to 109 map to the display index id - 99, so 100 shows 1 and 109
                // shows 10. The index is passed as an int format argument, and the long and short
                // texts are formatted the same way.
                case 100:
                    retExtensiveText = string.Format(Resources.UI_UctrlOperationButtonResultA, 1);
                    retText = string.Format(Resources.UI_UctrlOperationButtonResultA, 1);
                    break;
                // No arithmetic derives the index in this block; each case hardcodes its number. A
                // further result id needs its own case with the next number, e.g. 110 with 11.
                // Until then such an id falls through to empty text.
                case 101:
                    retExtensiveText = string.Format(Resources.UI_UctrlOperationButtonResultA, 2);
                    retText = string.Format(Resources.UI_UctrlOperationButtonResultA, 2);
                    break;
                case 102:
                    retExtensiveText = string.Format(Resources.UI_UctrlOperationButtonResultA, 3);
                    retText = string.Format(Resources.UI_UctrlOperationButtonResultA, 3);
                    break;
                case 103:
                    retExtensiveText = string.Format(Resources.UI_UctrlOperationButtonResultA, 4);
                    retText = string.Format(Resources.UI_UctrlOperationButtonResultA, 4);
                    break;
                case 104:
                    retExtensiveText = string.Format(Resources.UI_UctrlOperationButtonResultA, 5);
                    retText = string.Format(Resources.UI_UctrlOperationButtonResultA, 5);
                    break;
                case 105:
                    retExtensiveText = string.Format(Resources.UI_UctrlOperationButtonResultA, 6);
                    retText = string.Format(Resources.UI_UctrlOperationButtonResultA, 6);
                    break;
                case 106:
                    retExtensiveText = string.Format(Resources.UI_UctrlOperationButtonResultA, 7);
                    retText = string.Format(Resources.UI_UctrlOperationButtonResultA, 7);
                    break;
                case 107:
                    retExtensiveText = string.Format(Resources.UI_UctrlOperationButtonResultA, 8);
                    retText = string.Format(Resources.UI_UctrlOperationButtonResultA, 8);
                    break;
                case 108:
                    retExtensiveText = string.Format(Resources.UI_UctrlOperationButtonResultA, 9);
                    retText = string.Format(Resources.UI_UctrlOperationButtonResultA, 9);
                    break;
                case 109:
                    retExtensiveText = string.Format(Resources.UI_UctrlOperationButtonResultA, 10);
                    retText = string.Format(Resources.UI_UctrlOperationButtonResultA, 10);
                    break;
                #endregion
                #region Konstante
                // Constants 200 to 209 follow the same scheme as the results, with index id - 199.
                // For example, 204 gives index 5, which is formatted into
                // UI_UctrlOperationButtonConstantA for both variants.
                case 200:
                    retExtensiveText = string.Format(Resources.UI_UctrlOperationButtonConstantA, 1);
                    retText = string.Format(Resources.UI_UctrlOperationButtonConstantA, 1);
                    break;
                case 201:
                    retExtensiveText = string.Format(Resources.UI_UctrlOperationButtonConstantA, 2);
                    retText = string.Format(Resources.UI_UctrlOperationButtonConstantA, 2);
                    break;
                case 202:
                    retExtensiveText = string.Format(Resources.UI_UctrlOperationButtonConstantA, 3);
                    retText = string.Format(Resources.UI_UctrlOperationButtonConstantA, 3);
                    break;
                case 203:
                    retExtensiveText = string.Format(Resources.UI_UctrlOperationButtonConstantA, 4);
                    retText = string.Format(Resources.UI_UctrlOperationButtonConstantA, 4);
                    break;
                case 204:
                    retExtensiveText = string.Format(Resources.UI_UctrlOperationButtonConstantA, 5);
                    retText = string.Format(Resources.UI_UctrlOperationButtonConstantA, 5);
                    break;
                case 205:
                    retExtensiveText = string.Format(Resources.UI_UctrlOperationButtonConstantA, 6);
                    retText = string.Format(Resources.UI_UctrlOperationButtonConstantA, 6);
                    break;
                case 206:
                    retExtensiveText = string.Format(Resources.UI_UctrlOperationButtonConstantA, 7);
                    retText = string.Format(Resources.UI_UctrlOperationButtonConstantA, 7);
                    break;
                case 207:
                    retExtensiveText = string.Format(Resources.UI_UctrlOperationButtonConstantA, 8);
                    retText = string.Format(Resources.UI_UctrlOperationButtonConstantA, 8);
                    break;
                case 208:
                    retExtensiveText = string.Format(Resources.UI_UctrlOperationButtonConstantA, 9);
                    retText = string.Format(Resources.UI_UctrlOperationButtonConstantA, 9);
                    break;
                case 209:
                    retExtensiveText = string.Format(Resources.UI_UctrlOperationButtonConstantA, 10);
                    retText = string.Format(Resources.UI_UctrlOperationButtonConstantA, 10);
                    break;
                #endregion
                #region -- Achsenmessung --
                #region X-Start | Y1-Start
                // From 300 upwards the two variants differ. The long text names only the axis,
                // while the short text passes "Y1" as an extra first format argument. As a result,
                // 300 and 400 produce the same long text and differ only in their short text.
                case 300:
                    retExtensiveText = string.Format(Resources.UI_UctrlOperationButtonStartA, "X");
                    retText = string.Format(Resources.UI_UctrlOperationButtonAStartB, "Y1", "X");
                    break;
                // Within 300 to 303, even offsets use "X" and odd offsets use "Y". So 301 is the
                // "Y" counterpart of 300, formatted with the same two start resources.
                case 301:
                    retExtensiveText = string.Format(Resources.UI_UctrlOperationButtonStartA, "Y");
                    retText = string.Format(Resources.UI_UctrlOperationButtonAStartB, "Y1", "Y");
                    break;
                #endregion
                #region X-Ende | Y1-Ende
                // End values mirror the start values with the End resources: 302 uses "X" and 303
                // uses "Y", again with "Y1" leading the short format arguments.
                case 302:
                    retExtensiveText = string.Format(Resources.UI_UctrlOperationButtonEndA, "X");
                    retText = string.Format(Resources.UI_UctrlOperationButtonAEndB, "Y1", "X");
                    break;
                case 303:
                    retExtensiveText = string.Format(Resources.UI_UctrlOperationButtonEndA, "Y");
                    retText = string.Format(Resources.UI_UctrlOperationButtonAEndB, "Y1", "Y");
                    break;
                #endregion
                #region X-Absmax | Y1-Absmax
                // Cases 304 to 311 list max and min for every pair of axis letters. The first
                // letter is "X" for 304-307 and "Y" for 308-311, and the second letter alternates
                // "X", "Y". Maxima sit at 304, 305, 308 and 309; minima at 306, 307, 310 and 311.
                // For example, 305 formats AbsAMaxB with ("X","Y") and AAbsMaxBC with
                // ("Y1","X","Y").
                case 304:
                    retExtensiveText = string.Format(Resources.UI_UctrlOperationButtonAbsAMaxB, "X", "X");
                    retText = string.Format(Resources.UI_UctrlOperationButtonAAbsMaxBC, "Y1", "X", "X");
                    break;
                case 305:
                    retExtensiveText = string.Format(Resources.UI_UctrlOperationButtonAbsAMaxB, "X", "Y");
                    retText = string.Format(Resources.UI_UctrlOperationButtonAAbsMaxBC, "Y1", "X", "Y");
                    break;
                // The short min resource takes three arguments: the channel, then the two letters
                // in the same order as the long text. The letter order must stay the same in both
                // calls, or the two variants would describe different combinations.
                case 306:
                    retExtensiveText = string.Format(Resources.UI_UctrlOperationButtonAbsAMinB, "X", "X");
                    retText = string.Format(Resources.UI_UctrlOperationButtonAAbsMinBC, "Y1", "X", "X");
                    break;
                case 307:
                    retExtensiveText = string.Format(Resources.UI_UctrlOperationButtonAbsAMinB, "X", "Y");
                    retText = string.Format(Resources.UI_UctrlOperationButtonAAbsMinBC, "Y1", "X", "Y");
                    break;
                case 308:
                    retExtensiveText = string.Format(Resources.UI_UctrlOperationButtonAbsAMaxB, "Y", "X");
                    retText = string.Format(Resources.UI_UctrlOperationButtonAAbsMaxBC, "Y1", "Y", "X");
                    break;
                case 309:
                    retExtensiveText = string.Format(Resources.UI_UctrlOperationButtonAbsAMaxB, "Y", "Y");
                    retText = string.Format(Resources.UI_UctrlOperationButtonAAbsMaxBC, "Y1", "Y", "Y");
                    break;
                case 310:
                    retExtensiveText = string.Format(Resources.UI_UctrlOperationButtonAbsAMinB, "Y", "X");
                    retText = string.Format(Resources.UI_UctrlOperationButtonAAbsMinBC, "Y1", "Y", "X");
                    break;
                case 311:
                    retExtensiveText = string.Format(Resources.UI_UctrlOperationButtonAbsAMinB, "Y", "Y");
                    retText = string.Format(Resources.UI_UctrlOperationButtonAAbsMinBC, "Y1", "Y", "Y");
                    break;
                #endregion
                #region x-umkehrpunkt | y-umkehrpunkt
                // The Umkehrpunkt entries follow the start/end pattern, 312 with "X" and 313 with
                // "Y". The long text carries only the axis and the short text adds "Y1".
                case 312:
                    retExtensiveText = string.Format(Resources.UI_UctrlOperationButtonUmkehrpunktA, "X");
                    retText = string.Format(Resources.UI_UctrlOperationButtonAUmkehrpunktB, "Y1", "X");
                    break;
                case 313:
                    retExtensiveText = string.Format(Resources.UI_UctrlOperationButtonUmkehrpunktA, "Y");
                    retText = string.Format(Resources.UI_UctrlOperationButtonAUmkehrpunktB, "Y1", "Y");
                    break;
                #endregion
                #region bezugspunkt
                // 314 passes no format argument at all. Its long and short texts are the same
                // resource without the "Y1" marker, so it renders exactly like 414.
                case 314:
                    retExtensiveText = Resources.UI_UctrlOperationButtonBezugspunkt;
                    retText = Resources.UI_UctrlOperationButtonBezugspunkt;
                    break;
                #endregion
                #endregion
                #region -- Achsenmessung2 --
                #region X-Start | Y2-Start
                // The 400 block repeats 300-314 case for case, using "Y2" instead of "Y1" in every
                // short text. The long texts match the 300 block exactly. To keep the two blocks
                // parallel, a change at one id needs the matching change at id + 100 or id - 100.
                case 400:
                    retExtensiveText = string.Format(Resources.UI_UctrlOperationButtonStartA, "X");
                    retText = string.Format(Resources.UI_UctrlOperationButtonAStartB, "Y2", "X");
                    break;
                case 401:
                    retExtensiveText = string.Format(Resources.UI_UctrlOperationButtonStartA, "Y");
                    retText = string.Format(Resources.UI_UctrlOperationButtonAStartB, "Y2", "Y");
                    break;
                #endregion
                #region X-Ende | Y2-Ende
                case 402:
                    retExtensiveText = string.Format(Resources.UI_UctrlOperationButtonEndA, "X");
                    retText = string.Format(Resources.UI_UctrlOperationButtonAEndB, "Y2", "X");
                    break;
                case 403:
                    retExtensiveText = string.Format(Resources.UI_UctrlOperationButtonEndA, "Y");
                    retText = string.Format(Resources.UI_UctrlOperationButtonAEndB, "Y2", "Y");
                    break;
                #endregion
                #region X-Absmax | Y2-Absmax
                // This block uses the same axis-pair layout as 304-311. Maxima are at 404, 405,
                // 408 and 409, and minima at 406, 407, 410 and 411, with the "Y2" channel first in
                // the short text.
                case 404:
                    retExtensiveText = string.Format(Resources.UI_UctrlOperationButtonAbsAMaxB, "X", "X");
                    retText = string.Format(Resources.UI_UctrlOperationButtonAAbsMaxBC, "Y2", "X", "X");
                    break;
                case 405:
                    retExtensiveText = string.Format(Resources.UI_UctrlOperationButtonAbsAMaxB, "X", "Y");
                    retText = string.Format(Resources.UI_UctrlOperationButtonAAbsMaxBC, "Y2", "X", "Y");
                    break;
                case 406:
                    retExtensiveText = string.Format(Resources.UI_UctrlOperationButtonAbsAMinB, "X", "X");
                    retText = string.Format(Resources.UI_UctrlOperationButtonAAbsMinBC, "Y2", "X", "X");
                    break;
                case 407:
                    retExtensiveText = string.Format(Resources.UI_UctrlOperationButtonAbsAMinB, "X", "Y");
                    retText = string.Format(Resources.UI_UctrlOperationButtonAAbsMinBC, "Y2", "X", "Y");
                    break;
                case 408:
                    retExtensiveText = string.Format(Resources.UI_UctrlOperationButtonAbsAMaxB, "Y", "X");
                    retText = string.Format(Resources.UI_UctrlOperationButtonAAbsMaxBC, "Y2", "Y", "X");
                    break;
                case 409:
                    retExtensiveText = string.Format(Resources.UI_UctrlOperationButtonAbsAMaxB, "Y", "Y");
                    retText = string.Format(Resources.UI_UctrlOperationButtonAAbsMaxBC, "Y2", "Y", "Y");
                    break;
                case 410:
                    retExtensiveText = string.Format(Resources.UI_UctrlOperationButtonAbsAMinB, "Y", "X");
                    retText = string.Format(Resources.UI_UctrlOperationButtonAAbsMinBC, "Y2", "Y", "X");
                    break;
                case 411:
                    retExtensiveText = string.Format(Resources.UI_UctrlOperationButtonAbsAMinB, "Y", "Y");
                    retText = string.Format(Resources.UI_UctrlOperationButtonAAbsMinBC, "Y2", "Y", "Y");
                    break;
                #endregion
                #region x-umkehrpunkt | y-umkehrpunkt
                // 412 uses "X" and 413 uses "Y", with "Y2" as the short-text prefix. Their long
                // texts are the same as those of 312 and 313.
                case 412:
                    retExtensiveText = string.Format(Resources.UI_UctrlOperationButtonUmkehrpunktA, "X");
                    retText = string.Format(Resources.UI_UctrlOperationButtonAUmkehrpunktB, "Y2", "X");
                    break;
                case 413:
                    retExtensiveText = string.Format(Resources.UI_UctrlOperationButtonUmkehrpunktA, "Y");
                    retText = string.Format(Resources.UI_UctrlOperationButtonAUmkehrpunktB, "Y2", "Y");
                    break;
                #endregion
                #region bezugspunkt
                // 414 gives the same unformatted text in both variants and is indistinguishable
                // from 314.
                case 414:
                    retExtensiveText = Resources.UI_UctrlOperationButtonBezugspunkt;
                    retText = Resources.UI_UctrlOperationButtonBezugspunkt;
                    break;
                #endregion
                #endregion
                #region --- Rahmenauswertung --- 
                #region X-Start | Y1-Start | Y2-Start
                // Ten instances share each case group. The instance number is (id - 400) / 100 in
                // integer division, so 500 gives 1, 700 gives 3 and 1400 gives 10. Low digits 0 to
                // 27 stay below 100 and are cut off, so 1427 still gives 1027 / 100 = 10. The
                // short text appends that number to UI_UctrlOperationButton_W; id 700 yields that
                // resource followed by "3".
                case 500:
                case 600:
                case 700:
                case 800:
                case 900:
                case 1000:
                case 1100:
                case 1200:
                case 1300:
                case 1400:
                    // The long text carries only the axis letter and no instance number, so all
                    // ten entry-X ids produce the same long text.
                    retExtensiveText = string.Format(Resources.UI_UctrlOperationButtonEntryA, "X");
                    // The inner parentheses are required. Without them the + would join the
                    // resource string with id first, and the following subtraction on a string
                    // would not compile.
                    retText = string.Format(Resources.UI_UctrlOperationButtonAEntryB, 
                                           Resources.UI_UctrlOperationButton_W + ((id - 400) / 100), "X");
                    break;
                case 501:
                case 601:
                case 701:
                case 801:
                case 901:
                case 1001:
                case 1101:
                case 1201:
                case 1301:
                case 1401:
                    // Offset 1 is the "Y" counterpart of offset 0. For id 1101, the short text
                    // gets the W resource plus "7" (701 / 100) as its first argument and "Y" as
                    // its second.
                    retExtensiveText = string.Format(Resources.UI_UctrlOperationButtonEntryA, "Y");
                    retText = string.Format(Resources.UI_UctrlOperationButtonAEntryB, 
                                            Resources.UI_UctrlOperationButton_W + ((id - 400) / 100), "Y");
                    break;
                #endregion
                #region X-Ende | Y1-Ende | Y2-Ende
                case 502:
                case 602:
                case 702:
                case 802:
                case 902:
                case 1002:
                case 1102:
                case 1202:
                case 1302:
                case 1402:
                    // Offsets 2 and 3 are the exit values, using the Exit resources with "X" and
                    // "Y" respectively and the same instance derivation.
                    retExtensiveText = string.Format(Resources.UI_UctrlOperationButtonExitA, "X");
                    retText = string.Format(Resources.UI_UctrlOperationButtonAExitB,
                                           Resources.UI_UctrlOperationButton_W + ((id - 400) / 100), "X");
                    break;
                case 503:
                case 603:
                case 703:
                case 803:
                case 903:
                case 1003:
                case 1103:
                case 1203:
                case 1303:
                case 1403:
                    retExtensiveText = string.Format(Resources.UI_UctrlOperationButtonExitA, "Y");
                    retText = string.Format(Resources.UI_UctrlOperationButtonAExitB,
                                           Resources.UI_UctrlOperationButton_W + ((id - 400) / 100), "Y");
                    break;
                #endregion
                #region X-Absmin | Y1-Absmin | Y2-Absmin
                // Offsets 4 and 5 hold the absolute minimum for "X" and "Y", and offsets 6 and 7
                // the maximum. Here minima come before maxima, the reverse of the order used at
                // 304-311.
                case 504:
                case 604:
                case 704:
                case 804:
                case 904:
                case 1004:
                case 1104:
                case 1204:
                case 1304:
                case 1404:
                    // A third argument, an empty string, is passed, so a {2} placeholder in
                    // UI_UctrlOperationButtonAAbsMinB would render as nothing. For example, 604
                    // formats with the W resource plus "2", then "X", then "".
                    retExtensiveText = string.Format(Resources.UI_UctrlOperationButtonAbsMinimumB, "X");
                    retText = string.Format(Resources.UI_UctrlOperationButtonAAbsMinB,
                                            Resources.UI_UctrlOperationButton_W + ((id - 400) / 100), "X", "");
                    break;
                case 505:
                case 605:
                case 705:
                case 805:
                case 905:
                case 1005:
                case 1105:
                case 1205:
                case 1305:
                case 1405:
                    retExtensiveText = string.Format(Resources.UI_UctrlOperationButtonAbsMinimumB, "Y");
                    retText = string.Format(Resources.UI_UctrlOperationButtonAAbsMinB,
                                            Resources.UI_UctrlOperationButton_W + ((id - 400) / 100), "Y", "");
                    break;
                #endregion
                #region X-Absmax | Y1-Absmax | Y2-Absmax
                case 506:
                case 606:
                case 706:
                case 806:
                case 906:
                case 1006:
                case 1106:
                case 1206:
                case 1306:
                case 1406:
                    // The absolute maxima at offsets 6 and 7 mirror offsets 4 and 5, including the
                    // trailing empty argument.
                    retExtensiveText = string.Format(Resources.UI_UctrlOperationButtonAbsMaximumB, "X");
                    retText = string.Format(Resources.UI_UctrlOperationButtonAAbsMaxB,
                                            Resources.UI_UctrlOperationButton_W + ((id - 400) / 100),
                                            "X", "");
                    break;
                case 507:
                case 607:
                case 707:
                case 807:
                case 907:
                case 1007:
                case 1107:
                case 1207:
                case 1307:
                case 1407:
                    retExtensiveText = string.Format(Resources.UI_UctrlOperationButtonAbsMaximumB, "Y");
                    retText = string.Format(Resources.UI_UctrlOperationButtonAAbsMaxB,
                                            Resources.UI_UctrlOperationButton_W + ((id - 400) / 100),
                                            "Y", "");
                    break;
                #endregion
                #region x-Locmin | y-Locmin | y2-Locmin
                // Local minimum (offsets 8 and 9) and local maximum (offsets 10 and 11) pass only
                // the instance text and the axis letter, without a trailing empty argument.
                case 508:
                case 608:
                case 708:
                case 808:
                case 908:
                case 1008:
                case 1108:
                case 1208:
                case 1308:
                case 1408:
                    retExtensiveText = string.Format(Resources.UI_UctrlOperationButtonLocMinimumB, "X");
                    retText = string.Format(Resources.UI_UctrlOperationButtonALocMinB, 
                                            Resources.UI_UctrlOperationButton_W + ((id - 400) / 100), "X");
                    break;
                case 509:
                case 609:
                case 709:
                case 809:
                case 909:
                case 1009:
                case 1109:
                case 1209:
                case 1309:
                case 1409:
                    retExtensiveText = string.Format(Resources.UI_UctrlOperationButtonLocMinimumB, "Y");
                    retText = string.Format(Resources.UI_UctrlOperationButtonALocMinB, 
                                            Resources.UI_UctrlOperationButton_W + ((id - 400) / 100), "Y");
                    break;
                #endregion
                #region x-Locmax | y-Locmax | y2-Locmax
                case 510:
                case 610:
                case 710:
                case 810:
                case 910:
                case 1010:
                case 1110:
                case 1210:
                case 1310:
                case 1410:
                    retExtensiveText = string.Format(Resources.UI_UctrlOperationButtonLocMaximumB, "X");
                    retText = string.Format(Resources.UI_UctrlOperationButtonALocMaxB, 
                                            Resources.UI_UctrlOperationButton_W + ((id - 400) / 100), "X");
                    break;
                case 511:
                case 611:
                case 711:
                case 811:
                case 911:
                case 1011:
                case 1111:
                case 1211:
                case 1311:
                case 1411:
                    retExtensiveText = string.Format(Resources.UI_UctrlOperationButtonLocMaximumB, "Y");
                    retText = string.Format(Resources.UI_UctrlOperationButtonALocMaxB, 
                                            Resources.UI_UctrlOperationButton_W + ((id - 400) / 100), "Y");
                    break;
                #endregion
                #region x-Knickpunkt | y-Knickpunkt | y2-Knickpunkt
                // Offsets 12 and 13 use the Knickpunkt resources for "X" and "Y" in the same
                // two-argument form.
                case 512:
                case 612:
                case 712:
                case 812:
                case 912:
                case 1012:
                case 1112:
                case 1212:
                case 1312:
                case 1412:
                    retExtensiveText = string.Format(Resources.UI_UctrlOperationButtonKnickpunktA, "X");
                    retText = string.Format(Resources.UI_UctrlOperationButtonAKnickB, 
                                            Resources.UI_UctrlOperationButton_W + ((id - 400) / 100), "X");
                    break;
                case 513:
                case 613:
                case 713:
                case 813:
                case 913:
                case 1013:
                case 1113:
                case 1213:
                case 1313:
                case 1413:
                    retExtensiveText = string.Format(Resources.UI_UctrlOperationButtonKnickpunktA, "Y");
                    retText = string.Format(Resources.UI_UctrlOperationButtonAKnickB,
                                            Resources.UI_UctrlOperationButton_W + ((id - 400) / 100), "Y");
                    break;
                #endregion
                #region ymittelwert | y2mittelwert
                // Offset 14 exists only with "Y". No "X" variant of the Mittelwert entry is
                // handled, so offset 14 is followed directly by the gradient at 15.
                case 514:
                case 614:
                case 714:
                case 814:
                case 914:
                case 1014:
                case 1114:
                case 1214:
                case 1314:
                case 1414:
                    retExtensiveText = string.Format(Resources.UI_UctrlOperationButtonMittelwertA, "Y");
                    retText = string.Format(Resources.UI_UctrlOperationButtonAMiWeB, 
                                            Resources.UI_UctrlOperationButton_W + ((id - 400) / 100), "Y");
                    break;
                #endregion
                #region ygradient | y2gradient
                // The gradient long text is an unformatted resource with no axis and no instance.
                // The short text passes only the instance text, so a placeholder above {0} in
                // UI_UctrlOperationButtonAGradient would make String.Format throw a
                // FormatException.
                case 515:
                case 615:
                case 715:
                case 815:
                case 915:
                case 1015:
                case 1115:
                case 1215:
                case 1315:
                case 1415:
                    retExtensiveText = Resources.UI_UctrlOperationButtonGradient;
                    retText = string.Format(Resources.UI_UctrlOperationButtonAGradient, 
                                            Resources.UI_UctrlOperationButton_W + ((id - 400) / 100));
                    break;
                #endregion
                #region yflaeche | y2flaeche
                // Offset 16 is built like offset 15, using the Flaeche resources and a single
                // instance argument.
                case 516:
                case 616:
                case 716:
                case 816:
                case 916:
                case 1016:
                case 1116:
                case 1216:
                case 1316:
                case 1416:
                    retExtensiveText = Resources.UI_UctrlOperationButtonFlaeche;
                    retText = string.Format(Resources.UI_UctrlOperationButtonAFlaeche, 
                                            Resources.UI_UctrlOperationButton_W + ((id - 400) / 100));
                    break;
                #endregion
                #region x-min | y-min | y2min
                // Offsets 17 to 20 are the coordinate extremes: 17 is X min, 18 X max, 19 Y min
                // and 20 Y max. The axis changes every second offset, while min and max alternate.
                // For example, 1219 gives instance (1219 - 400) / 100 = 8 together with "Y" for
                // APosBMin.
                case 517:
                case 617:
                case 717:
                case 817:
                case 917:
                case 1017:
                case 1117:
                case 1217:
                case 1317:
                case 1417:
                    retExtensiveText = string.Format(Resources.UI_UctrlOperationButtonCoordinateAMin, "X");
                    retText = string.Format(Resources.UI_UctrlOperationButtonAPosBMin, 
                                            Resources.UI_UctrlOperationButton_W + ((id - 400) / 100), "X");
                    break;
                case 518:
                case 618:
                case 718:
                case 818:
                case 918:
                case 1018:
                case 1118:
                case 1218:
                case 1318:
                case 1418:
                    retExtensiveText = string.Format(Resources.UI_UctrlOperationButtonCoordinateAMax, "X");
                    retText = string.Format(Resources.UI_UctrlOperationButtonAPosBMax, 
                                            Resources.UI_UctrlOperationButton_W + ((id - 400) / 100), "X");
                    break;
                case 519:
                case 619:
                case 719:
                case 819:
                case 919:
                case 1019:
                case 1119:
                case 1219:
                case 1319:
                case 1419:
                    retExtensiveText = string.Format(Resources.UI_UctrlOperationButtonCoordinateAMin, "Y");
                    retText = string.Format(Resources.UI_UctrlOperationButtonAPosBMin, 
                                            Resources.UI_UctrlOperationButton_W + ((id - 400) / 100), "Y");
                    break;
                // Offset 20 is the last entry with a plain axis letter. Offsets 21 to 27 below
                // reuse earlier resources with the literal "Y@" as axis text.
                case 520:
                case 620:
                case 720:
                case 820:
                case 920:
                case 1020:
                case 1120:
                case 1220:
                case 1320:
                case 1420:
                    retExtensiveText = string.Format(Resources.UI_UctrlOperationButtonCoordinateAMax, "Y");
                    retText = string.Format(Resources.UI_UctrlOperationButtonAPosBMax, 
                                            Resources.UI_UctrlOperationButton_W + ((id - 400) / 100), "Y");
                    break;
                #endregion

                // Offsets 21 to 27 repeat entry, exit, absolute min, absolute max, local min,
                // local max and Knickpunkt from the lower offsets. They pass the literal "Y@"
                // instead of "X" or "Y" to the same format resources. For 921, the short text gets
                // the W resource plus "5" and then "Y@".
                case 521:
                case 621:
                case 721:
                case 821:
                case 921:
                case 1021:
                case 1121:
                case 1221:
                case 1321:
                case 1421:
                    retExtensiveText = string.Format(Resources.UI_UctrlOperationButtonEntryA, "Y@");
                    retText = string.Format(Resources.UI_UctrlOperationButtonAEntryB,
                                            Resources.UI_UctrlOperationButton_W + ((id - 400) / 100), "Y@");
                    break;
                case 522:
                case 622:
                case 722:
                case 822:
                case 922:
                case 1022:
                case 1122:
                case 1222:
                case 1322:
                case 1422:
                    retExtensiveText = string.Format(Resources.UI_UctrlOperationButtonExitA, "Y@");
                    retText = string.Format(Resources.UI_UctrlOperationButtonAExitB,
                                           Resources.UI_UctrlOperationButton_W + ((id - 400) / 100), "Y@");
                    break;
                case 523:
                case 623:
                case 723:
                case 823:
                case 923:
                case 1023:
                case 1123:
                case 1223:
                case 1323:
                case 1423:
                    // As at offsets 4 and 5, the absolute min and max entries with "Y@" keep the
                    // trailing empty third argument.
                    retExtensiveText = string.Format(Resources.UI_UctrlOperationButtonAbsMinimumB, "Y@");
                    retText = string.Format(Resources.UI_UctrlOperationButtonAAbsMinB,
                                            Resources.UI_UctrlOperationButton_W + ((id - 400) / 100), "Y@", "");
                    break;
                case 524:
                case 624:
                case 724:
                case 824:
                case 924:
                case 1024:
                case 1124:
                case 1224:
                case 1324:
                case 1424:
                    retExtensiveText = string.Format(Resources.UI_UctrlOperationButtonAbsMaximumB, "Y@");
                    retText = string.Format(Resources.UI_UctrlOperationButtonAAbsMaxB,
                                            Resources.UI_UctrlOperationButton_W + ((id - 400) / 100), "Y@", "");
                    break;
                case 525:
                case 625:
                case 725:
                case 825:
                case 925:
                case 1025:
                case 1125:
                case 1225:
                case 1325:
                case 1425:
                    retExtensiveText = string.Format(Resources.UI_UctrlOperationButtonLocMinimumB, "Y@");
                    retText = string.Format(Resources.UI_UctrlOperationButtonALocMinB, 
                                            Resources.UI_UctrlOperationButton_W + ((id - 400) / 100), "Y@");
                    break;
                case 526:
                case 626:
                case 726:
                case 826:
                case 926:
                case 1026:
                case 1126:
                case 1226:
                case 1326:
                case 1426:
                    retExtensiveText = string.Format(Resources.UI_UctrlOperationButtonLocMaximumB, "Y@");
                    retText = string.Format(Resources.UI_UctrlOperationButtonALocMaxB,
                                            Resources.UI_UctrlOperationButton_W + ((id - 400) / 100), "Y@");
                    break;
                // Offset 27 is the highest offset handled in this block. An id such as 528 or 1428
                // matches no case and yields an empty string.
                case 527:
                case 627:
                case 727:
                case 827:
                case 927:
                case 1027:
                case 1127:
                case 1227:
                case 1327:
                case 1427:
                    retExtensiveText = string.Format(Resources.UI_UctrlOperationButtonKnickpunktA, "Y@");
                    retText = string.Format(Resources.UI_UctrlOperationButtonAKnickB, 
                                            Resources.UI_UctrlOperationButton_W + ((id - 400) / 100), "Y@");
                    break;
                #endregion

                #region --- Toleranzfenster 1 --- 

                #region tfEntryX1 | tfEntryX2
                // Tolerance windows of the first kind use 1500 and 1600, with instance (id - 1400)
                // / 100, which is 1 or 2. The instance is appended to the literal "X", so 1600
                // passes "X2" as the first argument and the axis letter as the second.
                case 1500:
                case 1600:
                        retExtensiveText = string.Format(Resources.UI_UctrlOperationButtonEntryA, "X");
                        // The prefix is the string literal "X", not a value from Resources, so it
                        // is the same text whatever resource set is loaded.
                        retText = string.Format(Resources.UI_UctrlOperationButtonTfAEntryB, 
                                                "X" + ((id - 1400) / 100), "X");
                    break;
                #endregion
                #region tfEntryY1 | tfEntryY2
                // Offset 1 keeps the "X" instance prefix but switches the axis argument to "Y", so
                // 1501 formats "X1" together with "Y".
                case 1501:
                case 1601:
                    retExtensiveText = string.Format(Resources.UI_UctrlOperationButtonEntryA, "Y");
                    retText = string.Format(Resources.UI_UctrlOperationButtonTfAEntryB,
                                            "X" + ((id - 1400) / 100), "Y");
                    break;
                #endregion

                #region tfExitX1 | tfExitX2
                // Exit offsets 2 and 3 pair with entry offsets 0 and 1 in the same "X", "Y" order,
                // using the TfAExitB resource for the short text.
                case 1502:
                case 1602:
                    retExtensiveText = string.Format(Resources.UI_UctrlOperationButtonExitA, "X");
                    retText = string.Format(Resources.UI_UctrlOperationButtonTfAExitB,
                                            "X" + ((id - 1400) / 100), "X");
                    break;
                #endregion
                #region tfExitY1 | tfExitY2
                case 1503:
                case 1603:
                    retExtensiveText = string.Format(Resources.UI_UctrlOperationButtonExitA, "Y");
                    retText = string.Format(Resources.UI_UctrlOperationButtonTfAExitB,
                                            "X" + ((id - 1400) / 100), "Y");
                    break;
                #endregion

                #region x-posX1min | x-posX2min
                // Offsets 4 and 5 are the minimum and maximum of the X coordinate, and both texts
                // use "X" as the axis.
                case 1504:
                case 1604:
                    retExtensiveText = string.Format(Resources.UI_UctrlOperationButtonCoordinateAMin, "X");
                    retText = string.Format(Resources.UI_UctrlOperationButtonTfAPosBmin, 
                                            "X" + ((id - 1400) / 100), "X");
                    break;
                #endregion
                #region x-posX1max | x-posX2max
                case 1505:
                case 1605:
                    retExtensiveText = string.Format(Resources.UI_UctrlOperationButtonCoordinateAMax, "X");
                    retText = string.Format(Resources.UI_UctrlOperationButtonTfAPosBmax, 
                                            "X" + ((id - 1400) / 100), "X");
                    break;
                #endregion
                #region y-posYLimitY1 | y-posYLimitY2
                // Offsets 6 to 9 pass only the bare integer instance, not "X" plus the number, as
                // the single format argument. For example, 1606 formats its Tfx resource with 2.
                // The long text is an unformatted resource with no instance at all.
                case 1506:
                case 1606:
                    retExtensiveText = Resources.UI_UctrlOperationButtonCoordinateYMinLi;
                    retText = string.Format(Resources.UI_UctrlOperationButtonCoordinateTfxAPosYMinLi, 
                                            (id - 1400) / 100);
                    break;
                #endregion
                #region y-posYRightY1 | y-posYRightY2
                // Offsets 7, 8 and 9 follow offset 6, each pairing a fixed long resource with a
                // Tfx short resource that receives the instance number from (id - 1400) / 100.
                case 1507:
                case 1607:
                    retExtensiveText = Resources.UI_UctrlOperationButtonCoordinateYMinRe;
                    retText = string.Format(Resources.UI_UctrlOperationButtonCoordinateTfxAPosYMinRe, 
                                            (id - 1400) / 100);
                    break;
                #endregion
                #region y-posYLockY1 | y-posYLockY2
                case 1508:
                case 1608:
                    retExtensiveText = Resources.UI_UctrlOperationButtonCoordinateYMaxLi;
                    retText = string.Format(Resources.UI_UctrlOperationButtonCoordinateTfxAPosYMaxLi, 
                                            (id - 1400) / 100);
                    break;
                #endregion
                #region y-posYRechtsY1 | y-posYRechtsY2
                case 1509:
                case 1609:
                    retExtensiveText = Resources.UI_UctrlOperationButtonCoordinateYMaxRe;
                    retText = string.Format(Resources.UI_UctrlOperationButtonCoordinateTfxAPosYMaxRe, 
                                            (id - 1400) / 100);
                    break;
                #endregion
                #endregion

                #region --- Toleranzfenster 2 --- 

                #region tfEntryY1 | tfEntryY2
                // The second tolerance-window kind uses 1700 and 1800, with instance (id - 1600) /
                // 100 and prefix "Y", so 1800 gives "Y2" as the first argument. Offsets 0 to 3
                // keep the axis layout of 1500-1503.
                case 1700:
                case 1800:
                    retExtensiveText = string.Format(Resources.UI_UctrlOperationButtonEntryA, "X");
                    retText = string.Format(Resources.UI_UctrlOperationButtonTfAEntryB, 
                                            "Y" + ((id - 1600) / 100), "X");
                    break;
                #endregion
                #region tfEntryY2 | tfEntryY2
                case 1701:
                case 1801:
                    retExtensiveText = string.Format(Resources.UI_UctrlOperationButtonEntryA, "Y");
                    retText = string.Format(Resources.UI_UctrlOperationButtonTfAEntryB,
                                            "Y" + ((id - 1600) / 100), "Y");
                    break;
                #endregion

                #region tfExitY1 | tfExitY2
                case 1702:
                case 1802:
                    retExtensiveText = string.Format(Resources.UI_UctrlOperationButtonExitA, "X");
                    retText = string.Format(Resources.UI_UctrlOperationButtonTfAExitB,
                                            "Y" + ((id - 1600) / 100), "X");
                    break;
                #endregion
                #region tfExitY1 | tfExitY2
                case 1703:
                case 1803:
                    retExtensiveText = string.Format(Resources.UI_UctrlOperationButtonExitA, "Y");
                    retText = string.Format(Resources.UI_UctrlOperationButtonTfAExitB,
                                            "Y" + ((id - 1600) / 100), "Y");
                    break;
                #endregion

                #region x-posX1min | x-posX2min
                // Unlike 1504 and 1505, offsets 4 and 5 here use the Y coordinate in both texts,
                // while the min and max resources stay the same.
                case 1704:
                case 1804:
                    retExtensiveText = string.Format(Resources.UI_UctrlOperationButtonCoordinateAMin, "Y");
                    retText = string.Format(Resources.UI_UctrlOperationButtonTfAPosBmin, 
                                            "Y" + ((id - 1600) / 100), "Y");
                    break;
                #endregion
                #region x-posY1max | x-posY2max
                case 1705:
                case 1805:
                    retExtensiveText = string.Format(Resources.UI_UctrlOperationButtonCoordinateAMax, "Y");
                    retText = string.Format(Resources.UI_UctrlOperationButtonTfAPosBmax, 
                                            "Y" + ((id - 1600) / 100), "Y");
                    break;
                #endregion
                #region x-posXLimitY1 | x-posXLimitY2
                // Offsets 6 to 9 mirror 1506-1509 with the Tfy resources and pass only the
                // instance integer. For example, 1806 formats its resource with 2.
                case 1706:
                case 1806:
                    retExtensiveText = Resources.UI_UctrlOperationButtonCoordinateXMinUnten;
                    retText = string.Format(Resources.UI_UctrlOperationButtonCoordinateTfyAPosXMinUnten, 
                                            (id - 1600) / 100);
                    break;
                #endregion
                #region x-posYRightY1 | x-posYRightY2
                case 1707:
                case 1807:
                    retExtensiveText = Resources.UI_UctrlOperationButtonCoordinateXMinOben;
                    retText = string.Format(Resources.UI_UctrlOperationButtonCoordinateTfyAPosXMinOben, 
                                            (id - 1600) / 100);
                    break;
                #endregion
                #region x-posY1Lock | x-posY2Lock
                case 1708:
                case 1808:
                    retExtensiveText = Resources.UI_UctrlOperationButtonCoordinateXMaxUnten;
                    retText = string.Format(Resources.UI_UctrlOperationButtonCoordinateTfyAPosXMaxUnten, 
                                            (id - 1600) / 100);
                    break;
                #endregion
                #region x-posYRechtsY1 | x-posYRechtsY2
                case 1709:
                case 1809:
                    retExtensiveText = Resources.UI_UctrlOperationButtonCoordinateXMaxOben;
                    retText = string.Format(Resources.UI_UctrlOperationButtonCoordinateTfyAPosXMaxOben, 
                                            (id - 1600) / 100);
                    break;
                #endregion

                // Offsets 10 and 11 exist only in this window kind, as entry and exit with the
                // literal "Y@" axis. The corresponding ids 1510 and 1511 match no case and yield
                // empty text.
                case 1710:
                case 1810:
                    retExtensiveText = string.Format(Resources.UI_UctrlOperationButtonEntryA, "Y@");
                    retText = string.Format(Resources.UI_UctrlOperationButtonTfAEntryB,
                                            "Y" + ((id - 1600) / 100), "Y@");
                    break;
                case 1711:
                case 1811:
                    retExtensiveText = string.Format(Resources.UI_UctrlOperationButtonExitA, "Y@");
                    retText = string.Format(Resources.UI_UctrlOperationButtonTfAExitB,
                                            "Y" + ((id - 1600) / 100), "Y@");
                    break;
                #endregion
                #region --- Schwellauswertung --- 

                #region x-sw1-Wert | y-sw1-Wert
                // Threshold evaluations use four instances, 1900, 2000, 2100 and 2200, numbered
                // (id - 1800) / 100 from 1 to 4. The instance is passed as an int argument rather
                // than concatenated, so the Sw format resources place the number themselves. For
                // example, 2101 yields SwADurchB with (3, "Y").
                case 1900:
                case 2000:
                case 2100:
                case 2200:
                    retExtensiveText = string.Format(Resources.UI_UctrlOperationButtonDurchlaufA, "X");
                    retText = string.Format(Resources.UI_UctrlOperationButtonSwADurchB,
                                            (id - 1800) / 100, "X");
                    break;
                #endregion
                #region x-sw1yDurch | y-sw1yDurch
                case 1901:
                case 2001:
                case 2101:
                case 2201:
                    retExtensiveText = string.Format(Resources.UI_UctrlOperationButtonDurchlaufA, "Y");
                    retText = string.Format(Resources.UI_UctrlOperationButtonSwADurchB,
                                            (id - 1800) / 100, "Y");
                    break;
                #endregion
                #region x-sw1xAbsmin | y-sw1xAbsmin
                // Offsets 2 to 5 are absolute min with "X", min with "Y", max with "X" and max
                // with "Y", in that order, so minima come first here as in the frame block.
                case 1902:
                case 2002:
                case 2102:
                case 2202:
                    retExtensiveText = string.Format(Resources.UI_UctrlOperationButtonAbsMinimumB, "X");
                    retText = string.Format(Resources.UI_UctrlOperationButtonSwAAbsMinB,
                                            (id - 1800) / 100, "X");
                    break;
                #endregion
                #region x-sw1yAbsmin | y-sw1yAbsmin
                case 1903:
                case 2003:
                case 2103:
                case 2203:
                    retExtensiveText = string.Format(Resources.UI_UctrlOperationButtonAbsMinimumB, "Y");
                    retText = string.Format(Resources.UI_UctrlOperationButtonSwAAbsMinB,
                                            (id - 1800) / 100, "Y");
                    break;
                #endregion
                #region x-sw1Absmax | y-sw1xAbsmax
                case 1904:
                case 2004:
                case 2104:
                case 2204:
                    retExtensiveText = string.Format(Resources.UI_UctrlOperationButtonAbsMaximumB, "X");
                    retText = string.Format(Resources.UI_UctrlOperationButtonSwAAbsMaxB,
                                            (id - 1800) / 100, "X");
                    break;
                #endregion
                #region x-sw1yAbsmax | y-sw1yAbsmax
                case 1905:
                case 2005:
                case 2105:
                case 2205:
                    retExtensiveText = string.Format(Resources.UI_UctrlOperationButtonAbsMaximumB, "Y");
                    retText = string.Format(Resources.UI_UctrlOperationButtonSwAAbsMaxB,
                                            (id - 1800) / 100, "Y");
                    break;
                #endregion
                #region x-sw1xLokmin | y-sw1xLokmin
                // Offsets 6 to 9 follow the same order for local min and max with the SwALok
                // resources: min "X", min "Y", max "X", max "Y".
                case 1906:
                case 2006:
                case 2106:
                case 2206:
                    retExtensiveText = string.Format(Resources.UI_UctrlOperationButtonLocMinimumB, "X");
                    retText = string.Format(Resources.UI_UctrlOperationButtonSwALokMinB,
                                            (id - 1800) / 100, "X");
                    break;
                #endregion
                #region x-sw1yLokmin | y-sw1yLokmin
                case 1907:
                case 2007:
                case 2107:
                case 2207:
                    retExtensiveText = string.Format(Resources.UI_UctrlOperationButtonLocMinimumB, "Y");
                    retText = string.Format(Resources.UI_UctrlOperationButtonSwALokMinB,
                                            (id - 1800) / 100, "Y");
                    break;
                #endregion
                #region x-sw1xLokMax | y-sw1xLokMax
                case 1908:
                case 2008:
                case 2108:
                case 2208:
                    retExtensiveText = string.Format(Resources.UI_UctrlOperationButtonLocMaximumB, "X");
                    retText = string.Format(Resources.UI_UctrlOperationButtonSwALokMaxB,
                                            (id - 1800) / 100, "X");
                    break;
                #endregion
                #region x-sw1yLokMax | y-sw1yLokMax
                case 1909:
                case 2009:
                case 2109:
                case 2209:
                    retExtensiveText = string.Format(Resources.UI_UctrlOperationButtonLocMaximumB, "Y");
                    retText = string.Format(Resources.UI_UctrlOperationButtonSwALokMaxB,
                                            (id - 1800) / 100, "Y");
                    break;
                #endregion
                #region x-sw1xKnick | y-sw1xKnick
                // Offsets 10 and 11 cover Knickpunkt for "X" and "Y". Offset 12 is the Mittelwert
                // entry, which exists only with "Y", and offsets 13 and 14 are gradient and
                // Flaeche.
                case 1910:
                case 2010:
                case 2110:
                case 2210:
                    retExtensiveText = string.Format(Resources.UI_UctrlOperationButtonKnickpunktA, "X");
                    retText = string.Format(Resources.UI_UctrlOperationButtonSwAKnickB,
                                            (id - 1800) / 100, "X");
                    break;
                #endregion
                #region x-sw1yKnick | y-sw1yKnick
                case 1911:
                case 2011:
                case 2111:
                case 2211:
                    retExtensiveText = string.Format(Resources.UI_UctrlOperationButtonKnickpunktA, "Y");
                    retText = string.Format(Resources.UI_UctrlOperationButtonSwAKnickB,
                                            (id - 1800) / 100, "Y");
                    break;
                #endregion
                #region x-sw1yMiwe | y-sw1yMiwe
                case 1912:
                case 2012:
                case 2112:
                case 2212:
                    retExtensiveText = string.Format(Resources.UI_UctrlOperationButtonMittelwertA, "Y");
                    retText = string.Format(Resources.UI_UctrlOperationButtonSwAMiWeB,
                                            (id - 1800) / 100, "Y");
                    break;
                #endregion
                #region x-sw1yGradient | y-sw1yGradient
                // The gradient and Flaeche short formats receive only the instance number. A
                // placeholder above {0} in those resources would raise a FormatException.
                case 1913:
                case 2013:
                case 2113:
                case 2213:
                    retExtensiveText = Resources.UI_UctrlOperationButtonGradient;
                    retText = string.Format(Resources.UI_UctrlOperationButtonSwAGradient,
                                            (id - 1800) / 100);
                    break;
                #endregion
                #region x-sw1yFlaeche | y-sw1yFlaeche
                case 1914:
                case 2014:
                case 2114:
                case 2214:
                    retExtensiveText = Resources.UI_UctrlOperationButtonFlaeche;
                    retText = string.Format(Resources.UI_UctrlOperationButtonSwAFlaeche,
                                            (id - 1800) / 100);
                    break;
                #endregion
                #region x-sw1Schwell | y-sw1Schwell
                // Offset 15 is the first entry that reads xyParameter. The value 0 selects "X" for
                // the long text, and any other value, negative ones included, selects "Y". The
                // short text ignores xyParameter and carries only the instance.
                case 1915:
                case 2015:
                case 2115:
                case 2215:
                    retExtensiveText = string.Format(Resources.UI_UctrlOperationButtonKoordinateAWert,
                                                     xyParameter == 0 ? "X" : "Y");
                    retText = string.Format(Resources.UI_UctrlOperationButtonSwAPosSchwelle,
                                            (id - 1800) / 100);
                    break;
                #endregion
                #region x-sw1xOben | y-sw1xLinks
                // Offsets 16 and 17 invert the mapping of offset 15: xyParameter 0 yields "Y" and
                // any other value yields "X", in both variants. With xyParameter 0, id 2016 gives
                // SwAPosBMin with (2, "Y").
                case 1916:
                case 2016:
                case 2116:
                case 2216:
                    retExtensiveText = string.Format(Resources.UI_UctrlOperationButtonKoordinateAMin, 
                                                     xyParameter == 0 ? "Y" : "X");
                    retText = string.Format(Resources.UI_UctrlOperationButtonSwAPosBMin,
                                            (id - 1800) / 100, xyParameter == 0 ? "Y" : "X");
                    break;
                #endregion
                #region x-sw1xUnten | y-sw1xRechts
                // Uses the same inverted xyParameter mapping as offset 16, with the Max resources
                // in both variants.
                case 1917:
                case 2017:
                case 2117:
                case 2217:
                    retExtensiveText = string.Format(Resources.UI_UctrlOperationButtonKoordinateAMax,
                                                     xyParameter == 0 ? "Y" : "X");
                    retText = string.Format(Resources.UI_UctrlOperationButtonSwAPosBMax,
                                            (id - 1800) / 100, xyParameter == 0 ? "Y" : "X");
                    break;
                #endregion

                // Offsets 18 to 23 repeat Durchlauf, absolute min, absolute max, local min, local
                // max and Knickpunkt with the literal "Y@". 2223 is the highest threshold id
                // handled, so 2224 yields an empty string.
                case 1918:
                case 2018:
                case 2118:
                case 2218:
                    retExtensiveText = string.Format(Resources.UI_UctrlOperationButtonDurchlaufA, "Y@");
                    retText = string.Format(Resources.UI_UctrlOperationButtonSwADurchB,
                                            (id - 1800) / 100, "Y@");
                    break;
                case 1919:
                case 2019:
                case 2119:
                case 2219:
                    retExtensiveText = string.Format(Resources.UI_UctrlOperationButtonAbsMinimumB, "Y@");
                    retText = string.Format(Resources.UI_UctrlOperationButtonSwAAbsMinB,
                                            (id - 1800) / 100, "Y@");
                    break;
                case 1920:
                case 2020:
                case 2120:
                case 2220:
                    retExtensiveText = string.Format(Resources.UI_UctrlOperationButtonAbsMaximumB, "Y@");
                    retText = string.Format(Resources.UI_UctrlOperationButtonSwAAbsMaxB,
                                            (id - 1800) / 100, "Y@");
                    break;
                case 1921:
                case 2021:
                case 2121:
                case 2221:
                    retExtensiveText = string.Format(Resources.UI_UctrlOperationButtonLocMinimumB, "Y@");
                    retText = string.Format(Resources.UI_UctrlOperationButtonSwALokMinB,
                                            (id - 1800) / 100, "Y@");
                    break;
                case 1922:
                case 2022:
                case 2122:
                case 2222:
                    retExtensiveText = string.Format(Resources.UI_UctrlOperationButtonLocMaximumB, "Y@");
                    retText = string.Format(Resources.UI_UctrlOperationButtonSwALokMaxB,
                                            (id - 1800) / 100, "Y@");
                    break;
                case 1923:
                case 2023:
                case 2123:
                case 2223:
                    retExtensiveText = string.Format(Resources.UI_UctrlOperationButtonKnickpunktA, "Y@");
                    retText = string.Format(Resources.UI_UctrlOperationButtonSwAKnickB,
                                            (id - 1800) / 100, "Y@");
                    break;
                #endregion

                #region --- Hysteresenauswertung --- 

                #region x-hk1-Start | y-hk1-Start
                // Hysteresis evaluations use 2300 and 2400, with instance (id - 2200) / 100, which
                // is 1 or 2, passed as an int. Offsets 0 to 3 are entry "X", entry "Y", exit "X"
                // and exit "Y".
                case 2300:
                case 2400:
                    retExtensiveText = string.Format(Resources.UI_UctrlOperationButtonEntryA, "X");
                    retText = string.Format(Resources.UI_UctrlOperationButtonHkAEinB, 
                                            (id - 2200) / 100, "X");
                    break;
                #endregion
                #region x-hk1-Start | y-hk1-Start
                case 2301:
                case 2401:
                    retExtensiveText = string.Format(Resources.UI_UctrlOperationButtonEntryA, "Y");
                    retText = string.Format(Resources.UI_UctrlOperationButtonHkAEinB, 
                                            (id - 2200) / 100, "Y");
                    break;
                #endregion
                #region x-hk1Exit | y-hk1Exit
                case 2302:
                case 2402:
                    retExtensiveText = string.Format(Resources.UI_UctrlOperationButtonExitA, "X");
                    retText = string.Format(Resources.UI_UctrlOperationButtonHkAAusB, 
                                            (id - 2200) / 100, "X");
                    break;
                #endregion
                #region x-hk1Exit | y-hk1Exit
                case 2303:
                case 2403:
                    retExtensiveText = string.Format(Resources.UI_UctrlOperationButtonExitA, "Y");
                    retText = string.Format(Resources.UI_UctrlOperationButtonHkAAusB, 
                                            (id - 2200) / 100, "Y");
                    break;
                #endregion
                #region x-hk1Start | y-hk1Start
                // Offsets 4 and 5 take the axis from xyParameter with a mapping that differs from
                // the threshold block: 0 and 1 give "X", and every other value gives "Y". So
                // xyParameter 1 yields "X" here but "Y" at threshold offset 15.
                case 2304:
                case 2404:
                    // These locals are declared directly in the switch section, and C# scopes them
                    // to the whole switch block. The end case below therefore has to use different
                    // names.
                    string startFormat = Resources.UI_UctrlOperationButtonStartA;
                    string startAxis;
                    switch (xyParameter)
                    {
                        case 0:
                        case 1:
                            startAxis = "X";
                            break;
                        default:
                            startAxis = "Y";
                            break;
                    }
                    retExtensiveText = string.Format(startFormat, startAxis);

                    string hkStartFormat = Resources.UI_UctrlOperationButtonHkAStartB;
                    // Declared as object, the integer instance is boxed before it reaches
                    // String.Format. For example, 2404 gives (2404 - 2200) / 100 = 2.
                    object hkStartNumber = (id - 2200) / 100;
                    string hkStartAxis;
                    // This switch repeats the mapping of the switch above and yields the same
                    // letter. The long and short axes could only differ if one of the two switches
                    // were changed on its own.
                    switch (xyParameter)
                    {
                        case 0:
                        case 1:
                            hkStartAxis = "X";
                            break;
                        default:
                            hkStartAxis = "Y";
                            break;
                    }
                    retText = string.Format(hkStartFormat, hkStartNumber, hkStartAxis);
                    break;
                #endregion
                #region x-hk1Ende | y-hk1Ende
                // The end case repeats the start case with the End resources and the same
                // xyParameter mapping.
                case 2305:
                case 2405:
                    string endFormat = Resources.UI_UctrlOperationButtonEndA;
                    string endAxis;
                    switch (xyParameter)
                    {
                        case 0:
                        case 1:
                            endAxis = "X";
                            break;
                        default:
                            endAxis = "Y";
                            break;
                    }
                    retExtensiveText = string.Format(endFormat, endAxis);

                    // As a worked case, 2305 with xyParameter 2 gives the End resource with "Y" as
                    // long text and HkAEndeB with (1, "Y") as short text.
                    string hkEndFormat = Resources.UI_UctrlOperationButtonHkAEndeB;
                    object hkEndNumber = (id - 2200) / 100;
                    string hkEndAxis;
                    switch (xyParameter)
                    {
                        case 0:
                        case 1:
                            hkEndAxis = "X";
                            break;
                        default:
                            hkEndAxis = "Y";
                            break;
                    }
                    retText = string.Format(hkEndFormat, hkEndNumber, hkEndAxis);
                    break;
                #endregion
                #endregion

                #region --- Rechenauswertung --- 

                #region ya-rsw1yavgMin | yb-rsw1yavgMin
                // Calculation evaluations use 2500 and 2600, with instance (id - 2400) / 100,
                // which is 1 or 2. All four offsets pass "Y" as the axis: 0 and 1 use the average
                // resources for minima and maxima, and 2 and 3 the max-difference resources.
                case 2500:
                case 2600:
                     retExtensiveText = string.Format(Resources.UI_UctrlOperationButtonAAvgMin, "Y");
                    retText = string.Format(Resources.UI_UctrlOperationButtonRsAAvgOfMinB, 
                        (id - 2400) / 100, "Y");
                    break;
                #endregion

                #region ya-rsw1yavfMax | yb-rsw1yavfMax
                case 2501:
                case 2601:
                     retExtensiveText = string.Format(Resources.UI_UctrlOperationButtonAAvgMax, "Y");
                    retText = string.Format(Resources.UI_UctrlOperationButtonRsAAvgOfMaxB, 
                        (id - 2400) / 100, "Y");
                    break;
                #endregion

                #region ya-rsw1yMaxDif | yb-rsw1yMaxDif
                // As a worked case, 2602 formats RsAMaxBDifMin with (2, "Y") for the short text
                // and MaxADiffMin with "Y" for the long text.
                case 2502:
                case 2602:
                     retExtensiveText = string.Format(Resources.UI_UctrlOperationButtonMaxADiffMin, "Y");
                    retText = string.Format(Resources.UI_UctrlOperationButtonRsAMaxBDifMin, 
                        (id - 2400) / 100, "Y");
                    break;
                #endregion

                #region ya-rsw1yMaxDif | yb-rsw1yMaxDif
                // 2603 is the highest id handled. Any larger id falls through the switch with both
                // texts still empty.
                case 2503:
                case 2603:
                     retExtensiveText = string.Format(Resources.UI_UctrlOperationButtonMaxADiffMax, "Y");
                    retText = string.Format(Resources.UI_UctrlOperationButtonRsAMaxBDifMax, 
                        (id - 2400) / 100, "Y");
                    break;
                #endregion

                #endregion
            }

            // Both texts are built for every handled id, so this flag decides only which string is
            // returned. For example, id 700 with bLongText true returns the entry text without an
            // instance number, and false returns the text containing the W resource plus "3".
            if(bLongText)
                return retExtensiveText;
            else
                return retText;

            #endregion
        }
    }
}
