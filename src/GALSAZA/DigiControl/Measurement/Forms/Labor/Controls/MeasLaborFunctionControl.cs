/*
 * Provides the button strip of a laboratory measurement view, in which each button forwards to a
 * method of the current MeasLaborController. A binding dictionary ties the visibility and enabled
 * state of several buttons to that controller. Assigning LaborController drops the old bindings,
 * hands the controller to the base class and then binds anew. Mode-change events from the
 * controller lock the control and show a marquee bar while an export or protocol load runs.
 * New-resistance events update a value label, scaled to the unit chosen in the user settings, and
 * button texts are replaced from resources on Load.
 */
using MeldaTra.Communication.Contracts;
using MeldaTra.Measurement.Contracts;
using MeldaTra.Reflection;
using MeldaTra.UI;
using MeldaTra.UI.Binding;
using System;
using System.Windows.Forms;

namespace GALSAZA.DigiControl.Measurement.Forms.Labor.Controls
{
    /// <summary>
    /// Stellt die Funktionen (physische Oberfläche) zur Meßsteuerung zur Verfügung.
    /// </summary>
    public class MeasLaborFunctionControl : MeasLaborBaseControl
    {
        #region fields

        /// <summary>
        /// Created on the first CreateBindings call and emptied by RemoveBinding, so one instance
        /// is reused across every controller assigned.
        /// </summary>
        BCUIBindingDictonary _bindings; // von der Controller referenzierte Objkete

        private System.Windows.Forms.Button cmdPrint;
        private System.Windows.Forms.Button cmdExport;
        private System.Windows.Forms.Button cmdExplore;
        private System.Windows.Forms.Button cmdLoad;
        private System.Windows.Forms.Button cmdSave;
        private System.Windows.Forms.ProgressBar pgbSearchActive;
        private System.Windows.Forms.Label lblSearchControllerState;
        public System.Windows.Forms.Button cmdReadFromDevice;
        private System.Windows.Forms.Label labMeasvalue;
        private System.Windows.Forms.Button cmdEndLoad;
        private System.Windows.Forms.Button cmdMeasStartStop;
        private System.Windows.Forms.Button cmdNewResistanceMeasurement;
        /// <summary>
        /// Holds the resistance-measurement buttons, the read interval and the value label; it
        /// starts hidden at the same location as the progress bar.
        /// </summary>
        private System.Windows.Forms.Panel pan2311Functions;
        public MeldaTra.UI.Controls.NumericUpDownEx numMeasReadInterval;
        private System.ComponentModel.IContainer components = null;
        #endregion


        #region ctor

        /// <summary>
        /// Only builds the controls; no bindings exist until LaborController is assigned.
        /// </summary>
        public MeasLaborFunctionControl()
        {
            InitializeComponent();
        }
        #endregion


        #region properties

        /// <summary>
        /// LaborController
        /// </summary>
        public override MeasLaborController LaborController
        {
            set
            {
                // Controller here is still the previous controller, so its bindings are cleared
                // before the new one replaces it.
                if (Controller != null)
                    RemoveBinding();

                base.LaborController = value;

                // Assigning null only clears, so the buttons then keep whatever state they last
                // had.
                if (Controller != null)
                {
                    // Without the earlier Clear, each controller change would add the same eight
                    // entries again.
                    CreateBindings();
                    _bindings.SetBindings(Controller);
                }
            }
            get { return Controller; }
        }
        #endregion


        #region private prcoessing


