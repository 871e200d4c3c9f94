/*
 * Holds one set of KRVA curve values and converts it to and from a comma separated line of 8
 * fields: two unit strings, four floats and two integer counts. The getter writes them in that
 * fixed order and the setter reads them back by position, committing only when every numeric field
 * parses.
 */
using MeldaTra.Persistence.Contracts;

namespace GALSAZA.Device.DC9310.Parameter.DataTyps
{
    /// <summary>
    /// KRVA general curve data: unit X, unit Y, Mx, My, Kx, Ky, value count, max count reached,
    /// persisted as "X,Y,0,0,0,0,0,0".
    /// </summary>
    public class DC9310KRVA : IBCPPersistable
    {
        #region Properties

        public string KRVA_UnitX { get; set; }
        public string KRVA_UnitY { get; set; }
        public float KRVA_Mx { get; set; }
        public float KRVA_My { get; set; }
        public float KRVA_Kx { get; set; }
        public float KRVA_Ky { get; set; }
        public int KRVA_Count { get; set; }
        public int KRVA_Overcount { get; set; }

        #endregion

        #region Persistable

        public string Persistable
        {
            get
            {
                return string.Join(",", new[]
                {
                    KRVA_UnitX,
                    KRVA_UnitY,
                    DC9310PersistableValues.Format(KRVA_Mx),
                    DC9310PersistableValues.Format(KRVA_My),
                    DC9310PersistableValues.Format(KRVA_Kx),
                    DC9310PersistableValues.Format(KRVA_Ky),
                    KRVA_Count.ToString(),
                    KRVA_Overcount.ToString()
                });
            }
            set
            {
                IsValid = false;
                if (value == null) return;

                string[] v = value.Split(',');
                // A line with fewer than 8 fields leaves IsValid false and all properties
                // unchanged; for example "mm,N,1" has 3 fields and returns here. Extra fields past
                // index 7 are ignored.
                if (v.Length < 8) return;

                float mx, my, kx, ky;
                int count, overcount;
                // Parsing into locals first means a failure at v[7] still leaves all earlier
                // properties untouched.
                if (!DC9310PersistableValues.TryParseFloat(v[2], out mx)) return;
                if (!DC9310PersistableValues.TryParseFloat(v[3], out my)) return;
                if (!DC9310PersistableValues.TryParseFloat(v[4], out kx)) return;
                if (!DC9310PersistableValues.TryParseFloat(v[5], out ky)) return;
                if (!DC9310PersistableValues.TryParseInt(v[6], out count)) return;
                if (!DC9310PersistableValues.TryParseInt(v[7], out overcount)) return;

                KRVA_UnitX = v[0].Trim();
                KRVA_UnitY = v[1].Trim();
                KRVA_Mx = mx;
                KRVA_My = my;
                KRVA_Kx = kx;
                KRVA_Ky = ky;
                KRVA_Count = count;
                KRVA_Overcount = overcount;
                IsValid = true;
            }
        }

        /// <summary>
        /// False until a line passes all checks; a later failed assignment resets it to false
        /// without clearing the old values.
        /// </summary>
        public bool IsValid { get; protected set; }

        #endregion
    }
}
