/*
 * Decrypts text with a password-keyed substitution and maps numeric unit codes to unit strings for
 * a parameter object. Init derives a 256-entry key permutation from the password through CheckSum
 * and StringSum and writes it into the shared MixBuffer. Decrypt calls Init at the start of every
 * call, then shifts each character back by the key value for its position. The constructor stores
 * the default parameter as the converted one, and Get9310Parameter hands that object back.
 * Convert_UnitsToEinh is a self-contained lookup.
 */
using System;
using System.Collections.Generic;
using System.Text;
using GALSAZA.Device.DC9310.Parameter.DataTyps;

namespace GALSAZA.Device.DC9310.Parameter
{
    public class DC9310ParameterConverter9310
    {
        #region Const

        /// <summary>
        /// ASCII codes of the double quote, comma and caret. The encrypted text carries them as the
        /// REPLACE_ values below, which Decrypt turns back into these codes before the shift.
        /// </summary>
        private const int ASC_QUOTE = 34;
        private const int ASC_COMMA = 44;
        private const int ASC_CIRC = 94;
        private const int REPLACE_CODE = 95;
        private const int REPLACE_QUOTE = 253;
        private const int REPLACE_COMMA = 254;
        /// <summary>
        /// Also used as the 8-bit mask (&amp; 255) in Init and Decrypt, which keeps key values and
        /// buffer indexes in 0..255.
        /// </summary>
        private const int REPLACE_CIRC = 255;
        private const string ENCRYPT_STRING = "ENCRYPTION_KEY_PLACEHOLDER";

        #endregion

        #region Private Fields

        private D9310Parameter _defaultParameter9310;
        private D9310Parameter _convertedParameter9310;
        private string _parameterFile9310;


        private DC9310ParameterConverterLogdata logInfo;

        #region Miscellaneous

        /// <summary>
        /// Key state filled by Init: MixBuffer holds the key value for each position and UsedBuffer
        /// marks which values are already taken. The Chr buffers hold Decrypt's input and output
        /// codes. All four are shared by every call on the instance.
        /// </summary>
        private readonly int[] MixBuffer = new int[256];
        private readonly byte[] UsedBuffer = new byte[256];
        private readonly int[] ChrSourceBuffer = new int[256];
        private readonly byte[] ChrTargetBuffer = new byte[256];

        /// <summary>
        /// Formats and parses numbers with a dot as the decimal separator, whatever the current
        /// culture.
        /// </summary>
        private readonly System.Globalization.NumberFormatInfo _nfi =
            new System.Globalization.NumberFormatInfo {NumberDecimalSeparator = "."};

        #endregion

        #endregion

        #region Private Methods

        #region Encrypt

        /// <summary>
        /// XOR of all character codes, e.g. "AB" gives 65 ^ 66 = 3.
        /// </summary>
        private int CheckSum(string s)
        {
            var i2C = 0;
            var i2D = 0;
            var CheckSum2 = 0;
            var asource = new char[256];
            asource = s.ToCharArray();
            i2D = s.Length;
            i2C = 0;
            for (; i2C < i2D; i2C++)
            {
                CheckSum2 ^= s[i2C];
            }

            return CheckSum2;
        }

        /// <summary>
        /// Sum of all character codes with no masking, e.g. "AB" gives 65 + 66 = 131.
        /// </summary>
        private int StringSum(string s)
        {
            var s2 = new char[256];
            s2 = s.ToCharArray();
            int index;
            int len;
            var ss = 0;
            len = s.Length;
            index = 0;
            for (; index < len; index++) ss += s[index];

            return ss;
        }

        /// <summary>
        /// Builds MixBuffer as a permutation of 0..255 from the password. For an empty password it
        /// returns -1 and leaves the buffers unchanged; otherwise it returns 0.
        /// </summary>
        private int Init(string pw)
        {
            int i;
            int index;
            int txtLen;
            int KeyVal;
            var apw = new char[256];
            apw = pw.ToCharArray();
            txtLen = pw.Length;
            if (txtLen == 0) return -1;
            for (i = 0; i <= 255; i++) UsedBuffer[i] = 0;
            // Seed taken from both sums, e.g. for "AB": (3 ^ 131) & 255 = 128.
            KeyVal = (CheckSum(pw) ^ StringSum(pw)) & REPLACE_CIRC;

            index = 0;
            // Fills the buffer from index 255 down to 0. Each step adds the next password
            // character, cycling through the password, to the running key.
            for (i = 255; i >= 0; i--)
            {
                KeyVal = (KeyVal + pw[index]) & REPLACE_CIRC;
                index++;
                if (index >= txtLen) index = 0;
                while (UsedBuffer[KeyVal] == 1) KeyVal = (KeyVal + 1) & REPLACE_CIRC;
                MixBuffer[i] = KeyVal;
                UsedBuffer[KeyVal] = 1;
            }

            return 0;
        }

