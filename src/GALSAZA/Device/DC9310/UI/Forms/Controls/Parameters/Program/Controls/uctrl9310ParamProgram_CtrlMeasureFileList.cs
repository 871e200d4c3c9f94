/*
 * Shows measurement curves from a DC9310MeasureSimple instance in a checkable list, mirrors them
 * in GraphController, and lets the user start and stop live measurement, load and save curve
 * files, and delete curves. Curves arrive through the instance's NewCurveEvent, one live curve at
 * a time, and NewCurveListEvent, for curves read from files. Each curve is added to the graph and
 * to the list in the same order, so a list index, a graph curve index and the curve's Nr (index
 * plus one) all refer to the same curve. Nearly every handler dereferences LaboratoryMode, so it
 * must be set before the buttons are used. The _unsavedProtocols flag records live curves not yet
 * written, and QuitMeasurementMode prompts the user when it is set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MeldaTra.Communication.Event;
using MeldaTra.DeviceManager.Contracts;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Reflection.Contracts;
using MeldaTra.Utilities.Format;
using GALSAZA.Device.DC9310.Properties;
using GALSAZA.Device.DC9310.UI.Forms.Controls.Base;
using GALSAZA.Persistence.File;
using System.Reflection;
using GALSAZA.Device.DC9310.Meas;
using GALSAZA.Device.DC9310.Parameter;

namespace GALSAZA.Device.DC9310.UI.Forms.Controls.Parameters.Program.Controls
{
  public class uctrl9310ParamProgram_CtrlMeasureFileList : BaseFileList
  {
    /// <summary>
    /// The measurement source whose events fill this list. It is only assigned through the
    /// LaboratoryMode setter, which also wires its events.
    /// </summary>
    private DC9310MeasureSimple _laboratoryMode;
    /// <summary>
    /// Set by a new live curve. Cleared by a successful save, or by a deletion that leaves no
    /// curves. Read only by QuitMeasurementMode.
    /// </summary>
    private bool _unsavedProtocols = false;

    public uctrl9310ParamProgram_CtrlMeasureFileList()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Hidden from designer serialization, so the form designer does not write this runtime object
    /// into generated code.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public DC9310MeasureSimple LaboratoryMode
    {
      get { return _laboratoryMode; }
      set
      {
        // Detaches the handlers from the previous instance first; otherwise switching instances
        // would leave the old one still raising curve and trigger events into this list.
        if (_laboratoryMode != null)
        {
          _laboratoryMode.NewCurveEvent -= LaboratoryModeNewCurveEvent;
          _laboratoryMode.NewCurveListEvent -= LaboratoryModeNewCurveListEvent;
          _laboratoryMode.TriggerEvent -= LaboratoryModeTriggerEvent;
        }
        // Passing null detaches the old handlers but leaves the field on the old instance, so the
        // getter still returns it and SetControls is not run.
        if (value == null) return;
        _laboratoryMode = value;
        _laboratoryMode.NewCurveEvent += LaboratoryModeNewCurveEvent;
        _laboratoryMode.NewCurveListEvent += LaboratoryModeNewCurveListEvent;
        _laboratoryMode.TriggerEvent += LaboratoryModeTriggerEvent;
        // SetControls reads Device and the item count, so it runs only after a non-null instance
        // is stored and subscribed.
        SetControls();
      }
    }

    /// <summary>
    /// Triggers after loading the control.
    /// </summary>
    protected override void OnCreateControl()
    {
      base.OnCreateControl();
    }

    #region Event

    private void ParentForm_FormClosing(object sender, FormClosingEventArgs e)
    {
      // The checkbox state is stored in the user settings when the form closes, then the list is
      // emptied.
      AppContext.UserSettings.ParameterizeDeleteAvailableMeasurements = chkDeleteAvailableMeasData.Checked;
      lvCurves.Items.Clear();
    }

    private void uctrl9310LaboratoryFileList_Load(object sender, EventArgs e)
    {
      // Returns early when there is no managed entry assembly, as when hosted in the designer, so
      // no settings or resources are touched.
      if (Assembly.GetEntryAssembly() == null) return;
      ParentForm.FormClosing += new FormClosingEventHandler(ParentForm_FormClosing);
      UpdateLanguage();
      lvCurves.KeyDown += new KeyEventHandler(lvCurves_KeyDown);
      // Restores the checkbox from the user settings, the counterpart of the write in
      // ParentForm_FormClosing.
      chkDeleteAvailableMeasData.Checked = AppContext.UserSettings.ParameterizeDeleteAvailableMeasurements;
    }

    private void lvCurves_KeyDown(object sender, KeyEventArgs e)
    {
      if (e.KeyValue == (char)Keys.Delete) // wird die Entf-Taste betätigt?
      {
        // FocusedItem can be null even when items exist. The focused index is also the graph curve
        // index, which DeleteCurveAt relies on.
        if ((((ListView)sender).Items.Count > 0) && (((ListView)sender).FocusedItem != null))
          DeleteCurveAt(((ListView)sender).FocusedItem.Index);
      }
    }

    private void lvCurves_MouseDown(object sender, MouseEventArgs e)
    {
      // The context menu opens only when there are curves to act on.
      if (e.Button == MouseButtons.Right && lvCurves.Items.Count > 0)
      {
        // MousePosition is in screen coordinates, which is what ContextMenuStrip.Show(Point)
        // expects.
        cmsContextMenu.Show(MousePosition);
      }
    }

    private void lvCurves_ItemChecked(object sender, ItemCheckedEventArgs e)
    {
      if (e.Item != null && e.Item.Tag != null)
      {
        // Tag holds the curve object set when the item was added. Items whose Tag is of another
        // type are ignored.
        CBCPCurveDataXY1Y2 curve = e.Item.Tag as CBCPCurveDataXY1Y2;
        if (curve == null) return;
        // Unchecking only hides the curve; its active state is left as it is.
        if (e.Item.Checked)
        {
          curve.Visible = true;
          curve.Activ = true;
        }
        else
        {
          curve.Visible = false;
        }
      }
    }

    private void lvCurves_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
    {
      if (e.Item != null && e.Item.Tag != null)
      {
        CBCPCurveDataXY1Y2 curve = e.Item.Tag as CBCPCurveDataXY1Y2;
        if (curve == null) return;
        // Selection only ever activates a curve. Deselection leaves Activ as it is.
        if (e.Item.Selected)
        {
          curve.Activ = true;
        }
      }
    }

    private void cmdOnline_Click(object sender, EventArgs e)
    {
      ChangeOnlineState();
    }

    private void CmdSaveClick(object sender, EventArgs e)
    {
      SaveMeasurements();
    }

    private void CmdLoadClick(object sender, EventArgs eventArgs)
    {
      // The service is cast to the file provider to reach its curve list dialog. A provider of
      // another type makes this cast throw InvalidCastException.
      var persistence = ((CBPFilePersistenceProvider)LaboratoryMode.AppContext.GetService<MeldaTra.Persistence.Contracts.IBCPPersistenceProvider>());
      // Loading allows choosing several files; each one is loaded in turn, and its curves arrive
      // through NewCurveListEvent.
      var files = persistence.SelectCurvelistsParameterDialog("curve9310", false, "");
      if (files != null)
      {
        foreach (var t in files)
        {
          LaboratoryMode.LoadParameter(t);
        }
      }
    }

    private void tsmDeleteList_Click(object sender, EventArgs e)
    {
      DeleteFileList();
    }

    private void tsmSaveAllMarked_Click(object sender, EventArgs e)
    {
      SaveMeasurements();
    }

    private void tsmRemoveMeasurement_Click(object sender, EventArgs e)
    {
      // Walks from the end, so each removal does not shift the indexes still to be visited. Each
      // DeleteCurveAt call renumbers the remaining items.
      if (lvCurves.Items.Count > 0)
        for (int i = lvCurves.Items.Count - 1; i >= 0; i--)
          if (lvCurves.Items[i].Checked) DeleteCurveAt(i);
    }
    #endregion

    #region private Methods

    private void SetControls()
    {
      // Starting requires an attached device. NeuNumerieren later reuses this enabled state to
      // decide whether saving is offered.
      cmdOnline.Enabled = LaboratoryMode.Device != null;
      cmdSave.Enabled = lvCurves.Items.Count > 0;
    }

    private void DeleteCurveAt(int index)
    {
      // The list item and the graph curve are removed at the same index, which keeps the two
      // aligned by position.
      lvCurves.Items.RemoveAt(index);
      GraphController.RemoveCurveAt(index);
      // The list item, the graph curve and the entry in SimpleMeasCurves are matched by position.
      // Nr is 1-based, so list index 1 corresponds to Nr 2.
      for (int i = 0; i < LaboratoryMode.SimpleMeasCurves.Curves.Count; i++)
      {
        if (LaboratoryMode.SimpleMeasCurves.Curves[i].Nr == (index + 1))
          LaboratoryMode.SimpleMeasCurves.Curves.RemoveAt(i);
      }
      // Renumbering closes the gap after a removal. For example, deleting index 1 of Nr 1, 2, 3
      // leaves Nr 1, 2 in both the list and the curve collection.
      NeuNumerieren();
      // This line can only clear the unsaved flag, and it does so only when no curves remain; it
      // never sets it.
      _unsavedProtocols = _unsavedProtocols && LaboratoryMode.SimpleMeasCurves.Curves.Count > 0;

    }

    private void NeuNumerieren()
    {
      for (int i = 0; i < lvCurves.Items.Count; i++)
      {
        // SubItems[0] is the item's own text, which is shown in the No column.
        lvCurves.Items[i].SubItems[0].Text = (i + 1).ToString();
        // Requires the curve collection to have at least as many entries as the list, in the same
        // order.
        LaboratoryMode.SimpleMeasCurves.Curves[i].Nr = i + 1;
      }
      // Saving is offered only while the list has items and a device is present.
      cmdSave.Enabled = lvCurves.Items.Count > 0 && cmdOnline.Enabled;
    }

    #endregion

    #region Benutzerdefinierte Methoden

    private void AddCurveToListview(IEnumerable<CBCPCurveDataXY1Y2> curves)
    {

      foreach (var curve in curves)
      {
        // Station is blank when there is no device or no station name. The evaluation result is
        // passed as 1 for OK and 0 otherwise to get its text. The file column is passed empty.
        AddCurveToList(curve, lvCurves, curve.Time.ToString(), curve.Program.ToString(), LaboratoryMode.Device != null && LaboratoryMode.Device.StationName != null ? LaboratoryMode.Device.StationName : @"", curve.Count.ToString(), DC9310ParameterUIPrintDataListFactory.GetIoNioDataListInt().GetTextFromValue(curve.EvaluationOK?1:0), @"");
        // Columns 3 and 6 are the station and file columns; they are hidden again after each add.
        lvCurves.Columns[3].Width = 0;
        lvCurves.Columns[6].Width = 0;
      }
      cmdSave.Enabled = lvCurves.Items.Count > 0;
    }

    private void LaboratoryModeNewCurveEvent(object sender, EABCDNewCurveDataXY1Y2EventArgs e)
    {
      // Only a curve that has values is made active; an empty curve is still added to the graph
      // and the list.
      if ((e.CurveData != null) && (e.CurveData.Count > 0)) e.CurveData.Activ = true;
      // The single curve is wrapped in an array, so the graph and list share the same enumerable
      // path as loaded curve lists.
      GraphController.AddCurve(new[]{e.CurveData});
      AddCurveToListview(new[]{e.CurveData});
      // A new live curve marks the protocols as unsaved. Curves loaded from a file do not.
      _unsavedProtocols = LaboratoryMode.SimpleMeasCurves.Curves.Count > 0;
    }

    private void LaboratoryModeNewCurveListEvent(object sender, EABCDNewCurveDataXY1Y2ListEventArgs e)
    {
      // Loaded curves are added without setting Activ and without touching _unsavedProtocols.
      GraphController.AddCurve(e.CurveList);
      AddCurveToListview(e.CurveList);
    }

    private void LaboratoryModeTriggerEvent(object sender, EventArgs e)
    {
      // Each trigger flips the label between the two characters to show activity.
      lblOnline.Text = lblOnline.Text == @"\" ? @"/" : @"\";
    }

    private void LaboratoryModeErrorEvent(object sender, EBCCComErrorEventArgs e)
    {
      // The error code is converted to its string form before the protocol looks up its interface
      // text.
      txtError.Text = string.Format(@"{0}: {1}", Resources.Error,
        LaboratoryMode.Protocol.GetInterfaceErrorText(e.ErrorCode.ToString()));
      txtError.Visible = true;
    }

    private bool SaveMeasurements()
    {
      var persistence = ((CBPFilePersistenceProvider)LaboratoryMode.AppContext.GetService<MeldaTra.Persistence.Contracts.IBCPPersistenceProvider>());
      // The suggested file name comes from the measurement's creation time. Only the first
      // selected file is written.
      var files = persistence.SelectCurvelistsParameterDialog("curve9310", true, LaboratoryMode.CreationTime.GetFormattedDateTime());
      if (files != null)
      {
        // Only the first returned path is written, even if the dialog returned several.
        bool result = LaboratoryMode.SaveParameter(files[0]);
        // A failed save leaves the unsaved flag set, so the prompt appears again when measurement
        // mode is quit.
        _unsavedProtocols = !result;
        return result;
      }
      return false;
    }

    public void QuitMeasurementMode(bool checkUnsavedProtocols)
    {
      // When trigger mode is running, ChangeOnlineState takes its stop branch.
      if (LaboratoryMode.IsMeasTriggerModeRunning)
      {
        ChangeOnlineState();
      }
      // Stopping is asynchronous, so this loop pumps messages until the device reports the trigger
      // mode has ended. Only after that does the user get the unsaved-data prompt, so no new curve
      // can arrive and set the flag again afterwards.
      while (LaboratoryMode.IsMeasTriggerModeRunning)
      {
        Application.DoEvents();
      }
      // The non-short-circuit & on two bools gives the same result as && here, because both
      // operands are plain values.
      if (_unsavedProtocols & checkUnsavedProtocols)
      {
        var dialogResult =
          MessageBox.Show(this, Resources.MessageUnsavedMeasuremementProtocols,
                          Resources.TitleUnsavedMeasuremementProtocols, MessageBoxButtons.YesNo,
                          MessageBoxIcon.Question);
        // Answering No leaves the flag set. A failed or cancelled save also keeps it, because
        // SaveMeasurements sets it to the inverse of the result.
        if (dialogResult == DialogResult.Yes ) SaveMeasurements();
      }
    }

    private void ChangeOnlineState()
    {
      if (!LaboratoryMode.IsMeasTriggerModeRunning)
      {
        // If the caller's hook returns false, measurement is not started and the button stays
        // unchanged.
        if (CheckProgramChangedEvent != null) if (!CheckProgramChangedEvent()) return; //Hook asking for exchanging the program
        // Acquisition runs by time, and the checkbox tells Start whether measurement data already
        // present is ignored.
        var returnValue = LaboratoryMode.Start(BCRMeasDataAcquisitionDepth.Time, chkDeleteAvailableMeasData.Checked);
        // When Start returns false, the button keeps its current text.
        if (returnValue)
          cmdOnline.Text = Resources.Stop;
        // The error handler is attached on every start and detached on stop.
        LaboratoryMode.ErrorEvent += LaboratoryModeErrorEvent;
      }
      else
      {
        // Stop is followed by a message-pumping wait, so the button text and error box are reset
        // only after trigger mode has actually ended.
        LaboratoryMode.Stop();
        while (LaboratoryMode.IsMeasTriggerModeRunning) Application.DoEvents();
        cmdOnline.Text = Resources.Start;
        txtError.Text = @"";
        txtError.Visible = false;
        LaboratoryMode.ErrorEvent -= LaboratoryModeErrorEvent;
      }

      // The transmitting image mirrors the actual running state, not the requested one.
      pbTransmitting.Visible = LaboratoryMode.IsMeasTriggerModeRunning;
    }


    #endregion Benutzerdefinierte Methoden

    #region Public Methods

    public void UpdateLanguage()
    {
      // Skips the same way when there is no managed entry assembly.
      if (Assembly.GetEntryAssembly() == null) return;
      tsmDeleteList.Text = Resources.DeleteCompleteMeascurvelist;
      tsmRemoveMeasurement.Text = Resources.RemoveMarkedMeascurve;
      tsmSaveAllMarked.Text = Resources.SaveAllMarkedMeascurves;
      tsmSelectAll.Text = Resources.SelectAll;
      tsmSelectNone.Text = Resources.SelectNone;
      cmdOnline.Text = Resources.Start;
      cmdSave.Text = Resources.Save;
      cmdLoad.Text = Resources.Load;
      // The columns are rebuilt from the ListIndex enum, so the enum order must match the column
      // indexes used when adding items.
      lvCurves.Columns.Clear();
      // The number of ListIndex values sets the column count, so adding an enum value adds a
      // column here automatically.
      int columns=Enum.GetValues(typeof(ListIndex)).Length;
      for (int i = 0; i < columns;i++)
      {
        lvCurves.Columns.Add("");
      }
      lvCurves.Columns[(int)ListIndex.No].Text = Resources.No;
      lvCurves.Columns[(int)ListIndex.Date].Text = Resources.Date;
      lvCurves.Columns[(int)ListIndex.Program].Text = Resources.REP_ProgramNo;
      lvCurves.Columns[(int)ListIndex.Station].Text = Resources.Station;
      lvCurves.Columns[(int)ListIndex.Values].Text = Resources.MeasvalueCount;
      lvCurves.Columns[(int)ListIndex.Result].Text = Resources.Result;
      lvCurves.Columns[(int)ListIndex.Filename].Text = Resources.File;
      chkDeleteAvailableMeasData.Text = Resources.IgnorePresentMeasurementData;
      // The station and file columns are kept hidden by giving them zero width.
      lvCurves.Columns[(int)ListIndex.Station].Width = 0;
      lvCurves.Columns[(int)ListIndex.Filename].Width = 0;
    }

    /// <summary>
    /// Deletes from the last index to the first, so every index passed to DeleteCurveAt is still
    /// valid and renumbering runs after each removal.
    /// </summary>
    public void DeleteFileList()
    {
      // Liste für die Meßkurven löschen
      for (int i = lvCurves.Items.Count - 1; i >= 0; i--) DeleteCurveAt(i);
    }

    private void tsmSelectAll_Click(object sender, EventArgs e)
    {
      // Setting Checked raises lvCurves_ItemChecked for each item, which makes every curve visible
      // and active.
      for (int i = lvCurves.Items.Count - 1; i >= 0; i--) lvCurves.Items[i].Checked = true;
    }

    private void tsmSelectNone_Click(object sender, EventArgs e)
    {
      // Each uncheck raises lvCurves_ItemChecked, which hides the curve but leaves its active
      // state.
      for (int i = lvCurves.Items.Count - 1; i >= 0; i--) lvCurves.Items[i].Checked = false;
    }

    /// <summary>
    /// Hook erlaubt dem Aufrufer des Controls vor dem Messstart zu reagieren; liefert er false, wird die Messung nicht gestartet.
    /// </summary>
    public event CheckProgramChangedEventHandler CheckProgramChangedEvent;

    /// <summary>
    /// With several subscribers, invoking the multicast delegate returns only the last handler's
    /// result, and that result decides whether measurement starts.
    /// </summary>
    public delegate bool CheckProgramChangedEventHandler();

    #endregion

    #region Component Designer generated code

    private IContainer components = null;

    private Button cmdSave;
    private Button cmdLoad;
    private Label lblOnline;
    private Label label1;
    private ListView lvCurves;
    private ColumnHeader colCurveNr;
    private ColumnHeader colCurveDate;
    private ColumnHeader colProgramNo;
    private ColumnHeader colStation;
    private ColumnHeader colValues;
    private ColumnHeader colResult;
    private ColumnHeader colFile;
    private ContextMenuStrip cmsContextMenu;
    private ToolStripMenuItem tsmDeleteList;
    private ToolStripMenuItem tsmRemoveMeasurement;
    private ToolStripMenuItem tsmSaveAllMarked;
    private PictureBox pbTransmitting;
    /// <summary>
    /// Public, unlike the other designer fields, so code outside this control can reach the
    /// start/stop button.
    /// </summary>
    public Button cmdOnline;
    private SplitContainer splitContainer1;
    private CheckBox chkDeleteAvailableMeasData;
    private TextBox txtError;
    private ToolStripSeparator toolStripSeparator1;
    private ToolStripMenuItem tsmSelectAll;
    private ToolStripMenuItem tsmSelectNone;

    /// <summary>
    /// The components container owns the context menu, so disposing it here releases the menu along
    /// with this control.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Designer layout of the control. The column texts set here are replaced by resource texts in
    /// UpdateLanguage, which also rebuilds the columns from ListIndex.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new Container();
      this.cmdOnline = new Button();
      this.cmdSave = new Button();
      this.cmdLoad = new Button();
      this.lblOnline = new Label();
      this.label1 = new Label();
      this.lvCurves = new ListView();
      this.colCurveNr = new ColumnHeader();
      this.colCurveDate = new ColumnHeader();
      this.colProgramNo = new ColumnHeader();
      this.colStation = new ColumnHeader();
      this.colValues = new ColumnHeader();
      this.colResult = new ColumnHeader();
      this.colFile = new ColumnHeader();
      this.cmsContextMenu = new ContextMenuStrip(this.components);
      this.tsmDeleteList = new ToolStripMenuItem();
      this.tsmRemoveMeasurement = new ToolStripMenuItem();
      this.tsmSaveAllMarked = new ToolStripMenuItem();
      this.toolStripSeparator1 = new ToolStripSeparator();
      this.tsmSelectAll = new ToolStripMenuItem();
      this.tsmSelectNone = new ToolStripMenuItem();
      this.pbTransmitting = new PictureBox();
      this.splitContainer1 = new SplitContainer();
      this.txtError = new TextBox();
      this.chkDeleteAvailableMeasData = new CheckBox();
      this.cmsContextMenu.SuspendLayout();
      ((ISupportInitialize)(this.pbTransmitting)).BeginInit();
      ((ISupportInitialize)(this.splitContainer1)).BeginInit();
      this.splitContainer1.Panel1.SuspendLayout();
      this.splitContainer1.Panel2.SuspendLayout();
      this.splitContainer1.SuspendLayout();
      this.SuspendLayout();
      // 
      // cmdOnline
      // 
      this.cmdOnline.Location = new Point(3, 3);
      this.cmdOnline.Name = "cmdOnline";
      this.cmdOnline.Size = new Size(81, 29);
      this.cmdOnline.TabIndex = 1;
      this.cmdOnline.Text = "Einmessen...";
      this.cmdOnline.UseVisualStyleBackColor = true;
      this.cmdOnline.Click += new EventHandler(this.cmdOnline_Click);
      // 
      // cmdSave
      // 
      this.cmdSave.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.cmdSave.Enabled = false;
      this.cmdSave.Location = new Point(450, 3);
      this.cmdSave.Name = "cmdSave";
      this.cmdSave.Size = new Size(85, 29);
      this.cmdSave.TabIndex = 2;
      this.cmdSave.Text = "Speichern";
      this.cmdSave.UseVisualStyleBackColor = true;
      this.cmdSave.Click += new EventHandler(this.CmdSaveClick);
      // 
      // cmdLoad
      // 
      this.cmdLoad.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.cmdLoad.Location = new Point(450, 35);
      this.cmdLoad.Name = "cmdLoad";
      this.cmdLoad.Size = new Size(85, 29);
      this.cmdLoad.TabIndex = 3;
      this.cmdLoad.Text = "Laden";
      this.cmdLoad.UseVisualStyleBackColor = true;
      this.cmdLoad.Click += new EventHandler(this.CmdLoadClick);
      // 
      // lblOnline
      // 
      this.lblOnline.AutoSize = true;
      this.lblOnline.Location = new Point(350, 8);
      this.lblOnline.Name = "lblOnline";
      this.lblOnline.Size = new Size(16, 13);
      this.lblOnline.TabIndex = 4;
      this.lblOnline.Text = "- -";
      this.lblOnline.Visible = false;
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Location = new Point(270, 11);
      this.label1.Name = "label1";
      this.label1.Size = new Size(40, 13);
      this.label1.TabIndex = 6;
      this.label1.Text = "Trigger";
      this.label1.Visible = false;
      // 
      // lvCurves
      // 
      this.lvCurves.CheckBoxes = true;
      this.lvCurves.Columns.AddRange(new ColumnHeader[] {
        this.colCurveNr,
        this.colCurveDate,
        this.colProgramNo,
        this.colStation,
        this.colValues,
        this.colResult,
        this.colFile});
      this.lvCurves.Dock = DockStyle.Fill;
      this.lvCurves.FullRowSelect = true;
      this.lvCurves.HideSelection = false;
      this.lvCurves.Location = new Point(0, 0);
      this.lvCurves.MultiSelect = false;
      this.lvCurves.Name = "lvCurves";
      this.lvCurves.Size = new Size(540, 409);
      this.lvCurves.TabIndex = 7;
      this.lvCurves.UseCompatibleStateImageBehavior = false;
      this.lvCurves.View = View.Details;
      this.lvCurves.ItemChecked += new ItemCheckedEventHandler(this.lvCurves_ItemChecked);
      this.lvCurves.ItemSelectionChanged += new ListViewItemSelectionChangedEventHandler(this.lvCurves_ItemSelectionChanged);
      this.lvCurves.MouseDown += new MouseEventHandler(this.lvCurves_MouseDown);
      // 
      // colCurveNr
      // 
      this.colCurveNr.Text = "Nr";
      this.colCurveNr.Width = 47;
      // 
      // colCurveDate
      // 
      this.colCurveDate.Text = "Datum";
      this.colCurveDate.Width = 106;
      // 
      // colProgramNo
      // 
      this.colProgramNo.Text = "Programm-Nr.";
      this.colProgramNo.Width = 84;
      // 
      // colStation
      // 
      this.colStation.Text = "Station";
      this.colStation.Width = 0;
      // 
      // colValues
      // 
      this.colValues.Text = "Anzahl";
      // 
      // colResult
      // 
      this.colResult.Text = "Ergebnis";
      this.colResult.Width = 79;
      // 
      // colFile
      // 
      this.colFile.Text = "Datei";
      this.colFile.Width = 396;
      // 
      // cmsContextMenu
      // 
      this.cmsContextMenu.Items.AddRange(new ToolStripItem[] {
        this.tsmDeleteList,
        this.tsmRemoveMeasurement,
        this.tsmSaveAllMarked,
        this.toolStripSeparator1,
        this.tsmSelectAll,
        this.tsmSelectNone});
      this.cmsContextMenu.Name = "cmsContextMenu";
      this.cmsContextMenu.Size = new Size(261, 120);
      this.cmsContextMenu.Text = "Context";
      // 
      // tsmDeleteList
      // 
      this.tsmDeleteList.Name = "tsmDeleteList";
      this.tsmDeleteList.Size = new Size(260, 22);
      this.tsmDeleteList.Text = "Gesamte Messkurvenliste löschen";
      this.tsmDeleteList.Click += new EventHandler(this.tsmDeleteList_Click);
      // 
      // tsmRemoveMeasurement
      // 
      this.tsmRemoveMeasurement.Name = "tsmRemoveMeasurement";
      this.tsmRemoveMeasurement.Size = new Size(260, 22);
      this.tsmRemoveMeasurement.Text = "Markierte Messkurve entfernen";
      this.tsmRemoveMeasurement.Click += new EventHandler(this.tsmRemoveMeasurement_Click);
      // 
      // tsmSaveAllMarked
      // 
      this.tsmSaveAllMarked.Name = "tsmSaveAllMarked";
      this.tsmSaveAllMarked.Size = new Size(260, 22);
      this.tsmSaveAllMarked.Text = "Alle markierte Messkurve speichern";
      this.tsmSaveAllMarked.Click += new EventHandler(this.tsmSaveAllMarked_Click);
      // 
      // toolStripSeparator1
      // 
      this.toolStripSeparator1.Name = "toolStripSeparator1";
      this.toolStripSeparator1.Size = new Size(257, 6);
      // 
      // tsmSelectAll
      // 
      this.tsmSelectAll.Name = "tsmSelectAll";
      this.tsmSelectAll.Size = new Size(260, 22);
      this.tsmSelectAll.Text = "Alle auswählen";
      this.tsmSelectAll.Click += new EventHandler(this.tsmSelectAll_Click);
      // 
      // tsmSelectNone
      // 
      this.tsmSelectNone.Name = "tsmSelectNone";
      this.tsmSelectNone.Size = new Size(260, 22);
      this.tsmSelectNone.Text = "Keine auswählen";
      this.tsmSelectNone.Click += new EventHandler(this.tsmSelectNone_Click);
      // 
      // pbTransmitting
      // 
      this.pbTransmitting.Image = Resources.DataTransmitting;
      this.pbTransmitting.Location = new Point(86, 5);
      this.pbTransmitting.Name = "pbTransmitting";
      this.pbTransmitting.Size = new Size(25, 28);
      this.pbTransmitting.SizeMode = PictureBoxSizeMode.Zoom;
      this.pbTransmitting.TabIndex = 8;
      this.pbTransmitting.TabStop = false;
      this.pbTransmitting.Visible = false;
      // 
      // splitContainer1
      // 
      this.splitContainer1.Dock = DockStyle.Fill;
      this.splitContainer1.FixedPanel = FixedPanel.Panel1;
      this.splitContainer1.IsSplitterFixed = true;
      this.splitContainer1.Location = new Point(0, 0);
      this.splitContainer1.Name = "splitContainer1";
      this.splitContainer1.Orientation = Orientation.Horizontal;
      // 
      // splitContainer1.Panel1
      // 
      this.splitContainer1.Panel1.Controls.Add(this.txtError);
      this.splitContainer1.Panel1.Controls.Add(this.cmdOnline);
      this.splitContainer1.Panel1.Controls.Add(this.lblOnline);
      this.splitContainer1.Panel1.Controls.Add(this.pbTransmitting);
      this.splitContainer1.Panel1.Controls.Add(this.cmdSave);
      this.splitContainer1.Panel1.Controls.Add(this.cmdLoad);
      this.splitContainer1.Panel1.Controls.Add(this.label1);
      this.splitContainer1.Panel1.Controls.Add(this.chkDeleteAvailableMeasData);
      this.splitContainer1.Panel1MinSize = 40;
      // 
      // splitContainer1.Panel2
      // 
      this.splitContainer1.Panel2.Controls.Add(this.lvCurves);
      this.splitContainer1.Size = new Size(540, 490);
      this.splitContainer1.SplitterDistance = 77;
      this.splitContainer1.TabIndex = 9;
      // 
      // txtError
      // 
      this.txtError.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
      this.txtError.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      this.txtError.Location = new Point(117, 4);
      this.txtError.Multiline = true;
      this.txtError.Name = "txtError";
      this.txtError.ReadOnly = true;
      this.txtError.ScrollBars = ScrollBars.Vertical;
      this.txtError.Size = new Size(327, 44);
      this.txtError.TabIndex = 10;
      this.txtError.Visible = false;
      // 
      // chkDeleteAvailableMeasData
      // 
      this.chkDeleteAvailableMeasData.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
      this.chkDeleteAvailableMeasData.AutoEllipsis = true;
      this.chkDeleteAvailableMeasData.Location = new Point(6, 50);
      this.chkDeleteAvailableMeasData.Name = "chkDeleteAvailableMeasData";
      this.chkDeleteAvailableMeasData.Size = new Size(438, 21);
      this.chkDeleteAvailableMeasData.TabIndex = 9;
      this.chkDeleteAvailableMeasData.Text = "Vorhandene Messkurven bei Messstart ignorieren";
      this.chkDeleteAvailableMeasData.UseVisualStyleBackColor = true;
      // 
      // uctrl9310ParamProgram_CtrlMeasureFileList
      // 
      this.AutoScaleDimensions = new SizeF(6F, 13F);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.AutoScroll = true;
      this.Controls.Add(this.splitContainer1);
      this.Name = "uctrl9310ParamProgram_CtrlMeasureFileList";
      this.Size = new Size(540, 490);
      this.Load += new EventHandler(this.uctrl9310LaboratoryFileList_Load);
      this.cmsContextMenu.ResumeLayout(false);
      ((ISupportInitialize)(this.pbTransmitting)).EndInit();
      this.splitContainer1.Panel1.ResumeLayout(false);
      this.splitContainer1.Panel1.PerformLayout();
      this.splitContainer1.Panel2.ResumeLayout(false);
      ((ISupportInitialize)(this.splitContainer1)).EndInit();
      this.splitContainer1.ResumeLayout(false);
      this.ResumeLayout(false);
    }

    #endregion
  }
}