        /// <summary>
        /// Alle für diesen Controler notwendigen Bindungen werden hier erzeugt.
        /// </summary>
        private void CreateBindings()
        {
            if (null == _bindings)
                _bindings = new BCUIBindingDictonary();

            // Each entry pairs a name with a property of one button: two drive Visible and six
            // drive Enabled, and SetBindings then applies them against the current controller.
            _bindings.Add(this, "VisbleReadFromDevice", "Visible", cmdReadFromDevice);
            _bindings.Add(this, "VisbleLoadProtocol", "Visible", cmdLoad);

            _bindings.Add(this, "PossibleReadFromDevice", "Enabled", cmdReadFromDevice);
            _bindings.Add(this, "PossibleExportProtocol", "Enabled", cmdExport);
            _bindings.Add(this, "PossibleLoadProtocol", "Enabled", cmdLoad);
            _bindings.Add(this, "PossibleSaveProtocol", "Enabled", cmdSave);
            _bindings.Add(this, "PossiblePrintProtocol", "Enabled", cmdPrint);
            _bindings.Add(this, "PossibleCallExplorer", "Enabled", cmdExplore);
        }

        private void RemoveBinding()
        {
            if (null != _bindings)
                _bindings.Clear();
        }


        protected override void ControllerActionEventChanel(object sender, EALaboratoryBaseEventArgs e)
        {
            // Event args of any other type leave the control untouched.
            if (e is EALaboratoryModeChangedEventArgs)
            {
                switch (((EALaboratoryModeChangedEventArgs)e).Arg)
                {
                    case EALaboratoryModeChangedEventArgs.StateChangedArg.ExportStart:
                        // Disabling the whole UserControl blocks every child button while the
                        // operation runs.
                        Enabled = false;
                        pgbSearchActive.Visible = true;    // Progress bar ist rückseitig dafür zuständig, das der LibraryController am Leben bleibt.
                        // The designer sets the speed to 0, so the marquee animates only after
                        // this assignment.
                        pgbSearchActive.MarqueeAnimationSpeed = 30;
                        lblSearchControllerState.Visible = true;
                        lblSearchControllerState.Text = String.Format("{0}...", GALSAZA.DigiControl.Resources.Properties.Resources.ExportProtocols);
                        Application.DoEvents();		// Zwingend notwendig, damit die LibraryController läuft.
                        break;
                    case EALaboratoryModeChangedEventArgs.StateChangedArg.ProtocolLoadStart:
                        Enabled = false;
                        pgbSearchActive.Visible = true;    // Progress bar ist rückseitig dafür zuständig, das der LibraryController am Leben bleibt.
                        pgbSearchActive.MarqueeAnimationSpeed = 30;
                        lblSearchControllerState.Visible = true;
                        lblSearchControllerState.Text = String.Format("{0}...", GALSAZA.DigiControl.Resources.Properties.Resources.LoadingProtocols);
                        Application.DoEvents();		// Zwingend notwendig, damit die LibraryController läuft.
                        break;
                    case EALaboratoryModeChangedEventArgs.StateChangedArg.ProtocolLoadQuit:
                    case EALaboratoryModeChangedEventArgs.StateChangedArg.ExportQuit:
                        // Both quit states undo what the start states set, so an export and a
                        // protocol load restore the same layout.
                        Enabled = true;
                        pgbSearchActive.Visible = false;
                        lblSearchControllerState.Visible = false;
                        Application.DoEvents();
                        break;
                    default:
                        // Any other mode value re-enables the control without hiding the bar or
                        // label.
                        Enabled = true;
                        break;
                }
            }
        }

        protected override void ControllerNewResistanceValueEventChanel(object sender, EBCMMeasurmentNewResistanceValueEventArgs e)
        {
            // The raw value is handed over in ohms, and ShowNewResistanceValue converts it.
            ShowNewResistanceValue(e.Param.ResistanceParams.ResistanceValue);
        }

