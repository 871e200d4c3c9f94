/*
 * Builds the fixed option lists that DC9307 parameter combo boxes display, each pairing an integer
 * value with a label read from the project's resources. Every static method creates a new
 * BCUIComboBoxDataSourceList<int>, adds its items in ascending value order and returns it, so no
 * state is shared between calls or callers. The SPSA lists are the only ones with a variant: the
 * one-argument overload decides whether values 52 and 53 are included, and the two-argument
 * overload builds on it to mark one entry as the default. Values are what callers store, and
 * labels are only display text.
 */
namespace GALSAZA.Device.DC9307.Parameter
{
    /// <summary>
    /// 資料顯示輔助類別。
    /// </summary>
    public partial class DC9307ParameterUIPrintDataListFactory
    {
        /// <summary>
        /// 取得 Fkey 資料清單。
        /// </summary>
        public static MeldaTra.UI.Controls.ComboBoxes.BCUIComboBoxDataSourceList<int> GetFkeyDataList()
        {
            // A new list is created on every call, so a caller may change item text or contents
            // without affecting lists handed to other controls or built later.
            var printDataList = new MeldaTra.UI.Controls.ComboBoxes.BCUIComboBoxDataSourceList<int>();
            // Values run from 0 to 13 without gaps, so for this list an item's position equals its
            // value, for example position 5 holds value 5.
            printDataList.Add(new MeldaTra.UI.Controls.ComboBoxes.BCUIComboBoxItem<int>(0, Properties.Resources.UI_UctrlFkeyValue00));
            printDataList.Add(new MeldaTra.UI.Controls.ComboBoxes.BCUIComboBoxItem<int>(1, Properties.Resources.UI_UctrlFkeyValue02));
            printDataList.Add(new MeldaTra.UI.Controls.ComboBoxes.BCUIComboBoxItem<int>(2, Properties.Resources.UI_UctrlFkeyValue01));
            printDataList.Add(new MeldaTra.UI.Controls.ComboBoxes.BCUIComboBoxItem<int>(3, Properties.Resources.UI_UctrlFkeyValue03));
            printDataList.Add(new MeldaTra.UI.Controls.ComboBoxes.BCUIComboBoxItem<int>(4, Properties.Resources.UI_UctrlFkeyValue04));
            printDataList.Add(new MeldaTra.UI.Controls.ComboBoxes.BCUIComboBoxItem<int>(5, Properties.Resources.UI_UctrlFkeyValue05));
            printDataList.Add(new MeldaTra.UI.Controls.ComboBoxes.BCUIComboBoxItem<int>(6, Properties.Resources.UI_UctrlFkeyValue06));
            printDataList.Add(new MeldaTra.UI.Controls.ComboBoxes.BCUIComboBoxItem<int>(7, Properties.Resources.UI_UctrlFkeyValue07));
            printDataList.Add(new MeldaTra.UI.Controls.ComboBoxes.BCUIComboBoxItem<int>(8, Properties.Resources.UI_UctrlFkeyValue08));
            printDataList.Add(new MeldaTra.UI.Controls.ComboBoxes.BCUIComboBoxItem<int>(9, Properties.Resources.UI_UctrlFkeyValue09));
            printDataList.Add(new MeldaTra.UI.Controls.ComboBoxes.BCUIComboBoxItem<int>(10, Properties.Resources.UI_UctrlFkeyValue10));
            printDataList.Add(new MeldaTra.UI.Controls.ComboBoxes.BCUIComboBoxItem<int>(11, Properties.Resources.UI_UctrlFkeyValue11));
            printDataList.Add(new MeldaTra.UI.Controls.ComboBoxes.BCUIComboBoxItem<int>(12, Properties.Resources.UI_UctrlFkeyValue12));
            printDataList.Add(new MeldaTra.UI.Controls.ComboBoxes.BCUIComboBoxItem<int>(13, Properties.Resources.UI_UctrlFkeyValue13));

            // The returned list always has 14 items, and the order in which they were added is the
            // order the combo box shows them.
            return printDataList;
        }

