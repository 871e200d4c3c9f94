/*
 * Splits comma-separated device text into a string array and joins string arrays back with commas.
 */
using GALSAZA.Device.DC2511.Converter.Parser.Contracts;
using System;
using System.Text;

namespace GALSAZA.Device.DC2511.Converter.Parser.ParserModules
{

    public class DeviceTypeStringArrayParser : IDeviceTypeParser
    {
        #region Constructors

        public DeviceTypeStringArrayParser()
        {
            this.GetTyp = typeof(string[]);
        }

        #endregion Constructors

        #region Properties

        public Type GetTyp { get; private set; }

        #endregion Properties

        #region Methods

        public bool TryParse<T>(Type typToParse, string deviceValue, out T parseValue)
        {
            var result = false;
            // Split keeps empty parts, so "a,,b" gives {"a", "", "b"} and an empty string gives
            // one empty element. Null input throws here, before the try block.
            var stringSplit = deviceValue.Split(DeviceTypeParser.DeviceDataSplitter);
            var stringArray = new string[stringSplit.Length];
            try
            {
                for (var i = 0; i < stringSplit.Length; i++)
                {
                    stringArray[i] = stringSplit[i];
                }
                // For any non-null input the copy loop completes, so parsing succeeds for every
                // such string.
                result = true;
            }
            catch
            { }

            if (result)
                parseValue = (T)(object)stringArray;
            else
                parseValue = default(T);

            return result;
        }

        public T GetSendValue<T>(Type typToSend, T sendObject)
        {
            var builder = new StringBuilder(40);
            var inArray = (string[])(object)sendObject;
            var length = inArray.Length;
            for (var i = 0; i < length; i++)
            {
                // A null element adds nothing. An element that itself contains a comma is read
                // back as two elements.
                builder.Append(inArray[i]);
                if ((i + 1) < length)
                {
                    builder.Append(DeviceTypeParser.DeviceDataSplitter);
                }
            }
            return (T)(object)builder.ToString();
        }

        #endregion Methods
    }
}
