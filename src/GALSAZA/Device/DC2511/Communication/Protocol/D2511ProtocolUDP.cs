/*
 * Drives a DC2511 device over a UDP port. Each command or data block is built into the one shared
 * DC2511TelegramUdp, which the port writes and then reads the answer into, so Payload and
 * CurrentCommand show the latest exchange. A command is retried up to WriteAttempts times, and
 * each ENQ answer is acknowledged until the device stops sending ENQ. Bulk data goes out in
 * numbered blocks, and each block must be acknowledged. The port timer is stopped after every
 * send, and disposal closes and releases the port.
 */
using System.Collections.Generic;
using MeldaTra.Communication.Contracts;
using MeldaTra.Communication.Enums;
using MeldaTra.Communication.Protocol;
using MeldaTra.Communication.Settings;
using MeldaTra.DeviceManager.Contracts;
using GALSAZA.Device.DC2511.Communication.Telegrams;

namespace GALSAZA.Device.DC2511.Communication.Protocol
{
  public class D2511ProtocolUDP : CBCCCommunicationProtocolBase
  {
    /// <summary>
    /// Rebuilt before every write, so it holds the state of the last command or block sent.
    /// </summary>
    public DC2511TelegramUdp Telegram;
    private bool _isDisposed;
    private CBCDDeviceBase _device;

    #region Construction and Destruction

    public D2511ProtocolUDP(IBCCPortUdp port,
          CBCCSettingsUdp communicationSettingsUdp, CBCDDeviceBase device)
    {
      CommunicationSettings = communicationSettingsUdp;
      _device = device;
      Port = port;

      WriteAttempts = CommunicationSettings.WriteAttempts;

      Port.InitializeComSettings(CommunicationSettings);

      // A missing device leaves the telegram with an empty serial number.
      string serialNumber = "";
      if (device != null)
        serialNumber = device.Serial;

      Telegram = new DC2511TelegramUdp(serialNumber)
      {
        UseBcc = CommunicationSettings.BCC, UseCrypt = CommunicationSettings.Crypt
      };
    }

    #endregion //Construction and Destruction

    #region Properties

    public override string Payload => Telegram.Payload;
    public override string CurrentCommand => Telegram.CurrentCommand;

    /// <summary>
    /// Read straight from the port, so it reports the port's last error.
    /// </summary>
    public override EBCCCommunicationErrors ErrorCode => Port.ErrorCode;

    #endregion //Properties


    #region IDisposable Support

    protected override void Dispose(bool disposing)
    {
      // Once disposed, repeated calls do nothing.
      if (_isDisposed) return;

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

      _isDisposed = true;
    }

    #endregion //IDisposable Support

    #region Methods

    public override bool SendCommand(string command)
    {
      var success = true;

      // Each attempt rebuilds the command, and a thrown exception counts as a failed attempt. With
      // WriteAttempts of zero no attempt is made and true is returned.
      for (var i = 0; i < WriteAttempts; i++)
      {
        Telegram.CreateCommand(command);

        Port.CurrentWriteAttempts = i;

        try
        {
          success = Port.WriteRead(Telegram);
        }
        catch (System.Exception ex)
        {
          success = false;
        }

        if (success)
        {
          // While the answer is an ENQ, the device is sent an ACK and its next answer is read. An
          // exception ends the handshake as a failure, and the outer loop then retries.
          while (Telegram.IsENQ)
          {
            Telegram.CreateHandShakeCommand(EBCCControlChars.ACK);
            try
            {
              success = Port.Write(Telegram);
              Telegram.ResetStatus();
              if (success)
                success = Port.Read();
            }
            catch (System.Exception ex)
            {
              success = false;
              break;
            }
          }
        }

        if (success) break;
      }

      Port.StopTimer();

      return success;
    }

    public override bool SendCommand(string command, int repetition)
    {
      var success = false;

      // Sends the command repetition times, with CurrentRepetition counting from 1. Only the last
      // result is returned, and a repetition of zero or less returns false.
      for (var i = 1; i < repetition + 1; i++)
      {
        Port.CurrentRepetition = i;
        success = SendCommand(command);
      }
      return success;
    }

    public override bool SendData(string command, List<List<byte>> dataListBytes)
    {
      var success = true;

      var tempList = new List<byte>();
      // Entries per block are 290, or 280 when the device version number is at least 201114.
      var send = 290;
      if (_device != null && _device.VersionAsInt >= 201114) send = 280;
      // The block count is rounded up. For example, 600 entries with 290 per block give 2.07, so 3
      // blocks cover entries 0 to 289, 290 to 579 and 580 to 599.
      var group = (float)dataListBytes.Count / send;

      if (group > (int)group) group++;
      var groups = (int)group;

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
          if (counter % send == 0) break;
        }

        // The 1-based block number is appended to the command.
        var curCommand = string.Format("{0}{1}", command, i);
        Telegram.CreateCommand(curCommand, tempList.ToArray());

        for (var k = 0; k < WriteAttempts; k++)
        {
          Port.CurrentWriteAttempts = k;
          // The WriteRead result is overwritten, so only an ACK answer counts as success.
          success = Port.WriteRead(Telegram);
          success = Telegram.IsACK;
          if (success) break;
        }

        // A block still unacknowledged after all attempts stops the transfer. The progress event
        // fires once per acknowledged block, and an empty list sends nothing and returns true.
        if (!success) break;

        if (success) RaiseBlockProgressEvent();
      }

      Port.StopTimer();

      return success;
    }

    public override IBCCTelegram SearchTelegram
    {
      get
      {
        // Each get builds a fresh telegram with no serial number and UseCrypt left unset, carrying
        // the INFO? query.
        var telegram = new DC2511TelegramUdp(null)
        {
          UseBcc = CommunicationSettings.BCC
        };

        telegram.CreateCommand("INFO?");

        return telegram;
      }
    }
    #endregion //Methods
  }
}
