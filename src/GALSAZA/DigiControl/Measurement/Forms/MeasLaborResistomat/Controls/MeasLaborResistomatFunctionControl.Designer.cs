namespace GALSAZA.DigiControl.Measurement.Forms.MeasLaborResistomat.Controls
{
    partial class MeasLaborResistomatFunctionControl
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private MeldaTra.UI.Binding.BCUIBindingDictonary _bindings;

        private MeldaTra.Resources.Contracts.IBCRResourcesProvider _resMan;

        private System.Threading.Thread QuitMessageThread;
        private System.Threading.Thread MeasThread;
        private System.Windows.Forms.Button cmdPrint;
        private System.Windows.Forms.Button cmdExport;
        private System.Windows.Forms.Button cmdExplore;
        private System.Windows.Forms.Button cmdLoad;
        private System.Windows.Forms.Button cmdSave;
        private System.Windows.Forms.ProgressBar pgbSearchActive;
        private System.Windows.Forms.Label lblSearchControllerState;
        private bool _resetDeltaTime = true;
        public System.Windows.Forms.Button cmdReadFromDevice;
        private System.Windows.Forms.Label labMeasvalue;
        private System.Windows.Forms.Button cmdEndLoad;
        public System.Windows.Forms.Panel panResistomatOptionalFunctionPanel;
        private System.Windows.Forms.Button cmdDeleteDatalogger;
        private MeldaTra.UI.Controls.MeasurementRangeBar.MeasurementRangeBar2311 measurementRangeBar2311;

        

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code
        


        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.cmdDeleteDatalogger = new System.Windows.Forms.Button();
            this.panResistomatOptionalFunctionPanel = new System.Windows.Forms.Panel();
            this.grpLifeMeasurement = new System.Windows.Forms.GroupBox();
            this.cmdNewResistanceMeasurement = new System.Windows.Forms.Button();
            this.labIntervall = new System.Windows.Forms.Label();
            this.numMeasReadInterval = new MeldaTra.UI.Controls.NumericUpDownEx();
            this.measurementRangeBar2311 = new MeldaTra.UI.Controls.MeasurementRangeBar.MeasurementRangeBar2311();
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
            this.labIntervalUnit = new System.Windows.Forms.Label();
            this.panResistomatOptionalFunctionPanel.SuspendLayout();
            this.grpLifeMeasurement.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numMeasReadInterval)).BeginInit();
            this.SuspendLayout();
            // 
            // cmdDeleteDatalogger
            // 
            this.cmdDeleteDatalogger.Location = new System.Drawing.Point(559, 5);
            this.cmdDeleteDatalogger.Name = "cmdDeleteDatalogger";
            this.cmdDeleteDatalogger.Size = new System.Drawing.Size(131, 27);
            this.cmdDeleteDatalogger.TabIndex = 101;
            this.cmdDeleteDatalogger.Text = "Datenlogger löschen";
            this.cmdDeleteDatalogger.UseVisualStyleBackColor = true;
            this.cmdDeleteDatalogger.Click += new System.EventHandler(this.cmdDeleteDatalogger_Click);
            // 
            // panResistomatOptionalFunctionPanel
            // 
            this.panResistomatOptionalFunctionPanel.Controls.Add(this.labIntervalUnit);
            this.panResistomatOptionalFunctionPanel.Controls.Add(this.grpLifeMeasurement);
            this.panResistomatOptionalFunctionPanel.Location = new System.Drawing.Point(6, 36);
            this.panResistomatOptionalFunctionPanel.Name = "panResistomatOptionalFunctionPanel";
            this.panResistomatOptionalFunctionPanel.Size = new System.Drawing.Size(684, 67);
            this.panResistomatOptionalFunctionPanel.TabIndex = 102;
            this.panResistomatOptionalFunctionPanel.Visible = false;
            // 
            // grpLifeMeasurement
            // 
            this.grpLifeMeasurement.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpLifeMeasurement.Controls.Add(this.cmdNewResistanceMeasurement);
            this.grpLifeMeasurement.Controls.Add(this.labIntervall);
            this.grpLifeMeasurement.Controls.Add(this.numMeasReadInterval);
            this.grpLifeMeasurement.Controls.Add(this.measurementRangeBar2311);
            this.grpLifeMeasurement.Controls.Add(this.labMeasvalue);
            this.grpLifeMeasurement.Controls.Add(this.cmdEndLoad);
            this.grpLifeMeasurement.Controls.Add(this.cmdMeasStartStop);
            this.grpLifeMeasurement.Location = new System.Drawing.Point(5, -5);
            this.grpLifeMeasurement.Name = "grpLifeMeasurement";
            this.grpLifeMeasurement.Size = new System.Drawing.Size(594, 73);
            this.grpLifeMeasurement.TabIndex = 102;
            this.grpLifeMeasurement.TabStop = false;
            // 
            // cmdNewResistanceMeasurement
            // 
            this.cmdNewResistanceMeasurement.Location = new System.Drawing.Point(0, 9);
            this.cmdNewResistanceMeasurement.Name = "cmdNewResistanceMeasurement";
            this.cmdNewResistanceMeasurement.Size = new System.Drawing.Size(116, 28);
            this.cmdNewResistanceMeasurement.TabIndex = 99;
            this.cmdNewResistanceMeasurement.Text = "Neues Protokoll [F6]";
            this.cmdNewResistanceMeasurement.UseVisualStyleBackColor = true;
            this.cmdNewResistanceMeasurement.Click += new System.EventHandler(this.cmdNewResistanceMeasurement_Click);
            // 
            // labIntervall
            // 
            this.labIntervall.AutoSize = true;
            this.labIntervall.Location = new System.Drawing.Point(508, 34);
            this.labIntervall.Name = "labIntervall";
            this.labIntervall.Size = new System.Drawing.Size(47, 13);
            this.labIntervall.TabIndex = 101;
            this.labIntervall.Text = "Intervall:";
            // 
            // numMeasReadInterval
            // 
            this.numMeasReadInterval.DisableMousewheelScrolling = true;
            this.numMeasReadInterval.FloatValue = 500F;
            this.numMeasReadInterval.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numMeasReadInterval.IntValue = 500;
            this.numMeasReadInterval.Location = new System.Drawing.Point(508, 48);
            this.numMeasReadInterval.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numMeasReadInterval.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numMeasReadInterval.Name = "numMeasReadInterval";
            this.numMeasReadInterval.Size = new System.Drawing.Size(57, 20);
            this.numMeasReadInterval.TabIndex = 98;
            this.numMeasReadInterval.Value = new decimal(new int[] {
            500,
            0,
            0,
            0});
            // 
            // measurementRangeBar2311
            // 
            this.measurementRangeBar2311.Location = new System.Drawing.Point(219, 32);
            this.measurementRangeBar2311.Name = "measurementRangeBar2311";
            this.measurementRangeBar2311.Size = new System.Drawing.Size(281, 39);
            this.measurementRangeBar2311.TabIndex = 100;
            // 
            // labMeasvalue
            // 
            this.labMeasvalue.AutoSize = true;
            this.labMeasvalue.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labMeasvalue.Location = new System.Drawing.Point(322, 11);
            this.labMeasvalue.Name = "labMeasvalue";
            this.labMeasvalue.Size = new System.Drawing.Size(91, 18);
            this.labMeasvalue.TabIndex = 97;
            this.labMeasvalue.Text = "<Messwert>";
            this.labMeasvalue.Visible = false;
            // 
            // cmdEndLoad
            // 
            this.cmdEndLoad.Enabled = false;
            this.cmdEndLoad.Location = new System.Drawing.Point(120, 9);
            this.cmdEndLoad.Name = "cmdEndLoad";
            this.cmdEndLoad.Size = new System.Drawing.Size(93, 28);
            this.cmdEndLoad.TabIndex = 96;
            this.cmdEndLoad.Text = "Belastungsende";
            this.cmdEndLoad.UseVisualStyleBackColor = true;
            this.cmdEndLoad.Click += new System.EventHandler(this.cmdEndLoad_Click);
            // 
            // cmdMeasStartStop
            // 
            this.cmdMeasStartStop.Enabled = false;
            this.cmdMeasStartStop.Location = new System.Drawing.Point(0, 40);
            this.cmdMeasStartStop.Name = "cmdMeasStartStop";
            this.cmdMeasStartStop.Size = new System.Drawing.Size(116, 28);
            this.cmdMeasStartStop.TabIndex = 95;
            this.cmdMeasStartStop.Text = "Messtart [F7]";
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
            // labIntervalUnit
            // 
            this.labIntervalUnit.AutoSize = true;
            this.labIntervalUnit.Location = new System.Drawing.Point(572, 47);
            this.labIntervalUnit.Name = "labIntervalUnit";
            this.labIntervalUnit.Size = new System.Drawing.Size(20, 13);
            this.labIntervalUnit.TabIndex = 102;
            this.labIntervalUnit.Text = "ms";
            // 
            // MeasLaborResistomatFunctionControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cmdDeleteDatalogger);
            this.Controls.Add(this.panResistomatOptionalFunctionPanel);
            this.Controls.Add(this.lblSearchControllerState);
            this.Controls.Add(this.pgbSearchActive);
            this.Controls.Add(this.cmdPrint);
            this.Controls.Add(this.cmdExport);
            this.Controls.Add(this.cmdReadFromDevice);
            this.Controls.Add(this.cmdExplore);
            this.Controls.Add(this.cmdLoad);
            this.Controls.Add(this.cmdSave);
            this.MinimumSize = new System.Drawing.Size(578, 55);
            this.Name = "MeasLaborResistomatFunctionControl";
            this.Size = new System.Drawing.Size(698, 111);
            this.Load += new System.EventHandler(this.MeasLaborFunctionControl_Load);
            this.panResistomatOptionalFunctionPanel.ResumeLayout(false);
            this.panResistomatOptionalFunctionPanel.PerformLayout();
            this.grpLifeMeasurement.ResumeLayout(false);
            this.grpLifeMeasurement.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numMeasReadInterval)).EndInit();
            this.ResumeLayout(false);

        }


        #endregion

        public System.Windows.Forms.Button cmdNewResistanceMeasurement;

        private System.Windows.Forms.Label labIntervall;
        private System.Windows.Forms.GroupBox grpLifeMeasurement;
        public MeldaTra.UI.Controls.NumericUpDownEx numMeasReadInterval;
        public System.Windows.Forms.Button cmdMeasStartStop;

        private System.Windows.Forms.ToolTip toolTipInterval = new System.Windows.Forms.ToolTip();

        private System.Windows.Forms.Label labIntervalUnit;
    }
}
