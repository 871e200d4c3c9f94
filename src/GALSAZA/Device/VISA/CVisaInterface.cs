/*
 * Each call to InitDevice, WriteCommand or WriteReadCommand opens a VISA message-based session
 * from a resource string, clears it, sets its timeout, does one exchange and disposes the session
 * in a finally block, so no connection is kept between calls. Every command written and every
 * reply read is raised through AddCommunicationMessage, with get false for sent text and true for
 * received text. A NativeVisaException while opening returns false before any I/O. A VisaException
 * during the exchange also yields false.
 */
using System;

namespace GALSAZA.Device.VISA
{
    public class CVisaInterface
    {
        /// <summary>
        /// Holds the text last written; it is assigned inside each Write call, so the same string
        /// is both sent and reported to listeners.
        /// </summary>
        private string _currentMsg;

        #region Delegates and Events

        /// <summary>
        /// text is the message; get is true for a reply read from the instrument and false for a
        /// command written to it.
        /// </summary>
        public delegate void AddCommunicationMessageEventHandler(string text, bool get);
        public event AddCommunicationMessageEventHandler AddCommunicationMessage;

        #endregion Delegates and Events

        #region Public Functions

        /// <summary>
        /// Probes the resource by resetting and clearing status with "*RST;*CLS", then querying
        /// identity. It returns true only if both writes and the read succeed. The identity reply
        /// is reported but not checked.
        /// </summary>
        public bool InitDevice(string connection, int timeout)
        {
            Ivi.Visa.IMessageBasedSession session; 
            bool success = false;

            try
            {
                // Open returns a general resource; the cast to a message-based session gives
                // access to RawIO for text writes and reads.
                session = Ivi.Visa.GlobalResourceManager.Open(connection) as Ivi.Visa.IMessageBasedSession; // init instrument
                // Clear discards pending device I/O so that a reply left over from an earlier
                // exchange is not read as this call's answer.
                session.Clear();
                session.TimeoutMilliseconds = timeout;
            }
            catch (Ivi.Visa.NativeVisaException ex)
            {
                return false;
            }
            try
            {
                session.RawIO.Write(_currentMsg = "*RST;*CLS");
                if (AddCommunicationMessage != null)
                {
                    AddCommunicationMessage.Invoke(_currentMsg, false);
                }

                session.RawIO.Write(_currentMsg = "*IDN?");
                if (AddCommunicationMessage != null)
                {
                    AddCommunicationMessage.Invoke(_currentMsg, false);
                }
                // ReadString waits for a terminated reply up to TimeoutMilliseconds; a timeout
                // raises a VisaException and the method returns false.
                string reply = session.RawIO.ReadString();
                if (AddCommunicationMessage != null)
                {
                    AddCommunicationMessage.Invoke(reply.ToString(), true);
                }
                success = true;
            }
            catch (Ivi.Visa.VisaException ex)
            {
                success= false;
            }
            finally
            {
                // The session is disposed even after an I/O failure, which closes the resource so
                // the next call can open it again.
                session.Dispose();
            }
            return success;
        }

        
        /// <summary>
        /// Only writes, with no reply expected; true means the open and the write raised no VISA
        /// exception.
        /// </summary>
        public bool WriteCommand(string connection, int timeout, string command)
        {
            Ivi.Visa.IMessageBasedSession session;
            bool success = false;

            try
            {
                session = Ivi.Visa.GlobalResourceManager.Open(connection) as Ivi.Visa.IMessageBasedSession; // init instrument
                session.Clear();
                session.TimeoutMilliseconds = timeout;
            }
            catch (Ivi.Visa.NativeVisaException ex)
            {
                return false;
            }

            try
            {
                session.RawIO.Write(_currentMsg = command);
                if (AddCommunicationMessage != null)
                {
                    AddCommunicationMessage.Invoke(_currentMsg, false);
                }
                
                success = true;
            }
            catch (Ivi.Visa.VisaException ex)
            {
                success = false;
            }
            finally
            {
                session.Dispose();
            }
            return success;
        }

        /// <summary>
        /// answer is assigned only on success, so on failure the caller's variable keeps its
        /// previous value.
        /// </summary>
        public bool WriteReadCommand(string connection, int timeout, string command, ref string answer)
        {
            Ivi.Visa.IMessageBasedSession session;
            bool success = false;

            try
            {
                session = Ivi.Visa.GlobalResourceManager.Open(connection) as Ivi.Visa.IMessageBasedSession; // init instrument
                session.Clear();
                session.TimeoutMilliseconds = timeout;
            }
            catch (Ivi.Visa.NativeVisaException ex)
            {
                return false;
            }

            try
            {
                session.RawIO.Write(_currentMsg = command);
                if (AddCommunicationMessage != null)
                {
                    AddCommunicationMessage.Invoke(_currentMsg, false);
                }
                string reply = session.RawIO.ReadString();
                // Newlines are stripped so callers can parse directly; for example "1.23E+00\n"
                // becomes "1.23E+00".
                reply = reply.Replace("\n", "");
                if (AddCommunicationMessage != null)
                {
                    AddCommunicationMessage.Invoke(reply, true);
                }
                answer = reply;
                success = true;
            }
            catch (Ivi.Visa.VisaException ex)
            {
                success = false;
            }
            finally
            {
                session.Dispose();
            }
            return success;
        }
       
        #endregion Public Functions

    }
}
