/*
 * Builds a WinForms control that shows the properties of a DC9310 unit on tabs for general data,
 * communication and measurement mode, with the rows created at runtime rather than in the
 * designer. AddViewBindings needs Device set first, and reads DevicePlugin only for the UDP port
 * limits. It adds rows to the five parameter list controls and registers a binding for each value
 * in the supplied dictionary. Measurement documentation rows bind through two BindingSource
 * objects, one for the main record and one for the Y2 record. Once setup ends, value changes call
 * EnableControls through CtrlValChangedHandler. EnableControls looks rows up again by caption to
 * show or hide tabs, enable manual-entry rows and rebuild both serial number previews.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using MeldaTra.Communication.AvaibleNicInterfaces;
using MeldaTra.DeviceManager.Contracts;
using MeldaTra.Parameters.Contracts;
using MeldaTra.UI.Binding;
using MeldaTra.UI.Controls.ParameterDataEditControl;
using MeldaTra.UI.Factorys.Controls;
using MeldaTra.UI.Parameters;

using GALSAZA.Device.DC9310.Device;
using GALSAZA.Device.DC9310.Parameter;
using Core = MeldaTra;

namespace GALSAZA.Device.DC9310.UI.Forms.Controls.Propertys {
    public partial class DevicePropertysUserTabControl : CBCUParameterBindingUserControl {
        /// <summary>
        /// Stays false until every row has been added and bound. Events raised while
        /// AddViewBindings is still building rows therefore return from EnableControls before it
        /// can look up captions that do not exist yet.
        /// </summary>
        private bool _isInit = false;
        /// <summary>
        /// When false, AddViewBindings removes the measurement tab and adds none of its rows, and
        /// EnableControls returns at once. Nothing in this class sets it to false.
        /// </summary>
        private bool _isMeas = true;

        /// <summary>
        /// Only builds the designer layout; no parameter rows exist until AddViewBindings runs.
        /// </summary>
        public DevicePropertysUserTabControl() {
            InitializeComponent();
        }

        /// <summary>
        /// Read only in AddViewBindings, to take the UDP port range for the port row; null is
        /// allowed and leaves that row's numeric limits unchanged.
        /// </summary>
        public IBCDDevicePlugIn DevicePlugin {
            get;
            set;
        }
        /// <summary>
        /// AddViewBindings casts this to CBD9310Device for the Ethernet check, the connection type
        /// and the online state, so it must be assigned before that call.
        /// </summary>
        public CBCDDeviceBase Device {
            get;
            set;
        }

        /// <summary>
        /// Fills the three tab pages with parameter rows and registers one binding per row, or
        /// several when a row also binds its length limit or enabled state. Device must be a
        /// CBD9310Device; the casts throw otherwise. Rows are later found by their caption text, so
        /// each caption must be unique within its list and built exactly as EnableControls builds
        /// it.
        /// </summary>
        public override void AddViewBindings(BCUIBindingDictonary bindingDictonary, Control parent) {
            // Both hint labels explaining "Edit *" are visible only when the same setting is on
            // that adds the Edit * check boxes further down.
            this.labEditDocuParameterNote.Visible = AppContext.ApplicationSettings.SeparateMeasurementDocumentation;
            this.labEditDocuParameterNoteY2.Visible = AppContext.ApplicationSettings.SeparateMeasurementDocumentation;

            BindingActiv = true;
            // Each AddControl call returns the new row, and bindings registered with ctrl attach
            // to that row. DataSourceUpdateMode.Never on the read-only rows means they only
            // display device values.
            ParameterDataEditControl ctrl = dataListCommon.AddControl(Properties.Resources.DeviceCaption);
            bindingDictonary.Add(parent, "DeviceTypeNameLong", ParameterControlFactory.ParameterControlTypeEnum.ReadOnlyText, DataSourceUpdateMode.Never, ctrl);
            ctrl = dataListCommon.AddControl(Properties.Resources.SerialNumber);
            bindingDictonary.Add(parent, "Serial", ParameterControlFactory.ParameterControlTypeEnum.ReadOnlyText, DataSourceUpdateMode.Never, ctrl);
            ctrl = dataListCommon.AddControl(Properties.Resources.SoftwareVersion);
            bindingDictonary.Add(parent, "VersionSoftware", ParameterControlFactory.ParameterControlTypeEnum.ReadOnlyText, DataSourceUpdateMode.Never, ctrl);
            ctrl = dataListCommon.AddControl(Properties.Resources.CalibrationDateAnalogCard);
            bindingDictonary.Add(parent, "CalibrationDate", ParameterControlFactory.ParameterControlTypeEnum.ReadOnlyText, DataSourceUpdateMode.Never, ctrl);
            ctrl = dataListCommon.AddControl(Properties.Resources.StationName);
            // Limits typing in the station name to ASCII letters, digits and the listed symbols;
            // other characters cannot be entered.
            ctrl.TextBoxAllowedChars = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789+-_&%$#!=§.()@~";

            // Maximum length, text and enabled state are bound on the same row; the length
            // binding never writes back.
            bindingDictonary.Add(parent, "StationNameMaxLenght", ParameterControlFactory.ParameterControlTypeEnum.ReadWriteTextMaxLength, DataSourceUpdateMode.Never, ctrl);
            // The text binding and the Enabled binding on AllowChanged use the dictionary's
            // default update mode, so edits to the station name are written back.
            bindingDictonary.Add(parent, "StationName", ParameterControlFactory.ParameterControlTypeEnum.ReadWriteText, ctrl);
            bindingDictonary.Add(parent, "AllowChanged", ParameterControlFactory.ParameterControlTypeEnum.Enabled, ctrl);

            // Options of the 9310: sensor, housing and communication (IDEN? fields 5 and 6).
            ctrl = dataListCommon.AddControl(Properties.Resources.SensorOption);
            bindingDictonary.Add(parent, "OptionSensoricText", ParameterControlFactory.ParameterControlTypeEnum.ReadOnlyText, DataSourceUpdateMode.Never, ctrl);
            ctrl = dataListCommon.AddControl(Properties.Resources.Housing);
            bindingDictonary.Add(parent, "OptionHousingText", ParameterControlFactory.ParameterControlTypeEnum.ReadOnlyText, DataSourceUpdateMode.Never, ctrl);
            ctrl = dataListCommon.AddControl(Properties.Resources.Communication);
            bindingDictonary.Add(parent, "OptionCommunicationText", ParameterControlFactory.ParameterControlTypeEnum.ReadOnlyText, DataSourceUpdateMode.Never, ctrl);
            ctrl = dataListCommon.AddControl(Properties.Resources.FieldbusCard);
            bindingDictonary.Add(parent, "IdentificationFieldbusText", ParameterControlFactory.ParameterControlTypeEnum.ReadOnlyText, DataSourceUpdateMode.Never, ctrl);

            // The Ethernet version (IPVE?) is shown for Ethernet units only.
            if (((CBD9310Device)Device).IsEthernet)
            {
                // With this row missing on non-Ethernet units, the common list has one row fewer;
                // nothing else in the class looks it up.
                ctrl = dataListCommon.AddControl(Properties.Resources.SoftwareVersionEthernet);
                bindingDictonary.Add(parent, "EthernetVersion", ParameterControlFactory.ParameterControlTypeEnum.ReadOnlyText, DataSourceUpdateMode.Never, ctrl);
            }
            ctrl = dataListCommon.AddControl(Properties.Resources.RemoteIdent);
            bindingDictonary.Add(parent, "SpsIdent", ParameterControlFactory.ParameterControlTypeEnum.ReadOnlyText, DataSourceUpdateMode.Never, ctrl);

            // The network rows can only be changed over a local (USB or RS232) connection of an
            // online unit; IPEX! is sent when one of them changes.
            var isAccesConnection = ((CBD9310Device)this.Device).CommunicationSettings.GetType() == typeof(Core.Communication.Settings.CBCCSettingsUSB) || ((CBD9310Device)this.Device).CommunicationSettings.GetType() == typeof(Core.Communication.Settings.CBCCSettingsRs232);
            // The Enabled value set below is computed once here from Online and the connection
            // type. This control does not recompute it if the connection state changes later.
            ctrl = dataListCommunication.AddControl(Properties.Resources.IpAddress);
            bindingDictonary.Add(parent, "IpAddress", ParameterControlFactory.ParameterControlTypeEnum.IpAddress, ctrl);
            ctrl.Enabled = ((CBD9310Device)Device).Online && isAccesConnection;
            ctrl = dataListCommunication.AddControl(Properties.Resources.Subnetmask);
            bindingDictonary.Add(parent, "Subnet", ParameterControlFactory.ParameterControlTypeEnum.IpAddress, ctrl);
            ctrl.Enabled = ((CBD9310Device)Device).Online && isAccesConnection;
            ctrl = dataListCommunication.AddControl(Properties.Resources.Gateway);
            bindingDictonary.Add(parent, "Gateway", ParameterControlFactory.ParameterControlTypeEnum.IpAddress, ctrl);
            ctrl.Enabled = ((CBD9310Device)Device).Online && isAccesConnection;
            ctrl = dataListCommunication.AddControl(Properties.Resources.Port);
            // All three links are checked in turn, so a plugin without communication options or
            // without UDP options keeps the row's own default limits.
            if (this.DevicePlugin != null && this.DevicePlugin.DeviceComOptions != null && this.DevicePlugin.DeviceComOptions.Udp != null) {
                ctrl.NumericMinValue = this.DevicePlugin.DeviceComOptions.Udp.PortMin;
                ctrl.NumericMaxValue = this.DevicePlugin.DeviceComOptions.Udp.PortMax;
            }
            // The port row gets its enabled state from the AllowCommunikationChanged binding. It
            // does not use the online and connection check applied to the three address rows
            // above.
            bindingDictonary.Add(parent, "UdpPort", ParameterControlFactory.ParameterControlTypeEnum.NumericValue, ctrl);
            bindingDictonary.Add(parent, "AllowCommunikationChanged", ParameterControlFactory.ParameterControlTypeEnum.Enabled, ctrl);

            ctrl = dataListCommunication.AddControl(Properties.Resources.Communication);
            // The combo lists the choices from GetCommunicationSecurityMode, and the selected
            // value is bound to AllowUncoded.
            ctrl.ComboBoxDataSource = DC9310ParameterUIPrintDataListFactory.GetCommunicationSecurityMode();
            bindingDictonary.Add(parent, "AllowUncoded", ParameterControlFactory.ParameterControlTypeEnum.ComboBoxValue, ctrl);
            bindingDictonary.Add(parent, "AllowCommunikationChanged", ParameterControlFactory.ParameterControlTypeEnum.Enabled, ctrl);

            ctrl = dataListCommunication.AddControl(Properties.Resources.PhysicalAddressMAC);
            bindingDictonary.Add(parent, "MacAddress", ParameterControlFactory.ParameterControlTypeEnum.ReadOnlyText, DataSourceUpdateMode.Never, ctrl);

            // The interpolated number gives captions such as "HostIpLimitation 1", so the three
            // check-box rows, and the three address rows that follow, never share a caption with
            // each other or with the plain IpAddress row.
            ctrl = dataListCommunication.AddControl($"{Properties.Resources.HostIpLimitation} {1}");
            bindingDictonary.Add(parent, "HostIpLimit1", ParameterControlFactory.ParameterControlTypeEnum.BooleanValue, ctrl);
            bindingDictonary.Add(parent, "AllowChanged", ParameterControlFactory.ParameterControlTypeEnum.Enabled, ctrl);
            // Each limitation check box is paired with the address row just below it, and both
            // rows are enabled through AllowChanged.
            ctrl = dataListCommunication.AddControl($"{Properties.Resources.IpAddress} {1}");
            bindingDictonary.Add(parent, "HostLimitIpAddress1", ParameterControlFactory.ParameterControlTypeEnum.IpAddress, ctrl);
            bindingDictonary.Add(parent, "AllowChanged", ParameterControlFactory.ParameterControlTypeEnum.Enabled, ctrl);

            ctrl = dataListCommunication.AddControl($"{Properties.Resources.HostIpLimitation} {2}");
            bindingDictonary.Add(parent, "HostIpLimit2", ParameterControlFactory.ParameterControlTypeEnum.BooleanValue, ctrl);
            bindingDictonary.Add(parent, "AllowChanged", ParameterControlFactory.ParameterControlTypeEnum.Enabled, ctrl);
            ctrl = dataListCommunication.AddControl($"{Properties.Resources.IpAddress} {2}");
            bindingDictonary.Add(parent, "HostLimitIpAddress2", ParameterControlFactory.ParameterControlTypeEnum.IpAddress, ctrl);
            bindingDictonary.Add(parent, "AllowChanged", ParameterControlFactory.ParameterControlTypeEnum.Enabled, ctrl);

            ctrl = dataListCommunication.AddControl($"{Properties.Resources.HostIpLimitation} {3}");
            bindingDictonary.Add(parent, "HostIpLimit3", ParameterControlFactory.ParameterControlTypeEnum.BooleanValue, ctrl);
            bindingDictonary.Add(parent, "AllowChanged", ParameterControlFactory.ParameterControlTypeEnum.Enabled, ctrl);
            ctrl = dataListCommunication.AddControl($"{Properties.Resources.IpAddress} {3}");
            bindingDictonary.Add(parent, "HostLimitIpAddress3", ParameterControlFactory.ParameterControlTypeEnum.IpAddress, ctrl);
            bindingDictonary.Add(parent, "AllowChanged", ParameterControlFactory.ParameterControlTypeEnum.Enabled, ctrl);

            // A row with an empty caption whose line text makes it act as a heading for the
            // adapter list that follows.
            ctrl = dataListCommunication.AddControl("");
            ctrl.LabelLineText = "System IP's";

            // Lists this PC's own Ethernet adapters for reference; these rows are display only and
            // get no binding.
            List<CBCNamedEthernetNics> lstAdapters = CBCAvailableEthernetNetworks.GetEthernetNicsWithIPV4Addresses();
            for (int i = 0; i < lstAdapters.Count; i++) {
                // Adapters with no address are skipped, and only the first address of each
                // remaining adapter is shown.
                if (!(lstAdapters[i].Addresses.Count > 0)) {
                    continue;
                }

                // The caption embeds the adapter name in quotes, so every adapter gets its own row
                // label.
                ctrl = dataListCommunication.AddControl($"{Properties.Resources.Network} '{lstAdapters[i].Name}'");
                ctrl.ReadOnlyText = lstAdapters[i].Addresses[0].Address.ToString();
            }

            // The sub-tab titles come from resources here instead of from the designer's German
            // defaults; UpdateLanguageUI does not reset them.
            this.tabData.Text = Properties.Resources.DataLogging;
            this.tabDocu.Text = Properties.Resources.Documentation;
            this.tabSeparateDocu.Text = Properties.Resources.DocumentationSeparateDataLogging;

            // Removing the whole page also drops its three nested sub-tabs, so none of the
            // measurement lists are shown.
            if (!_isMeas)
                this.tabControl1.TabPages.Remove(tpMeas);
            else {
                // Service installations get one extra test row bound to
                // SetMeasstartAfterReadyForTest. Its caption is fixed text rather than a resource.
                if (AppContext.ApplicationSettings.IsService) {
                    ctrl = dataListMeasurement.AddControl("TEST: Messung nach Ready automatisch starten");
                    ctrl.checkBox.CheckedChanged += checkBoxDocuProtocol_CheckedChanged;
                    bindingDictonary.Add(parent, "SetMeasstartAfterReadyForTest", ParameterControlFactory.ParameterControlTypeEnum.BooleanValue, ctrl);
                }

                ctrl = dataListMeasurement.AddControl(Properties.Resources.DataCollectionOk);
                // Both data-depth combos use the same factory method for their choices, but each
                // is bound to its own property, MeasDataDepthOk or MeasDataDepthNok.
                ctrl.ComboBoxDataSource = DC9310ParameterUIPrintDataListFactory.GetMeasurementDatadepthText();
                bindingDictonary.Add(parent, "MeasDataDepthOk", ParameterControlFactory.ParameterControlTypeEnum.ComboBoxValue, ctrl);

                ctrl = dataListMeasurement.AddControl(Properties.Resources.DataCollectionNok);
                ctrl.ComboBoxDataSource = DC9310ParameterUIPrintDataListFactory.GetMeasurementDatadepthText();
                bindingDictonary.Add(parent, "MeasDataDepthNok", ParameterControlFactory.ParameterControlTypeEnum.ComboBoxValue, ctrl);

                // Names the member MeasDoku; rows registered with bs use property names relative
                // to that member. bsy2 below uses the same names against MeasDokuY2, which is why
                // the Y2 rows can reuse Remarks, BatchMode and the rest.
                BindingSource bs = new BindingSource {
                    DataMember = "MeasDoku"
                };

                ctrl = dataListMeasurement.AddControl(Properties.Resources.NthDataRecordingOk);
                // Any change here reruns EnableControls. The range from zero to Int64.MaxValue is
                // handed to the row as a decimal.
                ctrl.numUpDown.ValueChanged += CtrlValChangedHandler;
                ctrl.NumericMinValue = Decimal.Zero;
                ctrl.NumericMaxValue = Int64.MaxValue;
                bindingDictonary.Add(parent, "MeasDataLoggingOkSet", ParameterControlFactory.ParameterControlTypeEnum.NumericValue, bs, ctrl);

                ctrl = dataListMeasurement.AddControl(Properties.Resources.NthDataRecordingNok);
                ctrl.numUpDown.ValueChanged += CtrlValChangedHandler;
                ctrl.NumericMinValue = Decimal.Zero;
                ctrl.NumericMaxValue = Int64.MaxValue;
                bindingDictonary.Add(parent, "MeasDataLoggingNokSet", ParameterControlFactory.ParameterControlTypeEnum.NumericValue, bs, ctrl);

                ctrl = dataListMeasurement.AddControl(Properties.Resources.ProgramSelection);
                // PropertyChangedEventArgs derives from EventArgs, so the shared handler fits this
                // PropertyChangedEventHandler as well; every property change on the program
                // selector reruns EnableControls.
                ctrl.ComboBoxProgramSelect.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.CtrlValChangedHandler);
                bindingDictonary.Add(parent, "ProgramSelection", ParameterControlFactory.ParameterControlTypeEnum.ProgramSelectionText, ctrl);

                // The seven export check boxes below are bound through bs, so they store their
                // values in the MeasDoku record rather than on the parent.
                ctrl = dataListMeasurement.AddControl(Properties.Resources.SaveProtocol);
                ctrl.checkBox.CheckedChanged += checkBoxDocuProtocol_CheckedChanged;
                bindingDictonary.Add(parent, "MeasDataExportProtocol", ParameterControlFactory.ParameterControlTypeEnum.BooleanValue, bs, ctrl);

                ctrl = dataListMeasurement.AddControl(Properties.Resources.ExcelExportProtocol);
                ctrl.checkBox.CheckedChanged += checkBoxDocuProtocol_CheckedChanged;
                bindingDictonary.Add(parent, "MeasDataExportExcelCurve", ParameterControlFactory.ParameterControlTypeEnum.BooleanValue, bs, ctrl);

                ctrl = dataListMeasurement.AddControl(Properties.Resources.ExcelExportStatistic);
                ctrl.checkBox.CheckedChanged += checkBoxDocuProtocol_CheckedChanged;
                bindingDictonary.Add(parent, "MeasDataExportExcelStatistic", ParameterControlFactory.ParameterControlTypeEnum.BooleanValue, bs, ctrl);

                ctrl = dataListMeasurement.AddControl(Properties.Resources.CsvExportProtocol);
                ctrl.checkBox.CheckedChanged += checkBoxDocuProtocol_CheckedChanged;
                bindingDictonary.Add(parent, "MeasDataExportCsvCurve", ParameterControlFactory.ParameterControlTypeEnum.BooleanValue, bs, ctrl);

                ctrl = dataListMeasurement.AddControl(Properties.Resources.CsvExportStatistic);
                ctrl.checkBox.CheckedChanged += checkBoxDocuProtocol_CheckedChanged;
                bindingDictonary.Add(parent, "MeasDataExportCsvStatistic", ParameterControlFactory.ParameterControlTypeEnum.BooleanValue, bs, ctrl);

                ctrl = dataListMeasurement.AddControl(Properties.Resources.PdfExportProtocol);
                ctrl.checkBox.CheckedChanged += checkBoxDocuProtocol_CheckedChanged;
                bindingDictonary.Add(parent, "MeasDataAutoPrintPdfProtocol", ParameterControlFactory.ParameterControlTypeEnum.BooleanValue, bs, ctrl);

                ctrl = dataListMeasurement.AddControl(Properties.Resources.SqlDatabaseExport);
                ctrl.checkBox.CheckedChanged += checkBoxDocuProtocol_CheckedChanged;
                bindingDictonary.Add(parent, "MeasDataExportSqlDatabase", ParameterControlFactory.ParameterControlTypeEnum.BooleanValue, bs, ctrl);

                // EnableControls reads this combo's value as an EBCPMeasGroupeType to decide
                // whether the documentation tabs stay. The row itself is disabled, and no change
                // handler is attached to it.
                ctrl = dataListMeasurement.AddControl(Properties.Resources.MeasGroup);
                ctrl.ComboBoxDataSource = DC9310ParameterUIPrintDataListFactory.GetMeasurementGroupeTypesText();
                bindingDictonary.Add(parent, "MeasGroupe", ParameterControlFactory.ParameterControlTypeEnum.ComboBoxValue, ctrl);
                ctrl.Enabled = false;

                ctrl = dataListMeasurementDocu.AddControl(Properties.Resources.Remark);
                // The literal includes a comma, and Replace strips it before assignment, so a
                // comma cannot be typed in the remark; 256 characters is the upper limit.
                ctrl.txTextValue.AllowedChars = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ+-0123456789_ !§.$%&/()=?{}\\´*+~#':;µ<>|@ÄÖÜäöü,ß€^".Replace(",", "");
                ctrl.txTextValue.MaxLength = 256;
                bindingDictonary.Add(parent, "Remarks", ParameterControlFactory.ParameterControlTypeEnum.ReadWriteText, bs, ctrl);

                // When separate documentation is on, the row gets an "Edit *" check box bound to
                // RemarksEditMeasDocu. Unlike the batch, component and parameter rows below, this
                // row gets no EnableEditMeasDoku binding.
                if (AppContext.ApplicationSettings.SeparateMeasurementDocumentation) {
                    ctrl.cbDokuEdit.Text = "Edit *";
                    ctrl.cbDokuEdit.CheckedChanged += checkBoxDocuProtocol_CheckedChanged;
                    bindingDictonary.Add(parent, "RemarksEditMeasDocu", ParameterControlFactory.ParameterControlTypeEnum.EditMeasDoku, bs, ctrl);
                    ToolTip ttip = new ToolTip();
                    // A new ToolTip is created for each row that has an Edit * box, with the row's
                    // ParameterName inserted into the resource text.
                    ttip.SetToolTip(ctrl.cbDokuEdit, String.Format(Properties.Resources.DokuMeasParameterTooltip, ctrl.ParameterName));
                }

                // Changing the batch source reruns EnableControls, which enables the manual batch
                // row only while this combo's displayed text equals ManualCaption.
                ctrl = dataListMeasurementDocu.AddControl(Properties.Resources.BatchReference);
                ctrl.ComboBoxDataSource = DC9310ParameterUIPrintDataListFactory.GetMeasurementChargeText();
                ctrl.comboBox.SelectedIndexChanged += CtrlValChangedHandler;
                bindingDictonary.Add(parent, "BatchMode", ParameterControlFactory.ParameterControlTypeEnum.ComboBoxValue, bs, ctrl);

                ctrl = dataListMeasurementDocu.AddControl(Properties.Resources.ManualBatchCaption);
                ctrl.txTextValue.AllowedChars = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789+-_&%$#!=§.()@~äöüÄÖÜ,ß€^'; ".Replace(",", "");
                // The manual batch text accepts 1 to 128 characters from the set, with the comma
                // removed by Replace as in the remark row.
                ctrl.txTextValue.MinTextLenght = 1;
                ctrl.txTextValue.MaxLength = 128;
                bindingDictonary.Add(parent, "BatchValue", ParameterControlFactory.ParameterControlTypeEnum.ReadWriteText, bs, ctrl);

                if (AppContext.ApplicationSettings.SeparateMeasurementDocumentation) {
                    ctrl.cbDokuEdit.Text = "Edit *";
                    ctrl.cbDokuEdit.CheckedChanged += checkBoxDocuProtocol_CheckedChanged;
                    bindingDictonary.Add(parent, "BatchValueEditMeasDocu", ParameterControlFactory.ParameterControlTypeEnum.EditMeasDoku, bs, ctrl);
                    bindingDictonary.Add(parent, "EnableBatchValueEditMeasDocu", ParameterControlFactory.ParameterControlTypeEnum.EnableEditMeasDoku, bs, ctrl);
                    ToolTip ttip = new ToolTip();
                    ttip.SetToolTip(ctrl.cbDokuEdit, String.Format(Properties.Resources.DokuMeasParameterTooltip, ctrl.ParameterName));
                }

                // Built the same way as the batch pair above: a source combo, then a manual text
                // row that is enabled only for the manual choice.
                ctrl = dataListMeasurementDocu.AddControl(Properties.Resources.ComponentReference);
                ctrl.ComboBoxDataSource = DC9310ParameterUIPrintDataListFactory.GetMeasurementComponentText();
                ctrl.comboBox.SelectedIndexChanged += CtrlValChangedHandler;
                bindingDictonary.Add(parent, "ComponentMode", ParameterControlFactory.ParameterControlTypeEnum.ComboBoxValue, bs, ctrl);

                ctrl = dataListMeasurementDocu.AddControl(Properties.Resources.ManualComponentCaption);
                ctrl.txTextValue.AllowedChars = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789+-_&%$#!=§.()@~äöüÄÖÜ,ß€^'; ".Replace(",", "");
                ctrl.txTextValue.MinTextLenght = 1;
                ctrl.txTextValue.MaxLength = 128;
                bindingDictonary.Add(parent, "ComponentValue", ParameterControlFactory.ParameterControlTypeEnum.ReadWriteText, bs, ctrl);

                if (AppContext.ApplicationSettings.SeparateMeasurementDocumentation) {
                    ctrl.cbDokuEdit.Text = "Edit *";
                    ctrl.cbDokuEdit.CheckedChanged += checkBoxDocuProtocol_CheckedChanged;
                    bindingDictonary.Add(parent, "ComponentValueEditMeasDocu", ParameterControlFactory.ParameterControlTypeEnum.EditMeasDoku, bs, ctrl);
                    bindingDictonary.Add(parent, "EnableComponentValueEditMeasDocu", ParameterControlFactory.ParameterControlTypeEnum.EnableEditMeasDoku, bs, ctrl);
                    ToolTip ttip = new ToolTip();
                    ttip.SetToolTip(ctrl.cbDokuEdit, String.Format(Properties.Resources.DokuMeasParameterTooltip, ctrl.ParameterName));
                }

                // If the counter type is Disabled, EnableControls leaves the counter out of the
                // serial number preview.
                ctrl = dataListMeasurementDocu.AddControl(Properties.Resources.TypeOfCounter);
                ctrl.ComboBoxDataSource = DC9310ParameterUIPrintDataListFactory.GetMeasurementSnCounterText();
                ctrl.comboBox.SelectedIndexChanged += CtrlValChangedHandler;
                bindingDictonary.Add(parent, "SerialMode", ParameterControlFactory.ParameterControlTypeEnum.ComboBoxValue, bs, ctrl);

                ctrl = dataListMeasurementDocu.AddControl(Properties.Resources.CounterState);
                ctrl.numUpDown.ValueChanged += CtrlValChangedHandler;
                // The counter accepts values from -1 up to UInt32.MaxValue on the main record; the
                // Y2 counter below allows up to Int64.MaxValue.
                ctrl.NumericMinValue = -1;
                ctrl.NumericMaxValue = UInt32.MaxValue;
                bindingDictonary.Add(parent, "SerialValue", ParameterControlFactory.ParameterControlTypeEnum.NumericValue, bs, ctrl);

                // Sets the zero-padded width of the counter in the preview, from 0 to 10 digits,
                // through SerialNumberFormatString.
                ctrl = dataListMeasurementDocu.AddControl(Properties.Resources.DigitFormat);
                ctrl.numUpDown.ValueChanged += CtrlValChangedHandler;
                ctrl.NumericMinValue = Decimal.Zero;
                ctrl.NumericMaxValue = 10;
                bindingDictonary.Add(parent, "SerialValueFormat", ParameterControlFactory.ParameterControlTypeEnum.NumericValue, bs, ctrl);

                ctrl = dataListMeasurementDocu.AddControl(string.Format(Properties.Resources.ParameterXMode, 1));
                // Here the handler is attached before the data source is set, so filling the combo
                // may raise SelectedIndexChanged. During setup _isInit is still false, so
                // EnableControls returns without effect.
                ctrl.comboBox.SelectedIndexChanged += CtrlValChangedHandler;
                ctrl.ComboBoxDataSource = DC9310ParameterUIPrintDataListFactory.GetMeasurementSnParameterText();
                bindingDictonary.Add(parent, "SerialParameterModeP1", ParameterControlFactory.ParameterControlTypeEnum.ComboBoxValue, bs, ctrl);

                // Text placed before the counter in the preview. It is enabled only when the mode
                // combo above shows ManualCaption, and every keystroke refreshes the preview
                // through TextChanged.
                ctrl = dataListMeasurementDocu.AddControl(string.Format(Properties.Resources.ParameterX, 1));
                ctrl.txTextValue.AllowedChars = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789+-_&%$#!=§.()@~äöüÄÖÜ,ß€^'; ".Replace(",", "");
                ctrl.txTextValue.TextChanged += CtrlValChangedHandler;
                ctrl.txTextValue.MaxLength = 64;
                bindingDictonary.Add(parent, "SerialP1Value", ParameterControlFactory.ParameterControlTypeEnum.ReadWriteText, bs, ctrl);

                if (AppContext.ApplicationSettings.SeparateMeasurementDocumentation) {
                    ctrl.cbDokuEdit.Text = "Edit *";
                    ctrl.cbDokuEdit.CheckedChanged += checkBoxDocuProtocol_CheckedChanged;
                    bindingDictonary.Add(parent, "SerialP1ValueEditMeasDocu", ParameterControlFactory.ParameterControlTypeEnum.EditMeasDoku, bs, ctrl);
                    bindingDictonary.Add(parent, "EnableSerialP1ValueEditMeasDocu", ParameterControlFactory.ParameterControlTypeEnum.EnableEditMeasDoku, bs, ctrl);
                    ToolTip ttip = new ToolTip();
                    ttip.SetToolTip(ctrl.cbDokuEdit, String.Format(Properties.Resources.DokuMeasParameterTooltip, ctrl.ParameterName));
                }

                ctrl = dataListMeasurementDocu.AddControl(string.Format(Properties.Resources.ParameterXMode, 2));
                ctrl.comboBox.SelectedIndexChanged += CtrlValChangedHandler;
                ctrl.ComboBoxDataSource = DC9310ParameterUIPrintDataListFactory.GetMeasurementSnParameterText();
                bindingDictonary.Add(parent, "SerialParameterModeP2", ParameterControlFactory.ParameterControlTypeEnum.ComboBoxValue, bs, ctrl);

                // Text placed after the counter in the preview; otherwise set up the same way as
                // the first parameter row.
                ctrl = dataListMeasurementDocu.AddControl(string.Format(Properties.Resources.ParameterX, 2));
                ctrl.txTextValue.AllowedChars = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789+-_&%$#!=§.()@~äöüÄÖÜ,ß€^'; ".Replace(",", "");
                ctrl.txTextValue.TextChanged += CtrlValChangedHandler;
                ctrl.txTextValue.MaxLength = 64;
                bindingDictonary.Add(parent, "SerialP2Value", ParameterControlFactory.ParameterControlTypeEnum.ReadWriteText, bs, ctrl);

                if (AppContext.ApplicationSettings.SeparateMeasurementDocumentation) {
                    ctrl.cbDokuEdit.Text = "Edit *";
                    ctrl.cbDokuEdit.CheckedChanged += checkBoxDocuProtocol_CheckedChanged;
                    bindingDictonary.Add(parent, "SerialP2ValueEditMeasDocu", ParameterControlFactory.ParameterControlTypeEnum.EditMeasDoku, bs, ctrl);
                    bindingDictonary.Add(parent, "EnableSerialP2ValueEditMeasDocu", ParameterControlFactory.ParameterControlTypeEnum.EnableEditMeasDoku, bs, ctrl);
                    ToolTip ttip = new ToolTip();
                    ttip.SetToolTip(ctrl.cbDokuEdit, String.Format(Properties.Resources.DokuMeasParameterTooltip, ctrl.ParameterName));
                }

                // Read-only preview row. Its text starts as the caption itself and is replaced
                // when EnableControls runs at the end of setup.
                ctrl = dataListMeasurementDocu.AddControl(Properties.Resources.CurrentSerialNumber);
                ctrl.ReadOnlyText = Properties.Resources.CurrentSerialNumber;
                ctrl.ForeColor = SystemColors.HotTrack;

                // This check box sits on the main documentation list, not the Y2 list, and binds
                // to the parent directly. EnableControls looks it up under this same "Y2 …"
                // caption to add or remove the Y2 tab.
                ctrl = dataListMeasurementDocu.AddControl($"{"Y2"} {Properties.Resources.SeparateRecording}");
                ctrl.checkBox.CheckedChanged += CtrlValChangedHandler;
                bindingDictonary.Add(parent, "MeasYChanelSeparatelyActive", ParameterControlFactory.ParameterControlTypeEnum.BooleanValue, ctrl);

                // Separate source for the Y2 record; every row on the separate list binds through
                // it.
                BindingSource bsy2 = new BindingSource {
                    DataMember = "MeasDokuY2"
                };

                // Every caption on this list starts with "Y2 ", and EnableControls rebuilds the
                // captions the same way to find these rows.
                ctrl = dataListMeasurementDocuSeparate.AddControl($"{"Y2"} {Properties.Resources.Remark}");
                ctrl.txTextValue.AllowedChars = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ+-0123456789_ !§.$%&/()=?{}\\´*+~#':;µ<>|@ÄÖÜäöü,ß€^".Replace(",", "");
                ctrl.txTextValue.MaxLength = 256;
                bindingDictonary.Add(parent, "Remarks", ParameterControlFactory.ParameterControlTypeEnum.ReadWriteText, bsy2, ctrl);

                if (AppContext.ApplicationSettings.SeparateMeasurementDocumentation) {
                    ctrl.cbDokuEdit.Text = "Edit *";
                    ctrl.cbDokuEdit.CheckedChanged += checkBoxDocuProtocol_CheckedChanged;
                    bindingDictonary.Add(parent, "RemarksEditMeasDocu", ParameterControlFactory.ParameterControlTypeEnum.EditMeasDoku, bsy2, ctrl);
                    ToolTip ttip = new ToolTip();
                    ttip.SetToolTip(ctrl.cbDokuEdit, String.Format(Properties.Resources.DokuMeasParameterTooltip, ctrl.ParameterName));
                }

                ctrl = dataListMeasurementDocuSeparate.AddControl($"{"Y2"} {Properties.Resources.BatchReference}");
                ctrl.ComboBoxDataSource = DC9310ParameterUIPrintDataListFactory.GetMeasurementChargeText();
                ctrl.comboBox.SelectedIndexChanged += CtrlValChangedHandler;
                bindingDictonary.Add(parent, "BatchMode", ParameterControlFactory.ParameterControlTypeEnum.ComboBoxValue, bsy2, ctrl);

                ctrl = dataListMeasurementDocuSeparate.AddControl($"{"Y2"} {Properties.Resources.ManualBatchCaption}");
                ctrl.txTextValue.AllowedChars = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789+-_&%$#!=§.()@~äöüÄÖÜ,ß€^'; ".Replace(",", "");
                ctrl.txTextValue.MinTextLenght = 1;
                ctrl.txTextValue.MaxLength = 128;
                bindingDictonary.Add(parent, "BatchValue", ParameterControlFactory.ParameterControlTypeEnum.ReadWriteText, bsy2, ctrl);

                if (AppContext.ApplicationSettings.SeparateMeasurementDocumentation) {
                    ctrl.cbDokuEdit.Text = "Edit *";
                    ctrl.cbDokuEdit.CheckedChanged += checkBoxDocuProtocol_CheckedChanged;
                    bindingDictonary.Add(parent, "BatchValueEditMeasDocu", ParameterControlFactory.ParameterControlTypeEnum.EditMeasDoku, bsy2, ctrl);
                    bindingDictonary.Add(parent, "EnableBatchValueEditMeasDocu", ParameterControlFactory.ParameterControlTypeEnum.EnableEditMeasDoku, bsy2, ctrl);
                    ToolTip ttip = new ToolTip();
                    ttip.SetToolTip(ctrl.cbDokuEdit, String.Format(Properties.Resources.DokuMeasParameterTooltip, ctrl.ParameterName));
                }

                ctrl = dataListMeasurementDocuSeparate.AddControl($"{"Y2"} {Properties.Resources.ComponentReference}");
                ctrl.ComboBoxDataSource = DC9310ParameterUIPrintDataListFactory.GetMeasurementComponentText();
                ctrl.comboBox.SelectedIndexChanged += CtrlValChangedHandler;
                bindingDictonary.Add(parent, "ComponentMode", ParameterControlFactory.ParameterControlTypeEnum.ComboBoxValue, bsy2, ctrl);

                ctrl = dataListMeasurementDocuSeparate.AddControl($"{"Y2"} {Properties.Resources.ManualComponentCaption}");
                ctrl.txTextValue.AllowedChars = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789+-_&%$#!=§.()@~äöüÄÖÜ,ß€^'; ".Replace(",", "");
                ctrl.txTextValue.MinTextLenght = 1;
                ctrl.txTextValue.MaxLength = 128;
                bindingDictonary.Add(parent, "ComponentValue", ParameterControlFactory.ParameterControlTypeEnum.ReadWriteText, bsy2, ctrl);

                if (AppContext.ApplicationSettings.SeparateMeasurementDocumentation) {
                    ctrl.cbDokuEdit.Text = "Edit *";
                    ctrl.cbDokuEdit.CheckedChanged += checkBoxDocuProtocol_CheckedChanged;
                    bindingDictonary.Add(parent, "ComponentValueEditMeasDocu", ParameterControlFactory.ParameterControlTypeEnum.EditMeasDoku, bsy2, ctrl);
                    bindingDictonary.Add(parent, "EnableComponentValueEditMeasDocu", ParameterControlFactory.ParameterControlTypeEnum.EnableEditMeasDoku, bsy2, ctrl);
                    ToolTip ttip = new ToolTip();
                    ttip.SetToolTip(ctrl.cbDokuEdit, String.Format(Properties.Resources.DokuMeasParameterTooltip, ctrl.ParameterName));
                }

                ctrl = dataListMeasurementDocuSeparate.AddControl($"{"Y2"} {Properties.Resources.TypeOfCounter}");
                ctrl.ComboBoxDataSource = DC9310ParameterUIPrintDataListFactory.GetMeasurementSnCounterText();
                ctrl.comboBox.SelectedIndexChanged += CtrlValChangedHandler;
                bindingDictonary.Add(parent, "SerialMode", ParameterControlFactory.ParameterControlTypeEnum.ComboBoxValue, bsy2, ctrl);

                // Allows -1 up to Int64.MaxValue, a wider upper limit than the main counter's
                // UInt32.MaxValue.
                ctrl = dataListMeasurementDocuSeparate.AddControl($"{"Y2"} {Properties.Resources.CounterState}");
                ctrl.numUpDown.ValueChanged += CtrlValChangedHandler;
                ctrl.NumericMinValue = -1;
                ctrl.NumericMaxValue = Int64.MaxValue;
                bindingDictonary.Add(parent, "SerialValue", ParameterControlFactory.ParameterControlTypeEnum.NumericValue, bsy2, ctrl);

                // This caption passes the DigitFormat resource through string.Format with 1.
                // EnableControls looks the row up with the plain resource text, so the two
                // captions match only if that format call leaves the text unchanged.
                ctrl = dataListMeasurementDocuSeparate.AddControl($"{"Y2"} {string.Format(Properties.Resources.DigitFormat, 1)}");
                ctrl.numUpDown.ValueChanged += CtrlValChangedHandler;
                ctrl.NumericMinValue = Decimal.Zero;
                ctrl.NumericMaxValue = 10;
                bindingDictonary.Add(parent, "SerialValueFormat", ParameterControlFactory.ParameterControlTypeEnum.NumericValue, bsy2, ctrl);

                ctrl = dataListMeasurementDocuSeparate.AddControl($"{"Y2"} {string.Format(Properties.Resources.ParameterXMode, 1)}");
                ctrl.comboBox.SelectedIndexChanged += CtrlValChangedHandler;
                ctrl.ComboBoxDataSource = DC9310ParameterUIPrintDataListFactory.GetMeasurementSnParameterText();
                bindingDictonary.Add(parent, "SerialParameterModeP1", ParameterControlFactory.ParameterControlTypeEnum.ComboBoxValue, bsy2, ctrl);

                ctrl = dataListMeasurementDocuSeparate.AddControl($"{"Y2"} {string.Format(Properties.Resources.ParameterX, 1)}");
                ctrl.txTextValue.AllowedChars = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789+-_&%$#!=§.()@~äöüÄÖÜ,ß€^'; ".Replace(",", "");
                ctrl.txTextValue.TextChanged += CtrlValChangedHandler;
                ctrl.txTextValue.MaxLength = 64;
                bindingDictonary.Add(parent, "SerialP1Value", ParameterControlFactory.ParameterControlTypeEnum.ReadWriteText, bsy2, ctrl);

                if (AppContext.ApplicationSettings.SeparateMeasurementDocumentation) {
                    ctrl.cbDokuEdit.Text = "Edit *";
                    ctrl.cbDokuEdit.CheckedChanged += checkBoxDocuProtocol_CheckedChanged;
                    bindingDictonary.Add(parent, "SerialP1ValueEditMeasDocu", ParameterControlFactory.ParameterControlTypeEnum.EditMeasDoku, bsy2, ctrl);
                    bindingDictonary.Add(parent, "EnableSerialP1ValueEditMeasDocu", ParameterControlFactory.ParameterControlTypeEnum.EnableEditMeasDoku, bsy2, ctrl);
                    ToolTip ttip = new ToolTip();
                    ttip.SetToolTip(ctrl.cbDokuEdit, String.Format(Properties.Resources.DokuMeasParameterTooltip, ctrl.ParameterName));
                }

                ctrl = dataListMeasurementDocuSeparate.AddControl($"{"Y2"} {string.Format(Properties.Resources.ParameterXMode, 2)}");
                ctrl.comboBox.SelectedIndexChanged += CtrlValChangedHandler;
                ctrl.ComboBoxDataSource = DC9310ParameterUIPrintDataListFactory.GetMeasurementSnParameterText();
                bindingDictonary.Add(parent, "SerialParameterModeP2", ParameterControlFactory.ParameterControlTypeEnum.ComboBoxValue, bsy2, ctrl);

                ctrl = dataListMeasurementDocuSeparate.AddControl($"{"Y2"} {string.Format(Properties.Resources.ParameterX, 2)}");
                ctrl.txTextValue.AllowedChars = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789+-_&%$#!=§.()@~äöüÄÖÜ,ß€^'; ".Replace(",", "");
                ctrl.txTextValue.TextChanged += CtrlValChangedHandler;
                ctrl.txTextValue.MaxLength = 64;
                bindingDictonary.Add(parent, "SerialP2Value", ParameterControlFactory.ParameterControlTypeEnum.ReadWriteText, bsy2, ctrl);

                if (AppContext.ApplicationSettings.SeparateMeasurementDocumentation) {
                    ctrl.cbDokuEdit.Text = "Edit *";
                    ctrl.cbDokuEdit.CheckedChanged += checkBoxDocuProtocol_CheckedChanged;
                    bindingDictonary.Add(parent, "SerialP2ValueEditMeasDocu", ParameterControlFactory.ParameterControlTypeEnum.EditMeasDoku, bsy2, ctrl);
                    bindingDictonary.Add(parent, "EnableSerialP2ValueEditMeasDocu", ParameterControlFactory.ParameterControlTypeEnum.EnableEditMeasDoku, bsy2, ctrl);
                    ToolTip ttip = new ToolTip();
                    ttip.SetToolTip(ctrl.cbDokuEdit, String.Format(Properties.Resources.DokuMeasParameterTooltip, ctrl.ParameterName));
                }

                // The Y2 preview starts empty and is filled by EnableControls.
                ctrl = dataListMeasurementDocuSeparate.AddControl($"{"Y2"} {Properties.Resources.CurrentSerialNumber}");
                ctrl.ForeColor = SystemColors.HotTrack;
            }

            // Replaces the designer texts of the main tabs and both hint labels with resource
            // strings.
            UpdateLanguageUI();

            // The flag is set only now that every caption EnableControls looks up exists. This one
            // call then sets the initial tab set, the enabled states and both previews.
            _isInit = true;
            EnableControls();
        }

        private void checkBoxDocuProtocol_CheckedChanged(object sender, EventArgs e) {
        }

        /// <summary>
        /// Recomputes the whole dependent state from the current row values each time, so it does
        /// not matter which row changed or in what order changes arrive.
        /// </summary>
        private void EnableControls() {
            if (!_isMeas || !_isInit)
                return;

            // True while the "Y2 separate recording" check box on the main documentation list is
            // checked.
            bool enabeMeasDocuSeperate = dataListMeasurementDocu.GetControl($"{"Y2"} {Properties.Resources.SeparateRecording}").BooleanValue;

            // Falls back to MeasDokuAndData while the group combo has no value, which keeps the
            // documentation tabs.
            EBCPMeasGroupeType meastyp = EBCPMeasGroupeType.MeasDokuAndData;
            object o = this.dataListMeasurement.GetControl(Properties.Resources.MeasGroup).ComboBoxValue;
            if (o != null)
                meastyp = (EBCPMeasGroupeType)o;
            // True for the two data-only group types. In that case the documentation tabs are
            // removed below and the Y2 rows are disabled.
            bool enableMeasDocu = meastyp == EBCPMeasGroupeType.MeasDataOnly || meastyp == EBCPMeasGroupeType.MeasDataOnlyAndTemparatur;

            // The Contains checks mean the Y2 page is added only if it is missing and removed only
            // if it is present. A page that is added again goes to the end of the sub-tabs.
            if (enabeMeasDocuSeperate && !this.tabMeas.TabPages.Contains(this.tabSeparateDocu))
                this.tabMeas.TabPages.Add(this.tabSeparateDocu);
            if (!enabeMeasDocuSeperate && this.tabMeas.TabPages.Contains(this.tabSeparateDocu))
                this.tabMeas.TabPages.Remove(this.tabSeparateDocu);

            // Runs after the Y2 check above, so a data-only group type removes the Y2 page even
            // when separate recording is checked.
            if (enableMeasDocu) {
                this.tabMeas.TabPages.Remove(this.tabSeparateDocu);
                this.tabMeas.TabPages.Remove(this.tabDocu);
            }

            // Compares the combo's displayed text, not its value, so the manual choice in each
            // combo list must show exactly the ManualCaption resource text.
            this.dataListMeasurementDocu.GetControl(Properties.Resources.ManualBatchCaption).Enabled = this.dataListMeasurementDocu.GetControl(Properties.Resources.BatchReference).comboBox.Text == Properties.Resources.ManualCaption;
            this.dataListMeasurementDocu.GetControl(Properties.Resources.ManualComponentCaption).Enabled = this.dataListMeasurementDocu.GetControl(Properties.Resources.ComponentReference).comboBox.Text == Properties.Resources.ManualCaption;

            this.dataListMeasurementDocuSeparate.GetControl($"{"Y2"} {Properties.Resources.ManualBatchCaption}").Enabled = this.dataListMeasurementDocuSeparate.GetControl($"{"Y2"} {Properties.Resources.BatchReference}").comboBox.Text == Properties.Resources.ManualCaption;
            this.dataListMeasurementDocuSeparate.GetControl($"{"Y2"} {Properties.Resources.ManualComponentCaption}").Enabled = this.dataListMeasurementDocuSeparate.GetControl($"{"Y2"} {Properties.Resources.ComponentReference}").comboBox.Text == Properties.Resources.ManualCaption;

            // Each Y2 row is enabled only when separate recording is on and the group type is not
            // data-only. For example, a checked box with a data-only type gives true & false, so
            // the row is disabled.
            this.dataListMeasurementDocuSeparate.GetControl($"{"Y2"} {Properties.Resources.Remark}").Enabled = !enableMeasDocu & enabeMeasDocuSeperate;
            this.dataListMeasurementDocuSeparate.GetControl($"{"Y2"} {Properties.Resources.BatchReference}").Enabled = !enableMeasDocu & enabeMeasDocuSeperate;
            this.dataListMeasurementDocuSeparate.GetControl($"{"Y2"} {Properties.Resources.ComponentReference}").Enabled = !enableMeasDocu & enabeMeasDocuSeperate;
            this.dataListMeasurementDocuSeparate.GetControl($"{"Y2"} {Properties.Resources.TypeOfCounter}").Enabled = !enableMeasDocu & enabeMeasDocuSeperate;
            this.dataListMeasurementDocuSeparate.GetControl($"{"Y2"} {Properties.Resources.CounterState}").Enabled = !enableMeasDocu & enabeMeasDocuSeperate;
            this.dataListMeasurementDocuSeparate.GetControl($"{"Y2"} {string.Format(Properties.Resources.ParameterXMode, 1)}").Enabled = !enableMeasDocu & enabeMeasDocuSeperate;
            this.dataListMeasurementDocuSeparate.GetControl($"{"Y2"} {string.Format(Properties.Resources.ParameterXMode, 2)}").Enabled = !enableMeasDocu & enabeMeasDocuSeperate;
            this.dataListMeasurementDocuSeparate.GetControl($"{"Y2"} {string.Format(Properties.Resources.ParameterX, 1)}").Enabled = !enableMeasDocu & enabeMeasDocuSeperate;
            this.dataListMeasurementDocuSeparate.GetControl($"{"Y2"} {string.Format(Properties.Resources.ParameterX, 2)}").Enabled = !enableMeasDocu & enabeMeasDocuSeperate;

            // Formats the counter with as many zeros as DigitFormat says. For example, counter 42
            // with 4 digits gives "0042".
            string cntVal = this.dataListMeasurementDocu.GetControl(Properties.Resources.CounterState).NumericValue.ToString(SerialNumberFormatString((int)this.dataListMeasurementDocu.GetControl(Properties.Resources.DigitFormat).NumericValue));
            object serType = this.dataListMeasurementDocu.GetControl(Properties.Resources.TypeOfCounter).ComboBoxValue;
            // Equals compares the boxed type and value, so only a Disabled value of this enum
            // blanks the counter; an empty selection leaves the counter in the preview.
            if (Equals(serType, EBCPMeasDokuSerialMode.Disabled))
                cntVal = "";
            // The preview is parameter 1 text, then the counter, then parameter 2 text. For
            // example, "A-", 42 with 4 digits and "-X" give "A-0042-X", or "A--X" when the counter
            // is disabled.
            this.dataListMeasurementDocu.GetControl(Properties.Resources.CurrentSerialNumber).ReadOnlyText = $"{this.dataListMeasurementDocu.GetControl(string.Format(Properties.Resources.ParameterX, 1)).ReadWriteText}{cntVal}{this.dataListMeasurementDocu.GetControl(string.Format(Properties.Resources.ParameterX, 2)).ReadWriteText}";

            // Same preview for the Y2 record, built from the rows on the separate list.
            cntVal = this.dataListMeasurementDocuSeparate.GetControl($"{"Y2"} {Properties.Resources.CounterState}").NumericValue.ToString(SerialNumberFormatString((int)this.dataListMeasurementDocuSeparate.GetControl($"{"Y2"} {Properties.Resources.DigitFormat}").NumericValue));
            serType = this.dataListMeasurementDocuSeparate.GetControl($"{"Y2"} {Properties.Resources.TypeOfCounter}").ComboBoxValue;
            if (Equals(serType, EBCPMeasDokuSerialMode.Disabled))
                cntVal = "";
            this.dataListMeasurementDocuSeparate.GetControl($"{"Y2"} {Properties.Resources.CurrentSerialNumber}").ReadOnlyText = $"{this.dataListMeasurementDocuSeparate.GetControl($"{"Y2"} {string.Format(Properties.Resources.ParameterX, 1)}").ReadWriteText}{cntVal}{this.dataListMeasurementDocuSeparate.GetControl($"{"Y2"} {string.Format(Properties.Resources.ParameterX, 2)}").ReadWriteText}";

            // On the main list, a parameter text row is enabled only while its mode combo shows
            // ManualCaption.
            this.dataListMeasurementDocu.GetControl(string.Format(Properties.Resources.ParameterX, 1)).Enabled = this.dataListMeasurementDocu.GetControl(string.Format(Properties.Resources.ParameterXMode, 1)).comboBox.Text == Properties.Resources.ManualCaption;
            this.dataListMeasurementDocu.GetControl(string.Format(Properties.Resources.ParameterX, 2)).Enabled = this.dataListMeasurementDocu.GetControl(string.Format(Properties.Resources.ParameterXMode, 2)).comboBox.Text == Properties.Resources.ManualCaption;

            // Y2 parameter rows also need separate recording on. This overwrites their earlier
            // Enabled value, which also depended on the group type.
            this.dataListMeasurementDocuSeparate.GetControl($"{"Y2"} {string.Format(Properties.Resources.ParameterX, 1)}").Enabled = this.dataListMeasurementDocuSeparate.GetControl($"{"Y2"} {string.Format(Properties.Resources.ParameterXMode, 1)}").comboBox.Text == Properties.Resources.ManualCaption & enabeMeasDocuSeperate;
            this.dataListMeasurementDocuSeparate.GetControl($"{"Y2"} {string.Format(Properties.Resources.ParameterX, 2)}").Enabled = this.dataListMeasurementDocuSeparate.GetControl($"{"Y2"} {string.Format(Properties.Resources.ParameterXMode, 2)}").comboBox.Text == Properties.Resources.ManualCaption & enabeMeasDocuSeperate;
        }

        /// <summary>
        /// Builds a format string of zeros, one for each digit: 3 gives "000". Zero or a negative
        /// count gives an empty string because the loop never runs.
        /// </summary>
        private string SerialNumberFormatString(int digits) {
            string formatString = "";
            for (int i = 0; i < digits; i++) {
                formatString += "0";
            }
            return formatString;
        }

        /// <summary>
        /// One handler for numeric, combo, text, check box and property-change events. Each call
        /// simply reruns the full EnableControls.
        /// </summary>
        private void CtrlValChangedHandler(object sender, EventArgs e) {
            this.EnableControls();
        }

        /// <summary>
        /// Called once at the end of AddViewBindings. It leaves the sub-tab titles, which
        /// AddViewBindings sets itself, unchanged.
        /// </summary>
        protected override void UpdateLanguageUI() {
            this.tpCommon.Text = Properties.Resources.Common;
            this.tpCommunication.Text = Properties.Resources.Communication;
            this.tpMeas.Text = Properties.Resources.Measmode;
            this.labEditDocuParameterNote.Text = Properties.Resources.DevicePropertiesEditNote;
            this.labEditDocuParameterNoteY2.Text = Properties.Resources.DevicePropertiesEditNote;
        }
    }
}
