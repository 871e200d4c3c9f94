using System.Net;
using MeldaTra.Persistence.Contracts;

namespace MeldaTra.Communication.Contracts
{
    /// <summary>
    /// UDP settings. Like TCP, only the remote endpoint can be set.
    /// </summary>
    public interface IBCCSettingsUDP : IBCCSettingsBase, IBCPPersistableFactory
    {
        string NicID { get; }                   // Network Interface Card (Identifier)

        IPEndPoint LocalEndPoint { get; }       // lokal genutzter Endpunkt (aus Anwendersicht nicht veränderbar)

        IPEndPoint RemoteEndPoint { get; set; } // Endpunkt des Gerätes (veränderbar)

        /// <summary>
        /// When true, each segment of a segmented datagram exchange needs its own ENQ
        /// acknowledgement.
        /// </summary>
        bool NeedENQSegmentAck { get; set; }    // for complicated segmented datagramm procedures
    }
}
