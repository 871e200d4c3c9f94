/*
 * Builds the fixed choice lists shown by the device's parameter combo boxes, with each item
 * pairing an integer code and a label from the project's Resources. Every public static method
 * creates a new BCUIComboBoxDataSourceList<int>, adds its items in a set order and returns it. The
 * methods share no state, so they can be called in any order and as often as needed. Each caller
 * gets its own list instance, so editing one returned list leaves later results unchanged. The
 * code ranges differ between lists: some start at 0, others at 1, and the code is not always the
 * number at the end of the resource name.
 */
using MeldaTra.UI.Controls.ComboBoxes;
using GALSAZA.Device.DC9307.Properties;

namespace GALSAZA.Device.DC9307.Parameter
{
#pragma warning disable CS1591 // 沒有正在寫入至 XML 批註的公用可見類型或成員的 XML 註解

    public partial class DC9307ParameterUIPrintDataListFactory
    {

        /// <summary>
        /// Offers codes 0 to 3, each paired with the Hkes label that has the same suffix. The label
        /// text is read from Resources while this method runs, so each item holds the string
        /// current at that moment.
        /// </summary>
        public static BCUIComboBoxDataSourceList<int> GetHkesDataList()
        {
            var _source = new BCUIComboBoxDataSourceList<int>();
            _source.Add(new BCUIComboBoxItem<int>(0, Resources.UI_UctrHkesLabel0));
            _source.Add(new BCUIComboBoxItem<int>(1, Resources.UI_UctrHkesLabel1));
            _source.Add(new BCUIComboBoxItem<int>(2, Resources.UI_UctrHkesLabel2));
            _source.Add(new BCUIComboBoxItem<int>(3, Resources.UI_UctrHkesLabel3));
            return _source;
        }
        /// <summary>
        /// Two choices, 0 and 1, taken from the Hkka labels in ascending order.
        /// </summary>
        public static BCUIComboBoxDataSourceList<int> GetHkkaDataList()
        {
            var _source = new BCUIComboBoxDataSourceList<int>();
            _source.Add(new BCUIComboBoxItem<int>(0, Resources.UI_UctrHkkaLabel0));
            _source.Add(new BCUIComboBoxItem<int>(1, Resources.UI_UctrHkkaLabel1));
            return _source;
        }

        /// <summary>
        /// Codes start at 1 here, as in the other lists whose names end in "kn" or "an". There is
        /// no item for 0, so a stored value of 0 matches no entry in this list.
        /// </summary>
        public static BCUIComboBoxDataSourceList<int> GetHkknDataList()
        {
            var _source = new BCUIComboBoxDataSourceList<int>();
            _source.Add(new BCUIComboBoxItem<int>(1, Resources.UI_UctrHkknLabel1));
            _source.Add(new BCUIComboBoxItem<int>(2, Resources.UI_UctrHkknLabel2));
            return _source;
        }



