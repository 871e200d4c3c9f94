/*
 * Shows a DC9310 device's error log in a list and lets the user read it from the device, save it
 * to a file, load it back and, in service mode, clear it. Each device action gets its own
 * communication protocol from the plug-in, starts it, sends text commands, reads replies from
 * Payload and disposes the protocol when the block ends. Reading or loading fills _logDataModel,
 * the state the handlers share. The list is rebuilt from its LogData, and Save only becomes
 * enabled after one of those steps. The device and plug-in must come through the two-argument
 * constructor before the form loads.
 */
#region Imports

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MeldaTra.Communication.Contracts;
using MeldaTra.DeviceManager.Contracts;
using MeldaTra.Factory;
using MeldaTra.Factory.Contracts;
using MeldaTra.Persistence.Contracts;
using MeldaTra.Utilities.Format;
using MeldaTra.UI;
using MeldaTra.UI.Binding;
using MeldaTra.UI.Controls.ListView;
using MeldaTra.UI.Template;
using GALSAZA.Device.DC9310.Log;
using GALSAZA.Device.DC9310.Parameter;
using GALSAZA.Device.DC9310.Parameter.DataTyps;
using DC9310Resources = GALSAZA.Device.DC9310.Properties.Resources;

#endregion Imports

namespace GALSAZA.Device.DC9310.UI.Forms
{
    public partial class ErrorLogForm : DialogBaseForm, IBCDDeviceErrorLogForm
    {
        private BCUIBindingDictonary _bindingDictonary;
        /// <summary>
        /// Target device; its serial and communication settings feed every protocol call, the saved
        /// model and the default file name.
        /// </summary>
        private IBCDDevice _device;
        /// <summary>
        /// Supplies communication protocols, file filters, the access check and the rights used by
        /// the clear handler.
        /// </summary>
        private IBCDDevicePlugIn _devicePlugin;
        /// <summary>
        /// Last log read from the device or loaded from file; null until then, which is why Save
        /// starts disabled.
        /// </summary>
        private DC9310LogParameterLOGD _logDataModel;

        public ErrorLogForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The only path that sets the device and plug-in; a form built with the parameterless
        /// constructor throws when it loads.
        /// </summary>
        public ErrorLogForm(IBCDDevice device, IBCDDevicePlugIn plugin)
            : this()
        {
            _device = device;
            _devicePlugin = plugin;
        }

        private void ErrorLogFormLoad(object sender, EventArgs e)
        {
            _bindingDictonary = new BCUIBindingDictonary();

            // Fails at load time rather than on the first button click, since every handler uses
            // both references without checking them.
            if (_device == null)
                throw new NullReferenceException("Device");
            if (_devicePlugin == null)
                throw new NullReferenceException("DevicePlugin");

            this.OkButtonClicked += new EventHandler<System.ComponentModel.CancelEventArgs>(ButtonOKClicked);
            this.CancelButtonClicked += new EventHandler<System.ComponentModel.CancelEventArgs>(ButtonCancelClicked);
            // Clearing the device memory and toggling the interface log are limited to service
            // mode.
            cmdClear.Visible = AppContext.ApplicationSettings.IsService;
            chkLogInterfaceData.Enabled = AppContext.ApplicationSettings.IsService;
            cmdClear.Visible = AppContext.ApplicationSettings.IsService;

            UpdateLanguage();
        }

        public void UpdateLanguage()
        {
            // With no managed entry assembly, the method returns early and the captions set in
            // InitializeComponent stay as they are.
            if (System.Reflection.Assembly.GetEntryAssembly() == null)
                return;

            // Form

            Text = DC9310Resources.ErrorLogMemory;

            // Besonderes

            cmdRead.Text = DC9310Resources.Readout;
            cmdSave.Text = DC9310Resources.Save;
            cmdLoad.Text = DC9310Resources.Load;
            cmdClear.Text = DC9310Resources.DeleteMemory;
            butOk.Text = DC9310Resources.Ok;
            butCancel.Text = DC9310Resources.Quit;

            Time.Text = DC9310Resources.DateTime;
            Code.Text = DC9310Resources.Event;
            Repeatitions.Text = DC9310Resources.Repeatitions;
            Access.Text = DC9310Resources.Access;
            Program.Text = DC9310Resources.MpNo;
        }

        private void ButtonCancelClicked(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Close();
        }

        private void ButtonOKClicked(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Close();
        }

