/*
 * Converts between comma-separated integers and int arrays.
 */
#region Using Directives

using System;
using System.Text;
using GALSAZA.Device.DC9307.Converter.Parser.Contracts;

#endregion Using Directives

namespace GALSAZA.Device.DC9307.Converter.Parser.ParserModules
{
    public class DeviceTypeInt32ArrayParser : IDeviceTypeParser
    {
        public DeviceTypeInt32ArrayParser()
        {
            this.GetTyp = typeof(int[]);
        }
        public Type GetTyp { get; private set; }

        public Boolean TryParse<T>(Type typToParse, String deviceValue, out T parseValue)
        {
            Boolean b = false;
            String[] parts = deviceValue.Split(DeviceTypeParser.DeviceDataSplitter);
            Int32[] tmp = new Int32[parts.Length];

            for (Int32 i = 0; i < parts.Length; i++)
            {
                // NumberStyles.Integer with the invariant culture allows surrounding spaces and a
                // leading sign, so "1, -2" gives {1, -2}. An empty part as in "1,,2", a decimal
                // like "1.5" or a value beyond the Int32 range stops the loop, and the method
                // returns false with default(T).
                b = b = Int32.TryParse(parts[i], System.Globalization.NumberStyles.Integer,
                    System.Globalization.NumberFormatInfo.InvariantInfo, out tmp[i]);
                if (!b)
                {
                    break;
                }
            }

            if (b)
                parseValue = (T)((Object)tmp);
            else
                parseValue = default(T);

            return b;
        }

        /// <summary>
        /// Writes separators only between elements, so {3, -4} gives "3,-4". The string is cast to
        /// T, so T must be object.
        /// </summary>
        public T GetSendValue<T>(Type typToSend, T sendObject)
        {
            StringBuilder buffer = new StringBuilder(20);
            Int32[] val = (Int32[])((Object)sendObject);
            Int32 length = val.Length;

            for (Int32 i = 0; i < length; i++)
            {
                buffer.Append(val[i]);
                if ((i + 1) < length)
                    buffer.Append(DeviceTypeParser.DeviceDataSplitter);
            }
            return (T)((Object)buffer.ToString());
        }
    }
}
