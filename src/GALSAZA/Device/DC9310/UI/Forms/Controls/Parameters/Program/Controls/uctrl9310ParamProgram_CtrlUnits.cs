/*
 * Lets the user choose the unit for one channel from unit names supplied by the device. The
 * constructor builds the combo box list once from default names; later values bound into
 * DeviceUnits only rename its first three entries. AddViewBindings picks the X or Y unit parameter
 * from ChanelNumber and binds the name list, three label texts and the selected unit.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace GALSAZA.Device.DC9310.UI.Forms.Controls.Parameters.Program.Controls
{
    using System.Reflection;
    using MeldaTra.UI.Binding;
    using MeldaTra.UI.Controls.ComboBoxes;
    using GALSAZA.Device.DC9310.Properties;

    public partial class uctrl9310ParamProgram_CtrlUnits : MeldaTra.UI.Parameters.CBCUParameterBindingUserControl, INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Combo items whose Value is their position in the list, so the selected value is a
        /// zero-based unit index.
        /// </summary>
        private List<BCUIComboBoxItem<int>> _unitList;

        public uctrl9310ParamProgram_CtrlUnits()
        {
            InitializeComponent();
            // Builds _unitList here, so every later DeviceUnits assignment takes the rename path.
            DeviceUnits = new string[] { "aaa", "bbb", "ccc", "mm", "N", "kN", "Nm", "Ncm", "grd", "bar", "V", "s", "ms" };
        }

        public int ChanelNumber { get; set; }

        [Bindable(true)]
        public string[] DeviceUnits
        {
            // The getter always returns null; only the setter does work.
            get { return null; }
            set
            {
                // Null is ignored. A later value must hold at least three names, and only indexes
                // 0 to 2 are read: for example, {"kg", "x", "y"} renames the first three entries
                // and keeps the rest.
                if (this._unitList == null && value != null)
                    this.CreateUnitDataSource(value);
                else if (value != null)
                {
                    this.UpdateInternalUserDefinedUnit(0, value[0]);
                    this.UpdateInternalUserDefinedUnit(1, value[1]);
                    this.UpdateInternalUserDefinedUnit(2, value[2]);
                }
            }
        }

        private void uctrl9310ParamProgram_CtrlUnits_Load(object sender, EventArgs e)
        {
            if (Assembly.GetEntryAssembly() == null) return;
            UpdateLanguageUI();
        }

        public override void AddViewBindings(BCUIBindingDictonary bindingDictonary, Control parent)
        {
            // Binds against this control when no parent is given.
            if (parent == null) parent = this;

            string axis;
            // Channel 0 selects EINH_X and channel 1 selects EINH_Y; any other number throws
            // before a binding is added.
            switch (this.ChanelNumber)
            {
                case 0:
                    axis = "X";
                    break;
                case 1:
                    axis = "Y";
                    break;
                default:
                    throw new NotSupportedException("Chanel Nr " + this.ChanelNumber);
            }
            

            // Mode Never, here and for the labels, means values only flow from the parameter into
            // the control.
            bindingDictonary.Add(parent, "DeviceUnits", "DeviceUnits", DataSourceUpdateMode.Never, new IBindableComponent[] { this });

            bindingDictonary.Add(parent, "BEIN_0", "Text", DataSourceUpdateMode.Never, new IBindableComponent[] { this.labX });
            bindingDictonary.Add(parent, "BEIN_1", "Text", DataSourceUpdateMode.Never, new IBindableComponent[] { this.labY1 });
            bindingDictonary.Add(parent, "BEIN_2", "Text", DataSourceUpdateMode.Never, new IBindableComponent[] { this.labY2 });

            var dp = string.Format("EINH_{0}" ,axis);
            bindingDictonary.Add(parent, dp, "SelectedValue", DataSourceUpdateMode.OnPropertyChanged, new IBindableComponent[] { this.cboEINX });
        }
        private void CreateUnitDataSource(IEnumerable<string> unitsFromDevice)
        {
            int index = 0;
            this._unitList = new List<BCUIComboBoxItem<int>>();
            foreach (var unit in unitsFromDevice)
            {
                this._unitList.Add(new BCUIComboBoxItem<int>(index, unit));
                index++;
            }

            this.cboEINX.DataSource = this._unitList;
            this.cboEINX.ValueMember = "Value";
            this.cboEINX.DisplayMember = "Text";
        }

        private void UpdateInternalUserDefinedUnit(int pointer, string value)
        {
            // Refreshes the combo entry only when its text actually changed, which avoids needless
            // redraws.
            if (this._unitList[pointer].Text != value)
            {
                this._unitList[pointer].Text = value;
                this.cboEINX.RefreshItem(pointer);
            }
        }
        protected override void UpdateLanguageUI()
        {
            this.SuspendLayout();
            this.labEINX.Text = Resources.Unit;
            this.ResumeLayout();
        }
        public void NotifyPropertyChanged(string info)
        {
            // Checked so that raising the event with no subscribers does not throw.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }


    }
}
