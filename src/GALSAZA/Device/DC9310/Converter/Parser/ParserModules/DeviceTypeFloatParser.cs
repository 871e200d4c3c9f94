using System;
using System.Globalization;
using MeldaTra.Utilities.Format;

namespace GALSAZA.Device.DC9310.Converter.Parser.ParserModules
{
  public class DeviceTypeFloatParser : Contracts.IDeviceTypeParser
  {
    #region Construction and Destruction

    public DeviceTypeFloatParser()
    {
      GetTyp = typeof(float);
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
      float single = 0.0f;

      // Drops every character except digits, '.' and '-', so units, spaces and signs such as '+'
      // are removed before any check.
      string rawValue = deviceValue;
      deviceValue = CBCUFormat.FilterAllowedChars(deviceValue, "1234567890.-");

      // These two device replies (the first after filtering, the second as received) are reported
      // as NaN with success true, so callers cannot tell them from a parsed value by the return alone.
      if (deviceValue == "909090" || rawValue == "<<<>>>")
      {
        parseValue = (T)(object)float.NaN;
        return true;
      }

      // Invariant culture keeps '.' as the decimal separator whatever the Windows regional
      // settings are.
      bool success = float.TryParse(deviceValue, NumberStyles.Float, NumberFormatInfo.InvariantInfo, out single);

      if (success)
        parseValue = (T)(object)single;
      else
        parseValue = (T)(object)float.NaN;

      return success;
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
      // Invariant formatting is needed so the device always receives '.' as the decimal separator.
      return (T)(object)((float)(object)sendObject).ToString(NumberFormatInfo.InvariantInfo);
    }

    #endregion IDeviceTypeParser Members
  }
}
