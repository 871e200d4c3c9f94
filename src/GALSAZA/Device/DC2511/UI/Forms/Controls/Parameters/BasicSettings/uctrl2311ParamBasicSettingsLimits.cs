/*
 * Gives the three limit groups (Rac, Rdc, Ucell) localized captions when the control loads. The
 * designer part hooks Load to the load handler, which calls UpdateLanguageUI to replace the
 * designer's default texts with resource strings. The numeric fields and checkboxes are public so
 * other code can read and set them.
 */
using MeldaTra.Helpers;
using MeldaTra.UI.Parameters;
using System;
using System.Windows.Forms;

namespace GALSAZA.Device.DC2511.UI.Forms.Controls.Parameters.BasicSettings
{
    public partial class uctrl2311ParamBasicSettingsLimits : CBCUParameterBindingUserControl
    {
        #region Propertys

        private int iKANL { get; set; }

        #endregion Propertys

        #region Init

        public uctrl2311ParamBasicSettingsLimits()
        {
            InitializeComponent();
        }

        private void uctrl2311ParamBasicSettingsLimits_Load(object sender, EventArgs e)
        {
            // With no managed entry assembly the handler returns before reading any resource,
            // leaving the designer texts in place.
            if (System.Reflection.Assembly.GetEntryAssembly() == null)
                return;

            UpdateLanguageUI();
        }

        protected override void UpdateLanguageUI()
        {
            // Layout stays suspended while the nine texts change, so the auto-sized labels are
            // laid out once at ResumeLayout.
            SuspendLayout();

            // Each checkbox caption joins two resource strings with a space, for example the Rac
            // text followed by the On text.
            chkLENA_Rac.Text = $"{Properties.Resources.Rac} {Properties.Resources.On}";
            chkLENA_Rdc.Text = $"{Properties.Resources.Rdc} {Properties.Resources.On}";
            chkLENA_Ucell.Text = $"{Properties.Resources.Ucell} {Properties.Resources.On}";

            labLowerLimitRdcChannel.Text = Properties.Resources.LowerLimitForRdc;
            labUpperLimitRdcChannel.Text = Properties.Resources.UpperLimitForRdc;
            labLowerLimitRacChannel.Text = Properties.Resources.LowerLimitForRac;
            labUpperLimitRacChannel.Text = Properties.Resources.UpperLimitForRac;
            labLowerLimitUcellChannel.Text = Properties.Resources.LowerLimitForUcell;
            labUpperLimitUcellChannel.Text = Properties.Resources.UpperLimitForUcell;

            ResumeLayout();
        }

        public override void AddViewBindings(MeldaTra.UI.Binding.BCUIBindingDictonary bindingDictonary, Control parent)
        {
        }

        #endregion Init
    }
}
