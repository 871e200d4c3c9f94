/*
 * Holds a titled string value, an optional second string and an icon. It reports a three-entry row
 * of title, Value and ValueOpt, leaving the icon out.
 */
using System.Drawing;

namespace GALSAZA.Device.DC2311.Meas.Parameter
{
    public class DC2311MeasValuesObjectIconString : DC2311MeasValuesObject
    {
        /// <summary>
        /// Finalization disposes any assigned icon, so an Icon passed in must not be one that other
        /// code keeps using.
        /// </summary>
        ~DC2311MeasValuesObjectIconString()
        {
            if (this.Icon != null)
            {
                this.Icon.Dispose();
                this.Icon = null;
            }
        }

        public DC2311MeasValuesObjectIconString()
        {

        }
        public Icon Icon
        {
            get;
            set;
        }

        public string Value
        {
            get;
            set;
        }

        public string ValueOpt
        {
            get;
            set;
        }

        public override object[] GetReportingData()
        {
            return new object[] { Titel, Value, ValueOpt };
        }
    }
}
