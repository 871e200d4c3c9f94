/*
 * Reads and writes the 9311 KRVA answer, a comma-separated list of 15 fields, into the properties
 * inherited from DC9307KRVA. The setter parses every field into locals and assigns them only after
 * all parses succeeded. The getter writes the same 15 fields in the same order. It then appends
 * any fields beyond them that the last parse kept, so unknown trailing fields survive a read-write
 * round trip.
 */
using System.Collections.Generic;
using System.Linq;
using GALSAZA.Device.DC9307.Parameter.DataTyps;
using MeldaTra.Persistence.Contracts;

namespace GALSAZA.Device.DC9311.Parameter.DataTyps
{
    /// <summary>
    /// KRVA curve evaluation result of the 9311: the 9307 values without the Y1/Y2 results and the
    /// Y2 unit, so (as DC9311MeasureSimple and SpsIoForm read it) result in field 2, year..second in
    /// 6..11, units X/Y in 12/13: piece counter, NOK counter, result, mode, last point index,
    /// return point index, year, month, day, hour, minute, second, unit X, unit Y, overload.
    /// </summary>
    public class DC9311KRVA : DC9307KRVA, IBCPPersistable
    {
        /// <summary>
        /// Least number of fields a value must have. Fields from this index on are kept without
        /// parsing.
        /// </summary>
        private const int FieldCount = 15;
        /// <summary>
        /// Trailing fields from the last successful parse. The array is empty until then, so a new
        /// object writes exactly 15 fields.
        /// </summary>
        private string[] _furtherFields = new string[0];

        /// <summary>
        /// 'new' hides the base property, so a reference typed as DC9307KRVA uses the 9307 layout.
        /// This type, and the IBCPPersistable interface that this class lists again, use the
        /// 15-field layout.
        /// </summary>
        public new string Persistable
        {
            get
            {
                var fields = new List<string>
                {
                    KRVA_Count.ToString(),
                    KRVA_Nio.ToString(),
                    KRVA_Result.ToString(),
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
                    KRVA_Overload.ToString()
                };
                fields.AddRange(_furtherFields);
                return string.Join(",", fields);
            }
            set
            {
                // IsValid is cleared first, so any failed parse below returns with IsValid false
                // and the old property values untouched.
                IsValid = false;
                string[] v = DC9307PersistableValues.Split(value, FieldCount);
                if (v == null) return;

                uint count, nio;
                bool result, overload;
                int mode, lastPointIndex, returnIndex, year, month, day, hour, minute, second;
                if (!DC9307PersistableValues.TryParseUInt(v[0], out count)) return;
                if (!DC9307PersistableValues.TryParseUInt(v[1], out nio)) return;
                if (!DC9307PersistableValues.TryParseBool(v[2], out result)) return;
                if (!DC9307PersistableValues.TryParseInt(v[3], out mode)) return;
                if (!DC9307PersistableValues.TryParseInt(v[4], out lastPointIndex)) return;
                if (!DC9307PersistableValues.TryParseInt(v[5], out returnIndex)) return;
                if (!DC9307PersistableValues.TryParseInt(v[6], out year)) return;
                if (!DC9307PersistableValues.TryParseInt(v[7], out month)) return;
                if (!DC9307PersistableValues.TryParseInt(v[8], out day)) return;
                if (!DC9307PersistableValues.TryParseInt(v[9], out hour)) return;
                if (!DC9307PersistableValues.TryParseInt(v[10], out minute)) return;
                if (!DC9307PersistableValues.TryParseInt(v[11], out second)) return;
                // The units at indexes 12 and 13 are free text and need no parsing. Overload is
                // the last fixed field, at index 14.
                if (!DC9307PersistableValues.TryParseBool(v[14], out overload)) return;

                KRVA_Count = count;
                KRVA_Nio = nio;
                // one Y channel: its result is the total
                KRVA_Result = KRVA_ResultY1 = result;
                KRVA_Mode = mode;
                KRVA_LastPointIndex = lastPointIndex;
                KRVA_ReturnIndex = returnIndex;
                KRVA_Year = year;
                KRVA_Month = month;
                KRVA_Day = day;
                KRVA_Hour = hour;
                KRVA_Minute = minute;
                KRVA_Second = second;
                KRVA_UnitX = v[12].Trim();
                KRVA_UnitY1 = v[13].Trim();
                KRVA_Overload = overload;
                // For example, 17 fields keep fields 15 and 16, and the getter appends them again
                // after overload.
                _furtherFields = v.Skip(FieldCount).ToArray();
                IsValid = true;
            }
        }
    }
}
