using GALSAZA.Device.DC9307.Meas;

namespace GALSAZA.Device.DC9311.Meas
{
    /// <summary>
    /// Trigger task of the 9311: polls MEVE? like the 9307 until a program reports a pending
    /// measurement, so the 9307 task does the work.
    /// </summary>
    public class DC9311MeasurementTriggerTask : DC9307MeasurementTriggerTask
    {
    }
}
