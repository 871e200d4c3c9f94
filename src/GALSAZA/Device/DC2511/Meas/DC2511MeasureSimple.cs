/*
 * Runs a DC2511 device in ready mode and collects each measured curve into one shared curve list.
 * Init opens communication, can clear old device data, and switches ready mode on. Start calls
 * Init and, only if it succeeds, launches the polling task. ReadNewMeasValues turns device answers
 * into a curve, appends it to SimpleMeasCurves and raises NewCurveEvent. Saving and loading
 * persist that same list, and loaded curves are appended and renumbered rather than replacing what
 * is already there.
 */
using MeldaTra.DeviceManager.Contracts;
using MeldaTra.Persistence.Contracts;
using MeldaTra.Reflection.Contracts;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using MeldaTra.Parameters.Contracts;
using System.Drawing;

namespace GALSAZA.Device.DC2511.Meas
{
    /// <summary>
    /// Simple measuring mode: each reading becomes one X/Y1 curve held in SimpleMeasCurves, with no
    /// further evaluation here.
    /// </summary>
    public class DC2511MeasureSimple : DC2511MeasureModeBase
    {
        #region interne Meas-Kurven-Simple-Liste

        /// <summary>
        /// Stays null until InitSimpleMeasCurves runs from Init or from a successful load, so
        /// saving before either passes null to the persistence provider.
        /// </summary>
        public DC2511MeasSimpleMeasCurve SimpleMeasCurves { get; set; }

        #endregion interne Meas-Kurven-Simple-Liste

        #region events

        /// <summary>
        /// Raised once per curve read from the device, after it has been appended to
        /// SimpleMeasCurves.
        /// </summary>
        public event EventHandler<EABCDNewCurveDataXY1Y2EventArgs> NewCurveEvent;
        /// <summary>
        /// Raised after a load and carries only the curves read from the file, not the whole list.
        /// </summary>
        public event EventHandler<EABCDNewCurveDataXY1Y2ListEventArgs> NewCurveListEvent;

        #endregion events

        #region Speicher- und Ladeoperationen

        /// <summary>
        /// Speichert die Messkurven-Einstellungen
        /// </summary>
        /// <param name="filename"></param>
        /// <returns></returns>
        public override bool SaveParameter(string filename)
        {
            // Returns whatever the persistence provider reports for saving the current curve
            // container.
            return this.AppContext.GetService<IBCPPersistenceProvider>().Save<DC2511MeasSimpleMeasCurve>(filename, SimpleMeasCurves);
        }

        /// <summary>
        /// Lädt die Messkurven-Einstellungen
        /// </summary>
        /// <param name="filename"></param>
        public override void LoadParameter(string filename)
        {            
            // The loaded container is used only as a source of curves; its own object is thrown
            // away and its curves move into the existing list.
            DC2511MeasSimpleMeasCurve newSimpleCurves = this.AppContext.GetService<IBCPPersistenceProvider>().Load<DC2511MeasSimpleMeasCurve>(filename);
            if (newSimpleCurves != null && newSimpleCurves.Curves != null)
            {
                // Loaded curves are forced visible so they show regardless of the state stored
                // with them.
                newSimpleCurves.Curves.ForEach(d => d.Visible = true);
                InitSimpleMeasCurves();
                // Appends rather than replaces: with 3 curves already present and 2 loaded, the
                // list holds 5 curves.
                this.SimpleMeasCurves.Curves.AddRange(newSimpleCurves.Curves);
                // Renumbers the whole list, so in that example the two loaded curves become
                // numbers 4 and 5.
                NummeriereKurven();
                this.FireNewCurveListEvent(newSimpleCurves.Curves);
            }
        }

        public override void LoadParameter()
        {
            // Delegates with a null file name.
            LoadParameter(null);            
        }

        /// <summary>
        /// Setzt die Nummernindizes der Kurven neu
        /// </summary>
        private void NummeriereKurven()
        {
            // Numbers are 1-based and follow list order; ReadNewMeasValues continues the series
            // with Count+1.
            for (int i = 0; i < this.SimpleMeasCurves.Curves.Count; i++)
            {
                this.SimpleMeasCurves.Curves[i].Nr = i + 1;
            }
        }

