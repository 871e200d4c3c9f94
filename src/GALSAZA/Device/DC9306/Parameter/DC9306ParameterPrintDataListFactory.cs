/*
 * Turns integer codes from the DC9306 parameter set into localized text for display and printing,
 * and builds a small combo-box data source. Every text comes from the Resources class, which looks
 * strings up for its configured culture. Both classes hold only static methods and constants, so
 * calls need no order and share no state. Codes outside a method's known range come back as a "not
 * defined" text instead of throwing, so callers can print any raw value they read.
 */
using MeldaTra.UI.Controls.ComboBoxes;


using GALSAZA.Device.DC9306.Properties;

namespace GALSAZA.Device.DC9306.Parameter
{
    public class DC9306ParameterUIPrintDataListFactory
    {
        /// <summary>
        /// Builds a new list on each call with three items whose values are 0, 1 and 2, each paired
        /// with a resource text; callers get their own list and may change it freely.
        /// </summary>
        public static BCUIComboBoxDataSourceList<int> GetIoNioDataList()
        {
            BCUIComboBoxDataSourceList<int> listReturn = new BCUIComboBoxDataSourceList<int>();
            listReturn.Add(new BCUIComboBoxItem<int>(0, Resources.UI_IO));
            listReturn.Add(new BCUIComboBoxItem<int>(1, Resources.UI_NIO));
            listReturn.Add(new BCUIComboBoxItem<int>(2, Resources.UI_IO));
            return listReturn;
        }
    }

    /// <summary>
    /// Each method here maps one setting code to its text by a fixed switch, so a new device code
    /// needs a new case here and a matching resource entry.
    /// </summary>
    public class DC9306ParameterPrintDataListFactory
    {
        /// <summary>
        /// The X/Y unit markers are handed back through the out parameter of
        /// GetNumericSettingDescription so callers can show the axis unit.
        /// </summary>
        public const string UNIT_X = "X";
        public const string UNIT_Y = "Y";

        /// <summary>
        /// Codes 0 to 4 name a side or the don't-care choice; any other value, including negatives,
        /// returns Resources.NotDefined.
        /// </summary>
        public static string GetWindowEntryExitDescription(int sett)
        {
            switch (sett)
            {
                case 0:
                    return Resources.REP_Left;
                
                case 1:
                    return Resources.REP_Right; 

                case 2:
                    return Resources.REP_Top; 

                case 3:
                    return Resources.REP_Bottom;

                case 4:
                    return Resources.REP_DontCare;

                default:
                    return Resources.NotDefined; 
            }
        }

        /// <summary>
        /// Only 0 and 1 match; every other value falls out of the switch to the NotDefined text
        /// after it.
        /// </summary>
        public static string GetWindowDirectionDescription(int direction)
        {
            switch (direction)
            {
                case 0:
                    return Resources.REP_Positive;

                case 1:
                    return Resources.REP_Negative;
            }

            return Resources.NotDefined;
        }

        /// <summary>
        /// Uses the same codes 0 to 7 as WindowTypeLetter, so the long name and the short letter
        /// for one code stay in step; keep both switches aligned when adding a type.
        /// </summary>
        public static string GetWindowTypeDescription(int type)
        {
            switch (type)
            {
                case 0:
                    return Resources.Off;

                case 1:
                    return Resources.WindowPass;

                case 2:
                    return Resources.WindowHysteresis;

                case 3:
                    return Resources.WindowGradient;

                case 4:
                    return Resources.WindowOnline;

                case 5:
                    return Resources.WindowBlock;

                case 6:
                    return Resources.WindowNever;

                case 7:
                    return Resources.WindowLastPoint;

                default:
                    return Resources.NotDefined;
            }
        }

        /// <summary>
        /// Code 0 returns a fixed "-" rather than a resource, so it is the same in every culture;
        /// unknown codes get their own WindowLetterNotDefined text, not the NotDefined used
        /// elsewhere.
        /// </summary>
        public static string WindowTypeLetter(int iWindow)
        {
            switch (iWindow)
            {
                case 0:
                    return "-";

                case 1:
                    return Resources.WindowLetterPass;

                case 2:
                    return Resources.WindowLetterHysteresis;

                case 3:
                    return Resources.WindowLetterGradient;

                case 4:
                    return Resources.WindowLetterOnline;

                case 5:
                    return Resources.WindowLetterBlock;

                case 6:
                    return Resources.WindowLetterNever;

                case 7:
                    return Resources.WindowLetterLastpoint;

                default:
                    return Resources.WindowLetterNotDefined;
            }
        }

