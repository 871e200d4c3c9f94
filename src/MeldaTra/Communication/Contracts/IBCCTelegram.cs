using MeldaTra.Communication.Enums;
using MeldaTra.Communication.Telegrams;

namespace MeldaTra.Communication.Contracts
{
    /// <summary>
    /// One request and response exchange. Received bytes are fed in pieces through
    /// AddAndCheckRecieve until the state reaches Finishd or Error.
    /// </summary>
    public interface IBCCTelegram
    {
        #region " IBCKMUCommunicationTelegram"

        /// <summary>
        /// returns 0 if there are no special requirements (as standard there should be at least two bytes in the response for []STX]0]X] )
        /// </summary>
        int MinResponseLen { get; set; }

        /// <summary>
        /// returns 0 if there are no special requirements
        /// </summary>
        int WriteReadPause { get; set; }

        bool UseBcc { get; }
        bool UseCrypt { get; }

        EBCCCommunicationErrors ErrorCode { get; }


        #endregion " IBCKMUCommunicationTelegram"

        string CurrentCommand { get; set; }

        byte[] DataToSend { get; }

        string Payload { get; }

        /// <summary>
        /// The overload without payLoadData sends the command alone. Both overloads return whether
        /// a telegram could be built.
        /// </summary>
        bool CreateCommand(string command);
        bool CreateCommand(string command, byte[] payLoadData);
        void ResetStatus();
        /// <summary>
        /// Call this repeatedly with each received chunk. NotFinishd means more bytes are needed.
        /// </summary>
        EBCCTelegramRecieveState AddAndCheckRecieve(byte[] RecieveData);

        #region " Message Checkers"

        /// <summary>
        /// These report which control character the response carried.
        /// </summary>
        bool IsACK { get; }
        bool IsNAK { get; }
        bool IsSYN { get; }
        bool IsBEL { get; }
        bool IsETX { get; }
        bool IsSTX { get; }
        bool IsENQ { get; }
        bool IsEOT { get; }

        #endregion " Message Checkers"

        #region Debug Telegrammspezifisch

        bool NoCommandDebug { get; } // true -> kein Debug mehr vom Kommunikation-Port !!
        bool NoAckDebug { get; } // true -> kein Debug für den Empfang von ACK !!

        string DebugStringSend { get; }
        string DebugStringRecieve { get; }

        #endregion
    }
}
