using System;

namespace GALSAZA.Device.DC2311.Converter
{
    /// <summary>
    /// Konvertierung der Messwerte für Ausgabe
    /// </summary>
    public class DC2311FloatFormatter
    {
        /// <summary>
        /// Six significant digits at most, chosen by magnitude; trailing zeros after the first
        /// decimal are dropped. Example: 12.5 gives "12.5", 3.14159 gives "3.14159".
        /// </summary>
        public static string FormatValue(object val)
        {
            var floatValue = Convert.ToSingle(val);
            var valAbs = floatValue;
            if (valAbs < 0) valAbs = valAbs * -1;

            if (valAbs <= 9.99999)
                return floatValue.ToString("0.0####");
            if (valAbs <= 99.9999)
                return floatValue.ToString("0.0###");
            if (valAbs <= 999.999)
                return floatValue.ToString("0.0##");
            if (valAbs <= 9999.99)
                return floatValue.ToString("0.0#");
            if (valAbs <= 99999.9)
                return floatValue.ToString("0.0");
            return floatValue.ToString("0");
        }
    }
}