        #endregion Speicher- und Ladeoperationen

        #region Trigger- und Ready-Mode-Steuerung

        public override bool Stop()
        {
            return base.Stop();
        }
              

        /// <summary>
        /// Stellt die Grundparameter zum Trigger/ReadyMode-Betrieb des Geräts ein
        /// </summary>
        /// <returns></returns>
        public override bool Init(BCRMeasDataAcquisitionDepth measAcquisitionDepth, bool deleteAvailableMeasdata)
        {
            // die alten Messkurven auf dem Device löschen, wenn deleteAvailableMeasdata=true
            //----------------------------------------------------------------------------
            //Init starten
            if(this.CancelToken.IsCancellationRequested)
                InitializeInternal();

            // Cleared first so that any failure in the steps below leaves ready mode reported as
            // off.
            _ReadyModeOn = false;
            // Communication must be started before any command below; on error the method fires an
            // event and returns false.
            var err = this.Protocol.StartCommunication();

            //Fehler ausgeben, falls es welche gibt
            if (err != MeldaTra.Communication.Enums.EBCCCommunicationErrors.None)
            {
                this.FireErrorEvent(err);
                return false;
            }

            // The steps in this block run only when old device data is to be discarded.
            if (deleteAvailableMeasdata)
            {
                string errString;

                //alle Kommunikationsfehler der Reihe nach löschen
                for (int i = 1; i <= 10; i++)
                {
                    // Sends MEVE! with indices 1 to 10 in turn and stops at the first command that
                    // sets an error code.
                    this.Protocol.SendCommand(String.Format("MEVE! {0}", i));

                    if (this.Protocol.ErrorCode != MeldaTra.Communication.Enums.EBCCCommunicationErrors.None)
                    {
                        this.FireErrorEvent(this.Protocol.ErrorCode);
                        return false;
                    }
                }//alle Kommunikationsfehler der Reihe nach löschen

                errString = "";
                // A failed read has already fired its error event in ExecuteReadCommand.
                if (!ExecuteReadCommand(this.Protocol, "MSTA?", out errString)) return false;
                // The MSTA? answer is split on commas, and at least two fields are needed to read
                // the counter.
                string[] mstaWerte = errString.Split(',');
                if (mstaWerte.Length < 2)
                {
                    this.FireErrorEvent(this.Protocol.ErrorCode);
                    return false;
                }
                // The second field of the MSTA? answer is stored as the old curve counter. If
                // parsing fails, int.TryParse leaves the counter at zero. A failed read or an
                // answer without a comma ends Init with an error event.
                int.TryParse(mstaWerte[1], out this.oldCurveCounter);
            }//alle Kurven auf dem Device löschen, wenn deleteAvailableMeasdata=true

            //ReadyMode einschalten
            this.Protocol.SendCommand("RDYM! 1");

            // Every command from here is checked the same way, and the first error code ends Init
            // with false.
            if (this.Protocol.ErrorCode != MeldaTra.Communication.Enums.EBCCCommunicationErrors.None)
            {
                this.FireErrorEvent(this.Protocol.ErrorCode);
                return false;
            }

            //Programmauswahl der curt-engine kleben (ewige Auswahl des aktuellsten geladenen Programms)
            this.Protocol.SendCommand("PCLO! 1");

            if (this.Protocol.ErrorCode != MeldaTra.Communication.Enums.EBCCCommunicationErrors.None)
            {
                this.FireErrorEvent(this.Protocol.ErrorCode);
                return false;
            }

            //Pollingvariablen zurücksetzen/initialisieren
            this.Protocol.SendCommand("REDY!");

            if (this.Protocol.ErrorCode != MeldaTra.Communication.Enums.EBCCCommunicationErrors.None)
            {
                this.FireErrorEvent(this.Protocol.ErrorCode);
                return false;
            }

            // Set only after all three ready-mode commands succeeded.
            _ReadyModeOn = true;

            //XY1-Liste wird mit den Messdaten gefüllt
            InitSimpleMeasCurves();

            return true;
        }

