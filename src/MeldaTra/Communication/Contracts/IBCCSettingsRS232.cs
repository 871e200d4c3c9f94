using MeldaTra.Communication.Enums;
using MeldaTra.Persistence.Contracts;
using System.IO.Ports;

namespace MeldaTra.Communication.Contracts
{
    /// <summary>
    /// Serial link settings. Parity can only be read, so implementations likely set it through
    /// DataFormat.
    /// </summary>
    public interface IBCCSettingsRS232 : IBCCSettingsBase, IBCPPersistableFactory
    {
        #region " Properties"

        int Address { get; set; }

        string PortName { get; set; }

        /// <summary>Specifies the standard number of stopbits per byte</summary>
        StopBits StopBits { get; set; }

        /// <summary>Specifies the parity-checking protocol</summary>
        Parity Parity { get; }

        /// <summary>Specifies the standard length of data bits per byte</summary>
        int DataBits { get; set; }

        /// <summary>Specifies the baudrate</summary>
        int BaudRate { get; set; }

        Handshake HandShake { get; set; }

        /// <summary>
        /// Bundles parity, data bits and stop bits into one choice.
        /// </summary>
        EBCCSerialDataFormats DataFormat { get; set; }
        #endregion " Properties"
    }
}
