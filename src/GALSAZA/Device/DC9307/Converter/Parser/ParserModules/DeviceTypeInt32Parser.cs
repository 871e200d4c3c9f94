/*
 * Converts one device integer text to an int, and an int back to invariant text.
 */
#region Using Directives

using System;
using GALSAZA.Device.DC9307.Converter.Parser.Contracts;
using System.Globalization;

#endregion Using Directives

namespace GALSAZA.Device.DC9307.Converter.Parser.ParserModules
{
    public class DeviceTypeInt32Parser : IDeviceTypeParser
    {
        public DeviceTypeInt32Parser()
        {
            this.GetTyp = typeof(Int32);
        }

        public Type GetTyp { get; private set; }

        /// <summary>
        /// " 42 " and "+7" parse, while "4.0" or out-of-range text return false with default(T).
        /// </summary>
        public Boolean TryParse<T>(Type typToParse, String deviceValue, out T parseValue)
        {
            Int32 val = 0;
            Boolean b = Int32.TryParse(deviceValue, NumberStyles.Integer, NumberFormatInfo.InvariantInfo, out val);

            if (b)
                parseValue = (T)((Object)val);
            else
                parseValue = default(T);

            return b;
        }

        /// <summary>
        /// sendObject must be a boxed int, and the string result is cast to T, so T must be object.
        /// </summary>
        public T GetSendValue<T>(Type typToSend, T sendObject)
        {
            return (T)((Object)(((Int32)(Object)sendObject).ToString(NumberFormatInfo.InvariantInfo)));
        }
    }
}
