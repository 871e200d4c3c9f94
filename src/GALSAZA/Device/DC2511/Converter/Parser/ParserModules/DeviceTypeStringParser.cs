/*
 * Passes string device values through unchanged in both directions.
 */
using GALSAZA.Device.DC2511.Converter.Parser.Contracts;
using System;

namespace GALSAZA.Device.DC2511.Converter.Parser.ParserModules
{

    public class DeviceTypeStringParser : IDeviceTypeParser
    {
        #region Constructors

        public DeviceTypeStringParser()
        {
            this.GetTyp = typeof(string);
        }

        #endregion Constructors

        #region Properties

        public Type GetTyp { get; private set; }

        #endregion Properties

        #region Methods

        public bool TryParse<T>(Type typToParse, string deviceValue, out T parseObject)
        {
            // Always succeeds, even for null or empty text.
            parseObject = (T)(object)deviceValue;
            return true;
        }

        public T GetSendValue<T>(Type typToSend, T sendObject)
        {
            // Sends the object's ToString result; a null value throws.
            return (T)(object)sendObject.ToString();
        }

        #endregion Methods
    }
}
