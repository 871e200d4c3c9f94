/*
 * Provides the shared DC2511 protocol steps for the measurement modes. It reads curves, meas-log
 * data and reference curves, and writes reference curves. Each device exchange is a command string
 * sent through an IBCCCommunicationProtocol: read commands end in "?" and return a text payload,
 * which FloatConverter turns into floats or points. TriggerPolling drives a derived mode: it loops
 * until either cancellation token is set, then optionally switches ready mode off on the device.
 * Failures are reported through FireErrorEvent and a false or ErrorAbort result. Only the error
 * codes are left for the caller to inspect.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using MeldaTra.Communication.Contracts;
using MeldaTra.Communication.Enums;
using MeldaTra.DeviceManager.Contracts;
using MeldaTra.DeviceManager.Contracts.Enums;
using GALSAZA.Device.DC2511.Converter;
using GALSAZA.Device.DC2511.Communication;

namespace GALSAZA.Device.DC2511.Meas
{
    public abstract class DC2511MeasureModeBase : CBCDMeasTaskBase
    {
        /// <summary>
        /// CreationTime starts as the object's creation time and is reset by each
        /// ReadOutBaseMeasdata call.
        /// </summary>
        private DateTime dtCreationTime = DateTime.Now;
        private Stopwatch stpDuration = new Stopwatch();
        protected bool _ReadyModeOn;
        public int CurrentDatasetNo;
        /// <summary>
        /// -1 means no program number: ReadKurvData then sends the bare command, for example
        /// "KURX?" rather than "KURX? 3".
        /// </summary>
        public int CurrentProgramNo = -1;
        public int oldCurveCounter = -1;
        public int ThisMeasProgram = -1;

        protected DC2511FloatValueConverter FloatConverter;

        public DateTime CreationTime
        {
            get { return dtCreationTime; }
        }

        public long MeasdataDuration
        {
            get { return stpDuration.ElapsedMilliseconds; }
        }

        /// <summary>
        /// None and LastCurve are aliases, so None == IfNew (0) and LastCurve == IfAvailable (1),
        /// and a switch cannot tell them apart.
        /// </summary>
        public enum ForceReadout
        {
            IfNew,
            IfAvailable,
            WhileMeasdatalogger,
            None = IfNew,
            LastCurve = IfAvailable
        }

        /// <summary>
        /// On a failed read, the protocol's error code is checked before the task's own. If both
        /// are None, the result is Indeterminate, the same as on success.
        /// </summary>
        public EBCDMeasState ReadOutBaseMeasdata(DC2511MeasParameter measParam)
        {
            dtCreationTime = DateTime.Now;

            // Uses a fresh tool initialised from AppContext, not the resolved service, and passes
            // Device.VersionAsInt as the firmware version.
            var readWriteTool = new DC2511ReadWriteMeasParameter();
            readWriteTool.Initialize(AppContext);
            var result = readWriteTool.ReadMeasParameterFromDevice(Protocol, measParam, Device.VersionAsInt);

            stpDuration.Stop();

            if (!result)
            {
                if (Protocol.ErrorCode != EBCCCommunicationErrors.None)
                {
                    FireErrorEvent(Protocol.ErrorCode);
                    return EBCDMeasState.ErrorAbort;
                }
                if (ErrorCode != EBCCCommunicationErrors.None)
                {
                    FireErrorEvent(ErrorCode);
                    return EBCDMeasState.ErrorAbort;
                }
            }

            return EBCDMeasState.Indeterminate;
        }

        public EBCDMeasState ReadOutMeasdata(ForceReadout forceReadout)
        {
            return EBCDMeasState.ErrorAbort;
        }

        /// <summary>
        /// Runs on the background task started by Start. Each pass reads, raises the trigger event,
        /// then sleeps TriggerPause milliseconds.
        /// </summary>
        protected void TriggerPolling(ForceReadout forceReadout)
        {
            while ((!CancelToken.IsCancellationRequested) && (!CancelTokenSource.IsCancellationRequested))
            {
                ReadOutMeasdata(forceReadout);
                FireTriggerEvent();

                // Checked again after the read so that a cancellation during the pass ends the
                // loop without one more sleep.
                if (CancelToken.IsCancellationRequested | CancelTokenSource.IsCancellationRequested)
                {
                    break;
                }

                System.Threading.Thread.Sleep(TriggerPause);
            }

            // Runs once after the loop ends. A send error is only reported through the event,
            // since the method returns nothing.
            if (_ReadyModeOn)
            {
                Protocol.SendCommand("RDYM! 0");
                if (Protocol.ErrorCode != EBCCCommunicationErrors.None)
                {
                    FireErrorEvent(Protocol.ErrorCode);
                }
            }
        }


        protected virtual bool ReadKurvX(IBCCCommunicationProtocol protocol, out List<float> listValues)
        {
            return ReadKurvData(protocol, out listValues, "KURX", CurrentProgramNo);
        }

        protected virtual bool ReadKurY1(IBCCCommunicationProtocol protocol, out List<float> listValues)
        {
            return ReadKurvData(protocol, out listValues, "KURY", CurrentProgramNo);
        }

        /// <summary>
        /// reads out the measlog x Values from the device
        /// </summary>
        protected virtual bool ReadMeaslogX(IBCCCommunicationProtocol protocol, out List<float> listValues)
        {
            // Meas-log datasets are addressed one-based: CurrentDatasetNo 0 sends "DXKO? 1".
            return ReadKurvData(protocol, out listValues, "DXKO",  CurrentDatasetNo + 1);
        }

        /// <summary>
        /// reads out the Measlog Y1 Values from the device
        /// </summary>
        protected virtual bool ReadMeaslogY1(IBCCCommunicationProtocol protocol, out List<float> listValues)
        {
            return ReadKurvData(protocol, out listValues, "DY1K", CurrentDatasetNo + 1);
        }

        /// <summary>
        /// reads out the Measlog Y2 Values from the device
        /// </summary>
        protected virtual bool ReadMeaslogY2(IBCCCommunicationProtocol protocol, out List<float> listValues)
        {
            return ReadKurvData(protocol, out listValues, "DY2K", CurrentDatasetNo + 1);
        }

        // RFAW? PNR (PNr 1...65535, Reference on/off x1, y1, x2, y2)
        // RFx1! PNR,Set of 20 Points[(x1,x2),(x2,y2)...]

        protected virtual bool WriteReferenceCurve(IBCCCommunicationProtocol protocol, int programmNumber, bool showReferencCurve, List<PointF> refencePointsY1, List<PointF> refencePointsY2)
        {
            if (protocol == null)
            {
                throw new NullReferenceException("IBCCCommunicationProtocol");
            }
            if (refencePointsY1 == null)
            {
                throw new NullReferenceException("refencePointsY1");
            }
            if (refencePointsY2 == null)
            {
                throw new NullReferenceException("refencePointsY2");
            }
            if (refencePointsY1.Count > 160)
            {
                throw new NotSupportedException("refencePointsY1.Count>160");
            }
            if (refencePointsY2.Count > 160)
            {
                throw new NotSupportedException("refencePointsY2.Count>160");
            }

            // convert points to bytelists list<(cmd txt)byte(x nr)byte(y point)>
            List<List<byte>> bytesX1, bytesY1;
            FloatConverter.ConvertPointsToDeviceByteList(refencePointsY1, out bytesX1, out bytesY1);

            List<List<byte>> bytesX2, bytesY2;
            FloatConverter.ConvertPointsToDeviceByteList(refencePointsY2, out bytesX2, out bytesY2);

            EBCCCommunicationErrors errorCode;

            // Kommunikationsmodul starten
            errorCode = protocol.StartCommunication();
            if (errorCode != EBCCCommunicationErrors.None)
            {
                FireErrorEvent(errorCode);
                return false;
            }

            // send settings
            string strCommand = string.Format("RFAW! {0},{1},{2},{3}", programmNumber, showReferencCurve ? "1" : "0", refencePointsY1.Count, refencePointsY2.Count);
            if (!protocol.SendCommand(strCommand))
            {
                FireErrorEvent(protocol.ErrorCode);
                return false;
            }

            // send values -> curve x1,y1
            if (!ExecuteSendDataCommand(protocol, string.Format("RFX1! {0}", programmNumber), bytesX1))
            {
                FireErrorEvent(protocol.ErrorCode);
                return false;
            }
            if (!ExecuteSendDataCommand(protocol, string.Format("RFY1! {0}", programmNumber), bytesY1))
            {
                FireErrorEvent(protocol.ErrorCode);
                return false;
            }

            // send values -> curve x2,y2
            if (!ExecuteSendDataCommand(protocol, string.Format("RFX2! {0}", programmNumber), bytesX2))
            {
                FireErrorEvent(protocol.ErrorCode);
                return false;
            }
            if (!ExecuteSendDataCommand(protocol, string.Format("RFY2! {0}", programmNumber), bytesY2))
            {
                FireErrorEvent(protocol.ErrorCode);
                return false;
            }

            return true;
        }

        // RFAW? PNR (PNr 1...65535, Reference on/off x1, y1, x2, y2)
        // RFx1? PNR 
        protected virtual bool ReadReferenceCurve(IBCCCommunicationProtocol protocol, int programmNumber, out bool showReferencCurve, out List<PointF> refencePointsY1, out List<PointF> refencePointsY2)
        {
            if (protocol == null)
            {
                throw new NullReferenceException("IBCCCommunicationProtocol");
            }

            // The outputs are preset so that every false return leaves the display flag false and
            // both point lists null.
            showReferencCurve = false;
            refencePointsY1 = null;
            refencePointsY2 = null;
            EBCCCommunicationErrors errorCode;

            // Kommunikationsmodul starten
            errorCode = protocol.StartCommunication();
            if (errorCode != EBCCCommunicationErrors.None)
            {
                FireErrorEvent(errorCode);
                return false;
            }

            // send settings
            string payLoadSettings;
            // The settings payload starts with the display flag (1 = shown).
            if (!ExecuteReadCommand(protocol, $"RFAW? {programmNumber}", out payLoadSettings))
            {
                FireErrorEvent(protocol.ErrorCode);
                return false;
            }

            string payLoadX1;
            // All five payloads are fetched before any is parsed, so a read failure part-way
            // leaves the outputs at their preset values.
            if (!ExecuteReadCommand(protocol, $"RFX1? {programmNumber}", out payLoadX1))
            {
                FireErrorEvent(protocol.ErrorCode);
                return false;
            }

            string payLoadY1;
            if (!ExecuteReadCommand(protocol, $"RFY1? {programmNumber}", out payLoadY1))
            {
                FireErrorEvent(protocol.ErrorCode);
                return false;
            }

            string payLoadX2;
            if (!ExecuteReadCommand(protocol, $"RFX2? {programmNumber}", out payLoadX2))
            {
                FireErrorEvent(protocol.ErrorCode);
                return false;
            }

            string payLoadY2;
            if (!ExecuteReadCommand(protocol, $"RFY2? {programmNumber}", out payLoadY2))
            {
                FireErrorEvent(protocol.ErrorCode);
                return false;
            }

            showReferencCurve = payLoadSettings.Split(',')[0] == "1";
            // Each point list pairs the X payload with its matching Y payload, reference 1 with
            // X1/Y1 and reference 2 with X2/Y2.
            refencePointsY1 = FloatConverter.ConvertDeviceStringsToPoints(payLoadX1, payLoadY1);
            refencePointsY2 = FloatConverter.ConvertDeviceStringsToPoints(payLoadX2, payLoadY2);

            return true;
        }


        /// <summary>
        /// Builds "&lt;command&gt;?" or "&lt;command&gt;? &lt;progNum&gt;", reads the payload and
        /// parses it into floats. A null parse result is returned with true.
        /// </summary>
        private bool ReadKurvData(IBCCCommunicationProtocol protocol, out List<float> listValues, string command, int progNum)
        {
            listValues = null;
            string payLoad;

            var tmpCommand = progNum == -1 ? $"{command}?" : $"{command}? {progNum}";
            var readResult = ExecuteReadCommand(protocol, tmpCommand, out payLoad);

            if (!readResult)
            {
                FireErrorEvent(protocol.ErrorCode);
                return false;
            }

            listValues = FloatConverter.ConvertDeviceStringToFloats(payLoad);

            // Dummywerte müssen weggefiltert werden
            if ((listValues != null) && (listValues.Contains(float.NaN)))
            {
                listValues = null;
                protocol.ErrorCode = EBCCCommunicationErrors.InvalidParameter;
                ErrorCode = EBCCCommunicationErrors.InvalidParameter;
                FireErrorEvent(protocol.ErrorCode);
                return false;
            }

            return readResult;
        }

        public bool ExecuteSendDataCommand(IBCCCommunicationProtocol protocol, string command, List<List<byte>> dataToSend)
        {
            // The byte lists go to the protocol as given; the protocol's SendData result is passed
            // through.
            var result = protocol.SendData(command, dataToSend);
            return result;
        }

        public bool ExecuteReadCommand(IBCCCommunicationProtocol protocol, string command, out string payLoad)
        {
            // Callers always get a non-null payload: empty on failure, otherwise the protocol's
            // Payload after the command.
            payLoad = string.Empty;

            if (!protocol.SendCommand(command))
            {
                FireErrorEvent(protocol.ErrorCode);
                return false;
            }
            payLoad = protocol.Payload;

            return true;
        }


        /// <summary>
        /// Each concrete mode reads its own result set from the device, returning false on failure.
        /// </summary>
        protected abstract bool ReadNewMeasValues();
    }
}
