using MeldaTra.Communication.Enums;
using MeldaTra.DeviceManager.Contracts;
using MeldaTra.Helpers;
using MeldaTra.Measurement;
using MeldaTra.Parameters;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Persistence.Contracts;
using MeldaTra.Reflection.Contracts;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace GALSAZA.Device.DC9311.Meas
{
    /// <summary>
    /// Implements the simple measuring class
    /// </summary>
    public class DC9311MeasureSimple : DC9311MeasureModeBase
    {

        #region Properties
        public DC9311MeasSimpleMeasCurve SimpleMeasCurves { get; set; }
        #endregion
        /// <summary>
        /// Represents the event handler, where a new curvex,y1,y2 is given.
        /// </summary>
        public event EventHandler<EABCDNewCurveDataXY1Y2EventArgs> NewCurveEvent;

        /// <summary>
        /// Represents the event handler, where a new list of curvesx,y1,y2 is given.
        /// </summary>
        public event EventHandler<EABCDNewCurveDataXY1Y2ListEventArgs> NewCurveListEvent;

        public override bool SaveParameter(string filename)
        {
            return AppContext.GetService<IBCPPersistenceProvider>().Save<DC9311MeasSimpleMeasCurve>(filename, SimpleMeasCurves);
        }

        public override void LoadParameter(string filename)
        {
            // Loaded curves are appended to the curves already collected rather than replacing
            // them. A null result or a null curve list leaves everything unchanged and fires no
            // event.
            DC9311MeasSimpleMeasCurve ll = AppContext.GetService<IBCPPersistenceProvider>().Load<DC9311MeasSimpleMeasCurve>(filename);
            if (ll != null && ll.Curves != null)
            {
                ll.Curves.ForEach(d => { d.Visible = true; });
                
                // The container may still be null before the first Init, so it must exist before
                // AddRange.
                InitSimpleMeasCurves();

                // Stored curve numbers are discarded afterwards; renumbering runs over the whole
                // list, old and loaded curves alike.
                SimpleMeasCurves.Curves.AddRange(ll.Curves);
                // Numeriere Kurven neu im Anschluss an das Ladem
                NummeriereKurven();
                // Sende Event new Curve
                FireNewCurveListEvent(ll.Curves);
            }
        }

        public override void LoadParameter()
        {
            // This passes a null filename, so the persistence provider decides what is loaded.
            LoadParameter(null);
        }

        /// <summary>
        /// Neue Nummerierung nach Laden der Parameter
        /// </summary>
        private void NummeriereKurven()
        {
            // For example, five curves become Nr 1 to 5 whatever numbers they carried before.
            for (int i = 0; i < SimpleMeasCurves.Curves.Count; i++)
                SimpleMeasCurves.Curves[i].Nr = i + 1;
        }


        public override bool Stop()
        {
            return base.Stop();
        }

        /// <summary>
        /// Initializes calculation before start of measurement 
        /// </summary>
        /// <param name="measAcquisitionDepth"></param>
        /// <param name="deleteAvailableMeasdata"></param>
        /// <returns></returns>
        public override bool Init(BCRMeasDataAcquisitionDepth measAcquisitionDepth, bool deleteAvailableMeasdata)
        {
            // Initialisiere Cancel CancelToken, falls benötigt
            if (CancelToken.IsCancellationRequested)    // Reset der Ressources
                InitializeInternal();

            // Ready mode is cleared before any command is sent, so every early return leaves it
            // off. It becomes true only after REDY! succeeds.
            _ReadyModeOn = false;

            // Each failure below fires the error event and returns false before later commands are
            // sent.
            EBCCCommunicationErrors err = Protocol.StartCommunication();

            if (err != EBCCCommunicationErrors.None)
            {
                FireErrorEvent(err);

                return false;
            }


            if (deleteAvailableMeasdata)
            {
                // delete old data
                for (int programNo = 1; programNo <= 10; programNo++)
                {
                    // Programs 1 to 10 are cleared in order. The first failing delete stops the
                    // loop, and later programs keep their data.
                    Protocol.SendCommand(String.Format("MEVE! {0}", programNo));
                    if (Protocol.ErrorCode != EBCCCommunicationErrors.None)
                    {
                        FireErrorEvent(Protocol.ErrorCode);

                        return false;
                    }
                }
            }


            if (deleteAvailableMeasdata)
            {
                // read MEAS data counter
                string result = "";
                // The second comma-separated field of the MSTA? answer becomes oldCurveCounter;
                // "3,17" gives 17. A non-numeric field sets it to 0. A failed read or an answer
                // without a comma ends Init with an error event.
                bool functionExecuted = ExecuteReadCommand(Protocol, "MSTA?", out result);
                if (!functionExecuted) return false;
                string[] sr = result.Split(',');
                if (sr.Length < 2)
                {
                    FireErrorEvent(Protocol.ErrorCode);

                    return false;
                }

                bool success = false;
                success = int.TryParse(sr[1], out oldCurveCounter);
            }

            // start meas
            Protocol.SendCommand("RDYM! 1");

            if (Protocol.ErrorCode != EBCCCommunicationErrors.None)
            {
                FireErrorEvent(Protocol.ErrorCode);

                return false;
            }

            // The sequence is RDYM!, then PCLO!, then REDY!. Each step runs only if the one before
            // it reported no error.
            Protocol.SendCommand("PCLO! 1");
            if (Protocol.ErrorCode != EBCCCommunicationErrors.None)
            {
                FireErrorEvent(Protocol.ErrorCode);

                return false;
            }

            Protocol.SendCommand("REDY!"); // den Empfang freigeben (ab Version 20)

            if (Protocol.ErrorCode != EBCCCommunicationErrors.None)
            {
                FireErrorEvent(Protocol.ErrorCode);

                return false;
            }
            _ReadyModeOn = true;
            // The container is created only when none exists, so a later Start keeps the curves
            // collected earlier.
            InitSimpleMeasCurves();
            return true;
        }

        private void InitSimpleMeasCurves()
        {
            if (SimpleMeasCurves == null)    // first start or ReInit
            {
                SimpleMeasCurves = AppContext.GetService<DC9311MeasSimpleMeasCurve>();
                SimpleMeasCurves.Curves = new List<CBCPCurveDataXY1Y2>();
            }
        }

        /// <summary>
        /// Start the measuring for every plc cycle, each with one measuring point
        /// </summary>
        /// <param name="measAcquisitionDepth"></param>
        /// <returns></returns>
        public override bool Start(BCRMeasDataAcquisitionDepth measAcquisitionDepth )
        {

            // This overload always deletes the measurement data stored on the device.
            return Start(measAcquisitionDepth, true);
        }

        /// <summary>
        /// Start the measuring for every plc cycle, each with one measuring point
        /// </summary>
        /// <param name="measAcquisitionDepth"></param>
        /// <param name="deleteAvailableMeasdata"></param>
        /// <returns></returns>
        public override bool Start(BCRMeasDataAcquisitionDepth measAcquisitionDepth, bool deleteAvailableMeasdata)
        {
            bool return1 = Init(measAcquisitionDepth, deleteAvailableMeasdata);
            // Polling starts only after a successful Init. It uses RowData when device data was
            // deleted and ParsedData otherwise.
            if (return1)
                TriggerTask = System.Threading.Tasks.Task.Factory.StartNew(() => TriggerPolling(deleteAvailableMeasdata ? ForceReadout.RowData : ForceReadout.ParsedData));
            // The running flag mirrors the Init result, so a failed Init also clears it.
            IsMeasTriggerModeRunning = return1;
            return return1;
        }

        public override bool Start(BCRMeasDataAcquisitionDepth measAcquisitionDepth, int programNumber)
        {
            // -1 means no program: commands go out without an argument, and the program number is
            // read with PRNR?.
            CurrentProgramNo = programNumber;
            return Start(measAcquisitionDepth);
        }



        protected override bool ReadNewMeasValues()
        {
            // ReadGKurv 
            List<float> kurvXValues;
            string result = string.Empty;
            // Any failed read of X or Y1 values aborts before a curve is created.
            bool fe = ReadKurvX(Protocol, out kurvXValues);
            if (!fe)
                return false;
            List<float> kurvY1Values;
            fe = ReadKurY1(Protocol, out kurvY1Values);
            if (!fe)
                return false;
            fe = ExecuteReadCommand(Protocol, String.Format("KANA? {0}", CurrentProgramNo == -1 ? "" : CurrentProgramNo.ToString()), out result);
            // read measuring point counter
            string[] sr = result.Split(',');
            // In the KRVA? answer, field 2 is the rating, where "0" means not OK. Fields 6 to 11
            // are year, month, day, hour, minute and second.
            fe = ExecuteReadCommand(Protocol, String.Format("KRVA? {0}", CurrentProgramNo == -1 ? "" : CurrentProgramNo.ToString()), out result);
            if (!fe)
                return false;

            sr = result.Split(',');

            // Non-numeric fields or out-of-range date parts throw here instead of returning false.
            DateTime kurvTime = new DateTime
                   (
                        Convert.ToInt16(sr[6]), //year
                        Convert.ToInt16(sr[7]), //month
                        Convert.ToInt16(sr[8]), //day
                        Convert.ToInt16(sr[9]), //hh
                        Convert.ToInt16(sr[10]), //mm
                        Convert.ToInt16(sr[11]) //ss
                   );
            string progNo = CurrentProgramNo.ToString();
            if (CurrentProgramNo == -1)
            {
                // The PRNR? answer must parse as Int16 when the curve is built.
                fe = ExecuteReadCommand(Protocol, "PRNR?", out progNo);
                if (!fe)
                    return false;

            }

            // ergänze die Messpunkte hier
            bool evalResultIsOK = sr[2] == "0" ? false : true;


            // The new number follows the current count, so numbering continues after loaded
            // curves. The rating fills both evaluation flags.
            CBCPCurveDataXY1Y2 kurve = new CBCPCurveDataXY1Y2(SimpleMeasCurves.Curves.Count + 1, kurvTime, Convert.ToInt16(progNo), evalResultIsOK, evalResultIsOK, false, kurvXValues, kurvY1Values);
            SimpleMeasCurves.Curves.Add(kurve);
            FireNewCurveEvent(kurve);

            // The curve is stored and announced even with fewer than two points; only the return
            // value reports that case.
            return (kurve.Count >= 2);

        }

        /// <summary>
        /// Fires an EABCDNewCurveDataXY1Y2 event 
        /// </summary>
        /// <param name="newCurve"></param>
        private void FireNewCurveEvent(CBCPCurveDataXY1Y2 newCurve)
        {
            if (this.NewCurveEvent != null)
                this.NewCurveEvent(this, new EABCDNewCurveDataXY1Y2EventArgs(newCurve));
        }

        /// <summary>
        /// Fires an EABCDNewCurveDataXY1Y2List event 
        /// </summary>
        /// <param name="newCurveList"></param>
        private void FireNewCurveListEvent(List<CBCPCurveDataXY1Y2> newCurveList)
        {
            if (this.NewCurveListEvent != null)
                this.NewCurveListEvent(this, new EABCDNewCurveDataXY1Y2ListEventArgs(newCurveList));
        }
    }
}
