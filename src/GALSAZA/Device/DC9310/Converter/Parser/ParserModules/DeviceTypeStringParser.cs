using System;

namespace GALSAZA.Device.DC9310.Converter.Parser.ParserModules
{
  public class DeviceTypeStringParser : Contracts.IDeviceTypeParser
  {
    #region Construction and Destruction

    public DeviceTypeStringParser()
    {
      GetTyp = typeof(string);
    }

    #endregion Construction and Destruction

    #region IDeviceTypeParser Members

    /// <summary>
    /// Providertype
    /// </summary>
    public Type GetTyp
    {
      get;
      private set;
    }

    /// <summary>
    /// Validate if the type to parse is compatable
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <param name="typToParse"></param>
    /// <param name="deviceValue"></param>
    /// <param name="parseObject"></param>
    /// <returns></returns>
    public bool TryParse<T>(Type typToParse, string deviceValue, out T parseObject)
    {
      // Device text is passed through unchanged and always counts as success, including null or
      // empty replies.
      parseObject = (T)(object)deviceValue;
      return true;
    }

    /// <summary>
    /// Return the send value for the communication interface
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <param name="typToSend"></param>
    /// <param name="sendObject"></param>
    /// <returns></returns>
    public T GetSendValue<T>(Type typToSend, T sendObject)
    {
      // Throws if sendObject is null.
      return (T)(object)sendObject.ToString();
    }

    #endregion IDeviceTypeParser Members
  }
}
