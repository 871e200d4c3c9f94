/*
 * Reads one measurement from the device in two phases on worker tasks: first every
 * attribute-described property, setting parameters before results, each through its own query
 * command, and then, at a curve-bearing depth, the X and Y1 curve lists. The WithProgress entry
 * starts the read on a task and blocks in the modal progress form, then maps the form's flags, the
 * task result and the curve contents to a measurement state. The read method stores the protocol
 * and token in base fields and sets the progress maximum, and the Do methods rely on that shared
 * state. InitializeInternal must have run first, because every read uses _reflectionTool.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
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
using MeldaTra.Parameters.Enums;
using MeldaTra.Reflection.Attribute.Propertys;
using MeldaTra.Reflection.Contracts;
using MeldaTra.RulesEngine.Contracts;
using MeldaTra.Utilities.Tasks;
using GALSAZA.Device.DC9307.Converter.Parser;
using GALSAZA.Device.DC9311.Converter;
using GALSAZA.Device.DC9311.Meas;

namespace GALSAZA.Device.DC9311.Communication
{
    /// <summary>
    /// Reads the production parameters, the results and the curve of one measurement of the 9311
    /// (measurement task), attribute-driven like the parameters ("{0}" = "?", "{1}" = program).
    /// </summary>
    public class DC9311ReadWriteMeasParameter : DC9311ReadWriterBase
    {
        /// <summary>
        /// Turns a device payload string into a value of a property's type for
        /// SetReadValueToProperty.
        /// </summary>
        private readonly DeviceTypeParser _parserTool = new DeviceTypeParser();

        /// <summary>
        /// ReadKurvData uses it to split a curve payload into floats. This class never assigns it,
        /// so it has to be set before a curve read.
        /// </summary>
        protected DC9311FloatValueConverter FloatConverter;

        private IBCRReflectionProvider _reflectionTool;

        protected override void InitializeInternal()
        {
            // Property selection and the rules engine both come through this provider.
            _reflectionTool = AppContext.GetService<IBCRReflectionProvider>();
        }

        /// <summary>
        /// Lies die Produktionsparameter und messrelevanten Parameter vom Gerät. Zeigt die Form und den Progress an.
        /// </summary>
        public EBCDMeasState ReadMeasurmentParametersAndResultsFromDeviceWithProgress(IBCCCommunicationProtocol protocol,
            DC9311MeasParameter measParameter, int programNo, BCRMeasDataAcquisitionDepth measDataAcquisitionDepth,
            IBCDDevice device)
        {
            InitCancelTocken();

            // Placeholder maximum until the property list is known.
            MaxProgress = 999;
            ProgressInit(MaxProgress, Properties.Resources.ReadingMeasurementConfiguration,
                Properties.Resources.ReadingMeasurementConfigurationText);
            // The read runs on a worker thread while ShowDialog below blocks this one. The worker
            // calls EndProgress in its finally once it is done.
            var task = Task.Factory.StartNew(() => ReadMeasurmentParametersAndResultsFromDevice(protocol, CancelToken, measParameter, programNo,
                measDataAcquisitionDepth, device), CancelToken);
            ProgressForm.ShowDialog();

            // The form's error and cancel flags are checked before task.Result, which waits for
            // the worker if it is still running.
            if (ProgressForm.IsError)
                return EBCDMeasState.Error;
            if (ProgressForm.IsCancelled)
                return EBCDMeasState.Cancelled;
            if (!task.Result)
                return EBCDMeasState.Error;
            // Work means the first curve holds at least one point. Null curves, an empty curve
            // list or an empty first curve all give Success.
            return measParameter.Curves != null && measParameter.Curves.Count > 0 && measParameter.Curves[0].Count > 0
                ? EBCDMeasState.Work
                : EBCDMeasState.Success;
        }

        /// <summary>
        /// Lies die Produktionsparameter und messrelevanten Parameter vom Gerät.
        /// </summary>
        public bool ReadMeasurmentParametersAndResultsFromDevice(IBCCCommunicationProtocol protocol,
            CancellationToken cancelToken, DC9311MeasParameter measParameter, int programNo,
            BCRMeasDataAcquisitionDepth measDataAcquisitionDepth, IBCDDevice device)
        {
            Stopwatch stopWatch = new Stopwatch();
            stopWatch.Start();
            // These are kept in base fields because the Do methods take no protocol or token and
            // rely on them.
            Protocol = protocol;
            CancelToken = cancelToken;

            try
            {
                if (!CheckDeviceIsOnlineAndEqual(protocol, device))
                {
                    SetProgressError(Properties.Resources.ProgressDeviceNotFound);
                    return false;
                }

                var lstPropertysToRead = GetPropertysReadProductionMeasParameterAndResultsFromDevice(measParameter, measDataAcquisitionDepth, device);
                // The +2 reserves one step each for the X and Y1 curve reads. For example, 40
                // properties give a maximum of 42, and it stays 42 when the curves are skipped.
                MaxProgress = lstPropertysToRead.Count + 2;
                ProgressForm?.SetNewMax(MaxProgress);
                ErrorCounter = 0;

                var task1 = Task.Factory.StartNew(() => DoReadProductionParameterFromDevice(programNo, measParameter, lstPropertysToRead), CancelToken);
                // The property phase must finish first, because the curve commands use the
                // ForcedMeasresultProgram it sets.
                CTaskWait.Wait(task1);
                if (!task1.Result)
                    return false;

                // Curves are read only at a depth with curve data and with at least two points.
                if (((measDataAcquisitionDepth == BCRMeasDataAcquisitionDepth.All_Data) ||
                     (measDataAcquisitionDepth == BCRMeasDataAcquisitionDepth.Only_Kurv_Data)) &&
                    (measParameter.KRVA_LastPointIndex >= 2))
                {
                    var task2 = Task.Factory.StartNew(() => DoReadProductionCurvesFromDevice(measParameter));
                    CTaskWait.Wait(task2);
                }

                // The source is Read_From_Device only when ErrorCounter is still 0.
                InitializeAfterReadFromDevice(measParameter,
                    ErrorCounter == 0 ? EBCPParameterSource.Read_From_Device : EBCPParameterSource.WithError,
                    stopWatch.ElapsedMilliseconds, measDataAcquisitionDepth);

                return ErrorCounter == 0;
            }
            catch (Exception)
            {
                // Any exception makes the read fail; the finally below still ends the progress.
                return false;
            }
            finally
            {
                if (ProgressForm != null)
                    EndProgress();
                // Runs on every exit, including the early return after the device check, so
                // measParameter must not be null.
                measParameter.UdapteAllUnits();
            }
        }

        private List<IBCRPropertyInfoEx> GetPropertysReadProductionMeasParameterAndResultsFromDevice(
            DC9311MeasParameter measParameter, BCRMeasDataAcquisitionDepth measDataAcquisitionDepth, IBCDDevice device)
        {
            // Only properties that apply to the connected device version are returned.
            var lstall = _reflectionTool.GetCommunicationPropertysForRead(measParameter, device.VersionAsInt);

            // Setting parameters come before results, whose read rules may depend on them.
            var lstParameter = lstall.Where(p => !p.AttributCom.IsMeasResult && p.AttributMeasDataAcquisitionDept.MeasDataAcquisitionDepth <= measDataAcquisitionDepth).ToList();
            // Depth is compared by enum order, so a property is included when its required depth
            // is at or below the requested one.
            var lstResults = lstall.Where(p => p.AttributCom.IsMeasResult && p.AttributMeasDataAcquisitionDept.MeasDataAcquisitionDepth <= measDataAcquisitionDepth).ToList();

            var lstToRead = new List<IBCRPropertyInfoEx>(lstParameter.Count + lstResults.Count);
            lstToRead.AddRange(lstParameter);
            lstToRead.AddRange(lstResults);
            return lstToRead;
        }

        private void InitializeAfterReadFromDevice(DC9311MeasParameter measParameter, EBCPParameterSource source, long readOutDuration,
            BCRMeasDataAcquisitionDepth measDataAcquisitionDepth)
        {
            // A year of 0 means no time stamp was read, so Info_Date is left unchanged.
            if (measParameter.KRVA != null && measParameter.KRVA.KRVA_Year > 0)
                measParameter.Info_Date = new DateTime(measParameter.KRVA.KRVA_Year, measParameter.KRVA.KRVA_Month,
                    measParameter.KRVA.KRVA_Day, measParameter.KRVA.KRVA_Hour, measParameter.KRVA.KRVA_Minute, measParameter.KRVA.KRVA_Second);

            measParameter.Info_Ident = "9311";
            measParameter.Info_Version_SW = AppContext.Version;
            measParameter.Info_Source_Current = source;
            measParameter.ReadOutDuration = readOutDuration;
            measParameter.MeasDataAcquisitionDepth = measDataAcquisitionDepth;

            // Every curve takes Info_Date, which replaces the DateTime.Now given at creation. When
            // no time stamp was read, this is the earlier Info_Date.
            if (measParameter.Curves != null)
            {
                foreach (var curve in measParameter.Curves)
                {
                    curve.Time = measParameter.Info_Date;
                }
            }
        }

        #region do read

        private bool DoReadProductionParameterFromDevice(int programNo, DC9311MeasParameter measParameter,
            IEnumerable<IBCRPropertyInfoEx> lstPropertysToReadFromDevice)
        {
            var shouldRead = false;
            var iProgNo = programNo;
            // The engine is disposed in the finally, so it lives for one property pass.
            var ruleEngine = _reflectionTool.AppContext.GetService<IBCRRulesEngine>();

            try
            {
                // -1 means "use the program the device is currently running".
                if (iProgNo == -1)
                {
                    // The reply payload must parse as an int; otherwise the read stops with
                    // WriteReadError.
                    if (!Protocol.SendCommand("PRNR?"))
                    {
                        SetProgressError(Protocol.ErrorCode);
                        return false;
                    }
                    if (!int.TryParse(Protocol.Payload, out iProgNo))
                    {
                        SetProgressError(EBCCCommunicationErrors.WriteReadError);
                        return false;
                    }
                }
                // Set before the loop so that read rules and the later curve commands see the
                // resolved program.
                measParameter.ForcedMeasresultProgram = iProgNo;

                foreach (var pinfo in lstPropertysToReadFromDevice)
                {
                    ABCRPropertyAttributeCommunication attributeCom = pinfo.AttributCom;

                    if (CancelToken.IsCancellationRequested)
                        return false;

                    // A property with no read rule is always read. When the rule gives false, the
                    // property is skipped but still counts one progress step, so the count matches
                    // MaxProgress.
                    if (!string.IsNullOrEmpty(attributeCom.RuleRead))
                    {
                        try
                        {
                            shouldRead = ruleEngine.Evaluate(attributeCom.RuleRead, measParameter, Protocol.InterfaceType);
                        }
                        catch (Exception e)
                        {
                            MeldaTra.Utilities.ExceptionHandler.ExceptionHandlerReady.ShowExeption(e);
                        }
                        if (!shouldRead)
                        {
                            ProgressIncrementNext();
                            continue;
                        }
                    }

                    // Logger channel properties need a DADA channel, which a production read does
                    // not have.
                    if (attributeCom.IsMeasloggerChannel)
                    {
                        ProgressIncrementNext();
                        continue;
                    }

                    // For example, a template "ABC{0} {1}" with program 5 becomes the query "ABC?
                    // 5".
                    var cmd = string.Format(attributeCom.Command, "?", iProgNo);
                    if (!Protocol.SendCommand(cmd))
                    {
                        SetProgressError(Protocol.ErrorCode);
                        return false;
                    }

                    // One unparsable or unsettable reply aborts the whole pass, and later
                    // properties are not read.
                    if (!SetReadValueToProperty(measParameter, pinfo, Protocol.Payload))
                    {
                        SetProgressError(EBCCCommunicationErrors.WriteReadError);
                        return false;
                    }

                    ProgressIncrementNext();
                }

                // Set only after every property was read without error; when the program number
                // was -1, it now holds the device's running program.
                measParameter.PRNR = iProgNo;
                return true;
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                // Runs on every exit path, including cancellation and errors.
                measParameter?.PostReadCleanUp();
                ruleEngine?.Dispose();
            }
        }

        private bool DoReadProductionCurvesFromDevice(DC9311MeasParameter measParameter)
        {
            if (CancelToken.IsCancellationRequested)
                return false;

            List<float> valx;
            List<float> valy1;

            // Both curves are read for the program resolved in the property phase.
            bool readOkX = ReadKurvData(Protocol, $"KURX? {measParameter.ForcedMeasresultProgram}", out valx);
            // Progress moves on even when the read fails, which uses up the two steps reserved for
            // the curves.
            ProgressIncrementNext();
            if (!readOkX || CancelToken.IsCancellationRequested)
                return false;

            bool readOkY1 = ReadKurvData(Protocol, $"KUY1? {measParameter.ForcedMeasresultProgram}", out valy1);
            ProgressIncrementNext();
            if (!readOkY1 || CancelToken.IsCancellationRequested)
                return false;

            var p1 = new PointF(measParameter.ALKU_Return_X, measParameter.ALKU_Return_Y);
            // The 9311 has one Y channel: the result of the curve is the total result for Y1.
            var curve1 = new CBCPCurveDataXY1Y2(1, DateTime.Now, measParameter.PRNR,
                measParameter.KRVA_Result, measParameter.KRVA_Result, false,
                valx, valy1, null, p1, new PointF());

            // Replacing the list drops any curves left from an earlier read.
            measParameter.Curves = new List<CBCPCurveDataXY1Y2>(1);
            measParameter.Curves.Add(curve1);
            return true;
        }

        #endregion do read

        #region Read Methods

        private bool SetReadValueToProperty(IBCRReflectionSupported currentClass, IBCRPropertyInfoEx propEx, string currentReadValue)
        {
            object tmpValue;
            var setOk = false;

            // Parse returns false for a payload that does not fit the property type; no set is
            // then attempted.
            var valueGetOk = _parserTool.Parse(propEx.PropertyTyp, currentReadValue, out tmpValue);
            if (valueGetOk)
            {
                try
                {
                    // A setter that throws is logged and counted as a failed set rather than
                    // passed on.
                    propEx.PropertyInfo.SetValue(currentClass, tmpValue, null);
                    setOk = true;
                }
                catch (Exception exc)
                {
                    var log = AppContext.GetService<MeldaTra.Logging.Contracts.IBCLLogger>();
                    log.Error(
                        ServiceContext,
                        $"{"Error set device string value to property value!"} [{exc.Message}]",
                        $"Propertyinfo name:typ {propEx.PropertyInfo.Name}:{propEx.PropertyInfo.PropertyType}",
                        $"Device string {currentReadValue}");
                    setOk = false;
                }
            }
            // Both flags are already computed, so the non-short-circuit & gives the same result as
            // &&.
            return valueGetOk & setOk;
        }

        /// <summary>
        /// Reads one curve; NaN entries or fewer than two points count as errors.
        /// </summary>
        private bool ReadKurvData(IBCCCommunicationProtocol protocol, string readCommand, out List<float> listValues)
        {
            listValues = null;
            if (!protocol.SendCommand(readCommand))
            {
                SetProgressError(protocol.ErrorCode);
                return false;
            }

            listValues = FloatConverter.ConvertDeviceStringToFloats(protocol.Payload);
            if (listValues != null)
            {
                // List.Contains uses float.Equals, which treats NaN as equal to NaN, so a NaN
                // entry is found even though NaN == NaN is false.
                if (listValues.Contains(float.NaN))
                {
                    listValues = null;
                    // The specific reason is stored on the protocol, so SetProgressError and
                    // anyone reading ErrorCode see NotANumber rather than an older code.
                    protocol.ErrorCode = EBCCCommunicationErrors.NotANumber;
                    SetProgressError(protocol.ErrorCode);
                    return false;
                }
                // A curve needs at least two points. For example, a payload with a single value
                // gives NoMeasData.
                if (listValues.Count < 2)
                {
                    listValues = null;
                    protocol.ErrorCode = EBCCCommunicationErrors.NoMeasData;
                    SetProgressError(protocol.ErrorCode);
                    return false;
                }
            }
            return true;
        }

        #endregion Read Methods
    }
}
