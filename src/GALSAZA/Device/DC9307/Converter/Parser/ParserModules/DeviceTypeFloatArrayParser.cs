/*
 * Converts between comma-separated numbers and float arrays, handing each element to
 * DeviceTypeFloatParser so its rules and marker texts apply to every element.
 */
#region Using Directives

using System;
using System.Text;
using System.Linq;
using GALSAZA.Device.DC9307.Converter.Parser.Contracts;
using System.Globalization;

#endregion Using Directives

namespace GALSAZA.Device.DC9307.Converter.Parser.ParserModules
{
    public class DeviceTypeFloatArrayParser : IDeviceTypeParser
    {
        public DeviceTypeFloatArrayParser()
        {
            this.GetTyp = typeof(float[]);
        }

        public Type GetTyp { get; private set; }

        /// <summary>
        /// "1.5,909090" succeeds with {1.5, NaN}, because the element parser reads that text as
        /// NaN. "1.5,abc" stops at "abc" and returns false with default(T), discarding the partly
        /// filled array.
        /// </summary>
        public Boolean TryParse<T>(Type typToParse, String deviceValue, out T parseValue)
        {
            Boolean b = false;
            DeviceTypeFloatParser floatParser = new DeviceTypeFloatParser();
            Type floatType = typeof(Single);
            String[] values = deviceValue.Split(DeviceTypeParser.DeviceDataSplitter);
            Single[] results = new Single[values.Length];

            for (Int32 i = 0; i < values.Length; i++)
            {
                b = floatParser.TryParse(floatType, values[i], out results[i]);

                if (!b)
                {
                    break;
                }
            }

            if (b)
                parseValue = (T)((Object)results);
            else
                parseValue = (T)((Object)default(T));

            return b;
        }

        /// <summary>
        /// Invariant formatting keeps the decimal point as "." so it cannot clash with the comma
        /// separator: {1.5, 2} gives "1.5,2".
        /// </summary>
        public T GetSendValue<T>(Type typToSend, T sendObject)
        {
            StringBuilder buffer = new StringBuilder(20);
            Single[] val = (Single[])((Object)sendObject);
            Int32 length = val.Length;

            for (Int32 i = 0; i < length; i++)
            {
                buffer.Append(val[i].ToString(NumberFormatInfo.InvariantInfo));
                if ((i + 1) < length)
                    buffer.Append(DeviceTypeParser.DeviceDataSplitter);
            }

            return (T)((Object)buffer.ToString());
        }
    }
}
