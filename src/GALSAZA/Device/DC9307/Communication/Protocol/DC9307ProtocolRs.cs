/*
 * Drives the DC9307 serial protocol as a fixed handshake on one reused telegram. A command is sent
 * and must be answered with ACK. The host then polls: an STX reply is answered with ACK, and
 * further ETX replies keep getting ACKs, while an EOT reply means the device has nothing more to
 * send. ClearDeviceSendBuffer runs once, before the first command, and again after each failed
 * attempt, to poll out replies left in the device. SendData sends numbered packets of at most 40
 * list entries, each closed with EOT. Port errors are copied into ErrorCode after each WriteRead,
 * and any error ends the exchange.
 */
using System;
using System.Collections.Generic;
using MeldaTra.Communication.Contracts;
using MeldaTra.Communication.Enums;
using MeldaTra.Communication.Protocol;
using MeldaTra.Communication.Settings;
using MeldaTra.DeviceManager.Contracts;
using GALSAZA.Device.DC9307.Communication.Telegrams;

namespace GALSAZA.Device.DC9307.Communication.Protocol
{
    /// <summary>
    /// Schnittstellenspezifisches CommunicationProtocol
    /// </summary>
    public class DC9307ProtocolRs : CBCCCommunicationProtocolBase
    {
        private readonly DC9307TelegramRs232 _telegram;
        private CBCDDeviceBase _device;
        /// <summary>
        /// Set until the first SendCommand has cleared the device buffer.
        /// </summary>
        private bool _isFirstCommand = true;

        public DC9307ProtocolRs(IBCCPortRs232 port, CBCCSettingsRs232 communicationSettingsRs, CBCDDeviceBase device)
        {
            CommunicationSettings = communicationSettingsRs;
            _device = device;
            Port = port;
            WriteAttempts = CommunicationSettings.WriteAttempts;
            Port.InitializeComSettings(CommunicationSettings);
            // The settings address is cast to byte, so only its low eight bits reach the telegram.
            _telegram = new DC9307TelegramRs232 {UseBcc = CommunicationSettings.BCC, DeviceAddress = (byte) communicationSettingsRs.Address};
        }

        public override string Payload => _telegram.Payload;

        public override string CurrentCommand => _telegram.CurrentCommand;

        #region Overrides of Communication

        public override bool ReInitWithNewSettings(CBCCSettingsBase newSettings)
        {
            throw new NotImplementedException("ReInitWithNewSettings");
        }

        /// <summary>
        /// Defines and executes the comunication sequenece for Command Telegram.
        /// </summary>
        /// <param name="command">command string</param>
        /// <returns>True: after sending, false: by error</returns>
        /// <remarks>may be overridden by devices</remarks>
        public override bool SendCommand(string command)
        {
            // The buffer is cleared once per protocol instance, so replies left from before this
            // object existed cannot be mistaken for answers.
            if (_isFirstCommand)
            {
                ClearDeviceSendBuffer();
                _isFirstCommand = false;
            }

            if (_device != null)
            {
                if (_device.SetMeasstartAfterReadyForTest && command.ToUpper() == "REDY!")
                {
                    command += " 2609";
                }
            }

            var noError = false;
            for (var curWriteAttempt = 0; curWriteAttempt < WriteAttempts; curWriteAttempt++)
            {
                // After a failed attempt the device buffer is cleared and an EOT is sent, followed
                // by a 50 ms pause. This also happens after the last attempt, before StopTimer.
                noError = LokalSendCommand(command, curWriteAttempt);
                if (noError) break;

                ClearDeviceSendBuffer();
                _telegram.CreateEotCommand();
                Port.Write(_telegram);
                System.Threading.Thread.Sleep(50);
            }
            Port.StopTimer();
            return noError;
        }

        /// <summary>
        /// Runs one complete handshake and returns false on any port error or unexpected reply; a
        /// reply other than ACK, STX or EOT also sets ErrorCode to SYNTAX_ERROR.
        /// </summary>
        private bool LokalSendCommand(string command, int curWriteAttempt)
        {
            var noError = true;
            _telegram.ResetStatus();
            _telegram.CreateCommand(command);
            Port.CurrentWriteAttempts = curWriteAttempt;
            noError = Port.WriteRead(_telegram);
            ErrorCode = Port.ErrorCode;
            if (ErrorCode != EBCCCommunicationErrors.NO_ERROR_OCCURRED)
            {
                return false;
            }
            if (_telegram.IsACK)
            {
                _telegram.CreatePollingCommand();
                noError = Port.WriteRead(_telegram);
                ErrorCode = Port.ErrorCode;
                if (ErrorCode != EBCCCommunicationErrors.NO_ERROR_OCCURRED)
                {
                    return false;
                }
                if (_telegram.IsSTX)
                {
                    _telegram.CreateAckCommand();
                    noError = Port.WriteRead(_telegram);
                    ErrorCode = Port.ErrorCode;
                    if (ErrorCode != EBCCCommunicationErrors.NO_ERROR_OCCURRED)
                    {
                        return false;
                    }

                    // A reply of several frames keeps arriving as ETX, each answered with ACK; the
                    // loop ends when the reply is no longer ETX or WriteRead fails.
                    while (_telegram.IsETX)
                    {
                        _telegram.CreateAckCommand();
                        noError = Port.WriteRead(_telegram);
                        ErrorCode = Port.ErrorCode;
                        if (ErrorCode != EBCCCommunicationErrors.NO_ERROR_OCCURRED)
                        {
                            return false;
                        }

                        if (!noError)
                        {
                            break;
                        }
                    }
                }
                else
                {
                    // An EOT after polling means the command was accepted and no data follows, so
                    // the polling result is returned.
                    if (_telegram.IsEOT)
                    {
                        return noError;
                    }
                    ErrorCode = EBCCCommunicationErrors.SYNTAX_ERROR;
                    noError = false;
                }
            }
            else
            {
                ErrorCode = EBCCCommunicationErrors.SYNTAX_ERROR;
                noError = false;
            }
            return noError;
        }

