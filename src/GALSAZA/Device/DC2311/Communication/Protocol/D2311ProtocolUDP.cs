/*
 * Sends text commands and chunked data to a device over a UDP port, wrapping each command in a
 * telegram that the port writes and then reads the reply into. The constructor configures the port
 * from the UDP settings and builds one telegram, which SendCommand and SendData reuse for every
 * exchange. SendCommand retries up to WriteAttempts times and, while the reply is ENQ, answers
 * with ACK and reads again. SendData splits the list of byte blocks into numbered packets and
 * needs an ACK for each. Both stop the port timer before returning.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using MeldaTra.Communication.Contracts;
using MeldaTra.Communication.Enums;
using MeldaTra.Communication.Protocol;
using MeldaTra.Communication.Settings;
using MeldaTra.DeviceManager.Contracts;
using GALSAZA.Device.DC2311.Communication.Telegrams;


namespace GALSAZA.Device.DC2311.Communication.Protocol
{
    public class D2311ProtocolUDP : CBCCCommunicationProtocolBase
    {
        public DC2311TelegramUdp Telegram;
        private bool _isDisposed;
        private CBCDDeviceBase _device;

        /// <summary>
        /// CommunicationSettings is assigned first because WriteAttempts, the port setup and the
        /// telegram flags all read it; a null device gives the telegram an empty serial.
        /// </summary>
        public D2311ProtocolUDP(IBCCPortUdp port, CBCCSettingsUdp communicationSettingsUdp, CBCDDeviceBase device)
        {
            CommunicationSettings = communicationSettingsUdp;
            _device = device;
            Port = port;
            WriteAttempts = CommunicationSettings.WriteAttempts;
            Port.InitializeComSettings(CommunicationSettings);
            var serial = "";
            if (device != null) serial = device.Serial;
            Telegram = new DC2311TelegramUdp(serial) {UseBcc = CommunicationSettings.BCC, UseCrypt = CommunicationSettings.Crypt};
        }

        public override string Payload => Telegram.Payload;

        public override string CurrentCommand => Telegram.CurrentCommand;

        #region Overrides of Communication

        public override EBCCCommunicationErrors ErrorCode => Port.ErrorCode;

        #endregion Overrides of Communication

        /// <summary>
        /// Only the disposing branch closes and unhooks the port, disposes it and calls the base;
        /// _isDisposed is set either way, so a second call does nothing.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (!_isDisposed)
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
            _isDisposed = true;
        }

        public override bool SendCommand(string command)
        {
            var noError = true;
            
            if (_device != null)
            {
                // The match ignores case through ToUpper, and the suffix is added once before the
                // retry loop, so every attempt sends the same text.
                if (_device.SetMeasstartAfterReadyForTest && command.ToUpper() == "REDY!")
                {
                    command += " 2609";
                }
            }

            for (var curWriteAttempt = 0; curWriteAttempt < WriteAttempts; curWriteAttempt++)
            {
                Telegram.CreateCommand(command);
                Port.CurrentWriteAttempts = curWriteAttempt;
                // An exception from WriteRead is printed and counts as a failed attempt.
                try
                {
                    noError = Port.WriteRead(Telegram);
                }
                catch (Exception ex)
                {
                    Debug.Print("noError = Port.WriteRead" + ex.Message);
                    noError = false;
                }
                if (curWriteAttempt > 0)
                    Debug.Print("{0} | WA: {1} {2}", Telegram.DeviceSerial, curWriteAttempt.ToString(), command);

                if (noError)
                {
                    // Each ENQ reply is answered with an ACK handshake and another read; the
                    // status is reset between that write and read, so IsENQ is taken from the next
                    // reply.
                    while (Telegram.IsENQ)
                    {
                        Telegram.CreateHandShakeCommand(EBCCControlChars.ACK);
                        try
                        {
                            noError = Port.Write(Telegram);
                            Telegram.ResetStatus();
                            if (noError) noError = Port.Read();
                        }
                        catch (Exception ex)
                        {
                            Debug.Print("noError = Port.Write + Read" + ex.Message);
                            noError = false;
                            break;
                        }
                    }
                }
                if (noError)
                {
                    break;
                }
            }
            // The timer is stopped once, after success or after the last failed attempt.
            Port.StopTimer();
            return noError;
        }

        /// <summary>
        /// Repetitions count from 1 and the result is only that of the last send; a repetition of 0
        /// or less sends nothing and returns false.
        /// </summary>
        public override bool SendCommand(string command, int repetition)
        {
            var noError = false;
            for (var curRepetition = 1; curRepetition < repetition + 1; curRepetition++)
            {
                Port.CurrentRepetition = curRepetition;
                noError = SendCommand(command);
            }
            return noError;
        }

        public override bool SendData(string command, List<List<byte>> dataListBytes)
        {
            var noError = true;
            var curBytes = new List<byte>();

            // The packet size counts list entries, not bytes: 290, or 280 when the device's
            // VersionAsInt is 201114 or higher.
            var maxBytesPerBlock = 290;
            if (_device != null)
                if (_device.VersionAsInt >= 201114) maxBytesPerBlock = 280;

            // Rounds the packet count up: 600 entries / 290 = 2.07 gives 3 packets, 580 gives
            // exactly 2, and an empty list gives 0, so the method returns true without sending.
            var fullPacketCount = (float)dataListBytes.Count / (float)maxBytesPerBlock;
            if (fullPacketCount > (int) fullPacketCount)
                fullPacketCount++;
            var maxPacketCount = (int) fullPacketCount;
            string lokalCommand;
            var fromIdx = 0;
            var toIdx = 0;
            var writenBlocks = 0;
            for (var curPacket = 1; curPacket <= maxPacketCount; curPacket++)
            {
                // With 290 per packet and 600 entries, packet 1 takes entries 0 to 289, packet 2
                // takes 290 to 579 and packet 3 is cut at the list end to 580 to 599.
                fromIdx = toIdx;
                toIdx += maxBytesPerBlock;
                if (toIdx > dataListBytes.Count)
                    toIdx = dataListBytes.Count;

                curBytes.Clear();
                for (var i = fromIdx; i < toIdx; i++)
                {
                    curBytes.AddRange(dataListBytes[i]);
                    writenBlocks++;
                    // writenBlocks counts across all packets, so its multiples of the packet size
                    // fall on the last entry of each full packet and end no packet early.
                    if (writenBlocks % maxBytesPerBlock == 0)
                    {
                        break;
                    }
                }
                // The packet number is appended to the command, so the device receives the command
                // followed by 1, 2, 3 and so on.
                lokalCommand = $"{command}{curPacket}";
                Telegram.CreateCommand(lokalCommand, curBytes.ToArray());
                for (var curWriteAttempt = 0; curWriteAttempt < WriteAttempts; curWriteAttempt++)
                {
                    Port.CurrentWriteAttempts = curWriteAttempt;
                    noError = Port.WriteRead(Telegram);
                    // Success is judged only by an ACK reply; the value returned by WriteRead is
                    // overwritten.
                    noError = Telegram.IsACK;
                    if (noError)
                    {
                        break;
                    }
                }
                // A packet that is never acknowledged ends the transfer, so no later packets are
                // sent and no progress event is raised for it.
                if (!noError)
                {
                    break;
                }
                if (noError) RaiseBlockProgressEvent();
            }
            Port.StopTimer();
            return noError;
        }

        #region interface IBCCCommunication

        public override IBCCTelegram SearchTelegram
        {
            get
            {
                // Each get builds a new telegram with no serial and the BUID? query, taking BCC
                // from the settings but leaving encryption unset.
                var telegram = new DC2311TelegramUdp(null) { UseBcc = CommunicationSettings.BCC };
                telegram.CreateCommand("BUID?");
                return telegram;
            }
        }

        #endregion interface IBCCCommunication
    }
}
