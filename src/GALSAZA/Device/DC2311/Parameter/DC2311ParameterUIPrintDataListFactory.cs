/*
 * Builds the option lists that this device's parameter screens bind to combo boxes, and turns
 * numeric log codes into display text. Each list method allocates a new
 * BCUIComboBoxDataSourceList, adds BCUIComboBoxItem entries, and returns the list. Each entry
 * pairs a stored value (an int, an enum member or a format string) with a caption, mostly from
 * Properties.Resources. Because every call builds a new list and the class keeps no state, callers
 * get an independent list each time. The defaultIndex overloads start from the parameterless lists
 * and tag one caption, and the ranges overload filters that tagged list. GetKOEFValue feeds
 * GetKoefDataList and is public, so it can also turn a stored index back into its number.
 */
using MeldaTra.UI.Controls.ComboBoxes;
using MeldaTra.Reflection.Contracts;

namespace GALSAZA.Device.DC2311.Parameter
{
	/// <summary>
	/// All members are static and the class has no fields, so no call order or setup is needed
	/// before using any factory method.
	/// </summary>
	public class DC2311ParameterUIPrintDataListFactory
	{
        /// <summary>
        /// Maps a stored index to a fixed number through the switch. The known indexes are 0
        /// through 9: id 3 gives 3100 and id 9 gives 6500. Any other id, negatives included,
        /// matches no case and returns the initial 1600. That is the same result as id 0, so the
        /// return value alone can't show whether an index was out of range.
        /// </summary>
        public static int GetKOEFValue(int id)
        {
            // This starting value is only the fallback for ids outside 0..9. Changing it changes
            // what unknown ids return, but not id 0, which sets 1600 explicitly in its own case.
            int result = 1600;

            switch (id)
            {
                case 0:
                    result = 1600;
                    break;
                case 1:
                    result = 1700;
                    break;
                case 2:
                    result = 2400;
                    break;
                case 3:
                    result = 3100;
                    break;
                case 4:
                    result = 3930;
                    break;
                case 5:
                    result = 4030;
                    break;
                case 6:
                    result = 4500;
                    break;
                case 7:
                    result = 4800;
                    break;
                case 8:
                    result = 6000;
                    break;
                case 9:
                    result = 6500;
                    break;

            }
            return result;
        }

        /// <summary>
        /// Builds ten entries whose value is the index and whose caption is GetKOEFValue's number
        /// as text, so value 4 shows "3930". The stored value is the index, not the number. A
        /// caller that needs the number must pass the selected value back through GetKOEFValue.
        /// </summary>
        public static BCUIComboBoxDataSourceList<int> GetKoefDataList()
        {
            BCUIComboBoxDataSourceList<int> dataList = new BCUIComboBoxDataSourceList<int>();
            // The bound 9 is inclusive and has to match the last case in GetKOEFValue. Raising it
            // without adding cases there would add entries that all show 1600.
            for (int i = 0; i <= 9; i++)
            {
                // ToString without a format gives the plain digits, so the caption has no unit or
                // digit grouping.
                dataList.Add(new BCUIComboBoxItem<int>(i, GetKOEFValue(i).ToString()));
            }
            return dataList;
        }
        /// <summary>
        /// Seven entries with consecutive values 0 through 6, but the captions skip resource
        /// suffixes 04 and 05. Value 4 shows UI_UctrlFkeyValue06, value 5 shows 07 and value 6
        /// shows 08. The stored value equals the resource number only for 0 through 3, so code that
        /// maps values to captions must follow this list, not the resource names.
        /// </summary>
        public static BCUIComboBoxDataSourceList<int> GetFkeyDataList()
        {
            BCUIComboBoxDataSourceList<int> dataList = new BCUIComboBoxDataSourceList<int>();
            dataList.Add(new BCUIComboBoxItem<int>(0, Properties.Resources.UI_UctrlFkeyValue00));
            dataList.Add(new BCUIComboBoxItem<int>(1, Properties.Resources.UI_UctrlFkeyValue01));
            dataList.Add(new BCUIComboBoxItem<int>(2, Properties.Resources.UI_UctrlFkeyValue02));
            dataList.Add(new BCUIComboBoxItem<int>(3, Properties.Resources.UI_UctrlFkeyValue03));
            dataList.Add(new BCUIComboBoxItem<int>(4, Properties.Resources.UI_UctrlFkeyValue06));
            dataList.Add(new BCUIComboBoxItem<int>(5, Properties.Resources.UI_UctrlFkeyValue07));
            dataList.Add(new BCUIComboBoxItem<int>(6, Properties.Resources.UI_UctrlFkeyValue08));
            return dataList;
        }

        /// <summary>
        /// Two entries, values 0 and 1, each paired with a display-mode caption of the same suffix.
        /// </summary>
        public static BCUIComboBoxDataSourceList<int> GetFkauDataList()
        {
            BCUIComboBoxDataSourceList<int> dataList = new BCUIComboBoxDataSourceList<int>();
            dataList.Add(new BCUIComboBoxItem<int>(0, Properties.Resources.UI_UctrlFkeyDisplayModeValue0));
            dataList.Add(new BCUIComboBoxItem<int>(1, Properties.Resources.UI_UctrlFkeyDisplayModeValue1));
            return dataList;
        }

        /// <summary>
        /// Returns the full parameterless list with "   [default]" appended to one caption.
        /// defaultIndex is a list position, not an item value. Here the two coincide because the
        /// values run 0 to 11 in order, so defaultIndex 5 marks the entry whose value is 5.
        /// </summary>
        public static BCUIComboBoxDataSourceList<int> GetSpicDataList(int defaultIndex)
        {
            // A new list is built on every call, so the appended suffix affects only the list
            // returned here and does not pile up across repeated calls.
            BCUIComboBoxDataSourceList<int> dataList = GetSpicDataList();
            // Only the caption text changes; the item keeps its value, so a bound selection still
            // stores the plain number. The three leading spaces separate the marker from the
            // original caption.
            dataList[defaultIndex].Text += "   [default]";

            return dataList;
        }

        /// <summary>
        /// Narrows the marked list to the positions that ranges accepts. The default marker is
        /// applied before filtering, so if ranges excludes defaultIndex, the result has no marked
        /// entry. Kept entries stay in their original order with their original values. If ranges
        /// accepts 2, 3 and 7, the result has three entries with values 2, 3 and 7, and a combo-box
        /// position no longer equals the stored value.
        /// </summary>
        public static BCUIComboBoxDataSourceList<int> GetSpicDataList(int defaultIndex, string ranges)
        {
            BCUIComboBoxDataSourceList<int> tempList = new BCUIComboBoxDataSourceList<int>();
            BCUIComboBoxDataSourceList<int> sourceList = new BCUIComboBoxDataSourceList<int>();
            // The marked list comes from the one-argument overload, which indexes defaultIndex
            // before any filtering. defaultIndex must therefore be a valid position in the full
            // list of twelve, even when ranges would leave it out.
            tempList = GetSpicDataList(defaultIndex);
            // Positions 0 to Count-1 here equal the item values 0 to 11, so testing a position
            // against ranges also tests the stored value.
            for (int i = 0; i < tempList.Count; i++)
            {
                // The syntax of ranges, and which numbers count as contained, are decided by
                // CBCUFormat.IsNumberContained. This loop only asks it once per position.
                if (MeldaTra.Utilities.Format.CBCUFormat.IsNumberContained(ranges,i))
                {
                    sourceList.Add(tempList[i]);
                }

            }

            return sourceList;
        }

