#region Using Directives

using System;

#endregion Using Directives

namespace GALSAZA.Device.DC9307.Converter.Parser.Contracts
{
    /// <summary>
    /// Interface for the Converter of three-party DLL for each Device special type
    /// </summary>
    public interface IDeviceTypeParser
    {
        /// <summary>
        /// Typ in witch kind to convert
        /// </summary>
        /// <value>The get typ or value description</value>
        Type GetTyp { get; }

        /// <summary>
        /// Convert the device Data and After all if it success this method returns true
        /// </summary>
        /// <typeparam name="T">Generic Parameter value</typeparam>
        /// <param name="typToParse">the devices type</param>
        /// <param name="deviceValue">the raw devices value</param>
        /// <param name="parseValue">the parsed value</param>
        /// <returns>The success a boolean value</returns>
        Boolean TryParse<T>(Type typToParse, String deviceValue, out T parseValue);

        /// <summary>
        /// Convert all data-types into a device ASCII string
        /// </summary>
        /// <typeparam name="T">Generic Parameter</typeparam>
        /// <param name="typToSend">all type that is to be send</param>
        /// <param name="sendObject">Generic Object which must be converted</param>
        /// <returns>the converted value</returns>
        T GetSendValue<T>(Type typToSend, T sendObject);
    }
}
