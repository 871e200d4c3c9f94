/*
 * Holds one parser per value type and hands device text to the matching parser for reading, or a
 * value to it for sending. The constructor registers every parser under the Type it reports, so
 * two parsers reporting the same Type make Dictionary.Add throw ArgumentException. Lookup tries
 * the exact type first and then falls back to the parser registered for an implemented interface
 * with the name of IBCPPersistable.
 */
using MeldaTra.Persistence.Contracts;
using System;
using System.Collections.Generic;

namespace GALSAZA.Device.DC9310.Converter.Parser
{
    public class DeviceTypeParser
    {
      #region FIELDS

        private readonly Dictionary<Type, Contracts.IDeviceTypeParser> _dictConverter;

      #endregion FIELDS

      #region CONSTRUCTORS

        public DeviceTypeParser()
        {
            _dictConverter = new Dictionary<Type, Contracts.IDeviceTypeParser>();

            Contracts.IDeviceTypeParser converter;

            converter = new ParserModules.DeviceTypeBoolArrayParser();
            _dictConverter.Add(converter.GetTyp, converter);

            converter = new ParserModules.DeviceTypeBoolParser();
            _dictConverter.Add(converter.GetTyp, converter);

            converter = new ParserModules.DeviceTypeIBCPPersistableParser();
            _dictConverter.Add(converter.GetTyp, converter);

            converter = new ParserModules.DeviceTypeInt32Parser();
            _dictConverter.Add(converter.GetTyp, converter);

            converter = new ParserModules.DeviceTypeUInt32Parser();
            _dictConverter.Add(converter.GetTyp, converter);

            converter = new ParserModules.DeviceTypeInt32ArrayParser();
            _dictConverter.Add(converter.GetTyp, converter);

            converter = new ParserModules.DeviceTypeFloatParser();
            _dictConverter.Add(converter.GetTyp, converter);

            converter = new ParserModules.DeviceTypeFloatArrayParser();
            _dictConverter.Add(converter.GetTyp, converter);

            converter = new ParserModules.DeviceTypeGenericListFloatParser();
            _dictConverter.Add(converter.GetTyp, converter);

            converter = new ParserModules.DeviceTypeStringParser();
            _dictConverter.Add(converter.GetTyp, converter);

            converter = new ParserModules.DeviceTypeStringArrayParser();
            _dictConverter.Add(converter.GetTyp, converter);
        } 
        
      #endregion CONSTRUCTORS

        #region PUBLIC

        /// <summary>
        /// Throws NotSupportedException for a type with no parser; otherwise returns the parser's
        /// success flag and puts the value in parseData.
        /// </summary>
        public bool Parse<T>(Type typToParse, string deviceData, out T parseData)
        {
            var converter = GetParser(typToParse);

            if (converter == null)
                throw new NotSupportedException("No Parser: " + typToParse);

            return converter.TryParse(typToParse, deviceData, out parseData);
        }

        /// <summary>
        /// The array, bool and UInt32 parsers build a string (the List&lt;float&gt; parser builds a
        /// list of 5-byte groups) and cast it to T, so T must be a type that this object casts to,
        /// such as object or string.
        /// </summary>
        public T CommandData<T>(Type typToSend, T sendData)
        {
            var converter = GetParser(typToSend);

            if (converter == null)
                throw new NotSupportedException("No Parser: " + typToSend);

            return converter.GetSendValue(typToSend, sendData);
        }

      #endregion PUBLIC

       #region INTERNAL

        /// <summary>
        /// The array parsers use this both to split incoming text and to join outgoing values, so
        /// changing it changes both directions.
        /// </summary>
        internal static char[] DeviceDataSplitter = { ',' };

       #endregion INTERNAL

        #region PRIVATES

        /// <summary>
        /// GetInterface matches by simple name, so the fallback finds any implemented interface
        /// called IBCPPersistable. A type that is neither registered nor implements such an
        /// interface gives null, which Parse and CommandData turn into NotSupportedException.
        /// </summary>
        public Contracts.IDeviceTypeParser GetParser(Type typOfTheConverter)
        {
            if( _dictConverter.ContainsKey(typOfTheConverter))
                return _dictConverter[typOfTheConverter];
            else
            {
                var iCPersistableType = typOfTheConverter.GetInterface(typeof(IBCPPersistable).Name);
                if (iCPersistableType != null) //implements IBCPPersistable
                {
                    if (_dictConverter.ContainsKey(iCPersistableType))
                        return _dictConverter[iCPersistableType];
                }
                return null;
            }
        }
        #endregion PRIVATES


    }
}
