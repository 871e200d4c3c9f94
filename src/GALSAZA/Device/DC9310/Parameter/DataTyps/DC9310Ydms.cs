/*
 * Holds the Y strain gauge channel setting and converts it to and from one comma separated line:
 * state, voltage text, Kennwert, Endwert and Nutzbereich, in that order. The setter parses the
 * flag and the three numbers before assigning anything, so a failure keeps the old values and sets
 * IsValid false.
 */
using MeldaTra.Persistence.Contracts;

namespace GALSAZA.Device.DC9310.Parameter.DataTyps
{
    /// <summary>
    /// YDMS channel setting Y strain gauge: state, voltage, characteristic value, end value and
    /// used range, persisted as e.g. "0,5V, 2.500mV/V, 10.00N, 10.00N".
    /// </summary>
    public class DC9310Ydms : IBCPPersistable
    {
        #region Properties

        public bool State { get; set; }
        public string Voltage { get; set; }
        public float Kennwert { get; set; }
        public float Endwert { get; set; }
        public float Nutzbereich { get; set; }

        #endregion

        #region Persistable

        public string Persistable
        {
            get
            {
                return string.Join(",", new[]
                {
                    DC9310PersistableValues.Format(State),
                    Voltage,
                    DC9310PersistableValues.Format(Kennwert),
                    DC9310PersistableValues.Format(Endwert),
                    DC9310PersistableValues.Format(Nutzbereich)
                });
            }
            set
            {
                // IsValid is cleared first so null input, fewer than five parts or a failed parse
                // all report failure.
                IsValid = false;
                if (value == null) return;

                string[] v = value.Split(',');
                if (v.Length < 5) return;

                bool state;
                float kennwert, endwert, nutzbereich;
                if (!DC9310PersistableValues.TryParseBool(v[0], out state)) return;
                // Index 1 (Voltage) is stored as trimmed text without parsing; indexes 2 to 4 must
                // each pass TryParseFloat, and any extra parts are ignored.
                if (!DC9310PersistableValues.TryParseFloat(v[2], out kennwert)) return;
                if (!DC9310PersistableValues.TryParseFloat(v[3], out endwert)) return;
                if (!DC9310PersistableValues.TryParseFloat(v[4], out nutzbereich)) return;

                State = state;
                Voltage = v[1].Trim();
                Kennwert = kennwert;
                Endwert = endwert;
                Nutzbereich = nutzbereich;
                IsValid = true;
            }
        }

        public bool IsValid { get; protected set; }

        #endregion
    }
}