        /// <summary>
        /// Marks one of the nineteen Spsa entries the same way the Spic overload does. The values
        /// run 0 to 18 in order, so defaultIndex also equals the stored value of the marked entry.
        /// </summary>
        public static BCUIComboBoxDataSourceList<int> GetSpsaDataList(int defaultIndex)
        {
            BCUIComboBoxDataSourceList<int> dataList = GetSpsaDataList();
            dataList[defaultIndex].Text += "   [default]";

            return dataList;
        }

        /// <summary>
        /// Nineteen entries, values 0 through 18, each paired with the resource of the same suffix.
        /// This is the base list that the defaultIndex overload marks.
        /// </summary>
        public static BCUIComboBoxDataSourceList<int> GetSpsaDataList()
        {
            BCUIComboBoxDataSourceList<int> dataList = new BCUIComboBoxDataSourceList<int>();
            dataList.Add(new BCUIComboBoxItem<int>(0, Properties.Resources.UI_UctrlSpsaValue00));
            dataList.Add(new BCUIComboBoxItem<int>(1, Properties.Resources.UI_UctrlSpsaValue01));
            dataList.Add(new BCUIComboBoxItem<int>(2, Properties.Resources.UI_UctrlSpsaValue02));
            dataList.Add(new BCUIComboBoxItem<int>(3, Properties.Resources.UI_UctrlSpsaValue03));
            dataList.Add(new BCUIComboBoxItem<int>(4, Properties.Resources.UI_UctrlSpsaValue04));
            dataList.Add(new BCUIComboBoxItem<int>(5, Properties.Resources.UI_UctrlSpsaValue05));
            dataList.Add(new BCUIComboBoxItem<int>(6, Properties.Resources.UI_UctrlSpsaValue06));
            dataList.Add(new BCUIComboBoxItem<int>(7, Properties.Resources.UI_UctrlSpsaValue07));
            dataList.Add(new BCUIComboBoxItem<int>(8, Properties.Resources.UI_UctrlSpsaValue08));
            dataList.Add(new BCUIComboBoxItem<int>(9, Properties.Resources.UI_UctrlSpsaValue09));
            dataList.Add(new BCUIComboBoxItem<int>(10, Properties.Resources.UI_UctrlSpsaValue10));
            dataList.Add(new BCUIComboBoxItem<int>(11, Properties.Resources.UI_UctrlSpsaValue11));
            dataList.Add(new BCUIComboBoxItem<int>(12, Properties.Resources.UI_UctrlSpsaValue12));
            dataList.Add(new BCUIComboBoxItem<int>(13, Properties.Resources.UI_UctrlSpsaValue13));
            dataList.Add(new BCUIComboBoxItem<int>(14, Properties.Resources.UI_UctrlSpsaValue14));
            dataList.Add(new BCUIComboBoxItem<int>(15, Properties.Resources.UI_UctrlSpsaValue15));
            dataList.Add(new BCUIComboBoxItem<int>(16, Properties.Resources.UI_UctrlSpsaValue16));
            dataList.Add(new BCUIComboBoxItem<int>(17, Properties.Resources.UI_UctrlSpsaValue17));
            dataList.Add(new BCUIComboBoxItem<int>(18, Properties.Resources.UI_UctrlSpsaValue18));
            return dataList;
        }

