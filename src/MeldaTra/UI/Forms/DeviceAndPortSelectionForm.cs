/*
 * Lets the user pick a device type and a serial port for it. When the form loads it lists the
 * available serial ports, keeps only those flagged as 93xx USB ports in _ports, and shows their
 * full names in cboPorts in the same order, so a combo index is also an index into _ports. If none
 * qualify, it shows an error and closes itself. Otherwise the first port and the first of a fixed
 * set of device types are preselected, and callers read the choice back through GetSelectedPort
 * and GetSelectedDevice.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using MeldaTra.Communication.AvaibleComInterfaces;
using MeldaTra.Factory;
using MeldaTra.Factory.Contracts;
using MeldaTra.Resources.Contracts;
using MeldaTra.UI.Controls.ComboBoxes;
using MeldaTra.UI.Template;

namespace MeldaTra.UI.Forms
{
    public class DeviceAndPortSelectionForm : DialogBaseForm
    {
        private IBCRResourcesProvider _rp;
        private IBCFAppContext _appContext;

        /// <summary>
        /// Parallel to cboPorts.Items: entry i here is the port shown at combo index i.
        /// </summary>
        private List<CBCNamedSerialPort> _ports = new List<CBCNamedSerialPort>();

        public DeviceAndPortSelectionForm()
        {
            InitializeComponent();
            // Subscribed after InitializeComponent, so the combo boxes exist when the handler
            // fills them.
            Load += DeviceSelectionForm_Load;
        }

        private void DeviceSelectionForm_Load(object sender, EventArgs e)
        {
            List<CBCNamedSerialPort> ports = CBCAvailableSerialPorts.GetAvailableSerialPorts();
            _appContext = GlobalFactory.CurrentAppContext;
            _rp = _appContext.GetService<IBCRResourcesProvider>();
            foreach (CBCNamedSerialPort port in ports)
            {
                if (port.Is93xxUsbPort)
                {
                    _ports.Add(port);
                    cboPorts.Items.Add(port.PortFullName);
                }
            }
            // With no matching port the dialog has nothing to offer, so it closes before any
            // selection is set.
            if (_ports == null || _ports.Count == 0)
            {
                System.Windows.Forms.MessageBox.Show(_rp.GetStringResource("NoSerialInterfacesMessage"),
                    _rp.GetStringResource("NoSerialInterfacesTitle"),
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                Close();
            }
            else
            {
                cboPorts.SelectedIndex = 0;

                // Clears the two entries the designer put in cboDevice and replaces them with
                // three plain type numbers.
                cboDevice.Items.Clear();
                cboDevice.Items.AddRange(new object[] { "2311", "9307", "9311" });
                cboDevice.SelectedIndex = 0;
            }
        }

        public CBCNamedSerialPort GetSelectedPort()
        {
            // Relies on the parallel order built in Load; right after Load preselects index 0,
            // this returns the first matching port.
            return _ports[cboPorts.SelectedIndex];
        }

        public string GetSelectedDevice()
        {
            return cboDevice.SelectedItem.ToString();
        }

        private void ButtonCancelClicked(object sender, CancelEventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        private void ButtonOKClicked(object sender, CancelEventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void butHelp_Click(object sender, EventArgs e)
        {
            using (new BCURWaitCursor(this))
            {
                AppContext.ApplicationSettings.ShowHelpRes(this, "HELP_Dialog_Port_Selection");
            }
        }

        #region Windows Form Designer generated code

        private System.Windows.Forms.GroupBox groupBox1;
        private ComboBoxEx cboPorts;
        private System.Windows.Forms.ComboBox cboDevice;
        private System.Windows.Forms.Label labComPort;
        private System.Windows.Forms.Label labDevice;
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
            groupBox1 = new System.Windows.Forms.GroupBox();
            cboPorts = new ComboBoxEx();
            cboDevice = new System.Windows.Forms.ComboBox();
            labDevice = new System.Windows.Forms.Label();
            labComPort = new System.Windows.Forms.Label();
            panButtonHost.SuspendLayout();
            panButtons.SuspendLayout();
            groupBox1.SuspendLayout();
            ((ISupportInitialize)this).BeginInit();
            SuspendLayout();
            // 
            // panButtonHost
            // 
            panButtonHost.Location = new System.Drawing.Point(0, 162);
            panButtonHost.Size = new System.Drawing.Size(391, 34);
            // 
            // butHelp
            // 
            butHelp.Click += butHelp_Click;
            // 
            // panButtons
            // 
            panButtons.Location = new System.Drawing.Point(149, 0);
            // 
            // groupBox1
            // 
            groupBox1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom
                | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            groupBox1.Controls.Add(labComPort);
            groupBox1.Controls.Add(labDevice);
            groupBox1.Controls.Add(cboDevice);
            groupBox1.Controls.Add(cboPorts);
            groupBox1.Location = new System.Drawing.Point(12, 12);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(373, 132);
            groupBox1.TabIndex = 15;
            groupBox1.TabStop = false;
            groupBox1.Text = "Auswahl";
            // 
            // cboPorts
            // 
            cboPorts.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboPorts.FormattingEnabled = true;
            cboPorts.Location = new System.Drawing.Point(21, 91);
            cboPorts.Name = "cboPorts";
            cboPorts.Size = new System.Drawing.Size(305, 21);
            cboPorts.TabIndex = 0;
            // 
            // cboDevice
            // 
            cboDevice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboDevice.FormattingEnabled = true;
            cboDevice.Items.AddRange(new object[] { "DIGIFORCE 9307", "DIGIFORCE 9311" });
            cboDevice.Location = new System.Drawing.Point(21, 48);
            cboDevice.Name = "cboDevice";
            cboDevice.Size = new System.Drawing.Size(204, 21);
            cboDevice.TabIndex = 22;
            // 
            // labDevice
            // 
            labDevice.AutoSize = true;
            labDevice.Location = new System.Drawing.Point(18, 32);
            labDevice.Name = "labDevice";
            labDevice.Size = new System.Drawing.Size(56, 13);
            labDevice.TabIndex = 23;
            labDevice.Text = "Gerätetyp:";
            // 
            // labComPort
            // 
            labComPort.AutoSize = true;
            labComPort.Location = new System.Drawing.Point(18, 75);
            labComPort.Name = "labComPort";
            labComPort.Size = new System.Drawing.Size(56, 13);
            labComPort.TabIndex = 24;
            labComPort.Text = "COM-Port:";
            // 
            // DeviceAndPortSelectionForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(391, 196);
            Controls.Add(groupBox1);
            Name = "DeviceAndPortSelectionForm";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Bitte Gerät und COM-Port wählen...";
            Controls.SetChildIndex(panButtonHost, 0);
            Controls.SetChildIndex(groupBox1, 0);
            panButtonHost.ResumeLayout(false);
            panButtons.ResumeLayout(false);
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ((ISupportInitialize)this).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
