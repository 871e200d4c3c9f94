using MeldaTra.Persistence.Contracts;

namespace GALSAZA.Device.DC9307.Parameter.DataTyps
{
    /// <summary>
    /// DSCH threshold record of a measurement logger data set, persisted as "result,x,y": the
    /// result (1 = OK) and the point where the curve passed the threshold.
    /// </summary>
    public class DC9307LOGDataDSCH : IBCPPersistable
    {
        #region Properties

        public int Result { get; set; }
        public float X { get; set; }
        public float Y { get; set; }

        #endregion

        #region Persistable

        public string Persistable
        {
            get
            {
                return $"{Result},{DC9307PersistableValues.Format(X)},{DC9307PersistableValues.Format(Y)}";
            }
            set
            {
                IsValid = false;
                string[] v = DC9307PersistableValues.Split(value, 3);
                if (v == null) return;

                int result;
                float x, y;
                if (!DC9307PersistableValues.TryParseInt(v[0], out result)) return;
                if (!DC9307PersistableValues.TryParseFloat(v[1], out x)) return;
                if (!DC9307PersistableValues.TryParseFloat(v[2], out y)) return;

                Result = result;
                X = x;
                Y = y;
                IsValid = true;
            }
        }

        public bool IsValid { get; protected set; }

        #endregion
    }
}
