/*
 * Builds the DC2511 device property view: a tabbed user control whose parameter lists get one row
 * per device property, each bound through the view's binding dictionary. AddViewBindings is the
 * entry point. It fills the common list and removes the communication page. It then either removes
 * the measurement page or fills its data-logging and documentation lists, refreshes the top-level
 * captions, sets _isInit and calls EnableControls. Numeric, combo and text changes on several rows
 * call CtrlValChangedHandler, which calls EnableControls. Two USB stick handlers check the
 * send-parameter right, ask for confirmation and send one command over a protocol that
 * DevicePlugin creates for Device.
 */
namespace GALSAZA.Device.DC2511.UI.Forms.Controls.Propertys
{
  using MeldaTra.Communication.Contracts;
  using MeldaTra.Communication.Enums;
  using MeldaTra.DeviceManager.Contracts;
  using MeldaTra.Factory.Contracts;
  using MeldaTra.UI;
  using MeldaTra.UI.Binding;
  using MeldaTra.UI.Controls.ParameterDataEditControl;
  using MeldaTra.UI.Parameters;
  using GALSAZA.Device.DC2511.Communication;
  using GALSAZA.Device.DC2511.Parameter;
  using GALSAZA.Device.DC2511.Properties;
  using System;
  using System.Collections.Generic;
  using System.Drawing;
  using System.Windows.Forms;

  /// <seealso cref="MeldaTra.UI.Parameters.CBCUParameterBindingUserControl" />
  public partial class DevicePropertysUserTabControl : CBCUParameterBindingUserControl
  {

    /// <summary>
    /// The is initialized
    /// </summary>
    private bool _isInit = false;

    /// <summary>
    /// The is meas
    /// </summary>
    private bool _isMeas = false;

    /// <summary>
    /// Initializes a new instance of the <see cref="DevicePropertysUserTabControl" /> class.
    /// </summary>
    public DevicePropertysUserTabControl()
      : base()
    {
      // Builds the designer-defined tab hierarchy with empty parameter lists; rows appear only
      // when AddViewBindings runs, so a freshly constructed control shows three top-level pages
      // with nothing in them.
      InitializeComponent();
    }

    /// <summary>
    /// Gets or sets the device plugin.
    /// </summary>
    /// <value>
    /// The device plugin.
    /// </value>
    public IBCDDevicePlugIn DevicePlugin { get; set; }

    /// <summary>
    /// Gets or sets the device.
    /// </summary>
    /// <value>
    /// The device.
    /// </value>
    public CBCDDeviceBase Device { get; set; }


