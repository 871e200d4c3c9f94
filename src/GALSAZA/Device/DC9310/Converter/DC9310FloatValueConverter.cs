/*
 * Converts single-precision values between their IEEE 754 bit pattern, an 8-digit hex code and the
 * device's 5-byte form, by overlaying a float, an int and four bytes at the same offset of an
 * explicit-layout struct. In the 5-byte form the four value bytes come from _byte3 down to _byte0,
 * each with bit 7 forced on, and a fifth status byte records which ones had it forced so that
 * decoding can clear it again. Device strings are cut into 5-character groups, decoded into floats
 * and rounded for display; points travel as separate X and Y strings. Each call writes the shared
 * fields, so the effects land on the struct copy it is called on.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Runtime.InteropServices;

namespace GALSAZA.Device.DC9310.Converter
{
    [StructLayout(LayoutKind.Explicit)]
    public struct DC9310FloatValueConverter
    {
        #region FIELDS
        /// <summary>
        /// Bytes 0 to 3 share storage with valueAsFloat and valueAsInt32; on a little-endian host
        /// _byte0 is the lowest-order byte and _byte3 holds the sign and the top exponent bits.
        /// </summary>
        [FieldOffset(0)]
        private byte _byte0;
        [FieldOffset(1)]
        private byte _byte1;
        [FieldOffset(2)]
        private byte _byte2;
        [FieldOffset(3)]
        private byte _byte3;
        /// <summary>
        /// Sits past the four value bytes, so writing it never changes the float.
        /// </summary>
        [FieldOffset(4)]
        private byte _deviceStatusByte;
        [FieldOffset(0)]
        private float valueAsFloat;
        [FieldOffset(0)]
        private int valueAsInt32;
        #endregion FIELDS
         
        /// <summary>
        /// Reads the hex digits as the raw bits of the float: "3F800000" gives 1.0, and "BF800000",
        /// parsed as a negative int with the same bits, gives -1.0. Invalid hex makes int.Parse
        /// throw FormatException.
        /// </summary>
        public float ConvertFromHexCode(string hexCode)
        {
            valueAsInt32 = int.Parse(hexCode, NumberStyles.HexNumber);
            return valueAsFloat;
        }

        public string ConvertToHexCode()
        {
			// Returns 8 lowercase, zero-padded digits of the current bits; 1.0 gives "3f800000".
			return valueAsInt32.ToString("x8");
        }

        /// <summary>
        /// Expects [byte3, byte2, byte1, byte0, status] as written by ConvertToDeviceByteList.
        /// Status bits 1, 2, 4 and 8 mark which of the four bytes had bit 7 added and must be
        /// masked back to 7 bits. Example: [BF, 80, 80, 80, 8D] gives the bytes 3F, 80, 00, 00,
        /// which is 1.0. A list shorter than 5 throws inside the try and yields NaN.
        /// </summary>
        public float ConvertFromDeviceBytesList(List<byte> device5BytesList)
        {
            try
            {
                // Gerät Status ist nun im Byte 4 anstatt im Byte 5 
                _deviceStatusByte = device5BytesList[4];

                // Im Profibus Daten ist das Byte3 an erste stelle an zweite stelle byte2 Dritte Stelle byte1 und an letzter Stelle byte0
                var byte3AsConst = (_deviceStatusByte & 1) == 1 ? device5BytesList[0] & 0b1111111 : device5BytesList[0];
                _byte3 = (byte)(byte3AsConst);
                var byte2AsConst = (_deviceStatusByte & 2) == 2 ? device5BytesList[1] & 0b1111111 : device5BytesList[1];
                _byte2 = (byte)(byte2AsConst);
                var byte1AsConst = (_deviceStatusByte & 4) == 4 ? device5BytesList[2] & 0b1111111 : device5BytesList[2];
                _byte1 = (byte)(byte1AsConst);
                var byte0AsConst = (_deviceStatusByte & 8) == 8 ? device5BytesList[3] & 0b1111111 : device5BytesList[3];
                _byte0 = (byte)(byte0AsConst);


                // A decoded value of exactly 909090 becomes NaN; GetFloatAnzeigeFloat passes NaN
                // through, because every comparison with NaN is false.
                if (this.valueAsFloat == 909090f)
                    this.valueAsFloat = float.NaN;

                return GetFloatAnzeigeFloat(valueAsFloat);
            }
            catch (Exception)
            {
                return float.NaN;
            }
            finally { }
        }

        /// <summary>
        /// Adds bit 7 to every value byte that lacks it and records this in the status byte, which
        /// starts at 1000_0000, so all five output bytes have bit 7 set. Example: 1.0f has the
        /// bytes 3F 80 00 00 and becomes [BF, 80, 80, 80, 8D]. The struct's own fields are read but
        /// not changed.
        /// </summary>
        public List<byte> ConvertToDeviceByteList()
        {
            byte byte3 = _byte3;
            byte byte2 = _byte2;
            byte byte1 = _byte1;
            byte byte0 = _byte0;
            byte deviceStatusByte =0b10000000;

            if ((byte3 & 0b1000_0000) == 0)
            {
                byte3 = (byte)(byte3 | 0b1000_0000);
                deviceStatusByte = (byte)(deviceStatusByte | 0b0000_0001);
            }
            if ((byte2 & 0b1000_0000) == 0)
            {
                byte2 = (byte)(byte2 | 0b1000_0000);
                deviceStatusByte = (byte)(deviceStatusByte | 0b0000_0010);
            }
            if ((byte1 & 0b1000_0000) == 0)
            {
                byte1 = (byte)(byte1 | 0b1000_0000);
                deviceStatusByte = (byte)(deviceStatusByte | 0b0000_0100);
            }
            if ((byte0 & 0b1000_0000) == 0)
            {
                byte0 = (byte)(byte0 | 0b1000_0000);
                deviceStatusByte = (byte)(deviceStatusByte | 0b0000_1000);
            }

            return new List<byte> { byte3, byte2, byte1, byte0, deviceStatusByte };
        }

        /// <summary>
        /// Loading the float fills the overlaid bytes that the parameterless overload reads.
        /// </summary>
        public List<byte> ConvertToDeviceByteList(float value)
        {
            valueAsFloat = value;
            return ConvertToDeviceByteList();
        }

        /// <summary>
        /// byte0 is the lowest-address byte, so it ends up last of the four value bytes in the
        /// output list.
        /// </summary>
        public List<byte> ConvertToDeviceByteList(byte byte0, byte byte1, byte byte2, byte byte3)
        {
            _byte0 = byte0;
            _byte1 = byte1;
            _byte2 = byte2;
            _byte3 = byte3;
            return ConvertToDeviceByteList();
        }

        /// <summary>
        /// X and Y are encoded separately, so index i in both lists belongs to the same point.
        /// </summary>
        public void ConvertPointsToDeviceByteList(IEnumerable<PointF> refencePoints, out List<List<byte>> devicebytListX, out List<List<byte>> devicebytListY)
        {
            devicebytListX = new List<List<byte>>();
            devicebytListY = new List<List<byte>>();

            foreach (var referencePoint in refencePoints)
            {
                devicebytListX.Add(ConvertToDeviceByteList(referencePoint.X));
                devicebytListY.Add(ConvertToDeviceByteList(referencePoint.Y));
            }
        }

        /// <summary>
        /// Yields one float per complete 5-character group, each decoded and rounded for display by
        /// ConvertFromDeviceBytesList.
        /// </summary>
        public List<float> ConvertDeviceStringToFloats(string deviceString)
        {
            List<List<byte>> listlistBytes = ConvertToListOfList5Bytes(deviceString);
            List<float> lstFloats = new List<float>(listlistBytes.Count);

            foreach (List<byte> bytes in listlistBytes)
            {
                lstFloats.Add(ConvertFromDeviceBytesList(bytes));
            }

            return lstFloats;
        }

        /// <summary>
        /// Each char is narrowed to its low 8 bits, and every 5 of them form one group; 1 to 4
        /// trailing chars are dropped, so 12 chars give 2 groups. A null string throws in foreach,
        /// and the catch turns that into an empty list.
        /// </summary>
        public List<List<byte>> ConvertToListOfList5Bytes(string deviceString)
        {
            List<List<byte>> listlistBytes = new List<List<byte>>();

            try
            {

                List<byte> listBytes = new List<byte>();
                foreach (char aChar in deviceString)
                {
                    listBytes.Add((byte)aChar);

                    if (listBytes.Count == 5)
                    {
                        listlistBytes.Add(listBytes);
                        listBytes = new List<byte>();
                    }
                }
            }catch{}

            return listlistBytes;
        }

        public List<List<byte>> ConvertToListOfList5Bytes(IEnumerable<float> floats)
        {
            List<List<byte>> listlistBytes = new List<List<byte>>();

            foreach (float f in floats)
            {
                this.valueAsFloat = f;
                listlistBytes.Add(ConvertToDeviceByteList());
            }

            return listlistBytes;
        }

        /// <summary>
        /// Both strings must be non-empty and must decode to the same number of floats; the i-th X
        /// and the i-th Y form the i-th point.
        /// </summary>
        public List<PointF> ConvertDeviceStringsToPoints(string deviceStringXValues, string deviceStringYValues)
        {
            if (string.IsNullOrEmpty(deviceStringXValues))
                throw new ArgumentException("deviceStringXValues");

            if (string.IsNullOrEmpty(deviceStringYValues))
                throw new ArgumentException("deviceStringYValues");

            List<float> lstFloatsX = ConvertDeviceStringToFloats(deviceStringXValues);
            List<float> lstFloatsY = ConvertDeviceStringToFloats(deviceStringYValues);

            if (lstFloatsX.Count != lstFloatsY.Count)
                throw new ArgumentException("lstFloatsX.Count != lstFloatsY.Count");

            List<PointF> lstPointF = new List<PointF>(lstFloatsX.Count);

            for (int i = 0; i < lstFloatsX.Count; i++)
            {
                lstPointF.Add(new PointF(lstFloatsX[i], lstFloatsY[i]));
            }

            return lstPointF;
        }

        #region private methods

        /// <summary>
        /// Rounds to about six significant digits: below 9.99999 to 5 decimals, then one decimal
        /// fewer per tenfold band, down to 1 decimal up to 99999.9. Above that, values up to
        /// 9999999 in magnitude are returned unrounded, and larger magnitudes and NaN give NaN.
        /// Example: 12.345678 becomes 12.3457. Midpoints round to even.
        /// </summary>
        private float GetFloatAnzeigeFloat(float wert)
        {
			float wert_abs = Math.Abs(wert);
            if (wert_abs < 9.99999)
            {
                return (float)Math.Round(wert, 5, MidpointRounding.ToEven);
            }
            else if (wert_abs < 99.9999)
            {
                return (float)Math.Round(wert, 4, MidpointRounding.ToEven);
            }
            else if (wert_abs < 999.999)
            {
                return (float)Math.Round(wert, 3, MidpointRounding.ToEven);
            }
            else if (wert_abs < 9999.99)
            {
                return (float)Math.Round(wert, 2, MidpointRounding.ToEven);
            }
            else if (wert_abs <= 99999.9)
            {
                return (float)Math.Round(wert, 1, MidpointRounding.ToEven);
            }
            else if (wert_abs <= 999999)
            {
                return (float)wert;
            }
            else if (wert_abs <= 9999999)
            {
                return (float)wert;
            }
            else
            {
                return float.NaN;
            }
        }

        /// <summary>
        /// Text form of the same bands with a fixed number of decimals. Between 99999.9 and 999999
        /// it keeps one decimal from ToString's own rounding, up to 9999999 it keeps none, and
        /// beyond that it returns the current-culture text of NaN.
        /// </summary>
        private String GetFloatAnzeigeString(float wert)
        {
            float wert_abs = Math.Abs(wert);
            if (wert_abs < 9.99999)
            {
                return (Math.Round(wert, 5, MidpointRounding.ToEven)).ToString("0.00000");
            }
            else if (wert_abs < 99.9999)
            {
                return (Math.Round(wert, 4, MidpointRounding.ToEven)).ToString("0.0000");
            }
            else if (wert_abs < 999.999)
            {
                return (Math.Round(wert, 3, MidpointRounding.ToEven)).ToString("0.000");
            }
            else if (wert_abs < 9999.99)
            {
                return (Math.Round(wert, 2, MidpointRounding.ToEven)).ToString("0.00");
            }
            else if (wert_abs <= 99999.9)
            {
                return (Math.Round(wert, 1, MidpointRounding.ToEven)).ToString("0.0");
            }
            else if (wert_abs <= 999999)
            {
                return (wert).ToString("0.0");
            }
            else if (wert_abs <= 9999999)
            {
                return (wert).ToString("0");
            }
            else
            {
                return float.NaN.ToString();
            }
        }

        #endregion
    }
}