        /// <summary>
        /// Twelve entries, values 0 through 11, each with the resource of the same suffix. Both
        /// Spic overloads start from this list, so adding, removing or reordering entries here
        /// shifts what defaultIndex and ranges refer to.
        /// </summary>
        public static BCUIComboBoxDataSourceList<int> GetSpicDataList()
        {
            BCUIComboBoxDataSourceList<int> dataList = new BCUIComboBoxDataSourceList<int>();
            dataList.Add(new BCUIComboBoxItem<int>(0, Properties.Resources.UI_UctrlSpicValue00));
            dataList.Add(new BCUIComboBoxItem<int>(1, Properties.Resources.UI_UctrlSpicValue01));
            dataList.Add(new BCUIComboBoxItem<int>(2, Properties.Resources.UI_UctrlSpicValue02));
            dataList.Add(new BCUIComboBoxItem<int>(3, Properties.Resources.UI_UctrlSpicValue03));
            dataList.Add(new BCUIComboBoxItem<int>(4, Properties.Resources.UI_UctrlSpicValue04));
            dataList.Add(new BCUIComboBoxItem<int>(5, Properties.Resources.UI_UctrlSpicValue05));
            dataList.Add(new BCUIComboBoxItem<int>(6, Properties.Resources.UI_UctrlSpicValue06));
            dataList.Add(new BCUIComboBoxItem<int>(7, Properties.Resources.UI_UctrlSpicValue07));
            dataList.Add(new BCUIComboBoxItem<int>(8, Properties.Resources.UI_UctrlSpicValue08));
            dataList.Add(new BCUIComboBoxItem<int>(9, Properties.Resources.UI_UctrlSpicValue09));
            dataList.Add(new BCUIComboBoxItem<int>(10, Properties.Resources.UI_UctrlSpicValue10));
            dataList.Add(new BCUIComboBoxItem<int>(11, Properties.Resources.UI_UctrlSpicValue11));
            return dataList;
        }
        /// <summary>
        /// Three entries, values 0 to 2, captions taken from the temperature compensation resources
        /// with the same suffix.
        /// </summary>
        public static BCUIComboBoxDataSourceList<int> GetTeerDataList()
        {
            BCUIComboBoxDataSourceList<int> dataList = new BCUIComboBoxDataSourceList<int>();
            dataList.Add(new BCUIComboBoxItem<int>(0, Properties.Resources.UI_UctrlTemperatureCompensationTeerEntry0));
            dataList.Add(new BCUIComboBoxItem<int>(1, Properties.Resources.UI_UctrlTemperatureCompensationTeerEntry1));
            dataList.Add(new BCUIComboBoxItem<int>(2, Properties.Resources.UI_UctrlTemperatureCompensationTeerEntry2));
            return dataList;
        }
        /// <summary>
        /// Six entries, values 0 to 5, each paired with the Dafi resource of the same number.
        /// </summary>
        public static BCUIComboBoxDataSourceList<int> GetDafiDataList()
        {
            BCUIComboBoxDataSourceList<int> dataList = new BCUIComboBoxDataSourceList<int>();
            dataList.Add(new BCUIComboBoxItem<int>(0, Properties.Resources.UI_UctrlDafi0));
            dataList.Add(new BCUIComboBoxItem<int>(1, Properties.Resources.UI_UctrlDafi1));
            dataList.Add(new BCUIComboBoxItem<int>(2, Properties.Resources.UI_UctrlDafi2));
            dataList.Add(new BCUIComboBoxItem<int>(3, Properties.Resources.UI_UctrlDafi3));
            dataList.Add(new BCUIComboBoxItem<int>(4, Properties.Resources.UI_UctrlDafi4));
            dataList.Add(new BCUIComboBoxItem<int>(5, Properties.Resources.UI_UctrlDafi5));
            return dataList;
        }
        /// <summary>
        /// The stored values are 2 and 4, not 0 and 1, even though the captions come from resources
        /// numbered 0 and 1. A caller binding this list must expect 2 or 4 as the selected value.
        /// </summary>
        public static BCUIComboBoxDataSourceList<int> GetDataListAngr()
        {
            BCUIComboBoxDataSourceList<int> dataList = new BCUIComboBoxDataSourceList<int>();
            dataList.Add(new BCUIComboBoxItem<int>(2, Properties.Resources.UI_UctrlAngr0));
            dataList.Add(new BCUIComboBoxItem<int>(4, Properties.Resources.UI_UctrlAngr1));
            return dataList;
        }
        /// <summary>
        /// Two entries, values 0 and 1, with the Feko captions of the same suffix.
        /// </summary>
        public static BCUIComboBoxDataSourceList<int> GetDataListFeko()
        {
            BCUIComboBoxDataSourceList<int> dataList = new BCUIComboBoxDataSourceList<int>();
            dataList.Add(new BCUIComboBoxItem<int>(0, Properties.Resources.UI_UctrlFeko0));
            dataList.Add(new BCUIComboBoxItem<int>(1, Properties.Resources.UI_UctrlFeko1));
            return dataList;
        }
        /// <summary>
        /// Two entries, values 0 and 1, with the Bewa captions of the same suffix.
        /// </summary>
        public static BCUIComboBoxDataSourceList<int> GetDataListBewa()
        {
            BCUIComboBoxDataSourceList<int> dataList = new BCUIComboBoxDataSourceList<int>();
            dataList.Add(new BCUIComboBoxItem<int>(0, Properties.Resources.UI_UctrlBewa0));
            dataList.Add(new BCUIComboBoxItem<int>(1, Properties.Resources.UI_UctrlBewa1));
            return dataList;
        }
        /// <summary>
        /// Eight entries with values 1 through 8 and no 0; each value uses the Mabe resource with
        /// the same number.
        /// </summary>
        public static BCUIComboBoxDataSourceList<int> GetDataListMabe()
        {
            BCUIComboBoxDataSourceList<int> dataList = new BCUIComboBoxDataSourceList<int>();
            dataList.Add(new BCUIComboBoxItem<int>(1, Properties.Resources.UI_UctrlMabe1));
            dataList.Add(new BCUIComboBoxItem<int>(2, Properties.Resources.UI_UctrlMabe2));
            dataList.Add(new BCUIComboBoxItem<int>(3, Properties.Resources.UI_UctrlMabe3));
            dataList.Add(new BCUIComboBoxItem<int>(4, Properties.Resources.UI_UctrlMabe4));
            dataList.Add(new BCUIComboBoxItem<int>(5, Properties.Resources.UI_UctrlMabe5));
            dataList.Add(new BCUIComboBoxItem<int>(6, Properties.Resources.UI_UctrlMabe6));
            dataList.Add(new BCUIComboBoxItem<int>(7, Properties.Resources.UI_UctrlMabe7));
            dataList.Add(new BCUIComboBoxItem<int>(8, Properties.Resources.UI_UctrlMabe8));
            return dataList;
        }
        /// <summary>
        /// Reuses the Mabe captions for values 1 through 7 and leaves out 8, so the highest value
        /// this list offers is 7.
        /// </summary>
        public static BCUIComboBoxDataSourceList<int> GetDataListAbbeMin()
        {
            BCUIComboBoxDataSourceList<int> dataList = new BCUIComboBoxDataSourceList<int>();
            dataList.Add(new BCUIComboBoxItem<int>(1, Properties.Resources.UI_UctrlMabe1));
            dataList.Add(new BCUIComboBoxItem<int>(2, Properties.Resources.UI_UctrlMabe2));
            dataList.Add(new BCUIComboBoxItem<int>(3, Properties.Resources.UI_UctrlMabe3));
            dataList.Add(new BCUIComboBoxItem<int>(4, Properties.Resources.UI_UctrlMabe4));
            dataList.Add(new BCUIComboBoxItem<int>(5, Properties.Resources.UI_UctrlMabe5));
            dataList.Add(new BCUIComboBoxItem<int>(6, Properties.Resources.UI_UctrlMabe6));
            dataList.Add(new BCUIComboBoxItem<int>(7, Properties.Resources.UI_UctrlMabe7));
            return dataList;
        }
        /// <summary>
        /// Reuses the Mabe captions for values 2 through 8 and leaves out 1. The minimum and
        /// maximum lists overlap on 2 to 7; only the minimum list has 1 and only this one has 8.
        /// Neither list looks at the other's selection, so any ordering between the two chosen
        /// values is left to the caller.
        /// </summary>
        public static BCUIComboBoxDataSourceList<int> GetDataListAbbeMax()
        {
            BCUIComboBoxDataSourceList<int> dataList = new BCUIComboBoxDataSourceList<int>();
            dataList.Add(new BCUIComboBoxItem<int>(2, Properties.Resources.UI_UctrlMabe2));
            dataList.Add(new BCUIComboBoxItem<int>(3, Properties.Resources.UI_UctrlMabe3));
            dataList.Add(new BCUIComboBoxItem<int>(4, Properties.Resources.UI_UctrlMabe4));
            dataList.Add(new BCUIComboBoxItem<int>(5, Properties.Resources.UI_UctrlMabe5));
            dataList.Add(new BCUIComboBoxItem<int>(6, Properties.Resources.UI_UctrlMabe6));
            dataList.Add(new BCUIComboBoxItem<int>(7, Properties.Resources.UI_UctrlMabe7));
            dataList.Add(new BCUIComboBoxItem<int>(8, Properties.Resources.UI_UctrlMabe8));
            return dataList;
        }
        /// <summary>
        /// Three entries, values 0 to 2, each with the Eida caption of the same number.
        /// </summary>
        public static BCUIComboBoxDataSourceList<int> GetDataListEida()
        {
            BCUIComboBoxDataSourceList<int> dataList = new BCUIComboBoxDataSourceList<int>();
            dataList.Add(new BCUIComboBoxItem<int>(0, Properties.Resources.UI_UctrlEida0));
            dataList.Add(new BCUIComboBoxItem<int>(1, Properties.Resources.UI_UctrlEida1));
            dataList.Add(new BCUIComboBoxItem<int>(2, Properties.Resources.UI_UctrlEida2));
            return dataList;
        }
        /// <summary>
        /// Five entries, values 0 to 4, each with the Prue caption of the same number.
        /// </summary>
        public static BCUIComboBoxDataSourceList<int> GetDataListPrue()
        {
            BCUIComboBoxDataSourceList<int> dataList = new BCUIComboBoxDataSourceList<int>();
            dataList.Add(new BCUIComboBoxItem<int>(0, Properties.Resources.UI_UctrlPrue0));
            dataList.Add(new BCUIComboBoxItem<int>(1, Properties.Resources.UI_UctrlPrue1));
            dataList.Add(new BCUIComboBoxItem<int>(2, Properties.Resources.UI_UctrlPrue2));
            dataList.Add(new BCUIComboBoxItem<int>(3, Properties.Resources.UI_UctrlPrue3));
            dataList.Add(new BCUIComboBoxItem<int>(4, Properties.Resources.UI_UctrlPrue4));
            return dataList;
        }
        /// <summary>
        /// Two entries, values 0 and 1, with the Mitt captions.
        /// </summary>
        public static BCUIComboBoxDataSourceList<int> GetDataListMitt()
        {
            BCUIComboBoxDataSourceList<int> dataList = new BCUIComboBoxDataSourceList<int>();
            dataList.Add(new BCUIComboBoxItem<int>(0, Properties.Resources.UI_UctrlMitt0));
            dataList.Add(new BCUIComboBoxItem<int>(1, Properties.Resources.UI_UctrlMitt1));
            return dataList;
        }
        /// <summary>
        /// Two entries, values 0 and 1, with the Aufl captions.
        /// </summary>
        public static BCUIComboBoxDataSourceList<int> GetDataListAufl()
        {
            BCUIComboBoxDataSourceList<int> dataList = new BCUIComboBoxDataSourceList<int>();
            dataList.Add(new BCUIComboBoxItem<int>(0, Properties.Resources.UI_UctrlAufl0));
            dataList.Add(new BCUIComboBoxItem<int>(1, Properties.Resources.UI_UctrlAufl1));
            return dataList;
        }
        /// <summary>
        /// Three entries, values 0 to 2, with the Bgrz captions of the same suffix.
        /// </summary>
        public static BCUIComboBoxDataSourceList<int> GetDataListBgrz()
        {
            BCUIComboBoxDataSourceList<int> dataList = new BCUIComboBoxDataSourceList<int>();
            dataList.Add(new BCUIComboBoxItem<int>(0, Properties.Resources.UI_UctrlBgrz0));
            dataList.Add(new BCUIComboBoxItem<int>(1, Properties.Resources.UI_UctrlBgrz1));
            dataList.Add(new BCUIComboBoxItem<int>(2, Properties.Resources.UI_UctrlBgrz2));
            return dataList;
        }
        /// <summary>
        /// Four entries, values 0 to 3, with the Konv captions of the same suffix.
        /// </summary>
        public static BCUIComboBoxDataSourceList<int> GetDataListKonv()
        {
            BCUIComboBoxDataSourceList<int> dataList = new BCUIComboBoxDataSourceList<int>();
            dataList.Add(new BCUIComboBoxItem<int>(0, Properties.Resources.UI_UctrlKonv0));
            dataList.Add(new BCUIComboBoxItem<int>(1, Properties.Resources.UI_UctrlKonv1));
            dataList.Add(new BCUIComboBoxItem<int>(2, Properties.Resources.UI_UctrlKonv2));
            dataList.Add(new BCUIComboBoxItem<int>(3, Properties.Resources.UI_UctrlKonv3));
            return dataList;
        }
        /// <summary>
        /// Five entries, values 0 to 4, with the Meab captions of the same suffix.
        /// </summary>
        public static BCUIComboBoxDataSourceList<int> GetDataListMeab()
        {
            BCUIComboBoxDataSourceList<int> dataList = new BCUIComboBoxDataSourceList<int>();
            dataList.Add(new BCUIComboBoxItem<int>(0, Properties.Resources.UI_UctrlMeab0));
            dataList.Add(new BCUIComboBoxItem<int>(1, Properties.Resources.UI_UctrlMeab1));
            dataList.Add(new BCUIComboBoxItem<int>(2, Properties.Resources.UI_UctrlMeab2));
            dataList.Add(new BCUIComboBoxItem<int>(3, Properties.Resources.UI_UctrlMeab3));
            dataList.Add(new BCUIComboBoxItem<int>(4, Properties.Resources.UI_UctrlMeab4));
            return dataList;
        }
        /// <summary>
        /// Two entries, values 0 and 1, with the Mest captions.
        /// </summary>
        public static BCUIComboBoxDataSourceList<int> GetDataListMest()
        {
            BCUIComboBoxDataSourceList<int> dataList = new BCUIComboBoxDataSourceList<int>();
            dataList.Add(new BCUIComboBoxItem<int>(0, Properties.Resources.UI_UctrlMest0));
            dataList.Add(new BCUIComboBoxItem<int>(1, Properties.Resources.UI_UctrlMest1));
            return dataList;
        }
        /// <summary>
        /// Two entries, values 0 and 1, with the Wefe captions.
        /// </summary>
        public static BCUIComboBoxDataSourceList<int> GetDataListWefe()
        {
            BCUIComboBoxDataSourceList<int> dataList = new BCUIComboBoxDataSourceList<int>();
            dataList.Add(new BCUIComboBoxItem<int>(0, Properties.Resources.UI_UctrlWefe0));
            dataList.Add(new BCUIComboBoxItem<int>(1, Properties.Resources.UI_UctrlWefe1));
            return dataList;
        }
        /// <summary>
        /// Three entries, values 0 to 2, with the Kabe captions.
        /// </summary>
        public static BCUIComboBoxDataSourceList<int> GetDataListKabe()
        {
            BCUIComboBoxDataSourceList<int> dataList = new BCUIComboBoxDataSourceList<int>();
            dataList.Add(new BCUIComboBoxItem<int>(0, Properties.Resources.UI_UctrlKabe0));
            dataList.Add(new BCUIComboBoxItem<int>(1, Properties.Resources.UI_UctrlKabe1));
            dataList.Add(new BCUIComboBoxItem<int>(2, Properties.Resources.UI_UctrlKabe2));
            return dataList;
        }
        /// <summary>
        /// Two entries, values 0 and 1, with the Erde captions.
        /// </summary>
        public static BCUIComboBoxDataSourceList<int> GetDataListErde()
        {
            BCUIComboBoxDataSourceList<int> dataList = new BCUIComboBoxDataSourceList<int>();
            dataList.Add(new BCUIComboBoxItem<int>(0, Properties.Resources.UI_UctrlErde0));
            dataList.Add(new BCUIComboBoxItem<int>(1, Properties.Resources.UI_UctrlErde1));
            return dataList;
        }
        /// <summary>
        /// Three entries, values 0 to 2, with the Mwan captions.
        /// </summary>
        public static BCUIComboBoxDataSourceList<int> GetDataListMwan()
        {
            BCUIComboBoxDataSourceList<int> dataList = new BCUIComboBoxDataSourceList<int>();
            dataList.Add(new BCUIComboBoxItem<int>(0, Properties.Resources.UI_UctrlMwan0));
            dataList.Add(new BCUIComboBoxItem<int>(1, Properties.Resources.UI_UctrlMwan1));
            dataList.Add(new BCUIComboBoxItem<int>(2, Properties.Resources.UI_UctrlMwan2));
            return dataList;
        }

