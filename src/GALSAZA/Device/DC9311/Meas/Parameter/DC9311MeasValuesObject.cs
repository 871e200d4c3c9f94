using MeldaTra.Graph.Marker;

namespace GALSAZA.Device.DC9311.Meas.Parameter
{
    /// <summary>
    /// Darstellungsklasse für Messwerte (Messdaten-Explorer, Report und Excel-Export)
    /// </summary>
    public class DC9311MeasValuesObject
    {
        public string Range { get; set; }

        /// <summary>
        /// Groupe
        /// </summary>
        public string Groupe { get; set; }

        /// <summary>
        /// Titel
        /// </summary>
        public string Titel { get; set; }

        public bool ExtSettings { get; set; }

        /// <summary>
        /// Marker für Diagramm
        /// </summary>
        public CBCGChartMarkerPoint[] GraphMarkers { get; set; }

        /// <summary>
        /// Werte für den Export; Titel steht immer vorn.
        /// </summary>
        public virtual object[] GetReportingData()
        {
            return new object[] { Titel };
        }
    }

    /// <summary>
    /// Messwerte als String
    /// </summary>
    public class DC9311MeasValuesObjectString : DC9311MeasValuesObject
    {
        public string Value1 { get; set; }
        public string Value2 { get; set; }

        public override object[] GetReportingData()
        {
            return new object[] { Titel, Value1, Value2 };
        }
    }

    /// <summary>
    /// Messwerte als String mit zugeordnetem Icon (z.B. IO/NIO oder Fehlermerker)
    /// </summary>
    public class DC9311MeasValuesObjectIconString : DC9311MeasValuesObject
    {
        public System.Drawing.Icon Icon { get; set; }

        public string Value { get; set; }
        public string ValueOpt { get; set; }

        public override object[] GetReportingData()
        {
            return new object[] { Titel, Value, ValueOpt };
        }
    }

    /// <summary>
    /// Messwerte als Float
    /// </summary>
    public class DC9311MeasValuesObjectFloat : DC9311MeasValuesObject
    {
        public float Value { get; set; }
        public string Unit { get; set; }

        public override object[] GetReportingData()
        {
            return new object[] { Titel, Value, Unit };
        }
    }

    /// <summary>
    /// Messwerte als XY-Paar
    /// </summary>
    public class DC9311MeasValuesObjectXY : DC9311MeasValuesObject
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
}
