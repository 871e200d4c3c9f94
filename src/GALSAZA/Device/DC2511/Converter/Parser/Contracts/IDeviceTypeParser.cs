using System;

namespace GALSAZA.Device.DC2511.Converter.Parser.Contracts
{
    /// <summary>
    /// Contract for converting raw device strings to typed values and back; each implementation
    /// handles the single type reported by GetTyp.
    /// </summary>
    public interface IDeviceTypeParser
    {
        Type GetTyp { get; }
        /// <summary>
        /// Tries to parse an object to the given out type. The type is given by <see cref="GetTyp"/> for example float or int.
        /// </summary>
        bool TryParse<T>(Type typToParse, string deviceValue, out T parseObject);

        /// <summary>
        /// Returns the correct vaule to send to the device.
        /// </summary>
        T GetSendValue<T>(Type typToSend, T sendObject);
    }
}
