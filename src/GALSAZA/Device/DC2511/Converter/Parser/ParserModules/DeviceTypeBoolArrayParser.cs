/*
 * Reads and writes bool arrays as comma-separated "0" and "1" flags, e.g. "1,0,1" for true, false,
 * true.
 */
using GALSAZA.Device.DC2511.Converter.Parser.Contracts;
using System;
using System.Text;

namespace GALSAZA.Device.DC2511.Converter.Parser.ParserModules
{

    public class DeviceTypeBoolArrayParser : IDeviceTypeParser
    {
        #region Constructors

        public DeviceTypeBoolArrayParser()
        {
            this.GetTyp = typeof(bool[]);
        }

        #endregion Constructors

        #region Properties

        public Type GetTyp { get; private set; }

        #endregion Properties

        #region Methods

        public bool TryParse<T>(Type typToParse, string deviceValue, out T parseValue)
        {
            var result = false;
            // An empty string splits into one empty element, which is neither flag, so parsing
            // fails.
            var stringSplit = deviceValue.Split(DeviceTypeParser.DeviceDataSplitter);
            var boolArray = new bool[stringSplit.Length];
            for (var i = 0; i < stringSplit.Length; i++)
            {
                // Only the exact strings count; "true", " 1" or "2" stop the loop at that element.
                if (stringSplit[i] == "0")
                {
                    boolArray[i] = false;
                    result = true;
                }
                else if (stringSplit[i] == "1")
                {
                    boolArray[i] = true;
                    result = true;
                }
                else
                {
                    result = false;
                }
                // Because the loop breaks on the first bad element, a true result after the loop
                // proves that every element was a flag.
                if (!result)
                {
                    break;
                }
            }
            // On failure the partly filled array is discarded and the caller gets default(T).
            if (result)
                parseValue = (T)(object)boolArray;
            else
                parseValue = default(T);
            return result;
        }

        public T GetSendValue<T>(Type typToSend, T sendObject)
        {
            var builder = new StringBuilder(20);
            // Throws InvalidCastException if the object is not a bool[].
            var inArray = (bool[])(object)sendObject;
            var length = inArray.Length;
            for (var i = 0; i < length; i++)
            {
                builder.Append(inArray[i] ? "1" : "0");
                // The separator goes only between elements, so {true, false} becomes "1,0" and an
                // empty array becomes an empty string.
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
