namespace MeldaTra.Persistence.Contracts
{
  using MeldaTra.Factory.Contracts;


  /// <summary>
  /// Keys for the file extension dictionary.
  /// </summary>
  public enum EBCUFileTyps
  {
    Parameter,
    Meas,
    MeasLog,
    ErroLog,
    FlashNetX,
    FlashFirmware
  }
}
