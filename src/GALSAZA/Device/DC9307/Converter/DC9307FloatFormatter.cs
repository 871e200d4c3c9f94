/*
 * Turns a numeric value into display text whose number of decimals shrinks as its magnitude grows,
 * so the total digit count stays roughly fixed. Each method converts the input with
 * Convert.ToSingle, picks a format string from the absolute value, and formats the signed value
 * with the current culture, so the decimal separator follows that culture. The methods share no
 * state and differ only in their thresholds and format strings.
 */
#region Using Directives

using System;

#endregion Using Directives

namespace GALSAZA.Device.DC9307.Converter
{
    public class DC9307FloatFormatter
    {
        #region Public Methods

        /// <summary>
        /// Always prints a fixed number of decimals: 12.3 fails the 9.99999 test, passes the
        /// 99.9999 one and becomes "12.3000", while -5.5 is placed by its absolute value and
        /// becomes "-5.50000". A null argument converts to 0 and gives "0.00000".
        /// </summary>
        public static string FormatValueFull(object val)
        {
            float floatVal = Convert.ToSingle(val);
            float floatAbsVal = floatVal;
            if (floatAbsVal < 0) floatAbsVal *= -1;

            if (floatAbsVal <= 9.99999)
                return floatVal.ToString("0.00000");

            if (floatAbsVal <= 99.9999)
                return floatVal.ToString("0.0000");

            if (floatAbsVal <= 999.999)
                return floatVal.ToString("0.000");

            if (floatAbsVal <= 9999.99)
                return floatVal.ToString("0.00");

            if (floatAbsVal <= 99999.9)
                return floatVal.ToString("0.0");

            // Values above 99999.9 reach this integer-only format, and so does NaN, because every
            // comparison with NaN is false.
            return floatVal.ToString("0");
        }

        /// <summary>
        /// Uses the same thresholds as FormatValueFull, but the "#" places drop trailing zeros
        /// while one decimal is always kept: 12.3 gives "12.3", 12 gives "12.0" and 1.234567 gives
        /// "1.23457".
        /// </summary>
        public static string FormatValue(object val)
        {
            float floatVal = Convert.ToSingle(val);
            float floatAbsVal = floatVal;
            if (floatAbsVal < 0) floatAbsVal *= -1;

            if (floatAbsVal <= 9.99999)
                return floatVal.ToString("0.0####");

            if (floatAbsVal <= 99.9999)
                return floatVal.ToString("0.0###");

            if (floatAbsVal <= 999.999)
                return floatVal.ToString("0.0##");

            if (floatAbsVal <= 9999.99)
                return floatVal.ToString("0.0#");

            if (floatAbsVal <= 99999.9)
                return floatVal.ToString("0.0");

            return floatVal.ToString("0");
        }

        /// <summary>
        /// Caps the output at five digits: 1.23456 gives "1.2346" and 123.456 gives "123.46".
        /// Anything above 9999.99 is rounded to a whole number, so 12345.6 gives "12346".
        /// </summary>
        public static string FormatValueFull5Signs(object val)
        {
            // 5 signs:  [xxxxx]

            float floatVal = Convert.ToSingle(val);
            float floatAbsVal = floatVal;
            if (floatAbsVal < 0) floatAbsVal *= -1;

            if (floatAbsVal <= 9.99999)
                return floatVal.ToString("0.0000");

            if (floatAbsVal <= 99.9999)
                return floatVal.ToString("0.000");

            if (floatAbsVal <= 999.999)
                return floatVal.ToString("0.00");

            if (floatAbsVal <= 9999.99)
                return floatVal.ToString("0.0");

            return floatVal.ToString("0");
        }

        /// <summary>
        /// Caps the output at four digits: 1.23456 gives "1.235" and 123.456 gives "123.5". Above
        /// 999.999 only whole numbers are printed, so 1234.56 gives "1235".
        /// </summary>
        public static string FormatValueFull4Signs(object val)
        {
            // 4 signs: [xxx.x]

            float floatVal = Convert.ToSingle(val);
            float floatAbsVal = floatVal;
            if (floatAbsVal < 0) floatAbsVal *= -1;

            if (floatAbsVal <= 9.99999)
                return floatVal.ToString("0.000");

            if (floatAbsVal <= 99.9999)
                return floatVal.ToString("0.00");

            if (floatAbsVal <= 999.999)
                return floatVal.ToString("0.0");

            return floatVal.ToString("0");
        }

        /// <summary>
        /// The thresholds and formats are identical to FormatValueFull, so both methods return the
        /// same text for any input.
        /// </summary>
        public static string FormatValueFullEndatSsi(object val)
        {
            float floatVal = Convert.ToSingle(val);
            float floatAbsVal = floatVal;
            if (floatAbsVal < 0) floatAbsVal *= -1;

            if (floatAbsVal <= 9.99999)
                return floatVal.ToString("0.00000");

            if (floatAbsVal <= 99.9999)
                return floatVal.ToString("0.0000");

            if (floatAbsVal <= 999.999)
                return floatVal.ToString("0.000");

            if (floatAbsVal <= 9999.99)
                return floatVal.ToString("0.00");

            if (floatAbsVal <= 99999.9)
                return floatVal.ToString("0.0");

            return floatVal.ToString("0");
        }

        #endregion Public Methods
    }
}
