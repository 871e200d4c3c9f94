namespace MeldaTra.Parameters.Enums
{
  /// <summary>
  /// The ebcp parameter source.
  /// </summary>
  public enum EBCPParameterSource
  {
    #region Public Fields

    /// <summary>
    /// The new.
    /// </summary>
    New, 

    /// <summary>
    /// The device.
    /// </summary>
    Device, 

    /// <summary>
    /// The device with errors.
    /// </summary>
    DeviceWithErrors, 

    /// <summary>
    /// The file.
    /// </summary>
    File, 

    /// <summary>
    /// The file with errors.
    /// </summary>
    FileWithErrors,

    /// <summary>
    /// Loaded from a data base or server.
    /// </summary>
    DataBase,
    /// <summary>
    /// Held on this PC only.
    /// </summary>
    LocalStorage,
    // Own states the code tells apart from the ones above.
    Internal,
    Manual,
    User,
    NotSet,
    Sps,
    Imported,

    // Other names the parts give these values.
    NEW = New,
    NewObject = New,
    None = New,
    none = New,
    Undefined = New,
    Unknown = New,
    FACTORY = New,
    Default_Parameter = New,
    DefaultValues = New,
    DefaultsOnCreate = New,
    fromDefault = New,
    UserDefault = New,
    FromDevice = Device,
    fromDevice = Device,
    Read_From_Device = Device,
    ReadFromDevice = Device,
    LoadedFromDevice = Device,
    DeviceCompleteFromDevice = Device,
    DEVICE = Device,
    DeviceOnline = Device,
    onlineDevice = Device,
    OnlineDevice = Device,
    Online = Device,
    FromDeviceIncomplete = DeviceWithErrors,
    ImportDeviceIncimlpete = DeviceWithErrors,
    WithError = DeviceWithErrors,
    ReadedNotComplete = DeviceWithErrors,
    LoadedFromDeviceNotComplete = DeviceWithErrors,
    DeviceNotCompleteFromDevice = DeviceWithErrors,
    ReadFromDeviceAndIniFilePartial = DeviceWithErrors,
    MixedFileSps = DeviceWithErrors,
    FromFile = File,
    fromFile = File,
    FILE = File,
    LoadedFromFile = File,
    fileLoaded = File,
    FromPersistence = File,
    Load = File,
    Laboratorium = File,
    FS_9310 = File,
    File_3_x = File,
    File_4_0_x = File,
    LoadedFromFileNotComplete = FileWithErrors,
    PersistenceNotComplete = FileWithErrors,
    ReadFromIniFilePartial = FileWithErrors,
    UserFile = FileWithErrors,
    lastFileLoaded = FileWithErrors,
    AtlasFile = FileWithErrors,
    fromServer = DataBase,
    actualPC = LocalStorage,
    Offline = LocalStorage
    #endregion
  }
}
