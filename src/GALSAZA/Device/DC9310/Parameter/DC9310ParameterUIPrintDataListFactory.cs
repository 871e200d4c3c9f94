/*
 * Builds the fixed option lists that the parameter and print screens bind to combo boxes, and
 * turns numeric operand, operation and log codes into display text. Each list method creates a new
 * BCUIComboBoxDataSourceList, adds items that pair a stored value (an int, a string key or an enum
 * member) with a label, and returns it. Most labels come from the localized Resources class; a few
 * are literal strings. The two GetOperandText overloads decode an operand id by its hundreds block
 * and its low digits. One overload reads the channel-selecting settings from a program or
 * measurement parameter object through GetOperandValue; the other takes that setting as an
 * argument. The class has no fields, so the methods share no state and can be called in any order.
 */
using MeldaTra.Reflection;
using MeldaTra.Reflection.Contracts;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Parameters.Data;
using MeldaTra.UI.Controls.ComboBoxes;
using GALSAZA.Device.DC9310.Meas;
using GALSAZA.Device.DC9310.Parameter.Program;
using GALSAZA.Device.DC9310.Properties;

namespace GALSAZA.Device.DC9310.Parameter
{
    /// <summary>
    /// Every member is static and the class holds no fields, so each list is rebuilt on every call.
    /// A caller that edits a returned item, as the default-index overloads do, changes only its own
    /// copy.
    /// </summary>
    public class DC9310ParameterUIPrintDataListFactory
    {
        /// <summary>
        /// Gives the three operand selection modes the fixed int values 0, 1 and 2. Because the
        /// values are stated explicitly, reordering the members does not change the numbers stored
        /// for them.
        /// </summary>
        public enum dOperandSelectionType : int
        {
            /// <summary>
            /// Value 0 is the plain mode, with neither channel singled out.
            /// </summary>
            normal = 0,
            X = 1,
            Y = 2,
        }

        #region public Methods

        /// <summary>
        /// Lists five int values, 0 to 4. Each value is shown with the TrenValue resource that has
        /// the same digit, so value 3 displays Resources.TrenValue3.
        /// </summary>
        public static BCUIComboBoxDataSourceList<int> GetTrenDataList()
        {
            // Each list method starts from an empty list and fills it in display order. The order
            // of the Add calls is the order the combo box shows.
            BCUIComboBoxDataSourceList<int> list = new BCUIComboBoxDataSourceList<int>();

            list.Add(new BCUIComboBoxItem<int>(0, Resources.TrenValue0));
            list.Add(new BCUIComboBoxItem<int>(1, Resources.TrenValue1));
            list.Add(new BCUIComboBoxItem<int>(2, Resources.TrenValue2));
            list.Add(new BCUIComboBoxItem<int>(3, Resources.TrenValue3));
            list.Add(new BCUIComboBoxItem<int>(4, Resources.TrenValue4));
            return list;
        }

        /// <summary>
        /// The stored values run 0 to 9 without gaps, but the resource suffixes skip numbers (00,
        /// 03 to 06, 08 to 11, 13). The value is therefore the item's position, not its resource
        /// suffix. For example, value 5 displays UI_UctrlFkeyValue08. Inserting or removing an
        /// entry would shift every later value.
        /// </summary>
        public static BCUIComboBoxDataSourceList<int> GetFkeyDataList()
        {
            BCUIComboBoxDataSourceList<int> list = new BCUIComboBoxDataSourceList<int>();

            list.Add(new BCUIComboBoxItem<int>(0, Resources.UI_UctrlFkeyValue00));
            list.Add(new BCUIComboBoxItem<int>(1, Resources.UI_UctrlFkeyValue03));
            list.Add(new BCUIComboBoxItem<int>(2, Resources.UI_UctrlFkeyValue04));
            list.Add(new BCUIComboBoxItem<int>(3, Resources.UI_UctrlFkeyValue05));
            list.Add(new BCUIComboBoxItem<int>(4, Resources.UI_UctrlFkeyValue06));
            list.Add(new BCUIComboBoxItem<int>(5, Resources.UI_UctrlFkeyValue08));
            list.Add(new BCUIComboBoxItem<int>(6, Resources.UI_UctrlFkeyValue09));
            list.Add(new BCUIComboBoxItem<int>(7, Resources.UI_UctrlFkeyValue10));
            list.Add(new BCUIComboBoxItem<int>(8, Resources.UI_UctrlFkeyValue11));
            list.Add(new BCUIComboBoxItem<int>(9, Resources.UI_UctrlFkeyValue13));

            return list;
        }

        /// <summary>
        /// Stores German language keys as strings, not ints. The two last entries are crossed
        /// against resource numbering: ITALIENISCH shows UI_UctrlSpraValue4 and SPANISCH shows
        /// UI_UctrlSpraValue3. List order and resource order therefore differ.
        /// </summary>
        public static BCUIComboBoxDataSourceList<string> GetSpraDataList()
        {
            BCUIComboBoxDataSourceList<string> list = new BCUIComboBoxDataSourceList<string>();

            list.Add(new BCUIComboBoxItem<string>("DEUTSCH", Resources.UI_UctrlSpraValue0));
            list.Add(new BCUIComboBoxItem<string>("ENGLISCH", Resources.UI_UctrlSpraValue1));
            list.Add(new BCUIComboBoxItem<string>("FRANZOESISCH", Resources.UI_UctrlSpraValue2));
            list.Add(new BCUIComboBoxItem<string>("ITALIENISCH", Resources.UI_UctrlSpraValue4));
            list.Add(new BCUIComboBoxItem<string>("SPANISCH", Resources.UI_UctrlSpraValue3));

            return list;
        }

        /// <summary>
        /// Two string keys: TEXT with the Text label and SMILEY with the Smiley label.
        /// </summary>
        public static BCUIComboBoxDataSourceList<string> GetIngrDataList()
        {
            BCUIComboBoxDataSourceList<string> list = new BCUIComboBoxDataSourceList<string>();

            list.Add(new BCUIComboBoxItem<string>("TEXT", Resources.Text));
            list.Add(new BCUIComboBoxItem<string>("SMILEY", Resources.Smiley));

            return list;
        }

        /// <summary>
        /// The key PROZ is shown as Percent and ABS as Absolute. The keys stay fixed whatever the
        /// UI language is.
        /// </summary>
        public static BCUIComboBoxDataSourceList<string> GetNioaDataList()
        {
            BCUIComboBoxDataSourceList<string> list = new BCUIComboBoxDataSourceList<string>();

            list.Add(new BCUIComboBoxItem<string>("PROZ", Resources.Percent));
            list.Add(new BCUIComboBoxItem<string>("ABS", Resources.Absolute));

            return list;
        }

        /// <summary>
        /// Three int values, 0 to 2, each shown with the UI_UctrlMfreValue resource of the same
        /// digit.
        /// </summary>
        public static BCUIComboBoxDataSourceList<int> GetMfre03DataList()
        {
            BCUIComboBoxDataSourceList<int> list = new BCUIComboBoxDataSourceList<int>();

            list.Add(new BCUIComboBoxItem<int>(0, Resources.UI_UctrlMfreValue0));
            list.Add(new BCUIComboBoxItem<int>(1, Resources.UI_UctrlMfreValue1));
            list.Add(new BCUIComboBoxItem<int>(2, Resources.UI_UctrlMfreValue2));

            return list;
        }

        // ##### MENÜ #####

        public static BCUIComboBoxDataSourceList<string> GetMenuDataList()
        {
            // Menu keys M1 to M6 are strings, each paired with the UI_UctrMfre label of the same
            // number. The key, not the label, is what a bound control stores.
            BCUIComboBoxDataSourceList<string> list = new BCUIComboBoxDataSourceList<string>();

            list.Add(new BCUIComboBoxItem<string>("M1", Resources.UI_UctrMfre1Label));
            list.Add(new BCUIComboBoxItem<string>("M2", Resources.UI_UctrMfre2Label));
            list.Add(new BCUIComboBoxItem<string>("M3", Resources.UI_UctrMfre3Label));
            list.Add(new BCUIComboBoxItem<string>("M4", Resources.UI_UctrMfre4Label));
            list.Add(new BCUIComboBoxItem<string>("M5", Resources.UI_UctrMfre5Label));
            list.Add(new BCUIComboBoxItem<string>("M6", Resources.UI_UctrMfre6Label));

            return list;
        }

        // ##### ALGORITHM #####
        public static BCUIComboBoxDataSourceList<int> GetSpicDataList(int defaultIndex)
        {
            // Returns the SPIC list with one entry marked as default. The argument is a position
            // in the list, not an item value. Because the list is rebuilt on each call, the marker
            // never piles up across calls.
            BCUIComboBoxDataSourceList<int> list = new BCUIComboBoxDataSourceList<int>();

            // Takes a fresh list from the parameterless overload, so the marker below only touches
            // this caller's copy.
            list = GetSpicDataList();
            // Appends three spaces and "[default]" to the chosen item's text. SPIC positions 0 to
            // 8 match their values, so an argument of 3 yields "IN_RESET_STAT   [default]". The
            // argument must be a valid position in the nine-item list.
            list[defaultIndex].Text += "   [default]";

            return list;
        }

        /// <summary>
        /// Same pattern as the SPIC overload, applied to the twenty-item SPSA list.
        /// </summary>
        public static BCUIComboBoxDataSourceList<int> GetSpsaDataList(int defaultIndex)
        {
            BCUIComboBoxDataSourceList<int> list = new BCUIComboBoxDataSourceList<int>();

            // Uses a freshly built SPSA list so the marked text belongs to this call alone.
            list = GetSpsaDataList();
            // defaultIndex picks a position, 0 to 19, whose text gets the "   [default]" suffix.
            // SPSA positions equal their values, so an argument of 12 marks the item with value
            // 12.
            list[defaultIndex].Text += "   [default]";

            return list;
        }

        // ##### FENSTER #####

