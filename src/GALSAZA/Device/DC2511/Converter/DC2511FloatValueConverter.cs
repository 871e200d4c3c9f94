using System;
using System.Globalization;
using System.Linq;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.InteropServices;

namespace GALSAZA.Device.DC2511.Converter
{
	/// <summary>
	/// Konvertierung der Messwerte aus dem DC2511, sowie für Sendwerte in den Device
	/// </summary>
	[StructLayout(LayoutKind.Explicit)]
	public struct DC2511FloatValueConverter
	{
		#region private Filds

		/// <summary>
		/// The four value bytes and the float and Int32 share offsets 0 to 3, so writing one view
		/// changes the others. _byte3 is the most significant byte on a little-endian host.
		/// </summary>
		[FieldOffset(0)]
		byte _byte0;

		[FieldOffset(1)]
		byte _byte1;

		[FieldOffset(2)]
		byte _byte2;

		[FieldOffset(3)]
		byte _byte3;

		/// <summary>
		/// The status byte lies past the float, so it is kept when the value is overwritten.
		/// </summary>
		[FieldOffset(4)]
		byte _deviceStatusByte;

		[FieldOffset(0)]
		float valueAsFloat;

		[FieldOffset(0)]
		Int32 valueAsInt32;
		#endregion

        /// <summary>
        /// Umrechnung vom Hexcode nach float
        /// </summary>
        /// <param name="hexCode"></param>
        /// <returns></returns>
        public float ConvertFromHexCode(string hexCode)
        {
            // Sets the raw bits and reads them back as a float. Example: "3f800000" gives 1.0.
            // Parse throws on text that is not hex or does not fit.
            this.valueAsInt32 = Int32.Parse(hexCode, System.Globalization.NumberStyles.HexNumber);
            return this.valueAsFloat;
        }

        /// <summary>
        /// Aus einem float wird ein Hexcode
        /// </summary>
        /// <returns></returns>
        public string ConvertToHexCode()
        {
            // Always eight lowercase hex digits, including leading zeros.
            return this.valueAsInt32.ToString("x8");
        }

		/// <summary>
		/// Umrechnung der Bytes vom DC in einem float
		/// </summary>
		/// <param name="device5BytesList"></param>
		/// <returns></returns>
		public float ConvertFromDeviceBytesList(List<byte> device5BytesList)
		{
            // Any exception, such as a list shorter than five bytes, gives NaN.
            try
            {
                // Status bits 0 to 3 mark the data bytes whose high bit is to be cleared. The data
                // bytes arrive most significant first.
                _deviceStatusByte = device5BytesList[4];
                _byte3 = (_deviceStatusByte & 0x1) == 1 ? (byte)(device5BytesList[0] & 0x7f) : device5BytesList[0];
                _byte2 = (_deviceStatusByte & 0x2) == 2 ? (byte)(device5BytesList[1] & 0x7f) : device5BytesList[1];
                _byte1 = (_deviceStatusByte & 0x4) == 4 ? (byte)(device5BytesList[2] & 0x7f) : device5BytesList[2];
                _byte0 = (_deviceStatusByte & 0x8) == 8 ? (byte)(device5BytesList[3] & 0x7f) : device5BytesList[3];
                // wenn der Wert dem NAN entspricht ,wird er in einen NAN in c# umgewandelt
                if (this.valueAsFloat == 909090)
                {
                    this.valueAsFloat = float.NaN;
                }
                // The result is rounded to the display precision for its magnitude.
                return this.GetFloatAnzeigeFloat(this.valueAsFloat);
            }
            catch (Exception)
            {
                return float.NaN;
            }
		}

		/// <summary>
		/// Umrechnung eines Floats in ein Byte5List
		/// </summary>
		/// <returns></returns>
		public List<byte> ConvertToDeviceByteList()
		{
			// Reverses the byte order so the most significant byte is sent first.
			var b0 = this._byte3;
			var b1 = this._byte2;
			var b2 = this._byte1;
			var b3 = this._byte0;
			// Every sent byte has its high bit set. If a data byte did not, the high bit is added
			// and its flag is set in the status byte, so the receiver can remove it again.
			// Example: bytes 3F 80 00 00 are sent as BF 80 80 80 with status 8E.
			var stateByte = (byte)0x80;
			if ((b0 & 0x80) == 0) { b0 |= 0x80; stateByte |= 0x1; }
			if ((b1 & 0x80) == 0) { b1 |= 0x80; stateByte |= 0x2; }
			if ((b2 & 0x80) == 0) { b2 |= 0x80; stateByte |= 0x4; }
			if ((b3 & 0x80) == 0) { b3 |= 0x80; stateByte |= 0x8; }
			return new List<byte> { b0, b1, b2, b3, stateByte };
		}

        /// <summary>
        /// konvertieren den Float in ein DC2511 Array
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public List<byte> ConvertToDeviceByteList(float value)
        {
            // Writing the float overwrites all four value bytes.
            this.valueAsFloat = value;
            return this.ConvertToDeviceByteList();
        }

		/// <summary>
		/// konvertieren den Float in ein DC2511 Array
		/// </summary>
		/// <param name="byte0"></param>
		/// <param name="byte1"></param>
		/// <param name="byte2"></param>
		/// <param name="byte3"></param>
		/// <returns></returns>
		public List<byte> ConvertToDeviceByteList(byte byte0, byte byte1, byte byte2, byte byte3)
		{
			this._byte0 = byte0;
			this._byte1 = byte1;
			this._byte2 = byte2;
			this._byte3 = byte3;
			return this.ConvertToDeviceByteList();
		}

