/*
 * Holds unit label strings for a DC9307 measurement parameter as plain settable properties, one
 * for each threshold channel, each window and each standalone quantity. This part of the partial
 * class adds no logic, so whatever a caller assigns is exactly what a reader gets back, and an
 * unassigned label stays null.
 */
using MeldaTra.Parameters.Contracts;

namespace GALSAZA.Device.DC9307.Meas
{
    using GALSAZA.Device.DC9307.Parameter.Program;
    #region (class)DC9307MeasParameter
    public partial class DC9307MeasParameter : CBCPMeasParameterBase, IDC9307UnitModel
    {
        #region DC9307UnitModel 멤버

        /// <summary>
        /// Thresholds 2 to 4 each carry three separate labels, A, B and Bend, with no checks that
        /// they agree.
        /// </summary>
        public string Threshold2_UnitA { get; set; }
        public string Threshold2_UnitB { get; set; }
        public string Threshold2_UnitBend { get; set; }
        public string Threshold3_UnitA { get; set; }
        public string Threshold3_UnitB { get; set; }
        public string Threshold3_UnitBend { get; set; }
        public string Threshold4_UnitA { get; set; }
        public string Threshold4_UnitB { get; set; }
        public string Threshold4_UnitBend { get; set; }
        /// <summary>
        /// Windows numbered 01 to 10 each get a Y unit label here and an independent FDSKY unit
        /// label below.
        /// </summary>
        public string Window01_YUnit { get; set; }
        public string Window02_YUnit { get; set; }
        public string Window03_YUnit { get; set; }
        public string Window04_YUnit { get; set; }
        public string Window05_YUnit { get; set; }
        public string Window06_YUnit { get; set; }
        public string Window07_YUnit { get; set; }
        public string Window08_YUnit { get; set; }
        public string Window09_YUnit { get; set; }
        public string Window10_YUnit { get; set; }
        /// <summary>
        /// These run parallel to the Y unit labels above and cover the same ten windows, but they
        /// hold separate values.
        /// </summary>
        public string Window01_FDSKYUnit { get; set; }
        public string Window02_FDSKYUnit { get; set; }
        public string Window03_FDSKYUnit { get; set; }
        public string Window04_FDSKYUnit { get; set; }
        public string Window05_FDSKYUnit { get; set; }
        public string Window06_FDSKYUnit { get; set; }
        public string Window07_FDSKYUnit { get; set; }
        public string Window08_FDSKYUnit { get; set; }
        public string Window09_FDSKYUnit { get; set; }
        public string Window10_FDSKYUnit { get; set; }
        /// <summary>
        /// Four standalone labels that are not tied to any threshold or window number.
        /// </summary>
        public string BZUG_YUnit { get; set; }
        public string STAM_Unit { get; set; }
        public string STOM_Unit { get; set; }
        public string AUFB_Unit { get; set; }
        #endregion
    }
    #endregion
}
