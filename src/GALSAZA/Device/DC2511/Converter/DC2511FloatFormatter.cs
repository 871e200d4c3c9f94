/*
 * Turns a measured value into display text whose number of decimals shrinks as the magnitude
 * grows, so that about the same count of digits is shown. Each static method converts the object
 * to float, compares its absolute value against a ladder of thresholds and picks a fixed-point
 * format string. The variants differ only in how many digits they keep and whether trailing zeros
 * are printed. They share no state and can be called in any order.
 */
using System;

namespace GALSAZA.Device.DC2511.Converter
{
	/// <summary>
	/// Konvertierung der Messwerte für Ausgabe
	/// </summary>
	public class DC2511FloatFormatter
	{
        /// <summary>
        /// Keeps six digits: 3.5 gives "3.50000", -12.3456 gives "-12.3456", 123456 gives "123456".
        /// The decimal separator follows the current culture because no format provider is passed.
        /// </summary>
        public static string FormatValueFull(object val)
        {
            // Max +/- 9,99 999
            // Max + /- 99,9 999
            // Max +/- 999,999
            // Max +/- 9 999,99
            // Max +/- 99 999,9
            var floatValue = Convert.ToSingle(val);
            // Convert.ToSingle throws for objects it cannot convert and gives 0 for null. NaN
            // fails every comparison below, falls through to the last format and prints as the
            // culture's NaN text.
            var valAbs = floatValue;
            if (valAbs < 0) valAbs = valAbs * -1;

            // The absolute value is compared, so the sign does not change the bucket: -3.5 and 3.5
            // both get five decimals.
            if (valAbs <= 9.99999)
                return floatValue.ToString("0.00000");
            if (valAbs <= 99.9999)
                return floatValue.ToString("0.0000");
            if (valAbs <= 999.999)
                return floatValue.ToString("0.000");
            if (valAbs <= 9999.99)
                return floatValue.ToString("0.00");
            if (valAbs <= 99999.9)
                return floatValue.ToString("0.0");
            return floatValue.ToString("0");
        }

        /// <summary>
        /// Same thresholds as FormatValueFull, but "#" drops trailing zeros while one decimal
        /// always stays: 3.5 gives "3.5", 3 gives "3.0", 1234.5678 gives "1234.57".
        /// </summary>
        public static string FormatValue(object val)
        {
            // Max +/- 9,99 999
            // Max + /- 99,9 999
            // Max +/- 999,999
            // Max +/- 9 999,99
            // Max +/- 99 999,9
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

        /// <summary>
        /// Keeps one decimal less than FormatValueFull in each bucket, so 3.5 gives "3.5000";
        /// anything above 9999.99 is printed as a whole number.
        /// </summary>
        public static string FormatValueFull5Signs(object val)
        {
            // Max +/- 9.99 999
            // Max +/- 99.9 999
            // Max +/- 999.999
            // Max +/- 9 999.99
            // Max +/- 99 999.9
            var floatValue = Convert.ToSingle(val);
            var valAbs = floatValue;
            if (valAbs < 0) valAbs = valAbs * -1;

            if (valAbs <= 9.99999)
                return floatValue.ToString("0.0000");
            if (valAbs <= 99.9999)
                return floatValue.ToString("0.000");
            if (valAbs <= 999.999)
                return floatValue.ToString("0.00");
            if (valAbs <= 9999.99)
                return floatValue.ToString("0.0");
            return floatValue.ToString("0");
        }

        /// <summary>
        /// Keeps four digits: 3.5 gives "3.500", 12.3 gives "12.30", and values above 999.999
        /// become whole numbers, e.g. 1234.25 gives "1234".
        /// </summary>
        public static string FormatValueFull4Signs(object val)
        {
            // Max +/- 9.99 999
            // Max +/- 99.9 999
            // Max +/- 999.999
            // Max +/- 9 999.99
            // Max +/- 99 999.9
            var floatValue = Convert.ToSingle(val);
            var valAbs = floatValue;
            if (valAbs < 0) valAbs = valAbs * -1;

            if (valAbs <= 9.99999)
            {
                return floatValue.ToString("0.000");
            }
            if (valAbs <= 99.9999)
                return floatValue.ToString("0.00");
            if (valAbs <= 999.999)
                return floatValue.ToString("0.0");
            {
                return floatValue.ToString("0");
            }
        }

        /// <summary>
        /// Uses the same thresholds and format strings as FormatValueFull, so both give identical
        /// text for every input.
        /// </summary>
        public static string FormatValueFullEndatSsi(object val)
        {
            // Max +/- 9.99 999
            // Max +/- 99.9 999
            // Max +/- 999.999
            // Max +/- 9 999.99
            // Max +/- 99 999.9
            var floatValue = Convert.ToSingle(val);
            var valAbs = floatValue;
            if (valAbs < 0) valAbs = valAbs * -1;

            if (valAbs <= 9.99999)
            {
                return floatValue.ToString("0.00000");
            }
            if (valAbs <= 99.9999)
                return floatValue.ToString("0.0000");
            if (valAbs <= 999.999)
                return floatValue.ToString("0.000");
            if (valAbs <= 9999.99)
                return floatValue.ToString("0.00");
            if (valAbs <= 99999.9)
                return floatValue.ToString("0.0");

            {
                return floatValue.ToString("0");
            }
        }
	}
}
