/*
 * Shows five channel rows, each a label and an active check box, and binds each box's Checked
 * state to one of the parameters KANL_01 to KANL_05. The designer builds the controls with fixed
 * German text. On Load, UpdateLanguageUI replaces that text with resource strings. AddViewBindings
 * then links the boxes to the parameter source that the caller passes in.
 */
using MeldaTra.UI.Binding;
using MeldaTra.UI.Parameters;
using System;
using System.Windows.Forms;

namespace GALSAZA.Device.DC2511.UI.Forms.Controls.Parameters.BasicSettings
{
    public partial class uctrl2311ParamBasicSettingsChannels : CBCUParameterBindingUserControl
    {
        public uctrl2311ParamBasicSettingsChannels()
        {
            InitializeComponent();
        }

        private void uctrl2511ParamBasicSettingsMeasurement_Load(object sender, EventArgs e)
        {
            // With no entry assembly, as in a designer host, localization is skipped and the
            // designer text stays.
            if (System.Reflection.Assembly.GetEntryAssembly() == null)
            {
                return;
            }
            UpdateLanguageUI();
        }

        protected override void UpdateLanguageUI()
        {
            // Layout is suspended so the ten AutoSize controls are laid out once after all texts
            // change, rather than after each one.
            SuspendLayout();
            // The digit in a control name is one less than its channel number: labKanlBit0 gets
            // format argument 1, labKanlBit4 gets 5.
            labKanlBit0.Text = String.Format(DC2511.Properties.Resources.MeasChannelX, 1); //"Messkanal 1";
            labKanlBit1.Text = String.Format(DC2511.Properties.Resources.MeasChannelX, 2); //"Messkanal 2";
            labKanlBit2.Text = String.Format(DC2511.Properties.Resources.MeasChannelX, 3); //"Messkanal 3";
            labKanlBit3.Text = String.Format(DC2511.Properties.Resources.MeasChannelX, 4); //"Messkanal 4";
            labKanlBit4.Text = String.Format(DC2511.Properties.Resources.MeasChannelX, 5); //"Messkanal 5";
            chkKanlBit0.Text = DC2511.Properties.Resources.Active; //"Aktiv";
            chkKanlBit1.Text = DC2511.Properties.Resources.Active; //"Aktiv";
            chkKanlBit2.Text = DC2511.Properties.Resources.Active; //"Aktiv";
            chkKanlBit3.Text = DC2511.Properties.Resources.Active; //"Aktiv";
            chkKanlBit4.Text = DC2511.Properties.Resources.Active; //"Aktiv";
            ResumeLayout();
        }

        public override void AddViewBindings(BCUIBindingDictonary bindingDictonary, Control parent)
        {
            // Each box writes its Checked value to the source as soon as it changes. chkKanlBit0
            // is created disabled and nothing here enables it, so KANL_01 is shown but not edited
            // in this control.
            bindingDictonary.Add(parent, "KANL_01",
                                                   "Checked", DataSourceUpdateMode.OnPropertyChanged, chkKanlBit0);
            bindingDictonary.Add(parent, "KANL_02",
                                                   "Checked", DataSourceUpdateMode.OnPropertyChanged, chkKanlBit1);
            bindingDictonary.Add(parent, "KANL_03",
                                                   "Checked", DataSourceUpdateMode.OnPropertyChanged, chkKanlBit2);
            bindingDictonary.Add(parent, "KANL_04",
                                                   "Checked", DataSourceUpdateMode.OnPropertyChanged, chkKanlBit3);
            bindingDictonary.Add(parent, "KANL_05",
                                                   "Checked", DataSourceUpdateMode.OnPropertyChanged, chkKanlBit4);
        }
    }
}
