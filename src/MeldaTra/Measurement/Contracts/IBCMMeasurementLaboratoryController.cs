using MeldaTra.Communication.Contracts;
using MeldaTra.DeviceManager.Contracts;

namespace MeldaTra.Measurement.Contracts
{
    /// <summary>
    /// Generic interface for lab-functionality (power supply and resistance meter).
    /// </summary>
    public interface IBCMMeasurementLaboratoryController
    {
        #region members

        /// <summary>
        /// Gets the current measurement.
        /// </summary>
        /// <param name="device">The device</param>
        /// <returns>Power supply measurement result</returns>
        CBCMMMeasurementLaborResult GetCurrentMeasurement(IBCDDevice device);

        /// <summary>
        /// Gets the data.
        /// </summary>
        /// <param name="device">The device</param>
        /// <returns>Power supply measurement logging result</returns>
        CBCMMMeasurementLaborLoggerResult GetCurrentMeasDataLog(IBCDDevice device);

        /// <summary>
        /// Gets the resistance value.
        /// </summary>
        /// <param name="initDeltaTime">if set to <c>true</c> [init delta time].</param>
        /// <param name="device">The device.</param>
        /// <param name="plugIn">The plugIn.</param>
        /// <param name="comProt">The communication protocol.</param>
        /// <returns>Resistance measurement result</returns>
        CBCMMMeasurementLaborResistanceSingleResult GetResistanceValue(bool initDeltaTime, IBCDDevice device, IBCDDevicePlugIn plugIn, IBCCCommunicationProtocol comProt, ref long lCount);

        /// <summary>
        /// Cancels the resistance measurement.
        /// </summary>
        void CancelResistanceMeasurement();

        #endregion members
    }
}
