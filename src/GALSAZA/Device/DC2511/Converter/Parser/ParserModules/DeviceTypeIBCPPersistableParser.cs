/*
 * Builds objects implementing IBCPPersistable from device text by creating an instance of the
 * requested type and assigning the text to its Persistable property. Such objects are sent back as
 * that property's value.
 */
using MeldaTra.Persistence.Contracts;
using GALSAZA.Device.DC2511.Converter.Parser.Contracts;
using System;

namespace GALSAZA.Device.DC2511.Converter.Parser.ParserModules
{

    public class DeviceTypeIBCPPersistableParser : IDeviceTypeParser
    {
        #region Constructors

        public DeviceTypeIBCPPersistableParser()
        {
            this.GetTyp = typeof(IBCPPersistable);
        }

        #endregion Constructors

        #region Properties

        public Type GetTyp { get; private set; }

        #endregion Properties

        #region Methods

        public bool TryParse<T>(Type typToParse, string deviceValue, out T parseValue)
        {
            var result = false;
            var value = default(T);
            // Only public instance constructors are returned; a type without one fails here.
            var constructors = typToParse.GetConstructors();
            if (constructors.Length == 0)
            {
                result = false;
            }
            else
            {
                // Invoke(null) passes no arguments, so the first constructor found must be
                // parameterless or the call throws.
                var bcPPersistable = (IBCPPersistable)constructors[0].Invoke(null);
                if (bcPPersistable != null)
                {
                    bcPPersistable.Persistable = deviceValue;
                    // This cast requires T to be the requested type, IBCPPersistable or object.
                    value = (T)bcPPersistable;
                    // The object judges its own validity after receiving the text; an invalid
                    // object is dropped and default(T) is returned.
                    result = bcPPersistable.IsValid;
                }
                else
                {
                    result = false;
                }
            }
            if (result)
                parseValue = value;
            else
                parseValue = default(T);
            return result;
        }

        public T GetSendValue<T>(Type typToSend, T sendObject)
        {
            // The object's current Persistable text is what gets sent, cast to T.
            return (T)(object)((IBCPPersistable)(object)sendObject).Persistable;
        }

        #endregion Methods
    }
}
