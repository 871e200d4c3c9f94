/*
 * Declares the settings that every communication link shares: interface type, name, timeout, mode,
 * write attempts, block check, encryption and logging.
 */
using MeldaTra.Communication.Enums;
using MeldaTra.Persistence.Contracts;

namespace MeldaTra.Communication.Contracts
{
    public interface IBCCSettingsBase : IBCPPersistableFactory
    {
        #region " Properties"

        EBCCCommunicationInterfaceTypes ComTyp { get; set; }

        string Name { get; set; }
        string Description { get; }

        int Timeout { get; set; }
        EBCCCommunicationModes Mode { get; set; }

        int WriteAttempts { get; set; }

        bool BCC { get; set; }
        bool Crypt { get; set; }

        /// <summary>
        /// Logging der Sendeaufträge und Telegramme in KMUCom.XML, abhängig vom Log-Level
        /// </summary>
        bool IsLoggingEnabled { get; set; }
        string LogName { get; }

        /// <summary>
        /// Clone returns the interface type, so callers can copy settings without knowing the
        /// concrete settings class.
        /// </summary>
        IBCCSettingsBase Clone();
        #endregion
    }
}
