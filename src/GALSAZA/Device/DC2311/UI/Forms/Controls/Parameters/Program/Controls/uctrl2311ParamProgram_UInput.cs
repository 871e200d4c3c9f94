using System;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using MeldaTra.UI.Binding;
using MeldaTra.UI.Controls;
using MeldaTra.UI.Parameters;

namespace GALSAZA.Device.DC2311.UI.Forms.Controls.Parameters.Program.Controls
{
    public partial class uctrl2311ParamProgram_UInput : CBCUParameterBindingUserControl, INotifyPropertyChanged
    {
        /// <summary>
        /// Initializes all necessary components for this UserControl
        /// </summary>
        public uctrl2311ParamProgram_UInput()
        {
            InitializeComponent();
        }

        #region Translation

        /// <summary>
        /// Occurs after control has been successfully loaded to apply language changes
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void uctrl2311ParamProgram_UInput_Load(object sender, EventArgs e)
        {
            // Exit routine when used in design enviromnent
            if (Assembly.GetEntryAssembly() == null)
                return;

            // Runs only at run time, so the designer keeps the German texts set in
            // InitializeComponent instead of reading the language resources.
            UpdateLanguageUI();
        }

        // Update User Interface to current language
        protected override void UpdateLanguageUI()
        {
            // Resume layout and apply pending layout changes
            ResumeLayout();

            // Translate labels
            labVilv.Text = Properties.Resources.UI_UctrlUInputVilv;
            // Unit labels are translated too, so a language can show its own unit text beside each
            // field.
            labVilvUnit.Text = Properties.Resources.UI_UctrlUInputVilvUnit;
            labVilt.Text = Properties.Resources.UI_UctrlUInputVilt;
            labViltUnit.Text = Properties.Resources.UI_UctrlUInputViltUnit;
            labVihv.Text = Properties.Resources.UI_UctrlUInputVihv;
            labVihvUnit.Text = Properties.Resources.UI_UctrlUInputVihvUnit;
            labViht.Text = Properties.Resources.UI_UctrlUInputViht;
            labVihtUnit.Text = Properties.Resources.UI_UctrlUInputVihtUnit;

            // Pairs with the ResumeLayout above, so the AutoSize labels are measured once after
            // all texts change rather than after each one.
            PerformLayout();
        }

        #endregion Translation

        #region Databinding

        /// <summary>
        /// Defines Databinding Properties for UserControl.
        /// </summary>
        /// <param name="bindingDictonary"></param>
        public override void AddViewBindings(BCUIBindingDictonary bindingDictonary, Control parent)
        {
            // Each binding writes on every value change, not on leaving the field. The voltage
            // fields allow 0 to 11 with six decimals. The temperature fields allow -200 to 800.
            bindingDictonary.Add(parent, "VILV", "Value", DataSourceUpdateMode.OnPropertyChanged, numVilv);
            bindingDictonary.Add(parent, "VILT", "Value", DataSourceUpdateMode.OnPropertyChanged, numVilt);
            bindingDictonary.Add(parent, "VIHV", "Value", DataSourceUpdateMode.OnPropertyChanged, numVihv);
            // The upper temperature is bound from numViht, although it sits below the upper
            // voltage on screen.
            bindingDictonary.Add(parent, "VIHT", "Value", DataSourceUpdateMode.OnPropertyChanged, numViht);
        }

        #endregion Databinding

        /// <summary>
        /// Event for OnPropertyChanged
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Notifies Form that it should update Bindings
        /// </summary>
        /// <param name="info"></param>
        public void NotifyPropertyChanged(String info)
        {
            // Checking for null skips the call when no subscriber is attached.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }
    }
}
