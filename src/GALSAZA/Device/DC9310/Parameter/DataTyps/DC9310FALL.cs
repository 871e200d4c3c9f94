/*
 * Holds the three-window FALL? result set and converts it to and from one comma separated line of
 * 20 fields. The Persistable getter writes the fields in a fixed order, the two unit strings and
 * then six values per window, and the setter reads them back by position. The setter parses every
 * numeric field into locals before it touches any property, so a bad line changes nothing but
 * IsValid. IsValid is the only signal of whether the last assignment succeeded.
 */
using MeldaTra.Persistence.Contracts;

namespace GALSAZA.Device.DC9310.Parameter.DataTyps
{
    /// <summary>
    /// FALL? results of all windows, the 20 comma separated fields P1 to P20: unit X, unit Y,
    /// then result, statistic, entry X/Y and exit X/Y of windows 1, 2 and 3.
    /// </summary>
    public class DC9310FALL : IBCPPersistable
    {
        #region Properties

        public string FALL_UnitX { get; set; }
        public string FALL_UnitY { get; set; }
        public string FALL_01_Result { get; set; }
        public int FALL_01_Statistic { get; set; }
        public float FALL_01_FeinX { get; set; }
        public float FALL_01_FeinY { get; set; }
        public float FALL_01_FausX { get; set; }
        public float FALL_01_FausY { get; set; }
        public string FALL_02_Result { get; set; }
        public int FALL_02_Statistic { get; set; }
        public float FALL_02_FeinX { get; set; }
        public float FALL_02_FeinY { get; set; }
        public float FALL_02_FausX { get; set; }
        public float FALL_02_FausY { get; set; }
        public string FALL_03_Result { get; set; }
        public int FALL_03_Statistic { get; set; }
        public float FALL_03_FeinX { get; set; }
        public float FALL_03_FeinY { get; set; }
        public float FALL_03_FausX { get; set; }
        public float FALL_03_FausY { get; set; }

        #endregion

        #region Persistable

        /// <summary>
        /// Field order is the contract between getter and setter: indices 0 and 1 are the units,
        /// and window n occupies indices 2+6(n-1) to 7+6(n-1), so window 2 spans v[8] (result)
        /// through v[13] (exit Y).
        /// </summary>
        public string Persistable
        {
            get
            {
                // string.Join writes a null unit or result string as an empty field rather than
                // failing, so a freshly created instance still serialises to a full line.
                return string.Join(",", new[]
                {
                    FALL_UnitX,
                    FALL_UnitY,
                    FALL_01_Result,
                    FALL_01_Statistic.ToString(),
                    DC9310PersistableValues.Format(FALL_01_FeinX),
                    DC9310PersistableValues.Format(FALL_01_FeinY),
                    DC9310PersistableValues.Format(FALL_01_FausX),
                    DC9310PersistableValues.Format(FALL_01_FausY),
                    FALL_02_Result,
                    FALL_02_Statistic.ToString(),
                    DC9310PersistableValues.Format(FALL_02_FeinX),
                    DC9310PersistableValues.Format(FALL_02_FeinY),
                    DC9310PersistableValues.Format(FALL_02_FausX),
                    DC9310PersistableValues.Format(FALL_02_FausY),
                    FALL_03_Result,
                    FALL_03_Statistic.ToString(),
                    DC9310PersistableValues.Format(FALL_03_FeinX),
                    DC9310PersistableValues.Format(FALL_03_FeinY),
                    DC9310PersistableValues.Format(FALL_03_FausX),
                    DC9310PersistableValues.Format(FALL_03_FausY)
                });
            }
            set
            {
                // Cleared first so that every early return below leaves the object marked invalid,
                // even if an earlier assignment had succeeded.
                IsValid = false;
                if (value == null) return;

                string[] v = value.Split(',');
                // Fewer than 20 fields is rejected, but fields past index 19 are never read, so a
                // 21-field line is still accepted.
                if (v.Length < 20) return;

                int p3;
                float p4;
                float p5;
                float p6;
                float p7;
                int p9;
                float p10;
                float p11;
                float p12;
                float p13;
                int p15;
                float p16;
                float p17;
                float p18;
                float p19;
                // All numeric fields are parsed before any property is written; if, say, v[12]
                // fails, the properties keep their previous values instead of holding a mix of old
                // and new windows.
                if (!DC9310PersistableValues.TryParseInt(v[3], out p3)) return;
                if (!DC9310PersistableValues.TryParseFloat(v[4], out p4)) return;
                if (!DC9310PersistableValues.TryParseFloat(v[5], out p5)) return;
                if (!DC9310PersistableValues.TryParseFloat(v[6], out p6)) return;
                if (!DC9310PersistableValues.TryParseFloat(v[7], out p7)) return;
                if (!DC9310PersistableValues.TryParseInt(v[9], out p9)) return;
                if (!DC9310PersistableValues.TryParseFloat(v[10], out p10)) return;
                if (!DC9310PersistableValues.TryParseFloat(v[11], out p11)) return;
                if (!DC9310PersistableValues.TryParseFloat(v[12], out p12)) return;
                if (!DC9310PersistableValues.TryParseFloat(v[13], out p13)) return;
                if (!DC9310PersistableValues.TryParseInt(v[15], out p15)) return;
                if (!DC9310PersistableValues.TryParseFloat(v[16], out p16)) return;
                if (!DC9310PersistableValues.TryParseFloat(v[17], out p17)) return;
                if (!DC9310PersistableValues.TryParseFloat(v[18], out p18)) return;
                if (!DC9310PersistableValues.TryParseFloat(v[19], out p19)) return;

                // Text fields are only trimmed, never checked, so an empty unit or result string
                // is accepted.
                FALL_UnitX = v[0].Trim();
                FALL_UnitY = v[1].Trim();
                FALL_01_Result = v[2].Trim();
                FALL_01_Statistic = p3;
                FALL_01_FeinX = p4;
                FALL_01_FeinY = p5;
                FALL_01_FausX = p6;
                FALL_01_FausY = p7;
                FALL_02_Result = v[8].Trim();
                FALL_02_Statistic = p9;
                FALL_02_FeinX = p10;
                FALL_02_FeinY = p11;
                FALL_02_FausX = p12;
                FALL_02_FausY = p13;
                FALL_03_Result = v[14].Trim();
                FALL_03_Statistic = p15;
                FALL_03_FeinX = p16;
                FALL_03_FeinY = p17;
                FALL_03_FausX = p18;
                FALL_03_FausY = p19;
                // Reached only when at least 20 fields were present and all fifteen numeric fields
                // parsed.
                IsValid = true;
            }
        }

        /// <summary>
        /// Starts false on a new instance and changes only through the Persistable setter, so read
        /// it after each assignment.
        /// </summary>
        public bool IsValid { get; protected set; }

        #endregion
    }
}