        /// <summary>
        /// Builds thirty-one entries, values 0 through 30. Each caption uses the Program_X resource
        /// as a composite format string with the index as argument 0. Because string.Format is
        /// used, the resource must be a valid format string that refers only to placeholder 0; a
        /// higher placeholder index would throw a FormatException when the list is built.
        /// </summary>
        public static BCUIComboBoxDataSourceList<int> GetChannelProgramList()
        {
            BCUIComboBoxDataSourceList<int> dataList = new BCUIComboBoxDataSourceList<int>();
            // The bound is exclusive, so 30 is the last program number offered.
            for (int i = 0; i < 31; i++)
            {
                dataList.Add(new BCUIComboBoxItem<int>(i, string.Format(Properties.Resources.Program_X,i)));
            }
            return dataList;
        }
        /// <summary>
        /// Six entries, values 0 to 5, with the Spra captions of the same suffix.
        /// </summary>
        public static BCUIComboBoxDataSourceList<int> GetSpraDataList()
        {
            BCUIComboBoxDataSourceList<int> dataList = new BCUIComboBoxDataSourceList<int>();
            dataList.Add(new BCUIComboBoxItem<int>(0, Properties.Resources.UI_UctrlSpraValue0));
            dataList.Add(new BCUIComboBoxItem<int>(1, Properties.Resources.UI_UctrlSpraValue1));
            dataList.Add(new BCUIComboBoxItem<int>(2, Properties.Resources.UI_UctrlSpraValue2));
            dataList.Add(new BCUIComboBoxItem<int>(3, Properties.Resources.UI_UctrlSpraValue3));
            dataList.Add(new BCUIComboBoxItem<int>(4, Properties.Resources.UI_UctrlSpraValue4));
            dataList.Add(new BCUIComboBoxItem<int>(5, Properties.Resources.UI_UctrlSpraValue5));
            return dataList;
        }
        /// <summary>
        /// Two entries: value 0 shows the REP_Programname caption and value 1 the order sheet
        /// caption.
        /// </summary>
        public static BCUIComboBoxDataSourceList<int> GetUsbeDataList()
        {
            BCUIComboBoxDataSourceList<int> dataList = new BCUIComboBoxDataSourceList<int>();
            dataList.Add(new BCUIComboBoxItem<int>(0, Properties.Resources.REP_Programname));
            dataList.Add(new BCUIComboBoxItem<int>(1, Properties.Resources.UI_UctrlParamOrderSheet));
            return dataList;
        }


