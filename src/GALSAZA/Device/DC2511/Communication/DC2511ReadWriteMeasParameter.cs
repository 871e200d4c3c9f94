/*
 * Reads measurement configuration and result values from a DC2511 device into a
 * DC2511MeasParameter, sending one protocol command per reflected property. The reflection
 * provider supplies each read's property list, split by the IsMeasResult flag and limited by
 * acquisition depth. The command loop runs on a background task while a modal progress dialog is
 * shown, and the dialog's error flag is combined with the task result into a bool or a measurement
 * state. In each loop, a property whose read rule evaluates false is skipped. Otherwise the
 * command is formatted with "?" and a program number, and the payload is parsed into the
 * property's type. Curve readers send fixed queries and convert the payload into float lists;
 * InitializeInternal must run before any read, since every read uses the provider it resolves.
 */
using MeldaTra.Communication.Contracts;
using MeldaTra.Communication.Enums;
using MeldaTra.DeviceManager.Contracts;
using MeldaTra.DeviceManager.Contracts.Enums;
using MeldaTra.Factory.Contracts;
using MeldaTra.Logging.Contracts;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Parameters.Enums;
using MeldaTra.Reflection;
using MeldaTra.Reflection.Attribute.Propertys;
using MeldaTra.Reflection.Contracts;
using MeldaTra.RulesEngine.Contracts;
using MeldaTra.Utilities.ExceptionHandler;
using MeldaTra.Utilities.Tasks;
using GALSAZA.Device.DC2511.Communication.Protocol;
using GALSAZA.Device.DC2511.Converter;
using GALSAZA.Device.DC2511.Converter.Parser;
using GALSAZA.Device.DC2511.Meas;
using GALSAZA.Device.DC2511.Properties;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace GALSAZA.Device.DC2511.Communication
{
  /// <summary>
  /// Shared state in the base class (Protocol, CancelToken, ProgressForm, MaxProgress,
  /// ErrorCounter) is overwritten by each read, so only one read should run on an instance at a
  /// time.
  /// </summary>
  public class DC2511ReadWriteMeasParameter : DC2511ReadWriterBase
  {
    #region Fields

    /// <summary>
    /// Turns a curve payload into floats for ReadKurvData; it is dereferenced there without a null
    /// check.
    /// </summary>
    protected DC2511FloatValueConverter FloatConverter;

    /// <summary>
    /// Converts a device answer string into the reflected property's type for
    /// SetReadValueToProperty.
    /// </summary>
    private readonly DeviceTypeParser _parserTool = new DeviceTypeParser();

    #endregion Fields

    #region Properties

    /// <summary>
    /// Cached on the first call to ReadMeasParameterFromDevice; later calls reuse it even if the
    /// firmware version or acquisition depth has changed since.
    /// </summary>
    private List<IBCRPropertyInfoEx> _lstProbertyInfoExMeasParameter;
    /// <summary>
    /// Cached the same way by ReadMeasResultsParameterFromDevice, holding only properties flagged
    /// as measurement results.
    /// </summary>
    private List<IBCRPropertyInfoEx> _lstProbertyInfoExMeasResult;
    /// <summary>
    /// Holds the background read so its Result can be read once the modal dialog has closed.
    /// </summary>
    private Task<bool> _readWriteTask;
    private IBCRReflectionProvider _reflectionTool;

    #endregion Properties

    #region Methods

    #region Base

    protected override void InitializeInternal()
    {
      _reflectionTool = AppContext.GetService<IBCRReflectionProvider>();
    }

    /// <summary>
    /// Reads the configuration (non-result) properties. The result is true only if the dialog
    /// reports no error and the background loop returned true.
    /// </summary>
    internal bool ReadMeasParameterFromDevice(IBCCCommunicationProtocol protocol, DC2511MeasParameter measParameter, int iFwVersion)
    {
      Protocol = protocol;

      // Aktuelle Parametervorwahl ermitteln
      if (_lstProbertyInfoExMeasParameter == null)
      {
        // Firmware version filtering happens inside the provider; the depth filter below keeps
        // properties whose required depth does not exceed the parameter set's current depth.
        var propertys = _reflectionTool.GetCommunicationPropertysForRead(measParameter, iFwVersion);
        _lstProbertyInfoExMeasParameter = propertys
          .Where(p => !p.AttributCom.IsMeasResult
                      && (p.AttributMeasDataAcquisitionDept.MeasDataAcquisitionDepth <= measParameter.MeasDataAcquisitionDepth)
                      ).ToList();
      }

      // Anzahl der Schritte im progressdialog festlegen
      MaxProgress = _lstProbertyInfoExMeasParameter.Count;

      // Runs before the task starts, so the CancelToken handed to StartNew is the same one the
      // loop checks.
      InitCancelTocken();

      // If the link cannot be opened, the method returns false before any dialog is shown.
      if (Protocol.StartCommunication() != EBCCCommunicationErrors.None)
      {
        return false;
      }

      ProgressInit(MaxProgress, Properties.Resources.ReadingMeasurementConfiguration, Properties.Resources.ReadingMeasurementConfigurationText);

      _readWriteTask = Task.Factory.StartNew(() => DoReadMeasParameterFromDevice(measParameter), CancelToken);
      // ShowDialog blocks this thread until the dialog closes. The task's finally block calls
      // EndProgress on success, failure and cancellation alike.
      ProgressForm.ShowDialog();

      // _readWriteTask.Result waits for the task if it has not finished yet; the dialog error is
      // checked first.
      return ProgressForm.IsError == false && _readWriteTask.Result;
    }

    /// <summary>
    /// Mirrors ReadMeasParameterFromDevice, except that it keeps only result properties and uses
    /// its own cached list.
    /// </summary>
    internal bool ReadMeasResultsParameterFromDevice(IBCCCommunicationProtocol protocol, DC2511MeasParameter measParameter, int iFwVersion)
    {
      Protocol = protocol;

      // Aktuelle Parametervorwahl ermitteln
      if (_lstProbertyInfoExMeasResult == null)
      {
        var propertys = _reflectionTool.GetCommunicationPropertysForRead(measParameter, iFwVersion);
        _lstProbertyInfoExMeasResult = propertys
          .Where(p => p.AttributCom.IsMeasResult
                      && (p.AttributMeasDataAcquisitionDept.MeasDataAcquisitionDepth <= measParameter.MeasDataAcquisitionDepth)
                      ).ToList();
      }

      // Anzahl der Schritte im progressdialog festlegen
      MaxProgress = _lstProbertyInfoExMeasResult.Count;

      InitCancelTocken();

      if (Protocol.StartCommunication() != EBCCCommunicationErrors.None)
      {
        return false;
      }

      ProgressInit(MaxProgress, Properties.Resources.ReadingMeasdata, Properties.Resources.ReadingMeasdataText);

      _readWriteTask = Task.Factory.StartNew(() => DoReadMeasResultsFromDevice(measParameter), CancelToken);
      ProgressForm.ShowDialog();

      return ProgressForm.IsError == false && _readWriteTask.Result;
    }

    /// <summary>
    /// Runs the combined production read in the background behind a progress dialog and maps the
    /// outcome to a state.
    /// </summary>
    public EBCDMeasState ReadMeasurmentParametersAndResultsFromDeviceWithProgress(IBCCCommunicationProtocol protocol, DC2511MeasParameter measParameter, int programNo, BCRMeasDataAcquisitionDepth measDataAcquisitionDepth, IBCDDevice device)
    {
      InitCancelTocken();
      // The dialog starts with a maximum of 999. ReadMeasurmentParametersAndResultsFromDevice
      // resets it with SetNewMax once the real property count is known.
      MaxProgress = 999;

      ProgressInit(MaxProgress, Properties.Resources.ReadingMeasurementConfiguration, Properties.Resources.ReadingMeasurementConfigurationText);

      _readWriteTask = Task.Factory.StartNew(() => ReadMeasurmentParametersAndResultsFromDevice(protocol, CancelToken, measParameter, programNo, measDataAcquisitionDepth, device), CancelToken);
      ProgressForm.ShowDialog();

      // The order of checks decides the state: a dialog error wins over cancellation, and
      // cancellation wins over a false task result.
      if (ProgressForm.IsError)
      {
        return EBCDMeasState.ErrorOnGetProductionMeasurement;
      }

      if (ProgressForm.IsCancelled)
      {
        return EBCDMeasState.Cancel;
      }

      if (!_readWriteTask.Result)
      {
        return EBCDMeasState.ErrorOnGetProductionMeasurement;
      }

      // Even a successful read yields Ready only when WERT_10 exists and is valid; otherwise it
      // yields None.
      return measParameter.WERT_10 != null && measParameter.WERT_10.IsValid ? EBCDMeasState.Ready : EBCDMeasState.None;
    }

    /// <summary>
    /// Does the work behind the production read and can also be called without a dialog, since
    /// every ProgressForm use is null-guarded here.
    /// </summary>
    public bool ReadMeasurmentParametersAndResultsFromDevice(IBCCCommunicationProtocol protocol, CancellationToken cancelToken, DC2511MeasParameter measParameter, int programNo, BCRMeasDataAcquisitionDepth measDataAcquisitionDepth, IBCDDevice device)
    {
      var timer = new Stopwatch();
      timer.Start();
      Protocol = protocol;
      CancelToken = cancelToken;

      try
      {
        // If the device check fails, no property is read at all.
        if (!CheckDeviceIsOnlineAndEqual(protocol, device))
        {
          SetProgressError(Properties.Resources.ProgressDeviceNotFound);
          return false;
        }

        List<IBCRPropertyInfoEx> lstProbertyInfoExToRead = GetPropertysReadProductionMeasParameterAndResultsFromDevice(measParameter, measDataAcquisitionDepth, device);

        // Six extra steps are reserved and filled after the loop, so the bar ends at its maximum.
        // For example, 40 properties give a maximum of 46.
        MaxProgress = lstProbertyInfoExToRead.Count + 6;
        if (ProgressForm != null)
        {
          ProgressForm.SetNewMax(MaxProgress);
        }

        // Reset before the loop so that the value read afterwards reflects only this run.
        ErrorCounter = 0;

        // This nested task is waited on synchronously; its result decides whether the post-read
        // initialization happens.
        var task = Task.Factory.StartNew(() => DoReadProductionParameterFromDevice(programNo, measParameter, lstProbertyInfoExToRead), CancelToken);
        CTaskWait.Wait(task);

        if (!task.Result)
        {
          return false;
        }

        ProgressIncrementNext();
        ProgressIncrementNext();
        ProgressIncrementNext();
        ProgressIncrementNext();
        ProgressIncrementNext();
        ProgressIncrementNext();

        // With a zero error count the data is marked as coming from the device; otherwise it is
        // marked with the incomplete import source. The elapsed time is stored as ReadOutDuration.
        InitializeAfterReadFromDevice(measParameter, ErrorCounter == 0 ? EBCPParameterSource.Device : EBCPParameterSource.ImportDeviceIncimlpete, timer.ElapsedMilliseconds, measDataAcquisitionDepth);
        return ErrorCounter == 0;
      }
      catch (Exception)
      {
        return false;
      }
      finally
      {
        if (ProgressForm != null)
        {
          EndProgress();
        }

        // Units are refreshed even after a failure or an exception.
        measParameter.UdapteAllUnits();
      }
    }

    /// <summary>
    /// Builds the production read list with all configuration properties first and all result
    /// properties after them, both limited by the given depth. The device's firmware version
    /// selects the property set.
    /// </summary>
    private List<IBCRPropertyInfoEx> GetPropertysReadProductionMeasParameterAndResultsFromDevice(DC2511MeasParameter measParameter, BCRMeasDataAcquisitionDepth measDataAcquisitionDepth, IBCDDevice device)
    {
      var sourcePropsCompleteSet = _reflectionTool.GetCommunicationPropertysForRead(measParameter, device.VersionAsInt);
      var measParameterClassPropertys = sourcePropsCompleteSet
        .Where(p => !p.AttributCom.IsMeasResult && (p.AttributMeasDataAcquisitionDept.MeasDataAcquisitionDepth <= measDataAcquisitionDepth)).ToList();

      var measResultClassPropertys = sourcePropsCompleteSet
        .Where(p => p.AttributCom.IsMeasResult && (p.AttributMeasDataAcquisitionDept.MeasDataAcquisitionDepth <= measDataAcquisitionDepth)).ToList();

      var lstPropertysToResdFormDevice = new List<IBCRPropertyInfoEx>(measParameterClassPropertys.Count + measResultClassPropertys.Count);
      lstPropertysToResdFormDevice.AddRange(measParameterClassPropertys);
      lstPropertysToResdFormDevice.AddRange(measResultClassPropertys);
      return lstPropertysToResdFormDevice;
    }

    /// <summary>
    /// Collects only the properties flagged as measlogger channels for the given firmware version.
    /// </summary>
    private List<IBCRPropertyInfoEx> GetPropertysReadProductionMeasParameterCoolingCurveAndResultsFromDevice(DC2511MeasParameter measParameter, IBCDDevice device)
    {
      var sourcePropsCompleteSet = _reflectionTool.GetCommunicationPropertysForRead(measParameter, device.VersionAsInt).ToList();
      var devicePropertys = sourcePropsCompleteSet.Where(p => p.AttributCom.IsMeasloggerChannel).ToList();

      var lstPropertysToResdFormDevice = new List<IBCRPropertyInfoEx>(devicePropertys.Count + devicePropertys.Count);
      lstPropertysToResdFormDevice.AddRange(devicePropertys);
      return lstPropertysToResdFormDevice;
    }

    /// <summary>
    /// Stamps metadata onto a freshly read parameter set. Info_Date comes from WERT_10's timestamp
    /// when it exists and from the current time otherwise. Every curve gets that same date.
    /// </summary>
    private void InitializeAfterReadFromDevice(DC2511MeasParameter measParameter, EBCPParameterSource source, long readOutDuration, BCRMeasDataAcquisitionDepth measDataAcquisitionDepth)
    {
      measParameter.Info_Ident = "2511";
      measParameter.Info_Version_SW = AppContext.Version;
      measParameter.Info_Source_Current = source;
      if (measParameter.WERT_10 != null)
      {
        measParameter.Info_Date = measParameter.WERT_10.Datetime;
      }
      else
      {
        measParameter.Info_Date = DateTime.Now;
      }
      measParameter.ReadOutDuration = readOutDuration;

      measParameter.MeasDataAcquisitionDepth = measDataAcquisitionDepth;
      if (measParameter.Curves != null)
      {
        foreach (var curve in measParameter.Curves)
        {
          curve.Time = measParameter.Info_Date;
        }
      }
    }

    /// <summary>
    /// Loop for the configuration read. It stops with false on cancellation, on a send failure or
    /// on an unparseable payload. Every command uses ForcedMeasresultProgram as its program number.
    /// </summary>
    private bool DoReadMeasParameterFromDevice(DC2511MeasParameter measParameter)
    {
      ABCRPropertyAttributeCommunication attr;
      string commandResult;
      bool evaluatResult = false;
      IBCRRulesEngine rulesEngine = _reflectionTool.AppContext.GetService<IBCRRulesEngine>();

      try
      {
        foreach (var propEx in _lstProbertyInfoExMeasParameter)
        {
          attr = propEx.AttributCom;
          if (CancelToken.IsCancellationRequested)
          {
            return false;
          }
          // A property with a read rule is read only if the rule evaluates true. evaluatResult is
          // not reset on each pass, so if Evaluate throws, the previous property's outcome
          // decides.
          if (!string.IsNullOrEmpty(attr.RuleRead))
          {
            try
            {
              evaluatResult = rulesEngine.Evaluate(attr.RuleRead, measParameter, Protocol.InterfaceType);
            }
            catch (Exception ex)
            {
              ExceptionHandlerReady.ShowExeption(ex);
            }

            if (!evaluatResult)
            {
              // Datenblock nicht auflösen
              ProgressIncrementNext();
              continue;
            }
          }
          // {0} in the command template receives "?" and {1} receives the program number. A
          // template of the form "ABC{0} {1}" with program 5 becomes "ABC? 5".
          commandResult = string.Format(attr.Command, "?", measParameter.ForcedMeasresultProgram);
          if (Protocol.SendCommand(commandResult))
          {
            if (!SetReadValueToProperty(measParameter, propEx, Protocol.Payload))
            {
              SetProgressError(EBCCCommunicationErrors.CommunikationCommandCanNotBeParsed);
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

        // Records which program the values were read from.
        measParameter.PRNR = measParameter.ForcedMeasresultProgram;
        // the record is dated as a production read dates it (InitializeAfterReadFromDevice)
        measParameter.Info_Date = measParameter.WERT_10 != null ? measParameter.WERT_10.Datetime : DateTime.Now;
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
    /// Same loop as DoReadMeasParameterFromDevice, run over the cached result list. It sets neither
    /// PRNR nor the date afterwards.
    /// </summary>
    private bool DoReadMeasResultsFromDevice(DC2511MeasParameter measParameter)
    {
      ABCRPropertyAttributeCommunication attr;
      string commandResult;
      bool evaluatResult = false;
      IBCRRulesEngine rulesEngine = _reflectionTool.AppContext.GetService<IBCRRulesEngine>();

      try
      {
        foreach (var propEx in _lstProbertyInfoExMeasResult)
        {
          attr = propEx.AttributCom;
          if (CancelToken.IsCancellationRequested)
          {
            return false;
          }
          if (!string.IsNullOrEmpty(attr.RuleRead))
          {
            try
            {
              evaluatResult = rulesEngine.Evaluate(attr.RuleRead, measParameter, Protocol.InterfaceType);
            }
            catch (Exception ex)
            {
              ExceptionHandlerReady.ShowExeption(ex);
            }

            if (!evaluatResult)
            {
              // Datenblock nicht auflösen
              ProgressIncrementNext();
              continue;
            }
          }
          commandResult = string.Format(attr.Command, "?", measParameter.ForcedMeasresultProgram);
          if (Protocol.SendCommand(commandResult))
          {
            if (!SetReadValueToProperty(measParameter, propEx, Protocol.Payload))
            {
              SetProgressError(EBCCCommunicationErrors.CommunikationCommandCanNotBeParsed);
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
    /// Reads the measlogger channel properties for programNo. Unlike the other loops, a failed send
    /// or parse only records a progress error and the loop continues; only cancellation ends it
    /// early.
    /// </summary>
    private void DoReadMeasLoggerCoolingCurvesFromDevice(int programNo, CancellationToken cancelToken, DC2511MeasParameter measParameter, IEnumerable<IBCRPropertyInfoEx> lstPropertysToResdFormDevice)
    {
      ABCRPropertyAttributeCommunication attr;
      string commandResult;
      bool evaluatResult = false;
      var rulesEngine = _reflectionTool.AppContext.GetService<IBCRRulesEngine>();
      foreach (var propEx in lstPropertysToResdFormDevice)
      {
        attr = propEx.AttributCom;
        if (CancelToken.IsCancellationRequested)
        {
          return;
        }
        if (!string.IsNullOrEmpty(attr.RuleRead))
        {
          try
          {
            evaluatResult = rulesEngine.Evaluate(attr.RuleRead, measParameter, Protocol.InterfaceType);
          }
          catch (Exception ex)
          {
            ExceptionHandlerReady.ShowExeption(ex);
          }

          if (!evaluatResult)
          {
            // Datenblock nicht auflösen
            ProgressIncrementNext();
            continue;
          }
        }
        commandResult = string.Format(attr.Command, "?", programNo);
        if (Protocol.SendCommand(commandResult))
        {
          if (!SetReadValueToProperty(measParameter, propEx, Protocol.Payload))
          {
            SetProgressError(EBCCCommunicationErrors.CommunikationCommandCanNotBeParsed);
          }
        }
        else
        {
          SetProgressError(Protocol.ErrorCode);
        }

        ProgressIncrementNext();
      }
    }

    /// <summary>
    /// Loop for the production read over the list built by
    /// GetPropertysReadProductionMeasParameterAndResultsFromDevice. It uses the caller's program
    /// number and returns false on the first send or parse failure.
    /// </summary>
    private bool DoReadProductionParameterFromDevice(int programNo, DC2511MeasParameter measParameter, IEnumerable<IBCRPropertyInfoEx> lstPropertysToResdFormDevice)
    {
      ABCRPropertyAttributeCommunication attr;
      string commandResult;
      bool evaluatResult = false;
      int prgNo = programNo;
      var rulesEngine = _reflectionTool.AppContext.GetService<IBCRRulesEngine>();

      try
      {
        var timer = new Stopwatch();
        timer.Start();

        var readTimer = new System.Diagnostics.Stopwatch();
        int readCounter = 0;
        long readTimeSum = 0;

        foreach (var propEx in lstPropertysToResdFormDevice)
        {
          attr = propEx.AttributCom;
          if (CancelToken.IsCancellationRequested)
          {
            return false;
          }
          if (!string.IsNullOrEmpty(attr.RuleRead))
          {
            try
            {
              evaluatResult = rulesEngine.Evaluate(attr.RuleRead, measParameter, Protocol.InterfaceType);
            }
            catch (Exception ex)
            {
              ExceptionHandlerReady.ShowExeption(ex);
            }

            if (!evaluatResult)
            {
              // Datenblock nicht auflösen
              ProgressIncrementNext();
              continue;
            }
          }

          // Measlogger channel properties are not queried here; they only advance the bar.
          if (attr.IsMeasloggerChannel)
          {
            ProgressIncrementNext();
          }
          else
          {
            commandResult = string.Format(attr.Command, "?", prgNo);
            // Each send is timed individually, and the counts and sums are accumulated across the
            // loop.
            readTimer.Reset();
            readTimer.Start();
            bool commandresult = Protocol.SendCommand(commandResult);
            readCounter++;
            readTimeSum = readTimeSum + readTimer.ElapsedMilliseconds;
            if (commandresult)
            {
              if (!SetReadValueToProperty(measParameter, propEx, Protocol.Payload))
              {
                SetProgressError(EBCCCommunicationErrors.CommunikationCommandCanNotBeParsed);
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
        }
        var elapsed = timer.ElapsedMilliseconds;

        return true;
      }
      catch (Exception)
      {
        return false;
      }
      finally
      {
        // PostReadCleanUp and disposal of the rules engine both run on success, failure and
        // cancellation.
        measParameter?.PostReadCleanUp();
        ((IDisposable)rulesEngine)?.Dispose();
      }
    }

    /// <summary>
    /// Parses the device string into the property's declared type and assigns it. A failed parse
    /// returns false without assigning anything. A setter exception is logged with the property
    /// name, type and raw string, and false is returned.
    /// </summary>
    private bool SetReadValueToProperty(IBCRReflectionSupported currentClass, IBCRPropertyInfoEx propEx, string currentReadValue)
    {
      var typ = propEx.PropertyTyp;
      var prop = propEx.PropertyInfo;
      object resultValue;
      bool result = false;

      bool parseResult = _parserTool.Parse<object>(typ, currentReadValue, out resultValue);

      if (parseResult)
      {
        try
        {
          prop.SetValue(currentClass, resultValue, null);
          result = true;
        }
        catch (Exception ex)
        {
          AppContext.GetService<IBCLLogger>().Error(ServiceContext, $"Error set device string value to property value! [{ex.Message}]", $"Propertyinfo name:typ {prop.Name}:{prop.PropertyType}", $"Device string {currentReadValue}");
          result = false;
        }
      }
      return parseResult && result;
    }

    /// <summary>
    /// Each of these four virtual readers appends the entry or program number after a space and
    /// passes the query to ReadKurvData. For example, program 3 gives "KURX? 3".
    /// </summary>
    protected virtual bool ReadMeaslogKurvX(IBCCCommunicationProtocol protocol, int logEntryNo, out List<float> listValues)
    {
      return ReadKurvData(protocol, $"DXKO? {logEntryNo}", out listValues);
    }

    protected virtual bool ReadMeaslogKurvY1(IBCCCommunicationProtocol protocol, int logEntryNo, out List<float> listValues)
    {
      return ReadKurvData(protocol, $"DYKO? {logEntryNo}", out listValues);
    }

    protected virtual bool ReadKurvX(IBCCCommunicationProtocol protocol, int program, out List<float> listValues)
    {
      return ReadKurvData(protocol, $"KURX? {program}", out listValues);
    }

    protected virtual bool ReadKurY1(IBCCCommunicationProtocol protocol, int program, out List<float> listValues)
    {
      return ReadKurvData(protocol, $"KURY? {program}", out listValues);
    }

    /// <summary>
    /// A failed send returns false with a null list. A list containing any NaN is rejected as
    /// missing data, and an empty list as no data; both set the protocol error code. If the
    /// converter returns null, the method still returns true with a null list.
    /// </summary>
    private bool ReadKurvData(IBCCCommunicationProtocol protocol, string readCommand, out List<float> listValues)
    {
      listValues = null;
      bool result = ExecuteReadCommand(protocol, readCommand, out string payLoad);
      if (!result)
      {
        SetProgressError(protocol.ErrorCode);
        return false;
      }
      listValues = FloatConverter.ConvertDeviceStringToFloats(payLoad);

      if (listValues != null)
      {
        if (listValues.Contains(float.NaN))
        {
          listValues = null;
          protocol.ErrorCode = EBCCCommunicationErrors.CommunikationDataMissing;
          SetProgressError(protocol.ErrorCode);
          return false;
        }


        if (listValues.Count < 1)
        {
          listValues = null;
          protocol.ErrorCode = EBCCCommunicationErrors.CommunikationDataNoData;
          SetProgressError(protocol.ErrorCode);
          return false;
        }
      }
      return result;
    }

    /// <summary>
    /// Sends one command and returns its payload. On failure the payload stays empty, a progress
    /// error is set from the protocol's error code, and false is returned.
    /// </summary>
    public bool ExecuteReadCommand(IBCCCommunicationProtocol protocol, string command, out string payLoad)
    {
      payLoad = string.Empty;
      if (!protocol.SendCommand(command))
      {
        SetProgressError(protocol.ErrorCode);
        return false;
      }
      else
      {
        payLoad = protocol.Payload;
      }
      return true;
    }

    #endregion Base

    #endregion Methods
  }
}