        /// <summary>
        /// 取得 SPRA 資料清單。
        /// </summary>
        public static MeldaTra.UI.Controls.ComboBoxes.BCUIComboBoxDataSourceList<int> GetSpraDataList()
        {
            // SPRA offers five choices, values 0 to 4, each matching its position in the list and
            // its resource label number.
            var printDataList = new MeldaTra.UI.Controls.ComboBoxes.BCUIComboBoxDataSourceList<int>();
            printDataList.Add(new MeldaTra.UI.Controls.ComboBoxes.BCUIComboBoxItem<int>(0, Properties.Resources.UI_UctrlSpraValue0));
            printDataList.Add(new MeldaTra.UI.Controls.ComboBoxes.BCUIComboBoxItem<int>(1, Properties.Resources.UI_UctrlSpraValue1));
            printDataList.Add(new MeldaTra.UI.Controls.ComboBoxes.BCUIComboBoxItem<int>(2, Properties.Resources.UI_UctrlSpraValue2));
            printDataList.Add(new MeldaTra.UI.Controls.ComboBoxes.BCUIComboBoxItem<int>(3, Properties.Resources.UI_UctrlSpraValue3));
            printDataList.Add(new MeldaTra.UI.Controls.ComboBoxes.BCUIComboBoxItem<int>(4, Properties.Resources.UI_UctrlSpraValue4));
            // Nothing here depends on device state, so repeated calls give lists with the same
            // values and labels as long as the resource strings stay the same.
            return printDataList;
        }

        /// <summary>
        /// 取得 MFRE_03 資料清單。
        /// </summary>
        public static MeldaTra.UI.Controls.ComboBoxes.BCUIComboBoxDataSourceList<int> GetMfre03DataList()
        {
            // MFRE_03 has three choices, values 0 to 2, and each value matches its position in the
            // list.
            var printDataList = new MeldaTra.UI.Controls.ComboBoxes.BCUIComboBoxDataSourceList<int>();
            printDataList.Add(new MeldaTra.UI.Controls.ComboBoxes.BCUIComboBoxItem<int>(0, Properties.Resources.UI_UctrlMfreValue0));
            printDataList.Add(new MeldaTra.UI.Controls.ComboBoxes.BCUIComboBoxItem<int>(1, Properties.Resources.UI_UctrlMfreValue1));
            printDataList.Add(new MeldaTra.UI.Controls.ComboBoxes.BCUIComboBoxItem<int>(2, Properties.Resources.UI_UctrlMfreValue2));
            return printDataList;
        }

        /// <summary>
        /// 取得 Menu 資料清單。
        /// </summary>
        public static MeldaTra.UI.Controls.ComboBoxes.BCUIComboBoxDataSourceList<int> GetMenuDataList()
        {
            // Menu values start at 101, not 0, so a position must never be stored as a value; the
            // item at position i has value 101 + i, for example position 0 is 101 and position 12
            // is 113.
            var printDataList = new MeldaTra.UI.Controls.ComboBoxes.BCUIComboBoxDataSourceList<int>();
            // Each label key carries the same number as its value, which keeps the 101 to 113
            // pairing easy to check when an entry is added or removed.
            printDataList.Add(new MeldaTra.UI.Controls.ComboBoxes.BCUIComboBoxItem<int>(101, Properties.Resources.UI_UctrMenuLabel101));
            printDataList.Add(new MeldaTra.UI.Controls.ComboBoxes.BCUIComboBoxItem<int>(102, Properties.Resources.UI_UctrMenuLabel102));
            printDataList.Add(new MeldaTra.UI.Controls.ComboBoxes.BCUIComboBoxItem<int>(103, Properties.Resources.UI_UctrMenuLabel103));
            printDataList.Add(new MeldaTra.UI.Controls.ComboBoxes.BCUIComboBoxItem<int>(104, Properties.Resources.UI_UctrMenuLabel104));
            printDataList.Add(new MeldaTra.UI.Controls.ComboBoxes.BCUIComboBoxItem<int>(105, Properties.Resources.UI_UctrMenuLabel105));
            printDataList.Add(new MeldaTra.UI.Controls.ComboBoxes.BCUIComboBoxItem<int>(106, Properties.Resources.UI_UctrMenuLabel106));
            printDataList.Add(new MeldaTra.UI.Controls.ComboBoxes.BCUIComboBoxItem<int>(107, Properties.Resources.UI_UctrMenuLabel107));
            printDataList.Add(new MeldaTra.UI.Controls.ComboBoxes.BCUIComboBoxItem<int>(108, Properties.Resources.UI_UctrMenuLabel108));
            printDataList.Add(new MeldaTra.UI.Controls.ComboBoxes.BCUIComboBoxItem<int>(109, Properties.Resources.UI_UctrMenuLabel109));
            printDataList.Add(new MeldaTra.UI.Controls.ComboBoxes.BCUIComboBoxItem<int>(110, Properties.Resources.UI_UctrMenuLabel110));
            printDataList.Add(new MeldaTra.UI.Controls.ComboBoxes.BCUIComboBoxItem<int>(111, Properties.Resources.UI_UctrMenuLabel111));
            printDataList.Add(new MeldaTra.UI.Controls.ComboBoxes.BCUIComboBoxItem<int>(112, Properties.Resources.UI_UctrMenuLabel112));
            printDataList.Add(new MeldaTra.UI.Controls.ComboBoxes.BCUIComboBoxItem<int>(113, Properties.Resources.UI_UctrMenuLabel113));
            // The returned list holds 13 items, values 101 through 113 in ascending order.
            return printDataList;
        }

