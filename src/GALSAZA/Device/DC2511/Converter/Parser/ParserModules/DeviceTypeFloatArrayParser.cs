/*
 * Reads and writes float arrays as comma-separated invariant-culture numbers, reusing
 * DeviceTypeFloatParser for each element.
 */
using GALSAZA.Device.DC2511.Converter.Parser.Contracts;
using GALSAZA.Device.DC2511.Converter.Parser.ParserModules;
using System;
using System.Globalization;
using System.Text;

namespace GALSAZA.Device.DC2511.Converter.Parser.ParserModules
{

    public class DeviceTypeFloatArrayParser : IDeviceTypeParser
    {
        #region Constructors

        public DeviceTypeFloatArrayParser()
        {
            this.GetTyp = typeof(float[]);
        }

        #endregion Constructors

        #region Properties

        public Type GetTyp { get; private set; }

        #endregion Properties

        #region Methods

        public bool TryParse<T>(Type typToParse, string deviceValue, out T parseValue)
        {
            var result = false;
            // The single-value parser also maps its marker strings to NaN, so "1.5,909090" parses
            // to {1.5, NaN}.
            var converter = new DeviceTypeFloatParser();
            var type = typeof(float);
            var stringSplit = deviceValue.Split(DeviceTypeParser.DeviceDataSplitter);
            var floatArray = new float[stringSplit.Length];
            for (var i = 0; i < stringSplit.Length; i++)
            {
                // The value is written straight into the array slot through the out argument. On
                // failure that slot holds NaN, but the whole array is then discarded.
                result = converter.TryParse(type, stringSplit[i], out floatArray[i]);
                if (!result)
                {
                    break;
                }
            }

            // An empty string gives one empty element, which fails, so the result is false with
            // default(T).
            if (result)
                parseValue = (T)(object)floatArray;
            else
                parseValue = default(T);
            return result;
        }

        public T GetSendValue<T>(Type typToSend, T sendObject)
        {
            var builder = new StringBuilder(20);
            var inArray = (float[])(object)sendObject;
            var length = inArray.Length;
            for (var i = 0; i < length; i++)
            {
                // Invariant formatting uses a point as decimal separator, so it cannot clash with
                // the comma between elements: {1.5f, 2f} becomes "1.5,2".
                builder.Append(inArray[i].ToString(NumberFormatInfo.InvariantInfo));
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
