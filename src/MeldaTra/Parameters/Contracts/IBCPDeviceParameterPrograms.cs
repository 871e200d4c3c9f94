/*
 * Contract for one reflection-supported device program: a read-only number and a settable active
 * flag.
 */
using MeldaTra.Persistence.Contracts;
using MeldaTra.Reflection.Contracts;
using MeldaTra.Factory.Contracts;

namespace MeldaTra.Parameters.Contracts
{
  public interface IBCPDeviceParameterPrograms : IBCRReflectionSupported
  {
    #region Properties
    int ProgNo { get; }
    bool IsActive { get; set; }
    #endregion

  }
}
