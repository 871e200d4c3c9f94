/*
 * Builds the fixed option lists for a set of integer-coded combo-box parameters. Each list is a
 * BCUIComboBoxDataSourceList of value/label pairs, with most labels taken from the Resources
 * string table. The methods share no state and need no call order. Each call allocates a new list,
 * so a caller can change its result without affecting any other caller. GetKanaDataList covers
 * codes 0 to 18, and the Kana A, B, C, D, E, F, Zeit and Aus methods return subsets of those
 * codes. GetKanaMainDataList picks codes from the same range, and the two Dmei methods differ only
 * in their last item.
 */
using MeldaTra.UI.Controls.ComboBoxes;
using GALSAZA.Device.DC9307.Properties;

namespace GALSAZA.Device.DC9307.Parameter
{
    public partial class DC9307ParameterUIPrintDataListFactory
    {
        /// <summary>
        /// STOM：Stom
        /// </summary>
        public static BCUIComboBoxDataSourceList<int> GetStomDataList()
        {
            // Codes run from 0 through 8 with no gaps, so each item's position in the list equals
            // its value. That does not hold for every list in this file.
            BCUIComboBoxDataSourceList<int> dataList = new BCUIComboBoxDataSourceList<int>();
            //按此先后顺序进行添加
            dataList.Add(new BCUIComboBoxItem<int>(0, Resources.UI_UctrStomLabel0));
            dataList.Add(new BCUIComboBoxItem<int>(1, Resources.UI_UctrStomLabel1));
            dataList.Add(new BCUIComboBoxItem<int>(2, Resources.UI_UctrStomLabel2));
            dataList.Add(new BCUIComboBoxItem<int>(3, Resources.UI_UctrStomLabel3));
            dataList.Add(new BCUIComboBoxItem<int>(4, Resources.UI_UctrStomLabel4));
            dataList.Add(new BCUIComboBoxItem<int>(5, Resources.UI_UctrStomLabel5));
            dataList.Add(new BCUIComboBoxItem<int>(6, Resources.UI_UctrStomLabel6));
            dataList.Add(new BCUIComboBoxItem<int>(7, Resources.UI_UctrStomLabel7));
            dataList.Add(new BCUIComboBoxItem<int>(8, Resources.UI_UctrStomLabel8));
            return dataList;
        }

        /// <summary>
        /// KANA_MAIN：Kana_Main
        /// </summary>
        public static BCUIComboBoxDataSourceList<int> GetKanaMainDataList(bool y2)
        {
            // Eight codes are possible here, taken from the 0 to 16 range that GetKanaDataList
            // labels. The code values are not the list positions.
            BCUIComboBoxDataSourceList<int> dataList = new BCUIComboBoxDataSourceList<int>();
            //按此先后顺序进行添加
            dataList.Add(new BCUIComboBoxItem<int>(0, Resources.UI_UctrKanaMainLabel0));
            dataList.Add(new BCUIComboBoxItem<int>(3, Resources.UI_UctrKanaMainLabel3));
            dataList.Add(new BCUIComboBoxItem<int>(6, Resources.UI_UctrKanaMainLabel6));
            // Code 15 is added before 9, so list order is not numeric order. Position 3 holds 15
            // and position 4 holds 9, so a selection must be read through the item value, not the
            // index.
            dataList.Add(new BCUIComboBoxItem<int>(15, Resources.UI_UctrKanaMainLabel15));
            dataList.Add(new BCUIComboBoxItem<int>(9, Resources.UI_UctrKanaMainLabel9));
            dataList.Add(new BCUIComboBoxItem<int>(13, Resources.UI_UctrKanaMainLabel13));
            dataList.Add(new BCUIComboBoxItem<int>(14, Resources.UI_UctrKanaMainLabel14));
            // When y2 is true, the list gets an eighth item, code 16, at the end. When y2 is
            // false, it stops at seven items and code 16 cannot be chosen.
            if (y2) dataList.Add(new BCUIComboBoxItem<int>(16, Resources.UI_UctrKanaMainLabel16));
            return dataList;
        }

