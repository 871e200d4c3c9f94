/*
 * Menu and toolbar handlers of the main form for measurement, printing, parameter conversion,
 * service and help functions. Most device handlers follow one path: take the selected device from
 * GetSelectedDevice, check its DeviceTypeName, look up the plug-in from _deviceManager by that
 * name, then run a plug-in operation or open a modal dialog while a BCURWaitCursor is alive.
 * File-based actions such as parameter conversion, the backup editor and protocol printing start
 * from a file dialog instead, and pick the plug-in from the file name or extension.
 * StartMeasurementMode moves itself onto the UI thread when it is called from another thread.
 * Within this file only StartMeasurementMode and PrintProtocol assign _deviceManager; the other
 * handlers use the field as it already stands.
 */
using MeldaTra.DeviceManager.Contracts;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Persistence.Contracts;
using MeldaTra.Reporting.Contracts.Options;
using MeldaTra.UI;
using MeldaTra.Utilities.File;
using MeldaTra.Utilities.Format;
using GALSAZA.Device.DC2511.UI.Forms;
using GALSAZA.Device.DC9307.Device;
using GALSAZA.Device.DC9307.Parameter;
using GALSAZA.Device.DC9310.UI.Forms;
using GALSAZA.Device.DC9311.UI.Forms;
using GALSAZA.DigiControl.Measurement.Reporting;
using GALSAZA.DigiControl.Resources.Properties;
using DigiControl;
using DigiControl.Forms;
using DigiControl.Settings;
using DigiControl.Settings.UserMng;
using DigiControlFavoritesDialog;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace DigiControlUI
{
	/// <summary>
	/// Main form for application
	/// </summary>
	public partial class MainForm : System.Windows.Forms.Form
	{
		#region ####  Private methods  ######################################

		/// <summary>
		/// Loads the default 9307 device parameters from ParamDefault9307.para9307 in the System
		/// folder under the startup path. It then converts a chosen 9306 parameter text file into
		/// them and opens the 9307 plug-in's edit form. It returns without a message if the
		/// defaults fail to load, if no file is chosen, or if the conversion reports failure.
		/// </summary>
		private void OpenDeviceParameterDialogFromFile9306()
		{
			// Laden der Hard- und Softwareeinstellungen (Default Parameter) für Initialisierung
			IBCDDevice @deviceDC9310 = new CBD9307Device();
			IBCPPersistenceProvider iniFile = Program.AppContext.GetService<IBCPPersistenceProvider>();
			string iniFilePath = $"{Application.StartupPath}{@"\System\ParamDefault9307.para9307"}";
			// The persistence provider deserializes the file at this path into device parameters.
			// A null result ends the method before any dialog is shown.
			IBCPDeviceParameters deviceParameters = iniFile.Load<IBCPDeviceParameters>(iniFilePath);
			if(deviceParameters == null)
				return;

			// The edit form at the end comes from the plug-in registered under "9307".
			IBCDDevicePlugIn plugin = this._deviceManager.GetDevice("9307");

			// DirPara receives the dialog's start directory from the registry. If no registry
			// location yields a value it stays null, and the application's parameter directory is
			// used instead.
			object DirPara = null;
			// The newer key stores the parameter directory directly under the value name
			// "Parameter".
			RegistryKey regKeyDigiControl = Registry.CurrentUser.OpenSubKey(@"Software\seldetec\DigiControl\Directories");
			if (regKeyDigiControl != null)
			{
				DirPara = regKeyDigiControl.GetValue("Parameter");
			}
			else // old DigiControl.Directories in DC registry
			{
				// Fallback: the older key's "Settings" value is an INI file path, so the directory
				// is then read from that file's Directories/Parameter entry.
				regKeyDigiControl = Registry.CurrentUser.OpenSubKey(@"Software\seldetec\DigiControl 9306");
				if (regKeyDigiControl != null)
				{
					DirPara = regKeyDigiControl.GetValue("Settings");			// 9306: IINI filename incl path
				}
				// This INI read replaces DirPara only when the old key gave a value. The call
				// passes an empty string as a further argument.
				if (DirPara != null)
					DirPara = Program.AppContext.GetService<IBCPIniProvider>().ReadValue<string>("Directories", "Parameter", "", DirPara.ToString());
			}


			OpenFileDialog fileDialog = new OpenFileDialog();
			fileDialog.DefaultExt = "txt";
			fileDialog.Filter = "DIGIFORCE 9306 Parameter files (*.txt)|*.txt";
			if (DirPara != null)
				fileDialog.InitialDirectory = DirPara.ToString();
			else
			{
				fileDialog.InitialDirectory = Program.AppContext.ApplicationSettings.DirectoryParam;	// 9307
			}

			// The dialog result is not checked. A cancel leaves FileName empty, and the next test
			// catches that.
			fileDialog.ShowDialog();

			if(fileDialog.FileName == string.Empty)
				return;

			// The converter is given the loaded defaults, cast to D9307Parameter, and the chosen
			// file. Only when ConvertParameter returns true does the same parameter object reach
			// the edit form.
			if (!new DC9307ParameterConverter9306((D9307Parameter)deviceParameters, fileDialog.FileName).ConvertParameter())
				return;
			
			plugin.ShowEditParameterForm(deviceParameters, deviceDC9310);
		}

		/// <summary>
		/// Shows the version check dialog modally while the wait cursor object exists.
		/// </summary>
		private void CheckForSoftwareUpdate()
		{
			// The using covers the following if block as its single statement, so the wait cursor
			// is disposed as soon as that block ends. The same shape recurs in the handlers below.
			using (new BCURWaitCursor(this, null))
			if (true)	// encapsulte wait cursor, because of mb_-call later
			{
				frmVersionCheck frmVersionCheck = new frmVersionCheck();
				frmVersionCheck.ShowDialog();
			}
		}

		private void ShowHelpDevicelist()
		{
			using (new BCURWaitCursor(this, null))
			if (true)	// encapsulte wait cursor, because of mb_-call later
			{
				// Help is opened from a resource key; ShowHelpMain makes the same call with the
				// key HELP_File_Main.
				Program.AppContext.ApplicationSettings.ShowHelpRes(this, @"HELP_Dialog_Device_List");
			}
		}

		private void ShowHelpMain()
		{
			using (new BCURWaitCursor(this, null))
			if (true)	// encapsulte wait cursor, because of mb_-call later
			{
				Program.AppContext.ApplicationSettings.ShowHelpRes(this, @"HELP_File_Main");
			}
		}

		/// <summary>
		/// CreateService file
		/// </summary>
		private void CreateServicefile()
		{
			using (new BCURWaitCursor(this, null))
			if (true)	// encapsulte wait cursor, because of mb_-call later
			{
				// While the service file is written, the form's controls and the device list are
				// disabled. Both are enabled again only after CreateServiceFile returns normally.
				this.SetControllsEnabledState(false);
                uctDeviceListMain.Enabled = false;

                var cService = new CServiceFile();
                cService.CreateServiceFile(this);

                uctDeviceListMain.Enabled = true;
                this.SetControllsEnabledState(true);
			}
		}

		/// <summary>Start configuration dialog with remote identification of devices</summary>
		private void OpenRemoteIdentOverviewForm()
		{
			// A temporary User is built from empty name fields and the globally stored current
			// rights value, and is used only to read RightChangeDevicelist. Without that right a
			// message box is shown and the method returns before any wait cursor is created.
			User issuingUser = new User("", "", (UserRights)Program.Settings.AppSettingsGlobal.CurrentUserRights);
			if (!issuingUser.RightChangeDevicelist)
			{
				// The resource message is formatted with the right's name and a double newline as
				// its arguments.
				MessageBox.Show(string.Format(GALSAZA.DigiControl.Resources.Properties.Resources.NoRightsToExecuteFunctionMessage,
					"RightChangeDevicelist", "\n\n"), GALSAZA.DigiControl.Resources.Properties.Resources.NoRightsToExecuteFunctionTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}

			using (new BCURWaitCursor(this, null))
			if (true)	// encapsulte wait cursor, because of mb_-call later
			{
				MeldaTra.Parameters.Contracts.IBCPDeviceList deviceList = Program.Settings.DeviceListController.DeviceList;
                // The overview dialog works on the device list currently held by the settings'
                // device list controller; its dialog result is discarded.
                DigiControl.Settings.UI.RemoteIdentOverview remoteIdentDialog = new DigiControl.Settings.UI.RemoteIdentOverview(deviceList);
				_ = remoteIdentDialog.ShowDialog();
			}
		}

		/// <summary>Standard measurement routine for DigiControl</summary>
		public void StartMeasurementMode(bool isfromSps, bool startGroups)
		{
			// _deviceManager is refreshed from the service container on every call, so handlers
			// that read the field later use this instance.
			_deviceManager = Program.AppContext.GetService<IBCDDeviceManager>();
			List<IBCDDevicePlugIn> supportetDevices = _deviceManager.GetSupportetDevice();

			// The PLC's SM command calls this from the server thread and waits there until the
			// measurement form has set AppContext.MeasurementMode on the UI thread, so the form is
			// started through the message loop and this call returns at once.
			if (InvokeRequired)
			{
				// The two flags are passed unchanged as the Action's arguments. BeginInvoke queues
				// the call and returns without waiting for it.
				BeginInvoke(new Action<bool, bool>(RunMeasurement), isfromSps, startGroups);
				return;
			}

			// On the UI thread RunMeasurement runs synchronously, so this call returns only after
			// it finishes.
			RunMeasurement(isfromSps, startGroups);
		}

		/// <summary>
		/// Gruppenprotokoll drucken
		/// </summary>
		/// <param name="designer">bool</param>
		private bool PrintGroupeProtocol(bool designer)
		{
			bool				ok			= false;
			string				msg			= string.Empty;

			// A multiselect dialog starts in the data directory; the number of selected files
			// decides which Print overload is used.
			OpenFileDialog	fileDialog	= new OpenFileDialog();
			fileDialog.DefaultExt		= "sum";
			fileDialog.Filter			= "Groupe protocol files (*.sum)|*.sum";
			fileDialog.InitialDirectory	= Program.AppContext.ApplicationSettings.DirectoryData;
			fileDialog.Multiselect		= true;
			fileDialog.ShowDialog();

			// A cancelled or empty selection returns false. One file goes to the single-path Print
			// through FileName, and several go to the array overload.
			if(fileDialog.FileNames.Length == 0)
			{
				return false;
			}
			else if (fileDialog.FileNames.Length == 1) 
			{
				GroupeProtocolReport		groupeProtocolReport		= new GroupeProtocolReport();
                groupeProtocolReport.Print(this, designer, fileDialog.FileName);
            }
			else 
			{
				GroupeProtocolReport		groupeProtocolReport		= new GroupeProtocolReport();
				groupeProtocolReport.Print(this, designer, fileDialog.FileNames);
            }

			return ok;
		}


		/// <summary>
		/// Protokol aus Messparameterdatei drucken
		/// </summary>
		/// <param name="designer">bool</param>
		/// <returns>bool</returns>
		private bool PrintProtocol(bool designer)
		{
			bool ok = false;
			OpenFileDialog fileDialog = new OpenFileDialog();

			// The file persistence provider shows a selection dialog for measurement parameter
			// files, with "meas9307" and the laboratory directory as arguments. An empty or null
			// result returns false.
			string meassFile = new GALSAZA.Persistence.File.CBPFilePersistenceProvider().SelectMeasParameterDialog("meas9307", false, 
				Program.AppContext.ApplicationSettings.DirectoryLaboratory, null);
			if(string.IsNullOrEmpty(meassFile))
			{
				return false;
			}

			this._deviceManager = Program.AppContext.GetService<IBCDDeviceManager>();
			List<IBCDDevicePlugIn> supportetDevices = this._deviceManager.GetSupportetDevice();
			IBCPMeasParameters measParameter = null;
			// Each supported plug-in is tried in turn. The first one that accepts the file name
			// and loads parameters whose Info_Ident equals its DeviceName prints the report and
			// ends the method.
			foreach(IBCDDevicePlugIn plugIn in supportetDevices)
			{
				try
				{
					// A plug-in accepts the path when it ends with its DeviceName. Plug-in "9310"
					// also accepts names ending in "bpo", and "9306" also accepts names ending in
					// "txt". For example, "a.meas9307" passes only for "9307". EndsWith is
					// case-sensitive here, so "A.TXT" is not accepted by "9306".
					if(!meassFile.EndsWith(plugIn.DeviceName))
						if(!(plugIn.DeviceName == "9310" && meassFile.EndsWith("bpo")))
							if(!(plugIn.DeviceName == "9306" && meassFile.EndsWith("txt")))
								continue;

					// If the loaded parameters are null or carry a different Info_Ident, the loop
					// moves on to the next plug-in. If no plug-in succeeds, the method returns
					// false.
					measParameter = plugIn.LoadMeasFile(meassFile);

					if(measParameter != null)
					{
						if(measParameter.Info_Ident == plugIn.DeviceName)
						{
							// The plug-in builds the report object, the options carry only the
							// designer flag, and the report service from the container is
							// initialized with this form as owner. The result of Print is returned
							// directly.
							MeldaTra.Reporting.Objects.CBCRReportObject reportObject = plugIn.GetReportObjectForPrint(measParameter);
                            CBCPReportOptions reportOptions = new CBCPReportOptions();
							reportOptions.IsDesign = designer;
							MeldaTra.Reporting.Contracts.IBCRReportMeasProtocol reportMeasProtocol = Program.AppContext.GetService<MeldaTra.Reporting.Contracts.IBCRReportMeasProtocol>();
							reportMeasProtocol.InitializeReport(this, reportObject, reportOptions);
							ok = reportMeasProtocol.Print();
							
							return ok;
						}
					}

				}
				catch(Exception)
				{
					// Exceptions from loading or printing reach the caller unchanged.
					throw;
				}

			}
			return ok;
		}

		/// <summary>
		/// Messdaten-Excel Export
		/// </summary>
		/// <returns>Bool</returns>
		private bool MeasdataExcelExport()
		{
            return true;
		}


		#endregion

        private void mnuInfoShowReadMe_Click(object sender, EventArgs e)
        {
            // Builds the path StartPath\Readme\<resource name>.txt and hands it to FileExecute.
            CBCUFileExecute.FileExecute(string.Format("{0}\\Readme\\{1}.txt", Program.AppContext.CurrentStartAppPath, Resources.ReadMe), false);
        }

        private void mnuEditFavorites_Click(object sender, EventArgs e)
        {
            {
                // After the favorites dialog closes, whatever its result, the favorites in the
                // outlook bar are rebuilt so that edits show up.
                FavoritesDlg dlg = new FavoritesDlg();
                dlg.ShowDialog();

                this.AddFavoritesToOutlookBar();
            }
        }

        private void mnuInfoVersionCheck_Click(object sender, EventArgs e)
        {
            this.CheckForSoftwareUpdate();
        }

        private void mnuSpecialTeds_Click(object sender, EventArgs e)
        {
            // A null device from GetSelectedDevice ends the handler here without a message. Only
            // types "9307" and "9311" pass the check below, and each has its own TEDSForm class.
            IBCDDevice device = GetSelectedDevice(true, true, true);
            if (device != null)
            {
                if (device.DeviceTypeName != "9307" && device.DeviceTypeName != "9311")
                {
                    MessageBox.Show(@"Bitte wählen Sie ein Digiforce 9307 oder Digiforce 9311 aus!", @"Falscher Digiforce Typ");
                    return;
                }

                using (new BCURWaitCursor(this, null))
                if (true) // encapsulte wait cursor, because of mb_-call later
                {
                    // After the type check these two branches cover every remaining case.
                    if (device.DeviceTypeName == "9307")
                    {
                        GALSAZA.Device.DC9307.UI.Forms.TEDSForm frm = new GALSAZA.Device.DC9307.UI.Forms.TEDSForm(device);
                        frm.ShowDialog();
                    }
                    else if (device.DeviceTypeName == "9311")
                    {
                        GALSAZA.Device.DC9311.UI.Forms.TEDSForm frm = new GALSAZA.Device.DC9311.UI.Forms.TEDSForm(device);
                        frm.ShowDialog();
                    }
                }
            }
        }

        private void mnuSpecialSpeisespannungen_Click(object sender, System.EventArgs e)
        {
            IBCDDevice device = GetSelectedDevice(true, true, true);
			if (device != null)
			{
				using (new BCURWaitCursor(this, null))
				if (true)	// encapsulte wait cursor, because of mb_-call later
				{
					// The plug-in for the device's type is passed into the form. Show is
					// non-modal, so the handler and its wait cursor end while the form stays open.
					var plugIn = this._deviceManager.GetDevice(device.DeviceTypeName);
					var form = new Speisespannungen(device, plugIn);
					form.Show();
				}
			}
		}

        /// <summary>
        /// Protokol aus Daten für alle angebundenen Kanäle drucken
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param> 
        private void mnuMeasureUsbStickdata_Click(object sender, System.EventArgs e)
        {
            // Delegates entirely to UsbMeasProtocols.
            UsbMeasProtocols();
        }

        private void mnuEditBackupeditorFromNew_Click(object sender, System.EventArgs e)
        {
            using (new BCURWaitCursor(this, null))
            {
                // The type selection dialog is built with the single entry "2511". Any result
                // other than OK ends the handler.
                DigiControl.Forms.DeviceTypeSelectForm abfrageStandardDevice = new DigiControl.Forms.DeviceTypeSelectForm(new string[] { "2511" });
                abfrageStandardDevice.ShowDialog(this);
                if (abfrageStandardDevice.DialogResult != DialogResult.OK)
                {
                    return;
                }


                string deviceName = abfrageStandardDevice.SelectedDevice;
                IBCDDevicePlugIn plugin = this._deviceManager.GetDevice(deviceName);
                // A device object is created from an empty string and serves as the target. Its
                // configuration version must pass the licence check before any parameters are
                // created.
                IBCDDevice deviceDc = plugin.GetDeviceObject("");
                if (!this._deviceListDeviceContextMenuController.CheckIsConfigVersionLicenced(deviceDc))
                {
                    return;
                }

                IBCPDeviceParameters deviceParameterDc = plugin.GetDeviceParameterObject();
                // The new parameter object is marked with source NEW before the plug-in fills it.
                // CreateNewDeviceParameter may replace both objects through ref, and a false
                // result ends the handler before the editor opens.
                deviceParameterDc.Info_Source_Current = MeldaTra.Parameters.Enums.EBCPParameterSource.NEW;
                if (!plugin.CreateNewDeviceParameter(ref deviceParameterDc, ref deviceDc))
                {
                    return;
                }
                DigiControl.Forms.Backupeditor backupeditorForm = new DigiControl.Forms.Backupeditor(deviceDc, deviceParameterDc);
                backupeditorForm.ShowDialog();
            }
        }

        private void mnuEditBackupeditorFromFile_Click(object sender, System.EventArgs e)
        {
            // Creates the parameter directory if needed so the dialog can start there.
            CBCUFilePaths.CheckCreateDirectory(Program.AppContext.ApplicationSettings.DirectoryParam);
            OpenFileDialog fileDialog = new OpenFileDialog()
            {
                DefaultExt = "*.*",
                InitialDirectory = Program.AppContext.ApplicationSettings.DirectoryParam
            };
            // Only Cancel aborts here; any other dialog result continues.
            if (fileDialog.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }

            string deviceName = "";
            if (File.Exists(fileDialog.FileName))
            {
                // The extension is reduced by GetNumericStr to a device type name. A result of
                // "2511" is refused with a message, because the backup editor is not offered for
                // that type.
                deviceName = Path.GetExtension(fileDialog.FileName);
                deviceName = CBCUFormat.GetNumericStr(deviceName);
                if (deviceName == "2511")
                {
                    MessageBox.Show(Resources.BackupEditorNotAvailableFor2511Text, Resources.BackupEditorNotAvailableFor2511Title, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }

            // The name is still empty when the file does not exist or the extension reduced to
            // nothing. Then only a ".txt" extension, compared in lower case, is accepted and
            // treated as 9310; anything else is reported as unsupported.
            if (deviceName == "")
            {
                if (Path.GetExtension(fileDialog.FileName.ToLower()) == ".txt")
                {
                    //Digiforce 9310
                    deviceName = "9310";
                }
                else
                {
                    MessageBox.Show(Resources.MessageNotSupportedBackupFile, Resources.TitleNotSupportedBackupFile, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

            }

            IBCDDevicePlugIn plugin = this._deviceManager.GetDevice(deviceName);
            IBCDDevice device = plugin.GetDeviceObject("");

            using (new BCURWaitCursor(this, null))
            {
                // The plug-in for the derived type loads the file. A null result is reported as an
                // unsupported backup file, and the editor is not opened.
                IBCPDeviceParameters deviceParameterDc = plugin.LoadDeviceParameterObjectFromFile(fileDialog.FileName);
                if (deviceParameterDc == null)
                {
                    MessageBox.Show(Resources.MessageNotSupportedBackupFile, Resources.TitleNotSupportedBackupFile, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                DigiControl.Forms.Backupeditor backupeditorForm = new DigiControl.Forms.Backupeditor(device, deviceParameterDc);
                backupeditorForm.ShowDialog();
            }
        }

        private void mnuFileParameterFromFile9310old_9311_Click(object sender, System.EventArgs e)
        {
            // Passes true; the handler below passes false.
            // ImportDeviceParameterDialogFromFile9310To9311 decides by this flag.
            ImportDeviceParameterDialogFromFile9310To9311(true);
        }

        private void mnuFileParameterFromFile9310new_9311_Click(object sender, System.EventArgs e)
        {
            ImportDeviceParameterDialogFromFile9310To9311(false);
        }

        private void mnuServiceVerstaerkertest_Click(object sender, System.EventArgs e)
        {
            // Delegates entirely to ShowVerstaerkertestForm.
            this.ShowVerstaerkertestForm();
        }

        private void mnuServiceGrundabgleichLaden_Click(object sender, System.EventArgs e)
        {
            IBCDDevice device = GetSelectedDevice(true, true, true);
            if (device != null)
            {
                using (new BCURWaitCursor(this, null))
                {
                    // No type check is made here. The plug-in registered for the selected device's
                    // type runs GrundabgleichLaden on that device.
                    IBCDDevicePlugIn plugIn = this._deviceManager.GetDevice(device.DeviceTypeName);
                    plugIn.GrundabgleichLaden(device);
                }
            }
        }

        private void mnuServiceDefaultInitialisierung_Click(object sender, System.EventArgs e)
        {
            IBCDDevice device = GetSelectedDevice(true, true, true);
            if (device != null)
            {
                using (new BCURWaitCursor(this, null))
                {
                    // Same pattern as the handler above: no type check, and the plug-in for the
                    // device's type runs DefaultInitialisierung.
                    IBCDDevicePlugIn plugIn = this._deviceManager.GetDevice(device.DeviceTypeName);
                    plugIn.DefaultInitialisierung(device);
                }
            }
        }

        /// <summary>
        /// Fenster zur Anzeige der EULA öffnen
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void mnuInfoShowEula_Click(object sender, System.EventArgs e)
        {
            // Builds the path StartPath\Eula\<resource name>.rtf and hands it to FileExecute.
            CBCUFileExecute.FileExecute(
                string.Format(@"{0}\Eula\{1}.rtf", Program.AppContext.CurrentStartAppPath, Resources.Eula), false);
        }

        private void tsMainDatalogger_Click(object sender, EventArgs e)
        {
            // Delegates entirely to OpenDeviceDataloggerDialogFromSelectedDevice.
            this.OpenDeviceDataloggerDialogFromSelectedDevice();
        }

        private void mnuServiceJustage2311_Click(object sender, System.EventArgs e)
        {
            // Unlike the test handlers, GetSelectedDevice is called here with all three flags
            // false. Only type "2311" gets past the check, and the plug-in's ExecuteJustage does
            // the work.
            var device = this.GetSelectedDevice(false, false, false);
            if (device != null)
            {
                if (device.DeviceTypeName != "2311" && device.DeviceTypeName != "2311")
                {
                    MessageBox.Show(@"Bitte wählen Sie einen RESISTOMATEN 2311 aus!", @"Falscher Gerätetyp");
                    return;
                }

                using (new BCURWaitCursor(this, null))
                {
                    var plugIn = this._deviceManager.GetDevice(device.DeviceTypeName);
                    plugIn.ExecuteJustage(device);
				}
			}
		}

		private void mnuServiceTestMeasurementRanges2511_Click(object sender, EventArgs e)
		{

			IBCDDevice device = GetSelectedDevice(true, true, true);
			if (device != null)
			{
				if (device.DeviceTypeName != "2511" && device.DeviceTypeName != "2511")
				{
					MessageBox.Show(@"Bitte wählen Sie ein Batterietestgerät 2511 aus!", @"Falscher Gerätetyp");
					return;
				}

				using (new BCURWaitCursor(this, null))
				{
					IBCDDevicePlugIn plugin = this._deviceManager.GetDevice(device.DeviceTypeName);		
					// The current parameters are read from the device first, and a null read ends
					// the handler without a dialog. MessbereicheTesten then receives them as a
					// plain object together with the device.
					IBCPDeviceParameters deviceParameter = plugin.ReadParameterFromDevice(device, false);
					if (deviceParameter == null)
						return;
					
                    object deviceParameterObjektDc = deviceParameter;
				    MessbereicheTesten messbereicheTesten = new MessbereicheTesten(deviceParameterObjektDc, device);
					messbereicheTesten.ShowDialog();
				}
			}
		}

		private bool CheckDeviceIsAvailable(IBCDDevice dev, bool showMessage)
		{
			// Passes the error-state check to the plug-in for the device's type and forwards
			// showMessage. dev must not be null, because its DeviceTypeName is read first.
			IBCDDevicePlugIn dplugIn = this._deviceManager.GetDevice(dev.DeviceTypeName);

			return dplugIn.CheckDeviceErrorStateOk(dev, showMessage);
		}

		private void mnuServiceTest2311Tolerancetest_Click(object sender, System.EventArgs e)
		{
            IBCDDevice device = this.GetSelectedDevice(true, true, true);
            if (device != null)
            {
				if (device.DeviceTypeName != "2311" && device.DeviceTypeName != "2311")
                {
                    MessageBox.Show(@"Bitte wählen Sie einen RESISTOMATEN 2311 aus!", @"Falscher Gerätetyp");
                    return;
                }

                using (new BCURWaitCursor(this, null))
                if (true)
                {
					var plugIn = this._deviceManager.GetDevice(device.DeviceTypeName);
					// The device's parameters are read and handed to the 2311 Toleranztest form
					// together with the device. A null read aborts.
					var dpara = plugIn.ReadParameterFromDevice(device, false);
					if(dpara == null)
						return;

					GALSAZA.Device.DC2311.UI.Forms.Toleranztest ttest = new GALSAZA.Device.DC2311.UI.Forms.Toleranztest(device, dpara);
					ttest.ShowDialog();
				}
			}
		}


		private void mnuServiceTest2511Tolerancetest_Click(object sender, System.EventArgs e)
		{
			IBCDDevice device = GetSelectedDevice(true, true, true);
			if (device != null)
			{
				if(device.DeviceTypeName != "2511" && device.DeviceTypeName != "2511")
				{
					MessageBox.Show(@"Bitte wählen Sie ein Batterietestmodul 2511 aus!", @"Falscher Gerätetyp");
					return;
				}

				using (new BCURWaitCursor(this,null))
				{
					IBCDDevicePlugIn plugin = this._deviceManager.GetDevice(device.DeviceTypeName);
					// A null parameter read aborts the handler, while the 2511 tolerance dialog
					// itself is built from the device alone.
					IBCPDeviceParameters deviceParameter = plugin.ReadParameterFromDevice(device, false);
					if(deviceParameter == null)
						return;
					GALSAZA.Device.DC2511.UI.Forms.Toleranztest.Toleranztest dlg = new GALSAZA.Device.DC2511.UI.Forms.Toleranztest.Toleranztest(device);
					dlg.ShowDialog();
				}
			}		
		}

        private void mnuServiceJustage2511_Click(object sender, System.EventArgs e)
        {
            IBCDDevice device = GetSelectedDevice(false, false, false);
            if (device != null)
            {
                if (device.DeviceTypeName != "2511" && device.DeviceTypeName != "2511")
                {
                    MessageBox.Show(@"Bitte wählen Sie ein Batteriemessmodul 2511 aus!", @"Falscher Gerätetyp");
                    return;
                }

                using (new BCURWaitCursor(this, null))
                if (true)
                {
					// Same path as the 2311 Justage handler: the selected device must be type
					// "2511", and the plug-in's ExecuteJustage runs under a wait cursor.
					var plugIn = this._deviceManager.GetDevice(device.DeviceTypeName);
					plugIn.ExecuteJustage(device);
                }
            }
        }

        private void mnuServicePdbJustageAndTest_Click(object sender, System.EventArgs e)
        {
            IBCDDevice device = this.GetSelectedDevice(false, false, false);
            if (device != null)
            {
				if (device.DeviceTypeName != "2311" && device.DeviceTypeName != "2311")
                {
                    MessageBox.Show(@"Bitte wählen Sie einen RESISTOMATEN 2311 aus!", @"Falscher Gerätetyp");
                    return;
                }

                using (new BCURWaitCursor(this, null))
                if (true)
                {
					var plugIn = this._deviceManager.GetDevice(device.DeviceTypeName);
					// After the type check the PDBJustageTest form opens modally, with no device
					// or parameters passed to it.
					var f = new GALSAZA.Device.DC2311.UI.Forms.PDB.PDBJustageTest();
					f.ShowDialog();
				}
			}
        }

        protected override void Dispose(bool disposing)
        {
            // On an explicit dispose the designer's components container is released first. The
            // base Form call then runs in both cases, including when disposing is false.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
