/*
 * Hosts a page that drives a device over its communication protocol. Depending on the mode, it
 * copies or initializes programs, resets statistics or shift counters, or reads and sets tool
 * counter values. SetDevice must be called once the control is on a form: it stores the device,
 * plugin and mode, then sets the number ranges, labels and visible panel for that mode. In tool
 * count mode it also queries the device straight away. Each of the three action buttons then opens
 * a new protocol through InitCommunication, sends text commands, reports the result in a message
 * box and disposes the protocol at the end of a completed run. The protocol field and the iError
 * counter are shared by these steps, and InitCommunication sets the counter back to zero each
 * time.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using MeldaTra.DeviceManager.Contracts;
using MeldaTra.Communication.Contracts;
using MeldaTra.Factory.Contracts;
using MeldaTra.Factory;
using MeldaTra.Communication.Enums;
using GALSAZA.Device.DC9307.Device;

namespace GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.Program
{
    public class uctrl9307ParamProgram_CtrlCopyProgramData : UserControl
    {
        private IBCDDevice _device;
        private IBCDDevicePlugIn _devicePlugin;
        /// <summary>
        /// Chosen in SetDevice; it decides which controls show there and which command
        /// cmdCopy_Click sends.
        /// </summary>
        private ProgramEditFormMode _mode;
        /// <summary>
        /// Replaced by InitCommunication on each action and disposed by the handler that used it,
        /// so it holds a live connection only during one handler or the tool count branch of
        /// SetDevice.
        /// </summary>
        private IBCCCommunicationProtocol protocol;

        private IBCFAppContext _appContext;
        /// <summary>
        /// Mode title, shown in the parent form caption, the group caption and both result message
        /// boxes.
        /// </summary>
        private string sModeText;
        /// <summary>
        /// Describes the target range in the final message, for example all programs or a from-to
        /// range; ShiftCounterReset clears it.
        /// </summary>
        private string sArgs;

        private Label labSource;
        private GroupBox grpBasic;
        private GroupBox grpOptions;
        private Button cmdCopy;
        public RadioButton radCopyOnlySensorsettings;
        public RadioButton radCopyAllSettings;
        public NumericUpDown numSourceProgram;
        public NumericUpDown numTargetProgramFrom;
        public NumericUpDown numTargetProgramTo;
        private RadioButton chkInitProgram;
        public Label labTargetFrom;
        public Label labTargetTo;
        private CheckBox chkAllPrograms;
        private RadioButton radResetStatistic;
        private Panel panToolCount;
        private GroupBox grpWzza;
        private Button cmdWzre;
        private Label labWzza;
        private GroupBox grpWzvo;
        private Button cmdWzvaAccept;
        private Label labWzvo;
        private NumericUpDown numWzvo;

        /// <summary>
        /// Counts communication failures in the current action; a handler reports success only
        /// while it is still zero.
        /// </summary>
        private int iError = 0;

        private IContainer components = null;

        public uctrl9307ParamProgram_CtrlCopyProgramData()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns true whether or not the device is set, so callers cannot use the result to
        /// detect a missing device. With a null device or plugin the control hides itself and
        /// leaves the number ranges as the designer set them.
        /// </summary>
        public bool SetDevice(IBCDDevice device, IBCDDevicePlugIn plugin, ProgramEditFormMode mode)
        {
            _device = device;
            _devicePlugin = plugin;
            _mode = mode;
            
            cmdCopy.Enabled = _device != null && _devicePlugin != null;
            this.Visible = _device != null && _devicePlugin != null;
            panToolCount.Visible = false;

            if (_device != null)
            {
                // Shift counters are numbered 1 to 6, so both range boxes are bounded to that
                // span; the source box is hidden in this mode.
                if (_mode == ProgramEditFormMode.ShiftCounterReset)
                {
                    numTargetProgramFrom.Minimum = 1;
                    numTargetProgramFrom.Maximum = 6;

                    numTargetProgramTo.Minimum = 1;
                    numTargetProgramTo.Maximum = 6;
                }
                else
                {
                    numTargetProgramFrom.Minimum = 0;
                    numTargetProgramTo.Minimum = 0;

                    numSourceProgram.Minimum = 0;
                    // The program count depends on the device variant: the 128 version allows
                    // programs 0..127, any other allows 0..31.
                    numSourceProgram.Maximum = ((CBD9307Device)_device).Is128Version ? 127 : 31;

                    // Target bounds follow the source bound, so copying cannot address a program
                    // the source box could not select. Lowering Maximum also clamps a larger
                    // current Value.
                    numTargetProgramFrom.Maximum = numSourceProgram.Maximum;
                    numTargetProgramTo.Maximum = numSourceProgram.Maximum;
                }
            }

            labSource.Text = Properties.Resources.SourceProgram;
            labTargetFrom.Text = Properties.Resources.TargetProgramFrom;
            labTargetTo.Text = Properties.Resources.TargetProgramTo;
            cmdCopy.Text = Properties.Resources.Execute + "!";
            chkAllPrograms.Text = Properties.Resources.AllPrograms;
            cmdWzvaAccept.Text = Properties.Resources.Accept;
            cmdWzre.Text = Properties.Resources.ResetToolCount + "!";
            grpWzvo.Text = Properties.Resources.SetValueForToolCounterAlarm;
            labWzvo.Text = Properties.Resources.ValueForToolCounterAlarm;
            grpWzza.Text = Properties.Resources.ToolCounter;

            // Besides the title, each branch only toggles the source box and the all-programs
            // check box. The one exception is Toolcount, which swaps the whole basic group for the
            // tool count panel and reads values from the device.
            switch (_mode)
            {
                case ProgramEditFormMode.CopySensordata:
                    sModeText = Properties.Resources.CopyOnlySensordata;
                    labSource.Visible = true;
                    numSourceProgram.Visible = true;
                    chkAllPrograms.Visible = false;
                    break;
                case ProgramEditFormMode.DefaultInitializing:
                    sModeText = Properties.Resources.InitializeTargetPrograms;
                    labSource.Visible = false;
                    numSourceProgram.Visible = false;
                    chkAllPrograms.Visible = true;
                    break;
                case ProgramEditFormMode.ProgramCopy:
                    sModeText = Properties.Resources.CopyMeasurementPrograms;
                    labSource.Visible = true;
                    numSourceProgram.Visible = true;
                    chkAllPrograms.Visible = false;
                    break;
                case ProgramEditFormMode.StatisticReset:
                    sModeText = Properties.Resources.ResetStatistic;
                    labSource.Visible = false;
                    numSourceProgram.Visible = false;
                    chkAllPrograms.Visible = true;
                    break;
                case ProgramEditFormMode.ShiftCounterReset:
                    sModeText = Properties.Resources.ResetShiftCounter;
                    labSource.Visible = false;
                    numSourceProgram.Visible = false;
                    chkAllPrograms.Visible = true;
                    labTargetFrom.Text = Properties.Resources.TargetShiftCounterFrom;
                    labTargetTo.Text = Properties.Resources.TargetShiftCounterTo;
                    chkAllPrograms.Text = Properties.Resources.AllShifts;
                    break;
                case ProgramEditFormMode.Toolcount:
                    sModeText = Properties.Resources.ToolCounter;
                    grpBasic.Visible = false;
                    panToolCount.Dock = DockStyle.Fill;
                    panToolCount.Visible = true;

                    // InitCommunication returns early without creating a protocol when the user
                    // lacks the send right; in that case protocol stays null and the queries are
                    // skipped.
                    InitCommunication();
                    if (protocol == null) break;
                    protocol.SendCommand("WZVO?");
                    if (protocol.ErrorCode != EBCCCommunicationErrors.None)
                    {
                        MessageBox.Show(protocol.GetInterfaceErrorText(protocol.ErrorCode.ToString()), Properties.Resources.CommunicationError, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        iError++;
                    }
                    else
                    {
                        // Widens the designer range of 1..9999999 before assigning, so any
                        // unsigned 32-bit reply fits without the NumericUpDown throwing.
                        numWzvo.Minimum = 0;
                        numWzvo.Maximum = UInt32.MaxValue;

                        UInt32 u32Temp = 0;
                        // An unparsable payload leaves u32Temp at 0, which the widened minimum of
                        // 0 accepts.
                        UInt32.TryParse(protocol.Payload, out u32Temp);
                        numWzvo.Value = u32Temp;
                        // Assigning Value can raise ValueChanged, which enables the accept button,
                        // so it must be disabled after the assignment to start unchanged.
                        cmdWzvaAccept.Enabled = false;
                    }
                    // Runs even if the first query failed; the error code is read again for this
                    // command alone.
                    protocol.SendCommand("WZZA?");
                    if (protocol.ErrorCode != EBCCCommunicationErrors.None)
                    {
                        MessageBox.Show(protocol.GetInterfaceErrorText(protocol.ErrorCode.ToString()), Properties.Resources.CommunicationError, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        iError++;
                    }
                    else
                    {
                        labWzza.Text = String.Format(Properties.Resources.ToolCounterValueX, protocol.Payload);
                    }
                    // The connection is only needed for these two reads; cmdWzvaAccept_Click and
                    // cmdWzre_Click each open their own.
                    protocol.Dispose();
                    break;
            }


            

            // Needs ParentForm to be set, so SetDevice must run after the control has been added
            // to a form.
            this.ParentForm.Text = sModeText;
            grpBasic.Text = sModeText;

            return true;
        }

        /// <summary>
        /// Creates and starts a protocol for one action and returns true only if neither step
        /// reported an error. The rights check happens first, so a user without RightSendParameter
        /// gets a message and no protocol is created.
        /// </summary>
        private bool InitCommunication()
        {
            _appContext = GlobalFactory.CurrentAppContext;
            // Resetting here makes each action start counting its own errors from zero.
            iError = 0;

            if (!_appContext.RightsDict.GetValue("RightSendParameter"))
            {
                MessageBox.Show(String.Format(Properties.Resources.NoRightsToExecuteFunctionMessage, "RightSendParameter", "\n\n"),
                                                Properties.Resources.NoRightsToExecuteFunctionTitle, 
                                                MessageBoxButtons.OK,
                                                MessageBoxIcon.Hand,
                                                MessageBoxDefaultButton.Button1);
                return false;
            }

            // Creation and StartCommunication both report into iError, so a failure in either one
            // makes the method return false.
            protocol = _devicePlugin.GetCommunicationProtocol(_device.CommunicationSettings, (CBCDDeviceBase)_device);
            if (protocol.ErrorCode != EBCCCommunicationErrors.None)
            {
                MessageBox.Show(protocol.GetInterfaceErrorText(protocol.ErrorCode.ToString()), Properties.Resources.CommunicationError, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                iError++;
            }

            EBCCCommunicationErrors oError = protocol.StartCommunication();
            if (oError != EBCCCommunicationErrors.None)
            {
                MessageBox.Show(protocol.GetInterfaceErrorText(oError.ToString()), Properties.Resources.CommunicationError, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                iError++;
            }

            return iError == 0;
        }       

        /// <summary>
        /// Turns the mode and range into device commands, sends them and always finishes with UPDA!
        /// when no error is pending, then reports once. For example, ProgramCopy with source 2,
        /// from 4 and to 6 sends "PRKO! 2,4,6" and then "UPDA!".
        /// </summary>
        private void cmdCopy_Click(object sender, EventArgs e)
        {
            if (!InitCommunication()) { return; }

            int iSourceProgram = (int)numSourceProgram.Value;
            int iFromProgram;
            int iToProgram;
            // With all programs checked, the range is taken from the box bounds rather than their
            // values: 0..127 or 0..31 for programs, and 1..6 for shifts.
            if (chkAllPrograms.Checked)
            {
                iFromProgram = (int)numTargetProgramFrom.Minimum;
                iToProgram = (int)numTargetProgramTo.Maximum;
                sArgs = Properties.Resources._allPrograms;
            }
            else
            {
                iFromProgram = (int)numTargetProgramFrom.Value;
                iToProgram = (int)numTargetProgramTo.Value;
                sArgs = String.Format(Properties.Resources.ToProgramXToX, iFromProgram, iToProgram);
            }

            // The range check comes after InitCommunication, so the freshly opened protocol has to
            // be disposed here before returning.
            if (iFromProgram > iToProgram)
            {
                MessageBox.Show(string.Format(Properties.Resources.ValueMustnotBeGreatherThanMessage, labTargetFrom.Text, labTargetTo.Text), 
                    Properties.Resources.InvalidValue, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                protocol.Dispose();
                return;
            }

            switch (_mode)
            {
                case ProgramEditFormMode.DefaultInitializing:
                    protocol.SendCommand(String.Format("INIT! {0},{1}", iFromProgram, iToProgram));
                    break;
                case ProgramEditFormMode.CopySensordata:
                    protocol.SendCommand(String.Format("SEKO! {0},{1},{2}", iSourceProgram, iFromProgram, iToProgram));
                    break;
                case ProgramEditFormMode.ProgramCopy:
                    protocol.SendCommand(String.Format("PRKO! {0},{1},{2}", iSourceProgram, iFromProgram, iToProgram));
                    break;
                // All programs resets with one RSET! command; otherwise one RSPR! is sent per
                // program, for example from 3 to 5 sends RSPR! 3, 4 and 5.
                case ProgramEditFormMode.StatisticReset:
                    if(chkAllPrograms.Checked)
                    {
                        protocol.SendCommand("RSET!");
                    }
                    else
                    {
                        for (int iProgram = iFromProgram; iProgram <= iToProgram; iProgram++)
                        {
                            protocol.SendCommand(String.Format("RSPR! {0}", iProgram));
                            if (protocol.ErrorCode != EBCCCommunicationErrors.None)
                            {
                                // iError is zero on entry, so the message shows for the first
                                // failure and the loop stops at once.
                                if (iError < 1) MessageBox.Show(protocol.GetInterfaceErrorText(protocol.ErrorCode.ToString()), Properties.Resources.CommunicationError, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                iError++;
                                break;
                            }
                        }
                    }
                    break;
                // sArgs is emptied, so the final message shows only the mode text without a
                // program range.
                case ProgramEditFormMode.ShiftCounterReset:
                    sArgs = "";
                    for (int iProgram = iFromProgram; iProgram <= iToProgram; iProgram++)
                    {
                        protocol.SendCommand(String.Format("SIRE! {0}", iProgram));
                        if (protocol.ErrorCode != EBCCCommunicationErrors.None)
                        {
                            if (iError < 1) MessageBox.Show(protocol.GetInterfaceErrorText(protocol.ErrorCode.ToString()), Properties.Resources.CommunicationError, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            iError++;
                            break;
                        }
                    }
                    break;
            }

            // After a loop break the error code is still set, so this shows a second message,
            // counts the error again and skips UPDA!.
            if (protocol.ErrorCode != EBCCCommunicationErrors.None)
            {
                MessageBox.Show(protocol.GetInterfaceErrorText(protocol.ErrorCode.ToString()), Properties.Resources.CommunicationError, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                iError++;
            }
            else
            {
                // A failed UPDA! only raises the counter, and the summary below then reports a
                // communication error.
                protocol.SendCommand("UPDA!");
                if (protocol.ErrorCode != EBCCCommunicationErrors.None) iError++;
            }

            if (iError == 0)
                MessageBox.Show(String.Format("{0}: {1} {2}.", Properties.Resources.SuccessfullyPerformed, sModeText, sArgs), sModeText, MessageBoxButtons.OK, MessageBoxIcon.Information);
            else
                MessageBox.Show(String.Format("{0}: {1} {2}.", Properties.Resources.CommunicationError, sModeText, sArgs), Properties.Resources.CommunicationError, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

            protocol.Dispose();
        }
        /// <summary>
        /// When all programs is checked the range inputs are ignored by cmdCopy_Click, so they are
        /// disabled to show that.
        /// </summary>
        private void chkAllPrograms_CheckedChanged(object sender, EventArgs e)
        {
           labTargetFrom.Enabled = !chkAllPrograms.Checked;
           numTargetProgramFrom.Enabled = !chkAllPrograms.Checked;
           labTargetTo.Enabled = !chkAllPrograms.Checked;
           numTargetProgramTo.Enabled = !chkAllPrograms.Checked;
        }

        /// <summary>
        /// Sends the value from numWzvo with WZVO! and reports the outcome; the accept button stays
        /// enabled afterwards.
        /// </summary>
        private void cmdWzvaAccept_Click(object sender, EventArgs e)
        {
            if (!InitCommunication()) { return; }

            protocol.SendCommand(String.Format("WZVO! {0}", numWzvo.Value));
            if (protocol.ErrorCode != EBCCCommunicationErrors.None)
            {
                MessageBox.Show(protocol.GetInterfaceErrorText(protocol.ErrorCode.ToString()), Properties.Resources.CommunicationError, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                iError++;
            }
            else
                MessageBox.Show(String.Format("{0}.", Properties.Resources.SuccessfullyPerformed), Properties.Resources.ResetToolCount, MessageBoxButtons.OK, MessageBoxIcon.Information);

            protocol.Dispose();
        }

        /// <summary>
        /// Sends WZRE! and, on success, shows 0 in the counter label locally instead of querying
        /// the device again.
        /// </summary>
        private void cmdWzre_Click(object sender, EventArgs e)
        {
            if (!InitCommunication()) { return; }

            protocol.SendCommand("WZRE!");
            if (protocol.ErrorCode != EBCCCommunicationErrors.None)
            {
                MessageBox.Show(protocol.GetInterfaceErrorText(protocol.ErrorCode.ToString()), Properties.Resources.CommunicationError, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                iError++;
            }
            else
            {
                labWzza.Text = String.Format(Properties.Resources.ToolCounterValueX, 0);
                MessageBox.Show(String.Format("{0}.", Properties.Resources.SuccessfullyPerformed), Properties.Resources.ResetToolCount, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            protocol.Dispose();
        }


        /// <summary>
        /// Any edit of the alarm value makes the accept button usable; SetDevice disables it again
        /// after loading.
        /// </summary>
        private void numWzvo_ValueChanged(object sender, EventArgs e)
        {
            cmdWzvaAccept.Enabled = true;
        }

        /// <summary>
        /// Releases designer components; the protocol is disposed by the handlers, not here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout; its texts are replaced by resource strings in SetDevice. cmdCopy and
        /// cmdWzvaAccept start disabled, grpOptions starts hidden, and numWzvo starts at 1..9999999
        /// until Toolcount mode widens it.
        /// </summary>
        private void InitializeComponent()
        {
            this.labSource = new Label();
            this.labTargetFrom = new Label();
            this.labTargetTo = new Label();
            this.radCopyOnlySensorsettings = new RadioButton();
            this.radCopyAllSettings = new RadioButton();
            this.numSourceProgram = new NumericUpDown();
            this.numTargetProgramFrom = new NumericUpDown();
            this.numTargetProgramTo = new NumericUpDown();
            this.grpBasic = new GroupBox();
            this.chkAllPrograms = new CheckBox();
            this.cmdCopy = new Button();
            this.panToolCount = new Panel();
            this.grpWzza = new GroupBox();
            this.cmdWzre = new Button();
            this.labWzza = new Label();
            this.grpWzvo = new GroupBox();
            this.cmdWzvaAccept = new Button();
            this.labWzvo = new Label();
            this.numWzvo = new NumericUpDown();
            this.grpOptions = new GroupBox();
            this.radResetStatistic = new RadioButton();
            this.chkInitProgram = new RadioButton();
            ((ISupportInitialize)(this.numSourceProgram)).BeginInit();
            ((ISupportInitialize)(this.numTargetProgramFrom)).BeginInit();
            ((ISupportInitialize)(this.numTargetProgramTo)).BeginInit();
            this.grpBasic.SuspendLayout();
            this.panToolCount.SuspendLayout();
            this.grpWzza.SuspendLayout();
            this.grpWzvo.SuspendLayout();
            ((ISupportInitialize)(this.numWzvo)).BeginInit();
            this.grpOptions.SuspendLayout();
            this.SuspendLayout();
            // 
            // labSource
            // 
            this.labSource.AutoSize = true;
            this.labSource.Location = new Point(19, 27);
            this.labSource.Name = "labSource";
            this.labSource.Size = new Size(77, 13);
            this.labSource.TabIndex = 0;
            this.labSource.Text = "Quellprogramm";
            // 
            // labTargetFrom
            // 
            this.labTargetFrom.AutoSize = true;
            this.labTargetFrom.Location = new Point(271, 26);
            this.labTargetFrom.Name = "labTargetFrom";
            this.labTargetFrom.Size = new Size(91, 13);
            this.labTargetFrom.TabIndex = 1;
            this.labTargetFrom.Text = "Zielprogramm von";
            // 
            // labTargetTo
            // 
            this.labTargetTo.AutoSize = true;
            this.labTargetTo.Location = new Point(271, 53);
            this.labTargetTo.Name = "labTargetTo";
            this.labTargetTo.Size = new Size(86, 13);
            this.labTargetTo.TabIndex = 2;
            this.labTargetTo.Text = "Zielprogramm bis";
            // 
            // radCopyOnlySensorsettings
            // 
            this.radCopyOnlySensorsettings.AutoSize = true;
            this.radCopyOnlySensorsettings.Location = new Point(17, 64);
            this.radCopyOnlySensorsettings.Name = "radCopyOnlySensorsettings";
            this.radCopyOnlySensorsettings.Size = new Size(184, 17);
            this.radCopyOnlySensorsettings.TabIndex = 4;
            this.radCopyOnlySensorsettings.Text = "Nur Sensoreinstellungen kopieren";
            this.radCopyOnlySensorsettings.UseVisualStyleBackColor = true;
            // 
            // radCopyAllSettings
            // 
            this.radCopyAllSettings.AutoSize = true;
            this.radCopyAllSettings.Checked = true;
            this.radCopyAllSettings.Location = new Point(17, 87);
            this.radCopyAllSettings.Name = "radCopyAllSettings";
            this.radCopyAllSettings.Size = new Size(152, 17);
            this.radCopyAllSettings.TabIndex = 5;
            this.radCopyAllSettings.TabStop = true;
            this.radCopyAllSettings.Text = "Alle Einstellungen kopieren";
            this.radCopyAllSettings.UseVisualStyleBackColor = true;
            // 
            // numSourceProgram
            // 
            this.numSourceProgram.Location = new Point(156, 23);
            this.numSourceProgram.Name = "numSourceProgram";
            this.numSourceProgram.Size = new Size(85, 20);
            this.numSourceProgram.TabIndex = 6;
            // 
            // numTargetProgramFrom
            // 
            this.numTargetProgramFrom.Location = new Point(426, 23);
            this.numTargetProgramFrom.Name = "numTargetProgramFrom";
            this.numTargetProgramFrom.Size = new Size(85, 20);
            this.numTargetProgramFrom.TabIndex = 7;
            this.numTargetProgramFrom.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // numTargetProgramTo
            // 
            this.numTargetProgramTo.Location = new Point(426, 50);
            this.numTargetProgramTo.Name = "numTargetProgramTo";
            this.numTargetProgramTo.Size = new Size(85, 20);
            this.numTargetProgramTo.TabIndex = 8;
            this.numTargetProgramTo.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // grpBasic
            // 
            this.grpBasic.Controls.Add(this.chkAllPrograms);
            this.grpBasic.Controls.Add(this.cmdCopy);
            this.grpBasic.Controls.Add(this.numTargetProgramFrom);
            this.grpBasic.Controls.Add(this.numTargetProgramTo);
            this.grpBasic.Controls.Add(this.labSource);
            this.grpBasic.Controls.Add(this.labTargetFrom);
            this.grpBasic.Controls.Add(this.numSourceProgram);
            this.grpBasic.Controls.Add(this.labTargetTo);
            this.grpBasic.Location = new Point(3, 3);
            this.grpBasic.Name = "grpBasic";
            this.grpBasic.Size = new Size(543, 166);
            this.grpBasic.TabIndex = 10;
            this.grpBasic.TabStop = false;
            this.grpBasic.Text = "Programme kopieren";
            // 
            // chkAllPrograms
            // 
            this.chkAllPrograms.AutoSize = true;
            this.chkAllPrograms.Location = new Point(18, 26);
            this.chkAllPrograms.Name = "chkAllPrograms";
            this.chkAllPrograms.Size = new Size(99, 17);
            this.chkAllPrograms.TabIndex = 13;
            this.chkAllPrograms.Text = "Alle Programme";
            this.chkAllPrograms.UseVisualStyleBackColor = true;
            this.chkAllPrograms.CheckedChanged += new EventHandler(this.chkAllPrograms_CheckedChanged);
            // 
            // cmdCopy
            // 
            this.cmdCopy.Enabled = false;
            this.cmdCopy.Location = new Point(325, 107);
            this.cmdCopy.Name = "cmdCopy";
            this.cmdCopy.Size = new Size(186, 29);
            this.cmdCopy.TabIndex = 12;
            this.cmdCopy.Text = "Ausführen!";
            this.cmdCopy.UseVisualStyleBackColor = true;
            this.cmdCopy.Click += new EventHandler(this.cmdCopy_Click);
            // 
            // panToolCount
            // 
            this.panToolCount.Controls.Add(this.grpWzza);
            this.panToolCount.Controls.Add(this.grpWzvo);
            this.panToolCount.Location = new Point(0, 0);
            this.panToolCount.Name = "panToolCount";
            this.panToolCount.Size = new Size(461, 172);
            this.panToolCount.TabIndex = 14;
            // 
            // grpWzza
            // 
            this.grpWzza.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.grpWzza.Controls.Add(this.cmdWzre);
            this.grpWzza.Controls.Add(this.labWzza);
            this.grpWzza.Location = new Point(11, 91);
            this.grpWzza.Name = "grpWzza";
            this.grpWzza.Size = new Size(435, 74);
            this.grpWzza.TabIndex = 13;
            this.grpWzza.TabStop = false;
            this.grpWzza.Text = "Werkzeugzähler";
            // 
            // cmdWzre
            // 
            this.cmdWzre.Location = new Point(209, 28);
            this.cmdWzre.Name = "cmdWzre";
            this.cmdWzre.Size = new Size(203, 28);
            this.cmdWzre.TabIndex = 0;
            this.cmdWzre.Text = "Werkzeugzähler Zurücksetzen!";
            this.cmdWzre.UseVisualStyleBackColor = true;
            this.cmdWzre.Click += new EventHandler(this.cmdWzre_Click);
            // 
            // labWzza
            // 
            this.labWzza.AutoSize = true;
            this.labWzza.Location = new Point(21, 35);
            this.labWzza.Name = "labWzza";
            this.labWzza.Size = new Size(122, 13);
            this.labWzza.TabIndex = 2;
            this.labWzza.Text = "Werkzeugzählerstand: 0";
            // 
            // grpWzvo
            // 
            this.grpWzvo.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.grpWzvo.Controls.Add(this.cmdWzvaAccept);
            this.grpWzvo.Controls.Add(this.labWzvo);
            this.grpWzvo.Controls.Add(this.numWzvo);
            this.grpWzvo.Location = new Point(11, 11);
            this.grpWzvo.Name = "grpWzvo";
            this.grpWzvo.Size = new Size(435, 74);
            this.grpWzvo.TabIndex = 12;
            this.grpWzvo.TabStop = false;
            this.grpWzvo.Text = "Werkzeugzähler Vorgabewert für Alarm";
            // 
            // cmdWzvaAccept
            // 
            this.cmdWzvaAccept.Enabled = false;
            this.cmdWzvaAccept.Location = new Point(209, 30);
            this.cmdWzvaAccept.Name = "cmdWzvaAccept";
            this.cmdWzvaAccept.Size = new Size(203, 28);
            this.cmdWzvaAccept.TabIndex = 0;
            this.cmdWzvaAccept.Text = "Übernehmen";
            this.cmdWzvaAccept.UseVisualStyleBackColor = true;
            this.cmdWzvaAccept.Click += new EventHandler(this.cmdWzvaAccept_Click);
            // 
            // labWzvo
            // 
            this.labWzvo.AutoSize = true;
            this.labWzvo.Location = new Point(21, 24);
            this.labWzvo.Name = "labWzvo";
            this.labWzvo.Size = new Size(111, 13);
            this.labWzvo.TabIndex = 2;
            this.labWzvo.Text = "Vorgabewert für Alarm";
            // 
            // numWzvo
            // 
            this.numWzvo.Location = new Point(24, 40);
            this.numWzvo.Maximum = new decimal(new int[] { 9999999, 0, 0, 0 });
            this.numWzvo.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numWzvo.Name = "numWzvo";
            this.numWzvo.Size = new Size(122, 20);
            this.numWzvo.TabIndex = 1;
            this.numWzvo.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numWzvo.ValueChanged += new EventHandler(this.numWzvo_ValueChanged);
            // 
            // grpOptions
            // 
            this.grpOptions.Controls.Add(this.radResetStatistic);
            this.grpOptions.Controls.Add(this.chkInitProgram);
            this.grpOptions.Controls.Add(this.radCopyAllSettings);
            this.grpOptions.Controls.Add(this.radCopyOnlySensorsettings);
            this.grpOptions.Location = new Point(3, 175);
            this.grpOptions.Name = "grpOptions";
            this.grpOptions.Size = new Size(220, 123);
            this.grpOptions.TabIndex = 11;
            this.grpOptions.TabStop = false;
            this.grpOptions.Text = "Optionen";
            this.grpOptions.Visible = false;
            // 
            // radResetStatistic
            // 
            this.radResetStatistic.AutoSize = true;
            this.radResetStatistic.Location = new Point(17, 42);
            this.radResetStatistic.Name = "radResetStatistic";
            this.radResetStatistic.Size = new Size(93, 17);
            this.radResetStatistic.TabIndex = 7;
            this.radResetStatistic.TabStop = true;
            this.radResetStatistic.Text = "Statistik Reset";
            this.radResetStatistic.UseVisualStyleBackColor = true;
            // 
            // chkInitProgram
            // 
            this.chkInitProgram.AutoSize = true;
            this.chkInitProgram.Location = new Point(17, 19);
            this.chkInitProgram.Name = "chkInitProgram";
            this.chkInitProgram.Size = new Size(156, 17);
            this.chkInitProgram.TabIndex = 6;
            this.chkInitProgram.TabStop = true;
            this.chkInitProgram.Text = "Zielprogramm(e) initialisieren";
            this.chkInitProgram.UseVisualStyleBackColor = true;
            // 
            // uctrl9307ParamProgram_CtrlCopyProgramData
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.panToolCount);
            this.Controls.Add(this.grpOptions);
            this.Controls.Add(this.grpBasic);
            this.MinimumSize = new Size(553, 175);
            this.Name = "uctrl9307ParamProgram_CtrlCopyProgramData";
            this.Size = new Size(553, 175);
            ((ISupportInitialize)(this.numSourceProgram)).EndInit();
            ((ISupportInitialize)(this.numTargetProgramFrom)).EndInit();
            ((ISupportInitialize)(this.numTargetProgramTo)).EndInit();
            this.grpBasic.ResumeLayout(false);
            this.grpBasic.PerformLayout();
            this.panToolCount.ResumeLayout(false);
            this.grpWzza.ResumeLayout(false);
            this.grpWzza.PerformLayout();
            this.grpWzvo.ResumeLayout(false);
            this.grpWzvo.PerformLayout();
            ((ISupportInitialize)(this.numWzvo)).EndInit();
            this.grpOptions.ResumeLayout(false);
            this.grpOptions.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
