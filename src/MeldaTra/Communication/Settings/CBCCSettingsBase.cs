/*
 * Holds the settings shared by every communication channel type and converts them to and from one
 * comma-separated string. Each subclass's Persistable getter starts from the nine fields of
 * PersistBase and appends its own. Its setter splits the string, hands the whole list to
 * PersistBase, then reads its own fields from index 9 on. Factory reads the interface type from
 * field 0, creates the matching subclass and lets that subclass's Persistable setter fill it, and
 * Clone is a round trip through that string. FactoryRS232 and FactoryUDP instead build instances
 * directly from typed arguments, without any string.
 */
namespace MeldaTra.Communication.Settings
{
    using System;
    using System.Collections.Generic;

    using MeldaTra.Communication.Contracts;
    using MeldaTra.Communication.Enums;
    using MeldaTra.Persistence.Contracts;
    using MeldaTra.Persistence.Parser;
    using MeldaTra.Persistence.Parser.Extensions;

    /// <summary>
    /// Persistable is left abstract because each channel type appends a different number of its own
    /// fields after the shared nine.
    /// </summary>
    public abstract class CBCCSettingsBase : IBCCSettingsBase, IBCPPersistableFactory
    {
        public abstract string Persistable { get; set; }

        /// <summary>
        /// The getter builds a new list on every call, so subclasses can append their own fields to
        /// it without changing any state of this object.
        /// </summary>
        public virtual List<string> PersistBase
        {
            get
            {
                // Field order is fixed: 0 type, 1 Name, 2 Description, 3 Timeout, 4 WriteAttempts,
                // 5 Mode, 6 BCC, 7 Crypt, 8 IsLoggingEnabled; the setter and every subclass index
                // by these positions, so reordering breaks all stored strings.
                var list = new List<string>(10)
                {
                    BCORParser.PersistencValueToString<EBCCCommunicationInterfaceTypes>(ComTyp), BCORParser.PersistencValueToString<string>(Name), BCORParser.PersistencValueToString<string>(Description), BCORParser.PersistencValueToString<int>(Timeout), BCORParser.PersistencValueToString<int>(WriteAttempts), BCORParser.PersistencValueToString<EBCCCommunicationModes>(Mode), BCORParser.PersistencValueToString<bool>(BCC), BCORParser.PersistencValueToString<bool>(Crypt), BCORParser.PersistencValueToString<bool>(IsLoggingEnabled)
                };

                return list;
            }

            // Index 0 is not read back, because ComTyp is already set by the subclass constructor
            // or by Factory for Usb, so the type survives the round trip. The list needs at least
            // nine entries or the indexing throws ArgumentOutOfRangeException.
            set
            {
                this.Name = BCORParser.InitializeValueFromString<string>(value[1]);
                this.Description = BCORParser.InitializeValueFromString<string>(value[2]);
                this.Timeout = BCORParser.InitializeValueFromString<int>(value[3]);
                this.WriteAttempts = BCORParser.InitializeValueFromString<int>(value[4]);
                this.Mode = BCORParser.InitializeValueFromString<EBCCCommunicationModes>(value[5]);
                this.BCC = BCORParser.InitializeValueFromString<bool>(value[6]);
                this.Crypt = BCORParser.InitializeValueFromString<bool>(value[7]);
                this.IsLoggingEnabled = BCORParser.InitializeValueFromString<bool>(value[8]);
            }
        }

        /// <summary>
        /// Set to true only by a subclass Persistable setter after all of its fields were read;
        /// instances built by FactoryRS232 or FactoryUDP keep the default false.
        /// </summary>
        public bool IsValid { get; protected set; }

        public bool IsLoggingEnabled
        {
            get;
            set;
        }

        /// <summary>
        /// Label for log output: serial and USB channels use Name, while IP channels use the text
        /// of the remote endpoint.
        /// </summary>
        public string LogName
        {
            get
            {
                switch (this.ComTyp)
                {
                    case EBCCCommunicationInterfaceTypes.Rs232:
                    case EBCCCommunicationInterfaceTypes.Rs485:
                    case EBCCCommunicationInterfaceTypes.Usb:
                        return this.Name;
                    case EBCCCommunicationInterfaceTypes.Udp:
                        // The cast relies on ComTyp matching the runtime class, otherwise it
                        // throws InvalidCastException. The colon between address and port is
                        // replaced by a space, so the port follows the address after a blank.
                        return
                            string.Format(((CBCCSettingsUdp)this)
                                .RemoteEndPoint
                                .ToString()
                                .Replace(":", " "));
                    case EBCCCommunicationInterfaceTypes.Tcp:
                        return
                            string.Format(((CBCCSettingsTCP)this)
                                .RemoteEndPoint
                                .ToString()
                                .Replace(":", " "));
                }

                // Reached for any ComTyp value outside the five handled cases.
                throw new ArgumentOutOfRangeException();
            }
        }

