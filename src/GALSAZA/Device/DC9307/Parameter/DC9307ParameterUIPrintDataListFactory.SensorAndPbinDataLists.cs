/*
 * Builds fixed choice lists that pair integer codes with display text for combo boxes, and adds
 * two helpers: one for operation symbols and one for operand lookup. Every list method creates a
 * new BCUIComboBoxDataSourceList<int> on each call, fills it with BCUIComboBoxItem<int> pairs of a
 * code and a label, and returns it, so nothing is shared between calls or callers. Labels come
 * either from the Resources class, read when the list is built, or from literal strings. Within
 * each list, the codes rise from zero in the order the entries are added.
 */
using MeldaTra.UI.Controls.ComboBoxes;
using GALSAZA.Device.DC9307.Parameter.Program;
using GALSAZA.Device.DC9307.Properties;
using GALSAZA.Device.DC9307.Meas;
using MeldaTra.Parameters.Data;

namespace GALSAZA.Device.DC9307.Parameter
{
    public partial class DC9307ParameterUIPrintDataListFactory
    {
        /// <summary>
        /// Ten entries, codes 0 through 9, each paired with the resource label whose suffix matches
        /// its code; a code outside 0 to 9 has no entry in this list.
        /// </summary>
        public static BCUIComboBoxDataSourceList<int> GetPieiDataList()
        {
            var resultList = new BCUIComboBoxDataSourceList<int>();
            resultList.Add(new BCUIComboBoxItem<int>(0, Resources.UI_UctrPieiLabel0));
            resultList.Add(new BCUIComboBoxItem<int>(1, Resources.UI_UctrPieiLabel1));
            resultList.Add(new BCUIComboBoxItem<int>(2, Resources.UI_UctrPieiLabel2));
            resultList.Add(new BCUIComboBoxItem<int>(3, Resources.UI_UctrPieiLabel3));
            resultList.Add(new BCUIComboBoxItem<int>(4, Resources.UI_UctrPieiLabel4));
            resultList.Add(new BCUIComboBoxItem<int>(5, Resources.UI_UctrPieiLabel5));
            resultList.Add(new BCUIComboBoxItem<int>(6, Resources.UI_UctrPieiLabel6));
            resultList.Add(new BCUIComboBoxItem<int>(7, Resources.UI_UctrPieiLabel7));
            resultList.Add(new BCUIComboBoxItem<int>(8, Resources.UI_UctrPieiLabel8));
            resultList.Add(new BCUIComboBoxItem<int>(9, Resources.UI_UctrPieiLabel9));

            return resultList;
        }

        /// <summary>
        /// Nine entries, codes 0 to 8, each using the label resource with the same number, so
        /// unlike the list above there is no entry for 9.
        /// </summary>
        public static BCUIComboBoxDataSourceList<int> GetFiltDataList()
        {
            var resultList = new BCUIComboBoxDataSourceList<int>();
            resultList.Add(new BCUIComboBoxItem<int>(0, Resources.UI_UctrFiltLabel0));
            resultList.Add(new BCUIComboBoxItem<int>(1, Resources.UI_UctrFiltLabel1));
            resultList.Add(new BCUIComboBoxItem<int>(2, Resources.UI_UctrFiltLabel2));
            resultList.Add(new BCUIComboBoxItem<int>(3, Resources.UI_UctrFiltLabel3));
            resultList.Add(new BCUIComboBoxItem<int>(4, Resources.UI_UctrFiltLabel4));
            resultList.Add(new BCUIComboBoxItem<int>(5, Resources.UI_UctrFiltLabel5));
            resultList.Add(new BCUIComboBoxItem<int>(6, Resources.UI_UctrFiltLabel6));
            resultList.Add(new BCUIComboBoxItem<int>(7, Resources.UI_UctrFiltLabel7));
            resultList.Add(new BCUIComboBoxItem<int>(8, Resources.UI_UctrFiltLabel8));
            

            return resultList;
        }

        /// <summary>
        /// Three codes, 0 to 2, each labelled by the resource with the matching suffix.
        /// </summary>
        public static BCUIComboBoxDataSourceList<int> GetInrfDataList()
        {
            var resultList = new BCUIComboBoxDataSourceList<int>();
            resultList.Add(new BCUIComboBoxItem<int>(0, Resources.UI_UctrInrfLabel0));
            resultList.Add(new BCUIComboBoxItem<int>(1, Resources.UI_UctrInrfLabel1));
            resultList.Add(new BCUIComboBoxItem<int>(2, Resources.UI_UctrInrfLabel2));

            return resultList;
        }

