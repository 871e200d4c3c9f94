/*
 * Interface for converting device string values into typed objects and typed values back for
 * sending.
 */
using System;

namespace GALSAZA.Device.DC9307.Converter.Parser.Contracts
{
    public interface IDeviceTypeParser
    {
        Type GetTyp { get; }

        bool TryParse<T>(Type typToParse, string deviceValue, out T parseObject);

        T GetSendValue<T>(Type typToSend, T sendObject);
    }
}
