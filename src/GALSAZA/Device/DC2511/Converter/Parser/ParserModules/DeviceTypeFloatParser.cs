/*
 * Converts one float from and to device text using the invariant culture.
 */
using GALSAZA.Device.DC2511.Converter.Parser.Contracts;
using System;
using System.Globalization;

namespace GALSAZA.Device.DC2511.Converter.Parser.ParserModules
{

    public class DeviceTypeFloatParser : IDeviceTypeParser
    {
        #region Constructors

        public DeviceTypeFloatParser()
        {
            this.GetTyp = typeof(float);
        }

        #endregion Constructors

        #region Properties

        public Type GetTyp { get; private set; }

        #endregion Properties

        #region Methods

        public bool TryParse<T>(Type typToParse, string deviceValue, out T parseValue)
        {
            float value = 0;
            // Both marker strings from the device count as a successful parse that yields NaN.
            if (deviceValue == "909090" || deviceValue == "<<<>>>")
            {
                parseValue = (T)(object)float.NaN;
                return true;
            }
            // NumberStyles.Float accepts surrounding whitespace, a sign, a decimal point and an
            // exponent, but no thousands separator: "1.5e3" gives 1500, while "1,5" fails.
            var result = float.TryParse(deviceValue, NumberStyles.Float, NumberFormatInfo.InvariantInfo, out value);
            // On failure the out value is NaN rather than default(T), so callers must check the
            // return value.
            if (result)
                parseValue = (T)(object)value;
            else
                parseValue = (T)(object)float.NaN;
            return result;
        }

        public T GetSendValue<T>(Type typToSend, T sendObject)
        {
            // For example, 0.25f is sent as "0.25".
            return (T)(object)((float)(object)sendObject).ToString(NumberFormatInfo.InvariantInfo);
        }

        #endregion Methods
    }
}
