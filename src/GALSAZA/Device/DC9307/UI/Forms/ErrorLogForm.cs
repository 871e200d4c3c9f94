/*
 * Lets a user read the event log of a connected device, show it in a read-only grid, save it to a
 * file and load it back, and in service mode erase the device log or switch interface logging.
 * Each device action gets its own protocol from the plug-in and starts communication, stopping at
 * once if that reports an error. It then sends text commands and takes each reply from Payload.
 * Reading and loading both replace the shared _logDataModel and rebuild the grid, and only then
 * enable Save, which writes that same model. The form needs the device and plug-in from the
 * two-argument constructor before it loads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Reflection;
using System.Windows.Forms;

using MeldaTra.Communication.Contracts;
using MeldaTra.Communication.Enums;
using MeldaTra.DeviceManager.Contracts;
using MeldaTra.Factory;
using MeldaTra.Persistence.Contracts;
using MeldaTra.Utilities.File;
using MeldaTra.Utilities.Format;

using GALSAZA.Device.DC9307.Log;
using GALSAZA.Device.DC9307.Parameter;
using GALSAZA.Device.DC9307.Parameter.DataTyps;
using GALSAZA.Device.DC9307.Properties;
using Core = MeldaTra;

namespace GALSAZA.Device.DC9307.UI.Forms
{
    /// <summary>
    /// Form, that shows the logged aggregate events
    /// </summary>
    public class ErrorLogForm : Core.UI.Template.DialogBaseForm, IBCDDeviceErrorLogForm
    {
        private Core.UI.Binding.BCUIBindingDictonary _bindingDictonary;
        private IBCDDevice _device;
        private IBCDDevicePlugIn _devicePlugin;        
        /// <summary>
        /// Holds the last read or loaded log. It is null until the first read or load, which is why
        /// Save starts disabled in the designer code.
        /// </summary>
        private DC9307LogParameterLOGD _logDataModel;
        private System.Windows.Forms.Button cmdRead;
        private Core.UI.Controls.ListView.ListViewEx lvLogs;
        private System.Windows.Forms.ColumnHeader Time;
        private System.Windows.Forms.ColumnHeader Code;
        private System.Windows.Forms.ColumnHeader Repeatitions;
        private System.Windows.Forms.ColumnHeader Access;
        private System.Windows.Forms.ColumnHeader Program;
        private System.Windows.Forms.Button cmdSave;
        private System.Windows.Forms.Button cmdLoad;
        private System.Windows.Forms.Button cmdClear;
        private System.Windows.Forms.CheckBox chkLogInterfaceData;
        private System.Windows.Forms.DataGridView dataGridView1;
        /// <summary>
        /// Replaced with a new table on every display, so it always holds only the rows of the
        /// current model.
        /// </summary>
        private DataTable dt = new DataTable();

        #region Construction
        /// <summary>
        /// Default Ctor
        /// </summary>
        public ErrorLogForm()
        {
            this.InitializeComponent();
            

        }

       /// <summary>
        /// Ctor
        /// </summary>
        /// <param name="device"></param>
        /// <param name="plugin"></param>
        public ErrorLogForm(IBCDDevice device, IBCDDevicePlugIn plugin) : this()
        {
            // Both references are checked in the Load handler, so a form built with the default
            // constructor alone throws when shown.
            this._device = device;
            this._devicePlugin = plugin;
        }
        
        /// <summary>
        /// Form_Load
        /// </summary>
        void ErrorLogFormLoad(object sender, EventArgs e)
        {
            this._bindingDictonary = new Core.UI.Binding.BCUIBindingDictonary();

            // A null device or plug-in stops the load with an exception, since every device and
            // file handler dereferences both.
            if (this._device == null)
                throw new NullReferenceException("Device");
            
            if (this._devicePlugin == null)
                throw new NullReferenceException("DevicePlugin");

            // The base form raises these with CancelEventArgs, and both handlers only close the
            // form.
            this.OkButtonClicked += this.ButtonOKClicked;
            this.CancelButtonClicked += this.ButtonCancelClicked;
            
            // Erasing the log and switching interface logging are offered only in service mode.
            // Outside it the checkbox is also disabled, so users cannot toggle it.
            cmdClear.Visible = AppContext.ApplicationSettings.IsService;

            chkLogInterfaceData.Enabled = AppContext.ApplicationSettings.IsService;

            chkLogInterfaceData.Visible = AppContext.ApplicationSettings.IsService;
                        
            this.UpdateLanguage();
        }

        #endregion

        #region Language
        /// <summary>
        /// If the language has been changed, the displayed text should also be changed
        /// </summary>
        /// <remarks>
        /// In the Designer, it goes in a loop since this function is called constantly because here the currently set language is not yet known.
        /// This applies from .NET 4.5
        /// </remarks>
        public void UpdateLanguage()
        {
            if (Assembly.GetEntryAssembly() == null)
                return;

            this.Text = Properties.Resources.ErrorLogMemory;
            this.cmdRead.Text = Properties.Resources.Readout;
            this.cmdSave.Text = Properties.Resources.Save;
            this.cmdLoad.Text = Properties.Resources.Load;
            this.cmdClear.Text = Properties.Resources.DeleteMemory;
            butOk.Text = Properties.Resources.Ok;
            butCancel.Text = Properties.Resources.Quit;

            this.Time.Text = Properties.Resources.DateTime;
            this.Code.Text = Properties.Resources.Event;
            this.Repeatitions.Text = Properties.Resources.Repeatitions;
            this.Access.Text = Properties.Resources.Access;
            this.Program.Text = Properties.Resources.MpNo;
        }
        #endregion

        #region Events
        private void ButtonCancelClicked(object sender, CancelEventArgs e)
        {
            this.Close();
        }

        private void ButtonOKClicked(object sender, CancelEventArgs e)
        {
            this.Close();
        }

        private void cmdRead_Click(object sender, EventArgs e)
        {
            // Stays 0 when the count reply is missing or not a number, and the loop below then
            // asks for entry 0 only.
            int iAnzEntries = 0;

            try
            {
                // The protocol is disposed when the using block ends, so each click opens and
                // closes its own connection.
                using (IBCCCommunicationProtocol protocol = _devicePlugin.GetCommunicationProtocol(_device.CommunicationSettings, (CBCDDeviceBase)_device))
                {
                    EBCCCommunicationErrors error = protocol.StartCommunication();
                    if (error != EBCCCommunicationErrors.None)
                        return;

                    // The reply to LOGL? is taken as the entry count in text form.
                    if (protocol.SendCommand("LOGL?"))
                    {
                        string sAnzEntries = protocol.Payload;
                        int.TryParse(sAnzEntries, out iAnzEntries);

                        // A count of 255 shows the no-data message and returns before a new model
                        // is built, so the previous model and grid stay as they were.
                        if (iAnzEntries == 255)
                        {
                            MessageBox.Show(Resources.ErrorLogNoDataMessage, Resources.ErrorLogMemory, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }
                    }

                    // A new model is stamped with the current time, the fixed identifier, the
                    // application version and the device serial, so it can be saved in the same
                    // form as a loaded file.
                    this._logDataModel = new DC9307LogParameterLOGD();
                    this._logDataModel.Info_Date = DateTime.Now;
                    this._logDataModel.Info_Ident = "erlg9307";
                    this._logDataModel.Info_Version_SW = AppContext.Version;
                    // Both source fields are set to File even for a live device read,
                    // so a saved file carries the same source markers as one loaded from disk.
                    this._logDataModel.Info_Source = Core.Parameters.Enums.EBCPParameterSource.File;
                    this._logDataModel.Info_Source_Current = Core.Parameters.Enums.EBCPParameterSource.File;
                    this._logDataModel.Info_SerialDevice = this._device.Serial;

                    this._logDataModel.LogData = new List<DC9307LOGData>(iAnzEntries + 1);

                    // Indexes run from 0 up to the count inclusive. For a count of 3, LOGD? 0
                    // through LOGD? 3 are sent, giving four entries, which matches the capacity of
                    // count + 1.
                    for (int i = 0; i <= iAnzEntries; i++)
                    {
                        // An entry whose command fails is skipped, so the list can end up with
                        // fewer items than were requested.
                        if (protocol.SendCommand("LOGD? " + i))
                        {
                            string sLogEntry = protocol.Payload;
                            DC9307LOGData log = new DC9307LOGData();
                            // The raw reply text is handed to the entry, whose Time, Code,
                            // Repetitions, Access and Program values the grid later reads.
                            log.Persistable = sLogEntry;
                            this._logDataModel.LogData.Add(log);
                        }
                    }

                    ShowDataInListView(lvLogs, this._logDataModel.LogData);
                    // Save becomes available only once a model exists.
                    cmdSave.Enabled = true;
                }
            }
            catch { }
        }

        private void cmdSave_Click(object sender, EventArgs e)
        {
            try
            {                
                string path = AppContext.ApplicationSettings.DirectoryService;

                // The service directory is created if needed before it is used as the dialog's
                // start folder.
                CBCUFilePaths.CheckCreateDirectory(path);

                ICBCUFileFilterAndExtensions fileFilterAndExtension = _devicePlugin.FileExtensionDictionary[EBCUFileTyps.DigiForceErrLog];
                SaveFileDialog saveFileDialog = new SaveFileDialog();
                saveFileDialog.Title = Resources.FileTypeDigiforceErrorlogFileSaveTitle;
                saveFileDialog.Filter = fileFilterAndExtension.FileDialogFilter;
                saveFileDialog.DefaultExt = fileFilterAndExtension.FileDefaultExt;
                saveFileDialog.InitialDirectory = path;
                // The suggested name is the formatted current time, then _ErrorLog, the serial in
                // brackets and the default extension. For serial 4711 and extension xyz, it ends
                // in _ErrorLog[4711].xyz.
                saveFileDialog.FileName = string.Format("{0}_ErrorLog[{1}].{2}", CBCUFormat.GetFormattedDateTime(DateTime.Now), this._device.Serial, fileFilterAndExtension.FileDefaultExt);

                DialogResult dr = saveFileDialog.ShowDialog();
                if (dr == DialogResult.Cancel)
                    return;

                // Writes the model from the last read or load under the chosen name.
                AppContext.GetService<IBCPPersistenceProvider>().Save(saveFileDialog.FileName, this._logDataModel);
            }
            catch (Exception ex)
            {
                // Any failure from building the dialog to writing the file is shown with its
                // message under the save title.
                MessageBox.Show(ex.Message, Resources.FileTypeDigiforceErrorlogFileSaveTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void cmdLoad_Click(object sender, EventArgs e)
        {
            try
            {                
                string path = AppContext.ApplicationSettings.DirectoryService;
                // The same service directory and plug-in file type as Save are used, so saved
                // files appear in the open dialog.
                CBCUFilePaths.CheckCreateDirectory(path);
                
                ICBCUFileFilterAndExtensions fileFilterAndExtension = _devicePlugin.FileExtensionDictionary[EBCUFileTyps.DigiForceErrLog];

                OpenFileDialog openFileDialog = new OpenFileDialog();
                openFileDialog.Title = Resources.FileTypeDigiforceErrorlogFileOpenTitle;
                openFileDialog.Filter = fileFilterAndExtension.FileDialogFilter;
                openFileDialog.DefaultExt = fileFilterAndExtension.FileDefaultExt;
                openFileDialog.InitialDirectory = path;
                

                DialogResult dr = openFileDialog.ShowDialog();
                if (openFileDialog.FileName == string.Empty)
                    return;

                IBCPPersistenceProvider persistenceProvider = GlobalFactory.CurrentAppContext.GetService<IBCPPersistenceProvider>();
                // Replaces the current model with the file's content, and the grid then shows the
                // file rather than the device.
                this._logDataModel = persistenceProvider.Load<DC9307LogParameterLOGD>(openFileDialog.FileName);

                ShowDataInListView(lvLogs, this._logDataModel.LogData);
                cmdSave.Enabled = true;
            }
            catch
            {
            }
        }

        private void cmdClear_Click(object sender, EventArgs e)
        {
            // Erasing requires the RightSendParameter right. Without it, the right's name and a
            // blank-line separator are filled into the no-rights message.
            if (!_devicePlugin.AppContext.RightsDict.GetValue("RightSendParameter"))
            {
                MessageBox.Show(string.Format(Properties.Resources.NoRightsToExecuteFunctionMessage, "RightSendParameter", "\n\n"), Properties.Resources.NoRightsToExecuteFunctionTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
                        
            // Any answer other than Yes leaves the device untouched.
            DialogResult answer = MessageBox.Show(Resources.ErrorLogDeleteMessage, Resources.ErrorLogDeleteTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (answer != DialogResult.Yes)
                return;

            try
            {
                using (IBCCCommunicationProtocol protocol = _devicePlugin.GetCommunicationProtocol(_device.CommunicationSettings, (CBCDDeviceBase)_device))
                {
                    EBCCCommunicationErrors error = protocol.StartCommunication();
                    if (error != EBCCCommunicationErrors.None)
                        return;

                    // The deleted message appears only if LOGL! succeeds. The model and grid on
                    // screen are left as they are.
                    if (protocol.SendCommand("LOGL!"))
                    {
                        MessageBox.Show(Resources.ErrorLogDeletedMessage, Resources.ErrorLogDeleteTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
            catch
            {
            }
        }

        private void chkLogInterfaceData_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                using (IBCCCommunicationProtocol protocol = _devicePlugin.GetCommunicationProtocol(_device.CommunicationSettings, (CBCDDeviceBase)_device))
                {
                    EBCCCommunicationErrors error = protocol.StartCommunication();
                    if (error != EBCCCommunicationErrors.None)
                        return;

                    // Checked is true in both the checked and indeterminate states, so either
                    // state sends 1 and only unchecked sends 0.
                    if (protocol.SendCommand("LOGS! " + (chkLogInterfaceData.Checked ? "1" : "0")))
                    {
                        MessageBox.Show("Einstellung übernommen.", "Schnittstellenlog aktiviert", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
            catch
            {
            }
        }

        private void ShowDataInListView(ListView listView, List<DC9307LOGData> list)
        {
            // Columns are named from the language resources, so their headers follow the current
            // language at the time of each call.
            dt = new DataTable();
            // Only the time column is typed DateTime, so the grid sorts it by date. The other
            // columns hold text.
            dt.Columns.Add(Resources.DateTime, typeof(DateTime));
            dt.Columns.Add(Resources.Event);
            dt.Columns.Add(Resources.Repeatitions);
            dt.Columns.Add(Resources.Access);
            dt.Columns.Add(Resources.MpNo);

            foreach (DC9307LOGData LOGData in list)
            {
                // Code and Access are turned into display text by the factory. Rows whose Access
                // is 4 show a dash in place of the program number.
                dt.Rows.Add(LOGData.Time,               
                    DC9307ParameterUIPrintDataListFactory.GetLOGDataCodeText(LOGData.Code),
                    LOGData.Repetitions.ToString(),
                    DC9307ParameterUIPrintDataListFactory.GetLOGDataAccessText(LOGData.Access),
                    LOGData.Access == 4 ? "-" : LOGData.Program.ToString()
                   );
            }            

            // Binding the new table replaces the previous rows in the grid.
            dataGridView1.DataSource = dt;
        }
        
        private void butHelp_Click(object sender, EventArgs e)
        {
            // The wait cursor is shown while the help resource opens and is reset when the using
            // block ends.
            using (new Core.UI.BCURWaitCursor(this, null))
            {
                AppContext.ApplicationSettings.ShowHelpRes(this, "HELP_Dialog_Error_Log");
            }
        }
        #endregion

        #region Designer-generated Code

        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit dispose, while the base class disposal
            // runs in every case.
            if ((disposing) && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lvLogs = new MeldaTra.UI.Controls.ListView.ListViewEx();
            this.Time = new System.Windows.Forms.ColumnHeader();
            this.Code = new System.Windows.Forms.ColumnHeader();
            this.Repeatitions = new System.Windows.Forms.ColumnHeader();
            this.Access = new System.Windows.Forms.ColumnHeader();
            this.Program = new System.Windows.Forms.ColumnHeader();
            this.cmdRead = new System.Windows.Forms.Button();
            this.cmdSave = new System.Windows.Forms.Button();
            this.cmdLoad = new System.Windows.Forms.Button();
            this.cmdClear = new System.Windows.Forms.Button();
            this.chkLogInterfaceData = new System.Windows.Forms.CheckBox();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            panButtonHost.SuspendLayout();
            panButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // panButtonHost
            // 
            this.panButtonHost.Controls.Add(this.chkLogInterfaceData);
            this.panButtonHost.Controls.Add(this.cmdClear);
            this.panButtonHost.Controls.Add(this.cmdLoad);
            this.panButtonHost.Controls.Add(this.cmdSave);
            this.panButtonHost.Controls.Add(this.cmdRead);
            this.panButtonHost.Location = new System.Drawing.Point(0, 477);
            this.panButtonHost.Size = new System.Drawing.Size(846, 34);
            this.panButtonHost.Controls.SetChildIndex(this.cmdRead, 0);
            this.panButtonHost.Controls.SetChildIndex(this.cmdSave, 0);
            this.panButtonHost.Controls.SetChildIndex(this.cmdLoad, 0);
            this.panButtonHost.Controls.SetChildIndex(this.cmdClear, 0);
            this.panButtonHost.Controls.SetChildIndex(this.chkLogInterfaceData, 0);
            this.panButtonHost.Controls.SetChildIndex(this.panButtons, 0);
            this.butHelp.Click += new System.EventHandler(this.butHelp_Click);
            this.butCancel.Text = "Beenden";
            this.butOk.Visible = false;
            this.panButtons.Location = new System.Drawing.Point(604, 0);
            // 
            // lvLogs
            // 
            this.lvLogs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvLogs.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.Time,
            this.Code,
            this.Repeatitions,
            this.Access,
            this.Program});
            this.lvLogs.FullRowSelect = true;
            this.lvLogs.Location = new System.Drawing.Point(12, 12);
            this.lvLogs.MultiSelect = false;
            this.lvLogs.Name = "lvLogs";
            this.lvLogs.ShowItemToolTips = true;
            this.lvLogs.Size = new System.Drawing.Size(820, 455);
            this.lvLogs.Sorting = System.Windows.Forms.SortOrder.Descending;
            this.lvLogs.TabIndex = 16;
            this.lvLogs.UseCompatibleStateImageBehavior = false;
            this.lvLogs.View = System.Windows.Forms.View.Details;
            this.lvLogs.Visible = false;
            // 
            // Time
            // 
            this.Time.Text = "Zeit";
            this.Time.Width = 103;
            // 
            // Code
            // 
            this.Code.Text = "Ereignis";
            this.Code.Width = 413;
            // 
            // Repeatitions
            // 
            this.Repeatitions.Text = "Wiederholungen";
            this.Repeatitions.Width = 94;
            // 
            // Access
            // 
            this.Access.Text = "Zugriff";
            this.Access.Width = 100;
            // 
            // Program
            // 
            this.Program.Text = "MP-Nr.";
            this.Program.Width = 50;
            // 
            // cmdRead
            // 
            this.cmdRead.Location = new System.Drawing.Point(12, 6);
            this.cmdRead.Name = "cmdRead";
            this.cmdRead.Size = new System.Drawing.Size(76, 24);
            this.cmdRead.TabIndex = 17;
            this.cmdRead.Text = "Auslesen";
            this.cmdRead.UseVisualStyleBackColor = true;
            this.cmdRead.Click += new System.EventHandler(this.cmdRead_Click);
            // 
            // cmdSave
            // 
            this.cmdSave.Enabled = false;
            this.cmdSave.Location = new System.Drawing.Point(94, 6);
            this.cmdSave.Name = "cmdSave";
            this.cmdSave.Size = new System.Drawing.Size(76, 24);
            this.cmdSave.TabIndex = 18;
            this.cmdSave.Text = "Speichern";
            this.cmdSave.UseVisualStyleBackColor = true;
            this.cmdSave.Click += new System.EventHandler(this.cmdSave_Click);
            // 
            // cmdLoad
            // 
            this.cmdLoad.Location = new System.Drawing.Point(176, 6);
            this.cmdLoad.Name = "cmdLoad";
            this.cmdLoad.Size = new System.Drawing.Size(76, 24);
            this.cmdLoad.TabIndex = 19;
            this.cmdLoad.Text = "Laden";
            this.cmdLoad.UseVisualStyleBackColor = true;
            this.cmdLoad.Click += new System.EventHandler(this.cmdLoad_Click);
            // 
            // cmdClear
            // 
            this.cmdClear.Location = new System.Drawing.Point(439, 6);
            this.cmdClear.Name = "cmdClear";
            this.cmdClear.Size = new System.Drawing.Size(113, 24);
            this.cmdClear.TabIndex = 20;
            this.cmdClear.Text = "Speicher löschen";
            this.cmdClear.UseVisualStyleBackColor = true;
            this.cmdClear.Click += new System.EventHandler(this.cmdClear_Click);
            // 
            // chkLogInterfaceData
            // 
            this.chkLogInterfaceData.AutoSize = true;
            this.chkLogInterfaceData.Checked = true;
            this.chkLogInterfaceData.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this.chkLogInterfaceData.Location = new System.Drawing.Point(286, 11);
            this.chkLogInterfaceData.Name = "chkLogInterfaceData";
            this.chkLogInterfaceData.Size = new System.Drawing.Size(143, 17);
            this.chkLogInterfaceData.TabIndex = 21;
            this.chkLogInterfaceData.Text = "Schnittstellenlog aktiviert";
            this.chkLogInterfaceData.ThreeState = true;
            this.chkLogInterfaceData.UseVisualStyleBackColor = true;
            this.chkLogInterfaceData.Visible = false;
            this.chkLogInterfaceData.CheckedChanged += new System.EventHandler(this.chkLogInterfaceData_CheckedChanged);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dataGridView1.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new System.Drawing.Point(12, 12);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.Size = new System.Drawing.Size(820, 455);
            this.dataGridView1.TabIndex = 18;
            // 
            // ErrorLogForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(846, 511);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.lvLogs);
            this.Name = "ErrorLogForm";
            this.Text = "Auswertung des Fehlerloggers";
            this.Load += new System.EventHandler(this.ErrorLogFormLoad);
            this.Controls.SetChildIndex(this.panButtonHost, 0);
            this.Controls.SetChildIndex(this.lvLogs, 0);
            this.Controls.SetChildIndex(this.dataGridView1, 0);
            panButtonHost.ResumeLayout(false);
            panButtonHost.PerformLayout();
            panButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Lets callers that hold only the interface show the form modally and get its dialog
        /// result.
        /// </summary>
        DialogResult IBCDDeviceErrorLogForm.ShowDialog()
        {
            return this.ShowDialog();
        }
        #endregion
    }
}
