using MeldaTra.Persistence.Contracts;

namespace GALSAZA.Device.DC9310.Parameter.DataTyps
{
    /// <summary>
    /// XNOR channel setting X standard signal: state and voltage, persisted as "state,voltage",
    /// e.g. "0,5V" ("False,5V" in the parameter file default).
    /// </summary>
    public class DC9310Xnor : IBCPPersistable
    {
        #region Properties

        public bool State { get; set; }
        public string Voltage { get; set; }

        #endregion

        #region Persistable

        public string Persistable
        {
            get
            {
                return $"{DC9310PersistableValues.Format(State)},{Voltage}";
            }
            set
            {
                IsValid = false;
                if (value == null) return;

                string[] v = value.Split(',');
                if (v.Length < 2) return;

                bool state;
                if (!DC9310PersistableValues.TryParseBool(v[0], out state)) return;

                State = state;
                Voltage = v[1].Trim();
                IsValid = true;
            }
        }

        public bool IsValid { get; protected set; }

        #endregion
    }
}