        public string Decrypt(string text)
        {
            Init(ENCRYPT_STRING);
            int i;
            var ats = System.Text.Encoding.GetEncoding("ISO-8859-1").GetBytes(text);
            var st1 = ats.Length > 1 ? (char) ats[1] : '\0';
            for (i = 0; i < text.Length; i++)
            {
                // Codes above 127 are stored minus 256, and the byte cast in the next loop wraps
                // them back, e.g. 253 becomes -3 and then 253 again.
                ChrSourceBuffer[i] = text[i] > 127 ? text[i] - 256 : text[i];
            }

            ChrSourceBuffer[i] = 0;
            int index;
            byte asc;
            var MixBufferIndex = 0;
            var len = text.Length;
            index = 0;
            for (; index < len; index++)
            {
                asc = (byte) ChrSourceBuffer[index];
                // Reverses the substitution for characters that the stored format does not hold
                // directly.
                if (asc == REPLACE_QUOTE) asc = ASC_QUOTE;
                else if (asc == REPLACE_COMMA) asc = ASC_COMMA;
                else if (asc == REPLACE_CIRC) asc = ASC_CIRC;
                // Shifts back within a range of 221 codes starting at 32. Adding 442 (2 × 221)
                // keeps the dividend positive even for asc 0 and key 255. Example: asc 100 and key
                // 50 give (68 + 442 - 50) % 221 + 32 = 460 % 221 + 32 = 50.
                var tmp = ((asc - 32 + 442 - MixBuffer[MixBufferIndex]) % 221 + 32);
                ChrTargetBuffer[index] = (byte) tmp;
                // The key sequence restarts after 256 characters.
                MixBufferIndex = (MixBufferIndex + 1) & REPLACE_CIRC;
            }

            ChrTargetBuffer[index] = 0;
            // ISO-8859-1 maps each byte to the same code point. Only len bytes are read, so the
            // terminator written above is not part of the result.
            return System.Text.Encoding.GetEncoding("ISO-8859-1").GetString(ChrTargetBuffer, 0, len);
        }

        #endregion

        #endregion

        #region Constructor

        public DC9310ParameterConverter9310(D9310Parameter defaultParameter9310, string parameterFile9310)
        {
            _defaultParameter9310 = defaultParameter9310;
            // The converted parameter starts as the default one, so Get9310Parameter returns it
            // unless something else assigns the field.
            _convertedParameter9310 = _defaultParameter9310;
            _parameterFile9310 = parameterFile9310;
        }

        #endregion

        public D9310Parameter Get9310Parameter()
        {
            return _convertedParameter9310;
        }

        public enum msgType
        {
            Info = 0,
            Warning = 1,
            Error = 2
        }

        public bool ConvertParameter()
        {
            throw new NotSupportedException("ConvertParameter");
        }

        /// <summary>
        /// Returns its input unchanged.
        /// </summary>
        private int GetNumerischeDarstellung(int i9310)
        {
            return i9310;
        }

        private readonly List<DC9310ParameterConverterLogdata> ConvertLog =
            new List<DC9310ParameterConverterLogdata>();

        /// <summary>
        /// Maps a unit code to its symbol and returns defValue for codes it does not know, e.g. 17
        /// gives "bar" and 50 gives defValue.
        /// </summary>
        private string Convert_UnitsToEinh(int unit9310, string userEinheit1, string userEinheit2, string defValue)
        {
            switch (unit9310)
            {
                case 0:
                    return ("mN");

                case 1:
                    return ("N");

                case 2:
                    return ("kN");

                case 3:
                    return ("MN");

                case 4:
                    return ("mNm");

                case 5:
                    return ("Nm");

                case 6:
                    return ("kNm");

                case 7:
                    return ("MNm");

                case 8:
                    return ("um");

                case 9:
                    return ("mm");

                case 10:
                    return ("dm");

                case 11:
                    return ("m");

                // Codes 12 and 40 both yield "inch".
                case 12:
                    return ("inch");

                case 13:
                    return ("mil");

                case 14:
                    return ("m/s");

                case 15:
                    return ("m/s2");

                case 16:
                    return ("mbar");

                case 17:
                    return ("bar");

                case 18:
                    return ("kbar");

                case 19:
                    return ("Pa");

                case 20:
                    return ("hPa");

                case 21:
                    return ("kPa");

                case 22:
                    return ("MPa");

                case 23:
                    return ("GPa");

                case 24:
                    return ("PSI");

                case 25:
                    return ("kPSI");

                case 26:
                    return ("MPSI");

                case 27:
                    return ("mmHg");

                case 28:
                    return ("mWs");

                case 29:
                    return ("grd");

                case 30:
                    return ("rad");

                case 31:
                    return ("gon");

                case 32:
                    return ("uV");

                case 33:
                    return ("mV");

                case 34:
                    return ("V");

                case 35:
                    return ("kV");

                case 36:
                    return ("uA");

                case 37:
                    return ("mA");

                case 38:
                    return ("A");

                case 39:
                    return ("kA");

                case 40:
                    return ("inch");

                // User-defined units: the given text when it is non-empty, otherwise defValue.
                case 41:
                    return (userEinheit1.Length > 0 ? userEinheit1 : defValue);

                case 42:
                    return (userEinheit2.Length > 0 ? userEinheit2 : defValue);

                case 43:
                    return ("s");

                // Returns a single space, not defValue.
                case 99:
                    return (" ");

                default:
                    break;
            }

            return (defValue);
        }
    }
}
