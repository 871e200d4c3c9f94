/*
 * Holds one float and converts it to and from invariant-culture text, accepting only finite
 * numbers.
 */
using MeldaTra.Persistence.Contracts;
using System.Globalization;

namespace GALSAZA.Device.DC2311.Parameter.Program
{
    public class CheckFloat : IBCPPersistable
    {
        public float Value { get; set; }

        #region Persistable

        public string Persistable
        {
            get
            {
                return $"{Value.ToString(NumberFormatInfo.InvariantInfo)}";
            }
            set
            {
                IsValid = false;
                // Unparseable text becomes NaN here and is then rejected as invalid below.
                float temp = float.TryParse(value, NumberStyles.Float, NumberFormatInfo.InvariantInfo, out float val) ? val : float.NaN;
                // The text "Infinity" or "NaN" parses successfully but is rejected here. Unlike
                // the other persistables, a rejected input overwrites Value with NaN instead of
                // keeping the previous value.
                IsValid = !(float.IsInfinity(temp) || float.IsNaN(temp) || float.IsNegativeInfinity(temp) || float.IsPositiveInfinity(temp));
                if (IsValid)
                    Value = temp;
                else
                    Value = float.NaN;
            }
        }

        public bool IsValid { get; protected set; }
        #endregion

    }
}
