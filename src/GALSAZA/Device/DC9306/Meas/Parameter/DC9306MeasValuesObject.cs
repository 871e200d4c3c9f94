/*
 * Measurement value records that carry the shared Range, Groupe, Titel and Name texts, the
 * ExtSettings flag and chart marker points, with one subclass per value shape: text pair, icon
 * with text, integer, float with unit, X/Y pair, X with two Y values, and indexed X/Y. Each
 * subclass overrides GetReportingData so that a caller can get a flat row from any record without
 * knowing its concrete type. Titel is always the first cell, and after it come the values, each
 * followed by its unit where it has one.
 */
using MeldaTra.Graph.Marker;

namespace GALSAZA.Device.DC9306.Meas.Parameter
{
    public class DC9306MeasValuesObject
    {
        public string Range { get; set; }
        public string Groupe { get; set; }
        public string Titel { get; set; }
        public string Name { get; set; }

        /// <summary>
        /// Merker für externe Teilspeicherung - z.B. Events
        /// </summary>
        public bool ExtSettings { get; set; }

        public CBCGChartMarkerPoint[] GraphMarkers { get; set; }

        /// <summary>
        /// The base form returns a one-cell row holding only Titel, so a record created as the base
        /// type reports just its caption.
        /// </summary>
        public virtual object[] GetReportingData()
        {
            return new object[] { Titel };
        }
    }

    public class DC9306MeasValuesObjectString : DC9306MeasValuesObject
    {
        public string Value1 { get; set; }
        public string Value2 { get; set; }
        public override object[] GetReportingData()
        {
            // Value1 and Value2 are reported as stored, so null strings show up as null cells.
            return new object[] { Titel, Value1, Value2 };
        }
    }
    public class DC9306MeasValuesObjectIconString : DC9306MeasValuesObject
    {
        public System.Drawing.Icon Icon { get; set; }
        public string Value { get; set; }
        public string ValueOpt { get; set; }
        public override object[] GetReportingData()
        {
            return new object[] { Titel, Value, ValueOpt };
        }
    }

    public class DC9306MeasValuesObjectInt : DC9306MeasValuesObject
    {
        public int Value { get; set; }
        public override object[] GetReportingData()
        {
            return new object[] { Titel, Value };
        }
    }

    public class DC9306MeasValuesObjectFloat : DC9306MeasValuesObject
    {
        public float Value { get; set; }

        public string Unit { get; set; }

        public override object[] GetReportingData()
        {
            return new object[] { Titel, Value, Unit };
        }
    }

    public class DC9306MeasValuesObjectXY : DC9306MeasValuesObject
    {
        public float ValueX { get; set; }
        public float ValueY { get; set; }

        public string UnitX { get; set; }
        public string UnitY { get; set; }

        public override object[] GetReportingData()
        {
            return new object[] { Titel, ValueX, UnitX, ValueY, UnitY };
        }
    }

    public class DC9306MeasValuesObjectXY12 : DC9306MeasValuesObject
    {
        public float ValueX { get; set; }
        public float ValueY1 { get; set; }
        public float ValueY2 { get; set; }

        public string UnitX { get; set; }
        public string UnitY1 { get; set; }
        public string UnitY2 { get; set; }

        public override object[] GetReportingData()
        {
            // Each value comes right before its own unit, giving seven cells: Titel, X, X unit,
            // Y1, Y1 unit, Y2, Y2 unit.
            return new object[] { Titel, ValueX, UnitX, ValueY1, UnitY1, ValueY2, UnitY2 };
        }
    }

    public class DC9306MeasValuesObjectXYIndex : DC9306MeasValuesObjectXY
    {
        /// <summary>
        /// Index is inserted right after Titel, so every X/Y cell sits one column further right
        /// than in the plain XY row, which has five cells where this one has six.
        /// </summary>
        public override object[] GetReportingData()
        {
            return new object[] { Titel, Index, ValueX, UnitX, ValueY, UnitY };
        }


        public int Index { get; set; }
    }
}
