/*
 * Dialog that lets the user pick one device from a device list; the chosen device ends up in
 * DeviceToAdd. The parameterized constructor hands the list and a suppress list to a controller
 * taken from AppContext. It then wires selection, property-change and device-selection events so
 * the OK button follows the selection and search state. Picking a device directly in the list
 * control closes the dialog with OK, and closing the form resets the shared suppress list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using MeldaTra.DeviceManager.Contracts;
using MeldaTra.Parameters.Contracts;
using MeldaTra.UI;
using MeldaTra.UI.Binding;
using MeldaTra.UI.Controls.DeviceList;
using MeldaTra.UI.Controls.DeviceList.Events;
using MeldaTra.UI.Template;

namespace GALSAZA.DigiControl.Measurement.Forms.Config
{
  using GALSAZA.DigiControl.Resources.Properties;

  public partial class MeasModeConfigDeviceListForm : DialogBaseForm
  {
    #region private fields

    private MeasModeConfigDeviceListFormController _formController;
    private BCUIBindingDictonary _uiBindingDict;

    #endregion

    #region Properties

    public IBCDDevice DeviceToAdd { get; set; }

    #endregion

    #region Constructor

    #region Designer

    public MeasModeConfigDeviceListForm()
    {
      InitializeComponent();
    }

    #endregion

    public MeasModeConfigDeviceListForm(IBCPDeviceList deviceList, List<IBCDDevice> deviceSurpessList)
      : this()
    {
      // OK starts disabled, and the handlers below enable it once a device is selected.
      butOk.Enabled = false; 
      _formController = AppContext.GetService<MeasModeConfigDeviceListFormController>();
      _formController.SynchronizationContext = this;
      _formController.DeviceList = deviceList;
      _formController.DeviceList.SelectionChanged += DeviceListSelectionChanged;
      _formController.DeviceSurpessList = deviceSurpessList;
      _formController.PropertyChanged += FormControllerPropertyChanged;
      SetBindingd(_formController);

      uctMeasurmentDeviceList1.Controller = _formController;
      uctMeasurmentDeviceList1.DeviceSelection += uctMeasurmentDeviceList1_DeviceSelection;
    }

    void uctMeasurmentDeviceList1_DeviceSelection(object sender, DeviceListDeviceSelectionEventArgs e)
    {
      // Choosing a device directly in the list control bypasses the OK button: it stores the
      // device and closes the dialog by setting DialogResult.
      DeviceToAdd = e.Device;
      DialogResult = DialogResult.OK;
    }


    #endregion

    #region Form Events

    /// <summary>
    /// Beim Schließen der SELECT_DEVICE-Form wird die statische Suppress-Liste der Controller-Liste gelöscht.
    /// Damit wird garantiert, dass beim nächsten Öffnen der Define-Liste (wieder der Settings-Form) alle
    /// PlugIn-Objekte zur liste hinzugefügt werden, denn sonst würden ja die 2x verwendeten PlugIn-Objekte
    /// in der Suppress-Liste auftauchen und andere damit nicht in die Device-List kommen.
    /// Das WAR das Problem mit dem LD4000: kaum war die LD-Zweitvariante in der Liste, war der ganze Vorgang gestorben.
    /// </summary>
    private void MeasModeConfigDeviceListForm_FormClosed(object sender, FormClosedEventArgs e)
    {
      DeviceListControl.SuppressList = new List<IBCDDevice>();
    }

    #endregion

    #region some events

    private void FormControllerPropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      // Enables OK only when no search is running and a device is selected; the SelectionChanged
      // handler below checks the selection alone.
      butOk.Enabled = _formController.DeviceSearchIsNotRunning && _formController.DeviceList.SelectedDevice != null;
    }

    private void DeviceListSelectionChanged(object sender, EventArgs e)
    {
      butOk.Enabled = _formController.DeviceList.SelectedDevice != null;
    }

    private void butOk_Click(object sender, EventArgs e)
    {
      // Reads the selection at click time, which is the value the caller later gets through
      // DeviceToAdd.
      DeviceToAdd = _formController.DeviceList.SelectedDevice;
    }

    #endregion



    #region private methods

    private void SetBindingd(MeasModeConfigDeviceListFormController controller)
    {
      _uiBindingDict = new BCUIBindingDictonary();

      // Binds the controller's DeviceSearchIsNotRunning to butCancel.Enabled, so Cancel is greyed
      // out while a search runs.
      _uiBindingDict.Add("DeviceSearchIsNotRunning", "Enabled", new IBindableComponent[] {butCancel});

      _uiBindingDict.SetBindings(controller);
    }

    #endregion

    #region form language

    /// <summary>
    /// Runs on Load and replaces the designer's fixed German texts with resource strings in the
    /// current language.
    /// </summary>
    protected bool UpdateLanguageUI()
    {
      SuspendLayout();
      Text = Resources.StationSelectionOfDeviceList; // Station selection from Devicelist

      butOk.Text = Resources.Accept;
      ButtonCancel.Text = Resources.Cancel;

      ResumeLayout();
      return true;
    }

    #endregion

    private void MeasModeConfigDeviceListForm_Load(object sender, EventArgs e)
    {
      UpdateLanguageUI();
    }

    private void butHelp_Click(object sender, EventArgs e)
    {
      // Shows a wait cursor while the help topic opens.
      using (new BCURWaitCursor(this, null))
      {
        AppContext.ApplicationSettings.ShowHelpRes(this, "HELP_Dialog_Messbetrieb_Config_Devicelist_Add_Device");
      }
    }


  }
}
