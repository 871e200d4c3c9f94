/*
 * Rounds display values to fewer decimals as the magnitude grows, by formatting with a fixed
 * pattern per band. The string variants return that text. FormatValueFlt and
 * FormatValueFltFull4Signs parse the text back and return the rounded float; these are the
 * variants the envelope decoder applies to each reading. Formatting and parsing both use the
 * current culture, so the decimal separator matches on both sides.
 */
using System;

namespace GALSAZA.Device.DC9310.Converter
{
	public class DC9310FloatFormatter
	{
        
        /// <summary>
        /// Wenn der zu formatierende Wert längen als angegebene sein sollte wird der Wert wie er kommt genutzt.
        /// Der Format hat 4 Intervalle. ( bis 9.9999 => 0.000; 9.9999 - 99.999 => 0.00; 99.999 - 999.99 => 0.0; ab 999.99 => 0)
        /// </summary>
	    public static string FormatValueMax3Or4(object val)
	    {
            string format;
	        // The default text of the value is kept so that it wins over the banded text when it
	        // is longer. Example: 1.23456 formats to "1.235", but the default "1.23456" is longer
	        // and is returned; 12.5 gives "12.50", which beats "12.5".
	        string toString = Convert.ToSingle(val).ToString();

	        var valFloat = Convert.ToSingle(val);
	        float abs_valFloat = valFloat;
            if (abs_valFloat < 0)
                abs_valFloat = abs_valFloat * -1;
	        if (abs_valFloat <= 9.9999)
	        {
                format = valFloat.ToString("0.000");
	        }
            else if (abs_valFloat <= 99.999)
	        {
                format = valFloat.ToString("0.00");
	        }
            else if (abs_valFloat <= 999.99)
			{
				format = valFloat.ToString("0.0");
			}
			else
			{
                format = valFloat.ToString("0");
            }

            if ((toString.Length) > (format.Length))
                format = toString;

            return format;
        }


       /// <summary>
	   /// Der Format hat 4 Intervalle. ( bis 9.9999 => 0.000; 9.9999 - 99.999 => 0.00; 99.999 - 999.99 => 0.0; ab 999.99 => 0)
       /// </summary>
		public static string FormatValue(object val)
		{
			var valFloat = Convert.ToSingle(val);
			float abs_valFloat = valFloat;
			if (abs_valFloat < 0)
				abs_valFloat = abs_valFloat * -1;
			if (abs_valFloat <= 9.9999)
			{
				return valFloat.ToString("0.000");
			}
			else if (abs_valFloat <= 99.999)
			{
				return valFloat.ToString("0.00");
			}
			else if (abs_valFloat <= 999.99)
			{
				return valFloat.ToString("0.0");
			}
			else
			{
				return valFloat.ToString("0");
			}
		}


        /// <summary>
        /// Dies ist die gleiche Korrektur wie im Gerät, aber nur für das Anzeigen/Tabelle
        /// </summary>
		public static float FormatValueFlt(object val)
		{
			// Example: 3.14159 falls in the first band, formats to "3.142" and parses back as
			// 3.142; 123.456 gives "123.5" and then 123.5.
			var valFloat = Convert.ToSingle(val);
			float abs_valFloat = valFloat;
			if (abs_valFloat < 0)
				abs_valFloat = abs_valFloat * -1;
		    var s = "";
            if (abs_valFloat <= 9.9999)
            {
                s = valFloat.ToString("0.000");
            }
            else if (abs_valFloat <= 99.999)
            {
                s = valFloat.ToString("0.00");
            }
            else if (abs_valFloat <= 999.99)
            {
                s = valFloat.ToString("0.0");
            }
            else
            {
                s = valFloat.ToString("0");
            }

        	float.TryParse(s, out valFloat);

			return valFloat;
		}

		public static float FormatValueFltFull4Signs(object val)
		{
			// Like FormatValueFlt, but with one more decimal in every band and an extra
			// one-decimal band up to 9999.99: 3.14159 becomes 3.1416, and 1234.56 becomes 1234.6.
			var valFloat = Convert.ToSingle(val);

			float abs_valFloat = valFloat;
			if (abs_valFloat < 0)
				abs_valFloat = abs_valFloat * -1;
			var s = "";
			if (abs_valFloat <= 9.9999)
			{
				s = valFloat.ToString("0.0000");
			}
			else if (abs_valFloat <= 99.999)
			{
				s = valFloat.ToString("0.000");
			}
			else if (abs_valFloat <= 999.99)
			{
				s = valFloat.ToString("0.00");
			}
            else if (abs_valFloat <= 9999.99)
            {
                s = valFloat.ToString("0.0");
            }
            else
			{
				s = valFloat.ToString("0");
			}

			float.TryParse(s, out valFloat);

			return valFloat;
		}

        /// <summary>
        /// Rundet den Wert wie im Gerät: Beträge bis 9.9999 werden um 0.0005, bis 99.999 um 0.005
        /// und bis 999.99 um 0.05 vom Nullpunkt weg verschoben. Größere Werte bleiben unverändert.
        /// </summary>
        public static float FormatRundenWieImGeraet(float val)
		{
			// Example: 1.2344 becomes 1.2349 and -50 becomes -50.005; 0 counts as non-negative and
			// becomes 0.0005; 1000 is returned as it is.
			var valFloat = Convert.ToSingle(val);

			float abs_valFloat = valFloat;
			if (abs_valFloat < 0)
				abs_valFloat = abs_valFloat * -1;
			if (abs_valFloat <= 9.9999)
			{
				return  val < 0 ? (float)(val - 0.0005) : (float)(val + 0.0005);
			}
			if (abs_valFloat <= 99.999)
			{
				return val < 0 ? (float)(val - 0.005) : (float)(val + 0.005);
			}
			if (abs_valFloat <= 999.99)
			{
				return val < 0 ? (float)(val - 0.05) : (float)(val + 0.05);
			}

			return val;                                                       
		}



		public static string FormatValueFull4Signs(object val)
		{
			var valFloat = Convert.ToSingle(val);
			float abs_valFloat = valFloat;
			if (abs_valFloat < 0)
				abs_valFloat = abs_valFloat * -1;
			// These band limits carry one more 9 than those in FormatValueFltFull4Signs, so
			// 9.99995 gets four decimals here but only three there.
			if (abs_valFloat <= 9.99999)
			{
				return valFloat.ToString("0.0000");
			}
			else if (abs_valFloat <= 99.9999)
			{
				return valFloat.ToString("0.000");
			}
			else if (abs_valFloat <= 999.999)
			{
				return valFloat.ToString("0.00");
			}
            else if (abs_valFloat <= 9999.99)
            {
                return valFloat.ToString("0.0");
            }
            else
            {
                return valFloat.ToString("0");
            }
        }
	}
}
