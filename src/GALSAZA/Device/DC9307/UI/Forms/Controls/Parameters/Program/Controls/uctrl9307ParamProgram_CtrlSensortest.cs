/*
 * Edits the sensor test settings of a DC9307 program for three channels, X, Y1 and Y2. Each
 * channel has an on/off checkbox, a measured value, an allowed deviation and unit labels, and the
 * control also has a button that runs the test and shows an OK or not-OK image. AddViewBindings
 * ties these controls by property name to the binding source. The teach-in and test buttons first
 * have the parent form's parameter control validate settings and quit measurement mode, then pass
 * both program models, Device and a channel or Program to DC9307TeachIn. The host must set those
 * members before any click, and ParentForm must be a ParameterForm or the casts throw.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using MeldaTra.UI.Binding;
using MeldaTra.UI.Controls;
using GALSAZA.Device.DC9307.Communication;
using GALSAZA.Device.DC9307.Device;
using GALSAZA.Device.DC9307.Parameter.Program;
using GALSAZA.Device.DC9307.Properties;
using MeldaTra.DeviceManager.Contracts;
using MeldaTra.UI.Parameters;

namespace GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.Program.Controls
{
    public class uctrl9307ParamProgram_CtrlSensortest : CBCUParameterBindingUserControl
    {
        #region Variables
        private bool _SettingsChanged = false;

        /// <summary>
        /// Passed unchanged to PerformSensortest; the teach-in path does not use it.
        /// </summary>
        public int Program;
        
        /// <summary>
        /// Both models are handed together to every DC9307TeachIn call; this control never reads or
        /// writes them itself.
        /// </summary>
        public D9307ParameterProgram ProgramModel;
        public D9307ParameterProgram ProgramModelOriginal;

        /// <summary>
        /// Cast to CBD9307Device at each button click, so any other IBCDDevice implementation
        /// throws InvalidCastException there.
        /// </summary>
        public IBCDDevice Device { get; set; }

        #endregion
        
        #region DesignerHelpingVariables
        private IContainer components = null;
        public CheckBox chkSTST_X;
        public Label labSTRW_XUnit;
        private Label labSTRW_X;
        public NumericUpDownEx numSTRW_X;
        public Label labSTAB_XUnit;
        private Label labSTAB_X;
        public NumericUpDownEx numSTAB_X;
        private GroupBox grpChannelX;
        private GroupBox grpChannelY1;
        public NumericUpDownEx numSTAB_Y1;
        private Label labSTAB_Y1;
        private Label labSTRW_Y1;
        public NumericUpDownEx numSTRW_Y1;
        public Label labSTAB_Y1Unit;
        public Label labSTRW_Y1Unit;
        public CheckBox chkSTST_Y1;
        private GroupBox grpChannelY2;
        public NumericUpDownEx numSTAB_Y2;
        private Label labSTAB_Y2;
        private Label labSTRW_Y2;
        public NumericUpDownEx numSTRW_Y2;
        public Label labSTAB_Y2Unit;
        public Label labSTRW_Y2Unit;
        public CheckBox chkSTST_Y2;
        private PictureBox picOK;
        private PictureBox picNOK;
        private GroupBox grpSensortest;
        public Button cmdTeachInReferencevalueX;
        public Button cmdTeachInReferencevalueY1;
        public Button cmdTeachInReferencevalueY2;
        public Button cmdPerformSensortest;
        #endregion

        #region Constructors
        public uctrl9307ParamProgram_CtrlSensortest()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Write-only switch that hides or shows the Y2 group; the Y2Active binding sets the same
        /// Visible property, so whichever runs last decides.
        /// </summary>
        public bool Y2Enabled { set { grpChannelY2.Visible = value; } }
        #endregion
        
        /// <summary>
        /// Runs once on Load, so the designer's German texts are replaced by resource strings only
        /// after the control is first shown.
        /// </summary>
        private void uctrl9307ParamProgram_CtrlTara_Load(object sender, EventArgs e)
        {
            //Nachfolgende Abfrage zur Verhinderung eines Designer Error: Parameter not valid on Contol 
            if (Assembly.GetEntryAssembly() == null)
                return;

            // Skipped in the designer host by the early return above, leaving the design-time
            // texts in place there.
            UpdateLanguageUI();
        
        }

        #region Interface
        public override void AddViewBindings(BCUIBindingDictonary bindingDictonary, Control parent)
        {
            // The argument is overwritten, so every binding below is registered against this
            // control whatever the caller passed.
            parent = this;

            //Kanal X
            bindingDictonary.Add(parent, "STST_X", "Checked", DataSourceUpdateMode.OnPropertyChanged, chkSTST_X);
            bindingDictonary.Add(parent, "STRW_X", "Value", DataSourceUpdateMode.OnPropertyChanged, numSTRW_X);
            // Unit labels use DataSourceUpdateMode.Never, so they only display the unit; the value
            // label and deviation label of a channel share one unit property.
            bindingDictonary.Add(parent, "EinheitX", "Text", DataSourceUpdateMode.Never, labSTRW_XUnit);
            bindingDictonary.Add(parent, "STAB_X", "Value", DataSourceUpdateMode.OnPropertyChanged, numSTAB_X);
            bindingDictonary.Add(parent, "EinheitX", "Text", DataSourceUpdateMode.Never, labSTAB_XUnit);
            //Kanal Y1
            bindingDictonary.Add(parent, "STST_Y1", "Checked", DataSourceUpdateMode.OnPropertyChanged, chkSTST_Y1);
            bindingDictonary.Add(parent, "STRW_Y1", "Value", DataSourceUpdateMode.OnPropertyChanged, numSTRW_Y1);
            bindingDictonary.Add(parent, "EinheitY1", "Text", DataSourceUpdateMode.Never, labSTRW_Y1Unit);
            bindingDictonary.Add(parent, "STAB_Y1", "Value", DataSourceUpdateMode.OnPropertyChanged, numSTAB_Y1);
            bindingDictonary.Add(parent, "EinheitY1", "Text", DataSourceUpdateMode.Never, labSTAB_Y1Unit);
            //Kanal Y2
            bindingDictonary.Add(parent, "STST_Y2", "Checked", DataSourceUpdateMode.OnPropertyChanged, chkSTST_Y2);
            bindingDictonary.Add(parent, "STRW_Y2", "Value", DataSourceUpdateMode.OnPropertyChanged, numSTRW_Y2);
            bindingDictonary.Add(parent, "EinheitY2", "Text", DataSourceUpdateMode.Never, labSTRW_Y2Unit);
            bindingDictonary.Add(parent, "STAB_Y2", "Value", DataSourceUpdateMode.OnPropertyChanged, numSTAB_Y2);
            bindingDictonary.Add(parent, "EinheitY2", "Text", DataSourceUpdateMode.Never, labSTAB_Y2Unit);
            // Lets the data source hide the whole Y2 group without touching its bound values.
            bindingDictonary.Add(parent, "Y2Active", "Visible", DataSourceUpdateMode.Never, grpChannelY2);
        }

        protected override void UpdateLanguageUI()
        {
            // Batches the text changes into one layout pass, since AutoSize labels would otherwise
            // relayout on each assignment.
            SuspendLayout();
            grpChannelX.Text = Resources.ChannelX;
            chkSTST_X.Text = Resources.SensortestOn;
            labSTRW_X.Text = Resources.MeasuredValue;
            labSTAB_X.Text = Resources.MaxAllowedDeviation;
            grpChannelY1.Text = Resources.ChannelY1;
            chkSTST_Y1.Text = Resources.SensortestOn;
            labSTRW_Y1.Text = Resources.MeasuredValue;
            labSTAB_Y1.Text = Resources.MaxAllowedDeviation;
            grpChannelY2.Text = Resources.ChannelY2;
            chkSTST_Y2.Text = Resources.SensortestOn;
            labSTRW_Y2.Text = Resources.MeasuredValue;
            labSTAB_Y2.Text = Resources.MaxAllowedDeviation;
            grpSensortest.Text = Resources.Sensortest;
            cmdPerformSensortest.Text = Resources.PerformSensortest;
            // Only the X teach button gets this text here; Y1 and Y2 keep the text set in
            // InitializeComponent.
            cmdTeachInReferencevalueX.Text = Resources.Teach + "!";
            ResumeLayout();
        }

        private void cmdTeachInReferencevalueX_Click(object sender, EventArgs e)
        {
            // Channel indices are 0 for X, 1 for Y1 and 2 for Y2; the matching measured-value
            // field is passed so the teach-in can work with it directly.
            TeachInReferencevalue(0, numSTRW_X);
        }
        private void cmdTeachInReferencevalueY1_Click(object sender, EventArgs e)
        {
            TeachInReferencevalue(1, numSTRW_Y1);
        }
        private void cmdTeachInReferencevalueY2_Click(object sender, EventArgs e)
        {
            TeachInReferencevalue(2, numSTRW_Y2);
        }
        /// <summary>
        /// Returns false without touching the device when validation fails, otherwise the
        /// teach-in's own result; the click handlers discard it.
        /// </summary>
        private bool TeachInReferencevalue(int channel, NumericUpDown num)
        {
            //Settings validieren
            var valid = ((ParameterForm) ParentForm).uctrl9307Param1.ValidateProgramSettings();
            if (!valid) return false;
            //Messmodus beenden
            ((ParameterForm) ParentForm).uctrl9307Param1.QuitMeasurementMode(false);

            var teachIn = new DC9307TeachIn();
            valid = teachIn.TeachInSensortestSignal(ProgramModelOriginal, ProgramModel, (CBD9307Device) Device, channel,
                num);

            return valid;
        }

        /// <summary>
        /// Returns false only when _SettingsChanged is set and the user answers Yes; No, Cancel or
        /// an unchanged state all return true.
        /// </summary>
        private bool CheckSettingsChanged()
        {
            if (_SettingsChanged)
            {
                var result = MessageBox.Show(
                    string.Format(
                        Resources.SensortestSettingsChangedPerformQuestion,
                        20),
                    Resources.SensorsettingsChangedTitle,
                    MessageBoxButtons.YesNoCancel,
                    MessageBoxIcon.Question
                );

                if (result == DialogResult.Yes) return false;
            }
            return true;
        }

        private void cmdPerformSensortest_Click(object sender, EventArgs e)
        {
            //Fehleranzeige löschen
            picOK.Visible = false;
            // Both images are cleared first, so an early return on failed validation shows neither
            // rather than a stale result.
            picNOK.Visible = false;
            //Settings validieren
            var valid = ((ParameterForm) ParentForm).uctrl9307Param1.ValidateProgramSettings();
            if (!valid) return;
            //Messmodus beenden
            ((ParameterForm) ParentForm).uctrl9307Param1.QuitMeasurementMode(false);

            // Filled by the out parameter of PerformSensortest; the compiler requires that call to
            // assign it before it is read below.
            bool result;
            //Sensortest durchführen
            var teachIn = new DC9307TeachIn();
            valid = teachIn.PerformSensortest(ProgramModelOriginal, ProgramModel, (CBD9307Device) Device, Program, out result);
            //Ergebnis auswerten
            picOK.Visible = result;
            // Exactly one image is shown after a run, even when valid is false, so a failed run
            // shows the not-OK or OK image alongside the error box.
            picNOK.Visible = !result;
            //Bei Fehler Meldung anzeigen
            if (!valid)
                MessageBox.Show(Resources.SensortestErrorWhilePerformingSensortestMessage, Resources.Sensortest,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        #endregion

        #region DesignerHelperMethods
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">True if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is only disposed when Dispose is called explicitly (disposing true), not
            // from a finalizer; child controls are disposed by the base class.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.chkSTST_X = new System.Windows.Forms.CheckBox();
            this.labSTRW_XUnit = new System.Windows.Forms.Label();
            this.labSTRW_X = new System.Windows.Forms.Label();
            this.numSTRW_X = new MeldaTra.UI.Controls.NumericUpDownEx();
            this.labSTAB_XUnit = new System.Windows.Forms.Label();
            this.labSTAB_X = new System.Windows.Forms.Label();
            this.numSTAB_X = new MeldaTra.UI.Controls.NumericUpDownEx();
            this.grpChannelX = new System.Windows.Forms.GroupBox();
            this.cmdTeachInReferencevalueX = new System.Windows.Forms.Button();
            this.grpChannelY1 = new System.Windows.Forms.GroupBox();
            this.cmdTeachInReferencevalueY1 = new System.Windows.Forms.Button();
            this.numSTAB_Y1 = new MeldaTra.UI.Controls.NumericUpDownEx();
            this.labSTAB_Y1 = new System.Windows.Forms.Label();
            this.labSTRW_Y1 = new System.Windows.Forms.Label();
            this.numSTRW_Y1 = new MeldaTra.UI.Controls.NumericUpDownEx();
            this.labSTAB_Y1Unit = new System.Windows.Forms.Label();
            this.labSTRW_Y1Unit = new System.Windows.Forms.Label();
            this.chkSTST_Y1 = new System.Windows.Forms.CheckBox();
            this.grpChannelY2 = new System.Windows.Forms.GroupBox();
            this.cmdTeachInReferencevalueY2 = new System.Windows.Forms.Button();
            this.numSTAB_Y2 = new MeldaTra.UI.Controls.NumericUpDownEx();
            this.labSTAB_Y2 = new System.Windows.Forms.Label();
            this.labSTRW_Y2 = new System.Windows.Forms.Label();
            this.numSTRW_Y2 = new MeldaTra.UI.Controls.NumericUpDownEx();
            this.labSTAB_Y2Unit = new System.Windows.Forms.Label();
            this.labSTRW_Y2Unit = new System.Windows.Forms.Label();
            this.chkSTST_Y2 = new System.Windows.Forms.CheckBox();
            this.cmdPerformSensortest = new System.Windows.Forms.Button();
            this.picOK = new System.Windows.Forms.PictureBox();
            this.picNOK = new System.Windows.Forms.PictureBox();
            this.grpSensortest = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.numSTRW_X)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSTAB_X)).BeginInit();
            this.grpChannelX.SuspendLayout();
            this.grpChannelY1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numSTAB_Y1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSTRW_Y1)).BeginInit();
            this.grpChannelY2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numSTAB_Y2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSTRW_Y2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picOK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picNOK)).BeginInit();
            this.grpSensortest.SuspendLayout();
            this.SuspendLayout();
            // 
            // chkSTST_X
            // 
            this.chkSTST_X.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkSTST_X.Location = new System.Drawing.Point(12, 26);
            this.chkSTST_X.Name = "chkSTST_X";
            this.chkSTST_X.Size = new System.Drawing.Size(223, 16);
            this.chkSTST_X.TabIndex = 72;
            this.chkSTST_X.Text = "Sensortest Ein";
            this.chkSTST_X.UseVisualStyleBackColor = true;
            // 
            // labSTRW_XUnit
            // 
            this.labSTRW_XUnit.AutoSize = true;
            this.labSTRW_XUnit.Location = new System.Drawing.Point(355, 53);
            this.labSTRW_XUnit.Name = "labSTRW_XUnit";
            this.labSTRW_XUnit.Size = new System.Drawing.Size(14, 13);
            this.labSTRW_XUnit.TabIndex = 71;
            this.labSTRW_XUnit.Text = "X";
            // 
            // labSTRW_X
            // 
            this.labSTRW_X.AutoSize = true;
            this.labSTRW_X.Location = new System.Drawing.Point(13, 51);
            this.labSTRW_X.Name = "labSTRW_X";
            this.labSTRW_X.Size = new System.Drawing.Size(105, 13);
            this.labSTRW_X.TabIndex = 70;
            this.labSTRW_X.Text = "Eingemessener Wert";
            // 
            // numSTRW_X
            // 
            this.numSTRW_X.DecimalPlaces = 5;
            this.numSTRW_X.FloatValue = 0F;
            this.numSTRW_X.IntValue = ((int)(0));
            this.numSTRW_X.Location = new System.Drawing.Point(220, 49);
            this.numSTRW_X.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.numSTRW_X.Minimum = new decimal(new int[] {
            9999999,
            0,
            0,
            -2147483648});
            this.numSTRW_X.Name = "numSTRW_X";
            this.numSTRW_X.Size = new System.Drawing.Size(132, 20);
            this.numSTRW_X.TabIndex = 69;
            this.numSTRW_X.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // labSTAB_XUnit
            // 
            this.labSTAB_XUnit.AutoSize = true;
            this.labSTAB_XUnit.Location = new System.Drawing.Point(355, 82);
            this.labSTAB_XUnit.Name = "labSTAB_XUnit";
            this.labSTAB_XUnit.Size = new System.Drawing.Size(14, 13);
            this.labSTAB_XUnit.TabIndex = 75;
            this.labSTAB_XUnit.Text = "X";
            // 
            // labSTAB_X
            // 
            this.labSTAB_X.AutoSize = true;
            this.labSTAB_X.Location = new System.Drawing.Point(13, 80);
            this.labSTAB_X.Name = "labSTAB_X";
            this.labSTAB_X.Size = new System.Drawing.Size(131, 13);
            this.labSTAB_X.TabIndex = 74;
            this.labSTAB_X.Text = "Zulässige Abweichung +/-";
            // 
            // numSTAB_X
            // 
            this.numSTAB_X.DecimalPlaces = 5;
            this.numSTAB_X.FloatValue = 1F;
            this.numSTAB_X.IntValue = ((int)(1));
            this.numSTAB_X.Location = new System.Drawing.Point(220, 78);
            this.numSTAB_X.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.numSTAB_X.Name = "numSTAB_X";
            this.numSTAB_X.Size = new System.Drawing.Size(132, 20);
            this.numSTAB_X.TabIndex = 73;
            this.numSTAB_X.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // grpChannelX
            // 
            this.grpChannelX.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpChannelX.Controls.Add(this.cmdTeachInReferencevalueX);
            this.grpChannelX.Controls.Add(this.numSTAB_X);
            this.grpChannelX.Controls.Add(this.labSTAB_X);
            this.grpChannelX.Controls.Add(this.labSTRW_X);
            this.grpChannelX.Controls.Add(this.numSTRW_X);
            this.grpChannelX.Controls.Add(this.labSTAB_XUnit);
            this.grpChannelX.Controls.Add(this.labSTRW_XUnit);
            this.grpChannelX.Controls.Add(this.chkSTST_X);
            this.grpChannelX.Location = new System.Drawing.Point(0, 0);
            this.grpChannelX.Name = "grpChannelX";
            this.grpChannelX.Size = new System.Drawing.Size(397, 111);
            this.grpChannelX.TabIndex = 78;
            this.grpChannelX.TabStop = false;
            this.grpChannelX.Text = "Kanal X";
            // 
            // cmdTeachInReferencevalueX
            // 
            this.cmdTeachInReferencevalueX.Location = new System.Drawing.Point(155, 48);
            this.cmdTeachInReferencevalueX.Name = "cmdTeachInReferencevalueX";
            this.cmdTeachInReferencevalueX.Size = new System.Drawing.Size(58, 22);
            this.cmdTeachInReferencevalueX.TabIndex = 76;
            this.cmdTeachInReferencevalueX.Text = "Teach!";
            this.cmdTeachInReferencevalueX.UseVisualStyleBackColor = true;
            this.cmdTeachInReferencevalueX.Click += new System.EventHandler(this.cmdTeachInReferencevalueX_Click);
            // 
            // grpChannelY1
            // 
            this.grpChannelY1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpChannelY1.Controls.Add(this.cmdTeachInReferencevalueY1);
            this.grpChannelY1.Controls.Add(this.numSTAB_Y1);
            this.grpChannelY1.Controls.Add(this.labSTAB_Y1);
            this.grpChannelY1.Controls.Add(this.labSTRW_Y1);
            this.grpChannelY1.Controls.Add(this.numSTRW_Y1);
            this.grpChannelY1.Controls.Add(this.labSTAB_Y1Unit);
            this.grpChannelY1.Controls.Add(this.labSTRW_Y1Unit);
            this.grpChannelY1.Controls.Add(this.chkSTST_Y1);
            this.grpChannelY1.Location = new System.Drawing.Point(0, 120);
            this.grpChannelY1.Name = "grpChannelY1";
            this.grpChannelY1.Size = new System.Drawing.Size(397, 111);
            this.grpChannelY1.TabIndex = 79;
            this.grpChannelY1.TabStop = false;
            this.grpChannelY1.Text = "Kanal Y1";
            // 
            // cmdTeachInReferencevalueY1
            // 
            this.cmdTeachInReferencevalueY1.Location = new System.Drawing.Point(155, 48);
            this.cmdTeachInReferencevalueY1.Name = "cmdTeachInReferencevalueY1";
            this.cmdTeachInReferencevalueY1.Size = new System.Drawing.Size(58, 22);
            this.cmdTeachInReferencevalueY1.TabIndex = 77;
            this.cmdTeachInReferencevalueY1.Text = "Teach!";
            this.cmdTeachInReferencevalueY1.UseVisualStyleBackColor = true;
            this.cmdTeachInReferencevalueY1.Click += new System.EventHandler(this.cmdTeachInReferencevalueY1_Click);
            // 
            // numSTAB_Y1
            // 
            this.numSTAB_Y1.DecimalPlaces = 5;
            this.numSTAB_Y1.FloatValue = 1F;
            this.numSTAB_Y1.IntValue = ((int)(1));
            this.numSTAB_Y1.Location = new System.Drawing.Point(220, 78);
            this.numSTAB_Y1.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.numSTAB_Y1.Name = "numSTAB_Y1";
            this.numSTAB_Y1.Size = new System.Drawing.Size(132, 20);
            this.numSTAB_Y1.TabIndex = 73;
            this.numSTAB_Y1.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // labSTAB_Y1
            // 
            this.labSTAB_Y1.AutoSize = true;
            this.labSTAB_Y1.Location = new System.Drawing.Point(13, 80);
            this.labSTAB_Y1.Name = "labSTAB_Y1";
            this.labSTAB_Y1.Size = new System.Drawing.Size(131, 13);
            this.labSTAB_Y1.TabIndex = 74;
            this.labSTAB_Y1.Text = "Zulässige Abweichung +/-";
            // 
            // labSTRW_Y1
            // 
            this.labSTRW_Y1.AutoSize = true;
            this.labSTRW_Y1.Location = new System.Drawing.Point(13, 51);
            this.labSTRW_Y1.Name = "labSTRW_Y1";
            this.labSTRW_Y1.Size = new System.Drawing.Size(105, 13);
            this.labSTRW_Y1.TabIndex = 70;
            this.labSTRW_Y1.Text = "Eingemessener Wert";
            // 
            // numSTRW_Y1
            // 
            this.numSTRW_Y1.DecimalPlaces = 5;
            this.numSTRW_Y1.FloatValue = 0F;
            this.numSTRW_Y1.IntValue = ((int)(0));
            this.numSTRW_Y1.Location = new System.Drawing.Point(220, 49);
            this.numSTRW_Y1.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.numSTRW_Y1.Minimum = new decimal(new int[] {
            9999999,
            0,
            0,
            -2147483648});
            this.numSTRW_Y1.Name = "numSTRW_Y1";
            this.numSTRW_Y1.Size = new System.Drawing.Size(132, 20);
            this.numSTRW_Y1.TabIndex = 69;
            this.numSTRW_Y1.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // labSTAB_Y1Unit
            // 
            this.labSTAB_Y1Unit.AutoSize = true;
            this.labSTAB_Y1Unit.Location = new System.Drawing.Point(355, 82);
            this.labSTAB_Y1Unit.Name = "labSTAB_Y1Unit";
            this.labSTAB_Y1Unit.Size = new System.Drawing.Size(20, 13);
            this.labSTAB_Y1Unit.TabIndex = 75;
            this.labSTAB_Y1Unit.Text = "Y1";
            // 
            // labSTRW_Y1Unit
            // 
            this.labSTRW_Y1Unit.AutoSize = true;
            this.labSTRW_Y1Unit.Location = new System.Drawing.Point(355, 53);
            this.labSTRW_Y1Unit.Name = "labSTRW_Y1Unit";
            this.labSTRW_Y1Unit.Size = new System.Drawing.Size(20, 13);
            this.labSTRW_Y1Unit.TabIndex = 71;
            this.labSTRW_Y1Unit.Text = "Y1";
            // 
            // chkSTST_Y1
            // 
            this.chkSTST_Y1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkSTST_Y1.Location = new System.Drawing.Point(12, 26);
            this.chkSTST_Y1.Name = "chkSTST_Y1";
            this.chkSTST_Y1.Size = new System.Drawing.Size(223, 17);
            this.chkSTST_Y1.TabIndex = 72;
            this.chkSTST_Y1.Text = "Sensortest Ein";
            this.chkSTST_Y1.UseVisualStyleBackColor = true;
            // 
            // grpChannelY2
            // 
            this.grpChannelY2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpChannelY2.Controls.Add(this.cmdTeachInReferencevalueY2);
            this.grpChannelY2.Controls.Add(this.numSTAB_Y2);
            this.grpChannelY2.Controls.Add(this.labSTAB_Y2);
            this.grpChannelY2.Controls.Add(this.labSTRW_Y2);
            this.grpChannelY2.Controls.Add(this.numSTRW_Y2);
            this.grpChannelY2.Controls.Add(this.labSTAB_Y2Unit);
            this.grpChannelY2.Controls.Add(this.labSTRW_Y2Unit);
            this.grpChannelY2.Controls.Add(this.chkSTST_Y2);
            this.grpChannelY2.Location = new System.Drawing.Point(0, 237);
            this.grpChannelY2.Name = "grpChannelY2";
            this.grpChannelY2.Size = new System.Drawing.Size(397, 111);
            this.grpChannelY2.TabIndex = 80;
            this.grpChannelY2.TabStop = false;
            this.grpChannelY2.Text = "Kanal Y2";
            // 
            // cmdTeachInReferencevalueY2
            // 
            this.cmdTeachInReferencevalueY2.Location = new System.Drawing.Point(155, 49);
            this.cmdTeachInReferencevalueY2.Name = "cmdTeachInReferencevalueY2";
            this.cmdTeachInReferencevalueY2.Size = new System.Drawing.Size(58, 22);
            this.cmdTeachInReferencevalueY2.TabIndex = 77;
            this.cmdTeachInReferencevalueY2.Text = "Teach!";
            this.cmdTeachInReferencevalueY2.UseVisualStyleBackColor = true;
            this.cmdTeachInReferencevalueY2.Click += new System.EventHandler(this.cmdTeachInReferencevalueY2_Click);
            // 
            // numSTAB_Y2
            // 
            this.numSTAB_Y2.DecimalPlaces = 5;
            this.numSTAB_Y2.FloatValue = 1F;
            this.numSTAB_Y2.IntValue = ((int)(1));
            this.numSTAB_Y2.Location = new System.Drawing.Point(220, 78);
            this.numSTAB_Y2.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.numSTAB_Y2.Name = "numSTAB_Y2";
            this.numSTAB_Y2.Size = new System.Drawing.Size(132, 20);
            this.numSTAB_Y2.TabIndex = 73;
            this.numSTAB_Y2.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // labSTAB_Y2
            // 
            this.labSTAB_Y2.AutoSize = true;
            this.labSTAB_Y2.Location = new System.Drawing.Point(13, 80);
            this.labSTAB_Y2.Name = "labSTAB_Y2";
            this.labSTAB_Y2.Size = new System.Drawing.Size(131, 13);
            this.labSTAB_Y2.TabIndex = 74;
            this.labSTAB_Y2.Text = "Zulässige Abweichung +/-";
            // 
            // labSTRW_Y2
            // 
            this.labSTRW_Y2.AutoSize = true;
            this.labSTRW_Y2.Location = new System.Drawing.Point(13, 51);
            this.labSTRW_Y2.Name = "labSTRW_Y2";
            this.labSTRW_Y2.Size = new System.Drawing.Size(105, 13);
            this.labSTRW_Y2.TabIndex = 70;
            this.labSTRW_Y2.Text = "Eingemessener Wert";
            // 
            // numSTRW_Y2
            // 
            this.numSTRW_Y2.DecimalPlaces = 5;
            this.numSTRW_Y2.FloatValue = 0F;
            this.numSTRW_Y2.IntValue = ((int)(0));
            this.numSTRW_Y2.Location = new System.Drawing.Point(220, 49);
            this.numSTRW_Y2.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.numSTRW_Y2.Minimum = new decimal(new int[] {
            9999999,
            0,
            0,
            -2147483648});
            this.numSTRW_Y2.Name = "numSTRW_Y2";
            this.numSTRW_Y2.Size = new System.Drawing.Size(132, 20);
            this.numSTRW_Y2.TabIndex = 69;
            this.numSTRW_Y2.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // labSTAB_Y2Unit
            // 
            this.labSTAB_Y2Unit.AutoSize = true;
            this.labSTAB_Y2Unit.Location = new System.Drawing.Point(355, 82);
            this.labSTAB_Y2Unit.Name = "labSTAB_Y2Unit";
            this.labSTAB_Y2Unit.Size = new System.Drawing.Size(20, 13);
            this.labSTAB_Y2Unit.TabIndex = 75;
            this.labSTAB_Y2Unit.Text = "Y2";
            // 
            // labSTRW_Y2Unit
            // 
            this.labSTRW_Y2Unit.AutoSize = true;
            this.labSTRW_Y2Unit.Location = new System.Drawing.Point(355, 53);
            this.labSTRW_Y2Unit.Name = "labSTRW_Y2Unit";
            this.labSTRW_Y2Unit.Size = new System.Drawing.Size(20, 13);
            this.labSTRW_Y2Unit.TabIndex = 71;
            this.labSTRW_Y2Unit.Text = "Y2";
            // 
            // chkSTST_Y2
            // 
            this.chkSTST_Y2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkSTST_Y2.Location = new System.Drawing.Point(12, 26);
            this.chkSTST_Y2.Name = "chkSTST_Y2";
            this.chkSTST_Y2.Size = new System.Drawing.Size(223, 17);
            this.chkSTST_Y2.TabIndex = 72;
            this.chkSTST_Y2.Text = "Sensortest Ein";
            this.chkSTST_Y2.UseVisualStyleBackColor = true;
            // 
            // cmdPerformSensortest
            // 
            this.cmdPerformSensortest.Location = new System.Drawing.Point(13, 24);
            this.cmdPerformSensortest.Name = "cmdPerformSensortest";
            this.cmdPerformSensortest.Size = new System.Drawing.Size(197, 22);
            this.cmdPerformSensortest.TabIndex = 81;
            this.cmdPerformSensortest.Text = "Sensortest durchführen!";
            this.cmdPerformSensortest.UseVisualStyleBackColor = true;
            this.cmdPerformSensortest.Click += new System.EventHandler(this.cmdPerformSensortest_Click);
            // 
            // picOK
            // 
            this.picOK.Image = global::GALSAZA.Device.DC9307.Properties.Resources.BmpOk;
            this.picOK.Location = new System.Drawing.Point(257, 12);
            this.picOK.Name = "picOK";
            this.picOK.Size = new System.Drawing.Size(48, 48);
            this.picOK.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picOK.TabIndex = 82;
            this.picOK.TabStop = false;
            this.picOK.Visible = false;
            // 
            // picNOK
            // 
            this.picNOK.Image = global::GALSAZA.Device.DC9307.Properties.Resources.BmpCancel;
            this.picNOK.Location = new System.Drawing.Point(249, 12);
            this.picNOK.Name = "picNOK";
            this.picNOK.Size = new System.Drawing.Size(48, 48);
            this.picNOK.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picNOK.TabIndex = 83;
            this.picNOK.TabStop = false;
            this.picNOK.Visible = false;
            // 
            // grpSensortest
            // 
            this.grpSensortest.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpSensortest.Controls.Add(this.cmdPerformSensortest);
            this.grpSensortest.Controls.Add(this.picNOK);
            this.grpSensortest.Controls.Add(this.picOK);
            this.grpSensortest.Location = new System.Drawing.Point(0, 354);
            this.grpSensortest.Name = "grpSensortest";
            this.grpSensortest.Size = new System.Drawing.Size(397, 66);
            this.grpSensortest.TabIndex = 84;
            this.grpSensortest.TabStop = false;
            this.grpSensortest.Text = "Sensortest";
            // 
            // uctrl9307ParamProgram_CtrlSensortest
            // 
            this.Controls.Add(this.grpSensortest);
            this.Controls.Add(this.grpChannelY2);
            this.Controls.Add(this.grpChannelY1);
            this.Controls.Add(this.grpChannelX);
            this.Name = "uctrl9307ParamProgram_CtrlSensortest";
            this.Size = new System.Drawing.Size(397, 422);
            this.Load += new System.EventHandler(this.uctrl9307ParamProgram_CtrlTara_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numSTRW_X)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSTAB_X)).EndInit();
            this.grpChannelX.ResumeLayout(false);
            this.grpChannelX.PerformLayout();
            this.grpChannelY1.ResumeLayout(false);
            this.grpChannelY1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numSTAB_Y1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSTRW_Y1)).EndInit();
            this.grpChannelY2.ResumeLayout(false);
            this.grpChannelY2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numSTAB_Y2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSTRW_Y2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picNOK)).EndInit();
            this.grpSensortest.ResumeLayout(false);
            this.grpSensortest.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        #endregion


    }
}
