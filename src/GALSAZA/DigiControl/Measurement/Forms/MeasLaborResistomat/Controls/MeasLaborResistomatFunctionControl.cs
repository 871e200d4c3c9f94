/*
 * Hosts the resistance measurement buttons of the laboratory view and passes each click on to the
 * assigned MeasLaborResistomatController. Setting LaborController rebuilds a binding dictionary
 * that ties each button's Visible and Enabled state to controller properties. The controller's
 * events drive the UI: mode changes show or hide the busy indicator and lock the control, and each
 * new resistance value updates the value label and the range bar arrow. A live measurement runs on
 * MeasThread; the start/stop button, the shared _resetDeltaTime flag and
 * Controller.MeasResistanceActive tie the start, read and stop steps together. A 300 ms timer
 * polls the public ShowQuitMessage flag and shows the closing notice when it is set.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;


using MeldaTra.Resources.Contracts;
using MeldaTra.UI.Controls;
using GALSAZA.DigiControl.Measurement.Forms.Labor;
using MeldaTra.Measurement.Contracts;
using MeldaTra.DeviceManager.Contracts.Enums;
using MeldaTra.UI.Binding;
using MeldaTra.Parameters.Contracts;


namespace GALSAZA.DigiControl.Measurement.Forms.MeasLaborResistomat.Controls
{
    public partial class MeasLaborResistomatFunctionControl : MeasLaborResistomatBaseControl
    {


        public MeasLaborResistomatFunctionControl()
        {
            InitializeComponent();

            // The resource provider is used when showing values, for the invalid-value text and
            // the unit name.
            _resMan = AppContext.GetService<IBCRResourcesProvider>();
        }

        private void MeasLaborResistomatFunctionControl_Disposed(object sender, EventArgs e)
        {
        }

        #region Initialisierung

        #region Controller

        /// <summary>
        /// Replacing the controller always clears the old bindings before the new controller is
        /// stored, then builds them again and points them at the new controller, so no button stays
        /// bound to a controller that is no longer in use.
        /// </summary>
        public override MeasLaborResistomatController LaborController
        {
            get
            {
                return base.Controller;
            }
            set
            {
                // The check reads the controller that is still current, so the bindings are
                // cleared before the replacement; with a null previous controller there is nothing
                // bound.
                if (base.Controller != null)
                {
                    RemoveBinding();
                }

                base.LaborController = value;

                if (base.Controller != null)
                {
                    // CreateBindings adds entries to a dictionary that RemoveBinding has emptied,
                    // so the same entries are not added twice when a controller is replaced.
                    CreateBindings();
                    // Bindings
                    _bindings.SetBindings(base.Controller);
                }
            }
        }

        /// <summary>
        /// Each entry names a controller property by string and the control property it drives; the
        /// names must match the controller's properties exactly as written.
        /// </summary>
        private void CreateBindings()
        {
            if (_bindings == null)
                _bindings = new BCUIBindingDictonary();
            
            // Der aktuelle Controller stellt Eigenschaften bereit, um den Zustand der Controls abzufragen.

            // Die Visible Eigenschaft wird direkt vom Controller abgefragt. Die Eigenschaft muss somit auf dem Controller existieren.

            _bindings.Add(this, "VisbleReadFromDevice", "Visible", cmdReadFromDevice);
            _bindings.Add(this, "VisbleLoadProtocol", "Visible", cmdLoad);
            _bindings.Add(this, "VisibleClearDatalogger", "Visible", cmdDeleteDatalogger);
            _bindings.Add(this, "VisibleCCurveEndLoad", "Visible", cmdEndLoad);


            // Die Enabled Eigenschaft wird direkt vom Controller abgefragt. Die Eigenschaft muss somit auf dem Controller existieren.
            _bindings.Add(this, "PossibleReadFromDevice", "Enabled", cmdReadFromDevice);
            _bindings.Add(this, "PossibleExportProtocol", "Enabled", cmdExport);
            _bindings.Add(this, "PossibleLoadProtocol", "Enabled", cmdLoad);
            _bindings.Add(this, "PossibleSaveProtocol", "Enabled", cmdSave);
            _bindings.Add(this, "PossiblePrintProtocol", "Enabled", cmdPrint);
            _bindings.Add(this, "PossibleNewProtocol", "Enabled", cmdNewResistanceMeasurement);
            _bindings.Add(this, "PossibleEndLoad", "Enabled", cmdEndLoad);
            // PossibleStartMeasurement drives the start button, the interval input and its label,
            // so all three share one Enabled state.
            _bindings.Add(this, "PossibleStartMeasurement", "Enabled", cmdMeasStartStop);
            _bindings.Add(this, "PossibleStartMeasurement", "Enabled", numMeasReadInterval);
            _bindings.Add(this, "PossibleStartMeasurement", "Enabled", labIntervall);
            _bindings.Add(this, "PossibleCallExplorer", "Enabled", cmdExplore);
        }

        private void RemoveBinding()
        {
            if (_bindings != null)
                _bindings.Clear();
        }

        #endregion
        #endregion

        #region Handling der Ereignisketten

        /// <summary>
        /// Only mode-change events are handled; any other event args are ignored here.
        /// </summary>
        protected override void ControllerActionEventChanel(object sender, EALaboratoryBaseEventArgs e)
        {
            if (e is EALaboratoryModeChangedEventArgs)
            {

                EALaboratoryModeChangedEventArgs stateChange = (EALaboratoryModeChangedEventArgs)e;
                switch (stateChange.Arg)
                {
                    case EALaboratoryModeChangedEventArgs.StateChangedArg.ExportStart:
                        // Export and protocol loading lock the whole control and start the
                        // marquee; the speed of 30 starts the animation, which the designer leaves
                        // at 0.
                        base.Enabled = false;
                        this.pgbSearchActive.Visible = true;
                        this.pgbSearchActive.MarqueeAnimationSpeed = 30;
                        this.lblSearchControllerState.Visible = true;
                        this.lblSearchControllerState.Text = string.Format("{0}...", GALSAZA.DigiControl.Resources.Properties.Resources.ExportProtocols);
                        // DoEvents processes pending window messages, so the lock, the bar and the
                        // status text are painted before the handler returns.
                        Application.DoEvents();
                        break;
                    case EALaboratoryModeChangedEventArgs.StateChangedArg.ProtocolLoadStart:
                        base.Enabled = false;
                        this.pgbSearchActive.Visible = true;
                        this.pgbSearchActive.MarqueeAnimationSpeed = 30;
                        this.lblSearchControllerState.Visible = true;
                        this.lblSearchControllerState.Text = string.Format("{0}...", GALSAZA.DigiControl.Resources.Properties.Resources.LoadingProtocols);
                        Application.DoEvents();
                        break;
                    case EALaboratoryModeChangedEventArgs.StateChangedArg.ProtocolLoadQuit:
                    case EALaboratoryModeChangedEventArgs.StateChangedArg.ExportQuit:
                        // Both quit states undo the start state: they re-enable the control and
                        // hide the bar and the status text.
                        base.Enabled = true;
                        this.pgbSearchActive.Visible = false;
                        this.lblSearchControllerState.Visible = false;
                        Application.DoEvents();
                        break;


                    // Any other mode change only re-enables the control and leaves the bar and the
                    // status text as they are.
                    default:
                        base.Enabled = true;
                        
                        break;
                }
            }
        }

        /// <summary>
        /// The displayed text is built first, then a non-zero device error code is appended in
        /// hexadecimal, so error 26 reads "(Error E1A)".
        /// </summary>
        protected override void ControllerNewResistanceValueEventChanel(object sender, EBCMMeasurmentNewResistanceValueEventArgs e)
        {
            // Neuen Messwert anzeigen
            ShowNewResistanceValue(e.Param.ResistanceParams.ResistanceValue);

            // ggf.: Fehlercode anzeigen
            if (e.Param.ResistanceParams.Error != 0)
                labMeasvalue.Text = labMeasvalue.Text + "  (Error E" + e.Param.ResistanceParams.Error.ToString("X") + ")";
        }

        /// <summary>
        /// Zeigt den neuen Measwert an.
        /// </summary>
        private void ShowNewResistanceValue(float valOhm)
        {
            // Konstanten für die Zuordnung
            float mul = 1; string format = "0.000";

            labMeasvalue.Visible = true;

            // mul scales the ohm value into the unit chosen in the user settings; a unit without a
            // case keeps mul 1. Example: 0.0025 Ω with milli gives 0.0025 × 1E3 = 2.5.
            switch (AppContext.UserSettings.MeasurementResistomatUnitY)
            {
                case EBCPMeasResistomatUnitY.micro:
                    mul = 1E6F;
                    format = "0.0";
                    break;
                case EBCPMeasResistomatUnitY.milli:
                    mul = 1E3F;
                    format = "0.000";
                    break;
                case EBCPMeasResistomatUnitY.kilo:
                    mul = 1E-3F;
                    format = "0.000000";
                    break;
                case EBCPMeasResistomatUnitY.mega:
                    mul = 1E-6F;
                    format = "0.000000000";
                    break;
            }
            format = "";
            // aktuellen Wert anzeigen
            if (float.IsInfinity(valOhm))
                labMeasvalue.Text = _resMan.GetStringResource("InvalidResistanceValue");
            else
            {
                // The unit text is looked up in the resources under the name of the enum value,
                // for example "milli".
                labMeasvalue.Text = string.Format("{0} {1}", (valOhm * mul).ToString(format), _resMan.GetStringResource(AppContext.UserSettings.MeasurementResistomatUnitY.ToString()));


                // The arrow gets the unscaled ohm value, since the limits given to the bar in
                // DoMeasurement are in ohms as well.
                measurementRangeBar2311.ShowArrow(valOhm); // Anzeige Pfeil auf Messwert im Balken.
            }
        }

        /// <summary>
        /// Called from the start branch of cmdMeasStartStop_Click; it shows the start caption and
        /// message, loads the limits and then starts the read thread.
        /// </summary>
        private void DoMeasurement()
        {
            cmdMeasStartStop.Text = GALSAZA.DigiControl.Resources.Properties.Resources.MeasEndF7;
            labMeasvalue.Text = GALSAZA.DigiControl.Resources.Properties.Resources.StartingMeasurement;
            labMeasvalue.Visible = true;
            int indexLimits = 0;
            float lowerSpecLimit = 0.0f;
            float upperSpecLimit = 0.0f;
            float lowerControllLimit = 0.0f;
            float upperControllLimit = 0.0f;
            // The controller fills the limit index and the four limits through the ref arguments;
            // the zero values set just above stay in place for any argument it does not set.
            Controller.GetResistanceLimitsOhm(ref indexLimits, ref lowerSpecLimit, ref upperSpecLimit, ref lowerControllLimit, ref upperControllLimit);
            measurementRangeBar2311.SetLimits(indexLimits, lowerSpecLimit, upperSpecLimit, lowerControllLimit, upperControllLimit);

            // MeasResistanceActive is set before the thread starts, so the next click on the
            // start/stop button takes the stop branch.
            Controller.MeasResistanceActive = true;
            Controller.UpdateEnabledOrVisibleState();
            // _resetDeltaTime is passed by reference, so ReadResistanceValue can change the field
            // itself; cmdNewResistanceMeasurement_Click sets it back to true.
            MeasThread = new System.Threading.Thread(() => ReadMeasurement(ref _resetDeltaTime, (int)numMeasReadInterval.Value));
            MeasThread.Start();
        }

        /// <summary>
        /// Runs on MeasThread, blocks in ReadResistanceValue until it returns a type, and then sets
        /// the button text on the UI thread.
        /// </summary>
        private EBCDMeasurementTypes ReadMeasurement(ref bool resetDeltaTime, int interval)
        {
            // Blocks on MeasThread until the controller returns a measurement type; the button
            // update is then posted to the UI thread with BeginInvoke.
            EBCDMeasurementTypes type = Controller.ReadResistanceValue(ref resetDeltaTime, interval);
            if (InvokeRequired)
                BeginInvoke(new Action(() => SetButtonText(type)));
            else
                SetButtonText(type);
            return type;
        }
        /// <summary>
        /// Sets the cmd button caption text.
        /// </summary>
        private void SetButtonText(EBCDMeasurementTypes type)
        {

            // The ne type leaves the caption unchanged; any other type switches it back to the
            // start caption.
            if (type != EBCDMeasurementTypes.ne)
                cmdMeasStartStop.Text = GALSAZA.DigiControl.Resources.Properties.Resources.MeasStartF7;

            Controller.UpdateEnabledOrVisibleState();
        }

        #endregion
        #region ButtonClicks


        private void cmdMeasStartStop_Click(object sender, EventArgs e)
        {
            // The active flag on the controller selects the branch: not active starts a
            // measurement, active stops it.
            if (!Controller.MeasResistanceActive)
            {
                // Setzt die Priorität des Threads auf hoch, um eine zuverlässigere Messung der Zeit auszulösen.
                using (Process p = Process.GetCurrentProcess())
                {
                    // The process priority stays at High for the whole measurement and is set back
                    // to Normal only in the stop branch.
                    p.PriorityClass = ProcessPriorityClass.High;
                }

                DoMeasurement(); // Messung starten
                cmdMeasStartStop.Text = GALSAZA.DigiControl.Resources.Properties.Resources.MeasEndF7;

                Controller.UpdateEnabledOrVisibleState();
            }
            else
            {
                // Reset der Priorität auf Normal.
                using (Process p = Process.GetCurrentProcess())
                {
                    p.PriorityClass = ProcessPriorityClass.Normal;
                }

                // After the read is cancelled the caption and the enabled states are reset here,
                // in addition to any update done when ReadMeasurement returns.
                Controller.CancelReadResistanceValue();
                cmdMeasStartStop.Text = GALSAZA.DigiControl.Resources.Properties.Resources.MeasStartF7;
                Controller.UpdateEnabledOrVisibleState();
                // If the label still shows the starting message, no value has arrived yet, so the
                // label is hidden again.
                if (labMeasvalue.Text == GALSAZA.DigiControl.Resources.Properties.Resources.StartingMeasurement)
                    labMeasvalue.Visible = false;
            }

        }

        /// <summary>
        /// Behandelt das Ereignis eines neuen RwMeasurements.
        /// </summary>
        private void cmdNewResistanceMeasurement_Click(object sender, EventArgs e)
        {
            // A new protocol needs a fresh time count, so the flag is set to true for the next
            // read.
            Controller.InitNewResistanceMeasurement();
            // True für das erneute Auslesen und neue Zählen der DeltaTime ist Bedingung
            _resetDeltaTime = true;
        }

        /// <summary>
        /// Behandel das Ereignis eines Datalogger Löschen an
        /// </summary>
        private void cmdDeleteDatalogger_Click(object sender, EventArgs e)
        {
            Controller.DeleteDatalogger();
        }

        /// <summary>
        /// Behandelt das Ereignis eines Aus Gerät Auslesens.
        /// </summary>
        private void cmdReadFromDevice_Click(object sender, EventArgs e)
        {
            Controller.ReadFromDevice();  // RW-Protokoll auslesen
        }

        /// <summary>
        /// Behandelt das Ereignis eines Laden eines RwMeasurements.
        /// </summary>
        private void cmdLoad_Click(object sender, EventArgs e)
        {
            Controller.LoadProtocol();
        }

        /// <summary>
        /// Behandelt das Ereignis eines  Speichern der RwMeasurements.
        /// </summary>
        private void cmdSave_Click(object sender, EventArgs e)
        {
            Controller.SaveFiles();
        }

        /// <summary>
        /// Behandelt das Ereignis eines Exportieren als Textdokument.
        /// </summary>
        private void cmdExport_Click(object sender, EventArgs e)
        {
            Controller.ExportFiles();
        }

        /// <summary>
        /// Behandelt das Ereignis eines Explorers.
        /// </summary>
        private void cmdExplore_Click(object sender, EventArgs e)
        {
            Controller.CallExplorer();
        }

        /// <summary>
        /// Behandelt das Ereignis eines  Druckens der LPN-Measurements.
        /// </summary>    
        private void cmdPrint_Click(object sender, EventArgs e)
        {
            // The report designer is used only when Ctrl is held at the moment of the click and
            // the application settings allow it; otherwise the normal print path runs.
            bool useReportDesigner = Control.ModifierKeys == Keys.Control && AppContext.ApplicationSettings.IsReportDesignerEnabled;

            Controller.PrintProtocol(useReportDesigner);
        }
        #endregion
        /// <summary>
        /// The texts are set before the timer starts; the timer then polls ShowQuitMessage every
        /// 300 ms for the life of the control.
        /// </summary>
        private void MeasLaborFunctionControl_Load(object sender, EventArgs e)
        {
            UpdateLanguageUI();
            this.quitTimer.Tick += new EventHandler(QuitTimer_Tick);
            this.quitTimer.Interval = 300;
            this.quitTimer.Start();
        }

        /// <summary>
        /// Zeigt eine Messageboxe an, wenn die Applikation geschlossen wird und das Protokoll noch geöffnet ist.
        /// </summary>
        /// <remarks> Diese Messagebox wird durch den quitTimer angezeigt, da von einem synchrone Anzeige der Messagebox beim Schleißen der Anwendung fehlerhaf ist.</remarks>

        private void ShowQuitMessageFunction()
        {
            // The message box is owned by the parent form, so it appears over the window that
            // holds this control.
            MessageBox.Show(base.ParentForm, GALSAZA.DigiControl.Resources.Properties.Resources.MessageMeasurementIsAcitveText, GALSAZA.DigiControl.Resources.Properties.Resources.MessageMeasurementIsAcitveTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Eintritt in die Schließfunktion der Anwendung
        /// </summary>
        public bool ShowQuitMessage = false;
        Timer quitTimer = new Timer();
        private void QuitTimer_Tick(object sender, EventArgs e)
        {
            // The timer is stopped while the thread is started and the flag is cleared, then
            // restarted, so each time the flag is set the message is shown once.
            if (ShowQuitMessage)
            {
                quitTimer.Stop();

                // The message box runs on its own thread, so the tick returns without waiting for
                // the user to close the box.
                QuitMessageThread = new System.Threading.Thread(ShowQuitMessageFunction);
                QuitMessageThread.Start();
                ShowQuitMessage = false;
                quitTimer.Start();
            }
        }

        /// <summary>
        /// The resource texts replace the German captions set in the designer; layout is suspended
        /// while all captions change. The method always returns true.
        /// </summary>
        protected bool UpdateLanguageUI()
        {

            base.SuspendLayout();
            // alle Controls auf die entsprechen UI Sprache zum Anzeigen einstellen
            this.cmdPrint.Text = GALSAZA.DigiControl.Resources.Properties.Resources.Print;
            this.cmdExport.Text = GALSAZA.DigiControl.Resources.Properties.Resources.Export;
            this.cmdReadFromDevice.Text = GALSAZA.DigiControl.Resources.Properties.Resources.ReadF5;
            this.cmdExplore.Text = GALSAZA.DigiControl.Resources.Properties.Resources.Explorer;
            this.cmdLoad.Text = GALSAZA.DigiControl.Resources.Properties.Resources.Load;
            this.cmdSave.Text = GALSAZA.DigiControl.Resources.Properties.Resources.Save;
            this.lblSearchControllerState.Text = GALSAZA.DigiControl.Resources.Properties.Resources.SearchNotStarted;

            this.cmdNewResistanceMeasurement.Text = GALSAZA.DigiControl.Resources.Properties.Resources.NewProtocolF6;
            this.cmdMeasStartStop.Text = GALSAZA.DigiControl.Resources.Properties.Resources.MeasStartF7;
            this.cmdEndLoad.Text = GALSAZA.DigiControl.Resources.Properties.Resources.LoadEnd;
            this.cmdDeleteDatalogger.Text = GALSAZA.DigiControl.Resources.Properties.Resources.DeleteDatalogger;

            // The tooltip text is a fixed German string and is not taken from the resources like
            // the captions above.
            this.toolTipInterval.SetToolTip(this.numMeasReadInterval, "Der nutzbare Interval ist abhängig von der tatsächlichen Messdatenerfassung sowie -übertragung...");

            base.ResumeLayout();
            return true;
        }

        private void cmdEndLoad_Click(object sender, EventArgs e)
        {
            // The End-load button forwards straight to the controller; its visibility and enabled
            // state come from the bindings.
            Controller.StartEndLoad();
        }
    }
}
