/*
 * Builds the combo box item lists (a code plus its display text) for the 9311 parameters. Some
 * lists are put together here from resource texts; the others are the lists of the 9307 and 9310
 * factories, returned as they are. The KANA lists are made of per-terminal pieces, and the
 * terminal lists are cut down to the DMS or piezo version with RemoveAll. Every builder method
 * here creates a new list on each call, so cutting one list down never changes a list another
 * caller holds. GetOperandText finds the channel an operand text depends on in a parameter object
 * and then passes the code and channel to the 9310 factory.
 */
#region Using Directives

using MeldaTra.Parameters.Data;
using MeldaTra.UI.Controls.ComboBoxes;
using GALSAZA.Device.DC9307.Parameter;
using GALSAZA.Device.DC9310.Parameter;
using GALSAZA.Device.DC9311.Properties;

#endregion Using Directives

namespace GALSAZA.Device.DC9311.Parameter
{
    /// <summary>
    /// Selection lists and texts of the 9311 parameters for the editor, the print and the reports.
    /// The 9311 takes the values and texts of the 9307 for its measuring mode, switch points,
    /// inputs, fieldbus and basic settings, and those of the 9310 for trapezoid windows, the PLC
    /// signals and the operand codes; only the channel (KANA) codes and the amplifier test ranges
    /// are its own.
    /// </summary>
    public static class DC9311ParameterUIPrintDataListFactory
    {
        #region KANA

        /// <summary>
        /// KANA codes of the 9311: 0 and 1 on terminal A, 2 and 3 on terminal B, 4 piezo (terminal
        /// B of the piezo version), 5 time. The list is indexed with the code.
        /// </summary>
        public static BCUIComboBoxDataSourceList<int> GetKanaDataList()
        {
            // Appends the pieces in code order: A (0, 1), B (2, 3), piezo (4), time (5). Position
            // and code therefore match, and a new code must go in its numeric place to keep that.
            var dataList = new BCUIComboBoxDataSourceList<int>();
            dataList.AddRange(GetKanaADataList());
            dataList.AddRange(GetKanaBDataList());
            dataList.AddRange(GetKanaFDataList());
            dataList.AddRange(GetKanaZeitDataList());
            return dataList;
        }

        /// <summary>
        /// Each call builds new items in a new list, so a caller may change the result without
        /// touching any other list.
        /// </summary>
        public static BCUIComboBoxDataSourceList<int> GetKanaADataList()
        {
            var dataList = new BCUIComboBoxDataSourceList<int>();
            dataList.Add(new BCUIComboBoxItem<int>(0, Resources.UI_UctrKanaALabel0));
            dataList.Add(new BCUIComboBoxItem<int>(1, Resources.UI_UctrKanaALabel1));
            return dataList;
        }

        public static BCUIComboBoxDataSourceList<int> GetKanaBDataList()
        {
            var dataList = new BCUIComboBoxDataSourceList<int>();
            dataList.Add(new BCUIComboBoxItem<int>(2, Resources.UI_UctrKanaBLabel2));
            dataList.Add(new BCUIComboBoxItem<int>(3, Resources.UI_UctrKanaBLabel3));
            return dataList;
        }

        public static BCUIComboBoxDataSourceList<int> GetKanaFDataList()
        {
            var dataList = new BCUIComboBoxDataSourceList<int>();
            dataList.Add(new BCUIComboBoxItem<int>(4, Resources.UI_UctrKanaFLabel4));
            return dataList;
        }

        public static BCUIComboBoxDataSourceList<int> GetKanaZeitDataList()
        {
            var dataList = new BCUIComboBoxDataSourceList<int>();
            dataList.Add(new BCUIComboBoxItem<int>(5, Resources.UI_UctrKanaZeitLabel5));
            return dataList;
        }

        /// <summary>
        /// Terminals: the first code of each terminal stands for it (as the print names them).
        /// </summary>
        public static BCUIComboBoxDataSourceList<int> GetKanaMainDataList()
        {
            // Codes 2 and 4 both show "B". The DMS and piezo versions each use only one of them,
            // and the two methods below drop the other, so exactly one B entry remains.
            var dataList = new BCUIComboBoxDataSourceList<int>();
            dataList.Add(new BCUIComboBoxItem<int>(0, "A"));
            dataList.Add(new BCUIComboBoxItem<int>(2, "B"));
            dataList.Add(new BCUIComboBoxItem<int>(4, "B"));
            dataList.Add(new BCUIComboBoxItem<int>(5, Resources.Time));
            return dataList;
        }

