/*
 * Holds one error log entry as five typed fields and converts it to and from one comma separated
 * line. The getter joins the fields in fixed order. The setter splits the line and parses the four
 * numbers through DC9310PersistableValues before assigning anything, so a bad line leaves the
 * previous values untouched.
 */
using MeldaTra.Persistence.Contracts;

namespace GALSAZA.Device.DC9310.Parameter.DataTyps
{
    /// <summary>
    /// One entry of the device error log (LOGD? n), persisted as
    /// "time,code,repetitions,access,program".
    /// </summary>
    public class DC9310LOGData : IBCPPersistable
    {
        #region Properties

        public string Time { get; set; }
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
                return $"{Time},{Code},{Repetitions},{Access},{Program}";
            }
            set
            {
                // IsValid is cleared first so every early return below (null, fewer than five
                // parts, an unparsable number) reports failure.
                IsValid = false;
                if (value == null) return;

                string[] v = value.Split(',');
                if (v.Length < 5) return;

                int code, repetitions, access, program;
                if (!DC9310PersistableValues.TryParseInt(v[1], out code)) return;
                if (!DC9310PersistableValues.TryParseInt(v[2], out repetitions)) return;
                if (!DC9310PersistableValues.TryParseInt(v[3], out access)) return;
                if (!DC9310PersistableValues.TryParseInt(v[4], out program)) return;

                // Time is kept as trimmed text without parsing, and parts beyond the fifth are
                // ignored.
                Time = v[0].Trim();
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
