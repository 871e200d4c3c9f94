using System;
using MeldaTra.Persistence.Contracts;

namespace GALSAZA.Device.DC9310.Parameter.DataTyps
{
    /// <summary>
    /// SCHA/SCHB switch point, persisted as "channel,value,reference", e.g. "Y, 1.000 N  ,ABS".
    /// </summary>
    public class DC9310SwitchPoints : IBCPPersistable
    {
        #region Properties

        /// <summary>
        /// Channel "X" or "Y".
        /// </summary>
        public string Chanel { get; set; }

        /// <summary>
        /// Index of the channel: 0 = X, 1 = Y, -1 = unknown.
        /// </summary>
        public int ChanelNo
        {
            get
            {
                if (Chanel == "X") return 0;
                if (Chanel == "Y") return 1;
                return -1;
            }
        }

        public float SwitchValue { get; set; }

        /// <summary>
        /// Reference "ABS" or "TRIG".
        /// </summary>
        public string Reference { get; set; }

        #endregion

        #region Persistable

        public string Persistable
        {
            get
            {
                return $"{Chanel},{DC9310PersistableValues.Format(SwitchValue)},{Reference}";
            }
            set
            {
                IsValid = false;
                if (value == null) return;

                string[] strArr = value.Split(',');
                if (strArr.Length < 3) return;

                float switchValue;
                if (!DC9310PersistableValues.TryParseFloat(strArr[1], out switchValue)) return;

                Chanel = strArr[0].Trim();
                SwitchValue = switchValue;
                Reference = strArr[2].Trim();
                IsValid = true;
            }
        }

        public bool IsValid { get; protected set; }

        #endregion
    }
}
