namespace GALSAZA.Device.DC2311.Meas.Parameter
{
    /// <seealso cref="GALSAZA.Device.DC2311.Meas.Parameter.DC2311MeasValuesObject" />
    public class DC2311MeasValuesObjectFloat : DC2311MeasValuesObject
    {
        /// <summary>
        /// Gets or sets the value.
        /// </summary>
        /// <value>
        /// The value.
        /// </value>
        public float Value
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the unit.
        /// </summary>
        /// <value>
        /// The unit.
        /// </value>
        public string Unit
        {
            get;
            set;
        }

        /// <summary>
        /// Gets the reporting data.
        /// </summary>
        public override object[] GetReportingData()
        {
            // Row is title, value, unit; a NaN value is passed through unchanged, so formatting of
            // NaN is left to the report.
            return new object[] { Titel, Value, Unit };
        }
    }
}
