using System;

using System.Collections.Generic;

using MeldaTra.Communication.Contracts;
using MeldaTra.Communication.Enums;
using MeldaTra.Communication.Protocol;
using MeldaTra.Communication.Settings;
using MeldaTra.DeviceManager.Contracts;

using GALSAZA.Device.DC9310.Communication.Telegrams;

namespace GALSAZA.Device.DC9310.Communication.Protocol
{
    public class D9310ProtocolUDP : CBCCCommunicationProtocolBase
    {
        public DC9310TelegramUdp Telegram;
        private bool _isDisposed;
        private CBCDDeviceBase _device;

        public D9310ProtocolUDP(IBCCPortUdp port, CBCCSettingsUdp communicationSettingsUdp, CBCDDeviceBase device)
        {
            this.CommunicationSettings = communicationSettingsUdp;

            _device = device;

            this.Port = port;
            this.WriteAttempts = this.CommunicationSettings.WriteAttempts;
            this.Port.InitializeComSettings(this.CommunicationSettings);

            // Without a device the telegram is built with an empty serial.
            string serial = "";
            if (device != null)
                serial = device.Serial;
            this.Telegram = new DC9310TelegramUdp(serial);
            this.Telegram.UseBcc = this.CommunicationSettings.BCC;
            this.Telegram.UseCrypt = this.CommunicationSettings.Crypt;
        }

        #region Properties

        public override string Payload => Telegram.Payload;

        public override string CurrentCommand => this.Telegram.CurrentCommand;

        /// <summary>
        /// ErrorCode always reflects the port's last error; this protocol never stores its own.
        /// </summary>
        public override EBCCCommunicationErrors ErrorCode => Port.ErrorCode;

        #endregion

        #region IDispose Member

        /// <summary>
        /// setzt den Port wieder zurück ("geschlossen")
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (!this._isDisposed)
            {
                if (disposing)
                {
                    if (this.Port != null)
                    {
                        if (this.Port.IsOpen) this.Port.Close();
                        this.Port.DebugEvent -= RaiseDebugEvent;
                        this.Port.Dispose();
                    }

                    base.Dispose(disposing);
                }
            }

            this._isDisposed = true;
        }

        #endregion

        /// <summary>
        /// versucht es so lange zu senden/lesen bis keine Fehler mehr auftreten, maximal WriteAttempts mal
        /// </summary>
        /// <param name="command"></param>
        /// <returns></returns>
        public override bool SendCommand(string command)
        {
            bool ok = false;

            //Timeoutzeit muss angepasst werden bei Befehlen welche sehr lange zur Ausführung benötigen
            if (command.Contains("RACC") || //Plateau
                command.Contains("DOHX") || //A deviation of x min
                command.Contains("DOHY") || //A deviation of y min
                command.Contains("HKRV") || //Verlust der linearen Abhängigkeit
                command.Contains("ABGL") ||//Gesamtverlust
                command.Contains("LGRK")) //Kurvenlage im optischen Bereich
            {
                // The longer timeout only goes to the port; unlike the serial variant, the
                // original settings are not restored after the command.
                IBCCSettingsBase newSettings = this.CommunicationSettings.Clone();
                newSettings.Timeout += 8000;
                // The clone is made from the persisted text, which does not carry the segment
                // handling: the 9310 reads its ENQ segments without acknowledging them.
                ((IBCCSettingsUDP)newSettings).NeedENQSegmentAck = ((IBCCSettingsUDP)this.CommunicationSettings).NeedENQSegmentAck;
                this.Port.Close();
                this.Port.InitializeComSettings(newSettings);
                this.Port.Open();
            }

            // Versuche mehrfach zu schreiben/lesen, je nach WriteAttemps
            ok = true;
            for (int curWriteAttempt = 0; curWriteAttempt < this.WriteAttempts; curWriteAttempt++)
            {
                this.Telegram.CreateCommand(command);
                this.Port.CurrentWriteAttempts = curWriteAttempt;
                try
                {
                    // An exception from WriteRead is logged and counts as a failed attempt.
                    ok = this.Port.WriteRead(this.Telegram);
                }
                catch (Exception ex)
                {
                    System.Diagnostics.Debug.Print("noError = Port.WriteRead" + ex.Message);
                    ok = false;
                }
                if (curWriteAttempt > 0)
                    System.Diagnostics.Debug.Print("{0} | WA: {1} {2}", Telegram.DeviceSerial, curWriteAttempt.ToString(), command);
                if (ok)
                {
                    //Let's forget about ACK messages
                    while (this.Telegram.IsENQ)
                    {
                        try
                        {
                            this.Telegram.ResetStatus();
                            // After a failed read, ok stays false and no further reads are made
                            // while IsENQ still holds.
                            if (ok)
                                ok = this.Port.Read();
                        }
                        catch (Exception ex)
                        {
                            System.Diagnostics.Debug.Print("noError = Port.Write + Read" + ex.Message);
                            ok = false;
                        }
                    }
                }
                if (ok)
                {
                    break;
                }
            }

            this.Port.StopTimer();

            return ok;
        }

