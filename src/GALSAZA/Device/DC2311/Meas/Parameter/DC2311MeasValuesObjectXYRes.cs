namespace GALSAZA.Device.DC2311.Meas.Parameter
{
    /// <seealso cref="GALSAZA.Device.DC2311.Meas.Parameter.DC2311MeasValuesObject" />
    public class DC2311MeasValuesObjectXYRes : DC2311MeasValuesObject
    {
        /// <summary>
        /// Gets or sets the value x.
        /// </summary>
        /// <value>
        /// The value x.
        /// </value>
        public float ValueX
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the value y.
        /// </summary>
        /// <value>
        /// The value y.
        /// </value>
        public float ValueY
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the value delta t.
        /// </summary>
        /// <value>
        /// The value delta t.
        /// </value>
        public float ValueDeltaT
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the value ohm.
        /// </summary>
        /// <value>
        /// The value ohm.
        /// </value>
        public float ValueOhm
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the temperature value.
        /// </summary>
        /// <value>
        /// The temperature value.
        /// </value>
        public float ValueTemp
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the temperature unit.
        /// </summary>
        /// <value>
        /// The temperature unit.
        /// </value>
        public string UnitTemp
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the unit x.
        /// </summary>
        /// <value>
        /// The unit x.
        /// </value>
        public string UnitX
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the unit y.
        /// </summary>
        /// <value>
        /// The unit y.
        /// </value>
        public string UnitY
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the unit delta t.
        /// </summary>
        /// <value>
        /// The unit delta t.
        /// </value>
        public string UnitDeltaT
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the status.
        /// </summary>
        /// <value>
        /// The status.
        /// </value>
        public short Status
        {
            // Only values above zero add a status entry to the report; zero counts as no status.
            get;
            set;
        }

        /// <summary>
        /// Gets the reporting data.
        /// </summary>
        public override object[] GetReportingData()
        {
            // A NaN temperature means none was measured, so the temperature and its unit are left
            // out and the row shrinks from eight cells to six.
            if (!float.IsNaN(this.ValueTemp))
            {
                // A negative resistance is replaced by the invalid-resistance text, but the unit
                // cell stays so that the columns keep their positions.
                if (this.ValueY < 0)
                {
                    return new object[] { Titel, ValueX, UnitX, GALSAZA.Device.DC2311.Properties.Resources.InvalidResistanceValue, UnitY, ValueTemp, UnitTemp, Status > 0 ? string.Format("{0} ({1})", Status, DC2311MeasParameter.GetMeasStatusText(Status, "")) : "" };
                }
                else
                {
                    // The status cell is empty for zero or negative codes; a positive code is
                    // shown as number and text, for example 3 becomes "3 (text for 3)".
                    return new object[] { Titel, ValueX, UnitX, ValueY, UnitY, ValueTemp, UnitTemp, Status > 0 ? string.Format("{0} ({1})", Status, DC2311MeasParameter.GetMeasStatusText(Status, "")) : "" };
                }
            }
            else
            {
                if (this.ValueY < 0)
                {
                    return new object[] { Titel, ValueX, UnitX, GALSAZA.Device.DC2311.Properties.Resources.InvalidResistanceValue, UnitY, Status > 0 ? string.Format("{0} ({1})", Status, DC2311MeasParameter.GetMeasStatusText(Status, "")) : "" };
                }
                else
                {
                    return new object[] { Titel, ValueX, UnitX, ValueY, UnitY, Status > 0 ? string.Format("{0} ({1})", Status, DC2311MeasParameter.GetMeasStatusText(Status, "")) : "" };
                }
            }
        }
    }
}
