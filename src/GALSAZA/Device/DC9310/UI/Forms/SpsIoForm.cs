/*
 * Shows a modal setup dialog that talks to a device over its communication protocol in a loop run
 * on the UI thread. It reads the active program number and switches test mode on. It then keeps
 * reading the SPS input word and lighting the matching labels, optionally writes an output word
 * built from the checkboxes, reads the X and Y values every 500 ms, and sends program and tare
 * changes that event handlers queue in flag fields. Application.DoEvents inside the loop keeps the
 * form responsive. Closing the form sets _Cancel, which ends the loop; test mode is then switched
 * off, the starting program is optionally restored and the protocol is disposed.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using MeldaTra.DeviceManager.Contracts;
using MeldaTra.UI;
using GALSAZA.Device.DC9310.Device;
using GALSAZA.Device.DC9310.Properties;
using Core = MeldaTra;

namespace GALSAZA.Device.DC9310.UI.Forms
{
    public partial class SpsIoForm : MeldaTra.UI.Template.DialogBaseForm, IBCDDeviceSpsIoForm
    {
        /// <summary>
        /// Set only by the two-argument constructor; Load throws if this or _devicePlugin is null.
        /// </summary>
        private IBCDDevice _device;
        private IBCDDevicePlugIn _devicePlugin;
        /// <summary>
        /// Created anew by each ReadWrite call and disposed either at its end or by QuitWhileError
        /// when the user chooses to stop.
        /// </summary>
        private Core.Communication.Contracts.IBCCCommunicationProtocol _protocol;

        private System.Windows.Forms.Label labIN_PROG0;
        private System.Windows.Forms.GroupBox grpInputs;
        private System.Windows.Forms.Label labIN_PROG2;
        private System.Windows.Forms.Label labIN_PROG1;
        private System.Windows.Forms.Label labIN_AUTO;
        private System.Windows.Forms.Label labIN_STROBE;
        private System.Windows.Forms.Label labIN_START;
        private System.Windows.Forms.Label labIN_TARA;
        private System.Windows.Forms.GroupBox grpOUT;
        private System.Windows.Forms.CheckBox chkS2;
        private System.Windows.Forms.CheckBox chkS1;
        private System.Windows.Forms.CheckBox chkNIO;
        private System.Windows.Forms.CheckBox chkIO;
        private System.Windows.Forms.CheckBox chkNIO_ONLINE1;
        private System.Windows.Forms.CheckBox chkREADY;
        private System.Windows.Forms.CheckBox chkIO_STEST;
        private System.Windows.Forms.CheckBox chkSTROBE;
        private System.Windows.Forms.CheckBox chkPROG0;
        private System.Windows.Forms.CheckBox chkPROG1;
        private System.Windows.Forms.CheckBox chkPROG2;
        private System.Windows.Forms.CheckBox chkMESS_AKTIV;
        private System.Windows.Forms.GroupBox grpChannelX;
        private System.Windows.Forms.Label labValX;
        private System.Windows.Forms.GroupBox grpChannelY1;
        private System.Windows.Forms.Label labValY;
        private System.Windows.Forms.CheckBox chkSetOutputs;
        private System.Windows.Forms.CheckBox chkTaraX;
        private System.Windows.Forms.CheckBox chkTaraY;
        private System.Windows.Forms.Label labIN_I_STEST;
        private System.Windows.Forms.Label labIN_RESET_STAT;
        /// <summary>
        /// Program number read with PRNR? when polling starts, or 0 if the payload does not parse;
        /// it is restored on exit and shown in the restore checkbox text.
        /// </summary>
        private int _defaultProgram = 0;
        /// <summary>
        /// Set by numProgram_ValueChanged and cleared only after PRNR! succeeds, so a failed switch
        /// is retried on the next loop pass.
        /// </summary>
        private bool bSetNewProgram = false;
        /// <summary>
        /// Started in ReadWrite and restarted at each measurement read, so MESX?/MESY? are sent at
        /// most once per 500 ms.
        /// </summary>
        private System.Diagnostics.Stopwatch stp = new System.Diagnostics.Stopwatch();
        /// <summary>
        /// Set by FormClosing and tested at the top of each loop pass; ReadWrite resets it to false
        /// when it starts.
        /// </summary>
        private bool _Cancel = false;
        private MeldaTra.UI.Controls.NumericUpDownEx numProgram;
        private System.Windows.Forms.Label labCurrentMeasprogram;
        private System.Windows.Forms.CheckBox chkAltesMessprogramm;
        /// <summary>
        /// Set by the Click handlers and cleared right after the TARA! command is sent, whether or
        /// not it succeeds, so each click sends one command.
        /// </summary>
        private bool bTaraXChanged = false;
        private bool bTaraYChanged = false;

        /// <summary>
        /// Used alone, this leaves _device and _devicePlugin null, so Load throws; a working dialog
        /// needs the two-argument constructor.
        /// </summary>
        public SpsIoForm()
            : base()
        {
            InitializeComponent();
        }

        public SpsIoForm(IBCDDevice device, IBCDDevicePlugIn plugin)
            : this()
        {
            _device = device;
            _devicePlugin = plugin;
        }

        private void SpsIoForm_Shown(object sender, EventArgs e)
        {
            // ReadWrite does not return until its loop ends, so this handler runs for the whole
            // life of the dialog, with Application.DoEvents pumping messages from inside it.
            ReadWrite();
        }

        private void SpsIoFormFormLoad(object sender, EventArgs e)
        {
            // The cast below throws InvalidCastException if the device is not a CBD9310Device.
            if (_device == null) throw new NullReferenceException("Device");
            if (_devicePlugin == null) throw new NullReferenceException("DevicePlugin");

            //Ist das Gerät ein Pizeo-Gerät, ist Y nicht vorhanden
            if (((CBD9310Device)_device).IsPiezoOption)
            {
                chkTaraY.Visible = false;
            }

            // Both buttons only close the form; FormClosing then sets _Cancel, which ends the
            // polling loop. The OK button is hidden by the designer code.
            OkButtonClicked += new EventHandler<CancelEventArgs>(ButtonOKClicked);
            CancelButtonClicked += new EventHandler<CancelEventArgs>(ButtonCancelClicked);

            // Click is used so that only user clicks queue a TARA! command; CheckedChanged would
            // also fire when Checked is set from code.
            chkTaraX.Click += new EventHandler(chkTaraX_Click);
            chkTaraY.Click += new EventHandler(chkTaraY_Click);

            this.UpdateLanguage();
        }

        public void UpdateLanguage()
        {
            // With no managed entry assembly, as when the process is hosted by unmanaged code, the
            // resource lookups are skipped and the designer texts stay.
            if (Assembly.GetEntryAssembly() == null) return;
            Text = Resources.NumericMeas;
            grpInputs.Text = Resources.SpsInputs;
            chkSetOutputs.Text = Resources.SpsOutputsSet;
            grpChannelX.Text = Resources.REP_ChannelX;
            grpChannelY1.Text = Resources.REP_ChannelY1;
            chkTaraX.Text = Resources.TareXOn;
            chkTaraY.Text = Resources.TareYOn;

            labIN_AUTO.Text = Resources.SpsIAuto;
            labIN_PROG2.Text = Resources.SpsIProg2;
            labIN_PROG1.Text = Resources.SpsIProg1;
            labIN_PROG0.Text = Resources.SpsIProg0;
            labIN_STROBE.Text = Resources.SpsIStrobe;
            labIN_I_STEST.Text = Resources.SpsISensortest;
            labIN_RESET_STAT.Text = Resources.SpsIResetStat;
            labIN_TARA.Text = Resources.SpsITara;
            labIN_START.Text = Resources.SpsIStart;

            chkPROG2.Text = Resources.SpsOProg2;
            chkPROG1.Text = Resources.SpsOProg1;
            chkPROG0.Text = Resources.SpsOProg0;
            chkSTROBE.Text = Resources.SpsOStrobeOut;
            chkMESS_AKTIV.Text = Resources.SpsOMessAktiv;
            chkIO_STEST.Text = Resources.SpsOSTest;
            chkS2.Text = Resources.SpsOS2;
            chkS1.Text = Resources.SpsOS1;
            chkNIO_ONLINE1.Text = Resources.SpsONioOnline;
            chkNIO.Text = Resources.SpsONio;
            chkIO.Text = Resources.SpsOIo;
            chkREADY.Text = Resources.SpsOReady;

            labCurrentMeasprogram.Text = Resources.ActiveMeasprogram;

            butOk.Text = Resources.Ok;
            butCancel.Text = Resources.Quit;
        }

        private void SpsIoForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only flags the loop; the commands after the loop in ReadWrite run once the loop sees
            // this flag at its next check.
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
        /// Bei einem Kommunikationsfehler wird der Anwender gefragt, ob er weitermachen will.
        /// </summary>
        private bool QuitWhileError()
        {
            // The message shows the protocol's text for the error code, with No as the default
            // button. No disposes the protocol and closes the form, and the true result makes
            // ReadWrite return at once, so the test-mode and program-restore commands after the
            // loop are not sent. Yes returns false and polling goes on.
            if (_protocol.ErrorCode != 0)
            {
                DialogResult dr = MessageBox.Show(string.Format("{0}{1}{2}{3}{4}: {5}", Resources.ErrorWhileCommunicateMessage, Environment.NewLine, Resources.Proceed + "?", Environment.NewLine, Resources.Description, _protocol.GetInterfaceErrorText(_protocol.ErrorCode.ToString())), Resources.Error, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (dr == DialogResult.No)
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
            this._Cancel = false;
            this.stp.Start();

            // A new protocol is built from the device's communication settings on each call; the
            // cast requires the device to be a CBCDDeviceBase.
            this._protocol = this._devicePlugin.GetCommunicationProtocol(this._device.CommunicationSettings, (CBCDDeviceBase)this._device);
            this._protocol.StartCommunication();

            if (this._protocol.SendCommand("PRNR?"))
            {
                // If the payload does not parse, TryParse leaves _defaultProgram at 0. The handler
                // is hooked only after Value is set, so this initial value is not taken as a
                // manual change.
                int.TryParse(this._protocol.Payload, out _defaultProgram);
                this.numProgram.Value = this._defaultProgram;
                this.numProgram.ValueChanged += new System.EventHandler(this.numProgram_ValueChanged);
            }
            else
                if (QuitWhileError()) return;

            //Testmode einschalten
            if (!this._protocol.SendCommand("TEST! 1"))
            {
                if (QuitWhileError()) return;
            }

            // Each pass runs an error check, any pending program switch, message pumping, the
            // input read, the optional output write, the throttled measurement read and any
            // pending tare commands.
            while (this._Cancel == false)
            {
                //Fehler
                if (QuitWhileError()) return;

                //Program wechseln
                if (bSetNewProgram)
                {
                    // The decimal value from numProgram (0 to 7) is formatted as, for example,
                    // "PRNR! 3".
                    if (this._protocol.SendCommand(string.Format("PRNR! {0}", numProgram.Value)))
                    {
                        bSetNewProgram = false;
                    }
                }

                //Fehler
                if (QuitWhileError()) return;

                // Processes clicks, value changes and closing; those handlers only set fields this
                // loop reads. A close sets _Cancel here, and the loop ends after the rest of this
                // pass.
                Application.DoEvents();


                //SpsInputs
                if (this._protocol.SendCommand("SPSI?"))
                {
                    // A failed SPSI? leaves the input labels as they were.
                    string Spsi = this._protocol.Payload;
                    SetSpsInputs(Spsi);
                }


                //Fehler
                if (QuitWhileError()) return;

                //SpsOutputs
                if (chkSetOutputs.Checked)
                {
                    // Each checked output sets one bit and the word is sent as uppercase hex
                    // without leading zeros: READY and MESS_AKTIV give 0x801, sent as "SPSO! 801",
                    // and nothing checked sends "SPSO! 0". It is resent on every pass while
                    // chkSetOutputs is checked.
                    int cValue = 0;
                    if (chkREADY.Checked) cValue |= 0x800;
                    if (chkIO.Checked) cValue |= 0x400;
                    if (chkNIO.Checked) cValue |= 0x200;
                    if (chkNIO_ONLINE1.Checked) cValue |= 0x100;
                    if (chkS1.Checked) cValue |= 0x80;
                    if (chkS2.Checked) cValue |= 0x40;
                    if (chkIO_STEST.Checked) cValue |= 0x20;
                    if (chkSTROBE.Checked) cValue |= 0x10;
                    if (chkPROG0.Checked) cValue |= 0x8;
                    if (chkPROG1.Checked) cValue |= 0x4;
                    if (chkPROG2.Checked) cValue |= 0x2;
                    if (chkMESS_AKTIV.Checked) cValue |= 0x1;

                    if (this._protocol.SendCommand(string.Format("SPSO! {0}", cValue.ToString("X"))))
                    {
                    }
                }

                //Fehler
                if (QuitWhileError()) return;

                // The stopwatch runs from the start of ReadWrite, so the first X/Y read comes once
                // 500 ms have passed; restarting it here spaces later reads at least 500 ms apart.
                if (this.stp.ElapsedMilliseconds >= 500)
                {
                    this.stp.Restart();

                    //Wert X
                    if (this._protocol.SendCommand("MESX?"))
                    {
                        string MesX = this._protocol.Payload;
                        // The payload text is shown as received, without parsing.
                        this.labValX.Text = MesX;
                    }

                    //Fehler
                    if (QuitWhileError()) return;

                    //Wert Y
                    if (this._protocol.SendCommand("MESY?"))
                    {
                        string MesY = this._protocol.Payload;
                        this.labValY.Text = MesY;
                    }

                    //Fehler
                    if (QuitWhileError()) return;
                }

                //Tara    
                if (bTaraXChanged)
                {
                    // Sends 1 or 0 from the checkbox state at send time. The result is not
                    // checked; an error shows up at the first check of the next pass.
                    this._protocol.SendCommand(string.Format("TARA! X,{0}", chkTaraX.Checked ? 1 : 0));
                    bTaraXChanged = false;
                }
                if (bTaraYChanged)
                {
                    this._protocol.SendCommand(string.Format("TARA! Y,{0}", chkTaraY.Checked ? 1 : 0));
                    bTaraYChanged = false;
                }
            }

            //Testmode ausschalten
            if (this._protocol.SendCommand("TESA! 0"))
            {
                // TEST! 0 is sent only if TESA! 0 succeeded.
                if (this._protocol.SendCommand("TEST! 0"))
                {
                }
            }

            //Altes Messprogramm wieder einstellen
            if (chkAltesMessprogramm.Visible && chkAltesMessprogramm.Checked)
            {
                // The checkbox becomes visible only after a manual program change, so with no
                // change nothing is restored.
                if (this._protocol.SendCommand(string.Format("PRNR! {0}", _defaultProgram)))
                { }
            }

            this._protocol.Dispose();
        }

        /// <summary>
        /// Wenn das Programm manuell geändert wird, Checkbox einblenden
        /// </summary>
        private void numProgram_ValueChanged(object sender, EventArgs e)
        {
            // Only hooked after the initial PRNR? value is set; the loop sends the new number on
            // its next pass.
            bSetNewProgram = true;
            chkAltesMessprogramm.Text = string.Format(Resources.ResetToProgramX, _defaultProgram);
            chkAltesMessprogramm.Visible = true;
        }

        private void SetSpsInputs(string Spsi)
        {
            // The SPSI? payload is parsed as hex; a payload that is empty or not hex leaves val at
            // 0, so all inputs show as off. Bits 0x001..0x100 map to AUTO, PROG2, PROG1, PROG0,
            // STROBE, SENSORTEST, RESET_STAT, TARA, START; e.g. "101" marks START and AUTO.
            Int16.TryParse(Spsi, System.Globalization.NumberStyles.HexNumber, null, out short val);
            bool auto = ((val & 0x001) == 0x001);
            bool prog0 = ((val & 0x008) == 0x008);
            bool prog1 = ((val & 0x004) == 0x004);
            bool prog2 = ((val & 0x002) == 0x002);
            bool strobe = ((val & 0x010) == 0x010);
            bool sensortest = ((val & 0x020) == 0x020);
            bool resetstat = ((val & 0x040) == 0x040);
            bool tara = ((val & 0x080) == 0x080);
            bool start = ((val & 0x100) == 0x100);

            // Yellow marks an active input and the default control colour an inactive one, so each
            // call redraws all nine labels.
            if (start)
                labIN_START.BackColor = System.Drawing.Color.Yellow;
            else
                labIN_START.BackColor = Control.DefaultBackColor;

            if (tara)
                labIN_TARA.BackColor = System.Drawing.Color.Yellow;
            else
                labIN_TARA.BackColor = Control.DefaultBackColor;

            if (resetstat)
                labIN_RESET_STAT.BackColor = System.Drawing.Color.Yellow;
            else
                labIN_RESET_STAT.BackColor = Control.DefaultBackColor;

            if (sensortest)
                labIN_I_STEST.BackColor = System.Drawing.Color.Yellow;
            else
                labIN_I_STEST.BackColor = Control.DefaultBackColor;

            if (strobe)
                labIN_STROBE.BackColor = System.Drawing.Color.Yellow;
            else
                labIN_STROBE.BackColor = Control.DefaultBackColor;

            if (prog0)
                labIN_PROG0.BackColor = System.Drawing.Color.Yellow;
            else
                labIN_PROG0.BackColor = Control.DefaultBackColor;

            if (prog1)
                labIN_PROG1.BackColor = System.Drawing.Color.Yellow;
            else
                labIN_PROG1.BackColor = Control.DefaultBackColor;

            if (prog2)
                labIN_PROG2.BackColor = System.Drawing.Color.Yellow;
            else
                labIN_PROG2.BackColor = Control.DefaultBackColor;

            if (auto)
                labIN_AUTO.BackColor = System.Drawing.Color.Yellow;
            else
                labIN_AUTO.BackColor = Control.DefaultBackColor;
        }

        private void SetSpsOutputs(string Spso)
        {
            // Byte.Parse throws FormatException for an empty or non-hex string and
            // OverflowException above FF. Bits 0x01 to 0x80 highlight chkREADY, chkIO, chkNIO,
            // chkNIO_ONLINE1, chkS1, chkS2, chkIO_STEST and chkMESS_AKTIV; for example, "81" marks
            // chkREADY and chkMESS_AKTIV.
            byte val = Byte.Parse(Spso, System.Globalization.NumberStyles.HexNumber);
            chkREADY.BackColor = ((val & 0x01) == 0x01) ? System.Drawing.Color.Yellow : Control.DefaultBackColor;
            chkIO.BackColor = ((val & 0x02) == 0x02) ? System.Drawing.Color.Yellow : Control.DefaultBackColor;
            chkNIO.BackColor = ((val & 0x04) == 0x04) ? System.Drawing.Color.Yellow : Control.DefaultBackColor;
            chkNIO_ONLINE1.BackColor = ((val & 0x08) == 0x08) ? System.Drawing.Color.Yellow : Control.DefaultBackColor;
            chkS1.BackColor = ((val & 0x10) == 0x10) ? System.Drawing.Color.Yellow : Control.DefaultBackColor;
            chkS2.BackColor = ((val & 0x20) == 0x20) ? System.Drawing.Color.Yellow : Control.DefaultBackColor;
            chkIO_STEST.BackColor = ((val & 0x40) == 0x40) ? System.Drawing.Color.Yellow : Control.DefaultBackColor;
            chkMESS_AKTIV.BackColor = ((val & 0x80) == 0x80) ? System.Drawing.Color.Yellow : Control.DefaultBackColor;
        }

        /// <summary>
        /// Sicherheitsabfrage
        /// </summary>
        private void chkSetOutputs_CheckedChanged(object sender, EventArgs e)
        {
            // Any answer other than Yes, including Cancel, unchecks the box. That raises this
            // handler again with Checked false, which skips the prompt and disables grpOUT.
            if (chkSetOutputs.Checked)
            {
                DialogResult dr = MessageBox.Show(Resources.DoYouReallyWantToSetSpsOutputsMessage, Resources.SetSpsOutputs, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

                if (dr != DialogResult.Yes)
                {
                    chkSetOutputs.Checked = false;
                    return;
                }
            }

            // The output checkboxes can be edited only while the loop is also sending them.
            grpOUT.Enabled = chkSetOutputs.Checked;
        }

        private void butHelp_Click(object sender, EventArgs e)
        {
            // The wait cursor is shown while help opens and is reset when the using block ends.
            using (new Core.UI.BCURWaitCursor(this))
            {
                base.AppContext.ApplicationSettings.ShowHelpRes(this, "HELP_Dialog_Sps_Io");
            }
        }

        /// <summary>
        /// Delegate-Methode für Ereignishandler ...
        /// </summary>
        private void chkTaraX_Click(object sender, EventArgs e)
        {
            bTaraXChanged = true;
        }

        /// <summary>
        /// Delegate-Methode für Ereignishandler ...
        /// </summary>
        private void chkTaraY_Click(object sender, EventArgs e)
        {
            bTaraYChanged = true;
        }

        /// <summary>
        /// Explicit interface member that forwards to Form.ShowDialog, so the dialog is modal and
        /// polling starts once it is shown.
        /// </summary>
        System.Windows.Forms.DialogResult IBCDDeviceSpsIoForm.ShowDialog()
        {
            return ShowDialog();
        }
    }
}
