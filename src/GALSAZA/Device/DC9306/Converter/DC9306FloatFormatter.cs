/*
 * Converts any value Convert.ToSingle accepts to a float and renders it with exactly six decimal
 * places in the current culture; both methods return the same text, e.g. 1.5 becomes "1.500000".
 */
using System;
using PostSharp.Patterns.Diagnostics;

namespace GALSAZA.Device.DC9306.Converter
{
    [Log(AttributeExclude = true)]
    public class DC9306FloatFormatter
        {
        public static String FormatValueFull(Object val)
        {
            String result;

            // A null argument converts to 0, so it yields "0.000000".
            var fVal = Convert.ToSingle(val);

            var lFVal = fVal;
            if (lFVal < 0)
                lFVal *= -1;                      

                result = fVal.ToString("0.000000");

            return result;
        }

        public static String FormatValue(Object val)
        {
            String result;

            var fVal = Convert.ToSingle(val);

            var lFVal = fVal;
            if (lFVal < 0)
                lFVal *= -1;
                          

                result = fVal.ToString("0.000000");



            return result;
        }
    }
}
