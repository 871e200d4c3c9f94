/*
 * Reads and writes UInt32 as decimal text in the invariant culture.
 */
using System;
using System.Globalization;

namespace GALSAZA.Device.DC9310.Converter.Parser.ParserModules
{

    public class DeviceTypeUInt32Parser : Contracts.IDeviceTypeParser
    {
        public DeviceTypeUInt32Parser()
        {
            GetTyp = typeof(UInt32);
        }

        public Type GetTyp { get; private set; }

        public bool TryParse<T>(Type typToParse, string deviceValue, out T parseValue)
        {
            UInt32 val = 0;
            // NumberStyles.Integer allows surrounding white space and a leading sign but no hex
            // digits; "4294967296" overflows, and the method returns false.
            bool retValue = UInt32.TryParse(deviceValue, NumberStyles.Integer, NumberFormatInfo.InvariantInfo, out val);

            if (retValue)
                parseValue = (T)(Object)val;
            else
                parseValue = default(T);

            return retValue;
        }

        public T GetSendValue<T>(Type typToSend, T sendObject)
        {
            return (T)(Object)((UInt32)(Object)sendObject).ToString(NumberFormatInfo.InvariantInfo);
        }
    }
}
