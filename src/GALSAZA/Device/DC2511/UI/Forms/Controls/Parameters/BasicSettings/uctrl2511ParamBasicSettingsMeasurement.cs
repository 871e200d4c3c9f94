/*
 * Lets the user pick three measurement settings from drop-down lists and binds each selection to
 * BART_P1, BART_P2 or BART_P3. On Load, the labels get their text from resources. AddViewBindings
 * fills each combo box with a list from DC2511ParameterUIPrintDataListFactory and then adds the
 * bindings.
 */
using MeldaTra.UI.Binding;
using MeldaTra.UI.Controls.ComboBoxes;
using MeldaTra.UI.Parameters;
using System.Windows.Forms;
using System;

namespace GALSAZA.Device.DC2511.UI.Forms.Controls.Parameters.BasicSettings
{
    public partial class uctrl2511ParamBasicSettingsMeasurement : CBCUParameterBindingUserControl
    {
        public uctrl2511ParamBasicSettingsMeasurement()
        {
            InitializeComponent();
        }

        private void uctrl2511ParamBasicSettingsMeasurement_Load(object sender, EventArgs e)
        {
            // With no entry assembly, as in a designer host, the designer text is kept.
            if (System.Reflection.Assembly.GetEntryAssembly() == null)
            {
                return;
            }
            UpdateLanguageUI();
        }

        protected override void UpdateLanguageUI()
        {
            SuspendLayout();
            labBartP1.Text = DC2511.Properties.Resources.MeasureSelection; //"Messauswahl";
            labBartP2.Text = DC2511.Properties.Resources.TypeOfMeasureAndSpeed; //"Messart und Geschwindigkeit";
            labBartP3.Text = DC2511.Properties.Resources.MeasureRange; //"Messbereich";
            ResumeLayout();
        }

        public override void AddViewBindings(BCUIBindingDictonary bindingDictonary, Control parent)
        {
            BCUIComboBoxDataSourceList<int> dsl_P1 = Parameter.DC2511ParameterUIPrintDataListFactory.GetBartP1DataList();
            BCUIComboBoxDataSourceList<int> dsl_P2 = Parameter.DC2511ParameterUIPrintDataListFactory.GetBartP2DataList();
            BCUIComboBoxDataSourceList<int> dsl_P3 = Parameter.DC2511ParameterUIPrintDataListFactory.GetBartP3DataList();

            // The lists are set before the bindings below are added, so the SelectedValue bindings
            // have items to match when they first apply a parameter value.
            this.cboBartP1.SetDataSource(dsl_P1.ToArray());
            this.cboBartP2.SetDataSource(dsl_P2.ToArray());
            this.cboBartP3.SetDataSource(dsl_P3.ToArray());

            // Only cboBartP1 gets a second binding, which drives its Enabled state from
            // BartP1Enabled. The other two boxes keep the enabled state set in the designer.
            bindingDictonary.Add(parent, "BartP1Enabled", "Enabled", DataSourceUpdateMode.OnPropertyChanged, cboBartP1);
            bindingDictonary.Add(parent, "BART_P1", "SelectedValue", DataSourceUpdateMode.OnPropertyChanged, cboBartP1);
            bindingDictonary.Add(parent, "BART_P2", "SelectedValue", DataSourceUpdateMode.OnPropertyChanged, cboBartP2);
            bindingDictonary.Add(parent, "BART_P3", "SelectedValue", DataSourceUpdateMode.OnPropertyChanged, cboBartP3);
        }
    }
}
