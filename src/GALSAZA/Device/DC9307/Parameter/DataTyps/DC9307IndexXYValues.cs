/*
 * Stores one curve point as an index with X and Y values and converts it to and from "index,x,y"
 * through Persistable, using the shared DC9307PersistableValues helpers for splitting and float
 * text.
 */
using MeldaTra.Persistence.Contracts;

namespace GALSAZA.Device.DC9307.Parameter.DataTyps
{
    /// <summary>
    /// Curve point of an entry, exit or crossing (FEIN, FAUS, TXEI, SDKO, HKEI ...), persisted as
    /// "index,x,y", e.g. "0,0,0".
    /// </summary>
    public class DC9307IndexXYValues : IBCPPersistable
    {
        #region Properties

        public int Index { get; set; }

        public float XValue { get; set; }

        public float YValue { get; set; }

        #endregion

        #region Persistable

        public string Persistable
        {
            get
            {
                // The floats go through the same Format helper whose TryParseFloat counterpart
                // reads them back in the setter.
                return $"{Index},{DC9307PersistableValues.Format(XValue)},{DC9307PersistableValues.Format(YValue)}";
            }
            set
            {
                // IsValid is cleared first, and all three fields are parsed into locals before
                // anything changes, so input such as "2,abc,0" keeps the old point and leaves
                // IsValid false.
                IsValid = false;
                string[] v = DC9307PersistableValues.Split(value, 3);
                if (v == null) return;

                int index;
                float x, y;
                if (!DC9307PersistableValues.TryParseInt(v[0], out index)) return;
                if (!DC9307PersistableValues.TryParseFloat(v[1], out x)) return;
                if (!DC9307PersistableValues.TryParseFloat(v[2], out y)) return;

                Index = index;
                XValue = x;
                YValue = y;
                IsValid = true;
            }
        }

        public bool IsValid { get; protected set; }

        #endregion
    }
}
