/*
 * Shared polling logic for DC9310 measurement modes. TriggerPolling calls ReadOutMeasdata
 * repeatedly. Each call queries the device status (MSTA?) and the last merge (MERG?), and once a
 * curve is finished it reads the full result header (MALL?), then calls the derived class's
 * ReadNewMeasValues to fetch the data. MallData and oldCurveCounter carry state between polls: the
 * header fields supply the M and K values for ReadKurvX and ReadKurY1, and the counter decides
 * whether a curve is new. Reference curves are written and read through fixed command sequences
 * that stop at the first failing command.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Threading;

using MeldaTra.Communication.Contracts;
using MeldaTra.Communication.Enums;
using MeldaTra.DeviceManager.Contracts;
using MeldaTra.DeviceManager.Contracts.Enums;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Persistence.Contracts;
using MeldaTra.Reflection.Contracts;
using MeldaTra.Utilities.Format;
using GALSAZA.Device.DC9310.Communication;
using GALSAZA.Device.DC9310.Converter;

namespace GALSAZA.Device.DC9310.Meas
{
    public abstract class DC9310MeasureModeBase : CBCDMeasTaskBase
    {
        /// <summary>
        /// Selects how ReadOutMeasdata treats a result present before polling began; only
        /// IfAvailable is compared there.
        /// </summary>
        public enum ForceReadout
        {
            IfNew,
            IfAvailable,
            WhileMeasdatalogger
        }
        #region fields

        /// <summary>
        /// Comma-separated fields of the last successful MALL? reply: indices 2 and 4 feed
        /// ReadKurvX, 3 and 5 feed ReadKurY1, and 6 and 7 are the count and curve counter tested
        /// for a new result.
        /// </summary>
        public string[] MallData;

        /// <summary>
        /// When true, ReadOutMeasdata acknowledges each counter change with REDY!, and
        /// TriggerPolling sends RDYM! 0 and clears the flag once polling ends.
        /// </summary>
        protected bool _ReadyModeOn = false;

        protected DC9310FloatValueConverter FloatConverter;

        // für run-modi: aktuelle prog und wenn gesetzt 2 (COMPLETE bedeutet immer, dass 1 Kurve vollständig vorliegt. => modi 0 und 1 verarbeiten)
        public int CurrentProgramNo = -1;

        #endregion

        #region properties

        public DateTime CreationTime
        {
            get { return dtCreationTime; }
        }

        private DateTime dtCreationTime = DateTime.Now;

        /// <summary>
        /// Time since the current ReadOutMeasdata call began; the stopwatch is replaced on each
        /// call and stopped only after ReadNewMeasValues, so it keeps running while no result is
        /// read.
        /// </summary>
        public long MeasdataDuration
        {
            get { return stpDuration.ElapsedMilliseconds; }
        }

        /// <summary>
        /// -1 means no curve counter has been accepted yet; ReadOutMeasdata compares each new
        /// counter against this value to decide whether a curve is new.
        /// </summary>
        public int oldCurveCounter = -1;
        private int lastMeasProgram = -1;
        public int ThisMeasProgram = -1;

        private Stopwatch stpDuration = new Stopwatch();

        #endregion

        #region methods

        protected abstract bool ReadNewMeasValues();

        public EBCDMeasState ReadOutMeasdata(ForceReadout forceReadout)
        {
            // curveCounter stays -1 unless MERG? or MALL? yields a number, and the finally block
            // only stores counters of 0 or more.
            int curveCounter = -1, cGes = 0;
            bool b, b1 = false, b2 = false;
            string command, MSTA;
            bool CycleCounterChanged = false;

            try
            {
                command = string.Format("MSTA? {0}",
                    CurrentProgramNo == -1 ? "" : CurrentProgramNo.ToString());

                dtCreationTime = DateTime.Now;
                // Creation time and stopwatch are reset before the first command, so
                // MeasdataDuration covers all device traffic of this poll.
                FireTriggerEvent();

                stpDuration = new Stopwatch();
                stpDuration.Start();

                b = this.Protocol.SendCommand(command);
                if (!b)
                {
                    this.ErrorCode = this.Protocol.ErrorCode;
                    // Timeouts set ErrorCode and return Error but raise no error event.
                    if (ErrorCode != EBCCCommunicationErrors.TimeoutError) FireErrorEvent(ErrorCode);
                    return EBCDMeasState.Error;
                }

                MSTA = this.Protocol.Payload;

                //MERG? sollte hier nicht hin; sofort zu lesen bei MSTA=MERG!
                //wenn kein MERG vorliegt, dann liegt auch kein freigestelltes Programm vor, dass freigegeben werden müsste.
                b = this.Protocol.SendCommand("MERG?");       //letzte merge
                // MERG? is sent whatever MSTA returned; its first field is the counter that lets
                // MSTA 1 count as a finished curve when it differs from oldCurveCounter. Replies
                // with fewer than three fields leave the counter at -1.
                if (b)
                {
                    var strRestwerte = this.Protocol.Payload.Split(',');
                    if (strRestwerte.Length >= 3)
                    {
                        int.TryParse(strRestwerte[0], out curveCounter);
                    }
                }

                // Status 0 returns early, but the finally block still runs; there, oldCurveCounter
                // changes only if REDY! succeeds in ready mode.
                if (MSTA == "0") return EBCDMeasState.NotStartedOrMeasuring;
                // Example: oldCurveCounter 5, MSTA 1 and MERG? counter 6 enter this branch, while
                // MSTA 1 with counter 5 goes to the else branch and returns NotStartedOrMeasuring.
                if (MSTA == "2" || (MSTA == "1" && oldCurveCounter != curveCounter))
                {
                    // MERGE COMPLETE
                    //-> oder nächster merge (alte Kurve noch nicht ausgewertet!)
                    CycleCounterChanged = true;

                    b = this.Protocol.SendCommand("MALL?");
                    if (!b)
                    {
                        // With OperationInProgressError, b1 and b2 stay false, so the method falls
                        // through to NotStartedOrMeasuring while CycleCounterChanged is already
                        // true and the finally block stores the MERG? counter.
                        if (this.Protocol.ErrorCode == EBCCCommunicationErrors.OperationInProgressError)
                        {
                            //während der MALL?-Abfrage wurde das Gerät Asynchron wieder gestartet
                            //somit waren die Daten nicht mehr lesbar. Neues Ergebnis wird erwartet
                        }
                        else
                        {
                            this.ErrorCode = this.Protocol.ErrorCode;
                            if (ErrorCode != EBCCCommunicationErrors.TimeoutError) FireErrorEvent(ErrorCode);
                            return EBCDMeasState.Error;
                        }
                    }
                    else
                    {
                        MallData = this.Protocol.Payload.Split(',');
                        // A reply shorter than eight fields leaves b1 and b2 false with the same
                        // outcome; otherwise the MALL? counter replaces the MERG? one.
                        if (MallData.Length >= 8)
                        {
                            b1 = int.TryParse(MallData[6], out cGes);
                            b2 = int.TryParse(MallData[7], out curveCounter);
                        }
                    }

                    if (b1 && b2)
                    {
                        // Example: IfAvailable, cGes 4 and oldCurveCounter -1 count as new on the
                        // first poll. With IfNew the same state does not: it returns MeasresultNew
                        // and the finally block records the counter, so only the next different
                        // counter yields MeasresultComplete. cGes below 4 never counts as new.
                        bool hasNewResult = (forceReadout == ForceReadout.IfAvailable && cGes >= 4 && oldCurveCounter < 0)
                            || (cGes >= 4 && oldCurveCounter != -1 && oldCurveCounter != curveCounter);

                        if (hasNewResult)
                        {
                            // A stop requested between the status queries and the data read
                            // returns Stopped without reading.
                            if (this.CancelToken.IsCancellationRequested) return EBCDMeasState.Stopped;

                            // Its return value is ignored; success is judged afterwards from
                            // this.ErrorCode and the protocol's ErrorCode.
                            this.ReadNewMeasValues();

                            stpDuration.Stop();

                            if (this.ErrorCode != EBCCCommunicationErrors.None)
                            {
                                // Timeout and value-conversion errors still return Error but raise
                                // no event.
                                if (this.ErrorCode != EBCCCommunicationErrors.TimeoutError
                                    && this.ErrorCode != EBCCCommunicationErrors.ValueConversionError) FireErrorEvent(this.ErrorCode);
                                return EBCDMeasState.Error;
                            }

                            if (Protocol.ErrorCode != EBCCCommunicationErrors.None)
                            {
                                FireErrorEvent(Protocol.ErrorCode);
                                return EBCDMeasState.Error;
                            }                            

                            return EBCDMeasState.MeasresultComplete;
                        }
                        else
                        {
                            if (cGes >= 4) return EBCDMeasState.MeasresultNew;
                            return EBCDMeasState.NotStartedOrMeasuring;
                        }
                    }
                }
                else
                {
                    if (MSTA == "1") return EBCDMeasState.NotStartedOrMeasuring;
                    return EBCDMeasState.Error;
                }
                // Reached when MALL? failed with OperationInProgressError or its fields could not
                // be parsed.
                return EBCDMeasState.NotStartedOrMeasuring;
            }
            catch
            {
                // Any exception becomes Error, and the finally block below still runs.
                return EBCDMeasState.Error;
            }
            finally
            {
                // Runs on every exit. In ready mode the REDY! outcome replaces
                // CycleCounterChanged, so a counter is only recorded once acknowledged; without
                // ready mode it is recorded whenever the merge branch was entered.
                if (oldCurveCounter != curveCounter)
                {
                    if (_ReadyModeOn)
                    {
                        CycleCounterChanged = this.Protocol.SendCommand("REDY!");
                        if (this.Protocol.ErrorCode != EBCCCommunicationErrors.None)
                        {
                            //1 Versuch wurde bereits unternommen
                            FireErrorEvent(this.Protocol.ErrorCode);
                        }
                    }

                    if (CycleCounterChanged)
                    {
                        // Negative counters are not stored, so a failed parse keeps the previous
                        // oldCurveCounter.
                        if (curveCounter >= 0) oldCurveCounter = curveCounter;
                        lastMeasProgram = ThisMeasProgram;
                    }
                }
            }
        }

        #region measdata polling

        protected void TriggerPolling(ForceReadout forceReadout)
        {
            // Either token being cancelled ends the loop, checked both before and after each poll.
            while (!this.CancelToken.IsCancellationRequested && !CancelTokenSource.IsCancellationRequested)
            {
                ReadOutMeasdata(forceReadout);
                FireTriggerEvent();

                if (this.CancelToken.IsCancellationRequested
                    || CancelTokenSource.IsCancellationRequested)
                {
                    break;
                }
                // ReadOutMeasdata's state is discarded here; FireTriggerEvent is raised after
                // every poll in addition to the one raised at its start.
                System.Threading.Thread.Sleep(TriggerPause);
            }

            // Ready mode is switched off on the device once polling ends, and the flag is cleared
            // even when that command fails.
            if (_ReadyModeOn)
            {
                Protocol.SendCommand("RDYM! 0");
                if (Protocol.ErrorCode != EBCCCommunicationErrors.None)
                {
                    //1 Versuch wurde bereits unternommen
                    FireErrorEvent(Protocol.ErrorCode);
                }
                _ReadyModeOn = false;
            }
        }
        #endregion

        /// <summary>
        /// MallData must hold a MALL? reply of at least six fields. An unparsable field leaves M or
        /// K at 0, since TryParse sets the out value to 0 on failure, and InvariantInfo expects a
        /// dot as decimal separator.
        /// </summary>
        protected virtual bool ReadKurvX(IBCCCommunicationProtocol protocol, out List<float> listValues)
        {
            float M, K;
            var resultM = float.TryParse(MallData[2], System.Globalization.NumberStyles.Float, NumberFormatInfo.InvariantInfo, out M);
            var resultK = float.TryParse(MallData[4], System.Globalization.NumberStyles.Float, NumberFormatInfo.InvariantInfo, out K);
            return this.ReadKurvData(protocol, out listValues, "KURX? 3", M, K);
        }

        /// <summary>
        /// Same as ReadKurvX, but with MALL? fields 3 and 5 and the KURY? 3 command.
        /// </summary>
        protected virtual bool ReadKurY1(IBCCCommunicationProtocol protocol, out List<float> listValues)
        {
            float M, K;

            var resultM = float.TryParse(MallData[3], System.Globalization.NumberStyles.Float, NumberFormatInfo.InvariantInfo, out M);
            var resultK = float.TryParse(MallData[5], System.Globalization.NumberStyles.Float, NumberFormatInfo.InvariantInfo, out K);
            return this.ReadKurvData(protocol, out listValues, "KURY? 3", M, K);
        }

        protected virtual bool WriteReferenceCurve
            (IBCCCommunicationProtocol protocol,
            int programmNumber, bool showReferencCurve,
            List<PointF> refencePointsY1, List<PointF> refencePointsY2)
        {
            if (protocol == null) throw new NullReferenceException("IBCCCommunicationProtocol");

            if (refencePointsY1 == null) throw new NullReferenceException("refencePointsY1");
            if (refencePointsY2 == null) throw new NullReferenceException("refencePointsY2");

            // Limits are checked before any conversion or device traffic, so an oversized list
            // sends nothing.
            if (refencePointsY1.Count > 160) throw new NotSupportedException("refencePointsY1.Count>160");
            if (refencePointsY2.Count > 160) throw new NotSupportedException("refencePointsY2.Count>160");

            string command;
            bool result;

            //Maximale Anzahl Strings: 160 Punkte 
            //Maximale Zeichenanzahl: 160 * (6 Zeichen für den X-Wert in mm + 1 Zeichen Trennzeichen (,) + 5 Zeichen für den X-Wert in N + 1 Zeichen Trennzeichen (,)) = 3.520 Zeichen 
            //Maximale Byteanzahl: 3.520 Byte 

            List<List<byte>> dataToSend, dataConv1;
            // Each point list is turned into two chunked byte lists: the first is sent with an RFX
            // command and the second with the matching RFY command.
            FloatConverter.ConvertPointsToDeviceByteList(refencePointsY1, out dataToSend, out dataConv1);

            List<List<byte>> dataToSend2, dataConv2;
            FloatConverter.ConvertPointsToDeviceByteList(refencePointsY2, out dataToSend2, out dataConv2);

            //Starte Kommunikation
            EBCCCommunicationErrors error = protocol.StartCommunication();
            if (error != EBCCCommunicationErrors.None)
            {
                FireErrorEvent(error);
                return false;
            }

            //Anzahl Punkte festlegen 
            command = string.Format("RFAW! {0},{1},{2},{3}", programmNumber, showReferencCurve ? "1" : "0", refencePointsY1.Count, refencePointsY2.Count);
            // RFAW! announces program, display flag and both point counts before any point data;
            // example: program 3, shown, 10 and 12 points gives RFAW! 3,1,10,12.
            result = protocol.SendCommand(command);
            if (!result)
            {
                FireErrorEvent(protocol.ErrorCode);
                return false;
            }

            // X1, Y1, X2 and Y2 are sent in this order; the first failure raises an error and
            // returns false, and the later blocks are not sent.
            result = this.ExecuteSendDataCommand(protocol, string.Format("RFX1! {0}", programmNumber), dataToSend);
            if (!result)
            {
                FireErrorEvent(protocol.ErrorCode);
                return false;
            }

            result = this.ExecuteSendDataCommand(protocol, string.Format("RFY1! {0}", programmNumber), dataConv1);
            if (!result)
            {
                FireErrorEvent(protocol.ErrorCode);
                return false;
            }

            result = this.ExecuteSendDataCommand(protocol, string.Format("RFX2! {0}", programmNumber), dataToSend2);
            if (!result)
            {
                FireErrorEvent(protocol.ErrorCode);
                return false;
            }

            result = this.ExecuteSendDataCommand(protocol, string.Format("RFY2! {0}", programmNumber), dataConv2);
            if (!result)
            {
                FireErrorEvent(protocol.ErrorCode);
                return false;
            }

            return true;
        }

        protected virtual bool ReadReferenceCurve
            (IBCCCommunicationProtocol protocol,
            int programmNumber, out bool showReferencCurve, out List<PointF> refencePointsY1, out List<PointF> refencePointsY2)
        {
            if (protocol == null) throw new NullReferenceException("IBCCCommunicationProtocol");

            showReferencCurve = false;
            // Stay null and false unless all five reads succeed. showReferencCurve is the first
            // field of the RFAW? reply (1 = shown).
            refencePointsY1 = null;
            refencePointsY2 = null;

            string AnzahlPunkteY1_Y2;
            string Y1X, Y1Y, Y2X, Y2Y;
            bool result;

            //Starte Kommunikation
            EBCCCommunicationErrors error = protocol.StartCommunication();
            if (error != EBCCCommunicationErrors.None)
            {
                FireErrorEvent(error);
                return false;
            }

            // Replies are read in the order WriteReferenceCurve writes them, and a failure stops
            // the sequence.
            result = this.ExecuteReadCommand(protocol, string.Format("RFAW? {0}", programmNumber), out AnzahlPunkteY1_Y2);
            if (!result)
            {
                FireErrorEvent(protocol.ErrorCode);
                return false;
            }

            result = this.ExecuteReadCommand(protocol, string.Format("RFX1? {0}", programmNumber), out Y1X);
            if (!result)
            {
                FireErrorEvent(protocol.ErrorCode);
                return false;
            }

            result = this.ExecuteReadCommand(protocol, string.Format("RFY1? {0}", programmNumber), out Y1Y);
            if (!result)
            {
                FireErrorEvent(protocol.ErrorCode);
                return false;
            }

            result = this.ExecuteReadCommand(protocol, string.Format("RFX2? {0}", programmNumber), out Y2X);
            if (!result)
            {
                FireErrorEvent(protocol.ErrorCode);
                return false;
            }

            result = this.ExecuteReadCommand(protocol, string.Format("RFY2? {0}", programmNumber), out Y2Y);
            if (!result)
            {
                FireErrorEvent(protocol.ErrorCode);
                return false;
            }

            // Only the flag field of the RFAW? reply is used here; each point list is built from
            // its paired X and Y replies.
            showReferencCurve = AnzahlPunkteY1_Y2.Split(',')[0] == "1";
            refencePointsY1 = FloatConverter.ConvertDeviceStringsToPoints(Y1X, Y1Y);
            refencePointsY2 = FloatConverter.ConvertDeviceStringsToPoints(Y2X, Y2Y);
            return true;
        }

        private bool ReadKurvData(IBCCCommunicationProtocol protocol, out List<float> listValues, string command, float m, float k)
        {
            // listValues stays null when the read fails.
            listValues = null;
            string payLoad;

            bool read = ExecuteReadCommand(protocol, command, out payLoad);
            if (!read)
            {
                FireErrorEvent(protocol.ErrorCode);
                return false;
            }

            // The compressed hex reply is expanded into float values using the m and k taken from
            // MallData.
            listValues = DC9310EnvelopeConverter.ComprHexBufIntoKmSngArray(payLoad, m, k, false);

            return read;
        }

        public bool ExecuteSendDataCommand(IBCCCommunicationProtocol protocol, string command, List<List<byte>> dataToSend)
        {
            // Raises no error event itself; each caller here raises one from protocol.ErrorCode on
            // failure.
            return protocol.SendData(command, dataToSend);
        }

        #region DC9310 commands


        public bool ExecuteReadCommand(IBCCCommunicationProtocol protocol, string command, out string payLoad)
        {
            // payLoad is an empty string, not null, when sending fails, and the error event is
            // raised here.
            payLoad = string.Empty;

            bool sent = protocol.SendCommand(command);
            if (!sent)
            {
                FireErrorEvent(protocol.ErrorCode);
                return false;
            }

            payLoad = protocol.Payload;
            return sent;
        }

        #endregion

        #endregion
    }
}
