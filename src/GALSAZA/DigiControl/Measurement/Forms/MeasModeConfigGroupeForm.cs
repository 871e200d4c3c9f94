/*
 * Edits one measurement group's settings through the config controller that the group task
 * carries. Groups of type GroupeModeDevices show only the device list; other groups also get
 * read-out and early-termination controls that mirror the controller's state, plus a protocol
 * settings list bound to the controller's ConfigGroupeDoku. Ticking a radio button or check box
 * goes through SetControls into UpdateSpecialGroupeModes, and the controller's state is then read
 * back into the controls. Protocol edits refresh a serial-number preview, but only once isInit is
 * set. OK calls ApplyConfiguration on the controller.
 */
namespace GALSAZA.DigiControl.Measurement.Forms
{
    #region Using
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;
    using MeldaTra.Parameters;
    using MeldaTra.Parameters.Contracts;
    using EBCPMeasGroupeTermination = MeldaTra.Parameters.Contracts.EBCPMeasGroupeTerminationdMode;
    using MeldaTra.UI;
    using MeldaTra.UI.Controls.ComboBoxes;
    using MeldaTra.UI.Controls.ParameterDataEditControl;
    using MeldaTra.UI.Forms;
    using MeldaTra.UI.Template;
    using MeldaTra.Resources;
    using System.Drawing.Printing;
    #endregion


