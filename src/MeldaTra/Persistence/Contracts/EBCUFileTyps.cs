/*
 * Names the six file kinds whose extensions are looked up, plus extra names that share their
 * values.
 */
namespace MeldaTra.Persistence.Contracts
{
  using MeldaTra.Factory.Contracts;


  /// <summary>
  /// Keys for the file extension dictionary.
  /// </summary>
  public enum EBCUFileTyps
  {
    /// <summary>
    /// The six base names carry no numbers, so they take 0 to 5 in order, from Parameter as 0 up to
    /// FlashFirmware as 5.
    /// </summary>
    Parameter,
    Meas,
    MeasLog,
    ErroLog,
    FlashNetX,
    FlashFirmware,

    // Other names the parts give these values.
    DeviceParameter = Parameter,
    DigiforceParameter = Parameter,
    Param = Parameter,
    IniFile = Parameter,
    MeasValue = Meas,
    Measurement = Meas,
    MessProtokoll = Meas,
    Protokoll = Meas,
    MeasurementParameterFile = Meas,
    PlugInFile = Meas,
    Measlog = MeasLog,
    Measurementlog = MeasLog,
    Errorlog = ErroLog,
    ErrorLogfile = ErroLog,
    ErrorLogging = ErroLog,
    DigiForceErrLog = ErroLog,
    NetX = FlashNetX,
    NetXFile = FlashNetX,
    DigiforceNetXFlash = FlashNetX,
    FirmwareFile = FlashFirmware,
    DeviceFirmware = FlashFirmware,
    Firmware = FlashFirmware,
    FlashFile = FlashFirmware,
    DigiforceDeviceFlashFile = FlashFirmware
  }
}
