using System.Threading;
using MeldaTra.Communication.Contracts;
using MeldaTra.Measurement.BaseTasks;
using MeldaTra.Measurement.Contracts;
using GALSAZA.Device.DC2511.Parameter.DataTyps;

namespace GALSAZA.Device.DC2511.Meas
{
    /// <summary>
    /// Polls WERT? 10 until a channel shows a new live counter (a new measurement result) or
    /// cancellation is requested. The 2511 has no event register, so a new result is the trigger.
    /// </summary>
    public class DC2511MeasurementTriggerTask : CBCMMeasurementDeviceTaskBase, IBCMMeasurementDeviceTriggerTask
    {
        #region Public-Methods

        protected override EBCMMeasurementPollingState PollingTask(IBCCCommunicationProtocol comProt)
        {
            // The first reply is the baseline; later replies are compared against it.
            DC2511WERT10 firstValue = null;

            // polling
            this.PollingCounter = 0;
            while (true)
            {
                if (this.CancelTokenSource.IsCancellationRequested)
                    break;
                // Progress is reported on every third poll only.
                if (this.PollingCounter % 3 == 0)
                    this.FirePollingProgressEvent(PollingCounter);

                if (comProt.SendCommand("WERT? 10"))
                {
                    DC2511WERT10 measValue = new DC2511WERT10();
                    measValue.Persistable = comProt.Payload;
                    if (measValue.IsValid)
                    {
                        if (firstValue == null)
                        {
                            firstValue = measValue;
                        }
                        else if (measValue.Wert1.LiveCounter != firstValue.Wert1.LiveCounter ||
                                 measValue.Wert2.LiveCounter != firstValue.Wert2.LiveCounter ||
                                 measValue.Wert3.LiveCounter != firstValue.Wert3.LiveCounter ||
                                 measValue.Wert4.LiveCounter != firstValue.Wert4.LiveCounter ||
                                 measValue.Wert5.LiveCounter != firstValue.Wert5.LiveCounter)
                        {
                            return EBCMMeasurementPollingState.Done;
                        }
                    }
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

        #endregion Public-Methods
    }
}
