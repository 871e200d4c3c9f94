namespace MeldaTra.Parameters.Contracts
{
  /// <summary>
  /// The IBCParameters interface.
  /// Die Eigenschaften der zum Gerät aktuell geladenen Configuration.
  /// </summary>
  public interface IBCPSoftwareParameters
  {
    #region Methods

    /// <summary>
    /// Initialized die Software-Parameter ...
    /// </summary>
    void Initialize();
    
    #endregion
  }
}
