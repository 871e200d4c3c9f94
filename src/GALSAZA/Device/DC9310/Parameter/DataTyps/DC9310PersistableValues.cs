using System.Globalization;
using System.Text.RegularExpressions;

namespace GALSAZA.Device.DC9310.Parameter.DataTyps
{
    /// <summary>
    /// Field conversions shared by the comma separated device values (KRVA, MALL, FALL, SCHA,
    /// XNOR, YDMS). Device answers may carry blanks and a unit behind a number ("  1.000 N"),
    /// so a number is taken from the leading numeric part of the field.
    /// </summary>
    internal static class DC9310PersistableValues
    {
        private static readonly Regex NumberPattern = new Regex(@"^[+-]?(\d+\.?\d*|\.\d+)([eE][+-]?\d+)?");

        internal static bool TryParseFloat(string field, out float value)
        {
            value = 0f;
            if (field == null) return false;
            var match = NumberPattern.Match(field.Trim());
            if (!match.Success) return false;
            return float.TryParse(match.Value, NumberStyles.Float, NumberFormatInfo.InvariantInfo, out value);
        }

        internal static bool TryParseInt(string field, out int value)
        {
            value = 0;
            if (field == null) return false;
            return int.TryParse(field.Trim(), NumberStyles.Integer, NumberFormatInfo.InvariantInfo, out value);
        }

        /// <summary>
        /// The device sends 0/1, the default texts of the parameter files use False/True.
        /// </summary>
        internal static bool TryParseBool(string field, out bool value)
        {
            value = false;
            if (field == null) return false;
            var text = field.Trim();
            if (text == "1" || text == "0")
            {
                value = text == "1";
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
