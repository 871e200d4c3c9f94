/*
 * Event data for a device-task communication error, holding the error code, a counter and the sent
 * command string; deriving from the device-task base lets base-typed handlers receive it.
 */
using MeldaTra.Communication.Enums;

namespace MeldaTra.Measurement.Contracts
{
    public class EBCMMeasurementErrorEventArgs : EBCMMeasurmentDeviceTaskBaseEventArgs
    {
        public EBCMMeasurementErrorEventArgs(EBCCCommunicationErrors error, int counter, string sendCmd)
        {
            ErrorCode = error;
            ErrorCounter = counter;
            ErrorCommand = sendCmd;
        }

        public EBCCCommunicationErrors ErrorCode { get; protected set; }

        public int ErrorCounter { get; protected set; }

        public string ErrorCommand { get; protected set; }
    }
}
