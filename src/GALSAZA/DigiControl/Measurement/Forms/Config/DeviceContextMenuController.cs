/*
 * Builds and shows a right-click menu for one measurement task's device. Which entries appear
 * depends on licence flags, user rights and the service setting, and every click is forwarded to a
 * shared TaskDeviceFunctionsController. ShowContextMenue is the entry point: it stores the task
 * and group controller here and on the functions controller, then asks GetAllMenuItems to assemble
 * the groups. Each Get...MenuItems method creates its items on first use, attaches the click
 * handler once and refreshes the text from the resource provider on every call. The menu strip and
 * all item instances are kept and reused across showings.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using MeldaTra.DeviceManager.Contracts;
using MeldaTra.Factory.Services;
using MeldaTra.Measurement.Contracts;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Resources.Contracts;
using MeldaTra.UI.Template;
using GALSAZA.DigiControl.Resources.Properties;

namespace GALSAZA.DigiControl.Measurement.Forms.Config
{
  class DeviceContextMenuController : CBCFServiceBase
  {
    #region fields

    /// <summary>
    /// One strip is reused for every showing; ShowContextMenue rebuilds its item list each time.
    /// </summary>
    private readonly ContextMenuStrip _contextMenu = new ContextMenuStrip();
    private CBCPMeasTaskPersistence _contextTask;
    private IBCDDeviceManager _deviceManager;
    private ToolStripItem _menMeasTaskStop;
    private ToolStripItem _menMeasTaskStart;
    private ToolStripItem _menItemDeviceDelete;
    private ToolStripItem _menItemProperty;
    private ToolStripItem _menItemBackUp;
    private ToolStripItem _menItemUpload;
    private ToolStripItem _menItemParametrieren;
    private ToolStripItem _menItemLaborBetrieb;
    private ToolStripItem _menItemMeasdatalogger;
    private ToolStripItem _menItemSpsIo;
    private ToolStripItem _menItemSpecialSyncTime;
    private ToolStripItem _menItemServiceErrorLog;
    private ToolStripItem _menItemEditCopySensordata;
    private ToolStripItem _menItemEditDefaultInitializing;
    private ToolStripItem _menItemEditCopyPrograms;
    private ToolStripItem _menItemEditStatisticReset;
    private ToolStripItem _menItemEditShiftCounterReset;
    private ToolStripItem _menItemEditToolcount;
    private IBCRResourcesProvider _rp;
    private ICBCMeasGroupeConfigController _groupeConfigController;
    /// <summary>
    /// _isMeas and _isConfig are set by the licence check in GetAllMenuItems, and a full Meas
    /// licence sets both.
    /// </summary>
    private bool _isMeas = false;
    private bool _isConfig = false;
    /// <summary>
    /// _configMeas starts as true, and GetDeviceListMenuItems offers the delete entry only while it
    /// is false.
    /// </summary>
    private bool _configMeas = true;

    #endregion

    /// <summary>
    /// Resolves the services from AppContext. This must run before ShowContextMenue, because the
    /// ContextTask setter uses _deviceManager, the click handlers use
    /// ContextDeviceFunctionsController and every item text comes from _rp.
    /// </summary>
    protected override void InitializeInternal()
    {
      _deviceManager = AppContext.GetService<IBCDDeviceManager>();
      ContextDeviceFunctionsController = AppContext.GetService<TaskDeviceFunctionsController>();
      
      _rp = AppContext.GetService<IBCRResourcesProvider>();
    }

    /// <summary>
    /// Receives the task and group controller from ShowContextMenue before the menu opens, so each
    /// click handler acts on the device whose menu was opened.
    /// </summary>
    public TaskDeviceFunctionsController ContextDeviceFunctionsController { get; set; }

    protected CBCPMeasTaskPersistence ContextTask
    {
      get { return _contextTask; }
      // Setting the task also looks up the matching device plugin by the device's type name, so
      // the value must be non-null and carry a Device.
      set
      {
        _contextTask = value;
        ContextDevicePlugin = _deviceManager.GetDevice(_contextTask.Device.DeviceTypeName);
      }
    }

    protected IBCDDevicePlugIn ContextDevicePlugin { get; set; }

    #region public members

    /// <summary>
    /// Order matters here. The task and group controller are stored before GetAllMenuItems runs,
    /// because the licence lookup reads the task's device type and GetMeasModeMenuItems reads the
    /// group task.
    /// </summary>
    public void ShowContextMenue(CBCPMeasTaskPersistence task, Point location, Control host,
      ICBCMeasGroupeConfigController groupeConfigController)
    {
      ContextTask = task;
      _groupeConfigController = groupeConfigController;
      ContextDeviceFunctionsController.GroupeConfigController = _groupeConfigController;
      ContextDeviceFunctionsController.ContextTask = task;

      // Clearing first detaches the cached items from the previous showing before the same
      // instances are added again, so nothing appears twice.
      _contextMenu.Items.Clear();
      _contextMenu.Items.AddRange(GetAllMenuItems().ToArray());


      // GetParameterMenuItems adds the backup entry unconditionally, so the list is never empty
      // and the menu is shown every time.
      if(_contextMenu.Items.Count > 0)
        _contextMenu.Show(host, location);
    }

    #endregion

    #region menu events

    /// <summary>
    /// Each click handler only forwards to ContextDeviceFunctionsController, which already holds
    /// the context task and group controller set in ShowContextMenue.
    /// </summary>
    private void MenMeasTaskStopClick(object sender, EventArgs e)
    {
      ContextDeviceFunctionsController.MeasTaskStop();
    }

    private void MenMeasTaskStartClick(object sender, EventArgs e)
    {
      ContextDeviceFunctionsController.MeasTaskStart();
    }

    private void MenItemDeviceDeleteClick(object sender, EventArgs e)
    {
      ContextDeviceFunctionsController.DeleteContextDevice();
    }

    private void MenItemUploadClick(object sender, EventArgs e)
    {
      ContextDeviceFunctionsController.ShowUploadParameterContextDevice();
    }

    private void MenItemBackUpClick(object sender, EventArgs e)
    {
      ContextDeviceFunctionsController.BackupContextDeviceToParameterFile();
    }

    private void MenItemShowPropertyClick(object sender, EventArgs e)
    {
      ContextDeviceFunctionsController.ShowPropertyFormContextDevice();
    }

    private void MenItemLaborBetriebClick(object sender, EventArgs e)
    {
      ContextDeviceFunctionsController.ShowLaboratoryModeContextDevice();
    }

    private void MenItemMeasdataloggerClick(object sender, EventArgs e)
    {
      ContextDeviceFunctionsController.ShowMeasDataLoggerFormContextDevice();
    }

    private void MenItemSpsIoClick(object sender, EventArgs e)
    {
      ContextDeviceFunctionsController.ShowSpsIoFormContextDevice();
    }

    private void MenItemParametrierenClick(object sender, EventArgs e)
    {
      ContextDeviceFunctionsController.ShowEditParameterFormContextDevice();
    }

    private void MenItemSpecailSyncTimeClick(object sender, EventArgs e)
    {
      ContextDeviceFunctionsController.ShowSpecailSyncTimeFormContextDevice();
    }

    private void MenItemErrorLogClick(object sender, EventArgs e)
    {
      ContextDeviceFunctionsController.ShowErrorLogFormContextDevice();
    }

    private void MenItemEditCopySensordataClick(object sender, EventArgs e)
    {
      ContextDeviceFunctionsController.ShowEditCopySensordataFormContextDevice();
    }

    private void MenItemEditDefaultInitializingClick(object sender, EventArgs e)
    {
      ContextDeviceFunctionsController.ShowEditDefaultInitializingFormContextDevice();
    }

    private void MenItemEditCopyProgramsClick(object sender, EventArgs e)
    {
      ContextDeviceFunctionsController.ShowEditCopyProgramsFormContextDevice();
    }

    private void MenItemEditStatisticResetClick(object sender, EventArgs e)
    {
      ContextDeviceFunctionsController.ShowEditStatisticResetFormContextDevice();
    }

    private void MenItemEditShiftCounterResetClick(object sender, EventArgs e)
    {
      ContextDeviceFunctionsController.ShowEditShiftCounterResetFormContextDevice();
    }

    private void MenItemEditToolcountClick(object sender, EventArgs e)
    {
      ContextDeviceFunctionsController.ShowEditToolCounterFormContextDevice();
    }

    #endregion

    #region menuitems

    /// <summary>
    /// Concatenates the groups in a fixed order: device list, properties, parameters, measurement
    /// tools, special, service, edit, and measurement start/stop. A separator goes in before a
    /// group only when that group has items and the list already has something, so the menu never
    /// starts with a separator and empty groups leave no doubled separators. Example: with an empty
    /// device list, one property item and two parameter items, the result is Property, separator,
    /// Backup, Upload.
    /// </summary>
    public List<ToolStripItem> GetAllMenuItems()
    {
      var itemsList = new List<ToolStripItem>();

      #region if Licence

      // Licence keys are built from the device type name; for type Abc the lookups are
      // LicAbcConfig, then LicAbcMeas. Only a state with IsFull counts, and a full Meas licence
      // grants both the measurement and the configuration entries. When the licence dictionary is
      // empty, neither flag is changed here.
      if (AppContext.LicenceDict.Count > 0)
      {
        var state = AppContext.LicenceDict.GetValue(string.Format("Lic{0}Config", _contextTask.Device.DeviceTypeName));
        if (state != null && state.IsFull)
          _isConfig = true;
        state = AppContext.LicenceDict.GetValue(string.Format("Lic{0}Meas", _contextTask.Device.DeviceTypeName));
        if (state != null && state.IsFull)
        {
          _isMeas = true;
          _isConfig = true;
        }
      }

      #endregion


      var deviceList = GetDeviceListMenuItems();
      if (deviceList.Count > 0)
        itemsList.AddRange(deviceList.ToArray());

      var deviceProperty = GetPropertyMenuItems();
      if (deviceProperty.Count > 0)
      {
        if (itemsList.Count > 0)
          itemsList.Add(new ToolStripSeparator());
        itemsList.AddRange(deviceProperty.ToArray());
      }

      var devicePara = GetParameterMenuItems();
      if (devicePara.Count > 0)
      {
        if (itemsList.Count > 0)
          itemsList.Add(new ToolStripSeparator());
        itemsList.AddRange(devicePara.ToArray());
      }

      var measMode = GetDeviceMeasMenuItems();
      if (measMode.Count > 0)
      {
        if (itemsList.Count > 0)
          itemsList.Add(new ToolStripSeparator());
        itemsList.AddRange(measMode.ToArray());
      }

      var special = GetSpecialMenuItems();
      if (special.Count > 0)
      {
        if (itemsList.Count > 0)
          itemsList.Add(new ToolStripSeparator());
        itemsList.AddRange(special.ToArray());
      }

      var deviceService = GetServiceMenuItems();
      if (deviceService.Count > 0)
      {
        if (itemsList.Count > 0)
          itemsList.Add(new ToolStripSeparator());
        itemsList.AddRange(deviceService.ToArray());
      }

      var deviceEdit = GetEditMenuItems();
      if (deviceEdit.Count > 0)
      {
        if (itemsList.Count > 0)
          itemsList.Add(new ToolStripSeparator());
        itemsList.AddRange(deviceEdit.ToArray());
      }

      var measModeZNN = GetMeasModeMenuItems();
      if (measModeZNN.Count > 0)
      {
        if (itemsList.Count > 0)
          itemsList.Add(new ToolStripSeparator());
        itemsList.AddRange(measModeZNN.ToArray());
      }
     
      return itemsList;
    }

    /// <summary>
    /// Returns the delete entry only when _configMeas is false and the user has
    /// RightChangeDevicelist. Otherwise it returns an empty list, which GetAllMenuItems skips
    /// without adding a separator.
    /// </summary>
    public List<ToolStripItem> GetDeviceListMenuItems()
    {
      var retVal = new List<ToolStripItem>();

      if (!_configMeas)
      {
        #region menItemDeviceDelete

        if (AppContext.RightsDict.GetValue("RightChangeDevicelist"))
        {
          // Lazy creation attaches the handler only once, when the item is first built, so
          // repeated showings do not fire the click several times. Every item below follows the
          // same pattern.
          if (_menItemDeviceDelete == null)
          {
            _menItemDeviceDelete = new ToolStripMenuItem();
            _menItemDeviceDelete.Click += MenItemDeviceDeleteClick;
          }
          // The text is set on every call, so it follows the current resource strings even though
          // the item itself is cached.
          _menItemDeviceDelete.Text = _rp.GetStringResource("RemoveDeviceFromList");
          retVal.Add(_menItemDeviceDelete);
        }

        #endregion
      }

      return retVal;
    }

    /// <summary>
    /// Laboratory mode and the data logger need the configuration licence flag. The numeric test
    /// entry depends only on RightExecuteNumericTestMode, so it can appear without any licence.
    /// </summary>
    public List<ToolStripItem> GetDeviceMeasMenuItems()
    {
      var retVal = new List<ToolStripItem>();

      if (_isConfig)
      {
        #region menItemLaborBetrieb

        if (_menItemLaborBetrieb == null)
        {
          _menItemLaborBetrieb = new ToolStripMenuItem();
          _menItemLaborBetrieb.Click += MenItemLaborBetriebClick;
        }
        _menItemLaborBetrieb.Text = _rp.GetStringResource("MAIN_MeasLaboratory");
        retVal.Add(_menItemLaborBetrieb);

        #endregion


        #region menItemMeasdatalogger

        if (_menItemMeasdatalogger == null)
        {
          _menItemMeasdatalogger = new ToolStripMenuItem();
          _menItemMeasdatalogger.Click += MenItemMeasdataloggerClick;
        }
        _menItemMeasdatalogger.Text = _rp.GetStringResource("MAIN_SpecialMeasdataLogger");
        retVal.Add(_menItemMeasdatalogger);

        #endregion
      }

      if (AppContext.RightsDict.GetValue("RightExecuteNumericTestMode"))
      {

        #region menItemSpsIo

        if (_menItemSpsIo == null)
        {
          _menItemSpsIo = new ToolStripMenuItem();
          _menItemSpsIo.Click += MenItemSpsIoClick;
        }
        _menItemSpsIo.Text = _rp.GetStringResource("MAIN_MeasNumeric");
        retVal.Add(_menItemSpsIo);

        #endregion
      }




      return retVal;
    }

    /// <summary>
    /// All six edit entries share the single RightSendParameter check, so the user gets either all
    /// of them or none.
    /// </summary>
    public List<ToolStripItem> GetEditMenuItems()
    {
      List<ToolStripItem> retVal = new List<ToolStripItem>();

      if (AppContext.RightsDict.GetValue("RightSendParameter"))
      {
        #region menItemEditCopySensordata

        if (_menItemEditCopySensordata == null)
        {
          _menItemEditCopySensordata = new ToolStripMenuItem();
          _menItemEditCopySensordata.Click += MenItemEditCopySensordataClick;
        }
        _menItemEditCopySensordata.Text = _rp.GetStringResource("CopyOnlySensordata");
        retVal.Add(_menItemEditCopySensordata);

        #endregion

        
        #region menItemEditDefaultInitializing

        if (_menItemEditDefaultInitializing == null)
        {
          _menItemEditDefaultInitializing = new ToolStripMenuItem();
          _menItemEditDefaultInitializing.Click += MenItemEditDefaultInitializingClick;
        }
        _menItemEditDefaultInitializing.Text = _rp.GetStringResource("InitializeTargetPrograms");
        retVal.Add(_menItemEditDefaultInitializing);

        #endregion


        #region menItemEditCopyPrograms

        if (_menItemEditCopyPrograms == null)
        {
          _menItemEditCopyPrograms = new ToolStripMenuItem();
          _menItemEditCopyPrograms.Click += MenItemEditCopyProgramsClick;
        }
        _menItemEditCopyPrograms.Text = _rp.GetStringResource("CopyMeasurementPrograms");
        retVal.Add(_menItemEditCopyPrograms);

        #endregion


        #region menItemEditStatisticReset

        if (_menItemEditStatisticReset == null)
        {
          _menItemEditStatisticReset = new ToolStripMenuItem();
          _menItemEditStatisticReset.Click += MenItemEditStatisticResetClick;
        }
        _menItemEditStatisticReset.Text = _rp.GetStringResource("ResetStatistic");
        retVal.Add(_menItemEditStatisticReset);

        #endregion


        #region menItemEditShiftcounterReset

        if (_menItemEditShiftCounterReset == null)
        {
          _menItemEditShiftCounterReset = new ToolStripMenuItem();
          _menItemEditShiftCounterReset.Click += MenItemEditShiftCounterResetClick;
        }
        _menItemEditShiftCounterReset.Text = _rp.GetStringResource("ResetShiftCounter");
        retVal.Add(_menItemEditShiftCounterReset);

        #endregion


        #region menItemEditToolcount

        if (_menItemEditToolcount == null)
        {
          _menItemEditToolcount = new ToolStripMenuItem();
          _menItemEditToolcount.Click += MenItemEditToolcountClick;
        }
        _menItemEditToolcount.Text = _rp.GetStringResource("ResetToolCounter");
        retVal.Add(_menItemEditToolcount);

        #endregion
      }
      return retVal;
    }

    /// <summary>
    /// The backup entry has no right or licence check and is always returned. Upload needs
    /// RightSendParameter, and device parametrization needs that right plus _isConfig.
    /// </summary>
    public List<ToolStripItem> GetParameterMenuItems()
    {
      List<ToolStripItem> retVal = new List<ToolStripItem>();


      #region menItemBackUp
      if (_menItemBackUp == null)
      {
        _menItemBackUp = new ToolStripMenuItem();
        _menItemBackUp.Click += MenItemBackUpClick;
      }
      _menItemBackUp.Text = _rp.GetStringResource("MAIN_FileParameterDownload");
      retVal.Add(_menItemBackUp);

      #endregion


      #region menItemUpload

      if (AppContext.RightsDict.GetValue("RightSendParameter"))
      {
        if (_menItemUpload == null)
        {
          _menItemUpload = new ToolStripMenuItem();
          _menItemUpload.Click += MenItemUploadClick;
        }
        _menItemUpload.Text = _rp.GetStringResource("MAIN_FileParameterUpload");
        retVal.Add(_menItemUpload);
      }

      #endregion


      #region menItemParametrieren

      if (AppContext.RightsDict.GetValue("RightSendParameter"))
      {
        if (_isConfig)
        {
      
          if (_menItemParametrieren == null)
          {
            _menItemParametrieren = new ToolStripMenuItem();
            _menItemParametrieren.Click += MenItemParametrierenClick;
          }
          _menItemParametrieren.Text = _rp.GetStringResource("MAIN_FileParameterDevice");
          retVal.Add(_menItemParametrieren);
        }
      }

      #endregion

      return retVal;
       
    }

    /// <summary>
    /// A single entry, gated by RightEditSettings.
    /// </summary>
    public List<ToolStripItem> GetPropertyMenuItems()
    {
      List<ToolStripItem> retVal = new List<ToolStripItem>();

      if (AppContext.RightsDict.GetValue("RightEditSettings"))
      {
        #region menItemProperty

        if (_menItemProperty == null)
        {
          _menItemProperty = new ToolStripMenuItem();
          _menItemProperty.Click += MenItemShowPropertyClick;
        }
        _menItemProperty.Text = _rp.GetStringResource("MAIN_EditDeviceProperties");
        retVal.Add(_menItemProperty);

        #endregion
      }

      return retVal;
    }

    /// <summary>
    /// The clock sync entry needs RightChangeDeviceTime.
    /// </summary>
    public List<ToolStripItem> GetSpecialMenuItems()
    {
      var retVal = new List<ToolStripItem>();

      if (AppContext.RightsDict.GetValue("RightChangeDeviceTime"))
      {     

          if (_menItemSpecialSyncTime == null)
          {
            _menItemSpecialSyncTime = new ToolStripMenuItem();
            _menItemSpecialSyncTime.Click += MenItemSpecailSyncTimeClick;
          }
          _menItemSpecialSyncTime.Text = _rp.GetStringResource("MAIN_SpecialSyncClock");
          retVal.Add(_menItemSpecialSyncTime);         
      }

      return retVal;
    }

    /// <summary>
    /// The error log entry depends only on the application's service setting, not on user rights or
    /// licences.
    /// </summary>
    public List<ToolStripItem> GetServiceMenuItems()
    {
      var retVal = new List<ToolStripItem>();

      if (AppContext.ApplicationSettings.IsService)
      {
        #region menItemErrolLog

        if (_menItemServiceErrorLog == null)
        {
          _menItemServiceErrorLog = new ToolStripMenuItem();
          _menItemServiceErrorLog.Click += MenItemErrorLogClick;
        }
        _menItemServiceErrorLog.Text = _rp.GetStringResource("MAIN_ServiceErrorLog");
        retVal.Add(_menItemServiceErrorLog);

        #endregion
      }


      return retVal;
    }

    /// <summary>
    /// Start and stop entries appear only with the Meas licence flag, a task that has a TaskBase,
    /// and a group of type ConfigTask. Both items are always added together, start first, and their
    /// Enabled flags are set so that at most one is active.
    /// </summary>
    public List<ToolStripItem> GetMeasModeMenuItems()
    {
      var retVal = new List<ToolStripItem>();

      if (_isMeas && ContextTask.TaskBase != null)
      {
        // _groupeConfigController comes from ShowContextMenue and must be set before this runs.
        var isEditingAvailable = (_groupeConfigController.GroupeTask.GroupeType == EBCPMeasGroupeType.ConfigTask);
        if (isEditingAvailable)
        {
          #region menMeasTaskStop

          if (_menMeasTaskStop == null)
          {
            _menMeasTaskStop = new ToolStripMenuItem();
            _menMeasTaskStop.Click += MenMeasTaskStopClick;
          }
          _menMeasTaskStop.Text = _rp.GetStringResource("StopMeasmodeOfThisStation");

          #endregion

          #region menMeasTaskStart

          if (_menMeasTaskStart == null)
          {
            _menMeasTaskStart = new ToolStripMenuItem();
            _menMeasTaskStart.Click += MenMeasTaskStartClick;
          }
          _menMeasTaskStart.Text = _rp.GetStringResource("StartMeasmodeOfThisStation");

          #endregion

          // The group state is checked first: while the group is Undefined, Edit or WaitUp, both
          // entries are disabled. Otherwise the device state decides: Undefined, Stop or Error
          // enables only Start, and any other state enables only Stop.
          switch (_groupeConfigController.GroupeTask.State)
          {
            case EBCMMeasurementGroupeState.Undefined:
            case EBCMMeasurementGroupeState.Edit:
            case EBCMMeasurementGroupeState.WaitUp:
              _menMeasTaskStop.Enabled = false;
              _menMeasTaskStart.Enabled = false;
              break;
            default:
              switch (ContextTask.TaskBase.State)
              {
                case EBCMMeasurementDeviceState.Undefined:
                case EBCMMeasurementDeviceState.Stop:
                case EBCMMeasurementDeviceState.Error:
                  _menMeasTaskStop.Enabled = false;
                  _menMeasTaskStart.Enabled = true;
                  break;
                default:
                  _menMeasTaskStop.Enabled = true;
                  _menMeasTaskStart.Enabled = false;
                  break;
              }
              break;
          }

          retVal.Add(_menMeasTaskStart);
          retVal.Add(_menMeasTaskStop);
        }
      }


      return retVal;
    }






    #endregion






  }
}
