namespace MeldaTra.Parameters.Data
{
  /// <summary>
  /// The ebcp data object tracking info.
  /// </summary>
  public enum EBCPDataObjectTrackingInfo
  {
    #region Enums

    /// <summary>
    /// The unchanged.
    /// </summary>
    Unchanged, 

    /// <summary>
    /// The created.
    /// </summary>
    Created, 

    /// <summary>
    /// The updated.
    /// </summary>
    Updated, 

    /// <summary>
    /// The deleted.
    /// </summary>
    Deleted,

    // Other names the parts give these values.
    Readonly = Unchanged,
    Added = Created,
    Modified = Updated,
    DELETED = Deleted,
    ToDeleteFromDB = Deleted
    #endregion
  }
}
