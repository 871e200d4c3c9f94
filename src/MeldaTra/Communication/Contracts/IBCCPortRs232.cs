using MeldaTra.Factory.Contracts;

namespace MeldaTra.Communication.Contracts
{
    /// <summary>
    /// A serial port (RS232, or USB as a virtual COM port). The plug-ins ask the factory for it
    /// through GetService and use the IBCCPort members.
    /// </summary>
    public interface IBCCPortRs232 : IBCCPort, IBCFService
    {
    }
}