        /// <summary>
        /// Returns the label for a numeric setting index and reports through unit whether it
        /// belongs to UNIT_X, UNIT_Y or neither. Indexes 0 to 8 have fixed labels, with odd indexes
        /// X and even indexes above 0 Y; 9 to 88 form ten blocks of eight window parameters.
        /// </summary>
        public static string GetNumericSettingDescription(int index, out string unit)
        {
            // The out parameter must be set on every path; index 0 and unmatched indexes keep this
            // empty unit.
            unit = "";

            switch (index)
            {
                case 0:
                    return Resources.NumericSetting_0;

                case 1:
                    unit = DC9306ParameterPrintDataListFactory.UNIT_X;
                    return Resources.NumericSetting_1;

                case 2:
                    unit = DC9306ParameterPrintDataListFactory.UNIT_Y;
                    return Resources.NumericSetting_2;

                case 3:
                    unit = DC9306ParameterPrintDataListFactory.UNIT_X;
                    return Resources.NumericSetting_3;

                case 4:
                    unit = DC9306ParameterPrintDataListFactory.UNIT_Y;
                    return Resources.NumericSetting_4;

                case 5:
                    unit = DC9306ParameterPrintDataListFactory.UNIT_X;
                    return Resources.NumericSetting_5;

                case 6:
                    unit = DC9306ParameterPrintDataListFactory.UNIT_Y;
                    return Resources.NumericSetting_6;

                case 7:
                    unit = DC9306ParameterPrintDataListFactory.UNIT_X;
                    return Resources.NumericSetting_7;

                case 8:
                    unit = DC9306ParameterPrintDataListFactory.UNIT_Y;
                    return Resources.NumericSetting_8;

                // Each group lists one parameter position across all ten blocks: 9 plus a multiple
                // of 8 up to 72. Positions alternate X, Y, X, Y, starting with X at offset 9.
                case (9):
                case (8 + 9):
                case (16 + 9):
                case (24 + 9):
                case (32 + 9):
                case (40 + 9):
                case (48 + 9):
                case (56 + 9):
                case (64 + 9):
                case (72 + 9):
                    unit = DC9306ParameterPrintDataListFactory.UNIT_X;
                    // The window number comes from integer division: for index 9 it is (9 - 9) / 8
                    // + 1 = 1, and for 81 it is 72 / 8 + 1 = 10.
                    return string.Format(Resources.NumericSetting_WindowP1, (index - 9) / 8  + 1);

                case (10):
                case (8 + 10):
                case (16 + 10):
                case (24 + 10):
                case (32 + 10):
                case (40 + 10):
                case (48 + 10):
                case (56 + 10):
                case (64 + 10):
                case (72 + 10):
                    unit = DC9306ParameterPrintDataListFactory.UNIT_Y;
                    // The offset of 9 in the formula still works for the later positions because
                    // the division truncates. For index 26 (16 + 10) it is 17 / 8 = 2, plus 1
                    // gives window 3, with unit Y.
                    return string.Format(Resources.NumericSetting_WindowP2, (index - 9) / 8 + 1);

                case (11):
                case (8 + 11):
                case (16 + 11):
                case (24 + 11):
                case (32 + 11):
                case (40 + 11):
                case (48 + 11):
                case (56 + 11):
                case (64 + 11):
                case (72 + 11):
                    unit = DC9306ParameterPrintDataListFactory.UNIT_X;
                    return string.Format(Resources.NumericSetting_WindowP3, (index - 9) / 8 + 1);

                case (12):
                case (8 + 12):
                case (16 + 12):
                case (24 + 12):
                case (32 + 12):
                case (40 + 12):
                case (48 + 12):
                case (56 + 12):
                case (64 + 12):
                case (72 + 12):
                    unit = DC9306ParameterPrintDataListFactory.UNIT_Y;
                    return string.Format(Resources.NumericSetting_WindowP4, (index - 9) / 8 + 1);

                case (13):
                case (8 + 13):
                case (16 + 13):
                case (24 + 13):
                case (32 + 13):
                case (40 + 13):
                case (48 + 13):
                case (56 + 13):
                case (64 + 13):
                case (72 + 13):
                    unit = DC9306ParameterPrintDataListFactory.UNIT_X;
                    return string.Format(Resources.NumericSetting_WindowP5, (index - 9) / 8 + 1);

                case (14):
                case (8 + 14):
                case (16 + 14):
                case (24 + 14):
                case (32 + 14):
                case (40 + 14):
                case (48 + 14):
                case (56 + 14):
                case (64 + 14):
                case (72 + 14):
                    unit = DC9306ParameterPrintDataListFactory.UNIT_Y;
                    return string.Format(Resources.NumericSetting_WindowP6, (index - 9) / 8 + 1);

                case (15):
                case (8 + 15):
                case (16 + 15):
                case (24 + 15):
                case (32 + 15):
                case (40 + 15):
                case (48 + 15):
                case (56 + 15):
                case (64 + 15):
                case (72 + 15):
                    unit = DC9306ParameterPrintDataListFactory.UNIT_X;
                    return string.Format(Resources.NumericSetting_WindowP7, (index - 9) / 8 + 1);

                case (16):
                case (8 + 16):
                case (16 + 16):
                case (24 + 16):
                case (32 + 16):
                case (40 + 16):
                case (48 + 16):
                case (56 + 16):
                case (64 + 16):
                case (72 + 16):
                    unit = DC9306ParameterPrintDataListFactory.UNIT_Y;
                    // The last position in the last block is 88, the highest index this switch
                    // accepts; 88 - 9 = 79, 79 / 8 = 9, plus 1 gives window 10.
                    return string.Format(Resources.NumericSetting_WindowP8, (index - 9) / 8 + 1);
            }

            // Negative indexes and those above 88 get this fixed literal text instead of a
            // resource, together with the empty unit.
            return "undef. NumericSetting";
        }
    }
}
