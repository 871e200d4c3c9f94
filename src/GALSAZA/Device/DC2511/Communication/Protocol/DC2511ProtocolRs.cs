/*
 * Drives a DC2511 device over an RS-232 port with a polled handshake. A command must first be
 * acknowledged; the device is then polled, and its STX and ETX answers are each acknowledged in
 * turn. One DC2511TelegramRs232, carrying the configured device address, is rebuilt for every
 * step, and ErrorCode keeps the last port or protocol error. Before the first command, and after
 * each failed attempt, the device's send buffer is drained by polling and closed with an EOT. Data
 * goes out in acknowledged, numbered blocks, and disposal closes and releases the port.
 */
using System.Collections.Generic;
using System.IO.Ports;
using System.Threading;
using MeldaTra.Communication.Contracts;
using MeldaTra.Communication.Enums;
using MeldaTra.Communication.Protocol;
using MeldaTra.Communication.Settings;
using MeldaTra.DeviceManager.Contracts;
using GALSAZA.Device.DC2511.Communication.Telegrams;

namespace GALSAZA.Device.DC2511.Communication.Protocol
{
  public class DC2511ProtocolRs : CBCCCommunicationProtocolBase
  {
    /// <summary>
    /// Stays true until the first SendCommand, which drains the device's send buffer once before
    /// the first exchange.
    /// </summary>
    private bool _isFirstCommand = true;
    private readonly DC2511TelegramRs232 _telegram;
    private CBCDDeviceBase _device;

    #region Construction and Destruction

    public DC2511ProtocolRs(IBCCPortRs232 port,
      CBCCSettingsRs232 communicationSettingsRs, CBCDDeviceBase device)
    {
      // Forces RTS and XOn/XOff handshaking on the caller's settings object before it is stored
      // and applied to the port.
      communicationSettingsRs.HandShake = Handshake.RequestToSendXOnXOff;
      CommunicationSettings = communicationSettingsRs;
      _device = device;
      Port = port;

      WriteAttempts = CommunicationSettings.WriteAttempts;

      Port.InitializeComSettings(CommunicationSettings);

      _telegram = new DC2511TelegramRs232
      {
        UseBcc = CommunicationSettings.BCC,
        DeviceAddress = (byte) communicationSettingsRs.Address
      };
    }

    #endregion //Construction and Destruction

    #region Properties

    public override string Payload => _telegram.Payload;
    public override string CurrentCommand => _telegram.CurrentCommand;

    #endregion //Properties



    #region Methods

    public override bool ReInitWithNewSettings(CBCCSettingsBase newSettings)
    {
      throw new System.NotImplementedException("ReInitWithNewSettings");
    }

    public override bool SendCommand(string command)
    {
      if (_isFirstCommand)
      {
        ClearDeviceSendBuffer();
        _isFirstCommand = false;
      }

      var success = false;

      // Success ends the loop at once. After a failed attempt, the device buffer is drained and
      // the telegram last built there, the EOT command, is written again, with a 50 ms wait before
      // the next try.
      for (var i = 0; i < WriteAttempts; i++)
      {
        success = LokalSendCommand(command, i);
        if (success) break;
          //sonst Neuversuch nach ClearDeviceSendBuffer
          ClearDeviceSendBuffer();

        //Absetzen des Telegramms
        Port.Write(_telegram);
        Thread.Sleep(50);
      }

      Port.StopTimer();

      return success;
    }

    private bool SaveCommunication(string direction, string command, string answer)
    {
      return true;
    }

    private bool LokalSendCommand(string command, int curWriteAttempt)
    {
      var success = true;

      _telegram.ResetStatus();

      _telegram.CreateCommand(command);

      Port.CurrentWriteAttempts = curWriteAttempt;
      success = Port.WriteRead(_telegram);
      // Any port error ends the exchange at once with false, and the port's error is kept as
      // ErrorCode.
      ErrorCode = Port.ErrorCode;
      if (ErrorCode != EBCCCommunicationErrors.NoError) return false;

      // Only an ACK to the command lets the exchange go on; any other answer sets UnkownAnswer and
      // returns false.
      if (_telegram.IsACK)
      {
        // Polls the device for its reply. STX starts a data reply, EOT means nothing is pending
        // and returns the WriteRead result, and any other answer is an UnkownAnswer.
        _telegram.CreatePollingCommand();

        success = Port.WriteRead(_telegram);
        ErrorCode = Port.ErrorCode;
        if (ErrorCode != EBCCCommunicationErrors.NoError) return false;

        if (_telegram.IsSTX)
        {
          _telegram.CreateAckCommand();

          success = Port.WriteRead(_telegram);
          ErrorCode = Port.ErrorCode;
          if (ErrorCode != EBCCCommunicationErrors.NoError) return false;

          // Each ETX answer is acknowledged again. The loop ends on any other answer, on a port
          // error or on a failed WriteRead.
          while (_telegram.IsETX)
          {
            _telegram.CreateAckCommand();

            success = Port.WriteRead(_telegram);
            ErrorCode = Port.ErrorCode;
            if (ErrorCode != EBCCCommunicationErrors.NoError) return false;
            if (!success) break;
          }
        }
        else
        {
          if (_telegram.IsEOT) return success;

          ErrorCode = EBCCCommunicationErrors.UnkownAnswer;
          success = false;
        }
      }
      else
      {
        ErrorCode = EBCCCommunicationErrors.UnkownAnswer;
        success = false;
      }

      return success;
    }

