/*
 * A step-by-step wizard dialog that updates device firmware over a serial port. _step holds the
 * current page: butOk_Click adds one, cmdBack_Click subtracts one, and both call
 * ProceedCurrentStep, which hides every group box and shows only the one for that step. The Flash
 * step opens the chosen port and waits for the device to send 'C'. It then sends the whole file
 * through XModem, whose progress events drive the progress bar. The port lists must be filled by
 * InitInterfacelists and a file chosen by SelectFlashfile before the Flash step is reached.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;
using MeldaTra.DeviceManager.Contracts;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Persistence.Contracts;
using MeldaTra.UI;
using MeldaTra.Utilities.Events;
using GALSAZA.Device.DC9307.Properties;
using MeldaTra.Communication.AvaibleComInterfaces;
using MeldaTra.Communication.Protocol;
using MeldaTra.UI.Template;


namespace GALSAZA.Device.DC9307.UI.Forms
{
    public partial class FlashFirmwareForm : DialogBaseForm
    {
        private IBCDDevice _device;
        private IBCDDevicePlugIn _devPlugIn;
        /// <summary>
        /// Kept index-parallel to the items of cboPortsUsb (and _portsRs232 to cboPortsRs232),
        /// because both are filled in the same loop; the Flash step turns a combo SelectedIndex
        /// into a port through these lists.
        /// </summary>
        private List<CBCNamedSerialPort> _portsUsb = new List<CBCNamedSerialPort>();
        private List<CBCNamedSerialPort> _portsRs232 = new List<CBCNamedSerialPort>();
        /// <summary>
        /// Stays empty until a file is picked; while it is empty the SelectFlashfile step keeps
        /// butOk disabled, so the wizard cannot move past it.
        /// </summary>
        private string _flashfile = String.Empty;
        /// <summary>
        /// Created anew each time the Flash step is entered, then configured, opened and closed
        /// inside Flash.
        /// </summary>
        private SerialPort _port;

        /// <summary>
        /// Flashing Steps
        /// </summary>
        private enum FlashStep
        {
            /// <summary>
            /// Member order is the wizard order: the steps move by adding or subtracting one from
            /// _step, and cmdBack is enabled for anything above BackupNext, so reordering or
            /// inserting members changes the sequence.
            /// </summary>
            BackupNext,
            SelectFlashfile,
            ShowUsb,
            ShowConnectUsb,
            SelectUsb,
            Flash,
            ShowBootloader,
            End,
        }
        /// <summary>
        /// Starts at the enum default, BackupNext, so the dialog opens on the backup page.
        /// </summary>
        private FlashStep _step;
        /// <summary>
        /// Filled only by cmdStartDownload_Click and reset to null each time the BackupNext page is
        /// shown.
        /// </summary>
        private IBCPDeviceParameters _deviceParameters = null;


        #region CONTRUCTORS
        public FlashFirmwareForm(IBCDDevice device)
        {
            _device = device;

            InitializeComponent();
            Load += FlashFirmwareForm_Load;
            FormClosing += FlashFirmwareForm_FormClosing;

            // With DialogResult.None the Ok button does not close the modal dialog, so its click
            // can advance the wizard instead.
            butOk.DialogResult = DialogResult.None;
        }

        /// <summary>
        /// Rebuilds both port lists and combos from scratch, so a refresh drops ports that have
        /// gone away. It then enables and selects the radio buttons to match what was found.
        /// </summary>
        private void InitInterfacelists()
        {
            _portsUsb = new List<CBCNamedSerialPort>();
            _portsRs232 = new List<CBCNamedSerialPort>();
            cboPortsUsb.Items.Clear();
            cboPortsRs232.Items.Clear();

            List<CBCNamedSerialPort> comInterfaces = CBCAvailableSerialPorts.GetAvailableSerialPorts();
            foreach (CBCNamedSerialPort p in comInterfaces)
            {
                // A port counts as USB only when it is flagged as a 93xx USB port. The add below
                // is outside this if, so every detected port, USB ones included, also lands in the
                // RS232 list.
                if (p.Is93xxUsbPort)
                {
                    _portsUsb.Add(p);
                    cboPortsUsb.Items.Add(p.PortFullName);
                }
                _portsRs232.Add(p);
                cboPortsRs232.Items.Add(p.PortFullName);
            }

            // Example: two ports, one flagged USB, gives RS232 count 2 and USB count 1, so Ok is
            // enabled. With no ports at all, the user is told and the dialog closes.
            butOk.Enabled = cboPortsUsb.Items.Count > 0 || cboPortsRs232.Items.Count > 0;
            if (!butOk.Enabled)
            {
                MessageBox.Show(Properties.Resources.FirmwareUpdateNoSerialInterfacesMessage,
                    Properties.Resources.FirmwareUpdateNoSerialInterfaces,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Hand);
                Close();
            }
            else
            {
                radRs232.Enabled = cboPortsRs232.Items.Count > 0;
                // Keeps an earlier RS232 choice only while its list is non-empty, and an empty
                // combo gets no default selection because SelectedIndex 0 would be out of range.
                radRs232.Checked = radRs232.Checked && cboPortsRs232.Items.Count > 0;
                if (radRs232.Enabled && cboPortsRs232.SelectedIndex == -1)
                    cboPortsRs232.SelectedIndex = 0;

                radUsb.Enabled = cboPortsUsb.Items.Count > 0;
                radUsb.Checked = radUsb.Checked && cboPortsUsb.Items.Count > 0;
                if (radUsb.Enabled && cboPortsUsb.SelectedIndex == -1)
                    cboPortsUsb.SelectedIndex = 0;

                // Prefers USB unless RS232 was already chosen; without any USB port, RS232 is
                // forced, which is safe here because the early exit above guarantees at least one
                // list has entries.
                if (radUsb.Enabled)
                {
                    if (!radRs232.Checked)
                        radUsb.Checked = true;
                }
                else
                    radRs232.Checked = true;
            }
        }

        private void FlashFirmwareForm_Load(object sender, EventArgs e)
        {
            // Runs before anything else so that, with no ports, the dialog closes before any step
            // page is built.
            InitInterfacelists();
            UpdateLanguage();
            if (_device != null)
            {
                // The plug-in found here is later needed by SelectFlashfile for the file filter
                // and by the backup button to read parameters.
                IBCDDeviceManager devMgr = AppContext.GetService<IBCDDeviceManager>();
                _devPlugIn = devMgr.GetDevice(_device.DeviceTypeName);
                // Any exception while reading the communication settings is swallowed and loading
                // continues.
                try
                {
                    if (_device.CommunicationSettings != null)
                    {
                        cboPortsUsb.Name = String.Format("{0} {1}", _device.CommunicationSettings.Name,
                                                       _device.CommunicationSettings.Description);
                    }
                }
                catch
                {
                }
            }
            // Shows the first page, BackupNext, since _step has not been changed yet.
            ProceedCurrentStep();
        }

        public void UpdateLanguage()
        {
            // Without a managed entry assembly the designer texts are left as they are and no
            // resource lookups are made.
            if (System.Reflection.Assembly.GetEntryAssembly() == null)
                return;

            Text = Resources.FirmwareUpdateTitle;
            cmdBack.Text = Resources.Back;
            butOk.Text = Resources.Next;
            butCancel.Text = Resources.Cancel;
            
            // grpEnd
            grpEnd.Text = Resources.FirmwareUpdateEnd;
            labEnd.Text = Resources.FirmwareUpdateText;
            
            // grpFirmwareUpdating
            grpFirmwareUpdating.Text = Resources.FirmwareUpdateFlashing;
            labFirmwareUpdating.Text = Resources.FirmwareUpdatingDescription;
            
            // grpFlashing
            grpFlashing.Text = Resources.FirmwareUpdateProgress;
            labFlashing.Text = Resources.FirmwareUpdateProgressDescription;
            labFlashProgress.Text = Resources.FirmwareUpdateProgressNext;

            // grpParameterDownload
            grpParameterDownload.Text = Resources.FirmwareUpdateBackupPerformed;
            labParameterDownload.Text = Resources.FirmwareUpdateParameterDownloadDescription;
            labParameterDownloadNote.Text = Resources.FirmwareUpdateParameterDownloadText;
            
            // grpSelectFlashfile
            grpSelectFlashfile.Text = Resources.FirmwareUpdateSelectFile;
            labSelectFlashfile.Text = Resources.FirmwareUpdateSelectFileDescription;
            cmdSelectFlashfile.Text = Resources.FirmwareUpdateSelectFileBtn;
            labSelectFlashfileTextNext.Text = Resources.FirmwareUpdateNextText;
            
            // grpSelectPort
            grpSelectPort.Text = Resources.FirmwareUpdateSelectInterface;
            labSelectInterface.Text = Resources.FirmwareUpdateSelectInterfaceDescription;
            radUsb.Text = Resources.FirmwareUpdateUsb;
            radRs232.Text = Resources.FirmwareUpdateRs232;
            cmdUpdateInterfaces.Text = Resources.FirmwareUpdateUpdateInterface;
            labSelectInterfaceNext.Text = Resources.FirmwareUpdateNextText;

            // grpShowConntectUsb
            grpShowConntectUsb.Text = Resources.FirmwareUpdateInterfaceConnection;
            labCreatePortConnection.Text = Resources.FirmwareUpdateInterfaceConnectionDescription;
            labCreatePortConnectionNext.Text = Resources.FirmwareUpdateNextText;
            
            // grpShowUSB
            grpShowUSB.Text = Resources.FirmwareUpdateInitUpdate;
            labShowUsbDescription.Text = Resources.FirmwareUpdateInitUpdateDescription;
            labShowUsbNext.Text = Resources.FirmwareUpdateNextText;
        }
        #endregion

        #region METHODS
        /// <summary>
        /// Verarbeiten des aktuellen Schrittes
        /// </summary>
        private bool ProceedCurrentStep()
        {
            // Ok starts disabled on every page and each case below re-enables it when that page
            // allows moving on.
            butOk.Enabled = false;
            cmdBack.Enabled = _step > FlashStep.BackupNext;
            // All groups are docked to fill the panel and then hidden, so whichever one the switch
            // makes visible takes up the whole area regardless of its designer position.
            grpParameterDownload.Dock = DockStyle.Fill;
            grpSelectPort.Dock = DockStyle.Fill;
            grpShowUSB.Dock = DockStyle.Fill;
            grpSelectFlashfile.Dock = DockStyle.Fill;
            grpShowConntectUsb.Dock = DockStyle.Fill;
            grpFlashing.Dock = DockStyle.Fill;
            grpFirmwareUpdating.Dock = DockStyle.Fill;
            grpEnd.Dock = DockStyle.Fill;

            grpParameterDownload.Visible = false;
            grpSelectPort.Visible = false;
            grpShowUSB.Visible = false;
            grpSelectFlashfile.Visible = false;
            grpShowConntectUsb.Visible = false;
            grpFlashing.Visible = false;
            grpFirmwareUpdating.Visible = false;
            grpEnd.Visible = false;

            switch (_step)
            {
                #region BackupNext
                case FlashStep.BackupNext:
                    {
                        _deviceParameters = null;
                        grpParameterDownload.Visible = true;
                        butOk.Enabled = true;
                        break;
                    }
                #endregion
                
                #region SelectFlashfile
                case FlashStep.SelectFlashfile:
                    {
                        // Reached again via Back, a file chosen earlier is remembered, so Ok and
                        // the next-step hint are enabled right away.
                        butOk.Enabled = _flashfile.Length > 0;
                        labSelectFlashfileTextNext.Visible = _flashfile.Length > 0;
                        grpSelectFlashfile.Visible = true;
                        break;
                    }
                #endregion

                #region ShowUsb
                case FlashStep.ShowUsb:
                    {
                        grpShowUSB.Visible = true;
                        butOk.Enabled = true;
                        break;
                    }
                #endregion
                
                #region ShowConnectUsb
                case FlashStep.ShowConnectUsb:
                    {
                        grpShowConntectUsb.Visible = true;
                        butOk.Enabled = true;
                        break;
                    }
                #endregion
                
                #region SelectUsb
                case FlashStep.SelectUsb:
                    {
                        grpSelectPort.Visible = true;
                        butOk.Enabled = true;
                        break;
                    }
                #endregion
                
                #region Flash
                case FlashStep.Flash:
                    {
                        prgFlashProgress.Value = 0;
                        if (radRs232.Checked)
                        {
                            // The combo's SelectedIndex indexes the matching list;
                            // InitInterfacelists has already set index 0 for any non-empty list.
                            _port = new SerialPort(_portsRs232[cboPortsRs232.SelectedIndex].PortName);

                        }
                        else
                        {
                            _port = new SerialPort(_portsUsb[cboPortsUsb.SelectedIndex].PortName);
                            
                        }

                        labFlashProgress.Text = Resources.FirmwareUpdateTransmission;
                        grpFlashing.Visible = true;

                        DialogResult dialogResult = MessageBox.Show(Resources.FirmwareUpdateStart, Resources.FirmwareUpdateDialog,
                            MessageBoxButtons.YesNo,
                            MessageBoxIcon.Question);

                        // On No, the step goes back to SelectUsb while the flashing page stays on
                        // screen, so the next Ok enters Flash again and asks anew.
                        if (dialogResult == DialogResult.No)
                        {
                            _step -= 1;
                            butOk.Enabled = true;
                        }
                        else
                        {
                            // Back is blocked only while Flash runs synchronously on this thread;
                            // its progress events pump messages, so the button could otherwise be
                            // clicked mid-transfer.
                            cmdBack.Enabled = false;
                            // Ok is enabled only after a successful transfer; on failure only Back
                            // leads anywhere.
                            butOk.Enabled = Flash();
                            cmdBack.Enabled = true;

                            if (butOk.Enabled)
                            {
                                labFlashProgress.Text = Resources.FirmwareUpdateSucceed;
                                labFlashProgress.ForeColor = System.Drawing.Color.Black;
                            }
                            else
                            {
                                labFlashProgress.Text = Resources.FirmwareUpdateNotSucceed;
                                labFlashProgress.ForeColor = System.Drawing.Color.Red;
                            }
                        }
                        break;
                    }
                #endregion

                #region ShowBootloader
                case FlashStep.ShowBootloader:
                    {
                        grpFirmwareUpdating.Visible = true;
                        butOk.Enabled = true;
                        break;
                    }
                #endregion
                
                #region End
                // Ok stays disabled here; butOk_Click closes the dialog as soon as this step is
                // reached.
                case FlashStep.End:
                    {
                        grpEnd.Visible = true;
                        break;
                    }
                #endregion
            }

            // The result is always true, whatever the step or the flash outcome.
            return true;
        }

        /// <summary>
        /// Neue Flashdatei auswählen
        /// </summary>
        private bool SelectFlashfile()
        {
            // Falls back to the common application data folder when the remembered folder no
            // longer exists, so the dialog never starts in a missing directory.
            if (!Directory.Exists(AppContext.ApplicationSettings.DirectoryFlashFirmware))
                AppContext.ApplicationSettings.DirectoryFlashFirmware = Application.CommonAppDataPath;

            ICBCUFileFilterAndExtensions fileFilter = _devPlugIn.FileExtensionDictionary[EBCUFileTyps.DigiforceDeviceFlashFile];

            OpenFileDialog ofd = new OpenFileDialog
                                     {
                                         Title = Properties.Resources.FileTypeDigiforceDeviceFlashFileOpenTitle,
                                         Filter = fileFilter.FileDialogFilter,
                                         DefaultExt = fileFilter.FileDefaultExt,
                                         InitialDirectory = AppContext.ApplicationSettings.DirectoryFlashFirmware
                                     };

            // The dialog result is not checked; an empty FileName is how a cancel is detected, and
            // it leaves any earlier _flashfile unchanged.
            ofd.ShowDialog();

            if (ofd.FileName == String.Empty)
            {
                return false;
            }
            else
            {
                _flashfile = ofd.FileName;
                // Remembers the folder of the chosen file so the next search starts there.
                AppContext.ApplicationSettings.DirectoryFlashFirmware = Path.GetDirectoryName(ofd.FileName);
                labSelectFlashfile.Text = String.Format("{0}: {1}", Properties.Resources.FirmwareUpdateSelectedFile, _flashfile);
                butOk.Enabled = _flashfile.Length > 0;
                labSelectFlashfileTextNext.Visible = _flashfile.Length > 0;
                return true;
            }
        }

        /// <summary>
        /// Flashen des Geräts.
        /// </summary>
        private bool Flash()
        {
            // Declared outside the try so finally can close the file on every exit path.
            FileStream fs = null;
            try
            {
                fs = new FileStream(_flashfile, FileMode.Open, FileAccess.Read);
                // Loads the whole file into memory; a file longer than Int32.MaxValue makes
                // Convert throw, which the catch below turns into false.
                Int32 len = Convert.ToInt32(fs.Length);
                Byte[] data = new Byte[len];
                fs.Read(data, 0, len);

                // USB runs at twice the RS232 rate (230400 against 115200 baud); both use 8 data
                // bits, no parity, one stop bit, no handshake and 5-second timeouts.
                if (radRs232.Checked)
                    _port.BaudRate = 115200;
                else
                    _port.BaudRate = 230400;
                _port.DataBits = 8;
                _port.Parity = Parity.None;
                _port.StopBits = StopBits.One;
                _port.Handshake = Handshake.None;
                _port.ReadTimeout = 5000;
                _port.WriteTimeout = 5000;
                _port.Open();

                Stopwatch sw = new Stopwatch();
                sw.Start();

                // Polls every 10 ms until the device sends a 'C', which an XMODEM receiver sends
                // to ask for a CRC transfer.
                Boolean waitingForStart = true;
                while (waitingForStart)
                {
                    if (_port.BytesToRead > 0)
                    {
                        String received = _port.ReadExisting();
                        if (received.Contains("C"))
                            waitingForStart = false;
                    }

                    // Nach 5 Sekunden passiert noch nichts:
                    // Handshake erneut auslösen / oder beenden
                    if (sw.ElapsedMilliseconds > 5000)
                    {
                        // After 5 seconds without a 'C', the user is asked whether to keep
                        // waiting; No closes the file and port and reports failure.
                        DialogResult dialogResult = MessageBox.Show(Properties.Resources.FirmwareUpdateNoDeviceMessage, Properties.Resources.FirmwareUpdateNoDevice,
                                   MessageBoxButtons.YesNo,
                                   MessageBoxIcon.Hand);

                        if (dialogResult == DialogResult.No)
                        {
                            fs.Close();
                            _port.Close();
                            return false;
                        }

                        // Yes gives the device another full 5 seconds before asking again.
                        sw.Restart();
                    }

                    // The short sleep avoids a busy loop, and DoEvents keeps the dialog repainting
                    // and answering clicks while this loop holds the UI thread.
                    System.Threading.Thread.Sleep(10); // CPU Zeit geben.
                    Application.DoEvents(); // Dialog responsive halten.
                }

                // The handler is attached before the transmit starts, so the progress bar receives
                // every step of the transfer.
                XModem xm = new XModem(_port);
                xm.ProcessStep += xm_ProcessStep;
                int transmitResult = xm.XmodemTransmit(data, len);
                fs.Close();
                _port.Close();
                // A transmit result of 1 or more counts as success; anything lower is failure.
                if (transmitResult >= 1)
                    return true;
                else
                    return false;
            }
            catch
            {
                // Any exception while opening, reading, configuring or transmitting ends the flash
                // as a failure instead of reaching the caller.
                return false;
            }
            finally
            {
                // Closes the file and port on every exit path, including the early return and
                // exceptions.
                if (fs != null)
                    fs.Close();
                if (_port.IsOpen)
                    _port.Close();
            }
        }

        /// <summary>
        /// Runs on the UI thread during XmodemTransmit, so DoEvents is needed to repaint the bar
        /// and label between blocks.
        /// </summary>
        private void xm_ProcessStep(object sender, ECUEventArgs<Int32> e)
        {
            // The value is put straight into a progress bar with its default 0 to 100 range, and
            // the label shows it as a percent, e.g. 42 gives "…: 42 %".
            this.prgFlashProgress.Value = e.Value;
            this.labFlashProgress.Text = String.Format("{0}: {1} %", Resources.FirmwareUpdateProgress, e.Value);
            Application.DoEvents();
        }
        #endregion

        #region HANDLER
        private void cmdStartDownload_Click(object sender, EventArgs e)
        {
            // Stores the parameters read from the device; leaving and re-entering the BackupNext
            // page clears them again.
            _deviceParameters = _devPlugIn.ReadParameterFromDevice(_device, false);
        }

        private void cmdSelectFlashfile_Click(object sender, EventArgs e)
        {
            SelectFlashfile();
        }

        #endregion

        #region Control Events

        private void butOk_Click(object sender, EventArgs e)
        {
            // Advances first, so the page for the new step is built before the End check below.
            _step += +1;
            ProceedCurrentStep();

            // Reaching End builds the end page and then closes the dialog in the same click.
            if (_step >= FlashStep.End)
                Close();
        }

        private void FlashFirmwareForm_FormClosing(object sender, FormClosingEventArgs e)
        {
        }
        private void cmdBack_Click(object sender, EventArgs e)
        {
            // Moves back one step; cmdBack is disabled on BackupNext, so the step cannot drop
            // below the first member.
            _step += -1;
            ProceedCurrentStep();
        }

        private void butCancel_Click(object sender, EventArgs e)
        {
        }
        #endregion

        /// <summary>
        /// Both radio handlers run the same code and read only radUsb, since toggling either radio
        /// fires CheckedChanged on both; the two combos overlap, so exactly one is shown.
        /// </summary>
        private void radUsb_CheckedChanged(object sender, EventArgs e)
        {
            cboPortsRs232.Visible = !radUsb.Checked;
            cboPortsUsb.Visible = radUsb.Checked;
        }

        private void radRs232_CheckedChanged(object sender, EventArgs e)
        {
            cboPortsRs232.Visible = !radUsb.Checked;
            cboPortsUsb.Visible = radUsb.Checked;
        }

        private void cmdUpdateInterfaces_Click(object sender, EventArgs e)
        {
            InitInterfacelists();
        }

        private void butHelp_Click(object sender, EventArgs e)
        {
            // Shows the wait cursor while the help resource is opened, and restores it when the
            // using block ends.
            using (new BCURWaitCursor(this))
            {
                AppContext.ApplicationSettings.ShowHelpRes(this, "HELP_Dialog_Flash_Firmware");
            }
        }
    }
}
