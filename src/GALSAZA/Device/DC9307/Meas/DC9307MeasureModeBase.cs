/*
 * Base for DC9307 measurement modes: it polls the device for finished measurements and leaves
 * curve reading to the derived ReadNewMeasValues. TriggerPolling calls ReadOutMeasdata in a loop.
 * Each pass asks MEVE? for the newest pending program slot and MSTA? for that program's state and
 * counter, then decides from the ForceReadout mode and the previous counter whether to read; its
 * finally block releases the slot with MEVE!. All curve readers go through ReadKurvData, which
 * formats the query, converts the payload to floats and rejects NaN. Failures are reported through
 * FireErrorEvent and ErrorCode.
 */
namespace GALSAZA.Device.DC9307.Meas
{
    #region -- using -------------------------------------------------------------------------------

    using GALSAZA.Device.DC9307.Communication;
    using GALSAZA.Device.DC9307.Parameter;
    using MeldaTra.Communication.Contracts;
    using MeldaTra.Communication.Enums;
    using MeldaTra.DeviceManager.Contracts;
    using MeldaTra.DeviceManager.Contracts.Enums;
    using GALSAZA.Device.DC9307.Converter;
    using GALSAZA.Device.DC9307.Parameter.DataTyps;
    using GALSAZA.Device.DC9307.Properties;
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Drawing;
    using System.Linq;
    using System.Threading;
    #endregion

    /// <summary>
    /// </summary>
    public abstract class DC9307MeasureModeBase : CBCDMeasTaskBase
    {
        #region -- Member -------------------------------------------------------------------------
        /// <summary>
        ///
        /// </summary>
        protected bool _ReadyModeOn = false;

        /// <summary>
        /// </summary>
        public int CurrentDatasetNo;

        /// <summary>
        ///
        /// </summary>
        public int CurrentProgramNo = -1;

        /// <summary>
        /// Reset at the start of every ReadOutMeasdata pass and exposed through CreationTime.
        /// </summary>
        private DateTime dtCreationTime = DateTime.Now;

        /// <summary>
        /// </summary>
        protected GALSAZA.Device.DC9307.Converter.DC9307FloatValueConverter FloatConverter;

        /// <summary>
        /// </summary>
        public int oldCurveCounter = -1;

        /// <summary>
        /// </summary>
        public int ThisMeasProgram = -1;

        private int _forcedReadoutCounter = -1;
        private int _forcedReadoutIndex = -1;
        private int _forcedReadoutProgram = -1;
        /// <summary>
        /// Replaced and started on every ReadOutMeasdata pass and stopped right after
        /// ReadNewMeasValues. On passes without a read it is not stopped, so MeasdataDuration keeps
        /// growing until the next pass replaces it.
        /// </summary>
        private Stopwatch stpDuration = new Stopwatch();

        #endregion -- Member -------------------------------------------------------------------------

        #region -- Properties ---------------------------------------------------------------------

        /// <summary>
        /// </summary>
        public DateTime CreationTime
        {
            get { return dtCreationTime; }
        }

        /// <summary>
        /// </summary>
        public long MeasdataDuration
        {
            get { return stpDuration.ElapsedMilliseconds; }
        }

        #endregion -- Properties ---------------------------------------------------------------------

        #region -- Create\Destroy -----------------------------------------------------------------

        /// <summary>
        /// </summary>
        protected DC9307MeasureModeBase()
            : base()
        { }

        #endregion -- Create\Destroy -----------------------------------------------------------------

        #region -- Functions -----------------------------------------------------------------------

