using System;

namespace MeldaTra.Utilities.Collections
{
    /// <summary>
    /// Beschreibt eine Lizenz.
    /// </summary>
    public class BCULicenceState
    {
        /// <summary>
        /// Gibt an, dass die Lizenz eine Vollversion ist, welcher Unbeschränkt genutzt werden darf.
        /// </summary>
        public bool IsFull { get; set; }
        /// <summary>
        /// Gibt an, dass die Lizenz eine Demoversion ist, welcher Zeitlich beschränkt genutzt werden darf.
        /// </summary>
        public bool IsDemo { get; set; }
        /// <summary>
        /// Gibt an, das die Lizenz eine Zeitlich beschränkt nutzung erlaubt.
        /// </summary>
        /// <remarks>
        /// Nur in Verbindung mit <see cref="IsDemo"/> wird diese Einschränkung geprüft.
        /// </remarks>
        public bool IsDemoDateLimited { get; set; }
        /// <summary>
        /// Gibt das Datum an, bis zu dem die Zeitlich beschränkte Demoversion genutzt werden darf.
        /// </summary>
        public DateTime? DemoEndDate { get; set; }


        /// <summary>
        /// Prüft ob die Lizenz gültig ist oder nicht.
        /// </summary>
        /// <returns>true bei gültiger Lizenz.</returns>
        public bool LicenceOk()
        {
            // A full licence passes regardless of the other flags.
            if (IsFull) return IsFull;

            // A demo without the date limit does not pass; only a date-limited demo can.
            if (IsDemo && IsDemoDateLimited)
            {
                // A null DemoEndDate compares as false and fails; the end moment itself counts as
                // expired, measured in local time.
                return DemoEndDate > DateTime.Now;
            }
            return false;
        }

        public override string ToString()
        {
            if (IsFull) return "FULL Licence";

            // A null DemoEndDate prints as an empty end.
            if (IsDemo) return string.Format("DEMO Licence - End {0}", DemoEndDate);

            return "NO Licence";
        }


    }
}
