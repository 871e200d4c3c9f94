/*
 * A user collection with a settable change flag and an Add overload that takes name, pwd and
 * rights and returns an IBCPUser.
 */
using System.Collections.Generic;
using MeldaTra.Persistence.Contracts;
using MeldaTra.Resources.Contracts;

namespace MeldaTra.Parameters.Contracts
{
  /// <summary>
  /// The i bcp device parameters.
  /// </summary>
  public interface IBCPUserManagement : ICollection<IBCPUser>
  {
    #region Properties

    bool IsUserListManipulatet { get; set; }

    #endregion

    #region Methods

    IBCPUser Add(string name, string pwd, int rights);

    #endregion
  }
}
