/*
 * Runs a live setup dialog for a DC9307 device. It shows the SPS inputs and outputs, the channel
 * values, the tare state and the shunt selection, and lets the operator drive outputs, tare
 * channels and switch programs. When the form is shown, ReadWrite opens a protocol session, reads
 * the configuration, then loops on the UI thread and pumps messages with Application.DoEvents.
 * Click handlers only set flags, and the next pass turns them into device commands. Closing the
 * form sets _Cancel, which ends the loop; the code after it restores shunts and switches,
 * optionally the old program, and disposes the protocol.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.Windows.Forms;
using MeldaTra.UI;
using GALSAZA.Device.DC9307.Device;
using GALSAZA.Device.DC9307.Parameter;
using GALSAZA.Device.DC9307.Properties;
using MeldaTra.UI.Controls.ComboBoxes;
using MeldaTra.DeviceManager.Contracts;
using MeldaTra.Communication.Contracts;
using Core = MeldaTra;

namespace GALSAZA.Device.DC9307.UI.Forms
{
  public partial class SpsIoForm : Core.UI.Template.DialogBaseForm, IBCDDeviceSpsIoForm
  {
    /// <summary>
    /// Set only by the two-argument constructor; the Load handler refuses to run without it, and
    /// ReadWrite casts it to CBD9307Device and CBCDDeviceBase.
    /// </summary>
    private IBCDDevice _device = null;
    /// <summary>
    /// Supplies the communication protocol object that ReadWrite creates for each run.
    /// </summary>
    private IBCDDevicePlugIn _devicePlugin = null;
    /// <summary>
    /// Created anew each time ReadWrite runs and disposed either at its end or by QuitWhileError
    /// when the operator stops after an error; every device command in this form goes through it.
    /// </summary>
    private IBCCCommunicationProtocol _protocol = null;

    /// <summary>
    /// Started when ReadWrite begins and restarted at each measurement read, so MESS? is sent at
    /// most once per 500 ms while the rest of the loop runs on every pass.
    /// </summary>
    private Stopwatch stp = new Stopwatch();

    /// <summary>
    /// Program number read with PRNR? at startup; it stays 0 if the reply does not parse, and it is
    /// written back with PRNR! on exit when the operator asks to return to it.
    /// </summary>
    private int _defaultProgram = 0;
    /// <summary>
    /// Set by numProgram_ValueChanged and cleared by the loop once PRNR! succeeds; until then the
    /// loop retries the switch on every pass.
    /// </summary>
    private bool bSetNewProgram = false;

    /// <summary>
    /// Loop exit flag: FormClosing sets it, ReadWrite clears it at the start and tests it before
    /// each pass.
    /// </summary>
    private bool _Cancel = false;
    /// <summary>
    /// Pending requests set by the button click handlers and consumed by the ReadWrite loop; the
    /// tare flags are cleared once their command is sent, the set-value flags only after SINC!
    /// succeeds.
    /// </summary>
    private bool bTaraXChanged = false;
    private bool bTaraY1Changed = false;
    private bool bTaraY2Changed = false;
    private bool bStartwertXChanged = false;
    private bool bStartwertY1Changed = false;
    private bool bStartwertY2Changed = false;

    /// <summary>
    /// Default Constructor
    /// </summary>
    public SpsIoForm()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="device"></param>
    /// <param name="plugin"></param>
    public SpsIoForm(IBCDDevice device, IBCDDevicePlugIn plugin) : this()
    {
      // The parameterless constructor leaves both fields null, which makes the Load handler throw,
      // so only this constructor yields a usable dialog.
      _device = device;
      _devicePlugin = plugin;
    }

    /// <summary>
    /// Shown
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void SpsIoForm_Shown(object sender, EventArgs e)
    {
      // ReadWrite returns only once the form is closing, so running it from Shown means the window
      // is already on screen while the loop polls.
      ReadWrite();
    }

    /// <summary>
    /// Form Load
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void SpsIoFormFormLoad(object sender, EventArgs e)
    {
      // Load runs before Shown, so these checks guarantee ReadWrite a device and a plugin; a form
      // built with the parameterless constructor fails here.
      if (_device == null)
        throw new NullReferenceException("Device");
      if (_devicePlugin == null)
        throw new NullReferenceException("DevicePlugin");

      // Both buttons only close the form; closing is what stops the polling loop through
      // FormClosing.
      OkButtonClicked += ButtonOKClicked;
      CancelButtonClicked += ButtonCancelClicked;

      UpdateLanguage();
    }

    /// <summary>
    /// Update Language
    /// </summary>
    public void UpdateLanguage()
    {
      // With no entry assembly the designer texts stay in place and no resources are read.
      if (System.Reflection.Assembly.GetEntryAssembly() == null)
        return;

      // Each shunt list is rebuilt with six entries. The selected index is sent unchanged as the
      // shunt value in DMSH!, so the order must stay Off first, then the five resistances as
      // listed.
      cboShunX.Items.Clear();
      cboShunX.Items.AddRange(new object[] { Resources.Off, string.Format(Resources.KOhmsX, 10), string.Format(Resources.KOhmsX, 59), string.Format(Resources.KOhmsX, 80), string.Format(Resources.KOhmsX, 100), string.Format(Resources.KOhmsX, 300) });
      cboShunY1.Items.Clear();
      cboShunY1.Items.AddRange(new object[] { Resources.Off, string.Format(Resources.KOhmsX, 10), string.Format(Resources.KOhmsX, 59), string.Format(Resources.KOhmsX, 80), string.Format(Resources.KOhmsX, 100), string.Format(Resources.KOhmsX, 300) });
      cboShunY2.Items.Clear();
      cboShunY2.Items.AddRange(new object[] { Resources.Off, string.Format(Resources.KOhmsX, 10), string.Format(Resources.KOhmsX, 59), string.Format(Resources.KOhmsX, 80), string.Format(Resources.KOhmsX, 100), string.Format(Resources.KOhmsX, 300) });

      this.Text = Resources.NumericMeas;

      grpInputs.Text = Resources.SpsInputs;
      chkSetOutputs.Text = Resources.SpsOutputsSet;
      grpChannelX.Text = Resources.REP_ChannelX;
      grpChannelY1.Text = Resources.REP_ChannelY1;
      grpChannelY2.Text = Resources.REP_ChannelY2;

      grpResolution.Text = Resources.Resolution;
      radResNormal.Text = Resources.Normal;
      radResHigh.Text = Resources.High;

      chkTESA.Text = Resources.SwitchSignalsOn;

      labTarX.Text = Resources.TaraX + ":";
      labTarY1.Text = Resources.TaraY1 + ":";
      labTarY2.Text = Resources.TaraY2 + ":";
      cmdTaraX.Text = Resources.Tare;
      cmdTaraY1.Text = Resources.Tare;
      cmdTaraY2.Text = Resources.Tare;

      labShunX.Text = Resources.Shunt;
      labShunY1.Text = Resources.Shunt;
      labShunY2.Text = Resources.Shunt;

      cmdSincX.Text = Resources.SetvalueX;
      cmdSincY1.Text = Resources.SetvalueY1;
      cmdSincY2.Text = Resources.SetvalueY2;

      labCurrentMeasprogram.Text = Resources.ActiveMeasprogram;

      butOk.Text = Resources.Ok;
      butCancel.Text = Resources.Quit;
    }

    /// <summary>
    /// Closing
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void SpsIoForm_FormClosing(object sender, FormClosingEventArgs e)
    {
      // Only raises the flag; the ReadWrite loop sees it on its next check and runs its restore
      // steps before disposing the protocol.
      _Cancel = true;
    }

    /// <summary>
    /// Click Cancel
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void ButtonCancelClicked(object sender, CancelEventArgs e)
    {
      Close();
    }

    /// <summary>
    /// Click OK
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void ButtonOKClicked(object sender, CancelEventArgs e)
    {
      Close();
    }

    /// <summary>
    /// Quit While Error
    /// </summary>
    /// <returns></returns>
    private bool QuitWhileError()
    {
      // Returns true only when the protocol reports a nonzero error code and the operator answers
      // No to the prompt, whose default button is No. In that case the protocol is disposed, the
      // form is closed and the caller returns at once, so the restore steps after the polling loop
      // are not reached. No error, or a Yes answer, returns false and the caller goes on.
      if (_protocol.ErrorCode != 0)
      {
        DialogResult res = MessageBox.Show(Resources.ErrorWhileCommunicateMessage + Environment.NewLine + Resources.Proceed + "?" + Environment.NewLine + Resources.Description + @": " + _protocol.GetInterfaceErrorText(_protocol.ErrorCode.ToString()), Resources.Error, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
        if (res == DialogResult.No)
        {
          _protocol.Dispose();
          Close();

          return true;
        }
      }
      return false;
    }

    /// <summary>
    /// Read Write
    /// </summary>
    private void ReadWrite()
    {
      // Reset so that a stop flag left set does not end the loop before it starts.
      _Cancel = false;
      // sr holds the three texts appended after each channel's value, taken from KRVA? fields 14
      // to 16.
      string[] sr = new string[3];
      float[] LoadLimits = new float[6];
      // a1, a2 and a3 mark channels whose KANA? type is 6, 7, 8 or 12. These channels get the
      // strobe-based set-value button, the raw value display and the 2147483648 level scaling.
      bool a1 = false;
      bool a2 = false;
      bool a3 = false;
      bool channelY2Off = false;
      string[] kanal = new string[3];
      // Shunt indices read from the device at startup; each is written back when the operator's
      // choice differs, before a program change and after the loop.
      int oldShunX = 0;
      int oldShunY1 = 0;
      int oldShunY2 = 0;
      // Decide whether each channel's set-value button is shown.
      bool bStrobeX = false;
      bool bStrobeY1 = false;
      bool bStrobeY2 = false;

      // Index 0 is the Off entry, so channels of other types and failed DMSH? reads show Off.
      cboShunX.SelectedIndex = 0;
      cboShunY1.SelectedIndex = 0;
      cboShunY2.SelectedIndex = 0;

      // Maximum, 127 or 31 depending on the device variant, is set before the program number read
      // below is assigned to numProgram.
      if (((CBD9307Device)_device).Is128Version)
        numProgram.Maximum = 127;
      else
        numProgram.Maximum = 31;

      // Started before the setup queries, so their time counts toward the first 500 ms measurement
      // interval.
      stp.Start();
      // A fresh protocol for this run; it is disposed at the end of ReadWrite or in
      // QuitWhileError.
      _protocol = _devicePlugin.GetCommunicationProtocol(_device.CommunicationSettings, (CBCDDeviceBase)_device);
      _protocol.StartCommunication();

      if (_protocol.SendCommand("PRNR?"))
      {
        // A reply that does not parse leaves _defaultProgram at 0. The value is loaded before the
        // ValueChanged handler is attached, so this assignment does not count as an operator
        // change; the handler is attached only here, not again after a jump back to L0.
        Int32.TryParse(_protocol.Payload, out _defaultProgram);
        numProgram.Value = _defaultProgram;
        this.numProgram.ValueChanged += new System.EventHandler(this.numProgram_ValueChanged);
      }
      else
      {
        if (QuitWhileError())
          return;
      }

      // TEST! 1 is paired with the TEST! 0 sent after the loop.
      if (!_protocol.SendCommand("TEST! 1"))
      {
        if (QuitWhileError())
          return;
      }

    // Jump target after a successful program change. From here the output names, channel types,
    // button visibility, shunts, texts and scaling are read again for the new program, while
    // PRNR?, TEST! 1 and the handler attachment above are not repeated.
    L0:

      for (int g = 0; g <= 22; g++)
      {
        // Asks for the function of each of the 23 general outputs; g maps to chkWHL(g+1). The
        // reply becomes text through the SPSA data list for this device variant, and the pin shown
        // is the checkbox Tag. For example, g = 0 updates chkWHL1, whose Tag is 2, to "<text> (Pin
        // 2)".
        if (_protocol.SendCommand("SPSA? " + g.ToString()))
        {
          string result = _protocol.Payload;
          bool bIs128 = ((CBD9307Device)_device).Is128Version;
          var datalist = DC9307ParameterUIPrintDataListFactory.GetSpsaDataList(bIs128);
          // The cast holds because grpOUT holds only check boxes; only those named chkWHL1 to
          // chkWHL23 can match.
          foreach (CheckBox chk in grpOUT.Controls)
          {
            if (chk.Name == "chkWHL" + (g + 1).ToString())
            {
              chk.Text = string.Format("<{0}> (Pin {1})", datalist.GetTextFromValue(Convert.ToInt16(result)), chk.Tag);
            }
          }
        }
      }

      if (_protocol.SendCommand("KANA?"))
      {
        string result = _protocol.Payload;
        // The first three comma-separated fields are the types of channels X, Y1 and Y2. If the
        // query fails and the operator continues, kanal keeps three null entries, so every type
        // test below returns false.
        kanal = result.Split(',');
        a1 = kanal[0] == "6" | kanal[0] == "7" | kanal[0] == "8" | kanal[0] == "12";
        a2 = kanal[1] == "6" | kanal[1] == "7" | kanal[1] == "8" | kanal[1] == "12";
        a3 = kanal[2] == "6" | kanal[2] == "7" | kanal[2] == "8" | kanal[2] == "12";
        // Type 16 on the third channel hides the Y2 group and skips its SKAL? query.
        channelY2Off = kanal[2] == "16";
      }
      else
      {
        if (QuitWhileError())
          return;
      }

      // For channel X the set-value button starts visible. It is hidden only when INRF? 0 answers
      // 1 and IRFF? 0 then answers 0; a failed query keeps it visible. Y1 and Y2 follow the same
      // rule with indices 1 and 2.
      if (a1)
      {
        bStrobeX = true;
        if (_protocol.SendCommand("INRF? 0"))
        {
          string result = _protocol.Payload;
          if (result == "1")
          {
            if (_protocol.SendCommand("IRFF? 0"))
            {
              result = _protocol.Payload;
              if (result == "0")
                bStrobeX = false;
            }
          }
        }
      }
      if (a2)
      {
        bStrobeY1 = true;
        if (_protocol.SendCommand("INRF? 1"))
        {
          string result = _protocol.Payload;
          if (result == "1")
          {
            if (_protocol.SendCommand("IRFF? 1"))
            {
              result = _protocol.Payload;
              if (result == "0")
                bStrobeY1 = false;
            }
          }
        }
      }
      if (a3)
      {
        bStrobeY2 = true;
        if (_protocol.SendCommand("INRF? 2"))
        {
          string result = _protocol.Payload;
          if (result == "1")
          {
            if (_protocol.SendCommand("IRFF? 2"))
            {
              result = _protocol.Payload;
              if (result == "0")
                bStrobeY2 = false;
            }
          }
        }
      }

      // Piezo-type channels (14) get PIKZ! i,0 here and PIKZ! i,1 after the loop, so this setting
      // lasts only while the dialog polls.
      for (int i = 0; i <= 2; i++)
      {
        if (IsPiezo(kanal[i]))
        {
          _protocol.SendCommand(string.Format("PIKZ! {0},{1}", i, 0));
        }
      }

      grpChannelY2.Visible = !channelY2Off;

      // Shunt selection appears only for channels of types 0, 3 and 9, the same IsDms test that
      // guards every DMSH command.
      cboShunX.Visible = IsDms(kanal[0]);
      labShunX.Visible = IsDms(kanal[0]);
      cboShunY1.Visible = IsDms(kanal[1]);
      labShunY1.Visible = IsDms(kanal[1]);
      cboShunY2.Visible = IsDms(kanal[2]);
      labShunY2.Visible = IsDms(kanal[2]);

      // Tare controls follow ShowTare; the set-value buttons follow the strobe flags, and for X
      // that result can be replaced just below.
      cmdTaraX.Visible = ShowTare(kanal[0]);
      cmdSincX.Visible = bStrobeX;
      cmdTaraY1.Visible = ShowTare(kanal[1]);
      cmdSincY1.Visible = bStrobeY1;
      cmdTaraY2.Visible = ShowTare(kanal[2]);
      cmdSincY2.Visible = bStrobeY2;

      labTarX.Visible = ShowTare(kanal[0]);
      labTareX.Visible = ShowTare(kanal[0]);
      labTarY1.Visible = ShowTare(kanal[1]);
      labTareY1.Visible = ShowTare(kanal[1]);
      labTarY2.Visible = ShowTare(kanal[2]);
      labTareY2.Visible = ShowTare(kanal[2]);

      // For X alone, a successful INST? 0 decides the set-value button by itself and replaces the
      // INRF?/IRFF? result above.
      if (a1)
      {
        if (_protocol.SendCommand("INST? 0"))
        {
          cmdSincX.Visible = _protocol.Payload == "1";
        }
      }

      if (IsDms(kanal[0]))
      {
        //für Kanal X
        if (_protocol.SendCommand("DMSH? 0"))
        {
          // The reply is used directly as the combo index, so it must lie in 0 to 5 to match the
          // six entries; it is also kept as the value to restore.
          oldShunX = Convert.ToInt16(_protocol.Payload);
          cboShunX.SelectedIndex = oldShunX;
        }
      }

      if (IsDms(kanal[1]))
      {
        //für Kanal Y1
        if (_protocol.SendCommand("DMSH? 1"))
        {
          oldShunY1 = Convert.ToInt16(_protocol.Payload);
          cboShunY1.SelectedIndex = oldShunY1;
        }
      }

      if (IsDms(kanal[2]))
      {
        //für Kanal Y2
        if (_protocol.SendCommand("DMSH? 2"))
        {
          oldShunY2 = Convert.ToInt16(_protocol.Payload);
          cboShunY2.SelectedIndex = oldShunY2;
        }
      }

      if (_protocol.SendCommand("KRVA?"))
      {
        string result = _protocol.Payload;
        // Fields 14, 15 and 16 of the reply are stored for X, Y1 and Y2 and appended after each
        // displayed value.
        string[] aresult = result.Split(',');
        sr[0] = aresult[14]; // Kanal X
        sr[1] = aresult[15]; // Kanal Y1
        sr[2] = aresult[16]; // Kanal Y2
      }
      else
      {
        if (QuitWhileError())
          return;
      }

      // SKAL? is sent only when the channel shows tare controls. When it does not, or the send
      // fails, the else branch asks QuitWhileError, which acts only if an error code is set. The
      // reply's first two fields are parsed with the invariant culture into LoadLimits, two slots
      // per channel.
      if (ShowTare(kanal[0]) && _protocol.SendCommand("SKAL? 0"))
      {
        string result = _protocol.Payload;
        string[] aresult = result.Split(',');
        float.TryParse(aresult[0], NumberStyles.Float, NumberFormatInfo.InvariantInfo, out LoadLimits[0]);
        float.TryParse(aresult[1], NumberStyles.Float, NumberFormatInfo.InvariantInfo, out LoadLimits[1]);
      }
      else
      {
        if (QuitWhileError())
          return;
      }
      if (ShowTare(kanal[1]) && _protocol.SendCommand("SKAL? 1"))
      {
        string result = _protocol.Payload;
        string[] aresult = result.Split(',');
        float.TryParse(aresult[0], NumberStyles.Float, NumberFormatInfo.InvariantInfo, out LoadLimits[2]);
        float.TryParse(aresult[1], NumberStyles.Float, NumberFormatInfo.InvariantInfo, out LoadLimits[3]);
      }
      else
      {
        if (QuitWhileError())
          return;
      }
      // Y2 is queried only when it is not switched off and shows tare controls; no error prompt
      // follows this query.
      if (!channelY2Off)
      {
        if (ShowTare(kanal[2]))
        {
          if (_protocol.SendCommand("SKAL? 2"))
          {
            string result = _protocol.Payload;
            string[] aresult = result.Split(',');
            float.TryParse(aresult[0], NumberStyles.Float, NumberFormatInfo.InvariantInfo, out LoadLimits[4]);
            float.TryParse(aresult[1], NumberStyles.Float, NumberFormatInfo.InvariantInfo, out LoadLimits[5]);
          }
        }
      }
      // Each pass runs the program change, switch-signal sync, message pumping, input and output
      // display, optional output write, measurements every 500 ms, tare or set-value requests and
      // shunt sync. Errors are checked between the stages, and _Cancel ends the loop.
      while (!_Cancel)
      {
        if (QuitWhileError())
          return;

        if (bSetNewProgram)
        {
          // Shunts changed here go back before the program changes.
          if (IsDms(kanal[0]) && oldShunX != cboShunX.SelectedIndex)
            _protocol.SendCommand(string.Format("DMSH! 0,{0}", oldShunX));
          if (IsDms(kanal[1]) && oldShunY1 != cboShunY1.SelectedIndex)
            _protocol.SendCommand(string.Format("DMSH! 1,{0}", oldShunY1));
          if (IsDms(kanal[2]) && oldShunY2 != cboShunY2.SelectedIndex)
            _protocol.SendCommand(string.Format("DMSH! 2,{0}", oldShunY2));

          // On success the flag is cleared and control jumps back to L0 to reread the setup for
          // the new program. On failure the flag stays set and the switch is tried again on the
          // next pass.
          if (_protocol.SendCommand(string.Format("PRNR! {0}", numProgram.Value)))
          {
            bSetNewProgram = false;
            goto L0;
          }
        }

        if (QuitWhileError())
          return;

        // Keeps the device's switch-signal state equal to the hidden chkTESA box, which is checked
        // by default. Any reply other than "0" counts as on, and a mismatch sends TESA! 1 or TESA!
        // 0.
        if (_protocol.SendCommand("TESA?"))
        {
          string result = _protocol.Payload;
          bool bSwitchOnOff;
          if (result == "0") bSwitchOnOff = false; else bSwitchOnOff = true;

          if (chkTESA.Checked != bSwitchOnOff)
          {
            _protocol.SendCommand(chkTESA.Checked ? "TESA! 1" : "TESA! 0");
          }
        }

        if (QuitWhileError())
          return;

        // Processes pending window messages so button clicks, check changes and closing can run
        // between passes; their handlers only set fields that this loop reads.
        Application.DoEvents();

        if (_protocol.SendCommand("SPSI?"))
        {
          string result = _protocol.Payload;
          SetSpsInputs(result);
        }
        if (QuitWhileError())
          return;

        if (_protocol.SendCommand("SPSO?"))
        {
          string result = _protocol.Payload;
          SetSpsOutputs(result);
        }

        // Outputs are written only while chkSetOutputs is checked, and then on every pass, so the
        // device keeps following the check boxes.
        if (chkSetOutputs.Checked)
        {
          // OUT_REG packs the eight main outputs, READY in bit 0 up to S2 in bit 7, matching the
          // bits SetSpsOutputs reads from the first SPSO? byte. For example, READY and OK checked
          // give 1 | 16 = 17.
          int OUT_REG = 0;
          if (chkREADY.Checked)
            OUT_REG |= 1;
          if (chkUEBERSTEUERUNG.Checked)
            OUT_REG |= 2;
          if (chkNIO_ONLINE1.Checked)
            OUT_REG |= 4;
          if (chkNIO_ONLINE2.Checked)
            OUT_REG |= 8;
          if (chkIO.Checked)
            OUT_REG |= 16;
          if (chkNIO.Checked)
            OUT_REG |= 32;
          if (chkS1.Checked)
            OUT_REG |= 64;
          if (chkS2.Checked)
            OUT_REG |= 128;

          // OUT_LONG1 runs in reverse, chkWHL8 in bit 0 up to chkWHL1 in bit 7; OUT_LONG2 runs
          // forward, chkWHL9 in bit 0 up to chkWHL16 in bit 7.
          int OUT_LONG1 = 0;
          if (chkWHL8.Checked)
            OUT_LONG1 |= 1;
          if (chkWHL7.Checked)
            OUT_LONG1 |= 2;
          if (chkWHL6.Checked)
            OUT_LONG1 |= 4;
          if (chkWHL5.Checked)
            OUT_LONG1 |= 8;
          if (chkWHL4.Checked)
            OUT_LONG1 |= 16;
          if (chkWHL3.Checked)
            OUT_LONG1 |= 32;
          if (chkWHL2.Checked)
            OUT_LONG1 |= 64;
          if (chkWHL1.Checked)
            OUT_LONG1 |= 128;

          int OUT_LONG2 = 0;
          if (chkWHL9.Checked)
            OUT_LONG2 |= 1;
          if (chkWHL10.Checked)
            OUT_LONG2 |= 2;
          if (chkWHL11.Checked)
            OUT_LONG2 |= 4;
          if (chkWHL12.Checked)
            OUT_LONG2 |= 8;
          if (chkWHL13.Checked)
            OUT_LONG2 |= 16;
          if (chkWHL14.Checked)
            OUT_LONG2 |= 32;
          if (chkWHL15.Checked)
            OUT_LONG2 |= 64;
          if (chkWHL16.Checked)
            OUT_LONG2 |= 128;

          // OUT_LONG3 starts at bit 1, chkWHL23 in bit 1 up to chkWHL17 in bit 7, the same layout
          // SetSpsOutputs reads from the fourth byte.
          int OUT_LONG3 = 0;
          if (chkWHL23.Checked)
            OUT_LONG3 |= 2;
          if (chkWHL22.Checked)
            OUT_LONG3 |= 4;
          if (chkWHL21.Checked)
            OUT_LONG3 |= 8;
          if (chkWHL20.Checked)
            OUT_LONG3 |= 16;
          if (chkWHL19.Checked)
            OUT_LONG3 |= 32;
          if (chkWHL18.Checked)
            OUT_LONG3 |= 64;
          if (chkWHL17.Checked)
            OUT_LONG3 |= 128;

          // Each register is sent as uppercase hex without padding, so READY and OK checked with
          // nothing else sends "SPSO! 11,0,0,0".
          if (_protocol.SendCommand(string.Format("SPSO! {0},{1},{2},{3}", OUT_REG.ToString("X"), OUT_LONG1.ToString("X"), OUT_LONG2.ToString("X"), OUT_LONG3.ToString("X"))))
          {
          }
        }

        if (QuitWhileError())
          return;

        // Restart comes before the query, so the time the query takes counts toward the next 500
        // ms interval.
        if (stp.ElapsedMilliseconds >= 500) // alle 500 msec
        {
          stp.Restart();

          if (_protocol.SendCommand("MESS?"))
          {
            string result = _protocol.Payload;
            // Fields 0 to 2 are the values of X, Y1 and Y2, each formatted by channel type and
            // followed by its sr text. When the reply has more than three fields, fields 3 to 5
            // are their levels.
            string[] aresult = result.Split(',');

            labValX.Text = string.Format("{0} {1}", GetFormattedValue(kanal[0], aresult[0]), sr[0]);
            labValY1.Text = string.Format("{0} {1}", GetFormattedValue(kanal[1], aresult[1]), sr[1]);
            labValY2.Text = string.Format("{0} {1}", GetFormattedValue(kanal[2], aresult[2]), sr[2]);

            // A level label shows only for a channel that is not type 6, 7, 8 or 12, not a time
            // channel and not an IsEndatSsi channel, and only when level fields were sent.
            labRangeX.Visible = !(a1) && ((aresult.Length > 3) && !IsTime(kanal[0]) && !IsEndatSsi(kanal[0]));
            labRangeY1.Visible = !(a2) && ((aresult.Length > 3) && !IsTime(kanal[1]) && !IsEndatSsi(kanal[1]));
            labRangeY2.Visible = !(a3) && ((aresult.Length > 3) && !IsTime(kanal[2]) && !IsEndatSsi(kanal[2]));
            if (aresult.Length > 3)
            {
              // Each level is made positive, then scaled to percent. For a1-type channels the
              // divisor is 2147483648, so 1073741824 gives 50, shown as a bare number. Otherwise
              // it is 31000, so -15500 gives 50, shown as "Level: 50 %". A field that does not
              // parse counts as 0.
              float.TryParse(aresult[3], NumberStyles.Float, NumberFormatInfo.InvariantInfo, out var dtmp);
              if (dtmp < 0)
                dtmp *= -1;
              if (a1)
                dtmp = dtmp / 2147483648f * 100; // f für float
              else
                dtmp = dtmp / 31000 * 100;
              labRangeX.Text = a1 ? dtmp.ToString("0") : $"{Resources.Level}: {dtmp.ToString("0")} %";

              float.TryParse(aresult[4], NumberStyles.Float, NumberFormatInfo.InvariantInfo, out dtmp);
              if (dtmp < 0)
                dtmp *= -1;
              if (a2)
                dtmp = dtmp / 2147483648f * 100; // f für float
              else
                dtmp = dtmp / 31000 * 100;
              labRangeY1.Text = a2 ? dtmp.ToString("0") : $"{Resources.Level}: {dtmp.ToString("0")} %";

              float.TryParse(aresult[5], NumberStyles.Float, NumberFormatInfo.InvariantInfo, out dtmp);
              if (dtmp < 0)
                dtmp *= -1;
              if (a3)
                dtmp = dtmp / 2147483648f * 100; // f für float
              else
                dtmp = dtmp / 31000 * 100;
              labRangeY2.Text = a3 ? dtmp.ToString("0") : $"{Resources.Level}: {dtmp.ToString("0")} %";
            }
          }
          if (QuitWhileError())
            return;
        }

        // A tare of 0 makes the button offer Tare!; any other value offers TareOff, and the raw
        // reply is shown beside it. A pending click sends TARA! 0,1 when the tare is 0 and TARA!
        // 0,0 otherwise, so each click toggles; the flag is cleared whether or not the send
        // succeeds.
        if (ShowTare(kanal[0]) && _protocol.SendCommand("TARA? 0"))
        {
          string result = _protocol.Payload;
          float xi = 0;
          float.TryParse(result, NumberStyles.Float, NumberFormatInfo.InvariantInfo, out xi);
          if (xi == 0)
            cmdTaraX.Text = Resources.Tare + "!";
          else
            cmdTaraX.Text = Resources.TareOff;
          labTareX.Text = result;

          if (bTaraXChanged)
          {
            if (xi == 0)
              _protocol.SendCommand("TARA! 0,1");
            else
              _protocol.SendCommand("TARA! 0,0");

            bTaraXChanged = false;
          }
        }
        else
        {
          // Reached when X shows no tare controls or TARA? fails. A pending set-value request is
          // sent as SINC! 0 only while its button is visible, and it is retried until the send
          // succeeds.
          if (cmdSincX.Visible && bStartwertXChanged)
          {
            if (_protocol.SendCommand("SINC! 0"))
              bStartwertXChanged = false;
          }
        }

        // Same tare and set-value handling for Y1 with channel index 1, and below for Y2 with
        // index 2.
        if (ShowTare(kanal[1]) && _protocol.SendCommand("TARA? 1"))
        {
          string result = _protocol.Payload;
          float y1i = 0;
          float.TryParse(result, NumberStyles.Float, NumberFormatInfo.InvariantInfo, out y1i);
          if (y1i == 0)
            cmdTaraY1.Text = Resources.Tare + "!";
          else
            cmdTaraY1.Text = Resources.TareOff;
          labTareY1.Text = result;

          if (bTaraY1Changed)
          {
            if (y1i == 0)
              _protocol.SendCommand("TARA! 1,1");
            else
              _protocol.SendCommand("TARA! 1,0");

            bTaraY1Changed = false;
          }
        }
        else
        {
          if (cmdSincY1.Visible && bStartwertY1Changed)
          {
            if (_protocol.SendCommand("SINC! 1"))
              bStartwertY1Changed = false;
          }
        }

        if (ShowTare(kanal[2]) && _protocol.SendCommand("TARA? 2"))
        {
          string result = _protocol.Payload;
          float y2i = 0;
          float.TryParse(result, NumberStyles.Float, NumberFormatInfo.InvariantInfo, out y2i);
          if (y2i == 0)
            cmdTaraY2.Text = Resources.Tare + "!";
          else
            cmdTaraY2.Text = Resources.TareOff;
          labTareY2.Text = result;

          if (bTaraY2Changed)
          {
            if (y2i == 0)
              _protocol.SendCommand("TARA! 2,1");
            else
              _protocol.SendCommand("TARA! 2,0");

            bTaraY2Changed = false;
          }
        }
        else
        {
          if (cmdSincY2.Visible && bStartwertY2Changed)
          {
            if (_protocol.SendCommand("SINC! 2"))
              bStartwertY2Changed = false;
          }
        }

        // While the loop runs, the combo decides the shunt: whenever the device reports a
        // different index, the selected index is written to it. Y1 and Y2 follow below.
        if (IsDms(kanal[0]))
        {
          if (_protocol.SendCommand("DMSH? 0"))
          {
            int deviceShunt = Convert.ToInt16(_protocol.Payload);

            if (deviceShunt != cboShunX.SelectedIndex)
              _protocol.SendCommand(string.Format("DMSH! 0,{0}", cboShunX.SelectedIndex));
          }
        }

        if (IsDms(kanal[1]))
        {
          if (_protocol.SendCommand("DMSH? 1"))
          {
            int deviceShunt = Convert.ToInt16(_protocol.Payload);

            if (deviceShunt != cboShunY1.SelectedIndex)
              _protocol.SendCommand(string.Format("DMSH! 1,{0}", cboShunY1.SelectedIndex));
          }
        }

        if (IsDms(kanal[2]))
        {
          if (_protocol.SendCommand("DMSH? 2"))
          {
            int deviceShunt = Convert.ToInt16(_protocol.Payload);

            if (deviceShunt != cboShunY2.SelectedIndex)
              _protocol.SendCommand(string.Format("DMSH! 2,{0}", cboShunY2.SelectedIndex));
          }
        }
      }
      // After the loop, each shunt the operator changed is set back to the index read for the
      // active program, so shunt calibration never outlasts the dialog.
      if (IsDms(kanal[0]))
      {
        if (_protocol.SendCommand("DMSH? 0"))
        {
          int deviceShunt = Convert.ToInt16(_protocol.Payload);

          if (oldShunX != cboShunX.SelectedIndex)
            _protocol.SendCommand(string.Format("DMSH! 0,{0}", oldShunX));
        }
      }

      if (IsDms(kanal[1]))
      {
        if (_protocol.SendCommand("DMSH? 1"))
        {
          int deviceShunt = Convert.ToInt16(_protocol.Payload);

          if (oldShunY1 != cboShunY1.SelectedIndex)
            _protocol.SendCommand(string.Format("DMSH! 1,{0}", oldShunY1));
        }
      }

      if (IsDms(kanal[2]))
      {
        if (_protocol.SendCommand("DMSH? 2"))
        {
          int deviceShunt = Convert.ToInt16(_protocol.Payload);

          if (oldShunY2 != cboShunY2.SelectedIndex)
            _protocol.SendCommand(string.Format("DMSH! 2,{0}", oldShunY2));
        }
      }

      // Undoes the PIKZ! i,0 sent to piezo-type channels during setup.
      for (int i = 0; i <= 2; i++)
      {
        if (IsPiezo(kanal[i]))
        {
          _protocol.SendCommand(string.Format("PIKZ! {0},{1}", i, 1));
        }
      }

      // Switch signals are turned off, then TEST! 0 ends the mode entered with TEST! 1; TEST! 0 is
      // sent only if TESA! 0 succeeded.
      if (_protocol.SendCommand("TESA! 0"))
      {
        if (_protocol.SendCommand("TEST! 0"))
        {
        }
      }

      // The box becomes visible only after the operator changed the program, so the original
      // program is restored only then, and only if the box is still checked.
      if (chkAltesMessprogramm.Visible && chkAltesMessprogramm.Checked)
      {
        if (_protocol.SendCommand(string.Format("PRNR! {0}", _defaultProgram)))
        {
        }
      }

      // Disposed last, after all restore commands have been sent.
      _protocol.Dispose();
    }

    /// <summary>
    /// NumericUpDown Value Changed
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void numProgram_ValueChanged(object sender, EventArgs e)
    {
      // Asks the loop to send PRNR! with the new value and reveals the option to restore
      // _defaultProgram on exit, labelled with that number. This handler is attached only after
      // startup has set the value, so only operator changes reach it.
      bSetNewProgram = true;
      chkAltesMessprogramm.Text = string.Format(Resources.ResetToProgramX, _defaultProgram);
      chkAltesMessprogramm.Visible = true;
    }

    /// <summary>
    /// Set Sps Inputs
    /// </summary>
    /// <param name="Spsi"></param>
    private void SetSpsInputs(string Spsi)
    {
      // Expects four comma-separated hex bytes; a missing field or bad hex reads as no input set.
      string[] spsiarray = Spsi.Split(',');
      // Resize also drops any fields after the fourth. For example, the reply "41,03,00,0F" gives
      // s0 = 0x41, which sets PROG0 and START, s1 = 3, which sets STROBE and AMP_IOQ, and s3 =
      // 0x0F, which sets all four switches.
      Array.Resize(ref spsiarray, 4);
      byte.TryParse(spsiarray[0], System.Globalization.NumberStyles.HexNumber, null, out byte s0);
      byte.TryParse(spsiarray[1], System.Globalization.NumberStyles.HexNumber, null, out byte s1);
      byte.TryParse(spsiarray[2], System.Globalization.NumberStyles.HexNumber, null, out byte s2);
      byte.TryParse(spsiarray[3], System.Globalization.NumberStyles.HexNumber, null, out byte s3);


      bool bIN_PROG0 = ((s0 & 1) == 1);
      bool bIN_PROG1 = ((s0 & 2) == 2);
      bool bIN_PROG2 = ((s0 & 4) == 4);
      bool bIN_PROG3 = ((s0 & 8) == 8);
      bool bIN_PROG4 = ((s0 & 16) == 16);
      // Bit 5 of s0 lights labIN_RES1, while bit 3 of s2 lights labIN_RES4, so flag, label and
      // text names do not line up one to one; go by the bit.
      bool bIN_RES4 = ((s0 & 32) == 32);
      bool bIN_START = ((s0 & 64) == 64);
      bool bIN_STROBE = ((s1 & 1) == 1);
      bool bIN_AMP_IOQ = ((s1 & 2) == 2);
      bool bIN_AMP_NIOQ = ((s1 & 4) == 4);
      bool bIN_EBER = ((s1 & 8) == 8);
      bool bIN_EBERKU = ((s1 & 16) == 16);
      bool bIN_AUTO = ((s1 & 32) == 32);
      bool bIN_RES2 = ((s1 & 64) == 64);
      bool bIN_RES3 = ((s1 & 128) == 128);
      bool bIN_RES_GESAMT = ((s2 & 1) == 1);
      bool bIN_RES5 = ((s2 & 2) == 2);
      bool bIN_STEST = ((s2 & 4) == 4);
      bool bIN_RES4x = ((s2 & 8) == 8);
      bool bIN_LTEST = ((s2 & 16) == 16);
      bool bIN_TARAX = ((s2 & 32) == 32);
      bool bIN_TARAY1 = ((s2 & 64) == 64);
      bool bIN_TARAY2 = ((s2 & 128) == 128);
      // The four SWITCH inputs are the lowest four bits of s3.
      bool bIN_SW1 = ((s3 & 1) == 1);
      bool bIN_SW2 = ((s3 & 2) == 2);
      bool bIN_SW3 = ((s3 & 4) == 4);
      bool bIN_SW4 = ((s3 & 8) == 8);

      // A set bit turns its label yellow and a clear bit restores the default colour, so every
      // call repaints all 27 input labels.
      if (bIN_PROG0)
        labIN_E0.BackColor = System.Drawing.Color.Yellow;
      else
        labIN_E0.BackColor = System.Windows.Forms.Control.DefaultBackColor;

      if (bIN_PROG1)
        labIN_E1.BackColor = System.Drawing.Color.Yellow;
      else
        labIN_E1.BackColor = System.Windows.Forms.Control.DefaultBackColor;

      if (bIN_PROG2)
        labIN_E2.BackColor = System.Drawing.Color.Yellow;
      else
        labIN_E2.BackColor = System.Windows.Forms.Control.DefaultBackColor;

      if (bIN_PROG3)
        labIN_E3.BackColor = System.Drawing.Color.Yellow;
      else
        labIN_E3.BackColor = System.Windows.Forms.Control.DefaultBackColor;

      if (bIN_PROG4)
        labIN_E4.BackColor = System.Drawing.Color.Yellow;
      else
        labIN_E4.BackColor = System.Windows.Forms.Control.DefaultBackColor;

      if (bIN_RES4)
        labIN_RES1.BackColor = System.Drawing.Color.Yellow;
      else
        labIN_RES1.BackColor = System.Windows.Forms.Control.DefaultBackColor;

      if (bIN_START)
        labIN_START.BackColor = System.Drawing.Color.Yellow;
      else
        labIN_START.BackColor = System.Windows.Forms.Control.DefaultBackColor;

      if (bIN_STROBE)
        labIN_STROBE.BackColor = System.Drawing.Color.Yellow;
      else
        labIN_STROBE.BackColor = System.Windows.Forms.Control.DefaultBackColor;

      if (bIN_AMP_IOQ)
        labIN_AMP_IOQ.BackColor = System.Drawing.Color.Yellow;
      else
        labIN_AMP_IOQ.BackColor = System.Windows.Forms.Control.DefaultBackColor;

      if (bIN_AMP_NIOQ)
        labIN_AMP_NIOQ.BackColor = System.Drawing.Color.Yellow;
      else
        labIN_AMP_NIOQ.BackColor = System.Windows.Forms.Control.DefaultBackColor;

      if (bIN_EBER)
        labIN_EBER.BackColor = System.Drawing.Color.Yellow;
      else
        labIN_EBER.BackColor = System.Windows.Forms.Control.DefaultBackColor;

      if (bIN_EBERKU)
        labIN_EBERKU.BackColor = System.Drawing.Color.Yellow;
      else
        labIN_EBERKU.BackColor = System.Windows.Forms.Control.DefaultBackColor;

      if (bIN_AUTO)
        labIN_AUTO.BackColor = System.Drawing.Color.Yellow;
      else
        labIN_AUTO.BackColor = System.Windows.Forms.Control.DefaultBackColor;

      if (bIN_RES2)
        labIN_RES2.BackColor = System.Drawing.Color.Yellow;
      else
        labIN_RES2.BackColor = System.Windows.Forms.Control.DefaultBackColor;

      if (bIN_RES3)
        labIN_RES3.BackColor = System.Drawing.Color.Yellow;
      else
        labIN_RES3.BackColor = System.Windows.Forms.Control.DefaultBackColor;

      if (bIN_RES_GESAMT)
        labIN_RES_GESAMT.BackColor = System.Drawing.Color.Yellow;
      else
        labIN_RES_GESAMT.BackColor = System.Windows.Forms.Control.DefaultBackColor;

      if (bIN_RES5)
        labIN_RES5.BackColor = System.Drawing.Color.Yellow;
      else
        labIN_RES5.BackColor = System.Windows.Forms.Control.DefaultBackColor;

      if (bIN_STEST)
        labIN_STEST.BackColor = System.Drawing.Color.Yellow;
      else
        labIN_STEST.BackColor = System.Windows.Forms.Control.DefaultBackColor;

      if (bIN_RES4x)
        labIN_RES4.BackColor = System.Drawing.Color.Yellow;
      else
        labIN_RES4.BackColor = System.Windows.Forms.Control.DefaultBackColor;

      if (bIN_LTEST)
        labIN_LTEST.BackColor = System.Drawing.Color.Yellow;
      else
        labIN_LTEST.BackColor = System.Windows.Forms.Control.DefaultBackColor;

      if (bIN_TARAX)
        labIN_TARAX.BackColor = System.Drawing.Color.Yellow;
      else
        labIN_TARAX.BackColor = System.Windows.Forms.Control.DefaultBackColor;

      if (bIN_TARAY1)
        labIN_TARAY1.BackColor = System.Drawing.Color.Yellow;
      else
        labIN_TARAY1.BackColor = System.Windows.Forms.Control.DefaultBackColor;

      if (bIN_TARAY2)
        labIN_TARAY2.BackColor = System.Drawing.Color.Yellow;
      else
        labIN_TARAY2.BackColor = System.Windows.Forms.Control.DefaultBackColor;

      if (bIN_SW1)
        labIN_SW1.BackColor = System.Drawing.Color.Yellow;
      else
        labIN_SW1.BackColor = System.Windows.Forms.Control.DefaultBackColor;

      if (bIN_SW2)
        labIN_SW2.BackColor = System.Drawing.Color.Yellow;
      else
        labIN_SW2.BackColor = System.Windows.Forms.Control.DefaultBackColor;

      if (bIN_SW3)
        labIN_SW3.BackColor = System.Drawing.Color.Yellow;
      else
        labIN_SW3.BackColor = System.Windows.Forms.Control.DefaultBackColor;

      if (bIN_SW4)
        labIN_SW4.BackColor = System.Drawing.Color.Yellow;
      else
        labIN_SW4.BackColor = System.Windows.Forms.Control.DefaultBackColor;
    }

    /// <summary>
    /// Set Sps Outputs
    /// </summary>
    /// <param name="Spso"></param>
    private void SetSpsOutputs(string Spso)
    {
      // Reads the same four-byte hex layout that the loop writes with SPSO!, so a box turns yellow
      // when the device reports that output on, whatever its checked state. Missing or bad fields
      // read as 0.
      string[] spsoarray = Spso.Split(',');
      Array.Resize(ref spsoarray, 4);
      byte.TryParse(spsoarray[0], System.Globalization.NumberStyles.HexNumber, null, out byte s0);
      byte.TryParse(spsoarray[1], System.Globalization.NumberStyles.HexNumber, null, out byte s1);
      byte.TryParse(spsoarray[2], System.Globalization.NumberStyles.HexNumber, null, out byte s2);
      byte.TryParse(spsoarray[3], System.Globalization.NumberStyles.HexNumber, null, out byte s3);

      chkREADY.BackColor = ((s0 & 1) == 1) ? System.Drawing.Color.Yellow : System.Windows.Forms.Control.DefaultBackColor;
      chkUEBERSTEUERUNG.BackColor = ((s0 & 2) == 2) ? System.Drawing.Color.Yellow : System.Windows.Forms.Control.DefaultBackColor;
      chkNIO_ONLINE1.BackColor = ((s0 & 4) == 4) ? System.Drawing.Color.Yellow : System.Windows.Forms.Control.DefaultBackColor;
      chkNIO_ONLINE2.BackColor = ((s0 & 8) == 8) ? System.Drawing.Color.Yellow : System.Windows.Forms.Control.DefaultBackColor;
      chkIO.BackColor = ((s0 & 16) == 16) ? System.Drawing.Color.Yellow : System.Windows.Forms.Control.DefaultBackColor;
      chkNIO.BackColor = ((s0 & 32) == 32) ? System.Drawing.Color.Yellow : System.Windows.Forms.Control.DefaultBackColor;
      chkS1.BackColor = ((s0 & 64) == 64) ? System.Drawing.Color.Yellow : System.Windows.Forms.Control.DefaultBackColor;
      chkS2.BackColor = ((s0 & 128) == 128) ? System.Drawing.Color.Yellow : System.Windows.Forms.Control.DefaultBackColor;

      chkWHL8.BackColor = ((s1 & 1) == 1) ? System.Drawing.Color.Yellow : System.Windows.Forms.Control.DefaultBackColor;
      chkWHL7.BackColor = ((s1 & 2) == 2) ? System.Drawing.Color.Yellow : System.Windows.Forms.Control.DefaultBackColor;
      chkWHL6.BackColor = ((s1 & 4) == 4) ? System.Drawing.Color.Yellow : System.Windows.Forms.Control.DefaultBackColor;
      chkWHL5.BackColor = ((s1 & 8) == 8) ? System.Drawing.Color.Yellow : System.Windows.Forms.Control.DefaultBackColor;
      chkWHL4.BackColor = ((s1 & 16) == 16) ? System.Drawing.Color.Yellow : System.Windows.Forms.Control.DefaultBackColor;
      chkWHL3.BackColor = ((s1 & 32) == 32) ? System.Drawing.Color.Yellow : System.Windows.Forms.Control.DefaultBackColor;
      chkWHL2.BackColor = ((s1 & 64) == 64) ? System.Drawing.Color.Yellow : System.Windows.Forms.Control.DefaultBackColor;
      chkWHL1.BackColor = ((s1 & 128) == 128) ? System.Drawing.Color.Yellow : System.Windows.Forms.Control.DefaultBackColor;

      chkWHL9.BackColor = ((s2 & 1) == 1) ? System.Drawing.Color.Yellow : System.Windows.Forms.Control.DefaultBackColor;
      chkWHL10.BackColor = ((s2 & 2) == 2) ? System.Drawing.Color.Yellow : System.Windows.Forms.Control.DefaultBackColor;
      chkWHL11.BackColor = ((s2 & 4) == 4) ? System.Drawing.Color.Yellow : System.Windows.Forms.Control.DefaultBackColor;
      chkWHL12.BackColor = ((s2 & 8) == 8) ? System.Drawing.Color.Yellow : System.Windows.Forms.Control.DefaultBackColor;
      chkWHL13.BackColor = ((s2 & 16) == 16) ? System.Drawing.Color.Yellow : System.Windows.Forms.Control.DefaultBackColor;
      chkWHL14.BackColor = ((s2 & 32) == 32) ? System.Drawing.Color.Yellow : System.Windows.Forms.Control.DefaultBackColor;
      chkWHL15.BackColor = ((s2 & 64) == 64) ? System.Drawing.Color.Yellow : System.Windows.Forms.Control.DefaultBackColor;
      chkWHL16.BackColor = ((s2 & 128) == 128) ? System.Drawing.Color.Yellow : System.Windows.Forms.Control.DefaultBackColor;

      // The fourth byte is read from bit 1 upward, chkWHL23 to chkWHL17, matching OUT_LONG3.
      chkWHL23.BackColor = ((s3 & 2) == 2) ? System.Drawing.Color.Yellow : System.Windows.Forms.Control.DefaultBackColor;
      chkWHL22.BackColor = ((s3 & 4) == 4) ? System.Drawing.Color.Yellow : System.Windows.Forms.Control.DefaultBackColor;
      chkWHL21.BackColor = ((s3 & 8) == 8) ? System.Drawing.Color.Yellow : System.Windows.Forms.Control.DefaultBackColor;
      chkWHL20.BackColor = ((s3 & 16) == 16) ? System.Drawing.Color.Yellow : System.Windows.Forms.Control.DefaultBackColor;
      chkWHL19.BackColor = ((s3 & 32) == 32) ? System.Drawing.Color.Yellow : System.Windows.Forms.Control.DefaultBackColor;
      chkWHL18.BackColor = ((s3 & 64) == 64) ? System.Drawing.Color.Yellow : System.Windows.Forms.Control.DefaultBackColor;
      chkWHL17.BackColor = ((s3 & 128) == 128) ? System.Drawing.Color.Yellow : System.Windows.Forms.Control.DefaultBackColor;
    }

    #region "IsDms/ShowTare/IsTime/IsPiezo/IsEndatSSI/GetFormatttedValue/IsIncremental"
    /// <summary>
    /// Is DMS?
    /// </summary>
    /// <param name="sKana"></param>
    /// <returns></returns>
    private bool IsDms(string sKana)
    {
      // Channel types 0, 3 and 9; this test gates the shunt controls and every DMSH query and
      // write.
      if ((sKana == "0") || (sKana == "3") || (sKana == "9"))
        return true;

      return false;
    }

    /// <summary>
    /// Show Tare
    /// </summary>
    /// <param name="sKana"></param>
    /// <returns></returns>
    private bool ShowTare(string sKana)
    {
      // Types that show tare controls and get TARA? and SKAL?; the list includes the IsDms types
      // and the IsEndatSsi types 17 and 18.
      if ((sKana == "0") || (sKana == "1") || (sKana == "2") || (sKana == "3") || (sKana == "4") || (sKana == "5") || (sKana == "9") || (sKana == "10") || (sKana == "11") || (sKana == "17") || (sKana == "18"))
        return true;

      return false;
    }

    /// <summary>
    /// Is Time?
    /// </summary>
    /// <param name="sKana"></param>
    /// <returns></returns>
    private bool IsTime(string sKana)
    {
      // Type 15 hides the level label and gets a placeholder instead of a value.
      if (sKana == "15")
        return true;

      return false;
    }

    /// <summary>
    /// Is Piezo?
    /// </summary>
    /// <param name="sKana"></param>
    /// <returns></returns>
    private bool IsPiezo(string sKana)
    {
      // Type 14 selects the PIKZ! commands sent before and after the loop.
      if (sKana == "14")
        return true;

      return false;
    }

    /// <summary>
    /// Is Endat/SSI?
    /// </summary>
    /// <param name="sKana"></param>
    /// <returns></returns>
    private bool IsEndatSsi(string sKana)
    {
      if (sKana == "17" || sKana == "18")
        return true;

      return false;
    }

    /// <summary>
    /// Get Formatted Value
    /// </summary>
    /// <param name="sKana"></param>
    /// <param name="sValue"></param>
    /// <returns></returns>
    private string GetFormattedValue(string sKana, string sValue)
    {

      // A reply that does not parse gives 0. The tests run in order: a1-type channels return the
      // raw reply, type 15 a fixed placeholder, types 17 and 18 the EndatSsi formatter, and all
      // others the 4-sign or 5-sign formatter picked by the resolution buttons. A resolution
      // change therefore shows on the next measurement read.
      float.TryParse(sValue, NumberStyles.Float, NumberFormatInfo.InvariantInfo, out var value);
      if ((sKana == "6") || (sKana == "7") || (sKana == "8") || (sKana == "12"))
      {
        return sValue;
      }
      if (sKana == "15")
        return "- - t - -";

      if (sKana == "17" || sKana == "18")
      {
        return Converter.DC9307FloatFormatter.FormatValueFullEndatSsi(value);
      }
      if (radResNormal.Checked)
        return Converter.DC9307FloatFormatter.FormatValueFull4Signs(value);
      else
        return Converter.DC9307FloatFormatter.FormatValueFull5Signs(value);
    }

    /// <summary>
    /// Is incremental?
    /// </summary>
    /// <param name="sKana"></param>
    /// <returns></returns>
    private bool IsIncremental(string sKana)
    {
      return false;
    }
    #endregion

    /// <summary>
    /// Check changed
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void chkSetOutputs_CheckedChanged(object sender, EventArgs e)
    {
      // Any answer but Yes, including Cancel, unchecks the box. Unchecking raises this handler
      // again with Checked false, which skips the prompt and disables grpOUT, and the outer call
      // then returns. Enabling grpOUT lets the operator change the boxes the loop packs into
      // SPSO!.
      if (chkSetOutputs.Checked)
      {
        DialogResult res = MessageBox.Show(Resources.DoYouReallyWantToSetSpsOutputsMessage, Resources.SetSpsOutputs, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
        if (res != DialogResult.Yes)
        {
          chkSetOutputs.Checked = false;
          return;
        }
      }
      grpOUT.Enabled = chkSetOutputs.Checked;
    }

    /// <summary>
    /// Tare X
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void cmdTaraX_Click(object sender, EventArgs e)
    {
      // Only marks the request; the next loop pass reads the tare state and sends the toggle,
      // because all device traffic runs inside ReadWrite. The Y1 and Y2 handlers work the same
      // way.
      bTaraXChanged = true;
    }

    /// <summary>
    /// Tare Y1
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void cmdTaraY1_Click(object sender, EventArgs e)
    {
      bTaraY1Changed = true;
    }

    /// <summary>
    /// Tare Y2
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void cmdTaraY2_Click(object sender, EventArgs e)
    {
      bTaraY2Changed = true;
    }

    /// <summary>
    /// Startwert X
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void cmdSincX_Click(object sender, EventArgs e)
    {
      // The loop sends SINC! 0 for this request on a pass where X shows no tare controls or TARA?
      // fails, and only while this button is visible; Y1 and Y2 work the same way.
      bStartwertXChanged = true;
    }

    /// <summary>
    /// Startwert Y1
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void cmdSincY1_Click(object sender, EventArgs e)
    {
      bStartwertY1Changed = true;
    }

    /// <summary>
    /// Startwert Y2
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void cmdSincY2_Click(object sender, EventArgs e)
    {
      bStartwertY2Changed = true;
    }

    /// <summary>
    /// Help
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void butHelp_Click(object sender, EventArgs e)
    {
      using (new BCURWaitCursor(this, null))
      {
        AppContext.ApplicationSettings.ShowHelpRes(this, @"HELP_Dialog_Sps_Io");
      }
    }

    /// <summary>
    /// Explicit interface member that forwards to the form's modal ShowDialog; the Shown event
    /// raised by it starts ReadWrite.
    /// </summary>
    DialogResult IBCDDeviceSpsIoForm.ShowDialog()
    {
      return this.ShowDialog();
    }
  }
}
