using System;
using System.Globalization;

namespace GALSAZA.Device.DC9310.Converter.Parser.ParserModules
{
  public class DeviceTypeInt32Parser : Contracts.IDeviceTypeParser
  {
    #region Construction and Destruction

    public DeviceTypeInt32Parser()
    {
      GetTyp = typeof(Int32);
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
    /// <param name="parseValue"></param>
    /// <returns></returns>
    public bool TryParse<T>(Type typToParse, string deviceValue, out T parseValue)
    {
      Int32 iValue = 0;
      // Invariant culture with NumberStyles.Integer accepts surrounding white space and a leading
      // sign but no thousands separators or decimals.
      bool bSuccess = Int32.TryParse(deviceValue, NumberStyles.Integer, NumberFormatInfo.InvariantInfo, out iValue);

      if (bSuccess)
        parseValue = (T)(object)iValue;
      else
        parseValue = default(T);

      return bSuccess;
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
      // Invariant formatting keeps the sign format independent of the regional settings.
      return (T)(object)((Int32)(object)sendObject).ToString(NumberFormatInfo.InvariantInfo);
    }

    #endregion IDeviceTypeParser Members
  }
}
