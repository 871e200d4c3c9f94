/*
 * Enumerates the actions a measurement check can call for, from none through device or task
 * changes.
 */
using MeldaTra.Helpers;


namespace GALSAZA.DigiControl.Measurement.Forms.Meas.Checker
{
    public enum MeasCheckActionEnum
    {
        /// <summary>
        /// Members take the implicit values 0 to 9 in declaration order.
        /// </summary>
        NoActionRequired,
        CompletelyRemoveDeviceInAllTasks,
        RemoveDeviceInThisTask,
        UpdateDeviceWithNewFoundComSettings,
        ChangeDeviceY1Y2SettingsToOff,
        ChangeDeviceY1Y2SettingsToOn,
        ChangeTaskY1Y2Settings,
        ChangeDeviceGroupe,
        CheckInProcess,
        NotImplemented
    }
}
