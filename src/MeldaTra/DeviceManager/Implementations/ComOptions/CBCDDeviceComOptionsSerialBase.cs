/*
 * Describes the capabilities of a serial or USB connection: BCC flags, device address range, the
 * allowed baud rates and data formats, and their defaults.
 */
using System.Collections.Generic;

using MeldaTra.DeviceManager.Contracts.ComOptions;
using MeldaTra.Communication.Enums;

namespace MeldaTra.DeviceManager.Implementations.ComOptions
{
    /// <summary>
    /// Liefert Eigenschaften möglicher Kommunikationsarten von BCD-Geräten auf seriellem/USB Basis
    /// </summary>
    public class CBCDDeviceComOptionsSerialBase : IBCDDeviceComOptionsSerial
    {
        /// <summary>
        /// Both lists start empty rather than null, so subclasses such as the SPS serial options
        /// can call AddRange on them directly. BaudRateDefault stays 0 and the address fields stay
        /// 0 unless a subclass sets them. The data format default is the only preset value.
        /// </summary>
        public CBCDDeviceComOptionsSerialBase()
        {
            BaudRates = new List<int>();
            SerialDataFormats = new List<EBCCSerialDataFormats>();
            SerialDataFormatDefault = EBCCSerialDataFormats.OneBitStart_7DataBits_EvenParity_OneBitStop;
        }

        #region IBCDDeviceComOptionsSerial Members

        public bool BccSupport { get; set; }
        public bool BccEditable { get; set; }
        public bool BccDefault { get; set; }

        public bool AddressSupport { get; set; }
        public int AddressDefault { get; set; }
        public int AddressMin { get; set; }
        public int AddressMax { get; set; }

        public List<int> BaudRates { get; set; }
        public int BaudRateDefault { get; set; }

        public List<EBCCSerialDataFormats> SerialDataFormats { get; set; }
        public EBCCSerialDataFormats SerialDataFormatDefault { get; set; }

        #endregion
    }
}
