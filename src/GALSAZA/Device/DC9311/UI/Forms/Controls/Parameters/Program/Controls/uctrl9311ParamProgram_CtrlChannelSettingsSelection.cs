/*
 * Lets the user pick a channel setting with two linked drop-downs: the first chooses a group and
 * the second a value within that group. The chosen int is exposed as ChanelValue, which
 * AddViewBindings binds to a view-model property named KANA_ followed by Chanel. Loading the
 * control binds the lists in the current language and sets the initialized flag, and only after
 * that do value or device changes redraw the selections. ShowCurrentChanel maps ChanelValue to a
 * group, swaps the second list and selects both boxes with the change handlers detached. User
 * picks flow back through the handlers into ChanelValue and out via PropertyChanged.
 */
namespace GALSAZA.Device.DC9311.UI.Forms.Controls.Parameters.Program.Controls
{
    using System;
    using System.ComponentModel;
    using System.Reflection;
    using System.Resources;
    using System.Windows.Forms;

    using MeldaTra.UI.Binding;
    using MeldaTra.UI.Controls.ComboBoxes;
    using MeldaTra.UI.Parameters;
    using GALSAZA.Device.DC9311.Device;
    using GALSAZA.Device.DC9311.Parameter;
    using GALSAZA.Device.DC9311.Properties;

    using PostSharp.Aspects;

    using PostSharp.Aspects.Advices;





    public partial class uctrl9311ParamProgram_CtrlChannelSettingsSelection : CBCUParameterBindingUserControl, INotifyPropertyChanged
    {
        private string _chanel;

        private int _chanelValue;

        /// <summary>
        /// False until UpdateLanguageUI has bound the lists; while false, ShowCurrentChanel returns
        /// at once and the combo handlers ignore selection changes.
        /// </summary>
        private bool _isInitialize;

        private CBD9311Device _device;



        

        #region GetDataLists
        /// <summary>
        /// Set once the main list has been replaced by the piezo or DMS variant for the device, so
        /// the first combo is rebound for the device only on the first redraw after initialization.
        /// </summary>
        private bool DeviceTypSet = false;
        BCUIComboBoxDataSourceList<int> _kanaAValueList = DC9311ParameterUIPrintDataListFactory.GetKanaADataList();
        BCUIComboBoxDataSourceList<int> _kanaBValueList = DC9311ParameterUIPrintDataListFactory.GetKanaBDataList();
        BCUIComboBoxDataSourceList<int> _kanaFValueList = DC9311ParameterUIPrintDataListFactory.GetKanaFDataList();
        BCUIComboBoxDataSourceList<int> _kanaMainValueList = DC9311ParameterUIPrintDataListFactory.GetKanaMainDataList();
        BCUIComboBoxDataSourceList<int> _kanaZeitValueList = DC9311ParameterUIPrintDataListFactory.GetKanaZeitDataList();

        #endregion GetDataLists



        /// <summary>
        /// Gets oder sets Device
        /// </summary>
        public CBD9311Device Device
        {
            get { return _device; }
            // The setter redraws at once, so after initialization the next redraw reads the
            // device's piezo option to choose the main list.
            set
            {
                _device = value;
                ShowCurrentChanel();
            }
        }
        /// <summary>
        /// Gets or sets the Chanel
        /// </summary>
        public string Chanel
        {
            get { return _chanel; }

            set
            {
                // A null name is ignored and the previous one kept; the name becomes part of the
                // bound property name in AddViewBindings, so it has to be set before bindings are
                // added.
                if (value == null)
                    return;

                _chanel = value;

            }
        }

