/*
 * Reads and writes float arrays as comma-separated numbers: DeviceTypeFloatParser reads each
 * token, and each value is written with the invariant culture.
 */
using System;
using System.Globalization;
namespace GALSAZA.Device.DC9310.Converter.Parser.ParserModules
{

    public class DeviceTypeFloatArrayParser : Contracts.IDeviceTypeParser
    {
        public DeviceTypeFloatArrayParser()
        {
            GetTyp = typeof(Single[]);
        }

		#region IConvertType

        public Type GetTyp { get; private set; }

        public bool TryParse<T>(Type typToParse, string deviceValue, out T parseValue)
        {
            bool retValue = false;
            var converter = new DeviceTypeFloatParser();
            var typ = typeof(Single);

            string[] split = deviceValue.Split(DeviceTypeParser.DeviceDataSplitter);
            Single[] returnSingleArr = new Single[split.Length];

            for (int i = 0; i < split.Length; i++)
            {
                // Stops at the first token the float parser rejects; the whole call then returns
                // false, and parseValue is the default even if earlier tokens were read.
                retValue = converter.TryParse(typ, split[i], out returnSingleArr[i]);
                if (!retValue)
                {
                    break;
                }
            }

            if (retValue)
                parseValue = (T)(Object)returnSingleArr;
            else
                parseValue = (T)(Object)default(T);

            return retValue;
        }

        public T GetSendValue<T>(Type typToSend, T sendObject)
        {
            
            System.Text.StringBuilder sb = new System.Text.StringBuilder(20);
            Single[] toSend = (Single[])(Object)sendObject;

            for (int i = 0, length = toSend.Length; i < length; i++)
            {
                // Invariant formatting keeps the decimal point a '.', so it never collides with
                // the separating comma: [1.5, -2] gives "1.5,-2".
                sb.Append(toSend[i].ToString(NumberFormatInfo.InvariantInfo));

                if ((i + 1) < length)
                    sb.Append(DeviceTypeParser.DeviceDataSplitter);
            }

            return (T)(Object)sb.ToString();
        }

        #endregion
    }
}
