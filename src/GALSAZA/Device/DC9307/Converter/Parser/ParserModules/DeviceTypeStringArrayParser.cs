/*
 * Splits comma-separated device text into a string array, and joins a string array with commas for
 * sending.
 */
#region Using Directives

using System;
using System.Text;
using GALSAZA.Device.DC9307.Converter.Parser.Contracts;

#endregion Using Directives

namespace GALSAZA.Device.DC9307.Converter.Parser.ParserModules
{
    public class DeviceTypeStringArrayParser : IDeviceTypeParser
    {
        public DeviceTypeStringArrayParser()
        {
            this.GetTyp = typeof(String[]);
        }

        public Type GetTyp { get; private set; }

        /// <summary>
        /// "a,b" gives {"a", "b"} and "" gives {""}. Split runs before the try block, so a null
        /// value throws instead of returning false.
        /// </summary>
        public Boolean TryParse<T>(Type typToParse, String deviceValue, out T parseValue)
        {
            Boolean b = false;
            String[] parts = deviceValue.Split(DeviceTypeParser.DeviceDataSplitter);
            String[] tmp = new String[parts.Length];

            try
            {
               for (Int32 i = 0; i < parts.Length; i++)
                {
                    tmp[i] = parts[i];
                }

               b = true;
            }
            catch
            {
            }

                // The flag stays false only if the copy loop throws.
                if (b)
                parseValue = (T)((Object)tmp);
            else
                parseValue = default(T);

            return b;
        }

        /// <summary>
        /// Elements are joined as they are, so one that contains a comma is read back by TryParse
        /// as two elements. The string is cast to T, so T must be object.
        /// </summary>
        public T GetSendValue<T>(Type typToSend, T sendObject)
        {
            StringBuilder buffer = new StringBuilder(40);
            String[] val = (String[])((Object)sendObject);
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
