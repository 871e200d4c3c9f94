using MeldaTra.DeviceManager.Contracts;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Persistence.Contracts;
using MeldaTra.Reflection.Contracts;
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using MVP = MeldaTra.Measurement.Contracts;
using MeldaTra.Utilities.Format;
using MeldaTra.Factory.Contracts;
using MeldaTra.Communication.Contracts;
using MeldaTra.Parameters.Enums;
using GALSAZA.Device.DC9310.Properties;
using MeldaTra.Measurement;
using Core = MeldaTra;

namespace GALSAZA.Device.DC9310.Meas
{
    /// <summary>
    /// DC93010 DC9200 measurement
    /// </summary>
    public class DC9310MeasureSimple : DC9310MeasureModeBase
    {
        /// <summary>
        /// Gets or sets the simple measurement curves.
        /// </summary>
        /// <value>The simple measurement curves.</value>
        public DC9310MeasSimpleMeasCurve SimpleMeasCurves { get; set; }

        #region Event

        /// <summary>
        /// Occurs when [new curve event].
        /// </summary>
        public event EventHandler<EABCDNewCurveDataXY1Y2EventArgs> NewCurveEvent;

        /// <summary>
        /// Occurs when [new curve list event].
        /// </summary>
        public event EventHandler<EABCDNewCurveDataXY1Y2ListEventArgs> NewCurveListEvent;

        #endregion Event

        #region >> Parameter Handling

        /// <summary>
        /// Saves the parameter.
        /// </summary>
        /// <param name="filename">The filename.</param>
        /// <returns></returns>
        public override bool SaveParameter(string filename)
        {
            // Saves only SimpleMeasCurves; if Init or a load never ran, the value passed is null.
            return AppContext.GetService<IBCPPersistenceProvider>().Save(filename, SimpleMeasCurves);
        }

        /// <summary>
        /// Loads the parameter.
        /// </summary>
        /// <param name="filename">The filename.</param>
        public override void LoadParameter(string filename)
        {
            DC9310MeasSimpleMeasCurve curves;
            // Ich wollte aus Archiven abgelegte ".bpo" Kurve laden, können diese ohne Konvertierung verwet werden.
            if (Path.GetExtension(filename)?.ToLower() == ".bpo")
            {
                CBD9310Pluging pluging = new CBD9310Pluging();
                IBCPMeasParameters oldCurves = pluging.LoadOldMeasParameterObjectFromFile(filename);

                curves = new DC9310MeasSimpleMeasCurve();
                // Copies the old curve list so later changes do not touch the loaded archive
                // object.
                curves.Curves = new List<CBCPCurveDataXY1Y2>(oldCurves.Curves);
                // Date and program number from the archive header go only onto the first curve;
                // this throws if the archive holds no curves.
                curves.Curves[0].Time = oldCurves.Info_Date;
                curves.Curves[0].Program = (int)oldCurves.MeasProgNo.GetNumeric();

            }
            else
            {
                // Every other extension goes through the persistence provider, which may give back
                // null; that case is skipped just below.
                curves = AppContext.GetService<IBCPPersistenceProvider>().Load<DC9310MeasSimpleMeasCurve>(filename);
            }
            if (curves != null && curves.Curves != null)
            {
                // Loaded curves are all made visible so they show even if they were hidden when
                // saved.
                curves.Curves.ForEach(d => (d).Visible = true);
                // Loaded curves are appended to the existing set, not swapped in;
                // InitSimpleMeasCurves only creates the list when none exists yet.
                InitSimpleMeasCurves();
                SimpleMeasCurves.Curves.AddRange(curves.Curves);
                // Renumbers the whole list from 1 after appending, e.g. 3 existing plus 2 loaded
                // gives 1 to 5.
                NummeriereKurven();

                // show the curves
                FireNewCurveListEvent(curves.Curves);
            }
        }

        /// <summary>
        /// Loads the parameter.
        /// </summary>
        public override void LoadParameter()
        {
            // A null filename has no extension, so it is passed on to the persistence provider.
            LoadParameter(null);
        }
        private void NummeriereKurven()
        {
            // Nr is 1-based and follows list order.
            for (int x = 0; x < SimpleMeasCurves.Curves.Count; x++)
            {
                SimpleMeasCurves.Curves[x].Nr = x + 1;
            }
        }
        #endregion >> Parameter Handling

        #region >> Initialization / Reset

        /// <summary>
        /// Stops this instance.
        /// </summary>
        /// <returns></returns>
        public override bool Stop()
        {
            return base.Stop();
        }


