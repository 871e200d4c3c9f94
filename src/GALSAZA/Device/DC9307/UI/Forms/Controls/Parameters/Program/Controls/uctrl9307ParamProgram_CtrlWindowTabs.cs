/*
 * Hosts ten tab pages, each holding one evaluation-window data control, and binds every page's
 * controls to parameter properties whose names carry that window's number as two digits.
 * AddViewBindings walks the tab pages in order, so page index i-1 always serves window i and
 * builds names such as "FGRZ_03_Xmin" for i = 3. The BindingActiv override keeps the base control
 * and the tab control on the same binding state. SetTabPageBoldState maps a "FEST_nn" property
 * name back to its page and sets that page's bold flag. The Load handler applies language text and
 * sets the first window's edit type.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using MeldaTra.UI.Binding;
using MeldaTra.UI.Controls.ComboBoxes;
using GALSAZA.Device.DC9307.Parameter;

namespace GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.Program.Controls
{
    /// <summary>
    /// Controlklasse für Auswertefenster-Parameter des DC9307 (eine Tabseite je Auswertefenster)
    /// </summary>
    /// <remarks></remarks>
    public partial class uctrl9307ParamProgram_CtrlWindowTabs : MeldaTra.UI.Parameters.CBCUParameterBindingUserControl
    {
        /// <summary>  
        /// Initialisiert eine neue Instanz der Klasse.  
        /// </summary>  
        /// <remarks></remarks>
        public uctrl9307ParamProgram_CtrlWindowTabs()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Wired to Load in the designer part, so it runs once the control is first shown, after
        /// InitializeComponent has built all ten pages.
        /// </summary>
        private void uctrl9307ParamProgram_CtrlWindowTabs_Load(object sender, EventArgs e)
        {
            // GetEntryAssembly returns null when no managed entry point exists, for example inside
            // the Windows Forms designer; the language update and window-type setting are then
            // skipped.
            if (System.Reflection.Assembly.GetEntryAssembly() == null)
                return;

            UpdateLanguageUI();
            
            // Only window 1's FEAU edit control is switched to the standard type here; windows 2
            // to 10 keep their current type.
            uctrlWindowData1.uctrlFEAU.WindowType = uctrl9307ParamProgram_CtrlWindowEdit.eWindowEditType.WindowStandard;
        }

        #region Data-binding

        /// <summary>  
        /// Gibt an, ob die DatenBindung aktiviert ist.  
        /// </summary>  
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public override bool BindingActiv
        {
            get { return base.BindingActiv; }
            set
            {
                // An unchanged value returns at once, so the tab control is not told the same
                // state again.
                if (base.BindingActiv == value)
                {
                    return;
                }
                // The base state is set first, and the tab control then gets the same value so its
                // selection handling follows the binding state.
                base.BindingActiv = value;
                tabEvaluationWindow.BindingActiv = value;
            }
        }

        /// <summary>  
        /// Binds the datasource from TaskParameters to the View.  
        /// </summary>  
        /// <remarks></remarks>
        public override void AddViewBindings(BCUIBindingDictonary bindingDictonary, Control parent)
        {
            // Combobox-Inhalte für FKAB, FOBE, FOSN, FOLV, FKAN erstellen
            var FkabDatasource = DC9307ParameterUIPrintDataListFactory.GetFkabDataList();
            var FobeDatasource = DC9307ParameterUIPrintDataListFactory.GetFobeDataList();
            var FosnDatasource = DC9307ParameterUIPrintDataListFactory.GetFosnDataList();
            var FolvDatasource = DC9307ParameterUIPrintDataListFactory.GetFolvDataList();
            var FkanDatasource = DC9307ParameterUIPrintDataListFactory.GetFkanDataList();
            

            // Windows are numbered 1 to 10 to match the parameter names, while tab pages are
            // indexed 0 to 9, hence the i - 1 below.
            for (var i = 1; i <= 10; i++)
            {
                // Relies on each tab page's first child being its window data control, as the
                // designer sets up; any other first child makes the cast throw
                // InvalidCastException.
                var windowData = (uctrl9307ParamProgram_CtrlWindowData)tabEvaluationWindow.TabPages[i - 1].Controls[0];

                // The increments of the X min and X max fields come from one per-window X
                // property, and the Y fields share one Y property, so min and max of an axis
                // always step alike.
                bindingDictonary.Add(windowData, "Window" + i.ToString("00") + "XIncrementValue", "Increment", DataSourceUpdateMode.OnPropertyChanged, windowData.numFGRZ_Xmin);
                bindingDictonary.Add(windowData, "Window" + i.ToString("00") + "XIncrementValue", "Increment", DataSourceUpdateMode.OnPropertyChanged, windowData.numFGRZ_Xmax);
                bindingDictonary.Add(windowData, "Window" + i.ToString("00") + "YIncrementValue", "Increment", DataSourceUpdateMode.OnPropertyChanged, windowData.numFGRZ_Ymin);
                bindingDictonary.Add(windowData, "Window" + i.ToString("00") + "YIncrementValue", "Increment", DataSourceUpdateMode.OnPropertyChanged, windowData.numFGRZ_Ymax);
                // Each window's parameters use the suffix "_" plus i.ToString("00"), e.g.
                // "FEST_10" for i = 10 and "FEST_01" for i = 1.
                bindingDictonary.Add(windowData, "FEST_" + i.ToString("00"), "Checked", DataSourceUpdateMode.OnPropertyChanged, windowData.chkFEST);
                bindingDictonary.Add(windowData, "FGRZ_" + i.ToString("00") + "_Xmin", "Value", DataSourceUpdateMode.OnPropertyChanged, windowData.numFGRZ_Xmin);
                // Unit labels use DataSourceUpdateMode.Never, so they only display the unit and
                // never write back. The X unit comes from the single "EinheitX" property shared by
                // all windows.
                bindingDictonary.Add(windowData, "EinheitX", "Text", DataSourceUpdateMode.Never, windowData.labFGRZ_XminUnit);
                bindingDictonary.Add(windowData, "FGRZ_" + i.ToString("00") + "_Xmax", "Value", DataSourceUpdateMode.OnPropertyChanged, windowData.numFGRZ_Xmax);
                bindingDictonary.Add(windowData, "EinheitX", "Text", DataSourceUpdateMode.Never, windowData.labFGRZ_XmaxUnit);
                bindingDictonary.Add(windowData, "FGRZ_" + i.ToString("00") + "_Ymin", "Value", DataSourceUpdateMode.OnPropertyChanged, windowData.numFGRZ_Ymin);
                // Unlike the X unit, the Y unit is read from a per-window property, e.g.
                // "Window05_YUnit".
                bindingDictonary.Add(windowData, "Window" + i.ToString("00") + "_YUnit", "Text", DataSourceUpdateMode.Never, windowData.labFGRZ_YminUnit);
                bindingDictonary.Add(windowData, "FGRZ_" + i.ToString("00") + "_Ymax", "Value", DataSourceUpdateMode.OnPropertyChanged, windowData.numFGRZ_Ymax);
                bindingDictonary.Add(windowData, "Window" + i.ToString("00") + "_YUnit", "Text", DataSourceUpdateMode.Never, windowData.labFGRZ_YmaxUnit);
                // The eight entry and exit checkboxes of the FEAU sub-control map to the suffixes
                // E/A plus L, R, U, O on the same window number.
                bindingDictonary.Add(windowData, "FEAU_" + i.ToString("00") + "_EL", "Checked", DataSourceUpdateMode.OnPropertyChanged, windowData.uctrlFEAU.chkEntryLeft);
                bindingDictonary.Add(windowData, "FEAU_" + i.ToString("00") + "_ER", "Checked", DataSourceUpdateMode.OnPropertyChanged, windowData.uctrlFEAU.chkEntryRight);
                bindingDictonary.Add(windowData, "FEAU_" + i.ToString("00") + "_EU", "Checked", DataSourceUpdateMode.OnPropertyChanged, windowData.uctrlFEAU.chkEntryLower);
                bindingDictonary.Add(windowData, "FEAU_" + i.ToString("00") + "_EO", "Checked", DataSourceUpdateMode.OnPropertyChanged, windowData.uctrlFEAU.chkEntryUpper);
                bindingDictonary.Add(windowData, "FEAU_" + i.ToString("00") + "_AL", "Checked", DataSourceUpdateMode.OnPropertyChanged, windowData.uctrlFEAU.chkExitLeft);
                bindingDictonary.Add(windowData, "FEAU_" + i.ToString("00") + "_AR", "Checked", DataSourceUpdateMode.OnPropertyChanged, windowData.uctrlFEAU.chkExitRight);
                bindingDictonary.Add(windowData, "FEAU_" + i.ToString("00") + "_AU", "Checked", DataSourceUpdateMode.OnPropertyChanged, windowData.uctrlFEAU.chkExitLower);
                bindingDictonary.Add(windowData, "FEAU_" + i.ToString("00") + "_AO", "Checked", DataSourceUpdateMode.OnPropertyChanged, windowData.uctrlFEAU.chkExitUpper);
                bindingDictonary.Add(windowData, "FBEW_" + i.ToString("00"), "Checked", DataSourceUpdateMode.OnPropertyChanged, windowData.chkFBEW);
                bindingDictonary.Add(windowData, "FDUB_" + i.ToString("00"), "Checked", DataSourceUpdateMode.OnPropertyChanged, windowData.chkFDUB);

                // Initialisieren der Combobox-Inhalte in der OP-Oberfläche
                windowData.cboFKAB.SetDataSource(FkabDatasource.ToArray());
                // ToArray gives every window its own array instance of the item list, so the ten
                // combo boxes do not share one array object. The lists are filled before the
                // SelectedValue bindings below are added.
                windowData.cboFOBE.SetDataSource(FobeDatasource.ToArray());
                windowData.cboFOSN.SetDataSource(FosnDatasource.ToArray());
                windowData.cboFOLV.SetDataSource(FolvDatasource.ToArray());
                windowData.cboFKAN.SetDataSource(FkanDatasource.ToArray());

                // These bind SelectedValue, so the stored parameter value is looked up among the
                // items set just above rather than bound by list position.
                bindingDictonary.Add(windowData, "FKAB_" + i.ToString("00"), "SelectedValue", DataSourceUpdateMode.OnPropertyChanged, windowData.cboFKAB);
                bindingDictonary.Add(windowData, "FOBE_" + i.ToString("00"), "SelectedValue", DataSourceUpdateMode.OnPropertyChanged, windowData.cboFOBE);
                bindingDictonary.Add(windowData, "FOSN_" + i.ToString("00"), "SelectedValue", DataSourceUpdateMode.OnPropertyChanged, windowData.cboFOSN);
                bindingDictonary.Add(windowData, "FOLV_" + i.ToString("00"), "SelectedValue", DataSourceUpdateMode.OnPropertyChanged, windowData.cboFOLV);
                bindingDictonary.Add(windowData, "FKAN_" + i.ToString("00"), "SelectedValue", DataSourceUpdateMode.OnPropertyChanged, windowData.cboFKAN);
                // The advanced sub-control's fields are bound to the window-level F-parameters of
                // the same number.
                bindingDictonary.Add(windowData, "FKNF_" + i.ToString("00"), "Checked", DataSourceUpdateMode.OnPropertyChanged, windowData.uctrlAdvanced.chkSKNF_FKNF);
                bindingDictonary.Add(windowData, "FDSK_" + i.ToString("00"), "Value", DataSourceUpdateMode.OnPropertyChanged, windowData.uctrlAdvanced.numSDSK_FDSK);
                // The FDSK unit label has its own per-window property, e.g. "Window02_FDSKYUnit",
                // rather than the shared "_YUnit" property the other advanced unit labels use.
                bindingDictonary.Add(windowData, "Window" + i.ToString("00") + "_FDSKYUnit", "Text", DataSourceUpdateMode.OnPropertyChanged, windowData.uctrlAdvanced.labSDSK_FDSKUnit);
                bindingDictonary.Add(windowData, "FDYK_" + i.ToString("00"), "Value", DataSourceUpdateMode.OnPropertyChanged, windowData.uctrlAdvanced.numSDYK_FDYK);
                // The FDYK, FDMA and FDMI unit labels reuse the window's "_YUnit" property, so
                // they show the same unit as the Y limits.
                bindingDictonary.Add(windowData, "Window" + i.ToString("00") + "_YUnit", "Text", DataSourceUpdateMode.Never, windowData.uctrlAdvanced.labSDYK_FDYKUnit);
                bindingDictonary.Add(windowData, "FAAF_" + i.ToString("00"), "Checked", DataSourceUpdateMode.OnPropertyChanged, windowData.uctrlAdvanced.chkSAAF_FAAF);
                bindingDictonary.Add(windowData, "FIAF_" + i.ToString("00"), "Checked", DataSourceUpdateMode.OnPropertyChanged, windowData.uctrlAdvanced.chkSIAF_FIAF);
                bindingDictonary.Add(windowData, "FALF_" + i.ToString("00"), "Checked", DataSourceUpdateMode.OnPropertyChanged, windowData.uctrlAdvanced.chkSALF_FALF);
                bindingDictonary.Add(windowData, "FDMA_" + i.ToString("00"), "Value", DataSourceUpdateMode.OnPropertyChanged, windowData.uctrlAdvanced.numSDMA_FDMA);
                bindingDictonary.Add(windowData, "Window" + i.ToString("00") + "_YUnit", "Text", DataSourceUpdateMode.Never, windowData.uctrlAdvanced.labSDMA_FDMAUnit);
                bindingDictonary.Add(windowData, "FILF_" + i.ToString("00"), "Checked", DataSourceUpdateMode.OnPropertyChanged, windowData.uctrlAdvanced.chkSILF_FILF);
                bindingDictonary.Add(windowData, "FDMI_" + i.ToString("00"), "Value", DataSourceUpdateMode.OnPropertyChanged, windowData.uctrlAdvanced.numSDMI_FDMI);
                bindingDictonary.Add(windowData, "Window" + i.ToString("00") + "_YUnit", "Text", DataSourceUpdateMode.Never, windowData.uctrlAdvanced.labSDMI_FDMIUnit);
                bindingDictonary.Add(windowData, "FMIF_" + i.ToString("00"), "Checked", DataSourceUpdateMode.OnPropertyChanged, windowData.uctrlAdvanced.chkSMIF_FMIF);
                bindingDictonary.Add(windowData, "FGRF_" + i.ToString("00"), "Checked", DataSourceUpdateMode.OnPropertyChanged, windowData.uctrlAdvanced.chkSGRF_FGRF);
                bindingDictonary.Add(windowData, "FFLF_" + i.ToString("00"), "Checked", DataSourceUpdateMode.OnPropertyChanged, windowData.uctrlAdvanced.chkSFLF_FFLF);
            }
        }

        /// <summary>  
        /// Setzt den fettgedruckten Zustand TabPageWithBoldProperty.Bold der 
        /// Tabseite des zugehörigen Auswertefensters
        /// </summary>  
        /// <param name="propertyName"></param>  
        /// <param name="bold"></param>  
        /// <remarks></remarks>
        internal void SetTabPageBoldState(string propertyName, bool bold)
        {
            // Only the "FEST_" prefix is removed, so "FEST_07" gives "07" and int.Parse gives 7,
            // selecting TabPages[6].
            string TabText = propertyName.Replace("FEST_", "");
            // A remainder that is not an integer makes int.Parse throw FormatException. A number
            // below 1 or above the page count fails on the TabPages indexer.
            int TabNumber = int.Parse(TabText);
            var tabPage = this.tabEvaluationWindow.TabPages[TabNumber - 1] as MeldaTra.UI.Controls.TabControl.TabPageWithBoldProperty;
            // The 'as' cast yields null for a page that is not a TabPageWithBoldProperty; such a
            // page is left unchanged.
            if (tabPage == null) return;
            tabPage.Bold = bold;

        }


        #endregion
    }
}
