using System.Collections.Generic;

using MeldaTra.DeviceManager.Contracts.ComOptions;
using MeldaTra.Communication.Enums;

namespace MeldaTra.DeviceManager.Implementations.ComOptions
{
    /// <summary>
    /// Liefert Eigenschaften möglicher Kommunikationsarten von SPS-Geräten auf serieller Basis
    /// </summary>
    public class CBCDSpsComOptionsSerialBase : IBCDDeviceComOptionsSerial
    {
        #region IBCDDeviceComOptionsSerial Members

        public bool   BccSupport { get; set; }
        public bool   BccEditable { get; set; }
        public bool   BccDefault { get; set; }
        
        public bool AddressSupport { get; set; }
        public int AddressDefault { get; set; }
        public int AddressMin { get; set; }
        public int AddressMax { get; set; }

        /// <summary>
        /// Unlike the BCD serial base, this class has no constructor, so both lists stay null until
        /// a subclass or caller assigns them.
        /// </summary>
        public List<int> BaudRates { get; set; }
        public int BaudRateDefault { get; set; }

        public List<EBCCSerialDataFormats> SerialDataFormats { get; set; }
        public EBCCSerialDataFormats SerialDataFormatDefault { get; set; }

        #endregion
    }
}