        /// <summary>
        /// Initializes the specified meas acquisition depth.
        /// </summary>
        /// <param name="measAcquisitionDepth">The meas acquisition depth.</param>
        /// <param name="deleteAvailableMeasdata">if set to <c>true</c> [is fetch meas data].</param>
        /// <returns></returns>
        public override bool Init(BCRMeasDataAcquisitionDepth measAcquisitionDepth, bool deleteAvailableMeasdata)
        {
            // A cancelled token means an earlier run stopped, so internal state is reset first.
            if (CancelToken.IsCancellationRequested)
                InitializeInternal();

            // Ready mode counts as off until both ready commands below succeed.
            _ReadyModeOn = false;
            var ec = Protocol.StartCommunication();
            if (ec != Core.Communication.Enums.EBCCCommunicationErrors.None)
            {
                FireErrorEvent(ec);
                return false;
            }

            // delete available mesdata
            if (deleteAvailableMeasdata)
            {
                // Reading AKRV? serves only to clear stored data on the device; the reply and
                // success flag are not used.
                var readout = "";
                var readSuccess = ExecuteReadCommand(Protocol, $"AKRV?", out readout);
            }

            // activate ReadyMode
            Protocol.SendCommand("RDYM! 1");
            if (Protocol.ErrorCode != Core.Communication.Enums.EBCCCommunicationErrors.None)
            {
                FireErrorEvent(Protocol.ErrorCode);
                return false;
            }
            Protocol.SendCommand("REDY!");
            if (Protocol.ErrorCode != Core.Communication.Enums.EBCCCommunicationErrors.None)
            {
                FireErrorEvent(Protocol.ErrorCode);
                return false;
            }

            _ReadyModeOn = true;

            // Curves are created only after the device is ready; curves from earlier runs are
            // kept.
            InitSimpleMeasCurves();
            return true;
        }

        private void InitSimpleMeasCurves()
        {
            if (SimpleMeasCurves == null)
            {
                SimpleMeasCurves = AppContext.GetService<DC9310MeasSimpleMeasCurve>();

                SimpleMeasCurves.Curves = new List<CBCPCurveDataXY1Y2>();
            }
        }

        #endregion >> Initialization / Reset

        #region >> Measurement

        /// <summary>
        /// Starts the specified programm numr.
        /// </summary>
        /// <param name="measAcquisitionDepth">The measurement acquisition depth.</param>
        /// <returns></returns>
        public override bool Start(BCRMeasDataAcquisitionDepth measAcquisitionDepth)
        {
            var done = Start(measAcquisitionDepth, true);
            return done;
        }

        /// <summary>
        /// Starts the specified measurement acquisition depth.
        /// </summary>
        /// <param name="measAcquisitionDepth">The measurement acquisition depth.</param>
        /// <param name="deleteAvailableMeasdata">if set to <c>true</c> [is fetch meas data].</param>
        /// <returns></returns>
        public override bool Start(BCRMeasDataAcquisitionDepth measAcquisitionDepth, bool deleteAvailableMeasdata)
        {
            var done = Init(measAcquisitionDepth, deleteAvailableMeasdata);
            if (done)
                TriggerTask = Task.Factory.StartNew(() => TriggerPolling(deleteAvailableMeasdata ? ForceReadout.IfNew : ForceReadout.IfAvailable));
            // Set on failure too, so the flag is false whenever Init fails.
            IsMeasTriggerModeRunning = done;

            return done;
        }

        /// <summary>
        /// Runs the meas task.
        /// </summary>
        /// <param name="measAcquisitionDepth">The measurement acquisition depth.</param>
        /// <param name="programNumber">The program number.</param>
        /// <returns></returns>
        public override bool Start(BCRMeasDataAcquisitionDepth measAcquisitionDepth, int programNumber)
        {
            // The program number is stored before starting and later goes into each new curve.
            CurrentProgramNo = programNumber;

            return Start(measAcquisitionDepth);
        }

        /// <summary>
        /// Reads the new meas values.
        /// </summary>
        /// <returns></returns>
        protected override bool ReadNewMeasValues()
        {
            List<float> kurvX;
            List<float> kurvY1;
            string kurvY2sErr = string.Empty;

            // Y1 is read only after X succeeds; a failure in either returns false and no curve is
            // added.
            if (!ReadKurvX(Protocol, out kurvX))
                return false;

            // Kurven Y Achse 1 einlesen
            if (!ReadKurY1(Protocol, out kurvY1))
                return false;


            DateTime curveDateTime = DateTime.Now;

            var curveProgNr = CurrentProgramNo.ToString();

            // Slot 9 of MallData carries the device verdict; any text other than "IO" counts as
            // fail.
            bool evaluation = MallData[9] == "IO"; // IO = true; (NIO = false)

            // Nr is count+1, matching NummeriereKurven; the same verdict is passed for both
            // evaluation flags and Y2 is null.
            CBCPCurveDataXY1Y2 KleinKurve = new CBCPCurveDataXY1Y2((SimpleMeasCurves.Curves.Count + 1), curveDateTime, Convert.ToInt16(curveProgNr), evaluation, evaluation, false, kurvX, kurvY1, null);

            SimpleMeasCurves.Curves.Add(KleinKurve);

            FireNewCurveEvent(KleinKurve);

            // The curve is stored and reported even when it has fewer than 4 points; only the
            // return value reports that.
            return KleinKurve.Count >= D9310Const.MINIMUM_CURVE_VALUES;
        }

        #region >> Fire Events

        private void FireNewCurveEvent(CBCPCurveDataXY1Y2 newCurve)
        {
            NewCurveEvent?.Invoke(this, new EABCDNewCurveDataXY1Y2EventArgs(newCurve));
        }

        /// <summary>
        /// Fires the new curve list event.
        /// </summary>
        /// <param name="newCurveList">The new curve list.</param>
        private void FireNewCurveListEvent(List<CBCPCurveDataXY1Y2> newCurveList)
        {
            NewCurveListEvent?.Invoke(this, new EABCDNewCurveDataXY1Y2ListEventArgs(newCurveList));
        }

        #endregion >> Fire Events

        #endregion >> Measurement
    } // end public class DC9310MeasureSimple
}
