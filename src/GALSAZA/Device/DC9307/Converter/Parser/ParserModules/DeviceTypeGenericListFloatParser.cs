/*
 * Converts between the five-byte device encoding and List<float> by delegating to
 * DC9307FloatValueConverter. Each call uses a fresh struct, so no conversion state carries over
 * between calls.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using GALSAZA.Device.DC9307.Converter.Parser.Contracts;
using GALSAZA.Device.DC9307.Converter;

#endregion Using Directives

namespace GALSAZA.Device.DC9307.Converter.Parser.ParserModules
{
    public class DeviceTypeGenericListFloatParser : IDeviceTypeParser
    {
        public DeviceTypeGenericListFloatParser()
        {
            this.GetTyp = typeof(List<float>);
        }

        public Type GetTyp { get; private set; }

        public Boolean TryParse<T>(Type typToParse, String deviceValue, out T parseValue)
        {
            Boolean b = false;
            DC9307FloatValueConverter convert = new DC9307FloatValueConverter();
            var result = convert.ConvertDeviceStringToFloats(deviceValue);
            parseValue = (T)((Object)result);

            // ConvertDeviceStringToFloats always returns a list, so this is always true.
            // Undecodable groups appear as NaN, and a short or null string gives an empty list.
            b = (result != null);

            return b;
        }

        /// <summary>
        /// The result is a list of five-byte lists rather than a string. Because sendObject must be
        /// a float sequence and the result is cast to the same T, T must be object.
        /// </summary>
        public T GetSendValue<T>(Type typToSend, T sendObject)
        {
            DC9307FloatValueConverter convert = new DC9307FloatValueConverter();
            return (T)((Object)convert.ConvertToListOfList5Bytes((IEnumerable<float>)(Object)(sendObject)));
        }
    }
}