        /// <summary>
        /// Two codes, 0 and 1, with matching label suffixes.
        /// </summary>
        public static BCUIComboBoxDataSourceList<int> GetInzrDataList()
        {
            var resultList = new BCUIComboBoxDataSourceList<int>();
            resultList.Add(new BCUIComboBoxItem<int>(0, Resources.UI_UctrInzrLabel0));
            resultList.Add(new BCUIComboBoxItem<int>(1, Resources.UI_UctrInzrLabel1));

            return resultList;
        }

        /// <summary>
        /// Code 0 shows the Ready text and code 1 the Error text; any other code has no matching
        /// item.
        /// </summary>
        public static BCUIComboBoxDataSourceList<int> GetEparStatusDataList()
        {
            var resultList = new BCUIComboBoxDataSourceList<int>();
            resultList.Add(new BCUIComboBoxItem<int>(0, Resources.Ready));
            resultList.Add(new BCUIComboBoxItem<int>(1, Resources.Error));

            return resultList;
        }

        /// <summary>
        /// The labels are literals rather than resources, so they stay the same whatever resources
        /// are loaded; code 0 shows "2.1" and code 1 shows "2.2".
        /// </summary>
        public static BCUIComboBoxDataSourceList<int> GetEparEnDatDataList()
        {
            var resultList = new BCUIComboBoxDataSourceList<int>();
            resultList.Add(new BCUIComboBoxItem<int>(0, "2.1"));
            resultList.Add(new BCUIComboBoxItem<int>(1, "2.2"));

            return resultList;
        }

        /// <summary>
        /// Same three codes and encoder labels as GetSsenDataList, but built as a separate list, so
        /// each method returns its own object.
        /// </summary>
        public static BCUIComboBoxDataSourceList<int> GetEparSensortypeDataList()
        {
            var resultList = new BCUIComboBoxDataSourceList<int>();
            resultList.Add(new BCUIComboBoxItem<int>(0, Resources.LinearEncoder));
            resultList.Add(new BCUIComboBoxItem<int>(1, Resources.SingleturnEncoder));
            resultList.Add(new BCUIComboBoxItem<int>(2, Resources.MultiturnEncoder));

            return resultList;
        }

        /// <summary>
        /// Four literal frequency labels, codes 0 to 3; the codes follow list order, not the
        /// frequency value, so code 2 means 1 MHz and code 3 means 2 MHz.
        /// </summary>
        public static BCUIComboBoxDataSourceList<int> GetEparFrequencyDataList()
        {
            var resultList = new BCUIComboBoxDataSourceList<int>();
            resultList.Add(new BCUIComboBoxItem<int>(0, "100 kHz"));
            resultList.Add(new BCUIComboBoxItem<int>(1, "200 kHz"));
            resultList.Add(new BCUIComboBoxItem<int>(2, "1 MHz"));
            resultList.Add(new BCUIComboBoxItem<int>(3, "2 MHz"));

            return resultList;
        }

        /// <summary>
        /// Literal unit labels with codes 0 to 3 in this order; for example, code 2 shows "mm".
        /// </summary>
        public static BCUIComboBoxDataSourceList<int> GetEparMeaslenUnitDataList()
        {
            var resultList = new BCUIComboBoxDataSourceList<int>();
            resultList.Add(new BCUIComboBoxItem<int>(0, "TP"));
            resultList.Add(new BCUIComboBoxItem<int>(1, "um"));
            resultList.Add(new BCUIComboBoxItem<int>(2, "mm"));
            resultList.Add(new BCUIComboBoxItem<int>(3, "m"));

            return resultList;
        }

        /// <summary>
        /// Codes 0 to 2 map to the linear, singleturn and multiturn encoder labels, matching
        /// GetEparSensortypeDataList entry for entry.
        /// </summary>
        public static BCUIComboBoxDataSourceList<int> GetSsenDataList()
        {
            var resultList = new BCUIComboBoxDataSourceList<int>();
            resultList.Add(new BCUIComboBoxItem<int>(0, Resources.LinearEncoder));
            resultList.Add(new BCUIComboBoxItem<int>(1, Resources.SingleturnEncoder));
            resultList.Add(new BCUIComboBoxItem<int>(2, Resources.MultiturnEncoder));

            return resultList;
        }

