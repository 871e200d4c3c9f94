/*
 * Bridges List<float> to DC9310FloatValueConverter: device text is decoded in 5-character groups,
 * and values to send become lists of 5 bytes rather than a string.
 */
using System;

namespace GALSAZA.Device.DC9310.Converter.Parser.ParserModules
{

    public class DeviceTypeGenericListFloatParser : Contracts.IDeviceTypeParser
    {
        public DeviceTypeGenericListFloatParser()
        {
            GetTyp = typeof(System.Collections.Generic.List<float>);
        }

        public Type GetTyp { get; private set; }

        public bool TryParse<T>(Type typToParse, string deviceValue, out T parseValue)
        {
            bool retValue = false;
            DC9310FloatValueConverter floatConverter = new DC9310FloatValueConverter();
            var floats = floatConverter.ConvertDeviceStringToFloats(deviceValue);
            parseValue = (T)(object)floats;
            // ConvertDeviceStringToFloats always returns a list, so this reports success even when
            // a string that is too short yields an empty list.
            retValue = floats != null;
            return retValue;
        }


        public T GetSendValue<T>(Type typToSend, T sendObject)
        {
            DC9310FloatValueConverter floatConverter = new DC9310FloatValueConverter();
            return (T)(object)floatConverter.ConvertToListOfList5Bytes((System.Collections.Generic.IEnumerable<float>)(object)sendObject);
        }
    }
}
