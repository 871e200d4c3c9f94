using MeldaTra.Persistence.Contracts;
using System.Globalization;

namespace GALSAZA.Device.DC2311.Parameter.DataTyps
{
    /// <summary>
    /// Set point of the d% display (SOWE): one resistance as raw value plus unit string, e.g.
    /// "10 OHM"; the ohm view is derived on every read.
    /// </summary>
    public class DC2311Sowe : IBCPPersistable
    {
        #region Properties

        /// <summary>
        /// Setting the ohm value also resets the unit to "OHM".
        /// </summary>
        public float SOWE_ValueOhm
        {
            get { return GetOhmValue(SOWE_Value, SOWE_Unit); }
            set
            {
                SOWE_Value = value;
                SOWE_Unit = "OHM";
            }
        }

        public float SOWE_Value { get; set; } = 10f;

        public string SOWE_Unit { get; set; } = "OHM";

        #endregion

        #region Methods

        /// <summary>
        /// Scales a value to ohms by its unit text as in DC2311Grko; an unlisted unit is ohms.
        /// </summary>
        private float GetOhmValue(float valWithUnit, string unit)
        {
            switch (unit)
            {
                case "µOHM":
                case "µOhm":
                    return valWithUnit / 1000000;
                case "mOHM":
                case "mOhm":
                    return valWithUnit / 1000;
                case "kOHM":
                case "kOhm":
                case "KOHM":
                case "KOhm":
                    return valWithUnit * 1000;
                case "MOHM":
                case "MOhm":
                    return valWithUnit * 1000000;
                default:
                    return valWithUnit;
            }
        }

        #endregion

        #region Persistable

        /// <summary>
        /// Written as ohm value with unit, e.g. "10 OHM"; read as "number" or "number unit".
        /// </summary>
        public string Persistable
        {
            get
            {
                return $"{SOWE_ValueOhm.ToString(NumberFormatInfo.InvariantInfo)} OHM";
            }
            set
            {
                IsValid = false;
                if (value == null)
                    return;
                string[] strArrWw = value.Trim().Split(' ');
                float sowe;
                if (float.TryParse(strArrWw[0].Trim().Replace(',', '.'), NumberStyles.Float, NumberFormatInfo.InvariantInfo, out sowe))
                {
                    SOWE_Value = sowe;
                    SOWE_Unit = strArrWw.Length > 1 ? strArrWw[strArrWw.Length - 1] : "OHM";
                    IsValid = true;
                }
            }
        }

        public bool IsValid { get; protected set; }

        #endregion
    }
}