        /// <summary>
        /// Defines and executes the comunication sequenece for Command Telegram.
        /// </summary>
        /// <param name="command">command string</param>
        /// <param name="repetition">number of times command executes</param>
        /// <returns>True: after sending, false: by error</returns>
        /// <remarks>may be overridden by devices</remarks>
        public override bool SendCommand(string command, int repetition)
        {
            var noError = false;
            // Only the last repetition's result is returned; a repetition of zero or less sends
            // nothing and returns false.
            for (var curRepetition = 1; curRepetition < repetition + 1; curRepetition++)
            {
                Port.CurrentRepetition = curRepetition;
                noError = SendCommand(command);
            }
            return noError;
        }

        /// <summary>
        /// Defines and executes the comunication sequenece for Command Telegram.
        /// </summary>
        /// <param name="command">command string</param>
        /// <param name="dataListBytes">bytes to send</param>
        /// <returns>True: after sending, false: by error</returns>
        /// <remarks>may be overridden by devices</remarks>
        /// <example>XDC etc.</example>
        public override bool SendData(string command, List<List<byte>> dataListBytes)
        {
            var noError = true;

            var curBytes = new List<byte>();
            // Rounds up: 100 entries give 2.5, so 3 packets of 40, 40 and 20 entries.
            var fullPacketCount = dataListBytes.Count / 40f;
            if (fullPacketCount > (int)fullPacketCount)
                fullPacketCount++;
            var maxPacketCount = (int)fullPacketCount;
            string lokalCommand;
            var fromIdx = 0;
            var toIdx = 0;
            var writenBlocks = 0;

            for (var curPacket = 1; curPacket <= maxPacketCount; curPacket++)
            {
                fromIdx = toIdx;
                toIdx += 40;
                if (toIdx > dataListBytes.Count)
                    toIdx = dataListBytes.Count;

                curBytes.Clear();
                for (var i = fromIdx; i < toIdx; i++)
                {
                    curBytes.AddRange(dataListBytes[i]);
                    writenBlocks++;
                    // writenBlocks counts across all packets, so this matches only on the last
                    // entry of a full packet.
                    if (writenBlocks % 40 == 0)
                    {
                        break;
                    }
                }
                lokalCommand = $"{command}{curPacket}";
                _telegram.CreateCommand(lokalCommand, curBytes.ToArray());
                for (var curWriteAttempt = 0; curWriteAttempt < WriteAttempts; curWriteAttempt++)
                {
                    Port.CurrentWriteAttempts = curWriteAttempt;
                    noError = Port.WriteRead(_telegram);
                    // Success means an ACK reply, whatever WriteRead returned. EOT is sent after
                    // every attempt, acknowledged or not, to close the exchange.
                    noError = _telegram.IsACK;
                    _telegram.CreateEotCommand();
                    Port.Write(_telegram);
                    if (noError) break;
                }
                // A packet that fails all attempts stops the loop; later packets are not sent.
                if (!noError) break;
            }
            Port.StopTimer();
            return noError;
        }
        
        /// <summary>
        /// Clears the send buffer of the device.
        /// </summary>
        private void ClearDeviceSendBuffer()
        {
            // Polls at most 5 times and stops at the second EOT. With two messages pending, polls
            // 1 and 2 fetch them, polls 3 and 4 return EOT, and the loop ends after poll 4.
            var maxMessages = 5;
            var maxExpectedMessages = 1;
            var maxExpectedMessagesCnt = 0;
            var sendMessages = 0;
            _telegram.ResetStatus();
            while (sendMessages < maxMessages)
            {
                _telegram.CreatePollingCommand();
                // The port is opened here if needed, because this can run before any other call
                // has opened it.
                if (!Port.IsOpen) Port.Open();
                Port.WriteRead(_telegram);
                if (_telegram.IsEOT)
                {
                    maxExpectedMessagesCnt++;
                    if (maxExpectedMessagesCnt > maxExpectedMessages) break;
                }
                sendMessages++;
            }
            // A closing EOT ends the polling sequence, whatever the replies were.
            _telegram.CreateEotCommand();
            Port.Write(_telegram);
        }

        /// <summary>
        /// Gets the search telegram
        /// </summary>
        public override IBCCTelegram SearchTelegram
        {
            get
            {
                // The address is read through the RS232 settings interface, so
                // CommunicationSettings must implement IBCCSettingsRS232 or the cast throws.
                var telegram = new DC9307TelegramRs232 { UseBcc = CommunicationSettings.BCC, DeviceAddress = (byte)((IBCCSettingsRS232)CommunicationSettings).Address };
                telegram.CreateSelectionCommand();
                return telegram;
            }
        }

        /// <summary>
        /// Dispose pattern
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Uses the base IsDisposed flag; the base cleanup runs only when disposing is true,
            // but the flag is set either way.
            if (!IsDisposed)
            {
                if (disposing)
                {
                    if (Port != null)
                    {
                        if (Port.IsOpen) Port.Close();
                        Port.DebugEvent -= RaiseDebugEvent;
                        Port.Dispose();
                    }

                    base.Dispose(disposing);
                }
            }
            IsDisposed = true;
        }

        #endregion Overrides of Communication
    }
}
