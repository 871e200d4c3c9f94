/*
 * Reads and writes string arrays as comma-joined text with no escaping, so an element that
 * contains a comma comes back as two elements.
 */
using System;
using System.Linq;
using System.Text;

namespace GALSAZA.Device.DC9310.Converter.Parser.ParserModules
{
    public class DeviceTypeStringArrayParser : Contracts.IDeviceTypeParser
    {
        public DeviceTypeStringArrayParser()
        {
            GetTyp = typeof(String[]);
        }

        public Type GetTyp { get; private set; }
        
        public bool TryParse<T>(Type typToParse, string deviceValue, out T parseValue)
        {
            bool retValue = false;

            // Split runs before the try, so a null deviceValue throws here instead of returning
            // false; an empty string yields one empty element.
            string[] split = deviceValue.Split(DeviceTypeParser.DeviceDataSplitter);
            String[] returnBoolArr = new String[split.Length];

            try
            {
                for (int i = 0; i < split.Length; i++)
                {
                    returnBoolArr[i] = split[i];
                }
                retValue = true;
            }
            catch { }

            if (retValue)
                parseValue = (T)(Object)returnBoolArr;
            else
                parseValue = default(T);

            return retValue;
        }

        public T GetSendValue<T>(Type typToSend, T sendObject)
        {
            StringBuilder sb = new StringBuilder(40);
            String[] toSend = (string[])(Object)sendObject;

            for (int i = 0, length = toSend.Length; i < length; i++)
            {
                // Example: ["a", "b"] is written as "a,b", which TryParse splits back into the
                // same array.
                sb.Append(toSend[i]);

                if ((i + 1) < length)
                    sb.Append(DeviceTypeParser.DeviceDataSplitter);
            }

            return (T)(Object)sb.ToString();
        }
    }
}
