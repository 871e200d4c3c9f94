/*
 * Shows a list of devices and lets the user pick one. A caller passes the devices to ShowDevices,
 * which adds one list row per device showing its type, serial number, station name, interface kind
 * and a settings summary, and keeps the device object in the row's Tag. Load and UpdateLanguage
 * replace the designer's captions with resource strings. Accepting through the button or a
 * double-click stores the selected row's device in SelectedDevice and sets DialogResult to OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using MeldaTra.Communication.Contracts;
using MeldaTra.Communication.Enums;
using MeldaTra.Communication.Settings;
using MeldaTra.DeviceManager.Contracts;
using MeldaTra.Factory;
using MeldaTra.Factory.Contracts;
using MeldaTra.Resources.Contracts;
using MeldaTra.UI.Template;

namespace MeldaTra.UI.Forms
{
    public class SelectDevice : DialogBaseForm
    {
        /// <summary>
        /// Null until the user accepts; stays null if no row is selected at that moment.
        /// </summary>
        public IBCDDevice SelectedDevice;
        private IBCFAppContext _appContext;
        private IBCRResourcesProvider _rp;

        public SelectDevice()
        {
            InitializeComponent();
        }

        private void SelectDevice_Load(object sender, EventArgs e)
        {
            // Without a managed entry assembly the app context is not read and the designer
            // captions stay.
            if (Assembly.GetEntryAssembly() == null) return;
            _appContext = GlobalFactory.CurrentAppContext;
            _rp = _appContext.GetService<IBCRResourcesProvider>();
            UpdateLanguage();
        }

        public void ShowDevices(List<IBCDDevice> devicesList)
        {
            // Fetched here as well because ShowDevices can run before the form loads.
            _appContext = GlobalFactory.CurrentAppContext;
            _rp = _appContext.GetService<IBCRResourcesProvider>();
            foreach (IBCDDevice device in devicesList)
            {
                ListViewItem item = new ListViewItem { Tag = device };
                item.Text = device.DeviceTypeName;
                item.SubItems.Add(device.Serial);
                item.SubItems.Add(device.StationName);
                // Any interface type other than UDP is labelled as a serial connection.
                item.SubItems.Add(device.CommunicationSettings.ComTyp == EBCCCommunicationInterfaceTypes.UDP ? _rp.GetStringResource("UDP") : _rp.GetStringResource("Serial"));
                // UDP rows show the remote address, the port and whether traffic is encrypted;
                // other rows cast the settings to CBCCSettingsRs232, which throws
                // InvalidCastException if the object is of another type.
                if (device.CommunicationSettings.ComTyp == EBCCCommunicationInterfaceTypes.UDP)
                    item.SubItems.Add($"{_rp.GetStringResource("IpAddress")}: {((IBCCSettingsUDP)device.CommunicationSettings).RemoteEndPoint.Address},  {_rp.GetStringResource("Port")}: {((IBCCSettingsUDP)device.CommunicationSettings).RemoteEndPoint.Port},  {_rp.GetStringResource("Communication")}: {(((IBCCSettingsUDP)device.CommunicationSettings).Crypt ? _rp.GetStringResource("Coded") : _rp.GetStringResource("CodedAndOpen"))}");
                else
                    item.SubItems.Add(
                        $"{_rp.GetStringResource("ComPort")}: {((CBCCSettingsRs232)device.CommunicationSettings).PortName},  {_rp.GetStringResource("Baudrate")}: {((CBCCSettingsRs232)device.CommunicationSettings).BaudRate}");
                lvDevices.Items.Add(item);
                // Marks each new row selected, so the last device added ends up selected; with
                // three devices and no change by the user, the third is returned on accept.
                lvDevices.Items[lvDevices.Items.Count - 1].Selected = true;
            }
        }

        private IBCDDevice GetSelectedDevice()
        {
            IBCDDevice device = null;
            // Scans every row and keeps the last selected one, so if several rows report selection
            // the last one wins.
            for (int i = 0; i < lvDevices.Items.Count; i++)
            {
                if (lvDevices.Items[i].Selected)
                {
                    device = lvDevices.Items[i].Tag as IBCDDevice;
                }
            }
            return device;
        }

        private void UpdateLanguage()
        {
            if (Assembly.GetEntryAssembly() == null) return;
            this.Text = _rp.GetStringResource("SelectDevice");
            // Indexes 0 to 4 follow the column order added in InitializeComponent.
            lvDevices.Columns[0].Text = _rp.GetStringResource("Type");
            lvDevices.Columns[1].Text = _rp.GetStringResource("SerialNo");
            lvDevices.Columns[2].Text = _rp.GetStringResource("StationName");
            lvDevices.Columns[3].Text = _rp.GetStringResource("CommunicationType");
            lvDevices.Columns[4].Text = _rp.GetStringResource("InterfaceSetting");
            butCancel.Text = _rp.GetStringResource("Cancel");
            butOk.Text = _rp.GetStringResource("Accept");
        }

        private void butOk_Click(object sender, EventArgs e)
        {
            SelectedDevice = GetSelectedDevice();

            // Setting DialogResult on a modal form closes it with that result.
            DialogResult = DialogResult.OK;
        }

        private void lvDevices_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            SelectedDevice = GetSelectedDevice();

            DialogResult = DialogResult.OK;
        }

        private void butHelp_Click(object sender, EventArgs e)
        {
            using (new BCURWaitCursor(this))
            {
                AppContext.ApplicationSettings.ShowHelpRes(this, "HELP_Dialog_Select_Device");
            }
        }

        #region Windows Form Designer generated code

        private ListView lvDevices;
        private ColumnHeader chType;
        private ColumnHeader chSerial;
        private ColumnHeader chStationName;
        private ColumnHeader chInterfaceType;
        private ColumnHeader chInterfaceSettings;
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            lvDevices = new ListView();
            chType = new ColumnHeader();
            chSerial = new ColumnHeader();
            chStationName = new ColumnHeader();
            chInterfaceType = new ColumnHeader();
            chInterfaceSettings = new ColumnHeader();
            panButtonHost.SuspendLayout();
            panButtons.SuspendLayout();
            ((ISupportInitialize)this).BeginInit();
            SuspendLayout();
            // 
            // panButtonHost
            // 
            panButtonHost.Location = new System.Drawing.Point(0, 252);
            panButtonHost.Size = new System.Drawing.Size(662, 34);
            // 
            // butHelp
            // 
            butHelp.Click += butHelp_Click;
            // 
            // butOk
            // 
            butOk.Text = "Auswählen";
            butOk.Click += butOk_Click;
            // 
            // panButtons
            // 
            panButtons.Location = new System.Drawing.Point(420, 0);
            // 
            // lvDevices
            // 
            lvDevices.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            lvDevices.Columns.AddRange(new ColumnHeader[] { chType, chSerial, chStationName, chInterfaceType, chInterfaceSettings });
            lvDevices.FullRowSelect = true;
            lvDevices.HideSelection = false;
            lvDevices.Location = new System.Drawing.Point(12, 12);
            lvDevices.MultiSelect = false;
            lvDevices.Name = "lvDevices";
            lvDevices.Size = new System.Drawing.Size(638, 234);
            lvDevices.TabIndex = 21;
            lvDevices.UseCompatibleStateImageBehavior = false;
            lvDevices.View = View.Details;
            lvDevices.MouseDoubleClick += lvDevices_MouseDoubleClick;
            // 
            // chType
            // 
            chType.Text = "Typ";
            chType.Width = 96;
            // 
            // chSerial
            // 
            chSerial.Text = "Seriennummer";
            chSerial.Width = 143;
            // 
            // chStationName
            // 
            chStationName.Text = "Stationsname";
            chStationName.Width = 125;
            // 
            // chInterfaceType
            // 
            chInterfaceType.Text = "Schnittstellentyp";
            chInterfaceType.Width = 107;
            // 
            // chInterfaceSettings
            // 
            chInterfaceSettings.Text = "Schnittstelleneinstellung";
            chInterfaceSettings.Width = 358;
            // 
            // SelectDevice
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(662, 286);
            Controls.Add(lvDevices);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Name = "SelectDevice";
            Text = "SelectDevice";
            Load += SelectDevice_Load;
            Controls.SetChildIndex(panButtonHost, 0);
            Controls.SetChildIndex(lvDevices, 0);
            panButtonHost.ResumeLayout(false);
            panButtons.ResumeLayout(false);
            ((ISupportInitialize)this).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
