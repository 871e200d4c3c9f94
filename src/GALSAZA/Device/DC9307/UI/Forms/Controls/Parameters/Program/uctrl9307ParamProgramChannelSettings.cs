/*
 * Shows the settings for three channels, X, Y1 and Y2, each as a channel selection control above a
 * channel settings control, plus three text boxes for user-defined units. On Load, when an entry
 * assembly exists, it sets the localized texts, hooks both channel combo boxes of every selection
 * control to one handler and runs UpdateData. UpdateData reads each selection's KANA2 value and
 * lets SetChannel show the matching settings panel, then places the unit control again.
 * AddViewBindings registers the bindings of all child controls and of the unit fields against this
 * control.
 */
using System;
using System.Windows.Forms;
using System.Reflection;

using MeldaTra.UI.Binding;

namespace GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.Program
{
    /// <summary>
    /// 	Parameters Optionen.
    /// </summary>
    public partial class uctrl9307ParamProgramChannelSettings : MeldaTra.UI.Parameters.CBCUParameterBindingUserControl
    {
        /// <summary>
        /// </summary>
        public GALSAZA.Device.DC9307.Device.CBD9307Device Device
        {
            // There is only a setter: the device is passed to the DMS/poti sub-control of each of
            // the three channels and is not kept here.
            set
            {
                uctrlChannelSettingsX.uctrlChannelSettingsDmsPotiNormRes1.Device = value;
                uctrlChannelSettingsY1.uctrlChannelSettingsDmsPotiNormRes1.Device = value;
                uctrlChannelSettingsY2.uctrlChannelSettingsDmsPotiNormRes1.Device = value;
            }
        }

        /// <summary>
        /// 	Default Ctor
        /// </summary>
        public uctrl9307ParamProgramChannelSettings()
        {
            InitializeComponent();
        }