    public partial class MeasModeConfigGroupeForm : DialogBaseForm
    {
        #region Constructor
        public MeasModeConfigGroupeForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The task's Controller must be a CBCMMeasurementGroupeBaseConfigController, or the cast
        /// throws InvalidCastException. A null measurementGroupe throws before any field is set.
        /// Chaining to this() makes the designer controls exist before they are touched.
        /// </summary>
        public MeasModeConfigGroupeForm(GALSAZA.DigiControl.Measurement.Groupes.CBCMMeasurementGroupeBaseTask measurementGroupe)
            : this()
        {
            _groupeController = (GALSAZA.DigiControl.Measurement.Groupes.CBCMMeasurementGroupeBaseConfigController)measurementGroupe.Controller;
            _measurementGroupeType = measurementGroupe.GroupeType;

            // Dispose removes this handler again, so the controller holds no reference to a
            // disposed form.
            _groupeController.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(GroupeControlerPropertyChanged);

            _groupeController.CurrentConfigTask = null;

            // The device tasks control gets the same controller instance, so both work on one
            // shared configuration.
            uctMeasurmentGroupeDevices1.Controler = _groupeController;

            // Device-only groups have no read-out or termination options, so the tab control grows
            // upward into the hidden box's space. With the designer values, the height becomes 336
            // + (106 - 9) = 433 and Top becomes 9, so the bottom edge stays at 442. The height
            // must be computed before Top changes, because it uses the old Top.
            if (_measurementGroupeType == EBCPMeasGroupeType.GroupeModeDevices)
            {
                grbGroupeConfig.Visible = false;
                tabGroupeData.Height = tabGroupeData.Height + (tabGroupeData.Top - grbGroupeConfig.Top);
                tabGroupeData.Top = grbGroupeConfig.Top;

                // tab page documentation of groupe
                tabGroupeData.TabPages.Remove(tpGroupeDocu);

                this.Text = Resources.Properties.Resources.DeviceListSettings;
            }
            else
            {
                // The check states are filled in before the CheckedChanged handlers are attached
                // at the end of this branch. This first fill therefore does not call back into
                // UpdateSpecialGroupeModes.
                ShowCurrentGroupeMode();
                ShowCurrentGroupeTerminationMode();
                // Each control's Enabled follows a controller property and updates whenever that
                // property changes. Only the free-run radio button is bound; the sequential one
                // always stays enabled.
                rb_GroupeReadOutFreeRun.DataBindings.Add("Enabled", _groupeController, "GroupeReadOutModeChangedEnable", false, DataSourceUpdateMode.OnPropertyChanged);
                cb_GroupeTerminationOneNIO.DataBindings.Add("Enabled", _groupeController, "GroupeTerminationeModeOnNioChangedEnable", false, DataSourceUpdateMode.OnPropertyChanged);
                cb_GroupeTerminationFirstTaskNewResult.DataBindings.Add("Enabled", _groupeController, "GroupeTerminationeModeOnFirstDevTaskNewResultChangedEnable", false, DataSourceUpdateMode.OnPropertyChanged);

                // GroupeModeDmc is shown as "A", and any other non-device group type is shown as
                // "B". UpdateLanguageUI builds the same title again on Load.
                this.Text = string.Format("{0} - {1} {2}", Resources.Properties.Resources.DeviceListSettings, Resources.Properties.Resources.Groupe, (_measurementGroupeType == EBCPMeasGroupeType.GroupeModeDmc ? "A" : "B"));

                #region Data Bindings protocol stettings

                // Each AddControl appends a row labelled by its caption. UpdateControls finds the
                // preview rows again by passing the same caption texts to GetControl, so a caption
                // changed here must also be changed there.
                ParameterDataEditControl ctrl;
                ctrl = uctMeasurmentGroupeProtocolList1.dataListDokuSettings.AddControl(Resources.Properties.Resources.SaveGroupProtocol);
                ctrl.DataBindings.Add("BooleanValue", _groupeController.ConfigGroupeDoku, "MeasDataExportProtocol");

                ctrl = uctMeasurmentGroupeProtocolList1.dataListDokuSettings.AddControl(Resources.Properties.Resources.Remark);
                ctrl.txTextValue.AllowedChars = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ+-0123456789_ !§.$%&/()=?{}\\´*+~#':;µ<>|@ÄÖÜäöü,ß€^";
                ctrl.txTextValue.MaxLength = 256;
                ctrl.DataBindings.Add("ReadWriteText", _groupeController.ConfigGroupeDoku, "Remarks");

                // Batch
                ctrl = uctMeasurmentGroupeProtocolList1.dataListDokuSettings.AddControl(Resources.Properties.Resources.BatchReference);
                // The combo box gets its items before the binding is added. Changing the selection
                // refreshes the serial preview.
                ctrl.ComboBoxDataSource = GetMeasurementChargeText();
                ctrl.comboBox.SelectedIndexChanged += CtrlValChangedHandler;
                ctrl.DataBindings.Add("ComboBoxValue", _groupeController.ConfigGroupeDoku, "BatchMode");

                // A manual batch text must have at least one character and at most 128.
                ctrl = uctMeasurmentGroupeProtocolList1.dataListDokuSettings.AddControl(Resources.Properties.Resources.BatchManualCaption);
                ctrl.txTextValue.AllowedChars = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789+-_&%$#!=§.()@~äöüÄÖÜ,ß€^'; ";
                ctrl.txTextValue.MinTextLenght = 1;
                ctrl.txTextValue.MaxLength = 128;
                ctrl.DataBindings.Add("ReadWriteText", _groupeController.ConfigGroupeDoku, "BatchValue");

                // Component
                ctrl = uctMeasurmentGroupeProtocolList1.dataListDokuSettings.AddControl(Resources.Properties.Resources.ComponentManualCaption);
                ctrl.txTextValue.AllowedChars = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789+-_&%$#!=§.()@~äöüÄÖÜ,ß€^'; ";
                ctrl.txTextValue.MinTextLenght = 1;
                ctrl.txTextValue.MaxLength = 128;
                ctrl.DataBindings.Add("ReadWriteText", _groupeController.ConfigGroupeDoku, "ComponentValue");

                // SerialNumber
                ctrl = uctMeasurmentGroupeProtocolList1.dataListDokuSettings.AddControl(Resources.Properties.Resources.SerialNo);
                // This row carries only the serial-number caption as a heading line; it has no
                // binding.
                ctrl.LabelLineText = Resources.Properties.Resources.SerialNo;
                ctrl = uctMeasurmentGroupeProtocolList1.dataListDokuSettings.AddControl(Resources.Properties.Resources.SerialNoCounterType);
                ctrl.ComboBoxDataSource = GetMeasurementSnCounterText();
                ctrl.DataBindings.Add("ComboBoxValue", _groupeController.ConfigGroupeDoku, "SerialMode");

                // The counter accepts -1 up to long.MaxValue. Every value change recomputes the
                // preview.
                ctrl = uctMeasurmentGroupeProtocolList1.dataListDokuSettings.AddControl(Resources.Properties.Resources.SerialNoCurrentValue);
                ctrl.numUpDown.ValueChanged += CtrlValChangedHandler;
                ctrl.NumericMinValue = -1;
                ctrl.NumericMaxValue = long.MaxValue;
                ctrl.DataBindings.Add("NumericValue", _groupeController.ConfigGroupeDoku, "SerialValue");

                // The digit count, 0 to 10, becomes the number of zeros in
                // SerialNumberFormatString.
                ctrl = uctMeasurmentGroupeProtocolList1.dataListDokuSettings.AddControl(Resources.Properties.Resources.DigitFormat);
                ctrl.numUpDown.ValueChanged += CtrlValChangedHandler;
                ctrl.NumericMinValue = 0;
                ctrl.NumericMaxValue = 10;
                ctrl.DataBindings.Add("NumericValue", _groupeController.ConfigGroupeDoku, "SerialValueFormat");

                // Parameter 1 is the prefix and Parameter 2 the suffix of the previewed serial
                // number. Each is limited to 64 characters, and each keystroke refreshes the
                // preview.
                ctrl = uctMeasurmentGroupeProtocolList1.dataListDokuSettings.AddControl(string.Format("{0} {1}", Resources.Properties.Resources.Parameter, "1"));
                ctrl.txTextValue.AllowedChars = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789+-_&%$#!=§.()@~äöüÄÖÜ,ß€^'; ";
                ctrl.txTextValue.TextChanged += CtrlValChangedHandler;
                ctrl.txTextValue.MaxLength = 64;
                ctrl.DataBindings.Add("ReadWriteText", _groupeController.ConfigGroupeDoku, "SerialP1Value");

                ctrl = uctMeasurmentGroupeProtocolList1.dataListDokuSettings.AddControl(string.Format("{0} {1}", Resources.Properties.Resources.Parameter, "2"));
                ctrl.txTextValue.AllowedChars = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789+-_&%$#!=§.()@~äöüÄÖÜ,ß€^'; ";
                ctrl.txTextValue.TextChanged += CtrlValChangedHandler;
                ctrl.txTextValue.MaxLength = 64;
                ctrl.DataBindings.Add("ReadWriteText", _groupeController.ConfigGroupeDoku, "SerialP2Value");

                // This row has no binding. UpdateControls fills it with the composed serial
                // number, and the text is coloured with the system hot-track colour.
                ctrl = uctMeasurmentGroupeProtocolList1.dataListDokuSettings.AddControl(Resources.Properties.Resources.CurrentSerialNumber);
                ctrl.ForeColor = Color.FromKnownColor(KnownColor.HotTrack);
                #endregion

                // While the list is being built, not every row that UpdateControls reads exists
                // yet. The flag makes events raised during construction return early until all
                // rows are present.
                isInit = true;

                // Computes the first preview from the freshly bound values.
                UpdateControls();

                // SetControls writes Checked back, so these handlers can run again. WinForms
                // raises CheckedChanged only when the value actually changes, so the cycle stops
                // once the controls match the controller.
                cb_GroupeTerminationFirstTaskNewResult.CheckedChanged += new EventHandler(cb_GroupeTerminationFirstTaskNewResult_CheckedChanged);
                cb_GroupeTerminationOneNIO.CheckedChanged += new EventHandler(cb_GroupeTerminationOneNIO_CheckedChanged);

                rb_GroupeReadOutSequential.CheckedChanged += new EventHandler(rb_GroupeReadOutSequential_CheckedChanged);
                rb_GroupeReadOutFreeRun.CheckedChanged += new EventHandler(rb_GroupeReadOutFreeRun_CheckedChanged);
            }

        }
        #endregion Constructor

