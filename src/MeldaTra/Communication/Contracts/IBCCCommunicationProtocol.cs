/*
 * Declares a communication protocol over one port. It holds CBCCSettingsBase settings that
 * ReInitWithNewSettings can swap, sends commands with optional repetition or data blocks, exposes
 * the last command, payload and error code, and reports through DebugEvent and BlockProgressEvent.
 * StartCommunication returns an error code rather than a bool, and ClosePort ends the link.
 */
using System;
using System.Collections.Generic;

using MeldaTra.Communication.Enums;
using MeldaTra.Communication.Settings;

namespace MeldaTra.Communication.Contracts
{
    public interface IBCCCommunicationProtocol : IDisposable
    {
        #region " IBCCCommunicationProtocol"
        CBCCSettingsBase CommunicationSettings { get; }
        bool ReInitWithNewSettings(CBCCSettingsBase newSettings);

        EBCCCommunicationInterfaceTypes InterfaceType { get; }

        IBCCTelegram SearchTelegram { get; }

        string Payload { get; }
        string CurrentCommand { get; }

        EBCCCommunicationErrors ErrorCode { get; set; }

        int WriteAttempts { get; set; }

        bool SendCommand(string comand);
        bool SendCommand(string comand, int repetition);
        bool SendData(string comand, List<List<byte>> dataListBytes);
        event EventHandler<EABCCPortEventArgs> DebugEvent;
        event EventHandler<EventArgs> BlockProgressEvent;
        #endregion

        EBCCCommunicationErrors StartCommunication();

        bool IsOnline { get; }
        string GetInterfaceErrorText(string propertyName);
        bool ClosePort();
    }
}
