/*
 * Handles List<float> values carried in the device's five-byte binary encoding by delegating both
 * directions to DC2511FloatValueConverter.
 */
using GALSAZA.Device.DC2511.Converter.Parser.Contracts;
using System;
using System.Collections.Generic;

namespace GALSAZA.Device.DC2511.Converter.Parser.ParserModules
{

    public class DeviceTypeGenericListFloatParser : IDeviceTypeParser
    {
        #region Constructors

        public DeviceTypeGenericListFloatParser()
        {
            this.GetTyp = typeof(List<float>);
        }

        #endregion Constructors

        #region Properties

        public Type GetTyp { get; private set; }

        #endregion Properties

        #region Methods

        public bool TryParse<T>(Type typToParse, string deviceValue, out T parseValue)
        {
            var converter = new DC2511FloatValueConverter();
            // Each group of five characters becomes one float. A trailing group shorter than five
            // is dropped, and null or empty input gives an empty list.
            var result = converter.ConvertDeviceStringToFloats(deviceValue);
            parseValue = (T)(object)result;
            // The converter always returns a list, so this is true even when the list is empty.
            return result != null;
        }

        public T GetSendValue<T>(Type typToSend, T sendObject)
        {
            var converter = new DC2511FloatValueConverter();
            // The send value is a list of five-byte lists, not a string; T must be able to hold
            // it.
            return (T)(object)converter.ConvertToListOfList5Bytes((IEnumerable<float>)(object)sendObject);
        }

        #endregion Methods
    }
}
