/*
 * Lets the user pick a source program and a range of target programs, then drives a device through
 * text commands to copy program or sensor data, initialise programs, reset statistics or shift
 * counters, or read and set a tool counter. SetDevice must be called first: it stores the device,
 * plugin and mode, sets the spinner ranges and which controls are visible, and in Toolcount mode
 * queries the device straight away. cmdCopy_Click and the two tool-counter buttons each call
 * InitCommunication to open a fresh protocol into the shared protocol field, send their commands,
 * check ErrorCode after each one and dispose the protocol when done. The shared iError counter is
 * reset by InitCommunication and incremented on every failure, and the final result message
 * depends on it still being zero.
 */
using System;
using System.Data;
using System.Windows.Forms;

using GALSAZA.Device.DC2311.UI.Forms.Controls.Parameters.Program;
using MeldaTra.Factory;
using MeldaTra.Factory.Contracts;
using MeldaTra.Communication.Contracts;
using MeldaTra.DeviceManager.Contracts;
using MeldaTra.Communication.Enums;

using GALSAZA.Device.DC2311.Properties;

namespace GALSAZA.Device.DC2311.UI.Forms.Controls.Parameters.Program
{
    public partial class uctrl2311ParamProgram_CtrlCopyProgramData : UserControl
    {
        /// <summary>
        /// Device the commands go to; if it or the plugin is null, SetDevice hides the control and
        /// disables the copy button.
        /// </summary>
        private IBCDDevice _device;
        /// <summary>
        /// Plugin that InitCommunication asks for a communication protocol for _device.
        /// </summary>
        private IBCDDevicePlugIn _devicePlugin;
        /// <summary>
        /// Mode set in SetDevice; it decides the visible controls, the spinner ranges and which
        /// command sequence cmdCopy_Click sends.
        /// </summary>
        private ProgramEditFormMode _mode;
        /// <summary>
        /// Protocol opened by the latest InitCommunication call and shared by all handlers, each of
        /// which disposes it after use.
        /// </summary>
        private IBCCCommunicationProtocol protocol = null;
        /// <summary>
        /// Application context fetched in InitCommunication for the rights check.
        /// </summary>
        private IBCFAppContext _appContext;
        /// <summary>
        /// Failure counter: InitCommunication sets it to 0, each failed step adds one, and the
        /// result messages test for zero. In the per-program loops the iError &lt; 1 test keeps a
        /// second message from showing once a failure has been counted.
        /// </summary>
        private int iError = 0;
        /// <summary>
        /// Mode title set in SetDevice; used as the parent form caption, the group caption and in
        /// cmdCopy_Click's result message.
        /// </summary>
        private string sModeText;
        /// <summary>
        /// Text for the target range that cmdCopy_Click appends to its result message; it is
        /// cleared for the shift counter reset.
        /// </summary>
        private string sArgs;

        #region UserControl Event
        public uctrl2311ParamProgram_CtrlCopyProgramData()
        {
            // Only builds the controls; SetDevice still has to bind a device before any button can
            // talk to it.
            InitializeComponent();
        }
        #endregion