        /// <summary>
        /// Gets or sets the ChanelValue
        /// </summary>
        [Bindable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int ChanelValue
        {
            get { return _chanelValue; }
            set
            {
                // Before initialization an unchanged value is skipped; after it, even an equal
                // value notifies and redraws, so both boxes are reselected whenever the value is
                // written again.
                if (_chanelValue == value && !_isInitialize)
                    return;

                _chanelValue = value;
                NotifyPropertyChanged(@"ChanelValue");

                ShowCurrentChanel();
            }
        }

        public bool EditEnable
        {
             set
            {
            cboKANA1.Enabled = value;
            cboKANA2.Enabled = value;
        }
    }


        public uctrl9311ParamProgram_CtrlChannelSettingsSelection()
        {
            InitializeComponent();
            this.Load += this.uctrl9311ParamProgram_CtrlChannelSettings_Load;
        }
        private void uctrl9311ParamProgram_CtrlChannelSettings_Load(object sender, EventArgs e)
        {
            // Without an entry assembly the language setup is skipped, which leaves the control
            // uninitialized so later value changes are not drawn.
            if (Assembly.GetEntryAssembly() == null)
                return;

            UpdateLanguageUI();
        }
        protected override void UpdateLanguageUI()
        {
            SuspendLayout();

            labTerminal.Text = Resources.Terminal;
            labSensor.Text = Resources.Sensor;

            // Handlers are detached while the lists are rebound, so rebinding does not write into
            // ChanelValue, and they are subscribed only once when the language is updated again.
            cboKANA1.SelectedValueChanged -= cboKANA1_SelectedValueChanged;
            cboKANA2.SelectedValueChanged -= cboKANA2_SelectedValueChanged;

            cboKANA1.SetDataSource(_kanaMainValueList.ToArray(), "Value", "Text");
            cboKANA2.SetDataSource(_kanaAValueList.ToArray(), "Value", "Text");

            cboKANA1.SelectedValueChanged += cboKANA1_SelectedValueChanged;
            cboKANA2.SelectedValueChanged += cboKANA2_SelectedValueChanged;

            // From here on ShowCurrentChanel and the handlers are active; no code shown sets the
            // flag back to false.
            _isInitialize = true;

            ResumeLayout();

        }

        /// <summary>
        /// Allocates <see cref="AddBinding{T}"/>-Methods to viewModel-Properties
        /// </summary>
        /// <param name="bindingDictonary"> A dictonary with viewModel properties and their binding configuration</param>
        /// <param name="parent">Sets the parent of the binding target element. If Parent is Null, this control is used as Parent.</param>
        public override void AddViewBindings(BCUIBindingDictonary bindingDictonary, Control parent)
        {
            if (parent == null)
                parent = this;

            // For example, Chanel "3" binds the view-model property KANA_3 to ChanelValue with
            // updates on every property change.
            string propertySource = string.Format("{0}_{1}", @"KANA", _chanel);

            bindingDictonary.Add(parent,
                propertySource,
                @"ChanelValue",
                DataSourceUpdateMode.OnPropertyChanged,
                this);
        }

        #region Intercepts

        [ShowCurrentChanelAdvice]
        private void ShowCurrentChanel()
        {

            if (!_isInitialize)
                return;

            // Detached so the SelectedValue writes below do not call back into ChanelValue and
            // start another redraw.
            cboKANA1.SelectedValueChanged -= cboKANA1_SelectedValueChanged;
            cboKANA2.SelectedValueChanged -= cboKANA2_SelectedValueChanged;

            if (!DeviceTypSet)
            {
                if (_device.IsPiezoOption)
                    _kanaMainValueList = DC9311ParameterUIPrintDataListFactory.GetKanaPiezoMainDataList();
                else
                    _kanaMainValueList = DC9311ParameterUIPrintDataListFactory.GetKanaDmsMainDataList();

                cboKANA1.SetDataSource(_kanaMainValueList.ToArray(), "Value", "Text");

                DeviceTypSet = true;
            }

            // Values 0 and 1 share group 0, values 2 and 3 share group 2, and 4 and 5 are groups
            // of their own. For example, 3 loads list B into the second box, selects 2 in the
            // first box and 3 in the second. Any other value throws NotSupportedException.
            switch (_chanelValue)
            {
                case 0:
                case 1:
                    cboKANA2.SetDataSource(_kanaAValueList);
                    cboKANA1.SelectedValue = 0;
                    break;
                case 2:
                case 3:
                    cboKANA2.SetDataSource(_kanaBValueList);
                    cboKANA1.SelectedValue = 2;
                    break;
                case 4:
                    cboKANA2.SetDataSource(_kanaFValueList);
                    cboKANA1.SelectedValue = 4;
                    break;
                case 5:
                    cboKANA2.SetDataSource(_kanaZeitValueList);
                    cboKANA1.SelectedValue = 5;
                    break;
                default: throw new NotSupportedException(@"KANA_? = " + _chanelValue);
            }

            // Selects the exact value inside the group list just loaded, so the second box shows
            // the stored value rather than the group.
            cboKANA2.SelectedValue = _chanelValue;

            cboKANA1.SelectedValueChanged += cboKANA1_SelectedValueChanged;
            cboKANA2.SelectedValueChanged += cboKANA2_SelectedValueChanged;


        }

        #endregion Intercepts



        #region Handlers

        private void cboKANA1_SelectedValueChanged(object sender, EventArgs e)
        {
            // Choosing a group in the first box sets ChanelValue to that group's value, for
            // example 2, which redraws and loads the group's list into the second box.
            if (_isInitialize)
                ChanelValue = (int)cboKANA1.SelectedValue;
        }

        private void cboKANA2_SelectedValueChanged(object sender, EventArgs e)
        {
            // Choosing an entry in the second box stores that exact value, for example 3, while
            // the first box keeps showing group 2.
            if (_isInitialize)
                ChanelValue = (int)cboKANA2.SelectedValue;
        }



        #endregion Handlers

        

        #region INotifyPropertyChanged


        /// <summary>
        /// INotifyPropertyChanged Event
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// INotifyPropertyChanged Methode
        /// </summary>
        /// <param name="info">The changed property</param>
        public void NotifyPropertyChanged(string info)
        {
            // Raised only when at least one handler has subscribed; the argument names the changed
            // property, here always ChanelValue.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }

        #endregion INotifyPropertyChanged

    }
}
