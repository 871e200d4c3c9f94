/*
 * Shows the parameter settings for two measuring channels, X and Y1, plus three user-defined unit
 * text boxes. The Load handler sets the localized texts, hooks the channel selection combo boxes
 * and runs UpdateData. UpdateData reads each channel's selected sensor type and lets SetChannel
 * decide which sub-panels are visible. AddViewBindings attaches the child controls and text boxes
 * to the shared binding dictionary, with this control as the parent of every binding. The Device
 * setter passes one device object to the selection controls and sensor panels of both channels.
 */
using System.Windows.Forms;
using MeldaTra.UI.Binding;
using MeldaTra.UI.Parameters;
using MeldaTra.Resources;
using System.Reflection;
using CBD = GALSAZA.Device.DC9311;
using GALSAZA.Device.DC9311.BL.DMS.Program;

namespace GALSAZA.Device.DC9311.UI.Forms.Controls.Parameters.Program {
    public partial class uctrl9311ParamProgramChannelSettings : CBCUParameterBindingUserControl {
		/// <summary>
		/// setter for property Device - can not be simple Auto-Property because of Designer
		/// </summary>
		public CBD.Device.CBD9311Device Device {
			// There is only a setter and nothing is stored here, so the value lives solely in the
			// four child controls it is handed to.
			set {                
                this.uctrlChannelSettingsX.uctrlChannelSettingsDmsPotiNormRes1.Device = value;
                this.uctrlChannelSettingsY1.uctrlChannelSettingsDmsPotiNormRes1.Device = value;                               
                this.uctrlChannelSelectionX.Device = value; ;
                this.uctrlChannelSelectionY1.Device = value; ;
            }
        }

        /// <summary>
        /// Standard Constructor
        /// </summary>
        public uctrl9311ParamProgramChannelSettings() {
            InitializeComponent();
        }

        /// <summary>
        /// "Load - Event"
        /// </summary>
        private void uctrl9311ParamProgramChannelSettings_Load(object sender, System.EventArgs e) {
            // Without an entry assembly the method stops before any text, handler or data update
            // is applied.
            if (Assembly.GetEntryAssembly() == null) { return; }

            UpdateLanguageUI();

            // Changes to either combo box of either channel call the same handler, so any change
            // re-evaluates both channels, not just the one that changed.
            this.uctrlChannelSelectionX.cboKANA1.SelectedIndexChanged += SelectedIndexChanged_Handler;
            this.uctrlChannelSelectionY1.cboKANA1.SelectedIndexChanged += SelectedIndexChanged_Handler;
            this.uctrlChannelSelectionX.cboKANA2.SelectedIndexChanged += SelectedIndexChanged_Handler;
            this.uctrlChannelSelectionY1.cboKANA2.SelectedIndexChanged += SelectedIndexChanged_Handler;
            // The initial run makes the panels match the preselected sensor types; it needs
            // cboKANA2 of both channels to hold a value already.
            UpdateData(true);
        }

        /// <summary>
        /// UpdateLanguageUI
        /// </summary>
        protected override void UpdateLanguageUI() {
            // Layout is suspended so the AutoSize labels are laid out once after all texts are
            // set, not once per change.
            this.SuspendLayout();
            this.uctrlChannelSelectionX.Chanel = GALSAZA.Device.DC9311.Properties.Resources.UI_UctrlChannelSettingsX;
            this.uctrlChannelSelectionY1.Chanel = GALSAZA.Device.DC9311.Properties.Resources.UI_UctrlChannelSettingsY1;
            this.uctrlChannelSettingsX.Chanel = GALSAZA.Device.DC9311.Properties.Resources.UI_UctrlChannelSettingsX;
            this.uctrlChannelSettingsY1.Chanel = GALSAZA.Device.DC9311.Properties.Resources.UI_UctrlChannelSettingsY1;
            // Both group boxes share one format resource, filled with "X" and "Y", so the second
            // box shows "Y" even though the channel is named Y1.
            grpSettingsX.Text = string.Format(GALSAZA.Device.DC9311.Properties.Resources.UI_UctrlChannelSettingsChannelX, "X");
            grpSettingsY1.Text = string.Format(GALSAZA.Device.DC9311.Properties.Resources.UI_UctrlChannelSettingsChannelX, "Y");
            grpUserDefinedUnits.Text = GALSAZA.Device.DC9311.Properties.Resources.UI_UctrlChannelSettingsUserDefinedUnits;
            // The same format resource is numbered 1, 2 and 3 to match the BEIN_0, BEIN_1 and
            // BEIN_2 text boxes.
            labUnit1.Text = string.Format(GALSAZA.Device.DC9311.Properties.Resources.UI_UctrlChannelSettingsUnitX, 1);
            labUnit2.Text = string.Format(GALSAZA.Device.DC9311.Properties.Resources.UI_UctrlChannelSettingsUnitX, 2);
            labUnit3.Text = string.Format(GALSAZA.Device.DC9311.Properties.Resources.UI_UctrlChannelSettingsUnitX, 3);
            this.ResumeLayout();
        }

