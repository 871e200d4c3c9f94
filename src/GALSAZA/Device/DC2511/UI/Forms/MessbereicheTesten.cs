/*
 * Runs a repeated test measurement on one channel of a device, shows the readings in text boxes
 * and can append them as rows to a semicolon-separated file. Load restores the form's inputs from
 * SettingsDevice and closing writes them back, together with the window bounds and state. The
 * start button has two roles: its caption tells whether a run is active, and a second click sets
 * StopMeasurement, which the run's wait loop polls. The whole run executes on the UI thread and
 * keeps the form responsive by pumping messages with Application.DoEvents while it waits between
 * measurements.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using MeldaTra.DeviceManager.Contracts;
using MeldaTra.Factory;
using MeldaTra.Factory.Contracts;
using MeldaTra.Reflection;
using MeldaTra.Resources;
using MeldaTra.Utilities.File;
using MeldaTra.Utilities.Format;
using GALSAZA.Device.DC2511.Settings;
using GALSAZA.Device.DC2511.UI.Forms.Controls;
using MeldaTra.UI.Template;
using MeldaTra.UI.Controls;
using System.ComponentModel;
using MeldaTra.Utilities;
using System.Diagnostics;
using System.Threading;


namespace GALSAZA.Device.DC2511.UI.Forms
{
	/// <summary>
	/// Klasse der Zusatzmesungsoberfläche
	/// </summary>
	public class MessbereicheTesten : BaseForm, IBCDDeviceParameterForm
	{
        /// <summary>
        /// View model handed in by the second constructor. It is shown in the property grid and
        /// passed to the parameter user control on load.
        /// </summary>
        private object _viewModelParameter;
        /// <summary>
        /// Prefix for the user-settings keys "&lt;FORM_KEY&gt;_Bounds" and
        /// "&lt;FORM_KEY&gt;_WindowState", which are read in the constructor and written on
        /// closing.
        /// </summary>
        private const string FORM_KEY = "Form_ParameterForm2511MessbereicheTesten";
        private IBCDDevice _device;
        private IBCFAppContext _appContext;
        private IBCDDeviceManager _devman;
        private IBCDDevicePlugIn _devPlugIn;
        /// <summary>
        /// Set by a second click on the start button and polled inside the measurement wait loop.
        /// The finally block of MessungDurchfuehren resets it, so a stop request never carries over
        /// into the next run.
        /// </summary>
        private bool StopMeasurement = false;
        private String sExcelFileName = "";

        /// <summary>
        /// Replaced by the loaded instance in ParameterForm_Load and saved again in
        /// ParameterForm_FormClosing, so closing relies on Load having run first.
        /// </summary>
        private SettingsDevice settings;

        #region Form Stuff

        /// <summary>
        /// Konstruktor
        /// </summary>
        public MessbereicheTesten()
            : base()
		{
			
			InitializeComponent();

            if (AppContext != null)
            {
                // Restores the size and state saved under the same keys that
                // ParameterForm_FormClosing writes.
                AppContext.UserSettings.SettingsDict.SetWindowsSize(String.Format("{0}_Bounds", FORM_KEY), String.Format("{0}_WindowState", FORM_KEY), this);
            }

		}


        /// <summary>
        /// Chains to the default constructor first, so the controls exist and the window size is
        /// restored before the view model and device are stored.
        /// </summary>
        public MessbereicheTesten(object viewModel, IBCDDevice device)
            : this()
        {
            _viewModelParameter = viewModel;
            _device = device;
        }

		private void ParameterForm_Load(object sender, EventArgs e)
        {
		    // Returns early when there is no entry assembly, as when the form is hosted by the
		    // designer, so no device or settings access happens there.
		    if (Assembly.GetEntryAssembly() == null) return;

		    UpdateLanguage();

		    // Binds the parameter control to the same view model and device and hides its channel
		    // tab. The channel is chosen with numChannel on this form instead.
		    this.uctrl2311Param1.Initialize(_viewModelParameter, _device);
            this.uctrl2311Param1.uctrl2311ParamBasicSettingsBase1.tabChannels.Visible = false;


            pgMainModel.SelectedObject = _viewModelParameter;
            pgMainModel.HelpVisible = true;
            // Clears the Rdc and Rac boxes so that only values from a run appear in them.
            txtMeasvaluesRdc.Text = "";
            txtMeasvaluesRac.Text = "";

            settings = new SettingsDevice();
            // LoadSettings returns the settings object that is used from here on; the instance
            // created on the line above only serves to call it.
            settings = settings.LoadSettings();

            numDelay.Value     = (decimal) settings.MeasDelay;
            numInterval.Value  = (decimal) settings.MeasInterval;
            numChannel.Value   = (decimal) settings.MeasChannel;
            chkSaveAsExcel.Checked = settings.MeasSave;
            chkNewFile.Checked = settings.MeasNewFile;

		}

        /// <summary>
        /// Only checks for an entry assembly and does nothing more.
        /// </summary>
        public void UpdateLanguage()
        {
            if (Assembly.GetEntryAssembly() == null) return;
        }

        private void ParameterForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            AppContext.UserSettings.SettingsDict.AddOrUpdateWindowsSize(String.Format("{0}_Bounds", FORM_KEY), this);
            AppContext.UserSettings.SettingsDict.AddOrUpdateValue(String.Format("{0}_WindowState", FORM_KEY), WindowState);

            // The casts truncate the decimal control values, so an interval of 2.7 would be stored
            // as 2.
            settings.MeasDelay      = (int)numDelay.Value;
            settings.MeasInterval   = (int)numInterval.Value;
            settings.MeasChannel    = (int)numChannel.Value;
            settings.MeasSave       = chkSaveAsExcel.Checked;
            settings.MeasNewFile    = chkNewFile.Checked;
            settings.SaveSettings();

	   }

        #endregion

        #region Button cmdStart

        private void cmdStart_Click(object sender, EventArgs e)
        {
            Application.DoEvents();

            // The caption set when a run begins marks it as active. This text must stay identical
            // to the one assigned in MessungDurchfuehren, or a second click would start a nested
            // run instead of stopping.
            if (cmdStart.Text == "Messung stoppen")
            {
                StopMeasurement = true;
                // Disables the button until the running loop sees the flag and the finally block
                // enables it again.
                cmdStart.Enabled = false;
                return;
            }

            StopMeasurement = false;
            MessungDurchfuehren();
        }

        /// <summary>
        /// Performs numRepetitions passes of exactly 10 measurements each and writes one file row
        /// per pass. It returns false on a failed device check, a failed measurement or an
        /// exception, and true when the run completes or is stopped.
        /// </summary>
        private bool MessungDurchfuehren()
        {
            string strRdc = "";
            string strRac = "";
            string strUCell = "";
            string strTemp = "";
            String folder = "";

            try
            {
                cmdStart.Text = "Messung stoppen";
                cmdOpenFile.Enabled = false;
                _appContext = GlobalFactory.CurrentAppContext;
                _devman = _appContext.GetService<IBCDDeviceManager>();
                // The device plug-in is fetched again on every run, through the application
                // context and device manager.
                _devPlugIn = _devman.GetDevice("2511");


                if (chkSaveAsExcel.Checked)
                {
                    // A new file name is only generated when no path exists yet or "Immer neue
                    // Datei" is checked. Otherwise later runs append to the same file.
                    if (txtPathParameter.Text == "" || chkNewFile.Checked == true)
                    {
                        //neuen Dateinamen erzeugen
                        folder = _appContext.ApplicationSettings.DirectoryService + "\\2511 Testmessungen\\";
                        // Stores the folder so the explorer button can open it. The Tag stays null
                        // until a file name has been generated once.
                        cmdPathParamExplorer.Tag = folder;
                        CBCUFilePaths.CheckCreateDirectory(folder);
                        // The file name is built from the current timestamp with milliseconds,
                        // then "_SN", the device serial and ".csv".
                        folder = folder + CBCUFormat.GetFormattedDateTimeWithMs(DateTime.Now) + "_SN" + _device.Serial + ".csv";
                        txtPathParameter.Text = folder;
                    }
                }

                pgrFortschritt.Value = 0;
                // One progress step per single measurement. For example, 3 repetitions give a
                // maximum of 30, and each inner iteration adds 1.
                pgrFortschritt.Maximum = (int)numRepetitions.Value * 10;
                pgrFortschritt.Visible = true;

                //Werte pro Zeile pro Datei (CSV)
                strRdc = "";
                strRac = "";
                strUCell = "";
                strTemp = "";


                //die ganze Messreihe Durchführen
                for (var i = 0; i < numRepetitions.Value; i++)
                {
                    // Messwerte aufaddieren
                    strRdc = "";
                    // The strings are reset for every pass, so the text boxes and each file row
                    // hold only the current pass's 10 values.
                    strRac = "";
                    strUCell = "";
                    strTemp = "";

                    //10 Messungen durchführen
                    for (var j = 0; j < 10; j++)
                    {

                        pgrFortschritt.Value += 1;

                        Stopwatch myWatch = new System.Diagnostics.Stopwatch();
                        // The stopwatch starts before the measurement, so the interval counts from
                        // the start of one measurement to the start of the next.
                        myWatch.Restart();
                        // Either check failing ends the run with false. The finally block still
                        // restores the start button and clears the stop flag.
                        if (!_devPlugIn.CheckDeviceErrorStateOk(_device, true)) return false;
                        if (!_devPlugIn.StartAndWaitForNewMeasurement(_device, 12000, true)) return false;

                        // The channel control is limited to 1 to 5 in the designer, which matches
                        // the five cases here. Each case reads Rdc, Rac and voltage from the
                        // matching Wert1 to Wert5 block.
                        switch (numChannel.Value)
                        {
                            case 1:
                                // The cast requires the plug-in registered as "2511" to be a
                                // CBD2511Pluging. Otherwise an InvalidCastException is caught
                                // below and shown in a message box.
                                strRdc += ((CBD2511Pluging) _devPlugIn).Wert.Wert1.ValueRdc.ToString();
                                strRac += ((CBD2511Pluging) _devPlugIn).Wert.Wert1.ValueRac.ToString();
                                strUCell += ((CBD2511Pluging) _devPlugIn).Wert.Wert1.ValueVoltage.ToString();
                                break;
                            case 2:
                                strRdc += ((CBD2511Pluging) _devPlugIn).Wert.Wert2.ValueRdc.ToString();
                                strRac += ((CBD2511Pluging) _devPlugIn).Wert.Wert2.ValueRac.ToString();
                                strUCell += ((CBD2511Pluging) _devPlugIn).Wert.Wert2.ValueVoltage.ToString();
                                break;
                            case 3:
                                strRdc += ((CBD2511Pluging) _devPlugIn).Wert.Wert3.ValueRdc.ToString();
                                strRac += ((CBD2511Pluging) _devPlugIn).Wert.Wert3.ValueRac.ToString();
                                strUCell += ((CBD2511Pluging) _devPlugIn).Wert.Wert3.ValueVoltage.ToString();
                                break;
                            case 4:
                                strRdc += ((CBD2511Pluging) _devPlugIn).Wert.Wert4.ValueRdc.ToString();
                                strRac += ((CBD2511Pluging) _devPlugIn).Wert.Wert4.ValueRac.ToString();
                                strUCell += ((CBD2511Pluging) _devPlugIn).Wert.Wert4.ValueVoltage.ToString();
                                break;
                            case 5:
                                strRdc += ((CBD2511Pluging) _devPlugIn).Wert.Wert5.ValueRdc.ToString();
                                strRac += ((CBD2511Pluging) _devPlugIn).Wert.Wert5.ValueRac.ToString();
                                strUCell += ((CBD2511Pluging) _devPlugIn).Wert.Wert5.ValueVoltage.ToString();
                                break;
                        }

                        // Temperature is appended for every measurement, whatever channel is
                        // selected.
                        strTemp += ((CBD2511Pluging) _devPlugIn).Temperature.ToString();

                        // A separator goes only between values, so 10 values give 9 tabs. The tabs
                        // are turned into ';' when the row is written.
                        if (j < 9)
                        {
                            strRdc += "\t";
                            strUCell += "\t";
                            strRac += "\t";
                            strTemp += "\t";
                        }

                        // The boxes are refreshed after every single measurement, so they fill up
                        // value by value during a pass.
                        txtMeasvaluesRac.Text = strRac;
                        txtMeasvaluesRdc.Text = strRdc;
                        txtMeasvaluesU.Text   = strUCell;
                        txtMeasvaluesPt100.Text = strTemp;
                
                        do
                        {
                            // Polls every 10 ms and pumps messages, which lets a stop click run
                            // cmdStart_Click. It waits until the interval has passed since the
                            // stopwatch started. Example: with a 2 s interval and a measurement
                            // taking 1.5 s, it waits about 0.5 s more. If the measurement already
                            // took longer than the interval, the loop body still runs once.
                            Thread.Sleep(10);
                            Application.DoEvents();
                            Update();

                            // Stopping returns before the current pass's row is written, so the
                            // file holds only passes that completed all 10 measurements.
                            if (StopMeasurement)
                            {
                                if (chkSaveAsExcel.Checked) cmdOpenFile.Enabled = true;
                                pgrFortschritt.Visible = false;
                                return true;
                            }

                        } while (myWatch.ElapsedMilliseconds < (double)numInterval.Value * 1000 && j < 10);
                    }

                    //schreibt die Datei
                    if (chkSaveAsExcel.Checked)
                    {
                        // The header is written only when the file does not exist yet. It has
                        // "Zeit" followed by 10 columns each for Rac, Rdc, Ucell and Pt100, in
                        // that order, and ends with "\r".
                        if (!File.Exists(txtPathParameter.Text))
                        {
                            String import = "Zeit;";
                            for (int j = 0; j < 10; j++)
                                import += String.Format("{0} {1};", "Rac", (j + 1));
                            File.AppendAllText(txtPathParameter.Text, import);

                            import = "";
                            for (int j = 0; j < 10; j++)
                                import += String.Format("{0} {1};", "Rdc", (j + 1));
                            File.AppendAllText(txtPathParameter.Text, import);

                            import = "";
                            for (int j = 0; j < 10; j++)
                                import += String.Format("{0} {1};", "Ucell", (j + 1));
                            File.AppendAllText(txtPathParameter.Text, import);

                            import = "";
                            for (int j = 0; j < 10; j++)
                                import += String.Format("{0} {1};", "Pt100", (j + 1));
                            import += "\r";
                            File.AppendAllText(txtPathParameter.Text, import);
                        }


                        // Each row is the timestamp and then the Rac, Rdc, Ucell and Pt100 values,
                        // in the same order as the header, terminated by "\r".
                        File.AppendAllText(txtPathParameter.Text, CBCUFormat.GetFormattedDateTimeWithMs(DateTime.Now) + ";");
                        File.AppendAllText(txtPathParameter.Text, strRac.Replace('\t', ';') + ";");
                        File.AppendAllText(txtPathParameter.Text, strRdc.Replace('\t', ';') + ";");
                        File.AppendAllText(txtPathParameter.Text, strUCell.Replace('\t', ';') + ";");
                        File.AppendAllText(txtPathParameter.Text, strTemp.Replace('\t', ';') + ";" + "\r");
                    }

                }

                // The open button becomes active only when saving was selected, because only then
                // does txtPathParameter name a written file.
                if (chkSaveAsExcel.Checked) cmdOpenFile.Enabled = true;
                pgrFortschritt.Visible = false;
                return true;
            }
            catch (Exception ex)
            {
                pgrFortschritt.Visible = false;
                MessageBox.Show(ex.Message);
                return false;
            }
            finally
            {
                // Runs on every exit path, including the early returns and exceptions, so the
                // button always returns to its start state.
                StopMeasurement = false;
                cmdStart.Text = "Messung starten";
                cmdStart.Enabled = true;
            }

        }

        #endregion

        #region Button Copy

        private void cmdCopyRdc_Click(object sender, EventArgs e)
        {
            // Copies the text that is currently shown, which is the tab-separated values of the
            // latest pass, ready to paste into a spreadsheet row.
            Clipboard.SetText(txtMeasvaluesRdc.Text);
        }

        private void cmdCopyRac_Click(object sender, EventArgs e)
        {
            Clipboard.SetText(txtMeasvaluesRac.Text);
        }

        private void cmdCopyUCell_Click(object sender, EventArgs e)
        {
            Clipboard.SetText(txtMeasvaluesU.Text);
        }

        private void cmdCopyPt100_Click(object sender, EventArgs e)
        {
            Clipboard.SetText(txtMeasvaluesPt100.Text);
        }

        #endregion

        #region Checkboxen

        /// <summary>
        /// Wired to the checkbox in InitializeComponent but has no effect.
        /// </summary>
        private void cbAboProgModelNotifyChanged_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void cbAboMainModelNotifyChanged_CheckedChanged_1(object sender, EventArgs e)
        {
        }

        #endregion

        #region save measurements...
        private void cmdPathParamExplorer_Click(object sender, EventArgs e)
        {
            // Does nothing until a run has generated a file name and set the folder into the Tag.
            if (cmdPathParamExplorer.Tag == null) return;
            CBCUFileExecute.CallWindowsExplorer(cmdPathParamExplorer.Tag.ToString());
        }

        private void chkSaveAsExcel_CheckedChanged(object sender, EventArgs e)
        {

        }
        #endregion
        #region Load_File_after_measurement
        private void cmdOpenFile_Click(object sender, EventArgs e)
        {
            // Opens whatever path txtPathParameter holds. The button is enabled only after a run
            // with saving selected.
            CBCUFileExecute.FileExecute(txtPathParameter.Text, false);
        }
        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Container for designer components, released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button cmdSave;
        private System.Windows.Forms.TabControl tabModelDiag;
        private System.Windows.Forms.TabPage tpMainModel;
        private System.Windows.Forms.GroupBox gbDiagMainModel;
        private System.Windows.Forms.PropertyGrid pgMainModel;
        private System.Windows.Forms.CheckBox cbAboMainModelNotifyChanged;
        private System.Windows.Forms.TabPage tpProgModel;
        private System.Windows.Forms.GroupBox gbDiagProgModel;
        private System.Windows.Forms.PropertyGrid pgProgModel;
        private System.Windows.Forms.CheckBox cbAboProgModelNotifyChanged;
        private System.Windows.Forms.CheckBox chkModel;
        public GALSAZA.Device.DC2511.UI.Forms.Controls.uctrl2311Param uctrl2311Param1;
        private System.Windows.Forms.Button cmdStart;
        private MeldaTra.UI.Controls.NumericUpDownEx numInterval;
        private System.Windows.Forms.TextBox txtMeasvaluesRdc;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label labIntervalUnit;
        private System.Windows.Forms.Label labInterval;
        private System.Windows.Forms.Button cmdCopyRdc;
        private System.Windows.Forms.Label labRdcValues;
        private System.Windows.Forms.Label labUCellValues;
        private System.Windows.Forms.Button cmdCopyUCell;
        private System.Windows.Forms.TextBox txtMeasvaluesU;
        private System.Windows.Forms.Label labRacValues;
        private System.Windows.Forms.Button cmdCopyRac;
        private System.Windows.Forms.TextBox txtMeasvaluesRac;
        private System.Windows.Forms.Label labPt100Values;
        private System.Windows.Forms.Button cmdCopyPt100;
        private System.Windows.Forms.TextBox txtMeasvaluesPt100;
        private System.Windows.Forms.Label labChannel;
        private MeldaTra.UI.Controls.NumericUpDownEx numChannel;
        private System.Windows.Forms.TextBox txtPathParameter;
        private System.Windows.Forms.CheckBox chkSaveAsExcel;
        private System.Windows.Forms.Button cmdPathParamExplorer;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labDelay;
        private MeldaTra.UI.Controls.NumericUpDownEx numDelay;
        private System.Windows.Forms.Label labRepetitions;
        private MeldaTra.UI.Controls.NumericUpDownEx numRepetitions;
        private System.Windows.Forms.Button cmdOpenFile;
        private System.Windows.Forms.ProgressBar pgrFortschritt;
        private System.Windows.Forms.CheckBox chkNewFile;

        /// <summary>
        /// Disposes the designer container only on explicit disposal, then hands over to the base
        /// form.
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
        /// Creates and lays out the controls and attaches all event handlers of this form. Here
        /// numChannel is limited to 1–5, numRepetitions starts at 1, and the delay controls are
        /// hidden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MessbereicheTesten));
            this.cmdSave = new System.Windows.Forms.Button();
            this.tabModelDiag = new System.Windows.Forms.TabControl();
            this.tpMainModel = new System.Windows.Forms.TabPage();
            this.gbDiagMainModel = new System.Windows.Forms.GroupBox();
            this.pgMainModel = new System.Windows.Forms.PropertyGrid();
            this.cbAboMainModelNotifyChanged = new System.Windows.Forms.CheckBox();
            this.tpProgModel = new System.Windows.Forms.TabPage();
            this.gbDiagProgModel = new System.Windows.Forms.GroupBox();
            this.pgProgModel = new System.Windows.Forms.PropertyGrid();
            this.cbAboProgModelNotifyChanged = new System.Windows.Forms.CheckBox();
            this.chkModel = new System.Windows.Forms.CheckBox();
            this.cmdStart = new System.Windows.Forms.Button();
            this.numInterval = new MeldaTra.UI.Controls.NumericUpDownEx();
            this.txtMeasvaluesRdc = new System.Windows.Forms.TextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.chkNewFile = new System.Windows.Forms.CheckBox();
            this.pgrFortschritt = new System.Windows.Forms.ProgressBar();
            this.cmdOpenFile = new System.Windows.Forms.Button();
            this.labRepetitions = new System.Windows.Forms.Label();
            this.numRepetitions = new MeldaTra.UI.Controls.NumericUpDownEx();
            this.label1 = new System.Windows.Forms.Label();
            this.labDelay = new System.Windows.Forms.Label();
            this.numDelay = new MeldaTra.UI.Controls.NumericUpDownEx();
            this.cmdPathParamExplorer = new System.Windows.Forms.Button();
            this.txtPathParameter = new System.Windows.Forms.TextBox();
            this.chkSaveAsExcel = new System.Windows.Forms.CheckBox();
            this.labChannel = new System.Windows.Forms.Label();
            this.numChannel = new MeldaTra.UI.Controls.NumericUpDownEx();
            this.labPt100Values = new System.Windows.Forms.Label();
            this.cmdCopyPt100 = new System.Windows.Forms.Button();
            this.txtMeasvaluesPt100 = new System.Windows.Forms.TextBox();
            this.labUCellValues = new System.Windows.Forms.Label();
            this.cmdCopyUCell = new System.Windows.Forms.Button();
            this.txtMeasvaluesU = new System.Windows.Forms.TextBox();
            this.labRacValues = new System.Windows.Forms.Label();
            this.labRdcValues = new System.Windows.Forms.Label();
            this.cmdCopyRac = new System.Windows.Forms.Button();
            this.cmdCopyRdc = new System.Windows.Forms.Button();
            this.labIntervalUnit = new System.Windows.Forms.Label();
            this.labInterval = new System.Windows.Forms.Label();
            this.txtMeasvaluesRac = new System.Windows.Forms.TextBox();
            this.uctrl2311Param1 = new GALSAZA.Device.DC2511.UI.Forms.Controls.uctrl2311Param();
            this.tabModelDiag.SuspendLayout();
            this.tpMainModel.SuspendLayout();
            this.gbDiagMainModel.SuspendLayout();
            this.tpProgModel.SuspendLayout();
            this.gbDiagProgModel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numInterval)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numRepetitions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numChannel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uctrl2311Param1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // cmdSave
            // 
            this.cmdSave.Location = new System.Drawing.Point(0, 0);
            this.cmdSave.Name = "cmdSave";
            this.cmdSave.Size = new System.Drawing.Size(75, 23);
            this.cmdSave.TabIndex = 0;
            // 
            // tabModelDiag
            // 
            this.tabModelDiag.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabModelDiag.Controls.Add(this.tpMainModel);
            this.tabModelDiag.Controls.Add(this.tpProgModel);
            this.tabModelDiag.Location = new System.Drawing.Point(692, 3);
            this.tabModelDiag.Name = "tabModelDiag";
            this.tabModelDiag.SelectedIndex = 0;
            this.tabModelDiag.Size = new System.Drawing.Size(221, 599);
            this.tabModelDiag.TabIndex = 8;
            this.tabModelDiag.Visible = false;
            // 
            // tpMainModel
            // 
            this.tpMainModel.Controls.Add(this.gbDiagMainModel);
            this.tpMainModel.Location = new System.Drawing.Point(4, 22);
            this.tpMainModel.Name = "tpMainModel";
            this.tpMainModel.Padding = new System.Windows.Forms.Padding(3);
            this.tpMainModel.Size = new System.Drawing.Size(213, 573);
            this.tpMainModel.TabIndex = 0;
            this.tpMainModel.Text = "MainModel";
            this.tpMainModel.UseVisualStyleBackColor = true;
            // 
            // gbDiagMainModel
            // 
            this.gbDiagMainModel.Controls.Add(this.pgMainModel);
            this.gbDiagMainModel.Controls.Add(this.cbAboMainModelNotifyChanged);
            this.gbDiagMainModel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbDiagMainModel.Location = new System.Drawing.Point(3, 3);
            this.gbDiagMainModel.Name = "gbDiagMainModel";
            this.gbDiagMainModel.Size = new System.Drawing.Size(207, 567);
            this.gbDiagMainModel.TabIndex = 9;
            this.gbDiagMainModel.TabStop = false;
            // 
            // pgMainModel
            // 
            this.pgMainModel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pgMainModel.HelpVisible = false;
            this.pgMainModel.Location = new System.Drawing.Point(3, 33);
            this.pgMainModel.Name = "pgMainModel";
            this.pgMainModel.Size = new System.Drawing.Size(201, 531);
            this.pgMainModel.TabIndex = 2;
            // 
            // cbAboMainModelNotifyChanged
            // 
            this.cbAboMainModelNotifyChanged.AutoSize = true;
            this.cbAboMainModelNotifyChanged.Dock = System.Windows.Forms.DockStyle.Top;
            this.cbAboMainModelNotifyChanged.Location = new System.Drawing.Point(3, 16);
            this.cbAboMainModelNotifyChanged.Name = "cbAboMainModelNotifyChanged";
            this.cbAboMainModelNotifyChanged.Size = new System.Drawing.Size(201, 17);
            this.cbAboMainModelNotifyChanged.TabIndex = 3;
            this.cbAboMainModelNotifyChanged.Text = "Update on changed";
            this.cbAboMainModelNotifyChanged.UseVisualStyleBackColor = true;
            this.cbAboMainModelNotifyChanged.CheckedChanged += new System.EventHandler(this.cbAboMainModelNotifyChanged_CheckedChanged_1);
            // 
            // tpProgModel
            // 
            this.tpProgModel.Controls.Add(this.gbDiagProgModel);
            this.tpProgModel.Location = new System.Drawing.Point(4, 22);
            this.tpProgModel.Name = "tpProgModel";
            this.tpProgModel.Padding = new System.Windows.Forms.Padding(3);
            this.tpProgModel.Size = new System.Drawing.Size(213, 558);
            this.tpProgModel.TabIndex = 1;
            this.tpProgModel.Text = "ProgModel";
            this.tpProgModel.UseVisualStyleBackColor = true;
            // 
            // gbDiagProgModel
            // 
            this.gbDiagProgModel.Controls.Add(this.pgProgModel);
            this.gbDiagProgModel.Controls.Add(this.cbAboProgModelNotifyChanged);
            this.gbDiagProgModel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbDiagProgModel.Location = new System.Drawing.Point(3, 3);
            this.gbDiagProgModel.Name = "gbDiagProgModel";
            this.gbDiagProgModel.Size = new System.Drawing.Size(207, 552);
            this.gbDiagProgModel.TabIndex = 8;
            this.gbDiagProgModel.TabStop = false;
            // 
            // pgProgModel
            // 
            this.pgProgModel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pgProgModel.HelpVisible = false;
            this.pgProgModel.Location = new System.Drawing.Point(3, 33);
            this.pgProgModel.Name = "pgProgModel";
            this.pgProgModel.Size = new System.Drawing.Size(201, 516);
            this.pgProgModel.TabIndex = 2;
            // 
            // cbAboProgModelNotifyChanged
            // 
            this.cbAboProgModelNotifyChanged.AutoSize = true;
            this.cbAboProgModelNotifyChanged.Dock = System.Windows.Forms.DockStyle.Top;
            this.cbAboProgModelNotifyChanged.Location = new System.Drawing.Point(3, 16);
            this.cbAboProgModelNotifyChanged.Name = "cbAboProgModelNotifyChanged";
            this.cbAboProgModelNotifyChanged.Size = new System.Drawing.Size(201, 17);
            this.cbAboProgModelNotifyChanged.TabIndex = 3;
            this.cbAboProgModelNotifyChanged.Text = "Update on changed";
            this.cbAboProgModelNotifyChanged.UseVisualStyleBackColor = true;
            this.cbAboProgModelNotifyChanged.CheckedChanged += new System.EventHandler(this.cbAboProgModelNotifyChanged_CheckedChanged);
            // 
            // chkModel
            // 
            this.chkModel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkModel.AutoSize = true;
            this.chkModel.Location = new System.Drawing.Point(607, 12);
            this.chkModel.Name = "chkModel";
            this.chkModel.Size = new System.Drawing.Size(55, 17);
            this.chkModel.TabIndex = 9;
            this.chkModel.Text = "Model";
            this.chkModel.UseVisualStyleBackColor = true;
            this.chkModel.Visible = false;
            // 
            // cmdStart
            // 
            this.cmdStart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdStart.Location = new System.Drawing.Point(631, 31);
            this.cmdStart.Name = "cmdStart";
            this.cmdStart.Size = new System.Drawing.Size(126, 25);
            this.cmdStart.TabIndex = 26;
            this.cmdStart.Text = "Messung starten";
            this.cmdStart.UseVisualStyleBackColor = true;
            this.cmdStart.Click += new System.EventHandler(this.cmdStart_Click);
            // 
            // numInterval
            // 
            this.numInterval.DisableMousewheelScrolling = true;
            this.numInterval.FloatValue = 1F;
            this.numInterval.IntValue = 1;
            this.numInterval.Location = new System.Drawing.Point(93, 30);
            this.numInterval.Maximum = new decimal(new int[] {
            1410065407,
            2,
            0,
            0});
            this.numInterval.Name = "numInterval";
            this.numInterval.Size = new System.Drawing.Size(67, 20);
            this.numInterval.TabIndex = 25;
            this.numInterval.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // txtMeasvaluesRdc
            // 
            this.txtMeasvaluesRdc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMeasvaluesRdc.Location = new System.Drawing.Point(93, 102);
            this.txtMeasvaluesRdc.Name = "txtMeasvaluesRdc";
            this.txtMeasvaluesRdc.Size = new System.Drawing.Size(532, 20);
            this.txtMeasvaluesRdc.TabIndex = 27;
            this.txtMeasvaluesRdc.Text = "asdf\tasdf\tgh\tsdgf\thdgfh\tdhh";
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.Controls.Add(this.chkNewFile);
            this.panel2.Controls.Add(this.pgrFortschritt);
            this.panel2.Controls.Add(this.cmdOpenFile);
            this.panel2.Controls.Add(this.labRepetitions);
            this.panel2.Controls.Add(this.numRepetitions);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.labDelay);
            this.panel2.Controls.Add(this.numDelay);
            this.panel2.Controls.Add(this.cmdPathParamExplorer);
            this.panel2.Controls.Add(this.txtPathParameter);
            this.panel2.Controls.Add(this.chkSaveAsExcel);
            this.panel2.Controls.Add(this.labChannel);
            this.panel2.Controls.Add(this.numChannel);
            this.panel2.Controls.Add(this.labPt100Values);
            this.panel2.Controls.Add(this.cmdCopyPt100);
            this.panel2.Controls.Add(this.txtMeasvaluesPt100);
            this.panel2.Controls.Add(this.labUCellValues);
            this.panel2.Controls.Add(this.cmdCopyUCell);
            this.panel2.Controls.Add(this.txtMeasvaluesU);
            this.panel2.Controls.Add(this.labRacValues);
            this.panel2.Controls.Add(this.labRdcValues);
            this.panel2.Controls.Add(this.cmdCopyRac);
            this.panel2.Controls.Add(this.cmdCopyRdc);
            this.panel2.Controls.Add(this.labIntervalUnit);
            this.panel2.Controls.Add(this.labInterval);
            this.panel2.Controls.Add(this.numInterval);
            this.panel2.Controls.Add(this.cmdStart);
            this.panel2.Controls.Add(this.txtMeasvaluesRac);
            this.panel2.Controls.Add(this.txtMeasvaluesRdc);
            this.panel2.Location = new System.Drawing.Point(18, 301);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(882, 288);
            this.panel2.TabIndex = 30;
            // 
            // chkNewFile
            // 
            this.chkNewFile.Location = new System.Drawing.Point(8, 233);
            this.chkNewFile.Name = "chkNewFile";
            this.chkNewFile.Size = new System.Drawing.Size(79, 35);
            this.chkNewFile.TabIndex = 54;
            this.chkNewFile.Text = "Immer neue Datei";
            this.chkNewFile.UseVisualStyleBackColor = true;
            // 
            // pgrFortschritt
            // 
            this.pgrFortschritt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pgrFortschritt.Location = new System.Drawing.Point(769, 39);
            this.pgrFortschritt.Name = "pgrFortschritt";
            this.pgrFortschritt.Size = new System.Drawing.Size(102, 10);
            this.pgrFortschritt.TabIndex = 53;
            this.pgrFortschritt.Visible = false;
            // 
            // cmdOpenFile
            // 
            this.cmdOpenFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdOpenFile.Enabled = false;
            this.cmdOpenFile.Location = new System.Drawing.Point(680, 210);
            this.cmdOpenFile.Name = "cmdOpenFile";
            this.cmdOpenFile.Size = new System.Drawing.Size(126, 25);
            this.cmdOpenFile.TabIndex = 52;
            this.cmdOpenFile.Text = "Datei öffnen...";
            this.cmdOpenFile.UseVisualStyleBackColor = true;
            this.cmdOpenFile.Click += new System.EventHandler(this.cmdOpenFile_Click);
            // 
            // labRepetitions
            // 
            this.labRepetitions.AutoSize = true;
            this.labRepetitions.Location = new System.Drawing.Point(357, 34);
            this.labRepetitions.Name = "labRepetitions";
            this.labRepetitions.Size = new System.Drawing.Size(62, 13);
            this.labRepetitions.TabIndex = 51;
            this.labRepetitions.Text = "Durchläufe:";
            // 
            // numRepetitions
            // 
            this.numRepetitions.DisableMousewheelScrolling = true;
            this.numRepetitions.FloatValue = 1F;
            this.numRepetitions.IntValue = 1;
            this.numRepetitions.Location = new System.Drawing.Point(425, 31);
            this.numRepetitions.Maximum = new decimal(new int[] {
            1410065407,
            2,
            0,
            0});
            this.numRepetitions.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numRepetitions.Name = "numRepetitions";
            this.numRepetitions.Size = new System.Drawing.Size(67, 20);
            this.numRepetitions.TabIndex = 50;
            this.numRepetitions.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(861, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(12, 13);
            this.label1.TabIndex = 49;
            this.label1.Text = "s";
            this.label1.Visible = false;
            // 
            // labDelay
            // 
            this.labDelay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labDelay.AutoSize = true;
            this.labDelay.Location = new System.Drawing.Point(751, 6);
            this.labDelay.Name = "labDelay";
            this.labDelay.Size = new System.Drawing.Size(37, 13);
            this.labDelay.TabIndex = 48;
            this.labDelay.Text = "Delay:";
            this.labDelay.Visible = false;
            // 
            // numDelay
            // 
            this.numDelay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numDelay.DisableMousewheelScrolling = true;
            this.numDelay.FloatValue = 1F;
            this.numDelay.IntValue = 1;
            this.numDelay.Location = new System.Drawing.Point(791, 3);
            this.numDelay.Maximum = new decimal(new int[] {
            1410065407,
            2,
            0,
            0});
            this.numDelay.Name = "numDelay";
            this.numDelay.Size = new System.Drawing.Size(67, 20);
            this.numDelay.TabIndex = 47;
            this.numDelay.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numDelay.Visible = false;
            // 
            // cmdPathParamExplorer
            // 
            this.cmdPathParamExplorer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdPathParamExplorer.Image = ((System.Drawing.Image)(resources.GetObject("cmdPathParamExplorer.Image")));
            this.cmdPathParamExplorer.Location = new System.Drawing.Point(631, 210);
            this.cmdPathParamExplorer.Name = "cmdPathParamExplorer";
            this.cmdPathParamExplorer.Size = new System.Drawing.Size(32, 24);
            this.cmdPathParamExplorer.TabIndex = 46;
            this.cmdPathParamExplorer.Click += new System.EventHandler(this.cmdPathParamExplorer_Click);
            // 
            // txtPathParameter
            // 
            this.txtPathParameter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPathParameter.Enabled = false;
            this.txtPathParameter.Location = new System.Drawing.Point(93, 213);
            this.txtPathParameter.Multiline = true;
            this.txtPathParameter.Name = "txtPathParameter";
            this.txtPathParameter.Size = new System.Drawing.Size(532, 40);
            this.txtPathParameter.TabIndex = 44;
            // 
            // chkSaveAsExcel
            // 
            this.chkSaveAsExcel.AutoSize = true;
            this.chkSaveAsExcel.Location = new System.Drawing.Point(8, 210);
            this.chkSaveAsExcel.Name = "chkSaveAsExcel";
            this.chkSaveAsExcel.Size = new System.Drawing.Size(74, 17);
            this.chkSaveAsExcel.TabIndex = 43;
            this.chkSaveAsExcel.Text = "Speichern";
            this.chkSaveAsExcel.UseVisualStyleBackColor = true;
            this.chkSaveAsExcel.CheckedChanged += new System.EventHandler(this.chkSaveAsExcel_CheckedChanged);
            // 
            // labChannel
            // 
            this.labChannel.AutoSize = true;
            this.labChannel.Location = new System.Drawing.Point(192, 34);
            this.labChannel.Name = "labChannel";
            this.labChannel.Size = new System.Drawing.Size(61, 13);
            this.labChannel.TabIndex = 42;
            this.labChannel.Text = "Messkanal:";
            // 
            // numChannel
            // 
            this.numChannel.DisableMousewheelScrolling = true;
            this.numChannel.FloatValue = 1F;
            this.numChannel.IntValue = 1;
            this.numChannel.Location = new System.Drawing.Point(256, 31);
            this.numChannel.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numChannel.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numChannel.Name = "numChannel";
            this.numChannel.Size = new System.Drawing.Size(67, 20);
            this.numChannel.TabIndex = 41;
            this.numChannel.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // labPt100Values
            // 
            this.labPt100Values.AutoSize = true;
            this.labPt100Values.Location = new System.Drawing.Point(5, 178);
            this.labPt100Values.Name = "labPt100Values";
            this.labPt100Values.Size = new System.Drawing.Size(74, 13);
            this.labPt100Values.TabIndex = 40;
            this.labPt100Values.Text = "PT100 Werte:";
            // 
            // cmdCopyPt100
            // 
            this.cmdCopyPt100.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdCopyPt100.Location = new System.Drawing.Point(631, 175);
            this.cmdCopyPt100.Name = "cmdCopyPt100";
            this.cmdCopyPt100.Size = new System.Drawing.Size(241, 20);
            this.cmdCopyPt100.TabIndex = 39;
            this.cmdCopyPt100.Text = "PT100 Werte in Zwischenablage kopieren";
            this.cmdCopyPt100.UseVisualStyleBackColor = true;
            this.cmdCopyPt100.Click += new System.EventHandler(this.cmdCopyPt100_Click);
            // 
            // txtMeasvaluesPt100
            // 
            this.txtMeasvaluesPt100.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMeasvaluesPt100.Location = new System.Drawing.Point(93, 175);
            this.txtMeasvaluesPt100.Name = "txtMeasvaluesPt100";
            this.txtMeasvaluesPt100.Size = new System.Drawing.Size(532, 20);
            this.txtMeasvaluesPt100.TabIndex = 38;
            // 
            // labUCellValues
            // 
            this.labUCellValues.AutoSize = true;
            this.labUCellValues.Location = new System.Drawing.Point(5, 141);
            this.labUCellValues.Name = "labUCellValues";
            this.labUCellValues.Size = new System.Drawing.Size(66, 13);
            this.labUCellValues.TabIndex = 37;
            this.labUCellValues.Text = "Ucell Werte:";
            // 
            // cmdCopyUCell
            // 
            this.cmdCopyUCell.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdCopyUCell.Location = new System.Drawing.Point(631, 138);
            this.cmdCopyUCell.Name = "cmdCopyUCell";
            this.cmdCopyUCell.Size = new System.Drawing.Size(241, 20);
            this.cmdCopyUCell.TabIndex = 36;
            this.cmdCopyUCell.Text = "Ucell Werte in Zwischenablage kopieren";
            this.cmdCopyUCell.UseVisualStyleBackColor = true;
            this.cmdCopyUCell.Click += new System.EventHandler(this.cmdCopyUCell_Click);
            // 
            // txtMeasvaluesU
            // 
            this.txtMeasvaluesU.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMeasvaluesU.Location = new System.Drawing.Point(93, 138);
            this.txtMeasvaluesU.Name = "txtMeasvaluesU";
            this.txtMeasvaluesU.Size = new System.Drawing.Size(532, 20);
            this.txtMeasvaluesU.TabIndex = 35;
            // 
            // labRacValues
            // 
            this.labRacValues.AutoSize = true;
            this.labRacValues.Location = new System.Drawing.Point(5, 69);
            this.labRacValues.Name = "labRacValues";
            this.labRacValues.Size = new System.Drawing.Size(62, 13);
            this.labRacValues.TabIndex = 34;
            this.labRacValues.Text = "Rac Werte:";
            // 
            // labRdcValues
            // 
            this.labRdcValues.AutoSize = true;
            this.labRdcValues.Location = new System.Drawing.Point(5, 105);
            this.labRdcValues.Name = "labRdcValues";
            this.labRdcValues.Size = new System.Drawing.Size(62, 13);
            this.labRdcValues.TabIndex = 33;
            this.labRdcValues.Text = "Rdc Werte:";
            // 
            // cmdCopyRac
            // 
            this.cmdCopyRac.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdCopyRac.Location = new System.Drawing.Point(631, 66);
            this.cmdCopyRac.Name = "cmdCopyRac";
            this.cmdCopyRac.Size = new System.Drawing.Size(241, 20);
            this.cmdCopyRac.TabIndex = 32;
            this.cmdCopyRac.Text = "Rac Werte in Zwischenablage kopieren";
            this.cmdCopyRac.UseVisualStyleBackColor = true;
            this.cmdCopyRac.Click += new System.EventHandler(this.cmdCopyRac_Click);
            // 
            // cmdCopyRdc
            // 
            this.cmdCopyRdc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdCopyRdc.Location = new System.Drawing.Point(631, 102);
            this.cmdCopyRdc.Name = "cmdCopyRdc";
            this.cmdCopyRdc.Size = new System.Drawing.Size(241, 20);
            this.cmdCopyRdc.TabIndex = 31;
            this.cmdCopyRdc.Text = "Rdc Werte in Zwischenablage kopieren";
            this.cmdCopyRdc.UseVisualStyleBackColor = true;
            this.cmdCopyRdc.Click += new System.EventHandler(this.cmdCopyRdc_Click);
            // 
            // labIntervalUnit
            // 
            this.labIntervalUnit.AutoSize = true;
            this.labIntervalUnit.Location = new System.Drawing.Point(162, 34);
            this.labIntervalUnit.Name = "labIntervalUnit";
            this.labIntervalUnit.Size = new System.Drawing.Size(12, 13);
            this.labIntervalUnit.TabIndex = 30;
            this.labIntervalUnit.Text = "s";
            // 
            // labInterval
            // 
            this.labInterval.AutoSize = true;
            this.labInterval.Location = new System.Drawing.Point(5, 32);
            this.labInterval.Name = "labInterval";
            this.labInterval.Size = new System.Drawing.Size(47, 13);
            this.labInterval.TabIndex = 29;
            this.labInterval.Text = "Intervall:";
            // 
            // txtMeasvaluesRac
            // 
            this.txtMeasvaluesRac.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMeasvaluesRac.Location = new System.Drawing.Point(93, 66);
            this.txtMeasvaluesRac.Name = "txtMeasvaluesRac";
            this.txtMeasvaluesRac.Size = new System.Drawing.Size(532, 20);
            this.txtMeasvaluesRac.TabIndex = 28;
            // 
            // uctrl2311Param1
            // 
            this.uctrl2311Param1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uctrl2311Param1.IsDataChanged = false;
            this.uctrl2311Param1.Location = new System.Drawing.Point(0, 0);
            this.uctrl2311Param1.MinimumSize = new System.Drawing.Size(715, 415);
            this.uctrl2311Param1.Name = "uctrl2311Param1";
            this.uctrl2311Param1.Size = new System.Drawing.Size(909, 655);
            this.uctrl2311Param1.TabIndex = 3;
            // 
            // MessbereicheTesten
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(913, 657);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.chkModel);
            this.Controls.Add(this.tabModelDiag);
            this.Controls.Add(this.uctrl2311Param1);
            this.MaximizeBox = true;
            this.MinimizeBox = true;
            this.MinimumSize = new System.Drawing.Size(800, 680);
            this.Name = "MessbereicheTesten";
            this.ShowInTaskbar = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Parametrieren BATTERY_TEST 2511";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ParameterForm_FormClosing);
            this.Load += new System.EventHandler(this.ParameterForm_Load);
            this.tabModelDiag.ResumeLayout(false);
            this.tpMainModel.ResumeLayout(false);
            this.gbDiagMainModel.ResumeLayout(false);
            this.gbDiagMainModel.PerformLayout();
            this.tpProgModel.ResumeLayout(false);
            this.gbDiagProgModel.ResumeLayout(false);
            this.gbDiagProgModel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numInterval)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numRepetitions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numChannel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uctrl2311Param1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
