using System;
using MeldaTra.Communication.Enums;

namespace MeldaTra.Communication.Event
{
    /// <summary>
    /// Carries an error code, a counter and its text to error event handlers. It is read-only to
    /// outside callers.
    /// </summary>
    public class EBCCComErrorEventArgs : EventArgs
    {
        /// <summary>
        /// The values are stored as given, with no checks.
        /// </summary>
        public EBCCComErrorEventArgs(EBCCCommunicationErrors errorCode, int counter, string errorString)
        {
            ErrorCode = errorCode;
            Counter = counter;
            ErrorString = errorString;
        }

        /// <summary>
        /// Gets the Error-Id
        /// </summary>
        public EBCCCommunicationErrors ErrorCode { get; protected set; }
        /// <summary>
        /// Gets the Error-Counter
        /// </summary>
        public int Counter { get; protected set; }
        /// <summary>
        /// Gets the Current-Error-String
        /// </summary>
        public string ErrorString { get; protected set; }
    }
}
