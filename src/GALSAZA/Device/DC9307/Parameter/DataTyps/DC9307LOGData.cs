/*
 * Maps one error-log entry between a five-field comma line and typed properties. All fields are
 * parsed into locals before any is assigned, so a failed set leaves the old values in place with
 * IsValid false.
 */
using System;
using System.Globalization;
using MeldaTra.Persistence.Contracts;

namespace GALSAZA.Device.DC9307.Parameter.DataTyps
{
    /// <summary>
    /// One entry of the device error log (LOGD? n), persisted as
    /// "time,code,repetitions,access,program", the time as "dd.MM.yyyy HH:mm:ss".
    /// </summary>
    public class DC9307LOGData : IBCPPersistable
    {
        private const string TimeFormat = "dd.MM.yyyy HH:mm:ss";

        #region Properties

        public DateTime Time { get; set; }
        public int Code { get; set; }
        public int Repetitions { get; set; }
        public int Access { get; set; }
        public int Program { get; set; }

        #endregion

        #region Persistable

        public string Persistable
        {
            get
            {
                // The time is always written with the fixed invariant pattern, so text produced
                // here is read back by the first, exact parse in the setter.
                return $"{Time.ToString(TimeFormat, CultureInfo.InvariantCulture)},{Code},{Repetitions},{Access},{Program}";
            }
            set
            {
                IsValid = false;
                string[] v = DC9307PersistableValues.Split(value, 5);
                if (v == null) return;

                DateTime time;
                int code, repetitions, access, program;
                // Only the time text is trimmed here; the four numeric fields are passed to
                // TryParseInt as they came from Split.
                string timeText = v[0].Trim();
                // Tries the exact pattern first, then a general German-culture parse, then a
                // general invariant parse; the set aborts only if all three fail. The fallbacks
                // accept other layouts, but the getter still writes the fixed pattern.
                if (!DateTime.TryParseExact(timeText, TimeFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out time)
                    && !DateTime.TryParse(timeText, CultureInfo.GetCultureInfo("de-DE"), DateTimeStyles.None, out time)
                    && !DateTime.TryParse(timeText, CultureInfo.InvariantCulture, DateTimeStyles.None, out time)) return;
                if (!DC9307PersistableValues.TryParseInt(v[1], out code)) return;
                if (!DC9307PersistableValues.TryParseInt(v[2], out repetitions)) return;
                if (!DC9307PersistableValues.TryParseInt(v[3], out access)) return;
                if (!DC9307PersistableValues.TryParseInt(v[4], out program)) return;

                Time = time;
                Code = code;
                Repetitions = repetitions;
                Access = access;
                Program = program;
                IsValid = true;
            }
        }

        public bool IsValid { get; protected set; }

        #endregion
    }
}
