using System;
using System.Reflection;
using MeldaTra.Persistence.Contracts;

namespace GALSAZA.Device.DC9310.Converter.Parser.ParserModules
{
  public class DeviceTypeIBCPPersistableParser : Contracts.IDeviceTypeParser
  {
    #region Construction and Destruction

    public DeviceTypeIBCPPersistableParser()
    {
      GetTyp = typeof(IBCPPersistable);
    }

    #endregion Construction and Destruction

    #region IDeviceTypeParser Members

    /// <summary>
    /// Providertype
    /// </summary>
    public Type GetTyp { get; private set; }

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
      bool success = false;
      T parseObject = default(T);

      // Only the first public constructor is invoked, and it is called with no arguments, so that
      // constructor must take no parameters.
      ConstructorInfo[] cis = typToParse.GetConstructors();
      if (cis.Length == 0)
      {
        success = false;
      }
      else
      {
        // The cast throws if typToParse does not implement IBCPPersistable.
        IBCPPersistable bcp = (IBCPPersistable)cis[0].Invoke(null);
        if (bcp != null)
        {
          // The reply text is handed to the object, which decides validity itself; success comes
          // only from IsValid.
          bcp.Persistable = deviceValue;
          parseObject = (T)(object)bcp;
          success = bcp.IsValid;
        }
        else
        {
          success = false;
        }
      }

      // An object built but reported invalid is discarded, and callers get default(T).
      if (success)
        parseValue = parseObject;
      else
        parseValue = default(T);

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
      // The send text is the object's Persistable value, the same property filled in by TryParse,
      // so a round trip goes through one representation.
      IBCPPersistable i = (IBCPPersistable)(object)sendObject;
      return (T)(object)i.Persistable;
    }

    #endregion IDeviceTypeParser Members
  }
}
