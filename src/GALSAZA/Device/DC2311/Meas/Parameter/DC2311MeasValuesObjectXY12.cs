/*
 * Holds a titled X value and two Y values, each with its own unit string.
 */
namespace GALSAZA.Device.DC2311.Meas.Parameter
{
    public class DC2311MeasValuesObjectXY12 : DC2311MeasValuesObject
    {
        public float ValueX
        {
            get;
            set;
        }

        public float ValueY1
        {
            get;
            set;
        }

        public float ValueY2
        {
            get;
            set;
        }

        public string UnitX
        {
            get;
            set;
        }

        public string UnitY1
        {
            get;
            set;
        }

        public string UnitY2
        {
            get;
            set;
        }

        /// <summary>
        /// Yields a seven-entry row: title, then X, Y1 and Y2, each immediately followed by its
        /// unit; for example, title, 5, unit X, 1.2, unit Y1, 3.4, unit Y2.
        /// </summary>
        public override object[] GetReportingData()
        {
            return new object[] { Titel, ValueX, UnitX, ValueY1, UnitY1, ValueY2, UnitY2 };
        }
    }
}