    /// <summary>
    /// Adds the bindings for the View.
    /// </summary>
    /// <param name="bindingDictonary">The binding dictionary, managed by the DeviceView.</param>
    /// <param name="parent">The parent control.</param>
    public override void AddViewBindings(BCUIBindingDictonary bindingDictonary, Control parent)
    {
      // Switches on the inherited BindingActiv flag of this control before any row is added; the
      // designer created the four lists with their own BindingActiv set to false.
      BindingActiv = true;

      // One local is reused for every row: each AddControl call returns the row it just appended,
      // and the settings and bindings that follow apply to that row until the next AddControl
      // replaces the reference.
      MeldaTra.UI.Controls.ParameterDataEditControl.ParameterDataEditControl paramDataCtrl;

      //commonTab
      paramDataCtrl = this.dataListCommon.AddControl(Resources.DeviceCaption);
      // Display-only rows bind a source property to the row's ReadOnlyText with
      // DataSourceUpdateMode.Never, the WinForms mode in which the control never writes values
      // back to the source.
      bindingDictonary.Add(parent, "DeviceTypeNameLong", "ReadOnlyText", DataSourceUpdateMode.Never, paramDataCtrl);

      paramDataCtrl = this.dataListCommon.AddControl(Resources.SerialNumber);
      bindingDictonary.Add(parent, "Serial", "ReadOnlyText", DataSourceUpdateMode.Never, paramDataCtrl);

      paramDataCtrl = this.dataListCommon.AddControl(Resources.SoftwareVersion);
      bindingDictonary.Add(parent, "VersionSoftware", "ReadOnlyText", DataSourceUpdateMode.Never, paramDataCtrl);

      paramDataCtrl = this.dataListCommon.AddControl(Resources.CalibrationDateDigitalCard);
      bindingDictonary.Add(parent, "CalibrationDate", "ReadOnlyText", DataSourceUpdateMode.Never, paramDataCtrl);

      paramDataCtrl = this.dataListCommon.AddControl(Resources.StationName);
      // Limits typing to ASCII letters, digits and the listed punctuation; a space is not in this
      // set, unlike the documentation text fields further down.
      paramDataCtrl.TextBoxAllowedChars = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789" + "+-_&%$#!=§.()@~";
      // The length limit is bound one way from StationNameMaxLenght, so the maximum comes from the
      // source property rather than a fixed number here.
      bindingDictonary.Add(parent, "StationNameMaxLenght", "ReadWriteTextMaxLength", DataSourceUpdateMode.Never, paramDataCtrl);
      // Bound without an explicit update mode, unlike the display-only rows above, so this is the
      // editable station name text.
      bindingDictonary.Add(parent, "StationName", "ReadWriteText", paramDataCtrl);
      // Enabled follows AllowChanged, so the row is greyed out whenever the source reports that
      // changes are not allowed.
      bindingDictonary.Add(parent, "AllowChanged", "Enabled", paramDataCtrl);

      // The remark row repeats the station name pattern: the same allowed characters, a length
      // limit bound from its own MaxLenght property, editable text, and Enabled tied to
      // AllowChanged.
      paramDataCtrl = this.dataListCommon.AddControl(Resources.StationRemark);
      paramDataCtrl.TextBoxAllowedChars = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789" + "+-_&%$#!=§.()@~";
      bindingDictonary.Add(parent, "StationRemarkMaxLenght", "ReadWriteTextMaxLength", DataSourceUpdateMode.Never, paramDataCtrl);
      bindingDictonary.Add(parent, "StationRemark", "ReadWriteText", paramDataCtrl);
      bindingDictonary.Add(parent, "AllowChanged", "Enabled", paramDataCtrl);


      paramDataCtrl = this.dataListCommon.AddControl(Resources.MeasChannels);
      bindingDictonary.Add(parent, "MultiChannelText", "ReadOnlyText", DataSourceUpdateMode.Never, paramDataCtrl);

      paramDataCtrl = this.dataListCommon.AddControl(Resources.Option);
      bindingDictonary.Add(parent, "OptionText", "ReadOnlyText", DataSourceUpdateMode.Never, paramDataCtrl);

      paramDataCtrl = this.dataListCommon.AddControl(Resources.HousingOption);
      bindingDictonary.Add(parent, "OptionHousingText", "ReadOnlyText", DataSourceUpdateMode.Never, paramDataCtrl);
      // Visibility is bound to IsSupported, so the housing option row is hidden whenever that
      // source property is false.
      bindingDictonary.Add(parent, "IsSupported", "Visible", DataSourceUpdateMode.Never, paramDataCtrl);

      paramDataCtrl = this.dataListCommon.AddControl(Resources.Option);
      bindingDictonary.Add(parent, "FieldbusTypeText", "ReadOnlyText", DataSourceUpdateMode.Never, paramDataCtrl);

      paramDataCtrl = this.dataListCommon.AddControl(Resources.RemoteIdent);
      bindingDictonary.Add(parent, "SpsIdent", "ReadOnlyText", DataSourceUpdateMode.Never, paramDataCtrl);

      // The communication page is removed unconditionally, so after this call the view shows at
      // most the common and measurement pages.
      this.tabControl1.TabPages.Remove(this.tpCommunication);
      // The sub-tab captions are set even when the measurement page is removed next;
      // TabPages.Remove only detaches a page and does not dispose it.
      tabData.Text = Resources.DataLogging;
      tabDocu.Text = Resources.Documentation;

      // The measurement page stays only when _isMeas is true and the device supports measurement
      // mode; because || short-circuits, Device is read only when _isMeas is true.
      if (!_isMeas || !this.Device.MeasurementModeIsSupported)
      {
        this.tabControl1.TabPages.Remove(this.tpMeas);
      }
      else
      {
        // tabData - ErfassungTab - Settings
        if (AppContext.ApplicationSettings.IsService)
        {
          // Test-only row added only in service mode; its checkbox reports to the same
          // CheckedChanged handler as the export flags below.
          paramDataCtrl = this.dataListMeasurement.AddControl("TEST: Messung nach Ready automatisch starten");
          paramDataCtrl.checkBox.CheckedChanged += new System.EventHandler(this.checkBoxDocuProtocol_CheckedChanged);
          bindingDictonary.Add(parent, "SetMeasstartAfterReadyForTest", "BooleanValue", paramDataCtrl);
        }

        //Results
        paramDataCtrl = this.dataListMeasurement.AddControl(Resources.DataCollectionOk);
        // The OK and not-OK depth rows draw their choices from the same factory method but bind to
        // separate properties, so each depth can be set independently.
        paramDataCtrl.ComboBoxDataSource = DC2511ParameterUIPrintDataListFactory.GetMeasurementDatadepthText();
        bindingDictonary.Add(parent, "MeasDataDepthOk", "ComboBoxValue", paramDataCtrl);
        paramDataCtrl = this.dataListMeasurement.AddControl(Resources.DataCollectionNok);
        paramDataCtrl.ComboBoxDataSource = DC2511ParameterUIPrintDataListFactory.GetMeasurementDatadepthText();
        bindingDictonary.Add(parent, "MeasDataDepthNok", "ComboBoxValue", paramDataCtrl);

        // Export
        var documentationBidingSource = new BindingSource
        {
          DataMember = "MeasDoku"
        };
        // From here on, most bindings also pass documentationBidingSource, whose DataMember is
        // MeasDoku; the measurement group row and the final caption row are the exceptions.
        paramDataCtrl = this.dataListMeasurement.AddControl(Resources.NthDataRecordingOk);
        // Changes to the Nth-recording counters call CtrlValChangedHandler; the limits give these
        // counters a range from zero up to long.MaxValue.
        paramDataCtrl.numUpDown.ValueChanged += new System.EventHandler(this.CtrlValChangedHandler);
        paramDataCtrl.NumericMinValue = decimal.Zero;
        paramDataCtrl.NumericMaxValue = long.MaxValue;
        bindingDictonary.Add(parent, "MeasDataLoggingOkSet", "NumericValue", documentationBidingSource, paramDataCtrl);
        paramDataCtrl = this.dataListMeasurement.AddControl(Resources.NthDataRecordingNok);
        paramDataCtrl.numUpDown.ValueChanged += new System.EventHandler(this.CtrlValChangedHandler);
        paramDataCtrl.NumericMinValue = decimal.Zero;
        paramDataCtrl.NumericMaxValue = long.MaxValue;
        bindingDictonary.Add(parent, "MeasDataLoggingNokSet", "NumericValue", documentationBidingSource, paramDataCtrl);
        //
        paramDataCtrl = this.dataListMeasurement.AddControl(Resources.SaveProtocol);
        // Each export flag is a checkbox bound to BooleanValue, and all of them subscribe to the
        // same CheckedChanged handler.
        paramDataCtrl.checkBox.CheckedChanged += new System.EventHandler(this.checkBoxDocuProtocol_CheckedChanged);
        bindingDictonary.Add(parent, "MeasDataExportProtocol", "BooleanValue", documentationBidingSource, paramDataCtrl);
        paramDataCtrl = this.dataListMeasurement.AddControl(Resources.ExcelExportProtocol);
        paramDataCtrl.checkBox.CheckedChanged += new System.EventHandler(this.checkBoxDocuProtocol_CheckedChanged);
        bindingDictonary.Add(parent, "MeasDataExportExcelCurve", "BooleanValue", documentationBidingSource, paramDataCtrl);
        paramDataCtrl = this.dataListMeasurement.AddControl(Resources.ExcelExportStatistic);
        paramDataCtrl.checkBox.CheckedChanged += new System.EventHandler(this.checkBoxDocuProtocol_CheckedChanged);
        bindingDictonary.Add(parent, "MeasDataExportExcelStatistic", "BooleanValue", documentationBidingSource, paramDataCtrl);
        paramDataCtrl = this.dataListMeasurement.AddControl(Resources.CsvExportProtocol);
        paramDataCtrl.checkBox.CheckedChanged += new System.EventHandler(this.checkBoxDocuProtocol_CheckedChanged);
        bindingDictonary.Add(parent, "MeasDataExportCsvCurve", "BooleanValue", documentationBidingSource, paramDataCtrl);
        paramDataCtrl = this.dataListMeasurement.AddControl(Resources.CsvExportStatistic);
        paramDataCtrl.checkBox.CheckedChanged += new System.EventHandler(this.checkBoxDocuProtocol_CheckedChanged);
        bindingDictonary.Add(parent, "MeasDataExportCsvStatistic", "BooleanValue", documentationBidingSource, paramDataCtrl);
        paramDataCtrl = this.dataListMeasurement.AddControl(Resources.PdfExportProtocol);
        paramDataCtrl.checkBox.CheckedChanged += new System.EventHandler(this.checkBoxDocuProtocol_CheckedChanged);
        bindingDictonary.Add(parent, "MeasDataAutoPrintPdfProtocol", "BooleanValue", documentationBidingSource, paramDataCtrl);


        // Details 2 Tab Messung
        paramDataCtrl = this.dataListMeasurement.AddControl(Resources.MeasGroup);
        paramDataCtrl.ComboBoxDataSource = DC2511ParameterUIPrintDataListFactory.GetMeasurementGroupeTypesText();
        bindingDictonary.Add(parent, "MeasGroupe", "ComboBoxValue", paramDataCtrl);
        // Disabled after binding, so the group combo shows the bound MeasGroupe value but the user
        // cannot change it.
        paramDataCtrl.Enabled = false;

        // Documentation 
        paramDataCtrl = this.dataListMeasurementDocu.AddControl(Resources.Remark);
        // The verbatim string lists the allowed remark characters, including a comma, and Replace
        // strips that comma; for example, "a,b" cannot be typed because ',' is no longer in the
        // set.
        paramDataCtrl.txTextValue.AllowedChars = @"abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ+-0123456789_ !§.$%&/()=?{}\´*+~#':;µ<>|@ÄÖÜäöü,ß€^".Replace(",", "");
        paramDataCtrl.txTextValue.MaxLength = 256; // Sets the text-length-limit to read and write if this bindingsource is used.
        bindingDictonary.Add(parent, "Remarks", "ReadWriteText", documentationBidingSource, paramDataCtrl);
        // When separate measurement documentation is on, the row gets an "Edit *" checkbox bound
        // to EditMeasDoku and a tooltip; unlike the batch, component and parameter 1 rows, the
        // remark row gets no EnableEditMeasDoku binding.
        if (AppContext.ApplicationSettings.SeparateMeasurementDocumentation)
        {
          paramDataCtrl.cbDokuEdit.Text = "Edit *";
          paramDataCtrl.cbDokuEdit.CheckedChanged += new System.EventHandler(this.checkBoxDocuProtocol_CheckedChanged);
          bindingDictonary.Add(parent, "RemarksEditMeasDocu", "EditMeasDoku", documentationBidingSource, paramDataCtrl);
          // A new ToolTip is created for each such row, and the resource format receives the row's
          // ParameterName as its argument.
          ToolTip _tooltip = new ToolTip();
          _tooltip.SetToolTip(paramDataCtrl.cbDokuEdit, String.Format(Resources.DokuMeasParameterTooltip, paramDataCtrl.ParameterName));
        }

        // Batch mode combo: its SelectedIndexChanged calls CtrlValChangedHandler, so
        // EnableControls runs whenever the mode selection changes.
        paramDataCtrl = this.dataListMeasurementDocu.AddControl(Resources.BatchReference);
        paramDataCtrl.ComboBoxDataSource = DC2511ParameterUIPrintDataListFactory.GetMeasurementChargeText();
        paramDataCtrl.comboBox.SelectedIndexChanged += new System.EventHandler(this.CtrlValChangedHandler);
        bindingDictonary.Add(parent, "BatchMode", "ComboBoxValue", documentationBidingSource, paramDataCtrl);
        
        paramDataCtrl = this.dataListMeasurementDocu.AddControl(Resources.ManualBatchCaption);
        // The manual batch text allows letters, digits, umlauts, ß, the listed punctuation and a
        // space, with the comma again removed; MinTextLenght 1 and MaxLength 128 bound the entry
        // to 1 through 128 characters.
        paramDataCtrl.txTextValue.AllowedChars = @"abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789" + @"+-_&%$#!=§.()@~äöüÄÖÜ,ß€^'; ".Replace(",", "");
        paramDataCtrl.txTextValue.MinTextLenght = 1;
        paramDataCtrl.txTextValue.MaxLength = 128; // Sets the text-length-limit to read and write if this bindingsource is used.
        bindingDictonary.Add(parent, "BatchValue", "ReadWriteText", documentationBidingSource, paramDataCtrl);
        // Besides the edit checkbox, this row binds EnableEditMeasDoku, so whether the checkbox
        // can be used follows EnableBatchValueEditMeasDocu.
        if (AppContext.ApplicationSettings.SeparateMeasurementDocumentation)
        {
          paramDataCtrl.cbDokuEdit.Text = "Edit *";
          paramDataCtrl.cbDokuEdit.CheckedChanged += new System.EventHandler(this.checkBoxDocuProtocol_CheckedChanged);
          bindingDictonary.Add(parent, "BatchValueEditMeasDocu", "EditMeasDoku", documentationBidingSource, paramDataCtrl);
          bindingDictonary.Add(parent, "EnableBatchValueEditMeasDocu", "EnableEditMeasDoku", documentationBidingSource, paramDataCtrl);
          ToolTip _tooltip = new ToolTip();
          _tooltip.SetToolTip(paramDataCtrl.cbDokuEdit, String.Format(Resources.DokuMeasParameterTooltip, paramDataCtrl.ParameterName));

        }

        // The component rows mirror the batch rows: a mode combo, then manual text with the same
        // characters and length range, plus edit-checkbox bindings when separate documentation is
        // on.
        paramDataCtrl = this.dataListMeasurementDocu.AddControl(Resources.ComponentReference);
        paramDataCtrl.ComboBoxDataSource = DC2511ParameterUIPrintDataListFactory.GetMeasurementComponentText();
        paramDataCtrl.comboBox.SelectedIndexChanged += new System.EventHandler(this.CtrlValChangedHandler);
        bindingDictonary.Add(parent, "ComponentMode", "ComboBoxValue", documentationBidingSource, paramDataCtrl);

        paramDataCtrl = this.dataListMeasurementDocu.AddControl(Resources.ManualComponentCaption);
        paramDataCtrl.txTextValue.AllowedChars = @"abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789" + @"+-_&%$#!=§.()@~äöüÄÖÜ,ß€^'; ".Replace(",", "");
        paramDataCtrl.txTextValue.MinTextLenght = 1;
        paramDataCtrl.txTextValue.MaxLength = 128; // Sets the text-length-limit to read and write if this bindingsource is used.
        bindingDictonary.Add(parent, "ComponentValue", "ReadWriteText", documentationBidingSource, paramDataCtrl);
        if (AppContext.ApplicationSettings.SeparateMeasurementDocumentation)
        {
          paramDataCtrl.cbDokuEdit.Text = "Edit *";
          paramDataCtrl.cbDokuEdit.CheckedChanged += new System.EventHandler(this.checkBoxDocuProtocol_CheckedChanged);
          bindingDictonary.Add(parent, "ComponentValueEditMeasDocu", "EditMeasDoku", documentationBidingSource, paramDataCtrl);
          bindingDictonary.Add(parent, "EnableComponentValueEditMeasDocu", "EnableEditMeasDoku", documentationBidingSource, paramDataCtrl);
          ToolTip _tooltip = new ToolTip();
          _tooltip.SetToolTip(paramDataCtrl.cbDokuEdit, String.Format(Resources.DokuMeasParameterTooltip, paramDataCtrl.ParameterName));

        }

        // Serial counter block: counter type combo, counter state and digit format; all three
        // report their changes to CtrlValChangedHandler.
        paramDataCtrl = this.dataListMeasurementDocu.AddControl(Resources.TypeOfCounter);
        paramDataCtrl.ComboBoxDataSource = DC2511ParameterUIPrintDataListFactory.GetMeasurementSnCounterText();
        paramDataCtrl.comboBox.SelectedIndexChanged += new System.EventHandler(this.CtrlValChangedHandler);
        bindingDictonary.Add(parent, "SerialMode", "ComboBoxValue", documentationBidingSource, paramDataCtrl);
        paramDataCtrl = this.dataListMeasurementDocu.AddControl(Resources.CounterState);
        paramDataCtrl.numUpDown.ValueChanged += new System.EventHandler(this.CtrlValChangedHandler);
        // Counter state runs from -1 up to uint.MaxValue (4294967295); unlike the other numeric
        // rows, its lower bound is below zero.
        paramDataCtrl.NumericMinValue = -1;
        paramDataCtrl.NumericMaxValue = uint.MaxValue;
        bindingDictonary.Add(parent, "SerialValue", "NumericValue", documentationBidingSource, paramDataCtrl);
        paramDataCtrl = this.dataListMeasurementDocu.AddControl(Resources.DigitFormat);
        paramDataCtrl.numUpDown.ValueChanged += new System.EventHandler(this.CtrlValChangedHandler);
        paramDataCtrl.NumericMinValue = decimal.Zero;
        // Digit format is limited to the range 0 through 10.
        paramDataCtrl.NumericMaxValue = 10;
        bindingDictonary.Add(parent, "SerialValueFormat", "NumericValue", documentationBidingSource, paramDataCtrl);
        //
        paramDataCtrl = this.dataListMeasurementDocu.AddControl(string.Format(Resources.ParameterXMode, 1));
        // The handler is attached before ComboBoxDataSource is assigned, unlike the batch and
        // component combos, so any selection change caused by that assignment also reaches
        // CtrlValChangedHandler.
        paramDataCtrl.comboBox.SelectedIndexChanged += new System.EventHandler(this.CtrlValChangedHandler);
        paramDataCtrl.ComboBoxDataSource = DC2511ParameterUIPrintDataListFactory.GetMeasurementSnParameterText();
        bindingDictonary.Add(parent, "SerialParameterModeP1", "ComboBoxValue", documentationBidingSource, paramDataCtrl);
        paramDataCtrl = this.dataListMeasurementDocu.AddControl(string.Format(Resources.ParameterX, 1));
        paramDataCtrl.txTextValue.AllowedChars = @"abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789" + @"+-_&%$#!=§.()@~äöüÄÖÜ,ß€^'; ".Replace(",", "");
        // TextChanged calls CtrlValChangedHandler for every change to the parameter text, which is
        // capped at 64 characters.
        paramDataCtrl.txTextValue.TextChanged += new System.EventHandler(this.CtrlValChangedHandler);
        paramDataCtrl.txTextValue.MaxLength = 64; // Sets the text-length-limit to read and write if this bindingsource is used.
        bindingDictonary.Add(parent, "SerialP1Value", "ReadWriteText", documentationBidingSource, paramDataCtrl);
        if (AppContext.ApplicationSettings.SeparateMeasurementDocumentation)
        {
          paramDataCtrl.cbDokuEdit.Text = "Edit *";
          paramDataCtrl.cbDokuEdit.CheckedChanged += new System.EventHandler(this.checkBoxDocuProtocol_CheckedChanged);
          bindingDictonary.Add(parent, "SerialP1ValueEditMeasDocu", "EditMeasDoku", documentationBidingSource, paramDataCtrl);
          bindingDictonary.Add(parent, "EnableSerialP1ValueEditMeasDocu", "EnableEditMeasDoku", documentationBidingSource, paramDataCtrl);
          ToolTip _tooltip = new ToolTip();
          _tooltip.SetToolTip(paramDataCtrl.cbDokuEdit, String.Format(Resources.DokuMeasParameterTooltip, paramDataCtrl.ParameterName));
        }
        //
        paramDataCtrl = this.dataListMeasurementDocu.AddControl(string.Format(Resources.ParameterXMode, 2));
        paramDataCtrl.comboBox.SelectedIndexChanged += new System.EventHandler(this.CtrlValChangedHandler);
        paramDataCtrl.ComboBoxDataSource = DC2511ParameterUIPrintDataListFactory.GetMeasurementSnParameterText();
        bindingDictonary.Add(parent, "SerialParameterModeP2", "ComboBoxValue", documentationBidingSource, paramDataCtrl);
        // Parameter 2 gets the same character set, handler and 64-character limit as parameter 1,
        // but no edit checkbox even when separate measurement documentation is on.
        paramDataCtrl = this.dataListMeasurementDocu.AddControl(string.Format(Resources.ParameterX, 2));
        paramDataCtrl.txTextValue.AllowedChars = @"abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789" + @"+-_&%$#!=§.()@~äöüÄÖÜ,ß€^'; ".Replace(",", "");
        paramDataCtrl.txTextValue.TextChanged += new System.EventHandler(this.CtrlValChangedHandler);
        paramDataCtrl.txTextValue.MaxLength = 64; // Sets the text-length-limit to read and write if this bindingsource is used.
        bindingDictonary.Add(parent, "SerialP2Value", "ReadWriteText", documentationBidingSource, paramDataCtrl);

        // The last row has no binding: its read-only text is set to its own caption and drawn in
        // the system HotTrack colour.
        paramDataCtrl = this.dataListMeasurementDocu.AddControl(Resources.CurrentSerialNumber);
        paramDataCtrl.ReadOnlyText = Resources.CurrentSerialNumber;
        paramDataCtrl.ForeColor = SystemColors.HotTrack;

      }

      // Runs after the pages have been pruned; it also sets the caption of the already removed
      // communication page.
      UpdateLanguageUI();

      // The flag is set only after all rows and bindings exist, and the following EnableControls
      // call applies the initial enabled state.
      _isInit = true;

      this.EnableControls();
    }