        /// <summary>
        /// Anzeige des letzten Meßwertes.
        /// </summary>
        private void ShowNewResistanceValue(float valOhm)
        {
            float multiplicator = 1f;
            string strDigits = "0.000";
            // A unit value not matched by any case keeps the multiplier at 1, which shows the
            // value unchanged.
            switch (AppContext.UserSettings.MeasurementResistomatUnitY)
            {
                case MeldaTra.Parameters.Contracts.EBCPMeasResistomatUnitY.μΩ:
                    multiplicator = 1000000f; strDigits = "0.0"; break;
                case MeldaTra.Parameters.Contracts.EBCPMeasResistomatUnitY.mΩ:
                    multiplicator = 1000f; strDigits = "0.000"; break;
                case MeldaTra.Parameters.Contracts.EBCPMeasResistomatUnitY.Ω:
                    multiplicator = 1f; strDigits = "0.000"; break;
                case MeldaTra.Parameters.Contracts.EBCPMeasResistomatUnitY.kΩ:
                    multiplicator = 0.001f; strDigits = "0.000000"; break;
                case MeldaTra.Parameters.Contracts.EBCPMeasResistomatUnitY.MΩ:
                    multiplicator = 0.000001f; strDigits = "0.000000000"; break;
            }
            strDigits = "";
            // The value in ohms is multiplied into the chosen unit; for example, 0.0025 Ω with the
            // unit set to mΩ gives 0.0025 × 1000 = 2.5, followed by the unit's enum name.
            labMeasvalue.Text = String.Format("{0} {1}", (valOhm * multiplicator).ToString(strDigits), AppContext.UserSettings.MeasurementResistomatUnitY);
        }

        #endregion

        #region behavior

        /// <summary>
        /// auslesen starten
        /// </summary>
        private void cmdReadFromDevice_Click(object sender, EventArgs e)
        {
            // holt die Daten vom Gerät(RFID)
            Controller.ReadFromDevice();
        }


        /// <summary>
        /// Speicherart wählen und Datei laden
        /// </summary>
        private void cmdLoad_Click(object sender, EventArgs e)
        {
            // direktes Laden übers Gerät ist hier nicht implementiert
            Controller.LoadProtocol();
        }

        /// <summary>
        /// aktuelle Daten speichern
        /// </summary>
        private void cmdSave_Click(object sender, EventArgs e)
        {
            // Save, export and explorer only delegate, and their availability comes from the
            // Enabled bindings.
            Controller.SaveFiles();
        }

        /// <summary>
        /// Export..
        /// </summary>
        private void cmdExport_Click(object sender, EventArgs e)
        {
            Controller.ExportFiles();
        }

        /// <summary>
        /// Explorer aufrufen
        /// </summary>
        private void cmdExplore_Click(object sender, EventArgs e)
        {
            Controller.CallExplorer();
        }

        private void cmdPrint_Click(object sender, EventArgs e)
        {
            // Aufruf der Rückseitigen Routinen
            bool doRdPreview = (ModifierKeys == Keys.Control && AppContext.ApplicationSettings.IsReportDesignerEnabled) ? true : false;
            Controller.PrintProtocol(doRdPreview);
        }

        #endregion

        #region ui

        private void MeasLaborFunctionControl_Load(object sender, EventArgs e)
        {
            // Runs after InitializeComponent, so these resource texts replace the designer
            // defaults.
            UpdateLanguageUI();
        }

        /// <summary>
        /// diese Funktion kümmert sich um die Ersetzung aller Controls, die innerhalb dieses UserControls 
        /// selbst liegen, nicht aber um die außenliegenden - also solche, die innerhalb von Childern sind
        /// </summary>
        protected bool UpdateLanguageUI()
        {
            // Layout is suspended so that the seven text changes cause one relayout instead of one
            // per control.
            SuspendLayout();

            //welche Sprache muß geladen werden:
            cmdPrint.Text = GALSAZA.DigiControl.Resources.Properties.Resources.Print;
            cmdExport.Text = GALSAZA.DigiControl.Resources.Properties.Resources.Export;
            cmdReadFromDevice.Text = GALSAZA.DigiControl.Resources.Properties.Resources.ReadF5;
            cmdExplore.Text = GALSAZA.DigiControl.Resources.Properties.Resources.Explorer;
            cmdLoad.Text = GALSAZA.DigiControl.Resources.Properties.Resources.Load;
            cmdSave.Text = GALSAZA.DigiControl.Resources.Properties.Resources.Save;
            lblSearchControllerState.Text = GALSAZA.DigiControl.Resources.Properties.Resources.SearchNotStarted;


            ResumeLayout();
            // The result is always true.
            return true;
        }

