/*
 * Defines the integer-backed choice sets for the measurement parameter contracts: channel
 * limitation, the sources of batch, component and serial documentation values, group running,
 * termination and type, resistance-test units, and measurement results. Each enum has a short list
 * of main members and then alias names set to those same numbers, so a value parsed or written
 * under any alias compares equal to its main member. Since several names share one number,
 * ToString or Enum.GetName on such a value can return any of them, and code that stores names
 * should not rely on which. Each enum has a member at zero, which is what an unassigned field of
 * that type reads as.
 */
namespace MeldaTra.Parameters.Contracts
{
  /// <summary>
  /// Only three distinct numbers exist here, so a switch on this type can have at most three case
  /// labels; a case for both OnlyY1 and an alias such as Y1 is a duplicate-case compile error.
  /// </summary>
  public enum EBCPMeasChanelLimitation
  {
    None = 0,
    OnlyY1 = 1,
    OnlyY2 = 2,

    // Other names the parts give these values.
    NoLimitation = None,
    /// <summary>
    /// Every alias from here down resolves to 0, 1 or 2, so Enum.Parse with "Y2" or "eRightChannel"
    /// yields the same value as OnlyY2, which is 2.
    /// </summary>
    Auto = None,
    eBothChannel = None,
    YX = None,
    Y1Y2Y1 = None,
    Overall = None,
    SingleChanel = None,
    EnvelXYFixed = None,
    Y1Only = OnlyY1,
    Y1 = OnlyY1,
    ChanelY1limitation = OnlyY1,
    OnlyL = OnlyY1,
    eLeftChannel = OnlyY1,
    LG1 = OnlyY1,
    Y1Y2 = OnlyY1,
    EnvelXYFlow = OnlyY1,
    OneChanelOneFile = OnlyY1,
    Y2Only = OnlyY2,
    Y2 = OnlyY2,
    ChanelY2limitation = OnlyY2,
    OnlyR = OnlyY2,
    eRightChannel = OnlyY2,
    LG2 = OnlyY2,
    Y3Y4 = OnlyY2,
    Alone = OnlyY2,
    NoCurves = OnlyY2,
    NoChannelX = OnlyY2
  }
}
namespace MeldaTra.Parameters.Contracts
{
  /// <summary>
  /// Day is zero, so a batch mode that was never set reads as Day.
  /// </summary>
  public enum EBCPMeasDokuBatchMode
  {
    Day = 0,
    CalendarWeek = 1,
    Month = 2,
    ManualCaption = 3,
    FromDevice = 4,

    // Other names the parts give these values.
    DayShift = Day,
    /// <summary>
    /// Tracing one alias: Enum.Parse of "WeekOfYear" gives 1, which equals CalendarWeek.
    /// </summary>
    WeekOfYear = CalendarWeek,
    DaySystemTime = Day,
    Calendarweek = CalendarWeek,
    MonthSystemTime = Month,
    Manual = ManualCaption,
    Manually = ManualCaption,
    ManuelWorkorderNumber = ManualCaption,
    AUCHForBatchValue = FromDevice,
    AUCH = FromDevice,
    BatchChannel = FromDevice,
    DigisigForceOrderNo = FromDevice,
    Digiforce = FromDevice
  }
}
namespace MeldaTra.Parameters.Contracts
{
  /// <summary>
  /// ManualCaption is zero, so an unset component mode reads as ManualCaption; the aliases None and
  /// ByProgram map to it as well.
  /// </summary>
  public enum EBCPMeasDokuComponentMode
  {
    ManualCaption = 0,
    ProgramNameFromDevice = 1,
    ComponentFromDevice = 2,
    OrderNoFromDevice = 3,

