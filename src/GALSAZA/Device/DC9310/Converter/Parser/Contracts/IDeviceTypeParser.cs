using System;

namespace GALSAZA.Device.DC9310.Converter.Parser.Contracts
{
    /// <summary>
    /// Interface IDeviceTypeParser
    /// </summary>
    public interface IDeviceTypeParser
    {
        #region Properties

        /// <summary>
        /// The Type this parser handles.
        /// </summary>
        Type GetTyp { get; }

        #endregion

        #region Methods

        /// <summary>
        /// Tries the parse.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="typToParse">The typ to parse.</param>
        /// <param name="deviceValue">The device value.</param>
        /// <param name="parseObject">The parse object.</param>
        /// <returns><c>true</c> if the value was parsed.</returns>
        bool TryParse<T>(Type typToParse, string deviceValue, out T parseObject);

        /// <summary>
        /// Takes and returns T, converting a typed value into the form sent to the device.
        /// </summary>
        T GetSendValue<T>(Type typToSend, T sendObject);

        #endregion
    }
}