        #region Dispose
        /// <summary>
        /// _groupeController stays null when the parameterless constructor was used, hence the null
        /// check before unsubscribing.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (_groupeController != null)
                _groupeController.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(GroupeControlerPropertyChanged);
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion


        #region Methods

        #region GetMeasurementChargeText
        /// <summary>
        /// Returns a new list on each call, with items in this order: Day, CalendarWeek, Month,
        /// Manual. Each item pairs an enum value with its localized caption.
        /// </summary>
        public static BCUIComboBoxDataSourceList<EBCPMeasDokuBatchMode> GetMeasurementChargeText()
        {
            BCUIComboBoxDataSourceList<EBCPMeasDokuBatchMode> list = new BCUIComboBoxDataSourceList<EBCPMeasDokuBatchMode>();

            list.Add(new BCUIComboBoxItem<EBCPMeasDokuBatchMode>(EBCPMeasDokuBatchMode.Day, GALSAZA.DigiControl.Resources.Properties.Resources.Day));
            list.Add(new BCUIComboBoxItem<EBCPMeasDokuBatchMode>(EBCPMeasDokuBatchMode.CalendarWeek, GALSAZA.DigiControl.Resources.Properties.Resources.CalendarWeek));
            list.Add(new BCUIComboBoxItem<EBCPMeasDokuBatchMode>(EBCPMeasDokuBatchMode.Month, GALSAZA.DigiControl.Resources.Properties.Resources.Month));
            list.Add(new BCUIComboBoxItem<EBCPMeasDokuBatchMode>(EBCPMeasDokuBatchMode.Manual, GALSAZA.DigiControl.Resources.Properties.Resources.ManualCaption));

            return list;
        }
        #endregion GetMeasurementChargeText

