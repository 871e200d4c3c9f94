/*
 * Converts one device text to an unsigned 32-bit integer, and back to invariant text.
 */
#region Using Directives

using System;
using GALSAZA.Device.DC9307.Converter.Parser.Contracts;
using System.Globalization;

#endregion Using Directives

namespace GALSAZA.Device.DC9307.Converter.Parser.ParserModules
{
    public class DeviceTypeUInt32Parser : IDeviceTypeParser
    {
        public DeviceTypeUInt32Parser()
        {
            this.GetTyp = typeof(UInt32);
        }

        public Type GetTyp { get; private set; }

        /// <summary>
        /// "4294967295" is the largest accepted value; "4294967296" or "-1" return false with
        /// default(T).
        /// </summary>
        public Boolean TryParse<T>(Type typToParse, String deviceValue, out T parseValue)
        {
            UInt32 val = 0;
            Boolean b = UInt32.TryParse(deviceValue, NumberStyles.Integer, NumberFormatInfo.InvariantInfo, out val);

            if (b)
                parseValue = (T)((Object)val);
            else
                parseValue = default(T);

            return b;
        }

        /// <summary>
        /// sendObject must be a boxed uint, and the string result is cast to T, so T must be
        /// object.
        /// </summary>
        public T GetSendValue<T>(Type typToSend, T sendObject)
        {
            return (T)((Object)(((UInt32)(Object)sendObject).ToString(NumberFormatInfo.InvariantInfo)));
        }
    }
}