        /// <summary>
        /// KANA:Kana
        /// </summary>
        public static BCUIComboBoxDataSourceList<int> GetKanaDataList()
        {
            // Lists codes 0 to 18 in ascending order. It joins the labels used by the Kana A to
            // Kana E lists for 0 to 14, the KanaMain labels for 15 and 16, and two literal labels.
            BCUIComboBoxDataSourceList<int> dataList = new BCUIComboBoxDataSourceList<int>();
            //按此先后顺序进行添加
            dataList.Add(new BCUIComboBoxItem<int>(0, Resources.UI_UctrKanaALabel0));
            dataList.Add(new BCUIComboBoxItem<int>(1, Resources.UI_UctrKanaALabel1));
            dataList.Add(new BCUIComboBoxItem<int>(2, Resources.UI_UctrKanaALabel2));
            dataList.Add(new BCUIComboBoxItem<int>(3, Resources.UI_UctrKanaBLabel3));
            dataList.Add(new BCUIComboBoxItem<int>(4, Resources.UI_UctrKanaBLabel4));
            dataList.Add(new BCUIComboBoxItem<int>(5, Resources.UI_UctrKanaBLabel5));
            dataList.Add(new BCUIComboBoxItem<int>(6, Resources.UI_UctrKanaCLabel6));
            dataList.Add(new BCUIComboBoxItem<int>(7, Resources.UI_UctrKanaCLabel7));
            dataList.Add(new BCUIComboBoxItem<int>(8, Resources.UI_UctrKanaCLabel8));
            dataList.Add(new BCUIComboBoxItem<int>(9, Resources.UI_UctrKanaDLabel9));
            dataList.Add(new BCUIComboBoxItem<int>(10, Resources.UI_UctrKanaDLabel10));
            dataList.Add(new BCUIComboBoxItem<int>(11, Resources.UI_UctrKanaDLabel11));
            dataList.Add(new BCUIComboBoxItem<int>(12, Resources.UI_UctrKanaDLabel12));
            dataList.Add(new BCUIComboBoxItem<int>(13, Resources.UI_UctrKanaELabel13));
            dataList.Add(new BCUIComboBoxItem<int>(14, Resources.UI_UctrKanaELabel14));
            // Codes 15 and 16 use the KanaMain label resources here. GetKanaZeitDataList and
            // GetKanaAusDataList label the same two codes with their own resources, so the text
            // for these codes can differ between this list and those single-item lists.
            dataList.Add(new BCUIComboBoxItem<int>(15, Resources.UI_UctrKanaMainLabel15));
            dataList.Add(new BCUIComboBoxItem<int>(16, Resources.UI_UctrKanaMainLabel16));

            // Codes 17 and 18 use literal text instead of a Resources entry, so their labels do
            // not change with the loaded resource set. GetKanaCDataList repeats them.
            dataList.Add(new BCUIComboBoxItem<int>(17, "SSI"));
            dataList.Add(new BCUIComboBoxItem<int>(18, "EnDat"));

            return dataList;
        }

        /// <summary>
        /// KANA_A:Kana_A
        /// </summary>
        public static BCUIComboBoxDataSourceList<int> GetKanaADataList()
        {
            // Codes 0 to 2, with the same label resources as the first three items of
            // GetKanaDataList.
            BCUIComboBoxDataSourceList<int> dataList = new BCUIComboBoxDataSourceList<int>();
            //按此先后顺序进行添加
            dataList.Add(new BCUIComboBoxItem<int>(0, Resources.UI_UctrKanaALabel0));
            dataList.Add(new BCUIComboBoxItem<int>(1, Resources.UI_UctrKanaALabel1));
            dataList.Add(new BCUIComboBoxItem<int>(2, Resources.UI_UctrKanaALabel2));

            return dataList;
        }

        /// <summary>
        /// KANA_B:Kana_B
        /// </summary>
        public static BCUIComboBoxDataSourceList<int> GetKanaBDataList()
        {
            // Codes 3 to 5, matching the fourth to sixth items of the full Kana list, so positions
            // here are offset by 3 from the values.
            BCUIComboBoxDataSourceList<int> dataList = new BCUIComboBoxDataSourceList<int>();
            //按此先后顺序进行添加
            dataList.Add(new BCUIComboBoxItem<int>(3, Resources.UI_UctrKanaBLabel3));
            dataList.Add(new BCUIComboBoxItem<int>(4, Resources.UI_UctrKanaBLabel4));
            dataList.Add(new BCUIComboBoxItem<int>(5, Resources.UI_UctrKanaBLabel5));

            return dataList;
        }