        #region IBCORComSettings Members

        public EBCCCommunicationInterfaceTypes ComTyp { get; set; }

        public string Name { get; set; }

        public string Description { get; set; }

        public int Timeout { get; set; }

        public EBCCCommunicationModes Mode { get; set; }

        public int WriteAttempts { get; set; }

        public bool BCC { get; set; }

        public bool Crypt { get; set; }

        #endregion

        #region Public Methods and Operators

        /// <summary>
        /// Copies by serializing to Persistable and parsing that back through Factory, so only
        /// values carried in the persisted string reach the copy, and the copy is a separate
        /// object.
        /// </summary>
        public IBCCSettingsBase Clone()
        {
            return Factory(this.Persistable);
        }

        /// <summary>
        /// Returns null for null or empty input and throws NotSupportedException when field 0 is
        /// not a name of EBCCCommunicationInterfaceTypes.
        /// </summary>
        public static CBCCSettingsBase Factory(string strPersist)
        {
            if (string.IsNullOrEmpty(strPersist)) return null;

            var strType = strPersist.Split(',');
            if (strType.Length == 0)
                throw new NotSupportedException("CBCCSettingsBase Factory: " + strPersist);

            EBCCCommunicationInterfaceTypes logType;
            // Parsing ignores case, so tcp and Tcp both select the Tcp type.
            var res = Enum.TryParse(strType[0], true, out logType);
            if (!res)
                throw new NotSupportedException("CBCCSettingsBase Factory: Type " + strPersist);

            CBCCSettingsBase settings = null;

            switch (logType)
            {
                case EBCCCommunicationInterfaceTypes.Rs232:
                    settings = new CBCCSettingsRs232();
                    break;
                case EBCCCommunicationInterfaceTypes.Rs485:
                    settings = new CBCCSettingsRS485();
                    break;
                case EBCCCommunicationInterfaceTypes.Usb:
                    // Usb is served by the serial class; ComTyp is overwritten after construction
                    // because the Rs232 constructor sets Rs232, and the Persistable setter below
                    // does not touch ComTyp again.
                    settings = new CBCCSettingsRs232();
                    settings.ComTyp = EBCCCommunicationInterfaceTypes.Usb;
                    break;
                case EBCCCommunicationInterfaceTypes.Udp:
                    settings = new CBCCSettingsUdp();
                    break;
                case EBCCCommunicationInterfaceTypes.Tcp:
                    settings = new CBCCSettingsTCP();
                    break;
                default: throw new NotImplementedException("CBCCSettingsBase Factory: Type " + logType);
            }
            // The subclass setter checks the field count and throws NotSupportedException on a
            // mismatch, so a truncated string or one meant for another type fails here.
            settings.Persistable = strPersist;

            return settings;
        }

        /// <summary>
        /// Builds serial settings from typed values without going through a string; parity, data
        /// bits and stop bits all come from dataFormat.
        /// </summary>
        public static CBCCSettingsBase FactoryRS232(
            string name,
            string description,
            int timeout,
            int writeAttempts,
            EBCCCommunicationModes mode,
            bool bcc,
            bool crypt,
            bool loggingEnabled,
            int adress,
            string portName,
            int baudrate,
            EBCCSerialDataFormats dataFormat)
        {
            // DataFormat is assigned through its setter, which splits the enum name into Parity,
            // DataBits and StopBits; an unsupported format throws from inside this initializer.
            var settings = new CBCCSettingsRs232
            {
                Name = name,
                Description = description,
                Timeout = timeout,
                WriteAttempts = writeAttempts,
                Mode = mode,
                BCC = bcc,
                Crypt = crypt,
                Address = adress,
                PortName = portName,
                BaudRate = baudrate,
                DataFormat = dataFormat,
                IsLoggingEnabled = loggingEnabled
            };

            return settings;
        }

        /// <summary>
        /// Builds UDP settings from typed values; the endpoints are stored as given, replacing the
        /// 0:0 defaults set by the constructor.
        /// </summary>
        public static CBCCSettingsBase FactoryUDP(
            string name,
            string description,
            int timeout,
            int writeAttempts,
            EBCCCommunicationModes mode,
            bool bcc,
            bool crypt,
            bool loggingEnabled,
            string nicID,
            System.Net.IPEndPoint localEndPoint,
            System.Net.IPEndPoint remoteEndPoint)
        {
            var settings = new CBCCSettingsUdp
            {
                Name = name,
                Description = description,
                Timeout = timeout,
                WriteAttempts = writeAttempts,
                Mode = mode,
                BCC = bcc,
                Crypt = crypt,
                NicID = nicID,
                LocalEndPoint = localEndPoint,
                RemoteEndPoint = remoteEndPoint,
                IsLoggingEnabled = loggingEnabled
            };

            return settings;
        }

        #endregion
    }
}
