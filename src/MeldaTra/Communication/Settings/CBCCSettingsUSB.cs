/*
 * USB-serial settings with the same six serial fields, 15-field layout and DataFormat conversion
 * as CBCCSettingsRs232. They are implemented directly on CBCCSettingsBase rather than by
 * inheriting those members. Persistable appends the serial fields to the shared list, and the
 * setter accepts 14 or 15 fields and reads the serial part from indexes 9 to 14. Because the
 * constructor is private, code outside this class cannot create instances with new.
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
    /// Project settings class for serial port used for USB
    /// </summary>
    public class CBCCSettingsUSB : CBCCSettingsBase, IBCCSettingsUSB
    {
        #region Constructors and Destructors

        private CBCCSettingsUSB()
        {
            // ComTyp is fixed to Usb; the PersistBase setter never overwrites it, so it stays Usb
            // after loading a string.
            this.ComTyp = EBCCCommunicationInterfaceTypes.Usb;
        }

        #endregion

        #region Public Properties

        public override string Persistable
        {
            get
            {
                var list = PersistBase;

                list.Add(BCORParser.PersistencValueToString<int>(this.Address));
                list.Add(BCORParser.PersistencValueToString<string>(this.PortName));
                list.Add(BCORParser.PersistencValueToString<int>(this.BaudRate));
                list.Add(BCORParser.PersistencValueToString<Parity>(this.Parity));
                list.Add(BCORParser.PersistencValueToString<int>(this.DataBits));
                list.Add(BCORParser.PersistencValueToString<StopBits>(this.StopBits));

                // Nine shared fields plus six serial ones give the 15 entries the setter expects.
                return list.PersistencStringValues();
            }

            set
            {
                var list = value.Split(',').ToList();
                // A 14-field string lacks the logging flag; False inserted at index 8 shifts the
                // serial fields into place and disables logging.
                if (list.Count == 14) list.Insert(8, "False");
                if (list.Count != 15)
                    throw new System.NotSupportedException(string.Format("CBCORComSettingsUsb: <{0}>", value));

                // Shared fields are filled first; if any later conversion throws, IsValid stays as
                // it was.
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

                // For example, Odd parity, 7 data bits and Two stop bits give o_7_2. Any
                // combination the enum does not name throws NotImplementedException.
                var strType = $"{this.Parity.ToString().Substring(0, 1).ToLower()}_{this.DataBits}_{stopBit}";
                EBCCSerialDataFormats logType;
                var res = Enum.TryParse(strType, out logType);
                if (res) return logType;
                throw new NotImplementedException("EBCORRSDataFormats=" + strType);
            }

            set
            {
                // Splits the declared name on underscores and expects three parts. Parity and
                // DataBits are written before later parts are checked, so a failing part leaves
                // earlier properties changed.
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
                // On a failed parse DataBits becomes 0 before the exception is thrown.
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
