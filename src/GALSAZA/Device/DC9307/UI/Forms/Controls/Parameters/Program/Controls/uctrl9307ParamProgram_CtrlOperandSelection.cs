/*
 * Shows the selected operand as the text of a single button and lets the user pick another from a
 * context menu that is built anew on every click. Each operand is an integer id, and the menu
 * groups the ids into blocks of hundreds. GetOperandText turns an id, the live type and a type
 * number for its block into a label. The button's Tag holds the selected id as a string and its
 * Text holds the matching label; both are written by the Value setter or by a menu click. The
 * threshold and envelope type properties must be set before Value is assigned or the menu is
 * opened, because both read them only at that moment.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GALSAZA.Device.DC9307.Parameter;

namespace GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.Program.Controls
{
    public partial class uctrl9307ParamProgram_CtrlOperandSelection : UserControl
    {
        /// <summary>
        /// Passed to every GetOperandText call. The constructor overwrites this default before the
        /// designer code runs.
        /// </summary>
        private DC9307ParameterUIPrintDataListFactory.dOperandSelectionType _LiveType = DC9307ParameterUIPrintDataListFactory.dOperandSelectionType.normal;

        /// <summary>
        /// Type numbers for thresholds 1 to 4, used for ids 1900 to 2299. Changing them later does
        /// not redraw the label already on the button.
        /// </summary>
        private int _SchwelleTyp1, _SchwelleTyp2, _SchwelleTyp3, _SchwelleTyp4;

        /// <summary>
        /// Entry-side type numbers for the two envelope blocks, used for ids in the 2300s and
        /// 2400s.
        /// </summary>
        private int _Huellkurve1Eintrittsseite, _Huellkurve2Eintrittsseite;

        public uctrl9307ParamProgram_CtrlOperandSelection(DC9307ParameterUIPrintDataListFactory.dOperandSelectionType liveType)
        {
            _LiveType = liveType;
            InitializeComponent();
        }

        public int SchwelleTyp1
        {
            get { return _SchwelleTyp1; }
            set { _SchwelleTyp1 = value; }
        }

        public int SchwelleTyp2
        {
            get { return _SchwelleTyp2; }
            set { _SchwelleTyp2 = value; }
        }

        public int SchwelleTyp3
        {
            get { return _SchwelleTyp3; }
            set { _SchwelleTyp3 = value; }
        }

        public int SchwelleTyp4
        {
            get { return _SchwelleTyp4; }
            set { _SchwelleTyp4 = value; }
        }

        public int Huellkurve1Eintrittsseite
        {
            get { return _Huellkurve1Eintrittsseite; }
            set { _Huellkurve1Eintrittsseite = value; }
        }

        public int Huellkurve2Eintrittsseite
        {
            get { return _Huellkurve2Eintrittsseite; }
            set { _Huellkurve2Eintrittsseite = value; }
        }

        /// <summary>
        /// Reads the id back from the button's Tag. A null Tag gives 0, and a Tag that cannot be
        /// parsed or is outside the Int16 range also gives 0 through the catch.
        /// </summary>
        public int Value
        {
            get
            {
                try
                {
                    return Convert.ToInt16(cmdShowMenueButton.Tag);
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                try
                {

                    // Picks the type number from the block of hundreds the id falls in. For
                    // example, 2050 lies in 2000 to 2099 and uses SchwelleTyp2. Ids outside 1900
                    // to 2499 use 0.
                    int schwellenTyp = 0;
                    if (value >= 1900 && value < 2000) schwellenTyp = SchwelleTyp1;
                    else if (value >= 2000 && value < 2100) schwellenTyp = SchwelleTyp2;
                    else if (value >= 2100 && value < 2200) schwellenTyp = SchwelleTyp3;
                    else if (value >= 2200 && value < 2300) schwellenTyp = SchwelleTyp4;
                    else if (value >= 2300 && value < 2400) schwellenTyp = Huellkurve1Eintrittsseite;
                    else if (value >= 2400 && value < 2500) schwellenTyp = Huellkurve2Eintrittsseite;

                    // Text is set before Tag, so if GetOperandText throws, the empty catch leaves
                    // both the old label and the old id in place.
                    cmdShowMenueButton.Text = DC9307ParameterUIPrintDataListFactory.GetOperandText(value, false, _LiveType, schwellenTyp);
                    cmdShowMenueButton.Tag = value.ToString();
                }
                catch { }
            }
        }

        private void CmdShowMenueButtonClick(object sender, EventArgs e)
        {
            CreateAndShowContextMenu();
        }

        private void CreateAndShowContextMenu()
        {
            // Type number 0 is used for every group that has no threshold or envelope setting of
            // its own.
            int schwellenTyp = 0;

            // Building a fresh menu on each click means the labels reflect the live type and type
            // numbers as they are now.
            ContextMenu cmnu = new ContextMenu();
            // The collapse handler detaches the shared click handler from every item once the menu
            // closes.
            cmnu.Collapse += ContextMenueCollapse;

            #region Start

            cmnu.MenuItems.Add(CreateOperandItem(0, schwellenTyp));
            // Operand 1 is offered only when the live type is not the enum's zero value.
            if (_LiveType != 0)
            {
                cmnu.MenuItems.Add(CreateOperandItem(1, schwellenTyp));
            }

            #endregion

            // Each group covers count consecutive ids starting at its first id. For example,
            // results cover 100 to 109 and constants cover 200 to 209.
            cmnu.MenuItems.Add(CreateOperandGroup(Properties.Resources.UI_UctrlOperationButtonResults, 100, 10, schwellenTyp));

            #region Konstanten

            cmnu.MenuItems.Add(CreateOperandGroup(Properties.Resources.UI_UctrlOperationButtonConstants, 200, 10, schwellenTyp));

            #endregion

            #region Y1

            cmnu.MenuItems.Add(CreateOperandGroup(String.Format(Properties.Resources.UI_UctrlOperationButtonGeneralCurveDataA, "Y1"), 300, 15, schwellenTyp));

            #endregion

            #region Y2

            cmnu.MenuItems.Add(CreateOperandGroup(String.Format(Properties.Resources.UI_UctrlOperationButtonGeneralCurveDataA, "Y2"), 400, 15, schwellenTyp));

            #endregion

            #region Fenster 1 - 10

            // Window n starts at 400 + n * 100. So window 1 covers 500 to 527 and window 10 covers
            // 1400 to 1427, which lies between the Y2 block and the trapezoid blocks.
            for (int window = 1; window <= 10; window++)
            {
                cmnu.MenuItems.Add(CreateOperandGroup(String.Format(Properties.Resources.UI_UctrlOperationButtonWindowA, window), 400 + window * 100, 28, schwellenTyp));
            }

            #endregion

            #region X1Trapez

            cmnu.MenuItems.Add(CreateOperandGroup(String.Format(Properties.Resources.UI_UctrlOperationButtonTrapezWindowA, "X 1"), 1500, 10, schwellenTyp));

            #endregion

            #region X2Trapez

            cmnu.MenuItems.Add(CreateOperandGroup(String.Format(Properties.Resources.UI_UctrlOperationButtonTrapezWindowA, "X 2"), 1600, 10, schwellenTyp));

            #endregion

            #region Y1Trapez

            cmnu.MenuItems.Add(CreateOperandGroup(String.Format(Properties.Resources.UI_UctrlOperationButtonTrapezWindowA, "Y 1"), 1700, 12, schwellenTyp));

            #endregion

            #region Y2Trapez

            cmnu.MenuItems.Add(CreateOperandGroup(String.Format(Properties.Resources.UI_UctrlOperationButtonTrapezWindowA, "Y 2"), 1800, 12, schwellenTyp));

            #endregion

            #region Schwelle 1

            // Threshold groups pass their own type number and hold 24 ids each. For example,
            // threshold 1 covers 1900 to 1923.
            cmnu.MenuItems.Add(CreateOperandGroup(String.Format(Properties.Resources.UI_UctrlOperationButtonTresholdA, "1"), 1900, 24, _SchwelleTyp1));

            #endregion

            #region Schwelle 2

            cmnu.MenuItems.Add(CreateOperandGroup(String.Format(Properties.Resources.UI_UctrlOperationButtonTresholdA, "2"), 2000, 24, _SchwelleTyp2));

            #endregion

            #region Schwelle 3

            cmnu.MenuItems.Add(CreateOperandGroup(String.Format(Properties.Resources.UI_UctrlOperationButtonTresholdA, "3"), 2100, 24, _SchwelleTyp3));

            #endregion

            #region Schwelle 4

            cmnu.MenuItems.Add(CreateOperandGroup(String.Format(Properties.Resources.UI_UctrlOperationButtonTresholdA, "4"), 2200, 24, _SchwelleTyp4));

            #endregion

            #region Huellkurve 1 Eintrittsseite

            // Built item by item because only ids 2304 and 2305 get the entry-side type number;
            // 2300 to 2303 get 0.
            cmnu.MenuItems.AddRange(new MenuItem[]
            {
                CreateItem(String.Format(Properties.Resources.UI_UctrlOperationButtonEnvelopeA, "1"), "", -1, new
                    MenuItem[]
                {
                    CreateOperandItem(2300, schwellenTyp),
                    CreateOperandItem(2301, schwellenTyp),
                    CreateOperandItem(2302, schwellenTyp),
                    CreateOperandItem(2303, schwellenTyp),
                    CreateOperandItem(2304, _Huellkurve1Eintrittsseite),
                    CreateOperandItem(2305, _Huellkurve1Eintrittsseite),
                })
            });

            #endregion

            #region Huellkurve 2 Eintrittsseite

            cmnu.MenuItems.AddRange(new MenuItem[]
            {
                CreateItem(String.Format(Properties.Resources.UI_UctrlOperationButtonEnvelopeA, "2"), "", -1, new
                    MenuItem[]
                {
                    CreateOperandItem(2400, schwellenTyp),
                    CreateOperandItem(2401, schwellenTyp),
                    CreateOperandItem(2402, schwellenTyp),
                    CreateOperandItem(2403, schwellenTyp),
                    CreateOperandItem(2404, _Huellkurve2Eintrittsseite),
                    CreateOperandItem(2405, _Huellkurve2Eintrittsseite),
                })
            });

            #endregion

            #region Rotationsschalter 1

            // Rotary switch groups hold four ids each, 2500 to 2503 and 2600 to 2603.
            cmnu.MenuItems.Add(CreateOperandGroup(String.Format(Properties.Resources.UI_UctrlOperationButtonRotarySwitchA, "1"), 2500, 4, schwellenTyp));

            #endregion

            #region Rotationsschalter 2

            cmnu.MenuItems.Add(CreateOperandGroup(String.Format(Properties.Resources.UI_UctrlOperationButtonRotarySwitchA, "2"), 2600, 4, schwellenTyp));

            #endregion

            // The location is in this control's coordinates, as Show expects. Adding the height
            // places the menu just under the button; with the designer layout that is (0, 30).
            Point p = cmdShowMenueButton.Location;
            p.Y += cmdShowMenueButton.Height;

            cmnu.Show(this, p);
        }

        /// <summary>
        /// Returns a parent item with id -1 whose submenu holds ids firstId to firstId + count - 1,
        /// all sharing the same type number.
        /// </summary>
        private MenuItem CreateOperandGroup(String text, int firstId, int count, int schwellenTyp)
        {
            MenuItem[] items = new MenuItem[count];
            for (int i = 0; i < count; i++)
            {
                items[i] = CreateOperandItem(firstId + i, schwellenTyp);
            }
            return CreateItem(text, "", -1, items);
        }

        /// <summary>
        /// The menu displays the text from GetOperandText with true. The text with false is carried
        /// in the Tag and becomes the button label after a click, matching what the Value setter
        /// shows.
        /// </summary>
        private MenuItem CreateOperandItem(int id, int schwellenTyp)
        {
            return CreateItem(
                DC9307ParameterUIPrintDataListFactory.GetOperandText(id, true, _LiveType, schwellenTyp),
                DC9307ParameterUIPrintDataListFactory.GetOperandText(id, false, _LiveType, schwellenTyp),
                id, null);
        }

        private void MenuItemClick(object sender, EventArgs e)
        {
            // The Tag has the form label|id as written by CreateItem. Part 0 becomes the button
            // text and part 1 the stored id that Value parses.
            String[] splt = ((Menu) sender).Tag.ToString().Split('|');
            cmdShowMenueButton.Tag = splt[1];
            cmdShowMenueButton.Text = splt[0];
            // Lets a binding on Value write the choice back at once.
            ValueChanged?.Invoke(this, EventArgs.Empty);
        }

        public event EventHandler ValueChanged;

        private void ContextMenueCollapse(object sender, EventArgs e)
        {
            ContextMenu cmnu = sender as ContextMenu;
            if (cmnu == null) return;
            // The removal is posted through BeginInvoke, so it runs after the current event
            // handling has finished rather than during the collapse.
            BeginInvoke(new MethodInvoker(delegate { RemoveMenueHandlerRecursiv(cmnu.MenuItems); }));
        }

        /// <summary>
        /// Walks nested submenus depth first and detaches MenuItemClick from every item, parent
        /// items included, because CreateItem attached it to each one.
        /// </summary>
        private void RemoveMenueHandlerRecursiv(Menu.MenuItemCollection menue)
        {
            foreach (MenuItem mi in menue)
            {
                mi.Click -= MenuItemClick;
                if (mi.MenuItems.Count > 0)
                {
                    RemoveMenueHandlerRecursiv(mi.MenuItems);
                }
            }
        }

        /// <summary>
        /// Every item, leaf or parent, gets a Tag of longText|id and the shared click handler. A
        /// null mia makes a leaf item.
        /// </summary>
        private MenuItem CreateItem(String shortText, String longText, int id, MenuItem[] mia)
        {
            MenuItem m;
            if (mia != null) m = new MenuItem(shortText, mia);
            else m = new MenuItem(shortText);
            m.Tag = longText + "|" + id;
            m.Click += MenuItemClick;
            return m;
        }
    }
}
