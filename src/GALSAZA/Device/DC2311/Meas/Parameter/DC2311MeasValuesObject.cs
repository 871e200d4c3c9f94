/*
 * Holds the caption, grouping text and optional graph markers for one block of measurement values,
 * and turns them into a row of report cells through GetReportingData. The base class gives a
 * one-cell row with Titel, and the string subclass overrides it to add Value1 and Value2, so the
 * row width depends on the runtime type.
 */
using MeldaTra.Graph.Marker;
using MeldaTra.Parameters.Contracts;

namespace GALSAZA.Device.DC2311.Meas.Parameter
{
    /// <summary>
    /// StringObject enthält string-Values
    /// </summary>
    public class DC2311MeasValuesObject
    {

        #region Constructors

        public DC2311MeasValuesObject()
        {
        }

        ~DC2311MeasValuesObject()
        {
            if (this.GraphMarkers != null && this.GraphMarkers.Length > 0)
            {
            }
        }

        #endregion

        #region Properties

        public string Range
        {
            get;
            set;
        }

        public string Groupe
        {
            get;
            set;
        }

        /// <summary>
        /// Titelzeile für Values
        /// </summary>
        public string Titel
        {
            get;
            set;
        }

        public string Name
        {
            get;
            set;
        }

        public bool ExtSettings
        {
            get;
            set;
        }

        public CBCGChartMarkerPoint[] GraphMarkers
        {
            get;
            set;
        }

        #endregion


        #region Methods

        /// <summary>
        /// Builds a new array on each call; its single element is Titel, which is null if it was
        /// never set.
        /// </summary>
        public virtual object[] GetReportingData()
        {
            return new object[] {
                this.Titel };
        }

        #endregion
    }

    /// <summary>
    /// StringObject enthält string-Values
    /// </summary>
    public class DC2311MeasValuesObjectString : DC2311MeasValuesObject
    {

        #region Properties

        public string Value1
        {
            get;
            set;
        }

        public string Value2
        {
            get;
            set;
        }

        #endregion


        #region Methods

        /// <summary>
        /// Keeps Titel as the first cell, as the base class does, and appends the two value
        /// strings, giving three cells; unset values stay null.
        /// </summary>
        public override object[] GetReportingData()
        {
            return new object[] {
                this.Titel,
                this.Value1,
                this.Value2 };
        }

        #endregion
    }
}