        /// <summary>
        /// Two codes: 0 for the Binary label and 1 for the Gray label.
        /// </summary>
        public static BCUIComboBoxDataSourceList<int> GetSkodDataList()
        {
            var resultList = new BCUIComboBoxDataSourceList<int>();
            resultList.Add(new BCUIComboBoxItem<int>(0, Resources.Binary));
            resultList.Add(new BCUIComboBoxItem<int>(1, Resources.Gray));

            return resultList;
        }

        /// <summary>
        /// Code 0 shows the RightAligned text and code 1 the Tree text.
        /// </summary>
        public static BCUIComboBoxDataSourceList<int> GetSforDataList()
        {
            var resultList = new BCUIComboBoxDataSourceList<int>();
            resultList.Add(new BCUIComboBoxItem<int>(0, Resources.RightAligned));
            resultList.Add(new BCUIComboBoxItem<int>(1, Resources.Tree));

            return resultList;
        }

        /// <summary>
        /// Code 0 reuses the Off resource that GetOnOffText also uses at code 0, and code 1 shows
        /// the Even text.
        /// </summary>
        public static BCUIComboBoxDataSourceList<int> GetSparDataList()
        {
            var resultList = new BCUIComboBoxDataSourceList<int>();
            resultList.Add(new BCUIComboBoxItem<int>(0, Resources.Off));
            resultList.Add(new BCUIComboBoxItem<int>(1, Resources.Even));

            return resultList;
        }

        /// <summary>
        /// Shares its first three codes and literal labels with GetEparFrequencyDataList but stops
        /// at code 2, so the 2 MHz choice has no entry here.
        /// </summary>
        public static BCUIComboBoxDataSourceList<int> GetStakDataList()
        {
            var resultList = new BCUIComboBoxDataSourceList<int>();
            resultList.Add(new BCUIComboBoxItem<int>(0, "100 kHz"));
            resultList.Add(new BCUIComboBoxItem<int>(1, "200 kHz"));
            resultList.Add(new BCUIComboBoxItem<int>(2, "1 MHz"));

            return resultList;
        }

        /// <summary>
        /// Two codes, 0 and 1, labelled by the resources with matching suffixes.
        /// </summary>
        public static BCUIComboBoxDataSourceList<int> GetCommunicationSecurityMode()
        {
            var resultList = new BCUIComboBoxDataSourceList<int>();
            resultList.Add(new BCUIComboBoxItem<int>(0, Resources.UI_UctrCommLabel0));
            resultList.Add(new BCUIComboBoxItem<int>(1, Resources.UI_UctrCommLabel1));

            return resultList;
        }

        /// <summary>
        /// Code 0 shows the Off text and code 1 the On text, the same position for Off that
        /// GetSparDataList uses.
        /// </summary>
        public static BCUIComboBoxDataSourceList<int> GetOnOffText()
        {
            var resultList = new BCUIComboBoxDataSourceList<int>();
            resultList.Add(new BCUIComboBoxItem<int>(0, Resources.Off));
            resultList.Add(new BCUIComboBoxItem<int>(1, Resources.On));

            return resultList;
        }

        /// <summary>
        /// Same five items as GetPbinDataList, built as a separate list, so changing one method's
        /// entries leaves the other unchanged.
        /// </summary>
        public static BCUIComboBoxDataSourceList<int> GetFeldDataList()
        {
            var resultList = new BCUIComboBoxDataSourceList<int>();
            // Codes 0 and 1 carry the labels with suffixes 1 and 0, so for these two the code is
            // not the resource suffix; from code 2 up the numbers agree. For example, code 1 shows
            // UI_UctrlPbinValue0.
            resultList.Add(new BCUIComboBoxItem<int>(0, Resources.UI_UctrlPbinValue1));
            resultList.Add(new BCUIComboBoxItem<int>(1, Resources.UI_UctrlPbinValue0));
            resultList.Add(new BCUIComboBoxItem<int>(2, Resources.UI_UctrlPbinValue2));
            resultList.Add(new BCUIComboBoxItem<int>(3, Resources.UI_UctrlPbinValue3));
            resultList.Add(new BCUIComboBoxItem<int>(4, Resources.UI_UctrlPbinValue4));

            return resultList;
        }

