/*
 * Measurement results are held here so they can be turned into report rows. The base class carries
 * a title, range, group, name, a settings flag and chart marker points. Each subclass adds typed
 * values and overrides GetReportingData, so a caller holding the base type still gets the full
 * row.
 */
using System;
using MeldaTra.Graph.Marker;
using System.Drawing;

namespace GALSAZA.Device.DC2511.Meas.Parameter
{
    public class DC2511MeasValuesObject
    {
        public DC2511MeasValuesObject ()
        {
        }

        ~DC2511MeasValuesObject ()
        {
        }

        public string Range { get; set; }
        public string Groupe { get; set; }
        public string Titel { get; set; }
        public string Name { get; set; }
        public bool ExtSettings { get; set; }
        /// <summary>
        /// Marker Points
        /// </summary>
        public MeldaTra.Graph.Marker.CBCGChartMarkerPoint[] GraphMarkers { get; set; }

        /// <summary>
        /// The base row holds only Titel. Every override shown keeps Titel at index 0, so element 0
        /// can be read as the title whatever the subclass.
        /// </summary>
        public virtual Object[] GetReportingData ()
        {
            return new Object[] { Titel };
        }
    }

    public class DC2511MeasValuesObjectString : DC2511MeasValuesObject
    {
        public string Value1 { get; set; }
        public string Value2 { get; set; }

        public override Object[] GetReportingData ()
        {
            return new Object[] { Titel, Value1, Value2 };
        }
    }

    public class DC2511MeasValuesObjectIconString : DC2511MeasValuesObject
    {
        ~DC2511MeasValuesObjectIconString ()
        {
            if (Icon != null)
            {
                Icon.Dispose ();
                Icon = null;
            }
        }

        public Icon Icon { get; set; }
        public string Value { get; set; }
        public string ValueOpt { get; set; }

        public override Object[] GetReportingData ()
        {
            return new Object[] { Titel, Value, ValueOpt };
        }
    }

    public class DC2511MeasValuesObjectInt : DC2511MeasValuesObject
    {
        public int Value { get; set; }

        public override Object[] GetReportingData ()
        {
            // The int is boxed into the array, so a reader must cast element 1 back to int.
            return new Object[] { Titel, Value };
        }
    }

    public class DC2511MeasValuesObjectFloat : DC2511MeasValuesObject
    {
        public float Value { get; set; }
        public string Unit { get; set; }

        public override Object[] GetReportingData ()
        {
            // The float is boxed and Unit is passed as is, possibly null. For example, Value 2.5
            // and Unit "V" give {Titel, 2.5f, "V"}.
            return new Object[] { Titel, Value, Unit };
        }
    }

    public class DC2511MeasValuesObjectXY : DC2511MeasValuesObject
    {
        public float ValueX { get; set; }
        public float ValueY { get; set; }
        public string UnitX { get; set; }
        public string UnitY { get; set; }

        public override Object[] GetReportingData ()
        {
            // Values and units are interleaved as X value, X unit, Y value, Y unit, not in
            // declaration order.
            return new Object[] { Titel, ValueX, UnitX, ValueY, UnitY };
        }
    }

    public class DC2511MeasValuesObjectXY12 : DC2511MeasValuesObject
    {
        public float ValueX { get; set; }
        public float ValueY1 { get; set; }
        public float ValueY2 { get; set; }
        public string UnitX { get; set; }
        public string UnitY1 { get; set; }
        public string UnitY2 { get; set; }

        public override Object[] GetReportingData ()
        {
            // This follows the XY pattern and adds the second Y pair, giving seven elements.
            return new Object[] { Titel, ValueX, UnitX, ValueY1, UnitY1, ValueY2, UnitY2 };
        }
    }

    public class DC2511MeasValuesObjectXYIndex : DC2511MeasValuesObjectXY
    {
        public override Object[] GetReportingData ()
        {
            // Index sits between Titel and the X pair, so each XY position moves up by one and the
            // row has six elements.
            return new Object[] { Titel, Index, ValueX, UnitX, ValueY, UnitY };
        }

        public int Index { get; set; }
    }
}