        /// <summary>
        /// AddViewBindings for implementing the abstract method of CBCUIUserControl. 
        /// </summary>
        /// <param name="bindingDictonary">BindingDictonary you want to connect the Controls from this UI to</param>
        /// <param name="parent">Parent which contains the controls. Just forwareded</param>
        public override void AddViewBindings(BCUIBindingDictonary bindingDictonary, Control parent) {
            // own binding to same binding source
            parent = this;

			#region Binding to members of CBD9311Parameter via Parameter3
            // The parent was replaced by this control just above, so every child and every binding
            // below attaches to this control, whatever the caller passed.
            uctrlChannelSelectionX.AddViewBindings(bindingDictonary, parent);
            uctrlChannelSelectionY1.AddViewBindings(bindingDictonary, parent);
            uctrlChannelSettingsX.AddViewBindings(bindingDictonary, parent);
            uctrlChannelSettingsY1.AddViewBindings(bindingDictonary, parent);
            // The unit control's channel number is set right before its bindings are added: 0 for
            // X and 1 for Y1.
            uctrlChannelSettingsX.uctrlUnit.ChanelNumber = 0;
            uctrlChannelSettingsX.uctrlUnit.AddViewBindings(bindingDictonary, parent);
            uctrlChannelSettingsY1.uctrlUnit.ChanelNumber = 1;
            uctrlChannelSettingsY1.uctrlUnit.AddViewBindings(bindingDictonary, parent);
            
            // OnPropertyChanged writes each edit of a unit text box back to BEIN_n as the text
            // changes, not on validation.
            bindingDictonary.Add(parent, "BEIN_0", "Text", DataSourceUpdateMode.OnPropertyChanged, new [] { this.txtBEIN_0 });
            bindingDictonary.Add(parent, "BEIN_1", "Text", DataSourceUpdateMode.OnPropertyChanged, new [] { this.txtBEIN_1 });
            bindingDictonary.Add(parent, "BEIN_2", "Text", DataSourceUpdateMode.OnPropertyChanged, new [] { this.txtBEIN_2 });

            // With DataSourceUpdateMode.Never these hidden labels only receive EinheitX and
            // EinheitY and never write back.
            bindingDictonary.Add(parent, "EinheitX", "Text", DataSourceUpdateMode.Never, new[] { this.labTestUnitX });
            bindingDictonary.Add(parent, "EinheitY", "Text", DataSourceUpdateMode.Never, new[] { this.labTestUnitY1 });
			#endregion
        }

        /// <summary>
        /// Event when Value has changed
        /// </summary>
        private void SelectedIndexChanged_Handler(object sender, System.EventArgs e) {
            // Refreshes both channels, whichever combo box raised the event.
            UpdateData(true);
        }

        /// <summary>
        /// Update all Data
        /// </summary>
        /// <remarks>
        /// Update alle UI Controls and Labels with related sensors
        /// </remarks>
        public void UpdateData(bool show) {
            // SelectedValue is unboxed to int, so a null or non-int value makes this throw.
            SetChannel(this.uctrlChannelSettingsX, (int)this.uctrlChannelSelectionX.cboKANA2.SelectedValue);
            SetChannel(this.uctrlChannelSettingsY1, (int)this.uctrlChannelSelectionY1.cboKANA2.SelectedValue);
        }

        private void SetChannel(Controls.uctrl9311ParamProgram_CtrlChannelSettings ctrl, int SelectedKana2) {
            // These defaults hold for any sensor type the switch does not list: the sensor panel
            // is hidden and the unit control is shown.
            ctrl.uctrlChannelSettingsDmsPotiNormRes1.Visible = false;
            ctrl.uctrlUnit.Visible = true;
            // For example, a value mapping to Piezo calls SetPiezo and shows the panel, while
            // Unbelegt leaves the panel hidden and also hides the unit control.
            switch ((ADConverterWerteSensoren)SelectedKana2) {                
                case ADConverterWerteSensoren.Poti:
                    ctrl.uctrlChannelSettingsDmsPotiNormRes1.SetPoti();
                    ctrl.uctrlChannelSettingsDmsPotiNormRes1.Visible = true;
                    break;
                 
                // Normsensor and UnbelegteNormsensor share one path and configure the panel
                // identically.
                case ADConverterWerteSensoren.Normsensor:
                case ADConverterWerteSensoren.UnbelegteNormsensor:
                    ctrl.uctrlChannelSettingsDmsPotiNormRes1.SetNormsensor();
                    ctrl.uctrlChannelSettingsDmsPotiNormRes1.Visible = true;
                    break;
                
                case ADConverterWerteSensoren.DMS:
                    ctrl.uctrlChannelSettingsDmsPotiNormRes1.SetDMS();
                    ctrl.uctrlChannelSettingsDmsPotiNormRes1.Visible = true;
                    break;
                
                case ADConverterWerteSensoren.Piezo:
                    ctrl.uctrlChannelSettingsDmsPotiNormRes1.SetPiezo();
                    ctrl.uctrlChannelSettingsDmsPotiNormRes1.Visible = true;
                    break;
                
                // The sensor panel is already hidden by the defaults, so only the unit control
                // needs hiding here.
                case ADConverterWerteSensoren.Unbelegt:
                    ctrl.uctrlUnit.Visible = false;
                    break;
            }
        }
    }
}
