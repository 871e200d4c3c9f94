/*
 * Holds one free definable value result and converts it to and from comma-separated text through
 * Persistable, using the 9307 helpers to split, parse numbers and format. Reading and writing use
 * the same four-field layout, so a parsed object writes back the same fields.
 */
using MeldaTra.Persistence.Contracts;
using GALSAZA.Device.DC9307.Parameter.DataTyps;

namespace GALSAZA.Device.DC9311.Parameter.DataTyps
{
    /// <summary>
    /// FRER result of a free definable value of the 9311, persisted (and answered by FRER?) as
    /// "operand,caption,value,unit", e.g. "0,Aus,909090.0,0".
    /// </summary>
    public class DC9311FrerValues : IBCPPersistable
    {
        #region Properties

        /// <summary>
        /// Operand code of the value (0 = off).
        /// </summary>
        public int Caption { get; set; }

        public string CaptionString { get; set; }

        public float Value { get; set; }

        public string Unit { get; set; }

        #endregion

        #region Persistable

        public string Persistable
        {
            get
            {
                // A null or empty Unit still writes the trailing comma, giving for example
                // "5,Fmax,1.5,".
                return $"{Caption},{CaptionString},{DC9307PersistableValues.Format(Value)},{Unit}";
            }
            set
            {
                // Every field is parsed before anything is assigned. A failed parse therefore
                // leaves the previous values in place, with IsValid false.
                IsValid = false;
                string[] v = DC9307PersistableValues.Split(value, 3);
                if (v == null) return;

                int caption;
                float floatValue;
                if (!DC9307PersistableValues.TryParseInt(v[0], out caption)) return;
                if (!DC9307PersistableValues.TryParseFloat(v[2], out floatValue)) return;

                Caption = caption;
                CaptionString = v[1].Trim();
                Value = floatValue;
                // The unit is optional: "5,Fmax,1.5" parses with an empty Unit.
                Unit = v.Length > 3 ? v[3].Trim() : string.Empty;
                IsValid = true;
            }
        }

        public bool IsValid { get; protected set; }

        #endregion
    }
}
