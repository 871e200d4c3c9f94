/*
 * Shows two envelope parameter sets as tab pages "1" and "2", each holding its own envelope-data
 * control. AddViewBindings ties parameter names ending in _1 or _2 (or starting with
 * Envelope1/Envelope2) to that data control's check boxes, numeric fields, unit labels, combo
 * boxes and its own properties. BindingActiv is passed down to the tab control, and
 * SetTabPageBoldState marks a tab page bold from its HKST parameter. Both envelope blocks in
 * AddViewBindings are kept in step by hand, so any change to one must be mirrored in the other.
 */
using MeldaTra.UI.Binding;
using MeldaTra.UI.Controls.ComboBoxes;
using MeldaTra.UI.Parameters;
using GALSAZA.Device.DC9307.Parameter;
using System;
using System.Reflection;
using System.Windows.Forms;

namespace GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.Program.Controls
{
    public partial class uctrl9307ParamProgram_CtrlEnvelopeTabs : CBCUParameterBindingUserControl
    {
        /// <summary>
        /// InitializeComponent builds the tab control with both pages; each data control starts
        /// with BindingActiv set to true.
        /// </summary>
        public uctrl9307ParamProgram_CtrlEnvelopeTabs()
        {
            this.InitializeComponent();
        }

        #region public overrides

        /// <summary>
        /// The language refresh is skipped when there is no managed entry assembly, as happens when
        /// the control is hosted by unmanaged code rather than a running application.
        /// </summary>
        private void uctrl9307ParamProgram_CtrlEnvelopeTabs_Load(object sender, EventArgs e)
        {
            if (Assembly.GetEntryAssembly() == null)
                return;

            // Aktualisiere die Texte der Bedieneroberfläche
            this.UpdateLanguageUI();
        }

        /// <summary>
        /// Keeps the base binding state and the inner tab control's binding state equal.
        /// </summary>
        public override bool BindingActiv
        {
            get
            {
                return base.BindingActiv;
            }
            set
            {
                // Unchanged values return early, so the tab control is only updated on a real
                // change.
                if (base.BindingActiv == value)
                    return;

                base.BindingActiv = value;
                // Set after the base so the tab control follows the control's new state.
                this.tabEvaluationEnvelope.BindingActiv = value;
            }
        }        

