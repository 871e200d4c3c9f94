#region Using Directives

using System.Collections.Generic;
using System.Drawing;

using GALSAZA.Device.DC9307.Converter;

#endregion Using Directives

namespace GALSAZA.Device.DC9311.Converter
{
    /// <summary>
    /// Converts floats to and from the 5-byte device format of the 9311 (IEEE754 with bit 7 forced
    /// on plus a status byte); the 9311 uses the same format as the 9307, so the 9307 converter does
    /// the work.
    /// </summary>
    public struct DC9311FloatValueConverter
    {
        public List<byte> ConvertToDeviceByteList(byte byte0, byte byte1, byte byte2, byte byte3)
        {
            return new DC9307FloatValueConverter().ConvertToDeviceByteList(byte0, byte1, byte2, byte3);
        }

        public void ConvertPointsToDeviceByteList(IEnumerable<PointF> refencePoints,
            out List<List<byte>> devicebytListX, out List<List<byte>> devicebytListY)
        {
            new DC9307FloatValueConverter().ConvertPointsToDeviceByteList(refencePoints, out devicebytListX, out devicebytListY);
        }

        public List<float> ConvertDeviceStringToFloats(string deviceString)
        {
            return new DC9307FloatValueConverter().ConvertDeviceStringToFloats(deviceString);
        }
    }
}
