using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace GALSAZA.Device.DC2311.Converter
{
    /// <summary>
    /// Konvertierung der Messwerte aus dem DC2311 (5 Bytes je Wert: IEEE754 big-endian mit
    /// gesetztem Bit 7, dazu ein Statusbyte, das die Bytes mit hinzugefügtem Bit 7 markiert).
    /// </summary>
    [StructLayout(LayoutKind.Explicit)]
    public struct DC2311FloatValueConverter
    {
        #region private Filds

        [FieldOffset(0)]
        byte _byte0;

        [FieldOffset(1)]
        byte _byte1;

        [FieldOffset(2)]
        byte _byte2;

        [FieldOffset(3)]
        byte _byte3;

        [FieldOffset(4)]
        byte _deviceStatusByte;

        [FieldOffset(0)]
        float valueAsFloat;

        #endregion

        /// <summary>
        /// Umrechnung der Bytes vom DC in einem float; 909090 wird NaN, eine zu kurze Liste auch.
        /// </summary>
        public float ConvertFromDeviceBytesList(List<byte> device5BytesList)
        {
            try
            {
                _deviceStatusByte = device5BytesList[4];
                _byte3 = (_deviceStatusByte & 0x1) == 1 ? (byte)(device5BytesList[0] & 0x7f) : device5BytesList[0];
                _byte2 = (_deviceStatusByte & 0x2) == 2 ? (byte)(device5BytesList[1] & 0x7f) : device5BytesList[1];
                _byte1 = (_deviceStatusByte & 0x4) == 4 ? (byte)(device5BytesList[2] & 0x7f) : device5BytesList[2];
                _byte0 = (_deviceStatusByte & 0x8) == 8 ? (byte)(device5BytesList[3] & 0x7f) : device5BytesList[3];
                if (this.valueAsFloat == 909090)
                {
                    this.valueAsFloat = float.NaN;
                }
                return this.GetFloatAnzeigeFloat(this.valueAsFloat);
            }
            catch (Exception)
            {
                return float.NaN;
            }
        }

        /// <summary>
        /// Umrechnung eines Floats in ein Byte5List: höchstwertiges Byte zuerst, jedes Byte mit
        /// gesetztem Bit 7; das Statusbyte markiert die Bytes, bei denen Bit 7 ergänzt wurde.
        /// </summary>
        public List<byte> ConvertToDeviceByteList()
        {
            var b0 = this._byte3;
            var b1 = this._byte2;
            var b2 = this._byte1;
            var b3 = this._byte0;
            var stateByte = (byte)0x80;
            if ((b0 & 0x80) == 0) { b0 |= 0x80; stateByte |= 0x1; }
            if ((b1 & 0x80) == 0) { b1 |= 0x80; stateByte |= 0x2; }
            if ((b2 & 0x80) == 0) { b2 |= 0x80; stateByte |= 0x4; }
            if ((b3 & 0x80) == 0) { b3 |= 0x80; stateByte |= 0x8; }
            return new List<byte> { b0, b1, b2, b3, stateByte };
        }

        /// <summary>
        /// konvertieren vier Bytes (byte3 höchstwertig) in ein DC2311 Array
        /// </summary>
        public List<byte> ConvertToDeviceByteList(byte byte0, byte byte1, byte byte2, byte byte3)
        {
            this._byte0 = byte0;
            this._byte1 = byte1;
            this._byte2 = byte2;
            this._byte3 = byte3;
            return this.ConvertToDeviceByteList();
        }

        /// <summary>
        /// konvertieren ein Devicetyp string in Floats (5 Zeichen je Wert, ein kürzerer Rest entfällt)
        /// </summary>
        public List<float> ConvertDeviceStringToFloats(string deviceString)
        {
            var lstDeviceBytesList = this.ConvertToListOfList5Bytes(deviceString);
            var lstFloats = new List<float>(lstDeviceBytesList.Count);

            foreach (var deviceBytesList in lstDeviceBytesList)
            {
                lstFloats.Add(this.ConvertFromDeviceBytesList(deviceBytesList));
            }
            return lstFloats;
        }

        /// <summary>
        /// konvertieren ein Devicetyp string in ListOfList5Bytes
        /// </summary>
        public List<List<byte>> ConvertToListOfList5Bytes(string deviceString)
        {
            var result = new List<List<byte>>();
            var deviceBytesList = new List<byte>();
            foreach (var c in deviceString)
            {
                deviceBytesList.Add((byte)c);
                if (deviceBytesList.Count == 5)
                {
                    result.Add(deviceBytesList);
                    deviceBytesList = new List<byte>();
                }
            }
            return result;
        }

        /// <summary>
        /// Rundet auf die Anzeigegenauigkeit (6 Stellen); zu große Werte und NaN ergeben NaN.
        /// </summary>
        private float GetFloatAnzeigeFloat(float wert)
        {
            var wertAbs = Math.Abs(wert);
            if (wertAbs < 9.99999)
                return Convert.ToSingle(Math.Round(wert, 5, MidpointRounding.ToEven));
            if (wertAbs < 99.9999)
                return Convert.ToSingle(Math.Round(wert, 4, MidpointRounding.ToEven));
            if (wertAbs < 999.999)
                return Convert.ToSingle(Math.Round(wert, 3, MidpointRounding.ToEven));
            if (wertAbs < 9999.99)
                return Convert.ToSingle(Math.Round(wert, 2, MidpointRounding.ToEven));
            if (wertAbs <= 99999.9)
                return Convert.ToSingle(Math.Round(wert, 1, MidpointRounding.ToEven));
            if (wertAbs <= 9999999)
                return wert;
            return float.NaN;
        }
    }
}
