/*
 * Holds a titled pair of float values with their units. It reports them as a five-entry row, X
 * before Y, with each value directly followed by its unit.
 */
namespace GALSAZA.Device.DC2311.Meas.Parameter
{
    public class DC2311MeasValuesObjectXY : DC2311MeasValuesObject
    {
        public float ValueX
        {
            get;
            set;
        }

        public float ValueY
        {
            get;
            set;
        }

        public string UnitX
        {
            get;
            set;
        }

        public string UnitY
        {
            get;
            set;
        }

        public override object[] GetReportingData()
        {
            return new object[] { Titel, ValueX, UnitX, ValueY, UnitY };
        }
    }
}
