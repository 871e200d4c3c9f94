/*
 * Builds objects that implement IBCPPersistable from device text, and reads their Persistable text
 * back for sending.
 */
#region Using Directives

using System;
using System.Reflection;
using GALSAZA.Device.DC9307.Converter.Parser.Contracts;
using MeldaTra.Persistence.Contracts;

#endregion Using Directives

namespace GALSAZA.Device.DC9307.Converter.Parser.ParserModules
{
    public class DeviceTypeIBCPPersistableParser : IDeviceTypeParser
    {
        public DeviceTypeIBCPPersistableParser()
        {
            this.GetTyp = typeof(IBCPPersistable);
        }
        public Type GetTyp { get; private set; }

        public Boolean TryParse<T>(Type typToParse, String deviceValue, out T parseValue)
        {
            Boolean b = false;
            T val = default(T);

            // GetConstructors returns only public instance constructors, so a type without one
            // fails with false.
            ConstructorInfo[] consInfo = typToParse.GetConstructors();
            if (consInfo.Length == 0)
            {
                b = false;
            }
            else
            {
                // Invoke(null) passes no arguments, so the first constructor returned must be
                // parameterless or reflection throws.
                var obj = (IBCPPersistable)consInfo[0].Invoke(null);

                if (obj != null)
                {
                    obj.Persistable = deviceValue;
                    val = (T)((Object)obj);
                    // Success depends on IsValid, read after Persistable has been assigned. When
                    // it is false the built object is discarded and default(T) is returned.
                    b = obj.IsValid;
                }
                else
                {
                    b = false;
                }
            }

            if (b)
                parseValue = val;
            else
                parseValue = default(T);

            return b;
        }

        /// <summary>
        /// sendObject must be the persistable object while the result is its Persistable string,
        /// both typed as T, so T must be object.
        /// </summary>
        public T GetSendValue<T>(Type typToSend, T sendObject)
        {
            IBCPPersistable obj = (IBCPPersistable)((Object)sendObject);
            return (T)((Object)obj.Persistable);
        }
    }
}
