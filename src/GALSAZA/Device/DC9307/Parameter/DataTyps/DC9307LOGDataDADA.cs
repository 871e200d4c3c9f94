/*
 * Maps the DADA summary of one logger data set between an eleven-field comma line and typed
 * properties. The timestamp travels as six separate numeric fields: the getter takes them apart
 * and the setter rebuilds them into a DateTime. The setter assigns nothing until every field and
 * the rebuilt date are valid.
 */
using System;
using MeldaTra.Persistence.Contracts;

namespace GALSAZA.Device.DC9307.Parameter.DataTyps
{
    /// <summary>
    /// DADA general data of a measurement logger data set, persisted as the eleven fields
    /// "program,result,last index,return index,change count,year,month,day,hour,minute,second",
    /// e.g. "0,0,0,0,0,1,1,1,0,0,0".
    /// </summary>
    public class DC9307LOGDataDADA : IBCPPersistable
    {
        #region Properties

        public int Program { get; set; }

        /// <summary>
        /// Total result of the data set, true = OK.
        /// </summary>
        public bool Result { get; set; }

        /// <summary>
        /// Zero-based index of the last curve point.
        /// </summary>
        public int IndexLast { get; set; }

        /// <summary>
        /// Index of the return point of the curve.
        /// </summary>
        public int IndexReturn { get; set; }

        /// <summary>
        /// Setting change counter (EIGE) at the time of the measurement.
        /// </summary>
        public uint ChangeCount { get; set; }

        public DateTime Time { get; set; }

        #endregion

        #region Persistable

        public string Persistable
        {
            get
            {
                // Date parts are written without padding and without milliseconds or kind, so
                // sub-second precision is lost on a round trip. A fresh instance holds the default
                // DateTime and writes its time part as 1,1,1,0,0,0.
                return string.Join(",", new[]
                {
                    Program.ToString(),
                    DC9307PersistableValues.Format(Result),
                    IndexLast.ToString(),
                    IndexReturn.ToString(),
                    ChangeCount.ToString(),
                    Time.Year.ToString(),
                    Time.Month.ToString(),
                    Time.Day.ToString(),
                    Time.Hour.ToString(),
                    Time.Minute.ToString(),
                    Time.Second.ToString()
                });
            }
            set
            {
                // Reset first, so every return below leaves the instance invalid.
                IsValid = false;
                string[] v = DC9307PersistableValues.Split(value, 11);
                if (v == null) return;

                int program, indexLast, indexReturn, year, month, day, hour, minute, second;
                bool result;
                uint changeCount;
                if (!DC9307PersistableValues.TryParseInt(v[0], out program)) return;
                if (!DC9307PersistableValues.TryParseBool(v[1], out result)) return;
                if (!DC9307PersistableValues.TryParseInt(v[2], out indexLast)) return;
                if (!DC9307PersistableValues.TryParseInt(v[3], out indexReturn)) return;
                // ChangeCount is parsed as unsigned, while the other ten numbers are parsed as
                // int.
                if (!DC9307PersistableValues.TryParseUInt(v[4], out changeCount)) return;
                if (!DC9307PersistableValues.TryParseInt(v[5], out year)) return;
                if (!DC9307PersistableValues.TryParseInt(v[6], out month)) return;
                if (!DC9307PersistableValues.TryParseInt(v[7], out day)) return;
                if (!DC9307PersistableValues.TryParseInt(v[8], out hour)) return;
                if (!DC9307PersistableValues.TryParseInt(v[9], out minute)) return;
                if (!DC9307PersistableValues.TryParseInt(v[10], out second)) return;

                DateTime time;
                // The parts above are only checked as integers, so range errors surface here.
                // Month 13, hour 24 or day 31 in April make the DateTime constructor throw
                // ArgumentOutOfRangeException. The catch ends the set with IsValid false instead
                // of letting the exception propagate.
                try
                {
                    time = new DateTime(year, month, day, hour, minute, second);
                }
                catch (ArgumentOutOfRangeException)
                {
                    return;
                }

                // Reached only after every parse and the date build succeeded, so all six
                // properties change together.
                Program = program;
                Result = result;
                IndexLast = indexLast;
                IndexReturn = indexReturn;
                ChangeCount = changeCount;
                Time = time;
                IsValid = true;
            }
        }

        public bool IsValid { get; protected set; }

        #endregion
    }
}