    // Other names the parts give these values.
    ComponentCaption = ComponentFromDevice,
    OrderCaption = OrderNoFromDevice,
    Manual = ManualCaption,
    ManuelWorkorderNumber = ManualCaption,
    None = ManualCaption,
    ByProgram = ManualCaption,
    ProgramName = ProgramNameFromDevice,
    PrognameForComponentValue = ProgramNameFromDevice,
    ProgramNameFromInstrument = ProgramNameFromDevice,
    ByDeviceProgram = ProgramNameFromDevice,
    AUBA = ComponentFromDevice,
    AUBAForComponentValue = ComponentFromDevice,
    UnitPosition = ComponentFromDevice,
    ComponentFromInstrument = ComponentFromDevice,
    AUNR = OrderNoFromDevice,
    AUNRForComponentValue = OrderNoFromDevice,
    UnitOrder = OrderNoFromDevice,
    UsernameFromInstrument = OrderNoFromDevice
  }
}
namespace MeldaTra.Parameters.Contracts
{
  /// <summary>
  /// Off is 8, not 0, so an unset serial mode reads as RunningCounter; serial counting stays active
  /// until Off or Disabled is assigned.
  /// </summary>
  public enum EBCPMeasDokuSerialMode
  {
    /// <summary>
    /// The values pair up from 0 to 5: each even number is a counter and the odd number after it is
    /// the AtOk variant of that counter, e.g. 2 RunningCounterPerBatch and 3
    /// RunningCounterPerBatchAtOk.
    /// </summary>
    RunningCounter = 0,
    RunningCounterAtOk = 1,
    RunningCounterPerBatch = 2,
    RunningCounterPerBatchAtOk = 3,
    RunningCounterPerComponent = 4,
    RunningCounterPerComponentAtOk = 5,
    DevicePieceCounter = 6,
    DeviceShiftCounter = 7,
    Off = 8,

    // Other names the parts give these values.
    Running = RunningCounter,
    RunningDbOk = RunningCounterAtOk,
    RunningBatch = RunningCounterPerBatch,
    RunningBatchDBOk = RunningCounterPerBatchAtOk,
    RunningComponent = RunningCounterPerComponent,
    RunningComponentDbOk = RunningCounterPerComponentAtOk,
    Piece = DevicePieceCounter,
    SerialOnlyForDone = RunningCounter,
    RunningCounterAtOK = RunningCounterAtOk,
    RunningCounter_at_OK = RunningCounterAtOk,
    SerialOnlyForOk = RunningCounterAtOk,
    BatchOnlyForDone = RunningCounterPerBatch,
    RunningCounterPerBatchAtOK = RunningCounterPerBatchAtOk,
    RunningCounterPerBatch_at_OK = RunningCounterPerBatchAtOk,
    BatchOnlyForOk = RunningCounterPerBatchAtOk,
    ComponentOnlyForDone = RunningCounterPerComponent,
    RunningCounterPerComponentAtOK = RunningCounterPerComponentAtOk,
    RunningCounterPerComponent_at_OK = RunningCounterPerComponentAtOk,
    ComponentOnlyForOk = RunningCounterPerComponentAtOk,
    PieceCounter = DevicePieceCounter,
    MeasCounter = DevicePieceCounter,
    SIST = DevicePieceCounter,
    Total = DevicePieceCounter,
    External = DevicePieceCounter,
    ShiftCounter = DeviceShiftCounter,
    SubMeasCount = DeviceShiftCounter,
    SIST_reset = DeviceShiftCounter,
    Disabled = Off
  }
}
namespace MeldaTra.Parameters.Contracts
{
  /// <summary>
  /// ManualCaption is zero and is the default; the two device values choose between the first and
  /// the second serial number.
  /// </summary>
  public enum EBCPMeasDokuSerialParameterMode
  {
    ManualCaption = 0,
    SN1FromDevice = 1,
    SN2FromDevice = 2,

    // Other names the parts give these values.
    Manual = ManualCaption,
    Manually = ManualCaption,
    ManuelWorkorderNumber = ManualCaption,
    FromInstrumentSn1 = SN1FromDevice,
    AUS1ForSerialP1 = SN1FromDevice,
    Aus01 = SN1FromDevice,
    ArticleSerial1 = SN1FromDevice,
    FromInstrumentSn2 = SN2FromDevice,
    AUS2ForSerialP1 = SN2FromDevice,
    Aus02 = SN2FromDevice,
    ArticleSerial2 = SN2FromDevice
  }
}
namespace MeldaTra.Parameters.Contracts
{
  /// <summary>
  /// Autonom is zero and has no alias here, so an unset group mode reads as Autonom.
  /// </summary>
  public enum EBCPMeasGroupeMode
  {
    Autonom = 0,
    GroupeFreeRun = 1,
    GroupeSequential = 2,