        // SPSA
        public static BCUIComboBoxDataSourceList<int> GetSpsaDataList()
        {
            // Twenty int values, 0 to 19, each shown with the UI_UctrlSpsaValue resource of the
            // same two-digit suffix. This list backs the default-marking overload above.
            BCUIComboBoxDataSourceList<int> list = new BCUIComboBoxDataSourceList<int>();

            list.Add(new BCUIComboBoxItem<int>(0, Resources.UI_UctrlSpsaValue00));
            list.Add(new BCUIComboBoxItem<int>(1, Resources.UI_UctrlSpsaValue01));
            list.Add(new BCUIComboBoxItem<int>(2, Resources.UI_UctrlSpsaValue02));
            list.Add(new BCUIComboBoxItem<int>(3, Resources.UI_UctrlSpsaValue03));
            list.Add(new BCUIComboBoxItem<int>(4, Resources.UI_UctrlSpsaValue04));
            list.Add(new BCUIComboBoxItem<int>(5, Resources.UI_UctrlSpsaValue05));
            list.Add(new BCUIComboBoxItem<int>(6, Resources.UI_UctrlSpsaValue06));
            list.Add(new BCUIComboBoxItem<int>(7, Resources.UI_UctrlSpsaValue07));
            list.Add(new BCUIComboBoxItem<int>(8, Resources.UI_UctrlSpsaValue08));
            list.Add(new BCUIComboBoxItem<int>(9, Resources.UI_UctrlSpsaValue09));
            list.Add(new BCUIComboBoxItem<int>(10, Resources.UI_UctrlSpsaValue10));
            list.Add(new BCUIComboBoxItem<int>(11, Resources.UI_UctrlSpsaValue11));
            list.Add(new BCUIComboBoxItem<int>(12, Resources.UI_UctrlSpsaValue12));
            list.Add(new BCUIComboBoxItem<int>(13, Resources.UI_UctrlSpsaValue13));
            list.Add(new BCUIComboBoxItem<int>(14, Resources.UI_UctrlSpsaValue14));
            list.Add(new BCUIComboBoxItem<int>(15, Resources.UI_UctrlSpsaValue15));
            list.Add(new BCUIComboBoxItem<int>(16, Resources.UI_UctrlSpsaValue16));
            list.Add(new BCUIComboBoxItem<int>(17, Resources.UI_UctrlSpsaValue17));
            list.Add(new BCUIComboBoxItem<int>(18, Resources.UI_UctrlSpsaValue18));
            list.Add(new BCUIComboBoxItem<int>(19, Resources.UI_UctrlSpsaValue19));

            return list;
        }

        // SPIC
        public static BCUIComboBoxDataSourceList<int> GetSpicDataList()
        {
            // The nine values 0 to 8 are shown as literal signal names, not resource strings, so
            // they read the same in every UI language. Positions equal values, which the
            // default-marking overload relies on.
            BCUIComboBoxDataSourceList<int> list = new BCUIComboBoxDataSourceList<int>();

            list.Add(new BCUIComboBoxItem<int>(0, "IN_TARA_X"));
            list.Add(new BCUIComboBoxItem<int>(1, "IN_TARA_Y"));
            list.Add(new BCUIComboBoxItem<int>(2, "IN_TARA_X+Y"));
            list.Add(new BCUIComboBoxItem<int>(3, "IN_RESET_STAT"));
            list.Add(new BCUIComboBoxItem<int>(4, "IN_STEST"));
            list.Add(new BCUIComboBoxItem<int>(5, "IN_TEST_OP"));
            list.Add(new BCUIComboBoxItem<int>(6, "IN_ACK"));
            list.Add(new BCUIComboBoxItem<int>(7, "IN_ACK_OK"));
            list.Add(new BCUIComboBoxItem<int>(8, "IN_ACK_NOK"));

            return list;
        }

        public static BCUIComboBoxDataSourceList<string> GetFtypDataList()
        {
            // Four string keys. AUS uses the shared Off resource, the same label used by
            // GetSparDataList, GetOnOffText and the Disabled serial mode.
            BCUIComboBoxDataSourceList<string> list = new BCUIComboBoxDataSourceList<string>();

            list.Add(new BCUIComboBoxItem<string>("AUS", Resources.Off));
            list.Add(new BCUIComboBoxItem<string>("DURCH", Resources.REP_WindowPass));
            list.Add(new BCUIComboBoxItem<string>("BLOCK", Resources.REP_WindowBlock));
            list.Add(new BCUIComboBoxItem<string>("ONLINE", Resources.REP_WindowOnline));

            return list;
        }

        public static BCUIComboBoxDataSourceList<string> GetFeinDataList()
        {
            // Five direction keys plus EGAL, shown with the REP_ direction resources and DontCare.
            BCUIComboBoxDataSourceList<string> list = new BCUIComboBoxDataSourceList<string>();

            list.Add(new BCUIComboBoxItem<string>("LINKS", Resources.REP_Left));
            list.Add(new BCUIComboBoxItem<string>("RECHTS", Resources.REP_Right));
            list.Add(new BCUIComboBoxItem<string>("OBEN", Resources.REP_Upper));
            list.Add(new BCUIComboBoxItem<string>("UNTEN", Resources.REP_Lower));
            list.Add(new BCUIComboBoxItem<string>("EGAL", Resources.DontCare));

            return list;
        }

        public static BCUIComboBoxDataSourceList<string> GetFausDataList()
        {
            // Holds the same five keys and labels as GetFeinDataList, but builds its own list on
            // every call.
            BCUIComboBoxDataSourceList<string> list = new BCUIComboBoxDataSourceList<string>();

            list.Add(new BCUIComboBoxItem<string>("LINKS", Resources.REP_Left));
            list.Add(new BCUIComboBoxItem<string>("RECHTS", Resources.REP_Right));
            list.Add(new BCUIComboBoxItem<string>("OBEN", Resources.REP_Upper));
            list.Add(new BCUIComboBoxItem<string>("UNTEN", Resources.REP_Lower));
            list.Add(new BCUIComboBoxItem<string>("EGAL", Resources.DontCare));

            return list;
        }

        public static BCUIComboBoxDataSourceList<int> GetHkesDataList()
        {
            // Four int values, 0 to 3. GetOperandText cases 904 and 905 read HKES_1: values 0 and
            // 1 select the "X" wording, and any other value selects "Y".
            BCUIComboBoxDataSourceList<int> list = new BCUIComboBoxDataSourceList<int>();

            list.Add(new BCUIComboBoxItem<int>(0, Resources.UI_UctrHkesLabel0));
            list.Add(new BCUIComboBoxItem<int>(1, Resources.UI_UctrHkesLabel1));
            list.Add(new BCUIComboBoxItem<int>(2, Resources.UI_UctrHkesLabel2));
            list.Add(new BCUIComboBoxItem<int>(3, Resources.UI_UctrHkesLabel3));

            return list;
        }

        public static BCUIComboBoxDataSourceList<int> GetHkkaDataList()
        {
            // Two int values, 0 and 1, with UI_UctrHkkaLabel0 and UI_UctrHkkaLabel1.
            BCUIComboBoxDataSourceList<int> list = new BCUIComboBoxDataSourceList<int>();

            list.Add(new BCUIComboBoxItem<int>(0, Resources.UI_UctrHkkaLabel0));
            list.Add(new BCUIComboBoxItem<int>(1, Resources.UI_UctrHkkaLabel1));

            return list;
        }

        public static BCUIComboBoxDataSourceList<int> GetStypDataList()
        {
            // Int values 0 and 1. GetOperandText cases 703, 704, 803 and 804 read STYP_1 or
            // STYP_2: value 0 gives "Y" and any other value gives "X".
            BCUIComboBoxDataSourceList<int> list = new BCUIComboBoxDataSourceList<int>();

            list.Add(new BCUIComboBoxItem<int>(0, Resources.UI_UctrStypLabel0));
            list.Add(new BCUIComboBoxItem<int>(1, Resources.UI_UctrStypLabel1));

            return list;
        }

        public static BCUIComboBoxDataSourceList<int> GetSkabDataList()
        {
            // Three int values, 0 to 2, each with the UI_UctrSkabLabel of the same digit.
            BCUIComboBoxDataSourceList<int> list = new BCUIComboBoxDataSourceList<int>();

            list.Add(new BCUIComboBoxItem<int>(0, Resources.UI_UctrSkabLabel0));
            list.Add(new BCUIComboBoxItem<int>(1, Resources.UI_UctrSkabLabel1));
            list.Add(new BCUIComboBoxItem<int>(2, Resources.UI_UctrSkabLabel2));

            return list;
        }

        public static BCUIComboBoxDataSourceList<int> GetSkanDataList()
        {
            // Offers a single entry whose value is 1. The value 0 cannot be picked from this list.
            BCUIComboBoxDataSourceList<int> list = new BCUIComboBoxDataSourceList<int>();

            list.Add(new BCUIComboBoxItem<int>(1, Resources.UI_UctrSkanLabel1));

            return list;
        }

        public static BCUIComboBoxDataSourceList<string> GetSchaChanelDataList()
        {
            // Channel keys X and Y, labelled with UI_UctrlScha3Value1 and UI_UctrlScha3Value2.
            BCUIComboBoxDataSourceList<string> list = new BCUIComboBoxDataSourceList<string>();

            list.Add(new BCUIComboBoxItem<string>("X", Resources.UI_UctrlScha3Value1));
            list.Add(new BCUIComboBoxItem<string>("Y", Resources.UI_UctrlScha3Value2));

            return list;
        }

        public static BCUIComboBoxDataSourceList<string> GetSchaReferenceDataList()
        {
            // Reference keys ABS and TRIG, labelled with UI_UctrlScha5Value1 and
            // UI_UctrlScha5Value2.
            BCUIComboBoxDataSourceList<string> list = new BCUIComboBoxDataSourceList<string>();

            list.Add(new BCUIComboBoxItem<string>("ABS", Resources.UI_UctrlScha5Value1));
            list.Add(new BCUIComboBoxItem<string>("TRIG", Resources.UI_UctrlScha5Value2));

            return list;
        }

        public static BCUIComboBoxDataSourceList<int> GetDkabDataList()
        {
            // Two int values, 0 and 1, with the matching UI_UctrDkabLabel resources.
            BCUIComboBoxDataSourceList<int> list = new BCUIComboBoxDataSourceList<int>();

            list.Add(new BCUIComboBoxItem<int>(0, Resources.UI_UctrDkabLabel0));
            list.Add(new BCUIComboBoxItem<int>(1, Resources.UI_UctrDkabLabel1));

            return list;
        }

