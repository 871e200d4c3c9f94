using MeldaTra.Factory.Contracts;

namespace MeldaTra.Communication.Contracts
{
    /// <summary>
    /// A TCP client port to one endpoint.
    /// </summary>
    public interface IBCCPortTcp : IBCCPort, IBCFService
    {
    }
}
