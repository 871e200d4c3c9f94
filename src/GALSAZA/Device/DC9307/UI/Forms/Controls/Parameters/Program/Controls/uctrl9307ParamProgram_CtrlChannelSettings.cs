/*
 * Hosts two alternative settings panels for one channel, a DmsPotiNormRes panel and an Incremental
 * panel, and wires their editors to parameter values through a binding dictionary. Both panels
 * fill the same area, and a separate unit control, uctrlUnit, is moved by hand to line up with
 * whichever panel is showing. AddViewBindings fills every combo box from
 * DC9307ParameterUIPrintDataListFactory and adds bindings whose source names carry the Chanel
 * string, so Chanel must be set before it is called. SetUnitPosition runs again whenever either
 * panel resizes, scrolls or changes visibility, and it also stacks the scaling and tara sections
 * of the DmsPotiNormRes panel below the visible sensor section. A change reported by
 * DMSPChangedEvent swaps the item list of the DMEI combo box.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using MeldaTra.UI.Binding;
using MeldaTra.UI.Controls.ComboBoxes;
using MeldaTra.UI.Parameters;
using GALSAZA.Device.DC9307.Parameter;

namespace GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.Program.Controls
{
    public partial class uctrl9307ParamProgram_CtrlChannelSettings : CBCUParameterBindingUserControl
    {
        /// <summary>
        /// Channel suffix placed into every binding source name and mapped to the panel's Channel
        /// number; it stays "" until the Chanel setter is used.
        /// </summary>
        string _chanel = "";
        /// <summary>
        /// InitializeComponent creates the two panels, uctrlUnit and label1, and hooks the Load,
        /// Scroll and SizeChanged handlers of this class.
        /// </summary>
        public uctrl9307ParamProgram_CtrlChannelSettings()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs once the control is loaded; the two VisibleChanged subscriptions are made here
        /// instead of in InitializeComponent.
        /// </summary>
        private void uctrl9307ParamProgram_CtrlChannelSettings_Load(object sender, EventArgs e)
        {
            // GetEntryAssembly returns null when no managed entry assembly exists, for example
            // while the control is hosted by the forms designer; in that case the language update
            // and the event hookup are skipped.
            if (Assembly.GetEntryAssembly() == null)
            {
                return;
            }

            UpdateLanguageUI();

            // Both panels are docked to Fill, so they cover the same client area, and which one
            // the user sees depends on their Visible flags.
            uctrlChannelSettingsIncremental1.Dock = System.Windows.Forms.DockStyle.Fill;
            uctrlChannelSettingsDmsPotiNormRes1.Dock = System.Windows.Forms.DockStyle.Fill;

            // Switching which panel is visible changes the layout that uctrlUnit must follow, so
            // each visibility change leads to a new SetUnitPosition call.
            uctrlChannelSettingsDmsPotiNormRes1.VisibleChanged += uctrlChannelSettingsDmsPotiNormRes1_VisibleChanged;
            uctrlChannelSettingsIncremental1.VisibleChanged += uctrlChannelSettingsIncremental1_VisibleChanged;
        }

        /// <summary>
        /// Called for both shown and hidden transitions; SetUnitPosition itself checks which panel
        /// is visible.
        /// </summary>
        private void uctrlChannelSettingsIncremental1_VisibleChanged(object sender, EventArgs e)
        {
            SetUnitPosition();
        }

        private void uctrlChannelSettingsDmsPotiNormRes1_VisibleChanged(object sender, EventArgs e)
        {
            SetUnitPosition();
        }


        /// <summary>
        /// Item lists for the combo boxes, built in AddViewBindings and kept in fields;
        /// _dmeiTextList is replaced later by the DMSP handler, the others stay as first built.
        /// </summary>
        private System.Collections.Generic.List<BCUIComboBoxItem<int>> _pospTextList = null;
        private System.Collections.Generic.List<BCUIComboBoxItem<int>> _dmspTextList = null;
        private System.Collections.Generic.List<BCUIComboBoxItem<int>> _wieiTextList = null;
        private System.Collections.Generic.List<BCUIComboBoxItem<int>> _pieiTextList = null;
        private System.Collections.Generic.List<BCUIComboBoxItem<int>> _dmeiTextList = null;
        private System.Collections.Generic.List<BCUIComboBoxItem<int>> _noeiTextList = null;
        private System.Collections.Generic.List<BCUIComboBoxItem<int>> _filtTextList = null;
        private System.Collections.Generic.List<BCUIComboBoxItem<int>> _inrfTextList = null;
        private System.Collections.Generic.List<BCUIComboBoxItem<int>> _inzrTextList = null;
        /// <summary>
        /// Lists for the EnDat section of the DmsPotiNormRes panel.
        /// </summary>
        private System.Collections.Generic.List<BCUIComboBoxItem<int>> _eparStatusTextList = null;
        private System.Collections.Generic.List<BCUIComboBoxItem<int>> _eparEnDatTextList = null;
        private System.Collections.Generic.List<BCUIComboBoxItem<int>> _eparSensortypeTextList = null;
        private System.Collections.Generic.List<BCUIComboBoxItem<int>> _eparFrequencyTextList = null;
        private System.Collections.Generic.List<BCUIComboBoxItem<int>> _eparMeaslenUnitTextList = null;
        /// <summary>
        /// Lists for the SSI-related combo boxes of the DmsPotiNormRes panel, named after the Ssen,
        /// Skod, Sfor, Spar and Stak parameters.
        /// </summary>
        private System.Collections.Generic.List<BCUIComboBoxItem<int>> _ssenStatusTextList = null;
        private System.Collections.Generic.List<BCUIComboBoxItem<int>> _skodStatusTextList = null;
        private System.Collections.Generic.List<BCUIComboBoxItem<int>> _sforStatusTextList = null;
        private System.Collections.Generic.List<BCUIComboBoxItem<int>> _sparStatusTextList = null;
        private System.Collections.Generic.List<BCUIComboBoxItem<int>> _stakStatusTextList = null;

        /// <summary>
        /// Binds every editor in both panels to a source name built from a parameter prefix and
        /// _chanel, using OnPropertyChanged so edits are written back at once. With Chanel "X", for
        /// example, numDMNK is bound through "DMNK_X" and the first tara value through "TAVO_X". A
        /// null parent is replaced by this control before any binding is added. Each combo box has
        /// its data source set before its SelectedValue binding is added, so the bound value can be
        /// matched against an item. At the end the DMSP event is subscribed and the panel's Channel
        /// number is set.
        /// </summary>
        public override void AddViewBindings(BCUIBindingDictonary bindingDictonary, Control parent)
        {
            if (parent == null)
            {
                parent = this;
            }

            #region Kalibrierung (read only)

            // The calibration unit labels only receive Text from the source; labSKAL_3Unit and
            // labSKAL_4Unit both use "KalUnit{0}", and the same name is used again for two EnDat
            // labels further down.
            bindingDictonary.Add(parent, string.Format("KalUnit{0}", _chanel), "Text", DataSourceUpdateMode.OnPropertyChanged,
                                     new System.Windows.Forms.IBindableComponent[] { this.uctrlChannelSettingsDmsPotiNormRes1.labSKAL_3Unit });

            bindingDictonary.Add(parent, string.Format("KalUnit{0}", _chanel), "Text", DataSourceUpdateMode.OnPropertyChanged,
                                     new System.Windows.Forms.IBindableComponent[] { this.uctrlChannelSettingsDmsPotiNormRes1.labSKAL_4Unit });

            #endregion

            #region Gemeinsame Parameter

            // Lists are fetched from the factory on each call and turned into arrays for
            // SetDataSource. The DMEI combo box starts with GetDmeiDataList1, the same list the
            // DMSP handler picks for values below 2.
            _pospTextList = DC9307ParameterUIPrintDataListFactory.GetPospDataList();
            _dmspTextList = DC9307ParameterUIPrintDataListFactory.GetDmspDataList();
            _wieiTextList = DC9307ParameterUIPrintDataListFactory.GetWieiDataList();
            _pieiTextList = DC9307ParameterUIPrintDataListFactory.GetPieiDataList();
            _dmeiTextList = DC9307ParameterUIPrintDataListFactory.GetDmeiDataList1();
            _noeiTextList = DC9307ParameterUIPrintDataListFactory.GetNoeiDataList();
            _filtTextList = DC9307ParameterUIPrintDataListFactory.GetFiltDataList();

            this.uctrlChannelSettingsDmsPotiNormRes1.cboPOSP.SetDataSource(_pospTextList.ToArray());
            uctrlChannelSettingsDmsPotiNormRes1.cboDMSP.SetDataSource(_dmspTextList.ToArray());
            uctrlChannelSettingsDmsPotiNormRes1.cboWIEI.SetDataSource(_wieiTextList.ToArray());
            uctrlChannelSettingsDmsPotiNormRes1.cboPIEI.SetDataSource(_pieiTextList.ToArray());
            uctrlChannelSettingsDmsPotiNormRes1.cboDMEI.SetDataSource(_dmeiTextList.ToArray());
            uctrlChannelSettingsDmsPotiNormRes1.cboNOEI.SetDataSource(_noeiTextList.ToArray());
            uctrlChannelSettingsDmsPotiNormRes1.cboFILT.SetDataSource(_filtTextList.ToArray());

            // Numeric editors bind their Value property, check boxes bind Checked, combo boxes
            // bind SelectedValue and unit labels bind Text.
            bindingDictonary.Add(parent, string.Format("DMNK_{0}", _chanel), "Value", DataSourceUpdateMode.OnPropertyChanged,
                                     new System.Windows.Forms.IBindableComponent[] { this.uctrlChannelSettingsDmsPotiNormRes1.numDMNK });

            bindingDictonary.Add(parent, string.Format("TRAN_{0}", _chanel), "Checked", DataSourceUpdateMode.OnPropertyChanged,
                                     new System.Windows.Forms.IBindableComponent[] { this.uctrlChannelSettingsDmsPotiNormRes1.chkTRAN });

            bindingDictonary.Add(parent, string.Format("SKAL_{0}_Skal_U", _chanel), "Value", DataSourceUpdateMode.OnPropertyChanged,
                                     new System.Windows.Forms.IBindableComponent[] { this.uctrlChannelSettingsDmsPotiNormRes1.numSKAL_1 });

            // "Einheit{0}" is bound to several unit labels in this method, in the scaling, tara
            // and Incremental sections, so all of them display the same source value.
            bindingDictonary.Add(parent, string.Format("Einheit{0}", _chanel), "Text", DataSourceUpdateMode.OnPropertyChanged,
                                     new System.Windows.Forms.IBindableComponent[] { this.uctrlChannelSettingsDmsPotiNormRes1.labSKAL_1Unit });

            bindingDictonary.Add(parent, string.Format("SKAL_{0}_Skal_O", _chanel), "Value", DataSourceUpdateMode.OnPropertyChanged,
                                     new System.Windows.Forms.IBindableComponent[] { this.uctrlChannelSettingsDmsPotiNormRes1.numSKAL_2 });

            bindingDictonary.Add(parent, string.Format("Einheit{0}", _chanel), "Text", DataSourceUpdateMode.OnPropertyChanged,
                                     new System.Windows.Forms.IBindableComponent[] { this.uctrlChannelSettingsDmsPotiNormRes1.labSKAL_2Unit });

            // SKAL_3 and SKAL_4 use the "_Kal_U" and "_Kal_O" names, while SKAL_1 and SKAL_2 above
            // use "_Skal_U" and "_Skal_O".
            bindingDictonary.Add(parent, string.Format("SKAL_{0}_Kal_U", _chanel), "Value", DataSourceUpdateMode.OnPropertyChanged,
                                     new System.Windows.Forms.IBindableComponent[] { this.uctrlChannelSettingsDmsPotiNormRes1.numSKAL_3 });

            bindingDictonary.Add(parent, string.Format("SKAL_{0}_Kal_O", _chanel), "Value", DataSourceUpdateMode.OnPropertyChanged,
                                     new System.Windows.Forms.IBindableComponent[] { this.uctrlChannelSettingsDmsPotiNormRes1.numSKAL_4 });

            bindingDictonary.Add(parent, string.Format("POSP_{0}", _chanel), "SelectedValue", DataSourceUpdateMode.OnPropertyChanged,
                                     new System.Windows.Forms.IBindableComponent[] { this.uctrlChannelSettingsDmsPotiNormRes1.cboPOSP });

            bindingDictonary.Add(parent, string.Format("DMSP_{0}", _chanel), "SelectedValue", DataSourceUpdateMode.OnPropertyChanged,
                                     new System.Windows.Forms.IBindableComponent[] { this.uctrlChannelSettingsDmsPotiNormRes1.cboDMSP });

            bindingDictonary.Add(parent, string.Format("WIEI_{0}", _chanel), "SelectedValue", DataSourceUpdateMode.OnPropertyChanged,
                                     new System.Windows.Forms.IBindableComponent[] { this.uctrlChannelSettingsDmsPotiNormRes1.cboWIEI });

            bindingDictonary.Add(parent, string.Format("PIEI_{0}", _chanel), "SelectedValue", DataSourceUpdateMode.OnPropertyChanged,
                                     new System.Windows.Forms.IBindableComponent[] { this.uctrlChannelSettingsDmsPotiNormRes1.cboPIEI });

            bindingDictonary.Add(parent, string.Format("DMEI_{0}", _chanel), "SelectedValue", DataSourceUpdateMode.OnPropertyChanged,
                                     new System.Windows.Forms.IBindableComponent[] { this.uctrlChannelSettingsDmsPotiNormRes1.cboDMEI });

            bindingDictonary.Add(parent, string.Format("NOEI_{0}", _chanel), "SelectedValue", DataSourceUpdateMode.OnPropertyChanged,
                                     new System.Windows.Forms.IBindableComponent[] { this.uctrlChannelSettingsDmsPotiNormRes1.cboNOEI });

            bindingDictonary.Add(parent, string.Format("FILT_{0}", _chanel), "SelectedValue", DataSourceUpdateMode.OnPropertyChanged,
                                     new System.Windows.Forms.IBindableComponent[] { this.uctrlChannelSettingsDmsPotiNormRes1.cboFILT });

            #endregion

            #region Tara

            // The tara editors sit in the nested uctrlTara control of the DmsPotiNormRes panel;
            // SetUnitPosition moves that control below the scaling panel.
            bindingDictonary.Add(parent, string.Format("TABM_{0}", _chanel), "Checked", DataSourceUpdateMode.OnPropertyChanged,
                                     new System.Windows.Forms.IBindableComponent[] { this.uctrlChannelSettingsDmsPotiNormRes1.uctrlTara.chkTABM });
            bindingDictonary.Add(parent, string.Format("TAVO_{0}", _chanel), "Value", DataSourceUpdateMode.OnPropertyChanged,
                                     new System.Windows.Forms.IBindableComponent[] { this.uctrlChannelSettingsDmsPotiNormRes1.uctrlTara.numTAVO });
            bindingDictonary.Add(parent, string.Format("Einheit{0}", _chanel), "Text", DataSourceUpdateMode.OnPropertyChanged,
                                     new System.Windows.Forms.IBindableComponent[] { this.uctrlChannelSettingsDmsPotiNormRes1.uctrlTara.labTAVOUnit });
            bindingDictonary.Add(parent, string.Format("TAWA_{0}", _chanel), "Checked", DataSourceUpdateMode.OnPropertyChanged,
                                     new System.Windows.Forms.IBindableComponent[] { this.uctrlChannelSettingsDmsPotiNormRes1.uctrlTara.chkTAWA });
            bindingDictonary.Add(parent, string.Format("TAWG_{0}", _chanel), "Value", DataSourceUpdateMode.OnPropertyChanged,
                                     new System.Windows.Forms.IBindableComponent[] { this.uctrlChannelSettingsDmsPotiNormRes1.uctrlTara.numTAWG });

            #endregion

            #region DMS EnDat

            #region ComboBox

            // EnDat lists are filled into their combo boxes before the EPAR_ SelectedValue
            // bindings that follow.
            _eparStatusTextList = DC9307ParameterUIPrintDataListFactory.GetEparStatusDataList();
            _eparEnDatTextList = DC9307ParameterUIPrintDataListFactory.GetEparEnDatDataList();
            _eparSensortypeTextList = DC9307ParameterUIPrintDataListFactory.GetEparSensortypeDataList();
            _eparFrequencyTextList = DC9307ParameterUIPrintDataListFactory.GetEparFrequencyDataList();
            _eparMeaslenUnitTextList = DC9307ParameterUIPrintDataListFactory.GetEparMeaslenUnitDataList();

            this.uctrlChannelSettingsDmsPotiNormRes1.cboEndatStatus.SetDataSource(_eparStatusTextList.ToArray());
            uctrlChannelSettingsDmsPotiNormRes1.cboEndatEndat.SetDataSource(_eparEnDatTextList.ToArray());
            uctrlChannelSettingsDmsPotiNormRes1.cboEndatSensortype.SetDataSource(_eparSensortypeTextList.ToArray());
            uctrlChannelSettingsDmsPotiNormRes1.cboEndatFrequenz.SetDataSource(_eparFrequencyTextList.ToArray());
            uctrlChannelSettingsDmsPotiNormRes1.cboEndatMeaslenUnit.SetDataSource(_eparMeaslenUnitTextList.ToArray());
            #endregion

            bindingDictonary.Add(parent, string.Format("EPAR_{0}_Status", _chanel), "SelectedValue", DataSourceUpdateMode.OnPropertyChanged,
                                     new System.Windows.Forms.IBindableComponent[] { this.uctrlChannelSettingsDmsPotiNormRes1.cboEndatStatus });

            bindingDictonary.Add(parent, string.Format("EPAR_{0}_EnDat", _chanel), "SelectedValue", DataSourceUpdateMode.OnPropertyChanged,
                                     new System.Windows.Forms.IBindableComponent[] { this.uctrlChannelSettingsDmsPotiNormRes1.cboEndatEndat });

            // Caption and serial are shown in labels and bound on Text, so they can be displayed
            // here but not edited.
            bindingDictonary.Add(parent, string.Format("EPAR_{0}_Caption", _chanel), "Text", DataSourceUpdateMode.OnPropertyChanged,
                                     new System.Windows.Forms.IBindableComponent[] { this.uctrlChannelSettingsDmsPotiNormRes1.labEndatCaptionValue });

            bindingDictonary.Add(parent, string.Format("EPAR_{0}_Serial", _chanel), "Text", DataSourceUpdateMode.OnPropertyChanged,
                                     new System.Windows.Forms.IBindableComponent[] { this.uctrlChannelSettingsDmsPotiNormRes1.labEndatSerialValue });

            bindingDictonary.Add(parent, string.Format("EPAR_{0}_SensorType", _chanel), "SelectedValue", DataSourceUpdateMode.OnPropertyChanged,
                                     new System.Windows.Forms.IBindableComponent[] { this.uctrlChannelSettingsDmsPotiNormRes1.cboEndatSensortype });

            // The bit counts, resolution, measuring length and maximum frequency use numeric
            // editors bound through EPAR_{channel}_ names.
            bindingDictonary.Add(parent, string.Format("EPAR_{0}_BitsGes", _chanel), "Value", DataSourceUpdateMode.OnPropertyChanged,
                                     new System.Windows.Forms.IBindableComponent[] { this.uctrlChannelSettingsDmsPotiNormRes1.numEndatBits });

            bindingDictonary.Add(parent, string.Format("EPAR_{0}_BitsSingleturn", _chanel), "Value", DataSourceUpdateMode.OnPropertyChanged,
                                     new System.Windows.Forms.IBindableComponent[] { this.uctrlChannelSettingsDmsPotiNormRes1.numEndatBitsSingleturn });

            bindingDictonary.Add(parent, string.Format("EPAR_{0}_BitsMultiturn", _chanel), "Value", DataSourceUpdateMode.OnPropertyChanged,
                                     new System.Windows.Forms.IBindableComponent[] { this.uctrlChannelSettingsDmsPotiNormRes1.numEndatBitsMultiturn });

            bindingDictonary.Add(parent, string.Format("EPAR_{0}_Resolution", _chanel), "Value", DataSourceUpdateMode.OnPropertyChanged,
                                     new System.Windows.Forms.IBindableComponent[] { this.uctrlChannelSettingsDmsPotiNormRes1.numEndatResolution });

            bindingDictonary.Add(parent, string.Format("EPAR_{0}_MeasLength", _chanel), "Value", DataSourceUpdateMode.OnPropertyChanged,
                                     new System.Windows.Forms.IBindableComponent[] { this.uctrlChannelSettingsDmsPotiNormRes1.numEndatMeaslen });

            bindingDictonary.Add(parent, string.Format("EPAR_{0}_MeasLenUnit", _chanel), "SelectedValue", DataSourceUpdateMode.OnPropertyChanged,
                                     new System.Windows.Forms.IBindableComponent[] { this.uctrlChannelSettingsDmsPotiNormRes1.cboEndatMeaslenUnit });

            // labEndatMeaslenUnit and labEndatResolutionUnit show the "KalUnit{0}" value, the same
            // one shown by the calibration unit labels above.
            bindingDictonary.Add(parent, string.Format("KalUnit{0}", _chanel), "Text", DataSourceUpdateMode.OnPropertyChanged,
                                     new System.Windows.Forms.IBindableComponent[] { this.uctrlChannelSettingsDmsPotiNormRes1.labEndatMeaslenUnit });

            bindingDictonary.Add(parent, string.Format("KalUnit{0}", _chanel), "Text", DataSourceUpdateMode.OnPropertyChanged,
                                     new System.Windows.Forms.IBindableComponent[] { this.uctrlChannelSettingsDmsPotiNormRes1.labEndatResolutionUnit });

            bindingDictonary.Add(parent, string.Format("EPAR_{0}_MaxFrequenz", _chanel), "Value", DataSourceUpdateMode.OnPropertyChanged,
                                     new System.Windows.Forms.IBindableComponent[] { this.uctrlChannelSettingsDmsPotiNormRes1.numEndatMaxFrequenz });

            // The EnDat frequency combo box is bound to "ETAK_{0}" and not to an EPAR_ name,
            // though its item list comes from GetEparFrequencyDataList.
            bindingDictonary.Add(parent, string.Format("ETAK_{0}", _chanel), "SelectedValue", DataSourceUpdateMode.OnPropertyChanged,
                                     new System.Windows.Forms.IBindableComponent[] { this.uctrlChannelSettingsDmsPotiNormRes1.cboEndatFrequenz });

            #endregion

            #region POTI

            #region ComboBox

            // These five lists feed the cboSsen to cboStak combo boxes and must be set before the
            // bindings below.
            _ssenStatusTextList = DC9307ParameterUIPrintDataListFactory.GetSsenDataList();
            _skodStatusTextList = DC9307ParameterUIPrintDataListFactory.GetSkodDataList();
            _sforStatusTextList = DC9307ParameterUIPrintDataListFactory.GetSforDataList();
            _sparStatusTextList = DC9307ParameterUIPrintDataListFactory.GetSparDataList();
            _stakStatusTextList = DC9307ParameterUIPrintDataListFactory.GetStakDataList();

            this.uctrlChannelSettingsDmsPotiNormRes1.cboSsen.SetDataSource(_ssenStatusTextList.ToArray());
            uctrlChannelSettingsDmsPotiNormRes1.cboSkod.SetDataSource(_skodStatusTextList.ToArray());
            uctrlChannelSettingsDmsPotiNormRes1.cboSfor.SetDataSource(_sforStatusTextList.ToArray());
            uctrlChannelSettingsDmsPotiNormRes1.cboSpar.SetDataSource(_sparStatusTextList.ToArray());
            uctrlChannelSettingsDmsPotiNormRes1.cboStak.SetDataSource(_stakStatusTextList.ToArray());

            #endregion

            bindingDictonary.Add(parent, string.Format("SSEN_{0}", _chanel), "SelectedValue", DataSourceUpdateMode.OnPropertyChanged,
                                     new System.Windows.Forms.IBindableComponent[] { this.uctrlChannelSettingsDmsPotiNormRes1.cboSsen });

            bindingDictonary.Add(parent, string.Format("SKOD_{0}", _chanel), "SelectedValue", DataSourceUpdateMode.OnPropertyChanged,
                                     new System.Windows.Forms.IBindableComponent[] { this.uctrlChannelSettingsDmsPotiNormRes1.cboSkod });

            bindingDictonary.Add(parent, string.Format("SFOR_{0}", _chanel), "SelectedValue", DataSourceUpdateMode.OnPropertyChanged,
                                     new System.Windows.Forms.IBindableComponent[] { this.uctrlChannelSettingsDmsPotiNormRes1.cboSfor });

            bindingDictonary.Add(parent, string.Format("SPAR_{0}", _chanel), "SelectedValue", DataSourceUpdateMode.OnPropertyChanged,
                                     new System.Windows.Forms.IBindableComponent[] { this.uctrlChannelSettingsDmsPotiNormRes1.cboSpar });

            bindingDictonary.Add(parent, string.Format("STAK_{0}", _chanel), "SelectedValue", DataSourceUpdateMode.OnPropertyChanged,
                                     new System.Windows.Forms.IBindableComponent[] { this.uctrlChannelSettingsDmsPotiNormRes1.cboStak });

            // SAUF, SABG, SABI and SABU are numeric values of the same section.
            bindingDictonary.Add(parent, string.Format("SAUF_{0}", _chanel), "Value", DataSourceUpdateMode.OnPropertyChanged,
                                     new System.Windows.Forms.IBindableComponent[] { this.uctrlChannelSettingsDmsPotiNormRes1.numSauf });

            bindingDictonary.Add(parent, string.Format("SABG_{0}", _chanel), "Value", DataSourceUpdateMode.OnPropertyChanged,
                                     new System.Windows.Forms.IBindableComponent[] { this.uctrlChannelSettingsDmsPotiNormRes1.numSabg });

            bindingDictonary.Add(parent, string.Format("SABI_{0}", _chanel), "Value", DataSourceUpdateMode.OnPropertyChanged,
                                     new System.Windows.Forms.IBindableComponent[] { this.uctrlChannelSettingsDmsPotiNormRes1.numSabi });

            bindingDictonary.Add(parent, string.Format("SABU_{0}", _chanel), "Value", DataSourceUpdateMode.OnPropertyChanged,
                                     new System.Windows.Forms.IBindableComponent[] { this.uctrlChannelSettingsDmsPotiNormRes1.numSabu });

            #endregion

            #region Inkrementalgeber

            #region ComboBox

            // Only two combo boxes, cboINRF and cboINZR, belong to the Incremental panel.
            _inrfTextList = DC9307ParameterUIPrintDataListFactory.GetInrfDataList();
            _inzrTextList = DC9307ParameterUIPrintDataListFactory.GetInzrDataList();

            this.uctrlChannelSettingsIncremental1.cboINRF.SetDataSource(_inrfTextList.ToArray());
            uctrlChannelSettingsIncremental1.cboINZR.SetDataSource(_inzrTextList.ToArray());

            #endregion

            // Incremental bindings target uctrlChannelSettingsIncremental1; their unit labels
            // again use "Einheit{0}".
            bindingDictonary.Add(parent, string.Format("INRW_{0}", _chanel), "Value", DataSourceUpdateMode.OnPropertyChanged,
                                     new System.Windows.Forms.IBindableComponent[] { this.uctrlChannelSettingsIncremental1.numINRW });

            bindingDictonary.Add(parent, string.Format("Einheit{0}", _chanel), "Text", DataSourceUpdateMode.OnPropertyChanged,
                                     new System.Windows.Forms.IBindableComponent[] { this.uctrlChannelSettingsIncremental1.labINRWUnit });

            bindingDictonary.Add(parent, string.Format("IRFF_{0}", _chanel), "Checked", DataSourceUpdateMode.OnPropertyChanged,
                                     new System.Windows.Forms.IBindableComponent[] { this.uctrlChannelSettingsIncremental1.chkIRFF });

            bindingDictonary.Add(parent, string.Format("INST_{0}", _chanel), "Checked", DataSourceUpdateMode.OnPropertyChanged,
                                     new System.Windows.Forms.IBindableComponent[] { this.uctrlChannelSettingsIncremental1.chkINST });

            bindingDictonary.Add(parent, string.Format("INSW_{0}", _chanel), "Value", DataSourceUpdateMode.OnPropertyChanged,
                                     new System.Windows.Forms.IBindableComponent[] { this.uctrlChannelSettingsIncremental1.numINSW });

            bindingDictonary.Add(parent, string.Format("Einheit{0}", _chanel), "Text", DataSourceUpdateMode.OnPropertyChanged,
                                     new System.Windows.Forms.IBindableComponent[] { this.uctrlChannelSettingsIncremental1.labINSWUnit });

            bindingDictonary.Add(parent, string.Format("INGA_{0}", _chanel), "Value", DataSourceUpdateMode.OnPropertyChanged,
                                     new System.Windows.Forms.IBindableComponent[] { this.uctrlChannelSettingsIncremental1.numINGA });

            bindingDictonary.Add(parent, string.Format("Einheit{0}", _chanel), "Text", DataSourceUpdateMode.OnPropertyChanged,
                                     new System.Windows.Forms.IBindableComponent[] { this.uctrlChannelSettingsIncremental1.labINGAUnit });


            bindingDictonary.Add(parent, string.Format("INTP_{0}", _chanel), "Value", DataSourceUpdateMode.OnPropertyChanged,
                                     new System.Windows.Forms.IBindableComponent[] { this.uctrlChannelSettingsIncremental1.numINTP });

            bindingDictonary.Add(parent, string.Format("Einheit{0}", _chanel), "Text", DataSourceUpdateMode.OnPropertyChanged,
                                     new System.Windows.Forms.IBindableComponent[] { this.uctrlChannelSettingsIncremental1.labINTPUnit });

            bindingDictonary.Add(parent, string.Format("INIP_{0}", _chanel), "Value", DataSourceUpdateMode.OnPropertyChanged,
                                     new System.Windows.Forms.IBindableComponent[] { this.uctrlChannelSettingsIncremental1.numINIP });

            bindingDictonary.Add(parent, string.Format("Einheit{0}", _chanel), "Text", DataSourceUpdateMode.OnPropertyChanged,
                                     new System.Windows.Forms.IBindableComponent[] { this.uctrlChannelSettingsIncremental1.labSignalPeriodeUnit });

            bindingDictonary.Add(parent, string.Format("Einheit{0}", _chanel), "Text", DataSourceUpdateMode.OnPropertyChanged,
                                     new System.Windows.Forms.IBindableComponent[] { this.uctrlChannelSettingsIncremental1.labResolutionUnit });

            // "TRAN_{0}" was already bound to chkTRAN of the DmsPotiNormRes panel; here the same
            // name drives the check box of the Incremental panel.
            bindingDictonary.Add(parent, string.Format("TRAN_{0}", _chanel), "Checked", DataSourceUpdateMode.OnPropertyChanged,
                                     new System.Windows.Forms.IBindableComponent[] { this.uctrlChannelSettingsIncremental1.chkTRAN });

            bindingDictonary.Add(parent, string.Format("INAB_{0}", _chanel), "Checked", DataSourceUpdateMode.OnPropertyChanged,
                                     new System.Windows.Forms.IBindableComponent[] { this.uctrlChannelSettingsIncremental1.chkINAB });

            // A second binding on chkINAB drives its Visible property from "INAB_{0}_Visible", so
            // the source decides whether the box is shown.
            bindingDictonary.Add(parent, string.Format("INAB_{0}_Visible", _chanel), "Visible", DataSourceUpdateMode.OnPropertyChanged,
                                    new System.Windows.Forms.IBindableComponent[] { this.uctrlChannelSettingsIncremental1.chkINAB });

            bindingDictonary.Add(parent, string.Format("INRF_{0}", _chanel), "SelectedValue", DataSourceUpdateMode.OnPropertyChanged,
                                     new System.Windows.Forms.IBindableComponent[] { this.uctrlChannelSettingsIncremental1.cboINRF });

            bindingDictonary.Add(parent, string.Format("INZR_{0}", _chanel), "SelectedValue", DataSourceUpdateMode.OnPropertyChanged,
                                     new System.Windows.Forms.IBindableComponent[] { this.uctrlChannelSettingsIncremental1.cboINZR });

            #endregion

            // Subscribed only after cboDMEI has received its first list, so the handler replaces a
            // list that is already in place.
            uctrlChannelSettingsDmsPotiNormRes1.DMSPChangedEvent += uctrlChannelSettingsDmsPotiNormRes1_DMSPChangedEvent;

            // Maps the channel string to a number: "X" gives 0, "Y1" gives 1 and any other value
            // gives 2, including the default "" when Chanel was never set.
            uctrlChannelSettingsDmsPotiNormRes1.Channel = _chanel == "X" ? 0 : _chanel == "Y1" ? 1 : 2;
        }

        /// <summary>
        /// Must be assigned before AddViewBindings, because both the binding names and the panel's
        /// Channel number are computed from it there.
        /// </summary>
        public string Chanel
        {
            get { return _chanel; }
            set { _chanel = value; }
        }

        /// <summary>
        /// Receives the new DMSP value from the DmsPotiNormRes panel and picks the matching DMEI
        /// item list.
        /// </summary>
        private void uctrlChannelSettingsDmsPotiNormRes1_DMSPChangedEvent(int iDmsp)
        {
            // Values 0 and 1, and any negative value, select GetDmeiDataList1; 2 and above select
            // GetDmeiDataList2.
            if (iDmsp < 2)
                _dmeiTextList = DC9307ParameterUIPrintDataListFactory.GetDmeiDataList1();
            else
                _dmeiTextList = DC9307ParameterUIPrintDataListFactory.GetDmeiDataList2();

            // The DMEI_ binding made in AddViewBindings stays on the same combo box; only its
            // items are replaced, and the field keeps a reference to the new list.
            uctrlChannelSettingsDmsPotiNormRes1.cboDMEI.SetDataSource(_dmeiTextList.ToArray());
        }

        /// <summary>
        /// Resizing a panel can move its dummy labels, so uctrlUnit is placed again.
        /// </summary>
        private void uctrlChannelSettingsDmsPotiNormRes1_SizeChanged(object sender, EventArgs e)
        {
            this.SetUnitPosition();
        }

        private void uctrlChannelSettingsIncremental1_SizeChanged(object sender, EventArgs e)
        {
            this.SetUnitPosition();
        }

        /// <summary>
        /// Scrolling shifts the child controls inside a panel, while uctrlUnit lies outside the
        /// panels and would otherwise stay where it was.
        /// </summary>
        private void uctrlChannelSettingsDmsPotiNormRes1_Scroll(object sender, ScrollEventArgs e)
        {
            this.SetUnitPosition();
        }

        private void uctrlChannelSettingsIncremental1_Scroll(object sender, ScrollEventArgs e)
        {
            this.SetUnitPosition();
        }

        /// <summary>
        /// Places uctrlUnit next to a dummy label of the visible panel and, for the DmsPotiNormRes
        /// panel, stacks panScal and uctrlTara below the current sensor section. uctrlUnit and
        /// label1 were added to Controls before the two docked panels, so they sit in front of them
        /// in the z-order and need their own Top values. When only the Incremental panel is
        /// visible, uctrlUnit.Top becomes labIncrementalUnitDummy.Top minus that panel's Top minus
        /// the DmsPotiNormRes panel's Top; with both panels at 0 and the dummy at 200 this yields
        /// 200. When neither panel is visible nothing is moved.
        /// </summary>
        public void SetUnitPosition()
        {
            // Starts from the DmsPotiNormRes panel's own Top, normally 0 because it is docked to
            // Fill; the running value becomes the top edge for the scaling section.
            int top = uctrlChannelSettingsDmsPotiNormRes1.Top;
            if (uctrlChannelSettingsDmsPotiNormRes1.Visible)
            {
                // Only the first visible section among panDmsPotNorm, panEndat and panSSI is used;
                // if none of them is visible, top stays at the panel's Top and only panScal and
                // uctrlTara are moved.
                if (uctrlChannelSettingsDmsPotiNormRes1.panDmsPotNorm.Visible)
                {
                    // The dummy label's Top is relative to its own container and is shifted by the
                    // panel's Top. Example: dummy at 120 and panel at 0 put uctrlUnit at 120, and
                    // a panDmsPotNorm height of 150 moves top to 150.
                    this.uctrlUnit.Top = uctrlChannelSettingsDmsPotiNormRes1.labPotiDmsUnitDummy.Top + top;
                    top = top + uctrlChannelSettingsDmsPotiNormRes1.panDmsPotNorm.Height;
                }
                else if (uctrlChannelSettingsDmsPotiNormRes1.panEndat.Visible)
                {
                    // For EnDat the dummy is nested deeper, so its offset is summed up to the form
                    // by FindLocation and then reduced by the Top of panEndat's ancestors from two
                    // up to six levels above it.
                    var pos = FindLocation(uctrlChannelSettingsDmsPotiNormRes1.labEndatUnitDummy);
                    this.uctrlUnit.Top = pos.Y - uctrlChannelSettingsDmsPotiNormRes1.panEndat.Parent.Parent.Top - uctrlChannelSettingsDmsPotiNormRes1.panEndat.Parent.Parent.Parent.Top - uctrlChannelSettingsDmsPotiNormRes1.panEndat.Parent.Parent.Parent.Parent.Top - uctrlChannelSettingsDmsPotiNormRes1.panEndat.Parent.Parent.Parent.Parent.Parent.Top - uctrlChannelSettingsDmsPotiNormRes1.panEndat.Parent.Parent.Parent.Parent.Parent.Parent.Top;
                    // The scaling section is placed relative to uctrlUnit here and not to a panel
                    // height: uctrlUnit.Top 180 gives top 190, and panScal then lands at 210.
                    top = this.uctrlUnit.Top + 10;
                }
                else if (uctrlChannelSettingsDmsPotiNormRes1.panSSI.Visible)
                {
                    // Same computation as the EnDat branch, using labSsiUnitDummy and the
                    // ancestors of panSSI.
                    var pos = FindLocation(uctrlChannelSettingsDmsPotiNormRes1.labSsiUnitDummy);
                    this.uctrlUnit.Top = pos.Y - uctrlChannelSettingsDmsPotiNormRes1.panSSI.Parent.Parent.Top - uctrlChannelSettingsDmsPotiNormRes1.panSSI.Parent.Parent.Parent.Top - uctrlChannelSettingsDmsPotiNormRes1.panSSI.Parent.Parent.Parent.Parent.Top - uctrlChannelSettingsDmsPotiNormRes1.panSSI.Parent.Parent.Parent.Parent.Parent.Top - uctrlChannelSettingsDmsPotiNormRes1.panSSI.Parent.Parent.Parent.Parent.Parent.Parent.Top;
                    top = this.uctrlUnit.Top + 10;
                }

                // Leaves a 20 pixel gap above panScal. Continuing the example with top 150 and a
                // panScal height of 100, panScal goes to 170 and uctrlTara to 150 + 100 + 20 =
                // 270.
                uctrlChannelSettingsDmsPotiNormRes1.panScal.Top = top + 20;
                top = top + uctrlChannelSettingsDmsPotiNormRes1.panScal.Height + 20;
                this.uctrlChannelSettingsDmsPotiNormRes1.uctrlTara.Top = top;
                
                // Update makes the panel repaint its invalidated area right away, so the moved
                // sections are drawn in their new places.
                this.uctrlChannelSettingsDmsPotiNormRes1.Update();
            }
            else if (uctrlChannelSettingsIncremental1.Visible)
                this.uctrlUnit.Top = uctrlChannelSettingsIncremental1.labIncrementalUnitDummy.Top - this.uctrlChannelSettingsIncremental1.Top - top;
        }

        /// <summary>
        /// Returns the location of ctrl relative to the client area of its form by adding the
        /// Location of ctrl and of every container above it. Recursion stops at the control whose
        /// Parent is a Form, whose Location is returned as is; the Form's own position is never
        /// added. Precondition: ctrl must have a Form somewhere among its ancestors.
        /// </summary>
        private System.Drawing.Point FindLocation(Control ctrl)
        {
            // If we have a non-Form parent, need to work out location recursively.
            if (!(ctrl.Parent is Form))
            {
                // Example: a label at Y 15 in a panel at Y 40, inside a control at Y 100 that sits
                // directly on the form, gives 100 + 40 + 15 = 155.
                System.Drawing.Point pt = this.FindLocation(ctrl.Parent);
                pt.X += ctrl.Location.X;
                pt.Y += ctrl.Location.Y;
                return pt;
            }
            else
                return ctrl.Location;
        }

        /// <summary>
        /// Empty override; the Load handler still calls it before the event wiring, so text for
        /// this control is set elsewhere or not at all.
        /// </summary>
        protected override void UpdateLanguageUI()
        {
        }
    }
}
