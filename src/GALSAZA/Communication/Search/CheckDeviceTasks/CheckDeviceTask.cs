/*
 * Checks whether the device actually answering on a device's stored communication settings is the
 * one expected. It looks up the plugin for the device's type name in the device manager, asks that
 * plugin to identify whatever answers on those settings, and compares serial numbers. A missing
 * answer, a different serial or a match each map to their own state; a different serial also hands
 * back the device that did answer.
 */
#pragma warning disable 1591
namespace GALSAZA.Communication.Search.CheckDeviceTasks
{
    using System;
    using MeldaTra.Communication;
    using MeldaTra.Communication.Contracts.DeviceSearch.CheckTask;
    using MeldaTra.Communication.Contracts.DeviceSearch.SearchTask;
    using MeldaTra.Communication.Settings;
    using MeldaTra.DeviceManager.Contracts;

public class CheckDeviceTask
    {
        #region CheckDevice
        public static EBCCCheckDeviceState CheckDevice(IBCDDevice device, IBCDDeviceManager devMng, out IBCDDevice wrongDevice)
        {
            // Cleared first so every path that returns leaves it defined; only the serial-mismatch
            // branch sets it to a device.
            wrongDevice = null;
            // Get Commsettings
            CBCCSettingsBase comSettings = device.CommunicationSettings;
            // Missing settings or a missing plugin are thrown as exceptions rather than reported
            // as a check state, so callers must handle both.
            if (comSettings == null)
                throw new System.NullReferenceException("ComSettings");

            // Get Plugin
            IBCDDevicePlugIn devicePlugin = devMng.GetDevice(device.DeviceTypeName);

            if (devicePlugin == null)
                throw new System.NullReferenceException("DevicePlugIn");

            // Identify
            IBCDDevice ident = devicePlugin.IdentDevice(comSettings);

            if (ident == null)
                return EBCCCheckDeviceState.DTP_NOT_FOUND;

            // The comparison is called on the expected device's serial, with the identified
            // device's serial as the argument.
            if (!device.Serial.Equals(ident.Serial))
            {
                wrongDevice = ident;
                return EBCCCheckDeviceState.SN_NOT_MATCH;
            }

            return EBCCCheckDeviceState.SN_MATCH;
        }
        #endregion
    }
}
