/*
 * Runs a dialog that switches a connected device into test mode, fills its input and output pin
 * captions from the device's own settings, and then polls the pin states until the dialog closes.
 * Load checks that a device and plugin were supplied, and Shown then starts ReadWrite. ReadWrite
 * runs the poll loop on the UI thread and keeps the form responsive with Application.DoEvents.
 * Closing the form sets _Cancel, which ends the loop; the device then leaves test mode and the
 * protocol is disposed. Each reply is decoded bit by bit into yellow highlights, and, once the
 * user confirms, the checked output boxes are packed into two bytes and written back on every
 * pass.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

using MeldaTra.Communication.Contracts;
using MeldaTra.DeviceManager.Contracts;
using MeldaTra.UI;
using MeldaTra.UI.Controls;
using MeldaTra.UI.Controls.ComboBoxes;
using GALSAZA.Device.DC2311.Parameter;
using System.ComponentModel;
using MeldaTra.Communication.Enums;
using System.Diagnostics;

namespace GALSAZA.Device.DC2311.UI.Forms
{
    /// <summary>
    /// Klasse des numerischen Einrichtbetriebs
    /// </summary>
    public class SpsIoForm : MeldaTra.UI.Template.DialogBaseForm, IBCDDeviceSpsIoForm
    {
        #region Felder

        /// <summary>
        /// Set only by the two-argument constructor; Load throws when this or _devicePlugin is
        /// still null.
        /// </summary>
        private IBCDDevice _device;
        private IBCDDevicePlugIn _devicePlugin;
        /// <summary>
        /// Created at the start of ReadWrite and disposed when the loop ends or the user quits
        /// after an error; QuitWhileError reads it, so it may only be called after ReadWrite has
        /// created it.
        /// </summary>
        private IBCCCommunicationProtocol _protocol;
        Stopwatch stp = new Stopwatch();
        private int _defaultProgram;
        /// <summary>
        /// Stop flag for the poll loop: ReadWrite clears it on entry, FormClosing sets it, and the
        /// loop tests it after each DoEvents.
        /// </summary>
        private bool _Cancel;

        #endregion Felder

        #region Konstruktion/Destruktion

        /// <summary>
        /// Chains to the parameterless constructor first, so the controls exist before the device
        /// and plugin are stored.
        /// </summary>
        public SpsIoForm(IBCDDevice device, IBCDDevicePlugIn plugin)
            : this()
        {
            _device = device;
            _devicePlugin = plugin;
        }

        public SpsIoForm()
        {
            InitializeComponent();
        }

        #endregion Konstruktion/Destruktion

        #region allgemeine Methoden

        /// <summary>
        /// Beim Anzeigen der Form wird die Kommunikation mit dem Gerät gestartet.
        /// </summary>
        void SpsIoForm_Shown(object sender, EventArgs e)
        {
            // Shown fires once the form is on screen; ReadWrite does not return until the loop
            // stops, an error ends it, or the user closes the form.
            ReadWrite();
        }

        /// <summary>
        /// Form des numerischen Einrichtbetriebs laden
        /// </summary>
        private void SpsIoFormFormLoad(object sender, EventArgs e)
        {
            // Each check throws with the name of the missing reference as its message.
            if (_device == null)
                throw new NullReferenceException("Device");
            if (_devicePlugin == null)
                throw new NullReferenceException("DevicePlugin");

            // Both buttons only close the form; the shutdown work happens in ReadWrite once
            // FormClosing has set _Cancel.
            OkButtonClicked += ButtonOKClicked;
            CancelButtonClicked += ButtonCancelClicked;

            UpdateLanguage();
        }

        /// <summary>
        /// Updatet die Sprache
        /// </summary>
        public void UpdateLanguage()
        {
            // With no managed entry assembly the texts set in InitializeComponent stay unchanged.
            if (System.Reflection.Assembly.GetEntryAssembly() == null)
                return;

            Text = Properties.Resources.NumericMeas;
            grpInputs.Text = Properties.Resources.SpsInputs;
            chkSetOutputs.Text = Properties.Resources.SpsOutputsSet;
            labCurrentMeasprogram.Text = Properties.Resources.ActiveMeasprogram;
            butOk.Text = Properties.Resources.Ok;
            butCancel.Text = Properties.Resources.Quit;
        }

        private void SpsIoForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The running ReadWrite loop sees this on its next check, sends "TEST! 0" and disposes
            // the protocol.
            _Cancel = true;
        }

        /// <summary>
        /// beim Schließen der Form numerischer Einrichtbetrieb
        /// </summary>
        private void ButtonCancelClicked(object sender, CancelEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// beim Schließen der Form numerischer Einrichtbetrieb
        /// </summary>
        private void ButtonOKClicked(object sender, CancelEventArgs e)
        {
            Close();
        }

        #endregion allgemeine Methoden
        /// <summary>
        /// Returns false when the protocol reports no error or the user chooses Yes to go on; on
        /// No, the default button, it disposes the protocol, closes the form and returns true, so
        /// the caller must return at once.
        /// </summary>
        private bool QuitWhileError()
        {
            if (_protocol.ErrorCode != EBCCCommunicationErrors.None)
            {
                if (MessageBox.Show(Properties.Resources.ErrorWhileCommunicateMessage + Environment.NewLine + Properties.Resources.Proceed + "?" + Environment.NewLine + Properties.Resources.Description + ": " + _protocol.GetInterfaceErrorText(_protocol.ErrorCode.ToString()), Properties.Resources.Error, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                {
                    _protocol.Dispose();
                    Close();
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Zyklisches Lesen und Schreiben der SPS-Ein- und Ausgänge des Geräts
        /// </summary>
        private void ReadWrite()
        {
            _Cancel = false;
            stp.Start();

            // The cast throws InvalidCastException when the device is not a CBCDDeviceBase.
            _protocol = _devicePlugin.GetCommunicationProtocol(_device.CommunicationSettings, (CBCDDeviceBase)_device);
            _protocol.StartCommunication();

            //Testmodus ein
            //STX   TEST!   CN  <HT>  TMODE   ETX  BCC
            //02    54   45 53  54  21   09   30   03  04
            if (!_protocol.SendCommand("TEST! 1"))
                if (QuitWhileError())
                    return;
            int spicIndex;
            // Queries the function of outputs 0 to 11 and writes its text into the checkbox of the
            // same index, keeping the pin from its Tag; for i = 3, chkSPSA3 with Tag 17 becomes
            // "<text>  (Pin 17)". The payload is parsed as a decimal Int16 before the lookup.
            for (int i = 0; i <= 11; i++)
            {
                //SPSA?
                //STX   SPSA?  CN  SP  i ETX  BCC
                //02	53 50 53 41 3F	20	31	03	47
                if (_protocol.SendCommand($"SPSA? {i}"))
                {
                    string hex = _protocol.Payload;
                    BCUIComboBoxDataSourceList<int> data = DC2311ParameterUIPrintDataListFactory.GetSpsaDataList();
                    // The cast in the foreach throws InvalidCastException if grpOUT ever holds a
                    // control that is not a CheckBox.
                    foreach (CheckBox chk in grpOUT.Controls)
                    {
                        if (chk.Name == "chkSPSA" + i.ToString())
                            chk.Text = $"{data.GetTextFromValue(Convert.ToInt16(hex))}  (Pin {chk.Tag})";
                    }
                }
            }

            _ = DC2311ParameterUIPrintDataListFactory.GetSpicDataList();

            // Only i = 1 to 4 and i = 8 are queried, and spicIndex counts queries, so device
            // indices 0 to 4 land on labSpsiInput1 to 4 and labSpsiInput8; for i = 8 the command
            // is "SPIC? 4". Labels 0, 5, 6, 7 and 9 keep their designer text.
            spicIndex = 0;
            for (int i = 1; i <= 8; i++)
            {
                if (i >= 1 && i <= 4 || i == 8)
                {
                    //SPIC?
                    //STX   SPIC?  CN  SP  i ETX  BCC
                    if (_protocol.SendCommand($"SPIC? {spicIndex}"))
                    {
                        string hex = _protocol.Payload;
                        BCUIComboBoxDataSourceList<int> data = DC2311ParameterUIPrintDataListFactory.GetSpicDataList();
                        // As with grpOUT, every control in grpInputs must be a Label or the cast
                        // throws.
                        foreach (Label lbl in grpInputs.Controls)
                        {
                            if (lbl.Name == "labSpsiInput" + i.ToString())
                                lbl.Text = $"{data.GetTextFromValue(Convert.ToInt16(hex))}  (Pin {lbl.Tag})";
                        }
                    }
                    spicIndex++;
                }
            }

            // A failed SPSA? or SPIC? query only leaves that caption unchanged; the error is
            // checked once, here.
            if (QuitWhileError())
                return;
            while (!_Cancel)
            {
                // Lets clicks, the help button and closing run between polls; without it _Cancel
                // could never change while this loop holds the UI thread.
                Application.DoEvents();
                //SPSI?
                //STX   SPSI?  CN  ETX  BCC
                //02	53 50 53 49 3F	03	3B
                //Response: SPSI! 3A,30    => Spsi(0,1)
                if (_protocol.SendCommand("SPSI?"))
                {
                    SetSpsInputs(_protocol.Payload);
                }
                if (QuitWhileError())
                    return;

                //SPSO?
                //STX   SPSO?  CN  ETX  BCC
                //02	53 50 53 4f 3F	03	39
                if (_protocol.SendCommand("SPSO?"))
                {
                    // The output highlight shows the state the device reports, which can differ
                    // from the Checked state of the same box.
                    SetSpsOutputs(_protocol.Payload);
                }

                // Set Outputs
                //SPSO!
                //STX   SPSO!  CN  SP  2F,F <HT> FF <HT> 0	ETX BCC
                // 02	53 50 53 4f 21	20	32 46 2c 46 46 09 46 46 09 30	03	75
                if (chkSetOutputs.Checked)
                {
                    // Bits 0 to 6 come from chkSPSA0 to chkSPSA6 and bit 7 from chkSPSA11,
                    // matching the layout SetSpsOutputs decodes; with chkSPSA0 and chkSPSA11
                    // checked, Output0 is 0x81.
                    int Output0 = 0;
                    if (chkSPSA0.Checked)
                        Output0 = Output0 | 0x01;
                    if (chkSPSA1.Checked)
                        Output0 = Output0 | 0x02;
                    if (chkSPSA2.Checked)
                        Output0 = Output0 | 0x04;
                    if (chkSPSA3.Checked)
                        Output0 = Output0 | 0x08;
                    if (chkSPSA4.Checked)
                        Output0 = Output0 | 0x10;
                    if (chkSPSA5.Checked)
                        Output0 = Output0 | 0x20;
                    if (chkSPSA6.Checked)
                        Output0 = Output0 | 0x40;
                    if (chkSPSA11.Checked)
                        Output0 = Output0 | 0x80;

                    // Bits 0 to 3 come from chkSPSA7 to chkSPSA10; with chkSPSA7 and chkSPSA10
                    // checked, Output1 is 0x09, and the command becomes "SPSO! 81,9,0" because "X"
                    // adds no leading zero.
                    int Output1 = 0;
                    if (chkSPSA7.Checked)
                        Output1 = Output1 | 0x01;
                    if (chkSPSA8.Checked)
                        Output1 = Output1 | 0x02;
                    if (chkSPSA9.Checked)
                        Output1 = Output1 | 0x04;
                    if (chkSPSA10.Checked)
                        Output1 = Output1 | 0x08;
                    // The send result is not checked here; a failure shows up through ErrorCode in
                    // the QuitWhileError call that follows.
                    _protocol.SendCommand($"SPSO! {Output0.ToString("X")},{Output1.ToString("X")},{"0"}");
                }

                if (QuitWhileError())
                    return;
            }

            //Testmodus aus
            //STX   TEST!      ETX  BCC
            //02	54   45 53  54  21  20	30   03  35
            _protocol.SendCommand("TEST! 0");
            // Reached only when _Cancel ended the loop; every error exit has already disposed the
            // protocol inside QuitWhileError.
            _protocol.Dispose();
        }

        #region Ereignismethoden

        /// <summary>
        /// Programm des numerischen Einrichtbetriebs
        /// </summary>
        private void numProgram_ValueChanged(object sender, EventArgs e)
        {
            //Programmnummer nach Beenden auf alten Wert setzen
            chkAltesMessprogramm.Text = string.Format(Properties.Resources.ResetToProgramX, _defaultProgram);
            // The reset text shows _defaultProgram, which is 0 unless something outside the shown
            // code sets it.
            chkAltesMessprogramm.Visible = true;
        }

        /// <summary>
        /// Spsi aus dem String bearbeiten
        /// </summary>
        private void SetSpsInputs(string Spsi)
        {
            //Response String splitten.
            string[] param = Spsi.Split(',');
            // Pads a one-field reply with null, or drops fields past the second, so param[1] can
            // always be indexed.
            Array.Resize(ref param, 2);

            // The payload holds two comma-separated hex bytes, as in "3A,30"; a missing field or
            // non-hex text reads as no pin set. For "3A,30", byte 0x3A lights pins 5, 7 and 11,
            // and byte 0x30 lights none of pins 8, 9, 10 or 12.
            byte.TryParse(param[0], System.Globalization.NumberStyles.HexNumber, null, out byte bytInput1);
            // Bits 0 to 4 of the first byte map to pins 4 to 7 and 11, and bit 7 to pin 3; bits 5
            // and 6 are not shown on any label.
            bool bInputPin4 = (bytInput1 & 0x01) == 0x01;
            bool bInputPin5 = (bytInput1 & 0x02) == 0x02;
            bool bInputPin6 = (bytInput1 & 0x04) == 0x04;
            bool bInputPin7 = (bytInput1 & 0x08) == 0x08;
            bool bInputPin11 = (bytInput1 & 0x10) == 0x10;
            bool bInputPin3 = (bytInput1 & 0x80) == 0x80;

            byte.TryParse(param[1], System.Globalization.NumberStyles.HexNumber, null, out byte bytInput2);
            bool bInputPin8 = (bytInput2 & 0x01) == 0x01;
            bool bInputPin9 = (bytInput2 & 0x02) == 0x02;
            bool bInputPin10 = (bytInput2 & 0x04) == 0x04;
            bool bInputPin12 = (bytInput2 & 0x08) == 0x08;

            // Pin 3
            labSpsiInput0.BackColor = bInputPin3 ? Color.Yellow : DefaultBackColor;

            // Pin 4
            labSpsiInput1.BackColor = bInputPin4 ? Color.Yellow : DefaultBackColor;

            // Pin 5
            labSpsiInput2.BackColor = bInputPin5 ? Color.Yellow : DefaultBackColor;

            // Pin 6
            labSpsiInput3.BackColor = bInputPin6 ? Color.Yellow : DefaultBackColor;

            // Pin 7
            labSpsiInput4.BackColor = bInputPin7 ? Color.Yellow : DefaultBackColor;

            // Pin 8
            labSpsiInput5.BackColor = bInputPin8 ? Color.Yellow : DefaultBackColor;

            // Pin 9
            labSpsiInput6.BackColor = bInputPin9 ? Color.Yellow : DefaultBackColor;

            // Pin 10
            labSpsiInput7.BackColor = bInputPin10 ? Color.Yellow : DefaultBackColor;

            // Pin 11
            labSpsiInput8.BackColor = bInputPin11 ? Color.Yellow : DefaultBackColor;

            // Pin 12
            labSpsiInput9.BackColor = bInputPin12 ? Color.Yellow : DefaultBackColor;
        }

        /// <summary>
        /// Spso aus dem String bearbeiten
        /// </summary>
        private void SetSpsOutputs(string Spso)
        {
            // Same two-field handling as SetSpsInputs; an unparsable field yields 0, which clears
            // every highlight for that byte.
            string[] param = Spso.Split(',');
            Array.Resize(ref param, 2);

            byte.TryParse(param[0], System.Globalization.NumberStyles.HexNumber, null, out byte bytOutput1);

            // Bits 0 to 6 light chkSPSA0 to chkSPSA6 and bit 7 lights chkSPSA11; a reply byte of
            // 0x81 colours pins 14 and 25.
            bool bOutputPin14 = (bytOutput1 & 0x01) == 0x01;
            bool bOutputPin15 = (bytOutput1 & 0x02) == 0x02;
            bool bOutputPin16 = (bytOutput1 & 0x04) == 0x04;
            bool bOutputPin17 = (bytOutput1 & 0x08) == 0x08;
            bool bOutputPin18 = (bytOutput1 & 0x10) == 0x10;
            bool bOutputPin19 = (bytOutput1 & 0x20) == 0x20;
            bool bOutputPin20 = (bytOutput1 & 0x40) == 0x40;
            bool bOutputPin25 = (bytOutput1 & 0x80) == 0x80;

            chkSPSA0.BackColor = bOutputPin14 ? Color.Yellow : DefaultBackColor;
            chkSPSA1.BackColor = bOutputPin15 ? Color.Yellow : DefaultBackColor;
            chkSPSA2.BackColor = bOutputPin16 ? Color.Yellow : DefaultBackColor;
            chkSPSA3.BackColor = bOutputPin17 ? Color.Yellow : DefaultBackColor;
            chkSPSA4.BackColor = bOutputPin18 ? Color.Yellow : DefaultBackColor;
            chkSPSA5.BackColor = bOutputPin19 ? Color.Yellow : DefaultBackColor;
            chkSPSA6.BackColor = bOutputPin20 ? Color.Yellow : DefaultBackColor;
            chkSPSA11.BackColor = bOutputPin25 ? Color.Yellow : DefaultBackColor;

            // Reuses the first byte's variable for the second field; only bits 0 to 3 are read,
            // for chkSPSA7 to chkSPSA10.
            byte.TryParse(param[1], System.Globalization.NumberStyles.HexNumber, null, out bytOutput1);
            bool bOutputPin21 = (bytOutput1 & 0x01) == 0x01;
            bool bOutputPin22 = (bytOutput1 & 0x02) == 0x02;
            bool bOutputPin23 = (bytOutput1 & 0x04) == 0x04;
            bool bOutputPin24 = (bytOutput1 & 0x08) == 0x08;

            chkSPSA7.BackColor = bOutputPin21 ? Color.Yellow : DefaultBackColor;
            chkSPSA8.BackColor = bOutputPin22 ? Color.Yellow : DefaultBackColor;
            chkSPSA9.BackColor = bOutputPin23 ? Color.Yellow : DefaultBackColor;
            chkSPSA10.BackColor = bOutputPin24 ? Color.Yellow : DefaultBackColor;
        }

        /// <summary>
        /// Abfrage der Ausgabe beim Einrichtbetrieb
        /// </summary>
        private void chkSetOutputs_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSetOutputs.Checked)
            {
                // Any answer but Yes, including Cancel, unchecks the box again; that re-raises
                // this handler with Checked false, which keeps grpOUT disabled.
                if (MessageBox.Show(Properties.Resources.DoYouReallyWantToSetSpsOutputsMessage, Properties.Resources.SetSpsOutputs
                            , MessageBoxButtons.YesNoCancel
                            , MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    chkSetOutputs.Checked = false;
                    return;
                }
            }

            //Ausgabegruppe aktivieren/deaktivieren
            grpOUT.Enabled = chkSetOutputs.Checked;
        }

        /// <summary>
        /// Öffnen der Hilfedatei.
        /// </summary>
        private void butHelp_Click(object sender, System.EventArgs e)
        {
            // The wait cursor is restored when the using block disposes it, even if showing help
            // throws.
            using (new BCURWaitCursor(this))
            {
                AppContext.ApplicationSettings.ShowHelpRes(this, "HELP_Dialog_Sps_Io");
            }
        }

        #endregion Ereignismethoden
        #region Designer Erzeugt

        // Die Designer Methode unterhalb darf nicht mit einem Code-Editor angepaßt werden.

        #region IBCDDeviceSpsIoForm Members

        DialogResult IBCDDeviceSpsIoForm.ShowDialog()
        {
            // Runs the form modally, so Shown, and with it the ReadWrite loop, runs inside this
            // call.
            return base.ShowDialog();
        }

        #endregion IBCDDeviceSpsIoForm Members

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label labSpsiInput3;
        private System.Windows.Forms.GroupBox grpInputs;
        private System.Windows.Forms.Label labSpsiInput4;
        private System.Windows.Forms.Label labSpsiInput1;
        private System.Windows.Forms.Label labSpsiInput2;
        private System.Windows.Forms.Label labSpsiInput0;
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
        private System.Windows.Forms.CheckBox chkAltesMessprogramm;
        private System.Windows.Forms.Label labCurrentMeasprogram;
        private MeldaTra.UI.Controls.NumericUpDownEx numProgram;
        private System.Windows.Forms.Label labSpsiInput6;
        private System.Windows.Forms.Label labSpsiInput7;
        private System.Windows.Forms.Label labSpsiInput5;
        private System.Windows.Forms.Label labSpsiInput9;
        private System.Windows.Forms.Label labSpsiInput8;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the components container is released here; the protocol is disposed by
            // ReadWrite or QuitWhileError.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// The Name strings are what ReadWrite matches when it captions the pins, and each Tag
        /// holds the pin number it appends; grpOUT starts disabled until chkSetOutputs is
        /// confirmed, and butOk is hidden so only the Cancel button closes the form.
        /// </summary>
        private void InitializeComponent()
        {
            this.labSpsiInput3 = new System.Windows.Forms.Label();
            this.grpInputs = new System.Windows.Forms.GroupBox();
            this.labSpsiInput1 = new System.Windows.Forms.Label();
            this.labSpsiInput2 = new System.Windows.Forms.Label();
            this.labSpsiInput0 = new System.Windows.Forms.Label();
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
            this.labSpsiInput6 = new System.Windows.Forms.Label();
            this.labSpsiInput7 = new System.Windows.Forms.Label();
            this.labSpsiInput5 = new System.Windows.Forms.Label();
            this.labSpsiInput9 = new System.Windows.Forms.Label();
            this.labSpsiInput8 = new System.Windows.Forms.Label();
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
            this.butHelp.Click += new System.EventHandler(this.butHelp_Click);
            this.butCancel.Text = "Beenden";
            this.butOk.Visible = false;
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
            this.labSpsiInput3.Tag = "6";
            this.labSpsiInput3.Text = "IN__ACK_ERR (Pin 6)";
            this.labSpsiInput3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // grpInputs
            // 
            this.grpInputs.Controls.Add(this.labSpsiInput6);
            this.grpInputs.Controls.Add(this.labSpsiInput7);
            this.grpInputs.Controls.Add(this.labSpsiInput5);
            this.grpInputs.Controls.Add(this.labSpsiInput9);
            this.grpInputs.Controls.Add(this.labSpsiInput8);
            this.grpInputs.Controls.Add(this.labSpsiInput1);
            this.grpInputs.Controls.Add(this.labSpsiInput2);
            this.grpInputs.Controls.Add(this.labSpsiInput0);
            this.grpInputs.Controls.Add(this.labSpsiInput4);
            this.grpInputs.Controls.Add(this.labSpsiInput3);
            this.grpInputs.Location = new System.Drawing.Point(12, 12);
            this.grpInputs.Name = "grpInputs";
            this.grpInputs.Size = new System.Drawing.Size(358, 125);
            this.grpInputs.TabIndex = 18;
            this.grpInputs.TabStop = false;
            this.grpInputs.Text = "SPS-Eingänge";
            // 
            // labSpsiInput1
            // 
            this.labSpsiInput1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labSpsiInput1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labSpsiInput1.Location = new System.Drawing.Point(22, 38);
            this.labSpsiInput1.Name = "labSpsiInput1";
            this.labSpsiInput1.Size = new System.Drawing.Size(152, 16);
            this.labSpsiInput1.TabIndex = 29;
            this.labSpsiInput1.Tag = "4";
            this.labSpsiInput1.Text = "IN_AUTO (Pin 4)";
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
            this.labSpsiInput2.Tag = "5";
            this.labSpsiInput2.Text = "IN_RES_STAT (Pin 5)";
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
            this.labSpsiInput0.Tag = "3";
            this.labSpsiInput0.Text = "IN_START (Pin 3)";
            this.labSpsiInput0.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // labSpsiInput4
            // 
            this.labSpsiInput4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labSpsiInput4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labSpsiInput4.Location = new System.Drawing.Point(22, 98);
            this.labSpsiInput4.Name = "labSpsiInput4";
            this.labSpsiInput4.Size = new System.Drawing.Size(152, 16);
            this.labSpsiInput4.TabIndex = 18;
            this.labSpsiInput4.Tag = "7";
            this.labSpsiInput4.Text = "IN_STROBE (Pin 7)";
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
            this.chkAltesMessprogramm.Text = "Wieder Programm X beim \'Beenden\' einstellen";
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
            // labSpsiInput6
            // 
            this.labSpsiInput6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labSpsiInput6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labSpsiInput6.Location = new System.Drawing.Point(189, 38);
            this.labSpsiInput6.Name = "labSpsiInput6";
            this.labSpsiInput6.Size = new System.Drawing.Size(152, 16);
            this.labSpsiInput6.TabIndex = 34;
            this.labSpsiInput6.Tag = "9";
            this.labSpsiInput6.Text = "IN_PROG1 (Pin 9)";
            this.labSpsiInput6.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // labSpsiInput7
            // 
            this.labSpsiInput7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labSpsiInput7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labSpsiInput7.Location = new System.Drawing.Point(189, 58);
            this.labSpsiInput7.Name = "labSpsiInput7";
            this.labSpsiInput7.Size = new System.Drawing.Size(152, 16);
            this.labSpsiInput7.TabIndex = 33;
            this.labSpsiInput7.Tag = "10";
            this.labSpsiInput7.Text = "IN_PROG2 (Pin 10)";
            this.labSpsiInput7.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // labSpsiInput5
            // 
            this.labSpsiInput5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labSpsiInput5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labSpsiInput5.Location = new System.Drawing.Point(189, 18);
            this.labSpsiInput5.Name = "labSpsiInput5";
            this.labSpsiInput5.Size = new System.Drawing.Size(152, 16);
            this.labSpsiInput5.TabIndex = 32;
            this.labSpsiInput5.Tag = "8";
            this.labSpsiInput5.Text = "IN_PROG0 (Pin 8)";
            this.labSpsiInput5.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // labSpsiInput9
            // 
            this.labSpsiInput9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labSpsiInput9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labSpsiInput9.Location = new System.Drawing.Point(189, 98);
            this.labSpsiInput9.Name = "labSpsiInput9";
            this.labSpsiInput9.Size = new System.Drawing.Size(152, 16);
            this.labSpsiInput9.TabIndex = 31;
            this.labSpsiInput9.Tag = "12";
            this.labSpsiInput9.Text = "IN_PROG3 (Pin 12)";
            this.labSpsiInput9.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // labSpsiInput8
            // 
            this.labSpsiInput8.BackColor = System.Drawing.SystemColors.Control;
            this.labSpsiInput8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labSpsiInput8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labSpsiInput8.Location = new System.Drawing.Point(189, 78);
            this.labSpsiInput8.Name = "labSpsiInput8";
            this.labSpsiInput8.Size = new System.Drawing.Size(152, 16);
            this.labSpsiInput8.TabIndex = 30;
            this.labSpsiInput8.Tag = "11";
            this.labSpsiInput8.Text = "COMP_START (Pin 11)";
            this.labSpsiInput8.TextAlign = System.Drawing.ContentAlignment.TopCenter;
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
        #endregion Designer Erzeugt
    }
}
