namespace MeldaTra.Persistence.Contracts
{
  /// <summary>
  /// Die Schnittstelle einer Persistablen Objektfabrik
  /// 
  /// </summary>
  public interface IBCPPersistableFactory
  {
    /// <summary>
    /// Name used for persisting created objects.
    /// </summary>
    string Persistable { get; set; }
  }
}
