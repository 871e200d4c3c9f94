/*
 * Hosts seven child parameter controls, each in its own group box, plus two checkboxes. On load it
 * fills the group titles from localized resources. AddViewBindings passes one binding dictionary
 * through every child and then binds the two checkboxes itself. DisableBlackboxElements can hide
 * four of the groups afterwards.
 */
using MeldaTra.UI.Binding;
using System;
using System.Windows.Forms;
using Core = MeldaTra;

namespace GALSAZA.Device.DC9311.UI.Forms.Controls.Parameters.BasicSettings
{
    public partial class uctrl9311ParamBasicSettingsBase : MeldaTra.UI.Parameters.CBCUParameterBindingUserControl
    {
        public uctrl9311ParamBasicSettingsBase()
        {
            InitializeComponent();
        }

        private void uctrl9311ParamBasicSettings_Load(System.Object sender, System.EventArgs e)
        {
            // GetEntryAssembly returns null when no managed entry point started the process, so
            // the resource lookup is skipped in that case.
            if (System.Reflection.Assembly.GetEntryAssembly() == null)
                return;
            UpdateLanguageUI();
        }

        protected override void UpdateLanguageUI()
        {
            // Suspending layout batches the relayout from the eight title changes into one pass at
            // ResumeLayout.
            SuspendLayout();

            grpBasicSettings.Text = Properties.Resources.Settings;

            grpLanguage.Text = Properties.Resources.OperationLanguage;
            grpLcdSetup.Text = Properties.Resources.LcdSetup;
            grpMeasurementMenueDisplayControl.Text = Properties.Resources.MeasurementMenueDisplayControl;
            grpMeasurementMenueFunctionKeyDefinition.Text = Properties.Resources.MeasurementMenueFunctionKeyDefinition;
            grpAcknowledgementFunctionSetup.Text = Properties.Resources.AcknowledgementFunctionSetup;

            grpChannelSettings.Text = Properties.Resources.UI_UctrlParamChannelSetting;
            grpUsbMemory.Text = Properties.Resources.USBMemory;
            ResumeLayout();
        }

        public override void AddViewBindings(Core.UI.Binding.BCUIBindingDictonary bindingDictonary, Control parent)
        {
            // The caller's parent is discarded, so every child registers its bindings with this
            // control as parent.
            parent = this;

            uctrl9311ParamBasicSettingsMeasMenus1.AddViewBindings(bindingDictonary, parent);
            uctrl9311ParamBasicSettingsFunctionkeys1.AddViewBindings(bindingDictonary, parent);
            uctrl9311ParamBasicSettingsLcdSettings1.AddViewBindings(bindingDictonary, parent);
            uctrl9311ParamBasicSettingsLanguage1.AddViewBindings(bindingDictonary, parent);
            uctrl9311ParamBasicSettingsSignalLight1.AddViewBindings(bindingDictonary, parent);
            uctrl9310ParamBasicSettingsChannelSettings1.AddViewBindings(bindingDictonary, parent);
            uctrl9311ParamBasicSettingsUsbMemory1.AddViewBindings(bindingDictonary, parent);

            // OnPropertyChanged pushes each Checked change to the source at once rather than on
            // validation.
            bindingDictonary.Add(null, "TAWE_0_X", "Checked", DataSourceUpdateMode.OnPropertyChanged, chkTAWE_0_X);
            bindingDictonary.Add(null, "TAWE_0_Y", "Checked", DataSourceUpdateMode.OnPropertyChanged, chkTAWE_0_Y);
            // The checkboxes start hidden in InitializeComponent and appear only once bound; they
            // stay disabled.
            chkTAWE_0_X.Visible = true;
            chkTAWE_0_Y.Visible = true;
        }

        public void DisableBlackboxElements()
        {
            // The USB memory, channel and signal light groups and the checkboxes stay as they are.
            grpLanguage.Visible = false;
            grpLcdSetup.Visible = false;
            grpMeasurementMenueDisplayControl.Visible = false;
            grpMeasurementMenueFunctionKeyDefinition.Visible = false;
        }

    }
}