    /// <summary>
    /// Add_s the stick formatieren.
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
    private void DataCtrl_StickFormatieren(object sender, EventArgs e)
    {
      // Both stick handlers first check RightSendParameter; without it, an error box names the
      // right and the method returns before any confirmation or communication. "\n\n" fills a
      // line-break placeholder in the message.
      if (!DevicePlugin.AppContext.RightsDict.GetValue("RightSendParameter"))
      {
        MessageBox.Show(string.Format(Resources.NoRightsToExecuteFunctionMessage, "RightSendParameter", "\n\n"), Resources.NoRightsToExecuteFunctionTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
        return;
      }

      // With YesNoCancel, only Yes continues; both No and Cancel abort.
      if (MessageBox.Show(Resources.QuestionFormatUsbStick, Resources.TitleFormatUsbStick,
                          MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) != DialogResult.Yes)
        return;

      // The using block disposes the protocol on every path, including the early returns after a
      // failed start, a failed send or a nonzero error code.
      using (IBCCCommunicationProtocol communication = this.DevicePlugin.GetCommunicationProtocol(this.Device.CommunicationSettings, this.Device))
      {
        // Any start result other than None ends the handler without showing a message.
        var result = communication.StartCommunication();
        if (result != EBCCCommunicationErrors.None)
        {
          return;
        }
        // A failed send and a device error code are checked separately, and either ends the
        // handler before the payload is read.
        if (!communication.SendCommand("USFO!"))
        {
          return;
        }
        if (communication.ErrorCode != EBCCCommunicationErrors.None)
        {
          return;
        }
        var ok = communication.Payload;
      }
    }

    /// <summary>
    /// Add_s the stick mounten.
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
    private void DataCtrl_StickMounten(object sender, EventArgs e)
    {
      if (!DevicePlugin.AppContext.RightsDict.GetValue("RightSendParameter"))
      {
        MessageBox.Show(string.Format(Resources.NoRightsToExecuteFunctionMessage, "RightSendParameter", "\n\n"), Resources.NoRightsToExecuteFunctionTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
        return;
      }

      // With OKCancel, only OK continues to the mount command.
      if (MessageBox.Show(Resources.QuestionMountUsbStick, Resources.TitleMountUsbStick,
                          MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) != DialogResult.OK)
        return;

      using (IBCCCommunicationProtocol communication = this.DevicePlugin.GetCommunicationProtocol(this.Device.CommunicationSettings, this.Device))
      {
        var result = communication.StartCommunication();
        if (result != EBCCCommunicationErrors.None)
        {
          return;
        }
        // Whether the send succeeds or fails, control leaves the using block and the connection is
        // disposed.
        if (communication.SendCommand("USMO!"))
        {
          var temp = communication.ErrorCode;
        }
      }
    }


    /// <summary>
    /// Checkboxes the documentation protocol_ checked changed.
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
    private void checkBoxDocuProtocol_CheckedChanged(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Enables the controls.
    /// </summary>
    private void EnableControls()
    {
    }


    /// <summary>
    /// Controls the value chenged handler.
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The event args object.</param>
    private void CtrlValChangedHandler(object sender, EventArgs e)
    {
      // Every numeric, combo and text change wired up in AddViewBindings ends here and
      // re-evaluates the control states through EnableControls.
      this.EnableControls();
    }

    #region Language

    /// <summary>
    /// Updates the language UI.
    /// </summary>
    protected override void UpdateLanguageUI()
    {
      // Only the three top-level captions are refreshed here; the two measurement sub-tab captions
      // are set in AddViewBindings, so a language refresh alone does not update them.
      this.tpCommon.Text = Resources.Common;
      this.tpCommunication.Text = Resources.Communication;
      this.tpMeas.Text = Resources.Measmode;
    }

    #endregion
  }
}
