/*
 * Reads and writes int arrays as comma-separated integers, e.g. "1,-2,3" becomes {1, -2, 3}.
 */
using GALSAZA.Device.DC2511.Converter.Parser.Contracts;
using System;
using System.Globalization;
using System.Text;

namespace GALSAZA.Device.DC2511.Converter.Parser.ParserModules
{

    public class DeviceTypeInt32ArrayParser : IDeviceTypeParser
    {
        #region Constructors

        public DeviceTypeInt32ArrayParser()
        {
            this.GetTyp = typeof(int[]);
        }

        #endregion Constructors

        #region Properties

        public Type GetTyp { get; private set; }

        #endregion Properties

        #region Methods

        public bool TryParse<T>(Type typToParse, string deviceValue, out T parseValue)
        {
            var result = false;
            var stringSplit = deviceValue.Split(DeviceTypeParser.DeviceDataSplitter);
            var int32Array = new int[stringSplit.Length];
            for (var i = 0; i < stringSplit.Length; i++)
            {
                // NumberStyles.Integer allows surrounding whitespace and a leading sign, so " 3"
                // parses but "3.0" and "2147483648" do not.
                result = result = Int32.TryParse(stringSplit[i], NumberStyles.Integer, NumberFormatInfo.InvariantInfo, out int32Array[i]);
                // Stops at the first element that fails, so true after the loop means every
                // element parsed.
                if (!result)
                {
                    break;
                }
            }
           
            // Empty input splits into one empty element that fails, so the result is false with
            // default(T).
            if (result)
                parseValue = (T)(object)int32Array;
            else
                parseValue = default(T);
            return result;
        }

        public T GetSendValue<T>(Type typToSend, T sendObject)
        {
            var builder = new StringBuilder(20);
            var inArray = (int[])(object)sendObject;
            var length = inArray.Length;
            for (var i = 0; i < length; i++)
            {
                // The separator is added only between elements, so an empty array is sent as an
                // empty string.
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
