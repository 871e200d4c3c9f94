/*
 * Converts a single bool from and to the device flags "0" and "1".
 */
using GALSAZA.Device.DC2511.Converter.Parser.Contracts;
using System;

namespace GALSAZA.Device.DC2511.Converter.Parser.ParserModules
{

    public class DeviceTypeBoolParser : IDeviceTypeParser
    {
        #region Constructors

        public DeviceTypeBoolParser()
        {
            this.GetTyp = typeof(bool);
        }

        #endregion Constructors

        #region Properties

        public Type GetTyp { get; private set; }

        #endregion Properties

        #region Methods

        public bool TryParse<T>(Type typToParse, string deviceValue, out T parseValue)
        {
            var result = false;
            var value = false;
            // Anything else, including "true", surrounding whitespace or null, fails and yields
            // default(T), which is false.
            if (deviceValue == "0" || deviceValue == "1")
            {
                value = deviceValue == "1";
                result = true;
            }
            if (result)
                parseValue = (T)(object)value;
            else
                parseValue = default(T);
            return result;
        }

        public T GetSendValue<T>(Type typToSend, T sendObject)
        {
            // true is sent as "1" and false as "0". The string is cast to T, so T must be able to
            // hold a string.
            return (T)(object)((bool)(object)sendObject ? "1" : "0");
        }

        #endregion Methods
    }
}
