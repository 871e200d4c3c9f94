using MeldaTra.Parameters.Contracts;
using MeldaTra.Parameters.Data;
using MeldaTra.Reflection.Attribute.Propertys;
using MeldaTra.Reflection.Contracts;
using GALSAZA.Device.DC2511.Device;

namespace GALSAZA.Device.DC2511.Parameter.Program
{
    /// <summary>
    /// Program slot of a DC2511 parameter set. The 2511 has no measurement programs, so a program
    /// carries only its number and state and no communication properties.
    /// </summary>
    public class D2511ParameterProgram : CBCPDataObject, IBCPDeviceParameterPrograms, IBCRReflectionSupported
    {
        [ABCRPropertyAttributeSerialize("", "ProgNo", "0", Order = -1)]
        public int ProgNo { get; set; } = 0;

        public bool IsActive { get; set; } = false;

        public CBD2511Device Device { get; set; } = null;

        /// <summary>
        /// Program name, as listed in the print preselection.
        /// </summary>
        public string PNAM { get; set; } = "";
    }
}
