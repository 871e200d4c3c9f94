/*
 * Converts a single device flag between the texts "0"/"1" and a bool.
 */
#region Using Directives

using System;
using GALSAZA.Device.DC9307.Converter.Parser.Contracts;

#endregion Using Directives

namespace GALSAZA.Device.DC9307.Converter.Parser.ParserModules
{
    public class DeviceTypeBoolParser : IDeviceTypeParser
    {
        public DeviceTypeBoolParser()
        {
            this.GetTyp = typeof(Boolean);
        }

        public Type GetTyp { get; private set; }

        /// <summary>
        /// Only the exact texts "0" and "1" succeed; "true", " 1" or null return false with
        /// default(T).
        /// </summary>
        public Boolean TryParse<T>(Type typToParse, String deviceValue, out T parseValue)
        {
            Boolean b = false;
            Boolean val = false;

            if (deviceValue == "0" || deviceValue == "1")
            {
                val = deviceValue == "1";
                b = true;
            }

            if (b)
                parseValue = (T)((Object)val);
            else
                parseValue = default(T);

            return b;
        }

        /// <summary>
        /// Unboxes sendObject, so it must be a bool. The "1"/"0" string is then cast to T, so T
        /// must be object.
        /// </summary>
        public T GetSendValue<T>(Type typToSend, T sendObject)
        {
            return (T)((Object)((Boolean)((Object)sendObject) ? "1" : "0"));
        }
    }
}
