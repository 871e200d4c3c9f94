/*
 * Runs a live setup view of the device's PLC inputs and outputs and its two measuring channels,
 * all driven by ReadWrite. Load checks the device and plugin, and Shown then starts ReadWrite on
 * the UI thread. ReadWrite opens the protocol and sends "TEST! 1". It reads the program number,
 * the pin assignments and the channel setup, then polls in a loop kept responsive by
 * Application.DoEvents. Button and control handlers only set flags, which the loop turns into
 * device commands. Closing the form sets _Cancel, which ends the loop; ReadWrite then restores
 * settings, sends "TESA! 0" and "TEST! 0", and disposes the protocol.
 */
using System;
using System.Globalization;

using System.Windows.Forms;
using MeldaTra.DeviceManager.Contracts;
using MeldaTra.Communication.Contracts;

using MeldaTra.UI.Controls.ComboBoxes;
using GALSAZA.Device.DC9311.Parameter;

using GALSAZA.Device.DC9311.Converter;
using Core = MeldaTra;

namespace GALSAZA.Device.DC9311.UI.Forms
{
  using Device = GALSAZA.Device;

  public partial class SpsIoForm : Core.UI.Template.DialogBaseForm, IBCDDeviceSpsIoForm
  {
    #region private fields
    /// <summary>
    /// _device and _devicePlugin come from the two-argument constructor; _protocol is created anew
    /// on each ReadWrite run and disposed at its end or in QuitWhileError.
    /// </summary>
    private IBCDDevice _device;
		private IBCDDevicePlugIn _devicePlugin;
		private IBCCCommunicationProtocol _protocol;
    /// <summary>
    /// Started when ReadWrite begins and restarted on each measurement read, so MESS? is sent at
    /// most once every 500 ms.
    /// </summary>
    System.Diagnostics.Stopwatch stp = new System.Diagnostics.Stopwatch();
    #endregion

    /// <summary>
    /// Program number reported by PRNR? at start; it stays 0 if the reply does not parse, and is
    /// written back on exit when the restore checkbox is shown and checked.
    /// </summary>
    private int _defaultProgram = 0;
    /// <summary>
    /// Set by numProgram_ValueChanged; the polling loop consumes it by sending PRNR! and then
    /// re-reading the channel setup.
    /// </summary>
    private bool bSetNewProgram = false;

    /// <summary>
    /// Set only by FormClosing and cleared at the start of ReadWrite; the polling loop runs while
    /// it is false.
    /// </summary>
    private bool _Cancel = false;
    
    /// <summary>
    /// Request flags set by the tare and set-value buttons. The loop clears the tare flags after
    /// sending TARA! whatever the reply, but clears the set-value flags only when SINC! succeeds,
    /// so a failed SINC! is retried.
    /// </summary>
    private bool bTaraXChanged = false;
    private bool bTaraY1Changed = false;
    private bool bStartwertXChanged = false;
    private bool bStartwertY1Changed = false;

    /// <summary>
    /// Used by the designer; a form built this way has no device, so Load throws.
    /// </summary>
    public SpsIoForm()
		{
			InitializeComponent();
		}

		public SpsIoForm(IBCDDevice device, IBCDDevicePlugIn plugin)
			: this()
		{
			_device = device;
			_devicePlugin = plugin;
		}

    /// <summary>
    /// Runs after Load. ReadWrite does not return until the form closes or an error ends it, so
    /// this handler blocks for the whole session.
    /// </summary>
    void SpsIoForm_Shown(object sender, EventArgs e)
    {
      ReadWrite();
    }
        
		/// <summary>
		/// Fails fast with NullReferenceException when the device or plugin is missing, before any
		/// communication starts; both the OK and Cancel buttons just close the form.
		/// </summary>
		void SpsIoFormFormLoad(object sender, EventArgs e)
    {
			if (_device == null)
				throw new NullReferenceException("Device");

			if (_devicePlugin == null)
				throw new NullReferenceException("DevicePlugin");

      OkButtonClicked += ButtonOKClicked;
      CancelButtonClicked += ButtonCancelClicked;

			UpdateLanguage();
		}

