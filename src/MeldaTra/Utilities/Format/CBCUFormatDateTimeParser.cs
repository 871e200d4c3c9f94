using MeldaTra.Factory;
using System;
using System.Globalization;
using System.Security.Cryptography;

namespace MeldaTra.Utilities.Format
{
    public static class CBCUFormatDateTimeParser
    {
        /// <summary>
        /// Expects fixed positions "dd?MM?yyyy?HH?mm?ss", e.g. "05.03.2021 14:07:09" gives 5 March
        /// 2021 14:07:09; separator characters are not checked.
        /// </summary>
        public static DateTime Convert2311DataloggerDateTime(string sDateTime)
        {
            int hour = 0;
            int minute = 0;
            int second = 0;
            int year = 0;
            int month = 0;
            int day = 0;
            DateTime date = DateTime.MinValue;

            // A string shorter than 19 characters throws inside Substring, and the catch returns
            // the date built so far, DateTime.MinValue if nothing was added yet.
            try
            {
                // A field that fails to parse stays 0, so building the date throws and is
                // swallowed.
                int.TryParse(sDateTime.Substring(0, 2), out day);
                int.TryParse(sDateTime.Substring(3, 2), out month);
                int.TryParse(sDateTime.Substring(6, 4), out year);

                int.TryParse(sDateTime.Substring(11, 2), out hour);
                int.TryParse(sDateTime.Substring(14, 2), out minute);
                int.TryParse(sDateTime.Substring(17, 2), out second);

                // The date is built in one step, so a 29 February is not clipped.
                date = new DateTime(year, month, day);

                date = date.AddHours(hour);
                date = date.AddMinutes(minute);
                date = date.AddSeconds(second);
            }
            catch (Exception)
            {

            }

            return date;
        }

        /// <summary>
        /// This DateTimeParser Method tries to parse a given date in several CultureInfos and formats
        /// A mass serial datetime will be given back  
        /// </summary>
        /// <param name="date"></param>
        /// <returns></returns>
        public static DateTime ConvertDateTime(string date)
        {
            var myAppCtx = GlobalFactory.CurrentAppContext;
            // Formats from application settings are appended after the built-in list, so the
            // built-in formats are tried first.
            string[] format1 = myAppCtx.ApplicationSettings.DateTimeFormatters.Split('|');
            CultureInfo provider = new CultureInfo("de-DE");
            string[] format2 =
            {
                "dd.MM.yyyy HH:mm:ss" ,
                "dd.MM.yy HH:mm:ss" ,
                "dd.MM.yyyy HH:mm:ss tt" ,
                "dd.MM.yy HH:mm:ss tt" ,
                "dd.MM.yyyy H:m:s tt" ,
                "dd.MM.yy H:m:s tt" ,
                "d.M.y H:m:s" ,
                "dd.MM.yy H:m:s" ,
                "dd.MM.yyyy H:m:s" ,
                "d.M.y HH:mm:ss" ,
                "dd.MM.yy HH:mm:ss" ,
                "dd.MM.yyyy HH:mm:ss" ,
                "dd/MM/yyyy HH.mm.ss" ,
                "dd/MM/yyyy H.m.s" ,
                "dd/MM/yy HH.mm.ss" ,
                "dd/MM/yy H.m.s" ,
                "dd/MM/yyyy HH.mm.ss" ,
                "dd/MM/yyyy H.m.s" ,
                "d/M/y H.m.s" ,
                "d/M/y HH.mm.ss" ,
                "M/d/y H:m:s tt" ,
                "M/dd/yyyy HH:mm:ss tt" ,
                "M/d/y H:m:s tt" ,
                "MM/d/y H:m:s tt"
            };

            string[] formats = new string[format2.Length + (format1 != null && format1.Length > 0 ? format1.Length : 0)];
            int i = 0;
            for (int idx = 0; idx < format2.Length; idx++, i++)
            {
                formats[i] = format2[idx];
            }
            // format1 comes from Split and is never null, so this loop runs unguarded.
            for (int idx = 0; idx < format1.Length; idx++, i++)
            {
                formats[i] = format1[idx];
            }

            var dateString = date;
            DateTime datetime;
            bool isValid = DateTime.TryParseExact(dateString, formats, provider, DateTimeStyles.None, out datetime);
            if (isValid)
            {
            }
            else
            {
                // If no format matches in de-DE, every neutral culture is tried with the same
                // formats until one matches.
                CultureInfo[] cultures = CultureInfo.GetCultures(CultureTypes.NeutralCultures);
                foreach (CultureInfo culture in cultures)
                {
                    isValid = DateTime.TryParseExact(dateString, formats, culture, DateTimeStyles.None, out datetime);
                    if (isValid)
                    {
                        break;
                    }
                }
            }

            // If no exact format matched, the string is parsed again freely, first with the
            // invariant culture and then with the current culture, and that result replaces the
            // MinValue left by the failed parse.
            if (!isValid)
            {
                //global culture
                CultureInfo invCulture = System.Globalization.CultureInfo.InvariantCulture;
                if (DateTime.TryParse(dateString, invCulture, DateTimeStyles.None, out datetime))
                {
                }
                else
                {
                    //local culture
                    CultureInfo localCulture = System.Globalization.CultureInfo.CurrentCulture;
                    if (DateTime.TryParse(dateString, localCulture, DateTimeStyles.None, out datetime))
                    {
                    }
                    else
                    {
                    }
                }
            }
            return datetime;
        }
    }
}