    // Other names the parts give these values.
    FreeRun = GroupeFreeRun,
    Parallel = GroupeFreeRun,
    Sequential = GroupeSequential,
    Sequentially = GroupeSequential,
    Sequentielly = GroupeSequential,
    Ring = GroupeSequential
  }
}
namespace MeldaTra.Parameters.Contracts
{
  /// <summary>
  /// The values are bit flags, 1, 2 and 4, and can be combined; OnAllDeviceFinished is 0, the empty
  /// set.
  /// </summary>
  [global::System.Flags]
  public enum EBCPMeasGroupeTerminationdMode
  {
    /// <summary>
    /// Because this member is 0, HasFlag(OnAllDeviceFinished) returns true for any value, so test
    /// for "no termination flag set" by comparing the value with 0.
    /// </summary>
    OnAllDeviceFinished = 0,
    OnFirstNIO = 1,
    OnNewMeasResultFromFirstDevice = 2,
    SpsCancelRequirement = 4,

    // Other names the parts give these values.
    NoTermination = OnAllDeviceFinished,
    Default = OnAllDeviceFinished,
    Minute = OnAllDeviceFinished,
    OnNioMeasurementCancelGroupe = OnFirstNIO,
    TerminationOnNio = OnFirstNIO,
    CancelOnNio = OnFirstNIO,
    OneNio = OnFirstNIO,
    TerminationOnNewMeasurementOfFirstDevice = OnNewMeasResultFromFirstDevice,
    CancelOnFirstNewResult = OnNewMeasResultFromFirstDevice,
    OnNewMeasuremetTriggerGroupeAbort = OnNewMeasResultFromFirstDevice,
    NewResultFirstTask = OnNewMeasResultFromFirstDevice,
    OnNewMeasurementFirstDevice = OnNewMeasResultFromFirstDevice,
    /// <summary>
    /// This alias and the one below are 1 | 2 = 3, so HasFlag(OnFirstNIO) and
    /// HasFlag(OnNewMeasResultFromFirstDevice) are both true for them.
    /// </summary>
    TerminationOnNioAndOnNewMeasurementOfFirstDevice = OnFirstNIO | OnNewMeasResultFromFirstDevice,
    CancelWhenNioAndOrOnFirstNewResult = OnFirstNIO | OnNewMeasResultFromFirstDevice,
    /// <summary>
    /// The value 4 can be combined with the others, e.g. OnFirstNIO | SpsCancelRequirement = 5; no
    /// member equals 5, so with Flags its text form is a comma-separated list of flag names.
    /// </summary>
    AbortFromSps = SpsCancelRequirement,
    MinuteFunction = SpsCancelRequirement
  }
}
namespace MeldaTra.Parameters.Contracts
{
  /// <summary>
  /// Note that the alias Autonom here is the number 1, while EBCPMeasGroupeMode.Autonom is 0; the
  /// two enums are separate types and their members do not convert into each other.
  /// </summary>
  public enum EBCPMeasGroupeType
  {
    None = 0,
    GroupeAutonom = 1,
    GroupeA = 2,
    /// <summary>
    /// All has no explicit value, so it takes GroupeB plus one: 3 + 1 = 4. No alias below is set to
    /// 4, so All stays apart from every group type.
    /// </summary>
    GroupeB = 3,

    /// <summary>
    /// Every group (filter value).
    /// </summary>
    All,

    // Other names the parts give these values.
    Meassite = None,
    Root = GroupeAutonom,
    Folder = GroupeA,
    Extern = GroupeB,
    NO = None,
    NoMeasurement = None,
    OFF = None,
    Undefinded = None,
    MachineFixed = None,
    Manuell = None,
    Autonom = GroupeAutonom,
    Autonome = GroupeAutonom,
    SimpleDevice = GroupeAutonom,
    SimpleGroup = GroupeAutonom,
    MeasGrpAnalogueNoEvaluation = GroupeAutonom,
    GroupeModeDevices = GroupeAutonom,
    MeasDokuAndData = GroupeAutonom,
    ProgramFixed = GroupeAutonom,
    Controller = GroupeAutonom,
    Inspektionslos = GroupeAutonom,
    Standard = GroupeAutonom,
    TaskDependend = GroupeAutonom,
    ConfigTask = GroupeAutonom,
    SERIALCONNECTION = GroupeAutonom,
    GMU = GroupeAutonom,
    Master = GroupeAutonom,
    Upload = GroupeAutonom,
    ReprocessingOnFault = GroupeAutonom,
    Hoegenmessen = GroupeAutonom,
    DetailA = GroupeA,
    DeviceGroupA = GroupeA,
    SimpleTask1 = GroupeA,
    MeasGrpMulticolourNoEvaluation = GroupeA,
    GroupeModeDmc = GroupeA,
    MeasDataOnly = GroupeA,
    ProgramName = GroupeA,
    Force = GroupeA,
    Schicht = GroupeA,
    Sequential = GroupeA,
    DetailB = GroupeB,
    DeviceGroupB = GroupeB,
    SimpleTask2 = GroupeB,
    MeasGrpAnalogueWithReportResult = GroupeB,
    MeasDataOnlyAndTemparatur = GroupeB,
    DeviceNameAndPrinterNo = GroupeB,
    Torque = GroupeB,
    Tag = GroupeB
  }
}
namespace MeldaTra.Parameters.Contracts
{
  /// <summary>
  /// NotInit is zero and Auto is its alias, so an unset X unit reads as NotInit.
  /// </summary>
  public enum EBCPMeasResistomatUnitX
  {
    NotInit = 0,
    Count = 1,
    Microseconds = 2,
    Milliseconds = 3,
    Seconds = 4,
    min = 5,
    Hours = 6,
    Days = 7,

