/*
 * Shows a dialog that checks every device in a device list in the background and lists each
 * reported device with a proposed action the user can tick. Load localises the texts, builds the
 * four result groups and starts a checker taken from the service container. The checker's reports
 * arrive on another thread and go through PostFromChecker, which queues them to the GUI thread and
 * drops any report whose sender is no longer the current checker. Each state report becomes a list
 * item tagged with a CBCCCheckDeviceUserAction and placed in a group by its event type. The stop
 * report ends the progress display. Cancel, re-check and closing all release the checker, and
 * UserActions later collects the tags of the ticked items.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;
using MeldaTra.Communication.Contracts;
using MeldaTra.Communication.Contracts.DeviceSearch;
using MeldaTra.Communication.Contracts.DeviceSearch.CheckTask;
using MeldaTra.Communication.Contracts.DeviceSearch.CheckTask.EventArg;
using MeldaTra.Communication.Enums;
using MeldaTra.Communication.Settings;
using MeldaTra.Parameters.Contracts;
using MeldaTra.UI.Template;

namespace MeldaTra.UI.Forms
{
  public class CheckDeviceListForm : DialogBaseForm
  {
    /// <summary>
    /// The running checker, or null when none runs. PostFromChecker compares report senders against
    /// this reference, so replacing or clearing it silences the old checker.
    /// </summary>
    private IBCCDeviceChecker _deviceChecker;
    private IBCPDeviceList _deviceList;
    /// <summary>
    /// The four groups are created in UpdateLanguage, not in InitializeComponent, so they stay null
    /// until Load has run.
    /// </summary>
    private ListViewGroup lvgDevOffline;
    private ListViewGroup lvgDevOnline;
    private ListViewGroup lvgDevOnlineNewSetings;
    private ListViewGroup lvgDevWrong;
    private ListView lvDevices;
    private ColumnHeader chSerial;
    private ColumnHeader chStationName;
    private ColumnHeader chCommunicationType;
    private ColumnHeader chInterfaceSetting;
    private ProgressBar progressBar1;
    private Button butReCheck;
    private ColumnHeader chAction;
    private Label labCheckRuns;
    private System.ComponentModel.IContainer components = null;

    public CheckDeviceListForm()
    {
      InitializeComponent();
    }

    /// <summary>
    /// The check starts in Load, once the groups exist. Each reported device arrives as an item through
    /// DeviceCheckerCheckStateEvent.
    /// </summary>
    public CheckDeviceListForm(IBCPDeviceList deviceList)
      : this()
    {
      _deviceList = deviceList;
      CancelButtonClicked += CheckDeviceListForm_CancelButtonClicked;
      // This runs after InitializeComponent through this(), so it replaces the designer's false. A
      // form built with the parameterless constructor keeps false.
      lvDevices.UseCompatibleStateImageBehavior = true;
    }

    /// <summary>
    /// This only cancels the check. The handlers are detached later, through CleanUpDeviceChecker,
    /// when the form closes or the check stops.
    /// </summary>
    private void CheckDeviceListForm_CancelButtonClicked(object sender, CancelEventArgs e)
    {
      if (_deviceChecker != null)
        _deviceChecker.CancelCheck();
    }

    private void CheckDeviceListForm_Load(object sender, EventArgs e)
    {
      // Without a managed entry assembly, nothing is localised and no check starts, so the groups
      // stay null.
      if (Assembly.GetEntryAssembly() == null)
        return;
      UpdateLanguage();
      _deviceChecker = CreateAndStartChecker(_deviceList);
    }

    private void UpdateLanguage()
    {
      if (Assembly.GetEntryAssembly() == null)
        return;
      Text = ResMan.GetStringResource("MAIN_FileDeviceListCheckDevices");

      lvgDevOffline = new ListViewGroup(ResMan.GetStringResource("Offline"));
      lvgDevOnline = new ListViewGroup(ResMan.GetStringResource("Online"));
      lvgDevOnlineNewSetings = new ListViewGroup(ResMan.GetStringResource("CurrentlyOnlineWithChangedCommuncationSettings"));
      lvgDevWrong = new ListViewGroup(ResMan.GetStringResource("AnotherUnknownDevice"));
      // The order added here is the order the groups appear in the list.
      lvDevices.Groups.AddRange(new[] { lvgDevOffline, lvgDevOnline, lvgDevOnlineNewSetings, lvgDevWrong });
      // Indices 0 to 4 follow the column order given to Columns.AddRange in InitializeComponent.
      lvDevices.Columns[0].Text = ResMan.GetStringResource("Action");
      lvDevices.Columns[1].Text = ResMan.GetStringResource("SerialNumber");
      lvDevices.Columns[2].Text = ResMan.GetStringResource("StationName");
      lvDevices.Columns[3].Text = ResMan.GetStringResource("CommunicationType");
      lvDevices.Columns[4].Text = ResMan.GetStringResource("InterfaceSetting");
      labCheckRuns.Text = ResMan.GetStringResource("VerificationRuns") + "...";
      butReCheck.Text = ResMan.GetStringResource("RepeatCheck") + "...";
      butCancel.Text = ResMan.GetStringResource("Cancel");
      butOk.Text = ResMan.GetStringResource("Accept");
    }

    private void CheckDeviceListForm_FormClosing(object sender, FormClosingEventArgs e)
    {
      CleanUpDeviceChecker();
    }


    /// <summary>
    /// The old checker is released first, so its queued reports are discarded before the list and
    /// the bar are reset for the new run.
    /// </summary>
    private void butReCheck_Click(object sender, EventArgs e)
    {
      CleanUpDeviceChecker();
      lvDevices.Items.Clear();
      progressBar1.Value = 0;
      _deviceChecker = CreateAndStartChecker(_deviceList);
    }

    /// <summary>
    /// The steps are cancel, detach both handlers, then forget the checker. Reports already queued
    /// with BeginInvoke still execute, but they fail the identity check in PostFromChecker. A
    /// second call does nothing.
    /// </summary>
    private void CleanUpDeviceChecker()
    {
      if (_deviceChecker != null)
      {
        _deviceChecker.CancelCheck();
        _deviceChecker.CheckStateEvent -= DeviceCheckerCheckStateEvent;
        _deviceChecker.StopEvent -= DeviceCheckerStopEvent;
        _deviceChecker = null;
      }
    }

    /// <summary>
    /// Both handlers are attached before StartCheck because StartCheck may already raise a progress
    /// report synchronously.
    /// </summary>
    private IBCCDeviceChecker CreateAndStartChecker(IBCPDeviceList deviceList)
    {
      IBCCDeviceChecker checker = AppContext.GetService<IBCCDeviceChecker>();
      checker.CheckStateEvent += DeviceCheckerCheckStateEvent;
      checker.StopEvent += DeviceCheckerStopEvent;
      checker.StartCheck(_deviceList, true);

      return checker;
    }

    /// <summary>
    /// Erfolgreiches Ende der PKÜ
    /// Alle Behandlungsvorschläge stehen in der ListView bereit
    /// </summary>
    void DeviceCheckerStopEvent(object sender, EventArgs e)
    {
      // SetStopMode runs on the GUI thread, and only if this sender is still the current checker.
      PostFromChecker(sender, SetStopMode);
    }

    /// <summary>
    /// State-Event Handler vom Checker-Thread
    /// Per Invoke an GUI-Thread weitergeben
    /// </summary>
    void DeviceCheckerCheckStateEvent(object sender, DevCheckBaseEventArgs e)
    {
      // The first progress report comes from StartCheck on the GUI thread itself.
      if (InvokeRequired)
      {
        // This re-enters the same handler on the GUI thread with the original sender, so the
        // stale-checker test still applies.
        PostFromChecker(sender, () => DeviceCheckerCheckStateEvent(sender, e));
        return;
      }
      // An init report only sizes the progress bar and adds no item.
      if (e is DevCheckProgressInitEventArgs)
      {
        SetProgress(e.CurProgress, e.MaxProgress);
      }
      else
      {
        // The placeholder text is replaced in every branch below. An unmatched event type throws
        // before the item is added.
        var itemToAdd = new ListViewItem("UNKNOW");
        itemToAdd.SubItems.Add(e.Device.Serial);
        itemToAdd.SubItems.Add(e.Device.StationName);
        itemToAdd.SubItems.Add(e.Device.CommunicationSettings.ComTyp == EBCCCommunicationInterfaceTypes.UDP
          ? ResMan.GetStringResource("UDP")
          : ResMan.GetStringResource("Serial")
        );
        // The casts expect IBCCSettingsUDP for UDP and CBCCSettingsRs232 for every other type. Any
        // other settings object throws InvalidCastException. For UDP, Crypt true shows "Coded" and
        // false shows "CodedAndOpen".
        if (e.Device.CommunicationSettings.ComTyp == EBCCCommunicationInterfaceTypes.UDP)
          itemToAdd.SubItems.Add(string.Format("{0}: {1},  {2}: {3},  {4}: {5}",
                              ResMan.GetStringResource("IpAddress"), ((IBCCSettingsUDP)e.Device.CommunicationSettings).RemoteEndPoint.Address,
                              ResMan.GetStringResource("Port"), ((IBCCSettingsUDP)e.Device.CommunicationSettings).RemoteEndPoint.Port,
                              ResMan.GetStringResource("Communication"), ((IBCCSettingsUDP)e.Device.CommunicationSettings).Crypt
                                                                           ? ResMan.GetStringResource("Coded")
                                                                           : ResMan.GetStringResource("CodedAndOpen")));
        else
          itemToAdd.SubItems.Add(string.Format("{0}: {1},  {2}: {3}", ResMan.GetStringResource("ComPort"),
                            ((CBCCSettingsRs232)e.Device.CommunicationSettings).PortName, ResMan.GetStringResource("Baudrate"),
                            ((CBCCSettingsRs232)e.Device.CommunicationSettings).BaudRate));

        // The Tag is what UserActions returns later. The item text is only for display.
        var aUserAction = new CBCCCheckDeviceUserAction { CheckState = e.CheckState, Device = e.Device };
        itemToAdd.Tag = aUserAction;

        // Mapping of reports: a miss becomes Delete in the offline group, OK becomes None in the
        // online group, a settings change becomes Update carrying the new settings, and another
        // device becomes OtherDevice carrying that device. A miss and another device share the
        // same delete text.
        if (e is DevCheckMissEventArgs)
        {
          aUserAction.UserAction = EBCCDeviceCheckUserAction.Delete;
          itemToAdd.Text = ResMan.GetStringResource("DeleteFromDeviceList") + ":";
          itemToAdd.Group = lvgDevOffline;
        }
        else if (e is DevCheckOkEventArgs)
        {
          aUserAction.UserAction = EBCCDeviceCheckUserAction.None;
          itemToAdd.Text = string.Format("({0})", ResMan.GetStringResource("NoActionNecessary"));
          itemToAdd.Group = lvgDevOnline;
        }
        else if (e is DevCheckUpdateComSettingsEventArgs)
        {
          aUserAction.UserAction = EBCCDeviceCheckUserAction.Update;
          aUserAction.NewComSettings = ((DevCheckUpdateComSettingsEventArgs)e).NewComSettings;
          itemToAdd.Text = ResMan.GetStringResource("AcceptChangedConfigurationSettings") + ":";
          itemToAdd.Group = lvgDevOnlineNewSetings;
        }
        else if (e is DevCheckOtherDeviceEventArgs)
        {
          aUserAction.UserAction = EBCCDeviceCheckUserAction.OtherDevice;
          aUserAction.OtherDevice = ((DevCheckOtherDeviceEventArgs)e).OtherDevice;
          itemToAdd.Text = ResMan.GetStringResource("DeleteFromDeviceList") + ":";
          itemToAdd.Group = lvgDevWrong;
        }
        else
        {
          throw new NotImplementedException(e.GetType().ToString());
        }
        
        AddItemToListView(itemToAdd);

        // Progress moves only after the item is shown.
        SetProgress(e.CurProgress, e.MaxProgress);
      }
    }

    /// <summary>
    /// The list is rebuilt from the current checkbox states in list order. It is empty when nothing
    /// is ticked.
    /// </summary>
    private List<CBCCCheckDeviceUserAction> CreateUserActionList()
    {
      var aBehandlungsInfo = new List<CBCCCheckDeviceUserAction>();
      foreach (ListViewItem aLVItem in lvDevices.Items)
      {
        if (aLVItem.Checked)
        {
          var tmp = aLVItem.Tag as CBCCCheckDeviceUserAction;
          aBehandlungsInfo.Add(tmp);
        }
      }

      return aBehandlungsInfo;
    }

    public List<CBCCCheckDeviceUserAction> UserActions
    {
      get { return CreateUserActionList(); }
    }

    #region CheckerEvents fire

    /// <summary>
    /// BeginInvoke, not Invoke: the GUI thread waits for the checker in CancelCheck. A report that is
    /// handled after its checker was cleaned up (re-check, close) is dropped.
    /// </summary>
    private void PostFromChecker(object checker, Action action)
    {
      BeginInvoke(new Action(() =>
      {
        // This is a reference comparison. After cleanup _deviceChecker is null, so every queued
        // report from the old checker is skipped.
        if (checker == _deviceChecker)
          action();
      }));
    }

    private void AddItemToListView(ListViewItem itemToAdd)
    {
      lvDevices.Items.Add(itemToAdd);
      itemToAdd.EnsureVisible();
      lvDevices.Refresh();
      // "No action" items are recognised by their display text and get StateImageIndex -1.
      if (itemToAdd.Text == string.Format("({0})", ResMan.GetStringResource("NoActionNecessary")))
      {
        itemToAdd.StateImageIndex = -1;
      }
      // HeaderSize widens each column to fit both its header and its content.
      lvDevices.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);
    }

    /// <summary>
    /// Maximum is set before Value, so cur may equal the new max. Example: Value 0, max 10, cur 3
    /// gives Maximum 10 and Value 3. If Value is already 10 and max is 10, nothing changes.
    /// </summary>
    private void SetProgress(int cur, int max)
    {
      if (!progressBar1.Visible) progressBar1.Visible = true;
      // The label always follows the bar's visibility.
      labCheckRuns.Visible = progressBar1.Visible;
      if (progressBar1.Value < max)
      {
        progressBar1.Maximum = max;
        progressBar1.Value = cur;
      }
    }

    /// <summary>
    /// After the check finishes, OK is enabled and the re-check button is shown. The checker is
    /// then released, so later reports are dropped.
    /// </summary>
    private void SetStopMode()
    {
      butOk.Enabled = true;
      progressBar1.Visible = false;
      labCheckRuns.Visible = false;
      butReCheck.Visible = true;
      CleanUpDeviceChecker();
    }

    #endregion


    /// <summary>
    /// This is a debug trace only. It fires before the check value changes.
    /// </summary>
    private void lvDevices_ItemCheck(object sender, ItemCheckEventArgs e)
    {
      Debug.WriteLine(e.Index + " C:" + e.CurrentValue + " N:" + e.NewValue);
    }

    private void lvDevices_ItemChecked(object sender, ItemCheckedEventArgs e)
    {
      Debug.WriteLine(e.Item + " Checked:" + e.Item.Checked.ToString());
      var tag = e.Item.Tag as CBCCCheckDeviceUserAction;
      // Items whose action is None get StateImageIndex -1 again after every check change.
      if (tag != null && tag.UserAction == EBCCDeviceCheckUserAction.None)
      {
        e.Item.StateImageIndex = -1;
      }
    }


    private void butHelp_Click(object sender, EventArgs e)
    {
      // The wait cursor is shown while help opens and is restored when the using block ends.
      using (new BCURWaitCursor(this, null))
      {
        AppContext.ApplicationSettings.ShowHelpRes(this, "HELP_Dialog_Check_Device_List");
      }
    }


    #region Windows Form-Designer generated code

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }


    /// <summary>
    /// Designer layout. The column order here fixes the indices 0 to 4 used in UpdateLanguage.
    /// UseCompatibleStateImageBehavior is set to false here, before the deviceList constructor sets
    /// it to true.
    /// </summary>
    private void InitializeComponent()
    {
      lvDevices = new System.Windows.Forms.ListView();
      chAction = new System.Windows.Forms.ColumnHeader();
      chSerial = new System.Windows.Forms.ColumnHeader();
      chStationName = new System.Windows.Forms.ColumnHeader();
      chCommunicationType = new System.Windows.Forms.ColumnHeader();
      chInterfaceSetting = new System.Windows.Forms.ColumnHeader();
      progressBar1 = new System.Windows.Forms.ProgressBar();
      butReCheck = new System.Windows.Forms.Button();
      labCheckRuns = new System.Windows.Forms.Label();
      panButtonHost.SuspendLayout();
      panButtons.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
      SuspendLayout();
      //
      // panButtonHost
      //
      panButtonHost.Location = new System.Drawing.Point(0, 282);
      panButtonHost.Size = new System.Drawing.Size(748, 34);
      butHelp.Click += new System.EventHandler(butHelp_Click);
      //
      // panButtons
      //
      panButtons.Location = new System.Drawing.Point(506, 0);
      //
      // lvDevices
      //
      lvDevices.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
      | System.Windows.Forms.AnchorStyles.Left)
      | System.Windows.Forms.AnchorStyles.Right)));
      lvDevices.CheckBoxes = true;
      lvDevices.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { chAction, chSerial, chStationName, chCommunicationType, chInterfaceSetting });
      lvDevices.FullRowSelect = true;
      lvDevices.HideSelection = false;
      lvDevices.Location = new System.Drawing.Point(12, 12);
      lvDevices.MultiSelect = false;
      lvDevices.Name = "lvDevices";
      lvDevices.Size = new System.Drawing.Size(730, 264);
      lvDevices.TabIndex = 22;
      lvDevices.UseCompatibleStateImageBehavior = false;
      lvDevices.View = System.Windows.Forms.View.Details;
      lvDevices.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(lvDevices_ItemCheck);
      lvDevices.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(lvDevices_ItemChecked);
      //
      // chAction
      //
      chAction.Text = "Aktion";
      chAction.Width = 161;
      //
      // chSerial
      //
      chSerial.Text = "Seriennummer";
      chSerial.Width = 105;
      //
      // chStationName
      //
      chStationName.Text = "Stationsname";
      chStationName.Width = 148;
      //
      // chCommunicationType
      //
      chCommunicationType.Text = "Schnittstellentyp";
      chCommunicationType.Width = 101;
      //
      // chInterfaceSetting
      //
      chInterfaceSetting.Text = "Schnittstelleneinstellung";
      chInterfaceSetting.Width = 194;
      //
      // progressBar1
      //
      progressBar1.Location = new System.Drawing.Point(15, 298);
      progressBar1.Name = "progressBar1";
      progressBar1.Size = new System.Drawing.Size(279, 9);
      progressBar1.TabIndex = 23;
      progressBar1.Visible = false;
      //
      // butReCheck
      //
      butReCheck.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      butReCheck.Location = new System.Drawing.Point(333, 287);
      butReCheck.Name = "butReCheck";
      butReCheck.Size = new System.Drawing.Size(135, 24);
      butReCheck.TabIndex = 24;
      butReCheck.Text = "Erneut prüfen...";
      butReCheck.UseVisualStyleBackColor = true;
      butReCheck.Click += new System.EventHandler(butReCheck_Click);
      //
      // labCheckRuns
      //
      labCheckRuns.AutoSize = true;
      labCheckRuns.Location = new System.Drawing.Point(12, 284);
      labCheckRuns.Name = "labCheckRuns";
      labCheckRuns.Size = new System.Drawing.Size(70, 13);
      labCheckRuns.TabIndex = 25;
      labCheckRuns.Text = "Prüfung läuft:";
      labCheckRuns.Visible = false;
      //
      // CheckDeviceListForm
      //
      AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      ClientSize = new System.Drawing.Size(748, 316);
      Controls.Add(lvDevices);
      Controls.Add(butReCheck);
      Controls.Add(progressBar1);
      Controls.Add(labCheckRuns);
      Margin = new System.Windows.Forms.Padding(5);
      MinimumSize = new System.Drawing.Size(732, 351);
      Name = "CheckDeviceListForm";
      Text = "Angeschlossene Geräte prüfen";
      FormClosing += new System.Windows.Forms.FormClosingEventHandler(CheckDeviceListForm_FormClosing);
      Load += new System.EventHandler(CheckDeviceListForm_Load);
      Controls.SetChildIndex(panButtonHost, 0);
      Controls.SetChildIndex(labCheckRuns, 0);
      Controls.SetChildIndex(progressBar1, 0);
      Controls.SetChildIndex(butReCheck, 0);
      Controls.SetChildIndex(lvDevices, 0);
      panButtonHost.ResumeLayout(false);
      panButtons.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
      ResumeLayout(false);
      PerformLayout();
    }

    #endregion
  }
}
