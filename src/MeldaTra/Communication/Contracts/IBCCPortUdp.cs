using MeldaTra.Factory.Contracts;

namespace MeldaTra.Communication.Contracts
{
    /// <summary>
    /// A UDP port to one device endpoint. The plug-ins ask the factory for it through GetService
    /// and use the IBCCPort members.
    /// </summary>
    public interface IBCCPortUdp : IBCCPort, IBCFService
    {
    }
}
