/*
 * Three possible outcomes of a polling step, with fixed numeric values.
 */
namespace MeldaTra.Measurement.Contracts
{
    public enum EBCMMeasurementPollingReturn
    {
        /// <summary>
        /// Being zero, Error is also the default of any unassigned value.
        /// </summary>
        Error = 0,
        NewMeas = 1,
        RepeatPolling = 2,
    }
}
