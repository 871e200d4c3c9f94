using System.Threading;
using MeldaTra.Communication.Contracts;
using MeldaTra.Communication.Enums;
using MeldaTra.Measurement.BaseTasks;
using MeldaTra.Measurement.Contracts;
using MeldaTra.Parameters.Contracts;

namespace GALSAZA.Device.DC2311.Meas
{
    /// <summary>
    /// Polls the device event register until an event with a valid program arrives or cancellation
    /// is requested.
    /// </summary>
    public class DC2311MeasurementTriggerTask : CBCMMeasurementDeviceTaskBase, IBCMMeasurementDeviceTriggerTask
    {
        #region Public-Methods

        protected override EBCMMeasurementPollingState PollingTask(IBCCCommunicationProtocol comProt)
        {
            // polling
            this.PollingCounter = 0;
            while (true)
            {
                if (this.CancelTokenSource.IsCancellationRequested)
                    break;
                // Progress is reported on every third poll only.
                if (this.PollingCounter % 3 == 0)
                    this.FirePollingProgressEvent(PollingCounter);

                // initialise
                int program = 0xFF;
                int counter = 0;
                int index = -1;

                // check if the last result is valid
                if (GetNextReadoutProgram(comProt, out program, out counter, out index))
                {
                    // Only programs below 32 with a counter above zero count as a trigger.
                    if (program < 32 && counter > 0)
                        return EBCMMeasurementPollingState.Done;
                }

                // stop if cancellation is requested
                if (this.CancelTokenSource.IsCancellationRequested)
                    break;

                // wait for polling frequency
                Thread.Sleep(this.PollingPause);

                // stop if cancellation is requested
                if (this.CancelTokenSource.IsCancellationRequested)
                    break;

                this.PollingCounter += 1;
            }
            return EBCMMeasurementPollingState.Canceled;
        }

        /// <summary>
        /// Reads out the next program
        /// </summary>
        /// <returns></returns>
        private bool GetNextReadoutProgram(IBCCCommunicationProtocol comProt, out int program, out int counter, out int index)
        {
            program = 0xFF;
            counter = 0;
            index = -1;

            // stop if cancellation is requested
            if (this.CancelTokenSource.IsCancellationRequested)
                return false;
            bool bAccomplished = comProt.SendCommand("MEVE?");
            // stop if cancellation is requested
            if (this.CancelTokenSource.IsCancellationRequested)
                return false;

            if (!bAccomplished)
                return false;

            // The reply must hold at least 20 comma-separated fields, ten program/counter pairs;
            // fewer throw on the index.
            string[] payload = comProt.Payload.Split(',');

            // check if event register is empty
            int[][] eventReadout = new int[10][];
            for (int i = 0; i < 10; i++)
            {
                // stop if cancellation is requested
                if (this.CancelTokenSource.IsCancellationRequested)
                    break;

                int parsedVal1 = 0xFF;
                int parsedVal2 = 0;
                bool boolVal1 = int.TryParse(payload[i * 2], out parsedVal1);
                bool boolVal2 = int.TryParse(payload[i * 2 + 1], out parsedVal2);
                // check if the pares was sucessful
                if (boolVal1 && boolVal2)
                {
                    eventReadout[i] = new int[2] { parsedVal1, parsedVal2 };

                    // check if an event is present in the event register FIEVER; if true set the value of the data out
                    if (eventReadout[i][0] < 0xFF && eventReadout[i][1] > 0x00)
                    {
                        program = eventReadout[i][0];
                        counter = eventReadout[i][1];
                        // The index is 1-based: slot 0 gives index 1.
                        index = i + 1;
                    }
                }
                else
                {
                    // if the parse of the string fails, the overall information gathering fails 
                    return false;
                }
            }
            // Also returns true when cancellation stops the loop early or no slot is filled;
            // callers must check program and counter.
            return true;
        }
        #endregion Public-Methods
    }
}
