using System;
using System.Globalization;
using System.Text.RegularExpressions;

namespace GALSAZA.Device.DC9307.Parameter.DataTyps
{
    /// <summary>
    /// Field conversions shared by the comma separated device values (SCHA, FRDW, FRER, EPAR,
    /// KRVA, PRAW, the FEIN/FAUS coordinates and the LOGD/DADA/D* logger records). Device answers
    /// may carry blanks and a unit behind a number ("  1.000 N"), so a number is taken from the
    /// leading numeric part of the field. Numbers are written with the invariant culture.
    /// </summary>
    internal static class DC9307PersistableValues
    {
        private static readonly Regex NumberPattern = new Regex(@"^[+-]?(\d+\.?\d*|\.\d+)([eE][+-]?\d+)?");

        internal static string[] Split(string value, int minCount)
        {
            if (value == null) return null;
            string[] fields = value.Split(',');
            return fields.Length < minCount ? null : fields;
        }

        internal static bool TryParseFloat(string field, out float value)
        {
            value = 0f;
            if (field == null) return false;
            string text = field.Trim();
            if (float.TryParse(text, NumberStyles.Float, NumberFormatInfo.InvariantInfo, out value)) return true;
            var match = NumberPattern.Match(text);
            if (!match.Success) return false;
            return float.TryParse(match.Value, NumberStyles.Float, NumberFormatInfo.InvariantInfo, out value);
        }

        internal static bool TryParseInt(string field, out int value)
        {
            value = 0;
            if (field == null) return false;
            return int.TryParse(field.Trim(), NumberStyles.Integer, NumberFormatInfo.InvariantInfo, out value);
        }

        internal static bool TryParseUInt(string field, out uint value)
        {
            value = 0;
            if (field == null) return false;
            return uint.TryParse(field.Trim(), NumberStyles.Integer, NumberFormatInfo.InvariantInfo, out value);
        }

        /// <summary>
        /// The device sends 0/1, the parameter files hold False/True.
        /// </summary>
        internal static bool TryParseBool(string field, out bool value)
        {
            value = false;
            if (field == null) return false;
            string text = field.Trim();
            int number;
            if (int.TryParse(text, NumberStyles.Integer, NumberFormatInfo.InvariantInfo, out number))
            {
                value = number != 0;
                return true;
            }
            return bool.TryParse(text, out value);
        }

        internal static string Format(float value)
        {
            return value.ToString(NumberFormatInfo.InvariantInfo);
        }

        internal static string Format(bool value)
        {
            return value ? "1" : "0";
        }
    }
}
