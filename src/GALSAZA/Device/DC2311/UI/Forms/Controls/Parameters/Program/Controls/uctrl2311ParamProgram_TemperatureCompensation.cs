/*
 * Edits the temperature compensation parameters: a switch, the acquisition mode, the manual and
 * reference temperatures, a coefficient choice and a user coefficient. The constructor fills the
 * coefficient combo box once through the KOEF_DynamicList setter. AddViewBindings then ties each
 * control to a named parameter on the parent. Later writes to KOEF_DynamicList only refresh the
 * last coefficient entry's text from numBkof. Changes to the switch or the acquisition combo box
 * run UpdateEnabled, which keeps the panel and the manual-temperature inputs enabled to match.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using MeldaTra.UI.Binding;
using MeldaTra.UI.Controls.ComboBoxes;
using MeldaTra.UI.Parameters;
using GALSAZA.Device.DC2311.Parameter;
using GALSAZA.Device.DC2311.Properties;

namespace GALSAZA.Device.DC2311.UI.Forms.Controls.Parameters.Program.Controls
{
    public partial class uctrl2311ParamProgram_TemperatureCompensation : CBCUParameterBindingUserControl,
                                                                         INotifyPropertyChanged
    {
        /// <summary>
        /// Items behind cboKoef. It stays null until the first non-null KOEF_DynamicList
        /// assignment, and that null state is how the setter tells the first fill from later
        /// updates.
        /// </summary>
        private List<BCUIComboBoxItem<int>> _koefList;

        public uctrl2311ParamProgram_TemperatureCompensation()
        {
            InitializeComponent();

            // Exactly ten entries are built, for factory indices 0 to 9.
            // UpdateInternalUserDefinedUnit relies on this count, because it writes to item 9.
            var index = 0;
            KOEF_DynamicList = new[]
                               {
                                   DC2311ParameterUIPrintDataListFactory.GetKOEFValue(index++).ToString(),
                                   DC2311ParameterUIPrintDataListFactory.GetKOEFValue(index++).ToString(),
                                   DC2311ParameterUIPrintDataListFactory.GetKOEFValue(index++).ToString(),
                                   DC2311ParameterUIPrintDataListFactory.GetKOEFValue(index++).ToString(),
                                   DC2311ParameterUIPrintDataListFactory.GetKOEFValue(index++).ToString(),
                                   DC2311ParameterUIPrintDataListFactory.GetKOEFValue(index++).ToString(),
                                   DC2311ParameterUIPrintDataListFactory.GetKOEFValue(index++).ToString(),
                                   DC2311ParameterUIPrintDataListFactory.GetKOEFValue(index++).ToString(),
                                   DC2311ParameterUIPrintDataListFactory.GetKOEFValue(index++).ToString(),
                                   DC2311ParameterUIPrintDataListFactory.GetKOEFValue(index++).ToString()
                               };
        }

        [Bindable(true)]
        public String[] KOEF_DynamicList
        {
            get
            {
                // Always null, so reading this property never exposes the list. The binding uses
                // DataSourceUpdateMode.Never, so nothing is written back from here.
                return null;
            }
            set
            {
                // Only the first non-null value builds the data source. Its strings become the
                // item texts.
                if ((_koefList == null) && (value != null))
                {
                    CreateKoefDataSource(value);
                    return;
                }

                // Any later non-null assignment ignores the incoming strings. It only copies the
                // current numBkof value into item 9, so the last entry shows the user coefficient.
                if (value == null) return;

                UpdateInternalUserDefinedUnit(9, numBkof.Value.ToString());
            }
        }

        private void UpdateInternalUserDefinedUnit(int pointer, string value)
        {
            // An unchanged text returns early, which avoids a needless RefreshItem redraw of the
            // combo box.
            if (_koefList[pointer].Text == value) return;

            _koefList[pointer].Text = value;
            cboKoef.RefreshItem(pointer);
        }

        private void uctrl2311ParamProgram_TemperatureCompensation_Load(object sender, EventArgs e)
        {
            // Without an entry assembly, the resource texts are not applied and the designer's
            // default texts stay.
            if (System.Reflection.Assembly.GetEntryAssembly() == null) return;

            UpdateLanguageUI();
        }

        /// <summary>
        /// Replaces the designer's fixed label and checkbox texts with localized resource strings.
        /// Layout runs once after all texts are set.
        /// </summary>
        protected override void UpdateLanguageUI()
        {
            ResumeLayout();

            chkTeko.Text = Resources.UI_UctrlTemperatureCompensationTeko;
            labTeer.Text = Resources.UI_UctrlTemperatureCompensationTeer;
            labMate.Text = Resources.UI_UctrlTemperatureCompensationMate;
            labMateUnit.Text = Resources.UI_UctrlTemperatureCompensationMateUnit;
            labBete.Text = Resources.UI_UctrlTemperatureCompensationBete;
            labBeteUnit.Text = Resources.UI_UctrlTemperatureCompensationBeteUnit;
            labKoef.Text = Resources.UI_UctrlTemperatureCompensationKoef;
            labKoefUnit.Text = Resources.UI_UctrlTemperatureCompensationKoefUnit;
            labBkof.Text = Resources.UI_UctrlTemperatureCompensationBkof;
            labBkofUnit.Text = Resources.UI_UctrlTemperatureCompensationBkofUnit;

            PerformLayout();
        }

        public override void AddViewBindings(BCUIBindingDictonary bindingDictonary, System.Windows.Forms.Control parent)
        {
            // DataSource der ComboBox
            bindingDictonary.Add(parent, "KOEF_DynamicList", "KOEF_DynamicList",
                                 System.Windows.Forms.DataSourceUpdateMode.Never, new System.Windows.Forms.IBindableComponent[] { this });

            // cboTeer gets its items from the factory here, replacing the designer's fixed list.
            // The TEER binding on SelectedValue below needs this data source to be set first.
            var teerDataList = DC2311ParameterUIPrintDataListFactory.GetTeerDataList();
            cboTeer.SetDataSource(teerDataList);

            bindingDictonary.Add(parent, "TEKO", "Checked", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged,
                                 new System.Windows.Forms.IBindableComponent[] { chkTeko });

            bindingDictonary.Add(parent, "TEER", "SelectedValue", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged,
                                 new System.Windows.Forms.IBindableComponent[] { cboTeer });

            bindingDictonary.Add(parent, "MATE", "Value", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged,
                                 new System.Windows.Forms.IBindableComponent[] { numMate });

            bindingDictonary.Add(parent, "BETE", "Value", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged,
                                 new System.Windows.Forms.IBindableComponent[] { numBete });

            bindingDictonary.Add(parent, "BKOF", "Value", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged,
                                 new System.Windows.Forms.IBindableComponent[] { numBkof });

            // SelectedValue is an item's position in _koefList, not its text. For example,
            // choosing the third entry stores 2 in KOEF_Index.
            bindingDictonary.Add(parent, "KOEF_Index", "SelectedValue", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged,
                                 new System.Windows.Forms.IBindableComponent[] { cboKoef });

            // Syncs the enabled states with the values the bindings just loaded. The event
            // handlers only cover later changes.
            UpdateEnabled();
        }

        private void CreateKoefDataSource(IEnumerable<string> unitsFromDevice)
        {
            var pointer = 0;

            _koefList = new List<BCUIComboBoxItem<int>>();

            // Values are numbered in input order, so the first string gets Value 0, the second
            // gets Value 1, and so on.
            foreach (var unit in unitsFromDevice)
            {
                _koefList.Add(new BCUIComboBoxItem<int>(pointer, unit));

                pointer++;
            }

            // ValueMember and DisplayMember name the Value and Text properties of
            // BCUIComboBoxItem, which makes SelectedValue the position and the shown text the
            // string.
            cboKoef.DataSource = _koefList;
            cboKoef.ValueMember = "Value";
            cboKoef.DisplayMember = "Text";
        }

        private void chkTeko_CheckedChanged(object sender, EventArgs e)
        {
            UpdateEnabled();
        }

        private void cboTeer_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateEnabled();
        }

        private void UpdateEnabled()
        {
            // Disabling the panel greys out every acquisition and coefficient input together while
            // compensation is off.
            panCompensation.Enabled = chkTeko.Checked;

            // Manual temperature is editable only when the first acquisition entry is selected.
            // With no selection, index -1, it stays disabled.
            numMate.Enabled = (cboTeer.SelectedIndex == 0);
            labMate.Enabled = (cboTeer.SelectedIndex == 0);
            labMateUnit.Enabled = (cboTeer.SelectedIndex == 0);
        }

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Benutzerdefiniertes PropertyChanged Ereignis,
        /// zum auslösen der Benachrichtigung der Bindungen
        /// </summary>
        /// <param name="info">Name der Eigenschaft</param>
        public void NotifyPropertyChanged(String info)
        {
            // Without subscribers the event is null, so it is raised only when a handler is
            // attached.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }

        #endregion
    }
}
