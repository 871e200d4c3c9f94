using System;
using System.Collections.Generic;
using System.Threading;

using MeldaTra.Communication.Contracts;
using MeldaTra.Communication.Protocol;
using MeldaTra.Communication.Settings;
using GALSAZA.Device.DC9310.Communication.Telegrams;
using Core = MeldaTra;

namespace GALSAZA.Device.DC9310.Communication.Protocol
{
    /// <summary>
    /// Klasse zur Kommunikation für das Gerät
    /// </summary>
    public class DC9310ProtocolRs : CBCCCommunicationProtocolBase
    {
        private readonly DC9310TelegramRs232 _telegram;
        /// <summary>
        /// Static, so only the very first SendCommand in the process, across all instances, drains
        /// the device buffer first.
        /// </summary>
        private static bool _isFirstCommand = true;

        /// <summary>
        /// Konstruktor der Klasse, die Kommunikation und Parameter für ein seriell angeschlossenes 
        /// Gerät kapselt.
        /// </summary>
        /// <param name="port"></param>
        /// <param name="communicationSettingsRs"></param>
        public DC9310ProtocolRs(IBCCPortRs232 port, CBCCSettingsRs232 communicationSettingsRs)
        {
            CommunicationSettings = communicationSettingsRs;

            this.Port = port;
            // WriteAttempts is read once here; a value of 0 makes SendCommand and SendData do no
            // attempt and return false, or true for SendData on an empty list.
            this.WriteAttempts = this.CommunicationSettings.WriteAttempts;
            this.Port.InitializeComSettings(CommunicationSettings);
            this._telegram = new DC9310TelegramRs232();
            this._telegram.UseBcc = this.CommunicationSettings.BCC;
            _telegram.DeviceAddress = (byte)communicationSettingsRs.Address;
        }

        /// <summary>
        /// Gets the payload
        /// </summary>
        public override string Payload
        {
            get { return this._telegram.Payload; }
        }

        /// <summary>
        /// Gets the current command
        /// </summary>
        public override string CurrentCommand
        {
            get { return this._telegram.CurrentCommand; }
        }

        /// <summary>
        /// wird nicht unterstützt
        /// </summary>
        /// <param name="newSettings"></param>
        /// <returns></returns>
        public override bool ReInitWithNewSettings(CBCCSettingsBase newSettings)
        {
            // Settings cannot be swapped after construction; a new instance is needed.
            throw new NotImplementedException("ReInitWithNewSettings");
        }

        /// <summary>
        /// versucht es so lange zu senden/lesen bis keine Fehler mehr auftreten, maximal WriteAttempts mal
        /// </summary>
        /// <param name="command"></param>
        /// <returns></returns>
        public override bool SendCommand(string command)
        {
            bool noError = false;
            bool changedTimout = false;

            // Pending data from the device is drained before the first command so that its reply
            // is not mixed with older output.
            if (_isFirstCommand)
            {
                ClearDeviceSendBuffer();
                _isFirstCommand = false;
            }

            //Timeoutzeit muss angepasst werden bei Befehlen welche sehr lange zur Ausführung benötigen
            if (command.Contains("RACC") || //Plateau
                command.Contains("DOHX") || //A deviation of x min
                command.Contains("DOHY") || //A deviation of y min
                command.Contains("HKRV") || //Verlust der linearen Abhängigkeit
                command.Contains("ABGL") ||//Gesamtverlust
                command.Contains("LGRK")) //Kurvenlage im optischen Bereich
            {
                changedTimout = true;
                // The clone carries the longer timeout, so the stored CommunicationSettings stay
                // unchanged and can be restored after the loop.
                IBCCSettingsBase _newSettings = CommunicationSettings.Clone();//das zu verwendende Protokoll
                // Example: a configured timeout of 2000 ms becomes 10000 ms for these commands
                // only.
                _newSettings.Timeout += 8000;
                // The port is reopened so the new timeout takes effect for this command.
                this.Port.Close();
                this.Port.InitializeComSettings(_newSettings);
                this.Port.Open();
            }
            // Versuche mehrfach zu schreiben/lesen, je nach WriteAttemps
            for (int curWriteAttempt = 0; curWriteAttempt < WriteAttempts; curWriteAttempt++)
            {
                noError = LokalSendCommand(command, curWriteAttempt);
                if (noError)
                {
                    break;
                }
                // Optimierung: Nicht nötig wenn  TO-Fehler, in diesem Fall wird Gerät max. 5-7 m-sec blokiert sein
                if (!command.Contains("MSTA?") && this.Port.ErrorCode != Core.Communication.Enums.EBCCCommunicationErrors.PortTimeoutError) //Die Meldung von dem Master Status ist manchmal eine NACK Meldung, wird dann nochmal gesendet
                    ClearDeviceSendBuffer();//erneutes senden wäre sonst nicht möglich

                // After a failed attempt an EOT ends the current exchange before the next attempt
                // starts.
                this._telegram.CreateEotCommand();
                this.Port.Write(this._telegram);
                // The 50 ms pause gives the device time to process the EOT before the next
                // attempt.
                Thread.Sleep(50);
            }

            // StopTimer runs whether the command succeeded or not.
            this.Port.StopTimer();

            //den Port wieder zurücksetzen
            if (changedTimout)
                this.Port.InitializeComSettings(this.CommunicationSettings);

            return noError;
        }

