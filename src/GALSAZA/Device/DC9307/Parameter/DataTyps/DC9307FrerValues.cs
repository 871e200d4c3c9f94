using MeldaTra.Persistence.Contracts;

namespace GALSAZA.Device.DC9307.Parameter.DataTyps
{
    /// <summary>
    /// FRER result of a free definable value, persisted as "caption,value,unit", e.g. "0,NaN,".
    /// Caption is the operand number of the field; 0 and 1 mark an unused field.
    /// </summary>
    public class DC9307FrerValues : IBCPPersistable
    {
        #region Properties

        public int Caption { get; set; }

        public float Value { get; set; }

        public string Unit { get; set; }

        #endregion

        #region Persistable

        public string Persistable
        {
            get
            {
                return $"{Caption},{DC9307PersistableValues.Format(Value)},{Unit}";
            }
            set
            {
                IsValid = false;
                string[] v = DC9307PersistableValues.Split(value, 2);
                if (v == null) return;

                int caption;
                float floatValue;
                if (!DC9307PersistableValues.TryParseInt(v[0], out caption)) return;
                if (!DC9307PersistableValues.TryParseFloat(v[1], out floatValue)) return;

                Caption = caption;
                Value = floatValue;
                Unit = v.Length > 2 ? v[2].Trim() : string.Empty;
                IsValid = true;
            }
        }

        public bool IsValid { get; protected set; }

        #endregion
    }
}
