namespace MeldaTra.Parameters.Contracts
{
  /// <summary>
  /// The i bcp support notify property changing.
  /// </summary>
  public interface IBCPSupportNotifyPropertyChanging
  {
    #region Public Methods and Operators

    /// <summary>
    /// The notify property changed.
    /// </summary>
    /// <param name="info">
    /// The property.
    /// </param>
    void NotifyPropertyChanged(string info);

    /// <summary>
    /// The notify property changing.
    /// </summary>
    /// <param name="info">
    /// The property.
    /// </param>
    void NotifyPropertyChanging(string info);
    #endregion
  }
}
