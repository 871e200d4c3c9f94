/*
 * Holds the curves of a simple measurement and derives its summary properties only from the first
 * curve. Program name, program number, serial number and station name are always empty, and the
 * value count and piece counter are always zero. Result text, icon and image map
 * Curves[0].EvaluationOK to IO or NIO and to green or red. When the curve list is null or empty,
 * they show NA and gray instead.
 */
using MeldaTra.Parameters.Contracts;

namespace GALSAZA.Device.DC9311.Meas
{
    /// <summary>
    /// Implements the measurimg parameter class for simple measuring for CBCPMeasParameterBase 
    /// </summary>
    public class DC9311MeasSimpleMeasCurve : CBCPMeasParameterBase
    {
        public override string MeasProgName
        {
            get { return ""; }
        }

        public override string MeasProgNo
        {
            get
            {
                return "";
            }
        }
        public override int MeasValues
        {
            get { return 0; }
        }

        public override long PieceCounter
        {
            get
            {
                return 0;
            }
        }

        public override bool MeasloggerData
        {
            get;
            set;
        }

        public override string MeasResult
        {
            // Only Curves[0] decides the text, so with curves [passed, failed] the result is still
            // UI_IO.
            get { return (Curves != null && Curves.Count > 0 ? (Curves[0].EvaluationOK ? GALSAZA.Device.DC9311.Properties.Resources.UI_IO : GALSAZA.Device.DC9311.Properties.Resources.UI_NIO) : GALSAZA.Device.DC9311.Properties.Resources.UI_NA); }
        }

        public override System.Drawing.Icon Icon
        {
            get
            {
                if (Curves != null && Curves.Count > 0)
                    return (Curves[0].EvaluationOK ? GALSAZA.Device.DC9311.Properties.Resources.SmileyGreen16 : GALSAZA.Device.DC9311.Properties.Resources.SmileyRed16);
                else
                    return GALSAZA.Device.DC9311.Properties.Resources.SmileyGray16;
            }
        }

        public override System.Drawing.Image Image
        {
            get
            {
                // Icon.ToBitmap creates a new Bitmap on each read, following the same green, red
                // or gray choice as the Icon property.
                if (Curves != null && Curves.Count > 0)
                    return (Curves[0].EvaluationOK ? GALSAZA.Device.DC9311.Properties.Resources.SmileyGreen16.ToBitmap() : GALSAZA.Device.DC9311.Properties.Resources.SmileyRed16.ToBitmap());
                else
                    return GALSAZA.Device.DC9311.Properties.Resources.SmileyGray16.ToBitmap();
            }
        }
        public override string DeviceSerialNo
        {
            get { return ""; }
        }

        public override string DeviceStationName
        {
            get { return ""; }
        }
    }
}