        /// <summary>
        /// </summary>
        /// <param name = "sender"></param>
        /// <param name = "e"></param>
        private void uctrl9307ParamProgramChannelSettings_Load(object sender, EventArgs e)
        {
            // With no entry assembly, Load stops here, so no texts are localized, no handlers are
            // wired and UpdateData never runs.
            if (Assembly.GetEntryAssembly() == null) return;

            UpdateLanguageUI();

            // All six combo boxes share one handler, which ignores the sender and refreshes all
            // three channels at once.
            uctrlChannelSelectionX.cboKANA1.SelectedIndexChanged += SelectedIndexChanged_Handler;
            uctrlChannelSelectionY1.cboKANA1.SelectedIndexChanged += SelectedIndexChanged_Handler;
            uctrlChannelSelectionY2.cboKANA1.SelectedIndexChanged += SelectedIndexChanged_Handler;

            uctrlChannelSelectionX.cboKANA2.SelectedIndexChanged += SelectedIndexChanged_Handler;
            uctrlChannelSelectionY1.cboKANA2.SelectedIndexChanged += SelectedIndexChanged_Handler;
            uctrlChannelSelectionY2.cboKANA2.SelectedIndexChanged += SelectedIndexChanged_Handler;

            // Makes the visible panels match the combo values present at load, before any
            // selection change has fired.
            UpdateData(true);
        }
        protected override void UpdateLanguageUI()
        {
            // Layout is suspended so that the twelve text changes below cause one layout pass at
            // ResumeLayout instead of one each.
            SuspendLayout();

            uctrlChannelSelectionX.Chanel = Properties.Resources.UI_UctrlChannelSettingsX;
            uctrlChannelSelectionY1.Chanel = Properties.Resources.UI_UctrlChannelSettingsY1;
            uctrlChannelSelectionY2.Chanel = Properties.Resources.UI_UctrlChannelSettingsY2;

            uctrlChannelSettingsX.Chanel = Properties.Resources.UI_UctrlChannelSettingsX;
            uctrlChannelSettingsY1.Chanel = Properties.Resources.UI_UctrlChannelSettingsY1;
            uctrlChannelSettingsY2.Chanel = Properties.Resources.UI_UctrlChannelSettingsY2;

            // The three group titles come from the same resource string, formatted with the
            // channel's name.
            grpSettingsX.Text = string.Format(Properties.Resources.UI_UctrlChannelSettingsChannelX, "X");
            grpSettingsY1.Text = string.Format(Properties.Resources.UI_UctrlChannelSettingsChannelX, "Y1");
            grpSettingsY2.Text = string.Format(Properties.Resources.UI_UctrlChannelSettingsChannelX, "Y2");

            grpUserDefinedUnits.Text = Properties.Resources.UI_UctrlChannelSettingsUserDefinedUnits;
            labUnit1.Text = string.Format(Properties.Resources.UI_UctrlChannelSettingsUnitX, 1);
            labUnit2.Text = string.Format(Properties.Resources.UI_UctrlChannelSettingsUnitX, 2);
            labUnit3.Text = string.Format(Properties.Resources.UI_UctrlChannelSettingsUnitX, 3);

            ResumeLayout();
        }
        /// <summary>
        /// </summary>
        /// <param name = "bindingDictonary"></param>
        public override void AddViewBindings(BCUIBindingDictonary bindingDictonary, Control parent)
        {
            // The incoming parent is replaced, so every binding below is registered against this
            // control, whatever the caller passed.
            parent = this;

            uctrlChannelSelectionX.AddViewBindings(bindingDictonary, parent);
            uctrlChannelSelectionY1.AddViewBindings(bindingDictonary, parent);
            uctrlChannelSelectionY2.AddViewBindings(bindingDictonary, parent);

            uctrlChannelSettingsX.AddViewBindings(bindingDictonary, parent);
            uctrlChannelSettingsY1.AddViewBindings(bindingDictonary, parent);
            uctrlChannelSettingsY2.AddViewBindings(bindingDictonary, parent);

            // Each unit control gets its channel number, X = 0, Y1 = 1, Y2 = 2, before its own
            // bindings are added.
            uctrlChannelSettingsX.uctrlUnit.ChanelNumber = 0;
            uctrlChannelSettingsX.uctrlUnit.AddViewBindings(bindingDictonary, parent);
            uctrlChannelSettingsY1.uctrlUnit.ChanelNumber = 1;
            uctrlChannelSettingsY1.uctrlUnit.AddViewBindings(bindingDictonary, parent);
            uctrlChannelSettingsY2.uctrlUnit.ChanelNumber = 2;
            uctrlChannelSettingsY2.uctrlUnit.AddViewBindings(bindingDictonary, parent);

            // The unit text boxes push to the source on every text change, while the hidden
            // Einheit labels use Never and only receive values.
            bindingDictonary.Add(parent, "BEIN_0", "Text", DataSourceUpdateMode.OnPropertyChanged, txtBEIN_0);
            bindingDictonary.Add(parent, "BEIN_1", "Text", DataSourceUpdateMode.OnPropertyChanged, txtBEIN_1);
            bindingDictonary.Add(parent, "BEIN_2", "Text", DataSourceUpdateMode.OnPropertyChanged, txtBEIN_2);
            bindingDictonary.Add(parent, "EinheitX", "Text", DataSourceUpdateMode.Never, labTestUnitX);
            bindingDictonary.Add(parent, "EinheitY1", "Text", DataSourceUpdateMode.Never, labTestUnitY1);
            bindingDictonary.Add(parent, "EinheitY2", "Text", DataSourceUpdateMode.Never, labTestUnitY2);
        }

        /// <summary>
        /// </summary>
        /// <param name = "sender"></param>
        /// <param name = "e"></param>
        private void SelectedIndexChanged_Handler(object sender, EventArgs e)
        {
            UpdateData(true);
        }