        /// <summary>
        /// Finds the newest pending measurement slot. MEVE? must return at least 21 comma-separated
        /// fields, read as ten pairs in which fields 2k and 2k+1 give the program and counter of
        /// slot k. Scanning from slot 9 down, the first slot with a program below 255 and a counter
        /// above 0 wins. Index is returned one-based: pending slots 2 and 6 yield index 7 with slot
        /// 6's values. With nothing pending the results are program 255, counter 0 and index -1. A
        /// failed command, an unparsable pair or cancellation returns false.
        /// </summary>
        private bool GetNextReadoutProgram(IBCCCommunicationProtocol comProt, ref int program, ref int counter, ref int index)
        {
            program = 255;
            counter = 0;
            index = -1;

            int[][] meveFields = new int[10][];
            Boolean boolResult = false;

            boolResult = comProt.SendCommand("MEVE?");
            // Cancellation is checked before the send result, so a cancelled pass returns false
            // even when the command worked.
            if (CancelTokenSource.IsCancellationRequested)
                return false;

            if (!boolResult)
            {
                return false;
            }
            else
            {
                string[] arrResult = comProt.Payload.Split(Convert.ToChar("," ));

                if (arrResult.Length < 21)
                {
                    return false;
                }
                else
                {
                    meveFields = new int[10][];
                    for (int e1 = 9; e1 >= 0; e1--)
                    {
                        if (CancelTokenSource.IsCancellationRequested)
                            return false;
                        int tempInt2, tempInt1;
                        Boolean boolResult1 = int.TryParse(arrResult[e1 * 2], out tempInt1);
                        Boolean boolResult2 = int.TryParse(arrResult[e1 * 2 + 1], out tempInt2);
                        if (boolResult2 & boolResult1)
                        {
                            meveFields[e1] = new int[] { tempInt1, tempInt2 };
                            if (meveFields[e1][0] < 255 && meveFields[e1][1] > 0)
                            {
                                // Once a slot is chosen, any lower slot that also qualifies is
                                // left alone here; only the highest one is returned.
                                if (index >= 0 && meveFields[e1][1] > 0)
                                {
                                    // mehrere offene -> nicht definiert
                                }
                                else
                                {
                                    program = meveFields[e1][0];
                                    counter = meveFields[e1][1];
                                    index = e1 + 1;
                                }
                            }
                        }
                        else
                            return false;
                    }

                    // das neuste Programm ist bestimmt worden
                    // jetzt werden die weiteren Programme gleicher Nummer gesucht, da dies auch passieren kann. Soll dann wieder freigegeben werden.
                    if (index > 1)
                    {
                        // Starts two below index, which is the zero-based slot just before the
                        // chosen one, and runs down to slot 0 inclusive.
                        // With index 4 it checks slots 2, 1 and 0.
                        for (int i = index - 2; i >= 0; i--)
                        {
                            // Lower slots holding the same program are released with MEVE! and
                            // their one-based number and are marked free locally. A failed release
                            // leaves the entry unchanged and does not fail the call.
                            if (meveFields[i][0] == program)
                            {
                                boolResult = comProt.SendCommand(string.Format("MEVE! {0}", (i + 1)));
                                if (boolResult)
                                {
                                    meveFields[i][0] = 255;
                                    meveFields[i][1] = 0;
                                }
                            }
                        }
                    }
                }
            }

            return true;
        }

