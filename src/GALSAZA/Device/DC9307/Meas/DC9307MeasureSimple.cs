namespace GALSAZA.Device.DC9307.Meas
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using System.Threading.Tasks;

    using MeldaTra.Communication.Contracts;
    using MeldaTra.Communication.Enums;
    using MeldaTra.DeviceManager.Contracts;
    using MeldaTra.Parameters.Contracts;
    using MeldaTra.Persistence.Contracts;
    using MeldaTra.Reflection.Contracts;
    using GALSAZA.Device.DC9307.Communication;
    using GALSAZA.Device.DC9307.Properties;

    /// <summary>
    /// Gerät zum Messen mit DC9307
    /// </summary>
	public class DC9307MeasureSimple : DC9307MeasureModeBase
    {
        /// <summary>
        /// Kurven instanziert bereitgestellt
        /// </summary>
        public DC9307MeasSimpleMeasCurve SimpleMeasCurves { get; set; }

        /// <summary>
        /// NewCurveDataXY1Y2-Event - Übergabe EABCDNewCurveDataXY1Y2EventArgs kann von diesem Event ausgelöst werden
        /// </summary>
        public event EventHandler<EABCDNewCurveDataXY1Y2EventArgs> NewCurveEvent;

        /// <summary>
        /// NewCurveDataXY1Y2-List-Event - Übergabe EABCDNewCurveDataXY1Y2ListEventArgs kann von diesem Event ausgelöst werden
        /// </summary>
        public event EventHandler<EABCDNewCurveDataXY1Y2ListEventArgs> NewCurveListEvent;


        /// <summary>
        /// Verfahren zum Speichern von Messergebnissen und deren RohMerkmale.
        /// </summary>
        /// <param name="filename">keine VErwendung</param>
        /// <returns>erfolgreich</returns>
        public override bool SaveParameter(string filename)
        {
            // The curve set is written under the given file name; with a null name the persistence
            // provider decides the target.
            return this.AppContext.GetService<IBCPPersistenceProvider>().Save<DC9307MeasSimpleMeasCurve>(filename, this.SimpleMeasCurves);
        }

        /// <summary>
        /// Verfahren zum Setzen von Parametern auf einem signalverarbeitenden Gerät.
        /// </summary>
        /// <param name="filename">zu setzende Datei</param>
        public override void LoadParameter(string filename)
        {
            // Load can return null or a set without curves; both cases leave the current curves
            // and subscribers untouched.
            var simpleMeasCurves = this.AppContext.GetService<IBCPPersistenceProvider>().Load<DC9307MeasSimpleMeasCurve>(filename);

            if (simpleMeasCurves != null && simpleMeasCurves.Curves != null)
            {
                // Reloaded curves are made visible before they are merged, so subscribers see them
                // drawn.
                simpleMeasCurves.Curves.ForEach(d => d.Visible = true);
                // Creates the curve container only if none exists yet; reloaded curves are
                // appended to the existing ones, not replacing them.
                this.InitSimpleMeasCurves();
                this.SimpleMeasCurves.Curves.AddRange(simpleMeasCurves.Curves);
                // Renumbering after the append keeps Nr consecutive from 1 across old and reloaded
                // curves, e.g. 3 old plus 2 loaded gives 1 to 5.
                this.NummeriereKurven();
                // The event carries only the reloaded curves, not the whole merged list.
                this.FireNewCurveListEvent(simpleMeasCurves.Curves);
            }
        }

        /// <summary>
        /// Parameterset: programmabhängig mit dem Current-Index
        /// </summary>
        public override void LoadParameter()
        {
            // Passes a null file name, leaving the choice of file to the persistence provider.
            this.LoadParameter(null);
        }

        /// <summary>
        /// Kurvennummer aktualisieren
        /// </summary>
        private void NummeriereKurven()
        {
            // Devicekurven nummerieren!
            for (int i = 0; i < SimpleMeasCurves.Curves.Count; i++) SimpleMeasCurves.Curves[i].Nr = i + 1;
        }

        /// <summary>
        /// Verfahren zum veranlassen der Auswertung der Triggerung eines signalverarbeitenden Gerätes.
        /// </summary>
        /// <returns>erfolgreich</returns>
        public override bool Stop()
        {
            // Adds no behaviour of its own; the base class ends the measuring cycle.
            return base.Stop();
        }

        /// <summary>
        /// Verfahren zum Initialisieren des zu startenden Messzyklusses eines signalverarbeitenden Gerätes.
        /// </summary>
        /// <param name="measAcquisitionDepth">Messwert-Erfassungstiefe</param>
        /// <param name="deleteAvailableMeasdata">vorhandene Messdaten löschen</param>
        /// <returns>erfolgreich</returns>
        public override bool Init(BCRMeasDataAcquisitionDepth measAcquisitionDepth, bool deleteAvailableMeasdata)
        {
            // After a cancelled run the internal state is rebuilt before a new cycle may start.
            if (this.CancelToken.IsCancellationRequested)
                this.InitializeInternal();
            
            // Cleared first so a failure in any later step leaves ready mode reported as off.
            this._ReadyModeOn = false;
            // Verbindung herstellen falls noch nicht offen
            EBCCCommunicationErrors err = this.Protocol.StartCommunication();
            if (err != EBCCCommunicationErrors.None)
            {
                FireErrorEvent(err);
                return false;
            }

            if (deleteAvailableMeasdata)
            {
                string result;
                bool executedok;
                // Schreibbefehl kritisch
                for (int i = 1; i <= 10; i++)
                {
                    // MEVE! is sent for indices 1 to 10; the loop stops at the first protocol
                    // error, so a failed run may leave some results cleared and others not.
                    bool success = this.Protocol.SendCommand(string.Format("MEVE! {0}", i));
                    if (this.Protocol.ErrorCode != EBCCCommunicationErrors.None)
                    {
                        FireErrorEvent(this.Protocol.ErrorCode);
                        return false;
                    }
                }

                result = "";
                // Reads the device status so the curve counter can be remembered as the baseline
                // after clearing.
                executedok = base.ExecuteReadCommand(this.Protocol, "MSTA?", out result);
                if (!executedok || result == null)
                {
                    FireErrorEvent(this.Protocol.ErrorCode);
                    return false;
                }
                var values = result.Split(',');
                // The second comma field of the MSTA reply is the counter; a non-numeric field
                // gives 0. A reply without a comma also gives 0.
                if (values.Length < 2 || !int.TryParse(values[1], out oldCurveCounter)) oldCurveCounter = 0;
            }
            
            // deaktivieren MeasTriggerOut = TriggerOut (für ReadyMode)
            this.Protocol.SendCommand("RDYM! 1");
            if (this.Protocol.ErrorCode != EBCCCommunicationErrors.None)
            {
                FireErrorEvent(this.Protocol.ErrorCode);
                return false;
            }
            // Programmcheckbyte bei Running-Mode einlesen
            this.Protocol.SendCommand("PCLO! 1");
            if (this.Protocol.ErrorCode != EBCCCommunicationErrors.None)
            {
                FireErrorEvent(this.Protocol.ErrorCode);
                return false;
            }
            // RDY-Mode einstellen.
            this.Protocol.SendCommand("REDY!");
            if (this.Protocol.ErrorCode != EBCCCommunicationErrors.None)
            {
                FireErrorEvent(this.Protocol.ErrorCode);
                return false;
            }
            // Ready mode is set only after RDYM, PCLO and REDY have all succeeded.
            this._ReadyModeOn = true;
            // Creates the curve list on first start only, so curves from earlier runs are kept.
            this.InitSimpleMeasCurves();
            return true;
        }

        /// <summary>
        /// Initialisieren der Kurveninstanz
        /// </summary>
        private void InitSimpleMeasCurves()
        {
            if (this.SimpleMeasCurves == null)
            {
                this.SimpleMeasCurves = this.AppContext.GetService<DC9307MeasSimpleMeasCurve>();
                this.SimpleMeasCurves.Curves = new List<CBCPCurveDataXY1Y2>();
            }
        }

        /// <summary>
        /// Verfahren zum starten eines signalverarbeitenden Gerätes.
        /// </summary>
        /// <param name="measAcquisitionDepth">Messdaten-Erfassungstiefe</param>
        /// <returns>erfolgreich</returns>
        public override bool Start(BCRMeasDataAcquisitionDepth measAcquisitionDepth)
        {
            // A start without arguments always clears the stored results on the device.
            var starterfolgreich = this.Start(measAcquisitionDepth, true);
            return starterfolgreich;
        }

        /// <summary>
        /// Verfahren zum starten eines signalverarbeitenden Gerätes.
        /// </summary>
        /// /// <param name="measAcquisitionDepth">Messdaten-Erfassungstiefe</param>
        /// <param name="deleteAvailableMeasdata">vorhandene Messdaten löschen</param>
        
        /// <returns>Programmstart erfolgreich</returns>
        public override bool Start(BCRMeasDataAcquisitionDepth measAcquisitionDepth, bool deleteAvailableMeasdata)
        {
            var initErfolgreich = this.Init(measAcquisitionDepth, deleteAvailableMeasdata);

            // Polling starts only after a successful init; if old data was kept, the first readout
            // is forced so curves already stored get fetched.
            if (initErfolgreich) this.TriggerTask = Task.Factory.StartNew(() => this.TriggerPolling(deleteAvailableMeasdata ? ForceReadout.IfNew : ForceReadout.IfAvailable));

            // A failed init also resets the running flag, so it never stays true from an earlier
            // run.
            this.IsMeasTriggerModeRunning = initErfolgreich;
            return initErfolgreich;
        }

        /// <summary>
        /// Verfahren zum starten eines signalverarbeitenden Gerätes mit ProgrammWAhl.
        /// </summary>
        /// /// <param name="measAcquisitionDepth">Messdaten-Erfassungstiefe</param>
        /// <param name="programNumber">Nummer des Programms</param>
        /// <returns>Programmstart erfolgreich</returns>
        public override bool Start(BCRMeasDataAcquisitionDepth measAcquisitionDepth, int programNumber)
        {
            // The program number is stored before starting, and every later KANA and KRVA query
            // uses it.
            this.CurrentProgramNo = programNumber;
            return this.Start(measAcquisitionDepth);
        }

        /// <summary>
        /// Lesen der Messwerte aus DC9307
        /// </summary>
        protected override bool ReadNewMeasValues()
        {
            List<float> xValues;
            // X values are read first; any failed curve read stops the readout without adding a
            // curve.
            bool xValueissuccessfulread = ReadKurvX(this.Protocol, out xValues);
            if (!xValueissuccessfulread) return false;
            List<float> y1VAlues;
            bool y1issuccess = ReadKurY1(this.Protocol, out y1VAlues);
            if (!y1issuccess) return false;

            string resultHead;
            // An empty argument (program -1) queries the running program; a failed or short header
            // read stops the readout.
            bool headerValue = ExecuteReadCommand(Protocol, string.Format("KANA? {0}", this.CurrentProgramNo == -1 ? "" : this.CurrentProgramNo.ToString()), out resultHead);
            if (!headerValue || resultHead == null) return false;
            string[] sub = resultHead.Split(',');
            if (sub.Length < 3) return false;

            List<float> y2Values = null;
            var hasY2Values = false;

            // When the third header field equals "16", no Y2 curve is read and the new curve gets
            // null for Y2.
            if (sub[2] != "16")
                hasY2Values = ReadKurY2(this.Protocol, out y2Values);

            string result;
            bool headerissuccess = ExecuteReadCommand(Protocol, string.Format("KRVA? {0}", this.CurrentProgramNo == -1 ? "" : this.CurrentProgramNo.ToString()), out result);
            if (!headerissuccess) return false;
            sub = result.Split(',');

            // Fields 8 to 13 of the KRVA reply form the curve time as year, month, day, hour,
            // minute and second; a value out of range throws.
            var currentTime = new DateTime(Convert.ToInt16(sub[8]), Convert.ToInt16(sub[9]), Convert.ToInt16(sub[10]), Convert.ToInt16(sub[11]),
                                 Convert.ToInt16(sub[12]), Convert.ToInt16(sub[13]));

            var progNo = this.CurrentProgramNo.ToString();

            // With program -1 the number of the running program is read from the device, because
            // "-1" cannot serve as a curve's program number.
            if (this.CurrentProgramNo == -1)
            {
                var runningProgrammNoissuccessful = ExecuteReadCommand(Protocol, "PRNR?",
                    out progNo);
                if (!runningProgrammNoissuccessful) return false;
            }

            // Curve number is the current count plus 1; fields 2 to 4 count as false only when
            // they are exactly "0".
            var newCurve = new CBCPCurveDataXY1Y2((SimpleMeasCurves.Curves.Count) + 1, currentTime, Convert.ToInt16(progNo), sub[2] == "0" ? false : true, sub[3] == "0" ? false : true, sub[4] == "0" ? false : true, xValues, y1VAlues, hasY2Values ? y2Values : null);

            SimpleMeasCurves.Curves.Add(newCurve);
            // The curve is stored and announced even when it has fewer than two points.
            this.FireNewCurveEvent(newCurve);

            // Returns true only for curves with at least two points.
            return newCurve.Count >= 2;
        }

        /// <summary>
        /// Triggert OnNewCurveEvent
        /// </summary>
        /// <param name="newCurve">Kurve</param>
        private void FireNewCurveEvent(CBCPCurveDataXY1Y2 newCurve)
        {
            if (this.NewCurveEvent != null) this.NewCurveEvent(this, new EABCDNewCurveDataXY1Y2EventArgs(newCurve));
        }

        /// <summary>
        /// Triggert OnNewCurveListEvent
        /// </summary>
        /// <param name="newCurveList">Kurve</param>
        private void FireNewCurveListEvent(List<CBCPCurveDataXY1Y2> newCurveList)
        {
            if (this.NewCurveListEvent != null) this.NewCurveListEvent(this, new EABCDNewCurveDataXY1Y2ListEventArgs(newCurveList));
        }
    }
}
