namespace GALSAZA.Device.DC9311.Meas
{
    #region -- using -------------------------------------------------------------------------------

    using System;
    using System.Collections.Generic;
    using System.Threading;
    using MeldaTra.Communication.Contracts;
    using MeldaTra.Communication.Enums;
    using MeldaTra.DeviceManager.Contracts;
    using MeldaTra.DeviceManager.Contracts.Enums;
    using GALSAZA.Device.DC9311.Converter;

    #endregion

    /// <summary>
    /// Basis der Messmodi des 9311: sucht mit MEVE? die offene Messung, prüft sie mit MSTA? und
    /// liest sie über ReadNewMeasValues aus; danach wird der Messblock mit MEVE! freigegeben und
    /// im Ready-Mode mit REDY! der Empfang wieder freigegeben.
    /// </summary>
    public abstract class DC9311MeasureModeBase : CBCDMeasTaskBase
    {
        #region -- Member -------------------------------------------------------------------------

        protected bool _ReadyModeOn = false;

        public int CurrentProgramNo = -1;

        protected DC9311FloatValueConverter FloatConverter;

        public int oldCurveCounter = -1;

        #endregion -- Member -------------------------------------------------------------------------

        #region -- Create\Destroy -----------------------------------------------------------------

        protected DC9311MeasureModeBase()
            : base()
        { }

        #endregion -- Create\Destroy -----------------------------------------------------------------

        #region -- Functions -----------------------------------------------------------------------

