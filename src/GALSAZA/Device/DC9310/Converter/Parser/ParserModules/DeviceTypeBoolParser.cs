/*
 * Maps a bool to and from the device text "1" or "0".
 */
using System;

namespace GALSAZA.Device.DC9310.Converter.Parser.ParserModules
{

    public class DeviceTypeBoolParser : Contracts.IDeviceTypeParser
    {
        public DeviceTypeBoolParser()
        {
            GetTyp = typeof(Boolean);
        }
        #region IConvertType

        public Type GetTyp { get; private set; }

        /// <summary>
        /// Only the exact strings "0" and "1" are accepted; "true", " 1" or null return false with
        /// the default value.
        /// </summary>
        public bool TryParse<T>(Type typToParse, string deviceValue, out T parseValue)
        {
            bool retValue = false;
            bool retDeviceValue = false;

            if (deviceValue == "0" || deviceValue == "1")
            {
                retDeviceValue = deviceValue == "1";
                retValue = true;
            }

            if (retValue)
                parseValue = (T)(Object)retDeviceValue;
            else
                parseValue = default(T);

            return retValue;
        }


        public T GetSendValue<T>(Type typToSend, T sendObject)
        {
            return (T)(Object)(((Boolean)(Object)sendObject) ? "1" : "0");
        }

        #endregion
    }
}
