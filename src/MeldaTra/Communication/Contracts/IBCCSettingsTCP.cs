using System.Net;
using MeldaTra.Persistence.Contracts;

namespace MeldaTra.Communication.Contracts
{
    /// <summary>
    /// TCP settings. Only the device endpoint is meant to be changed by the user.
    /// </summary>
    public interface IBCCSettingsTCP : IBCCSettingsBase, IBCPPersistableFactory
    {
        string NicID { get; }                   // Network Interface Card (Identifier)

        IPEndPoint LocalEndPoint { get; }       // lokal genutzter Endpunkt (aus Anwendersicht nicht veränderbar)

        IPEndPoint RemoteEndPoint { get; set; } // Endpunkt des Gerätes (veränderbar)
    }
}