        /// <summary>
        /// Two entries, values 0 and 1, with the communication labels. The list carries only
        /// captions; the meaning of each number lies with the code that reads the stored value.
        /// </summary>
        public static BCUIComboBoxDataSourceList<int> GetCommunicationSecurityMode()
        {
            BCUIComboBoxDataSourceList<int> dataList = new BCUIComboBoxDataSourceList<int>();
            dataList.Add(new BCUIComboBoxItem<int>(0, Properties.Resources.UI_UctrCommLabel0));
            dataList.Add(new BCUIComboBoxItem<int>(1, Properties.Resources.UI_UctrCommLabel1));
            return dataList;
        }

        /// <summary>
        /// Translates a log code into its caption through the switch. Only the listed codes have a
        /// resource of their own, and codes 44 and 130 share the DeviceLOGDataCodeText130 text. Any
        /// other code, for example 2 or 131, reaches default. The error text there embeds the code,
        /// so an unknown code is still visible to the user.
        /// </summary>
        public static string GetLOGDataCodeText(int id)
        {
            string result = "";
            switch (id)
            {
                case 1:
                    result = Properties.Resources.DeviceLOGDataCodeText001;
                    break;
                case 4:
                    result = Properties.Resources.DeviceLOGDataCodeText004;
                    break;
                case 39:
                    result = Properties.Resources.DeviceLOGDataCodeText039;
                    break;
                case 40:
                    result = Properties.Resources.DeviceLOGDataCodeText040;
                    break;
                case 42:
                    result = Properties.Resources.DeviceLOGDataCodeText042;
                    break;
                // Case 44 has no statements and falls through to case 130, which C# allows only
                // for an empty case label. Giving 44 its own text would need its own assignment
                // and break.
                case 44:
                case 130:
                    result = Properties.Resources.DeviceLOGDataCodeText130;
                    break;
                case 136:
                    result = Properties.Resources.DeviceLOGDataCodeText136;
                    break;
                case 137:
                    result = Properties.Resources.DeviceLOGDataCodeText137;
                    break;
                case 139:
                    result = Properties.Resources.DeviceLOGDataCodeText139;
                    break;
                case 140:
                    result = Properties.Resources.DeviceLOGDataCodeText140;
                    break;
                case 141:
                    result = Properties.Resources.DeviceLOGDataCodeText141;
                    break;
                case 142:
                    result = Properties.Resources.DeviceLOGDataCodeText142;
                    break;
                case 143:
                    result = Properties.Resources.DeviceLOGDataCodeText143;
                    break;
                case 145:
                    result = Properties.Resources.DeviceLOGDataCodeText145;
                    break;
                case 146:
                    result = Properties.Resources.DeviceLOGDataCodeText146;
                    break;
                case 147:
                    result = Properties.Resources.DeviceLOGDataCodeText147;
                    break;
                case 148:
                    result = Properties.Resources.DeviceLOGDataCodeText148;
                    break;
                case 149:
                    result = Properties.Resources.DeviceLOGDataCodeText149;
                    break;
                case 150:
                    result = Properties.Resources.DeviceLOGDataCodeText150;
                    break;
                case 151:
                    result = Properties.Resources.DeviceLOGDataCodeText151;
                    break;
                case 152:
                    result = Properties.Resources.DeviceLOGDataCodeText152;
                    break;
                case 153:
                    result = Properties.Resources.DeviceLOGDataCodeText153;
                    break;
                default:
                    // The fallback is a fixed literal rather than a resource and includes the id
                    // through {0}, so code 2 produces "ERROR MISSED LOGDataCodeText 2".
                    result = string.Format("ERROR MISSED LOGDataCodeText {0}", id);
                    break;
            }

            return result;
        }

