/*
 * Wraps one envelope data control in a single tab page of a bindable tab control and connects that
 * control's children to device parameters. AddViewBindings maps each parameter name to a property
 * of a control inside uctrlEnvelopeData1, or of uctrlEnvelopeData1 itself, and fills the combo box
 * list before that combo box's binding is added. BindingActiv changes are passed on to the tab
 * control. SetTabPageBoldState lets a caller mark the tab page bold by parameter name.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using MeldaTra.UI.Controls.ComboBoxes;
using GALSAZA.Device.DC9310.UI.Forms.Controls.Parameters.Program.Controls;

namespace GALSAZA.Device.DC9310.UI.Forms.Controls.Parameters.Program.Controls
{
    using System.Reflection;
    using MeldaTra.UI.Binding;
    using GALSAZA.Device.DC9310.Properties;
    using GALSAZA.Device.DC9310.Parameter;

    public partial class uctrl9310ParamProgram_CtrlEnvelopeTabs : MeldaTra.UI.Parameters.CBCUParameterBindingUserControl
    {
        public uctrl9310ParamProgram_CtrlEnvelopeTabs()
        {
            InitializeComponent();
        }

        private void uctrl9310ParamProgram_CtrlEnvelopeTabs_Load(object sender, EventArgs e)
        {
            // Skips language setup when there is no managed entry assembly, as can happen in a
            // design-time host, so the control can still open in the designer.
            if (Assembly.GetEntryAssembly() == null) return;
            UpdateLanguageUI();
        }

        public override bool BindingActiv
        {
            get { return base.BindingActiv; }
            set
            {
                // Returns when the value is unchanged, so the tab control is only updated on a
                // real change.
                if (base.BindingActiv == value) return;
                base.BindingActiv = value;
                // Keeps the tab control's binding state in step with this control's.
                this.tabEvaluationEnvelope.BindingActiv = value;
            }
        }
        public override void AddViewBindings(BCUIBindingDictonary bindingDictonary, Control parent)
        {
            // Fetched up front because the combo box list must be set before the TGEW_1 binding at
            // the end.
            BCUIComboBoxDataSourceList<int> tgew_dataList = DC9310ParameterUIPrintDataListFactory.GetTgewDataList();


            bindingDictonary.Add(this.uctrlEnvelopeData1, "HKRV_1", "Checked", DataSourceUpdateMode.OnPropertyChanged, new IBindableComponent[]{this.uctrlEnvelopeData1.chkHKST});
            bindingDictonary.Add(this.uctrlEnvelopeData1, "HXGR_1_Xstart", "Value", DataSourceUpdateMode.OnPropertyChanged, new IBindableComponent[] { this.uctrlEnvelopeData1.numHKGR_P1 });
            // Each unit parameter is bound to every label that shows it: EinheitX feeds both the
            // start and end labels, and EinheitY feeds both the HDEY_1 and TDEY_1 labels.
            bindingDictonary.Add(this.uctrlEnvelopeData1, "EinheitX", "Text", DataSourceUpdateMode.OnPropertyChanged, new IBindableComponent[] { this.uctrlEnvelopeData1.labHKGR_P1Unit });
            bindingDictonary.Add(this.uctrlEnvelopeData1, "HXGR_1_Xend", "Value", DataSourceUpdateMode.OnPropertyChanged, new IBindableComponent[] { this.uctrlEnvelopeData1.numHKGR_P2 });
            bindingDictonary.Add(this.uctrlEnvelopeData1, "EinheitX", "Text", DataSourceUpdateMode.OnPropertyChanged, new IBindableComponent[] { this.uctrlEnvelopeData1.labHKGR_P2Unit });
            bindingDictonary.Add(this.uctrlEnvelopeData1, "HDEY_1", "Value", DataSourceUpdateMode.OnPropertyChanged, new IBindableComponent[] { this.uctrlEnvelopeData1.numHKDE_P1 });
            bindingDictonary.Add(this.uctrlEnvelopeData1, "EinheitY", "Text", DataSourceUpdateMode.OnPropertyChanged, new IBindableComponent[] { this.uctrlEnvelopeData1.labHKDE_P1Unit });

            // These three entries pass null as the owner and bind their parameters to properties
            // of uctrlEnvelopeData1 itself rather than to one of its child controls.
            bindingDictonary.Add(null, "RANZ_1", "RANZ", DataSourceUpdateMode.OnPropertyChanged, new IBindableComponent[] { this.uctrlEnvelopeData1 });
            bindingDictonary.Add(null, "HSTA_1", "HKDA", DataSourceUpdateMode.OnPropertyChanged, new IBindableComponent[] { this.uctrlEnvelopeData1 });
            bindingDictonary.Add(null, "HK_1_EditChanel", "EditChanel", DataSourceUpdateMode.OnPropertyChanged, new IBindableComponent[] { this.uctrlEnvelopeData1 });

            bindingDictonary.Add(this.uctrlEnvelopeData1, "TREN_1", "Text", DataSourceUpdateMode.OnPropertyChanged, new IBindableComponent[] { this.uctrlEnvelopeData1.labTren });
            bindingDictonary.Add(this.uctrlEnvelopeData1, "TREN_1_Envelope", "Checked", DataSourceUpdateMode.OnPropertyChanged, new IBindableComponent[] { this.uctrlEnvelopeData1.chkTrenHk });
            bindingDictonary.Add(this.uctrlEnvelopeData1, "TREN_1_Online", "Checked", DataSourceUpdateMode.OnPropertyChanged, new IBindableComponent[] { this.uctrlEnvelopeData1.chkTrenOnline });
            bindingDictonary.Add(this.uctrlEnvelopeData1, "TREN_1_Block", "Checked", DataSourceUpdateMode.OnPropertyChanged, new IBindableComponent[] { this.uctrlEnvelopeData1.chkTrenBlock });
            bindingDictonary.Add(this.uctrlEnvelopeData1, "TDEY_1", "Value", DataSourceUpdateMode.OnPropertyChanged, new IBindableComponent[] { this.uctrlEnvelopeData1.numTdey });
            bindingDictonary.Add(this.uctrlEnvelopeData1, "EinheitY", "Text", DataSourceUpdateMode.OnPropertyChanged, new IBindableComponent[] { this.uctrlEnvelopeData1.labTdeyUnit });
            // Loads the selectable TGEW items before the SelectedValue binding is added, so a
            // bound value has an item to match.
            this.uctrlEnvelopeData1.cboTgew.SetDataSource(tgew_dataList.ToArray());
            bindingDictonary.Add(this.uctrlEnvelopeData1, "TGEW_1", "SelectedValue", DataSourceUpdateMode.OnPropertyChanged, new IBindableComponent[] { this.uctrlEnvelopeData1.cboTgew });
        }

        internal void SetTabPageBoldState(string propName, bool bold)
        {
            // Only HKRV_1 affects the bold state; any other name is ignored.
            if (propName == "HKRV_1") this.tabEnvelope1.Bold = bold;
        }


    }
}