        /// <summary>
        /// KANA_C:Kana_C
        /// </summary>
        public static BCUIComboBoxDataSourceList<int> GetKanaCDataList()
        {
            // Codes 6 to 8, with the same label resources that GetKanaDataList uses for them.
            BCUIComboBoxDataSourceList<int> dataList = new BCUIComboBoxDataSourceList<int>();
            //按此先后顺序进行添加
            dataList.Add(new BCUIComboBoxItem<int>(6, Resources.UI_UctrKanaCLabel6));
            dataList.Add(new BCUIComboBoxItem<int>(7, Resources.UI_UctrKanaCLabel7));
            dataList.Add(new BCUIComboBoxItem<int>(8, Resources.UI_UctrKanaCLabel8));

            // This subset also carries the literal-labelled codes 17 and 18, so its values are not
            // contiguous: after 8 the next value is 17.
            dataList.Add(new BCUIComboBoxItem<int>(17, "SSI"));
            dataList.Add(new BCUIComboBoxItem<int>(18, "EnDat"));

            return dataList;
        }

        /// <summary>
        /// KANA_D:Kana_D
        /// </summary>
        public static BCUIComboBoxDataSourceList<int> GetKanaDDataList()
        {
            // Codes 9 to 12, the four items that the full Kana list labels from the KanaD
            // resources.
            BCUIComboBoxDataSourceList<int> dataList = new BCUIComboBoxDataSourceList<int>();
            //按此先后顺序进行添加
            dataList.Add(new BCUIComboBoxItem<int>(9, Resources.UI_UctrKanaDLabel9));
            dataList.Add(new BCUIComboBoxItem<int>(10, Resources.UI_UctrKanaDLabel10));
            dataList.Add(new BCUIComboBoxItem<int>(11, Resources.UI_UctrKanaDLabel11));
            dataList.Add(new BCUIComboBoxItem<int>(12, Resources.UI_UctrKanaDLabel12));

            return dataList;
        }

        /// <summary>
        /// KANA_E:Kana_E
        /// </summary>
        public static BCUIComboBoxDataSourceList<int> GetKanaEDataList()
        {
            // Holds only code 13, although the full Kana list shows two items labelled from the
            // KanaE resources, 13 and 14.
            BCUIComboBoxDataSourceList<int> dataList = new BCUIComboBoxDataSourceList<int>();
            //按此先后顺序进行添加
            dataList.Add(new BCUIComboBoxItem<int>(13, Resources.UI_UctrKanaELabel13));

            return dataList;
        }

        /// <summary>
        /// KANA_F:Kana_F
        /// </summary>
        public static BCUIComboBoxDataSourceList<int> GetKanaFDataList()
        {
            // Code 14 reuses the KanaE label resource, so it shows the same text as code 14 in the
            // full Kana list.
            BCUIComboBoxDataSourceList<int> dataList = new BCUIComboBoxDataSourceList<int>();
            //按此先后顺序进行添加
            dataList.Add(new BCUIComboBoxItem<int>(14, Resources.UI_UctrKanaELabel14));

            return dataList;
        }

        /// <summary>
        /// KANA_ZEIT:Kana_Zeit
        /// </summary>
        public static BCUIComboBoxDataSourceList<int> GetKanaZeitDataList()
        {
            // A single item, code 15, labelled from the KanaZeit resource rather than the KanaMain
            // one used elsewhere for 15.
            BCUIComboBoxDataSourceList<int> dataList = new BCUIComboBoxDataSourceList<int>();
            //按此先后顺序进行添加
            dataList.Add(new BCUIComboBoxItem<int>(15, Resources.UI_UctrKanaZeitLabel15));

            return dataList;
        }

        /// <summary>
        /// KANA_AUS:Kana_Aus
        /// </summary>
        public static BCUIComboBoxDataSourceList<int> GetKanaAusDataList()
        {
            // A single item, code 16, labelled from the KanaAus resource rather than the KanaMain
            // one used in GetKanaDataList and GetKanaMainDataList.
            BCUIComboBoxDataSourceList<int> dataList = new BCUIComboBoxDataSourceList<int>();
            //按此先后顺序进行添加
            dataList.Add(new BCUIComboBoxItem<int>(16, Resources.UI_UctrKanaAusLabel16));

            return dataList;
        }

        /// <summary>
        /// POSP:Posp
        /// </summary>
        public static BCUIComboBoxDataSourceList<int> GetPospDataList()
        {
            // Two choices, codes 0 and 1, added in ascending order so position equals value.
            BCUIComboBoxDataSourceList<int> dataList = new BCUIComboBoxDataSourceList<int>();
            //按此先后顺序进行添加
            dataList.Add(new BCUIComboBoxItem<int>(0, Resources.UI_UctrPospLabel0));
            dataList.Add(new BCUIComboBoxItem<int>(1, Resources.UI_UctrPospLabel1));

            return dataList;
        }

