/*
 * Converts one device number text to a float, and a float back to invariant text.
 */
#region Using Directives

using System.Globalization;
using System;
using GALSAZA.Device.DC9307.Converter.Parser.Contracts;

#endregion Using Directives

namespace GALSAZA.Device.DC9307.Converter.Parser.ParserModules
{
    public class DeviceTypeFloatParser : IDeviceTypeParser
    {
        public DeviceTypeFloatParser()
        {
            this.GetTyp = typeof(Single);
        }
        public Type GetTyp { get; private set; }

        public Boolean TryParse<T>(Type typToParse, String deviceValue, out T parseValue)
        {
            // Both marker texts count as a successful parse that yields NaN.
            if (deviceValue == "909090" || deviceValue == "<<<>>>")
            {
                parseValue = (T)((Object)(Single.NaN));
                return true;
            }
            else
            {
                Single val = 0f;
                // NumberStyles.Float with the invariant culture accepts "1.5", "-2" or "1e3", but
                // rejects "1,5" and thousands separators.
                bool b = Single.TryParse(deviceValue, NumberStyles.Float, NumberFormatInfo.InvariantInfo, out val);

                // On failure parseValue is NaN rather than default(T), unlike the integer modules.
                if (b)
                    parseValue = (T)((Object)val);
                else
                    parseValue = (T)((Object)(Single.NaN));

                return b;
            }
        }

        /// <summary>
        /// The output does not depend on the current culture, so 1.5 always gives "1.5".
        /// </summary>
        public T GetSendValue<T>(Type typToSend, T sendObject)
        {
            return (T)((Object)(((Single)(Object)(sendObject)).ToString(NumberFormatInfo.InvariantInfo)));
        }
    }
}
