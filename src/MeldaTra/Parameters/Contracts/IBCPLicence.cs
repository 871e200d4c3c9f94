/*
 * Contract for a licence entry holding one settable key string.
 */
namespace MeldaTra.Parameters.Contracts
{
  public interface IBCPLicence
  {
    #region Properties
    string Key { get; set; }
    #endregion

  }
}