        /// <summary>
        /// Adds the view bindings.
        /// </summary>
        public override void AddViewBindings(BCUIBindingDictonary bindingDictonary, System.Windows.Forms.Control parent)
        {
            // DATENQUELLEN ERSTELLEN

            var tmpCboHKES = DC9307ParameterUIPrintDataListFactory.GetHkesDataList();
            // The three lists are fetched once and shared by both envelopes; each combo box later
            // gets its own array from ToArray.
            var tmpCboHKKA = DC9307ParameterUIPrintDataListFactory.GetHkkaDataList();
            var tmpCboHKKN = DC9307ParameterUIPrintDataListFactory.GetHkknDataList();


            // Envelope 1

                // BINDINGS Envelope 1

                 bindingDictonary.Add(this.uctrlEnvelopeData1, $"HKST_1", nameof(this.uctrlEnvelopeData1.chkHKST.Checked), DataSourceUpdateMode.OnPropertyChanged, this.uctrlEnvelopeData1.chkHKST);

                 // Each numeric value is bound together with its unit label, and both unit labels
                 // of a pair read the same unit parameter, so P1 and P2 always show the same unit.
                 // For example, HKGR_1_Xstart and HKGR_1_Xend both take their unit from
                 // Envelope1_HKGRUnit.
                 bindingDictonary.Add(this.uctrlEnvelopeData1, $"HKGR_1_Xstart", nameof(this.uctrlEnvelopeData1.numHKGR_P1.Value), DataSourceUpdateMode.OnPropertyChanged, this.uctrlEnvelopeData1.numHKGR_P1);
                 bindingDictonary.Add(this.uctrlEnvelopeData1, $"Envelope1_HKGRUnit", nameof(this.uctrlEnvelopeData1.labHKGR_P1Unit.Text), DataSourceUpdateMode.OnPropertyChanged, this.uctrlEnvelopeData1.labHKGR_P1Unit);

                 // The X-end value pairs with the X-start value above.
                 bindingDictonary.Add(this.uctrlEnvelopeData1, $"HKGR_1_Xend", nameof(this.uctrlEnvelopeData1.numHKGR_P2.Value), DataSourceUpdateMode.OnPropertyChanged, this.uctrlEnvelopeData1.numHKGR_P2);
                 bindingDictonary.Add(this.uctrlEnvelopeData1, $"Envelope1_HKGRUnit", nameof(this.uctrlEnvelopeData1.labHKGR_P2Unit.Text), DataSourceUpdateMode.OnPropertyChanged, this.uctrlEnvelopeData1.labHKGR_P2Unit);

                 // Minimum and maximum delta Y form the second pair and share Envelope1_HKDEUnit.
                 bindingDictonary.Add(this.uctrlEnvelopeData1, $"HKDE_1_DeltaYmin", nameof(this.uctrlEnvelopeData1.numHKDE_P1.Value), DataSourceUpdateMode.OnPropertyChanged, this.uctrlEnvelopeData1.numHKDE_P1);
                 bindingDictonary.Add(this.uctrlEnvelopeData1, $"Envelope1_HKDEUnit", nameof(this.uctrlEnvelopeData1.labHKDE_P1Unit.Text), DataSourceUpdateMode.OnPropertyChanged, this.uctrlEnvelopeData1.labHKDE_P1Unit);

                 bindingDictonary.Add(this.uctrlEnvelopeData1, $"HKDE_1_DeltaYmax", nameof(this.uctrlEnvelopeData1.numHKDE_P2.Value), DataSourceUpdateMode.OnPropertyChanged, this.uctrlEnvelopeData1.numHKDE_P2);
                 bindingDictonary.Add(this.uctrlEnvelopeData1, $"Envelope1_HKDEUnit", nameof(this.uctrlEnvelopeData1.labHKDE_P2Unit.Text), DataSourceUpdateMode.OnPropertyChanged, this.uctrlEnvelopeData1.labHKDE_P2Unit);

                 bindingDictonary.Add(this.uctrlEnvelopeData1, $"HKBE_1", nameof(this.uctrlEnvelopeData1.chkHKBE.Checked), DataSourceUpdateMode.OnPropertyChanged, this.uctrlEnvelopeData1.chkHKBE);

                // DATENQUELLEN Envelope 1
                this.uctrlEnvelopeData1.cboHKES.SetDataSource(tmpCboHKES.ToArray());
                // The item lists are filled before the SelectedValue bindings below, which select
                // a value from these items.
                this.uctrlEnvelopeData1.cboHKKA.SetDataSource(tmpCboHKKA.ToArray());
                this.uctrlEnvelopeData1.cboHKKN.SetDataSource(tmpCboHKKN.ToArray());

                // Binding Combo-Boxen
                bindingDictonary.Add(this.uctrlEnvelopeData1, $"HKES_1", nameof(this.uctrlEnvelopeData1.cboHKES.SelectedValue), DataSourceUpdateMode.OnPropertyChanged, this.uctrlEnvelopeData1.cboHKES);
                // Each combo box binds SelectedValue, so the parameter holds the item's value
                // rather than its display text.
                bindingDictonary.Add(this.uctrlEnvelopeData1, $"HKKA_1", nameof(this.uctrlEnvelopeData1.cboHKKA.SelectedValue), DataSourceUpdateMode.OnPropertyChanged, this.uctrlEnvelopeData1.cboHKKA);
                bindingDictonary.Add(this.uctrlEnvelopeData1, $"HKKN_1", nameof(this.uctrlEnvelopeData1.cboHKKN.SelectedValue), DataSourceUpdateMode.OnPropertyChanged, this.uctrlEnvelopeData1.cboHKKN);

                // These bindings pass null as the first argument and target properties of the data
                // control itself instead of a child control. The parameter name does not always
                // match the property: HRAW_1 feeds HKLastIndex.
                bindingDictonary.Add(null, "HRAW_1", nameof(this.uctrlEnvelopeData1.HKLastIndex), DataSourceUpdateMode.OnPropertyChanged, this.uctrlEnvelopeData1);
                // HKDA_1 feeds the data control's HKDA property.
                bindingDictonary.Add(null, "HKDA_1", nameof(this.uctrlEnvelopeData1.HKDA), DataSourceUpdateMode.OnPropertyChanged, this.uctrlEnvelopeData1);
                // HK_1_EditChanel feeds the data control's EditChanel property.
                bindingDictonary.Add(null, "HK_1_EditChanel", nameof(this.uctrlEnvelopeData1.EditChanel), DataSourceUpdateMode.OnPropertyChanged, this.uctrlEnvelopeData1);

            // Envelope 2

                // BINDINGS Envelope 2

                 bindingDictonary.Add(this.uctrlEnvelopeData2, $"HKST_2", nameof(this.uctrlEnvelopeData2.chkHKST.Checked), DataSourceUpdateMode.OnPropertyChanged, this.uctrlEnvelopeData2.chkHKST);

                 // Envelope 2 repeats the envelope 1 pattern, with suffix _2 and the Envelope2
                 // unit parameters.
                 bindingDictonary.Add(this.uctrlEnvelopeData2, $"HKGR_2_Xstart", nameof(this.uctrlEnvelopeData2.numHKGR_P1.Value), DataSourceUpdateMode.OnPropertyChanged, this.uctrlEnvelopeData2.numHKGR_P1);
                 bindingDictonary.Add(this.uctrlEnvelopeData2, $"Envelope2_HKGRUnit", nameof(this.uctrlEnvelopeData2.labHKGR_P1Unit.Text), DataSourceUpdateMode.OnPropertyChanged, this.uctrlEnvelopeData2.labHKGR_P1Unit);

                 bindingDictonary.Add(this.uctrlEnvelopeData2, $"HKGR_2_Xend", nameof(this.uctrlEnvelopeData2.numHKGR_P2.Value), DataSourceUpdateMode.OnPropertyChanged, this.uctrlEnvelopeData2.numHKGR_P2);
                 bindingDictonary.Add(this.uctrlEnvelopeData2, $"Envelope2_HKGRUnit", nameof(this.uctrlEnvelopeData2.labHKGR_P2Unit.Text), DataSourceUpdateMode.OnPropertyChanged, this.uctrlEnvelopeData2.labHKGR_P2Unit);

                 bindingDictonary.Add(this.uctrlEnvelopeData2, $"HKDE_2_DeltaYmin", nameof(this.uctrlEnvelopeData2.numHKDE_P1.Value), DataSourceUpdateMode.OnPropertyChanged, this.uctrlEnvelopeData2.numHKDE_P1);
                 bindingDictonary.Add(this.uctrlEnvelopeData2, $"Envelope2_HKDEUnit", nameof(this.uctrlEnvelopeData2.labHKDE_P1Unit.Text), DataSourceUpdateMode.OnPropertyChanged, this.uctrlEnvelopeData2.labHKDE_P1Unit);

                 bindingDictonary.Add(this.uctrlEnvelopeData2, $"HKDE_2_DeltaYmax", nameof(this.uctrlEnvelopeData2.numHKDE_P2.Value), DataSourceUpdateMode.OnPropertyChanged, this.uctrlEnvelopeData2.numHKDE_P2);
                 bindingDictonary.Add(this.uctrlEnvelopeData2, $"Envelope2_HKDEUnit", nameof(this.uctrlEnvelopeData2.labHKDE_P2Unit.Text), DataSourceUpdateMode.OnPropertyChanged, this.uctrlEnvelopeData2.labHKDE_P2Unit);

                 bindingDictonary.Add(this.uctrlEnvelopeData2, $"HKBE_2", nameof(this.uctrlEnvelopeData2.chkHKBE.Checked), DataSourceUpdateMode.OnPropertyChanged, this.uctrlEnvelopeData2.chkHKBE);

                // DATENQUELLEN Envelope 2
                this.uctrlEnvelopeData2.cboHKES.SetDataSource(tmpCboHKES.ToArray());
                // Envelope 2 gets its own arrays from the same shared lists.
                this.uctrlEnvelopeData2.cboHKKA.SetDataSource(tmpCboHKKA.ToArray());
                this.uctrlEnvelopeData2.cboHKKN.SetDataSource(tmpCboHKKN.ToArray());

                // Binding Combo-Boxen
                bindingDictonary.Add(this.uctrlEnvelopeData2, $"HKES_2", nameof(this.uctrlEnvelopeData2.cboHKES.SelectedValue), DataSourceUpdateMode.OnPropertyChanged, this.uctrlEnvelopeData2.cboHKES);
                // Same SelectedValue binding as envelope 1, with the _2 parameter names.
                bindingDictonary.Add(this.uctrlEnvelopeData2, $"HKKA_2", nameof(this.uctrlEnvelopeData2.cboHKKA.SelectedValue), DataSourceUpdateMode.OnPropertyChanged, this.uctrlEnvelopeData2.cboHKKA);
                bindingDictonary.Add(this.uctrlEnvelopeData2, $"HKKN_2", nameof(this.uctrlEnvelopeData2.cboHKKN.SelectedValue), DataSourceUpdateMode.OnPropertyChanged, this.uctrlEnvelopeData2.cboHKKN);

                // As with envelope 1, HRAW_2 feeds HKLastIndex, and the other two feed HKDA and
                // EditChanel on the second data control.
                bindingDictonary.Add(null, "HRAW_2", nameof(this.uctrlEnvelopeData2.HKLastIndex), DataSourceUpdateMode.OnPropertyChanged, this.uctrlEnvelopeData2);
                bindingDictonary.Add(null, "HKDA_2", nameof(this.uctrlEnvelopeData2.HKDA), DataSourceUpdateMode.OnPropertyChanged, this.uctrlEnvelopeData2);
                bindingDictonary.Add(null, "HK_2_EditChanel", nameof(this.uctrlEnvelopeData2.EditChanel), DataSourceUpdateMode.OnPropertyChanged, this.uctrlEnvelopeData2);
        }

        #endregion

        #region private controls

        #region triggered by TabPage Dataview changes

        /// <summary>
        /// Setzt die Darstellung (bold) für die TabPages auf Grundlage der Parameter. 
        /// Dieser Zustand wird durch den Generic-TabControl bei Selcet-Vorgängen 
        /// ausgewert und dann bei Bedarf angepasst.
        /// </summary>
        internal void SetTabPageBoldState(string propName, bool bold)
        {
            // Only the HKST parameter of each envelope drives a tab's bold state: HKST_1 sets page
            // "1" and HKST_2 sets page "2".
            switch (propName)
            {
                case "HKST_1":
                    this.tabEnvelope1.Bold = bold;
                    break;

                case "HKST_2":
                    this.tabEnvelope2.Bold = bold;
                    break;
                // Any other property name is ignored and changes no tab page.
                default:
                    break;
            }
        }

        #endregion
        #endregion
    }
}
