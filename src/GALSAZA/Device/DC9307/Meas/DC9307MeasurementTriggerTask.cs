using MeldaTra.Communication.Contracts;
using MeldaTra.Measurement.BaseTasks;
using MeldaTra.Measurement.Contracts;

namespace GALSAZA.Device.DC9307.Meas
{
    /// <summary>
    /// Polls the device with MEVE? until a program reports a pending measurement or the task is
    /// cancelled.
    /// </summary>
    public class DC9307MeasurementTriggerTask : CBCMMeasurementDeviceTaskBase, IBCMMeasurementDeviceTriggerTask
    {
        #region IBCMMeasurementDeviceTask Members  - POLLING TASK

        /// <summary>
        /// The method to access the device
        /// </summary>
        /// <param name="comProt">The com-prot to access the device</param>
        /// <returns>The measurement status</returns>
        protected override EBCMMeasurementPollingState PollingTask(IBCCCommunicationProtocol comProt)
        {
            // We have to run a little bit external polling
            PollingCounter = 0;

            // Loop over measurement, print progress information, check cancel
            while (true)
            {
                // Cancellation is checked before the request, after it and after the pause, so a
                // stop takes effect within one step.
                if (this.CancelTokenSource.IsCancellationRequested)
                {
                    break;
                }

                // Progress is reported on every third poll only, for example at counts 0, 3 and 6.
                if (PollingCounter % 3 == 0) this.FirePollingProgressEvent(PollingCounter);

                int enableProgram = 0xFF;   // 0xFF // Zustand, wenn es keine Meldung gibt
                int noTimeCounter = 0;      // 0    // Keine Messzeit vorhanden
                int programIndex = -1;

                #region polling
                bool success = GetNextReadoutProgram(comProt, ref enableProgram, ref noTimeCounter, ref programIndex);
                // A real event needs a parsed reply, a program number below 128 and a positive
                // counter; the 0xFF "no message" value never qualifies.
                if (success && enableProgram < 128 && noTimeCounter > 0)
                {
                    // Polling has found an event, return
                    return EBCMMeasurementPollingState.Success;
                }

                if (this.CancelTokenSource.IsCancellationRequested)
                {
                    break;
                }
                #endregion polling

                // Wait according the settings in the measurement parameter
                System.Threading.Thread.Sleep(PollingPause);
                if (this.CancelTokenSource.IsCancellationRequested)
                {
                    break;
                }

                PollingCounter++;

            }// while
            // The loop ends only by success or by cancellation, so any exit from the loop means
            // Cancel.
            return EBCMMeasurementPollingState.Cancel;
        }// PollingMeasurement

        #endregion

        /// <summary>
        /// Parse the returning-value of MEVE?
        /// </summary>
        /// <param name="comProt">The com-prot to access the device</param>
        /// <returns>True if successful</returns>
        private bool GetNextReadoutProgram(IBCCCommunicationProtocol comProt, ref int program, ref int counter, ref int index)
        {
            // MEVE?
            // MEldungVorhanden?
            // 8 * 2 Werte als String getrennt mit 1 Leerzeichen,
            // 2 Werte als String getrennt mit ein Komma

            program = 0xFF; // Zustand, wenn es keine Meldung gibt
            // Defaults are reset first so that a failed or cancelled read returns the "no message"
            // state.
            counter = 0;    // Keine Messzeit vorhanden
            index = -1;     // Position unbekannt/noch nicht vorhanden

            // Exit if the cancel is there
            if (this.CancelTokenSource.IsCancellationRequested) return false;

            // Request the data from the device
            bool bOk = comProt.SendCommand("MEVE?");

            // Exit if the cancel is there
            if (this.CancelTokenSource.IsCancellationRequested) return false;

            if (!bOk)
            {
                return false;
            }

            // Split the result
            string[] retVal = comProt.Payload.Split(',');

            // The reply is split on commas and read as ten pairs, so it needs at least 20 fields;
            // a shorter reply throws on the index.
            int[][] prog = new int[10][];
            // Parse the returning-string with int-values getrennt by " "
            for (int i = 0; i < 10; i++)
            {
                // Exit if the cancel is there
                if (this.CancelTokenSource.IsCancellationRequested)
                {
                    // A break here still returns true with whatever pair was found so far.
                    break;
                }

                int val0, val1;
                bool boolVal0 = int.TryParse(retVal[i * 2], out val0);
                bool boolVal1 = int.TryParse(retVal[(i * 2) + 1], out val1);

                if (boolVal0 & boolVal1)
                {
                    prog[i] = new int[2] { val0, val1 };

                    // A later slot overwrites an earlier one, so the highest-numbered active slot
                    // wins; index is 1-based, for example slot i = 2 gives index 3.
                    if (prog[i][0] < 255 && prog[i][1] > 0)
                    {
                        // Values exist !
                        program = prog[i][0];
                        counter = prog[i][1];
                        index = i + 1;
                    }
                }
                else
                {
                    // One unparsable value rejects the whole reply, even if an earlier slot
                    // already set program and counter.
                    return false;
                }
            }// for

            return true;
        }


    }
}
