/*
 * Holds a titled integer measurement and reports it as a two-entry row: title, then value.
 */
namespace GALSAZA.Device.DC2311.Meas.Parameter
{
    public class DC2311MeasValuesObjectInt : DC2311MeasValuesObject
    {
        public int Value
        {
            get;
            set;
        }

        public override object[] GetReportingData()
        {
            return new object[] { Titel, Value };
        }
    }
}