        /// <summary>
        /// Binds the control to a device and plugin and lays it out for the given mode, always
        /// returning true. The control must already sit on a form, because the last steps write
        /// ParentForm.Text.
        /// </summary>
        public bool SetDevice(IBCDDevice device, IBCDDevicePlugIn plugin, ProgramEditFormMode mode)
        {
            _device = device;
            _devicePlugin = plugin;
            _mode = mode;

            // The same condition drives both lines, so without a device and plugin the control is
            // hidden and cannot start a copy.
            this.cmdCopy.Enabled = (_device != null && _devicePlugin != null);
            this.Visible = (_device != null && _devicePlugin != null);

            // Hidden by default; only the Toolcount case below shows the tool counter panel.
            panToolCount.Visible = false;

            // Ranges change only when a device is given; otherwise the spinners keep the
            // NumericUpDown defaults of 0 to 100.
            if (_device != null)
            {
                // Shift counters are numbered 1 to 6; the source spinner is left alone because
                // this mode hides it.
                if (_mode == ProgramEditFormMode.ShiftCounterReset)
                {
                    numTargetProgramFrom.Minimum = 1; 
                    numTargetProgramFrom.Maximum = 6;

                    numTargetProgramTo.Minimum = 1;
                    numTargetProgramTo.Maximum = 6;
                }
                else
                {
                    // All other modes use programs 0 to 15. When "all programs" is checked,
                    // cmdCopy_Click takes the From minimum and the To maximum, so the range
                    // becomes 0 to 15.
                    numTargetProgramFrom.Minimum = 0;
                    numTargetProgramTo.Minimum = 0;
                    numSourceProgram.Minimum = 0;

                    numSourceProgram.Maximum = 15;
                    numTargetProgramFrom.Maximum = 15;
                    numTargetProgramTo.Maximum = 15;
                }
            }
            // Resource texts replace the designer texts here, before the mode switch, so that the
            // shift counter case can override the target labels and the checkbox text afterwards.
            labSource.Text = Resources.SourceProgram;
            labTargetFrom.Text = Resources.TargetProgramFrom;
            labTargetTo.Text = Resources.TargetProgramTo;
            cmdCopy.Text = Resources.Execute + "!";
            chkAllPrograms.Text = Resources.AllPrograms;

            cmdWzvaAccept.Text = Resources.Accept;
            cmdWzre.Text = Resources.ResetToolCount + "!";
            grpWzvo.Text = Resources.SetValueForToolCounterAlarm;
            labWzvo.Text = Resources.ValueForToolCounterAlarm;
            grpWzza.Text = Resources.ToolCounter;

            chkResetComparator.Text = Resources.ResetComparator;
            chkResetStatisticMinMax.Text = Resources.ResetMaxMin;
            // Sets the title and which inputs are shown for each mode; a mode with no case leaves
            // sModeText unchanged and the layout as set above.
            switch (_mode)
            {
                case ProgramEditFormMode.CopySensordata:
                    sModeText = Resources.CopyOnlySensordata;
                    labSource.Visible = true;
                    numSourceProgram.Visible = true;
                    chkAllPrograms.Visible = false;
                    break;
                case ProgramEditFormMode.DefaultInitializing:
                    sModeText = Resources.InitializeTargetPrograms;
                    labSource.Visible = false;
                    numSourceProgram.Visible = false;
                    chkAllPrograms.Visible = true;
                    break;
                case ProgramEditFormMode.ProgramCopy:
                    sModeText = Resources.CopyMeasurementPrograms;
                    labSource.Visible = true;
                    numSourceProgram.Visible = true;
                    chkAllPrograms.Visible = false;
                    break;
                case ProgramEditFormMode.StatisticReset:
                    sModeText = Resources.ResetStatistic;
                    labSource.Visible = false;
                    numSourceProgram.Visible = false;
                    chkAllPrograms.Visible = true;
                    // These two checkboxes are shown only in this mode. They start checked in the
                    // designer, so both resets are sent unless the user clears them.
                    chkResetComparator.Visible = true;
                    chkResetStatisticMinMax.Visible = true;
                    break;
                case ProgramEditFormMode.ShiftCounterReset:
                    sModeText = Resources.ResetShiftCounter;
                    labSource.Visible = false;
                    numSourceProgram.Visible = false;
                    chkAllPrograms.Visible = true;
                    // Assigned after the generic resource texts above, so these shift-specific
                    // wordings win.
                    labTargetFrom.Text = Resources.TargetShiftCounterFrom;
                    labTargetTo.Text = Resources.TargetShiftCounterTo;
                    chkAllPrograms.Text = Resources.AllShifts;
                    break;
                // Hides the copy group, lets the tool counter panel fill the control and reads the
                // current values from the device at once.
                case ProgramEditFormMode.Toolcount:

                    sModeText = Resources.ToolCounter;
                    grpBasic.Visible = false;
                    panToolCount.Dock = DockStyle.Fill;
                    panToolCount.Visible = true;

                    // The return value is not used; only the null test on protocol below decides
                    // whether the queries run.
                    InitCommunication();

                    if (protocol != null)
                    {
                        // The reply arrives in protocol.Payload and is meant for numWzvo.
                        protocol.SendCommand("WZVO?");
                        if (protocol.ErrorCode != EBCCCommunicationErrors.None)
                        {
                            MessageBox.Show(protocol.GetInterfaceErrorText(protocol.ErrorCode.ToString()), Resources.CommunicationError, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            iError++;
                        }
                        else
                        {
                            uint uiRes;
                            // A reply that does not parse, or that lies outside numWzvo's range,
                            // is not assigned, so the spinner keeps its current value.
                            if (uint.TryParse(protocol.Payload, out uiRes) && uiRes >= numWzvo.Minimum && uiRes <= numWzvo.Maximum)
                                numWzvo.Value = uiRes;
                            // Setting numWzvo.Value above raises numWzvo_ValueChanged, which
                            // enables this button; disabling it again keeps it off until the user
                            // edits the value.
                            cmdWzvaAccept.Enabled = false;
                        }

                        // Runs even if the first query failed; on success its payload is formatted
                        // into labWzza through ToolCounterValueX.
                        protocol.SendCommand("WZZA?");
                        if (protocol.ErrorCode != EBCCCommunicationErrors.None)
                        {
                            MessageBox.Show(protocol.GetInterfaceErrorText(protocol.ErrorCode.ToString()), Resources.CommunicationError, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            iError++;
                        }
                        else
                        {
                            labWzza.Text = String.Format(Resources.ToolCounterValueX, protocol.Payload);
                        }

                        // Released right away; the tool counter buttons open a new protocol
                        // through InitCommunication.
                        protocol.Dispose();
                    }
                    break;
            }
            // Both captions take the mode title, so the form and the group show what Execute will
            // do.
            ParentForm.Text = sModeText;
            grpBasic.Text = sModeText;
            return true;
        }

        /// <summary>
        /// Resets iError, checks the RightSendParameter right, creates a protocol from the plugin
        /// and starts communication. Returns true only if no step failed; without the right it
        /// returns false before creating anything.
        /// </summary>
        private bool InitCommunication()
        {
            _appContext = GlobalFactory.CurrentAppContext;

            iError = 0;
            if (!_appContext.RightsDict.GetValue("RightSendParameter"))
            {
                MessageBox.Show(string.Format(Resources.NoRightsToExecuteFunctionMessage, "RightSendParameter", "\n\n"), Resources.NoRightsToExecuteFunctionTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return false;
            }
            // init communication
            protocol = _devicePlugin.GetCommunicationProtocol(_device.CommunicationSettings, (CBCDDeviceBase)_device);

            // A creation error is reported, yet StartCommunication is still tried; either failure
            // makes the method return false.
            if (protocol.ErrorCode != EBCCCommunicationErrors.None)
            {
                MessageBox.Show(protocol.GetInterfaceErrorText(protocol.ErrorCode.ToString()), Resources.CommunicationError, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                iError++;
            }

            EBCCCommunicationErrors eRetOpenPort = protocol.StartCommunication();
            if (eRetOpenPort != EBCCCommunicationErrors.None)
            {
                MessageBox.Show(protocol.GetInterfaceErrorText(eRetOpenPort.ToString()), Resources.CommunicationError, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                iError++;
            }
            // True only if neither step above incremented iError.
            return iError == 0;
        }

        /// <summary>
        /// Opens a protocol, works out the target range, rejects a reversed range, runs the command
        /// sequence for the mode, sends UPDA! if the last command left no error code, and reports
        /// the result. The finally block disposes the protocol on every exit, including the early
        /// returns.
        /// </summary>
        private void cmdCopy_Click(object sender, EventArgs e)
        {
            try
            {
                if (!InitCommunication())
                    return;

                int iSrcProg, iTrgtProg, 
                    iTrgtProgFrom, iTrgtProgTo;
                bool bAccepted = false;

                // copy program
                iSrcProg = (int)numSourceProgram.Value;

                // With "all" checked the full spinner span is used, for example 0 to 15 for
                // programs or 1 to 6 for shifts, and the typed values are ignored.
                if (chkAllPrograms.Checked)
                {
                    iTrgtProgFrom = (int)numTargetProgramFrom.Minimum;
                    iTrgtProgTo = (int)numTargetProgramTo.Maximum;
                    sArgs = Resources._allPrograms;
                }
                else
                {
                    iTrgtProgFrom = (int)numTargetProgramFrom.Value;
                    iTrgtProgTo = (int)numTargetProgramTo.Value;
                    sArgs = string.Format(Resources.ToProgramXToX, iTrgtProgFrom, iTrgtProgTo);
                }
                // A reversed range such as From 7 and To 3 is rejected before any command is sent.
                if (iTrgtProgFrom > iTrgtProgTo)
                {
                    MessageBox.Show(string.Format(Resources.ValueMustnotBeGreatherThanMessage, labTargetFrom.Text, labTargetTo.Text),
                        Resources.InvalidValue, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                string sPayLoadA;
                string sPayLoadB;

                // Each case stops at the first failed command; IsCommunicationErrorOccured shows
                // its message and counts it.
                switch (_mode)
                {
                    case ProgramEditFormMode.DefaultInitializing:
                        // The range is sent as "from,to", so targets 2 to 5 give "INIT! 2,5".
                        bAccepted = protocol.SendCommand(string.Format("INIT! {0},{1}",
                            iTrgtProgFrom, iTrgtProgTo));
                        IsCommunicationErrorOccured(protocol, bAccepted);
                        break;
                    case ProgramEditFormMode.CopySensordata:
                        // USBSensorCopyPara Copy Sensor Parameter
                        bAccepted = protocol.SendCommand(string.Format("SEKO! {0},{1},{2}",
                            iSrcProg, iTrgtProgFrom, iTrgtProgTo));

                        // Only after SEKO! succeeds are the source's two TAWE values read and then
                        // written to each target.
                        if (!IsCommunicationErrorOccured(protocol, bAccepted))
                        {
                            bAccepted = protocol.SendCommand(string.Format("TAWE? {0},0", iSrcProg));
                            if (!IsCommunicationErrorOccured(protocol, bAccepted))
                            {
                                sPayLoadA = protocol.Payload;
                                bAccepted = protocol.SendCommand(string.Format("TAWE? {0},1", iSrcProg));
                                if (!IsCommunicationErrorOccured(protocol, bAccepted))
                                {
                                    sPayLoadB = protocol.Payload;
                                    bAccepted = protocol.SendCommand(string.Format("KANA? {0}", iSrcProg));
                                    if (!IsCommunicationErrorOccured(protocol, bAccepted))
                                    {
                                        // KANA? returns a comma-separated list; the first field
                                        // governs channel 0 and the second channel 1. A reply with
                                        // fewer than two fields throws here, and the catch below
                                        // shows the exception message.
                                        string[] sPayLoad = protocol.Payload.Split(',');
                                        // Source 3 with targets 1 to 5 writes to 1, 2, 4 and 5;
                                        // the source itself is skipped. A failed write ends the
                                        // whole loop, so the remaining targets are not written.
                                        for (int x = iTrgtProgFrom; x <= iTrgtProgTo; x++)
                                        {
                                            if (x != iSrcProg)
                                            {
                                                // KANA is read once from the source, so the same
                                                // field decides for every target whether its channel
                                                // value is written.
                                                if (sPayLoad[0] != "4" && sPayLoad[0] != "5") //Comunication Only A, Comu C
                                                {
                                                    bAccepted = protocol.SendCommand(string.Format("TAWE! {0},0,{1}", x, sPayLoadA));
                                                    if (IsCommunicationErrorOccured(protocol, bAccepted))
                                                        break;
                                                }
                                                if (sPayLoad[1] != "4" && sPayLoad[1] != "5") //Comunication Only A, Comu C
                                                {
                                                    bAccepted = protocol.SendCommand(string.Format("TAWE! {0},1,{1}", x, sPayLoadB));
                                                    if (IsCommunicationErrorOccured(protocol, bAccepted))
                                                        break;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        break;
                    case ProgramEditFormMode.ProgramCopy:
                        // The PRKO! result is checked before any TAWE values are read, and a
                        // failure leaves the switch.
                        bAccepted = protocol.SendCommand(string.Format("PRKO! {0},{1},{2}", iSrcProg, iTrgtProgFrom, iTrgtProgTo));
                        if (IsCommunicationErrorOccured(protocol, bAccepted))
                            break;

                        // From here the sequence matches the CopySensordata case: read both TAWE
                        // values of the source, read KANA, then write to each target except the
                        // source.
                        bAccepted = protocol.SendCommand(string.Format("TAWE? {0},0", iSrcProg));
                        if (!IsCommunicationErrorOccured(protocol, bAccepted))
                        {
                            sPayLoadA = protocol.Payload;
                            bAccepted = protocol.SendCommand(string.Format("TAWE? {0},1", iSrcProg));
                            if (!IsCommunicationErrorOccured(protocol, bAccepted))
                            {
                                sPayLoadB = protocol.Payload;
                                bAccepted = protocol.SendCommand(string.Format("KANA? {0}", iSrcProg));
                                if (!IsCommunicationErrorOccured(protocol, bAccepted))
                                {
                                    string[] sPayLoad = protocol.Payload.Split(',');
                                    for (int x = iTrgtProgFrom; x <= iTrgtProgTo; x++)
                                    {
                                        if (x != iSrcProg)
                                        {
                                            if (sPayLoad[0] != "4" && sPayLoad[0] != "5") //Comunication Only A, Comu C
                                            {
                                                bAccepted = protocol.SendCommand(string.Format("TAWE! {0},0,{1}", x, sPayLoadA));
                                                if (IsCommunicationErrorOccured(protocol, bAccepted))
                                                    break;
                                            }
                                            if (sPayLoad[1] != "4" && sPayLoad[1] != "5") //Comunication Only A, Comu C
                                            {
                                                bAccepted = protocol.SendCommand(string.Format("TAWE! {0},1,{1}", x, sPayLoadB));
                                                if (IsCommunicationErrorOccured(protocol, bAccepted))
                                                    break;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        break;
                    // With "all" checked, REKO! and REMM! are sent once without a program number;
                    // otherwise once per program. Here only ErrorCode is checked, not the value
                    // SendCommand returns.
                    case ProgramEditFormMode.StatisticReset:
                        if (chkAllPrograms.Checked)
                        {
                            if (chkResetComparator.Checked)
                            {
                                protocol.SendCommand("REKO!");
                                if (protocol.ErrorCode != EBCCCommunicationErrors.None)
                                {
                                    MessageBox.Show(protocol.GetInterfaceErrorText(protocol.ErrorCode.ToString()), Resources.CommunicationError, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    iError++;
                                    // A comparator failure skips REMM! as well.
                                    break;
                                }
                            }
                            if (chkResetStatisticMinMax.Checked)
                            {
                                protocol.SendCommand("REMM!");
                                if (protocol.ErrorCode != EBCCCommunicationErrors.None)
                                {
                                    MessageBox.Show(protocol.GetInterfaceErrorText(protocol.ErrorCode.ToString()), Resources.CommunicationError, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    iError++;
                                }
                            }
                        }
                        else
                        {
                            // Range 2 to 3 with both boxes checked sends REKO! 2, REMM! 2, REKO!
                            // 3, REMM! 3; the first failure ends the loop.
                            for (int x = iTrgtProgFrom; x <= iTrgtProgTo; x++)
                            {
                                if (chkResetComparator.Checked)
                                {
                                    protocol.SendCommand(string.Format("REKO! {0}", x));
                                    if (protocol.ErrorCode != EBCCCommunicationErrors.None)
                                    {
                                        if (iError < 1)
                                            MessageBox.Show(protocol.GetInterfaceErrorText(protocol.ErrorCode.ToString()), Resources.CommunicationError, MessageBoxButtons.OK, MessageBoxIcon.Warning);

                                        iError++;
                                        break;
                                    }
                                }
                                if (chkResetStatisticMinMax.Checked)
                                {
                                    protocol.SendCommand(string.Format("REMM! {0}", x));
                                    if (protocol.ErrorCode != EBCCCommunicationErrors.None)
                                    {
                                        if (iError < 1)
                                            MessageBox.Show(protocol.GetInterfaceErrorText(protocol.ErrorCode.ToString()), Resources.CommunicationError, MessageBoxButtons.OK, MessageBoxIcon.Warning);

                                        iError++;
                                        break;
                                    }
                                }
                            }
                        }
                        break;
                    // sArgs is cleared, so the result message names no range; checking "all
                    // shifts" sends SIRE! 1 through SIRE! 6.
                    case ProgramEditFormMode.ShiftCounterReset:
                        sArgs = "";
                        for (int x = iTrgtProgFrom; x <= iTrgtProgTo; x++)
                        {
                            protocol.SendCommand(string.Format("SIRE! {0}", x));
                            if (protocol.ErrorCode != EBCCCommunicationErrors.None)
                            {
                                if (iError < 1)
                                    MessageBox.Show(protocol.GetInterfaceErrorText(protocol.ErrorCode.ToString()), Resources.CommunicationError, MessageBoxButtons.OK, MessageBoxIcon.Warning);

                                iError++;
                                break;
                            }
                        }
                        break;
                }

                // Only the last command's ErrorCode is tested here. A command refused without an
                // error code still lets UPDA! go out, but the iError it added turns the summary
                // into an error.
                if (protocol.ErrorCode != EBCCCommunicationErrors.None)
                {
                    MessageBox.Show(protocol.GetInterfaceErrorText(protocol.ErrorCode.ToString()), Resources.CommunicationError, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    iError++;
                }
                else
                {
                    // USBUpdate update and save device talk
                    protocol.SendCommand("UPDA!");
                    // A failure here is only counted; the summary below reports it.
                    if (protocol.ErrorCode != EBCCCommunicationErrors.None)
                        iError++;
                }

                // Builds "{0}: {1} {2}." from the status text, the mode title and the range text.
                if (iError == 0)
                {
                    MessageBox.Show(string.Format("{0}: {1} {2}.",
                        Resources.SuccessfullyPerformed, sModeText, sArgs), sModeText, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show(string.Format("{0}: {1} {2}.",
                        Resources.CommunicationError, sModeText, sArgs), Resources.CommunicationError, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                // Exceptions, such as a KANA reply with fewer than two fields, show only their
                // message; no summary follows and iError is left as it was.
                MessageBox.Show(ex.Message, Resources.CommunicationError, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                // Runs after the early returns too and disposes whatever protocol the field holds.
                if (protocol != null)
                    protocol.Dispose();
            }
        }

        /// <summary>
        /// Returns true on failure and shows one message for it: first a transport error in
        /// ErrorCode, then errorRet being false, meaning the device did not accept the command,
        /// reported with protocol.CurrentCommand. Each failure adds one to iError.
        /// </summary>
        private bool IsCommunicationErrorOccured(IBCCCommunicationProtocol protocol, bool errorRet)
        {
            if (protocol.ErrorCode != EBCCCommunicationErrors.None)
            {
                MessageBox.Show(protocol.GetInterfaceErrorText(protocol.ErrorCode.ToString()), Resources.CommunicationError, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                iError++;
                return true;
            }
            else if (!errorRet)
            {
                MessageBox.Show(string.Format("{0} {1} {2}", Resources.ErrorWhileCommunicateMessage, "\nCommand: ", protocol.CurrentCommand),
                    Resources.CommunicationError, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                iError++;
                return true;
            }
            return false;
        }

        /// <summary>
        /// The range inputs are disabled while "all" is checked, because cmdCopy_Click then ignores
        /// their values.
        /// </summary>
        private void chkAllPrograms_CheckedChanged(object sender, EventArgs e)
        {
            labTargetFrom.Enabled = !chkAllPrograms.Checked;
            numTargetProgramFrom.Enabled = !chkAllPrograms.Checked;
            labTargetTo.Enabled = !chkAllPrograms.Checked;
            numTargetProgramTo.Enabled = !chkAllPrograms.Checked;
        }


        #region Toolcount
        /// <summary>
        /// Sends the spinner value to the device on its own protocol and shows the result. The
        /// accept button stays enabled afterwards.
        /// </summary>
        private void cmdWzvaAccept_Click(object sender, EventArgs e)
        {
            if (!InitCommunication())
                return;

            // The spinner has no decimal places, so the value formats as a whole number, for
            // example "WZVO! 250".
            protocol.SendCommand(String.Format("WZVO! {0}", numWzvo.Value));

            if (protocol.ErrorCode != EBCCCommunicationErrors.None)
            {
                MessageBox.Show(protocol.GetInterfaceErrorText(protocol.ErrorCode.ToString()), Resources.CommunicationError, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                iError++;
            }
            else
            {
                MessageBox.Show(String.Format("{0}.", Resources.SuccessfullyPerformed), Resources.ResetToolCount, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            protocol.Dispose();
        }

        /// <summary>
        /// Sends WZRE! on its own protocol; on success the label is set to 0 locally rather than
        /// read back from the device.
        /// </summary>
        private void cmdWzre_Click(object sender, EventArgs e)
        {
            if (!InitCommunication())
                return;

            protocol.SendCommand("WZRE!");
            
            if (protocol.ErrorCode != EBCCCommunicationErrors.None)
            {
                MessageBox.Show(protocol.GetInterfaceErrorText(protocol.ErrorCode.ToString()), Resources.CommunicationError, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                iError++;
            }
            else
            {
                labWzza.Text = String.Format(Resources.ToolCounterValueX, 0);
                MessageBox.Show(String.Format("{0}.", Resources.SuccessfullyPerformed), Resources.ResetToolCount, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            protocol.Dispose();
        }

        /// <summary>
        /// Any change, including the value SetDevice loads from the device, enables the button;
        /// SetDevice disables it again right after loading.
        /// </summary>
        private void numWzvo_ValueChanged(object sender, EventArgs e)
        {
            cmdWzvaAccept.Enabled = true;
        }
        #endregion
    }
}
