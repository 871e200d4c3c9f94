/*
 * Converts a program's KRVA curve summary between one comma separated line and typed properties.
 * The setter splits the text and parses every numeric and boolean field into locals. Only after
 * all of them succeed does it copy them into the properties and set IsValid. Any failure returns
 * early with IsValid false and the previous property values untouched. The getter writes the same
 * order back and appends whatever lay beyond the known fields, so a read-then-write round trip
 * keeps the trailing fields.
 */
using System.Collections.Generic;
using System.Linq;
using MeldaTra.Persistence.Contracts;

namespace GALSAZA.Device.DC9307.Parameter.DataTyps
{
    /// <summary>
    /// KRVA general curve data of a program, at least 19 comma separated fields: piece counter,
    /// NOK counter, total/Y1/Y2 result, mode, last point index, return point index, year, month,
    /// day, hour, minute, second, unit X/Y1/Y2, overload. Further fields are kept as they came.
    /// The results are persisted as True/False, which is what the protocol file list reads.
    /// </summary>
    public class DC9307KRVA : IBCPPersistable
    {
        /// <summary>
        /// Number of fields this class maps, indices 0 to 17. It is passed to Split as the expected
        /// count and is also where Skip starts collecting the trailing fields, so both uses change
        /// together if it changes.
        /// </summary>
        private const int FieldCount = 18;
        /// <summary>
        /// Fields past index 17 from the last successful set, written back unchanged by the getter.
        /// It starts empty, so a fresh instance writes exactly 18 fields.
        /// </summary>
        private string[] _furtherFields = new string[0];

        #region Properties

        public uint KRVA_Count { get; set; }
        public uint KRVA_Nio { get; set; }
        public bool KRVA_Result { get; set; }
        public bool KRVA_ResultY1 { get; set; }
        public bool KRVA_ResultY2 { get; set; }
        public int KRVA_Mode { get; set; }
        public int KRVA_LastPointIndex { get; set; }
        public int KRVA_ReturnIndex { get; set; }
        public int KRVA_Year { get; set; }
        public int KRVA_Month { get; set; }
        public int KRVA_Day { get; set; }
        public int KRVA_Hour { get; set; }
        public int KRVA_Minute { get; set; }
        public int KRVA_Second { get; set; }
        public string KRVA_UnitX { get; set; }
        public string KRVA_UnitY1 { get; set; }
        public string KRVA_UnitY2 { get; set; }
        public bool KRVA_Overload { get; set; }

        #endregion

        #region Persistable

        public string Persistable
        {
            get
            {
                // Values go out in the same index order the setter reads them. A null unit becomes
                // an empty field, because string.Join treats null elements as empty.
                var fields = new List<string>
                {
                    KRVA_Count.ToString(),
                    KRVA_Nio.ToString(),
                    KRVA_Result.ToString(),
                    KRVA_ResultY1.ToString(),
                    KRVA_ResultY2.ToString(),
                    KRVA_Mode.ToString(),
                    KRVA_LastPointIndex.ToString(),
                    KRVA_ReturnIndex.ToString(),
                    KRVA_Year.ToString(),
                    KRVA_Month.ToString(),
                    KRVA_Day.ToString(),
                    KRVA_Hour.ToString(),
                    KRVA_Minute.ToString(),
                    KRVA_Second.ToString(),
                    KRVA_UnitX,
                    KRVA_UnitY1,
                    KRVA_UnitY2,
                    KRVA_Overload.ToString()
                };
                fields.AddRange(_furtherFields);
                return string.Join(",", fields);
            }
            set
            {
                // Cleared first, so every early return below leaves the object marked invalid even
                // if an earlier set had succeeded.
                IsValid = false;
                // A null result aborts. Otherwise the code indexes up to v[17], so it relies on
                // Split returning at least FieldCount entries whenever it returns non-null.
                string[] v = DC9307PersistableValues.Split(value, FieldCount);
                if (v == null) return;

                uint count, nio;
                bool result, resultY1, resultY2, overload;
                int mode, lastPointIndex, returnIndex, year, month, day, hour, minute, second;
                if (!DC9307PersistableValues.TryParseUInt(v[0], out count)) return;
                if (!DC9307PersistableValues.TryParseUInt(v[1], out nio)) return;
                if (!DC9307PersistableValues.TryParseBool(v[2], out result)) return;
                if (!DC9307PersistableValues.TryParseBool(v[3], out resultY1)) return;
                if (!DC9307PersistableValues.TryParseBool(v[4], out resultY2)) return;
                if (!DC9307PersistableValues.TryParseInt(v[5], out mode)) return;
                if (!DC9307PersistableValues.TryParseInt(v[6], out lastPointIndex)) return;
                if (!DC9307PersistableValues.TryParseInt(v[7], out returnIndex)) return;
                if (!DC9307PersistableValues.TryParseInt(v[8], out year)) return;
                if (!DC9307PersistableValues.TryParseInt(v[9], out month)) return;
                if (!DC9307PersistableValues.TryParseInt(v[10], out day)) return;
                if (!DC9307PersistableValues.TryParseInt(v[11], out hour)) return;
                if (!DC9307PersistableValues.TryParseInt(v[12], out minute)) return;
                if (!DC9307PersistableValues.TryParseInt(v[13], out second)) return;
                // Indices 14 to 16 are the unit texts and are not parsed, so they can never cause
                // a failure; index 17 is the last check.
                if (!DC9307PersistableValues.TryParseBool(v[17], out overload)) return;

                // Reached only when all fifteen parses succeeded, so either all properties are
                // updated or none are.
                KRVA_Count = count;
                KRVA_Nio = nio;
                KRVA_Result = result;
                KRVA_ResultY1 = resultY1;
                KRVA_ResultY2 = resultY2;
                KRVA_Mode = mode;
                KRVA_LastPointIndex = lastPointIndex;
                KRVA_ReturnIndex = returnIndex;
                KRVA_Year = year;
                KRVA_Month = month;
                KRVA_Day = day;
                KRVA_Hour = hour;
                KRVA_Minute = minute;
                KRVA_Second = second;
                // Units are trimmed on read, while the trailing fields taken below keep any
                // surrounding whitespace.
                KRVA_UnitX = v[14].Trim();
                KRVA_UnitY1 = v[15].Trim();
                KRVA_UnitY2 = v[16].Trim();
                KRVA_Overload = overload;
                // Example: a 20-field input stores its last two entries here, and the getter
                // appends them again after the overload field.
                _furtherFields = v.Skip(FieldCount).ToArray();
                IsValid = true;
            }
        }

        public bool IsValid { get; protected set; }

        #endregion
    }
}
