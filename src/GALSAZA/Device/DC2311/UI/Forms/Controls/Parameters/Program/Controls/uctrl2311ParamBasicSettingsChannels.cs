/*
 * Edits the names and program choices of eight channels, numbered 0 to 7, as one parameter panel.
 * Each channel has a text box bound to a KNAM_0n key and a combo box bound to a KAZU_0n key, both
 * registered in AddViewBindings, where the combo lists are filled before their bindings. On load
 * the channel labels take their texts from the resources. NotifyPropertyChanged raises
 * PropertyChanged for whatever property name it is given.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using MeldaTra.UI.Binding;
using MeldaTra.UI.Controls.ComboBoxes;
using MeldaTra.UI.Parameters;
using GALSAZA.Device.DC2311.Parameter;
using GALSAZA.Device.DC2311.Properties;

namespace GALSAZA.Device.DC2311.UI.Forms.Controls.Parameters.Program.Controls
{
    public partial class uctrl2311ParamBasicSettingsChannels : CBCUParameterBindingUserControl, INotifyPropertyChanged
    {

        public uctrl2311ParamBasicSettingsChannels()
        {
            InitializeComponent();

        }

        private void uctrl2311ParamBasicChannels_Load(object sender, EventArgs e)
        {
            // GetEntryAssembly returns null when the process has no managed entry assembly; the
            // resource texts are then skipped and the labels keep the texts set in
            // InitializeComponent.
            if (Assembly.GetEntryAssembly() == null)
            {
                return;
            }
            UpdateLanguageUI();
        }
        protected override void UpdateLanguageUI()
        {
            this.ResumeLayout();
            labKnam0.Text = Resources.UI_UctrlChannelsKnam00;
            labKnam1.Text = Resources.UI_UctrlChannelsKnam01;
            labKnam2.Text = Resources.UI_UctrlChannelsKnam02;
            labKnam3.Text = Resources.UI_UctrlChannelsKnam03;
            labKnam4.Text = Resources.UI_UctrlChannelsKnam04;
            labKnam5.Text = Resources.UI_UctrlChannelsKnam05;
            labKnam6.Text = Resources.UI_UctrlChannelsKnam06;
            labKnam7.Text = Resources.UI_UctrlChannelsKnam07;

            // PerformLayout after the eight assignments lays the control out again once the
            // auto-sized labels hold their new texts.
            this.PerformLayout();

        }


        public override void AddViewBindings(BCUIBindingDictonary bindingDictonary, Control parent)
        {
            //Knam
            parent = this;
            // parent has just been replaced by this control, so every binding here is registered
            // against this control whatever the caller passed. OnPropertyChanged writes Text back
            // on each edit, so each keystroke of a name reaches the source. MaxLength caps a name
            // at 20 characters.
            bindingDictonary.Add(parent, "KNAM_00", "Text", DataSourceUpdateMode.OnPropertyChanged, txtKnam0);
            bindingDictonary.Add(parent, "KNAM_01", "Text", DataSourceUpdateMode.OnPropertyChanged, txtKnam1);
            bindingDictonary.Add(parent, "KNAM_02", "Text", DataSourceUpdateMode.OnPropertyChanged, txtKnam2);
            bindingDictonary.Add(parent, "KNAM_03", "Text", DataSourceUpdateMode.OnPropertyChanged, txtKnam3);
            bindingDictonary.Add(parent, "KNAM_04", "Text", DataSourceUpdateMode.OnPropertyChanged, txtKnam4);
            bindingDictonary.Add(parent, "KNAM_05", "Text", DataSourceUpdateMode.OnPropertyChanged, txtKnam5);
            bindingDictonary.Add(parent, "KNAM_06", "Text", DataSourceUpdateMode.OnPropertyChanged, txtKnam6);
            bindingDictonary.Add(parent, "KNAM_07", "Text", DataSourceUpdateMode.OnPropertyChanged, txtKnam7);

            // The program lists are attached before the KAZU bindings below, so a bound
            // SelectedValue has items to match. The factory is called separately for each combo
            // box.
            cboChan0Prog.SetDataSource(DC2311ParameterUIPrintDataListFactory.GetChannelProgramList());
            cboChan1Prog.SetDataSource(DC2311ParameterUIPrintDataListFactory.GetChannelProgramList());
            cboChan2Prog.SetDataSource(DC2311ParameterUIPrintDataListFactory.GetChannelProgramList());
            cboChan3Prog.SetDataSource(DC2311ParameterUIPrintDataListFactory.GetChannelProgramList());
            cboChan4Prog.SetDataSource(DC2311ParameterUIPrintDataListFactory.GetChannelProgramList());
            cboChan5Prog.SetDataSource(DC2311ParameterUIPrintDataListFactory.GetChannelProgramList());
            cboChan6Prog.SetDataSource(DC2311ParameterUIPrintDataListFactory.GetChannelProgramList());
            cboChan7Prog.SetDataSource(DC2311ParameterUIPrintDataListFactory.GetChannelProgramList());

            //kazu
            bindingDictonary.Add(parent, "KAZU_00", "SelectedValue", DataSourceUpdateMode.OnPropertyChanged, cboChan0Prog);
            // KAZU_01 to KAZU_07 follow KAZU_00 above, binding channel n's combo to key KAZU_0n
            // through SelectedValue rather than its text.
            bindingDictonary.Add(parent, "KAZU_01", "SelectedValue", DataSourceUpdateMode.OnPropertyChanged, cboChan1Prog);
            bindingDictonary.Add(parent, "KAZU_02", "SelectedValue", DataSourceUpdateMode.OnPropertyChanged, cboChan2Prog);
            bindingDictonary.Add(parent, "KAZU_03", "SelectedValue", DataSourceUpdateMode.OnPropertyChanged, cboChan3Prog);
            bindingDictonary.Add(parent, "KAZU_04", "SelectedValue", DataSourceUpdateMode.OnPropertyChanged, cboChan4Prog);
            bindingDictonary.Add(parent, "KAZU_05", "SelectedValue", DataSourceUpdateMode.OnPropertyChanged, cboChan5Prog);
            bindingDictonary.Add(parent, "KAZU_06", "SelectedValue", DataSourceUpdateMode.OnPropertyChanged, cboChan6Prog);
            bindingDictonary.Add(parent, "KAZU_07", "SelectedValue", DataSourceUpdateMode.OnPropertyChanged, cboChan7Prog);

        }

        public event PropertyChangedEventHandler PropertyChanged;
        public void NotifyPropertyChanged(string info)
        {
            // The null check skips raising the event when nothing is subscribed, since invoking a
            // null delegate would throw.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }


    }
}
