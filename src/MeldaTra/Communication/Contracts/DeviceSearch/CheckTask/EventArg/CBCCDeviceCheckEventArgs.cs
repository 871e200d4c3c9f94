using System;
using MeldaTra.DeviceManager.Contracts;
using MeldaTra.Communication.Settings;

namespace MeldaTra.Communication.Contracts.DeviceSearch.CheckTask.EventArg
{
    /// <summary>
    /// Basis der Ereignisdaten für die Geräteprüfung
    /// </summary>
    public abstract class DevCheckBaseEventArgs : EventArgs
    {
        /// <summary>Erzeugt ein neues Objekt vom Typ <see cref="DevCheckBaseEventArgs" />.</summary>
        /// <param name="device">Prüfgerät</param>
        /// <param name="state">Der Zustand des Checks</param>
        /// <param name="curProgress">Aktueller Progress</param>
        /// <param name="maxProgress">Max. Progress</param>
        protected DevCheckBaseEventArgs(IBCDDevice device, EBCCCheckDeviceState state, int curProgress, int maxProgress)
        {
            // The base stores the state and progress. Each subclass sets CheckOk itself. Progress
            // values are not checked against each other.
            Device = device;
            CheckState = state;
            CurProgress = curProgress;
            MaxProgress = maxProgress;
        }

        /// <summary>
        /// Das Checkdevice
        /// </summary>
        public IBCDDevice Device { get; set; }

        /// <summary>
        /// Der Zustand des Checks
        /// </summary>
        public EBCCCheckDeviceState CheckState { get; set; }
        /// <summary>
        /// Check Ok?
        /// </summary>
        public bool CheckOk { get; set; }

        /// <summary>
        /// Aktuelles Progres
        /// </summary>
        public int CurProgress { get; set; }
        /// <summary>
        /// Maximales Progress
        /// </summary>
        public int MaxProgress { get; set; }
    }

    /// <summary>
    /// Ereignisdaten, wenn beim Prüfen das zutreffende Gerät nicht gefunden wurde
    /// </summary>
    public class DevCheckMissEventArgs : DevCheckBaseEventArgs
    {
        /// <summary>Erzeugt ein neues Objekt vom Typ <see cref="DevCheckMissEventArgs" />.</summary>
        /// <param name="orgDevice">Das Check Device</param>
        /// <param name="state">Zustand</param>
        /// <param name="curProgress">Aktueller Progress</param>
        /// <param name="maxProgress">Max. Progress</param>
        public DevCheckMissEventArgs(IBCDDevice orgDevice, EBCCCheckDeviceState state, int curProgress, int maxProgress)
            : base(orgDevice, state, curProgress, maxProgress)
        {
            // A miss always reports CheckOk false.
            CheckOk = false;
        }
    }

    /// <summary>
    /// Ereignisdaten, wenn beim Prüfen das zutreffende Gerät gefunden wurde
    /// </summary>
    public class DevCheckOkEventArgs : DevCheckBaseEventArgs
    {
        /// <summary>Erzeugt ein neues Objekt vom Typ <see cref="DevCheckOkEventArgs" />.</summary>
        /// <param name="orgDevice">Das Check Device</param>
        /// <param name="state">Zustand</param>
        /// <param name="curProgress">Aktueller Progress</param>
        /// <param name="maxProgress">Max. Progress</param>
        public DevCheckOkEventArgs(IBCDDevice orgDevice, EBCCCheckDeviceState state, int curProgress, int maxProgress)
            : base(orgDevice, state, curProgress, maxProgress)
        {
            // A found match always reports CheckOk true.
            CheckOk = true;
        }
    }

    /// <summary>
    /// Ereignisdaten zur Darstellung des Progress
    /// </summary>
    public class DevCheckProgressInitEventArgs : DevCheckBaseEventArgs
    {
        /// <summary>Erzeugt ein neues Objekt vom Typ <see cref="DevCheckProgressInitEventArgs" />.</summary>
        /// <param name="orgDevice">Das Check Device</param>
        /// <param name="state">Zustand</param>
        /// <param name="curProgress">Aktueller Progress</param>
        /// <param name="maxProgress">Max. Progress</param>
        public DevCheckProgressInitEventArgs(IBCDDevice orgDevice, EBCCCheckDeviceState state, int curProgress, int maxProgress)
            : base(orgDevice, state, curProgress, maxProgress)
        {
        }
    }

    /// <summary>
    /// Reports that the device answered with other communication settings. CheckOk stays false, and
    /// FoundWithNewSettings is always true.
    /// </summary>
    public class DevCheckUpdateComSettingsEventArgs : DevCheckBaseEventArgs
    {
        /// <summary>Erzeugt ein neues Objekt vom Typ <see cref="DevCheckUpdateComSettingsEventArgs" />.</summary>
        /// <param name="orgDevice">Das Check Device</param>
        /// <param name="state">Zustand</param>
        /// <param name="newComSettings">New Com Settings</param>
        /// <param name="curProgress">Curr Progress</param>
        /// <param name="maxProgress">Max Progress</param>
        public DevCheckUpdateComSettingsEventArgs(IBCDDevice orgDevice, EBCCCheckDeviceState state, CBCCSettingsBase newComSettings, int curProgress, int maxProgress)
            : base(orgDevice, state, curProgress, maxProgress)
        {
            NewComSettings = newComSettings;
            FoundWithNewSettings = true;
        }

        /// <summary>
        /// Neue Com Settings
        /// </summary>
        public CBCCSettingsBase NewComSettings { get; set; }

        /// <summary>
        /// Mit Neuen Com Settings gefunden
        /// </summary>
        public bool FoundWithNewSettings { get; set; }
    }

    /// <summary>
    /// Ereignisdaten, wenn beim Prüfen ein anderes Gerät gefunden wurde
    /// </summary>
    public class DevCheckOtherDeviceEventArgs : DevCheckBaseEventArgs
    {
        /// <summary>Erzeugt ein neues Objekt vom Typ <see cref="DevCheckOtherDeviceEventArgs" />.</summary>
        /// <param name="orgDevice">Das Check Device</param>
        /// <param name="state">Zustand</param>
        /// <param name="otherDevice">Anderes Device</param>
        /// <param name="curProgress">Curr Progress</param>
        /// <param name="maxProgress">Max Progress</param>
        public DevCheckOtherDeviceEventArgs(IBCDDevice orgDevice, EBCCCheckDeviceState state, IBCDDevice otherDevice, int curProgress, int maxProgress)
            : base(orgDevice, state, curProgress, maxProgress)
        {
            // The checked device answers but is another device. CheckOk is false, and both devices
            // are passed on.
            OtherDevice = otherDevice;
            CheckOk = false;
        }

        /// <summary>
        /// Das andere Gerät, das gefunden wurde
        /// </summary>
        public IBCDDevice OtherDevice { get; set; }
    }
}
