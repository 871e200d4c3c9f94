/*
 * A step-by-step wizard that flashes new firmware onto the device over a USB serial port. The flow
 * runs from a backup prompt, through choosing the flash file, connection instructions and picking
 * a port, to an XModem transfer, then a bootloader notice and an end page. _step holds the current
 * page. butOk_Click and cmdBack_Click move it by one, and ProceedCurrentStep shows that step's
 * group box and decides which buttons are enabled. Port lists are rebuilt by InitInterfacelists on
 * load, on entering the port page and on the refresh button. The transfer runs on the UI thread
 * and keeps the window responsive through Application.DoEvents.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Diagnostics;
using System.Threading;
using System.Reflection;
using System.Windows.Forms;
using MeldaTra.DeviceManager.Contracts;
using MeldaTra.UI.Template;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Persistence.Contracts;
using MeldaTra.UI;
using MeldaTra.Communication;
using MeldaTra.Communication.Protocol;
using MeldaTra.Communication.AvaibleComInterfaces;

namespace GALSAZA.Device.DC2511.UI.Forms
{
    /// <summary>
    /// FirmwareUpdateForm to manage firmwareupdates
    /// </summary>
    public partial class FlashFirmwareForm : DialogBaseForm
    {
        #region members
        /// <summary>
        /// The numeric order of these values is the wizard order. Navigation adds or subtracts one,
        /// and ProceedCurrentStep and butOk_Click compare steps with &gt; and &gt;=, so reordering
        /// or inserting values changes the page sequence.
        /// </summary>
        private enum FlashStep
        {
            BackupNext = 0,
            SelectFlashfile = 1,
            ShowUsb = 2, 
            ShowConnectUsb = 3,
            SelectUsb = 4, 
            Flash = 5,
            ShowBootloader = 6,
            End = 7
        } 

        /// <summary>
        /// Device passed to the constructor; when it is null, the plug-in lookup in the Load
        /// handler is skipped.
        /// </summary>
        IBCDDevice _device = null; 
        /// <summary>
        /// Plug-in for the device type, looked up on load; the backup read and the flash file
        /// dialog's filter both come from it.
        /// </summary>
        IBCDDevicePlugIn _devPlugIn = null;

        // List of software com ports
        private List<CBCNamedSerialPort> _portsUsb         = new List<CBCNamedSerialPort>();
        private List<CBCNamedSerialPort> _portsRs232       = new List<CBCNamedSerialPort>();
        /// <summary>
        /// Full path of the chosen flash file; while it is empty the SelectFlashfile page keeps
        /// Weiter disabled.
        /// </summary>
        private string _flashfile = string.Empty;
        /// <summary>
        /// A new SerialPort is built each time the Flash step is entered; Flash opens and closes
        /// it.
        /// </summary>
        private SerialPort _port = null;

        /// <summary>
        /// The wizard starts on the backup prompt page.
        /// </summary>
        private FlashStep _step = FlashStep.BackupNext;
        /// <summary>
        /// Result of the parameter backup read; it is reset to null whenever the wizard returns to
        /// the BackupNext page.
        /// </summary>
        private IBCPDeviceParameters _deviceParameters    = null;

        #endregion //.............................................

        //=====================================================================================

        #region initialize

        /// <summary>
        /// Konstructor of FirmwareUpdateForm
        /// </summary>
        public FlashFirmwareForm(IBCDDevice device)
        {
            _device = device;

            InitializeComponent();

            // Port detection, texts and the first page are set up in the Load handler, so they run
            // when the form is shown rather than when it is constructed.
            this.Load += new EventHandler(FlashFirmwareForm_Load);
            this.FormClosing += new FormClosingEventHandler(FlashFirmwareForm_FormClosing);

            // no case for push ok button
            this.butOk.DialogResult = System.Windows.Forms.DialogResult.None;
        }

        /// <summary>
        /// Init lists of available serial ports
        /// </summary>
        private void InitInterfacelists()
        {
            // Fresh lists are created and both combo boxes cleared together, so list positions and
            // combo box positions start aligned on every refresh.
            _portsUsb       = new List<CBCNamedSerialPort>();
            _portsRs232     = new List<CBCNamedSerialPort>();

            this.cboPortsUsb.Items.Clear();
            this.cboPortsRs232.Items.Clear();

            // Get list of serial ports
         
            foreach (CBCNamedSerialPort port in CBCAvailableSerialPorts.GetAvailableSerialPorts())
            {
                // Ports flagged as USB go into _portsUsb and cboPortsUsb in the same order, so
                // cboPortsUsb.SelectedIndex indexes _portsUsb directly, as the Flash step relies
                // on.
                if(port.Is93xxUsbPort)
                {
                    _portsUsb.Add(port);
                    this.cboPortsUsb.Items.Add(port.PortFullName);

                    _portsRs232.Add(port);
                }

                _portsRs232.Add(port);
                this.cboPortsRs232.Items.Add(port.PortFullName);
            }

            // Weiter is enabled only if at least one USB port was found.
            this.butOk.Enabled = this.cboPortsUsb.Items.Count > 0;

            // With no USB port, a message is shown and the whole form closes. This also happens
            // when the method is called from the port page or the refresh button, not only on
            // load.
            if (this.cboPortsUsb.Items.Count == 0)
            {
                MessageBox.Show(GALSAZA.Device.DC2511.Properties.Resources.FirmwareUpdateNoSerialInterfacesMessage, GALSAZA.Device.DC2511.Properties.Resources.FirmwareUpdateNoSerialInterfaces, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.Close();
                return;
            }
            // Keeps an existing selection; otherwise the first USB port is selected, so the Flash
            // step has a valid index.
            if (this.cboPortsUsb.Items.Count > 0 && this.cboPortsUsb.SelectedIndex == -1)
            {
                this.cboPortsUsb.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Load handler of form
        /// </summary>
        void FlashFirmwareForm_Load(object sender, EventArgs e)
        {
            // detect existing com ports
            InitInterfacelists();

            // update language dependent texts
            UpdateLanguage();

            if (_device != null)
            {

                IBCDDeviceManager devMg = this.AppContext.GetService<IBCDDeviceManager>();
                _devPlugIn = devMg.GetDevice(_device.DeviceTypeName);

                // Any exception while reading the communication settings is swallowed, so the
                // wizard still opens.
                try
                {
                    if (_device.CommunicationSettings != null)
                    {
                        this.cboPortsUsb.Name = string.Format("{0} {1}", _device.CommunicationSettings.Name, _device.CommunicationSettings.Description);
                    }
                }
                catch { }
            }

            // _step is still BackupNext here, so the backup prompt is the first page shown.
            ProceedCurrentStep();
        }

        #endregion //...............................................

        //=====================================================================================

        #region public protocol functions

        /// <summary>
        /// Update language of language dependent texts
        /// </summary>
        public void UpdateLanguage()
        {
            // Hack: form designer does not work with resources
            if (Assembly.GetEntryAssembly() == null) return;

            // update language dependent texts
            Text = GALSAZA.Device.DC2511.Properties.Resources.FirmwareUpdateTitle;

            // Every designer text is replaced from the resource file here; designer texts remain
            // only when there is no entry assembly.
            this.cmdBack.Text = GALSAZA.Device.DC2511.Properties.Resources.Back;
            
            this.butOk.Text = GALSAZA.Device.DC2511.Properties.Resources.Next;
            this.butCancel.Text = GALSAZA.Device.DC2511.Properties.Resources.Cancel;

            // End
            this.grpEnd.Text = GALSAZA.Device.DC2511.Properties.Resources.FirmwareUpdateEnd;
            this.labEnd.Text = GALSAZA.Device.DC2511.Properties.Resources.FirmwareUpdateText;

            // Firmwareupdating
            this.grpFirmwareUpdating.Text = GALSAZA.Device.DC2511.Properties.Resources.FirmwareUpdateFlashing;
            this.labFirmwareUpdating.Text = GALSAZA.Device.DC2511.Properties.Resources.FirmwareUpdatingDescription;
            this.labDisplayFirmwareAktualisierung.Text = GALSAZA.Device.DC2511.Properties.Resources.HousingOptionDisplayVersion;
            this.labSchaltschrankmodulFirmwareAktualisierung.Text = GALSAZA.Device.DC2511.Properties.Resources.HousingOptionCabinetVersion;
            this.labAktualisierungFirmwareNachBootvorgang.Text = GALSAZA.Device.DC2511.Properties.Resources.RebootAfterFlashingText;

            // Flashing
            this.grpFlashing.Text = GALSAZA.Device.DC2511.Properties.Resources.FirmwareUpdateProgress;
            this.labFlashing.Text = GALSAZA.Device.DC2511.Properties.Resources.FirmwareUpdateProgressDescription;
            this.labFlashProgress.Text = GALSAZA.Device.DC2511.Properties.Resources.FirmwareUpdateProgressNext;

            // Backup Parameter
            this.grpParameterDownload.Text = GALSAZA.Device.DC2511.Properties.Resources.FirmwareUpdateBackupPerformed;
            this.labParameterDownload.Text = GALSAZA.Device.DC2511.Properties.Resources.FirmwareUpdateParameterDownloadDescription;
            this.labParameterDownloadNote.Text = GALSAZA.Device.DC2511.Properties.Resources.FirmwareUpdateParameterDownloadText;

            // Flashfile
            this.grpSelectFlashfile.Text = GALSAZA.Device.DC2511.Properties.Resources.FirmwareUpdateSelectFile;
            this.labSelectFlashfile.Text = GALSAZA.Device.DC2511.Properties.Resources.FirmwareUpdateSelectFileDescription;
            this.cmdSelectFlashfile.Text = GALSAZA.Device.DC2511.Properties.Resources.FirmwareUpdateSelectFileBtn;
            this.labSelectFlashfileTextNext.Text = GALSAZA.Device.DC2511.Properties.Resources.FirmwareUpdateNextText;


            // The same FirmwareUpdateNextText resource is shared by all the "next step" hint
            // labels.
            grpSelectPort.Text = GALSAZA.Device.DC2511.Properties.Resources.FirmwareUpdateSelectInterface;
            labSelectInterface.Text = GALSAZA.Device.DC2511.Properties.Resources.FirmwareUpdateSelectInterfaceDescription;
            cmdUpdateInterfaces.Text = GALSAZA.Device.DC2511.Properties.Resources.FirmwareUpdateUpdateInterface;
            labSelectInterfaceNext.Text = GALSAZA.Device.DC2511.Properties.Resources.FirmwareUpdateNextText;

            // USB connected?
            grpShowConntectUsb.Text = GALSAZA.Device.DC2511.Properties.Resources.FirmwareUpdateInterfaceConnection;
            labCreatePortConnection.Text = GALSAZA.Device.DC2511.Properties.Resources.FirmwareUpdateInterfaceConnectionDescription;
            labCreatePortConnectionNext.Text = GALSAZA.Device.DC2511.Properties.Resources.FirmwareUpdateNextText;

            // Start updating
            grpDisplay.Text = GALSAZA.Device.DC2511.Properties.Resources.HousingOptionDisplayVersion;
            grpBlackBox.Text = GALSAZA.Device.DC2511.Properties.Resources.HousingOptionCabinetVersion;
            grpShowUSB.Text = GALSAZA.Device.DC2511.Properties.Resources.FirmwareUpdateInitUpdate;
            labShowUsbDescription.Text = GALSAZA.Device.DC2511.Properties.Resources.FirmwareUpdateInitUpdateDescription;
            labShowUsbDescriptionBlackbox.Text = GALSAZA.Device.DC2511.Properties.Resources.FirmwareUpdateInitUpdateDescriptionBlackbox;
            labShowUsbNext.Text = GALSAZA.Device.DC2511.Properties.Resources.FirmwareUpdateNextText;
            labUsbInterfaceDisplay1.Text = GALSAZA.Device.DC2511.Properties.Resources.HousingOptionDisplayVersion;
            labUsbInterfaceBlackbox1.Text = GALSAZA.Device.DC2511.Properties.Resources.HousingOptionCabinetVersion;
        }


        /// <summary>
        /// Show Panel of the current step
        /// </summary>
        private bool ProceedCurrentStep()
        {
            // Weiter starts disabled, and each case below enables it only when that page allows
            // moving on. Back is available on every page except the first.
            this.butOk.Enabled = false;
            this.cmdBack.Enabled = _step > FlashStep.BackupNext;

            // set all step controls
            grpParameterDownload.Dock = DockStyle.Fill;
            // All pages fill panPanel at the same place; only their visibility decides which one
            // the user sees.
            this.grpSelectPort.Dock = DockStyle.Fill;
            this.grpShowUSB.Dock = DockStyle.Fill;
            this.grpSelectFlashfile.Dock = DockStyle.Fill;
            this.grpShowConntectUsb.Dock = DockStyle.Fill;
            this.grpFlashing.Dock = DockStyle.Fill;
            this.grpFirmwareUpdating.Dock = DockStyle.Fill;
            this.grpEnd.Dock = DockStyle.Fill;

            // Hide every page first, so exactly one is visible after the switch.
            grpParameterDownload.Visible = false;
            this.grpSelectPort.Visible = false;
            this.grpShowUSB.Visible = false;
            this.grpSelectFlashfile.Visible = false;
            this.grpShowConntectUsb.Visible = false;
            this.grpFlashing.Visible = false;
            this.grpFirmwareUpdating.Visible = false;
            this.grpEnd.Visible = false;

            switch (_step)
            {
                case FlashStep.BackupNext:
                    // Coming back to this page discards any backup read earlier.
                    _deviceParameters = null;

                    grpParameterDownload.Visible = true;
                    this.butOk.Enabled = true;
                    break;

                case FlashStep.SelectFlashfile:
                    // Ready ?
                    this.butOk.Enabled = _flashfile.Length > 0;
                    // The hint label is shown only once a file has been chosen, matching the
                    // Weiter state.
                    this.labSelectFlashfileTextNext.Visible = _flashfile.Length > 0;;

                    grpSelectFlashfile.Visible = true;
                    break;

                case FlashStep.ShowUsb:
                    this.grpShowUSB.Visible = true;
                    this.butOk.Enabled = true;
                    break;

                case FlashStep.ShowConnectUsb:
                    this.grpShowConntectUsb.Visible = true;
                    this.butOk.Enabled = true;
                    break;

                case FlashStep.SelectUsb:
                    // The port list is re-read on entering this page, so adapters plugged in
                    // meanwhile appear. If none is found, the form closes.
                    InitInterfacelists();

                    this.grpSelectPort.Visible = true;
                    this.butOk.Enabled = this.cboPortsUsb.Items.Count > 0;
                    break;

                case FlashStep.Flash:
                    this.prgFlashProgress.Value = 0;
                    // Picks the port from _portsUsb by the combo box index; the port is only
                    // constructed here and is opened inside Flash.
                    _port = new SerialPort(_portsUsb[this.cboPortsUsb.SelectedIndex].PortName);

                    this.labFlashProgress.Text = GALSAZA.Device.DC2511.Properties.Resources.FirmwareUpdateTransmission;
                    this.grpFlashing.Visible = true;

                    // On No the step is moved back by one without rebuilding the page. Example:
                    // _step 5 (Flash) becomes 4 (SelectUsb), so the next Weiter press goes 4 to 5
                    // and asks again.
                    if (MessageBox.Show(GALSAZA.Device.DC2511.Properties.Resources.FirmwareUpdateStart, GALSAZA.Device.DC2511.Properties.Resources.FirmwareUpdateDialog, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    {
                        _step--;
                        this.butOk.Enabled = true;
                    }
                    else
                    {
                        // Back is disabled while Flash runs, because the DoEvents calls inside it
                        // still process button clicks.
                        this.cmdBack.Enabled = false;
                        // Weiter is enabled only when the transfer reports success; after a
                        // failure the user must use Back to try again.
                        this.butOk.Enabled = Flash();
                        this.cmdBack.Enabled = true;

                        if (this.butOk.Enabled)
                        {
                            this.labFlashProgress.Text = GALSAZA.Device.DC2511.Properties.Resources.FirmwareUpdateSucceed;
                            this.labFlashProgress.ForeColor = System.Drawing.Color.Black;
                        }
                        else
                        {
                            this.labFlashProgress.Text = GALSAZA.Device.DC2511.Properties.Resources.FirmwareUpdateNotSucceed;
                            this.labFlashProgress.ForeColor = System.Drawing.Color.Red;
                        }
                    }
                    break;


                case FlashStep.ShowBootloader:
                    this.grpFirmwareUpdating.Visible = true;
                    this.butOk.Enabled = true;
                    break;
                // Weiter stays disabled here; butOk_Click closes the form as soon as this step is
                // reached.
                case FlashStep.End:
                    this.grpEnd.Visible = true;
                    break;
            }
            // The result is always true, and callers in this form ignore it.
            return true;
        }

        /// <summary>
        /// Load flashfile 
        /// </summary>
        private bool SelectFlashfile()
        {
            // If the remembered firmware directory no longer exists, it falls back to the common
            // application data folder.
            if(!Directory.Exists(AppContext.ApplicationSettings.DirectoryFlashFirmware))
            {
                AppContext.ApplicationSettings.DirectoryFlashFirmware = Application.CommonAppDataPath;
            }

            // Filter and default extension come from the plug-in's flash-file entry.
            ICBCUFileFilterAndExtensions fileExtensions = _devPlugIn.FileExtensionDictionary[EBCUFileTyps.FlashFile];
            OpenFileDialog fileDlg = new OpenFileDialog();
            fileDlg.Title = GALSAZA.Device.DC2511.Properties.Resources.FileTypeDigiforceDeviceFlashFileOpenTitle;
            fileDlg.Filter = fileExtensions.FileDialogFilter;
            fileDlg.DefaultExt = fileExtensions.FileDefaultExt;
            fileDlg.InitialDirectory = AppContext.ApplicationSettings.DirectoryFlashFirmware;
            fileDlg.ShowDialog();

            // A cancelled dialog is recognised by FileName staying empty; _flashfile then keeps
            // its previous value.
            if (fileDlg.FileName == string.Empty)
            {
                return false;
            }

            _flashfile = fileDlg.FileName;
            // The chosen file's directory is remembered as the starting folder for the next
            // dialog.
            AppContext.ApplicationSettings.DirectoryFlashFirmware = Path.GetDirectoryName(fileDlg.FileName);
            this.labSelectFlashfile.Text = string.Format("{0}: {1}", GALSAZA.Device.DC2511.Properties.Resources.FirmwareUpdateSelectedFile, _flashfile);

            this.butOk.Enabled = _flashfile.Length > 0;
            this.labSelectFlashfileTextNext.Visible = _flashfile.Length > 0;

            return true;
        }

        /// <summary>
        /// Reads the whole flash file into memory, opens the port and waits for the device's start
        /// character. It then sends the data with XModem. It returns true only when XmodemTransmit
        /// returns 1 or more. Any exception closes an open port and yields false.
        /// </summary>
        private bool Flash()
        {
            try
            {
                // read bin file
                int length;
                FileStream fs = new FileStream(_flashfile, FileMode.Open, FileAccess.Read);

                // Convert.ToInt32 throws for files longer than int.MaxValue bytes; the catch below
                // then turns that into false.
                length = Convert.ToInt32(fs.Length);
                byte[] data = new byte[length];
                fs.Read(data, 0,length);
                
                //now serial port turn on
                //serial port initialize
                _port.BaudRate = 230400;
                // 8 data bits, no parity, one stop bit, no handshake, at the baud rate set just
                // above.
                _port.DataBits = 8;
                _port.Parity = Parity.None;
                _port.StopBits = StopBits.One;
                _port.Handshake = Handshake.None;

                // Both timeouts are 5000 ms and apply to reads and writes made during the
                // transfer.
                _port.ReadTimeout = 5000;//5sec
                _port.WriteTimeout = 5000;//5sec

                //now port open
                _port.Open();

                // get to serial port for bootload
                Stopwatch sw = new Stopwatch();
                sw.Start();
                bool waitForBootFlag = true;
                while (waitForBootFlag)
                {
                    // ReadExisting consumes everything buffered so far; the wait ends once any
                    // chunk contains "C".
                    if (_port.BytesToRead > 0 && _port.ReadExisting().Contains("C"))
                        waitForBootFlag = false;

                    // Every 5 seconds without the character, the user is asked whether to keep
                    // waiting. Yes restarts the stopwatch for another 5 s; No closes the file and
                    // port and returns false.
                    if (sw.ElapsedMilliseconds > 5000)
                    {
                        if (System.Windows.Forms.MessageBox.Show(GALSAZA.Device.DC2511.Properties.Resources.FirmwareUpdateNoDeviceMessage, GALSAZA.Device.DC2511.Properties.Resources.FirmwareUpdateNoDevice, MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.No)
                        {
                            fs.Close();
                            _port.Close();
                            return false;
                        }
                        sw.Restart();
                    }
                    // A short sleep plus DoEvents keeps the window painting while polling on the
                    // UI thread.
                    System.Threading.Thread.Sleep(10);
                    System.Windows.Forms.Application.DoEvents();
                }

                //connection established
                //perform linear update 
                XModem xm = new XModem(_port);
                // Progress events from the transfer update the progress bar and label through
                // xm_ProcessStep.
                xm.ProcessStep += new EventHandler<MeldaTra.Utilities.Events.ECUEventArgs<int>>(xm_ProcessStep);
                int result = xm.XmodemTransmit(data, length);
                fs.Close();

                _port.Close();

                // Only a result of 1 or more counts as success; zero or negative values return
                // false.
                if (result >= 1)
                    return true;
                return false;
            }
            catch 
            {
                if (_port != null && _port.IsOpen)
                    _port.Close();
                return false;
            }
        }

        #endregion //...............................................

        //=====================================================================================

        #region private events

        void xm_ProcessStep(object sender, MeldaTra.Utilities.Events.ECUEventArgs<int> e)
        {
            // e.Value is used directly as the bar value and shown as a percent, so it is expected
            // within the bar's default 0 to 100 range; ProgressBar throws outside its Minimum to
            // Maximum range.
            this.prgFlashProgress.Value = e.Value;
            this.labFlashProgress.Text = string.Format("{0}: {1} %", GALSAZA.Device.DC2511.Properties.Resources.FirmwareUpdateProgress, e.Value);
            Application.DoEvents();
        }

        private void cmdStartDownload_Click(object sender, EventArgs e)
        {
            // Reads the current parameters from the device through the plug-in and keeps them in
            // _deviceParameters.
            _deviceParameters = _devPlugIn.ReadParameterFromDevice(_device, false);
        }

        private void cmdSelectFlashfile_Click(object sender, EventArgs e)
        {
            SelectFlashfile();
        }



        /// <summary>
        /// Advances one step and shows its page. Example: at ShowBootloader (6) a press makes _step
        /// 7 (End), grpEnd is shown, and then the form closes at once.
        /// </summary>
        private void butOk_Click(object sender, EventArgs e)
        {
            _step++;
            ProceedCurrentStep();
            if (_step >= FlashStep.End)
            {
                this.Close();
            }
        }

        void FlashFirmwareForm_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// Back is disabled on the first page by ProceedCurrentStep, so _step does not go below
        /// BackupNext through this handler.
        /// </summary>
        private void cmdBack_Click(object sender, EventArgs e)
        {
            _step--;
            ProceedCurrentStep();
        }

        private void butCancel_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Rescans ports; with none found, InitInterfacelists closes the form.
        /// </summary>
        private void cmdUpdateInterfaces_Click(object sender, EventArgs e)
        {
            InitInterfacelists();
        }

        private void butHelp_Click(object sender, EventArgs e)
        {
            using (new BCURWaitCursor(this))
            {
                // Opens the help entry for this dialog while a wait cursor is shown, using the
                // topic key "HELP_Dialog_Flash_Firmware".
                this.AppContext.ApplicationSettings.ShowHelpRes(this, "HELP_Dialog_Flash_Firmware");
            }
        }

        #endregion //...............................................
    }
}