        public static BCUIComboBoxDataSourceList<int> GetDkanDataList()
        {
            // Offers a single entry with value 1, mirroring GetSkanDataList.
            BCUIComboBoxDataSourceList<int> list = new BCUIComboBoxDataSourceList<int>();

            list.Add(new BCUIComboBoxItem<int>(1, Resources.UI_UctrDkanLabel1));

            return list;
        }

        public static BCUIComboBoxDataSourceList<int> GetDdurDataList()
        {
            // Two int values, 0 and 1, with the matching UI_UctrDdurLabel resources.
            BCUIComboBoxDataSourceList<int> list = new BCUIComboBoxDataSourceList<int>();

            list.Add(new BCUIComboBoxItem<int>(0, Resources.UI_UctrDdurLabel0));
            list.Add(new BCUIComboBoxItem<int>(1, Resources.UI_UctrDdurLabel1));

            return list;
        }

        public static BCUIComboBoxDataSourceList<int> GetTtypDataList()
        {
            // Literal labels for values 0 and 1. In GetOperandText, a TTYP_1 or TTYP_2 value of 0
            // makes cases 504 to 509 and 604 to 609 use "X" or the YMin/YMax Li/Re formats. Any
            // other value uses "Y" or the XMin/XMax Unt/Ob formats.
            BCUIComboBoxDataSourceList<int> list = new BCUIComboBoxDataSourceList<int>();

            list.Add(new BCUIComboBoxItem<int>(0, "Trapez X"));
            list.Add(new BCUIComboBoxItem<int>(1, "Trapez Y"));

            return list;
        }

        public static BCUIComboBoxDataSourceList<int> GetTrkaDataList()
        {
            // Three int values, 0 to 2. Despite the method name, the labels come from the
            // UI_UctrTxkaLabel resources.
            BCUIComboBoxDataSourceList<int> list = new BCUIComboBoxDataSourceList<int>();

            list.Add(new BCUIComboBoxItem<int>(0, Resources.UI_UctrTxkaLabel0));
            list.Add(new BCUIComboBoxItem<int>(1, Resources.UI_UctrTxkaLabel1));
            list.Add(new BCUIComboBoxItem<int>(2, Resources.UI_UctrTxkaLabel2));

            return list;
        }

        public static BCUIComboBoxDataSourceList<int> GetFkabDataList()
        {
            // Three int values, 0 to 2, each with the UI_UctrFkabLabel of the same digit.
            BCUIComboBoxDataSourceList<int> list = new BCUIComboBoxDataSourceList<int>();

            list.Add(new BCUIComboBoxItem<int>(0, Resources.UI_UctrFkabLabel0));
            list.Add(new BCUIComboBoxItem<int>(1, Resources.UI_UctrFkabLabel1));
            list.Add(new BCUIComboBoxItem<int>(2, Resources.UI_UctrFkabLabel2));

            return list;
        }

        public static BCUIComboBoxDataSourceList<int> GetFobeDataList()
        {
            // Five int values, 0 to 4, each with the UI_UctrFobeLabel of the same digit.
            BCUIComboBoxDataSourceList<int> list = new BCUIComboBoxDataSourceList<int>();

            list.Add(new BCUIComboBoxItem<int>(0, Resources.UI_UctrFobeLabel0));
            list.Add(new BCUIComboBoxItem<int>(1, Resources.UI_UctrFobeLabel1));
            list.Add(new BCUIComboBoxItem<int>(2, Resources.UI_UctrFobeLabel2));
            list.Add(new BCUIComboBoxItem<int>(3, Resources.UI_UctrFobeLabel3));
            list.Add(new BCUIComboBoxItem<int>(4, Resources.UI_UctrFobeLabel4));

            return list;
        }

        public static BCUIComboBoxDataSourceList<int> GetFosnDataList()
        {
            // Values start at 1: value 1 shows UI_UctrFosnLabel1 and value 2 shows
            // UI_UctrFosnLabel2. There is no 0 entry.
            BCUIComboBoxDataSourceList<int> list = new BCUIComboBoxDataSourceList<int>();

            list.Add(new BCUIComboBoxItem<int>(1, Resources.UI_UctrFosnLabel1));
            list.Add(new BCUIComboBoxItem<int>(2, Resources.UI_UctrFosnLabel2));

            return list;
        }

        public static BCUIComboBoxDataSourceList<int> GetFolvDataList()
        {
            // Value and resource digit are crossed: value 0 shows UI_UctrFolvLabel1 and value 1
            // shows UI_UctrFolvLabel0.
            BCUIComboBoxDataSourceList<int> list = new BCUIComboBoxDataSourceList<int>();

            list.Add(new BCUIComboBoxItem<int>(0, Resources.UI_UctrFolvLabel1));
            list.Add(new BCUIComboBoxItem<int>(1, Resources.UI_UctrFolvLabel0));

            return list;
        }

        public static BCUIComboBoxDataSourceList<int> GetIoNioDataListInt()
        {
            // An int form of the NIO/IO choice: 0 shows UI_NIO and 1 shows UI_IO.
            BCUIComboBoxDataSourceList<int> list = new BCUIComboBoxDataSourceList<int>();

            list.Add(new BCUIComboBoxItem<int>(0, Resources.UI_NIO));
            list.Add(new BCUIComboBoxItem<int>(1, Resources.UI_IO));

            return list;
        }

        public static BCUIComboBoxDataSourceList<string> GetIoNioDataListStr()
        {
            // A string form that adds NIT and IOW to the int version's two states. Keys are the
            // short codes and labels come from the matching UI_ resources.
            BCUIComboBoxDataSourceList<string> list = new BCUIComboBoxDataSourceList<string>();

            list.Add(new BCUIComboBoxItem<string>("NIO", Resources.UI_NIO));
            list.Add(new BCUIComboBoxItem<string>("IO", Resources.UI_IO));
            list.Add(new BCUIComboBoxItem<string>("NIT", Resources.UI_NIT));
            list.Add(new BCUIComboBoxItem<string>("IOW", Resources.UI_IOW));

            return list;
        }

        public static BCUIComboBoxDataSourceList<int> GetFkanDataList()
        {
            // A single entry with value 1, like the other one-channel lists in this class.
            BCUIComboBoxDataSourceList<int> list = new BCUIComboBoxDataSourceList<int>();

            list.Add(new BCUIComboBoxItem<int>(1, Resources.UI_UctrFkanLabel1));

            return list;
        }

        public static BCUIComboBoxDataSourceList<string> GetMfktDataList()
        {
            // Keys are the compact forms without spaces, such as "Y=F(XT)". Labels are the spaced
            // forms with a lower-case t, such as "Y = f (X, t)". Both are literal strings, not
            // resources.
            BCUIComboBoxDataSourceList<string> list = new BCUIComboBoxDataSourceList<string>();

            list.Add(new BCUIComboBoxItem<string>("Y=F(X)", "Y = f (X)"));
            list.Add(new BCUIComboBoxItem<string>("Y=F(XT)", "Y = f (X, t)"));
            list.Add(new BCUIComboBoxItem<string>("Y=F(T)", "Y = f (t)"));

            return list;
        }

        public static BCUIComboBoxDataSourceList<string> GetBzugDataList()
        {
            // Four three-letter keys, ABS, TRI, END and BLF, each with its UI_UctrBzugLabel
            // resource.
            BCUIComboBoxDataSourceList<string> list = new BCUIComboBoxDataSourceList<string>();

            list.Add(new BCUIComboBoxItem<string>("ABS", Resources.UI_UctrBzugLabelAbs));
            list.Add(new BCUIComboBoxItem<string>("TRI", Resources.UI_UctrBzugLabelTri));
            list.Add(new BCUIComboBoxItem<string>("END", Resources.UI_UctrBzugLabelEnd));
            list.Add(new BCUIComboBoxItem<string>("BLF", Resources.UI_UctrBzugLabelBlf));

            return list;
        }

        public static BCUIComboBoxDataSourceList<string> GetStmdDataList()
        {
            // Three keys: EXTERN with the External label, INTERNX with InternalX and INTERNY with
            // InternalY.
            BCUIComboBoxDataSourceList<string> list = new BCUIComboBoxDataSourceList<string>();

            list.Add(new BCUIComboBoxItem<string>("EXTERN", Resources.External));
            list.Add(new BCUIComboBoxItem<string>("INTERNX", Resources.InternalX));
            list.Add(new BCUIComboBoxItem<string>("INTERNY", Resources.InternalY));

            return list;
        }

        public static BCUIComboBoxDataSourceList<string> GetUkptDataList()
        {
            // Two keys: XMAX shows UI_UctrUpktLabel1 and YMAX shows UI_UctrUpktLabel3. The label
            // suffixes are not consecutive.
            BCUIComboBoxDataSourceList<string> list = new BCUIComboBoxDataSourceList<string>();

            list.Add(new BCUIComboBoxItem<string>("XMAX", Resources.UI_UctrUpktLabel1));
            list.Add(new BCUIComboBoxItem<string>("YMAX", Resources.UI_UctrUpktLabel3));

            return list;
        }

        public static BCUIComboBoxDataSourceList<string> GetStarDataList()
        {
            // Each key doubles as its own literal label, so these entries are not localized.
            BCUIComboBoxDataSourceList<string> list = new BCUIComboBoxDataSourceList<string>();

            list.Add(new BCUIComboBoxItem<string>("X", "X"));
            list.Add(new BCUIComboBoxItem<string>("Y", "Y"));
            list.Add(new BCUIComboBoxItem<string>("X+Y", "X+Y"));

            return list;
        }

        public static BCUIComboBoxDataSourceList<int> GetSensorXDataList()
        {
            // Value and resource digit are crossed: value 0 shows UI_UctrKanaALabel1 and value 1
            // shows UI_UctrKanaALabel0.
            BCUIComboBoxDataSourceList<int> list = new BCUIComboBoxDataSourceList<int>();

            list.Add(new BCUIComboBoxItem<int>(0, Resources.UI_UctrKanaALabel1));
            list.Add(new BCUIComboBoxItem<int>(1, Resources.UI_UctrKanaALabel0));

            return list;
        }

