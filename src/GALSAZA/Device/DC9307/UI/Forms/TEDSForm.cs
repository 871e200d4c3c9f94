/*
 * Edits, stores and transfers the TEDS data sheet of a 9307 device in a dialog. A single
 * Para_9307_TEDS instance holds the sheet, and the uct9307TEDS control shows it. Values go into
 * the control through ShowTedsData, and GetTedsData is called on that control before every save or
 * device write. On load the sheet comes from a default file if one exists, and on closing the
 * editor contents are saved back to that same file. Reads and writes need a chosen connector and a
 * device, which is asked for once and then kept for later transfers.
 */
namespace GALSAZA.Device.DC9307.UI.Forms
{
    using System;
    using System.ComponentModel;

    using MeldaTra.DeviceManager.Contracts;
    using MeldaTra.UI.Forms;
    using GALSAZA.Device.DC9307.Device;
    using GALSAZA.Device.DC9307.Parameter.TEDS;
    using GALSAZA.Device.DC9307.Properties;
    using MeldaTra.Factory.Contracts;
    using System.Windows.Forms;

    using MeldaTra.Factory;
    using MeldaTra.Reflection;
    using MeldaTra.UI.Template;
    using MeldaTra.Resources;
    using MeldaTra.Reporting.Contracts;

    public class TEDSForm : DialogBaseForm, IBCDDevicePropertyForm
    {
        #region Fields

        private IBCFAppContext _appContext;
        private IBCDDeviceManager _devman;
        /// <summary>
        /// Plug-in looked up by the key "9307"; device reads and writes go through it after a cast
        /// to CBD9307Pluging.
        /// </summary>
        private IBCDDevicePlugIn _devPlugIn;
        /// <summary>
        /// The one data sheet shared by loading, saving, device transfer and the editor control.
        /// </summary>
        private Para_9307_TEDS para = new Para_9307_TEDS();
        /// <summary>
        /// May be null when the form is opened without a device; the first read or write then fills
        /// it from a selection dialog.
        /// </summary>
        private IBCDDevice _device;
        private IBCDDevicePlugIn _devicePlugin;
        private string _defPath;
        /// <summary>
        /// Prefix of the user-settings keys that hold the window bounds and state.
        /// </summary>
        private const string FORM_KEY = "Form_TedsForm";
        private IContainer components = null;
        private uct9307TEDS uct9307TEDS1;
        private System.Windows.Forms.Button cmdRead;
        private System.Windows.Forms.ComboBox cboChannel;
        private System.Windows.Forms.Button cmdWrite;
        private System.Windows.Forms.Button cmdLoad;
        private System.Windows.Forms.Button cmdSave;
        private GroupBox groupBox2;
        private GroupBox groupBox1;

        #endregion Fields

        #region Constructors

        /// <summary>
        /// Takes the device to work on, which may be null, and fetches the device manager and 9307
        /// plug-in from the global application context.
        /// </summary>
        public TEDSForm(IBCDDevice selectedDevice)
        {
            this.InitializeComponent();

            _device = selectedDevice;
            _appContext = GlobalFactory.CurrentAppContext;
            _devman = _appContext.GetService<IBCDDeviceManager>();
            _devPlugIn = _devman.GetDevice("9307");

            this.Load += TEDSForm_Load;
            this.FormClosing += TEDSForm_FormClosing;
        }

        #endregion Constructors

        #region Private Methods
        private void TEDSForm_Load(object sender, EventArgs e)
        {
            // Default data sheet under the application start path; loaded only if it exists, so a
            // first start shows a new data sheet's initial values.
            _defPath = _appContext.CurrentStartAppPath + @"\System\TedsParamDefault9307.teds9307";
            if (System.IO.File.Exists(_defPath))
            {
                para.LoadTedsFromFile(_defPath);
            }
            uct9307TEDS1.ShowTedsData(para._tedsPara);
            // Restores the window size and state from the settings stored under the FORM_KEY keys.
            _appContext.UserSettings.SettingsDict.SetWindowsSize(FORM_KEY + "_Bounds", FORM_KEY + "_WindowState", this);
            // Runs before the placeholder text is set, since it refills the channel list.
            UpdateLanguage();
            cboChannel.Text = Resources.TedsPleaseSelectChannel;
        }
        /// <summary>
        /// Puts localized captions on the buttons and rebuilds the channel list as exactly two
        /// entries, so index 0 is connector A and index 1 is connector B.
        /// </summary>
        public void UpdateLanguage()
        {
            if (DesignMode)
                return;

            butCancel.Text = Resources.Quit;
            cmdLoad.Text = Resources.Load;
            cmdSave.Text = Resources.Save;
            cmdRead.Text = Resources.Readout;
            cmdWrite.Text = Resources.Transmit;
            this.cboChannel.Items.Clear();
            this.cboChannel.Items.AddRange(new object[] { Resources.Connector + " A",
                Resources.Connector + " B" });
        }
        private void cmdLoad_Click(object sender, EventArgs e)
        {
            // Passes no path, unlike the startup load that names the default file, then refreshes
            // the editor from the resulting sheet.
            para.LoadTedsFromFile(null);
            uct9307TEDS1.ShowTedsData(para._tedsPara);
        }