        /// <summary>
        /// sendet den Befehl repetition mal und gibt das Ergebnis des letzten Durchlaufs zurück
        /// </summary>
        /// <param name="command"></param>
        /// <param name="repetition"></param>
        /// <returns></returns>
        public override bool SendCommand(string command, int repetition)
        {
            bool noError = false;

            for (int cRep = 1; cRep < (repetition + 1); cRep++)
            {
                this.Port.CurrentRepetition = cRep;
                noError = this.SendCommand(command);
            }
            return noError;
        }

        /// <summary>
        /// Es werden Datenblöcke aus der Liste dataListBytes mit fortlaufender Blocknummer
        /// gesendet bis alle Daten raus sind. Jeder Block wird maximal WriteAttempts mal versucht.
        /// </summary>
        /// <param name="command">Command, an den die fortlaufende Blocknummer angehängt wird</param>
        /// <param name="dataListBytes">eine Liste von Datenblöcken</param>
        /// <returns></returns>
        public override bool SendData(string command, List<List<byte>> dataListBytes)
        {
            bool ok = true;

            List<byte> dataBlockListBytes = new List<byte>();
            // Each block holds up to 290 entries, or 280 from device version 201114 on. Example:
            // 600 entries at 280 give 3 blocks of 280, 280 and 40.
            int dataLength = 290;

            if (_device != null && _device.VersionAsInt >= 201114)
                dataLength = 280; // ab Version 201114 ist die Länge der Datenblöcke verringert

            float numBlocks = (float)dataListBytes.Count / dataLength;
            if (numBlocks - (int)numBlocks > 0)
                numBlocks++;
            int blockCount = (int)numBlocks;
            string cmdDataBlock;
            int firstBlockByteNr = 0;
            int lastBlockByteNr = 0;
            int totalBytesSend = 0;
            for (int curBlockNr = 1; curBlockNr <= blockCount; curBlockNr++)
            {
                firstBlockByteNr = lastBlockByteNr;
                lastBlockByteNr += dataLength;
                if (lastBlockByteNr > dataListBytes.Count)
                    lastBlockByteNr = dataListBytes.Count;

                dataBlockListBytes.Clear();
                for (int curByteNr = firstBlockByteNr; curByteNr < lastBlockByteNr; curByteNr++)
                {
                    // Bytes eim aktuellen Block hinzufügen
                    dataBlockListBytes.AddRange(dataListBytes[curByteNr]);
                    totalBytesSend++;
                    if ((totalBytesSend % dataLength) == 0)
                    {
                        break;
                    }
                }

                cmdDataBlock = $"{command}{curBlockNr}";
                this.Telegram.CreateCommand(cmdDataBlock, dataBlockListBytes.ToArray());
                for (int curWriteAttempt = 0; curWriteAttempt < this.WriteAttempts; curWriteAttempt++)
                {
                    this.Port.CurrentWriteAttempts = curWriteAttempt;
                    ok = this.Port.WriteRead(this.Telegram);
                    // Only an ACK reply counts as success; unlike the serial variant, no EOT is
                    // sent between attempts.
                    ok = this.Telegram.IsACK;
                    if (ok)
                    {
                        break;
                    }
                }
                // Bei Fehler macht Weitersenden keinen Sinn mehr
                if (!ok)
                {
                    break;
                }
                if (ok)
                    RaiseBlockProgressEvent();
            }
            this.Port.StopTimer();
            return ok;
        }

        public override IBCCTelegram SearchTelegram
        {
            get
            {
                // The search telegram has no device serial, since the instrument is not yet known.
                DC9310TelegramUdp telegram = new DC9310TelegramUdp(null);
                telegram.UseBcc = this.CommunicationSettings.BCC;
                telegram.CreateCommand("BUID?");
                return telegram;
            }
        }
    }
}