        public static BCUIComboBoxDataSourceList<int> GetSensorYDataList()
        {
            // Three int values. Value n shows UI_UctrKanaBLabel(n + 2), so value 0 shows Label2
            // and value 2 shows Label4.
            BCUIComboBoxDataSourceList<int> list = new BCUIComboBoxDataSourceList<int>();

            list.Add(new BCUIComboBoxItem<int>(0, Resources.UI_UctrKanaBLabel2));
            list.Add(new BCUIComboBoxItem<int>(1, Resources.UI_UctrKanaBLabel3));
            list.Add(new BCUIComboBoxItem<int>(2, Resources.UI_UctrKanaBLabel4));

            return list;
        }

        public static BCUIComboBoxDataSourceList<int> GetChannelYDmsNormDataList()
        {
            // Holds the first two entries of GetSensorYDataList, values 0 and 1 with the same
            // labels.
            BCUIComboBoxDataSourceList<int> list = new BCUIComboBoxDataSourceList<int>();

            list.Add(new BCUIComboBoxItem<int>(0, Resources.UI_UctrKanaBLabel2));
            list.Add(new BCUIComboBoxItem<int>(1, Resources.UI_UctrKanaBLabel3));

            return list;
        }

        public static BCUIComboBoxDataSourceList<int> GetChannelYPiezoDataList()
        {
            // A single entry with value 2, matching the third value of GetSensorYDataList. Its
            // label comes from a different resource, UI_UctrKanaFLabel4.
            BCUIComboBoxDataSourceList<int> list = new BCUIComboBoxDataSourceList<int>();

            list.Add(new BCUIComboBoxItem<int>(2, Resources.UI_UctrKanaFLabel4));

            return list;
        }

        public static BCUIComboBoxDataSourceList<string> GetXnorVoltageDataList()
        {
            // Keys are written without spaces ("5V"). Labels are literal strings with a space
            // before the unit.
            BCUIComboBoxDataSourceList<string> list = new BCUIComboBoxDataSourceList<string>();

            list.Add(new BCUIComboBoxItem<string>("5V", "5 V"));
            list.Add(new BCUIComboBoxItem<string>("10V", "10 V"));

            return list;
        }

        public static BCUIComboBoxDataSourceList<string> GetYdmsVoltageDataList()
        {
            // The key uses a decimal point ("2.5V") while the literal label uses a decimal comma
            // ("2,5 V"). The key and the label are independent strings and do not follow the UI
            // culture.
            BCUIComboBoxDataSourceList<string> list = new BCUIComboBoxDataSourceList<string>();

            list.Add(new BCUIComboBoxItem<string>("2.5V", "2,5 V"));
            list.Add(new BCUIComboBoxItem<string>("5V", "5 V"));

            return list;
        }

        public static BCUIComboBoxDataSourceList<int> GetDmeiDataList1()
        {
            // Five int values, 0 to 4, each with the UI_UctrDmeiLabel of the same digit.
            BCUIComboBoxDataSourceList<int> list = new BCUIComboBoxDataSourceList<int>();

            list.Add(new BCUIComboBoxItem<int>(0, Resources.UI_UctrDmeiLabel0));
            list.Add(new BCUIComboBoxItem<int>(1, Resources.UI_UctrDmeiLabel1));
            list.Add(new BCUIComboBoxItem<int>(2, Resources.UI_UctrDmeiLabel2));
            list.Add(new BCUIComboBoxItem<int>(3, Resources.UI_UctrDmeiLabel3));
            list.Add(new BCUIComboBoxItem<int>(4, Resources.UI_UctrDmeiLabel4));

            return list;
        }

        public static BCUIComboBoxDataSourceList<int> GetDmeiDataList2()
        {
            // Builds the same five values and labels as GetDmeiDataList1, as a separate list.
            BCUIComboBoxDataSourceList<int> list = new BCUIComboBoxDataSourceList<int>();

            list.Add(new BCUIComboBoxItem<int>(0, Resources.UI_UctrDmeiLabel0));
            list.Add(new BCUIComboBoxItem<int>(1, Resources.UI_UctrDmeiLabel1));
            list.Add(new BCUIComboBoxItem<int>(2, Resources.UI_UctrDmeiLabel2));
            list.Add(new BCUIComboBoxItem<int>(3, Resources.UI_UctrDmeiLabel3));
            list.Add(new BCUIComboBoxItem<int>(4, Resources.UI_UctrDmeiLabel4));

            return list;
        }

        public static BCUIComboBoxDataSourceList<string> GetPieiDataList() 
        {
            // String keys give the charge range, such as "10NC". Each key is paired with the
            // UI_UctrPieiLabel resource that has its position's index, from 0 to 8.
            BCUIComboBoxDataSourceList<string> list = new BCUIComboBoxDataSourceList<string>();

            list.Add(new BCUIComboBoxItem<string>("1NC", Resources.UI_UctrPieiLabel0));
            list.Add(new BCUIComboBoxItem<string>("2NC", Resources.UI_UctrPieiLabel1));
            list.Add(new BCUIComboBoxItem<string>("5NC", Resources.UI_UctrPieiLabel2));
            list.Add(new BCUIComboBoxItem<string>("10NC", Resources.UI_UctrPieiLabel3));
            list.Add(new BCUIComboBoxItem<string>("20NC", Resources.UI_UctrPieiLabel4));
            list.Add(new BCUIComboBoxItem<string>("50NC", Resources.UI_UctrPieiLabel5));
            list.Add(new BCUIComboBoxItem<string>("100NC", Resources.UI_UctrPieiLabel6));
            list.Add(new BCUIComboBoxItem<string>("200NC", Resources.UI_UctrPieiLabel7));
            list.Add(new BCUIComboBoxItem<string>("400NC", Resources.UI_UctrPieiLabel8));

            return list;
        }

        public static BCUIComboBoxDataSourceList<string> GetFiltDataList()
        {
            // Eight string keys. AUS is followed by frequency keys from 5Hz to 400Hz, each with
            // the UI_UctrFiltLabel resource of its position, 0 to 7.
            BCUIComboBoxDataSourceList<string> list = new BCUIComboBoxDataSourceList<string>();

            list.Add(new BCUIComboBoxItem<string>("AUS", Resources.UI_UctrFiltLabel0));
            list.Add(new BCUIComboBoxItem<string>("5Hz", Resources.UI_UctrFiltLabel1));
            list.Add(new BCUIComboBoxItem<string>("10Hz", Resources.UI_UctrFiltLabel2));
            list.Add(new BCUIComboBoxItem<string>("25Hz", Resources.UI_UctrFiltLabel3));
            list.Add(new BCUIComboBoxItem<string>("50Hz", Resources.UI_UctrFiltLabel4));
            list.Add(new BCUIComboBoxItem<string>("100Hz", Resources.UI_UctrFiltLabel5));
            list.Add(new BCUIComboBoxItem<string>("200Hz", Resources.UI_UctrFiltLabel6));
            list.Add(new BCUIComboBoxItem<string>("400Hz", Resources.UI_UctrFiltLabel7));

            return list;
        }

        public static BCUIComboBoxDataSourceList<int> GetTgewDataList()
        {
            // Values run 1 to 20 with no 0. Each literal label shows a fraction followed by its
            // value in parentheses. For example, value 5 is shown as "1/17 (5)". The fractions are
            // not evenly spaced, so the value cannot be computed from the fraction.
            BCUIComboBoxDataSourceList<int> list = new BCUIComboBoxDataSourceList<int>();

            list.Add(new BCUIComboBoxItem<int>(1, "1/256 (1)"));
            list.Add(new BCUIComboBoxItem<int>(2, "1/128 (2)"));
            list.Add(new BCUIComboBoxItem<int>(3, "1/64 (3)"));
            list.Add(new BCUIComboBoxItem<int>(4, "1/32 (4)"));
            list.Add(new BCUIComboBoxItem<int>(5, "1/17 (5)"));
            list.Add(new BCUIComboBoxItem<int>(6, "1/16 (6)"));
            list.Add(new BCUIComboBoxItem<int>(7, "1/15 (7)"));
            list.Add(new BCUIComboBoxItem<int>(8, "1/14 (8)"));
            list.Add(new BCUIComboBoxItem<int>(9, "1/13 (9)"));
            list.Add(new BCUIComboBoxItem<int>(10, "1/12 (10)"));
            list.Add(new BCUIComboBoxItem<int>(11, "1/11 (11)"));
            list.Add(new BCUIComboBoxItem<int>(12, "1/10 (12)"));
            list.Add(new BCUIComboBoxItem<int>(13, "1/9 (13)"));
            list.Add(new BCUIComboBoxItem<int>(14, "1/8 (14)"));
            list.Add(new BCUIComboBoxItem<int>(15, "1/7 (15)"));
            list.Add(new BCUIComboBoxItem<int>(16, "1/6 (16)"));
            list.Add(new BCUIComboBoxItem<int>(17, "1/5 (17)"));
            list.Add(new BCUIComboBoxItem<int>(18, "1/4 (18)"));
            list.Add(new BCUIComboBoxItem<int>(19, "1/3 (19)"));
            list.Add(new BCUIComboBoxItem<int>(20, "1/2 (20)"));

            return list;
        }

        public static BCUIComboBoxDataSourceList<int> GetInrfDataList()
        {
            // Three int values, 0 to 2, each with the UI_UctrInrfLabel of the same digit.
            BCUIComboBoxDataSourceList<int> list = new BCUIComboBoxDataSourceList<int>();

            list.Add(new BCUIComboBoxItem<int>(0, Resources.UI_UctrInrfLabel0));
            list.Add(new BCUIComboBoxItem<int>(1, Resources.UI_UctrInrfLabel1));
            list.Add(new BCUIComboBoxItem<int>(2, Resources.UI_UctrInrfLabel2));

            return list;
        }

        public static BCUIComboBoxDataSourceList<int> GetInzrDataList()
        {
            // Two int values, 0 and 1, with the matching UI_UctrInzrLabel resources.
            BCUIComboBoxDataSourceList<int> list = new BCUIComboBoxDataSourceList<int>();

            list.Add(new BCUIComboBoxItem<int>(0, Resources.UI_UctrInzrLabel0));
            list.Add(new BCUIComboBoxItem<int>(1, Resources.UI_UctrInzrLabel1));

            return list;
        }

