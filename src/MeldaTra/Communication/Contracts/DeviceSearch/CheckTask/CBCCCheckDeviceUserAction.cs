using MeldaTra.DeviceManager.Contracts;
using MeldaTra.Communication.Settings;

namespace MeldaTra.Communication.Contracts.DeviceSearch.CheckTask
{
    /// <summary>
    /// Übergabeobjekt von der View an den Praesenter
    /// </summary>
    public class CBCCCheckDeviceUserAction
    {
        /// <summary>
        /// Überprüfung
        /// </summary>
        public EBCCCheckDeviceState CheckState { get; set; }
        /// <summary>
        /// Seleketierte Aktion
        /// </summary>
        public EBCCDeviceCheckUserAction UserAction { get; set; }

        /// <summary>
        /// Das Orginalgerät
        /// </summary>
        public IBCDDevice Device { get; set; }
        /// <summary>
        /// Das Gerät mit dem die Seriennummer seit der letzten Kommunikation getauscht wurde
        /// </summary>
        public IBCDDevice OtherDevice { get; set; }
        /// <summary>
        /// Die neuen CommunicationsSettings
        /// </summary>
        public CBCCSettingsBase NewComSettings { get; set; }
    }
}