        /// <summary>
        /// Creates the container and an empty list only when none exists, so repeated Init calls
        /// keep curves already collected.
        /// </summary>
        private void InitSimpleMeasCurves()
        {
            //XY1-Liste initiieren, falls noch nicht geschehen
            if (SimpleMeasCurves == null)
            {
                // The container comes from the application's service lookup and then receives a
                // fresh empty list.
                this.SimpleMeasCurves = this.AppContext.GetService<DC2511MeasSimpleMeasCurve>();
                this.SimpleMeasCurves.Curves = new List<CBCPCurveDataXY1Y2>();
            }
        }


        public override bool Start(BCRMeasDataAcquisitionDepth measAcquisitionDepth)
        {
            // Defaults to discarding old device data.
            return Start(measAcquisitionDepth, true);
        }

        public override bool Start(BCRMeasDataAcquisitionDepth measAcquisitionDepth, bool deleteAvailableMeasdata)
        {
            // The polling task is started only when Init succeeded.
            var init = Init(measAcquisitionDepth, deleteAvailableMeasdata);
            if (init)
            {
                //Thread um die Mess-kurven einzulesen
                this.TriggerTask = Task.Factory.StartNew(() => this.TriggerPolling(deleteAvailableMeasdata ? ForceReadout.None : ForceReadout.LastCurve));
            }

            // Mirrors the Init result, so a failed start reports the trigger mode as not running.
            this.IsMeasTriggerModeRunning = init;
            return init;
        }

        public override bool Start(BCRMeasDataAcquisitionDepth measAcquisitionDepth, int programNumber)
        {
            // Stores the program number before starting; that start always discards old device
            // data.
            CurrentProgramNo = programNumber;
            return Start(measAcquisitionDepth);
        }

        #endregion Trigger- und Ready-Mode-Steuerung

        /// <summary>
        /// Lösst die Anfrage an das Gerät aus, ob neue Messkurven angekommen sind
        /// </summary>
        /// <returns></returns>
        protected override bool ReadNewMeasValues()
        {
            // Reads the X points, then the Y1 points, then KRVA for the timestamp, and PRNR? if
            // needed. Any failed read returns false before a curve is added.
            List<float> kurvX;
            List<float> kurvY;            
            string antwort = string.Empty;
         
            //X-Punkte der Kurve einlesen
            if (!ReadKurvX(this.Protocol, out kurvX))
                return false;

            //Y-Punkte der Kurve einlesen
            if (!ReadKurY1(this.Protocol, out kurvY))
                return false;

            // The KANA? answer is split here, but werte is overwritten by the KRVA? answer below.
            // When CurrentProgramNo is -1 the command is sent without an argument.
            ExecuteReadCommand(this.Protocol, String.Format("KANA? {0}", (CurrentProgramNo == -1 ? "" : CurrentProgramNo.ToString())),  out antwort);
            string[] werte = antwort.Split(',');
            
            //Zeitstempel der Kurve einlesen
            if (!ExecuteReadCommand(this.Protocol, string.Format("KRVA? {0}", (CurrentProgramNo == -1 ? "" : CurrentProgramNo.ToString())),  out antwort))
                return false;
          
            // The KRVA? answer must have at least twelve comma-separated fields; fields 6 to 11
            // are year, month, day, hour, minute and second in DateTime constructor order.
            werte = antwort.Split(',');
            DateTime stamp = new DateTime(Convert.ToInt16(werte[6]), Convert.ToInt16(werte[7]), Convert.ToInt16(werte[8]), Convert.ToInt16(werte[9]), Convert.ToInt16(werte[10]), Convert.ToInt16(werte[11]));

            // Einlesen der aktiven Programmnummer zum Zeitpunkt der letzten Kurve falls alle Kurven am Gerät gespeichert werden
            // ansonsten holen von der Maske via CurrentProgramNo
            string pgm = CurrentProgramNo.ToString();

            // With -1 the program number is asked from the device; otherwise the stored number is
            // used as text.
            if (CurrentProgramNo == -1)
                if (!ExecuteReadCommand(this.Protocol, "PRNR?", out pgm))
                    return false;

            // Field 2 of the KRVA? answer decides the result: exactly "0" means not OK, and any
            // other text means OK.
            bool curveOk = werte[2] == "0" ? false : true;
            //Kurve der XY1-Liste hinzufügen
            CBCPCurveDataXY1Y2 neueSimpleMessKurve = new CBCPCurveDataXY1Y2(SimpleMeasCurves.Curves.Count+1, stamp, Convert.ToInt16(pgm), curveOk, curveOk, false, kurvX, kurvY, null);
            // The curve is appended before the event fires, so handlers already find it in
            // SimpleMeasCurves.
            SimpleMeasCurves.Curves.Add(neueSimpleMessKurve);
                        

            //Event-Auslösung
            FireNewCurveEvent(neueSimpleMessKurve);     //neuer Curve         

            // The return value depends on the new curve's Count being at least one.
            return neueSimpleMessKurve.Count >= 1;          // in diesem Modus gibt es immer eine Kurven-y-Achse
        }


