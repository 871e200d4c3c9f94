/*
 * Maps one switch point between a four-field comma line and typed properties: the value as float,
 * and channel, level and reference as int.
 */
using MeldaTra.Persistence.Contracts;

namespace GALSAZA.Device.DC9307.Parameter.DataTyps
{
    /// <summary>
    /// SCHA switch point, persisted as "value,channel,level,reference" (the layout that
    /// D9307ParameterProgram.GetScha writes), e.g. "2.5,1,3,0".
    /// </summary>
    public class DC9307SwichtPoints : IBCPPersistable
    {
        #region Properties

        public float SwitchValue { get; set; }

        public int Chanel { get; set; }

        /// <summary>
        /// Pegel (level) of the switch point.
        /// </summary>
        public int Gage { get; set; }

        public int Reference { get; set; }

        #endregion

        #region Persistable

        public string Persistable
        {
            get
            {
                // The field order here must match the index order the setter reads: value at 0,
                // Chanel at 1, Gage at 2, Reference at 3. For the example in the summary, 2.5 goes
                // to SwitchValue, 1 to Chanel, 3 to Gage and 0 to Reference.
                return $"{DC9307PersistableValues.Format(SwitchValue)},{Chanel},{Gage},{Reference}";
            }
            set
            {
                // Cleared first, so any early return leaves the instance invalid with its old
                // values.
                IsValid = false;
                string[] v = DC9307PersistableValues.Split(value, 4);
                if (v == null) return;

                float switchValue;
                int chanel, gage, reference;
                if (!DC9307PersistableValues.TryParseFloat(v[0], out switchValue)) return;
                if (!DC9307PersistableValues.TryParseInt(v[1], out chanel)) return;
                if (!DC9307PersistableValues.TryParseInt(v[2], out gage)) return;
                if (!DC9307PersistableValues.TryParseInt(v[3], out reference)) return;

                SwitchValue = switchValue;
                Chanel = chanel;
                Gage = gage;
                Reference = reference;
                IsValid = true;
            }
        }

        public bool IsValid { get; protected set; }

        #endregion
    }
}