        /// <summary>
        /// 取得 SPSA 資料清單。
        /// </summary>
        public static MeldaTra.UI.Controls.ComboBoxes.BCUIComboBoxDataSourceList<int> GetSpsaDataList(bool is128, int defaultIndex)
        {
            var printDataList = new MeldaTra.UI.Controls.ComboBoxes.BCUIComboBoxDataSourceList<int>();
            // Takes the complete list from the one-argument overload, so whether values 52 and 53
            // are present is settled before any entry is tagged, and both overloads share one
            // definition of the SPSA choices.
            printDataList = GetSpsaDataList(is128);
            // defaultIndex is a position in the list, not an item value, and the position depends
            // on is128: with is128 false, positions 52 and 53 hold values 54 and 55, so
            // defaultIndex 52 tags the item with value 54; with is128 true the same index tags
            // value 52. The suffix only changes the display text and leaves the value alone.
            printDataList[defaultIndex].Text += "   [default]";
            // Because the list comes from a fresh call each time, the "[default]" suffix is added
            // once per list and does not pile up when this overload is called again.
            return printDataList;
        }

        /// <summary>
        /// 取得 SPSA 資料清單。
        /// </summary>
        public static MeldaTra.UI.Controls.ComboBoxes.BCUIComboBoxDataSourceList<int> GetSpsaDataList(bool is128)
        {
            // Builds the SPSA choices as values 0 to 51, then 52 and 53 only when is128 is true,
            // then always 54 and 55. The result has 56 items when is128 is true and 54 when it is
            // false.
            var printDataList = new MeldaTra.UI.Controls.ComboBoxes.BCUIComboBoxDataSourceList<int>();
            // Up to value 51, each item's position equals its value in both variants, so lookups
            // by position and by value agree only in this range.
            printDataList.Add(new MeldaTra.UI.Controls.ComboBoxes.BCUIComboBoxItem<int>(0, Properties.Resources.UI_UctrlSpsaValue00));
            printDataList.Add(new MeldaTra.UI.Controls.ComboBoxes.BCUIComboBoxItem<int>(1, Properties.Resources.UI_UctrlSpsaValue01));
            printDataList.Add(new MeldaTra.UI.Controls.ComboBoxes.BCUIComboBoxItem<int>(2, Properties.Resources.UI_UctrlSpsaValue02));
            printDataList.Add(new MeldaTra.UI.Controls.ComboBoxes.BCUIComboBoxItem<int>(3, Properties.Resources.UI_UctrlSpsaValue03));
            printDataList.Add(new MeldaTra.UI.Controls.ComboBoxes.BCUIComboBoxItem<int>(4, Properties.Resources.UI_UctrlSpsaValue04));
            printDataList.Add(new MeldaTra.UI.Controls.ComboBoxes.BCUIComboBoxItem<int>(5, Properties.Resources.UI_UctrlSpsaValue05));
            printDataList.Add(new MeldaTra.UI.Controls.ComboBoxes.BCUIComboBoxItem<int>(6, Properties.Resources.UI_UctrlSpsaValue06));
            printDataList.Add(new MeldaTra.UI.Controls.ComboBoxes.BCUIComboBoxItem<int>(7, Properties.Resources.UI_UctrlSpsaValue07));
            printDataList.Add(new MeldaTra.UI.Controls.ComboBoxes.BCUIComboBoxItem<int>(8, Properties.Resources.UI_UctrlSpsaValue08));
            printDataList.Add(new MeldaTra.UI.Controls.ComboBoxes.BCUIComboBoxItem<int>(9, Properties.Resources.UI_UctrlSpsaValue09));
            printDataList.Add(new MeldaTra.UI.Controls.ComboBoxes.BCUIComboBoxItem<int>(10, Properties.Resources.UI_UctrlSpsaValue10));
            printDataList.Add(new MeldaTra.UI.Controls.ComboBoxes.BCUIComboBoxItem<int>(11, Properties.Resources.UI_UctrlSpsaValue11));
            printDataList.Add(new MeldaTra.UI.Controls.ComboBoxes.BCUIComboBoxItem<int>(12, Properties.Resources.UI_UctrlSpsaValue12));
            printDataList.Add(new MeldaTra.UI.Controls.ComboBoxes.BCUIComboBoxItem<int>(13, Properties.Resources.UI_UctrlSpsaValue13));
            printDataList.Add(new MeldaTra.UI.Controls.ComboBoxes.BCUIComboBoxItem<int>(14, Properties.Resources.UI_UctrlSpsaValue14));
            printDataList.Add(new MeldaTra.UI.Controls.ComboBoxes.BCUIComboBoxItem<int>(15, Properties.Resources.UI_UctrlSpsaValue15));
            printDataList.Add(new MeldaTra.UI.Controls.ComboBoxes.BCUIComboBoxItem<int>(16, Properties.Resources.UI_UctrlSpsaValue16));
            printDataList.Add(new MeldaTra.UI.Controls.ComboBoxes.BCUIComboBoxItem<int>(17, Properties.Resources.UI_UctrlSpsaValue17));
            printDataList.Add(new MeldaTra.UI.Controls.ComboBoxes.BCUIComboBoxItem<int>(18, Properties.Resources.UI_UctrlSpsaValue18));
            printDataList.Add(new MeldaTra.UI.Controls.ComboBoxes.BCUIComboBoxItem<int>(19, Properties.Resources.UI_UctrlSpsaValue19));
            printDataList.Add(new MeldaTra.UI.Controls.ComboBoxes.BCUIComboBoxItem<int>(20, Properties.Resources.UI_UctrlSpsaValue20));
            printDataList.Add(new MeldaTra.UI.Controls.ComboBoxes.BCUIComboBoxItem<int>(21, Properties.Resources.UI_UctrlSpsaValue21));
            printDataList.Add(new MeldaTra.UI.Controls.ComboBoxes.BCUIComboBoxItem<int>(22, Properties.Resources.UI_UctrlSpsaValue22));
            printDataList.Add(new MeldaTra.UI.Controls.ComboBoxes.BCUIComboBoxItem<int>(23, Properties.Resources.UI_UctrlSpsaValue23));
            printDataList.Add(new MeldaTra.UI.Controls.ComboBoxes.BCUIComboBoxItem<int>(24, Properties.Resources.UI_UctrlSpsaValue24));
            printDataList.Add(new MeldaTra.UI.Controls.ComboBoxes.BCUIComboBoxItem<int>(25, Properties.Resources.UI_UctrlSpsaValue25));
            printDataList.Add(new MeldaTra.UI.Controls.ComboBoxes.BCUIComboBoxItem<int>(26, Properties.Resources.UI_UctrlSpsaValue26));
            printDataList.Add(new MeldaTra.UI.Controls.ComboBoxes.BCUIComboBoxItem<int>(27, Properties.Resources.UI_UctrlSpsaValue27));
            printDataList.Add(new MeldaTra.UI.Controls.ComboBoxes.BCUIComboBoxItem<int>(28, Properties.Resources.UI_UctrlSpsaValue28));
            printDataList.Add(new MeldaTra.UI.Controls.ComboBoxes.BCUIComboBoxItem<int>(29, Properties.Resources.UI_UctrlSpsaValue29));
            printDataList.Add(new MeldaTra.UI.Controls.ComboBoxes.BCUIComboBoxItem<int>(30, Properties.Resources.UI_UctrlSpsaValue30));
            printDataList.Add(new MeldaTra.UI.Controls.ComboBoxes.BCUIComboBoxItem<int>(31, Properties.Resources.UI_UctrlSpsaValue31));
            printDataList.Add(new MeldaTra.UI.Controls.ComboBoxes.BCUIComboBoxItem<int>(32, Properties.Resources.UI_UctrlSpsaValue32));
            printDataList.Add(new MeldaTra.UI.Controls.ComboBoxes.BCUIComboBoxItem<int>(33, Properties.Resources.UI_UctrlSpsaValue33));
            printDataList.Add(new MeldaTra.UI.Controls.ComboBoxes.BCUIComboBoxItem<int>(34, Properties.Resources.UI_UctrlSpsaValue34));
            printDataList.Add(new MeldaTra.UI.Controls.ComboBoxes.BCUIComboBoxItem<int>(35, Properties.Resources.UI_UctrlSpsaValue35));
            printDataList.Add(new MeldaTra.UI.Controls.ComboBoxes.BCUIComboBoxItem<int>(36, Properties.Resources.UI_UctrlSpsaValue36));
            printDataList.Add(new MeldaTra.UI.Controls.ComboBoxes.BCUIComboBoxItem<int>(37, Properties.Resources.UI_UctrlSpsaValue37));
            printDataList.Add(new MeldaTra.UI.Controls.ComboBoxes.BCUIComboBoxItem<int>(38, Properties.Resources.UI_UctrlSpsaValue38));
            printDataList.Add(new MeldaTra.UI.Controls.ComboBoxes.BCUIComboBoxItem<int>(39, Properties.Resources.UI_UctrlSpsaValue39));
            printDataList.Add(new MeldaTra.UI.Controls.ComboBoxes.BCUIComboBoxItem<int>(40, Properties.Resources.UI_UctrlSpsaValue40));
            printDataList.Add(new MeldaTra.UI.Controls.ComboBoxes.BCUIComboBoxItem<int>(41, Properties.Resources.UI_UctrlSpsaValue41));
            printDataList.Add(new MeldaTra.UI.Controls.ComboBoxes.BCUIComboBoxItem<int>(42, Properties.Resources.UI_UctrlSpsaValue42));
            printDataList.Add(new MeldaTra.UI.Controls.ComboBoxes.BCUIComboBoxItem<int>(43, Properties.Resources.UI_UctrlSpsaValue43));
            printDataList.Add(new MeldaTra.UI.Controls.ComboBoxes.BCUIComboBoxItem<int>(44, Properties.Resources.UI_UctrlSpsaValue44));
            printDataList.Add(new MeldaTra.UI.Controls.ComboBoxes.BCUIComboBoxItem<int>(45, Properties.Resources.UI_UctrlSpsaValue45));
            printDataList.Add(new MeldaTra.UI.Controls.ComboBoxes.BCUIComboBoxItem<int>(46, Properties.Resources.UI_UctrlSpsaValue46));
            printDataList.Add(new MeldaTra.UI.Controls.ComboBoxes.BCUIComboBoxItem<int>(47, Properties.Resources.UI_UctrlSpsaValue47));
            printDataList.Add(new MeldaTra.UI.Controls.ComboBoxes.BCUIComboBoxItem<int>(48, Properties.Resources.UI_UctrlSpsaValue48));
            printDataList.Add(new MeldaTra.UI.Controls.ComboBoxes.BCUIComboBoxItem<int>(49, Properties.Resources.UI_UctrlSpsaValue49));
            printDataList.Add(new MeldaTra.UI.Controls.ComboBoxes.BCUIComboBoxItem<int>(50, Properties.Resources.UI_UctrlSpsaValue50));
            printDataList.Add(new MeldaTra.UI.Controls.ComboBoxes.BCUIComboBoxItem<int>(51, Properties.Resources.UI_UctrlSpsaValue51));
            // Values 52 and 53 appear only when is128 is true; otherwise the list skips straight
            // from 51 to 54.
            if (is128)
            {
                // These two items go in before 54 and 55 so the list stays in ascending value
                // order whichever variant is built.
                printDataList.Add(new MeldaTra.UI.Controls.ComboBoxes.BCUIComboBoxItem<int>(52, Properties.Resources.UI_UctrlSpsaValue52));
                printDataList.Add(new MeldaTra.UI.Controls.ComboBoxes.BCUIComboBoxItem<int>(53, Properties.Resources.UI_UctrlSpsaValue53));
            }

            // Values 54 and 55 are added in both variants, so their position shifts: with is128
            // false, value 54 sits at position 52 and value 55 at position 53, while with is128
            // true each sits at the position equal to its value. Code that picks an item by
            // position must take this into account.
            printDataList.Add(new MeldaTra.UI.Controls.ComboBoxes.BCUIComboBoxItem<int>(54, Properties.Resources.UI_UctrlSpsaValue54));
            printDataList.Add(new MeldaTra.UI.Controls.ComboBoxes.BCUIComboBoxItem<int>(55, Properties.Resources.UI_UctrlSpsaValue55));

            // A caller that must select a stored value should search the list by value rather than
            // index it by position, because a value of 54 or 55 read from a device would otherwise
            // point two items too far in the shorter list.
            return printDataList;
        }
    }

    
}