        /// <summary>
        /// Translates an access id into its caption for ids 0, 1, 2 and 4. Id 3 has no case and,
        /// like every other value, reaches default.
        /// </summary>
        public static string GetLOGDataAccessText(int id)
        {
            string result = "";
            switch (id)
            {
                case 0:
                    result = Properties.Resources.DeviceLOGDataAccessText0;
                    break;
                case 1:
                    result = Properties.Resources.DeviceLOGDataAccessText1;
                    break;
                case 2:
                    result = Properties.Resources.DeviceLOGDataAccessText2;
                    break;
                case 4:
                    result = Properties.Resources.DeviceLOGDataAccessText4;
                    break;
                default:
                    // Unlike GetLOGDataCodeText, this fallback does not include the id, so
                    // different unknown ids produce the same text.
                    result = "ERROR MISSED LOGDataAccessText";
                    break;

            }

            return result;
        }

        /// <summary>
        /// Builds the same four entries as GetPbinDataList, with values 0, 1, 3 and 4 and no value
        /// 2. Value 0 carries the Value1 caption and value 1 carries Value0, so value and resource
        /// suffix agree only for 3 and 4. Code that maps between them must use this list.
        /// </summary>
        public static BCUIComboBoxDataSourceList<int> GetFeldDataList()
        {
            BCUIComboBoxDataSourceList<int> dataList = new BCUIComboBoxDataSourceList<int>();
            dataList.Add(new BCUIComboBoxItem<int>(0, Properties.Resources.UI_UctrlPbinValue1));
            dataList.Add(new BCUIComboBoxItem<int>(1, Properties.Resources.UI_UctrlPbinValue0));
            dataList.Add(new BCUIComboBoxItem<int>(3, Properties.Resources.UI_UctrlPbinValue3));
            dataList.Add(new BCUIComboBoxItem<int>(4, Properties.Resources.UI_UctrlPbinValue4));
            return dataList;
        }
        /// <summary>
        /// Same content as GetFeldDataList. The two lists are built separately, so editing one
        /// leaves the other unchanged.
        /// </summary>
        public static BCUIComboBoxDataSourceList<int> GetPbinDataList()
        {
            BCUIComboBoxDataSourceList<int> dataList = new BCUIComboBoxDataSourceList<int>();
            dataList.Add(new BCUIComboBoxItem<int>(0, Properties.Resources.UI_UctrlPbinValue1));
            dataList.Add(new BCUIComboBoxItem<int>(1, Properties.Resources.UI_UctrlPbinValue0));
            dataList.Add(new BCUIComboBoxItem<int>(3, Properties.Resources.UI_UctrlPbinValue3));
            dataList.Add(new BCUIComboBoxItem<int>(4, Properties.Resources.UI_UctrlPbinValue4));
            return dataList;
        }
        /// <summary>
        /// A single entry with value 0, so a combo box bound to it offers only one choice.
        /// </summary>
        public static BCUIComboBoxDataSourceList<int> GetPbinDataListPlc()
        {
            BCUIComboBoxDataSourceList<int> dataList = new BCUIComboBoxDataSourceList<int>();
            dataList.Add(new BCUIComboBoxItem<int>(0, Properties.Resources.UI_UctrlPbinValue1));
            return dataList;
        }
        /// <summary>
        /// Two entries that match the first two of the full Pbin list: values 0 and 1 with the same
        /// captions.
        /// </summary>
        public static BCUIComboBoxDataSourceList<int> GetPbinDataListProfibus()
        {
            BCUIComboBoxDataSourceList<int> dataList = new BCUIComboBoxDataSourceList<int>();
            dataList.Add(new BCUIComboBoxItem<int>(0, Properties.Resources.UI_UctrlPbinValue1));
            dataList.Add(new BCUIComboBoxItem<int>(1, Properties.Resources.UI_UctrlPbinValue0));
            return dataList;
        }
        /// <summary>
        /// Here value 1 shows the Value2 caption, which no other Pbin list in this class uses. What
        /// a stored 1 means therefore depends on which of these lists produced it.
        /// </summary>
        public static BCUIComboBoxDataSourceList<int> GetPbinDataListEthercat()
        {
            BCUIComboBoxDataSourceList<int> dataList = new BCUIComboBoxDataSourceList<int>();
            dataList.Add(new BCUIComboBoxItem<int>(0, Properties.Resources.UI_UctrlPbinValue1));
            dataList.Add(new BCUIComboBoxItem<int>(1, Properties.Resources.UI_UctrlPbinValue2));
            return dataList;
        }
        /// <summary>
        /// Value 1 shows the Value3 caption, which the full Pbin list stores as 3. A selection
        /// saved from this list reads as 1, not 3.
        /// </summary>
        public static BCUIComboBoxDataSourceList<int> GetPbinDataListProfinet()
        {
            BCUIComboBoxDataSourceList<int> dataList = new BCUIComboBoxDataSourceList<int>();
            dataList.Add(new BCUIComboBoxItem<int>(0, Properties.Resources.UI_UctrlPbinValue1));
            dataList.Add(new BCUIComboBoxItem<int>(1, Properties.Resources.UI_UctrlPbinValue3));
            return dataList;
        }
        /// <summary>
        /// Value 1 shows the Value4 caption, which the full Pbin list stores as 4. This is the same
        /// value-to-caption shift as in the Profinet list.
        /// </summary>
        public static BCUIComboBoxDataSourceList<int> GetPbinDataListEthernetIp()
        {
            BCUIComboBoxDataSourceList<int> dataList = new BCUIComboBoxDataSourceList<int>();
            dataList.Add(new BCUIComboBoxItem<int>(0, Properties.Resources.UI_UctrlPbinValue1));
            dataList.Add(new BCUIComboBoxItem<int>(1, Properties.Resources.UI_UctrlPbinValue4));
            return dataList;
        }

