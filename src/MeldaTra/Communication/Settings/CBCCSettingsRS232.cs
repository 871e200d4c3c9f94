/*
 * Serial-port settings that add address, port name, baud rate, parity, data bits and stop bits to
 * the shared fields and persist them as a 15-field string. Persistable reuses the base list for
 * fields 0 to 8 and appends six more. The setter accepts 14 or 15 fields and hands the shared part
 * to PersistBase before reading indexes 9 to 14. DataFormat is a second view of Parity, DataBits
 * and StopBits, packed into one enum value named like e_8_1.
 */
namespace MeldaTra.Communication.Settings
{
    using System;
    using System.IO.Ports;
    using System.Linq;

    using MeldaTra.Communication.Contracts;
    using MeldaTra.Communication.Enums;
    using MeldaTra.Communication.Extensions;
    using MeldaTra.Persistence.Parser;
    using MeldaTra.Persistence.Parser.Extensions;

    /// <summary>
    /// Project settings class for serial port
    /// </summary>
    public class CBCCSettingsRs232 : CBCCSettingsBase, IBCCSettingsRS232
    {
        #region Constructors and Destructors

        /// <summary>
        /// ComTyp is fixed here; the RS485 subclass and Factory overwrite it afterwards for Rs485
        /// and Usb.
        /// </summary>
        public CBCCSettingsRs232()
        {
            this.ComTyp = EBCCCommunicationInterfaceTypes.Rs232;
        }

        #endregion

        #region Public Properties

        public override string Persistable
        {
            get
            {
                var list = PersistBase;

                list.Add(BCORParser.PersistencValueToString<int>(Address));
                list.Add(BCORParser.PersistencValueToString<string>(PortName));
                list.Add(BCORParser.PersistencValueToString<int>(BaudRate));
                list.Add(BCORParser.PersistencValueToString<Parity>(Parity));
                list.Add(BCORParser.PersistencValueToString<int>(DataBits));
                list.Add(BCORParser.PersistencValueToString<StopBits>(StopBits));

                // Six serial fields follow the nine shared ones, giving the 15 entries the setter
                // expects.
                return list.PersistencStringValues();
            }

            set
            {
                var list = value.Split(',').ToList();
                // A 14-field string has no logging flag; inserting False at index 8 moves the
                // serial fields to indexes 9 to 14 and leaves logging disabled.
                if (list.Count == 14) list.Insert(8, "False");
                if (list.Count != 15)
                    throw new NotSupportedException(string.Format("CBCCSettingsRs232: <{0}>", value));

                // Shared fields are read from indexes 0 to 8 first; if any conversion throws,
                // IsValid is never set to true.
                PersistBase = list;

                Address = BCORParser.InitializeValueFromString<int>(list[9]);
                PortName = BCORParser.InitializeValueFromString<string>(list[10]);
                BaudRate = BCORParser.InitializeValueFromString<int>(list[11]);
                Parity = BCORParser.InitializeValueFromString<Parity>(list[12]);
                DataBits = BCORParser.InitializeValueFromString<int>(list[13]);
                StopBits = BCORParser.InitializeValueFromString<StopBits>(list[14]);

                IsValid = true;
            }
        }

        #endregion

        #region Public Properties

        public int Address { get; set; }

        public string PortName { get; set; }

        public int BaudRate { get; set; }

        public Parity Parity { get; set; }

        public int DataBits { get; set; }

        public StopBits StopBits { get; set; }

        public Handshake HandShake { get; set; }

        /// <summary>
        /// Builds the enum name from the lower-case first letter of the Parity name, the data bit
        /// count and the stop bit count. For example, Even, 8 and One give e_8_1. OnePointFive stop
        /// bits, or a name the enum does not have, throw NotImplementedException.
        /// </summary>
        public EBCCSerialDataFormats DataFormat
        {
            get
            {
                int stopBit;
                switch (this.StopBits)
                {
                    case StopBits.Two:
                        stopBit = 2;
                        break;
                    case StopBits.One:
                        stopBit = 1;
                        break;
                    case StopBits.None:
                        stopBit = 0;
                        break;
                    default:
                        throw new NotImplementedException("StopBits=" + this.StopBits);
                }

                var strType = $"{this.Parity.ToString().Substring(0, 1).ToLower()}_{this.DataBits}_{stopBit}";
                EBCCSerialDataFormats logType;
                var res = Enum.TryParse(strType, out logType);
                if (res) return logType;
                throw new NotImplementedException("EBCORRSDataFormats=" + strType);
            }

            // Expects the declared name to split on underscores into three parts: parity letter,
            // data bits and stop bits. Each property is written as soon as its part is read, so a
            // bad later part throws after earlier properties have already changed.
            set
            {
                var vals = value.DeclaredName().Split('_');
                switch (vals[0])
                {
                    case "e":
                        this.Parity = Parity.Even;
                        break;
                    case "o":
                        this.Parity = Parity.Odd;
                        break;
                    case "n":
                        this.Parity = Parity.None;
                        break;
                    default:
                        throw new NotImplementedException("Parity=" + vals[0]);
                }

                int iVal;
                var res = int.TryParse(vals[1], out iVal);
                // DataBits is assigned before the success check, so an unparseable part leaves it
                // at 0 when the exception is thrown.
                this.DataBits = iVal;
                if (!res) throw new NotImplementedException("Databits=" + vals[1]);

                switch (vals[2])
                {
                    case "0":
                        this.StopBits = StopBits.None;
                        break;
                    case "1":
                        this.StopBits = StopBits.One;
                        break;
                    case "2":
                        this.StopBits = StopBits.Two;
                        break;
                    default:
                        throw new NotImplementedException("StopBits=" + vals[0]);
                }
            }
        }

        #endregion
    }
}
