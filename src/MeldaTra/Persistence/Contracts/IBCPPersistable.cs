namespace MeldaTra.Persistence.Contracts
{
  /// <summary>
  /// Persistable
  /// <para>string Persistable - get; set; - ist Property der Klassen für Name und Persisternz</para>
  /// <para>bool IsValid - get; - ist Property der Klasse ob gültig</para>
  /// </summary>
  public interface IBCPPersistable
  {
    #region properties-----------------------------------------------------------------------------
    /// <summary>
    /// Name under which the object is persisted.
    /// </summary>
    string Persistable { get; set; }
    /// <summary>
    /// Whether the object's state counts as valid.
    /// </summary>
    bool IsValid { get; }
    #endregion properties--------------------------------------------------------------------------
  }
}