		/// <summary>
		/// konvertieren PointF List in ein Model tauglichen DC2511 Array
		/// </summary>
		/// <param name="refencePoints"></param>
		/// <param name="devicebytListX"></param>
		/// <param name="devicebytListY"></param>
		public void ConvertPointsToDeviceByteList(IEnumerable<PointF> refencePoints,
                                                    out List<List<byte>> devicebytListX,
                                                    out List<List<byte>> devicebytListY)
		{
			// Both lists get one entry per point, in the same order.
			devicebytListX = new List<List<byte>>(); // model X
			devicebytListY = new List<List<byte>>(); // model Y

			foreach (var pointF in refencePoints)
			{
				devicebytListX.Add(this.ConvertToDeviceByteList(pointF.X));
				devicebytListY.Add(this.ConvertToDeviceByteList(pointF.Y));
			}
		}

		/// <summary>
		/// konvertieren ein Devicetyp string in Floats
		/// </summary>
		public List<float> ConvertDeviceStringToFloats(string deviceString)
		{
			// Five characters make one value; a trailing group shorter than five is dropped.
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
			try
			{
				var deviceBytesList = new List<byte>();
				foreach (var c in deviceString)
				{
					// Each character is cut to its low byte, so characters above 0xFF lose their
					// upper bits.
					deviceBytesList.Add((byte)c);
					if (deviceBytesList.Count == 5)
					{
						result.Add(deviceBytesList);
						deviceBytesList = new List<byte>();
					}
				}
			}
			catch (Exception)
			{
			}
			return result;
		}

		/// <summary>
		/// konvertieren Floats in ListOfList5Bytes
		/// </summary>
		public List<List<byte>> ConvertToListOfList5Bytes(IEnumerable<float> floats)
		{
			var lstListResult = new List<List<byte>>();
			foreach (var _float in floats)
			{
				this.valueAsFloat = _float;
				lstListResult.Add(this.ConvertToDeviceByteList());
			}
			return lstListResult;
		}

		/// <summary>
		/// Erzeugt aus zwei DeviceStrings x und y Points
		/// </summary>
		/// <param name="deviceStringXValues"></param>
		/// <param name="deviceStringYValues"></param>
		/// <returns></returns>
		public List<PointF> ConvertDeviceStringsToPoints(string deviceStringXValues, string deviceStringYValues)
		{
			if (String.IsNullOrEmpty(deviceStringXValues))
				throw new ArgumentException("deviceStringXValues");
			if (String.IsNullOrEmpty(deviceStringYValues))
				throw new ArgumentException("deviceStringYValues");

			var lstFloatsX = this.ConvertDeviceStringToFloats(deviceStringXValues);
			var lstFloatsY = this.ConvertDeviceStringToFloats(deviceStringYValues);

			// X and Y must have the same number of values, because they are paired by index.
			if (lstFloatsX.Count != lstFloatsY.Count)
				throw new ArgumentException("lstFloatsX.Count != lstFloatsY.Count");

			var lstRefencePoints = new List<PointF>(lstFloatsX.Count);
			for (var i = 0; i < lstFloatsX.Count; i++)
			{
				lstRefencePoints.Add(new PointF(lstFloatsX[i], lstFloatsY[i]));
			}
			return lstRefencePoints;
		}

        /// <summary>
        /// Gibt den Float aus
        /// </summary>
        /// <param name="wert"></param>
        /// <returns></returns>
        private float GetFloatAnzeigeFloat(float wert)
        {
            // Rounds to the same bands the formatters use, with ties rounded to even. Values
            // between 99999.9 and 9999999 are returned unchanged; anything larger, and NaN, gives
            // NaN.
            var wertAbs = Math.Abs(wert);
            if (wertAbs < 9.99999)
                return Convert.ToSingle(Math.Round(wert, 5, MidpointRounding.ToEven));
            if (wertAbs >= 9.99999 && wertAbs < 99.9999)
                return Convert.ToSingle(Math.Round(wert, 4, MidpointRounding.ToEven));
            if (wertAbs >= 99.9999 && wertAbs < 999.999)
                return Convert.ToSingle(Math.Round(wert, 3, MidpointRounding.ToEven));
            if (wertAbs >= 999.999 && wertAbs < 9999.99)
                return Convert.ToSingle(Math.Round(wert, 2, MidpointRounding.ToEven));
            if (wertAbs >= 9999.99 && wertAbs <= 99999.9)
                return Convert.ToSingle(Math.Round(wert, 1, MidpointRounding.ToEven));
            if (wertAbs > 99999.9 && wertAbs <= 999999)
                return wert;
            if (wertAbs > 999999 && wertAbs <= 9999999)
                return wert;
            return float.NaN;
        }

        /// <summary>
        /// Gibt den Float mit der Formatierung aus
        /// </summary>
        /// <param name="wert"></param>
        /// <returns></returns>
        private string GetFloatAnzeigeString(float wert)
        {
            // The string form of GetFloatAnzeigeFloat; out-of-range values give the text of NaN.
            var wertAbs = Math.Abs(wert);
            if (wertAbs < 9.99999)
                return Math.Round(wert, 5, MidpointRounding.ToEven).ToString("0.00000");
            else if (wertAbs < 99.9999)
                return Math.Round(wert, 4, MidpointRounding.ToEven).ToString("0.0000");
            else if (wertAbs < 999.999)
                return Math.Round(wert, 3, MidpointRounding.ToEven).ToString("0.000");
            else if (wertAbs < 9999.99)
                return Math.Round(wert, 2, MidpointRounding.ToEven).ToString("0.00");
            else if (wertAbs <= 99999.9)
                return Math.Round(wert, 1, MidpointRounding.ToEven).ToString("0.0");
            else if (wertAbs <= 999999)
                return wert.ToString("0.0");
            else if (wertAbs <= 9999999)
                return wert.ToString("0");
            return float.NaN.ToString();
        }
	}
}
