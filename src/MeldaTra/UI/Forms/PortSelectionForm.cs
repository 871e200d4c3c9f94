/*
 * Lets the user choose one of the available serial ports flagged as 93xx USB ports and hands back
 * a SerialPort for it. On Load it reads the port list and fills _ports and the combo box in
 * parallel, then either selects the first entry or shows an error and closes. The OK and Cancel
 * handlers set DialogResult. After an OK, the caller calls GetSelectedPort, which maps the combo
 * index back into _ports. Help opens a help topic while a wait cursor is shown.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO.Ports;
using MeldaTra.Communication.AvaibleComInterfaces;
using MeldaTra.Factory;
using MeldaTra.Factory.Contracts;
using MeldaTra.Resources.Contracts;
using MeldaTra.UI.Controls.ComboBoxes;
using MeldaTra.UI.Template;

namespace MeldaTra.UI.Forms
{
    public partial class PortSelectionForm : DialogBaseForm
    {
        private IBCRResourcesProvider _rp;
        private IBCFAppContext _appContext;

        private List<CBCNamedSerialPort> _ports = new List<CBCNamedSerialPort>();

        public PortSelectionForm()
        {
            InitializeComponent();
            // The handler is attached after InitializeComponent, so the port scan and the service
            // lookups run when the form is first shown, not in the constructor.
            Load += DeviceSelectionForm_Load;
        }

        /// <summary>
        /// Keeps only ports flagged Is93xxUsbPort. _ports and cboPorts.Items grow in step, so the
        /// combo index addresses _ports directly.
        /// </summary>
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
            // The list is never null, so only the empty case is live. With no matching port an
            // error is shown and the form closes from within Load.
            if (_ports == null || _ports.Count == 0)
            {
                System.Windows.Forms.MessageBox.Show(_rp.GetStringResource("NoSerialInterfacesMessage"),
                    _rp.GetStringResource("NoSerialInterfacesTitle"),
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                // Closing a modal form from Load ends ShowDialog with Cancel, so callers must
                // check the result before calling GetSelectedPort.
                Close();
            }
            else cboPorts.SelectedIndex = 0;
        }

        /// <summary>
        /// Builds a new SerialPort on each call, carrying only the port name. Baud rate, parity and
        /// the other settings keep the SerialPort defaults. The port is not opened; the caller owns
        /// it and must dispose it.
        /// </summary>
        public SerialPort GetSelectedPort()
        {
            // With no matching port, SelectedIndex stays -1 and the list indexer throws, so call
            // this only after an OK result.
            return new SerialPort(_ports[cboPorts.SelectedIndex].PortName);
        }

        private void ButtonCancelClicked(object sender, CancelEventArgs e)
        {
            // Setting DialogResult on a modal form ends ShowDialog with that value.
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        private void ButtonOKClicked(object sender, CancelEventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void butHelp_Click(object sender, EventArgs e)
        {
            // The wait cursor is undone when the using block disposes it, even if showing help
            // throws.
            using (new BCURWaitCursor(this))
            {
                AppContext.ApplicationSettings.ShowHelpRes(this, "HELP_Dialog_Port_Selection");
            }
        }

        #region Windows Form Designer generated code

        private System.Windows.Forms.GroupBox groupBox1;
        private ComboBoxEx cboPorts;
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
            panButtonHost.SuspendLayout();
            panButtons.SuspendLayout();
            groupBox1.SuspendLayout();
            ((ISupportInitialize)this).BeginInit();
            SuspendLayout();
            // 
            // panButtonHost
            // 
            panButtonHost.Location = new System.Drawing.Point(0, 119);
            panButtonHost.Size = new System.Drawing.Size(387, 34);
            // 
            // butHelp
            // 
            butHelp.Click += butHelp_Click;
            // 
            // panButtons
            // 
            panButtons.Location = new System.Drawing.Point(145, 0);
            // 
            // groupBox1
            // 
            groupBox1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom
                | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            groupBox1.Controls.Add(cboPorts);
            groupBox1.Location = new System.Drawing.Point(12, 12);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(369, 89);
            groupBox1.TabIndex = 15;
            groupBox1.TabStop = false;
            groupBox1.Text = "Bitte USB-Schnittstelle auswählen...";
            // 
            // cboPorts
            // 
            cboPorts.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboPorts.FormattingEnabled = true;
            cboPorts.Location = new System.Drawing.Point(23, 31);
            cboPorts.Name = "cboPorts";
            cboPorts.Size = new System.Drawing.Size(305, 21);
            cboPorts.TabIndex = 0;
            // 
            // PortSelectionForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(387, 153);
            Controls.Add(groupBox1);
            Name = "PortSelectionForm";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Seriellen Anschluss wählen";
            Controls.SetChildIndex(panButtonHost, 0);
            Controls.SetChildIndex(groupBox1, 0);
            panButtonHost.ResumeLayout(false);
            panButtons.ResumeLayout(false);
            groupBox1.ResumeLayout(false);
            ((ISupportInitialize)this).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