        /// <summary>
        /// Two acquisition depths with resource captions. The stored value is the
        /// BCRMeasDataAcquisitionDepth member itself, so no integer mapping is involved.
        /// </summary>
        public static BCUIComboBoxDataSourceList<BCRMeasDataAcquisitionDepth> GetMeasurementDatadepthText()
        {
            BCUIComboBoxDataSourceList<BCRMeasDataAcquisitionDepth> list = new BCUIComboBoxDataSourceList<BCRMeasDataAcquisitionDepth>();
            list.Add(new BCUIComboBoxItem<BCRMeasDataAcquisitionDepth>(BCRMeasDataAcquisitionDepth.TotalAndEvaluationElementResults, Properties.Resources.TotalAndEvaluationElementResults));
            list.Add(new BCUIComboBoxItem<BCRMeasDataAcquisitionDepth>(BCRMeasDataAcquisitionDepth.TotalEvaluationResultsAndMeasurementCurve, Properties.Resources.TotalEvaluationResultsAndMeasurementCurve));
            return list;
        }
  
        /// <summary>
        /// Four group types whose captions are the enum member names from ToString, not resources.
        /// They show exactly as spelled in code and don't follow the UI language, and renaming a
        /// member also renames its caption.
        /// </summary>
        public static BCUIComboBoxDataSourceList<MeldaTra.Parameters.Contracts.EBCPMeasGroupeType> GetMeasurementGroupeTypesText()
        {
            BCUIComboBoxDataSourceList<MeldaTra.Parameters.Contracts.EBCPMeasGroupeType> source = new BCUIComboBoxDataSourceList<MeldaTra.Parameters.Contracts.EBCPMeasGroupeType>();
            source.Add(new BCUIComboBoxItem<MeldaTra.Parameters.Contracts.EBCPMeasGroupeType>(MeldaTra.Parameters.Contracts.EBCPMeasGroupeType.MachineFixed, MeldaTra.Parameters.Contracts.EBCPMeasGroupeType.MachineFixed.ToString()));
            source.Add(new BCUIComboBoxItem<MeldaTra.Parameters.Contracts.EBCPMeasGroupeType>(MeldaTra.Parameters.Contracts.EBCPMeasGroupeType.ProgramFixed, MeldaTra.Parameters.Contracts.EBCPMeasGroupeType.ProgramFixed.ToString()));
            source.Add(new BCUIComboBoxItem<MeldaTra.Parameters.Contracts.EBCPMeasGroupeType>(MeldaTra.Parameters.Contracts.EBCPMeasGroupeType.ProgramName, MeldaTra.Parameters.Contracts.EBCPMeasGroupeType.ProgramName.ToString()));
            source.Add(new BCUIComboBoxItem<MeldaTra.Parameters.Contracts.EBCPMeasGroupeType>(MeldaTra.Parameters.Contracts.EBCPMeasGroupeType.DeviceNameAndPrinterNo, MeldaTra.Parameters.Contracts.EBCPMeasGroupeType.DeviceNameAndPrinterNo.ToString()));

            return source;
        }

        /// <summary>
        /// Five batch modes, each with a resource caption. The order of the Add calls sets the
        /// entry order of the returned list.
        /// </summary>
        public static BCUIComboBoxDataSourceList<MeldaTra.Parameters.Contracts.EBCPMeasDokuBatchMode> GetMeasurementChargeText()
        {
            BCUIComboBoxDataSourceList<MeldaTra.Parameters.Contracts.EBCPMeasDokuBatchMode> source = new BCUIComboBoxDataSourceList<MeldaTra.Parameters.Contracts.EBCPMeasDokuBatchMode>();
            source.Add(new BCUIComboBoxItem<MeldaTra.Parameters.Contracts.EBCPMeasDokuBatchMode>(MeldaTra.Parameters.Contracts.EBCPMeasDokuBatchMode.DaySystemTime, Properties.Resources.Day));
            source.Add(new BCUIComboBoxItem<MeldaTra.Parameters.Contracts.EBCPMeasDokuBatchMode>(MeldaTra.Parameters.Contracts.EBCPMeasDokuBatchMode.CalendarWeek, Properties.Resources.CalendarWeek));
            source.Add(new BCUIComboBoxItem<MeldaTra.Parameters.Contracts.EBCPMeasDokuBatchMode>(MeldaTra.Parameters.Contracts.EBCPMeasDokuBatchMode.MonthSystemTime, Properties.Resources.Month));
            source.Add(new BCUIComboBoxItem<MeldaTra.Parameters.Contracts.EBCPMeasDokuBatchMode>(MeldaTra.Parameters.Contracts.EBCPMeasDokuBatchMode.ManuelWorkorderNumber, Properties.Resources.ManualCaption));
            source.Add(new BCUIComboBoxItem<MeldaTra.Parameters.Contracts.EBCPMeasDokuBatchMode>(MeldaTra.Parameters.Contracts.EBCPMeasDokuBatchMode.DigisigForceOrderNo, Properties.Resources.DigiforceBatch));
            return source;
        }
        /// <summary>
        /// Eight serial counter modes, each with its own resource caption, and Off is added as the
        /// last entry.
        /// </summary>
        public static BCUIComboBoxDataSourceList<MeldaTra.Parameters.Contracts.EBCPMeasDokuSerialMode> GetMeasurementSnCounterText()
        {
            BCUIComboBoxDataSourceList<MeldaTra.Parameters.Contracts.EBCPMeasDokuSerialMode> source = new BCUIComboBoxDataSourceList<MeldaTra.Parameters.Contracts.EBCPMeasDokuSerialMode>();
            source.Add(new BCUIComboBoxItem<MeldaTra.Parameters.Contracts.EBCPMeasDokuSerialMode>(MeldaTra.Parameters.Contracts.EBCPMeasDokuSerialMode.RunningCounter, Properties.Resources.RunningCounter));
            source.Add(new BCUIComboBoxItem<MeldaTra.Parameters.Contracts.EBCPMeasDokuSerialMode>(MeldaTra.Parameters.Contracts.EBCPMeasDokuSerialMode.RunningCounterAtOK, Properties.Resources.RunningCounterAtOk));
            source.Add(new BCUIComboBoxItem<MeldaTra.Parameters.Contracts.EBCPMeasDokuSerialMode>(MeldaTra.Parameters.Contracts.EBCPMeasDokuSerialMode.RunningCounterPerBatch, Properties.Resources.RunningCounterPerBatch));
            source.Add(new BCUIComboBoxItem<MeldaTra.Parameters.Contracts.EBCPMeasDokuSerialMode>(MeldaTra.Parameters.Contracts.EBCPMeasDokuSerialMode.RunningCounterPerBatchAtOK, Properties.Resources.RunningCounterPerBatchAtOk));
            source.Add(new BCUIComboBoxItem<MeldaTra.Parameters.Contracts.EBCPMeasDokuSerialMode>(MeldaTra.Parameters.Contracts.EBCPMeasDokuSerialMode.RunningCounterPerComponent, Properties.Resources.RunningCounterPerComponent));
            source.Add(new BCUIComboBoxItem<MeldaTra.Parameters.Contracts.EBCPMeasDokuSerialMode>(MeldaTra.Parameters.Contracts.EBCPMeasDokuSerialMode.RunningCounterPerComponentAtOK, Properties.Resources.RunningCounterPerComponentAtOk));
            source.Add(new BCUIComboBoxItem<MeldaTra.Parameters.Contracts.EBCPMeasDokuSerialMode>(MeldaTra.Parameters.Contracts.EBCPMeasDokuSerialMode.DevicePieceCounter, Properties.Resources.DevicePieceCounter));
            source.Add(new BCUIComboBoxItem<MeldaTra.Parameters.Contracts.EBCPMeasDokuSerialMode>(MeldaTra.Parameters.Contracts.EBCPMeasDokuSerialMode.Off, Properties.Resources.Off));

            return source;
        }
        /// <summary>
        /// Three serial-parameter sources. ManuelWorkorderNumber uses the same ManualCaption
        /// resource as the batch mode list.
        /// </summary>
        public static BCUIComboBoxDataSourceList<MeldaTra.Parameters.Contracts.EBCPMeasDokuSerialParameterMode> GetMeasurementSnParameterText()
        {
            BCUIComboBoxDataSourceList<MeldaTra.Parameters.Contracts.EBCPMeasDokuSerialParameterMode> source = new BCUIComboBoxDataSourceList<MeldaTra.Parameters.Contracts.EBCPMeasDokuSerialParameterMode>();
            source.Add(new BCUIComboBoxItem<MeldaTra.Parameters.Contracts.EBCPMeasDokuSerialParameterMode>(MeldaTra.Parameters.Contracts.EBCPMeasDokuSerialParameterMode.ManuelWorkorderNumber, Properties.Resources.ManualCaption));
            source.Add(new BCUIComboBoxItem<MeldaTra.Parameters.Contracts.EBCPMeasDokuSerialParameterMode>(MeldaTra.Parameters.Contracts.EBCPMeasDokuSerialParameterMode.FromInstrumentSn1, Properties.Resources.SN1FromDevice));
            source.Add(new BCUIComboBoxItem<MeldaTra.Parameters.Contracts.EBCPMeasDokuSerialParameterMode>(MeldaTra.Parameters.Contracts.EBCPMeasDokuSerialParameterMode.FromInstrumentSn2, Properties.Resources.SN2FromDevice));
            return source;
        }
        /// <summary>
        /// Four component sources. ManuelWorkorderNumber again uses ManualCaption, so three
        /// different enum types show the same caption for their manual choice.
        /// </summary>
        public static BCUIComboBoxDataSourceList<MeldaTra.Parameters.Contracts.EBCPMeasDokuComponentMode> GetMeasurementComponentText()
        {
            BCUIComboBoxDataSourceList<MeldaTra.Parameters.Contracts.EBCPMeasDokuComponentMode> source = new BCUIComboBoxDataSourceList<MeldaTra.Parameters.Contracts.EBCPMeasDokuComponentMode>();
            source.Add(new BCUIComboBoxItem<MeldaTra.Parameters.Contracts.EBCPMeasDokuComponentMode>(MeldaTra.Parameters.Contracts.EBCPMeasDokuComponentMode.ManuelWorkorderNumber, Properties.Resources.ManualCaption));
            source.Add(new BCUIComboBoxItem<MeldaTra.Parameters.Contracts.EBCPMeasDokuComponentMode>(MeldaTra.Parameters.Contracts.EBCPMeasDokuComponentMode.ProgramNameFromInstrument, Properties.Resources.ProgramNameFromDevice));
            source.Add(new BCUIComboBoxItem<MeldaTra.Parameters.Contracts.EBCPMeasDokuComponentMode>(MeldaTra.Parameters.Contracts.EBCPMeasDokuComponentMode.ComponentFromInstrument, Properties.Resources.ComponentFromDevice));
            source.Add(new BCUIComboBoxItem<MeldaTra.Parameters.Contracts.EBCPMeasDokuComponentMode>(MeldaTra.Parameters.Contracts.EBCPMeasDokuComponentMode.UsernameFromInstrument, Properties.Resources.OrderNoFromDevice));
            return source;
        }

