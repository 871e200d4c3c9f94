/*
 * Converts one unsigned int from and to device text using the invariant culture.
 */
using GALSAZA.Device.DC2511.Converter.Parser.Contracts;
using System;
using System.Globalization;

namespace GALSAZA.Device.DC2511.Converter.Parser.ParserModules
{
    public class DeviceTypeUInt32Parser: IDeviceTypeParser
    {
        #region Constructors

        public DeviceTypeUInt32Parser()
        {
            this.GetTyp = typeof(uint);
        }

        #endregion Constructors

        #region Properties

        public Type GetTyp { get; private set; }

        #endregion Properties

        #region Methods

        public bool TryParse<T>(Type typToParse, string deviceValue, out T parseValue)
        {
            uint value = 0;
            // NumberStyles.Integer allows a leading minus, but "-1" is out of range and fails, as
            // does "4294967296"; "-0" parses as 0.
            var result = uint.TryParse(deviceValue, NumberStyles.Integer, NumberFormatInfo.InvariantInfo, out value);
            if(result)
                parseValue = (T)(object)value;
            else
                parseValue = default(T);
            return result;
        }

        public T GetSendValue<T>(Type typToSend, T sendObject)
        {
            // For example, 4000000000 is sent as "4000000000"; T must be able to hold a string.
            return (T)(object)((uint)(object)sendObject).ToString(NumberFormatInfo.InvariantInfo);
        }

        #endregion Methods
    }
}