        /// <summary>
        /// DMS version: removes piezo code 4, leaving 0 A, 2 B and 5 time. GetKanaMainDataList
        /// returns a new list on each call, so the removal changes no other caller's list.
        /// </summary>
        public static BCUIComboBoxDataSourceList<int> GetKanaDmsMainDataList()
        {
            var dataList = GetKanaMainDataList();
            dataList.RemoveAll(i => i.Value == 4);
            return dataList;
        }

        /// <summary>
        /// Piezo version: removes code 2, leaving 0 A, 4 B and 5 time, so terminal B of this
        /// version selects the piezo channel.
        /// </summary>
        public static BCUIComboBoxDataSourceList<int> GetKanaPiezoMainDataList()
        {
            var dataList = GetKanaMainDataList();
            dataList.RemoveAll(i => i.Value == 2);
            return dataList;
        }

        #endregion KANA

        #region Amplifier test (VTKA, VTKB, VTKF)

        /// <summary>
        /// Input ranges of channel A (normsignal input, as NOEI).
        /// </summary>
        public static BCUIComboBoxDataSourceList<int> GetVtkaDataList()
        {
            // Channel A has the normsignal input ranges, so this returns the same list as
            // GetNoeiDataList.
            return DC9307ParameterUIPrintDataListFactory.GetNoeiDataList();
        }

        /// <summary>
        /// Amplifier ranges of channel B (strain gauge amplifier); VTKB takes the range number 0 to
        /// 6, and the test starts with range 6.
        /// </summary>
        public static BCUIComboBoxDataSourceList<int> GetVtkbDataList()
        {
            var dataList = new BCUIComboBoxDataSourceList<int>();
            // Seven entries, ranges 0 to 6 inclusive, each shown with its own number as text.
            for (int range = 0; range <= 6; range++)
                dataList.Add(new BCUIComboBoxItem<int>(range, range.ToString()));
            return dataList;
        }

        /// <summary>
        /// Input ranges of channel B of the piezo version (charge amplifier, as PIEI).
        /// </summary>
        public static BCUIComboBoxDataSourceList<int> GetVtkfDataList()
        {
            // Returns the same list as GetPieiDataList.
            return DC9307ParameterUIPrintDataListFactory.GetPieiDataList();
        }

        #endregion Amplifier test (VTKA, VTKB, VTKF)

        #region Channel settings

        /// <summary>
        /// The channel, measuring mode and switch point lists below pass the 9307 lists through
        /// unchanged. A 9311-only change belongs in this class, as in GetSchaChanelDataList, and
        /// not in the 9307 factory whose lists it reuses.
        /// </summary>
        public static BCUIComboBoxDataSourceList<int> GetNoeiDataList()
        {
            return DC9307ParameterUIPrintDataListFactory.GetNoeiDataList();
        }

        public static BCUIComboBoxDataSourceList<int> GetDmeiDataList1()
        {
            return DC9307ParameterUIPrintDataListFactory.GetDmeiDataList1();
        }

        public static BCUIComboBoxDataSourceList<int> GetPieiDataList()
        {
            return DC9307ParameterUIPrintDataListFactory.GetPieiDataList();
        }

        public static BCUIComboBoxDataSourceList<int> GetFiltDataList()
        {
            return DC9307ParameterUIPrintDataListFactory.GetFiltDataList();
        }

        #endregion Channel settings

        #region Measuring mode

        public static BCUIComboBoxDataSourceList<int> GetStomDataList()
        {
            return DC9307ParameterUIPrintDataListFactory.GetStomDataList();
        }

        public static BCUIComboBoxDataSourceList<int> GetStamDataList()
        {
            return DC9307ParameterUIPrintDataListFactory.GetStamDataList();
        }

        public static BCUIComboBoxDataSourceList<int> GetBzugDataList()
        {
            return DC9307ParameterUIPrintDataListFactory.GetBzugDataList();
        }