    // Other names the parts give these values.
    Auto = NotInit,
    /// <summary>
    /// Alias names such as µs use non-ASCII letters, which are valid identifier characters in C#;
    /// parsing text to these members must match those characters exactly.
    /// </summary>
    µs = Microseconds,
    ms = Milliseconds,
    s = Seconds,
    h = Hours,
    d = Days
  }
}
namespace MeldaTra.Parameters.Contracts
{
  /// <summary>
  /// NotInit is zero, with Auto as its alias; the units from 1 to 5 rise in steps of a factor of
  /// 1000, from micro-ohm to mega-ohm.
  /// </summary>
  public enum EBCPMeasResistomatUnitY
  {
    NotInit = 0,
    MicroOhm = 1,
    MilliOhm = 2,
    Ohm = 3,
    KiloOhm = 4,
    MegaOhm = 5,

    // Other names the parts give these values.
    Auto = NotInit,
    µOhm = MicroOhm,
    μΩ = MicroOhm,
    micro = MicroOhm,
    mOhm = MilliOhm,
    mΩ = MilliOhm,
    milli = MilliOhm,
    Ω = Ohm,
    kOhm = KiloOhm,
    kΩ = KiloOhm,
    kilo = KiloOhm,
    MegOhm = MegaOhm,
    /// <summary>
    /// MΩ here and mΩ above differ only in letter case but mean 5 and 2, so parsing with ignoreCase
    /// set cannot tell them apart reliably; Enum.Parse is case-sensitive by default.
    /// </summary>
    MΩ = MegaOhm,
    mega = MegaOhm
  }
}
namespace MeldaTra.Parameters.Contracts
{
  /// <summary>
  /// Waiting is zero, so a result that was never set reads as Waiting; the many aliases below mean
  /// a comparison such as result == EBCPMeasResult.Ok is exactly result == IO.
  /// </summary>
  public enum EBCPMeasResult
  {
    Waiting = 0,
    IO = 1,
    NIO = 2,
    Cancel = 3,
    Stop = 4,
    Error = 5,
    Config = 6,

    // Other names the parts give these values.
    Init = Waiting,
    Undefined = Waiting,
    ResultNone = Waiting,
    NONE = Waiting,
    Busy = Waiting,
    tooHigh = Waiting,
    IgnoredNoError = Waiting,
    PAUSED = Waiting,
    Ok = IO,
    ResultOk = IO,
    Gut = IO,
    ResultGood = IO,
    resultGOOD = IO,
    Nok = NIO,
    ResultNOK = NIO,
    Schlecht = NIO,
    resultNIO = NIO,
    Canceld = Cancel,
    Abbruch = Cancel,
    TaskCanceled = Cancel,
    Stopp = Stop,
    StoppSignal = Stop,
    Aborted = Stop,
    Fehler = Error,
    ErrorGeneralFailure = Error,
    ResultError = Error,
    ErrorInDevice = Error,
    Timeout = Error,
    Unfinished = Config,
    tooLow = Config,
    IgnoredWithError = Config,
    /// <summary>
    /// BREAK, like tooLow and IgnoredWithError, is 6 and so is equal to Config in any comparison or
    /// switch.
    /// </summary>
    BREAK = Config
  }
}
