/*
 * Lets the user choose between all programs, represented by "*", and an individual selection typed
 * into a RestrictedTextBox that sits over the combo box. The Text property holds that value:
 * reading it gives "*" in all-programs mode and the text box contents otherwise, and writing it
 * switches the combo index. Changes are reported as PropertyChanged for "ProgramSelectionText".
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using MeldaTra.Factory.Contracts;
using MeldaTra.Resources.Contracts;

namespace MeldaTra.UI.Controls.ComboBoxes
{
    public partial class BCUIComboBoxProgramSelect : UserControl, INotifyPropertyChanged
    {
        private string _selectedIndividualPrograms = "*";
        private IBCFAppContext _appContext;
        private IBCRResourcesProvider rp;

        public BCUIComboBoxProgramSelect()
        {
            InitializeComponent();
            // Without an entry assembly the constructor stops after InitializeComponent, so no
            // handlers are attached and the designer item texts stay.
            if (Assembly.GetEntryAssembly() == null) return;
            _appContext = Factory.GlobalFactory.CurrentAppContext;
            rp = _appContext.GetService<IBCRResourcesProvider>();

            txtTextBox.Visible = false;
            // The text is set before TextChanged is attached, so this initial "*" does not trigger
            // the handler.
            txtTextBox.Text = "*";
            txtTextBox.TextChanged += TxtTextBox_TextChanged;
            txtTextBox.LostFocus += TxtTextBox_LostFocus;
            cboCombo.SelectedIndexChanged += cboCombo_SelectedIndexChanged;

            cboCombo.Items[0] = rp.GetHelpStringResource("IndividualProgramAllPrograms");
            cboCombo.Items[1] = rp.GetHelpStringResource("IndividualProgramIndividual");
        }

        private void TxtTextBox_LostFocus(object sender, EventArgs e)
        {
            if (txtTextBox.Text == "*")
            {
                Text = txtTextBox.Text;
                NotifyPropertyChanged("ProgramSelectionText");
            }
        }

        private void TxtTextBox_TextChanged(object sender, EventArgs e)
        {
            // Typing anything other than "*" goes through the Text setter, which selects index 1.
            // A lone "*" is applied only when focus leaves the box, and then switches back to
            // index 0.
            if (txtTextBox.Text != "*")
            {
                Text = txtTextBox.Text;
                NotifyPropertyChanged("ProgramSelectionText");
            }
        }

        private void cboCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // While it changes DropDownStyle, the handler is detached, so selection events raised
            // during the change cannot re-enter it. It is reattached at the end.
            cboCombo.SelectedIndexChanged -= cboCombo_SelectedIndexChanged;
            if (cboCombo.SelectedIndex == 0)
            {
                cboCombo.DropDownStyle = ComboBoxStyle.DropDownList;
                txtTextBox.Visible = false;
            }
            else if (cboCombo.SelectedIndex == 1)
            {
                cboCombo.DropDownStyle = ComboBoxStyle.DropDown;
                txtTextBox.Visible = true;
            }

            NotifyPropertyChanged("ProgramSelectionText");
            cboCombo.SelectedIndexChanged += cboCombo_SelectedIndexChanged;
        }

        public override string Text
        {
            get
            {
                // Index 0 means all programs; any other index, including -1, returns the text box
                // contents.
                if (cboCombo.SelectedIndex == 0) return "*";
                _selectedIndividualPrograms = txtTextBox.Text;
                return _selectedIndividualPrograms;
            }
            set
            {
                // Changing the index raises SelectedIndexChanged, which notifies once; the setter
                // then notifies again at its end.
                if (value == "*")
                {
                    cboCombo.SelectedIndex = 0;
                }
                else
                {
                    _selectedIndividualPrograms = value;
                    txtTextBox.Text =  _selectedIndividualPrograms;
                    cboCombo.SelectedIndex = 1;
                }

                NotifyPropertyChanged("ProgramSelectionText");
            }
        }

        public void NotifyPropertyChanged(string info)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }
        public event PropertyChangedEventHandler PropertyChanged;
    }

    
}
