/*
 * Reads measurement parameters, measurement results and curve data from a DC9310 device over a
 * communication protocol and writes the parsed values into a DC9310MeasParameter through
 * reflection. The reflection provider supplies the properties to read, filtered by their
 * IsMeasResult flag and their acquisition depth. For each property, its command format is filled
 * with "?" and a program number, sent to the device, and the reply payload is parsed into the
 * property's type. Public entry points start the reading on a background task and block on a modal
 * progress form, which the workers advance once per property. Protocol, CancelToken, MaxProgress,
 * ErrorCounter and ProgressForm live in the base class and are shared between the entry points and
 * the workers. InitializeInternal has to run first, because every property lookup goes through the
 * reflection provider it stores.
 */
using MeldaTra.Communication.Contracts;
using MeldaTra.Communication.Enums;
using MeldaTra.DeviceManager.Contracts;
using MeldaTra.DeviceManager.Contracts.Enums;
using MeldaTra.Factory.Contracts;
using MeldaTra.Logging.Contracts;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Parameters.Enums;
using MeldaTra.Reflection.Attribute.Propertys;
using MeldaTra.Reflection.Contracts;
using MeldaTra.RulesEngine.Contracts;
using MeldaTra.Utilities.ExceptionHandler;
using MeldaTra.Utilities.Tasks;
using GALSAZA.Device.DC9310.Converter;
using GALSAZA.Device.DC9310.Converter.Parser;
using GALSAZA.Device.DC9310.Meas;
using GALSAZA.Device.DC9310.Properties;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace GALSAZA.Device.DC9310.Communication
{
    public class DC9310ReadWriteMeasParameter : DC9310ReadWriterBase
    {
        protected DC9310FloatValueConverter FloatConverter;
        /// <summary>
        /// Converts the raw reply strings from the device into the target property type; only
        /// SetReadValueToProperty uses it.
        /// </summary>
        private readonly DeviceTypeParser _parserTool = new DeviceTypeParser();

        /// <summary>
        /// Built on the first ReadMeasParameterFromDevice call and reused afterwards, so the
        /// firmware version and depth of that first call decide the list for all later calls.
        /// </summary>
        private List<IBCRPropertyInfoEx> _lstProbertyInfoExMeasParameter;

        /// <summary>
        /// Same caching as the parameter list, but holding only properties flagged as measurement
        /// results; it is filled by ReadMeasResultsParameterFromDevice.
        /// </summary>
        private List<IBCRPropertyInfoEx> _lstProbertyInfoExMeasResult;
        /// <summary>
        /// Background read started by the current entry point; its Result is read only after the
        /// progress dialog has closed.
        /// </summary>
        private Task<bool> _readWriteTask;
        private IBCRReflectionProvider _reflectionTool;

        protected override void InitializeInternal()
        {
            // Every property list and every rules engine lookup in this class goes through this
            // provider.
            _reflectionTool = AppContext.GetService<IBCRReflectionProvider>();
        }

        /// <summary>
        /// Liest die Meßparameter für die Meßwerterfassung aus dem Gerät und wertet diese aus
        /// </summary>
        /// <param name="protocol">Protokollsimulator oder Protokoll View840/ RVSD</param>
        /// <param name="measParameter">Meßparameter Meßwerterfassung</param>
        /// <param name="iFwVersion">Firmware version as int</param>
        internal bool ReadMeasParameterFromDevice(IBCCCommunicationProtocol protocol, DC9310MeasParameter measParameter, int iFwVersion)
        {
            // The worker task has no protocol argument and reads this shared field, so it must be
            // set before the task starts.
            Protocol = protocol;
            if (_lstProbertyInfoExMeasParameter == null)
            {
                List<IBCRPropertyInfoEx> communicationProperties = _reflectionTool.GetCommunicationPropertysForRead(measParameter, iFwVersion);
                // Keeps only non-result properties whose required acquisition depth is not deeper
                // than measParameter.MeasDataAcquisitionDepth; a property tagged with a deeper
                // level is dropped and never queried.
                _lstProbertyInfoExMeasParameter = communicationProperties.Where(p => !p.AttributCom.IsMeasResult && !(p.AttributMeasDataAcquisitionDept.MeasDataAcquisitionDepth > measParameter.MeasDataAcquisitionDepth)).ToList();
            }
            // Debug.WriteLine is compiled only into debug builds, so this dump of the selected
            // attributes has no effect in release builds.
            Debug.WriteLine("------------------------");
            Debug.WriteLine("Params");
            Debug.WriteLine("------------------------");
            foreach (IBCRPropertyInfoEx parm in _lstProbertyInfoExMeasParameter)
            {
                Debug.WriteLine(parm.AttributCom);
            }
            // The worker advances progress once per property, including properties skipped by a
            // rule, so the property count matches the number of steps.
            MaxProgress = _lstProbertyInfoExMeasParameter.Count;
            InitCancelTocken();
            // If the communication cannot be started, false is returned before any progress dialog
            // is shown or any task is started.
            EBCCCommunicationErrors result = Protocol.StartCommunication();
            if (result != EBCCCommunicationErrors.None)
                return false;
            ProgressInit(MaxProgress, Resources.ReadingMeasurementConfiguration, Resources.ReadingMeasurementConfigurationText);
            // ShowDialog blocks this thread until the progress form closes, while the worker reads
            // on a pool thread and calls EndProgress in its finally block.
            _readWriteTask = Task.Factory.StartNew(() => DoReadMeasParameterFromDevice(measParameter), CancelToken);
            ProgressForm.ShowDialog();
            // A reported error wins over the task result, so false is returned even if the worker
            // finished.
            if (ProgressForm.IsError)
                return false;
            // Result waits for the worker if it is still running; a task canceled before it
            // started throws here instead of returning.
            return _readWriteTask.Result;
        }

        /// <summary>
        /// Follows the same sequence as ReadMeasParameterFromDevice, but reads the result-flagged
        /// properties through DoReadMeasResultsFromDevice. The program number is not queried here,
        /// so it uses whatever ForcedMeasresultProgram already holds.
        /// </summary>
        internal bool ReadMeasResultsParameterFromDevice(IBCCCommunicationProtocol protocol, DC9310MeasParameter measParameter, int iFwVersion)
        {
            Protocol = protocol;
            if (_lstProbertyInfoExMeasResult == null)
            {
                List<IBCRPropertyInfoEx> communicationProperties = _reflectionTool.GetCommunicationPropertysForRead(measParameter, iFwVersion);
                _lstProbertyInfoExMeasResult = communicationProperties.Where(p => p.AttributCom.IsMeasResult && !(p.AttributMeasDataAcquisitionDept.MeasDataAcquisitionDepth > measParameter.MeasDataAcquisitionDepth)).ToList();
            }
            Debug.WriteLine("------------------------");
            Debug.WriteLine("Results");
            Debug.WriteLine("------------------------");
            foreach (IBCRPropertyInfoEx parm in _lstProbertyInfoExMeasResult)
            {
                Debug.WriteLine(parm.AttributCom);
            }
            MaxProgress = _lstProbertyInfoExMeasResult.Count;
            InitCancelTocken();
            EBCCCommunicationErrors result = Protocol.StartCommunication();
            if (result != EBCCCommunicationErrors.None)
                return false;
            ProgressInit(MaxProgress, Resources.ReadingMeasdata, Resources.ReadingMeasdataText);
            _readWriteTask = Task.Factory.StartNew(() => DoReadMeasResultsFromDevice(measParameter), CancelToken);
            ProgressForm.ShowDialog();
            if (ProgressForm.IsError)
                return false;
            return _readWriteTask.Result;
        }

        /// <summary>
        /// Zusammenfassung des Einlesenn aller Daten
        /// </summary>
        /// <param name="device">Gerät</param>
        /// <param name="protocol">Protokoll</param>
        public EBCDMeasState ReadMeasurmentParametersAndResultsFromDeviceWithProgress(IBCCCommunicationProtocol protocol, DC9310MeasParameter measParameter, int programNo, BCRMeasDataAcquisitionDepth measDataAcquisitionDepth, IBCDDevice device)
        {
            // 999 is only the starting maximum; the worker calls SetNewMax once it knows how many
            // properties it will read.
            InitCancelTocken();
            MaxProgress = 999;
            ProgressInit(MaxProgress, Resources.ReadingMeasurementConfiguration, Resources.ReadingMeasurementConfigurationText);
            // The token is handed to the worker explicitly because the worker writes it back into
            // the shared CancelToken field that the nested reads check.
            _readWriteTask = Task.Factory.StartNew(() => ReadMeasurmentParametersAndResultsFromDevice(protocol, CancelToken, measParameter, programNo, measDataAcquisitionDepth, device), CancelToken);
            ProgressForm.ShowDialog();
            // The order of checks matters: a form error maps to DeviceAcquisitionError, then a
            // cancel maps to DeviceAcquisitionCanceled, and only then is the task result
            // consulted.
            if (ProgressForm.IsError)
                return EBCDMeasState.DeviceAcquisitionError;
            if (ProgressForm.IsCancelled)
                return EBCDMeasState.DeviceAcquisitionCanceled;
            if (!_readWriteTask.Result)
                return EBCDMeasState.DeviceAcquisitionError;
            // MeasResultsChanged is reported only when Curves holds at least one curve and the
            // first curve has a nonzero Count; otherwise the read counts as parameters only.
            return (measParameter.Curves != null && measParameter.Curves.Count > 0 && measParameter.Curves[0].Count > 0) ? EBCDMeasState.MeasResultsChanged : EBCDMeasState.MeasParamsReadFromDevice;
        }

        /// <summary>
        /// Zusammenfassung des Einlesenn aller Daten
        /// </summary>
        /// <param name="cancelToken"></param>
        /// <param name="measParameter"></param>
        /// <param name="programNo"></param>
        /// <param name="device">Gerät</param>
        /// <param name="protocol">Protokoll</param>
        public bool ReadMeasurmentParametersAndResultsFromDevice(IBCCCommunicationProtocol protocol, CancellationToken cancelToken, DC9310MeasParameter measParameter, int programNo, BCRMeasDataAcquisitionDepth measDataAcquisitionDepth, IBCDDevice device)
        {
            // Measures the whole readout; the elapsed milliseconds are stored in ReadOutDuration
            // by InitializeAfterReadFromDevice.
            Stopwatch _sw = new Stopwatch();
            _sw.Start();
            Protocol = protocol;
            // The production and curve workers read CancelToken rather than taking a parameter, so
            // the caller's token is copied into the shared field here.
            CancelToken = cancelToken;
            try
            {
                // Stops before any property is read when the device is offline or does not match
                // the given device; the finally block still ends progress and updates units.
                if (!CheckDeviceIsOnlineAndEqual(protocol, device))
                {
                    SetProgressError(Resources.ProgressDeviceNotFound);
                    return false;
                }
                // The measurement availability check runs only when a progress form is present.
                if (ProgressForm != null)
                {
                    if (!CheckMeasurementAvailable(device, protocol, true))
                    {
                        return false;
                    }
                }
                // Parameters come first and results last, so rules evaluated for later properties
                // see values already set by earlier ones.
                List<IBCRPropertyInfoEx> lstProbertyInfoExToRead = GetPropertysReadProductionMeasParameterAndResultsFromDevice(measParameter, measDataAcquisitionDepth, device);

                // The extra six steps cover the curve phase; when curves are skipped, the else
                // branch below advances the same six steps so the bar still reaches its maximum.
                MaxProgress = lstProbertyInfoExToRead.Count + 6;

                if (ProgressForm != null)
                    ProgressForm.SetNewMax(MaxProgress);

                // The parameter source and the return value below both depend on this counter
                // staying zero during the read.
                ErrorCounter = 0;

                // The worker runs as its own task and is waited on synchronously; the same cancel
                // token is passed so a cancel also stops it.
                Task<bool> tProdOnly = Task.Factory.StartNew(() => DoReadProductionParameterFromDevice(programNo, measParameter, lstProbertyInfoExToRead), CancelToken);
                CTaskWait.Wait(tProdOnly);
                // A failed parameter read skips the curve phase entirely.
                if (!tProdOnly.Result)
                {
                    return false;
                }

                // Curves are read for AllResultsCurves, or for ExtendedResults when MALL_MeasCount
                // is at least 4. For example, ExtendedResults with a MALL_MeasCount of 3 skips the
                // curves.
                if (measDataAcquisitionDepth == BCRMeasDataAcquisitionDepth.AllResultsCurves
                    || (measDataAcquisitionDepth == BCRMeasDataAcquisitionDepth.ExtendedResults && measParameter.MALL_MeasCount >= 4))
                {
                    Task<bool> tCurves = Task.Factory.StartNew(() => DoReadProductionCurvesFromDevice(measParameter));
                    CTaskWait.Wait(tCurves);
                }
                else
                {
                    // Advances the six steps reserved in MaxProgress for the curve phase.
                    ProgressIncrementNext();
                    ProgressIncrementNext();
                    ProgressIncrementNext();
                    ProgressIncrementNext();
                    ProgressIncrementNext();
                    ProgressIncrementNext();
                }

                // A nonzero ErrorCounter still stamps the metadata but marks the source as
                // ReadedNotComplete.
                InitializeAfterReadFromDevice(measParameter, ErrorCounter == 0 ? EBCPParameterSource.ReadFromDevice : EBCPParameterSource.ReadedNotComplete, _sw.ElapsedMilliseconds, measDataAcquisitionDepth);
                return ErrorCounter == 0;
            }
            catch (Exception)
            {
                // Any exception turns into false; the finally block still runs.
                return false;
            }
            finally
            {
                if (ProgressForm != null)
                    EndProgress();

                // Runs on every exit path, including failures and early returns, so units are
                // refreshed even for partially read parameters.
                measParameter.UdapteAllUnits();
            }
        }

        /// <summary>
        /// Unlike the cached lists, this filter compares against the requested depth passed in, not
        /// the depth already stored in measParameter, and it is rebuilt on every call.
        /// </summary>
        private List<IBCRPropertyInfoEx> GetPropertysReadProductionMeasParameterAndResultsFromDevice(DC9310MeasParameter measParameter, BCRMeasDataAcquisitionDepth measDataAcquisitionDepth, IBCDDevice device)
        {
            List<IBCRPropertyInfoEx> communicationProperties = _reflectionTool.GetCommunicationPropertysForRead(measParameter, device.VersionAsInt);
            List<IBCRPropertyInfoEx> parameterProperties = communicationProperties.Where(p => !p.AttributCom.IsMeasResult && !(p.AttributMeasDataAcquisitionDept.MeasDataAcquisitionDepth > measDataAcquisitionDepth)).ToList();
            List<IBCRPropertyInfoEx> resultProperties = communicationProperties.Where(p => p.AttributCom.IsMeasResult && !(p.AttributMeasDataAcquisitionDept.MeasDataAcquisitionDepth > measDataAcquisitionDepth)).ToList();
            // The capacity is preset to the combined count so the two AddRange calls do not
            // reallocate.
            List<IBCRPropertyInfoEx> properties = new List<IBCRPropertyInfoEx>(parameterProperties.Count + resultProperties.Count);
            properties.AddRange(parameterProperties);
            properties.AddRange(resultProperties);
            return properties;
        }

        /// <summary>
        /// Stamps identity, software version, source, duration and depth onto the parameters after
        /// a combined read.
        /// </summary>
        private void InitializeAfterReadFromDevice(DC9310MeasParameter measParameter, EBCPParameterSource source, long readOutDuration, BCRMeasDataAcquisitionDepth measDataAcquisitionDepth)
        {
            measParameter.Info_Ident = "9310";
            measParameter.Info_Version_SW = AppContext.Version;
            measParameter.Info_Source_Current = source;
            measParameter.ReadOutDuration = readOutDuration;
            measParameter.MeasDataAcquisitionDepth = measDataAcquisitionDepth;

            if (measParameter.Curves != null)
            {
                // Overwrites the DateTime.Now given when each curve was built with
                // measParameter.Info_Date.
                foreach (CBCPCurveDataXY1Y2 curve in measParameter.Curves)
                {
                    curve.Time = measParameter.Info_Date;
                }
            }
        }

        private bool DoReadProductionCurvesFromDevice(DC9310MeasParameter measParameter)
        {
            // Cancellation is checked before each device query so a cancel stops between the X and
            // Y reads.
            if (CancelToken.IsCancellationRequested)
                return false;

            List<float> listX;
            bool result = ReadKurvX(Protocol, measParameter, out listX);
            // Progress advances even when the read fails, before the result is checked.
            ProgressIncrementNext();
            if (!result)
                return false;

            if (CancelToken.IsCancellationRequested)
                return false;

            List<float> listY;
            bool result2 = ReadKurY1(Protocol, measParameter, out listY);
            ProgressIncrementNext();

            if (!result2)
                return false;

            if (CancelToken.IsCancellationRequested)
                return false;

            // The same index selects both the X and the Y value, so the main point is a pair taken
            // from one sample. When UKPT is "XMAX", the index of the largest X is used; otherwise
            // the index of the largest Y. For example, with X {0,2,5,3} and Y {1,4,2,0}, "XMAX"
            // gives index 2 and point (5,2), and any other UKPT gives index 1 and point (2,4).
            // IndexOf returns the first occurrence when values tie.
            int valXmaxIdx = 0;
            if (measParameter.UKPT == "XMAX")
                valXmaxIdx = listX.IndexOf(listX.Max());
            else
                valXmaxIdx = listY.IndexOf(listY.Max());
            var mainValPoint = new PointF(listX[valXmaxIdx], listY[valXmaxIdx]);

            // Both boolean flags that compare MALL_Result are true only when it is exactly "IO";
            // the curve also carries the program number PRNR.
            CBCPCurveDataXY1Y2 curve = new CBCPCurveDataXY1Y2(1, DateTime.Now, measParameter.PRNR, measParameter.MALL_Result == "IO", measParameter.MALL_Result == "IO", false, listX, listY, null, mainValPoint, mainValPoint);
            // Replaces any earlier curves with a new list that holds only this curve.
            measParameter.Curves = new List<CBCPCurveDataXY1Y2>(3) { curve };

            ProgressIncrementNext();

            return result;
        }

        /// <summary>
        /// Liest die Werte für das Produktions-Programm aus
        /// </summary>
        private bool DoReadMeasParameterFromDevice(DC9310MeasParameter measParameter)
        {
            // Worker started by ReadMeasParameterFromDevice; it walks the cached parameter list
            // and ends progress in its finally block.
            ABCRPropertyAttributeCommunication attribute;
            string command;
            bool rule = false;
            IBCRRulesEngine ruleEngine = _reflectionTool.AppContext.GetService<IBCRRulesEngine>();
            try
            {
                // -1 means no program is forced, so the device is asked for its current program
                // with "PRNR?". The parsed number is stored and reused by later reads, including
                // DoReadMeasResultsFromDevice.
                if (measParameter.ForcedMeasresultProgram == -1)
                {
                    command = "PRNR?";
                    bool resultProg = Protocol.SendCommand(command);
                    if (!resultProg)
                    {
                        SetProgressError(Protocol.ErrorCode);
                        return false;
                    }
                    int progNo;
                    // A payload that is not an integer aborts the read with a parse error.
                    bool parseResult = int.TryParse(Protocol.Payload, out progNo);
                    if (!parseResult)
                    {
                        SetProgressError(EBCCCommunicationErrors.EEPromParseError);
                        return false;
                    }
                    measParameter.ForcedMeasresultProgram = progNo;
                }
                foreach (IBCRPropertyInfoEx propInfoEx in _lstProbertyInfoExMeasParameter)
                {
                    attribute = propInfoEx.AttributCom;
                    if (CancelToken.IsCancellationRequested)
                        return false;
                    // A property with no rule is always read. When the rule evaluates to false,
                    // the property is skipped but progress still advances. If Evaluate throws, the
                    // exception is shown and rule keeps its value from the previous evaluation,
                    // starting as false.
                    if (!string.IsNullOrEmpty(attribute.RuleRead))
                    {
                        try
                        {
                            rule = ruleEngine.Evaluate(attribute.RuleRead, measParameter, Protocol.InterfaceType);
                        }
                        catch (Exception ex)
                        {
                            ExceptionHandlerReady.ShowExeption(ex);
                        }
                        if (!rule)
                        {
                            ProgressIncrementNext();
                            continue;
                        }
                    }
                    // The command is a format string: {0} receives "?" to make it a query and {1}
                    // receives the program number. For example, a hypothetical format "ABC{0} {1}"
                    // with program 5 becomes "ABC? 5".
                    command = string.Format(attribute.Command, "?", measParameter.ForcedMeasresultProgram);
                    bool result = Protocol.SendCommand(command);
                    if (!result)
                    {
                        SetProgressError(Protocol.ErrorCode);
                        return false;
                    }

                    // One unparsable reply aborts the whole read instead of skipping that
                    // property.
                    bool resultReadValue = SetReadValueToProperty(measParameter, propInfoEx, Protocol.Payload);
                    if (!resultReadValue)
                    {
                        SetProgressError(EBCCCommunicationErrors.EEPromParseError);
                        return false;
                    }
                    ProgressIncrementNext();
                }
                // PRNR is set only after every property has been read successfully.
                measParameter.PRNR = measParameter.ForcedMeasresultProgram;
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
            finally
            {
                // Runs on success, error and cancel alike.
                EndProgress();
            }
        }

        /// <summary>
        /// Worker started by ReadMeasResultsParameterFromDevice. It does not query the program
        /// first, so a ForcedMeasresultProgram of -1 is formatted into the commands as "-1".
        /// </summary>
        private bool DoReadMeasResultsFromDevice(DC9310MeasParameter measParameter)
        {
            ABCRPropertyAttributeCommunication attribute;
            string command;
            bool rule = false;
            IBCRRulesEngine ruleEngine = _reflectionTool.AppContext.GetService<IBCRRulesEngine>();
            try
            {
                foreach (IBCRPropertyInfoEx propInfoEx in _lstProbertyInfoExMeasResult)
                {
                    attribute = propInfoEx.AttributCom;
                    if (CancelToken.IsCancellationRequested)
                        return false;
                    if (!string.IsNullOrEmpty(attribute.RuleRead))
                    {
                        try
                        {
                            rule = ruleEngine.Evaluate(attribute.RuleRead, measParameter, Protocol.InterfaceType);
                        }
                        catch (Exception ex)
                        {
                            ExceptionHandlerReady.ShowExeption(ex);
                        }
                        if (!rule)
                        {
                            ProgressIncrementNext();
                            continue;
                        }
                    }
                    command = string.Format(attribute.Command, "?", measParameter.ForcedMeasresultProgram);
                    bool result = Protocol.SendCommand(command);
                    if (result)
                    {
                        bool resultReadValue = SetReadValueToProperty(measParameter, propInfoEx, Protocol.Payload);
                        if (!resultReadValue)
                        {
                            SetProgressError(EBCCCommunicationErrors.EEPromParseError);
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
            catch (Exception ex)
            {
                return false;
            }
            finally
            {
                EndProgress();
            }
        }

        /// <summary>
        /// Liest die Werte für das Produktions-Programm aus
        /// </summary>
        /// <param name="lstPropertysToResdFormDevice"></param>
        private bool DoReadProductionParameterFromDevice(int programNo, DC9310MeasParameter measParameter, IEnumerable<IBCRPropertyInfoEx> lstPropertysToResdFormDevice)
        {
            // Worker for the combined read. It uses the local progNo, which is either the caller's
            // program or the one the device reports, and it does not end progress itself.
            ABCRPropertyAttributeCommunication attribute;
            string command;
            bool rule = false;
            int progNo = programNo;
            IBCRRulesEngine ruleEngine = _reflectionTool.AppContext.GetService<IBCRRulesEngine>();
            try
            {
                // Only when the program is not given are the program queried and the "KRVA?"
                // plausibility check done; a given program skips both and leaves
                // ForcedMeasresultProgram unchanged.
                if (programNo == -1)
                {
                    command = $"PRNR?";
                    var result = Protocol.SendCommand(command);
                    if (!result)
                    {
                        SetProgressError(Protocol.ErrorCode);
                        return false;
                    }
                    bool parseResult = int.TryParse(Protocol.Payload, out progNo);
                    if (!parseResult)
                    {
                        SetProgressError(EBCCCommunicationErrors.EEPromParseError);
                        return false;
                    }
                    measParameter.ForcedMeasresultProgram = progNo;

                    result = Protocol.SendCommand("KRVA?");
                    if (!result)
                    {
                        SetProgressError(Protocol.ErrorCode);
                        return false;
                    }
                    // The reply needs at least eight comma-separated fields, and the seventh
                    // (index 6) must be an integer of at least 4. For example, "a,b,c,d,e,f,3,h"
                    // fails with EEPromeasresultsIncomplete.
                    string[] valArr = Protocol.Payload.Split(',');
                    if (valArr.Length < 8)
                    {
                        SetProgressError(EBCCCommunicationErrors.EEPromParseError);
                        return false;
                    }

                    int nct = 0;
                    bool nctParse = int.TryParse(valArr[6], out nct);
                    if (!nctParse || nct < 4)
                    {
                        SetProgressError(EBCCCommunicationErrors.EEPromeasresultsIncomplete);
                        return false;
                    }
                }

                foreach (IBCRPropertyInfoEx propInfoEx in lstPropertysToResdFormDevice)
                {
                    attribute = propInfoEx.AttributCom;
                    if (CancelToken.IsCancellationRequested)
                        return false;
                    if (!string.IsNullOrEmpty(attribute.RuleRead))
                    {
                        try
                        {
                            rule = ruleEngine.Evaluate(attribute.RuleRead, measParameter, Protocol.InterfaceType);
                        }
                        catch (Exception ex)
                        {
                            ExceptionHandlerReady.ShowExeption(ex);
                        }
                        if (!rule)
                        {
                            ProgressIncrementNext();
                            continue;
                        }
                    }
                    // Properties marked as measlogger channels are never queried here, but they
                    // still take their progress step.
                    if (attribute.IsMeasloggerChannel)
                    {
                        ProgressIncrementNext();
                        continue;
                    }
                    // This uses the program number, which with -1 is the one the device
                    // reported.
                    command = string.Format(attribute.Command, "?", progNo);
                    bool result = Protocol.SendCommand(command);
                    if (result)
                    {
                        // A send failure and a parse failure both abort the read, with different
                        // error codes.
                        var resultReadValue = SetReadValueToProperty(measParameter, propInfoEx, Protocol.Payload);
                        if (!resultReadValue)
                        {
                            SetProgressError(EBCCCommunicationErrors.EEPromParseError);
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
            catch (Exception ex)
            {
                return false;
            }
            finally
            {
                // PostReadCleanUp and disposing the rules engine run on every exit path, including
                // cancellation and exceptions.
                if (measParameter != null)
                    measParameter.PostReadCleanUp();
                if (ruleEngine != null)
                    ruleEngine.Dispose();
            }
        }

        /// <summary>
        /// Parses the reply with DeviceTypeParser into the property's declared type and assigns it
        /// through reflection. It returns true only if both parsing and assignment succeed. A
        /// failed assignment is logged with the property name, its type and the raw device string,
        /// and is not rethrown.
        /// </summary>
        private bool SetReadValueToProperty(IBCRReflectionSupported currentClass, IBCRPropertyInfoEx propEx, string currentReadValue)
        {
            Type typProp = propEx.PropertyTyp;
            PropertyInfo propInfo = propEx.PropertyInfo;
            object valToWrite;
            bool parseResult = false;
            bool result = false;
            parseResult = _parserTool.Parse(typProp, currentReadValue, out valToWrite);
            if (parseResult)
            {
                try
                {
                    propInfo.SetValue(currentClass, valToWrite, null);
                    result = true;
                }
                catch (Exception ex)
                {
                    IBCLLogger logger = AppContext.GetService<IBCLLogger>();
                    logger.Error(ServiceContext, "Error set device string value to property value!", new object[] { $"Propertyinfo name:typ {propInfo.Name}:{propInfo.PropertyType}", $"Device string {currentReadValue}"});
                    result = false;
                }
            }
            return parseResult && result;
        }

        protected virtual bool ReadKurvX(IBCCCommunicationProtocol protocol, DC9310MeasParameter para, out List<float> listValues)
        {
            // The four-digit mode is used only when MeasureFunction contains "Y=F(T)"; a null
            // MeasureFunction counts as false.
            bool res4Digits = para.MeasureFunction != null && para.MeasureFunction.Contains("Y=F(T)");
            // Overridable so a derived class can change the X curve command or its scaling; the
            // base version sends "KURX? 3" with the MALL_Mx and MALL_Kx factors.
            return ReadKurvData(protocol, "KURX? 3", para.MALL_Mx, para.MALL_Kx, res4Digits, out listValues);
        }

        protected virtual bool ReadKurY1(IBCCCommunicationProtocol protocol, DC9310MeasParameter para, out List<float> listValues)
        {
            // The Y curve uses the MALL_My and MALL_Ky factors and never uses the four-digit mode.
            return ReadKurvData(protocol, "KURY? 3", para.MALL_My, para.MALL_Ky, false, out listValues);
        }

        private bool ReadKurvData(IBCCCommunicationProtocol protocol, string readCommand, float m, float k, bool res4Digits, out List<float> listValues)
        {
            listValues = null;
            string payload;
            bool result = ExecuteReadCommand(protocol, readCommand, out payload);
            if (!result)
            {
                SetProgressError(protocol.ErrorCode);
                return false;
            }
            // The envelope converter turns the payload into floats using the m and k factors
            // passed in.
            listValues = DC9310EnvelopeConverter.ComprHexBufIntoKmSngArray(payload, m, k, res4Digits);
            if (listValues != null)
            {
                // A single NaN rejects the whole curve: the list is cleared and the protocol error
                // code is set to EEPromeasresultsIncorrect before it is reported.
                if (listValues.Contains(float.NaN))
                {
                    listValues = null;
                    protocol.ErrorCode = EBCCCommunicationErrors.EEPromeasresultsIncorrect;
                    SetProgressError(protocol.ErrorCode);
                    return false;
                }
            }
            return result;
        }

        public bool ExecuteReadCommand(IBCCCommunicationProtocol protocol, string command, out string payLoad)
        {
            // On failure the payload stays an empty string rather than null, and the error is
            // reported to progress before false is returned.
            payLoad = string.Empty;
            bool result = protocol.SendCommand(command);
            if (!result)
            {
                SetProgressError(protocol.ErrorCode);
                return false;
            }
            payLoad = protocol.Payload;
            return true;
        }
    }
}
