using MeldaTra.Persistence.Contracts;

namespace MeldaTra.Communication.Contracts
{
    /// <summary>
    /// USB link settings. The device is reached as a virtual serial port.
    /// </summary>
    public interface IBCCSettingsUSB : IBCCSettingsBase, IBCPPersistableFactory
    {
    }
}