        /// <summary>
        /// 	Update
        /// </summary>
        public void UpdateData(bool show)
        {
            // The cast needs each KANA2 SelectedValue to be a boxed int; a null or another type
            // throws here.
            SetChannel(uctrlChannelSettingsX, (int)uctrlChannelSelectionX.cboKANA2.SelectedValue);
            SetChannel(uctrlChannelSettingsY1, (int)uctrlChannelSelectionY1.cboKANA2.SelectedValue);
            SetChannel(uctrlChannelSettingsY2, (int)uctrlChannelSelectionY2.cboKANA2.SelectedValue);

            // Runs only after all three channels have had their panels chosen by SetChannel.
            uctrlChannelSettingsX.SetUnitPosition();
            uctrlChannelSettingsY1.SetUnitPosition();
            uctrlChannelSettingsY2.SetUnitPosition();
        }
        /// <summary>
        /// Resets the control to a known state first, both panels hidden and the unit shown, so the
        /// switch only has to turn on what a code needs. Example: 5 calls SetNormsensor and shows
        /// the DMS/poti panel with the unit; 15 leaves both panels and the unit hidden.
        /// </summary>
        private void SetChannel(Controls.uctrl9307ParamProgram_CtrlChannelSettings ctrl, int SelectedKana2)
        {
            ctrl.uctrlChannelSettingsIncremental1.Visible = false;
            ctrl.uctrlChannelSettingsDmsPotiNormRes1.Visible = false;
            ctrl.uctrlUnit.Visible = true;

            switch (SelectedKana2)
            {
                // Codes 1, 4 and 10 all set the DMS/poti panel to poti mode.
                case 1:
                case 4:
                case 10:
                    ctrl.uctrlChannelSettingsDmsPotiNormRes1.SetPoti();
                    ctrl.uctrlChannelSettingsDmsPotiNormRes1.Visible = true;
                    break;
                case 2:
                case 5:
                case 11:
                    ctrl.uctrlChannelSettingsDmsPotiNormRes1.SetNormsensor();
                    ctrl.uctrlChannelSettingsDmsPotiNormRes1.Visible = true;
                    break;
                case 6:
                case 12:
                    // Codes 6, 7, 8 and 12 take separate branches but do the same thing: TTL mode
                    // on the incremental panel.
                    ctrl.uctrlChannelSettingsIncremental1.SetTtl();
                    ctrl.uctrlChannelSettingsIncremental1.Visible = true;
                    break;
                case 7:
                    ctrl.uctrlChannelSettingsIncremental1.SetTtl();
                    ctrl.uctrlChannelSettingsIncremental1.Visible = true;
                    break;
                case 8:
                    ctrl.uctrlChannelSettingsIncremental1.SetTtl();
                    ctrl.uctrlChannelSettingsIncremental1.Visible = true;
                    break;
                // Codes 3 and 9, and any value not listed, such as 0 or 19, fall to DMS mode.
                case 3:
                case 9:
                default:
                    ctrl.uctrlChannelSettingsDmsPotiNormRes1.SetDMS();
                    ctrl.uctrlChannelSettingsDmsPotiNormRes1.Visible = true;
                    break;
                // Resistance mode is the only case that shows a panel while hiding the unit
                // control.
                case 13:
                    ctrl.uctrlUnit.Visible = false;
                    ctrl.uctrlChannelSettingsDmsPotiNormRes1.SetResistance();
                    ctrl.uctrlChannelSettingsDmsPotiNormRes1.Visible = true;
                    break;
                case 14:
                    ctrl.uctrlChannelSettingsDmsPotiNormRes1.SetPiezo();
                    ctrl.uctrlChannelSettingsDmsPotiNormRes1.Visible = true;
                    break;
                // For 15 and 16, nothing stays visible: both panels keep the hidden state set
                // above and the unit is hidden too.
                case 15:
                    ctrl.uctrlUnit.Visible = false;
                    break;
                case 16:
                    ctrl.uctrlUnit.Visible = false;
                    break;
                case 17:
                    // Only the SSI and EnDat modes call SetControls, and they do so after the
                    // panel has been made visible.
                    ctrl.uctrlChannelSettingsDmsPotiNormRes1.SetSsi();
                    ctrl.uctrlChannelSettingsDmsPotiNormRes1.Visible = true;
                    ctrl.uctrlChannelSettingsDmsPotiNormRes1.SetControls();
                    break;
                case 18:
                    ctrl.uctrlChannelSettingsDmsPotiNormRes1.SetEnDat();
                    ctrl.uctrlChannelSettingsDmsPotiNormRes1.Visible = true;
                    ctrl.uctrlChannelSettingsDmsPotiNormRes1.SetControls();
                    break;
            }
        }
    }
}
