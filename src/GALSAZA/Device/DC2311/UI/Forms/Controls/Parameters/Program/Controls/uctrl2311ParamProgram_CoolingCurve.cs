using System;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using MeldaTra.UI.Binding;
using MeldaTra.UI.Parameters;

namespace GALSAZA.Device.DC2311.UI.Forms.Controls.Parameters.Program.Controls
{
    public partial class uctrl2311ParamProgram_CoolingCurve : CBCUParameterBindingUserControl, INotifyPropertyChanged
    {
        /// <summary>
        /// Initializes all necessary components for this UserControl
        /// </summary>
        public uctrl2311ParamProgram_CoolingCurve()
        {
            InitializeComponent();
        }

        #region Translation

        /// <summary>
        /// Occurs after control has been successfully loaded to apply language changes
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void uctrl2311ParamProgram_CoolingCurve_Load(object sender, EventArgs e)
        {
            // Exit routine when used in design enviromnent
            if (Assembly.GetEntryAssembly() == null)
                return;

            // Runs only at run time, so the designer keeps the German texts set in
            // InitializeComponent.
            UpdateLanguageUI();
        }

        // Update User Interface to current language
        protected override void UpdateLanguageUI()
        {
            // Resume layout and apply pending layout changes
            ResumeLayout();

            // Translate labels
            chkFuab.Text = Properties.Resources.UI_UctrlCoolingCurveFuab;
            labInvt.Text = Properties.Resources.UI_UctrlCoolingCurveInvt;
            labInvtUnit.Text = Properties.Resources.UI_UctrlCoolingCurveInvtUnit;
            labEint.Text = Properties.Resources.UI_UctrlCoolingCurveEint;
            labEintUnit.Text = Properties.Resources.UI_UctrlCoolingCurveEintUnit;
            labMend.Text = Properties.Resources.UI_UctrlCoolingCurveMend;
            labMendUnit.Text = Properties.Resources.UI_UctrlCoolingCurveMendUnit;

            // Pairs with the ResumeLayout above, so the AutoSize check box and labels are sized
            // once after all texts change.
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
            // Each binding writes on every change. Interval and settling time have a minimum of 1
            // s. Measurement end ranges from 10 to 100000 s.
            bindingDictonary.Add(parent, "FUAB", "Checked", DataSourceUpdateMode.OnPropertyChanged, chkFuab);
            bindingDictonary.Add(parent, "INVT", "Value", DataSourceUpdateMode.OnPropertyChanged, numInvt);
            bindingDictonary.Add(parent, "EINT", "Value", DataSourceUpdateMode.OnPropertyChanged, numEint);
            bindingDictonary.Add(parent, "MEND", "Value", DataSourceUpdateMode.OnPropertyChanged, numMend);

            // The bound FUAB value may already have set the check box. Syncing the panel here
            // covers the case where Checked did not change and CheckedChanged never fired.
            UpdateEnabled();
        }

        #endregion Databinding

        /// <summary>
        /// Keeps the panel in step with the box when the user toggles it or the binding pushes a
        /// new FUAB value.
        /// </summary>
        private void chkFuab_CheckedChanged(object sender, EventArgs e)
        {
            UpdateEnabled();
        }

        private void UpdateEnabled()
        {
            // Disabling the panel disables all interval, settling and end fields inside it. Their
            // bound values stay as they are while the panel is off.
            panCoolingCurve.Enabled = chkFuab.Checked;
        }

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
