/*
 * Lets the user pick one integer channel setting from 0 to 18 with two linked combo boxes:
 * cboKANA1 picks a group and cboKANA2 picks a value from that group's list. ChanelValue holds the
 * setting; assigning it raises PropertyChanged and calls ShowCurrentChanel, which selects the
 * group and swaps the list in cboKANA2. User selections flow back through the SelectedValueChanged
 * handlers into ChanelValue, and the _isInitialize flag stops changes made in code from doing so.
 * Setting Chanel rebuilds the lists through UpdateLanguageUI and also forms the binding key used
 * by AddViewBindings.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using MeldaTra.UI.Controls;
using MeldaTra.UI.Controls.ComboBoxes;
using System.Reflection;
using GALSAZA.Device.DC9307.Parameter;
using GALSAZA.Device.DC9307.Properties;
using MeldaTra.UI.Parameters;
using MeldaTra.UI.Binding;

namespace GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.Program.Controls
{
    public partial class uctrl9307ParamProgram_CtrlChannelSettingsSelection : CBCUParameterBindingUserControl, INotifyPropertyChanged
    {
        #region Field
        private String _chanel;

        private int _chanelValue;
        /// <summary>
        /// One value list per group, all refilled by UpdateLanguageUI; ShowCurrentChanel decides
        /// which one cboKANA2 shows, while _kanaMainValueList holds the group entries for cboKANA1.
        /// </summary>
        BCUIComboBoxDataSourceList<int> _kanaAValueList;
        BCUIComboBoxDataSourceList<int> _kanaAusValueList;
        BCUIComboBoxDataSourceList<int> _kanaBValueList;
        BCUIComboBoxDataSourceList<int> _kanaCValueList;
        BCUIComboBoxDataSourceList<int> _kanaDValueList;
        BCUIComboBoxDataSourceList<int> _kanaEValueList;
        BCUIComboBoxDataSourceList<int> _kanaFValueList;
        BCUIComboBoxDataSourceList<int> _kanaMainValueList;
        BCUIComboBoxDataSourceList<int> _kanaZeitValueList;

        /// <summary>
        /// False while selections are being changed in code, so both combo handlers ignore those
        /// changes; UpdateLanguageUI also reads it to decide whether the handlers still need
        /// attaching.
        /// </summary>
        bool _isInitialize;
        #endregion       
      
        #region CTOR
        public uctrl9307ParamProgram_CtrlChannelSettingsSelection()
        {
            InitializeComponent();
        }

        #endregion
        
        #region Properties
        public String Chanel
        {
            get { return _chanel; }
            set {
                // Changing the name rebuilds every list, because the main list is built
                // differently when the name equals Resources.UI_UctrlChannelSettingsY2.
                _chanel = value; 
                UpdateLanguageUI();
            }
        }

        [Bindable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int ChanelValue
        {
            get { return _chanelValue; }
            set
            {
                // The value is stored and announced before ShowCurrentChanel runs, so a value
                // outside 0 to 18 is already kept and reported when that call throws.
                _chanelValue = value;
                NotifyPropertyChanged("ChanelValue");
                ShowCurrentChanel();
            }
        }
      
        public Boolean EditEnable 
        {
            set 
            { 
                this.cboKANA1.Enabled = value; 
                this.cboKANA2.Enabled = value; 
            } 
        }
        #endregion

        #region Event
        private void uctrl9307ParamProgram_CtrlChannelSettings_Load(object sender, EventArgs e)
        {
            if (Assembly.GetEntryAssembly() == null)
            {
            }
        }
        #endregion

        #region override     

        protected override void UpdateLanguageUI()
        {
            labTerminal.Text = Resources.Terminal;
            labSensor.Text = Resources.Sensor;
           
             _kanaMainValueList = DC9307ParameterUIPrintDataListFactory.GetKanaMainDataList(this._chanel == Resources.UI_UctrlChannelSettingsY2);
             _kanaAValueList = DC9307ParameterUIPrintDataListFactory.GetKanaADataList();
             _kanaBValueList = DC9307ParameterUIPrintDataListFactory.GetKanaBDataList();
             _kanaCValueList = DC9307ParameterUIPrintDataListFactory.GetKanaCDataList();
             _kanaZeitValueList = DC9307ParameterUIPrintDataListFactory.GetKanaZeitDataList();
             _kanaDValueList = DC9307ParameterUIPrintDataListFactory.GetKanaDDataList();
             _kanaEValueList = DC9307ParameterUIPrintDataListFactory.GetKanaEDataList();
             _kanaFValueList = DC9307ParameterUIPrintDataListFactory.GetKanaFDataList();
             _kanaAusValueList = DC9307ParameterUIPrintDataListFactory.GetKanaAusDataList();
            SuspendLayout();

            // Read before the flag is cleared: on a new instance it is false, so the handlers are
            // attached; once it is true, the lists have just been replaced and the current value
            // is shown again on the new data sources.
            bool handlersAttached = _isInitialize;
            _isInitialize = false;
            cboKANA1.SetDataSource(_kanaMainValueList.ToArray(), "Value", "Text");
            cboKANA2.SetDataSource(_kanaAValueList.ToArray(), "Value", "Text");

            if (!handlersAttached)
            {
                cboKANA1.SelectedValueChanged += cboKANA1_SelectedValueChanged;
                cboKANA2.SelectedValueChanged += cboKANA2_SelectedValueChanged;
            }
            else
                ShowCurrentChanel();
            _isInitialize = true;
            ResumeLayout();
        }
        #endregion

        #region 绑定
        /// <summary>
        /// A null parent falls back to this control; the key combines the channel name with a
        /// prefix, for example a Chanel of "Y1" gives "KANA_Y1", and ChanelValue is the bound
        /// property.
        /// </summary>
        public override void AddViewBindings(BCUIBindingDictonary bindingDictonary, Control parent)
        {
            if (parent == null)
                parent = this;
            string key = string.Format("KANA_{0}", this._chanel);
            bindingDictonary.Add(parent, key, "ChanelValue", DataSourceUpdateMode.OnPropertyChanged, new IBindableComponent[] { this });
        }

        private void ShowCurrentChanel()
        {
            // Cleared so the selection changes below do not feed back into ChanelValue through the
            // handlers.
            _isInitialize = false;
            switch (_chanelValue)
            {
                // Each case selects the first value of its group in cboKANA1 and loads that
                // group's list into cboKANA2; for example 10 falls in 9 to 12, so cboKANA1 gets 9,
                // cboKANA2 gets the D list, and 10 is then selected in it.
                case 0:
                case 1:
                case 2:
                    this.cboKANA1.SelectedValue = 0;
                    this.cboKANA2.SetDataSource(_kanaAValueList);
                    break;

                case 3:
                case 4:
                case 5:
                    this.cboKANA1.SelectedValue = 3;
                    this.cboKANA2.SetDataSource(_kanaBValueList);
                    break;

                case 6:
                case 7:
                case 8:
                    this.cboKANA1.SelectedValue = 6;
                    this.cboKANA2.SetDataSource(_kanaCValueList);
                    break;

                case 9:
                case 10:
                case 11:
                case 12:
                    this.cboKANA1.SelectedValue = 9;
                    this.cboKANA2.SetDataSource(_kanaDValueList);
                    break;

                case 13:
                    this.cboKANA1.SelectedValue = 13;
                    this.cboKANA2.SetDataSource(_kanaEValueList);
                    break;
                case 14:
                    this.cboKANA2.SetDataSource(_kanaFValueList);
                    this.cboKANA1.SelectedValue = 14;
                    break;
                case 15:
                    this.cboKANA2.SetDataSource(_kanaZeitValueList);
                    this.cboKANA1.SelectedValue = 15;
                    break;
                case 16:
                    this.cboKANA2.SetDataSource(_kanaAusValueList);
                    this.cboKANA1.SelectedValue = 16;
                    break;
                // 17 and 18 are shown under group 6 with the C list, the same as 6 to 8.
                case 17:
                    this.cboKANA2.SetDataSource(_kanaCValueList);
                    this.cboKANA1.SelectedValue = 6;
                    break;
                case 18:
                    this.cboKANA2.SetDataSource(_kanaCValueList);
                    this.cboKANA1.SelectedValue = 6;
                    break;
                // Any value outside 0 to 18, negatives included, has no group and is rejected.
                default:
                    throw new NotSupportedException("KANA_? = " + _chanelValue);
            }
            // Restored before the sub-value is selected, so that selection goes through the
            // cboKANA2 handler into ChanelValue.
            _isInitialize = true;
            this.cboKANA2.SelectedValue = _chanelValue;
        }

        private void cboKANA1_SelectedValueChanged(object sender, EventArgs e)
        {
            // Choosing a group sets ChanelValue to that entry's value, which ShowCurrentChanel
            // then maps to its group list for cboKANA2.
            if (_isInitialize)
                ChanelValue = (int)this.cboKANA1.SelectedValue;
        }

        private void cboKANA2_SelectedValueChanged(object sender, EventArgs e)
        {
            // Choosing an entry in the group list makes that entry's value the new ChanelValue.
            if (_isInitialize)
                ChanelValue = (int)this.cboKANA2.SelectedValue;
        }
        #endregion 绑定

        #region 实现对外事件Pub，方便Sub订阅
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises PropertyChanged only when someone has subscribed; the binding made in
        /// AddViewBindings uses OnPropertyChanged mode, so the data source follows each such
        /// notification.
        /// </summary>
        public void NotifyPropertyChanged(string info)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }
        #endregion 
    }
}
