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
    FileWithErrors
    #endregion
  }
}
