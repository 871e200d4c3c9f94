/*
 * Reads a device's measurement parameters, results, production parameters, curves and data-logger
 * entries over a text command protocol and writes them into DC9307MeasParameter objects through
 * reflection. The entry methods open a progress dialog, start a worker task and then turn the
 * dialog state and the worker's result into a return value. Each worker takes a property list from
 * the reflection provider, filtered by IsMeasResult and acquisition depth. It formats each
 * property's command with "?" and a program or channel number, sends it, and parses the payload
 * into the property. Protocol, CancelToken, progress and ErrorCounter are shared through the base
 * class, and InitializeInternal must run before any read.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MeldaTra.Communication.Contracts;
using MeldaTra.Communication.Enums;
using MeldaTra.DeviceManager.Contracts;
using MeldaTra.DeviceManager.Contracts.Enums;
using MeldaTra.Factory.Contracts;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Parameters.Data;
using MeldaTra.Parameters.Enums;
using MeldaTra.Reflection.Attribute.Propertys;
using MeldaTra.Reflection.Contracts;
using MeldaTra.RulesEngine.Contracts;
using GALSAZA.Device.DC9307.Converter;
using GALSAZA.Device.DC9307.Meas;
using GALSAZA.Device.DC9307.Parameter.DataTyps;
using MeldaTra.Utilities.Tasks;
using System.Diagnostics;
using GALSAZA.Device.DC9307.Converter.Parser;

namespace GALSAZA.Device.DC9307.Communication
{
    /// <summary>
    /// Every read stores its protocol and token in shared base-class state that the workers then
    /// use, so a second read started on the same instance replaces them for both.
    /// </summary>
    public class DC9307ReadWriteMeasParameter : DC9307ReadWriterBase
    {
        /// <summary>
        /// Turns a device payload string into a value of a property's type for
        /// SetReadValueToProperty; a false parse makes that property's read count as failed.
        /// </summary>
        private readonly DeviceTypeParser _parserTool = new DeviceTypeParser();
        #region fields

        /// <summary>
        /// Splits curve payloads into float lists, both in ReadKurvData and for the
        /// DIXK/DIYK/DAXK/DAYK properties read during the production read.
        /// </summary>
        protected DC9307FloatValueConverter FloatConverter;

        /// <summary>
        /// Properties read by ReadMeasParameterFromDevice; built from the first call's firmware
        /// version and acquisition depth, then reused unchanged by every later call.
        /// </summary>
        private List<IBCRPropertyInfoEx> _lstProbertyInfoExMeasParameter;
        /// <summary>
        /// Result properties read by ReadMeasResultsParameterFromDevice, cached under the same
        /// first-call rule as the parameter list.
        /// </summary>
        private List<IBCRPropertyInfoEx> _lstProbertyInfoExMeasResult;
        /// <summary>
        /// Worker task of the most recent read; the entry methods read its Result, which waits
        /// until the worker has returned.
        /// </summary>
        private Task<bool> _readWriteTask;
        /// <summary>
        /// Source of every property list and rules engine used here; it is only set in
        /// InitializeInternal, so reads need that call first.
        /// </summary>
        private IBCRReflectionProvider _reflectionTool;

        #endregion fields

        protected override void InitializeInternal()
        {
            // Resolved once from the application context; all read paths depend on it.
            _reflectionTool = AppContext.GetService<IBCRReflectionProvider>();
        }

        /// <summary>
        /// Reads the non-result parameters for ForcedMeasresultProgram, or for the device's current
        /// program when that is -1, while showing progress. The result is true only when the dialog
        /// reports no error and the worker returned true.
        /// </summary>
        internal bool ReadMeasParameterFromDevice(IBCCCommunicationProtocol protocol, DC9307MeasParameter measParameter,
            int iFwVersion)
        {
            Protocol = protocol;

            // Built only on the first call, so later calls keep this list even if iFwVersion or
            // the depth differ. A property is kept when it is not a result and its required depth
            // compares at most equal to the parameter's depth.
            if (_lstProbertyInfoExMeasParameter == null)
            {
                var lstp = _reflectionTool.GetCommunicationPropertysForRead(measParameter, iFwVersion);
                _lstProbertyInfoExMeasParameter = lstp.Where(p => !p.AttributCom.IsMeasResult &&
                                                                  p.AttributMeasDataAcquisitionDept
                                                                      .MeasDataAcquisitionDepth <=
                                                                  measParameter.MeasDataAcquisitionDepth).ToList();
            }
            // Debug.WriteLine is compiled only into DEBUG builds; it lists the attributes of the
            // selected properties.
            System.Diagnostics.Debug.WriteLine("------------------------");
            System.Diagnostics.Debug.WriteLine("Params");
            System.Diagnostics.Debug.WriteLine("------------------------");
            foreach (var prop in _lstProbertyInfoExMeasParameter)
                System.Diagnostics.Debug.WriteLine(prop.AttributCom);

            // One progress step per property; the worker advances one step for each property,
            // whether read or skipped by its rule.
            MaxProgress = _lstProbertyInfoExMeasParameter.Count;

            // A fresh token for this read; the worker checks it before each property and stops at
            // the next one once cancellation is requested.
            InitCancelTocken();

            // The connection is opened before any dialog is set up, so a failure here returns
            // false without showing progress.
            var resultCom = Protocol.StartCommunication();
            if (resultCom != EBCCCommunicationErrors.None)
                return false;

            ProgressInit(MaxProgress, Properties.Resources.ReadingMeasurementConfiguration,
                Properties.Resources.ReadingMeasurementConfigurationText);

            // The worker runs on a pool thread under the new token and reports through the
            // progress dialog shown next; it calls EndProgress in its finally block.
            _readWriteTask = Task.Factory.StartNew(() => DoReadMeasParameterFromDevice(measParameter), CancelToken);
            ProgressForm.ShowDialog();

            // Result waits for the worker, so its own outcome counts even when the dialog reports
            // no error.
            return !ProgressForm.IsError && _readWriteTask.Result;
        }

        /// <summary>
        /// Same flow as ReadMeasParameterFromDevice, but for properties marked IsMeasResult and
        /// with its own cached list.
        /// </summary>
        internal bool ReadMeasResultsParameterFromDevice(IBCCCommunicationProtocol protocol,
            DC9307MeasParameter measParameter, int iFwVersion)
        {
            Protocol = protocol;

            // Cached on first use with the same depth rule as the parameter list, keeping only
            // result properties.
            if (_lstProbertyInfoExMeasResult == null)
            {
                var lstp = _reflectionTool.GetCommunicationPropertysForRead(measParameter, iFwVersion);

                _lstProbertyInfoExMeasResult = lstp.Where(p => p.AttributCom.IsMeasResult &&
                                                               p.AttributMeasDataAcquisitionDept
                                                                   .MeasDataAcquisitionDepth <=
                                                               measParameter.MeasDataAcquisitionDepth).ToList();
            }
            System.Diagnostics.Debug.WriteLine("------------------------");
            System.Diagnostics.Debug.WriteLine("Results");
            System.Diagnostics.Debug.WriteLine("------------------------");
            foreach (var prop in _lstProbertyInfoExMeasResult)
                System.Diagnostics.Debug.WriteLine(prop.AttributCom);

            MaxProgress = _lstProbertyInfoExMeasResult.Count;

            InitCancelTocken();

            var resultCom = Protocol.StartCommunication();
            if (resultCom != EBCCCommunicationErrors.None)
                return false;

            ProgressInit(MaxProgress, Properties.Resources.ReadingMeasdata, Properties.Resources.ReadingMeasdataText);

            // DoReadMeasResultsFromDevice never queries PRNR?, so it uses ForcedMeasresultProgram
            // as already set, for example by a preceding parameter read.
            _readWriteTask = Task.Factory.StartNew(() => DoReadMeasResultsFromDevice(measParameter), CancelToken);
            ProgressForm.ShowDialog();

            return !ProgressForm.IsError && _readWriteTask.Result;
        }

        /// <summary>
        /// Lies die Messwertzuordnungen einiger Datenloggerkanäle aus dem Gerät
        /// </summary>
        public EBCDMeasState ReadMeasLoggerFromDeviceWithProgress(IBCCCommunicationProtocol protocol,
            List<DC9307MeasParameter> listMeasLoggerParams, BCRMeasDataAcquisitionDepth measDataAcquisitionDepth,
            IBCDDevice device)
        {
            // InitCancelTocken replaces CancelToken; the worker receives this token and stores it
            // again as the shared token.
            InitCancelTocken();

            // A placeholder maximum for the dialog; the worker sets the real maximum once it knows
            // how many entries it will read.
            MaxProgress = 999;
            ProgressInit(MaxProgress, Properties.Resources.ReadingMeasdataLoggerDownload,
                Properties.Resources.ReadingMeasurementConfigurationText);
            // The caller's list is filled by the worker, and the outcome below is judged from its
            // count.
            _readWriteTask =
                Task.Factory.StartNew(
                    () => ReadMeasLoggerFromDevice(protocol, CancelToken, listMeasLoggerParams, measDataAcquisitionDepth,
                        device), CancelToken);
            ProgressForm.ShowDialog();

            if (ProgressForm.IsError)
                return EBCDMeasState.Error;
            if (ProgressForm.IsCancelled)
                return EBCDMeasState.Cancelled;
            // Error and Cancelled take precedence. Otherwise the result is Work when the list
            // holds at least one entry and Success when it is empty; the list is not cleared here,
            // so entries already in it also count.
            return listMeasLoggerParams.Count > 0 ? EBCDMeasState.Work : EBCDMeasState.Success;
        }

        /// <summary>
        /// Lies die Messwertzuordnungen einiger Datenloggerkanäle aus dem Gerät
        /// </summary>
        public bool ReadMeasLoggerFromDevice(IBCCCommunicationProtocol comProt, CancellationToken cancelToken,
            List<DC9307MeasParameter> listMeasLoggerParams, BCRMeasDataAcquisitionDepth measDataAcquisitionDepth,
            IBCDDevice device)
        {
            // Reads up to 50 logger entries into new DC9307MeasParameter objects appended to
            // listMeasLoggerParams, timing the whole run; the result is true only when
            // ErrorCounter is still 0 at the end.
            Stopwatch stopWatch = new Stopwatch();
            stopWatch.Start();
            Protocol = comProt;
            CancelToken = cancelToken;

            // The connected device must be online and match the given device before any logger
            // command is sent.
            var isDeviceValide = CheckDeviceIsOnlineAndEqual(comProt, device);

            if (!isDeviceValide)
            {
                SetProgressError(Properties.Resources.ProgressDeviceNotFound);
                return false;
            }

            // The DSTA? payload is comma separated; field 1 is used as the number of stored
            // entries and field 2 as the slot to start from.
            var cOk = comProt.SendCommand("DSTA?");
            if (!cOk)
            {
                SetProgressError(comProt.ErrorCode);
                return false;
            }

            var payLoad = comProt.Payload.Split(',');
            // Convert.ToInt16 throws on a non-numeric field and the indexer throws when fewer than
            // three fields arrive; nothing here catches that, so it ends the worker task.
            int number = Convert.ToInt16(payLoad[2]);
            int count = Convert.ToInt16(payLoad[1]);
            // At most 50 entries are read, matching the 50-slot wrap inside the loop.
            if (count > 50)
                count = 50;

            // With fewer than 50 entries reading starts at slot 0; only a count of 50 starts at
            // the slot the device reported.
            number = (count < 50) ? 0 : number;

            var measParameter = AppContext.GetService<DC9307MeasParameter>();
            var lstProbertyInfoExToRead =
                GetPropertysReadProductionMeasParameterAndResultsFromDevice(measParameter, measDataAcquisitionDepth,
                    device);

            // Three steps per entry beyond its properties cover the X, Y1 and dummy steps of
            // DoReadMeasLoggerCurvesFromDevice. For example, 20 properties and 10 entries give
            // (20+3)*10 = 230.
            MaxProgress = (lstProbertyInfoExToRead.Count + 3)*count;
            ProgressForm?.SetNewMax(MaxProgress);

            // Reset once for the whole log read, not per entry: once it is nonzero, every later
            // entry gets source WithError and the method returns false.
            ErrorCounter = 0;
            // readCount counts entries read and dataSetNo walks the slots; with count 50 and start
            // 47 it reads slots 47, 48, 49, then 0 up to 46.
            for (int dataSetNo = number, readCount = 0; readCount < count; dataSetNo++, readCount++)
            {
                // Wraps the slot number back into 0..49.
                if (dataSetNo >= 50)
                    dataSetNo = dataSetNo - 50;
                if(ProgressForm != null)
                {
                    ProgressForm.WorkDescriptionText = string.Format(Properties.Resources.ReadingMemoryLogXOfY, readCount + 1, count);
                    ProgressForm.SetProcessText($"{Properties.Resources.MemoryLog} {readCount + 1}");
                }
                // DADA? returns the entry header, which is stored in a new DADA object through its
                // Persistable setter.
                cOk = comProt.SendCommand($"DADA? {dataSetNo}");
                if (!cOk)
                {
                    SetProgressError(comProt.ErrorCode);
                    return false;
                }
                // Informationen zum Logger, die durch diese Abfrage gelesen wurden
                var logParams = AppContext.GetService<DC9307MeasParameter>();
                // Marks the set as logger data, so logger-channel commands use DADA_Channel and
                // InitializeAfterReadFromDevice copies its header fields from DADA.
                logParams.MeasloggerData = true;
                logParams.Info_Source_Current = EBCPParameterSource.Read_From_Device;
                logParams.DADA_Channel = dataSetNo;
                logParams.DADA = new DC9307LOGDataDADA();
                logParams.DADA.Persistable = comProt.Payload;

                // eine LocalVariable uum im anonymen Delegate die aktuell ausgelesenen Werte setzen zu können
                var currentProgramNo = logParams.DADA.Program;
                var currentDatasetNo = dataSetNo;
                // The property read gets its own task but is waited for at once, so commands still
                // reach the device one after another. The program number comes from the DADA
                // header; -1 would make the worker query PRNR?.
                var task1 = new Task(() => DoReadMeasLoggerFromDevice(currentProgramNo, currentDatasetNo, logParams,
                    lstProbertyInfoExToRead));
                task1.Start();
                CTaskWait.Wait(task1);

                // lese nur Wenn LastIndex > 0
                if (logParams.DADA.IndexLast > 0)
                {
                    // hole die Messkurven aus dem Gerät
                    var task2 = new Task(() => DoReadMeasLoggerCurvesFromDevice(logParams, currentDatasetNo));

                    // Curve data is requested only when the header reports a last index above 0.
                    task2.Start();
                    CTaskWait.Wait(task2);
                }

                // Cancellation is checked once per entry, after its reads; the interrupted entry
                // is not added to the list.
                if (cancelToken.IsCancellationRequested)
                {
                    if (ProgressForm != null)
                        EndProgress();
                    return false;
                }

                // readOutDuration is cumulative from the start of the whole log read, not per
                // entry; the source depends on the shared ErrorCounter.
                InitializeAfterReadFromDevice(logParams,
                    ErrorCounter == 0 ? EBCPParameterSource.Read_From_Device : EBCPParameterSource.WithError,
                    stopWatch.ElapsedMilliseconds, measDataAcquisitionDepth);
                logParams.UdapteAllUnits();
                // Appended to the caller's list, so entries read before a cancel or an exception
                // stay in it.
                listMeasLoggerParams.Add(logParams);
            }
            // beende progress
            if (ProgressForm != null)
                EndProgress();

            // Failed property reads inside an entry do not stop the loop; they only affect this
            // final result.
            return ErrorCounter == 0;
        }

        /// <summary>
        /// Lies die Produktionsparameter und messreglevanten Parameter vom Gerät. Zeit die Form und Zeigt den Progress an
        /// </summary>
        public EBCDMeasState ReadMeasurmentParametersAndResultsFromDeviceWithProgress(IBCCCommunicationProtocol protocol,
            DC9307MeasParameter measParameter, int programNo, BCRMeasDataAcquisitionDepth measDataAcquisitionDepth,
            IBCDDevice device)
        {
            // Reads production parameters, results and optionally curves of programNo (-1 for the
            // device's current program) while showing progress.
            InitCancelTocken();

            // Placeholder maximum; the worker replaces it with the property count plus six.
            MaxProgress = 999;
            ProgressInit(MaxProgress, Properties.Resources.ReadingMeasurementConfiguration,
                Properties.Resources.ReadingMeasurementConfigurationText);
            _readWriteTask =
                Task.Factory.StartNew(
                    () =>
                        ReadMeasurmentParametersAndResultsFromDevice(protocol, CancelToken, measParameter, programNo,
                            measDataAcquisitionDepth, device), CancelToken);
            ProgressForm.ShowDialog();

            if (ProgressForm.IsError)
                return EBCDMeasState.Error;
            if (ProgressForm.IsCancelled)
                return EBCDMeasState.Cancelled;
            // Unlike the logger variant, a false worker result also yields Error here, even when
            // the dialog shows no error.
            if (!_readWriteTask.Result)
                return EBCDMeasState.Error;
            // Work when the first curve's Count is above 0, otherwise Success; a null or empty
            // Curves list gives Success.
            return measParameter.Curves != null && measParameter.Curves.Count > 0 && measParameter.Curves[0].Count > 0
                ? EBCDMeasState.Work
                : EBCDMeasState.Success;
        }

        /// <summary>
        /// Lies die Produktionsparameter und messreglevanten Parameter vom Gerät.
        /// </summary>
        public bool ReadMeasurmentParametersAndResultsFromDevice(IBCCCommunicationProtocol protocol,
            CancellationToken cancelToken, DC9307MeasParameter measParameter, int programNo,
            BCRMeasDataAcquisitionDepth measDataAcquisitionDepth, IBCDDevice device)
        {
            // Runs the production read in order: device check, then parameter and result
            // properties, then curves when the depth asks for them and at least two points exist.
            Stopwatch stopWatch = new Stopwatch();
            stopWatch.Start();
            Protocol = protocol;
            CancelToken = cancelToken;

            try
            {
                // The device must be online and match the given one before any command is sent.
                var isDeviceValide = CheckDeviceIsOnlineAndEqual(protocol, device);

                if (!isDeviceValide)
                {
                    SetProgressError(Properties.Resources.ProgressDeviceNotFound);
                    return false;
                }
                // Parameters come first in this list and results second, so all parameters are
                // requested before any result.
                var lstProbertyInfoExToRead =
                    GetPropertysReadProductionMeasParameterAndResultsFromDevice(measParameter, measDataAcquisitionDepth,
                        device);

                // One step per property plus six for the curve stage; for example, 30 properties
                // give a maximum of 36.
                MaxProgress = lstProbertyInfoExToRead.Count + 6;
                ProgressForm?.SetNewMax(MaxProgress);

                // Reset so the source and the return value reflect only this read.
                ErrorCounter = 0;

                // Started as a task but waited for at once, so reads stay sequential; a false
                // result returns early, and the finally block still runs.
                var task1 = Task.Factory.StartNew(
                    () => DoReadProductionParameterFromDevice(programNo, measParameter, lstProbertyInfoExToRead),
                    CancelToken);
                CTaskWait.Wait(task1);

                if (!task1.Result)
                {
                    return false;
                }

                // KRVA_LastPointIndex is tested as it stands after the property reads, so curves
                // are skipped for other depths or for fewer than two points.
                if (((measDataAcquisitionDepth == BCRMeasDataAcquisitionDepth.All_Data) ||
                     (measDataAcquisitionDepth == BCRMeasDataAcquisitionDepth.Only_Kurv_Data)) &&
                    (measParameter.KRVA_LastPointIndex >= 2))
                {
                    // wenn lastIndex = 1 liefert das Gerät den Wert BINAER DATENFORMAT, der nicht interpretieret werden kann.
                    // Daher muss geprüft werden ob der letzt Index überhaupt größer als 1 ist

                    var task2 = Task.Factory.StartNew(() => DoReadProductionCurvesFromDevice(measParameter));
                    // The curve task's bool result is not checked here; its failures show only
                    // through SetProgressError inside it.
                    CTaskWait.Wait(task2);
                }
                else
                {
                    // Advances the six steps reserved in MaxProgress so the bar reaches its end
                    // when no curves are read.
                    ProgressIncrementNext();
                    ProgressIncrementNext();
                    ProgressIncrementNext();
                    ProgressIncrementNext();
                    ProgressIncrementNext();
                    ProgressIncrementNext();
                }
                // For non-logger data the date is rebuilt from the KRVA_ fields; the source is
                // WithError when ErrorCounter is nonzero.
                InitializeAfterReadFromDevice(measParameter,
                    ErrorCounter == 0 ? EBCPParameterSource.Read_From_Device : EBCPParameterSource.WithError,
                    stopWatch.ElapsedMilliseconds, measDataAcquisitionDepth);

                return ErrorCounter == 0;
            }
            catch (Exception)
            {
                // Any exception, including one from the device check or the waits, becomes false
                // with no progress error set here.
                return false;
            }
            finally
            {
                // Runs on every path, including the early returns: it ends the progress when a
                // dialog exists and refreshes the units.
                if (ProgressForm != null)
                    EndProgress();
                measParameter.UdapteAllUnits();
            }
        }

        private List<IBCRPropertyInfoEx> GetPropertysReadProductionMeasParameterAndResultsFromDevice(
            DC9307MeasParameter measParameter, BCRMeasDataAcquisitionDepth measDataAcquisitionDepth,
            IBCDDevice device)
        {
            // Takes every readable property for the device's firmware version and splits it into
            // parameters and results, each limited to depths at most the requested one.
            var lstall = _reflectionTool.GetCommunicationPropertysForRead(measParameter, device.VersionAsInt);

            var lstParameter = lstall.Where(p => !p.AttributCom.IsMeasResult && p.AttributMeasDataAcquisitionDept.MeasDataAcquisitionDepth <= measDataAcquisitionDepth).ToList();
            var lsttResults = lstall.Where(p => p.AttributCom.IsMeasResult && p.AttributMeasDataAcquisitionDept.MeasDataAcquisitionDepth <= measDataAcquisitionDepth).ToList();

            // Parameters are placed before results, keeping that order for the read loop.
            var lstProbertyInfoExToRead = new List<IBCRPropertyInfoEx>(lstParameter.Count + lsttResults.Count);
            lstProbertyInfoExToRead.AddRange(lstParameter);
            lstProbertyInfoExToRead.AddRange(lsttResults);

            return lstProbertyInfoExToRead;
        }


        /// <summary>
        /// Fills the bookkeeping fields after a read: the date, header values, identity, software
        /// version, source, duration and depth. It also stamps every curve with Info_Date.
        /// </summary>
        private void InitializeAfterReadFromDevice(DC9307MeasParameter measParameter, EBCPParameterSource source, long readOutDuration,
            BCRMeasDataAcquisitionDepth measDataAcquisitionDepth)
        {
            if (measParameter.MeasloggerData)
            {
                // Logger entries take their date, point indices, program and result from the DADA
                // header instead of the KRVA_ fields.
                measParameter.Info_Date = measParameter.DADA.Time;
                measParameter.KRVA_LastPointIndex = measParameter.DADA.IndexLast;
                measParameter.KRVA_ReturnIndex = measParameter.DADA.IndexReturn;
                measParameter.PRNR = measParameter.DADA.Program;
                measParameter.KRVA_Result = measParameter.DADA.Result;
            }
            else
            {
                // With KRVA_Year at 0 or below, Info_Date is left unchanged; otherwise DateTime's
                // constructor throws on an out-of-range month, day or time part.
                if (measParameter.KRVA_Year > 0)
                    measParameter.Info_Date = new DateTime(measParameter.KRVA_Year, measParameter.KRVA_Month,
                        measParameter.KRVA_Day, measParameter.KRVA_Hour, measParameter.KRVA_Minute, measParameter.KRVA_Second);
            }

            measParameter.Info_Ident = "9307";
            measParameter.Info_Version_SW = AppContext.Version;
            measParameter.Info_Source_Current = source;
            measParameter.ReadOutDuration = readOutDuration;
            measParameter.MeasDataAcquisitionDepth = measDataAcquisitionDepth;

            // Overwrites the DateTime.Now stamped when the curve was built with the measurement
            // date.
            if (measParameter.Curves != null)
            {
                foreach (var curve in measParameter.Curves)
                {
                    curve.Time = measParameter.Info_Date;
                }
            }
        }
        #region do read

        /// <summary>
        /// Reads the production properties for programNo. When it is -1, the worker first resolves
        /// the current program and confirms through KRVA? that curve data with at least two points
        /// exists.
        /// </summary>
        private bool DoReadProductionParameterFromDevice(int programNo, DC9307MeasParameter measParameter,
            IEnumerable<IBCRPropertyInfoEx> lstPropertysToResdFormDevice)
        {
            ABCRPropertyAttributeCommunication attributeCom = null;
            var shouldResd = false;
            var cOk = false;
            var readOk = false;
            var iProgNo = programNo;

            // Disposed in the finally block on every path.
            var ruleEngine = _reflectionTool.AppContext.GetService<IBCRRulesEngine>();

            try
            {
                // -1 means no program was given: query the current one and store it as
                // ForcedMeasresultProgram, which the later curve reads use. A given program leaves
                // that field as it was.
                if (iProgNo == -1)
                {
                    var cmd = "PRNR?";
                    cOk = Protocol.SendCommand(cmd);

                    if (!cOk)
                    {
                        SetProgressError(Protocol.ErrorCode);
                        return false;
                    }

                    // die aktuelle Programmnummer ist bekannt
                    var parsOk = int.TryParse(Protocol.Payload, out iProgNo);
                    if (!parsOk)
                    {
                        // ein Fehler beim lesen der produktionsparameter ist aufgetreten
                        SetProgressError(EBCCCommunicationErrors.WriteReadError);
                        return false;
                    }

                    measParameter.ForcedMeasresultProgram = iProgNo;

                    cmd = $"KRVA? {iProgNo}";

                    cOk = Protocol.SendCommand(cmd);
                    if (!cOk)
                    {
                        SetProgressError(Protocol.ErrorCode);
                        return false;
                    }
                    // At least 19 comma-separated fields are required. Field 6 is parsed as the
                    // last point index, and below 2 the read stops with NoMeasData: a 1 there
                    // fails, a 2 passes.
                    var payloadParts = Protocol.Payload.Split(',');
                    if (payloadParts.Length < 19)
                    {
                        SetProgressError(EBCCCommunicationErrors.WriteReadError);
                        return false;
                    }
                    var index = 0;
                    if (!int.TryParse(payloadParts[6], out index) || index < 2)
                    {
                        SetProgressError(EBCCCommunicationErrors.NoMeasData);
                        return false;
                    }
                }

                foreach (var pinfo in lstPropertysToResdFormDevice)
                {
                    attributeCom = pinfo.AttributCom;

                    if (CancelToken.IsCancellationRequested)
                        return false;

                    // A property with a RuleRead is read only when the rule evaluates true against
                    // the values read so far. If evaluation throws, the exception is shown and
                    // shouldResd keeps its value from the previous property, false at the start.
                    if (!string.IsNullOrEmpty(attributeCom.RuleRead))
                    {
                        try
                        {
                            shouldResd = ruleEngine.Evaluate(attributeCom.RuleRead, measParameter, Protocol.InterfaceType);
                        }
                        catch (Exception e)
                        {
                            MeldaTra.Utilities.ExceptionHandler.ExceptionHandlerReady.ShowExeption(e);
                        }
                        if (!shouldResd)
                        {
                            ProgressIncrementNext();
                            continue;
                        }
                    }

                    // Logger-channel properties need a DADA channel, so production data skips them
                    // while still advancing progress.
                    if (attributeCom.IsMeasloggerChannel)
                    {
                        ProgressIncrementNext();
                        continue;
                    }

                    // Commands are format strings: {0} becomes "?" and {1} the program, so "X{0}
                    // {1}" with program 3 gives "X? 3".
                    var cmd = string.Format(attributeCom.Command, "?", iProgNo);

                    cOk = Protocol.SendCommand(cmd);

                    if (cOk)
                    {
                        // These four command prefixes carry float arrays and bypass the type
                        // parser; SetValue receives the converted array.
                        if (attributeCom.Command.StartsWith("DIXK") || attributeCom.Command.StartsWith("DIYK") ||
                            attributeCom.Command.StartsWith("DAXK") || attributeCom.Command.StartsWith("DAYK"))
                        {
                            // Kurvenwerte werden als Float-Array übernommen
                            var values = FloatConverter.ConvertDeviceStringToFloats(Protocol.Payload);
                            readOk = measParameter.SetValue(pinfo.PropertyInfo.Name, values.ToArray());
                        }
                        else
                        {
                            // Lies die Daten des Gerätes in PropertyInfo ein
                            readOk = SetReadValueToProperty(measParameter, pinfo, Protocol.Payload);
                        }
                        // A parse or set failure stops the whole read with WriteReadError.
                        if (!readOk)
                        {
                            SetProgressError(EBCCCommunicationErrors.WriteReadError);
                            return false;
                        }
                    }
                    else
                    {
                        SetProgressError(Protocol.ErrorCode);
                        return false;
                    }

                    ProgressIncrementNext();
                }
                return true;
            }
            catch (Exception)
            {
                // Exceptions end the read with false without setting a progress error.
                return false;
            }
            finally
            {
                // PostReadCleanUp runs whatever the outcome, including early returns and
                // cancellation.
                measParameter?.PostReadCleanUp();
                ruleEngine?.Dispose();
            }
        }

        /// <summary>
        /// Reads the cached parameter list for ForcedMeasresultProgram, querying the current
        /// program first when it is -1, and stores that program in PRNR only when every property
        /// succeeded.
        /// </summary>
        private bool DoReadMeasParameterFromDevice(DC9307MeasParameter measParameter)
        {
            string cmd;
            ABCRPropertyAttributeCommunication attributeCom = null;
            var shouldResd = false;
            var cOk = false;
            var readOk = false;
            var ruleEngine = _reflectionTool.AppContext.GetService<IBCRRulesEngine>();

            try
            {
                // Once resolved, ForcedMeasresultProgram stays set, so later reads on the same
                // object reuse it without asking PRNR? again.
                if (measParameter.ForcedMeasresultProgram == -1)
                {
                    cmd = "PRNR?";
                    cOk = Protocol.SendCommand(cmd);

                    if (!cOk)
                    {
                        SetProgressError(Protocol.ErrorCode);
                        return false;
                    }

                    // die aktuelle Programmnummer ist bekannt
                    var parsOk = int.TryParse(Protocol.Payload, out var progNo);
                    if (!parsOk)
                    {
                        SetProgressError(EBCCCommunicationErrors.WriteReadError);
                        return false;
                    }

                    measParameter.ForcedMeasresultProgram = progNo;
                }

                foreach (var pinfo in _lstProbertyInfoExMeasParameter)
                {
                    attributeCom = pinfo.AttributCom;

                    if (CancelToken.IsCancellationRequested)
                        return false;

                    if (!string.IsNullOrEmpty(attributeCom.RuleRead))
                    {
                        try
                        {
                            shouldResd = ruleEngine.Evaluate(attributeCom.RuleRead, measParameter, Protocol.InterfaceType);
                        }
                        catch (Exception e)
                        {
                            MeldaTra.Utilities.ExceptionHandler.ExceptionHandlerReady.ShowExeption(e);
                        }

                        if (!shouldResd)
                        {
                            ProgressIncrementNext();
                            continue;
                        }
                    }

                    // {0} becomes "?" and {1} the forced program number.
                    cmd = string.Format(attributeCom.Command, "?", measParameter.ForcedMeasresultProgram);

                    cOk = Protocol.SendCommand(cmd);
                    if (!cOk)
                    {
                        SetProgressError(Protocol.ErrorCode);
                        return false;
                    }

                    // Lies die Daten des Gerätes in PropertyInfo ein
                    readOk = SetReadValueToProperty(measParameter, pinfo, Protocol.Payload);
                    if (!readOk)
                    {
                        SetProgressError(EBCCCommunicationErrors.WriteReadError);
                        return false;
                    }

                    ProgressIncrementNext();
                }

                measParameter.PRNR = measParameter.ForcedMeasresultProgram;
                return true;
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                // Ends the progress on every path, including cancellation, failures and
                // exceptions.
                EndProgress();
            }
        }

        /// <summary>
        /// Reads the cached result properties; it never queries PRNR?, so ForcedMeasresultProgram
        /// must already hold the program. Any failed command or parse stops the loop with false.
        /// </summary>
        private bool DoReadMeasResultsFromDevice(DC9307MeasParameter measParameter)
        {
            IBCRPropertyInfoEx propEx = null;
            string cmd;
            ABCRPropertyAttributeCommunication attributeCom = null;
            var shouldResd = false;
            var cOk = false;
            var readOk = false;
            var iCurrentIndex = 0;
            var ruleEngine = _reflectionTool.AppContext.GetService<IBCRRulesEngine>();

            try
            {
                foreach (var pinfo in _lstProbertyInfoExMeasResult)
                {
                    attributeCom = pinfo.AttributCom;

                    // Cancellation is honoured between properties; EndProgress still runs in
                    // finally.
                    if (CancelToken.IsCancellationRequested)
                        return false;

                    if (!string.IsNullOrEmpty(attributeCom.RuleRead))
                    {
                        try
                        {
                            shouldResd = ruleEngine.Evaluate(attributeCom.RuleRead, measParameter, Protocol.InterfaceType);
                        }
                        catch (Exception e)
                        {
                            MeldaTra.Utilities.ExceptionHandler.ExceptionHandlerReady.ShowExeption(e);
                        }

                        if (!shouldResd)
                        {
                            ProgressIncrementNext();
                            continue;
                        }
                    }
                    // Logger-channel results use DADA_Channel for logger data and are skipped
                    // otherwise; all others use ForcedMeasresultProgram.
                    if (attributeCom.IsMeasloggerChannel)
                    {
                        if (measParameter.MeasloggerData)
                            cmd = string.Format(attributeCom.Command, "?", measParameter.DADA_Channel);
                        else
                        {
                            ProgressIncrementNext();
                            continue;
                        }
                    }
                    else
                        cmd = string.Format(attributeCom.Command, "?", measParameter.ForcedMeasresultProgram);

                    cOk = Protocol.SendCommand(cmd);

                    if (cOk)
                    {
                        // Komplette Information in Variable packen
                        iCurrentIndex = _lstProbertyInfoExMeasResult.IndexOf(pinfo);
                        // The lookup by index returns the same entry as pinfo.
                        propEx = _lstProbertyInfoExMeasResult[iCurrentIndex];
                        // Lies die Daten des Gerätes in PropertyInfo ein

                        readOk = SetReadValueToProperty(measParameter, propEx, Protocol.Payload);
                        if (!readOk)
                        {
                            SetProgressError(EBCCCommunicationErrors.WriteReadError);
                            return false;
                        }
                    }
                    else
                    {
                        SetProgressError(Protocol.ErrorCode);
                        return false;
                    }

                    ProgressIncrementNext();
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                EndProgress();
            }
        }

        /// <summary>
        /// Reads one logger entry's properties into measParameter. Failures are reported through
        /// SetProgressError but do not stop the loop, and nothing is returned, so the caller sees
        /// errors only through the shared progress state.
        /// </summary>
        private void DoReadMeasLoggerFromDevice(int programNo, int dataSetNo, DC9307MeasParameter measParameter,
            IEnumerable<IBCRPropertyInfoEx> lstPropertysToResdFormDevice)
        {
            IBCRPropertyInfoEx propEx = null;
            ABCRPropertyAttributeCommunication attributeCom = null;
            var iCurrentIndex = 0;
            var shouldResd = false;
            var cOk = false;
            var readOk = false;
            var cmd = string.Empty;
            var ruleEngine = _reflectionTool.AppContext.GetService<IBCRRulesEngine>();

            // -1 asks the device for its current program; if PRNR? fails or does not parse, the
            // loop still runs with -1 as the program.
            if (programNo == -1)
            {
                if (Protocol.SendCommand("PRNR?"))
                {
                    // die aktuelle Programmnummer ist bekannt
                    var parsOk = int.TryParse(Protocol.Payload, out var tmpiProgNo);
                    if (!parsOk)
                    {
                        // ein Fehler beim lesen der produktionsparameter ist aufgetreten
                        SetProgressError(EBCCCommunicationErrors.WriteReadError);
                    }
                    else
                    {
                        programNo = tmpiProgNo;
                        measParameter.ForcedMeasresultProgram = tmpiProgNo;
                    }
                }
            }

            foreach (var pinfo in lstPropertysToResdFormDevice)
            {
                attributeCom = pinfo.AttributCom;

                if (CancelToken.IsCancellationRequested)
                    return;

                if (!string.IsNullOrEmpty(attributeCom.RuleRead))
                {
                    try
                    {
                        shouldResd = ruleEngine.Evaluate(attributeCom.RuleRead, measParameter, Protocol.InterfaceType);
                    }
                    catch (Exception e)
                    {
                        MeldaTra.Utilities.ExceptionHandler.ExceptionHandlerReady.ShowExeption(e);
                    }
                    if (!shouldResd)
                    {
                        ProgressIncrementNext();
                        continue;
                    }
                }
                // Komplette Information in Variable packen
                iCurrentIndex = lstPropertysToResdFormDevice.ToList().IndexOf(pinfo);
                propEx = lstPropertysToResdFormDevice.Where((p, i) => i == iCurrentIndex).ElementAt(0);

                cmd = string.Empty;
                // Logger-channel properties are requested with the entry's DADA_Channel; for
                // non-logger data they are skipped.
                if (attributeCom.IsMeasloggerChannel)
                {
                    if (measParameter.MeasloggerData)
                    {
                        cmd = string.Format(attributeCom.Command, "?", measParameter.DADA_Channel);
                    }
                    else
                    {
                        ProgressIncrementNext();
                        continue;
                    }
                }
                else
                    cmd = string.Format(attributeCom.Command, "?", programNo);

                cOk = Protocol.SendCommand(cmd);

                if (cOk)
                {
                    // Lies die Daten des Gerätes in PropertyInfo ein
                    readOk = SetReadValueToProperty(measParameter, propEx, Protocol.Payload);
                    if (!readOk)
                    {
                        SetProgressError(EBCCCommunicationErrors.WriteReadError);
                    }
                }
                else
                {
                    SetProgressError(Protocol.ErrorCode);
                }

                // Progress advances for failed reads too, so the count stays at one step per
                // property.
                ProgressIncrementNext();
            }
        }

        /// <summary>
        /// messkurven werden in programme 1 artig anoynym gelesen
        /// </summary>
        private bool DoReadProductionCurvesFromDevice(DC9307MeasParameter measParameter)
        {
            // Reads X and Y1 always, Y2 when KANA_Y2 is not 16, and the pretrigger X, Y1 and Y2
            // for PRTR with BZUG 4, 5, 8 or 9, all for ForcedMeasresultProgram. Any failed read or
            // cancellation returns false and leaves Curves unchanged.
            if (CancelToken.IsCancellationRequested)
                return false;

            // Kurven auflesen
            var valx = new List<float>();
            List<float> valy1;
            List<float> valy2 = null;
            List<float> valxTrigger = null;
            List<float> valy1Trigger = null;
            List<float> valy2Trigger = null;
            PointF p1;
            PointF p2;

            bool readOkX;
            bool readOkY1;
            bool readOkY2 = false;
            bool readOkYTrigger = false;
            bool readYPretrigger = false;

            // Only the X and Y1 reads advance progress; Y2 and the pretrigger reads do not, and
            // the final dummy step makes three steps in all.
            readOkX = ReadKurvX(Protocol, measParameter.ForcedMeasresultProgram, out valx);
            ProgressIncrementNext();

            if (!readOkX)
                return false;
            if (CancelToken.IsCancellationRequested)
                return false;

            readOkY1 = ReadKurY1(Protocol, measParameter.ForcedMeasresultProgram, out valy1);
            ProgressIncrementNext();
            if (!readOkY1)
                return false;
            if (CancelToken.IsCancellationRequested)
                return false;

            //Kanal Y2 nur einlesen, wenn auch verwendet wird!
            if (measParameter.KANA_Y2 != 16)
            {
                readOkY2 = ReadKurY2(Protocol, measParameter.ForcedMeasresultProgram, out valy2);
                if (!readOkY2)
                    return false;
                if (CancelToken.IsCancellationRequested)
                    return false;
            }
            //Pretrigger nur für die Abschwächungsmessungen
            //--> PRTR ist hier zusätzliche Bedingung, da eine Regelung über CAMAC eingebaut ist, 
            //--> die dafür sorgt, dass kein Pretrigger und keine Trigger-Linie angezeigt wird, falls PRTR auf N steht

            if (measParameter.PRTR &&
                ((measParameter.BZUG == 4) || (measParameter.BZUG == 5) || (measParameter.BZUG == 8) ||
                 (measParameter.BZUG == 9)))
            {
                readYPretrigger = ReadKurvPretriggerX(Protocol, measParameter.ForcedMeasresultProgram, out valxTrigger);
                if (CancelToken.IsCancellationRequested)
                    return false;
                if (!readYPretrigger)
                    return false;

                readOkYTrigger = ReadKurvPretriggerY1(Protocol, measParameter.ForcedMeasresultProgram,
                    out valy1Trigger);
                if (CancelToken.IsCancellationRequested)
                    return false;
                if (!readOkYTrigger)
                    return false;

                bool readOkY2Trigger = false;
                // The pretrigger Y2 is read only when the main Y2 curve was read, so otherwise
                // valy2Trigger stays null.
                if (readOkY2)
                {
                    readOkY2Trigger = ReadKurvPretriggerY2(Protocol, measParameter.ForcedMeasresultProgram, out valy2Trigger);
                    if (CancelToken.IsCancellationRequested)
                        return false;

                    if (!readOkY2Trigger)
                        return false;
                }
            }

            // Return points of the curve; the Y2 point stays at (0,0) when Y2 was not read.
            p1 = new PointF(measParameter.AKY1_Return_X, measParameter.AKY1_Return_Y);
            p2 = default;

            if (readOkY2)
                p2 = new PointF(measParameter.AKY2_Return_X, measParameter.AKY2_Return_Y);
            // hier auf null setzen, da sonst alte Kurven mit übergeben werden
            // if enabled, but not measured
            var curve1 = new CBCPCurveDataXY1Y2(1, DateTime.Now, measParameter.PRNR,
                measParameter.KRVA_Result, measParameter.KRVA_ResultY1, measParameter.KRVA_ResultY2,
                valx, valy1, valy2, p1, p2);
            if (curve1 != null)
            {
                // The pretrigger is attached only when its X and Y1 reads succeeded.
                if (readOkYTrigger)
                    curve1.Pretrigger = new CBCPCurveBaseDataXY1Y2(valxTrigger, valy1Trigger, valy2Trigger);
            }
            // A new list drops curves from any earlier read; exactly one curve is added.
            measParameter.Curves = new List<CBCPCurveDataXY1Y2>(3);

            measParameter.Curves.Add(curve1);
            ProgressIncrementNext(); // Rullenwechselkurven(DUMMY)

            return true;
        }

        /// <summary>
        /// Daten des Loggers können auch mit anonymem "zugang" gelesen werden
        /// kann und muss gesondert gelesen werden
        /// </summary>
        private bool DoReadMeasLoggerCurvesFromDevice(DC9307MeasParameter measParameter, int dataSetNo)
        {
            // Reads the X and Y1 curves of one logger entry, plus Y2 when KANA_Y2 is not 16, and
            // replaces Curves with one curve built from them; only cancellation returns false.
            if (CancelToken.IsCancellationRequested)
                return false;

            // Kurven auflesen
            var logEntryNo = dataSetNo + 1;
            var valx = new List<float>();
            List<float> valy1;
            List<float> valy2 = null;

            // Logger curve commands take the slot number plus one, so slot 0 is requested as entry
            // 1.
            var readOkX = ReadMeaslogKurvX(Protocol, logEntryNo, out valx);
            ProgressIncrementNext();

            if (CancelToken.IsCancellationRequested)
                return false;

            var readOkY1 = ReadMeaslogKurvY1(Protocol, logEntryNo, out valy1);
            ProgressIncrementNext();
            if (CancelToken.IsCancellationRequested)
                return false;

            var readOkY2 = false;
            var p2 = new PointF();
            if (measParameter.KANA_Y2 != 16)
            {
                readOkY2 = ReadMeaslogKurvY2(Protocol, logEntryNo, out valy2);
                p2 = new PointF(measParameter.AKY2_Return_X, measParameter.AKY2_Return_Y);
            }
            var p1 = new PointF(measParameter.AKY1_Return_X, measParameter.AKY1_Return_Y);

            // hier auf null setzen, da sonst alte Kurven mit übergeben werden
            // if enabled, but not measured
            measParameter.Curves = new List<CBCPCurveDataXY1Y2>(3);

            // The DADA result fills all three result arguments and empty points are passed as
            // return points; a failed read leaves its list null inside the curve.
            var curve1 = new CBCPCurveDataXY1Y2(1, DateTime.Now, measParameter.PRNR,
                measParameter.DADA.Result, measParameter.DADA.Result, measParameter.DADA.Result,
                valx, valy1, valy2, new PointF(), new PointF());

            measParameter.Curves.Add(curve1);

            ProgressIncrementNext(); // Rullenwechselkurven(DUMMY)

            return true;
        }



        #endregion do read

        #region Read Methods
        /// <summary>
        /// Parses the payload with the type parser and assigns it by reflection; true only when
        /// both succeed. A parse failure returns false without logging, while a setter exception is
        /// logged with the property and the payload.
        /// </summary>
        private bool SetReadValueToProperty(IBCRReflectionSupported currentClass, IBCRPropertyInfoEx propEx,
            string currentReadValue)
        {
            var typ = propEx.PropertyTyp;
            var propertyInfoInfo = propEx.PropertyInfo;

            object tmpValue;
            var setOk = false;

            var valueGetOk = _parserTool.Parse(typ, currentReadValue, out tmpValue);

            if (valueGetOk)
            {
                try
                {
                    propertyInfoInfo.SetValue(currentClass, tmpValue, null);
                    setOk = true;
                }
                catch (Exception exc)
                {
                    var log = AppContext.GetService<MeldaTra.Logging.Contracts.IBCLLogger>();
                    log.Error(
                        ServiceContext,
                        $"{"Error set device string value to property value!"} [{exc.Message}]",
                        $"Propertyinfo name:typ {propertyInfoInfo.Name}:{propertyInfoInfo.PropertyType}",
                        $"Device string {currentReadValue}");
                    setOk = false;
                }
            }
            // & evaluates both bools; setOk can only be true after a successful parse, so the
            // result equals setOk.
            return valueGetOk & setOk;
        }

        /// <summary>
        /// Liest Kurvenwerte aus dem Datenlogger in das MessparameterSet
        /// </summary>
        protected virtual bool ReadMeaslogKurvX(IBCCCommunicationProtocol protocol, int logEntryNo,
            out List<float> listValues)
        {
            // logEntryNo is the entry number from DoReadMeasLoggerCurvesFromDevice, one above the
            // DADA slot.
            var cmd = $"DXKO? {logEntryNo}";
            return ReadKurvData(protocol, cmd, out listValues);
        }
        protected virtual bool ReadMeaslogKurvY1(IBCCCommunicationProtocol protocol, int logEntryNo, out List<float> listValues)
        {
            var cmd = $"DY1K? {logEntryNo}";
            return ReadKurvData(protocol, cmd, out listValues);
        }
        protected virtual bool ReadMeaslogKurvY2(IBCCCommunicationProtocol protocol, int logEntryNo, out List<float> listValues)
        {
            var cmd = $"DY2K? {logEntryNo}";
            return ReadKurvData(protocol, cmd, out listValues);
        }

        /// <summary>
        /// lies die Messkurve des Programms aus dem Gerät
        /// </summary>
        protected virtual bool ReadKurvX(IBCCCommunicationProtocol protocol, int program, out List<float> listValues)
        {
            // Virtual, so a derived class can override how each curve is fetched; every
            // implementation here builds one query and passes it to ReadKurvData.
            var cmd = $"KURX? {program}";
            return ReadKurvData(protocol, cmd, out listValues);
        }
        protected virtual bool ReadKurY1(IBCCCommunicationProtocol protocol, int program, out List<float> listValues)
        {
            // Messkurve 'ohne Trigger'
            var cmd = $"KUY1? {program}";
            return ReadKurvData(protocol, cmd, out listValues);
        }
        protected virtual bool ReadKurY2(IBCCCommunicationProtocol protocol, int program, out List<float> listValues)
        {
            var cmd = $"KUY2? {program}";
            return ReadKurvData(protocol, cmd, out listValues);
        }
        protected virtual bool ReadKurvPretriggerX(IBCCCommunicationProtocol protocol, int program, out List<float> listValues)
        {
            var cmd = $"PRTX? {program}";
            return ReadKurvData(protocol, cmd, out listValues);
        }
        protected virtual bool ReadKurvPretriggerY1(IBCCCommunicationProtocol protocol, int program, out List<float> listValues)
        {
            var cmd = $"PRY1? {program}";
            return ReadKurvData(protocol, cmd, out listValues);
        }
        protected virtual bool ReadKurvPretriggerY2(IBCCCommunicationProtocol protocol, int program, out List<float> listValues)
        {
            var cmd = $"PRY2? {program}";
            return ReadKurvData(protocol, cmd, out listValues);
        }
        private bool ReadKurvData(IBCCCommunicationProtocol protocol, string readCommand,
            out List<float> listValues)
        {
            // listValues is null on every failure path.
            listValues = null;
            var cOk = ExecuteReadCommand(protocol, readCommand, out var payLoad);

            if (!cOk)
            {
                SetProgressError(protocol.ErrorCode);
                return false;
            }

            // The payload becomes a float list, and a list containing NaN or holding fewer than
            // two values is rejected: a single value fails with NoMeasData. A null list from the
            // converter passes and returns true.
            listValues = FloatConverter.ConvertDeviceStringToFloats(payLoad);

            if (listValues != null)
            {
                // List.Contains compares with float.Equals, which treats NaN as equal to NaN, so a
                // NaN anywhere in the list is found.
                if (listValues.Contains(float.NaN))
                {
                    listValues = null;
                    // The error code is written back to the protocol before it is reported.
                    protocol.ErrorCode = EBCCCommunicationErrors.NotANumber;
                    SetProgressError(protocol.ErrorCode);
                    return false;
                }
                if (listValues.Count < 2)
                {
                    listValues = null;
                    protocol.ErrorCode = EBCCCommunicationErrors.NoMeasData;
                    SetProgressError(protocol.ErrorCode);
                    return false;
                }
            }

            return cOk;
        }

        /// <summary>
        /// führt das eigentliche lesen des DataRegister und Lese registers aus. entkoppelt und zurechenbar i.S.v. TDD
        /// </summary>
        public bool ExecuteReadCommand(IBCCCommunicationProtocol protocol, string command, out string payLoad)
        {
            // payLoad is empty, not null, on failure, and the protocol error is reported before
            // returning false.
            payLoad = string.Empty;
            var cOk = protocol.SendCommand(command);

            if (!cOk)
            {
                SetProgressError(protocol.ErrorCode);
                return false;
            }
            payLoad = protocol.Payload;
            return true;
        }
        #endregion Read Methods
    }
}