        /// <remarks>
        ///   <para>Possible Errors: MEVE | MSTA | + ReadNewMeasValues </para>
        /// </remarks>
        public EBCDMeasState ReadOutMeasdata(ForceReadout forceReadout)
        {
            #region -- Params - Default

            // One polling pass. It returns NoMeasValueAvailable when no slot is pending, when
            // MSTA? reports a program below 2, or when its fields do not parse.
            // NoNewValueAvailable means a program is ready but the counter rule says it was
            // already read. NewValueAvailable follows a read, and CancelationPending means
            // cancellation arrived just before a read. Error covers a failed command, a failed
            // read with an error code set, or any exception.
            int counter = 0;
            int program = 0;
            int index = -1;

            bool boolResult;
            bool freeProgram = false;
            #endregion

            try
            {
                dtCreationTime = DateTime.Now;
                this.FireTriggerEvent();

                // Starting time measure
                stpDuration = new Stopwatch();
                stpDuration.Start();

                // CurrentProgramNo is passed by reference and overwritten with the pending slot's
                // program, or 255 when nothing is pending; the curve readers then use it as their
                // program argument.
                boolResult = GetNextReadoutProgram(Protocol, ref CurrentProgramNo, ref counter, ref index);

                if (!boolResult)
                {
                    ErrorCode = Protocol.ErrorCode;
                    FireErrorEvent(ErrorCode);

                    return EBCDMeasState.Error;
                }

                if (index >= 0)
                {
                    // Set before any further command, so the finally block releases the slot even
                    // when MSTA?, the read or an exception ends the pass.
                    freeProgram = true;
                    string command = string.Format("MSTA? {0}", CurrentProgramNo == -1 ? "" : CurrentProgramNo.ToString());
                    boolResult = Protocol.SendCommand(command);
                    if (!boolResult)
                    {
                        ErrorCode = Protocol.ErrorCode;
                        FireErrorEvent(ErrorCode);

                        return EBCDMeasState.Error;
                    }

                    // MSTA? field 0 replaces the program and field 1 replaces the counter from
                    // MEVE?; a payload with fewer than two fields throws and ends in the catch
                    // with Error.
                    string[] arrResult = Protocol.Payload.Split(Convert.ToChar(","));

                    // Check result frmo MSTA
                    Boolean boolResult1 = int.TryParse(arrResult[0], out program);
                    Boolean boolResult2 = int.TryParse(arrResult[1], out counter);
                    if (boolResult1 & boolResult2)
                    {
                        // Fire such a new values event
                        if (forceReadout == ForceReadout.WhileMeasdatalogger ||
                            (forceReadout == ForceReadout.IfAvailable &&
                                program >= 2) ||
                            (program >= 2 && oldCurveCounter != -1 &&
                                oldCurveCounter != counter))
                        {
                            // Checked just before the read; the finally block still frees the
                            // slot.
                            if (CancelToken.IsCancellationRequested)
                                return EBCDMeasState.CancelationPending;
                            boolResult = ReadNewMeasValues();

                            // Measdata readout duration
                            stpDuration.Stop();

                            // A failed read becomes Error when the protocol or this task holds an
                            // error code; the protocol code is checked first.
                            if (!boolResult)
                            {
                                if (Protocol.ErrorCode != 0)
                                {
                                    FireErrorEvent(Protocol.ErrorCode);
                                    return EBCDMeasState.Error;
                                }
                                else if (ErrorCode != 0)
                                {
                                    FireErrorEvent(ErrorCode);

                                    return EBCDMeasState.Error;
                                }
                            }

                            return EBCDMeasState.NewValueAvailable;
                        }
                        else if (program >= 2)
                        {
                            return EBCDMeasState.NoNewValueAvailable;
                        }
                        // else Nothing new available
                    }
                }
                else
                {
                    return EBCDMeasState.NoMeasValueAvailable;
                }

                return EBCDMeasState.NoMeasValueAvailable;
            }
            catch
            {
                return EBCDMeasState.Error;
            }
            finally
            {
                // Runs on every exit once a slot was found. MEVE! with the one-based index
                // releases the slot, and with ready mode on, REDY! follows. oldCurveCounter takes
                // the last counter only when REDY! succeeded or ready mode is off, and the IfNew
                // rule compares against it at the next pass.
                if (freeProgram)
                {
                    string command = string.Format("MEVE! {0}", index);
                    boolResult = Protocol.SendCommand(command);
                    if (!boolResult)
                    {
                        if (Protocol.ErrorCode != 0)
                        {
                            FireErrorEvent(Protocol.ErrorCode);
                        }
                        if (ErrorCode != 0)
                        {
                            FireErrorEvent(ErrorCode);
                        }
                    }
                    // Ready mode with / without RDYM?
                    bool resultReady = true;
                    if (_ReadyModeOn)
                    {
                        resultReady = Protocol.SendCommand("REDY!");
                        if (Protocol.ErrorCode != 0)
                        {
                            FireErrorEvent(Protocol.ErrorCode);
                        }
                    }
                    if (resultReady)
                    {
                        oldCurveCounter = counter;
                    }
                }
            }
        }

