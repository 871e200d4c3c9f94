/*
 * Chooses a converter by target type to turn comma-separated device text into typed values and
 * back. The constructor fills a dictionary with one parser per supported type. GetParser looks up
 * the exact type and otherwise falls back to the parser registered for IBCPPersistable when the
 * type implements that interface. Parse and CommandData both go through GetParser, throw when
 * nothing matches, and hand the work to the parser's TryParse or GetSendValue.
 */
using MeldaTra.Persistence.Contracts;
using GALSAZA.Device.DC2511.Converter.Parser.Contracts;
using GALSAZA.Device.DC2511.Converter.Parser.ParserModules;
using System;
using System.Collections.Generic;

namespace GALSAZA.Device.DC2511.Converter.Parser
{

    public class DeviceTypeParser
    {
        #region PrivateField

        /// <summary>
        /// The separator is shared by every array parser, both for splitting received text and for
        /// joining values to send, so an array element cannot contain a comma itself.
        /// </summary>
        internal static char[] DeviceDataSplitter = new char[] { ',' };

        #endregion PrivateField

        #region Fields

        /// <summary>
        /// Keyed by each parser's GetTyp; Dictionary.Add throws if two parsers report the same
        /// type, so every registered type must be unique.
        /// </summary>
        private readonly Dictionary<Type, IDeviceTypeParser> _dictConverter;

        #endregion Fields

        #region Constructors

        public DeviceTypeParser()
        {
            this._dictConverter = new Dictionary<Type, IDeviceTypeParser>();

            IDeviceTypeParser converter = new DeviceTypeBoolArrayParser();
            this._dictConverter.Add(converter.GetTyp, converter);

            converter = new DeviceTypeBoolParser();
            this._dictConverter.Add(converter.GetTyp, converter);

            converter = new DeviceTypeIBCPPersistableParser();
            this._dictConverter.Add(converter.GetTyp, converter);

            converter = new DeviceTypeInt32Parser();
            this._dictConverter.Add(converter.GetTyp, converter);

            converter = new DeviceTypeUInt32Parser();
            this._dictConverter.Add(converter.GetTyp, converter);

            converter = new DeviceTypeInt32ArrayParser();
            this._dictConverter.Add(converter.GetTyp, converter);

            converter = new DeviceTypeFloatParser();
            this._dictConverter.Add(converter.GetTyp, converter);

            converter = new DeviceTypeFloatArrayParser();
            this._dictConverter.Add(converter.GetTyp, converter);

            converter = new DeviceTypeGenericListFloatParser();
            this._dictConverter.Add(converter.GetTyp, converter);

            converter = new DeviceTypeStringParser();
            this._dictConverter.Add(converter.GetTyp, converter);

            converter = new DeviceTypeStringArrayParser();
            this._dictConverter.Add(converter.GetTyp, converter);
        }

        #endregion Constructors

        #region Methods

        /// <summary>
        /// Gets the parser.
        /// </summary>
        /// <param name="typOfTheConverter">The typ of the converter.</param>
        /// <returns></returns>
        public IDeviceTypeParser GetParser(Type typOfTheConverter)
        {
            if (this._dictConverter.ContainsKey(typOfTheConverter))
            {
                return this._dictConverter[typOfTheConverter];
            }
            else
            {
                // A concrete persistable class is not a key itself. Its interface is found by
                // simple name and must then match the registered IBCPPersistable key.
                var iBCPInterfaceType = typOfTheConverter.GetInterface(typeof(IBCPPersistable).Name);
                if (iBCPInterfaceType != null && this._dictConverter.ContainsKey(iBCPInterfaceType))
                {
                    return this._dictConverter[iBCPInterfaceType];
                }
            }
            // Reached for unsupported types such as double or long; Parse and CommandData turn
            // this into a NotSupportedException.
            return null;
        }

        #endregion Methods

        /// <summary>
        /// Returns the parser's success flag; parseData holds the parsed value only when it is
        /// true. T must accept the runtime value, e.g. int[] for typeof(int[]), or the parser's
        /// cast fails.
        /// </summary>
        public bool Parse<T>(Type typToParse, string deviceData, out T parseData)
        {
            var parser = this.GetParser(typToParse);
            if (parser == null)
            {
                throw new NotSupportedException("No Parser: " + typToParse);
            }
            return parser.TryParse(typToParse, deviceData, out parseData);
        }

        /// <summary>
        /// The parsers return text, or a list of five-byte lists for List&lt;float&gt;, cast to T.
        /// T must therefore be able to hold that result, for example object.
        /// </summary>
        public T CommandData<T>(Type typToSend, T sendData)
        {
            var parser = this.GetParser(typToSend);
            if (parser == null)
            {
                throw new NotSupportedException("No Parser: " + typToSend);
            }
            return parser.GetSendValue(typToSend, sendData);
        }
    }
}