        private void cmdRead_Click(object sender, EventArgs e)
        {
            int numberOfEvents = 0;
            try
            {
                // The using block disposes the protocol on every exit path, including the early
                // returns below.
                using (IBCCCommunicationProtocol protocol = _devicePlugin.GetCommunicationProtocol(_device.CommunicationSettings, (CBCDDeviceBase)_device))
                {
                    // A nonzero result from StartCommunication ends the read silently, leaving the
                    // list and Save unchanged.
                    var errorsStart = protocol.StartCommunication();
                    if (errorsStart != 0)
                        return;

                    //Anzahl der gespeicherten Ereigniss holen
                    if (protocol.SendCommand("LOGL?"))
                    {
                        string read = protocol.Payload;
                        // An unparsable reply leaves numberOfEvents at 0, so the loop below still
                        // requests index 0.
                        int.TryParse(read, out numberOfEvents);

                        //Wenn kein Ereigniss abgelegt ist
                        if (numberOfEvents == 255)
                        {
                            MessageBox.Show(DC9310Resources.ErrorLogNoDataMessage, DC9310Resources.ErrorLogMemory, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                    }

                    //Datenbereich holen
                    _logDataModel = new DC9310LogParameterLOGD();
                    _logDataModel.Info_Date = System.DateTime.Now;
                    _logDataModel.Info_Ident = "erlg9310";
                    _logDataModel.Info_Version_SW = AppContext.Version;
                    _logDataModel.Info_Source = MeldaTra.Parameters.Enums.EBCPParameterSource.Online;
                    _logDataModel.Info_Source_Current = MeldaTra.Parameters.Enums.EBCPParameterSource.Online;
                    _logDataModel.Info_SerialDevice = _device.Serial;
                    _logDataModel.LogData = new List<DC9310LOGData>(numberOfEvents + 1);
                    // Indices run from 0 through numberOfEvents inclusive. For example, a reply of
                    // "3" sends LOGD? 0 to LOGD? 3, so up to four entries. A command that fails is
                    // skipped, so LogData can hold fewer.
                    for (int i = 0; i <= numberOfEvents; i++)
                    {
                        if (protocol.SendCommand(string.Format("LOGD? {0}", i)))
                        {
                            string read = protocol.Payload;
                            DC9310LOGData data = new DC9310LOGData();
                            // The raw reply text is handed to DC9310LOGData through Persistable,
                            // which fills the Time, Code and other values shown in the list.
                            data.Persistable = read;
                            _logDataModel.LogData.Add(data);
                        }
                    }

                    //Ausgabe ins ListView
                    ShowDataInListView(lvLogs, _logDataModel.LogData);
                    cmdSave.Enabled = true;
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Enabled only after a read or load, so _logDataModel is set by the time this runs.
        /// </summary>
        private void cmdSave_Click(object sender, EventArgs e)
        {
            try
            {
                string path = AppContext.ApplicationSettings.DirectoryService;
                // Creates the service directory if it is missing, so it can serve as the dialog's
                // start folder.
                MeldaTra.Utilities.File.CBCUFilePaths.CheckCreateDirectory(path);

                MeldaTra.Persistence.Contracts.ICBCUFileFilterAndExtensions fFilter = _devicePlugin.FileExtensionDictionary[MeldaTra.Persistence.Contracts.EBCUFileTyps.ErrorLogging];
                SaveFileDialog openFileDialog = new SaveFileDialog { Title = DC9310Resources.FileTypeDigiforceErrorlogFileSaveTitle, Filter = fFilter.FileDialogFilter, DefaultExt = fFilter.FileDefaultExt, InitialDirectory = path };
                // The proposed name joins the formatted current time, the serial and the plug-in's
                // extension, for example "<time>_ErrorLog[12345].<ext>".
                openFileDialog.FileName = string.Format("{0}_ErrorLog[{1}].{2}", CBCUFormat.GetFormattedDateTime(System.DateTime.Now), _device.Serial, fFilter.FileDefaultExt);
                DialogResult dlgResult = openFileDialog.ShowDialog();
                if (dlgResult == DialogResult.Cancel)
                    return;

                this.AppContext.GetService<IBCPPersistenceProvider>().Save<DC9310LogParameterLOGD>(openFileDialog.FileName, _logDataModel);
            }
            catch (Exception ex)
            {
                // Unlike the other handlers, this one reports failures to the user.
                MessageBox.Show(ex.Message, DC9310Resources.ErrorLogMemory, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void cmdLoad_Click(object sender, EventArgs e)
        {
            try
            {
                string path = AppContext.ApplicationSettings.DirectoryService;
                MeldaTra.Utilities.File.CBCUFilePaths.CheckCreateDirectory(path);

                MeldaTra.Persistence.Contracts.ICBCUFileFilterAndExtensions fFilter = _devicePlugin.FileExtensionDictionary[MeldaTra.Persistence.Contracts.EBCUFileTyps.ErrorLogging];
                OpenFileDialog openFileDialog = new OpenFileDialog { Title = DC9310Resources.FileTypeDigiforceErrorlogFileOpenTitle, Filter = fFilter.FileDialogFilter, DefaultExt = fFilter.FileDefaultExt, InitialDirectory = path };
                DialogResult dlgResult = openFileDialog.ShowDialog();
                // A cancelled dialog leaves FileName empty, so this check also covers cancel.
                if (openFileDialog.FileName == String.Empty)
                    return;

                MeldaTra.Persistence.Contracts.IBCPPersistenceProvider persistence = GlobalFactory.CurrentAppContext.GetService<IBCPPersistenceProvider>();
                // Replaces the current model, so a later Save writes the loaded data back out.
                _logDataModel = persistence.Load<DC9310LogParameterLOGD>(openFileDialog.FileName);
                ShowDataInListView(lvLogs, _logDataModel.LogData);
                cmdSave.Enabled = true;
            }
            catch { }
        }

        private void cmdClear_Click(object sender, EventArgs e)
        {
            // Three gates come before anything is sent: the plug-in's access check, the
            // RightSendParameter right and a Yes from the user.
            if (!_devicePlugin.ZugriffDigiControlErlaubt(_device))
                return;

            if (!_devicePlugin.AppContext.RightsDict.GetValue("RightSendParameter"))
            {
                MessageBox.Show(string.Format(DC9310Resources.NoRightsToExecuteFunctionMessage, "RightSendParameter", "\n\n"), DC9310Resources.NoRightsToExecuteFunctionTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }

            DialogResult dlgResult = MessageBox.Show(DC9310Resources.ErrorLogDeleteMessage, DC9310Resources.ErrorLogDeleteTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dlgResult != DialogResult.Yes)
                return;

            try
            {
                using (IBCCCommunicationProtocol protocol = _devicePlugin.GetCommunicationProtocol(_device.CommunicationSettings, (CBCDDeviceBase)_device))
                {
                    var errorsStart = protocol.StartCommunication();
                    if (errorsStart != 0)
                        return;

                    // The confirmation appears only when SendCommand reports success.
                    if (protocol.SendCommand("LOGL!"))
                    {
                        MessageBox.Show(DC9310Resources.ErrorLogDeletedMessage, DC9310Resources.ErrorLogDeleteTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            catch
            { }
        }

        private void chkLogInterfaceData_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                using (IBCCCommunicationProtocol protocol = _devicePlugin.GetCommunicationProtocol(_device.CommunicationSettings, (CBCDDeviceBase)_device))
                {
                    var errorsStart = protocol.StartCommunication();
                    if (errorsStart != 0)
                        return;

                    // Checked is also true in the indeterminate state, so both checked and
                    // indeterminate send "1".
                    if (protocol.SendCommand(string.Format("LOGS! {0}", chkLogInterfaceData.Checked ? "1" : "0")))
                    {
                        MessageBox.Show("Einstellung übernommen.", "Schnittstellenlog aktiviert", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Clears the list before adding, so each read or load replaces the rows instead of
        /// appending to them.
        /// </summary>
        private void ShowDataInListView(System.Windows.Forms.ListView listView, List<DC9310LOGData> list)
        {
            listView.Items.Clear();
            listView.Items.AddRange(CreateListViewItemsArray(list));
        }

        private ListViewItem[] CreateListViewItemsArray(List<DC9310LOGData> listLogs)
        {
            // The array is sized to the count and filled in list order. An empty list gives an
            // empty array, and a null list throws on Count.
            ListViewItem[] result = new ListViewItem[listLogs.Count];

            int i = 0;
            foreach (var item in listLogs)
            {
                result[i] = CreateListViewItem(item);
                i++;
            }
            return result;
        }

        private ListViewItem CreateListViewItem(DC9310LOGData ld)
        {
            // The five strings follow the column order: time, event text, repetitions, access text
            // and program number.
            ListViewItem result = new ListViewItem(
                new string[] {
                            ld.Time.ToString(),
                            DC9310ParameterUIPrintDataListFactory.GetLOGDataCodeText(ld.Code),
                            ld.Repetitions.ToString(),
                            DC9310ParameterUIPrintDataListFactory.GetLOGDataAccessText(ld.Access),
                            ld.Access == 4? "-" : ld.Program.ToString()
                            });
            return result;
        }

        private void butHelp_Click(object sender, EventArgs e)
        {
            // Shows a wait cursor while the help content opens; disposing the object at the end of
            // the using block ends that cursor.
            using (new BCURWaitCursor(this, null))
            {
                AppContext.ApplicationSettings.ShowHelpRes(this, "HELP_Dialog_Error_Log");
            }
        }

    }
}