    public override bool SendCommand(string command, int repetition)
    {
      var success = false;

      // Each run is a full SendCommand with its own retries. Only the last run's result is
      // returned, and a repetition of zero or less gives false.
      for (var i = 1; i < repetition + 1; i++)
      {
        Port.CurrentRepetition = i;
        success = SendCommand(command);
      }

      return success;
    }

    /// <summary>
    /// Sends the entries in blocks of 40. Each command gets its 1-based block number appended; a
    /// block that is not acknowledged stops the sending and false is returned. An empty list sends
    /// nothing and returns true.
    /// </summary>
    public override bool SendData(string command, List<List<byte>> dataListBytes)
    {
      var send = 40;
      var success = true;

      var tempList = new List<byte>();
      // The block count is rounded up. For example, 85 entries give 2.125, so 3 blocks of 40, 40
      // and 5 entries.
      var group = (float) dataListBytes.Count/send;
      if (group > (int) group) group++;
      var groups = (int) group;

      var helpCounter = 0;
      var counter = 0;
      for (var i = 1; i <= groups; i++)
      {
        var from = helpCounter;
        helpCounter += send;
        if (helpCounter > dataListBytes.Count) helpCounter = dataListBytes.Count;

        tempList.Clear();
        for (var j = from; j < helpCounter; j++)
        {
          tempList.AddRange(dataListBytes[j]);
          counter++;
          if (counter%send == 0) break;
        }

        var curCommand = string.Format("{0}{1}", command, i);
        _telegram.CreateCommand(curCommand, tempList.ToArray());

        // Each block gets up to WriteAttempts writes. The WriteRead result is overwritten, so only
        // an ACK answer counts, and no progress event is raised.
        for (var k = 0; k < WriteAttempts; k++)
        {
          Port.CurrentWriteAttempts = k;
          success = Port.WriteRead(_telegram);
          success = _telegram.IsACK;
          if (success) break;
        }

        if (!success) break;
      }

      Port.StopTimer();

      return success;
    }

    #region Search

    /// <summary>
    /// Polls up to 3 times and stops early at the second EOT answer; for example, answers EOT, EOT
    /// end it after two polls. The port is opened first if it is closed, and an EOT telegram is
    /// written at the end in every case.
    /// </summary>
    private void ClearDeviceSendBuffer()
    {
      var maxCounter = 3;
      var comparer = 1;
      var eotCounter = 0;

      _telegram.ResetStatus();

      for (var i = 0; i < maxCounter; i++)
      {
        _telegram.CreatePollingCommand();

        if (!Port.IsOpen) Port.Open();
        Port.WriteRead(_telegram);

        if (_telegram.IsEOT)
        {
          eotCounter++;
          if (eotCounter > comparer) break;
        }
      }

      _telegram.CreateEotCommand();
      Port.Write(_telegram);
    }

    public override IBCCTelegram SearchTelegram
    {
      get
      {
        // Each get builds a fresh selection telegram, reading the device address through the
        // IBCCSettingsRS232 view of the settings.
        var telegram = new DC2511TelegramRs232
        {
          UseBcc = CommunicationSettings.BCC,
          DeviceAddress = (byte) ((IBCCSettingsRS232) CommunicationSettings).Address
        };

        telegram.CreateSelectionCommand();

        return telegram;
      }
    }

    #endregion //Search

    #region IDisposable Support

    protected override void Dispose(bool disposing)
    {
      // Uses the base class IsDisposed flag, so a second call does nothing.
      if (IsDisposed) return;

      if (disposing)
      {
        if (Port != null)
        {
          if (Port.IsOpen)
            Port.Close();

          // The handler is removed before the port is disposed.
          Port.DebugEvent -= RaiseDebugEvent;
          Port.Dispose();
        }

        base.Dispose(disposing);
      }

      IsDisposed = true;
    }

    #endregion //IDisposable Support

    #endregion //Methods
  }
}