        /// <summary>
        /// Queries the event table with MEVE? (ten program,counter pairs) and picks the open entry.
        /// index stays -1 and program 255 when no entry is open. Older entries of the same program
        /// are released with MEVE!.
        /// </summary>
        private bool GetNextReadoutProgram(IBCCCommunicationProtocol comProt, ref int program, ref int counter, ref int index)
        {
            program = 255;
            counter = 0;
            index = -1;

            bool boolResult = comProt.SendCommand("MEVE?");
            if (CancelTokenSource.IsCancellationRequested)
                return false;
            if (!boolResult)
                return false;

            string[] arrResult = comProt.Payload.Split(',');
            if (arrResult.Length < 21)
                return false;

            int[][] meveFields = new int[10][];
            for (int e1 = 9; e1 >= 0; e1--)
            {
                if (CancelTokenSource.IsCancellationRequested)
                    return false;
                int tempInt1, tempInt2;
                bool boolResult1 = int.TryParse(arrResult[e1 * 2], out tempInt1);
                bool boolResult2 = int.TryParse(arrResult[e1 * 2 + 1], out tempInt2);
                if (!(boolResult1 & boolResult2))
                    return false;

                meveFields[e1] = new int[] { tempInt1, tempInt2 };
                if (meveFields[e1][0] < 255 && meveFields[e1][1] > 0 && index < 0)
                {
                    program = meveFields[e1][0];
                    counter = meveFields[e1][1];
                    index = e1 + 1;
                }
            }

            // Ältere Einträge desselben Programms wieder freigeben
            if (index > 1)
            {
                for (int i = index - 2; i >= 0; i--)
                {
                    if (meveFields[i][0] == program && comProt.SendCommand(string.Format("MEVE! {0}", (i + 1))))
                    {
                        meveFields[i][0] = 255;
                        meveFields[i][1] = 0;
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
            int counter = 0;
            int program = 0;
            int index = -1;
            bool boolResult;
            bool freeProgram = false;

            try
            {
                this.FireTriggerEvent();

                boolResult = GetNextReadoutProgram(Protocol, ref CurrentProgramNo, ref counter, ref index);
                if (!boolResult)
                {
                    ErrorCode = Protocol.ErrorCode;
                    FireErrorEvent(ErrorCode);
                    return EBCDMeasState.Error;
                }

                if (index < 0)
                    return EBCDMeasState.NoMeasValueAvailable;

                freeProgram = true;
                string command = string.Format("MSTA? {0}", CurrentProgramNo == -1 ? "" : CurrentProgramNo.ToString());
                boolResult = Protocol.SendCommand(command);
                if (!boolResult)
                {
                    ErrorCode = Protocol.ErrorCode;
                    FireErrorEvent(ErrorCode);
                    return EBCDMeasState.Error;
                }

                string[] arrResult = Protocol.Payload.Split(',');
                bool boolResult1 = int.TryParse(arrResult[0], out program);
                bool boolResult2 = int.TryParse(arrResult[1], out counter);
                if (boolResult1 & boolResult2)
                {
                    // ParsedData: a stored measurement is read at once; RowData: only a new one.
                    if ((forceReadout == ForceReadout.ParsedData && program >= 2) ||
                        (program >= 2 && oldCurveCounter != -1 && oldCurveCounter != counter))
                    {
                        if (CancelToken.IsCancellationRequested)
                            return EBCDMeasState.CancelationPending;
                        boolResult = ReadNewMeasValues();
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
                }

                return EBCDMeasState.NoMeasValueAvailable;
            }
            catch
            {
                return EBCDMeasState.Error;
            }
            finally
            {
                if (freeProgram)
                {
                    boolResult = Protocol.SendCommand(string.Format("MEVE! {0}", index));
                    if (!boolResult && Protocol.ErrorCode != 0)
                    {
                        FireErrorEvent(Protocol.ErrorCode);
                    }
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

        /// <remarks>Possible errors: nothing</remarks>
        protected void TriggerPolling(ForceReadout forceReadout)
        {
            while (!CancelToken.IsCancellationRequested
                && !CancelTokenSource.IsCancellationRequested)
            {
                this.ReadOutMeasdata(forceReadout);
                FireTriggerEvent();

                if (CancelToken.IsCancellationRequested
                    || CancelTokenSource.IsCancellationRequested)
                {
                    break;
                }

                Thread.Sleep(TriggerPause);
            }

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

        /// <remarks>
        ///   <para>Possible Errors: KURX? | CPU_INCON</para>
        /// </remarks>
        protected virtual bool ReadKurvX(IBCCCommunicationProtocol protocol, out List<float> listValues)
        {
            return ReadKurvData(protocol, out listValues, "KURX", CurrentProgramNo);
        }

        /// <remarks>
        ///   <para>Possible Errors: KUY1? | CPU_INCON</para>
        /// </remarks>
        protected virtual bool ReadKurY1(IBCCCommunicationProtocol protocol, out List<float> listValues)
        {
            return ReadKurvData(protocol, out listValues, "KUY1", CurrentProgramNo);
        }

        #region Helper

        /// <summary>
        /// Sends "CMD? n", or "CMD?" when progNum is -1, and converts the float list. A NaN is taken
        /// as a corrupted transfer.
        /// </summary>
        private bool ReadKurvData(IBCCCommunicationProtocol protocol, out List<float> listValues, string command, int progNum)
        {
            listValues = null;
            string payLoad;
            string parameter = progNum == -1 ? string.Format("{0}?", command) : string.Format("{0}? {1}", command, progNum);
            bool boolResult = ExecuteReadCommand(protocol, parameter, out payLoad);
            if (!boolResult)
                return false;

            listValues = FloatConverter.ConvertDeviceStringToFloats(payLoad);
            if (listValues != null && listValues.Contains(float.NaN))
            {
                listValues = null;
                protocol.ErrorCode = EBCCCommunicationErrors.CommunicationCrashed;
                ErrorCode = EBCCCommunicationErrors.CommunicationCrashed;
                FireErrorEvent(protocol.ErrorCode);
                return false;
            }
            return true;
        }

        #endregion Helper

        #region Commands

        public bool ExecuteReadCommand(IBCCCommunicationProtocol protocol, string command, out string payLoad)
        {
            payLoad = string.Empty;
            bool boolResult = protocol.SendCommand(command);
            if (!boolResult)
            {
                FireErrorEvent(protocol.ErrorCode);
                return false;
            }
            payLoad = protocol.Payload;
            return true;
        }

        #endregion Commands

        protected abstract bool ReadNewMeasValues();

        #region Classes

        /// <summary>
        /// RowData: only a measurement that is new since the start is read (the device data was
        /// deleted); ParsedData: a measurement already stored in the device is read as well.
        /// </summary>
        public enum ForceReadout
        {
            RowData,
            ParsedData
        }

        #endregion Classes

        #endregion -- Functions -----------------------------------------------------------------------
    }
}