        /// <summary>
        /// Builds twelve string entries whose value is a .NET custom numeric format string and
        /// whose caption is a fixed literal, not a resource. The first six use 0 digits, which
        /// print exactly that many decimals: 1.5 with "0.000" gives "1.500". The last six use #,
        /// which drops trailing zeros: 1.5 with "0.###" gives "1.5", and 1.23456 rounds to "1.235".
        /// </summary>
        public static BCUIComboBoxDataSourceList<string> GetOhmFormat()
        {
            BCUIComboBoxDataSourceList<string> source = new BCUIComboBoxDataSourceList<string>();
            // The value is the format string itself, so storing the selection keeps the format
            // directly, with no lookup needed to recover it.
            source.Add(new BCUIComboBoxItem<string>("0.000000", "Messbereich 'Ohm' immer 6 Nachkommastellen"));
            source.Add(new BCUIComboBoxItem<string>("0.00000", "Messbereich 'Ohm' immer 5 Nachkommastellen"));
            source.Add(new BCUIComboBoxItem<string>("0.0000", "Messbereich 'Ohm' immer 4 Nachkommastellen"));
            source.Add(new BCUIComboBoxItem<string>("0.000", "Messbereich 'Ohm' immer 3 Nachkommastellen"));
            source.Add(new BCUIComboBoxItem<string>("0.00", "Messbereich 'Ohm' immer 2 Nachkommastellen"));
            source.Add(new BCUIComboBoxItem<string>("0.0", "Messbereich 'Ohm' immer 1 Nachkommastelle"));
            // In these patterns the dot stands for the decimal separator of the culture used when
            // formatting, so the output can show a comma. The leading 0 keeps at least one integer
            // digit, so 0.25 prints as "0.25", not ".25".
            source.Add(new BCUIComboBoxItem<string>("0.######", "Messbereich 'Ohm' maximal 6 Nachkommastellen oder weniger"));
            source.Add(new BCUIComboBoxItem<string>("0.#####", "Messbereich 'Ohm' maximal 5 Nachkommastellen oder weniger"));
            source.Add(new BCUIComboBoxItem<string>("0.####", "Messbereich 'Ohm' maximal 4 Nachkommastellen oder weniger"));
            source.Add(new BCUIComboBoxItem<string>("0.###", "Messbereich 'Ohm' maximal 3 Nachkommastellen oder weniger"));
            source.Add(new BCUIComboBoxItem<string>("0.##", "Messbereich 'Ohm' maximal 2 Nachkommastellen oder weniger"));
            source.Add(new BCUIComboBoxItem<string>("0.#", "Messbereich 'Ohm' maximal 1 Nachkommastellen oder weniger"));
            return source;
        }


	}
}