        /// <summary>
        /// ein einzelner Schreibvorgang: senden, lesen, pollen und quittieren.
        /// Gibt false zurück, wenn dabei ein Fehler auftritt.
        /// </summary>
        /// <param name="command"></param>
        /// <param name="curWriteAttempt"></param>
        /// <returns></returns>
        private bool LokalSendCommand(string command, int curWriteAttempt)
        {
            bool noError = true;

            // Reset Out-values
            this._telegram.ResetStatus();
            // The telegram is rebuilt on every attempt because ResetStatus cleared the previous
            // reply state.
            this._telegram.CreateCommand(command);
            this.Port.CurrentWriteAttempts = curWriteAttempt;
            // A port error ends this attempt at once; the ACK/STX/EOT checks below apply only to a
            // reply that came through.
            noError = this.Port.WriteRead(this._telegram);
            this.ErrorCode = this.Port.ErrorCode;
            if (this.ErrorCode != Core.Communication.Enums.EBCCCommunicationErrors.NoError)
            {
                return false;
            }

            // The command reply must be ACK; any other reply is reported as UnknownStatus.
            if (this._telegram.IsACK)
            {
                // After ACK the answer is fetched with a polling telegram; the device sends either
                // STX with data or EOT with nothing.
                this._telegram.CreatePollingCommand();
                noError = this.Port.WriteRead(this._telegram);
                this.ErrorCode = this.Port.ErrorCode;
                if (this.ErrorCode != Core.Communication.Enums.EBCCCommunicationErrors.NoError)
                {
                    return false;
                }

                // Antwort gefunden
                if (this._telegram.IsSTX)
                {
                    // write ACK
                    // Statusmeldung des Gerätes muss mit ACK bestätigt werden.
                    this._telegram.CreateAckCommand();
                    noError = this.Port.WriteRead(this._telegram);
                    this.ErrorCode = this.Port.ErrorCode;
                    if (this.ErrorCode != Core.Communication.Enums.EBCCCommunicationErrors.NoError)
                    {
                        return false;
                    }

                    // read ETX
                    while (this._telegram.IsETX)
                    {
                        this._telegram.CreateAckCommand();
                        noError = this.Port.WriteRead(this._telegram);
                        this.ErrorCode = this.Port.ErrorCode;
                        if (this.ErrorCode != Core.Communication.Enums.EBCCCommunicationErrors.NoError)
                        {
                            return false;
                        }
                        if (!noError) // Fehler beim Lesen
                        {
                            break;
                        }
                    }
                }
                else
                {
                    if (this._telegram.IsEOT)
                    {
                        // EOT after polling means the command had no answer data and counts as
                        // success.
                        return noError;
                    }
                    this.ErrorCode = Core.Communication.Enums.EBCCCommunicationErrors.UnknownStatus;
                    noError = false;
                }
            }
            else
            {
                this.ErrorCode = Core.Communication.Enums.EBCCCommunicationErrors.UnknownStatus;
                noError = false;
            }
            return noError;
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

            // Runs SendCommand exactly repetition times; with repetition 0 or less nothing is sent
            // and false is returned.
            for (int curRepetition = 1; curRepetition < (repetition + 1); curRepetition++)
            {
                this.Port.CurrentRepetition = curRepetition;
                noError = this.SendCommand(command);
            }
            return noError;
        }

