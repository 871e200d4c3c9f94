/*
 * Declares an SPS server that raises events for received data and errors, writes command strings,
 * stops and reports whether it is online.
 */
using MeldaTra.Communication.Enums;
using System;

namespace MeldaTra.Communication.SpsServer
{
    public interface IBCCSPSServerBase
    {
        EBCCCommunicationErrors Error { get; }

        event EventHandler<EABCCSPSServerDataRecieveEventArgs> OnServerDataRecieved;
        event EventHandler<EABCCServerErrorEventArgs> OnServerError;

        bool StopServer();
        bool IsOnline();

        bool ServerWrite(String command);
    }
}