        /// <summary>
        /// </summary>
        /// <remarks>Possible errors: nothing</remarks>
        protected void TriggerPolling(ForceReadout forceReadout)
        {
            // Runs until the task token or the token source is cancelled. Each round does one
            // ReadOutMeasdata pass and one trigger event, then pauses for TriggerPause; pass
            // results are not inspected here.
            while (!CancelToken.IsCancellationRequested
                && !CancelTokenSource.IsCancellationRequested)
            {
                this.ReadOutMeasdata(forceReadout);
                FireTriggerEvent();

                // This second check skips the pause when cancellation arrived during the pass.
                if (CancelToken.IsCancellationRequested
                    || CancelTokenSource.IsCancellationRequested)
                {
                    break;
                }

                Thread.Sleep(TriggerPause);
            }

            // With ready mode on, leaving the loop sends RDYM! 0 and PCLO! 0; an error on one is
            // reported but does not stop the other.
            if (_ReadyModeOn)
            {
                Protocol.SendCommand("RDYM! 0");
                if (Protocol.ErrorCode != 0)
                {
                    FireErrorEvent(Protocol.ErrorCode);
                }

                Protocol.SendCommand("PCLO! 0");
                if (Protocol.ErrorCode != 0)
                {
                    FireErrorEvent(Protocol.ErrorCode);
                }
            }
        }

        /// <summary>
        /// </summary>
        /// <param name="protocol"></param>
        /// <param name="listValues"></param>
        /// <returns></returns>
        /// <remarks>
        ///   <para>Possible Errors: KURX! | CPU_INCON</para>
        /// </remarks>
        protected virtual bool ReadKurvX(IBCCCommunicationProtocol protocol, out List<float> listValues)
        {
            // ReadKurvData omits the program argument when CurrentProgramNo is -1 and sends KURX?
            // alone; otherwise it sends, for example, KURX? 3.
            return ReadKurvData(protocol, out listValues, "KURX", CurrentProgramNo);
        }

        /// <summary>
        /// </summary>
        /// <param name="protocol"></param>
        /// <param name="listValues"></param>
        /// <returns></returns>
        /// <remarks>
        ///   <para>Possible Errors: KUY1! | CPU_INCON</para>
        /// </remarks>
        protected virtual bool ReadKurY1(IBCCCommunicationProtocol protocol, out List<float> listValues)
        {
            return ReadKurvData(protocol, out listValues, "KUY1", CurrentProgramNo);
        }

        /// <summary>
        /// </summary>
        /// <param name="protocol"></param>
        /// <param name="listValues"></param>
        /// <returns></returns>
        /// <remarks>
        ///   <para>Possible Errors: KUY2! | CPU_INCON</para>
        /// </remarks>
        protected virtual bool ReadKurY2(IBCCCommunicationProtocol protocol, out List<float> listValues)
        {
            // ReadNewMeasValues skips this read for one KANA_Y2 mode.
            return ReadKurvData(protocol, out listValues, "KUY2", CurrentProgramNo);
        }

        /// <summary>
        /// </summary>
        /// <param name="protocol"></param>
        /// <param name="listValues"></param>
        /// <returns></returns>
        /// <remarks>
        ///   <para>Possible Errors: DXKO! | CPU_INCON</para>
        /// </remarks>
        protected virtual bool ReadMeaslogX(IBCCCommunicationProtocol protocol, out List<float> listValues)
        {
            // The dataset number sent is one higher than CurrentDatasetNo, which holds the
            // zero-based logger slot: slot 0 sends DXKO? 1.
            return ReadKurvData(protocol, out listValues, "DXKO", CurrentDatasetNo + 1);
        }