        private void cmdSave_Click(object sender, EventArgs e)
        {
            // Reads the editor first so the saved sheet holds the current edits.
            uct9307TEDS1.GetTedsData();
            para.SaveTedsToFile(null);
        }

        private void cmdWrite_Click(object sender, EventArgs e)
        {
            // SelectedIndex is -1 while only the placeholder is shown, so nothing is sent without
            // a connector.
            if (cboChannel.SelectedIndex < 0)
            {
                MessageBox.Show(Resources.TedsPleaseSelectSensorChannelConnectorMessage,
                    Resources.TedsPleaseSelectSensorChannelConnectorTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Edits are taken from the editor before any device lookup, so they reach the sheet
            // even if the selection is then cancelled.
            uct9307TEDS1.GetTedsData();
            if (_device == null)
            {
                IBCDDeviceManager DeviceMan = _appContext.GetService<IBCDDeviceManager>();
                // Only devices of type CBD9307Device are offered.
                var devlist = DeviceMan.DeviceListControler.CurrentDeviceList(typeof(CBD9307Device));
                if (devlist.Count > 0)
                {
                    SelectDevice frm = new SelectDevice();
                    frm.ShowDevices(devlist);
                    frm.ShowDialog(_appContext.MainForm);
                    // A cancelled selection, or a device without communication settings, ends the
                    // transfer and leaves _device unset.
                    if (frm.SelectedDevice == null || frm.SelectedDevice.CommunicationSettings == null)
                        return;
                    _device = frm.SelectedDevice;
                }
                else
                {
                    DialogResult result = MessageBox.Show(Parent, Resources.DeviceListNoDeviceMessage,
                        Resources.DeviceListNoDeviceTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning
                                , MessageBoxDefaultButton.Button1);
                    return;
                }
            }
            (_devPlugIn as CBD9307Pluging).WriteTedsParameterToDevice(_device, cboChannel.SelectedIndex + 1, para._tedsPara);
        }

        private void cmdRead_Click(object sender, EventArgs e)
        {
            if (cboChannel.SelectedIndex < 0)
            {
                MessageBox.Show(Resources.TedsPleaseSelectSensorChannelConnectorMessage,
                                Resources.TedsPleaseSelectSensorChannelConnectorTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (_device == null)
            {
                IBCDDeviceManager DeviceMan = _appContext.GetService<IBCDDeviceManager>();
                var devlist = DeviceMan.DeviceListControler.CurrentDeviceList(typeof(CBD9307Device));
                if (devlist.Count > 0)
                {
                    SelectDevice frm = new SelectDevice();
                    frm.ShowDevices(devlist);
                    frm.ShowDialog(_appContext.MainForm);
                    if (frm.SelectedDevice == null || frm.SelectedDevice.CommunicationSettings == null)
                        return;
                    _device = frm.SelectedDevice;
                }
                else
                {
                    DialogResult result = MessageBox.Show(Parent, Resources.DeviceListNoDeviceMessage,
                        Resources.DeviceListNoDeviceTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning
                                , MessageBoxDefaultButton.Button1);
                    return;
                }
            }
            (_devPlugIn as CBD9307Pluging).ReadTedsParameterFromDevice(_device, cboChannel.SelectedIndex + 1, ref para._tedsPara);
            uct9307TEDS1.ShowTedsData(para._tedsPara);
        }

        private void TEDSForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            uct9307TEDS1.GetTedsData();
            // Writes the editor state to the default path set at load, so the next opening starts
            // from it.
            para.SaveTedsToFile(_defPath);
            _appContext.UserSettings.SettingsDict.AddOrUpdateWindowsSize(FORM_KEY + "_Bounds", this);
        }

        /// <summary>
        /// Releases designer components before the base dialog cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Private Methods

        /// <summary>
        /// Designer layout. The captions and channel items set here are replaced by UpdateLanguage
        /// when the form loads.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TEDSForm));
            this.cmdRead = new System.Windows.Forms.Button();
            this.cboChannel = new System.Windows.Forms.ComboBox();
            this.cmdWrite = new System.Windows.Forms.Button();
            this.cmdLoad = new System.Windows.Forms.Button();
            this.cmdSave = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.uct9307TEDS1 = new GALSAZA.Device.DC9307.UI.Forms.uct9307TEDS();
            this.panButtonHost.SuspendLayout();
            this.panButtons.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // panButtonHost
            // 
            this.panButtonHost.Controls.Add(this.groupBox2);
            this.panButtonHost.Location = new System.Drawing.Point(0, 657);
            this.panButtonHost.Margin = new System.Windows.Forms.Padding(4);
            this.panButtonHost.Size = new System.Drawing.Size(762, 34);
            this.panButtonHost.Controls.SetChildIndex(this.panButtons, 0);
            this.panButtonHost.Controls.SetChildIndex(this.groupBox2, 0);
            // 
            // butHelp
            // 
            this.butHelp.Location = new System.Drawing.Point(196, 6);
            this.butHelp.Size = new System.Drawing.Size(40, 26);
            this.butHelp.Visible = false;
            // 
            // butCancel
            // 
            this.butCancel.Location = new System.Drawing.Point(101, 6);
            this.butCancel.Size = new System.Drawing.Size(88, 26);
            this.butCancel.Text = "Beenden";
            // 
            // butOk
            // 
            this.butOk.Location = new System.Drawing.Point(5, 6);
            this.butOk.Size = new System.Drawing.Size(88, 26);
            this.butOk.Visible = false;
            // 
            // panButtons
            // 
            this.panButtons.Location = new System.Drawing.Point(520, 0);
            this.panButtons.Margin = new System.Windows.Forms.Padding(4);
            // 
            // cmdRead
            // 
            this.cmdRead.Location = new System.Drawing.Point(103, 9);
            this.cmdRead.Name = "cmdRead";
            this.cmdRead.Size = new System.Drawing.Size(85, 26);
            this.cmdRead.TabIndex = 16;
            this.cmdRead.Text = "Auslesen";
            this.cmdRead.UseVisualStyleBackColor = true;
            this.cmdRead.Click += new System.EventHandler(this.cmdRead_Click);
            // 
            // cboChannel
            // 
            this.cboChannel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboChannel.FormattingEnabled = true;
            this.cboChannel.Items.AddRange(new object[] {
        "null",
        "Anschluss A",
        "Anschluss B"});
            this.cboChannel.Location = new System.Drawing.Point(5, 11);
            this.cboChannel.Name = "cboChannel";
            this.cboChannel.Size = new System.Drawing.Size(92, 21);
            this.cboChannel.TabIndex = 17;
            // 
            // cmdWrite
            // 
            this.cmdWrite.Location = new System.Drawing.Point(192, 9);
            this.cmdWrite.Name = "cmdWrite";
            this.cmdWrite.Size = new System.Drawing.Size(85, 26);
            this.cmdWrite.TabIndex = 18;
            this.cmdWrite.Text = "Übertragen";
            this.cmdWrite.UseVisualStyleBackColor = true;
            this.cmdWrite.Click += new System.EventHandler(this.cmdWrite_Click);
            // 
            // cmdLoad
            // 
            this.cmdLoad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmdLoad.Location = new System.Drawing.Point(5, 9);
            this.cmdLoad.Name = "cmdLoad";
            this.cmdLoad.Size = new System.Drawing.Size(85, 26);
            this.cmdLoad.TabIndex = 19;
            this.cmdLoad.Text = "Laden";
            this.cmdLoad.UseVisualStyleBackColor = true;
            this.cmdLoad.Click += new System.EventHandler(this.cmdLoad_Click);
            // 
            // cmdSave
            // 
            this.cmdSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmdSave.Location = new System.Drawing.Point(96, 9);
            this.cmdSave.Name = "cmdSave";
            this.cmdSave.Size = new System.Drawing.Size(85, 26);
            this.cmdSave.TabIndex = 20;
            this.cmdSave.Text = "Speichern";
            this.cmdSave.UseVisualStyleBackColor = true;
            this.cmdSave.Click += new System.EventHandler(this.cmdSave_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox1.Controls.Add(this.cboChannel);
            this.groupBox1.Controls.Add(this.cmdRead);
            this.groupBox1.Controls.Add(this.cmdWrite);
            this.groupBox1.Location = new System.Drawing.Point(230, 653);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(283, 38);
            this.groupBox1.TabIndex = 21;
            this.groupBox1.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox2.Controls.Add(this.cmdSave);
            this.groupBox2.Controls.Add(this.cmdLoad);
            this.groupBox2.Location = new System.Drawing.Point(12, -4);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(185, 38);
            this.groupBox2.TabIndex = 22;
            this.groupBox2.TabStop = false;
            // 
            // uct9307TEDS1
            // 
            this.uct9307TEDS1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uct9307TEDS1.Location = new System.Drawing.Point(0, 0);
            this.uct9307TEDS1.Margin = new System.Windows.Forms.Padding(4);
            this.uct9307TEDS1.Name = "uct9307TEDS1";
            this.uct9307TEDS1.Size = new System.Drawing.Size(762, 657);
            this.uct9307TEDS1.TabIndex = 15;
            // 
            // TEDSForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(762, 691);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.uct9307TEDS1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(5);
            this.MaximizeBox = true;
            this.MinimumSize = new System.Drawing.Size(778, 729);
            this.Name = "TEDSForm";
            this.ShowInTaskbar = true;
            this.Text = "seldetec TEDS";
            this.Controls.SetChildIndex(this.panButtonHost, 0);
            this.Controls.SetChildIndex(this.uct9307TEDS1, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.panButtonHost.ResumeLayout(false);
            this.panButtons.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Forwards the device property form interface to the normal non-modal Form.Show.
        /// </summary>
        void IBCDDevicePropertyForm.Show()
        {
            this.Show();
        }

        /// <summary>
        /// Returns the result of the modal Form.ShowDialog.
        /// </summary>
        DialogResult IBCDDevicePropertyForm.ShowDialog()
        {
            return this.ShowDialog();
        }
    }
}