        #endregion

        private void cmdEndLoad_Click(object sender, EventArgs e)
        {
            // Like the other panel buttons, its text is not replaced from resources.
            Controller.StartEndLoad();
        }

        private void cmdMeasStartStop_Click(object sender, EventArgs e)
        {
            // The button text serves as the start/stop state, so it must match these literals
            // exactly; the designer text differs from "Messende", so the first click takes the
            // start branch.
            if (cmdMeasStartStop.Text == "Messende")
            {
                Controller.CancelReadResistanceValue();
                cmdMeasStartStop.Text = "Messstart";
            }
            else
            {
                cmdMeasStartStop.Text = "Messende";
                // The interval control allows 1 to 10000 with a default of 500, and the decimal is
                // cast to int here. The button shows "Messende" only until this call returns.
                Controller.ReadResistanceValue((int)numMeasReadInterval.Value);
                cmdMeasStartStop.Text = "Messstart";
            }
        }

        private void cmdNewResistanceMeasurement_Click(object sender, EventArgs e)
        {
            Controller.InitNewResistanceMeasurement();
        }

        #region designer

        protected override void Dispose(bool disposing)
        {
            // Only the designer's component container is disposed here; the child controls are
            // disposed by the base class.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets positions, sizes and default texts; print, export and save start disabled until
        /// their bindings enable them.
        /// </summary>
        private void InitializeComponent()
        {
            this.cmdNewResistanceMeasurement = new System.Windows.Forms.Button();
            this.numMeasReadInterval = new MeldaTra.UI.Controls.NumericUpDownEx();
            this.labMeasvalue = new System.Windows.Forms.Label();
            this.cmdEndLoad = new System.Windows.Forms.Button();
            this.cmdMeasStartStop = new System.Windows.Forms.Button();
            this.lblSearchControllerState = new System.Windows.Forms.Label();
            this.pgbSearchActive = new System.Windows.Forms.ProgressBar();
            this.cmdPrint = new System.Windows.Forms.Button();
            this.cmdExport = new System.Windows.Forms.Button();
            this.cmdReadFromDevice = new System.Windows.Forms.Button();
            this.cmdExplore = new System.Windows.Forms.Button();
            this.cmdLoad = new System.Windows.Forms.Button();
            this.cmdSave = new System.Windows.Forms.Button();
            this.pan2311Functions = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.numMeasReadInterval)).BeginInit();
            this.pan2311Functions.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmdNewResistanceMeasurement
            // 
            this.cmdNewResistanceMeasurement.Location = new System.Drawing.Point(1, 1);
            this.cmdNewResistanceMeasurement.Name = "cmdNewResistanceMeasurement";
            this.cmdNewResistanceMeasurement.Size = new System.Drawing.Size(92, 25);
            this.cmdNewResistanceMeasurement.TabIndex = 99;
            this.cmdNewResistanceMeasurement.Text = "Neue Messung";
            this.cmdNewResistanceMeasurement.UseVisualStyleBackColor = true;
            this.cmdNewResistanceMeasurement.Click += new System.EventHandler(this.cmdNewResistanceMeasurement_Click);
            // 
            // numMeasReadInterval
            // 
            this.numMeasReadInterval.DisableMousewheelScrolling = true;
            this.numMeasReadInterval.FloatValue = 500F;
            this.numMeasReadInterval.IntValue = 500;
            this.numMeasReadInterval.Location = new System.Drawing.Point(398, 2);
            this.numMeasReadInterval.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.numMeasReadInterval.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numMeasReadInterval.Name = "numMeasReadInterval";
            this.numMeasReadInterval.Size = new System.Drawing.Size(57, 20);
            this.numMeasReadInterval.TabIndex = 98;
            this.numMeasReadInterval.Value = new decimal(new int[] { 500, 0, 0, 0 });
            // 
            // labMeasvalue
            // 
            this.labMeasvalue.AutoSize = true;
            this.labMeasvalue.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labMeasvalue.Location = new System.Drawing.Point(283, 3);
            this.labMeasvalue.Name = "labMeasvalue";
            this.labMeasvalue.Size = new System.Drawing.Size(91, 18);
            this.labMeasvalue.TabIndex = 97;
            this.labMeasvalue.Text = "<Messwert>";
            // 
            // cmdEndLoad
            // 
            this.cmdEndLoad.Location = new System.Drawing.Point(93, 1);
            this.cmdEndLoad.Name = "cmdEndLoad";
            this.cmdEndLoad.Size = new System.Drawing.Size(92, 25);
            this.cmdEndLoad.TabIndex = 96;
            this.cmdEndLoad.Text = "End Load";
            this.cmdEndLoad.UseVisualStyleBackColor = true;
            this.cmdEndLoad.Click += new System.EventHandler(this.cmdEndLoad_Click);
            // 
            // cmdMeasStartStop
            // 
            this.cmdMeasStartStop.Location = new System.Drawing.Point(185, 1);
            this.cmdMeasStartStop.Name = "cmdMeasStartStop";
            this.cmdMeasStartStop.Size = new System.Drawing.Size(92, 25);
            this.cmdMeasStartStop.TabIndex = 95;
            this.cmdMeasStartStop.Text = "Messtart";
            this.cmdMeasStartStop.UseVisualStyleBackColor = true;
            this.cmdMeasStartStop.Click += new System.EventHandler(this.cmdMeasStartStop_Click);
            // 
            // lblSearchControllerState
            // 
            this.lblSearchControllerState.BackColor = System.Drawing.Color.Transparent;
            this.lblSearchControllerState.Location = new System.Drawing.Point(232, 36);
            this.lblSearchControllerState.Name = "lblSearchControllerState";
            this.lblSearchControllerState.Size = new System.Drawing.Size(326, 15);
            this.lblSearchControllerState.TabIndex = 94;
            this.lblSearchControllerState.Text = "Suche noch nicht gestartet.";
            this.lblSearchControllerState.Visible = false;
            // 
            // pgbSearchActive
            // 
            this.pgbSearchActive.Location = new System.Drawing.Point(6, 36);
            this.pgbSearchActive.MarqueeAnimationSpeed = 0;
            this.pgbSearchActive.Name = "pgbSearchActive";
            this.pgbSearchActive.Size = new System.Drawing.Size(220, 12);
            this.pgbSearchActive.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.pgbSearchActive.TabIndex = 93;
            this.pgbSearchActive.Visible = false;
            // 
            // cmdPrint
            // 
            this.cmdPrint.Enabled = false;
            this.cmdPrint.Location = new System.Drawing.Point(282, 5);
            this.cmdPrint.Name = "cmdPrint";
            this.cmdPrint.Size = new System.Drawing.Size(92, 28);
            this.cmdPrint.TabIndex = 24;
            this.cmdPrint.Text = "Drucken";
            this.cmdPrint.UseVisualStyleBackColor = true;
            this.cmdPrint.Click += new System.EventHandler(this.cmdPrint_Click);
            // 
            // cmdExport
            // 
            this.cmdExport.Enabled = false;
            this.cmdExport.Location = new System.Drawing.Point(374, 5);
            this.cmdExport.Name = "cmdExport";
            this.cmdExport.Size = new System.Drawing.Size(92, 28);
            this.cmdExport.TabIndex = 26;
            this.cmdExport.Text = "Exportieren";
            this.cmdExport.UseVisualStyleBackColor = true;
            this.cmdExport.Click += new System.EventHandler(this.cmdExport_Click);
            // 
            // cmdReadFromDevice
            // 
            this.cmdReadFromDevice.Location = new System.Drawing.Point(6, 5);
            this.cmdReadFromDevice.Name = "cmdReadFromDevice";
            this.cmdReadFromDevice.Size = new System.Drawing.Size(92, 28);
            this.cmdReadFromDevice.TabIndex = 23;
            this.cmdReadFromDevice.Text = "Auslesen [5]";
            this.cmdReadFromDevice.UseVisualStyleBackColor = true;
            this.cmdReadFromDevice.Click += new System.EventHandler(this.cmdReadFromDevice_Click);
            // 
            // cmdExplore
            // 
            this.cmdExplore.Location = new System.Drawing.Point(466, 5);
            this.cmdExplore.Name = "cmdExplore";
            this.cmdExplore.Size = new System.Drawing.Size(92, 28);
            this.cmdExplore.TabIndex = 22;
            this.cmdExplore.Text = "Explorer";
            this.cmdExplore.UseVisualStyleBackColor = true;
            this.cmdExplore.Click += new System.EventHandler(this.cmdExplore_Click);
            // 
            // cmdLoad
            // 
            this.cmdLoad.Location = new System.Drawing.Point(98, 5);
            this.cmdLoad.Name = "cmdLoad";
            this.cmdLoad.Size = new System.Drawing.Size(92, 28);
            this.cmdLoad.TabIndex = 21;
            this.cmdLoad.Text = "Laden";
            this.cmdLoad.UseVisualStyleBackColor = true;
            this.cmdLoad.Click += new System.EventHandler(this.cmdLoad_Click);
            // 
            // cmdSave
            // 
            this.cmdSave.Enabled = false;
            this.cmdSave.Location = new System.Drawing.Point(190, 5);
            this.cmdSave.Name = "cmdSave";
            this.cmdSave.Size = new System.Drawing.Size(92, 28);
            this.cmdSave.TabIndex = 20;
            this.cmdSave.Text = "Speichern";
            this.cmdSave.UseVisualStyleBackColor = true;
            this.cmdSave.Click += new System.EventHandler(this.cmdSave_Click);
            // 
            // pan2311Functions
            // 
            this.pan2311Functions.Controls.Add(this.cmdNewResistanceMeasurement);
            this.pan2311Functions.Controls.Add(this.cmdMeasStartStop);
            this.pan2311Functions.Controls.Add(this.cmdEndLoad);
            this.pan2311Functions.Controls.Add(this.labMeasvalue);
            this.pan2311Functions.Controls.Add(this.numMeasReadInterval);
            this.pan2311Functions.Location = new System.Drawing.Point(6, 36);
            this.pan2311Functions.Name = "pan2311Functions";
            this.pan2311Functions.Size = new System.Drawing.Size(624, 33);
            this.pan2311Functions.TabIndex = 102;
            this.pan2311Functions.Visible = false;
            // 
            // MeasLaborFunctionControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pan2311Functions);
            this.Controls.Add(this.lblSearchControllerState);
            this.Controls.Add(this.pgbSearchActive);
            this.Controls.Add(this.cmdPrint);
            this.Controls.Add(this.cmdExport);
            this.Controls.Add(this.cmdReadFromDevice);
            this.Controls.Add(this.cmdExplore);
            this.Controls.Add(this.cmdLoad);
            this.Controls.Add(this.cmdSave);
            this.MinimumSize = new System.Drawing.Size(578, 55);
            this.Name = "MeasLaborFunctionControl";
            this.Size = new System.Drawing.Size(659, 69);
            this.Load += new System.EventHandler(this.MeasLaborFunctionControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numMeasReadInterval)).EndInit();
            this.pan2311Functions.ResumeLayout(false);
            this.pan2311Functions.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