        /// <summary>
        /// </summary>
        /// <param name="protocol"></param>
        /// <param name="listValues"></param>
        /// <returns></returns>
        /// <remarks>
        ///   <para>Possible Errors: DY1K! | CPU_INCON</para>
        /// </remarks>
        protected virtual bool ReadMeaslogY1(IBCCCommunicationProtocol protocol, out List<float> listValues)
        {
            return ReadKurvData(protocol, out listValues, "DY1K", CurrentDatasetNo + 1);
        }

        /// <summary>
        /// </summary>
        /// <param name="protocol"></param>
        /// <param name="listValues"></param>
        /// <returns></returns>
        /// <remarks>
        ///   <para>Possible Errors: DY2K! | CPU_INCON</para>
        /// </remarks>
        protected virtual bool ReadMeaslogY2(IBCCCommunicationProtocol protocol, out List<float> listValues)
        {
            // Uses the same dataset numbering as ReadMeaslogX.
            return ReadKurvData(protocol, out listValues, "DY2K", CurrentDatasetNo + 1);
        }

        /// <summary>
        /// </summary>
        /// <param name="protocol"></param>
        /// <param name="listValues"></param>
        /// <returns></returns>
        /// <remarks>
        ///   <para>Possible Errors: PRTX! | CPU_INCON</para>
        /// </remarks>
        protected virtual bool ReadKurvPretriggerX(IBCCCommunicationProtocol protocol, out List<float> listValues)
        {
            // Pretrigger series use the program number like the main curve reads;
            // ReadNewMeasValues calls them only outside logger mode.
            return ReadKurvData(protocol, out listValues, "PRTX", CurrentProgramNo);
        }

        /// <summary>
        /// </summary>
        /// <param name="protocol"></param>
        /// <param name="listValues"></param>
        /// <returns></returns>
        /// <remarks>
        ///   <para>Possible Errors: PRY1! | CPU_INCON</para>
        /// </remarks>
        protected virtual bool ReadKurvPretriggerY1(IBCCCommunicationProtocol protocol, out List<float> listValues)
        {
            return ReadKurvData(protocol, out listValues, "PRY1", CurrentProgramNo);
        }

        /// <summary>
        /// </summary>
        /// <param name="protocol"></param>
        /// <param name="listValues"></param>
        /// <returns></returns>
        /// <remarks>
        ///   <para>Possible Errors: PRY2! | CPU_INCON</para>
        /// </remarks>
        protected virtual bool ReadKurvPretriggerY2(IBCCCommunicationProtocol protocol, out List<float> listValues)
        {
            return ReadKurvData(protocol, out listValues, "PRY2", CurrentProgramNo);
        }

