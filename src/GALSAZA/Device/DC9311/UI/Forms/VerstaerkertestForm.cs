/*
 * Runs a live amplifier and voltage test against a DC9311 device for as long as the dialog is
 * open. Load checks the device and plugin and fills the range lists. Shown then starts ReadWrite,
 * which opens a protocol, switches test mode on with "TEST! 1", and loops. Each pass resends the
 * channel A and B range settings and polls the node, GND and supply voltages and both channel
 * readings into the labels. Closing the form ends the loop, after which "TEST! 0" is sent and the
 * protocol disposed. The piezo option changes the channel B command and list and hides the supply
 * B labels.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MeldaTra.DeviceManager.Contracts;
using MeldaTra.Communication.Contracts;
using System.Diagnostics;
using MeldaTra.UI.Template;
using MeldaTra.UI;
using GALSAZA.Device.DC9311.Device;
using GALSAZA.Device.DC9311.Parameter;
using GALSAZA.Device.DC9311.Properties;

namespace GALSAZA.Device.DC9311.UI.Forms
{
    /// <summary>
    /// Verstaerkertest für SPS-IO-CF Kanal A und B
    /// Spannungstest: Knoten, Speisung A, Speisung B, GND-Potential
    /// 1089	SPS-IO:Verstärkertest & Spannungstest
    /// </summary>
    public partial class VerstaerkertestForm : DialogBaseForm
    {
        /// <summary>
        /// Set only by the second constructor and cast to CBD9311Device throughout, so it must be
        /// that type.
        /// </summary>
        private IBCDDevice _device;
        private IBCDDevicePlugIn _devicePlugin;
        /// <summary>
        /// Created at the start of each ReadWrite and disposed either in QuitWhileError when the
        /// user answers No or after the loop ends.
        /// </summary>
        private IBCCCommunicationProtocol _protocol;
        private Stopwatch stp = new Stopwatch();
        /// <summary>
        /// Set by FormClosing and polled by the ReadWrite loop, which is the only way that loop
        /// ends without an error prompt.
        /// </summary>
        private bool _Cancel = false;

        private bool bTaraXChanged = false;
        private bool bTaraY1Changed = false;
        private bool bStartwertXChanged = false;
        private bool bStartwertY1Changed = false;

        /// <summary>
        /// Used alone, this leaves _device and _devicePlugin null, and the Load handler then
        /// throws.
        /// </summary>
        public VerstaerkertestForm()
        {
            InitializeComponent();
        }

        public VerstaerkertestForm(IBCDDevice device, IBCDDevicePlugIn plugin) : this()
        {
            _device = device;
            _devicePlugin = plugin;
        }

        /// <summary>
        /// Runs after Load, so the range lists are already filled when ReadWrite selects indexes in
        /// them. The call does not return until the loop ends, and the UI stays responsive only
        /// through its DoEvents calls.
        /// </summary>
        private void VerstaerkertestForm_Shown(object sender, EventArgs e)
        {
            ReadWrite();
        }
        private void VerstaerkertestFormFormLoad(object sender, EventArgs e)
        {
            if (_device == null)
                throw new NullReferenceException("Device");

            if (_devicePlugin == null)
                throw new NullReferenceException("DevicePlugin");

            OkButtonClicked += ButtonOKClicked;
            CancelButtonClicked += ButtonCancelClicked;

            UpdateLanguage();
        }

        public void UpdateLanguage()
        {
            // Returns before any device access when there is no managed entry assembly.
            if (System.Reflection.Assembly.GetEntryAssembly() == null) return;

            // These lists must be set before ReadWrite assigns SelectedIndex, and the channel B
            // list must match the command ReadWrite chooses (VTKF for piezo, VTKB otherwise).
            cboEingangsbereichA.SetDataSource(DC9311ParameterUIPrintDataListFactory.GetVtkaDataList());

            if (((CBD9311Device)_device).IsPiezoOption)
                cboEingangsbereichB.SetDataSource(DC9311ParameterUIPrintDataListFactory.GetVtkfDataList());
            else
                cboEingangsbereichB.SetDataSource(DC9311ParameterUIPrintDataListFactory.GetVtkbDataList());

            labSpeisespannungB.Visible = !((CBD9311Device)_device).IsPiezoOption;
            labSpeisespannungValueB.Visible = !((CBD9311Device)_device).IsPiezoOption;
            // This label sits in the Kanal B group beside chkPotentialbindungB, so it names that
            // checkbox.
            labPotentialbindungA.Text = ((CBD9311Device)_device).IsPiezoOption ? "Entladen" : "Potentialbindung";
            labSpeisungB.Visible = !((CBD9311Device)_device).IsPiezoOption;
            labSpeisungValueB.Visible = !((CBD9311Device)_device).IsPiezoOption;

            butOk.Text = Resources.Ok;
            butCancel.Text = Resources.Quit;
        }

        /// <summary>
        /// Only raises the flag; the running loop sees it at its next check and then leaves test
        /// mode and disposes the protocol.
        /// </summary>
        private void VerstaerkertestForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            _Cancel = true;
        }


        private void ButtonCancelClicked(object sender, CancelEventArgs e)
        {
            Close();
        }

        private void ButtonOKClicked(object sender, CancelEventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Pumps messages first so pending clicks or a close request are handled. If ErrorCode is 0
        /// it returns false. Otherwise it asks whether to proceed, with No as the default. On No it
        /// disposes the protocol, closes the form and returns true, and every caller in ReadWrite
        /// then returns at once. On Yes it returns false and the loop carries on.
        /// </summary>
        private bool QuitWhileError()
        {
            Application.DoEvents();
            if (_protocol.ErrorCode != 0)
            {
                var d = MessageBox.Show(
                     $"{Resources.ErrorWhileCommunicateMessage}" +
                     $"{Environment.NewLine}{Resources.Proceed}?" +
                     $"{Environment.NewLine}{Resources.Description}: {_protocol.GetInterfaceErrorText(_protocol.ErrorCode.ToString())}",
                     Resources.Error, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (d == DialogResult.No)
                {
                    _protocol.Dispose();
                    Close();
                    return true;
                }
            }
            return false;
        }


        private void ReadWrite()
        {
            _Cancel = false;
            // Holds the last potential state sent for channel B (1 = checked), matching the
            // checkbox, which starts checked.
            int nPotentialA = 1;
            int nEingangsbereichA = 1;
            // Default selections: index 1 for A, and for B index 6 in the VTKB list or index 0 in
            // the VTKF list.
            int nEingangsbereichB = 6;
            string command = "VTKB";   // Default ist Messverstärker

            bool bIstInitA = false;

            if (((CBD9311Device)_device).IsPiezoOption)
            {
                nEingangsbereichB = 0;
                command = "VTKF";
            }
            cboEingangsbereichA.SelectedIndex = nEingangsbereichA;
            cboEingangsbereichB.SelectedIndex = nEingangsbereichB;

            stp.Start();
            // Set on the shared settings before the protocol is built from them.
            _device.CommunicationSettings.Timeout = 3000;
            _protocol = _devicePlugin.GetCommunicationProtocol(_device.CommunicationSettings, (CBCDDeviceBase)_device);
            _protocol.StartCommunication();

            if (!_protocol.SendCommand("TEST! 1"))
            {
                if (QuitWhileError()) return;
            }

            while (!_Cancel)
            {
                // bIstInitA is false here, so this condition holds on every pass and the range is
                // sent each iteration.
                if (!bIstInitA || cboEingangsbereichA.SelectedIndex != nEingangsbereichA)
                {
                    // For index 1 this sends "VTKA! 1,0"; the last field is always 0.
                    if (_protocol.SendCommand($"VTKA! {cboEingangsbereichA.SelectedIndex},{0}") == true)
                    {
                        nEingangsbereichA = cboEingangsbereichA.SelectedIndex;
                    }
                    else
                    {
                        if (QuitWhileError()) return;
                    }
                }

                // Checks ErrorCode again even when the send succeeded.
                if (QuitWhileError()) return;

                // Example: piezo option, box checked, index 0 sends "VTKF! 1,0,0". The stored
                // values are updated only on success, so a failed send is retried next pass.
                if (!bIstInitA || cboEingangsbereichB.SelectedIndex != nEingangsbereichB || chkPotentialbindungB.Checked != (nPotentialA == 1))
                {
                    if (_protocol.SendCommand($"{command}! {(chkPotentialbindungB.Checked ? 1 : 0)},{cboEingangsbereichB.SelectedIndex},{0}") == true)
                    {
                        nEingangsbereichB = cboEingangsbereichB.SelectedIndex;
                        nPotentialA = chkPotentialbindungB.Checked ? 1 : 0;
                    }
                    else
                    {
                        if (QuitWhileError()) return;
                    }
                }

                if (QuitWhileError()) return;

                stp.Restart();

                // Each reply is "flag,value". Flag "1" paints the label red and anything else
                // green, and the second field is shown as received. A reply without a comma makes
                // antw[1] throw.
                if (_protocol.SendCommand("UKNO?") == true)
                {
                    string[] antw = _protocol.Payload.Split(',');
                    labKnotenspannungValue.BackColor = (antw[0] == "1") ? Color.Red : Color.LightGreen;
                    labKnotenspannungValue.Text = antw[1];
                }
                else
                {
                    if (QuitWhileError()) return;
                }

                if (_protocol.SendCommand("UGND?") == true)
                {
                    string[] antw = _protocol.Payload.Split(',');
                    labGndPotentialValue.BackColor = (antw[0] == "1") ? Color.Red : Color.LightGreen;
                    labGndPotentialValue.Text = antw[1];
                }
                else
                {
                    if (QuitWhileError()) return;
                }

                if (_protocol.SendCommand("USPA?") == true)
                {
                    string[] antw = _protocol.Payload.Split(',');
                    labSpeisungValueA.BackColor = (antw[0] == "1") ? Color.Red : Color.LightGreen;
                    labSpeisungValueA.Text = antw[1];
                }
                else
                {
                    if (QuitWhileError()) return;
                }

                // Skipped for piezo, whose supply B labels are hidden.
                if (!((CBD9311Device)_device).IsPiezoOption)
                {
                    if (_protocol.SendCommand("USPB?") == true)
                    {
                        string[] antw = _protocol.Payload.Split(',');
                        labSpeisungValueB.BackColor = (antw[0] == "1") ? Color.Red : Color.LightGreen;
                        labSpeisungValueB.Text = antw[1];
                    }
                    else
                    {
                        if (QuitWhileError()) return;
                    }
                }
                // Channel replies carry the LSB reading first and the voltage text second.
                if (_protocol.SendCommand("VTKA?") == true)
                {
                    string[] antw = _protocol.Payload.Split(',');
                    labMesswertLsbValueA.Text = antw[0];
                    labMesswertValueA.Text = antw[1];
                }
                else
                {
                    if (QuitWhileError()) return;
                }

                // Lets combo, checkbox and close events run between polls; any change is sent on
                // the next pass.
                Application.DoEvents();

                if (_protocol.SendCommand($"{command}?") == true)
                {
                    string[] antw = _protocol.Payload.Split(',');
                    labMesswertLsbValueB.Text = antw[0];
                    labMesswertValueB.Text = antw[1];
                }
                else
                {
                    if (QuitWhileError()) return;
                }

                Application.DoEvents();
            }

            // Reached only when the loop ends through _Cancel. On an error exit QuitWhileError has
            // already disposed the protocol, and test mode is not switched off.
            if (_protocol.SendCommand("TEST! 0"))
            {

            }
            _protocol.Dispose();
        }

        /// <summary>
        /// Maps single-character codes: IsDms "2", ShowTare "0" to "3", IsTime "5", IsPiezo "4";
        /// IsIncremental is always false.
        /// </summary>
        private bool IsDms(string sKana)
        {
            if (sKana == "2")
                return true;
            else
                return false;
        }

        private bool ShowTare(string sKana)
        {
            if (sKana == "0" || sKana == "1" || sKana == "2" || sKana == "3")
                return true;
            else
                return false;
        }

        private bool IsTime(string sKana)
        {
            if (sKana == "5")
                return true;
            else
                return false;
        }

        private bool IsPiezo(string sKana)
        {
            if (sKana == "4")
                return true;
            else
                return false;
        }

        private bool IsIncremental(string sKana)
        {
            return false;
        }

        private void butHelp_Click(object sender, EventArgs e)
        {
            // Shows the wait cursor while the help topic for this dialog opens.
            using (new BCURWaitCursor(this, null))
            {
                AppContext.ApplicationSettings.ShowHelpRes(this, "HELP_Dialog_Sps_Io");

            }
        }
    }
}
