/*
 * A family of report-row types for DC9310 measurement values, all derived from one base class.
 * Each subclass adds typed value and unit properties and overrides GetReportingData. The override
 * returns a flat object array that starts with Titel and then lists the values and units in a
 * fixed order. A caller can therefore hold any row as the base type and get its columns
 * polymorphically, with column 0 always the title.
 */
using System;
using System.Linq;
using System.Drawing;
using MeldaTra.Graph.Marker;

namespace GALSAZA.Device.DC9310.Meas.Parameter
{
    /// <summary>
    /// Base row shared by every value type. The string properties, the ExtSettings flag and the
    /// marker points are carried for callers; no GetReportingData in this file reads anything but
    /// Titel from them.
    /// </summary>
    public class DC9310MeasValuesObject        
    {


        public string Range { get; set; }


        public string Groupe { get; set; }


        public string Titel { get; set; }


        public string Name { get; set; }


        public bool ExtSettings { get; set; }


        public CBCGChartMarkerPoint[] GraphMarkers { get; set; }

        /// <summary>
        /// Returns a one-element array. Every override below also puts Titel at index 0, so a
        /// consumer can read the first column the same way for all row types.
        /// </summary>
        public virtual object[] GetReportingData()
        {
            return new object[] { this.Titel };
        }

    }

    public class DC9310MeasValuesObjectString : DC9310MeasValuesObject
    {

        public string Value1 { get; set; }


        public string Value2 { get; set; }

        public override object[] GetReportingData()
        {
            return new object[] { this.Titel, this.Value1, this.Value2 };
        }
    }

    public class DC9310MeasValuesObjectIconString : DC9310MeasValuesObject
    {

        ~DC9310MeasValuesObjectIconString()
        {
            if(this.Icon != null)
            {
                this.Icon.Dispose();
                this.Icon = null;
            }
        }


        public Icon Icon { get; set; }

        public string Value { get; set; }


        public string ValueOpt { get; set; }

        public override object[] GetReportingData()
        {
            return new object[] { this.Titel, this.Value,  this.ValueOpt};
        }

    }

    public class DC9310MeasValuesObjectInt : DC9310MeasValuesObject
    {


        public int Value { get; set; }

        public override object[] GetReportingData()
        {
            return new object[] { this.Titel, this.Value };
        }

    }

    public class DC9310MeasValuesObjectFloat : DC9310MeasValuesObject
    {


        public float Value { get; set; }


        public string Unit { get; set; }

        public override object[] GetReportingData()
        {
            return new object[] { this.Titel, this.Value, this.Unit };
        }
    }

    public class DC9310MeasValuesObjectXY : DC9310MeasValuesObject
    {

        public float ValueX { get; set; }


        public float ValueY { get; set; }


        public string UnitX { get; set; }


        public string UnitY { get; set; }

        /// <summary>
        /// Each unit directly follows its value, giving five elements: title, X, X unit, Y, Y unit.
        /// </summary>
        public override object[] GetReportingData()
        {
            return new object[] { this.Titel, this.ValueX, this.UnitX, this.ValueY, this.UnitY };
        }
    }

    public class DC9310MeasValuesObjectXY12 : DC9310MeasValuesObject
    {

        public float ValueX { get; set; }


        public float ValueY1 { get; set; }


        public float ValueY2 { get; set; }


        public string UnitX { get; set; }


        public string UnitY1 { get; set; }


        public string UnitY2 { get; set; }

        public override object[] GetReportingData()
        {
            // Seven elements: the title, then X, Y1 and Y2, each followed by its own unit.
            return new object[] { this.Titel, this.ValueX, this.UnitX, this.ValueY1, this.UnitY1, this.ValueY2, this.UnitY2 };
        }

    }

    public class DC9310MeasValuesObjectXYIndex : DC9310MeasValuesObjectXY
    {

        /// <summary>
        /// Reuses the XY values but inserts Index right after the title, giving six elements. A
        /// reader that assumes the plain XY layout would see every column after the title shifted
        /// by one.
        /// </summary>
        public override object[] GetReportingData()
        {
            return new object[] { this.Titel, this.Index, this.ValueX, this.UnitX, this.ValueY, this.UnitY };
        }


        public int Index { get; set; }

    }

}
