/*
 * Converts 32-bit floats to and from a five-byte device encoding and to and from eight-digit hex
 * text. The struct overlays an int, a float and four bytes on the same memory, so writing one view
 * and reading another reinterprets the same bits. Every method works through this shared state,
 * and each conversion overwrites whatever the previous call left there. A device string is cut
 * into five-character groups, each group is decoded into a float and rounded for display, and
 * floats are encoded back into five-byte lists whose status byte marks which data bytes had their
 * top bit forced on.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Linq;

using System.Drawing;                   // PointF
using System.Collections;
using System.Runtime.InteropServices;   // Layouts

#endregion Using Directives

namespace GALSAZA.Device.DC9307.Converter
{
    #region struct DC9307FloatValueConverter

    /// <summary>
    /// The explicit layout puts _byte0 to _byte3, valueAsInt32 and valueAsFloat at overlapping
    /// offsets. On a little-endian host, _byte0 is the lowest-order byte of the float's bits and
    /// _byte3 the highest.
    /// </summary>
    [StructLayout(LayoutKind.Explicit)]
    public struct DC9307FloatValueConverter
    {
        #region Attributes

        [FieldOffset(0)]
        byte _byte0;
        [FieldOffset(1)]
        byte _byte1;
        [FieldOffset(2)]
        byte _byte2;
        [FieldOffset(3)]
        byte _byte3;

        /// <summary>
        /// This field sits after the four value bytes, so setting it never changes the float.
        /// </summary>
        [FieldOffset(4)]
        byte _deviceStatusByte;

        [FieldOffset(0)]
        private int valueAsInt32;
        [FieldOffset(0)]
        private float valueAsFloat;

        #endregion Attributes

        #region Public Methods HexCode

        /// <summary>
        /// Parses up to eight hex digits into the int view and returns the same bits as a float, so
        /// "3f800000" gives 1.0. Non-hex text makes int.Parse throw FormatException.
        /// </summary>
        public float ConvertFromHexCode(string hexCode)
        {
            valueAsInt32 = int.Parse(hexCode, System.Globalization.NumberStyles.HexNumber);
            return valueAsFloat;
        }

        /// <summary>
        /// The text is lower-case and zero-padded to eight digits, so 1.0 gives "3f800000".
        /// </summary>
        public string ConvertToHexCode()
        {
            return valueAsInt32.ToString("x8");
        }

        #endregion Public Methods HexCode

        #region Public Methods DeviceConvert

        /// <summary>
        /// Expects list[0] to hold the highest-order value byte and list[4] the status byte. Status
        /// bits 0 to 3 belong to list[0] to list[3], and a set bit clears the top bit of its byte,
        /// which undoes ConvertToDeviceByteList. For example, {0xBF, 0x80, 0x80, 0x80, 0x8D} has
        /// bits 0, 2 and 3 set and decodes to the bytes 3F 80 00 00, which is 1.0.
        /// </summary>
        public float ConvertFromDeviceBytesList(List<byte> device5BytesList)
        {
            try
            {
                // pos 5 containes special flag bits for bytes 0-3 valid

                _deviceStatusByte = device5BytesList[4];
                _byte3 = (byte)((_deviceStatusByte & 1) == 1 ? device5BytesList[0] & 127 : device5BytesList[0]);
                _byte2 = (byte)((_deviceStatusByte & 2) == 2 ? device5BytesList[1] & 127 : device5BytesList[1]);
                _byte1 = (byte)((_deviceStatusByte & 4) == 4 ? device5BytesList[2] & 127 : device5BytesList[2]);
                _byte0 = (byte)((_deviceStatusByte & 8) == 8 ? device5BytesList[3] & 127 : device5BytesList[3]);

                // The marker value is checked on the raw decoded bits, before display rounding.
                if (valueAsFloat == 909090) // Wert für Device: "Zu Großer Wert/ Tara außerhalb" wandeln in NaN!
                    valueAsFloat = Single.NaN;

                return GetFloatAnzeigeFloat(valueAsFloat);
            }
            catch (System.Exception)
            {
                // A null list, or one with fewer than five elements, throws while indexing and
                // lands here, so the caller gets NaN instead of an exception.
                return float.NaN;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Emits the highest-order byte first and forces the top bit of every data byte on.
        /// Whenever that bit was zero, the matching status bit records it so the receiver can clear
        /// it again. For example, 1.0 (bytes 3F 80 00 00) gives {0xBF, 0x80, 0x80, 0x80, 0x8D}.
        /// </summary>
        public List<byte> ConvertToDeviceByteList()
        {
            byte byte0 = _byte3;
            byte byte1 = _byte2;
            byte byte2 = _byte1;
            byte byte3 = _byte0;

            // Bit 7 starts set and only bits 0 to 3 are added below, so the status byte stays
            // between 0x80 and 0x8F, and every emitted byte has bit 7 set.
            byte statusbyte = 128;
            if ((byte0 & 128) == 0) { byte0 |= 128; statusbyte |= 1; }
            if ((byte1 & 128) == 0) { byte1 |= 128; statusbyte |= 2; }
            if ((byte2 & 128) == 0) { byte2 |= 128; statusbyte |= 4; }
            if ((byte3 & 128) == 0) { byte3 |= 128; statusbyte |= 8; }

            return new List<byte> { byte0, byte1, byte2, byte3, statusbyte };
        }

        public List<byte> ConvertToDeviceByteList(float value)
        {
            valueAsFloat = value;
            return ConvertToDeviceByteList();
        }

        /// <summary>
        /// The byte0 parameter is the lowest-order byte, so the byte3 argument comes out first in
        /// the list.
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
        /// Both output lists are indexed like the input points, so the X and Y of one point share
        /// an index. Each call overwrites the struct state, leaving the last point's Y bits in it.
        /// </summary>
        public void ConvertPointsToDeviceByteList(IEnumerable<PointF> refencePoints,
            out List<List<byte>> devicebytListX, out List<List<byte>> devicebytListY)
        {
            devicebytListX = new List<List<byte>>();
            devicebytListY = new List<List<byte>>();

            foreach (PointF point in refencePoints)
            {
                devicebytListX.Add(ConvertToDeviceByteList(point.X));
                devicebytListY.Add(ConvertToDeviceByteList(point.Y));
            }
        }

        #endregion Public Methods DeviceConvert

        #region Public Methods DeviceConvert From/To String

        /// <summary>
        /// Returns one float per complete five-character group, so a 12-character string gives two
        /// values and an empty or null string gives an empty list. Undecodable groups come back as
        /// NaN rather than failing the call.
        /// </summary>
        public List<float> ConvertDeviceStringToFloats(string deviceString)
        {
            var lstDeviceBytes = ConvertToListOfList5Bytes(deviceString);
            var lstValues = new List<float>(lstDeviceBytes.Count);

            foreach (var device5Bytes in lstDeviceBytes)
            {
                lstValues.Add(ConvertFromDeviceBytesList(device5Bytes));
            }
            return lstValues;
        }

        public List<List<byte>> ConvertToListOfList5Bytes(string deviceString)
        {
            // bytes 0-3 ± 0
            // status-byte: einzelne bit werden mit 1 gesetzt, wenn sie Gültig sind

            var arrayList = new List<List<byte>>();

            // A null string throws inside the foreach, and the catch turns that into an empty
            // list.
            try
            {
                var list5Bytes = new List<byte>();

                foreach (var c in deviceString)
                {
                    // The cast keeps only the low eight bits of each UTF-16 char, so the string
                    // must carry one byte per character.
                    list5Bytes.Add((byte)c);

                    // A trailing group with fewer than five characters is never added, so it is
                    // dropped.
                    if (list5Bytes.Count == 5)
                    {
                        arrayList.Add(list5Bytes);
                        list5Bytes = new List<byte>();
                    }
                }
            }
            catch { }
            return arrayList;
        }

        /// <summary>
        /// Each float is written into the float view and then encoded, so the struct ends up
        /// holding the last value.
        /// </summary>
        public List<List<byte>> ConvertToListOfList5Bytes(IEnumerable<float> floats)
        {
            var lst = new List<List<byte>>();
            foreach (float fval in floats)
            {
                valueAsFloat = fval; // set valueAsFloat
                lst.Add(ConvertToDeviceByteList());
            }

            return lst;
        }

        /// <summary>
        /// Pairs the n-th X value with the n-th Y value. A null or empty string throws
        /// ArgumentException before any decoding happens.
        /// </summary>
        public List<PointF> ConvertDeviceStringsToPoints(string deviceStringXValues, string deviceStringYValues)
        {
            if (String.IsNullOrEmpty(deviceStringXValues)) throw new ArgumentException("deviceStringXValues");
            if (String.IsNullOrEmpty(deviceStringYValues)) throw new ArgumentException("deviceStringYValues");

            var lstFloatsX = ConvertDeviceStringToFloats(deviceStringXValues);
            var lstFloatsY = ConvertDeviceStringToFloats(deviceStringYValues);

            // The counts are of complete five-character groups, so a 10-character and a
            // 14-character string both give two values and pass this check.
            if (lstFloatsX.Count != lstFloatsY.Count) throw new ArgumentException("lstFloatsX.Count != lstFloatsY.Count");

            var result = new List<PointF>(lstFloatsX.Count);

            for (int i = 0; i < lstFloatsX.Count; i++)
            {
                result.Add(new PointF(lstFloatsX[i], lstFloatsY[i]));
            }

            return result;
        }

        #endregion Public Methods DeviceConvert From/To String

        #region Private Methods

        /// <summary>
        /// Rounds to fewer decimals as the magnitude grows, matching the digit budget of the
        /// display formats: 12.345678 falls into the second band and becomes 12.3457. Values above
        /// 99999.9 and up to 9999999 come back unrounded, and larger ones become NaN. A NaN input
        /// also reaches the NaN branch, because every comparison with NaN is false.
        /// </summary>
        private float GetFloatAnzeigeFloat(float wert)
        {
            float wertabs = Math.Abs(wert);

            if (wertabs < 9.99999)
            {
                // The float is widened to double for Math.Round and narrowed back, so the result
                // is the nearest float to the rounded decimal, not an exact decimal.
                return (float)Math.Round(wert, 5, MidpointRounding.ToEven);
            }
            else if (wertabs < 99.9999)
            {
                return (float)Math.Round(wert, 4, MidpointRounding.ToEven);
            }
            else if (wertabs < 999.999)
            {
                return (float)Math.Round(wert, 3, MidpointRounding.ToEven);
            }
            else if (wertabs < 9999.99)
            {
                return (float)Math.Round(wert, 2, MidpointRounding.ToEven);
            }
            else if (wertabs <= 99999.9)
            {
                return (float)Math.Round(wert, 1, MidpointRounding.ToEven);
            }
            else if (wertabs <= 999999)               //keine Anzeige mehr
            {
                //Keine automatische Rundung auf 1 Nachkommastelle
                return wert;
            }
            else if (wertabs <= 9999999)				//keine Anzeige mehr
            {
                //Keine automatische Rundung auf 1 Nachkommastelle
                return wert;
            }
            else
            {
                return Single.NaN;
            }
        }

        #endregion Private Methods
    }

    #endregion struct DC9307FloatValueConverter
}
