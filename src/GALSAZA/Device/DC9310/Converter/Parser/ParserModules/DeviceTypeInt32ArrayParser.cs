/*
 * Converts between device text and Int32 arrays. TryParse splits the text at
 * DeviceTypeParser.DeviceDataSplitter and parses each part as an invariant-culture integer.
 * GetSendValue joins the values with that splitter.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Text;

namespace GALSAZA.Device.DC9310.Converter.Parser.ParserModules
{
  public class DeviceTypeInt32ArrayParser : Contracts.IDeviceTypeParser
  {
    #region Construction and Destruction

    public DeviceTypeInt32ArrayParser()
    {
      GetTyp = typeof(Int32[]);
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
      bool bSuccess = false;

      // An empty string still splits into one empty part, which fails to parse, so TryParse
      // returns false.
      var strValues = deviceValue.Split(DeviceTypeParser.DeviceDataSplitter);
      var iValues = new Int32[strValues.Length];

      for (int i = 0; i < strValues.Length; i++)
      {
        // The loop stops at the first part that is not an integer, and the whole parse then fails
        // with default(T).
        bSuccess = bSuccess = Int32.TryParse(strValues[i], NumberStyles.Integer, NumberFormatInfo.InvariantInfo, out iValues[i]);
        if (bSuccess == false)
        {
          break;
        }
      }

      if (bSuccess)
        parseValue = (T)(object)iValues;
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
      StringBuilder sb = new StringBuilder(20);
      Int32[] values = (Int32[])(object)sendObject;

      Int32 cnt = values.Length;
      // The splitter goes only between values: for example, {4, -2, 7} gives 4, -2 and 7 with two
      // splitters, and an empty array gives an empty string.
      for (Int32 i = 0; i < cnt; i++)
      {
        sb.Append(values[i]);
        if (i + 1 < cnt)
          sb.Append(DeviceTypeParser.DeviceDataSplitter);
      }
      return (T)(object)sb.ToString();
    }

    #endregion IDeviceTypeParser Members
  }
}
