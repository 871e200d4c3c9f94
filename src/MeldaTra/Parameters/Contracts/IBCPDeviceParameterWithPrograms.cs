/*
 * Contract for device parameters that hold programs: a read-only program array, a maximum program
 * count, a factory for single programs, and program names sorted by integer key.
 */
using System.Collections.Generic;
using MeldaTra.Persistence.Contracts;
using MeldaTra.Reflection.Contracts;
using MeldaTra.Factory.Contracts;

namespace MeldaTra.Parameters.Contracts
{
  public interface IBCPDeviceParameterWithPrograms: IBCRReflectionSupported
  {
    #region Properties
    
    IBCPDeviceParameterPrograms[] Programs { get; }

    int MaxPrograms { get; }

    // Factory Methode für die einzelne Programme ...
    IBCPDeviceParameterPrograms ProgramFactory();

    System.Collections.Generic.SortedList<int, string> ProgramNames { get; }
    #endregion

  }
}
