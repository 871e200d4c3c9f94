/*
 * Holds one selectable port: a name, a description, a numeric id and a flag that the port lookup
 * sets, plus vid, pid, serial and a tag for USB instrument entries. The two-argument constructor
 * serves serial ports and the four-argument one serves IVI instruments. ToString produces the text
 * that CBCAvailableSerialPorts.GetPort matches on, and Persistable reads and writes the same field
 * as PortName.
 */
using MeldaTra.Persistence.Contracts;
using MeldaTra.Utilities.Format;
using System;

namespace MeldaTra.Communication.AvaibleComInterfaces
{
    public class CBCNamedSerialPort : IBCPPersistable, ICloneable
    {
        #region " IBCCCommunicationDevice"
        private string _portDescription;

        #region " IBCCDeviceProperties"
        private string _portName;

        #endregion " IBCCDeviceProperties"

        private int _portId;
        #endregion " IBCCCommunicationDevice"

        #region " IBCPPersistable"

        private string _tag;

        /// <summary>
        /// These three are set only by the four-argument constructor or by derived classes.
        /// </summary>
        private string _vid;
        private string _pid;
        private string _serial;

        #endregion " IBCPPersistable"

        private bool _is9307UsbPort = false;

        #region " Constructor(s) "
        public CBCNamedSerialPort()
        {
        }
        public CBCNamedSerialPort(string portName, string portDescription)
        {
            // _portId is set only when CBCUFormat.GetNumericStr returns non-empty text for the
            // name; otherwise it stays 0.
            string ls_num = CBCUFormat.GetNumericStr(portName);
            if (ls_num.Length > 0) _portId = (int)CBCUFormat.GetNumeric(portName);

            _portName = portName;
            string ls_helper = $"({_portName})";
            // Example: name COM5 with the description USB Serial Port (COM5) leaves USB Serial
            // Port plus a trailing space; portDescription must not be null.
            _portDescription = portDescription.Replace(ls_helper, "");
        }
        /// <summary>
        /// The first argument becomes both PortName and Vid, the description wraps the serial as
        /// (Serial-No: serial), and PortId stays 0.
        /// </summary>
        public CBCNamedSerialPort(string sVid, string sSerial, string sPid, string tag)
        {
            _portName = sVid;
            _portDescription = $"(Serial-No: {sSerial})";
            _tag = tag;
            _serial = sSerial;
            _vid = sVid;
            _pid = sPid;
        }
        #endregion " Constructor(s) "

        #region " Properties"

        public string PortName
        {
            get { return _portName; }
            set
            {
                _portName = value;
            }
        }

        /// <summary>
        /// returns port name and port description
        /// </summary>
        public string PortFullName { get { return $"{_portName} {_portDescription}"; } }

        public string Tag
        {
            get { return _tag; }
            set
            {
                _tag = value;
            }
        }

        public string PortDescription
        {
            get { return _portDescription; }
            set
            {
                _portDescription = value;
            }
        }

        public int PortId
        {
            get { return _portId; }
            set
            {
                _portId = value;
            }
        }

        /// <summary>
        /// The setters are protected, so outside code fills Pid, Vid and Serial only through the
        /// four-argument constructor.
        /// </summary>
        public string Pid { get => _pid; protected set => _pid = value; }
        public string Vid { get => _vid; protected set => _vid = value; }
        public string Serial { get => _serial; protected set => _serial = value; }

        // provides a string if it is an available serial port (e.g. Port: COM1 Intel(R) Active)
        public override string ToString()
        {
            // GetPort compares a caller's text against this exact string, trailing spaces
            // included.
            return $"PORT: {_portName} {_portDescription}";
        }

        #region " IBCCDeviceProperties"

        /// <summary>
        /// Always true; nothing about the entry is checked.
        /// </summary>
        public bool IsValid { get { return true; } }

        #endregion " IBCCDeviceProperties"

        #region " IBCPPersistable"

        /// <summary>
        /// Stored in _is9307UsbPort, which starts false; the port lookup sets it to true for some
        /// ports.
        /// </summary>
        public bool Is93xxUsbPort
        {
            get { return _is9307UsbPort; }
            set { _is9307UsbPort = value; }
        }

        #endregion " IBCPPersistable"

        #endregion " Properties"

        /// <summary>
        /// Persistable exposes only the port name, and setting it changes PortName as well.
        /// </summary>
        public string Persistable { get => _portName; set => _portName = value; }

        #region ICloneable Member

        public object Clone()
        {
            // Only id, description and name are copied; tag, vid, pid, serial and the flag keep
            // their defaults in the clone.
            return new CBCNamedSerialPort { PortId = _portId, PortDescription = _portDescription, PortName = _portName };
        }

        #endregion
    }
}
