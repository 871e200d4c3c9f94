using System.Collections.Generic;

using MeldaTra.DeviceManager.Contracts.ComOptions;
using MeldaTra.Communication.Enums;

namespace MeldaTra.DeviceManager.Implementations.ComOptions
{
    /// <summary>
    /// Liefert Eigenschaften möglicher Kommunikationsarten von SPS-Geräten auf serieller Basis
    /// </summary>
    public class CBCDSpsComOptionsSerialBase : CBCDDeviceComOptionsSerialBase
    {
        /// <summary>
        /// Die Listen kommen wie beim TCP-Gegenstück aus der Basisklasse; die Baudraten sind die der
        /// SPS-Schnittstelle im Setup, die Datenformate alle seriellen Formate.
        /// </summary>
        public CBCDSpsComOptionsSerialBase()
        {
            BaudRates.AddRange(new[] { 300, 600, 1200, 2400, 4800, 9600, 19200, 38400, 56000, 57600, 115200 });
            SerialDataFormats.AddRange(new[] { EBCCSerialDataFormats.o_7_1, EBCCSerialDataFormats.e_7_1, EBCCSerialDataFormats.n_7_2,
                EBCCSerialDataFormats.n_8_0, EBCCSerialDataFormats.n_8_1, EBCCSerialDataFormats.n_8_2, EBCCSerialDataFormats.o_8_1,
                EBCCSerialDataFormats.e_8_1, EBCCSerialDataFormats.o_8_2, EBCCSerialDataFormats.e_8_2 });
        }
    }
}
