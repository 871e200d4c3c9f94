/*
 * Holds the private storage used by the other parts of DC9310MeasParameter for three windows,
 * numbered 01 to 03. For each window it keeps entry and exit coordinates, a result string, an
 * integer statistic, the entry and exit texts, limit values and a float array. It also keeps two
 * unit strings and three extra values for window 03. Every field is hidden from the debugger's
 * variable views, so only the properties built on them appear while debugging.
 */
using System.Diagnostics;
using GALSAZA.Device.DC9310.Parameter.Program;
using MeldaTra.Parameters.Contracts;

namespace GALSAZA.Device.DC9310.Meas
{
    /// <summary>
    /// Backing fields of the window (FALL, FEIN, FAUS, FTRE, FGRZ, Fenster_03) properties that
    /// are written with explicit getters and setters in the other pieces of this class.
    /// </summary>
    public partial class DC9310MeasParameter : CBCPMeasParameterBase, IDC9310UnitModel
    {
        /// <summary>
        /// DebuggerBrowsableState.Never hides the field in debugger variable windows. The same
        /// attribute is applied to every field below.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float fall01FausX;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float fall01FausY;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float fall01FeinX;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float fall01FeinY;

        /// <summary>
        /// The result of window 01 is kept as a string. GetMeasValuesObjects compares such window
        /// results against "IO" by exact string match.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string fall01Result;

        /// <summary>
        /// The statistic of window 01 is an int. GetMeasValuesObjects reads it as an int and
        /// formats it without decimals, followed by a percent sign.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int fall01Statistic;

        /// <summary>
        /// Window 02 follows the same layout as window 01: float entry and exit coordinates, a
        /// string result and an int statistic.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float fall02FausX;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float fall02FausY;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float fall02FeinX;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float fall02FeinY;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string fall02Result;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int fall02Statistic;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float fall03FausX;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float fall03FausY;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float fall03FeinX;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float fall03FeinY;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string fall03Result;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int fall03Statistic;

        /// <summary>
        /// Unit strings for the X and Y values, shared by all windows and kept as text.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string fallUnitX;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string fallUnitY;

        /// <summary>
        /// Exit and entry texts, one string per window.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string faus01;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string faus02;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string faus03;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string fein01;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string fein02;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string fein03;

        /// <summary>
        /// Only Ymax is kept for window 01, while windows 02 and 03 keep all four limits as floats.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float fgrz01Ymax;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float fgrz02Xmax;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float fgrz02Xmin;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float fgrz02Ymax;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float fgrz02Ymin;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float fgrz03Xmax;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float fgrz03Xmin;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float fgrz03Ymax;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float fgrz03Ymin;

        /// <summary>
        /// One float array per window. Its length is not fixed here.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float[] ftre01;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float[] ftre02;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float[] ftre03;

        /// <summary>
        /// Additional values kept for window 03 only: the largest X and Y and the smallest Y.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float fenster03MaxX;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float fenster03MaxY;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float fenster03MinY;
    }
}