        #region Fire Events

        /// <summary>
        /// Fires only when a handler is attached.
        /// </summary>
        private void FireNewCurveEvent(CBCPCurveDataXY1Y2 newCurve)
        {
            if (NewCurveEvent != null)
                NewCurveEvent(this, new EABCDNewCurveDataXY1Y2EventArgs(newCurve));
        }

        /// <summary>
        /// Fires only when a handler is attached.
        /// </summary>
        private void FireNewCurveListEvent(List<CBCPCurveDataXY1Y2> newCurveList)
        {
            if (NewCurveListEvent != null)
                NewCurveListEvent(this, new EABCDNewCurveDataXY1Y2ListEventArgs(newCurveList));
        }


        #endregion Fire Events

    }


    /// <summary>
    /// Parameter container whose only live data is Curves; most descriptive properties return
    /// constant empty strings or zero.
    /// </summary>
    public class DC2511MeasSimpleMeasCurve : CBCPMeasParameterBase
    {
        public override string MeasProgName
        {
            get { return ""; }
        }

        public override string MeasProgNo
        {
            get { return ""; }
        }

        public override int MeasValues
        {
            get { return 0; }
        }

        public override long PieceCounter
        {
            get { return 0; }
        }

        public override bool MeasloggerData { get; set; }

        public override string MeasResult
        {
            get
            {
                // The result text depends only on the first curve's EvaluationOK: OK text, not-OK
                // text, or the not-available text when there are no curves.
                if (Curves != null && Curves.Count > 0)
                {
                    if (Curves[0].EvaluationOK)
                        return Properties.Resources.UI_IO;
                    else
                        return Properties.Resources.UI_NIO;
                }
                return Properties.Resources.UI_NA;
            }
        }

        public override Icon Icon
        {
            get
            {
                if (Curves != null && Curves.Count > 0)
                {
                    // Picks the icon by the same rule: green for OK, red for not OK, gray when the
                    // list is null or empty.
                    if (Curves[0].EvaluationOK)
                        return Properties.Resources.SmileyGreen16;
                    else
                        return Properties.Resources.SmileyRed16;
                }
                return Properties.Resources.SmileyGray16;
            }
        }

        public override Image Image
        {
            get
            {
                if (Curves != null && Curves.Count > 0)
                {
                    // Builds a new bitmap from the matching icon on every read, following the same
                    // rule as Icon.
                    if (Curves[0].EvaluationOK)
                        return Properties.Resources.SmileyGreen16.ToBitmap();
                    else
                        return Properties.Resources.SmileyRed16.ToBitmap();
                }
                return Properties.Resources.SmileyGray16.ToBitmap();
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

        #region Unused Fields

        // Jobsheet platzhalter
        public string JobSheetWorker { get { return ""; } }
        /// <summary>
        /// These job-sheet properties always return empty strings.
        /// </summary>
        public string JobSheetComponent { get { return ""; } }
        public string JobSheetBatch { get { return ""; } }
        public string JobSheetOrderNumber { get { return ""; } }
        public string JobSheetSerial1 { get { return ""; } }
        public string JobSheetSerial2 { get { return ""; } }

        #endregion
    }
}
