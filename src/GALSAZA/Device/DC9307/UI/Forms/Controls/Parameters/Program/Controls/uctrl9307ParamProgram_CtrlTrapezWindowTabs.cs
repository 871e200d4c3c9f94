/*
 * Groups four trapezoid evaluation-window editors (X1, X2, Y1, Y2) on tabs and ties their inputs
 * to named device parameters. The designer part places one
 * uctrl9307ParamProgram_CtrlTrapezWindowData per tab. At Load each editor is told whether it edits
 * an X or a Y trapezoid, and AddViewBindings registers every checkbox, numeric field, unit label
 * and combo box of each editor in the supplied binding dictionary. SetTabPageBoldState lets
 * callers highlight a tab by the name of that window's ST parameter, and the BindingActiv override
 * forwards the binding switch to the tab control.
 */
using System.Reflection;
using System;
using System.Windows.Forms;
using MeldaTra.UI.Controls.TabControl;
using MeldaTra.UI.Parameters;


namespace GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.Program.Controls
{
    public partial class uctrl9307ParamProgram_CtrlTrapezWindowTabs : CBCUParameterBindingUserControl
    {
        /// <summary>
        /// Builds the four tabs and their editors only; the X or Y window type of each editor is
        /// applied later in the Load handler, not here.
        /// </summary>
        public uctrl9307ParamProgram_CtrlTrapezWindowTabs()
        {        
            this.InitializeComponent();
        }


        /// <summary>
        /// Runs when the control is first loaded. It only configures the editors' window type and
        /// adds no bindings, which come from AddViewBindings.
        /// </summary>
        private void uctrl9307ParamProgram_CtrlTrapezWindowTabs_Load(object sender, EventArgs e)
        {
            // Assembly.GetEntryAssembly returns null when no managed executable started the
            // process, as can happen in a design-time host; the type setup below is then skipped
            // entirely.
            if (Assembly.GetEntryAssembly() == null)
                return;

            // X tabs get WindowTrapezX and Y tabs WindowTrapezY, matching the parameter layout
            // AddViewBindings uses for the same numeric fields: P2 holds TXGR_1_Xmin on X1 but
            // TYGR_1_Ymin on Y1.
            this.uctrlTrapezWindowX1Data.SetTrapezWindowType(uctrl9307ParamProgram_CtrlWindowEdit.eWindowEditType.WindowTrapezX);
            this.uctrlTrapezWindowX2Data.SetTrapezWindowType(uctrl9307ParamProgram_CtrlWindowEdit.eWindowEditType.WindowTrapezX);
            this.uctrlTrapezWindowY1Data.SetTrapezWindowType(uctrl9307ParamProgram_CtrlWindowEdit.eWindowEditType.WindowTrapezY);
            this.uctrlTrapezWindowY2Data.SetTrapezWindowType(uctrl9307ParamProgram_CtrlWindowEdit.eWindowEditType.WindowTrapezY);
        }

        /// <summary>
        /// Turns the bold marker of one tab on or off, keyed by the window's ST parameter name,
        /// which is the same name AddViewBindings binds to that tab's chkTxyST checkbox; for
        /// example "TYST_1" with true makes the "Y 1" tab bold.
        /// </summary>
        internal void SetTabPageBoldState(string propName, bool bold)
        {
            // Exactly one tab is affected per call; a matching name only ever changes its own tab
            // and leaves the other three as they are.
            switch (propName)
            {
                case "TXST_1":
                    this.tabWindowX1.Bold = bold;
                    break;
                case "TXST_2":
                    this.tabWindowX2.Bold = bold;
                    break;
                case "TYST_1":
                    this.tabWindowY1.Bold = bold;
                    break;
                case "TYST_2":
                    this.tabWindowY2.Bold = bold;
                    break;
                // Any other name, including null, ends here and leaves every tab unchanged, so
                // callers can pass any parameter name without filtering it first.
                default:
                    break;
            }
        }
        #region binding
        /// <summary>
        /// Keeps the base flag and the tab control's own BindingActiv in step. The four editor
        /// controls start with BindingActiv false from the designer and are not changed by this
        /// setter.
        /// </summary>
        public override bool BindingActiv
        {
            get
            {
                return base.BindingActiv;
            }
            set
            {
                // Setting the current value again returns early, so the tab control is only
                // touched on a real change.
                if (base.BindingActiv == value)
                    return;

                base.BindingActiv = value;
                // The tab control holds its own BindingActiv, so without this line it would stay
                // in its previous binding state while the base flag changed.
                this.tabEvaluationWindow.BindingActiv = value;
            }
        }

