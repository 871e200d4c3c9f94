/*
 * Edits two program parameters: a display mode chosen in a combo box and a set value entered in a
 * numeric field. AddViewBindings fills the combo from the factory list, then binds MWAN and
 * SOWE_Ohm against the parent the caller passes. On load the three labels take their texts from
 * the resources.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using MeldaTra.UI.Binding;
using MeldaTra.UI.Parameters;
using GALSAZA.Device.DC2311.UI.Forms;
using GALSAZA.Device.DC2311.Parameter;
using GALSAZA.Device.DC2311.Properties;
using MeldaTra.UI.Controls.ComboBoxes;

namespace GALSAZA.Device.DC2311.UI.Forms.Controls.Parameters.Program.Controls
{
    public partial class uctrl2311ParamProgram_MeasuredValueDisplay : CBCUParameterBindingUserControl, INotifyPropertyChanged
    {

        

        public uctrl2311ParamProgram_MeasuredValueDisplay()
        {
            InitializeComponent();



        }

        private void uctrl2311ParamProgram_MeasuredValueDisplay_Load(object sender, EventArgs e)
        {
            // With no managed entry assembly, the resource texts are skipped and the labels keep
            // their InitializeComponent texts.
            if (Assembly.GetEntryAssembly() == null)
            {
                return;
            }
            UpdateLanguageUI();
        }
        protected override void UpdateLanguageUI()
        {
            this.ResumeLayout();
            labMwan.Text = Resources.UI_UctrlMeasuredValueDisplayMwan;
            labSowe.Text = Resources.UI_UctrlMeasuredValueDisplaySowe;
            labSoweUnit.Text = Resources.UI_UctrlMeasuredValueDisplaySoweUnit;
            this.PerformLayout();

        }

        public override void AddViewBindings(BCUIBindingDictonary bindingDictonary, Control parent)
        {
            //Mwan
            BCUIComboBoxDataSourceList<int> data = DC2311ParameterUIPrintDataListFactory.GetDataListMwan();
            // The factory list is attached before the MWAN binding, so the bound SelectedValue has
            // items to match.
            cboMwan.SetDataSource(data);


            bindingDictonary.Add(parent, "MWAN", "SelectedValue", DataSourceUpdateMode.OnPropertyChanged, cboMwan);
            // Values entered here stay within the numeric field's range of 0 to 220000, with four
            // decimal places. Unlike the channel panel, this control uses the caller's parent as
            // given.
            bindingDictonary.Add(parent, "SOWE_Ohm", "Value", DataSourceUpdateMode.OnPropertyChanged, numSowe);
         

        }

        public event PropertyChangedEventHandler PropertyChanged;
        public void NotifyPropertyChanged(string info)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }


    }
}
