/*
 * Shows a device's controller inputs and outputs live and lets the user drive the outputs from
 * checkboxes. Load checks that a device and plugin were given and wires the base form's OK and
 * Cancel events. Shown then calls ReadWrite, which opens the plugin's protocol and labels the
 * output checkboxes and the first five input labels with assignments read from the device. It then
 * polls input and output states on the UI thread until FormClosing sets _Cancel. Active bits are
 * shown in yellow. QuitWhileError follows each phase and lets the user abandon after a protocol
 * error.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;
using System.Reflection;
using GALSAZA.Device.DC2511.Parameter;
using GALSAZA.Device.DC2511.Properties;
using MeldaTra.Communication.Contracts;
using MeldaTra.Communication.Enums;
using MeldaTra.DeviceManager.Contracts;
using MeldaTra.UI;
using MeldaTra.UI.Template;

namespace GALSAZA.Device.DC2511.UI.Forms
{
    /// <summary>
    /// Numerischer Einrichtbetrieb
    /// </summary>
    public class SpsIoForm : DialogBaseForm, IBCDDeviceSpsIoForm
    {
        readonly Stopwatch stp = new Stopwatch();
        /// <summary>
        /// Set only by the two-argument constructor; Load throws if either this or _devicePlugin is
        /// null, so the parameterless constructor alone yields a form that fails on load.
        /// </summary>
        IBCDDevice _device;
        IBCDDevicePlugIn _devicePlugin;
        /// <summary>
        /// Created anew by every ReadWrite call and disposed either after the polling loop or
        /// inside QuitWhileError when the user declines to continue.
        /// </summary>
        private IBCCCommunicationProtocol _protocol;

        /// <summary>
        /// Inserted into the reset checkbox text whenever numProgram changes.
        /// </summary>
        private int _defaultProgram;

        private bool bSetNewProgram;
        /// <summary>
        /// Stop flag for the polling loop in ReadWrite: cleared at its start, set by FormClosing,
        /// and checked once per loop pass.
        /// </summary>
        private bool _Cancel;

        private bool bTaraXChanged, bTaraY1Changed, bStartwertXChanged, bStartwertY1Changed;

        #region Construction and Disposal
        /// <summary>
        /// Standardkonstruktor
        /// </summary>
        public SpsIoForm()
        {
            // Also wires the Load, Shown and FormClosing handlers that drive the whole dialog.
            InitializeComponent();
        }

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="device">Geraet</param>
        /// <param name="plugin">PlugIn</param>
        public SpsIoForm(IBCDDevice device, IBCDDevicePlugIn plugin)
            : this()
        {
            _device = device;
            _devicePlugin = plugin;
        }

        /// <summary>
        /// Verwendete Ressourcen freigeben
        /// </summary>
        /// <param name="disposing">true, wenn verwaltete Ressourcen geloescht werden sollen</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        private void SpsIoForm_Shown(object sender, EventArgs e)
        {
            // Runs from Shown rather than Load so the form is already visible when ReadWrite
            // blocks in its polling loop; this handler does not return until that loop ends.
            ReadWrite();
        }


        private void SpsIoFormFormLoad(object sender, EventArgs e)
        {
            #region Check mandatories
            if (_device == null)
                throw new NullReferenceException("Device");
            if (_devicePlugin == null)
                throw new NullReferenceException("DevicePlugin");
            #endregion

            // Both buttons only close the form; closing raises FormClosing, which is what ends the
            // polling loop.
            OkButtonClicked += ButtonOKClicked;
            CancelButtonClicked += ButtonCancelClicked;

            UpdateLanguage();
        }

        /// <summary>
        /// UpdateLanguage
        /// </summary>
        public void UpdateLanguage()
        {
            // Without an entry assembly the resource lookups are skipped and the designer texts
            // stay in place.
            if (Assembly.GetEntryAssembly() == null)
                return;

            Text = Resources.NumericMeas;
            grpInputs.Text = Resources.SpsInputs;
            chkSetOutputs.Text = Resources.SpsOutputsSet;
            labCurrentMeasprogram.Text = Resources.ActiveMeasprogram;
            butOk.Text = Resources.Ok;
            butCancel.Text = Resources.Quit;
        }

        private void SpsIoForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The loop runs inside DoEvents when this fires, so the current pass still finishes
            // its remaining commands before the flag is seen.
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
        /// Returns false when the last protocol call had no error or the user chooses Yes; No is
        /// the default button. On No it disposes the protocol, closes the form and returns true,
        /// and every caller returns at once, so the closing "TEST! 0" command is skipped on this
        /// path.
        /// </summary>
        private bool QuitWhileError()
        {
            if (_protocol.ErrorCode != EBCCCommunicationErrors.NONE)
            {
                if (MessageBox.Show(string.Format("{0}{1}{2}{3}{4}: {5}",
                                                Resources.ErrorWhileCommunicateMessage, Environment.NewLine,
                                                Resources.Proceed + "?", Environment.NewLine, Resources.Description,
                                                _protocol.GetInterfaceErrorText(_protocol.ErrorCode.ToString())),
                                    Resources.Error, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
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
            // Cleared here so a close flag left from an earlier run does not stop the new loop
            // immediately.
            _Cancel = false;

            stp.Start();
            // The cast throws InvalidCastException if the device is not a CBCDDeviceBase.
            _protocol = _devicePlugin.GetCommunicationProtocol(_device.CommunicationSettings, (CBCDDeviceBase)_device);
            _protocol.StartCommunication();

            // The short-circuit asks the user only when this send fails; on Yes the dialog carries
            // on without it.
            if (!_protocol.SendCommand("TEST! 1") && QuitWhileError())
                return;

            // Queries the assignment of each output 0 to 11 and labels the checkbox of the same
            // index with the assignment's text plus the pin kept in its Tag. For example, a
            // payload "3" for index 0 gives chkSPSA0 the text for value 3 followed by "  (Pin
            // 14)". A failed send leaves the designer text. A non-numeric payload makes
            // Convert.ToInt16 throw.
            for (int ua = 0; ua < 12; ua++)
            {
                var outputText = "SPSA? " + ua;
                if (_protocol.SendCommand(outputText))
                {
                    string assignmentValue = _protocol.Payload;
                    var printDataList = DC2511ParameterUIPrintDataListFactory.GetSpsaDataList();
                    foreach (Control c in grpOUT.Controls)
                        if (c.Name == "chkSPSA" + ua)
                        {
                            c.Text = string.Format("{0}  (Pin {1})", printDataList.GetTextFromValue(Convert.ToInt16(assignmentValue)), c.Tag);
                        }
                }
            }

            var _spicDataList = DC2511ParameterUIPrintDataListFactory.GetSpicDataList();
            // Only inputs 0 to 4 are relabelled; labSpsiInput5 to 8 and labSpsiStart keep their
            // designer texts.
            for (int ua = 0; ua < 5; ua++)
            {
                if (_protocol.SendCommand("SPIC? " + ua))
                {
                    string assignmentValue = _protocol.Payload;
                    var printDataList = DC2511ParameterUIPrintDataListFactory.GetSpicDataList();
                    foreach (Control c in grpInputs.Controls)
                        if (c.Name == "labSpsiInput" + ua)
                        {
                            c.Text = string.Format("{0}  (Pin {1})", printDataList.GetTextFromValue(Convert.ToInt16(assignmentValue)), c.Tag);
                        }
                }
            }

            // Errors from the label queries are checked once, after both loops, rather than per
            // command.
            if (QuitWhileError())
                return;

            while (!_Cancel)
            {
                // The loop runs on the UI thread, so this is what lets button clicks, the close
                // box and checkbox changes be processed at all.
                Application.DoEvents();
                if (_protocol.SendCommand("SPSI?"))
                {
                    String resstr = _protocol.Payload;
                    SetSpsInputs(resstr);
                }
                if (QuitWhileError())
                    return;

                if (_protocol.SendCommand("SPSO?"))
                {
                    String resstr = _protocol.Payload;
                    SetSpsOutputs(resstr);
                }


                // Outputs are written only while chkSetOutputs is checked, which its handler
                // allows only after confirmation.
                if (chkSetOutputs.Checked)
                {
                    // Port A bits 0 to 6 come from chkSPSA0 to 6 and bit 7 from chkSPSA11; port B
                    // bits 0 to 3 come from chkSPSA7 to 10. SetSpsOutputs reads back with the same
                    // mapping.
                    int spsaBinary = 0;
                    if (chkSPSA0.Checked)
                        spsaBinary = spsaBinary | 1;
                    if (chkSPSA1.Checked)
                        spsaBinary = spsaBinary | 2;
                    if (chkSPSA2.Checked)
                        spsaBinary = spsaBinary | 4;
                    if (chkSPSA3.Checked)
                        spsaBinary = spsaBinary | 8;
                    if (chkSPSA4.Checked)
                        spsaBinary = spsaBinary | 16;
                    if (chkSPSA5.Checked)
                        spsaBinary = spsaBinary | 32;
                    if (chkSPSA6.Checked)
                        spsaBinary = spsaBinary | 64;
                    if (chkSPSA11.Checked)
                        spsaBinary = spsaBinary | 128;
                    int spsbBinary = 0;
                    if (chkSPSA7.Checked)
                        spsbBinary = spsbBinary | 1;
                    if (chkSPSA8.Checked)
                        spsbBinary = spsbBinary | 2;
                    if (chkSPSA9.Checked)
                        spsbBinary = spsbBinary | 4;
                    if (chkSPSA10.Checked)
                        spsbBinary = spsbBinary | 8;
                    // Uppercase hex without padding. For example, chkSPSA0, chkSPSA11 and chkSPSA8
                    // checked give A = 1|128 = 129 = "81" and B = 2, so the command is "SPSO!
                    // 81,2"; nothing checked sends "SPSO! 0,0".
                    var spsaHex = spsaBinary.ToString("X");
                    var spsbHex = spsbBinary.ToString("X");
                    // SPSO! <A-Port>,<B-Port>
                    var commandString = string.Format("SPSO! {0},{1}", spsaHex, spsbHex);
                    _protocol.SendCommand(commandString);
                }
                // Also covers the SPSO? query, which has no check of its own.
                if (QuitWhileError())
                    return;
            }
            // Reached only when the loop ends through _Cancel.
            _protocol.SendCommand("TEST! 0");
            _protocol.Dispose();
        }

        private void numProgram_ValueChanged(object sender, EventArgs e)
        {
            bSetNewProgram = true;
            chkAltesMessprogramm.Text = string.Format(Resources.ResetToProgramX, _defaultProgram);
            chkAltesMessprogramm.Visible = true;
        }
        /// <summary>
        /// Auswerten Spsi
        /// </summary>
        /// <param name="Spsi"></param>
        private void SetSpsInputs(String Spsi)
        {
            // Expects two comma separated hex bytes, port A then port B. A missing field, an empty
            // field or a value above FF reads as no input set.
            String[] spsi = Spsi.Split(',');
            // Padding to two entries keeps spsi[1] addressable when the reply has a single field;
            // any fields beyond two are dropped.
            Array.Resize(ref spsi, 2);
            byte.TryParse(spsi[0], NumberStyles.HexNumber, null, out byte spsia);
            // Port A bits 0, 1, 2, 3, 4 and 7 map to inputs 1, 2, 3, 4, 5 and 0; bits 5 and 6 are
            // not shown. Port B bits 0 to 3 map to inputs 6, 7, 8 and START. For example, "81,8"
            // lights Input 1, Input 0 and START.
            bool ua0 = (spsia & 1) == 1;
            bool ua1 = (spsia & 2) == 2;
            bool ua2 = (spsia & 4) == 4;
            bool ua3 = (spsia & 8) == 8;
            bool ua4 = (spsia & 16) == 16;
            bool ua7 = (spsia & 128) == 128;
            byte.TryParse(spsi[1], NumberStyles.HexNumber, null, out byte spsib);
            bool ub0 = (spsib & 1) == 1;
            bool ub1 = (spsib & 2) == 2;
            bool ub2 = (spsib & 4) == 4;
            bool ub3 = (spsib & 8) == 8;

            // Input 3 (Pin 7)
            labSpsiInput3.BackColor = ua2 ? Color.Yellow : Control.DefaultBackColor;
            // Input 4 (Pin 8)
            labSpsiInput4.BackColor = ua3 ? Color.Yellow : Control.DefaultBackColor;
            // Input 5 (Pin 9)
            labSpsiInput5.BackColor = ua4 ? Color.Yellow : Control.DefaultBackColor;
            // Input 6 (Pin 10)
            labSpsiInput6.BackColor = ub0 ? Color.Yellow : Control.DefaultBackColor;
            // Input 7 (Pin 11)
            labSpsiInput7.BackColor = ub1 ? Color.Yellow : Control.DefaultBackColor;
            // Input 0 (Pin 4)
            labSpsiInput0.BackColor = ua7 ? Color.Yellow : Control.DefaultBackColor;
            // Input 2 (Pin 6)
            labSpsiInput2.BackColor = ua1 ? Color.Yellow : Control.DefaultBackColor;
            // Input 1 (Pin 5)
            labSpsiInput1.BackColor = ua0 ? Color.Yellow : Control.DefaultBackColor;
            // Input 8 (Pin 12)
            labSpsiInput8.BackColor = ub2 ? Color.Yellow : Control.DefaultBackColor;
            // START (Pin 3)
            labSpsiStart.BackColor = ub3 ? Color.Yellow : Control.DefaultBackColor;
        }
        /// <summary>
        /// Auswerten Spso
        /// </summary>
        /// <param name="Spso"></param>
        private void SetSpsOutputs(String Spso)
        {
            // Parsed the same way as SetSpsInputs; spsoa is reused for port B. A field that is
            // missing, empty or not a valid hex byte makes TryParse yield 0, clearing that port's
            // highlights. For example, "C0,F" lights chkSPSA6 and chkSPSA11 on port A and chkSPSA7
            // to 10 on port B.
            String[] spso = Spso.Split(',');
            Array.Resize(ref spso, 2);
            byte.TryParse(spso[0], NumberStyles.HexNumber, null, out byte spsoa);
            chkSPSA0.BackColor = (spsoa & 1) == 1 ? Color.Yellow : Control.DefaultBackColor;
            chkSPSA1.BackColor = (spsoa & 2) == 2 ? Color.Yellow : Control.DefaultBackColor;
            chkSPSA2.BackColor = (spsoa & 4) == 4 ? Color.Yellow : Control.DefaultBackColor;
            chkSPSA3.BackColor = (spsoa & 8) == 8 ? Color.Yellow : Control.DefaultBackColor;
            chkSPSA4.BackColor = (spsoa & 16) == 16 ? Color.Yellow : Control.DefaultBackColor;
            chkSPSA5.BackColor = (spsoa & 32) == 32 ? Color.Yellow : Control.DefaultBackColor;
            chkSPSA6.BackColor = (spsoa & 64) == 64 ? Color.Yellow : Control.DefaultBackColor;
            chkSPSA11.BackColor = (spsoa & 128) == 128 ? Color.Yellow : Control.DefaultBackColor;
            byte.TryParse(spso[1], NumberStyles.HexNumber, null, out spsoa);
            chkSPSA7.BackColor = (spsoa & 1) == 1 ? Color.Yellow : Control.DefaultBackColor;
            chkSPSA8.BackColor = (spsoa & 2) == 2 ? Color.Yellow : Control.DefaultBackColor;
            chkSPSA9.BackColor = (spsoa & 4) == 4 ? Color.Yellow : Control.DefaultBackColor;
            chkSPSA10.BackColor = (spsoa & 8) == 8 ? Color.Yellow : Control.DefaultBackColor;
        }

        /// <summary>
        /// Any answer other than Yes, including Cancel, unchecks the box. That re-enters this
        /// handler with Checked false, which disables grpOUT before the outer call returns.
        /// </summary>
        private void chkSetOutputs_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSetOutputs.Checked)
            {
                if (MessageBox.Show(Resources.DoYouReallyWantToSetSpsOutputsMessage, Resources.SetSpsOutputs,
                    MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    chkSetOutputs.Checked = false;
                    return;
                }
            }
            // Keeps the output checkboxes editable only while the loop is actually writing them.
            grpOUT.Enabled = chkSetOutputs.Checked;
        }

        private void butHelp_Click(object sender, EventArgs e)
        {
            using (new BCURWaitCursor(this))
            {
                AppContext.ApplicationSettings.ShowHelpRes(this, "HELP_Dialog_Sps_Io");
            }
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label labSpsiInput3;
        private System.Windows.Forms.GroupBox grpInputs;
        private System.Windows.Forms.Label labSpsiInput5;
        private System.Windows.Forms.Label labSpsiInput4;
        private System.Windows.Forms.Label labSpsiInput8;
        private System.Windows.Forms.Label labSpsiInput1;
        private System.Windows.Forms.Label labSpsiInput2;
        private System.Windows.Forms.Label labSpsiInput0;
        private System.Windows.Forms.Label labSpsiInput7;
        private System.Windows.Forms.Label labSpsiInput6;
        private System.Windows.Forms.GroupBox grpOUT;
        private System.Windows.Forms.CheckBox chkSPSA5;
        private System.Windows.Forms.CheckBox chkSPSA4;
        private System.Windows.Forms.CheckBox chkSPSA2;
        private System.Windows.Forms.CheckBox chkSPSA1;
        private System.Windows.Forms.CheckBox chkSPSA3;
        private System.Windows.Forms.CheckBox chkSPSA0;
        private System.Windows.Forms.CheckBox chkSPSA6;
        private System.Windows.Forms.CheckBox chkSPSA7;
        private System.Windows.Forms.CheckBox chkSPSA8;
        private System.Windows.Forms.CheckBox chkSPSA9;
        private System.Windows.Forms.CheckBox chkSPSA10;
        private System.Windows.Forms.CheckBox chkSPSA11;
        private System.Windows.Forms.CheckBox chkSetOutputs;
        private System.Windows.Forms.Label labSpsiStart;
        private System.Windows.Forms.CheckBox chkAltesMessprogramm;
        private System.Windows.Forms.Label labCurrentMeasprogram;
        private MeldaTra.UI.Controls.NumericUpDownEx numProgram;

        /// <summary>
        /// Each input label and output checkbox carries its pin number in Tag for the texts built
        /// in ReadWrite. grpOUT starts disabled, the OK button is hidden, and the program selector
        /// with its label and reset checkbox starts invisible.
        /// </summary>
        private void InitializeComponent()
        {
            this.labSpsiInput3 = new System.Windows.Forms.Label();
            this.grpInputs = new System.Windows.Forms.GroupBox();
            this.labSpsiStart = new System.Windows.Forms.Label();
            this.labSpsiInput8 = new System.Windows.Forms.Label();
            this.labSpsiInput1 = new System.Windows.Forms.Label();
            this.labSpsiInput2 = new System.Windows.Forms.Label();
            this.labSpsiInput0 = new System.Windows.Forms.Label();
            this.labSpsiInput7 = new System.Windows.Forms.Label();
            this.labSpsiInput6 = new System.Windows.Forms.Label();
            this.labSpsiInput5 = new System.Windows.Forms.Label();
            this.labSpsiInput4 = new System.Windows.Forms.Label();
            this.grpOUT = new System.Windows.Forms.GroupBox();
            this.chkSPSA6 = new System.Windows.Forms.CheckBox();
            this.chkSPSA7 = new System.Windows.Forms.CheckBox();
            this.chkSPSA8 = new System.Windows.Forms.CheckBox();
            this.chkSPSA9 = new System.Windows.Forms.CheckBox();
            this.chkSPSA10 = new System.Windows.Forms.CheckBox();
            this.chkSPSA11 = new System.Windows.Forms.CheckBox();
            this.chkSPSA5 = new System.Windows.Forms.CheckBox();
            this.chkSPSA4 = new System.Windows.Forms.CheckBox();
            this.chkSPSA2 = new System.Windows.Forms.CheckBox();
            this.chkSPSA1 = new System.Windows.Forms.CheckBox();
            this.chkSPSA3 = new System.Windows.Forms.CheckBox();
            this.chkSPSA0 = new System.Windows.Forms.CheckBox();
            this.chkSetOutputs = new System.Windows.Forms.CheckBox();
            this.chkAltesMessprogramm = new System.Windows.Forms.CheckBox();
            this.labCurrentMeasprogram = new System.Windows.Forms.Label();
            this.numProgram = new MeldaTra.UI.Controls.NumericUpDownEx();
            this.panButtonHost.SuspendLayout();
            this.panButtons.SuspendLayout();
            this.grpInputs.SuspendLayout();
            this.grpOUT.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numProgram)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // panButtonHost
            // 
            this.panButtonHost.Location = new System.Drawing.Point(0, 331);
            this.panButtonHost.Size = new System.Drawing.Size(394, 34);
            // 
            // butHelp
            // 
            this.butHelp.Click += new System.EventHandler(this.butHelp_Click);
            // 
            // butCancel
            // 
            this.butCancel.Text = "Beenden";
            // 
            // butOk
            // 
            this.butOk.Visible = false;
            // 
            // panButtons
            // 
            this.panButtons.Location = new System.Drawing.Point(152, 0);
            // 
            // labSpsiInput3
            // 
            this.labSpsiInput3.BackColor = System.Drawing.SystemColors.Control;
            this.labSpsiInput3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labSpsiInput3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labSpsiInput3.Location = new System.Drawing.Point(22, 78);
            this.labSpsiInput3.Name = "labSpsiInput3";
            this.labSpsiInput3.Size = new System.Drawing.Size(152, 16);
            this.labSpsiInput3.TabIndex = 17;
            this.labSpsiInput3.Tag = "7";
            this.labSpsiInput3.Text = "Input 3 (Pin 7)";
            this.labSpsiInput3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // grpInputs
            // 
            this.grpInputs.Controls.Add(this.labSpsiStart);
            this.grpInputs.Controls.Add(this.labSpsiInput8);
            this.grpInputs.Controls.Add(this.labSpsiInput1);
            this.grpInputs.Controls.Add(this.labSpsiInput2);
            this.grpInputs.Controls.Add(this.labSpsiInput0);
            this.grpInputs.Controls.Add(this.labSpsiInput7);
            this.grpInputs.Controls.Add(this.labSpsiInput6);
            this.grpInputs.Controls.Add(this.labSpsiInput5);
            this.grpInputs.Controls.Add(this.labSpsiInput4);
            this.grpInputs.Controls.Add(this.labSpsiInput3);
            this.grpInputs.Location = new System.Drawing.Point(12, 12);
            this.grpInputs.Name = "grpInputs";
            this.grpInputs.Size = new System.Drawing.Size(358, 125);
            this.grpInputs.TabIndex = 18;
            this.grpInputs.TabStop = false;
            this.grpInputs.Text = "SPS-Eingänge";
            // 
            // labSpsiStart
            // 
            this.labSpsiStart.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labSpsiStart.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labSpsiStart.Location = new System.Drawing.Point(199, 98);
            this.labSpsiStart.Name = "labSpsiStart";
            this.labSpsiStart.Size = new System.Drawing.Size(145, 16);
            this.labSpsiStart.TabIndex = 31;
            this.labSpsiStart.Tag = "13";
            this.labSpsiStart.Text = "START (Pin 3)";
            this.labSpsiStart.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // labSpsiInput8
            // 
            this.labSpsiInput8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labSpsiInput8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labSpsiInput8.Location = new System.Drawing.Point(199, 78);
            this.labSpsiInput8.Name = "labSpsiInput8";
            this.labSpsiInput8.Size = new System.Drawing.Size(145, 16);
            this.labSpsiInput8.TabIndex = 30;
            this.labSpsiInput8.Tag = "12";
            this.labSpsiInput8.Text = "Input 8 (Pin 12)";
            this.labSpsiInput8.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // labSpsiInput1
            // 
            this.labSpsiInput1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labSpsiInput1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labSpsiInput1.Location = new System.Drawing.Point(22, 38);
            this.labSpsiInput1.Name = "labSpsiInput1";
            this.labSpsiInput1.Size = new System.Drawing.Size(152, 16);
            this.labSpsiInput1.TabIndex = 29;
            this.labSpsiInput1.Tag = "5";
            this.labSpsiInput1.Text = "Input 1 (Pin 5)";
            this.labSpsiInput1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // labSpsiInput2
            // 
            this.labSpsiInput2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labSpsiInput2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labSpsiInput2.Location = new System.Drawing.Point(22, 58);
            this.labSpsiInput2.Name = "labSpsiInput2";
            this.labSpsiInput2.Size = new System.Drawing.Size(152, 16);
            this.labSpsiInput2.TabIndex = 24;
            this.labSpsiInput2.Tag = "6";
            this.labSpsiInput2.Text = "Input 2 (Pin 6)";
            this.labSpsiInput2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // labSpsiInput0
            // 
            this.labSpsiInput0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labSpsiInput0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labSpsiInput0.Location = new System.Drawing.Point(22, 18);
            this.labSpsiInput0.Name = "labSpsiInput0";
            this.labSpsiInput0.Size = new System.Drawing.Size(152, 16);
            this.labSpsiInput0.TabIndex = 23;
            this.labSpsiInput0.Tag = "4";
            this.labSpsiInput0.Text = "Input 0 (Pin 4)";
            this.labSpsiInput0.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // labSpsiInput7
            // 
            this.labSpsiInput7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labSpsiInput7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labSpsiInput7.Location = new System.Drawing.Point(199, 58);
            this.labSpsiInput7.Name = "labSpsiInput7";
            this.labSpsiInput7.Size = new System.Drawing.Size(145, 16);
            this.labSpsiInput7.TabIndex = 22;
            this.labSpsiInput7.Tag = "11";
            this.labSpsiInput7.Text = "Input 7 (Pin 11)";
            this.labSpsiInput7.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // labSpsiInput6
            // 
            this.labSpsiInput6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labSpsiInput6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labSpsiInput6.Location = new System.Drawing.Point(199, 38);
            this.labSpsiInput6.Name = "labSpsiInput6";
            this.labSpsiInput6.Size = new System.Drawing.Size(145, 16);
            this.labSpsiInput6.TabIndex = 20;
            this.labSpsiInput6.Tag = "10";
            this.labSpsiInput6.Text = "Input 6 (Pin 10)";
            this.labSpsiInput6.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // labSpsiInput5
            // 
            this.labSpsiInput5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labSpsiInput5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labSpsiInput5.Location = new System.Drawing.Point(199, 18);
            this.labSpsiInput5.Name = "labSpsiInput5";
            this.labSpsiInput5.Size = new System.Drawing.Size(145, 16);
            this.labSpsiInput5.TabIndex = 19;
            this.labSpsiInput5.Tag = "9";
            this.labSpsiInput5.Text = "Input 5 (Pin 9)";
            this.labSpsiInput5.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // labSpsiInput4
            // 
            this.labSpsiInput4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labSpsiInput4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labSpsiInput4.Location = new System.Drawing.Point(22, 98);
            this.labSpsiInput4.Name = "labSpsiInput4";
            this.labSpsiInput4.Size = new System.Drawing.Size(152, 16);
            this.labSpsiInput4.TabIndex = 18;
            this.labSpsiInput4.Tag = "8";
            this.labSpsiInput4.Text = "Input 4 (Pin 8)";
            this.labSpsiInput4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // grpOUT
            // 
            this.grpOUT.Controls.Add(this.chkSPSA6);
            this.grpOUT.Controls.Add(this.chkSPSA7);
            this.grpOUT.Controls.Add(this.chkSPSA8);
            this.grpOUT.Controls.Add(this.chkSPSA9);
            this.grpOUT.Controls.Add(this.chkSPSA10);
            this.grpOUT.Controls.Add(this.chkSPSA11);
            this.grpOUT.Controls.Add(this.chkSPSA5);
            this.grpOUT.Controls.Add(this.chkSPSA4);
            this.grpOUT.Controls.Add(this.chkSPSA2);
            this.grpOUT.Controls.Add(this.chkSPSA1);
            this.grpOUT.Controls.Add(this.chkSPSA3);
            this.grpOUT.Controls.Add(this.chkSPSA0);
            this.grpOUT.Enabled = false;
            this.grpOUT.Location = new System.Drawing.Point(12, 150);
            this.grpOUT.Name = "grpOUT";
            this.grpOUT.Size = new System.Drawing.Size(358, 143);
            this.grpOUT.TabIndex = 19;
            this.grpOUT.TabStop = false;
            // 
            // chkSPSA6
            // 
            this.chkSPSA6.AutoSize = true;
            this.chkSPSA6.Location = new System.Drawing.Point(201, 22);
            this.chkSPSA6.Name = "chkSPSA6";
            this.chkSPSA6.Size = new System.Drawing.Size(123, 17);
            this.chkSPSA6.TabIndex = 15;
            this.chkSPSA6.Tag = "20";
            this.chkSPSA6.Text = "OUT_GPO1 (Pin 20)";
            this.chkSPSA6.UseVisualStyleBackColor = true;
            // 
            // chkSPSA7
            // 
            this.chkSPSA7.AutoSize = true;
            this.chkSPSA7.Location = new System.Drawing.Point(201, 40);
            this.chkSPSA7.Name = "chkSPSA7";
            this.chkSPSA7.Size = new System.Drawing.Size(123, 17);
            this.chkSPSA7.TabIndex = 14;
            this.chkSPSA7.Tag = "21";
            this.chkSPSA7.Text = "OUT_GPO2 (Pin 21)";
            this.chkSPSA7.UseVisualStyleBackColor = true;
            // 
            // chkSPSA8
            // 
            this.chkSPSA8.AutoSize = true;
            this.chkSPSA8.Location = new System.Drawing.Point(201, 58);
            this.chkSPSA8.Name = "chkSPSA8";
            this.chkSPSA8.Size = new System.Drawing.Size(123, 17);
            this.chkSPSA8.TabIndex = 13;
            this.chkSPSA8.Tag = "22";
            this.chkSPSA8.Text = "OUT_GPO3 (Pin 22)";
            this.chkSPSA8.UseVisualStyleBackColor = true;
            // 
            // chkSPSA9
            // 
            this.chkSPSA9.AutoSize = true;
            this.chkSPSA9.Location = new System.Drawing.Point(201, 76);
            this.chkSPSA9.Name = "chkSPSA9";
            this.chkSPSA9.Size = new System.Drawing.Size(123, 17);
            this.chkSPSA9.TabIndex = 12;
            this.chkSPSA9.Tag = "23";
            this.chkSPSA9.Text = "OUT_GPO4 (Pin 23)";
            this.chkSPSA9.UseVisualStyleBackColor = true;
            // 
            // chkSPSA10
            // 
            this.chkSPSA10.AutoSize = true;
            this.chkSPSA10.Location = new System.Drawing.Point(201, 95);
            this.chkSPSA10.Name = "chkSPSA10";
            this.chkSPSA10.Size = new System.Drawing.Size(123, 17);
            this.chkSPSA10.TabIndex = 11;
            this.chkSPSA10.Tag = "24";
            this.chkSPSA10.Text = "OUT_GPO5 (Pin 24)";
            this.chkSPSA10.UseVisualStyleBackColor = true;
            // 
            // chkSPSA11
            // 
            this.chkSPSA11.AutoSize = true;
            this.chkSPSA11.Location = new System.Drawing.Point(201, 113);
            this.chkSPSA11.Name = "chkSPSA11";
            this.chkSPSA11.Size = new System.Drawing.Size(123, 17);
            this.chkSPSA11.TabIndex = 10;
            this.chkSPSA11.Tag = "25";
            this.chkSPSA11.Text = "OUT_GPO6 (Pin 25)";
            this.chkSPSA11.UseVisualStyleBackColor = true;
            // 
            // chkSPSA5
            // 
            this.chkSPSA5.AutoSize = true;
            this.chkSPSA5.Location = new System.Drawing.Point(22, 113);
            this.chkSPSA5.Name = "chkSPSA5";
            this.chkSPSA5.Size = new System.Drawing.Size(107, 17);
            this.chkSPSA5.TabIndex = 7;
            this.chkSPSA5.Tag = "19";
            this.chkSPSA5.Text = "OUT_S2 (Pin 19)";
            this.chkSPSA5.UseVisualStyleBackColor = true;
            // 
            // chkSPSA4
            // 
            this.chkSPSA4.AutoSize = true;
            this.chkSPSA4.Location = new System.Drawing.Point(22, 95);
            this.chkSPSA4.Name = "chkSPSA4";
            this.chkSPSA4.Size = new System.Drawing.Size(107, 17);
            this.chkSPSA4.TabIndex = 6;
            this.chkSPSA4.Tag = "18";
            this.chkSPSA4.Text = "OUT_S1 (Pin 18)";
            this.chkSPSA4.UseVisualStyleBackColor = true;
            // 
            // chkSPSA2
            // 
            this.chkSPSA2.AutoSize = true;
            this.chkSPSA2.Location = new System.Drawing.Point(22, 58);
            this.chkSPSA2.Name = "chkSPSA2";
            this.chkSPSA2.Size = new System.Drawing.Size(117, 17);
            this.chkSPSA2.TabIndex = 5;
            this.chkSPSA2.Tag = "16";
            this.chkSPSA2.Text = "OUT_NOK (Pin 16)";
            this.chkSPSA2.UseVisualStyleBackColor = true;
            // 
            // chkSPSA1
            // 
            this.chkSPSA1.AutoSize = true;
            this.chkSPSA1.Location = new System.Drawing.Point(22, 40);
            this.chkSPSA1.Name = "chkSPSA1";
            this.chkSPSA1.Size = new System.Drawing.Size(109, 17);
            this.chkSPSA1.TabIndex = 4;
            this.chkSPSA1.Tag = "15";
            this.chkSPSA1.Text = "OUT_OK (Pin 15)";
            this.chkSPSA1.UseVisualStyleBackColor = true;
            // 
            // chkSPSA3
            // 
            this.chkSPSA3.AutoSize = true;
            this.chkSPSA3.Location = new System.Drawing.Point(22, 77);
            this.chkSPSA3.Name = "chkSPSA3";
            this.chkSPSA3.Size = new System.Drawing.Size(151, 17);
            this.chkSPSA3.TabIndex = 2;
            this.chkSPSA3.Tag = "17";
            this.chkSPSA3.Text = "OUT_NOK_ONL1 (Pin 17)";
            this.chkSPSA3.UseVisualStyleBackColor = true;
            // 
            // chkSPSA0
            // 
            this.chkSPSA0.AutoSize = true;
            this.chkSPSA0.Location = new System.Drawing.Point(22, 22);
            this.chkSPSA0.Name = "chkSPSA0";
            this.chkSPSA0.Size = new System.Drawing.Size(131, 17);
            this.chkSPSA0.TabIndex = 0;
            this.chkSPSA0.Tag = "14";
            this.chkSPSA0.Text = "OUT_READY (Pin 14)";
            this.chkSPSA0.UseVisualStyleBackColor = true;
            // 
            // chkSetOutputs
            // 
            this.chkSetOutputs.AutoSize = true;
            this.chkSetOutputs.Location = new System.Drawing.Point(25, 150);
            this.chkSetOutputs.Name = "chkSetOutputs";
            this.chkSetOutputs.Size = new System.Drawing.Size(148, 17);
            this.chkSetOutputs.TabIndex = 32;
            this.chkSetOutputs.Text = "SPS-Ausgänge ansteuern";
            this.chkSetOutputs.UseVisualStyleBackColor = true;
            this.chkSetOutputs.CheckedChanged += new System.EventHandler(this.chkSetOutputs_CheckedChanged);
            // 
            // chkAltesMessprogramm
            // 
            this.chkAltesMessprogramm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkAltesMessprogramm.AutoSize = true;
            this.chkAltesMessprogramm.Checked = true;
            this.chkAltesMessprogramm.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAltesMessprogramm.Location = new System.Drawing.Point(21, 310);
            this.chkAltesMessprogramm.Name = "chkAltesMessprogramm";
            this.chkAltesMessprogramm.Size = new System.Drawing.Size(242, 17);
            this.chkAltesMessprogramm.TabIndex = 38;
            this.chkAltesMessprogramm.Text = "Wieder Programm X beim 'Beenden' einstellen";
            this.chkAltesMessprogramm.UseVisualStyleBackColor = true;
            this.chkAltesMessprogramm.Visible = false;
            // 
            // labCurrentMeasprogram
            // 
            this.labCurrentMeasprogram.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labCurrentMeasprogram.AutoSize = true;
            this.labCurrentMeasprogram.Location = new System.Drawing.Point(22, 288);
            this.labCurrentMeasprogram.Name = "labCurrentMeasprogram";
            this.labCurrentMeasprogram.Size = new System.Drawing.Size(119, 13);
            this.labCurrentMeasprogram.TabIndex = 37;
            this.labCurrentMeasprogram.Text = "Aktives Messprogramm:";
            this.labCurrentMeasprogram.Visible = false;
            // 
            // numProgram
            // 
            this.numProgram.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.numProgram.DisableMousewheelScrolling = true;
            this.numProgram.FloatValue = 0F;
            this.numProgram.IntValue = 0;
            this.numProgram.Location = new System.Drawing.Point(201, 284);
            this.numProgram.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.numProgram.Name = "numProgram";
            this.numProgram.Size = new System.Drawing.Size(56, 20);
            this.numProgram.TabIndex = 36;
            this.numProgram.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numProgram.Visible = false;
            // 
            // SpsIoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(394, 365);
            this.Controls.Add(this.chkAltesMessprogramm);
            this.Controls.Add(this.labCurrentMeasprogram);
            this.Controls.Add(this.numProgram);
            this.Controls.Add(this.chkSetOutputs);
            this.Controls.Add(this.grpInputs);
            this.Controls.Add(this.grpOUT);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MinimizeBox = true;
            this.MinimumSize = new System.Drawing.Size(410, 404);
            this.Name = "SpsIoForm";
            this.ShowInTaskbar = true;
            this.Text = "Numerischer Einrichtbetrieb";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SpsIoForm_FormClosing);
            this.Load += new System.EventHandler(this.SpsIoFormFormLoad);
            this.Shown += new System.EventHandler(this.SpsIoForm_Shown);
            this.Controls.SetChildIndex(this.grpOUT, 0);
            this.Controls.SetChildIndex(this.grpInputs, 0);
            this.Controls.SetChildIndex(this.chkSetOutputs, 0);
            this.Controls.SetChildIndex(this.panButtonHost, 0);
            this.Controls.SetChildIndex(this.numProgram, 0);
            this.Controls.SetChildIndex(this.labCurrentMeasprogram, 0);
            this.Controls.SetChildIndex(this.chkAltesMessprogramm, 0);
            this.panButtonHost.ResumeLayout(false);
            this.panButtons.ResumeLayout(false);
            this.grpInputs.ResumeLayout(false);
            this.grpOUT.ResumeLayout(false);
            this.grpOUT.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numProgram)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
