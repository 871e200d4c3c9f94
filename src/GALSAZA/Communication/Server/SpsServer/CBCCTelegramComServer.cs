/*
 * Outgoing telegram used by the serial SPS server. It keeps the command string together with its
 * Windows-1252 bytes, ready for the port to send. Only the sending side is used, and the command
 * is exposed unchanged as the payload.
 */
using System;
using MeldaTra.Communication.Enums;
using MeldaTra.Communication.Telegrams;
using MeldaTra.Communication.Contracts;
using System.Text;

namespace GALSAZA.Communication.Server.SpsServer
{
    public class CBCCTelegramComServer : CBCCTelegramBase
    {
        #region Consts

        private const int _EngCodePage = 1252;

        #endregion Consts

        #region Fields

        private readonly Encoding _Encoder = Encoding.GetEncoding(_EngCodePage);

        #endregion Fields

        #region constructors

        public CBCCTelegramComServer(String Command)
        {
            CurrentCommand = Command;
            // The command already carries any send suffix. It is encoded at one byte per
            // character, and characters outside Windows-1252 go through the encoder's fallback.
            DataToSend = _Encoder.GetBytes(CurrentCommand);
        }

        #endregion constructors

        #region public properties

        /// <summary>
        /// Returns the text form of the command, not the encoded bytes.
        /// </summary>
        public override String Payload
        {
            get
            {
                return CurrentCommand;
            }
        }

        #endregion public properties

        #region Private Methodes

        public override EBCCTelegramRecieveState AddAndCheckRecieve(byte[] receiveData)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override bool CreateCommand(string command)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override bool CreateCommand(string command, byte[] payLoadData)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        #endregion Private Methodes
    }
}