    /// <summary>
    /// Without an entry assembly, for example in a design-time host, it returns early and the
    /// designer texts stay.
    /// </summary>
    public void UpdateLanguage()
    {
      if (System.Reflection.Assembly.GetEntryAssembly() == null)
        return;

      #region Texte laden
      Text = Device.DC9311.Properties.Resources.NumericMeas;
      grpInputs.Text = Device.DC9311.Properties.Resources.SpsInputs;
      chkSetOutputs.Text = Device.DC9311.Properties.Resources.SpsOutputsSet;
      grpChannelX.Text = Device.DC9311.Properties.Resources.REP_ChannelX;
      grpChannelY1.Text = Device.DC9311.Properties.Resources.REP_ChannelY1;
      grpResolution.Text = Device.DC9311.Properties.Resources.Resolution;
      radResNormal.Text = Device.DC9311.Properties.Resources.Normal;
      radResHigh.Text = Device.DC9311.Properties.Resources.High;
      chkTESA.Text = Device.DC9311.Properties.Resources.SwitchSignalsOn;
      labTarX.Text = Device.DC9311.Properties.Resources.TaraX + ":";
      labTarY1.Text = Device.DC9311.Properties.Resources.TaraY1 + ":";
      cmdTaraX.Text = Device.DC9311.Properties.Resources.Tare;
      cmdTaraY1.Text = Device.DC9311.Properties.Resources.Tare;
      cmdSincX.Text = Device.DC9311.Properties.Resources.SetvalueX;
      cmdSincY1.Text = Device.DC9311.Properties.Resources.SetvalueY1;
      labCurrentMeasprogram.Text = Device.DC9311.Properties.Resources.ActiveMeasprogram;
      
      butOk.Text = Device.DC9311.Properties.Resources.Ok;
      butCancel.Text = Device.DC9311.Properties.Resources.Quit;
      #endregion
    }
    
    /// <summary>
    /// Only raises the flag; the ReadWrite loop sees it on its next pass (during
    /// Application.DoEvents) and does the device cleanup itself.
    /// </summary>
    private void SpsIoForm_FormClosing(object sender, FormClosingEventArgs e)
    {
      _Cancel = true;
    }
    
    private void ButtonCancelClicked(object sender, System.ComponentModel.CancelEventArgs e)
    {
      Close();
    }

    private void ButtonOKClicked(object sender, System.ComponentModel.CancelEventArgs e)
    {
      Close();
    }

