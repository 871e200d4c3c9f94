using MeldaTra.Parameters.Contracts;
using System.Drawing;
using GALSAZA.Device.DC9310.Properties;

namespace GALSAZA.Device.DC9310.Meas
{
    /// <summary>
    /// Kurve für die einfache Messung
    /// </summary>
    /// <seealso cref="MeldaTra.Parameters.Contracts.CBCPMeasParameterBase" />
    public class DC9310MeasSimpleMeasCurve : CBCPMeasParameterBase
    {
        /// <summary>
        /// Gets the name of the measurement program.
        /// </summary>
        /// <value>The name of the measurement program.</value>
        public override string MeasProgName { get { return ""; } }

        /// <summary>
        /// Gets the measurement program no.
        /// </summary>
        /// <value>The measurement program no.</value>
        public override string MeasProgNo { get { return ""; } }

        /// <summary>
        /// Gets the value of the measurement.
        /// </summary>
        /// <value>The measurement values.</value>
        public override int MeasValues { get { return 0; } }

        /// <summary>
        /// Gets the piece counter.
        /// </summary>
        /// <value>The piece counter.</value>
        public override long PieceCounter { get { return 0; } }

        /// <summary>
        /// Gets a value indicating whether [measlogger data].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [measlogger data]; otherwise, <c>false</c>.
        /// </value>
        public override bool MeasloggerData { get; set; }

        /// <summary>
        /// Gets the measurement result.
        /// </summary>
        /// <value>The measurement result.</value>
        public override string MeasResult
        {
            get
            {
                // The result of the whole set is taken from the first curve only; with no curves
                // it shows not available.
                if (Curves != null && Curves.Count > 0)
                    return Curves[0].EvaluationOK ? Resources.UI_IO : Resources.UI_NIO;
                return Resources.UI_NA;
            }
        }

        /// <summary>
        /// Gets the icon.
        /// </summary>
        /// <value>The icon.</value>
        public override Icon Icon
        {
            get
            {
                if (Curves != null && Curves.Count > 0)
                {
                    // Icon follows the same first-curve rule as MeasResult; gray when there are no
                    // curves.
                    return Curves[0].EvaluationOK ? Resources.SmileyGreen16 : Resources.SmileyRed16;
                }
                return Resources.SmileyGray16;
            }
        }

        /// <summary>
        /// Gets the image.
        /// </summary>
        /// <value>The image.</value>
        public override Image Image
        {
            get
            {
                if (Curves != null && Curves.Count > 0)
                {
                    // Makes a new bitmap on every read of this property.
                    return Curves[0].EvaluationOK ? Resources.SmileyGreen16.ToBitmap() : Resources.SmileyRed16.ToBitmap();
                }
                return Resources.SmileyGray16.ToBitmap();
            }
        }

        /// <summary>
        /// Gets the device serial no.
        /// </summary>
        /// <value>The device serial no.</value>
        public override string DeviceSerialNo { get { return ""; } }

        /// <summary>
        /// Gets the name of the device station.
        /// </summary>
        /// <value>The name of the device station.</value>
        public override string DeviceStationName { get { return ""; } }
    }
}