        /// <summary>
        /// Es werden Datenblöcke mit je 40 Einträgen aus der Liste dataListBytes mit fortlaufender
        /// Blocknummer gesendet, bis alle Daten raus sind. Jeder Block wird maximal WriteAttempts mal versucht.
        /// </summary>
        /// <param name="command">Command, an den die fortlaufende Blocknummer angehängt wird</param>
        /// <param name="dataListBytes">eine Liste von Datenblöcken</param>
        /// <returns></returns>
        public override bool SendData(string command, List<List<byte>> dataListBytes)
        {
            bool noError = true;

            List<byte> dataBlockListBytes = new List<byte>();

            // Split data into blocks of 40 entries
            var numBlocks = (float)(dataListBytes.Count) / 40;
            if (numBlocks > (int)numBlocks)
                numBlocks++;
            int blockCount = (int)numBlocks;
            string cmdDataBlock;

            int firstBlockByteNr = 0;
            int lastBlockByteNr = 0;
            int totalBytesSend = 0;
            for (int curBlockNr = 1; curBlockNr <= blockCount; curBlockNr++)
            {
                firstBlockByteNr = lastBlockByteNr;
                lastBlockByteNr += 40;
                if (lastBlockByteNr > dataListBytes.Count)
                    lastBlockByteNr = dataListBytes.Count;

                dataBlockListBytes.Clear();
                for (int curByteNr = firstBlockByteNr; curByteNr < lastBlockByteNr; curByteNr++)
                {
                    // Bytes eim aktuellen Block hinzufügen
                    dataBlockListBytes.AddRange(dataListBytes[curByteNr]);
                    totalBytesSend++;
                    // totalBytesSend counts entries across all blocks, so this break falls on the
                    // same entry as the lastBlockByteNr bound.
                    if ((totalBytesSend % 40) == 0)
                    {
                        break;
                    }
                }

                // Block numbers start at 1 and are appended directly to the command, for example
                // "CMD" becomes "CMD1", "CMD2".
                cmdDataBlock = $"{command}{curBlockNr}";
                this._telegram.CreateCommand(cmdDataBlock, dataBlockListBytes.ToArray());
                for (int curWriteAttempt = 0; curWriteAttempt < this.WriteAttempts; curWriteAttempt++)
                {
                    this.Port.CurrentWriteAttempts = curWriteAttempt;
                    noError = this.Port.WriteRead(this._telegram);
                    // Only an ACK reply counts as success; the WriteRead result is overwritten.
                    noError = this._telegram.IsACK;

                    // Every attempt is closed with an EOT, successful or not.
                    this._telegram.CreateEotCommand();
                    this.Port.Write(this._telegram);

                    if (noError)
                    {
                        break;
                    }
                }
                if (!noError)
                {
                    break;
                }
            }
            // A failed block stops the loop; later blocks are not sent and false is returned.
            this.Port.StopTimer();
            return noError;
        }

        /// <summary>
        /// Verwirft alle anstehenden Empfangsdaten des Gerätes.
        /// </summary>
        private void ClearDeviceSendBuffer()
        {
            int maxReadAttempts = 5;    // max Lese-Versuche
            // Polling ends after the second EOT, or after 5 polls if the device keeps sending
            // data.
            int maxNoAnswerAttemps = 1;       // max. 1 mal kurze Pause, dann Verlassen der Methode.

            int noAnswerCount = 0;
            int curReadAttempt = 0;
            this._telegram.ResetStatus();

            while (curReadAttempt < maxReadAttempts)
            {
                this._telegram.CreatePollingCommand();

                // The port may still be closed at the first command, so it is opened here before
                // polling.
                if (!this.Port.IsOpen)
                    this.Port.Open();

                this.Port.WriteRead(this._telegram);

                if (this._telegram.IsEOT)
                {
                    noAnswerCount++;
                    if (noAnswerCount > maxNoAnswerAttemps)
                    {
                        break;
                    }
                }

                curReadAttempt++;
            }
            // The drained exchange is closed with EOT so the next command starts a new exchange.
            this._telegram.CreateEotCommand();
            this.Port.Write(this._telegram);
        }

        public override IBCCTelegram SearchTelegram
        {
            get
            {
                // The search telegram is a fresh instance, so building it leaves the state of
                // _telegram unchanged.
                var telegram = new DC9310TelegramRs232() { UseBcc = this.CommunicationSettings.BCC, DeviceAddress = (byte)((IBCCSettingsRS232)(object)CommunicationSettings).Address };

                telegram.CreateSelectionCommand();
                return telegram;
            }
        }

        #region IDisposable Member

        /// <summary>
        /// setzt den COM Port wieder zurück ("geschlossen")
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Port cleanup and base.Dispose only run on an explicit Dispose; IsDisposed is set in
            // either case.
            if (!this.IsDisposed)
            {
                if (disposing)
                {
                    if (this.Port != null)
                    {
                        if (this.Port.IsOpen) this.Port.Close();
                        // The DebugEvent handler is removed before Dispose so the port keeps no
                        // reference to this protocol.
                        this.Port.DebugEvent -= RaiseDebugEvent;
                        this.Port.Dispose();
                    }

                    base.Dispose(disposing);
                }
            }

            this.IsDisposed = true;
        }
        #endregion
    }
}