        #region GetMeasurementSnCounterText
        /// <summary>
        /// Returns a new list of the three serial counter modes. It pairs each enum value with its
        /// localized caption, as GetMeasurementChargeText does.
        /// </summary>
        public static BCUIComboBoxDataSourceList<EBCPMeasDokuSerialMode> GetMeasurementSnCounterText()
        {
            BCUIComboBoxDataSourceList<EBCPMeasDokuSerialMode> list = new BCUIComboBoxDataSourceList<EBCPMeasDokuSerialMode>();

            list.Add(new BCUIComboBoxItem<EBCPMeasDokuSerialMode>(EBCPMeasDokuSerialMode.RunningCounter, GALSAZA.DigiControl.Resources.Properties.Resources.RunningCounter));
            list.Add(new BCUIComboBoxItem<EBCPMeasDokuSerialMode>(EBCPMeasDokuSerialMode.RunningCounterPerBatch, GALSAZA.DigiControl.Resources.Properties.Resources.RunningCounterPerBatch));
            list.Add(new BCUIComboBoxItem<EBCPMeasDokuSerialMode>(EBCPMeasDokuSerialMode.RunningCounterPerComponent, GALSAZA.DigiControl.Resources.Properties.Resources.RunningCounterPerComponent));

            return list;
        }
        #endregion GetMeasurementSnCounterText
        /// <summary>
        /// A shared handler for the combo box, numeric and text events of the protocol rows; each
        /// of them only refreshes the preview.
        /// </summary>
        private void CtrlValChangedHandler(object sender, EventArgs e)
        {
            UpdateControls();
        }
        /// <summary>
        /// Builds the preview as Parameter 1, then the zero-padded counter, then Parameter 2.
        /// Example: "AB", counter 42, 5 digits and "X" give "AB00042X". A counter of -1 with 5
        /// digits gives "-00001". With 0 digits the format is empty and the counter prints
        /// unpadded, as "42".
        /// </summary>
        private void UpdateControls()
        {
            if (!isInit)
                return;

            var cdec = uctMeasurmentGroupeProtocolList1.dataListDokuSettings.GetControl(Resources.Properties.Resources.SerialNoCurrentValue);
            var cd = uctMeasurmentGroupeProtocolList1.dataListDokuSettings.GetControl(Resources.Properties.Resources.DigitFormat);
            var c1 = uctMeasurmentGroupeProtocolList1.dataListDokuSettings.GetControl(string.Format("{0} {1}", Resources.Properties.Resources.Parameter, "1"));
            var c2 = uctMeasurmentGroupeProtocolList1.dataListDokuSettings.GetControl(string.Format("{0} {1}", Resources.Properties.Resources.Parameter, "2"));
            var cr = uctMeasurmentGroupeProtocolList1.dataListDokuSettings.GetControl(Resources.Properties.Resources.CurrentSerialNumber);
            cr.ReadOnlyText = c1.txTextValue.Text + cdec.numUpDown.Value.ToString(SerialNumberFormatString((int)cd.numUpDown.Value)) + c2.txTextValue.Text;

        }