        public static BCUIComboBoxDataSourceList<int> GetEparStatusDataList()
        {
            // Status value 0 is shown as Ready and 1 as Error.
            BCUIComboBoxDataSourceList<int> list = new BCUIComboBoxDataSourceList<int>();

            list.Add(new BCUIComboBoxItem<int>(0, Resources.Ready));
            list.Add(new BCUIComboBoxItem<int>(1, Resources.Error));

            return list;
        }

        public static BCUIComboBoxDataSourceList<int> GetEparEnDatDataList()
        {
            // Values 0 and 1 carry the literal version labels "2.1" and "2.2".
            BCUIComboBoxDataSourceList<int> list = new BCUIComboBoxDataSourceList<int>();

            list.Add(new BCUIComboBoxItem<int>(0, "2.1"));
            list.Add(new BCUIComboBoxItem<int>(1, "2.2"));

            return list;
        }

        public static BCUIComboBoxDataSourceList<int> GetEparSensortypeDataList()
        {
            // Three int values, 0 to 2, labelled with the linear, singleturn and multiturn encoder
            // resources.
            BCUIComboBoxDataSourceList<int> list = new BCUIComboBoxDataSourceList<int>();

            list.Add(new BCUIComboBoxItem<int>(0, Resources.LinearEncoder));
            list.Add(new BCUIComboBoxItem<int>(1, Resources.SingleturnEncoder));
            list.Add(new BCUIComboBoxItem<int>(2, Resources.MultiturnEncoder));
            
            return list;
        }

        public static BCUIComboBoxDataSourceList<int> GetEparFrequencyDataList()
        {
            // Four int values, 0 to 3, with literal frequency labels from "100 kHz" up to "2 MHz".
            BCUIComboBoxDataSourceList<int> list = new BCUIComboBoxDataSourceList<int>();

            list.Add(new BCUIComboBoxItem<int>(0, "100 kHz"));
            list.Add(new BCUIComboBoxItem<int>(1, "200 kHz"));
            list.Add(new BCUIComboBoxItem<int>(2, "1 MHz"));
            list.Add(new BCUIComboBoxItem<int>(3, "2 MHz"));

            return list;
        }

        public static BCUIComboBoxDataSourceList<int> GetEparMeaslenUnitDataList()
        {
            // Four int values, 0 to 3, with literal unit labels. Value 1 uses the plain-text "um".
            BCUIComboBoxDataSourceList<int> list = new BCUIComboBoxDataSourceList<int>();

            list.Add(new BCUIComboBoxItem<int>(0, "TP"));
            list.Add(new BCUIComboBoxItem<int>(1, "um"));
            list.Add(new BCUIComboBoxItem<int>(2, "mm"));
            list.Add(new BCUIComboBoxItem<int>(3, "m"));

            return list;
        }

        public static BCUIComboBoxDataSourceList<int> GetSsenDataList()
        {
            // Builds the same three encoder entries as GetEparSensortypeDataList, as a separate
            // list.
            BCUIComboBoxDataSourceList<int> list = new BCUIComboBoxDataSourceList<int>();

            list.Add(new BCUIComboBoxItem<int>(0, Resources.LinearEncoder));
            list.Add(new BCUIComboBoxItem<int>(1, Resources.SingleturnEncoder));
            list.Add(new BCUIComboBoxItem<int>(2, Resources.MultiturnEncoder));

            return list;
        }

        public static BCUIComboBoxDataSourceList<int> GetSkodDataList()
        {
            // Value 0 is shown as Binary and 1 as Gray.
            BCUIComboBoxDataSourceList<int> list = new BCUIComboBoxDataSourceList<int>();

            list.Add(new BCUIComboBoxItem<int>(0, Resources.Binary));
            list.Add(new BCUIComboBoxItem<int>(1, Resources.Gray));

            return list;
        }

        public static BCUIComboBoxDataSourceList<int> GetSforDataList()
        {
            // Value 0 is shown as RightAligned and 1 as Tree.
            BCUIComboBoxDataSourceList<int> list = new BCUIComboBoxDataSourceList<int>();

            list.Add(new BCUIComboBoxItem<int>(0, Resources.RightAligned));
            list.Add(new BCUIComboBoxItem<int>(1, Resources.Tree));

            return list;
        }

        public static BCUIComboBoxDataSourceList<int> GetSparDataList()
        {
            // Value 0 reuses the shared Off label and value 1 shows Even.
            BCUIComboBoxDataSourceList<int> list = new BCUIComboBoxDataSourceList<int>();

            list.Add(new BCUIComboBoxItem<int>(0, Resources.Off));
            list.Add(new BCUIComboBoxItem<int>(1, Resources.Even));

            return list;
        }

        public static BCUIComboBoxDataSourceList<int> GetStakDataList()
        {
            // Holds the first three entries of GetEparFrequencyDataList, values 0 to 2. There is
            // no "2 MHz" option.
            BCUIComboBoxDataSourceList<int> list = new BCUIComboBoxDataSourceList<int>();

            list.Add(new BCUIComboBoxItem<int>(0, "100 kHz"));
            list.Add(new BCUIComboBoxItem<int>(1, "200 kHz"));
            list.Add(new BCUIComboBoxItem<int>(2, "1 MHz"));

            return list;
        }

        public static BCUIComboBoxDataSourceList<int> GetCommunicationSecurityMode()
        {
            // Two int values, 0 and 1, with the UI_UctrCommLabel resources.
            BCUIComboBoxDataSourceList<int> list = new BCUIComboBoxDataSourceList<int>();

            list.Add(new BCUIComboBoxItem<int>(0, Resources.UI_UctrCommLabel0));
            list.Add(new BCUIComboBoxItem<int>(1, Resources.UI_UctrCommLabel1));

            return list;
        }

        public static BCUIComboBoxDataSourceList<int> GetOnOffText()
        {
            // A general two-state list: 0 is Off and 1 is On.
            BCUIComboBoxDataSourceList<int> list = new BCUIComboBoxDataSourceList<int>();

            list.Add(new BCUIComboBoxItem<int>(0, Resources.Off));
            list.Add(new BCUIComboBoxItem<int>(1, Resources.On));

            return list;
        }


        // ##### SYSTEM #####

        public static BCUIComboBoxDataSourceList<string> GetPbinDataListProfibus()
        {
            // Key SPS shows UI_UctrlPbinValue1 and key PRO shows UI_UctrlPbinValue0, so list order
            // differs from resource numbering.
            BCUIComboBoxDataSourceList<string> list = new BCUIComboBoxDataSourceList<string>();

            list.Add(new BCUIComboBoxItem<string>("SPS", Resources.UI_UctrlPbinValue1));
            list.Add(new BCUIComboBoxItem<string>("PRO", Resources.UI_UctrlPbinValue0));
            
            return list;
        }

        public static BCUIComboBoxDataSourceList<string> GetPmemDataListProfibus()
        {
            // Keys AUTO and STD, labelled with the PbPmem resources.
            BCUIComboBoxDataSourceList<string> list = new BCUIComboBoxDataSourceList<string>();

            list.Add(new BCUIComboBoxItem<string>("AUTO", Resources.PbPmemAuto));
            list.Add(new BCUIComboBoxItem<string>("STD", Resources.PbPmemStandard));

            return list;
        }

        // ##### OPERAND #####

        public static string GetOperationText(int id)
        {
            // Maps operation codes 0 to 3 to the symbols +, -, * and / in that order.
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
            }
            // Any other code, including negative ones, yields an empty string rather than an
            // error.
            return "";
        }

        private static int GetOperandValue(string name, object parameter)
        {
            // Tries both parameter types with "as", so a non-matching object gives null instead of
            // an exception.
            D9310ParameterProgram programParameter = parameter as D9310ParameterProgram;
            DC9310MeasParameter measparameter = parameter as DC9310MeasParameter;

            // A program parameter takes priority. If the object is not one, the measurement cast
            // is used instead. If the object is neither type, measparameter is null and the call
            // below throws a NullReferenceException.
            if (programParameter != null)
                return programParameter.GetValue<int>(name);
            else
                return measparameter.GetValue<int>(name);
        }