        /// <summary>
        /// DMSP:Dmsp
        /// </summary>
        public static BCUIComboBoxDataSourceList<int> GetDmspDataList()
        {
            // Codes 0 to 2 in ascending order, each with its own Dmsp label resource.
            BCUIComboBoxDataSourceList<int> dataList = new BCUIComboBoxDataSourceList<int>();
            //按此先后顺序进行添加
            dataList.Add(new BCUIComboBoxItem<int>(0, Resources.UI_UctrDmspLabel0));
            dataList.Add(new BCUIComboBoxItem<int>(1, Resources.UI_UctrDmspLabel1));
            dataList.Add(new BCUIComboBoxItem<int>(2, Resources.UI_UctrDmspLabel2));
            return dataList;
        }

        /// <summary>
        /// WIEI:Wiei
        /// </summary>
        public static BCUIComboBoxDataSourceList<int> GetWieiDataList()
        {
            // Codes 0 to 2 in ascending order, each with its own Wiei label resource.
            BCUIComboBoxDataSourceList<int> dataList = new BCUIComboBoxDataSourceList<int>();
            //按此先后顺序进行添加
            dataList.Add(new BCUIComboBoxItem<int>(0, Resources.UI_UctrWieiLabel0));
            dataList.Add(new BCUIComboBoxItem<int>(1, Resources.UI_UctrWieiLabel1));
            dataList.Add(new BCUIComboBoxItem<int>(2, Resources.UI_UctrWieiLabel2));

            return dataList;
        }

        /// <summary>
        /// NOEI:Noei
        /// </summary>
        public static BCUIComboBoxDataSourceList<int> GetNoeiDataList()
        {
            // Two choices, codes 0 and 1, so position and value match.
            BCUIComboBoxDataSourceList<int> dataList = new BCUIComboBoxDataSourceList<int>();
            //按此先后顺序进行添加
            dataList.Add(new BCUIComboBoxItem<int>(0, Resources.UI_UctrNoeiLabel0));
            dataList.Add(new BCUIComboBoxItem<int>(1, Resources.UI_UctrNoeiLabel1));

            return dataList;
        }

        /// <summary>
        /// DMEI:Dmei
        /// </summary>
        public static BCUIComboBoxDataSourceList<int> GetDmeiDataList1()
        {
            // Codes 0 to 5 in ascending order. GetDmeiDataList2 is the same list without its last
            // item.
            BCUIComboBoxDataSourceList<int> dataList = new BCUIComboBoxDataSourceList<int>();
            //按此先后顺序进行添加
            dataList.Add(new BCUIComboBoxItem<int>(0, Resources.UI_UctrDmeiLabel0));
            dataList.Add(new BCUIComboBoxItem<int>(1, Resources.UI_UctrDmeiLabel1));
            dataList.Add(new BCUIComboBoxItem<int>(2, Resources.UI_UctrDmeiLabel2));
            dataList.Add(new BCUIComboBoxItem<int>(3, Resources.UI_UctrDmeiLabel3));
            dataList.Add(new BCUIComboBoxItem<int>(4, Resources.UI_UctrDmeiLabel4));
            dataList.Add(new BCUIComboBoxItem<int>(5, Resources.UI_UctrDmeiLabel5));
            return dataList;
        }

        /// <summary>
        /// Same label resources and order as GetDmeiDataList1, but it ends at code 4, so code 5
        /// cannot be chosen from this list. Positions still equal values because the codes start at
        /// 0 with no gaps.
        /// </summary>
        public static BCUIComboBoxDataSourceList<int> GetDmeiDataList2()
        {
            BCUIComboBoxDataSourceList<int> dataList = new BCUIComboBoxDataSourceList<int>();
            //按此先后顺序进行添加
            dataList.Add(new BCUIComboBoxItem<int>(0, Resources.UI_UctrDmeiLabel0));
            dataList.Add(new BCUIComboBoxItem<int>(1, Resources.UI_UctrDmeiLabel1));
            dataList.Add(new BCUIComboBoxItem<int>(2, Resources.UI_UctrDmeiLabel2));
            dataList.Add(new BCUIComboBoxItem<int>(3, Resources.UI_UctrDmeiLabel3));
            dataList.Add(new BCUIComboBoxItem<int>(4, Resources.UI_UctrDmeiLabel4));
            return dataList;
        }
    }
}
