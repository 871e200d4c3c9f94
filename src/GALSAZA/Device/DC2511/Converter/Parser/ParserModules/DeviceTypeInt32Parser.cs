/*
 * Converts one int from and to device text using the invariant culture.
 */
using GALSAZA.Device.DC2511.Converter.Parser.Contracts;
using System;
using System.Globalization;

namespace GALSAZA.Device.DC2511.Converter.Parser.ParserModules
{

    public class DeviceTypeInt32Parser : IDeviceTypeParser
    {
        #region Constructors

        public DeviceTypeInt32Parser()
        {
            this.GetTyp = typeof(int);
        }

        #endregion Constructors

        #region Properties

        public Type GetTyp { get; private set; }

        #endregion Properties

        #region Methods

        public bool TryParse<T>(Type typToParse, string deviceValue, out T parseValue)
        {
            int value = 0;
            // Whitespace and a sign are accepted. Out-of-range text such as "2147483648" fails and
            // leaves default(T).
            var result = Int32.TryParse(deviceValue, NumberStyles.Integer, NumberFormatInfo.InvariantInfo, out value);
            if (result)
                parseValue = (T)(object)value;
            else
                parseValue = default(T);
            return result;
        }

        public T GetSendValue<T>(Type typToSend, T sendObject)
        {
            // For example, -5 is sent as "-5"; T must be able to hold a string.
            return (T)(object)((int)(object)sendObject).ToString(NumberFormatInfo.InvariantInfo);
        }

        #endregion Methods
    }
}
