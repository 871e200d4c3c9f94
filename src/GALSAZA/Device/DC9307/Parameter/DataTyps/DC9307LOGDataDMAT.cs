/*
 * Maps one DMAT record between a two-field comma line and its Result and Value properties. Both
 * are parsed into locals before either is assigned.
 */
using MeldaTra.Persistence.Contracts;

namespace GALSAZA.Device.DC9307.Parameter.DataTyps
{
    /// <summary>
    /// DMAT mathematical evaluation record of a measurement logger data set, persisted as
    /// "result,value": the result (1 = OK) and the calculated value.
    /// </summary>
    public class DC9307LOGDataDMAT : IBCPPersistable
    {
        #region Properties

        public int Result { get; set; }
        public float Value { get; set; }

        #endregion

        #region Persistable

        public string Persistable
        {
            get
            {
                return $"{Result},{DC9307PersistableValues.Format(Value)}";
            }
            set
            {
                // Reset first, so a null split or a failed parse returns with IsValid false and
                // the previous Result and Value kept.
                IsValid = false;
                string[] v = DC9307PersistableValues.Split(value, 2);
                if (v == null) return;

                int result;
                // Named floatValue because value inside a setter is the incoming text.
                float floatValue;
                if (!DC9307PersistableValues.TryParseInt(v[0], out result)) return;
                if (!DC9307PersistableValues.TryParseFloat(v[1], out floatValue)) return;

                Result = result;
                Value = floatValue;
                IsValid = true;
            }
        }

        public bool IsValid { get; protected set; }

        #endregion
    }
}
