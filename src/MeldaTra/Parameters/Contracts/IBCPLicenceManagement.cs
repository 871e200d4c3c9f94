using System.Collections.Generic;

namespace MeldaTra.Parameters.Contracts
{
  /// <summary>
  /// The i bcp device parameters.
  /// </summary>
  public interface IBCPLicenceManagement : ICollection<IBCPLicence>
  {
    #region Methods

    /// <summary>
    /// Creates a licence for the key, adds it to the collection and returns it.
    /// </summary>
    IBCPLicence Add(string key);
    #endregion
  }
}
