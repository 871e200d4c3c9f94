using MeldaTra.Persistence.Contracts;
using System;
using System.Globalization;

namespace GALSAZA.Device.DC2311.Parameter.DataTyps
{
    /// <summary>
    /// Selected temperature coefficient (KOEF), as the device writes it in %/K, e.g. "0.3930".
    /// Only the ten values of DC2311ParameterUIPrintDataListFactory.GetKOEFValue (in 1e-4 %/K) are
    /// selectable, so the object holds the index 0 to 9 of that list.
    /// </summary>
    public class DC2311Koef : IBCPPersistable
    {
        #region Properties

        /// <summary>
        /// Index 0 to 9 into the coefficient list.
        /// </summary>
        public int KOEF_Index { get; set; }

        /// <summary>
        /// The stored selection; the same number as KOEF_Index.
        /// </summary>
        public int KOEF_Value
        {
            get { return KOEF_Index; }
            set { KOEF_Index = value; }
        }

        #endregion

        #region Persistable

        /// <summary>
        /// "0.3930" for index 4 (3930); a value that is not in the list leaves the object invalid.
        /// Comma and point are both read as the decimal separator.
        /// </summary>
        public string Persistable
        {
            get
            {
                return (DC2311ParameterUIPrintDataListFactory.GetKOEFValue(KOEF_Index) / 10000f).ToString("0.0000", NumberFormatInfo.InvariantInfo);
            }
            set
            {
                IsValid = false;
                if (value == null)
                    return;
                float koef;
                if (!float.TryParse(value.Trim().Split(' ')[0].Replace(',', '.'), NumberStyles.Float, NumberFormatInfo.InvariantInfo, out koef))
                    return;
                int koefValue = (int)Math.Round(koef * 10000f);
                for (int i = 0; i <= 9; i++)
                {
                    if (DC2311ParameterUIPrintDataListFactory.GetKOEFValue(i) == koefValue)
                    {
                        KOEF_Index = i;
                        IsValid = true;
                        return;
                    }
                }
            }
        }

        public bool IsValid { get; protected set; }

        #endregion
    }
}
