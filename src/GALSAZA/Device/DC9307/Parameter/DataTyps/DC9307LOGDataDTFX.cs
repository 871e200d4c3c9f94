/*
 * Converts the DTFX record of a logger data set to and from its five-field comma line, with Result
 * as int and the two points as floats passed through Format on output.
 */
using MeldaTra.Persistence.Contracts;

namespace GALSAZA.Device.DC9307.Parameter.DataTyps
{
    /// <summary>
    /// DTFX record of a measurement logger data set (X trapezoid window), persisted as
    /// "result,x1,y1,x2,y2": the result (1 = OK) and the entry (x1/y1) and exit (x2/y2) point.
    /// </summary>
    public class DC9307LOGDataDTFX : IBCPPersistable
    {
        #region Properties

        public int Result { get; set; }
        public float X1 { get; set; }
        public float Y1 { get; set; }
        public float X2 { get; set; }
        public float Y2 { get; set; }

        #endregion

        #region Persistable

        public string Persistable
        {
            get
            {
                return string.Join(",", new[]
                {
                    Result.ToString(),
                    DC9307PersistableValues.Format(X1),
                    DC9307PersistableValues.Format(Y1),
                    DC9307PersistableValues.Format(X2),
                    DC9307PersistableValues.Format(Y2)
                });
            }
            set
            {
                // Starts invalid, so each early return below reports failure through IsValid
                // rather than by an exception.
                IsValid = false;
                string[] v = DC9307PersistableValues.Split(value, 5);
                if (v == null) return;

                int result;
                float x1, y1, x2, y2;
                // Parsing follows the getter's field order, index 0 to 4. The properties change
                // only once the last float has parsed, and then all at once.
                if (!DC9307PersistableValues.TryParseInt(v[0], out result)) return;
                if (!DC9307PersistableValues.TryParseFloat(v[1], out x1)) return;
                if (!DC9307PersistableValues.TryParseFloat(v[2], out y1)) return;
                if (!DC9307PersistableValues.TryParseFloat(v[3], out x2)) return;
                if (!DC9307PersistableValues.TryParseFloat(v[4], out y2)) return;

                Result = result;
                X1 = x1;
                Y1 = y1;
                X2 = x2;
                Y2 = y2;
                IsValid = true;
            }
        }

        public bool IsValid { get; protected set; }

        #endregion
    }
}
