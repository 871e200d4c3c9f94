namespace MeldaTra.Parameters.Contracts
{
  /// <summary>
  /// The i bcp support notify property changed.
  /// </summary>
  public interface IBCPSupportNotifyPropertyChanged
  {
    #region Public Methods and Operators

    /// <summary>
    /// The notify property changed.
    /// </summary>
    /// <param name="info">
    /// The property.
    /// </param>
    void NotifyPropertyChanged(string info);

    #endregion
  }
}
