/*
 * Declares a parser that exposes a Type, tries to turn a device string into a T, and returns a T
 * for sending.
 */
using System;

namespace GALSAZA.Device.DC2311.Converter.Parser.Contracts
{
    public interface IDeviceTypeParser
    {
        Type GetTyp { get; }

        bool TryParse<T>(Type typToParse, string deviceValue, out T parseObject);

        T GetSendValue<T>(Type typToSend, T sendObject);
    }
}
