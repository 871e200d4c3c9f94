/*
 * Converts between comma-separated "0"/"1" device text and bool arrays, in both directions.
 */
#region Using Directives

using System;
using System.Text;
using GALSAZA.Device.DC9307.Converter.Parser.Contracts;

#endregion Using Directives

namespace GALSAZA.Device.DC9307.Converter.Parser.ParserModules
{
    public class DeviceTypeBoolArrayParser : IDeviceTypeParser
    {
        public DeviceTypeBoolArrayParser()
        {
            this.GetTyp = typeof(bool[]);
        }
        public Type GetTyp { get; private set; }

        /// <summary>
        /// Every part must be exactly "0" or "1", so "1,0,1" gives {true, false, true}. Input such
        /// as "1,x" or an empty string stops at the first bad part, returns false and yields
        /// default(T). The array is cast to T through object, so T must be bool[] or object.
        /// </summary>
        public Boolean TryParse<T>(Type typToParse, String deviceValue, out T parseValue)
        {
            Boolean b = false;
            String[] parts = deviceValue.Split(DeviceTypeParser.DeviceDataSplitter);
            Boolean[] tmp = new Boolean[parts.Length];

            for (Int32 i = 0; i < parts.Length; i++)
            {
                if (parts[i] == "0")
                {
                    tmp[i] = false;
                    b = true;
                }
                else if (parts[i] == "1")
                {
                    tmp[i] = true;
                    b = true;
                }
                else
                    b = false;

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
        /// Writes "1" or "0" per element, with commas between them and none at the end: {true,
        /// false} gives "1,0" and an empty array gives "". The string result is cast to T, so T
        /// must be object.
        /// </summary>
        public T GetSendValue<T>(Type typToSend, T sendObject)
        {
            StringBuilder buffer = new StringBuilder(20);
            Boolean[] val = (Boolean[])((Object)sendObject);
            Int32 length = val.Length;

            for (Int32 i = 0; i < length; i++)
            {
                buffer.Append(val[i] ? "1" : "0");
                if ((i+1) < length)
                    buffer.Append(DeviceTypeParser.DeviceDataSplitter);
            }

            return (T)((Object)buffer.ToString());
        }
    }
}