        public static BCUIComboBoxDataSourceList<int> GetUpktDataList()
        {
            return DC9307ParameterUIPrintDataListFactory.GetUpktDataList();
        }

        public static BCUIComboBoxDataSourceList<int> GetKerfDataList()
        {
            return DC9307ParameterUIPrintDataListFactory.GetKerfDataList();
        }

        #endregion Measuring mode

        #region Switch points

        /// <summary>
        /// Switch point channels of the 9311: 0 (X) and 1 (Y); it has no third channel.
        /// </summary>
        public static BCUIComboBoxDataSourceList<int> GetSchaChanelDataList()
        {
            // RemoveAll changes the list the 9307 factory returns, so that list must belong to
            // this caller. Every channel code above 1 is dropped, which leaves 0 and 1.
            var dataList = DC9307ParameterUIPrintDataListFactory.GetSchaChanelDataList();
            dataList.RemoveAll(i => i.Value > 1);
            return dataList;
        }

        public static BCUIComboBoxDataSourceList<int> GetSchaLevelDataList()
        {
            return DC9307ParameterUIPrintDataListFactory.GetSchaLevelDataList();
        }

        public static BCUIComboBoxDataSourceList<int> GetSchaReferenceDataList()
        {
            return DC9307ParameterUIPrintDataListFactory.GetSchaReferenceDataList();
        }

        #endregion Switch points

        #region Evaluation

        /// <summary>
        /// The OK/NOK list comes from the 9307 factory. The remaining evaluation lists in this
        /// region come from the 9310 factory.
        /// </summary>
        public static BCUIComboBoxDataSourceList<int> GetIoNioDataList()
        {
            return DC9307ParameterUIPrintDataListFactory.GetIoNioDataList();
        }

        public static BCUIComboBoxDataSourceList<int> GetFkabDataList()
        {
            return DC9310ParameterUIPrintDataListFactory.GetFkabDataList();
        }

        public static BCUIComboBoxDataSourceList<int> GetFobeDataList()
        {
            return DC9310ParameterUIPrintDataListFactory.GetFobeDataList();
        }

        public static BCUIComboBoxDataSourceList<int> GetFolvDataList()
        {
            return DC9310ParameterUIPrintDataListFactory.GetFolvDataList();
        }

        public static BCUIComboBoxDataSourceList<int> GetTtypDataList()
        {
            return DC9310ParameterUIPrintDataListFactory.GetTtypDataList();
        }

        public static BCUIComboBoxDataSourceList<int> GetTrkaDataList()
        {
            return DC9310ParameterUIPrintDataListFactory.GetTrkaDataList();
        }

        public static BCUIComboBoxDataSourceList<int> GetSkabDataList()
        {
            return DC9310ParameterUIPrintDataListFactory.GetSkabDataList();
        }

        public static BCUIComboBoxDataSourceList<int> GetHkesDataList()
        {
            return DC9310ParameterUIPrintDataListFactory.GetHkesDataList();
        }

        public static BCUIComboBoxDataSourceList<int> GetHkkaDataList()
        {
            return DC9310ParameterUIPrintDataListFactory.GetHkkaDataList();
        }

        #endregion Evaluation

        #region Basic settings

        /// <summary>
        /// Always passes false as the first argument for the 9307 SPSA list. The overload with
        /// defaultIndex forwards that index as the second argument.
        /// </summary>
        public static BCUIComboBoxDataSourceList<int> GetSpsaDataList()
        {
            return DC9307ParameterUIPrintDataListFactory.GetSpsaDataList(false);
        }

        public static BCUIComboBoxDataSourceList<int> GetSpsaDataList(int defaultIndex)
        {
            return DC9307ParameterUIPrintDataListFactory.GetSpsaDataList(false, defaultIndex);
        }

        /// <summary>
        /// SPIC comes from the 9310 factory while SPSA comes from the 9307 one. Both have an
        /// overload that forwards defaultIndex.
        /// </summary>
        public static BCUIComboBoxDataSourceList<int> GetSpicDataList()
        {
            return DC9310ParameterUIPrintDataListFactory.GetSpicDataList();
        }

