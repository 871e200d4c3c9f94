using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace MeldaTra.Utilities.Format
{
    public static class CBCUFormat
    {
        /// <summary>
        /// Example: 2024-03-05 14:07:09 gives "2024-03-05_14-07-09", which suits file names.
        /// </summary>
        public static string GetFormattedDateTime(this DateTime dt)
        {
            return String.Format("{0}-{1}-{2}_{3}-{4}-{5}", 
        dt.Year.ToString("0000"), dt.Month.ToString("00"), dt.Day.ToString("00"),
                                 dt.Hour.ToString("00"),   dt.Minute.ToString("00"), dt.Second.ToString("00"));
        }

        public static string GetFormattedDateTimeWithMs(DateTime dt)
        {
            return String.Format("{0}-{1}-{2}_{3}-{4}-{5}.{6}",
        dt.Year.ToString("0000"), dt.Month.ToString("00"), dt.Day.ToString("00"),
                                 dt.Hour.ToString("00"), dt.Minute.ToString("00"), dt.Second.ToString("00"), dt.Millisecond.ToString("000"));
        }


        /// <summary>
        /// Convert From string (e.g. 00-80-41-01-E0-F1 --> 79804285501409)
        /// </summary>
        /// <param name="sMacAddress"></param>
        /// <returns></returns>
        public static Int64 GetMacAddressLongNumber(string sMacAddress)
        {
            string tVorzeichen = sMacAddress.Replace("-", "");
            // Dashes are removed and the rest is read as hex; a value over 16 hex digits overflows
            // and throws.
            return long.Parse(tVorzeichen, System.Globalization.NumberStyles.HexNumber);
        }


        /// <summary>
        /// Liefert den numerischen Wert eines App-Version-Wertes
        /// </summary>
        /// <param name="value">Zahl  5 oder 5.1    5.1.1   5.1.1.2</param>
        /// <returns></returns>
        public static Int64 GetDcVersionNumeric(string value)
        {
            string[] a = value.Split('.');
            // Three or more parts are padded to four digits each, so 5.1.1 becomes 000500010001 =
            // 500010001.
            if (a != null && a.Length >= 3)
            {
                string v = "";
                for (int i = 0; i < a.Length; i++)
                {
                    int n = 0;
                    // Non-numeric parts become 0000.
                    int.TryParse(a[i], out n);
                    a[i] = n.ToString("0000");
                    v = v + (i == 0 ? "" : ".") + a[i];
                }
                return GetNumeric(v);

            }
            else
                return GetNumeric(value);
        }

        /// <summary>
        /// Liefert den numerischen Wert eines Strings
        /// </summary>
        /// <param name="value">z.B. 123.45-56 wird 1234556</param>
        /// <returns></returns>
        public static Int64 GetNumeric(this string value)
        {
            string result = "";
            // Null is read as 0; a string with no digits makes Convert.ToInt64("") throw.
            if (value == null) value = "0";
            for (int i = 0; i < value.Length; i++)
            {
                //Try to convert.  
                try
                {
                    int numeric = 0;
                    bool convert = false;
                    convert = int.TryParse(value.Substring(i, 1),out numeric);
                    if (convert)
                        result += numeric.ToString();
                }
                catch
                { }
            }
            // Example: "123.45-56" gives 1234556; over 19 digits overflows and throws.
            return Convert.ToInt64(result);
        }

        /// <summary>
        /// Liefert den numerischen Wert eines Strings
        /// </summary>
        /// <param name="value">z.B. 123.45-56 wird 123455 wird ASCII String "123455"</param>
        /// <returns></returns>
        public static string GetNumericStr(this string value)
        {
            string result = "";
            // A null value throws; no digits give an empty string.
            for (int i = 0; i < value.Length; i++)
            {
                //Try to convert.

                try
                {
                    int numeric = 0;
                    bool convert = false;
                    convert = int.TryParse(value.Substring(i, 1), out numeric);
                    if (convert)
                        result += numeric.ToString();
                }
                catch
                { }
            }
            return result;
        }

        #region Filter numeric 

        public static string FilterAllowedChars(string strIn, string allowedChars)
        {
            var sb = new StringBuilder();

            // allowedChars is placed raw inside a regex class, so "]", "\" or "^" change the
            // pattern.
            MatchCollection mc = Regex.Matches(strIn, string.Format("[{0}]", allowedChars));

            foreach (Match m in mc) sb.Append(m.Value);

            return sb.ToString();
        }

        /// <summary>
        /// Ersetzt '.' durch system decimal
        /// </summary>
        /// <param name="sValue"></param>
        /// <returns></returns>
        public static string ReplaceDeviceDecimalThroughSystemDecimal(String sValue)
        {
            // Device strings always use "." as the decimal point; this turns it into the culture's
            // separator.
            sValue = sValue.Replace(".", System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator); //switch decimal
            return sValue;
        }

        /// <summary>
        /// Ersetzt system decimal durch Punkt
        /// </summary>
        /// <param name="sValue"></param>
        /// <returns></returns>
        public static string ReplaceSystemDecimalThroughDeviceDecimal(String sValue)
        {
            //switch decimal
            sValue = sValue.Replace(System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator, ".");
            return sValue;
        }

        #endregion

        /// <summary>
        /// Liefert den Gesamten Verarbeitungswert zurück
        /// </summary>
        /// <param name="timeSpan"></param>
        /// <returns></returns>
        public static string GetTimespan(TimeSpan timeSpan)
        {
            // ms
            if (timeSpan.TotalMilliseconds < 1000)
                return string.Format("{0} {1}", timeSpan.TotalMilliseconds, "ms");
            else if (timeSpan.TotalSeconds  < 60)
                return string.Format("{0},{1} {2}", timeSpan.Seconds,       timeSpan.Milliseconds.ToString("000"), "s");
            else if (timeSpan.TotalMinutes  < 60)
                return string.Format("{0},{1} {2}", timeSpan.Minutes,       timeSpan.Seconds.ToString("00"), "m"); 
            else
                return string.Format("{0}:{1} {2}", timeSpan.Hours,         timeSpan.Minutes.ToString("00"), "h");
        }


        /// <summary>
        /// 09.02.2016: Umschalten der Komma in einem String wegen CSV
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public static string RemoveCommaFromStringSectionKeys(String key)
        {
            // The quoted-section edges are marked with control chars so their commas are not seen
            // as separators.
            string OutKey = key.Replace(",\"", "\x0002");   // einmalige Tags
            OutKey = OutKey.Replace("\",", "\x0003");       // einmalige Tags

            StringBuilder tmp = new StringBuilder(OutKey);

            //Multiple property sections are separated with a comma. 
            //So we have to replace the separating comma with a special char to avoid interpretation. 
            //Now we replace this special char with a comma (only within a property section).
            int iPos = 0;
            int iLen = tmp.Length;
            bool bolInsideString = false;

            while (iPos < iLen)
            {
                if (!bolInsideString) //outside string literal
                {
                    if (tmp[iPos] == '\x0002')
                        bolInsideString = true;
                }
                else if (tmp[iPos] == ',')
                    tmp[iPos] = '~'; //replacementChar
                else if (tmp[iPos] == '\x0003')
                    bolInsideString = false;

                iPos++;
            }

            OutKey = tmp.ToString();
            // The markers are turned back into their original characters.
            OutKey = OutKey.Replace("\x0002", ",\"");
            OutKey = OutKey.Replace("\x0003", "\",");

            return OutKey;
        }

        /// <summary>
        /// 20.03.2014: Untersuchung ob Zahl innerhalb eines Grenzbereiches (Komma, Bindestrich) liegt
        //  151,13,1-6 -> true -> liegt in Bereich
        /// </summary>
        /// <param name="ranges"></param>
        /// <param name="checkedNumber"></param>
        /// <returns></returns>
        public static bool IsNumberContained(String ranges, int checkedNumber)
        {
            List<int> numbers = new List<int>();
            // This variant with ';' is never used; only commas split the ranges.
            String zeroBasedRanges = ranges.Replace(';', ',');

            String[] rangeNumbers = ranges.Split(new char[] { ',' });

            bool ok = false;
            int number = 0;
		
            for (int i = 0; i < rangeNumbers.Length; i++)
            {
                string s = rangeNumbers[i];
                if (s.Contains("-"))
                {
                    var parts = s.Split(new char[] { '-' });
                    // Negative numbers or forms like "1-2-3" give more parts and are skipped.
                    if (parts.Length == 2)
                    {
                        int start=0;
                        int end = 0;
                        ok = int.TryParse(parts[0], out start);
                        if (ok)
                        {
                            ok = int.TryParse(parts[1], out end);
                            if (ok)
                            {
                                // A range where start exceeds end adds nothing; wide ranges add
                                // every number in them.
                                for (int part_s = start; part_s <= end; part_s++)
                                {
                                    numbers.Add(part_s);
                                }
                            }
                        }
                    }
                }
                else
                {
                    ok=int.TryParse(s, out number);
                    if (ok) 
                        numbers.Add(number);
                }
            }
	        // Example: "151,13,1-6" with 4 gives true.
	        return ((numbers.Count > 0) && (numbers.Contains(checkedNumber)));
        }

        /// <summary>
        /// Untersucht ob ein bestimmtes Bit auf einem 8Bit Wert gesetzt wurde
        /// </summary>
        /// <param name="b">zu uebergeben 8bit Wert</param>
        /// <param name="BitNumber">zu pruefendes Bit (0..7)</param>
        public static bool CheckBitSet(byte b, int BitNumber)
        {
            // Bits outside 0..7 give false and do not throw.
            if ((BitNumber < 8) && (BitNumber > -1))
            {
                return (b & (1 << BitNumber)) > 0;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Macht aus einem Hexadezimaen Wert eine ganze Zahl
        /// </summary>
        /// <param name="hex">z.B. 0x0d oder 0FEAB</param>
        /// <param name="result"></param>
        /// <returns></returns>
        public static bool TryParseHex(string hex, out uint result)
        {
            result = 0;

            if (hex == null)
            {
                return false;
            }
            else
            {
                try
                {
                    // Convert accepts a "0x" prefix; values above uint.MaxValue or bad digits give
                    // false.
                    result = Convert.ToUInt32(hex, 16);

                    return true;
                }
                catch (Exception)
                {
                    return false;
                }
            }
        }
    }
}
