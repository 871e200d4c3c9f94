namespace MeldaTra.Parameters.Contracts
{
  public enum EBCPMeasChanelLimitation
  {
    None = 0,
    OnlyY1 = 1,
    OnlyY2 = 2,
  }
}
namespace MeldaTra.Parameters.Contracts
{
  public enum EBCPMeasDokuBatchMode
  {
    Day = 0,
    CalendarWeek = 1,
    Month = 2,
    ManualCaption = 3,
    FromDevice = 4,
  }
}
namespace MeldaTra.Parameters.Contracts
{
  public enum EBCPMeasDokuComponentMode
  {
    ManualCaption = 0,
    ProgramNameFromDevice = 1,
    ComponentFromDevice = 2,
    OrderNoFromDevice = 3,
  }
}
namespace MeldaTra.Parameters.Contracts
{
  /// <summary>
  /// Each mode selects its own source for the serial number; Off is last at 8, so it is not the
  /// default.
  /// </summary>
  public enum EBCPMeasDokuSerialMode
  {
    RunningCounter = 0,
    RunningCounterAtOk = 1,
    RunningCounterPerBatch = 2,
    RunningCounterPerBatchAtOk = 3,
    RunningCounterPerComponent = 4,
    RunningCounterPerComponentAtOk = 5,
    DevicePieceCounter = 6,
    DeviceShiftCounter = 7,
    Off = 8,
  }
}
namespace MeldaTra.Parameters.Contracts
{
  public enum EBCPMeasDokuSerialParameterMode
  {
    ManualCaption = 0,
    SN1FromDevice = 1,
    SN2FromDevice = 2,
  }
}
namespace MeldaTra.Parameters.Contracts
{
  /// <summary>
  /// Group runs end according to EBCPMeasGroupeTerminationdMode.
  /// </summary>
  public enum EBCPMeasGroupeMode
  {
    Autonom = 0,
    GroupeFreeRun = 1,
    GroupeSequential = 2,
  }
}
namespace MeldaTra.Parameters.Contracts
{
  /// <summary>
  /// Combine values with bitwise OR to end a group run on several conditions. OnAllDeviceFinished
  /// is zero, so it is the value left when no other flag is set and cannot be tested with HasFlag,
  /// which is always true for zero.
  /// </summary>
  [global::System.Flags]
  public enum EBCPMeasGroupeTerminationdMode
  {
    OnAllDeviceFinished = 0,
    OnFirstNIO = 1,
    OnNewMeasResultFromFirstDevice = 2,
    SpsCancelRequirement = 4,
  }
}
namespace MeldaTra.Parameters.Contracts
{
  public enum EBCPMeasGroupeType
  {
    None = 0,
    GroupeAutonom = 1,
    GroupeA = 2,
    GroupeB = 3,
  }
}
namespace MeldaTra.Parameters.Contracts
{
  /// <summary>
  /// NotInit is zero, so a value that was never assigned reads as NotInit rather than as a real
  /// unit.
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
  }
}
namespace MeldaTra.Parameters.Contracts
{
  /// <summary>
  /// NotInit is zero, so a value that was never assigned reads as NotInit rather than as a real
  /// unit.
  /// </summary>
  public enum EBCPMeasResistomatUnitY
  {
    NotInit = 0,
    MicroOhm = 1,
    MilliOhm = 2,
    Ohm = 3,
    KiloOhm = 4,
    MegaOhm = 5,
  }
}
namespace MeldaTra.Parameters.Contracts
{
  /// <summary>
  /// Waiting is zero, so a new or cleared result reads as Waiting until a run sets it.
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
  }
}