        public static BCUIComboBoxDataSourceList<int> GetSpicDataList(int defaultIndex)
        {
            return DC9310ParameterUIPrintDataListFactory.GetSpicDataList(defaultIndex);
        }

        /// <summary>
        /// These basic setting lists are the 9307 lists, passed through unchanged.
        /// </summary>
        public static BCUIComboBoxDataSourceList<int> GetFkeyDataList()
        {
            return DC9307ParameterUIPrintDataListFactory.GetFkeyDataList();
        }

        public static BCUIComboBoxDataSourceList<int> GetSpraDataList()
        {
            return DC9307ParameterUIPrintDataListFactory.GetSpraDataList();
        }

        public static BCUIComboBoxDataSourceList<int> GetMfre03DataList()
        {
            return DC9307ParameterUIPrintDataListFactory.GetMfre03DataList();
        }

        public static BCUIComboBoxDataSourceList<int> GetMenuDataList()
        {
            return DC9307ParameterUIPrintDataListFactory.GetMenuDataList();
        }

        public static BCUIComboBoxDataSourceList<int> GetCommunicationSecurityMode()
        {
            return DC9307ParameterUIPrintDataListFactory.GetCommunicationSecurityMode();
        }

        /// <summary>
        /// The FELD list and the four PBIN lists, one for each bus type, are passed through
        /// unchanged from the 9307 factory.
        /// </summary>
        public static BCUIComboBoxDataSourceList<int> GetFeldDataList()
        {
            return DC9307ParameterUIPrintDataListFactory.GetFeldDataList();
        }

        public static BCUIComboBoxDataSourceList<int> GetPbinDataListProfibus()
        {
            return DC9307ParameterUIPrintDataListFactory.GetPbinDataListProfibus();
        }

        public static BCUIComboBoxDataSourceList<int> GetPbinDataListEthercat()
        {
            return DC9307ParameterUIPrintDataListFactory.GetPbinDataListEthercat();
        }

        public static BCUIComboBoxDataSourceList<int> GetPbinDataListProfinet()
        {
            return DC9307ParameterUIPrintDataListFactory.GetPbinDataListProfinet();
        }

        public static BCUIComboBoxDataSourceList<int> GetPbinDataListEthernetIp()
        {
            return DC9307ParameterUIPrintDataListFactory.GetPbinDataListEthernetIp();
        }

        #endregion Basic settings

        #region Operand

        /// <summary>
        /// Text of an operand code (free definable values); the codes are those of the 9310. The
        /// channel of the trapezoid (TTYP_n), threshold (STYP_n) and envelope (HKES_1) codes is read
        /// from the given program or measurement parameter set.
        /// </summary>
        public static string GetOperandText(int id, object parameter)
        {
            // Any object that is not a CBCPDataObject, null included, leaves the channel at 0.
            var selParam = parameter as CBCPDataObject;
            int channelXodY = 0;

            if (selParam != null)
            {
                // Only these codes depend on a channel: 504–509 read TTYP_1, 604–609 TTYP_2,
                // 703/704 STYP_1, 803/804 STYP_2 and 904/905 HKES_1. For example, id 605 with
                // TTYP_2 = 1 passes channel 1, while id 100 always passes 0.
                if (id >= 504 && id <= 509)
                    channelXodY = selParam.GetValue<int>("TTYP_1");
                else if (id >= 604 && id <= 609)
                    channelXodY = selParam.GetValue<int>("TTYP_2");
                else if (id == 703 || id == 704)
                    channelXodY = selParam.GetValue<int>("STYP_1");
                else if (id == 803 || id == 804)
                    channelXodY = selParam.GetValue<int>("STYP_2");
                else if (id == 904 || id == 905)
                    channelXodY = selParam.GetValue<int>("HKES_1");
            }

            // This overload only finds the channel, so both overloads give the same text for the
            // same id and channel.
            return GetOperandText(id, channelXodY);
        }

        /// <summary>
        /// Use this overload when the channel is already known; it forwards the code and channel to
        /// the 9310 texts unchanged.
        /// </summary>
        public static string GetOperandText(int id, int channelXodY)
        {
            return DC9310ParameterUIPrintDataListFactory.GetOperandText(id, channelXodY);
        }

        #endregion Operand
    }
}