        /// <summary>
        /// Writes the Y1 and Y2 reference curves of one program. Both lists must be non-null and
        /// hold at most 160 points, otherwise an exception is thrown before anything is sent.
        /// FloatConverter splits each list into X and Y byte chunks. After StartCommunication,
        /// RFAW! sends the program, the visibility flag and both point counts, followed by RFX1!,
        /// RFY1!, RFX2! and RFY2!. The first failing step reports its error and returns false,
        /// leaving the later series unsent.
        /// </summary>
        protected virtual bool WriteReferenceCurve(IBCCCommunicationProtocol protocol, int programmNumber,
            bool showReferencCurve, List<PointF> refencePointsY1, List<PointF> refencePointsY2)
        {
            if (protocol == null)
                throw new NullReferenceException("IBCCCommunicationProtocol");
            if (refencePointsY1 == null)
                throw new NullReferenceException("refencePointsY1");
            if (refencePointsY2 == null)
                throw new NullReferenceException("refencePointsY2");
            if (refencePointsY1.Count > 160)
                throw new NotSupportedException("refencePointsY1.Count>160");
            if (refencePointsY2.Count > 160)
                throw new NotSupportedException("refencePointsY2.Count>160");

            string command;
            bool boolResult;

            List<List<byte>> dataYX;
            List<List<byte>> dataYY;
            FloatConverter.ConvertPointsToDeviceByteList(refencePointsY1, out dataYX, out dataYY);
            List<List<byte>> dataDY_X;
            List<List<byte>> dataDY_Y;
            FloatConverter.ConvertPointsToDeviceByteList(refencePointsY2, out dataDY_X, out dataDY_Y);

            // Acccess grant
            EBCCCommunicationErrors result = protocol.StartCommunication();
            if (result != EBCCCommunicationErrors.None)
            {
                FireErrorEvent(result);
                return false;
            }

            // Data length
            command = string.Format("RFAW! {0},{1},{2},{3}", programmNumber, showReferencCurve ? "1" : "0", refencePointsY1.Count, refencePointsY2.Count);
            boolResult = protocol.SendCommand(command);
            if (!boolResult)
            {
                FireErrorEvent(protocol.ErrorCode);
                return false;
            }

            // Y1 - X-Values
            boolResult = ExecuteSendDataCommand(protocol, string.Format("RFX1! {0}", programmNumber), dataYX);
            if (!boolResult)
            {
                FireErrorEvent(protocol.ErrorCode);
                return false;
            }

            // Y1 - Y-Values
            boolResult = ExecuteSendDataCommand(protocol, string.Format("RFY1! {0}", programmNumber), dataYY);
            if (!boolResult)
            {
                FireErrorEvent(protocol.ErrorCode);
                return false;
            }

            // Y2 - X-Values
            boolResult = ExecuteSendDataCommand(protocol, string.Format("RFX2! {0}", programmNumber), dataDY_X);
            if (!boolResult)
            {
                FireErrorEvent(protocol.ErrorCode);
                return false;
            }

            // Y2 - Y-Values
            boolResult = ExecuteSendDataCommand(protocol, string.Format("RFY2! {0}", programmNumber), dataDY_Y);
            if (!boolResult)
            {
                FireErrorEvent(protocol.ErrorCode);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Reads the two reference curves of one program. The out values stay false or null on any
        /// failure. showReferencCurve is the first field of the RFAW? payload (1 = shown).
        /// </summary>
        protected virtual bool ReadReferenceCurve(IBCCCommunicationProtocol protocol, int programmNumber,
            out bool showReferencCurve, out List<PointF> refencePointsY1, out List<PointF> refencePointsY2)
        {
            if (protocol == null)
                throw new NullReferenceException("IBCCCommunicationProtocol");

            showReferencCurve = false;
            refencePointsY1 = null;
            refencePointsY2 = null;

            string payloadRFAW;
            string payloadY1X;
            string payLoadY1Y;
            string payloadY2X;
            string payLoadY2Y;
            bool boolResult;

            // Acccess grant
            EBCCCommunicationErrors result = protocol.StartCommunication();
            if (result != EBCCCommunicationErrors.None)
            {
                FireErrorEvent(result);
                return false;
            }

            // Data length
            boolResult = ExecuteReadCommand(protocol, string.Format("RFAW? {0}", programmNumber), out payloadRFAW);
            if (!boolResult)
            {
                FireErrorEvent(protocol.ErrorCode);
                return false;
            }

            // GET - RFX1?
            boolResult = ExecuteReadCommand(protocol, string.Format("RFX1? {0}", programmNumber), out payloadY1X);
            if (!boolResult)
            {
                FireErrorEvent(protocol.ErrorCode);
                return false;
            }

            // GET - RFY1?
            boolResult = ExecuteReadCommand(protocol, string.Format("RFY1? {0}", programmNumber), out payLoadY1Y);
            if (!boolResult)
            {
                FireErrorEvent(protocol.ErrorCode);
                return false;
            }

            // GET - RFX2?
            boolResult = ExecuteReadCommand(protocol, string.Format("RFX2? {0}", programmNumber), out payloadY2X);
            if (!boolResult)
            {
                FireErrorEvent(protocol.ErrorCode);
                return false;
            }

            // GET - RFY2?
            boolResult = ExecuteReadCommand(protocol, string.Format("RFY2? {0}", programmNumber), out payLoadY2Y);
            if (!boolResult)
            {
                FireErrorEvent(protocol.ErrorCode);
                return false;
            }

            // Only the first RFAW? field is used; each point list is whatever FloatConverter
            // builds from its X and Y payload pair.
            showReferencCurve = payloadRFAW.Split(',')[0] == "1";
            refencePointsY1 = FloatConverter.ConvertDeviceStringsToPoints(payloadY1X, payLoadY1Y);
            refencePointsY2 = FloatConverter.ConvertDeviceStringsToPoints(payloadY2X, payLoadY2Y);
            return true;
        }

        #region Helper

        /// <summary>
        /// Shared by all curve readers. Sends command? alone when progNum is -1, otherwise command?
        /// followed by progNum, and converts the payload with FloatConverter. A NaN anywhere in the
        /// result discards the list and sets both the protocol and task error codes to
        /// CommunicationCrashed, so ReadOutMeasdata reports the failed read as Error.
        /// </summary>
        private bool ReadKurvData(IBCCCommunicationProtocol protocol, out List<float> listValues, string command, int progNum)
        {
            listValues = null;
            string payLoad;
            string parameter = progNum == -1 ? string.Format("{0}?", command) : string.Format("{0}? {1}", command, progNum);
            bool boolResult = ExecuteReadCommand(protocol, parameter, out payLoad);
            if (!boolResult)
            {
                FireErrorEvent(protocol.ErrorCode);
                return false;
            }

            listValues = FloatConverter.ConvertDeviceStringToFloats(payLoad);
            if (listValues != null)
            {
                if (listValues.Contains(float.NaN))
                {
                    listValues = null;
                    protocol.ErrorCode = EBCCCommunicationErrors.CommunicationCrashed;
                    ErrorCode = EBCCCommunicationErrors.CommunicationCrashed;
                    FireErrorEvent(protocol.ErrorCode);
                    return false;
                }
            }
            return boolResult;
        }

        #endregion Helper

        #region Commands

        /// <summary>
        /// Passes the command and byte chunks straight to the protocol; the caller reports any
        /// error.
        /// </summary>
        public bool ExecuteSendDataCommand(IBCCCommunicationProtocol protocol, string command, List<List<byte>> dataToSend)
        {
            return protocol.SendData(command, dataToSend);
        }

        /// <summary>
        /// Returns the protocol payload on success; on failure payLoad stays empty, the protocol
        /// error is reported and false is returned.
        /// </summary>
        public bool ExecuteReadCommand(IBCCCommunicationProtocol protocol, string command, out string payLoad)
        {
            payLoad = string.Empty;
            if (!protocol.SendCommand(command))
            {
                FireErrorEvent(protocol.ErrorCode);
                return false;
            }
            payLoad = protocol.Payload;
            return true;
        }

        #endregion Commands

        /// <summary>
        /// Derived modes read and store one curve here. ReadOutMeasdata turns a false result into
        /// Error only when Protocol.ErrorCode or ErrorCode is nonzero.
        /// </summary>
        protected abstract bool ReadNewMeasValues();

        #region Classes

        /// <summary>
        /// </summary>
        public enum ForceReadout
        {
            /// <summary>
            /// Reads only once the MSTA? counter differs from the counter stored at the previous
            /// pass.
            /// </summary>
            IfNew,
            /// <summary>
            /// Reads whenever MSTA? reports program 2 or higher, even if that curve was read
            /// before.
            /// </summary>
            IfAvailable,
            /// <summary>
            /// Reads unconditionally once a slot is pending; used for logger datasets.
            /// </summary>
            WhileMeasdatalogger
        }

        #endregion Classes

        #endregion -- Functions -----------------------------------------------------------------------
    }
}
