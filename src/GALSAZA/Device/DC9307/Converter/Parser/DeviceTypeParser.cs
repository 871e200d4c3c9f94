/*
 * Chooses a conversion module by target type and uses it to turn device text into typed values,
 * and typed values back into send data. The constructor fills a dictionary keyed by each module's
 * GetTyp. Parse and CommandData look a module up through GetParser and throw NotSupportedException
 * when none fits.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using GALSAZA.Device.DC9307.Converter.Parser.Contracts;
using GALSAZA.Device.DC9307.Converter.Parser.ParserModules;
using MeldaTra.Persistence.Contracts;

#endregion Using Directives

namespace GALSAZA.Device.DC9307.Converter.Parser
{
    /// <summary>
    /// Device special parser class
    /// </summary>
    public class DeviceTypeParser
    {
        /// <summary>
        /// The array modules share this separator both when splitting device text and when joining
        /// values for sending.
        /// </summary>
        internal static Char[] DeviceDataSplitter = new Char[] { ',' };

        private readonly Dictionary<Type, IDeviceTypeParser> _dictConverter;

        /// <summary>
        /// Dictionary.Add throws on a duplicate key, so two modules that report the same GetTyp
        /// would make this constructor fail.
        /// </summary>
        public DeviceTypeParser()
        {
            _dictConverter = new Dictionary<Type, IDeviceTypeParser>();

            IDeviceTypeParser converter = new DeviceTypeBoolArrayParser();
            _dictConverter.Add(converter.GetTyp, converter);

            converter = new DeviceTypeBoolParser();
            _dictConverter.Add(converter.GetTyp, converter);

            converter = new DeviceTypeIBCPPersistableParser();
            _dictConverter.Add(converter.GetTyp, converter);

            converter = new DeviceTypeInt32Parser();
            _dictConverter.Add(converter.GetTyp, converter);

            converter = new DeviceTypeUInt32Parser();
            _dictConverter.Add(converter.GetTyp, converter);

            converter = new DeviceTypeInt32ArrayParser();
            _dictConverter.Add(converter.GetTyp, converter);

            converter = new DeviceTypeFloatParser();
            _dictConverter.Add(converter.GetTyp, converter);

            converter = new DeviceTypeFloatArrayParser();
            _dictConverter.Add(converter.GetTyp, converter);

            converter = new DeviceTypeGenericListFloatParser();
            _dictConverter.Add(converter.GetTyp, converter);

            converter = new DeviceTypeStringParser();
            _dictConverter.Add(converter.GetTyp, converter);

            converter = new DeviceTypeStringArrayParser();
            _dictConverter.Add(converter.GetTyp, converter);
        }

        /// <summary>
        /// Returns the module's own success flag. A failed parse leaves parseData at the module's
        /// fallback value instead of throwing.
        /// </summary>
        public Boolean Parse<T>(Type typToParse, String deviceData, out T parseData)
        {
            IDeviceTypeParser parser = GetParser(typToParse);
            if (parser == null)
                throw new NotSupportedException("No Parser: " + typToParse);

            return parser.TryParse(typToParse, deviceData, out parseData);
        }

        /// <summary>
        /// The modules cast their send form back to T, and for most of them that form is a string,
        /// so T usually has to be object or the cast throws InvalidCastException. For example,
        /// CommandData&lt;object&gt;(typeof(bool), true) returns "1".
        /// </summary>
        public T CommandData<T>(Type typToSend, T sendData)
        {
            IDeviceTypeParser parser = GetParser(typToSend);
            if (parser == null)
                throw new NotSupportedException("No Parser: " + typToSend);

            return parser.GetSendValue(typToSend, sendData);
        }

        /// <summary>
        /// An exact type match wins. Any other type is tried through the IBCPPersistable interface,
        /// so a class that implements it uses the persistable module without being registered
        /// itself.
        /// </summary>
        public IDeviceTypeParser GetParser(Type typOfTheConverter)
        {
            if (_dictConverter.ContainsKey(typOfTheConverter))
                return _dictConverter[typOfTheConverter];
            else
            {
                // GetInterface matches by simple name only, and the dictionary check below
                // confirms that the interface found is the registered one.
                var interfaceTestType = typOfTheConverter.GetInterface(typeof(IBCPPersistable).Name);
                if (interfaceTestType != null)
                {
                    if (_dictConverter.ContainsKey(interfaceTestType))
                        return _dictConverter[interfaceTestType];
                }
                return null;
            }
        }
    }
}
