/*
 * Exposes the measurement values of evaluation windows 2 and 3 as properties: a statistic, entry
 * and exit X/Y coordinates, and for window 3 a result string. Each property reads and writes one
 * backing field with no conversion, so the value set is the value later read. The report and
 * description attributes on each property carry the same German label with a P-number, running
 * from P10 in window 2 to P20 in window 3. Category groups every property under WINDOW, and only
 * the setters carry IoLoggingMixIn.
 */
using GALSAZA.Device.DC9310.Parameter.Program;
using MeldaTra.Parameters.Contracts;
using GALSAZA.Device.DC9310.Parameter.DataTyps;
using MeldaTra.Reporting.Contracts;
using System;
using GALSAZA.Device.DC9310.Parameter;
using MeldaTra.Aop;

namespace GALSAZA.Device.DC9310.Meas
{
    /// <summary>
    /// DC93010 DC9200 Measurement Parameter
    /// </summary>
    public partial class DC9310MeasParameter : CBCPMeasParameterBase, IDC9310UnitModel
    {
        #region Displayed Parameters

        #region >> FALL_02 (Range 2)

        /// <summary>
        /// Statistic
        /// </summary>
        [BCPReport("FALL Statistik Fenster 2, P10")]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("FALL Statistik Fenster 2, P10")]
        public virtual int FALL_02_Statistic
        {
            // Returns the stored integer as is; zero or negative values are not filtered here.
            get => fall02Statistic;
            // The aspect attribute sits on the setter alone, so assigning through this property is
            // handled differently from reading it or writing the backing field directly.
            [IoLoggingMixIn]
            set => fall02Statistic = value;
        }

        /// <summary>
        /// Entrance X
        /// </summary>
        [BCPReport("FALL Fenstereintritt X Fenster 2, P11")]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("FALL Fenstereintritt X Fenster 2, P11")]
        public virtual float FALL_02_FeinX
        {
            // Float coordinates pass through unchecked, so NaN or infinity set by a caller comes
            // back unchanged.
            get => fall02FeinX;
            [IoLoggingMixIn]
            set => fall02FeinX = value;
        }

        /// <summary>
        /// Entrance Y
        /// </summary>
        [BCPReport("FALL Fenstereintritt Y Fenster 2, P12")]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("FALL Fenstereintritt Y Fenster 2, P12")]
        public virtual float FALL_02_FeinY
        {
            get => fall02FeinY;
            [IoLoggingMixIn]
            set => fall02FeinY = value;
        }

        /// <summary>
        /// Leaving X
        /// </summary>
        [BCPReport("FALL Fensteraustritt X Fenster 2, P13")]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("FALL Fensteraustritt X Fenster 2, P13")]
        public virtual float FALL_02_FausX
        {
            get => fall02FausX;
            [IoLoggingMixIn]
            set => fall02FausX = value;
        }

        /// <summary>
        /// Leaving Y
        /// </summary>
        [BCPReport("FALL Fensteraustritt Y Fenster 2, P14")]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("FALL Fensteraustritt Y Fenster 2, P14")]
        public virtual float FALL_02_FausY
        {
            get => fall02FausY;
            // Window 2's exit Y (P14) is followed directly by window 3's result (P15), so the
            // P-numbers stay consecutive across the two windows.
            [IoLoggingMixIn]
            set => fall02FausY = value;
        }

        #endregion >> FALL_02 (Range 2)

        #region >> FALL_03 (Range 3)

        /// <summary>
        /// Result
        /// </summary>
        [BCPReport("FALL Ergebnis Fenster 3, P15")]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("FALL Ergebnis Fenster 3, P15")]
        public virtual string FALL_03_Result
        {
            // The getter hands back whatever string is stored, null included, so consumers must
            // handle a null or empty result.
            get => fall03Result;
            [IoLoggingMixIn]
            set => fall03Result = value;
        }

        /// <summary>
        /// Statistic
        /// </summary>
        [BCPReport("FALL Statistik Fenster 3, P16")]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("FALL Statistik Fenster 3, P16")]
        public virtual int FALL_03_Statistic
        {
            // Matches window 2's statistic but sits six P-numbers later (P10 becomes P16), because
            // window 3 adds its result at P15.
            get => fall03Statistic;
            [IoLoggingMixIn]
            set => fall03Statistic = value;
        }

        /// <summary>
        /// Entrance X
        /// </summary>
        [BCPReport("FALL Fenstereintritt X Fenster 3, P17")]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("FALL Fenstereintritt X Fenster 3, P17")]
        public virtual float FALL_03_FeinX
        {
            get => fall03FeinX;
            [IoLoggingMixIn]
            set => fall03FeinX = value;
        }

        /// <summary>
        /// Entrance Y
        /// </summary>
        [BCPReport("FALL Fenstereintritt Y Fenster 3, P18")]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("FALL Fenstereintritt Y Fenster 3, P18")]
        public virtual float FALL_03_FeinY
        {
            get => fall03FeinY;
            [IoLoggingMixIn]
            set => fall03FeinY = value;
        }

        /// <summary>
        /// Leaving X
        /// </summary>
        [BCPReport("FALL Fensteraustritt X Fenster 3, P19")]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("FALL Fensteraustritt X Fenster 3, P19")]
        public virtual float FALL_03_FausX
        {
            get => fall03FausX;
            [IoLoggingMixIn]
            set => fall03FausX = value;
        }

        /// <summary>
        /// Leaving Y
        /// </summary>
        [BCPReport("FALL Fensteraustritt Y Fenster 3, P20")]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("FALL Fensteraustritt Y Fenster 3, P20")]
        public virtual float FALL_03_FausY
        {
            // P20 is the highest number in these labels; BCPReport and Description repeat the same
            // text, so a changed label has to be changed in both places to stay consistent.
            get => fall03FausY;
            [IoLoggingMixIn]
            set => fall03FausY = value;
        }
       
        #endregion >> FALL_03 (Range 3)


        #endregion Displayed Parameters
    }
}