        /// <summary>
        /// 以太网IO控制
        /// </summary>
        public static BCUIComboBoxDataSourceList<int> GetPbinDataList()
        {
            // This is the full set of five codes; each variant below keeps code 0 with
            // UI_UctrlPbinValue1 and adds at most one more entry.
            var resultList = new BCUIComboBoxDataSourceList<int>();
            resultList.Add(new BCUIComboBoxItem<int>(0, Resources.UI_UctrlPbinValue1));
            resultList.Add(new BCUIComboBoxItem<int>(1, Resources.UI_UctrlPbinValue0));
            resultList.Add(new BCUIComboBoxItem<int>(2, Resources.UI_UctrlPbinValue2));
            resultList.Add(new BCUIComboBoxItem<int>(3, Resources.UI_UctrlPbinValue3));
            resultList.Add(new BCUIComboBoxItem<int>(4, Resources.UI_UctrlPbinValue4));
            return resultList;
        }
        /// <summary>
        /// A single entry, so only code 0 can be chosen from this list.
        /// </summary>
        public static BCUIComboBoxDataSourceList<int> GetPbinDataListPlc()
        {
            var resultList = new BCUIComboBoxDataSourceList<int>();
            resultList.Add(new BCUIComboBoxItem<int>(0, Resources.UI_UctrlPbinValue1));

            return resultList;
        }

        /// <summary>
        /// Code 1 here shows UI_UctrlPbinValue0, the same label that code 1 has in the full list.
        /// </summary>
        public static BCUIComboBoxDataSourceList<int> GetPbinDataListProfibus()
        {
            var resultList = new BCUIComboBoxDataSourceList<int>();
            resultList.Add(new BCUIComboBoxItem<int>(0, Resources.UI_UctrlPbinValue1));
            resultList.Add(new BCUIComboBoxItem<int>(1, Resources.UI_UctrlPbinValue0));

            return resultList;
        }

        /// <summary>
        /// Code 1 here shows UI_UctrlPbinValue2, which is code 2 in the full list, so a stored
        /// value of 1 reads differently depending on which list the control is bound to.
        /// </summary>
        public static BCUIComboBoxDataSourceList<int> GetPbinDataListEthercat()
        {
            var resultList = new BCUIComboBoxDataSourceList<int>();
            resultList.Add(new BCUIComboBoxItem<int>(0, Resources.UI_UctrlPbinValue1));
            resultList.Add(new BCUIComboBoxItem<int>(1, Resources.UI_UctrlPbinValue2));
            

            return resultList;
        }

        /// <summary>
        /// Code 1 shows UI_UctrlPbinValue3, which the full list assigns to code 3.
        /// </summary>
        public static BCUIComboBoxDataSourceList<int> GetPbinDataListProfinet()
        {
            var resultList = new BCUIComboBoxDataSourceList<int>();
            resultList.Add(new BCUIComboBoxItem<int>(0, Resources.UI_UctrlPbinValue1));
            resultList.Add(new BCUIComboBoxItem<int>(1, Resources.UI_UctrlPbinValue3));

            return resultList;
        }

        /// <summary>
        /// Code 1 shows UI_UctrlPbinValue4, which is code 4 in the full list; any mapping between
        /// this list and the full one has to translate the code rather than reuse it.
        /// </summary>
        public static BCUIComboBoxDataSourceList<int> GetPbinDataListEthernetIp()
        {
            var resultList = new BCUIComboBoxDataSourceList<int>();
            resultList.Add(new BCUIComboBoxItem<int>(0, Resources.UI_UctrlPbinValue1));
            resultList.Add(new BCUIComboBoxItem<int>(1, Resources.UI_UctrlPbinValue4));
            return resultList;
        }

        /// <summary>
        /// Maps codes 0 to 3 to the four arithmetic symbols in the order plus, minus, multiply,
        /// divide; for example, code 2 returns "*".
        /// </summary>
        public static string GetOperationText(int id)
        {
            switch (id)
            {
                case 0:
                    return "+";
                case 1:
                    return "-";
                case 2:
                    return "*";
                case 3:
                    return "/";
                // Any other code, whether negative or above 3, yields an empty string instead of
                // an exception, so the caller gets no symbol to show.
                default:
                    return "";
            }
        }

        /// <summary>
        /// Reads an integer by name from whichever of the two parameter types is passed in, handing
        /// the name unchanged to that object's GetValue&lt;int&gt;.
        /// </summary>
        private static int GetOperandValue(string name, object parameter)
        {
            // The as casts give null instead of throwing when the type does not match, so both
            // types can be tried before a branch is chosen.
            var programParameter = parameter as D9307ParameterProgram;
            var measParameter = parameter as DC9307MeasParameter;

            // The program parameter is checked first, so an object matching both types is read as
            // a program parameter; if it matches neither, the else branch calls GetValue on a null
            // measParameter.
            if (programParameter != null)
                return programParameter.GetValue<int>(name);
            else
                return measParameter.GetValue<int>(name);
        }


    }
}
