/*
 * Extends the XY measurement with an integer index and reports a six-entry row with the index
 * placed right after the title.
 */
using System;

namespace GALSAZA.Device.DC2311.Meas.Parameter
{
    public class DC2311MeasValuesObjectXYIndex : DC2311MeasValuesObjectXY
    {
        public int Index
        {
            get;
            set;
        }

        public override object[] GetReportingData()
        {
            return new object[] { Titel, Index, ValueX, UnitX, ValueY, UnitY };
        }
    }
}