        /// <summary>
        /// Only ConfigGroupeMode re-syncs the radio buttons; every other property name leaves the
        /// controls as they are.
        /// </summary>
        void GroupeControlerPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "ConfigGroupeMode":
                    ShowCurrentGroupeMode();
                    break;
                case "ConfigGroupeTermination":
                    break;
            }
        }
        #region protocol helper mehods
        /// <summary>
        /// Returns a custom numeric format of zeros, one per digit. For example, 3 gives "000", so
        /// 7 prints as "007" and 12345 still prints in full. A count of zero or less yields an
        /// empty format.
        /// </summary>
        private string SerialNumberFormatString(int digits)
        {
            string format = "";
            for (int i = 0; i < digits; i++)
                format += "0";
            return format;
        }
        #endregion protocol helper mehods
        /// <summary>
        /// A disabled check box counts as unchecked, as in SetControls, so an option that is not
        /// allowed is never passed on. ApplyConfiguration runs for every group type, including
        /// device-only groups.
        /// </summary>
        private void butOk_Click(object sender, EventArgs e)
        {
            if (_measurementGroupeType != EBCPMeasGroupeType.GroupeModeDevices)
            {
                bool onFirstNio = cb_GroupeTerminationOneNIO.Enabled ? cb_GroupeTerminationOneNIO.Checked : false;
                bool onFirstNewResult = cb_GroupeTerminationFirstTaskNewResult.Enabled ? cb_GroupeTerminationFirstTaskNewResult.Checked : false;
                _groupeController.UpdateSpecialGroupeModes(rb_GroupeReadOutSequential.Checked, onFirstNio, onFirstNewResult);
            }
            _groupeController.ApplyConfiguration();
        }


        /// <summary>
        /// Replaces the fixed German designer texts with localized resource strings once the form
        /// loads.
        /// </summary>
        private void MeasModeConfigGroupeForm_Load(object sender, EventArgs e)
        {
            UpdateLanguageUI();
        }

        /// <summary>
        /// Uses the plain title when no controller is set or the group is device-only; otherwise it
        /// builds the same A/B title as the constructor. It always returns true.
        /// </summary>
        protected bool UpdateLanguageUI()
        {
            // language
            this.SuspendLayout();
            if (_groupeController == null || _measurementGroupeType == EBCPMeasGroupeType.GroupeModeDevices)
                this.Text = Resources.Properties.Resources.DeviceListSettings;
            else
                this.Text = string.Format("{0} - {1} {2}", Resources.Properties.Resources.DeviceListSettings, Resources.Properties.Resources.Groupe, (_measurementGroupeType == EBCPMeasGroupeType.GroupeModeDmc ? "A" : "B"));

            grbGroupeConfig.Text = Resources.Properties.Resources.DeviceList;
            grpReadGroup.Text = Resources.Properties.Resources.ReadGroup;
            rb_GroupeReadOutSequential.Text = Resources.Properties.Resources.BySequence;
            rb_GroupeReadOutFreeRun.Text = Resources.Properties.Resources.FreeRun;
            grpCancelGroup.Text = Resources.Properties.Resources.TerminateGroupPrematurelyIf;
            cb_GroupeTerminationOneNIO.Text = Resources.Properties.Resources.OneStationNok;
            cb_GroupeTerminationFirstTaskNewResult.Text = Resources.Properties.Resources.NewResultInFirstStation;

            tpDevTasks.Text = Resources.Properties.Resources.DevicesInTheGroup;
            tpGroupeDocu.Text = Resources.Properties.Resources.GroupeProtocol;
            butOk.Text = Resources.Properties.Resources.Accept;
            butCancel.Text = Resources.Properties.Resources.Cancel;

            this.ResumeLayout();
            return true;
        }


        #endregion
        /// <summary>
        /// The help topic depends on which tab is selected; with neither tab selected, no help
        /// opens. The wait cursor stays for the duration of the call.
        /// </summary>
        private void butHelp_Click(object sender, EventArgs e)
        {
            using (new BCURWaitCursor(this))
            {
                if (tabGroupeData.SelectedTab.Name == tpDevTasks.Name)
                    this.AppContext.ApplicationSettings.ShowHelpRes(this, "HELP_Dialog_Messbetrieb_Config_Devicelist_Group_Device");
                else if (tabGroupeData.SelectedTab.Name == tpGroupeDocu.Name)
                    this.AppContext.ApplicationSettings.ShowHelpRes(this, "HELP_Dialog_Messbetrieb_Config_Devicelist_Group_Protocol");
            }
        }

        /// <summary>
        /// All four read-out and termination handlers go through SetControls.
        /// </summary>
        private void rb_GroupeReadOutFreeRun_CheckedChanged(object sender, EventArgs e)
        {
            SetControls();
        }

        private void rb_GroupeReadOutSequential_CheckedChanged(object sender, EventArgs e)
        {
            SetControls();
        }

        private void cb_GroupeTerminationOneNIO_CheckedChanged(object sender, EventArgs e)
        {
            SetControls();
        }

        private void cb_GroupeTerminationFirstTaskNewResult_CheckedChanged(object sender, EventArgs e)
        {
            SetControls();
        }

        /// <summary>
        /// Pushes the current choices to the controller and then reads its mode and flags back. The
        /// controls then show what the controller actually holds after the update, not just what
        /// was clicked.
        /// </summary>
        private void SetControls()
        {
            if (_measurementGroupeType != EBCPMeasGroupeType.GroupeModeDevices)
            {
                bool onFirstNio = cb_GroupeTerminationOneNIO.Enabled ? cb_GroupeTerminationOneNIO.Checked : false;
                bool onFirstNewResult = cb_GroupeTerminationFirstTaskNewResult.Enabled ? cb_GroupeTerminationFirstTaskNewResult.Checked : false;
                _groupeController.UpdateSpecialGroupeModes(rb_GroupeReadOutSequential.Checked, onFirstNio, onFirstNewResult);
            }
            ShowCurrentGroupeMode();
            ShowCurrentGroupeTerminationMode();
        }
        /// <summary>
        /// Exactly one radio button ends up checked: sequential for
        /// EBCPMeasGroupeMode.Sequentially, and free run for every other mode.
        /// </summary>
        private void ShowCurrentGroupeMode()
        {
            rb_GroupeReadOutSequential.Checked = _groupeController.ConfigGroupeMode == EBCPMeasGroupeMode.Sequentially;
            rb_GroupeReadOutFreeRun.Checked = !(_groupeController.ConfigGroupeMode == EBCPMeasGroupeMode.Sequentially);
        }
        private void ShowCurrentGroupeTerminationMode()
        {
            // The termination value is a bit set, and each check box tests its own bit. With
            // OneNio | NewResultFirstTask set, both boxes are checked.
            cb_GroupeTerminationOneNIO.Checked = (_groupeController.ConfigGroupeTermination & EBCPMeasGroupeTermination.OneNio) == EBCPMeasGroupeTermination.OneNio;
            cb_GroupeTerminationFirstTaskNewResult.Checked = (_groupeController.ConfigGroupeTermination & EBCPMeasGroupeTermination.NewResultFirstTask) == EBCPMeasGroupeTermination.NewResultFirstTask;
        }
        private ParameterDataEditControl Sn1DataCtrl = new ParameterDataEditControl();
        #region Member
        /// <summary>
        /// Set only by the group-task constructor; null when the form was created without a group.
        /// </summary>
        private GALSAZA.DigiControl.Measurement.Groupes.CBCMMeasurementGroupeBaseConfigController _groupeController;
        /// <summary>
        /// Decides whether the form shows only the device list or the full group settings;
        /// ShowCurrent, SetControls and butOk_Click all branch on it.
        /// </summary>
        private EBCPMeasGroupeType _measurementGroupeType;
        #endregion Member

        /// <summary>
        /// Stays false for device-only groups and for the parameterless constructor, so
        /// UpdateControls never runs in those cases.
        /// </summary>
        private bool isInit = false;
    }
}