        public static string GetOperandText(int id, object parameter)
        {
            // Keeps the caller's parameter object for the lookups that certain operand ids make
            // through GetOperandValue.
            object selParam = parameter;
            // Starts as an empty string, which is returned unchanged for any id that no case
            // matches.
            string rtnString = string.Empty;

            // The hundreds digit picks a family of operands and the low digits pick the variant.
            // Families that repeat, such as 2xx to 4xx, 5xx and 6xx, or 7xx and 8xx, share one
            // case and derive their index from the id.
            switch (id)
            {
                // Id 0 is the off state and needs no channel letter.
                case 0:
                    rtnString = Resources.UI_UctrlOperationButtonOff;
                    break;

                // Ids 100 to 103 alternate X and Y: the two start texts, then the two end texts.
                case 100:
                    rtnString = string.Format(Resources.UI_UctrlOperationButtonStartA, "X");
                    break;

                case 101:
                    rtnString = string.Format(Resources.UI_UctrlOperationButtonStartA, "Y");
                    break;

                case 102:
                    rtnString = string.Format(Resources.UI_UctrlOperationButtonEndA, "X");
                    break;

                case 103:
                    rtnString = string.Format(Resources.UI_UctrlOperationButtonEndA, "Y");
                    break;

                // Ids 104 to 111 count through two letters. The first argument is X for 104 to 107
                // and Y for 108 to 111. Within each group of four come max with X, max with Y, min
                // with X and min with Y. For example, id 109 formats AbsAMaxB with "Y", "Y".
                case 104:
                    rtnString = string.Format(Resources.UI_UctrlOperationButtonAbsAMaxB, "X", "X");
                    break;

                case 105:
                    rtnString = string.Format(Resources.UI_UctrlOperationButtonAbsAMaxB, "X", "Y");
                    break;

                case 106:
                    rtnString = string.Format(Resources.UI_UctrlOperationButtonAbsAMinB, "X", "X");
                    break;

                case 107:
                    rtnString = string.Format(Resources.UI_UctrlOperationButtonAbsAMinB, "X", "Y");
                    break;

                case 108:
                    rtnString = string.Format(Resources.UI_UctrlOperationButtonAbsAMaxB, "Y", "X");
                    break;

                case 109:
                    rtnString = string.Format(Resources.UI_UctrlOperationButtonAbsAMaxB, "Y", "Y");
                    break;

                case 110:
                    rtnString = string.Format(Resources.UI_UctrlOperationButtonAbsAMinB, "Y", "X");
                    break;

                case 111:
                    rtnString = string.Format(Resources.UI_UctrlOperationButtonAbsAMinB, "Y", "Y");
                    break;

                case 112:
                    rtnString = string.Format(Resources.UI_UctrlOperationButtonUmkehrpunktA, "X");
                    break;

                case 113:
                    rtnString = string.Format(Resources.UI_UctrlOperationButtonUmkehrpunktA, "Y");
                    break;

                case 200:
                case 300:
                case 400:
                    // Division binds tighter than +, so (id - 100) / 100 is computed first as an
                    // int. That int is then appended to the _W resource text. For example, id 300
                    // gives 200 / 100 = 2, so the label is the _W text followed by "2"; ids 200
                    // and 400 give 1 and 3.
                    rtnString = string.Format(Resources.UI_UctrlOperationButtonAEntryB, Resources.UI_UctrlOperationButton_W + (id - 100) / 100, "X");
                    break;

                case 201:
                case 301:
                case 401:
                    rtnString = string.Format(Resources.UI_UctrlOperationButtonAEntryB, Resources.UI_UctrlOperationButton_W + (id - 100) / 100, "Y");
                    break;

                case 202:
                case 302:
                case 402:
                    rtnString = string.Format(Resources.UI_UctrlOperationButtonAExitB, Resources.UI_UctrlOperationButton_W + (id - 100) / 100, "X");
                    break;

                case 203:
                case 303:
                case 403:
                    rtnString = string.Format(Resources.UI_UctrlOperationButtonAExitB, Resources.UI_UctrlOperationButton_W + (id - 100) / 100, "Y");
                    break;

                case 204:
                case 304:
                case 404:
                    // The min/max formats receive a third argument, passed as an empty string, in
                    // addition to the window label and channel.
                    rtnString = string.Format(Resources.UI_UctrlOperationButtonAAbsMinB, Resources.UI_UctrlOperationButton_W + (id - 100) / 100, "X", "");
                    break;

                case 205:
                case 305:
                case 405:
                    rtnString = string.Format(Resources.UI_UctrlOperationButtonAAbsMinB, Resources.UI_UctrlOperationButton_W + (id - 100) / 100, "Y", "");
                    break;

                case 206:
                case 306:
                case 406:
                    rtnString = string.Format(Resources.UI_UctrlOperationButtonAAbsMaxB, Resources.UI_UctrlOperationButton_W + (id - 100) / 100, "X", "");
                    break;

                case 207:
                case 307:
                case 407:
                    rtnString = string.Format(Resources.UI_UctrlOperationButtonAAbsMaxB, Resources.UI_UctrlOperationButton_W + (id - 100) / 100, "Y", "");
                    break;

                case 208:
                case 308:
                case 408:
                    // Ids x08 to x11 cover min and max for X, then min and max for Y. The number
                    // label is derived the same way as for the entry and exit cases.
                    rtnString = string.Format(Resources.UI_UctrlOperationButtonAPosBMin, Resources.UI_UctrlOperationButton_W + (id - 100) / 100, "X");
                    break;

                case 209:
                case 309:
                case 409:
                    rtnString = string.Format(Resources.UI_UctrlOperationButtonAPosBMax, Resources.UI_UctrlOperationButton_W + (id - 100) / 100, "X");
                    break;

                case 210:
                case 310:
                case 410:
                    rtnString = string.Format(Resources.UI_UctrlOperationButtonAPosBMin, Resources.UI_UctrlOperationButton_W + (id - 100) / 100, "Y");
                    break;

                case 211:
                case 311:
                case 411:
                    rtnString = string.Format(Resources.UI_UctrlOperationButtonAPosBMax, Resources.UI_UctrlOperationButton_W + (id - 100) / 100, "Y");
                    break;

                case 500:
                case 600:
                    // In the 5xx/6xx family the number is passed as a plain int argument, not
                    // appended to a resource. (id - 400) / 100 gives 1 for 500 and 2 for 600.
                    rtnString = string.Format(Resources.UI_UctrlOperationButtonTfAEntryB, (id - 400) / 100, "X");
                    break;

                case 501:
                case 601:
                    rtnString = string.Format(Resources.UI_UctrlOperationButtonTfAEntryB, (id - 400) / 100, "Y");
                    break;

                case 502:
                case 602:
                    rtnString = string.Format(Resources.UI_UctrlOperationButtonTfAExitB, (id - 400) / 100, "X");
                    break;

                case 503:
                case 603:
                    rtnString = string.Format(Resources.UI_UctrlOperationButtonTfAExitB, (id - 400) / 100, "Y");
                    break;

                case 504:
                case 604:
                    // The id picks which setting to read: 504 reads TTYP_1 and 604 reads TTYP_2. A
                    // stored 0 gives "X" and any other value gives "Y". The lookup needs a valid
                    // parameter object.
                    rtnString = string.Format(Resources.UI_UctrlOperationButtonTfAPosBmin, (id - 400) / 100, (GetOperandValue(id == 504 ? "TTYP_1" : "TTYP_2", selParam) == 0 ? "X" : "Y"));
                    break;

                case 505:
                case 605:
                    rtnString = string.Format(Resources.UI_UctrlOperationButtonTfAPosBmax, (id - 400) / 100, (GetOperandValue(id == 505 ? "TTYP_1" : "TTYP_2", selParam) == 0 ? "X" : "Y"));
                    break;

                case 506:
                case 606:
                    // Here the TTYP value chooses the whole format string, not just a letter, and
                    // only the number is passed in. For example, id 606 with TTYP_2 = 1 formats
                    // the XMinUnt resource with 2.
                    rtnString = string.Format((GetOperandValue(id == 506 ? "TTYP_1" : "TTYP_2", selParam) == 0 ? Resources.UI_UctrlOperationButtonCoordinateTfAPosYMinLi : Resources.UI_UctrlOperationButtonCoordinateTfAPosXMinUnt), (id - 400) / 100);
                    break;

                case 507:
                case 607:
                    rtnString = string.Format((GetOperandValue(id == 507 ? "TTYP_1" : "TTYP_2", selParam) == 0 ? Resources.UI_UctrlOperationButtonCoordinateTfAPosYMaxLi : Resources.UI_UctrlOperationButtonCoordinateTfAPosXMaxUnt), (id - 400) / 100);
                    break;

                case 508:
                case 608:
                    rtnString = string.Format((GetOperandValue(id == 508 ? "TTYP_1" : "TTYP_2", selParam) == 0 ? Resources.UI_UctrlOperationButtonCoordinateTfAPosYMinRe : Resources.UI_UctrlOperationButtonCoordinateTfAPosXMinOb), (id - 400) / 100);
                    break;

                case 509:
                case 609:
                    rtnString = string.Format((GetOperandValue(id == 509 ? "TTYP_1" : "TTYP_2", selParam) == 0 ? Resources.UI_UctrlOperationButtonCoordinateTfAPosYMaxRe : Resources.UI_UctrlOperationButtonCoordinateTfAPosXMaxOb), (id - 400) / 100);
                    break;

                case 700:
                case 800:
                    // For the 7xx/8xx family, (id - 600) / 100 yields 1 for 700 and 2 for 800.
                    rtnString = string.Format(Resources.UI_UctrlOperationButtonSwADurchB, (id - 600) / 100, "X");
                    break;

                case 701:
                case 801:
                    rtnString = string.Format(Resources.UI_UctrlOperationButtonSwADurchB, (id - 600) / 100, "Y");
                    break;

                case 702:
                case 802:
                    // This format takes only the number, with no channel letter.
                    rtnString = string.Format(Resources.UI_UctrlOperationButtonPosSchwelle, (id - 600) / 100);
                    break;

                case 703:
                case 803:
                    // The mapping is the reverse of the TTYP cases: a stored STYP value of 0 gives
                    // "Y" and any other value gives "X". Id 703 reads STYP_1 and 803 reads STYP_2.
                    rtnString = string.Format(Resources.UI_UctrlOperationButtonSwAPosBMin, (id - 600) / 100, (GetOperandValue(id == 703 ? "STYP_1" : "STYP_2", selParam) == 0 ? "Y" : "X"));
                    break;

                case 704:
                case 804:
                    rtnString = string.Format(Resources.UI_UctrlOperationButtonSwAPosBMax, (id - 600) / 100, (GetOperandValue(id == 704 ? "STYP_1" : "STYP_2", selParam) == 0 ? "Y" : "X"));
                    break;

                case 900:
                    // The 9xx family has a single instance, so an empty string fills the slot that
                    // other families use for a number.
                    rtnString = string.Format(Resources.UI_UctrlOperationButtonHkAEinB, "", "X");
                    break;

                case 901:
                    rtnString = string.Format(Resources.UI_UctrlOperationButtonHkAEinB, "", "Y");
                    break;

                case 902:
                    rtnString = string.Format(Resources.UI_UctrlOperationButtonHkAAusB, "", "X");
                    break;

                case 903:
                    rtnString = string.Format(Resources.UI_UctrlOperationButtonHkAAusB, "", "Y");
                    break;

                case 904:
                    // Both 904 and 905 read HKES_1, the only HKES setting consulted. Values 0 and
                    // 1 give "X" and any other value gives "Y", so a stored 2 or 3 yields "Y".
                    rtnString = string.Format(Resources.UI_UctrlOperationButtonHkAStartB, "", (((GetOperandValue("HKES_1", selParam) == 0) || (GetOperandValue("HKES_1", selParam) == 1)) ? "X" : "Y"));
                    break;

                case 905:
                    rtnString = string.Format(Resources.UI_UctrlOperationButtonHkAEndeB, "", (((GetOperandValue("HKES_1", selParam) == 0) || (GetOperandValue("HKES_1", selParam) == 1)) ? "X" : "Y"));
                    break;
            }

            // Unknown ids, such as 114, 212 or 906, return the empty string set at the start.
            return rtnString;
        }

