/*
 * Passes device text through unchanged when parsing, and turns the send object into text with
 * ToString.
 */
#region Using Directives

using System;
using GALSAZA.Device.DC9307.Converter.Parser.Contracts;

#endregion Using Directives

namespace GALSAZA.Device.DC9307.Converter.Parser.ParserModules
{
    public class DeviceTypeStringParser : IDeviceTypeParser
    {
        public DeviceTypeStringParser()
        {
            this.GetTyp = typeof(String);
        }
        public Type GetTyp { get; private set; }

        /// <summary>
        /// Always succeeds, even for a null value.
        /// </summary>
        public Boolean TryParse<T>(Type typToParse, String deviceValue, out T parseObject)
        {
            parseObject = (T)((Object)deviceValue);
            return true;
        }

        /// <summary>
        /// A null sendObject throws NullReferenceException.
        /// </summary>
        public T GetSendValue<T>(Type typToSend, T sendObject)
        {
            return (T)((Object)sendObject.ToString());
        }
    }
}
