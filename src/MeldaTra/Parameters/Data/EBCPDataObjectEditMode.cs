namespace MeldaTra.Parameters.Data
{
  /// <summary>
  /// The ebcp data object edit mode.
  /// </summary>
  public enum EBCPDataObjectEditMode : byte
  {
    #region Enums

    /// <summary>
    /// The read.
    /// </summary>
    Read, 

    /// <summary>
    /// The edit.
    /// </summary>
    Edit, 

    /// <summary>
    /// The doing cancel.
    /// </summary>
    DoingCancel
    #endregion
  }
}