        /// <summary>
        /// Produces the same labels as the parameter-based overload, but the caller supplies the
        /// channel setting directly instead of it being read from a parameter object. One value
        /// serves three different rules. For example, channelXodY = 1 gives "Y" for id 504, "X" for
        /// id 703 and "X" for id 904.
        /// </summary>
        public static string GetOperandText(int id, int channelXodY)
        {
            // Empty by default; ids without a case return it as is.
            string rtnString = string.Empty;

            // The case layout and index arithmetic match the other overload, so each label change
            // must be made in both switches to keep them in step.
            switch (id)
            {
                case 0:
                    rtnString = Resources.UI_UctrlOperationButtonOff;
                    break;

                case 100:
                    rtnString = string.Format(Resources.UI_UctrlOperationButtonStartA, "X");
                    break;

                case 101:
                    rtnString = string.Format(Resources.UI_UctrlOperationButtonStartA, "Y");
                    break;

                case 102:
                    rtnString = string.Format(Resources.UI_UctrlOperationButtonEndA, "X");
                    break;

                case 103:
                    rtnString = string.Format(Resources.UI_UctrlOperationButtonEndA, "Y");
                    break;

                case 104:
                    rtnString = string.Format(Resources.UI_UctrlOperationButtonAbsAMaxB, "X", "X");
                    break;

                case 105:
                    rtnString = string.Format(Resources.UI_UctrlOperationButtonAbsAMaxB, "X", "Y");
                    break;

                case 106:
                    rtnString = string.Format(Resources.UI_UctrlOperationButtonAbsAMinB, "X", "X");
                    break;

                case 107:
                    rtnString = string.Format(Resources.UI_UctrlOperationButtonAbsAMinB, "X", "Y");
                    break;

                case 108:
                    rtnString = string.Format(Resources.UI_UctrlOperationButtonAbsAMaxB, "Y", "X");
                    break;

                case 109:
                    rtnString = string.Format(Resources.UI_UctrlOperationButtonAbsAMaxB, "Y", "Y");
                    break;

                case 110:
                    rtnString = string.Format(Resources.UI_UctrlOperationButtonAbsAMinB, "Y", "X");
                    break;

                case 111:
                    rtnString = string.Format(Resources.UI_UctrlOperationButtonAbsAMinB, "Y", "Y");
                    break;

                case 112:
                    rtnString = string.Format(Resources.UI_UctrlOperationButtonUmkehrpunktA, "X");
                    break;

                case 113:
                    rtnString = string.Format(Resources.UI_UctrlOperationButtonUmkehrpunktA, "Y");
                    break;

                case 200:
                case 300:
                case 400:
                    // The same precedence applies here: (id - 100) / 100 is an int appended to the
                    // _W text, giving 1, 2 or 3 for the 2xx, 3xx and 4xx blocks.
                    rtnString = string.Format(Resources.UI_UctrlOperationButtonAEntryB, Resources.UI_UctrlOperationButton_W + (id - 100) / 100, "X");
                    break;

                case 201:
                case 301:
                case 401:
                    rtnString = string.Format(Resources.UI_UctrlOperationButtonAEntryB, Resources.UI_UctrlOperationButton_W + (id - 100) / 100, "Y");
                    break;

                case 202:
                case 302:
                case 402:
                    rtnString = string.Format(Resources.UI_UctrlOperationButtonAExitB, Resources.UI_UctrlOperationButton_W + (id - 100) / 100, "X");
                    break;

                case 203:
                case 303:
                case 403:
                    rtnString = string.Format(Resources.UI_UctrlOperationButtonAExitB, Resources.UI_UctrlOperationButton_W + (id - 100) / 100, "Y");
                    break;

                case 204:
                case 304:
                case 404:
                    rtnString = string.Format(Resources.UI_UctrlOperationButtonAAbsMinB, Resources.UI_UctrlOperationButton_W + (id - 100) / 100, "X", "");
                    break;

                case 205:
                case 305:
                case 405:
                    rtnString = string.Format(Resources.UI_UctrlOperationButtonAAbsMinB, Resources.UI_UctrlOperationButton_W + (id - 100) / 100, "Y", "");
                    break;

                case 206:
                case 306:
                case 406:
                    rtnString = string.Format(Resources.UI_UctrlOperationButtonAAbsMaxB, Resources.UI_UctrlOperationButton_W + (id - 100) / 100, "X", "");
                    break;

                case 207:
                case 307:
                case 407:
                    rtnString = string.Format(Resources.UI_UctrlOperationButtonAAbsMaxB, Resources.UI_UctrlOperationButton_W + (id - 100) / 100, "Y", "");
                    break;

                case 208:
                case 308:
                case 408:
                    rtnString = string.Format(Resources.UI_UctrlOperationButtonAPosBMin, Resources.UI_UctrlOperationButton_W + (id - 100) / 100, "X");
                    break;

                case 209:
                case 309:
                case 409:
                    rtnString = string.Format(Resources.UI_UctrlOperationButtonAPosBMax, Resources.UI_UctrlOperationButton_W + (id - 100) / 100, "X");
                    break;

                case 210:
                case 310:
                case 410:
                    rtnString = string.Format(Resources.UI_UctrlOperationButtonAPosBMin, Resources.UI_UctrlOperationButton_W + (id - 100) / 100, "Y");
                    break;

                case 211:
                case 311:
                case 411:
                    rtnString = string.Format(Resources.UI_UctrlOperationButtonAPosBMax, Resources.UI_UctrlOperationButton_W + (id - 100) / 100, "Y");
                    break;

                case 500:
                case 600:
                    rtnString = string.Format(Resources.UI_UctrlOperationButtonTfAEntryB, (id - 400) / 100, "X");
                    break;

                case 501:
                case 601:
                    rtnString = string.Format(Resources.UI_UctrlOperationButtonTfAEntryB, (id - 400) / 100, "Y");
                    break;

                case 502:
                case 602:
                    rtnString = string.Format(Resources.UI_UctrlOperationButtonTfAExitB, (id - 400) / 100, "X");
                    break;

                case 503:
                case 603:
                    rtnString = string.Format(Resources.UI_UctrlOperationButtonTfAExitB, (id - 400) / 100, "Y");
                    break;

                case 504:
                case 604:
                    // channelXodY takes the place of the TTYP_1/TTYP_2 lookup: 0 gives "X" and
                    // anything else gives "Y". The same value is used for both the 504 and the 604
                    // ids.
                    rtnString = string.Format(Resources.UI_UctrlOperationButtonTfAPosBmin, (id - 400) / 100, (channelXodY == 0 ? "X" : "Y"));
                    break;

                case 505:
                case 605:
                    rtnString = string.Format(Resources.UI_UctrlOperationButtonTfAPosBmax, (id - 400) / 100, (channelXodY == 0 ? "X" : "Y"));
                    break;

                case 506:
                case 606:
                    // channelXodY chooses between the YMin Li format and the XMin Unt format. The
                    // number (id - 400) / 100 is the only argument.
                    rtnString = string.Format((channelXodY == 0 ? Resources.UI_UctrlOperationButtonCoordinateTfAPosYMinLi : Resources.UI_UctrlOperationButtonCoordinateTfAPosXMinUnt), (id - 400) / 100);
                    break;

                case 507:
                case 607:
                    rtnString = string.Format((channelXodY == 0 ? Resources.UI_UctrlOperationButtonCoordinateTfAPosYMaxLi : Resources.UI_UctrlOperationButtonCoordinateTfAPosXMaxUnt), (id - 400) / 100);
                    break;

                case 508:
                case 608:
                    rtnString = string.Format((channelXodY == 0 ? Resources.UI_UctrlOperationButtonCoordinateTfAPosYMinRe : Resources.UI_UctrlOperationButtonCoordinateTfAPosXMinOb), (id - 400) / 100);
                    break;

                case 509:
                case 609:
                    rtnString = string.Format((channelXodY == 0 ? Resources.UI_UctrlOperationButtonCoordinateTfAPosYMaxRe : Resources.UI_UctrlOperationButtonCoordinateTfAPosXMaxOb), (id - 400) / 100);
                    break;

                case 700:
                case 800:
                    rtnString = string.Format(Resources.UI_UctrlOperationButtonSwADurchB, (id - 600) / 100, "X");
                    break;

                case 701:
                case 801:
                    rtnString = string.Format(Resources.UI_UctrlOperationButtonSwADurchB, (id - 600) / 100, "Y");
                    break;

                case 702:
                case 802:
                    rtnString = string.Format(Resources.UI_UctrlOperationButtonPosSchwelle, (id - 600) / 100);
                    break;

                case 703:
                case 803:
                    // Here channelXodY follows the STYP rule: 0 gives "Y" and anything else gives
                    // "X".
                    rtnString = string.Format(Resources.UI_UctrlOperationButtonSwAPosBMin, (id - 600) / 100, (channelXodY == 0 ? "Y" : "X"));
                    break;

                case 704:
                case 804:
                    rtnString = string.Format(Resources.UI_UctrlOperationButtonSwAPosBMax, (id - 600) / 100, (channelXodY == 0 ? "Y" : "X"));
                    break;

                case 900:
                    rtnString = string.Format(Resources.UI_UctrlOperationButtonHkAEinB, "", "X");
                    break;

                case 901:
                    rtnString = string.Format(Resources.UI_UctrlOperationButtonHkAEinB, "", "Y");
                    break;

                case 902:
                    rtnString = string.Format(Resources.UI_UctrlOperationButtonHkAAusB, "", "X");
                    break;

                case 903:
                    rtnString = string.Format(Resources.UI_UctrlOperationButtonHkAAusB, "", "Y");
                    break;

                case 904:
                    // Here channelXodY follows the HKES rule: 0 or 1 gives "X" and any other value
                    // gives "Y".
                    rtnString = string.Format(Resources.UI_UctrlOperationButtonHkAStartB, "", (((channelXodY == 0) || (channelXodY == 1)) ? "X" : "Y"));
                    break;

                case 905:
                    rtnString = string.Format(Resources.UI_UctrlOperationButtonHkAEndeB, "", (((channelXodY == 0) || (channelXodY == 1)) ? "X" : "Y"));
                    break;
            }

            // Returns the formatted label, or the empty string for an unmatched id.
            return rtnString;
        }

