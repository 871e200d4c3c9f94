/*
 * Contract for a read-only user record: name, Pwd and integer rights.
 */
namespace MeldaTra.Parameters.Contracts
{
  public interface IBCPUser
  {
    #region Properties
    string UserName { get; }
    string Pwd { get; }
    int RightsData { get; }
    #endregion
  }
}
