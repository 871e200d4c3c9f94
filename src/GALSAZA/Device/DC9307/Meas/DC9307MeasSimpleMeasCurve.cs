namespace GALSAZA.Device.DC9307.Meas
{
    using System.Drawing;
	using GALSAZA.Device.DC9307.Properties;
    using MeldaTra.Parameters.Contracts;

    /// <summary>
    /// Parameterset für die Kurven
    /// </summary>
    public class DC9307MeasSimpleMeasCurve : CBCPMeasParameterBase
    {
        #region Properties

        /// <summary>
        /// MeasProgName reserviert
        /// </summary>
        public override string MeasProgName
        {
            // Reserved; returns an empty value and is not persisted with the curves.
            get { return ""; }
        }

        /// <summary>
        /// MeasProgNo reserviert
        /// </summary>
        public override string MeasProgNo
        {
            get { return ""; }
        }

        /// <summary>
        /// MeasValues reserviert
        /// </summary>
        public override int MeasValues
        {
            get { return 0; }
        }

        /// <summary>
        /// PieceCounter reserviert
        /// </summary>
        public override long PieceCounter
        {
            get { return 0; }
        }

        /// <summary>
        /// MeasLogger AKTIVIEREN
        /// </summary>
        public override bool MeasloggerData { get; set; }

        /// <summary>
        /// MeasResult der ersten Kurve
        /// </summary>
        public override string MeasResult
        {
            get
            {
                // The overall result follows only the first curve; an empty or missing list
                // reports not available.
                if (Curves != null && Curves.Count > 0)
                    return Curves[0].EvaluationOK ? Resources.UI_IO : Resources.UI_NIO;
                else
                    return Resources.UI_NA;
            }
        }

        /// <summary>
        /// Liefert das Symbol als sprechendes Icon zurück.
        /// </summary>
        public override Icon Icon
        {
            get
            {
                if (Curves != null && Curves.Count > 0)
                {
                    // Follows the same first-curve rule as MeasResult, so the icon and the result
                    // text always agree.
                    return Curves[0].EvaluationOK ? Resources.SmileyGreen16 : Resources.SmileyRed16;
                }
                else
                    return Resources.SmileyGray16;
            }
        }

        /// <summary>
        /// Liefert das Symbol als sprechendes Icon zurück.
        /// </summary>
        public override Image Image
        {
            get
            {
                if (Curves != null && Curves.Count > 0)
                {
                    // A new bitmap is made on each get; callers own it.
                    return Curves[0].EvaluationOK ? Resources.SmileyGreen16.ToBitmap() : Resources.SmileyRed16.ToBitmap();
                }
                else
                    return Resources.SmileyGray16.ToBitmap();
            }
        }

        /// <summary>
        /// DeviceSerialNo reserviert
        /// </summary>
        public override string DeviceSerialNo
        {
            get { return ""; }
        }

        /// <summary>
        /// DeviceStationName reserviert
        /// </summary>
        public override string DeviceStationName
        {
            get { return ""; }
        }

        #endregion
    }
}
