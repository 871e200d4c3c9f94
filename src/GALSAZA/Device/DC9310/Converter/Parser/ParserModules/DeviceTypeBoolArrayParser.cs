/*
 * Reads and writes bool arrays as comma-separated "0" and "1" tokens, using DeviceTypeParser's
 * shared splitter.
 */
using System;
using System.Linq;
using System.Text;

namespace GALSAZA.Device.DC9310.Converter.Parser.ParserModules
{
    public class DeviceTypeBoolArrayParser : Contracts.IDeviceTypeParser
    {
        public DeviceTypeBoolArrayParser()
        {
            GetTyp = typeof(Boolean[]);
        }

        public Type GetTyp { get; private set; }

        /// <summary>
        /// Every token must be exactly "0" or "1"; the first other token stops the loop, and the
        /// method returns false with the default of T. Example: "1,0,1" gives [true, false, true];
        /// "1, 0" fails on " 0"; an empty string splits into one empty token and fails.
        /// </summary>
        public bool TryParse<T>(Type typToParse, string deviceValue, out T parseValue)
        {
            bool retValue = false;

            string[] split = deviceValue.Split(DeviceTypeParser.DeviceDataSplitter);
            Boolean[] returnBoolArr = new Boolean[split.Length];

            for (int i = 0; i < split.Length; i++)
            {
                if (split[i] == "0")
                {
                    returnBoolArr[i] = false;
                    retValue = true;
                }
                else if (split[i] == "1")
                {
                    returnBoolArr[i] = true;
                    retValue = true;
                }
                else retValue = false;

                if (!retValue)
                {
                    break;
                }
            }

            if (retValue)
                parseValue = (T)(Object)returnBoolArr;
            else
                parseValue = default(T);

            return retValue;
        }

        /// <summary>
        /// Writes "1" or "0" per element, with commas only between elements; an empty array gives
        /// an empty string.
        /// </summary>
        public T GetSendValue<T>(Type typToSend, T sendObject)
        {
            StringBuilder sb = new StringBuilder(20);
            Boolean[] toSend = (Boolean[])(Object)sendObject;

            for (int i = 0, length = toSend.Length; i < length; i++)
            {
                sb.Append(toSend[i] ? "1" : "0");

                if ((i + 1) < length)
                    sb.Append(DeviceTypeParser.DeviceDataSplitter);
            }

            return (T)(Object)sb.ToString();
        }
    }
}