        /// <summary>
        /// Two zero-based choices drawn from the Styp labels.
        /// </summary>
        public static BCUIComboBoxDataSourceList<int> GetStypDataList()
        {
            var _source = new BCUIComboBoxDataSourceList<int>();
            _source.Add(new BCUIComboBoxItem<int>(0, Resources.UI_UctrStypLabel0));
            _source.Add(new BCUIComboBoxItem<int>(1, Resources.UI_UctrStypLabel1));
            return _source;
        }
        /// <summary>
        /// Three choices, 0 to 2, with each code matching its Skab label suffix.
        /// </summary>
        public static BCUIComboBoxDataSourceList<int> GetSkabDataList()
        {
            var _source = new BCUIComboBoxDataSourceList<int>();
            _source.Add(new BCUIComboBoxItem<int>(0, Resources.UI_UctrSkabLabel0));
            _source.Add(new BCUIComboBoxItem<int>(1, Resources.UI_UctrSkabLabel1));
            _source.Add(new BCUIComboBoxItem<int>(2, Resources.UI_UctrSkabLabel2));
            return _source;
        }
        /// <summary>
        /// One-based pair, 1 and 2, following the same pattern as the Hkkn list.
        /// </summary>
        public static BCUIComboBoxDataSourceList<int> GetSkanDataList()
        {
            var _source = new BCUIComboBoxDataSourceList<int>();
            _source.Add(new BCUIComboBoxItem<int>(1, Resources.UI_UctrSkanLabel1));
            _source.Add(new BCUIComboBoxItem<int>(2, Resources.UI_UctrSkanLabel2));
            return _source;
        }
        /// <summary>
        /// Codes are zero-based, but the resource names count from Value1. For example, code 0
        /// shows UI_UctrlScha3Value1 and code 2 shows Value3, so adding a fourth entry means code 3
        /// with Value4.
        /// </summary>
        public static BCUIComboBoxDataSourceList<int> GetSchaChanelDataList()
        {
            var _source = new BCUIComboBoxDataSourceList<int>();
            _source.Add(new BCUIComboBoxItem<int>(0, Resources.UI_UctrlScha3Value1));
            _source.Add(new BCUIComboBoxItem<int>(1, Resources.UI_UctrlScha3Value2));
            _source.Add(new BCUIComboBoxItem<int>(2, Resources.UI_UctrlScha3Value3));
            return _source;
        }
        /// <summary>
        /// Uses the same offset of one as the channel list: code 0 shows Scha4Value1 and code 1
        /// shows Scha4Value2.
        /// </summary>
        public static BCUIComboBoxDataSourceList<int> GetSchaLevelDataList()
        {
            var _source = new BCUIComboBoxDataSourceList<int>();
            _source.Add(new BCUIComboBoxItem<int>(0, Resources.UI_UctrlScha4Value1));
            _source.Add(new BCUIComboBoxItem<int>(1, Resources.UI_UctrlScha4Value2));
            return _source;
        }
        /// <summary>
        /// Uses the same offset again, with the Scha5 group: code 0 shows Value1 and code 1 shows
        /// Value2.
        /// </summary>
        public static BCUIComboBoxDataSourceList<int> GetSchaReferenceDataList()
        {
            var _source = new BCUIComboBoxDataSourceList<int>();
            _source.Add(new BCUIComboBoxItem<int>(0, Resources.UI_UctrlScha5Value1));
            _source.Add(new BCUIComboBoxItem<int>(1, Resources.UI_UctrlScha5Value2));
            return _source;
        }
        /// <summary>
        /// Zero-based pair; code and Dkab label suffix are the same.
        /// </summary>
        public static BCUIComboBoxDataSourceList<int> GetDkabDataList()
        {
            var _source = new BCUIComboBoxDataSourceList<int>();
            _source.Add(new BCUIComboBoxItem<int>(0, Resources.UI_UctrDkabLabel0));
            _source.Add(new BCUIComboBoxItem<int>(1, Resources.UI_UctrDkabLabel1));
            return _source;
        }
        /// <summary>
        /// One-based like the other "an" lists, so code 0 is not offered.
        /// </summary>
        public static BCUIComboBoxDataSourceList<int> GetDkanDataList()
        {
            var _source = new BCUIComboBoxDataSourceList<int>();
            _source.Add(new BCUIComboBoxItem<int>(1, Resources.UI_UctrDkanLabel1));
            _source.Add(new BCUIComboBoxItem<int>(2, Resources.UI_UctrDkanLabel2));
            return _source;
        }
        /// <summary>
        /// Two choices, 0 and 1, matched to the Ddur labels by suffix.
        /// </summary>
        public static BCUIComboBoxDataSourceList<int> GetDdurDataList()
        {
            var _source = new BCUIComboBoxDataSourceList<int>();
            _source.Add(new BCUIComboBoxItem<int>(0, Resources.UI_UctrDdurLabel0));
            _source.Add(new BCUIComboBoxItem<int>(1, Resources.UI_UctrDdurLabel1));
            return _source;
        }
        /// <summary>
        /// Three zero-based choices, each taken from the Txka label with the same suffix.
        /// </summary>
        public static BCUIComboBoxDataSourceList<int> GetTxkaDataList()
        {
            var _source = new BCUIComboBoxDataSourceList<int>();
            _source.Add(new BCUIComboBoxItem<int>(0, Resources.UI_UctrTxkaLabel0));
            _source.Add(new BCUIComboBoxItem<int>(1, Resources.UI_UctrTxkaLabel1));
            _source.Add(new BCUIComboBoxItem<int>(2, Resources.UI_UctrTxkaLabel2));
            return _source;
        }
        /// <summary>
        /// One-based pair, 1 and 2, for the Txkn labels.
        /// </summary>
        public static BCUIComboBoxDataSourceList<int> GetTxknDataList()
        {
            var _source = new BCUIComboBoxDataSourceList<int>();
            _source.Add(new BCUIComboBoxItem<int>(1, Resources.UI_UctrTxknLabel1));
            _source.Add(new BCUIComboBoxItem<int>(2, Resources.UI_UctrTxknLabel2));
            return _source;
        }
        /// <summary>
        /// Three choices, 0 to 2, with the code equal to the Fkab label suffix.
        /// </summary>
        public static BCUIComboBoxDataSourceList<int> GetFkabDataList()
        {
            var _source = new BCUIComboBoxDataSourceList<int>();
            _source.Add(new BCUIComboBoxItem<int>(0, Resources.UI_UctrFkabLabel0));
            _source.Add(new BCUIComboBoxItem<int>(1, Resources.UI_UctrFkabLabel1));
            _source.Add(new BCUIComboBoxItem<int>(2, Resources.UI_UctrFkabLabel2));
            return _source;
        }
        /// <summary>
        /// Five choices, 0 to 4. This is one of the longer lists, and the code still equals the
        /// label suffix.
        /// </summary>
        public static BCUIComboBoxDataSourceList<int> GetFobeDataList()
        {
            var _source = new BCUIComboBoxDataSourceList<int>();
            _source.Add(new BCUIComboBoxItem<int>(0, Resources.UI_UctrFobeLabel0));
            _source.Add(new BCUIComboBoxItem<int>(1, Resources.UI_UctrFobeLabel1));
            _source.Add(new BCUIComboBoxItem<int>(2, Resources.UI_UctrFobeLabel2));
            _source.Add(new BCUIComboBoxItem<int>(3, Resources.UI_UctrFobeLabel3));
            _source.Add(new BCUIComboBoxItem<int>(4, Resources.UI_UctrFobeLabel4));
            return _source;
        }
        /// <summary>
        /// One-based pair; a stored 0 has no matching entry here.
        /// </summary>
        public static BCUIComboBoxDataSourceList<int> GetFosnDataList()
        {
            var _source = new BCUIComboBoxDataSourceList<int>();
            _source.Add(new BCUIComboBoxItem<int>(1, Resources.UI_UctrFosnLabel1));
            _source.Add(new BCUIComboBoxItem<int>(2, Resources.UI_UctrFosnLabel2));
            return _source;
        }
        /// <summary>
        /// Code and resource suffix are crossed here: code 0 shows UI_UctrFolvLabel1 and code 1
        /// shows UI_UctrFolvLabel0. Swapping either line changes which text a saved code displays.
        /// </summary>
        public static BCUIComboBoxDataSourceList<int> GetFolvDataList()
        {
            var _source = new BCUIComboBoxDataSourceList<int>();
            _source.Add(new BCUIComboBoxItem<int>(0, Resources.UI_UctrFolvLabel1));
            _source.Add(new BCUIComboBoxItem<int>(1, Resources.UI_UctrFolvLabel0));
            return _source;
        }
        /// <summary>
        /// Code 0 is paired with the NIO label and code 1 with the IO label, and the NIO item is
        /// added first.
        /// </summary>
        public static BCUIComboBoxDataSourceList<int> GetIoNioDataList()
        {
            var _source = new BCUIComboBoxDataSourceList<int>();
            _source.Add(new BCUIComboBoxItem<int>(0, Resources.UI_NIO));
            _source.Add(new BCUIComboBoxItem<int>(1, Resources.UI_IO));
            return _source;
        }
        /// <summary>
        /// One-based pair, 1 and 2, matched to the Fkan labels by suffix.
        /// </summary>
        public static BCUIComboBoxDataSourceList<int> GetFkanDataList()
        {
            var _source = new BCUIComboBoxDataSourceList<int>();
            _source.Add(new BCUIComboBoxItem<int>(1, Resources.UI_UctrFkanLabel1));
            _source.Add(new BCUIComboBoxItem<int>(2, Resources.UI_UctrFkanLabel2));
            return _source;
        }
        /// <summary>
        /// Ten choices, 0 to 9, added in ascending order. Each code equals its Bzug label suffix,
        /// so a new entry would be code 10 with Label10.
        /// </summary>
        public static BCUIComboBoxDataSourceList<int> GetBzugDataList()
        {
            var _source = new BCUIComboBoxDataSourceList<int>();
            _source.Add(new BCUIComboBoxItem<int>(0, Resources.UI_UctrBzugLabel0));
            _source.Add(new BCUIComboBoxItem<int>(1, Resources.UI_UctrBzugLabel1));
            _source.Add(new BCUIComboBoxItem<int>(2, Resources.UI_UctrBzugLabel2));
            _source.Add(new BCUIComboBoxItem<int>(3, Resources.UI_UctrBzugLabel3));
            _source.Add(new BCUIComboBoxItem<int>(4, Resources.UI_UctrBzugLabel4));
            _source.Add(new BCUIComboBoxItem<int>(5, Resources.UI_UctrBzugLabel5));
            _source.Add(new BCUIComboBoxItem<int>(6, Resources.UI_UctrBzugLabel6));
            _source.Add(new BCUIComboBoxItem<int>(7, Resources.UI_UctrBzugLabel7));
            _source.Add(new BCUIComboBoxItem<int>(8, Resources.UI_UctrBzugLabel8));
            _source.Add(new BCUIComboBoxItem<int>(9, Resources.UI_UctrBzugLabel9));
            return _source;
        }
        /// <summary>
        /// Four zero-based choices, 0 to 3, from the Upkt labels.
        /// </summary>
        public static BCUIComboBoxDataSourceList<int> GetUpktDataList()
        {
            var _source = new BCUIComboBoxDataSourceList<int>();
            _source.Add(new BCUIComboBoxItem<int>(0, Resources.UI_UctrUpktLabel0));
            _source.Add(new BCUIComboBoxItem<int>(1, Resources.UI_UctrUpktLabel1));
            _source.Add(new BCUIComboBoxItem<int>(2, Resources.UI_UctrUpktLabel2));
            _source.Add(new BCUIComboBoxItem<int>(3, Resources.UI_UctrUpktLabel3));
            return _source;
        }
        /// <summary>
        /// Two choices, 0 and 1, from the Kerf labels.
        /// </summary>
        public static BCUIComboBoxDataSourceList<int> GetKerfDataList()
        {
            var _source = new BCUIComboBoxDataSourceList<int>();
            _source.Add(new BCUIComboBoxItem<int>(0, Resources.UI_UctrKerfLabel0));
            _source.Add(new BCUIComboBoxItem<int>(1, Resources.UI_UctrKerfLabel1));
            return _source;
        }
        /// <summary>
        /// Seven choices, 0 to 6. This is the last list, and the code again equals the Stam label
        /// suffix.
        /// </summary>
        public static BCUIComboBoxDataSourceList<int> GetStamDataList()
        {
            var _source = new BCUIComboBoxDataSourceList<int>();
            _source.Add(new BCUIComboBoxItem<int>(0, Resources.UI_UctrStamLabel0));
            _source.Add(new BCUIComboBoxItem<int>(1, Resources.UI_UctrStamLabel1));
            _source.Add(new BCUIComboBoxItem<int>(2, Resources.UI_UctrStamLabel2));
            _source.Add(new BCUIComboBoxItem<int>(3, Resources.UI_UctrStamLabel3));
            _source.Add(new BCUIComboBoxItem<int>(4, Resources.UI_UctrStamLabel4));
            _source.Add(new BCUIComboBoxItem<int>(5, Resources.UI_UctrStamLabel5));
            _source.Add(new BCUIComboBoxItem<int>(6, Resources.UI_UctrStamLabel6));
            return _source;
        }
    }
}
