using System;
using MeldaTra.Parameters.Data;
using MeldaTra.Persistence.Contracts;

namespace MeldaTra.Parameters.Contracts.Graph
{
  /// <summary>
  /// Graph settings are stored as one text value through Persistable, which each subclass parses
  /// and formats itself.
  /// </summary>
  [Serializable]
  public abstract class CBCPGraphSettingsBase : CBCPDataObject, IBCPPersistableFactory
  {
    /// <summary>
    /// Returns the persistable info as string or initializes this instance with a string.
    /// </summary>
    public abstract string Persistable { get; set; }

    #region *** base ***

    /// <summary>
    /// Constructor
    /// </summary>
    protected CBCPGraphSettingsBase()
    {
      
    }

    #endregion
  }
}
