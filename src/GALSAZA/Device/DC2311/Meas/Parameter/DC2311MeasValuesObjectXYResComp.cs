/*
 * Extends the resistance measurement with a comparator result string, which is added just before
 * the status text. The row length depends on two checks. A NaN temperature drops the temperature
 * value and unit, and a negative Y is replaced by the InvalidResistanceValue resource string while
 * its unit stays.
 */
namespace GALSAZA.Device.DC2311.Meas.Parameter
{
    public class DC2311MeasValuesObjectXYResComp : DC2311MeasValuesObjectXYRes
    {
        /// <summary>
        /// Gets or sets the comparator result.
        /// </summary>
        /// <value>
        /// The comparator result.
        /// </value>
        public string ComparatorResult
        {
            get;
            set;
        }

        /// <summary>
        /// Gets the reporting data.
        /// </summary>
        public override object[] GetReportingData()
        {
            // With ValueTemp NaN and ValueY 12, the row is title, X, unit X, 12, unit Y,
            // comparator result and status: seven entries instead of nine.
            if (!float.IsNaN(this.ValueTemp))
            {
                if (this.ValueY < 0)
                {
                    // A status above zero becomes the code with its text in parentheses, while
                    // zero or less gives an empty string.
                    return new object[] { Titel, ValueX, UnitX, GALSAZA.Device.DC2311.Properties.Resources.InvalidResistanceValue, UnitY, ValueTemp, UnitTemp, ComparatorResult, Status > 0 ? string.Format("{0} ({1})", Status, DC2311MeasParameter.GetMeasStatusText(Status, "")) : "" };
                }
                else
                {
                    return new object[] { Titel, ValueX, UnitX, ValueY, UnitY, ValueTemp, UnitTemp, ComparatorResult, Status > 0 ? string.Format("{0} ({1})", Status, DC2311MeasParameter.GetMeasStatusText(Status, "")) : "" };
                }
            }
            else
            {
                // A NaN ValueY fails the negative check and is reported as a number.
                if (this.ValueY < 0)
                {
                    return new object[] { Titel, ValueX, UnitX, GALSAZA.Device.DC2311.Properties.Resources.InvalidResistanceValue, UnitY, ComparatorResult, Status > 0 ? string.Format("{0} ({1})", Status, DC2311MeasParameter.GetMeasStatusText(Status, "")) : "" };
                }
                else
                {
                    return new object[] { Titel, ValueX, UnitX, ValueY, UnitY, ComparatorResult, Status > 0 ? string.Format("{0} ({1})", Status, DC2311MeasParameter.GetMeasStatusText(Status, "")) : "" };
                }
            }
        }
    }
}