        /// <summary>
        /// Registers the same set of entries for each tab in the order X1, X2, Y1, Y2: the ST
        /// checkbox, six limit fields each paired with a unit label, four entry/exit checkboxes,
        /// the BE and DU checkboxes, then the KA and KN combo boxes. Each entry names the owning
        /// editor, the parameter name, the control property, the update mode and the target
        /// control.
        /// </summary>
        public override void AddViewBindings(MeldaTra.UI.Binding.BCUIBindingDictonary bindingDictonary, Control parent)
        {

            // Both item lists are fetched once and used as the source for all four tabs, so every
            // tab offers the same KA and KN choices.
            var txkaItMeData = GALSAZA.Device.DC9307.Parameter.DC9307ParameterUIPrintDataListFactory.GetTxkaDataList();
            var txknItMeData = GALSAZA.Device.DC9307.Parameter.DC9307ParameterUIPrintDataListFactory.GetTxknDataList();


            //TXn
            bindingDictonary.Add(this.uctrlTrapezWindowX1Data, "TXST_1", "Checked", DataSourceUpdateMode.OnPropertyChanged, this.uctrlTrapezWindowX1Data.chkTxyST);

            // Value bindings use OnPropertyChanged, so the parameter is written on every change of
            // the numeric field rather than when it is validated; unit labels use Never, so they
            // only display the unit parameter and never write back to it.
            bindingDictonary.Add(this.uctrlTrapezWindowX1Data, "TXGR_1_Xmin", "Value", DataSourceUpdateMode.OnPropertyChanged, this.uctrlTrapezWindowX1Data.numTxyGR_P2);
            // EinheitX is the unit of both X limits on this tab, so the same parameter is bound to
            // two labels.
            bindingDictonary.Add(this.uctrlTrapezWindowX1Data, "EinheitX", "Text", DataSourceUpdateMode.Never, this.uctrlTrapezWindowX1Data.labTxyGR_P2Unit);

            bindingDictonary.Add(this.uctrlTrapezWindowX1Data, "TXGR_1_Xmax", "Value", DataSourceUpdateMode.OnPropertyChanged, this.uctrlTrapezWindowX1Data.numTxyGR_P3);
            bindingDictonary.Add(this.uctrlTrapezWindowX1Data, "EinheitX", "Text", DataSourceUpdateMode.Never, this.uctrlTrapezWindowX1Data.labTxyGR_P3Unit);

            // The four Y limits of an X trapezoid (Ymin and Ymax, each with an _L and an _R
            // variant) show this window's own unit parameter TrapezWindowX1_YUnit rather than a
            // shared one.
            bindingDictonary.Add(this.uctrlTrapezWindowX1Data, "TXGR_1_Ymin_L", "Value", DataSourceUpdateMode.OnPropertyChanged, this.uctrlTrapezWindowX1Data.numTxyGR_P4);
            bindingDictonary.Add(this.uctrlTrapezWindowX1Data, "TrapezWindowX1_YUnit", "Text", DataSourceUpdateMode.Never, this.uctrlTrapezWindowX1Data.labTxyGR_P4Unit);

            bindingDictonary.Add(this.uctrlTrapezWindowX1Data, "TXGR_1_Ymin_R", "Value", DataSourceUpdateMode.OnPropertyChanged, this.uctrlTrapezWindowX1Data.numTxyGR_P5);
            bindingDictonary.Add(this.uctrlTrapezWindowX1Data, "TrapezWindowX1_YUnit", "Text", DataSourceUpdateMode.Never, this.uctrlTrapezWindowX1Data.labTxyGR_P5Unit);

            bindingDictonary.Add(this.uctrlTrapezWindowX1Data, "TXGR_1_Ymax_L", "Value", DataSourceUpdateMode.OnPropertyChanged, this.uctrlTrapezWindowX1Data.numTxyGR_P6);
            bindingDictonary.Add(this.uctrlTrapezWindowX1Data, "TrapezWindowX1_YUnit", "Text", DataSourceUpdateMode.Never, this.uctrlTrapezWindowX1Data.labTxyGR_P6Unit);

            bindingDictonary.Add(this.uctrlTrapezWindowX1Data, "TXGR_1_Ymax_R", "Value", DataSourceUpdateMode.OnPropertyChanged, this.uctrlTrapezWindowX1Data.numTxyGR_P7);
            bindingDictonary.Add(this.uctrlTrapezWindowX1Data, "TrapezWindowX1_YUnit", "Text", DataSourceUpdateMode.Never, this.uctrlTrapezWindowX1Data.labTxyGR_P7Unit);

            // On X windows the entry/exit child control is bound through its left and right
            // checkboxes with the suffixes EL, ER, AL and AR; the Y tabs use its lower and upper
            // checkboxes instead.
            bindingDictonary.Add(this.uctrlTrapezWindowX1Data, "TXEA_1_EL", "Checked", DataSourceUpdateMode.OnPropertyChanged, this.uctrlTrapezWindowX1Data.uctrlFEAU.chkEntryLeft);
            bindingDictonary.Add(this.uctrlTrapezWindowX1Data, "TXEA_1_ER", "Checked", DataSourceUpdateMode.OnPropertyChanged, this.uctrlTrapezWindowX1Data.uctrlFEAU.chkEntryRight);
            bindingDictonary.Add(this.uctrlTrapezWindowX1Data, "TXEA_1_AL", "Checked", DataSourceUpdateMode.OnPropertyChanged, this.uctrlTrapezWindowX1Data.uctrlFEAU.chkExitLeft);
            bindingDictonary.Add(this.uctrlTrapezWindowX1Data, "TXEA_1_AR", "Checked", DataSourceUpdateMode.OnPropertyChanged, this.uctrlTrapezWindowX1Data.uctrlFEAU.chkExitRight);
            
            bindingDictonary.Add(this.uctrlTrapezWindowX1Data, "TXBE_1", "Checked", DataSourceUpdateMode.OnPropertyChanged, this.uctrlTrapezWindowX1Data.chkTxyBE);
            bindingDictonary.Add(this.uctrlTrapezWindowX1Data, "TXDU_1", "Checked", DataSourceUpdateMode.OnPropertyChanged, this.uctrlTrapezWindowX1Data.chkTxyDU);

            // Items are assigned before this tab's SelectedValue bindings are registered. ToArray
            // gives each combo box its own array, which keeps two combo boxes from handing the
            // same list object to data binding.
            this.uctrlTrapezWindowX1Data.cboTxyKA.SetDataSource(txkaItMeData.ToArray());
            this.uctrlTrapezWindowX1Data.cboTxyKN.SetDataSource(txknItMeData.ToArray());

            //comboboxen
            bindingDictonary.Add(this.uctrlTrapezWindowX1Data, "TXKA_1", "SelectedValue", DataSourceUpdateMode.OnPropertyChanged, this.uctrlTrapezWindowX1Data.cboTxyKA);
            // SelectedValue is bound, so the parameter holds the value the combo box reports for
            // its selected item, not the text it shows.
            bindingDictonary.Add(this.uctrlTrapezWindowX1Data, "TXKN_1", "SelectedValue", DataSourceUpdateMode.OnPropertyChanged, this.uctrlTrapezWindowX1Data.cboTxyKN);


            // X2 repeats the X1 layout with index 2 in every parameter name and its own
            // TrapezWindowX2_YUnit for the Y limits.
            bindingDictonary.Add(this.uctrlTrapezWindowX2Data, "TXST_2", "Checked", DataSourceUpdateMode.OnPropertyChanged, this.uctrlTrapezWindowX2Data.chkTxyST);

            // EinheitX is shared with X1, so both X tabs always show the same X unit.
            bindingDictonary.Add(this.uctrlTrapezWindowX2Data, "TXGR_2_Xmin", "Value", DataSourceUpdateMode.OnPropertyChanged, this.uctrlTrapezWindowX2Data.numTxyGR_P2);
            bindingDictonary.Add(this.uctrlTrapezWindowX2Data, "EinheitX", "Text", DataSourceUpdateMode.Never, this.uctrlTrapezWindowX2Data.labTxyGR_P2Unit);

            bindingDictonary.Add(this.uctrlTrapezWindowX2Data, "TXGR_2_Xmax", "Value", DataSourceUpdateMode.OnPropertyChanged, this.uctrlTrapezWindowX2Data.numTxyGR_P3);
            bindingDictonary.Add(this.uctrlTrapezWindowX2Data, "EinheitX", "Text", DataSourceUpdateMode.Never, this.uctrlTrapezWindowX2Data.labTxyGR_P3Unit);

            bindingDictonary.Add(this.uctrlTrapezWindowX2Data, "TXGR_2_Ymin_L", "Value", DataSourceUpdateMode.OnPropertyChanged, this.uctrlTrapezWindowX2Data.numTxyGR_P4);
            bindingDictonary.Add(this.uctrlTrapezWindowX2Data, "TrapezWindowX2_YUnit", "Text", DataSourceUpdateMode.Never, this.uctrlTrapezWindowX2Data.labTxyGR_P4Unit);

            bindingDictonary.Add(this.uctrlTrapezWindowX2Data, "TXGR_2_Ymin_R", "Value", DataSourceUpdateMode.OnPropertyChanged, this.uctrlTrapezWindowX2Data.numTxyGR_P5);
            bindingDictonary.Add(this.uctrlTrapezWindowX2Data, "TrapezWindowX2_YUnit", "Text", DataSourceUpdateMode.Never, this.uctrlTrapezWindowX2Data.labTxyGR_P5Unit);

            bindingDictonary.Add(this.uctrlTrapezWindowX2Data, "TXGR_2_Ymax_L", "Value", DataSourceUpdateMode.OnPropertyChanged, this.uctrlTrapezWindowX2Data.numTxyGR_P6);
            bindingDictonary.Add(this.uctrlTrapezWindowX2Data, "TrapezWindowX2_YUnit", "Text", DataSourceUpdateMode.Never, this.uctrlTrapezWindowX2Data.labTxyGR_P6Unit);

            bindingDictonary.Add(this.uctrlTrapezWindowX2Data, "TXGR_2_Ymax_R", "Value", DataSourceUpdateMode.OnPropertyChanged, this.uctrlTrapezWindowX2Data.numTxyGR_P7);
            bindingDictonary.Add(this.uctrlTrapezWindowX2Data, "TrapezWindowX2_YUnit", "Text", DataSourceUpdateMode.Never, this.uctrlTrapezWindowX2Data.labTxyGR_P7Unit);

            bindingDictonary.Add(this.uctrlTrapezWindowX2Data, "TXEA_2_EL", "Checked", DataSourceUpdateMode.OnPropertyChanged, this.uctrlTrapezWindowX2Data.uctrlFEAU.chkEntryLeft);
            bindingDictonary.Add(this.uctrlTrapezWindowX2Data, "TXEA_2_ER", "Checked", DataSourceUpdateMode.OnPropertyChanged, this.uctrlTrapezWindowX2Data.uctrlFEAU.chkEntryRight);
            bindingDictonary.Add(this.uctrlTrapezWindowX2Data, "TXEA_2_AL", "Checked", DataSourceUpdateMode.OnPropertyChanged, this.uctrlTrapezWindowX2Data.uctrlFEAU.chkExitLeft);
            bindingDictonary.Add(this.uctrlTrapezWindowX2Data, "TXEA_2_AR", "Checked", DataSourceUpdateMode.OnPropertyChanged, this.uctrlTrapezWindowX2Data.uctrlFEAU.chkExitRight);
            
            bindingDictonary.Add(this.uctrlTrapezWindowX2Data, "TXBE_2", "Checked", DataSourceUpdateMode.OnPropertyChanged, this.uctrlTrapezWindowX2Data.chkTxyBE);
            bindingDictonary.Add(this.uctrlTrapezWindowX2Data, "TXDU_2", "Checked", DataSourceUpdateMode.OnPropertyChanged, this.uctrlTrapezWindowX2Data.chkTxyDU);

            // Fresh arrays again, taken from the same two lists fetched at the start of this
            // method.
            this.uctrlTrapezWindowX2Data.cboTxyKA.SetDataSource(txkaItMeData.ToArray());
            this.uctrlTrapezWindowX2Data.cboTxyKN.SetDataSource(txknItMeData.ToArray());

            //comboboxen
            bindingDictonary.Add(this.uctrlTrapezWindowX2Data, "TXKA_2", "SelectedValue", DataSourceUpdateMode.OnPropertyChanged, this.uctrlTrapezWindowX2Data.cboTxyKA);
            bindingDictonary.Add(this.uctrlTrapezWindowX2Data, "TXKN_2", "SelectedValue", DataSourceUpdateMode.OnPropertyChanged, this.uctrlTrapezWindowX2Data.cboTxyKN);


            //TYn
            bindingDictonary.Add(this.uctrlTrapezWindowY1Data, "TYST_1", "Checked", DataSourceUpdateMode.OnPropertyChanged, this.uctrlTrapezWindowY1Data.chkTxyST);

            // On Y tabs the order is swapped: P2 and P3 take the Y limits with the window's own Y
            // unit, and P4 to P7 take X limits (Xmin and Xmax, each with _U and _O variants) with
            // EinheitX.
            bindingDictonary.Add(this.uctrlTrapezWindowY1Data, "TYGR_1_Ymin", "Value", DataSourceUpdateMode.OnPropertyChanged, this.uctrlTrapezWindowY1Data.numTxyGR_P2);
            bindingDictonary.Add(this.uctrlTrapezWindowY1Data, "TrapezWindowY1_YUnit", "Text", DataSourceUpdateMode.Never, this.uctrlTrapezWindowY1Data.labTxyGR_P2Unit);

            bindingDictonary.Add(this.uctrlTrapezWindowY1Data, "TYGR_1_Ymax", "Value", DataSourceUpdateMode.OnPropertyChanged, this.uctrlTrapezWindowY1Data.numTxyGR_P3);
            bindingDictonary.Add(this.uctrlTrapezWindowY1Data, "TrapezWindowY1_YUnit", "Text", DataSourceUpdateMode.Never, this.uctrlTrapezWindowY1Data.labTxyGR_P3Unit);

            // From here on the four fields use the shared EinheitX, the same unit parameter the X
            // tabs show for their first two fields.
            bindingDictonary.Add(this.uctrlTrapezWindowY1Data, "TYGR_1_Xmin_U", "Value", DataSourceUpdateMode.OnPropertyChanged, this.uctrlTrapezWindowY1Data.numTxyGR_P4);
            bindingDictonary.Add(this.uctrlTrapezWindowY1Data, "EinheitX", "Text", DataSourceUpdateMode.Never, this.uctrlTrapezWindowY1Data.labTxyGR_P4Unit);

            bindingDictonary.Add(this.uctrlTrapezWindowY1Data, "TYGR_1_Xmin_O", "Value", DataSourceUpdateMode.OnPropertyChanged, this.uctrlTrapezWindowY1Data.numTxyGR_P5);
            bindingDictonary.Add(this.uctrlTrapezWindowY1Data, "EinheitX", "Text", DataSourceUpdateMode.Never, this.uctrlTrapezWindowY1Data.labTxyGR_P5Unit);

            bindingDictonary.Add(this.uctrlTrapezWindowY1Data, "TYGR_1_Xmax_U", "Value", DataSourceUpdateMode.OnPropertyChanged, this.uctrlTrapezWindowY1Data.numTxyGR_P6);
            bindingDictonary.Add(this.uctrlTrapezWindowY1Data, "EinheitX", "Text", DataSourceUpdateMode.Never, this.uctrlTrapezWindowY1Data.labTxyGR_P6Unit);

            bindingDictonary.Add(this.uctrlTrapezWindowY1Data, "TYGR_1_Xmax_O", "Value", DataSourceUpdateMode.OnPropertyChanged, this.uctrlTrapezWindowY1Data.numTxyGR_P7);
            bindingDictonary.Add(this.uctrlTrapezWindowY1Data, "EinheitX", "Text", DataSourceUpdateMode.Never, this.uctrlTrapezWindowY1Data.labTxyGR_P7Unit);

            // Y windows bind the lower and upper checkboxes of the entry/exit child control, with
            // suffixes EU, EO, AU and AO, not the left and right ones used on the X tabs.
            bindingDictonary.Add(this.uctrlTrapezWindowY1Data, "TYEA_1_EU", "Checked", DataSourceUpdateMode.OnPropertyChanged, this.uctrlTrapezWindowY1Data.uctrlFEAU.chkEntryLower);
            bindingDictonary.Add(this.uctrlTrapezWindowY1Data, "TYEA_1_EO", "Checked", DataSourceUpdateMode.OnPropertyChanged, this.uctrlTrapezWindowY1Data.uctrlFEAU.chkEntryUpper);
            bindingDictonary.Add(this.uctrlTrapezWindowY1Data, "TYEA_1_AU", "Checked", DataSourceUpdateMode.OnPropertyChanged, this.uctrlTrapezWindowY1Data.uctrlFEAU.chkExitLower);
            bindingDictonary.Add(this.uctrlTrapezWindowY1Data, "TYEA_1_AO", "Checked", DataSourceUpdateMode.OnPropertyChanged, this.uctrlTrapezWindowY1Data.uctrlFEAU.chkExitUpper);
            
            bindingDictonary.Add(this.uctrlTrapezWindowY1Data, "TYBE_1", "Checked", DataSourceUpdateMode.OnPropertyChanged, this.uctrlTrapezWindowY1Data.chkTxyBE);
            bindingDictonary.Add(this.uctrlTrapezWindowY1Data, "TYDU_1", "Checked", DataSourceUpdateMode.OnPropertyChanged, this.uctrlTrapezWindowY1Data.chkTxyDU);

            // The Y tabs get the same KA and KN choices as the X tabs, again each as a separate
            // array.
            this.uctrlTrapezWindowY1Data.cboTxyKA.SetDataSource(txkaItMeData.ToArray());
            this.uctrlTrapezWindowY1Data.cboTxyKN.SetDataSource(txknItMeData.ToArray());

            //comboboxen
            bindingDictonary.Add(this.uctrlTrapezWindowY1Data, "TYKA_1", "SelectedValue", DataSourceUpdateMode.OnPropertyChanged, this.uctrlTrapezWindowY1Data.cboTxyKA);
            bindingDictonary.Add(this.uctrlTrapezWindowY1Data, "TYKN_1", "SelectedValue", DataSourceUpdateMode.OnPropertyChanged, this.uctrlTrapezWindowY1Data.cboTxyKN);

            //TYn
            bindingDictonary.Add(this.uctrlTrapezWindowY2Data, "TYST_2", "Checked", DataSourceUpdateMode.OnPropertyChanged, this.uctrlTrapezWindowY2Data.chkTxyST);

            // Y2 mirrors Y1 with index 2 in every parameter name and TrapezWindowY2_YUnit for its
            // Y limits.
            bindingDictonary.Add(this.uctrlTrapezWindowY2Data, "TYGR_2_Ymin", "Value", DataSourceUpdateMode.OnPropertyChanged, this.uctrlTrapezWindowY2Data.numTxyGR_P2);
            bindingDictonary.Add(this.uctrlTrapezWindowY2Data, "TrapezWindowY2_YUnit", "Text", DataSourceUpdateMode.Never, this.uctrlTrapezWindowY2Data.labTxyGR_P2Unit);

            bindingDictonary.Add(this.uctrlTrapezWindowY2Data, "TYGR_2_Ymax", "Value", DataSourceUpdateMode.OnPropertyChanged, this.uctrlTrapezWindowY2Data.numTxyGR_P3);
            bindingDictonary.Add(this.uctrlTrapezWindowY2Data, "TrapezWindowY2_YUnit", "Text", DataSourceUpdateMode.Never, this.uctrlTrapezWindowY2Data.labTxyGR_P3Unit);

            bindingDictonary.Add(this.uctrlTrapezWindowY2Data, "TYGR_2_Xmin_U", "Value", DataSourceUpdateMode.OnPropertyChanged, this.uctrlTrapezWindowY2Data.numTxyGR_P4);
            bindingDictonary.Add(this.uctrlTrapezWindowY2Data, "EinheitX", "Text", DataSourceUpdateMode.Never, this.uctrlTrapezWindowY2Data.labTxyGR_P4Unit);

            bindingDictonary.Add(this.uctrlTrapezWindowY2Data, "TYGR_2_Xmin_O", "Value", DataSourceUpdateMode.OnPropertyChanged, this.uctrlTrapezWindowY2Data.numTxyGR_P5);
            bindingDictonary.Add(this.uctrlTrapezWindowY2Data, "EinheitX", "Text", DataSourceUpdateMode.Never, this.uctrlTrapezWindowY2Data.labTxyGR_P5Unit);

            bindingDictonary.Add(this.uctrlTrapezWindowY2Data, "TYGR_2_Xmax_U", "Value", DataSourceUpdateMode.OnPropertyChanged, this.uctrlTrapezWindowY2Data.numTxyGR_P6);
            bindingDictonary.Add(this.uctrlTrapezWindowY2Data, "EinheitX", "Text", DataSourceUpdateMode.Never, this.uctrlTrapezWindowY2Data.labTxyGR_P6Unit);

            bindingDictonary.Add(this.uctrlTrapezWindowY2Data, "TYGR_2_Xmax_O", "Value", DataSourceUpdateMode.OnPropertyChanged, this.uctrlTrapezWindowY2Data.numTxyGR_P7);
            bindingDictonary.Add(this.uctrlTrapezWindowY2Data, "EinheitX", "Text", DataSourceUpdateMode.Never, this.uctrlTrapezWindowY2Data.labTxyGR_P7Unit);

            // Same lower and upper mapping as on Y1, only with index 2 in the parameter names.
            bindingDictonary.Add(this.uctrlTrapezWindowY2Data, "TYEA_2_EU", "Checked", DataSourceUpdateMode.OnPropertyChanged, this.uctrlTrapezWindowY2Data.uctrlFEAU.chkEntryLower);
            bindingDictonary.Add(this.uctrlTrapezWindowY2Data, "TYEA_2_EO", "Checked", DataSourceUpdateMode.OnPropertyChanged, this.uctrlTrapezWindowY2Data.uctrlFEAU.chkEntryUpper);
            bindingDictonary.Add(this.uctrlTrapezWindowY2Data, "TYEA_2_AU", "Checked", DataSourceUpdateMode.OnPropertyChanged, this.uctrlTrapezWindowY2Data.uctrlFEAU.chkExitLower);
            bindingDictonary.Add(this.uctrlTrapezWindowY2Data, "TYEA_2_AO", "Checked", DataSourceUpdateMode.OnPropertyChanged, this.uctrlTrapezWindowY2Data.uctrlFEAU.chkExitUpper);
            
            bindingDictonary.Add(this.uctrlTrapezWindowY2Data, "TYBE_2", "Checked", DataSourceUpdateMode.OnPropertyChanged, this.uctrlTrapezWindowY2Data.chkTxyBE);
            bindingDictonary.Add(this.uctrlTrapezWindowY2Data, "TYDU_2", "Checked", DataSourceUpdateMode.OnPropertyChanged, this.uctrlTrapezWindowY2Data.chkTxyDU);

            // After this pair each of the eight combo boxes has its own array holding one of the
            // two lists.
            this.uctrlTrapezWindowY2Data.cboTxyKA.SetDataSource(txkaItMeData.ToArray());
            this.uctrlTrapezWindowY2Data.cboTxyKN.SetDataSource(txknItMeData.ToArray());

            //comboboxen
            bindingDictonary.Add(this.uctrlTrapezWindowY2Data, "TYKA_2", "SelectedValue", DataSourceUpdateMode.OnPropertyChanged, this.uctrlTrapezWindowY2Data.cboTxyKA);
            // This is the last of 84 entries, 21 per tab across four tabs. A new field in the
            // editor needs an entry in each of the four blocks, or it stays unbound on every tab
            // that lacks one.
            bindingDictonary.Add(this.uctrlTrapezWindowY2Data, "TYKN_2", "SelectedValue", DataSourceUpdateMode.OnPropertyChanged, this.uctrlTrapezWindowY2Data.cboTxyKN);
            
        }
        #endregion


    }

}