        public static string GetLOGDataCodeText(int id)
        {
            // Maps the listed log data codes to their DeviceLOGDataCodeText resources. The codes
            // are not contiguous: 1 to 5, 32 to 45 with gaps, and 128 to 144.
            switch (id)
            {
                case 1:
                    return Resources.DeviceLOGDataCodeText001;

                case 2:
                    return Resources.DeviceLOGDataCodeText002;

                case 3:
                    return Resources.DeviceLOGDataCodeText003;

                case 4:
                    return Resources.DeviceLOGDataCodeText004;

                case 5:
                    return Resources.DeviceLOGDataCodeText005;

                case 32:
                    return Resources.DeviceLOGDataCodeText032;

                case 33:
                    return Resources.DeviceLOGDataCodeText033;

                case 35:
                    return Resources.DeviceLOGDataCodeText035;

                case 36:
                    return Resources.DeviceLOGDataCodeText036;

                case 38:
                    return Resources.DeviceLOGDataCodeText038;

                case 39:
                    return Resources.DeviceLOGDataCodeText039;

                case 40:
                    return Resources.DeviceLOGDataCodeText040;

                case 42:
                    return Resources.DeviceLOGDataCodeText042;

                case 43:
                    return Resources.DeviceLOGDataCodeText043;

                case 44:
                    return Resources.DeviceLOGDataCodeText044;

                case 45:
                    return Resources.DeviceLOGDataCodeText045;

                case 128:
                    return Resources.DeviceLOGDataCodeText128;

                case 129:
                    return Resources.DeviceLOGDataCodeText129;

                case 130:
                    return Resources.DeviceLOGDataCodeText130;

                case 131:
                    return Resources.DeviceLOGDataCodeText131;

                case 132:
                    return Resources.DeviceLOGDataCodeText132;

                case 133:
                    return Resources.DeviceLOGDataCodeText133;

                case 134:
                    return Resources.DeviceLOGDataCodeText134;

                case 135:
                    return Resources.DeviceLOGDataCodeText135;

                case 136:
                    return Resources.DeviceLOGDataCodeText136;

                case 137:
                    return Resources.DeviceLOGDataCodeText137;

                case 138:
                    return Resources.DeviceLOGDataCodeText138;

                case 139:
                    return Resources.DeviceLOGDataCodeText139;

                case 140:
                    return Resources.DeviceLOGDataCodeText140;

                case 141:
                    return Resources.DeviceLOGDataCodeText141;

                case 142:
                    return Resources.DeviceLOGDataCodeText142;

                case 143:
                    return Resources.DeviceLOGDataCodeText143;

                case 144:
                    return Resources.DeviceLOGDataCodeText144;

                // Codes 34, 37 and 41 are named explicitly but only break out of the switch. They
                // end in the same error text as any unlisted code.
                case 34:
                case 37:
                case 41:
                    break;
            }
            // Returned for any code without its own case, such as 0, 6 or 145.
            return "ERROR MISSED LOGDataCodeText";
        }

        public static string GetLOGDataAccessText(int id)
        {
            // Only access codes 0, 1, 2 and 4 have texts. Code 3 falls to the default.
            switch (id)
            {
                case 0:
                    return Resources.DeviceLOGDataAccessText0;

                case 1:
                    return Resources.DeviceLOGDataAccessText1;

                case 2:
                    return Resources.DeviceLOGDataAccessText2;

                case 4:
                    return Resources.DeviceLOGDataAccessText4;

                // Any other access code gets this fixed error string instead of a resource.
                default:
                    return "ERROR MISSED LOGDataAccessText";
            }
        }

        public static BCUIComboBoxDataSourceList<BCRMeasDataAcquisitionDepth> GetMeasurementDatadepthText()
        {
            // Two acquisition depths, each with its matching resource label. The enum member
            // itself is the stored value.
            BCUIComboBoxDataSourceList<BCRMeasDataAcquisitionDepth> list = new BCUIComboBoxDataSourceList<BCRMeasDataAcquisitionDepth>();
            
            list.Add(new BCUIComboBoxItem<BCRMeasDataAcquisitionDepth>(BCRMeasDataAcquisitionDepth.TotalAndEvaluationElementResultsToMain, Resources.TotalAndEvaluationElementResults));
            list.Add(new BCUIComboBoxItem<BCRMeasDataAcquisitionDepth>(BCRMeasDataAcquisitionDepth.TotalEvaluationResultsAndMeasurementCurveToMain, Resources.TotalEvaluationResultsAndMeasurementCurve));
            return list;
        }

        public static BCUIComboBoxDataSourceList<EBCPMeasGroupeType> GetMeasurementGroupeTypesText()
        {
            BCUIComboBoxDataSourceList<EBCPMeasGroupeType> list = new BCUIComboBoxDataSourceList<EBCPMeasGroupeType>();

            // The labels come from the enum's ToString, so they are the member names themselves
            // and not localized resources. Renaming an enum member would change what is displayed.
            list.Add(new BCUIComboBoxItem<EBCPMeasGroupeType>(EBCPMeasGroupeType.Manuell, EBCPMeasGroupeType.Manuell.ToString()));
            list.Add(new BCUIComboBoxItem<EBCPMeasGroupeType>(EBCPMeasGroupeType.Inspektionslos, EBCPMeasGroupeType.Inspektionslos.ToString()));
            list.Add(new BCUIComboBoxItem<EBCPMeasGroupeType>(EBCPMeasGroupeType.Schicht, EBCPMeasGroupeType.Schicht.ToString()));
            list.Add(new BCUIComboBoxItem<EBCPMeasGroupeType>(EBCPMeasGroupeType.Tag, EBCPMeasGroupeType.Tag.ToString()));
            return list;
        }



        public static BCUIComboBoxDataSourceList<EBCPMeasDokuBatchMode> GetMeasurementChargeText()
        {
            BCUIComboBoxDataSourceList<EBCPMeasDokuBatchMode> list = new BCUIComboBoxDataSourceList<EBCPMeasDokuBatchMode>();

            // Four batch modes. The Manually member is labelled with the shared ManualCaption
            // resource.
            list.Add(new BCUIComboBoxItem<EBCPMeasDokuBatchMode>(EBCPMeasDokuBatchMode.Day, Resources.Day));
            list.Add(new BCUIComboBoxItem<EBCPMeasDokuBatchMode>(EBCPMeasDokuBatchMode.CalendarWeek, Resources.CalendarWeek));
            list.Add(new BCUIComboBoxItem<EBCPMeasDokuBatchMode>(EBCPMeasDokuBatchMode.Month, Resources.Month));
            list.Add(new BCUIComboBoxItem<EBCPMeasDokuBatchMode>(EBCPMeasDokuBatchMode.Manually, Resources.ManualCaption));
            return list;
        }

        public static BCUIComboBoxDataSourceList<EBCPMeasDokuSerialMode> GetMeasurementSnCounterText()
        {
            BCUIComboBoxDataSourceList<EBCPMeasDokuSerialMode> list = new BCUIComboBoxDataSourceList<EBCPMeasDokuSerialMode>();

            // Serial modes come in pairs, each counted either for every done part or only for OK
            // parts, at serial, batch and component level. External is shown as
            // DevicePieceCounter.
            list.Add(new BCUIComboBoxItem<EBCPMeasDokuSerialMode>(EBCPMeasDokuSerialMode.SerialOnlyForDone, Resources.RunningCounter));
            list.Add(new BCUIComboBoxItem<EBCPMeasDokuSerialMode>(EBCPMeasDokuSerialMode.SerialOnlyForOk, Resources.RunningCounterAtOk));
            list.Add(new BCUIComboBoxItem<EBCPMeasDokuSerialMode>(EBCPMeasDokuSerialMode.BatchOnlyForDone, Resources.RunningCounterPerBatch));
            list.Add(new BCUIComboBoxItem<EBCPMeasDokuSerialMode>(EBCPMeasDokuSerialMode.BatchOnlyForOk, Resources.RunningCounterPerBatchAtOk));
            list.Add(new BCUIComboBoxItem<EBCPMeasDokuSerialMode>(EBCPMeasDokuSerialMode.ComponentOnlyForDone, Resources.RunningCounterPerComponent));
            list.Add(new BCUIComboBoxItem<EBCPMeasDokuSerialMode>(EBCPMeasDokuSerialMode.ComponentOnlyForOk, Resources.RunningCounterPerComponentAtOk));
            list.Add(new BCUIComboBoxItem<EBCPMeasDokuSerialMode>(EBCPMeasDokuSerialMode.External, Resources.DevicePieceCounter));
            // Disabled comes last and reuses the shared Off label.
            list.Add(new BCUIComboBoxItem<EBCPMeasDokuSerialMode>(EBCPMeasDokuSerialMode.Disabled, Resources.Off));
            return list;
        }

        public static BCUIComboBoxDataSourceList<EBCPMeasDokuSerialParameterMode> GetMeasurementSnParameterText()
        {
            BCUIComboBoxDataSourceList<EBCPMeasDokuSerialParameterMode> list = new BCUIComboBoxDataSourceList<EBCPMeasDokuSerialParameterMode>();

            // Manual entry first, then serial number 1 or 2 taken from the device.
            list.Add(new BCUIComboBoxItem<EBCPMeasDokuSerialParameterMode>(EBCPMeasDokuSerialParameterMode.Manually, Resources.ManualCaption));
            list.Add(new BCUIComboBoxItem<EBCPMeasDokuSerialParameterMode>(EBCPMeasDokuSerialParameterMode.SN1FromDevice, Resources.SN1FromDevice));
            list.Add(new BCUIComboBoxItem<EBCPMeasDokuSerialParameterMode>(EBCPMeasDokuSerialParameterMode.SN2FromDevice, Resources.SN2FromDevice));
            return list;
        }

        public static BCUIComboBoxDataSourceList<EBCPMeasDokuComponentMode> GetMeasurementComponentText()
        {
            BCUIComboBoxDataSourceList<EBCPMeasDokuComponentMode> list = new BCUIComboBoxDataSourceList<EBCPMeasDokuComponentMode>();

            // ByProgram is shown with the ManualCaption label and ByDeviceProgram with
            // ProgramNameFromDevice, so the displayed text does not match the member name.
            list.Add(new BCUIComboBoxItem<EBCPMeasDokuComponentMode>(EBCPMeasDokuComponentMode.ByProgram, Resources.ManualCaption));
            list.Add(new BCUIComboBoxItem<EBCPMeasDokuComponentMode>(EBCPMeasDokuComponentMode.ByDeviceProgram, Resources.ProgramNameFromDevice));
            return list;
        }

        #endregion public Methods
    }
}
