/*
 * Maps each EBCUFileTyps value to its file-dialog filter and extension description.
 */
using MeldaTra.Persistence.Contracts;

using System.Collections.Generic;


namespace MeldaTra.Persistence.Implementations
{
    public class CBCUFileExtensionDictonary : Dictionary<EBCUFileTyps,ICBCUFileFilterAndExtensions> , ICBCUFileExtensionDictionary
    {
    }
}