    /// <summary>
    /// Does nothing and returns false while ErrorCode is 0. Otherwise it asks whether to continue,
    /// with No as the default button. On No it disposes the protocol, closes the form and returns
    /// true, and every caller in ReadWrite then returns at once, skipping the end-of-session
    /// commands.
    /// </summary>
    private bool QuitWhileError()
    {
      if (_protocol.ErrorCode != 0)
      {
        DialogResult d = MessageBox.Show(string.Format("{0}{1}{2}{3}{4}: {5}", 
					Device.DC9311.Properties.Resources.ErrorWhileCommunicateMessage,Environment.NewLine, Device.DC9311.Properties.Resources.Proceed + "?", Environment.NewLine, Device.DC9311.Properties.Resources.Description, _protocol.GetInterfaceErrorText(_protocol.ErrorCode.ToString())),
          Device.DC9311.Properties.Resources.Error, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
        if (d == System.Windows.Forms.DialogResult.No)
        {
          _protocol.Dispose();
          Close();
          return true;
        }
      }
      return false;
    }

    /// <summary>
    /// Order matters: connect and enter test mode, read configuration, then poll. Each failed query
    /// goes through QuitWhileError, so the user can stop at any step.
    /// </summary>
    private void ReadWrite()
    {
      _Cancel = false;
      string[] sValEinh = new string[3] { "", "", "" };
      float[] sOvers = new float[6] { 0, 0, 0, 0, 0, 0 };
      string[] sKana = new string[2] { "", "" };
      bool bShowSincX = false;
      bool bShowSincY = false;

      #region Kommunikationsschnittstelle instanziieren
      stp.Start();
      _protocol = _devicePlugin.GetCommunicationProtocol(_device.CommunicationSettings, (CBCDDeviceBase)_device);
      _protocol.StartCommunication();
      #endregion Kommunikationsschnittstelle instanziieren

      // Every later query assumes the device accepted this command; on failure the user decides
      // whether to go on.
      if (!_protocol.SendCommand("TEST! 1"))
      {
        if (QuitWhileError())
          return;
      }

      #region Default Messprogramm auslesen
      if (_protocol.SendCommand("PRNR?"))
      {
        int.TryParse(_protocol.Payload, out _defaultProgram);
        // Value is set before ValueChanged is hooked, so showing the current program does not
        // itself request a program change.
        numProgram.Value = _defaultProgram; // Initialisieren des Textboxinhaltes
        numProgram.ValueChanged += new EventHandler(numProgram_ValueChanged);
      }
      else if (QuitWhileError())
        return;
      #endregion

      #region SPS-Ausgangsdatenliste lesen
      
			// Output indices 0 to 5 map to chkWHL1 to chkWHL6 by control name. Each caption
			// becomes the assignment text plus the pin number stored in the designer Tag. The
			// reply must be a number for Convert.ToInt16.
			for (int ii = 0; ii <= 5; ii++)
      {
        if (_protocol.SendCommand(string.Format("SPSA? {0}", ii)))
        {
          string cmdResult = _protocol.Payload;
          BCUIComboBoxDataSourceList<int> SpsaData = DC9311ParameterUIPrintDataListFactory.GetSpsaDataList();

          foreach (Control c in grpOUT.Controls)
          {
            if (c.Name == "chkWHL" + (ii + 1).ToString())
            {
              c.Text = string.Format("<{0}> (Pin {1})", SpsaData.GetTextFromValue(System.Convert.ToInt16(cmdResult)), c.Tag);
            }
          }
        }
      }
      #endregion
      #region SPS-Eingangsdatenliste lesen
      
			// Only the first three configurable inputs are queried; indices 0, 1 and 2 are shown
			// on the labels for pins 4, 5 and 6.
			BCUIComboBoxDataSourceList<int> SpicData = DC9311ParameterUIPrintDataListFactory.GetSpicDataList();
      
      if (_protocol.SendCommand(string.Format("SPIC? {0}", 0)))
      {
        string cmdResult = _protocol.Payload;
        labIN_TARE_X_.Text = string.Format("<{0}> (Pin {1})", SpicData.GetTextFromValue(System.Convert.ToInt16(cmdResult)), 4);
      }
      if (_protocol.SendCommand(string.Format("SPIC? {0}", 1)))
      {
        string cmdResult = _protocol.Payload;
        labIN_RES_STAT_.Text = string.Format("<{0}> (Pin {1})", SpicData.GetTextFromValue(System.Convert.ToInt16(cmdResult)), 5);
      }
      if (_protocol.SendCommand(string.Format("SPIC? {0}", 2)))
      {
        string cmdResult = _protocol.Payload;
        labIN_STEST_.Text = string.Format("<{0}> (Pin {1})", SpicData.GetTextFromValue(System.Convert.ToInt16(cmdResult)), 6);
      }
     
			#endregion

      // The outer loop repeats the channel setup after each program change. The inner loop sets
      // bReadChannels and breaks out of itself to trigger that.
      bool bReadChannels = true;
      while (bReadChannels)
      {
        bReadChannels = false;

        #region Kanalnummern lesen
        if (_protocol.SendCommand("KANA?"))
        {
          string cmdResult = _protocol.Payload;
          // The reply is split on commas; the code below indexes [0] for channel X and [1] for
          // channel Y1, so it needs at least two fields.
          sKana = cmdResult.Split(new char[1] { ',' });
        }
        else if (QuitWhileError())
          return;
        #endregion
        #region Zero shorts if channels are piezo
        // Lifts the short on any channel whose code is "4" before it is measured; the short is set
        // again before a program change and on exit.
        PiezoSetzeKurzschluss(sKana, false);
        #endregion
        #region Visibility of Tare Buttons
        // Tare controls appear only for channel codes "0" to "3", as decided by ShowTare.
        cmdTaraX.Visible = ShowTare(sKana[0]);
        cmdSincX.Visible = bShowSincX;
        cmdTaraY1.Visible = ShowTare(sKana[1]);
        cmdSincY1.Visible = bShowSincY;
        labTarX.Visible = ShowTare(sKana[0]);
        labTareX.Visible = ShowTare(sKana[0]);
        labTarY1.Visible = ShowTare(sKana[1]);
        labTareY1.Visible = ShowTare(sKana[1]);
        #endregion


        #region Read units for the 2 channels
        // Fields 12 and 13 of the KRVA? reply are used as the unit texts for X and Y1; they are
        // appended to every measured value.
        if (_protocol.SendCommand("KRVA?"))
        {
          string cmdResult = _protocol.Payload;
          string[] sVal = cmdResult.Split(new char[1] { ',' });
          sValEinh[0] = sVal[12];
          sValEinh[1] = sVal[13];
        }
        else if (QuitWhileError())
          return;
        #endregion
        #region Lese Skalierung, falls der Kanal kein Zeitkanal ist
        // Code "5" skips scaling. Values parse with the invariant culture, so "1.5" is read the
        // same on any system locale, and a failed parse leaves 0.
        if (sKana[0] != "5")
        {
          if (ShowTare(sKana[0]) && _protocol.SendCommand("SKAL? 0"))
          {
            string cmdResult = _protocol.Payload;
            string[] sVal = cmdResult.Split(new char[1] { ',' });
            float.TryParse(sVal[0], NumberStyles.Float, NumberFormatInfo.InvariantInfo, out sOvers[0]);
            float.TryParse(sVal[1], NumberStyles.Float, NumberFormatInfo.InvariantInfo, out sOvers[1]);
          }
          else if (QuitWhileError())
            return;
        }
        if (sKana[1] != "5")
        {
          if (ShowTare(sKana[1]) && _protocol.SendCommand("SKAL? 1"))
          {
            string cmdResult = _protocol.Payload;
            string[] sVal = cmdResult.Split(new char[1] { ',' });
            float.TryParse(sVal[0], NumberStyles.Float, NumberFormatInfo.InvariantInfo, out sOvers[2]);
            float.TryParse(sVal[1], NumberStyles.Float, NumberFormatInfo.InvariantInfo, out sOvers[3]);
          }
          else if (QuitWhileError())
            return;
        }
        #endregion

        #region Programmschleife
        // One pass per iteration: apply program change, sync TESA, read inputs and outputs, write
        // outputs, read values every 500 ms, then handle tare and set-value requests.
        while (!_Cancel)
        {
          #region Messprogramm ändern, falls angefordert
          if (bSetNewProgram)
          {
            // Piezo channels are shorted before switching programs. If PRNR! fails, the flag stays
            // set and the switch is retried on the next pass.
            PiezoSetzeKurzschluss(sKana, true);
            if (_protocol.SendCommand(string.Format("PRNR! {0}", numProgram.Value)))
            {
              bSetNewProgram = false;
              bReadChannels = true;
              break;
            }
          }
          #endregion

          #region SPSI Schaltausgänge setzen
          // The device reports "0" for off and anything else for on. TESA! is sent only when the
          // device state differs from chkTESA, which the designer leaves hidden and checked.
          if (_protocol.SendCommand("TESA?"))
          {
            string cmdResult = _protocol.Payload;
            bool bIsChecked = false;
            if (cmdResult == "0")
              bIsChecked = false;
            else
              bIsChecked = true;
            if (chkTESA.Checked != bIsChecked)
            {
              _protocol.SendCommand(chkTESA.Checked ? "TESA! 1" : "TESA! 0");
            }
          }
          if (QuitWhileError())
            return;
          #endregion

          // Pumps the message queue so clicks, program changes and FormClosing run here. Without
          // it the form would freeze and _Cancel could never be set.
          Application.DoEvents();

          #region Lese SPSI (Eingangsdaten)
          // The reply is comma-separated hex bytes, decoded bit by bit in SetSpsInputs.
          if (_protocol.SendCommand("SPSI?"))
          {
            string cmdResult = _protocol.Payload;
            SetSpsInputs(cmdResult);
          }
          if (QuitWhileError())
            return;
          #endregion
          #region Lese SPSO (Ausgangsdaten)
          if (_protocol.SendCommand("SPSO?"))
          {
            string cmdResult = _protocol.Payload;
            SetSpsOutputs(cmdResult);
          }
          #endregion
          #region SPS-Ausgänge setzen
          // Uses the same bit layout as SetSpsOutputs. For example, READY, OUT_OK and WHL2 checked
          // give b0 = 0x03 and b1 = 0x01, which sends "SPSO! 3,1" (unpadded hex). The command is
          // resent on every pass while enabled.
          if (chkSetOutputs.Checked)
          {
            int b0 = 0;
            if (chkREADY.Checked)
              b0 += 0x01;
            if (chkIO.Checked)
              b0 += 0x02;
            if (chkNIO.Checked)
              b0 += 0x04;
            if (chkNIO_ONLINE1.Checked)
              b0 += 0x08;
            if (chkS1.Checked)
              b0 += 0x10;
            if (chkS2.Checked)
              b0 += 0x20;
            if (chkWHL1.Checked)
              b0 += 0x40;
            if (chkWHL6.Checked)
              b0 += 0x80;
            int b1 = 0;
            if (chkWHL2.Checked)
              b1 += 0x01;
            if (chkWHL3.Checked)
              b1 += 0x02;
            if (chkWHL4.Checked)
              b1 += 0x04;
            if (chkWHL5.Checked)
              b1 += 0x08;
            if (_protocol.SendCommand(string.Format("SPSO! {0},{1}", 
              b0.ToString("X"),
              b1.ToString("X")
            )))
            { }
          }
          if (QuitWhileError())
            return;
          #endregion

          // Only measurement values are throttled; every other query runs on each pass of the
          // loop.
          if (stp.ElapsedMilliseconds >= 500)
          {
            stp.Restart();

            #region Lese aktuelle Messwerte
            if (_protocol.SendCommand("MESS?"))
            {
              string cmdResult = _protocol.Payload;
              string[] sVal = cmdResult.Split(new char[1] { ',' });
              // Field 0 is channel X and field 1 is channel Y1; each is shown in the selected
              // resolution with the unit read from KRVA?.
              labValX.Text = string.Format("{0} {1}", GetFormattedValue(sKana[0], sVal[0]), sValEinh[0]);
              labValY1.Text = string.Format("{0} {1}", GetFormattedValue(sKana[1], sVal[1]), sValEinh[1]);
            }
            if (QuitWhileError())
              return;
            #endregion
          }

          #region Lese Tarawert X
          // A tare value of 0, including an unparsable reply, counts as untared: the button offers
          // taring, and a click sends "TARA! 0,1". A nonzero value offers tare off, and a click
          // sends "TARA! 0,0". The raw reply is shown unchanged.
          if (ShowTare(sKana[0]) && _protocol.SendCommand("TARA? 0"))
          {
            string cmdResult = _protocol.Payload;
            float nTara;
            float.TryParse(cmdResult, NumberStyles.Float, NumberFormatInfo.InvariantInfo, out nTara);
            if (nTara == 0)
              cmdTaraX.Text = Device.DC9311.Properties.Resources.Tare + "!";
            else cmdTaraX.Text = Device.DC9311.Properties.Resources.TareOff;
            labTareX.Text = cmdResult;
            if (bTaraXChanged)
            {
              if (nTara == 0)
                _protocol.SendCommand("TARA! 0,1");
              else _protocol.SendCommand("TARA! 0,0");
              bTaraXChanged = false;
            }
          }
          else if (cmdSincX.Visible && bStartwertXChanged)
          {
            if (_protocol.SendCommand("SINC! 0"))
              bStartwertXChanged = false;
          }
          #endregion
          #region Lese Tarawert Y1
          // Mirrors the X handling for channel index 1.
          if (ShowTare(sKana[1]) && _protocol.SendCommand("TARA? 1"))
          {
            string cmdResult = _protocol.Payload;
            float nTara;
            float.TryParse(cmdResult, NumberStyles.Float, NumberFormatInfo.InvariantInfo, out nTara);
            if (nTara == 0)
              cmdTaraY1.Text = Device.DC9311.Properties.Resources.Tare + "!";
            else cmdTaraY1.Text = Device.DC9311.Properties.Resources.TareOff;
            labTareY1.Text = cmdResult;
            if (bTaraY1Changed)
            {
              if (nTara == 0)
                _protocol.SendCommand("TARA! 1,1");
              else _protocol.SendCommand("TARA! 1,0");
              bTaraY1Changed = false;
            }
          }
          else if (cmdSincY1.Visible && bStartwertY1Changed)
          {
            if (_protocol.SendCommand("SINC! 1"))
              bStartwertY1Changed = false;
          }
          #endregion
        }
        #endregion
      }

      // The checkbox becomes visible only after the user changed the program, so the start program
      // is restored only then and only if it is still checked.
      if (chkAltesMessprogramm.Visible && chkAltesMessprogramm.Checked)
      {
        #region altes Messprogramm einstellen
        PiezoSetzeKurzschluss(sKana, true);
        if (_protocol.SendCommand(string.Format("PRNR! {0}", _defaultProgram)))
        { }
        #endregion
      }
      // Piezo channels are shorted before leaving. "TEST! 0" is sent only if "TESA! 0" succeeded,
      // and the protocol is disposed in either case.
      PiezoSetzeKurzschluss(sKana, true);
      #region Transfer to meas mode
      if (_protocol.SendCommand("TESA! 0"))
      {
        if (_protocol.SendCommand("TEST! 0"))
        { }
      }
      #endregion
      _protocol.Dispose();
    }

    /// <summary>
    /// Sends PIKZ! with 1 to set or 0 to clear the short, only for channels with code "4". After
    /// setting it waits 100 ms, blocking the UI thread; the return value is always true.
    /// </summary>
    private bool PiezoSetzeKurzschluss(string[] kana, bool setzen)
    {
      if (IsPiezo(kana[0]))
				_protocol.SendCommand(string.Format("PIKZ! 0,{0}", setzen ? 1 : 0));
      if (IsPiezo(kana[1]))
				_protocol.SendCommand(string.Format("PIKZ! 1,{0}", setzen ? 1 : 0));
      if (setzen)
        System.Threading.Thread.Sleep(100);
      return true;
    }

    /// <summary>
    /// Hooked only after the initial PRNR? read, so only user changes land here; each one also
    /// shows the option to restore the start program.
    /// </summary>
    private void numProgram_ValueChanged(object sender, EventArgs e)
    {
      bSetNewProgram = true;
      chkAltesMessprogramm.Text = string.Format(Device.DC9311.Properties.Resources.ResetToProgramX, _defaultProgram);
      chkAltesMessprogramm.Visible = true;
    }

    /// <summary>
    /// Splits the reply and resizes to two fields, so a missing second field becomes null and extra
    /// fields are dropped. Byte 0: bit 0 TARE_X, bit 1 RES_STAT, bit 2 STEST, bit 3 STROBE, bit 4
    /// AUTO, bit 7 START; bits 5 and 6 are not shown. Byte 1: bits 0 to 3 are PROG0 to PROG3.
    /// Example: "84,3" lights STEST, START, PROG0 and PROG1.
    /// </summary>
    private void SetSpsInputs(string Spsi)
    {
      string[] sVal = Spsi.Split(new Char[] { ',' });
      Array.Resize(ref sVal, 2);
      #region first byte
      // A byte that is missing or not valid hex reads as no input set.
      byte.TryParse(sVal[0], NumberStyles.HexNumber, null, out byte b0);
      bool b00 = ((b0 & 0x01) == 0x01);
      bool b01 = ((b0 & 0x02) == 0x02);
      bool b02 = ((b0 & 0x04) == 0x04);
      bool b03 = ((b0 & 0x08) == 0x08);
      bool b04 = ((b0 & 0x10) == 0x10);
      bool b07 = ((b0 & 0x80) == 0x80);
      #endregion
      #region second byte
      // Reuses b0 for the second byte; a failed parse gives 0, so no PROG input lights.
      byte.TryParse(sVal[1], NumberStyles.HexNumber, null, out b0);
      bool b10 = ((b0 & 0x01) == 0x01);
      bool b11 = ((b0 & 0x02) == 0x02);
      bool b12 = ((b0 & 0x04) == 0x04);
      bool b13 = ((b0 & 0x08) == 0x08);
      #endregion

      if (b02)
        labIN_STEST_.BackColor = System.Drawing.Color.Yellow;
      else
        labIN_STEST_.BackColor = Control.DefaultBackColor;
      if (b03)
        labIN_STROBE_.BackColor = System.Drawing.Color.Yellow;
      else
        labIN_STROBE_.BackColor = Control.DefaultBackColor;
      if (b04)
        labIN_AUTO_.BackColor = System.Drawing.Color.Yellow;
      else
        labIN_AUTO_.BackColor = Control.DefaultBackColor;
      if (b10)
        labIN_PROG0_.BackColor = System.Drawing.Color.Yellow;
      else
        labIN_PROG0_.BackColor = Control.DefaultBackColor;
      if (b11)
        labIN_PROG1_.BackColor = System.Drawing.Color.Yellow;
      else
        labIN_PROG1_.BackColor = Control.DefaultBackColor;
      if (b07)
        labIN_START.BackColor = System.Drawing.Color.Yellow;
      else
        labIN_START.BackColor = Control.DefaultBackColor;
      if (b01)
        labIN_RES_STAT_.BackColor = System.Drawing.Color.Yellow;
      else
        labIN_RES_STAT_.BackColor = Control.DefaultBackColor;
      if (b00)
        labIN_TARE_X_.BackColor = System.Drawing.Color.Yellow;
      else
        labIN_TARE_X_.BackColor = Control.DefaultBackColor;
      if (b12)
        labIN_PROG2_.BackColor = System.Drawing.Color.Yellow;
      else
        labIN_PROG2_.BackColor = Control.DefaultBackColor;
      if (b13)
        labIN_PROG3_.BackColor = System.Drawing.Color.Yellow;
      else
        labIN_PROG3_.BackColor = Control.DefaultBackColor;
    }

    /// <summary>
    /// Highlights the output checkboxes from the SPSO? reply using the bit layout that ReadWrite
    /// uses to build SPSO!. Example: "41,2" lights READY and WHL1 from byte 0 and WHL3 from byte 1.
    /// A missing or invalid field reads as 0.
    /// </summary>
    private void SetSpsOutputs(string Spso)
    {
      string[] sVal = Spso.Split(new Char[] { ',' });
      Array.Resize(ref sVal, 2);

      #region first byte
      byte.TryParse(sVal[0], NumberStyles.HexNumber, null, out byte b0);
      chkREADY.BackColor = ((b0 & 0x01) == 0x01) ? System.Drawing.Color.Yellow : Control.DefaultBackColor;
      chkIO.BackColor = ((b0 & 0x02) == 0x02) ? System.Drawing.Color.Yellow : Control.DefaultBackColor;
      chkNIO.BackColor = ((b0 & 0x04) == 0x04) ? System.Drawing.Color.Yellow : Control.DefaultBackColor;
      chkNIO_ONLINE1.BackColor = ((b0 & 0x08) == 0x08) ? System.Drawing.Color.Yellow : Control.DefaultBackColor;
      chkS1.BackColor = ((b0 & 0x10) == 0x10) ? System.Drawing.Color.Yellow : Control.DefaultBackColor;
      chkS2.BackColor = ((b0 & 0x20) == 0x20) ? System.Drawing.Color.Yellow : Control.DefaultBackColor;
      chkWHL1.BackColor = ((b0 & 0x40) == 0x40) ? System.Drawing.Color.Yellow : Control.DefaultBackColor;
      chkWHL6.BackColor = ((b0 & 0x80) == 0x80) ? System.Drawing.Color.Yellow : Control.DefaultBackColor;
      #endregion
      #region second byte
      byte.TryParse(sVal[1], NumberStyles.HexNumber, null, out b0);
      chkWHL2.BackColor = ((b0 & 0x01) == 0x01) ? System.Drawing.Color.Yellow : Control.DefaultBackColor;
      chkWHL3.BackColor = ((b0 & 0x02) == 0x02) ? System.Drawing.Color.Yellow : Control.DefaultBackColor;
      chkWHL4.BackColor = ((b0 & 0x04) == 0x04) ? System.Drawing.Color.Yellow : Control.DefaultBackColor;
      chkWHL5.BackColor = ((b0 & 0x08) == 0x08) ? System.Drawing.Color.Yellow : Control.DefaultBackColor;
      #endregion
    }

    private bool IsDms(string sKana)
    {
      if (sKana == "2")
        return true;
      else
        return false;
    }

    /// <summary>
    /// Channel codes are compared as exact strings, so a field with spaces or a different format
    /// does not match and the tare controls stay hidden.
    /// </summary>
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

    /// <summary>
    /// sKana is ignored here; the value parses with the invariant culture, and an unparsable value
    /// is shown as 0. The radio buttons are read on each call, so a resolution change shows with
    /// the next measurement.
    /// </summary>
    private string GetFormattedValue(string sKana, string sValue)
    {
      float fVal;
      float.TryParse(sValue, NumberStyles.Float, NumberFormatInfo.InvariantInfo, out fVal);
      if (radResNormal.Checked)
      {
        return DC9311FloatFormatter.FormatValueFull4Signs(fVal);
      }
      else
      {
        return DC9311FloatFormatter.FormatValueFull5Signs(fVal);
      }
    }

    private bool IsIncremental(string sKana)
    {
      return false;
    }

    /// <summary>
    /// Any answer other than Yes unchecks the box. That re-enters this handler with Checked false,
    /// which disables grpOUT, and the outer call then returns.
    /// </summary>
    private void chkSetOutputs_CheckedChanged(object sender, EventArgs e)
    {
      if (chkSetOutputs.Checked)
      {
        DialogResult d = MessageBox.Show(Device.DC9311.Properties.Resources.DoYouReallyWantToSetSpsOutputsMessage,
          Device.DC9311.Properties.Resources.SetSpsOutputs, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
        if (d != System.Windows.Forms.DialogResult.Yes)
        {
          chkSetOutputs.Checked = false;
          return;
        }
      }
      grpOUT.Enabled = chkSetOutputs.Checked;
    }

    /// <summary>
    /// The tare and set-value buttons only set flags, so every device command is still sent from
    /// the ReadWrite loop.
    /// </summary>
    private void cmdTaraX_Click(object sender, EventArgs e)
    {
      bTaraXChanged = true;
    }

    private void cmdTaraY1_Click(object sender, EventArgs e)
    {
      bTaraY1Changed = true;
    }

    private void cmdSincX_Click(object sender, EventArgs e)
    {
      bStartwertXChanged = true;
    }

    private void cmdSincY1_Click(object sender, EventArgs e)
    {
      bStartwertY1Changed = true;
    }

    private void butHelp_Click(object sender, EventArgs e)
    {
      using (new Core.UI.BCURWaitCursor(this))
      {
        AppContext.ApplicationSettings.ShowHelpRes(this, "HELP_Dialog_Sps_Io");
      }
    }
  }
}
