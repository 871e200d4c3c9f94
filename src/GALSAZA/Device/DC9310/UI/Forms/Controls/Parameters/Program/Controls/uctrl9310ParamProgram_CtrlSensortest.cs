/*
 * Shows the sensortest settings of one program: a reference value and an allowed deviation for
 * channel X and for channel Y1, each with unit labels, plus a button that runs the test.
 * AddViewBindings links the four numeric fields to data-source properties, while the unit labels
 * only receive their text. Each Teach button and the perform button follow the same order:
 * validate the program settings on the parent ParameterForm, leave measurement mode, then pass
 * ProgramModelOriginal, ProgramModel and Device to a new DC9310TeachIn. Callers must set Device,
 * both models and Program, and place the control in a ParameterForm, before any button is clicked.
 */
namespace GALSAZA.Device.DC9310.UI.Forms.Controls.Parameters.Program.Controls
{
    #region using directives

    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    using System.Reflection;

    using BUUIBinding = MeldaTra.UI.Binding;
    using BUBCParam = MeldaTra.Parameters;
    using BUBCUParam = MeldaTra.UI.Parameters;
    using BUBCUCtrl = MeldaTra.UI.Controls;
    using BUBCDManager = MeldaTra.DeviceManager;

    using MeldaTra.UI.Binding;
    using MeldaTra.UI.Parameters;
    using MeldaTra.UI.Controls;
    using MeldaTra.UI.Forms;

    #endregion


    /// <summary>
    /// Sensortest Panel
    /// </summary> 
    public class uctrl9310ParamProgram_CtrlSensortest: CBCUParameterBindingUserControl
    {
        /// <summary>
        /// The program
        /// </summary>
        public int Program;
        /// <summary>
        /// The program model
        /// </summary>
        public Parameter.Program.D9310ParameterProgram ProgramModel;
        /// <summary>
        /// The program model original
        /// </summary>
        public Parameter.Program.D9310ParameterProgram ProgramModelOriginal;

        public Label labSTRW_XUnit;
        private Label labSTRW_X;
        /// <summary>
        /// Reference value for channel X, limited to -99999..99999 with five decimals and bound to
        /// STWX; the X Teach button passes this field to the teach-in.
        /// </summary>
        public NumericUpDownEx numSTWX;
        public Label labSTAB_XUnit;
        private Label labSTAB_X;
        /// <summary>
        /// Allowed deviation for channel X, bound to STTX; InitializeComponent sets its maximum to
        /// 99999 and its start value to 1.
        /// </summary>
        public NumericUpDownEx numSTTX;
        private GroupBox grpChannelX;
        private GroupBox grpChannelY1;
        public NumericUpDownEx numSTTY;
        private Label labSTAB_Y1;
        private Label labSTRW_Y1;
        public NumericUpDownEx numSTWY;
        public Label labSTAB_Y1Unit;
        public Label labSTRW_Y1Unit;
        /// <summary>
        /// The OK and NOK pictures of one channel lie almost on top of each other and start hidden,
        /// so cmdPerformSensortest_Click decides which one, if any, is shown.
        /// </summary>
        private PictureBox picOKx;
        private PictureBox picNOKx;
        private GroupBox grpSensortest;
        public Button cmdTeachInReferencevalueX;
        public System.Windows.Forms.Button cmdTeachInReferencevalueY1;
        public System.Windows.Forms.Button cmdPerformSensortest;
        private PictureBox picNOKy;
        private PictureBox picOKy;
        /// <summary>
        /// Device
        /// </summary>
        /// <value>The device.</value>
        public BUBCDManager.Contracts.IBCDDevice Device { get; set; }

        /// <summary>
        /// The _ settings changed
        /// </summary>
        bool _SettingsChanged = false;

        private System.ComponentModel.IContainer components = null;



        /// <summary>
        /// Sensortest panel
        /// </summary>
        public uctrl9310ParamProgram_CtrlSensortest()
            : base()
        {
            // Creates every child control, so it must run before the Load handler, the bindings or
            // any click handler touches them.
            InitializeComponent();
        }

        /// <summary>
        /// Handles the Load event of the uctrl9310ParamProgram_CtrlTara control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void uctrl9310ParamProgram_CtrlTara_Load(object sender, EventArgs e)
        {
            // GetEntryAssembly returns null when no managed entry point started the process, as
            // under a design-time host; the designer texts are then kept.
            if (Assembly.GetEntryAssembly() == null) return;
            UpdateLanguageUI();
        }

        /// <summary>
        /// Adds the view bindings.
        /// </summary>
        /// <param name="bindingDictonary">The binding dictonary.</param> 
        /// <param name="parent">The parent.</param>
        public override void AddViewBindings(BCUIBindingDictonary bindingDictonary, Control parent)
        {
            // The given parent is replaced, so every binding below is attached to this control
            // whatever the caller passes.
            parent = this;

            //Kanal X
            bindingDictonary.Add(parent, "STWX", "Value", DataSourceUpdateMode.OnPropertyChanged, this.numSTWX);
            // Unit labels use DataSourceUpdateMode.Never, so their text only flows from the
            // source; both X unit labels read the same EinheitX property.
            bindingDictonary.Add(parent, "EinheitX", "Text", DataSourceUpdateMode.Never, this.labSTRW_XUnit);
            bindingDictonary.Add(parent, "STTX", "Value", DataSourceUpdateMode.OnPropertyChanged, this.numSTTX);
            bindingDictonary.Add(parent, "EinheitX", "Text", DataSourceUpdateMode.Never, this.labSTAB_XUnit);
            //Kanal Y1
            bindingDictonary.Add(parent, "STWY", "Value", DataSourceUpdateMode.OnPropertyChanged, this.numSTWY);
            // The Y1 unit labels share EinheitY in the same way.
            bindingDictonary.Add(parent, "EinheitY", "Text", DataSourceUpdateMode.Never, this.labSTRW_Y1Unit);
            bindingDictonary.Add(parent, "STTY", "Value", DataSourceUpdateMode.OnPropertyChanged, this.numSTTY);
            bindingDictonary.Add(parent, "EinheitY", "Text", DataSourceUpdateMode.Never, this.labSTAB_Y1Unit);
        }

        /// <summary>
        /// Updates Language related UI
        /// </summary> 
        protected override void UpdateLanguageUI()
        {
            // Layout is suspended while all captions change, so the control relayouts once at
            // ResumeLayout.
            this.SuspendLayout();
            grpChannelX.Text = GALSAZA.Device.DC9310.Properties.Resources.ChannelX;
            labSTRW_X.Text = GALSAZA.Device.DC9310.Properties.Resources.MeasuredValue;
            labSTAB_X.Text = GALSAZA.Device.DC9310.Properties.Resources.MaxAllowedDeviation;
            grpChannelY1.Text = GALSAZA.Device.DC9310.Properties.Resources.ChannelY1;
            labSTRW_Y1.Text = GALSAZA.Device.DC9310.Properties.Resources.MeasuredValue;
            labSTAB_Y1.Text = GALSAZA.Device.DC9310.Properties.Resources.MaxAllowedDeviation;
            grpSensortest.Text = GALSAZA.Device.DC9310.Properties.Resources.Sensortest;
            cmdPerformSensortest.Text = GALSAZA.Device.DC9310.Properties.Resources.PerformSensortest;
            // Both teach buttons get the localized Teach text followed by "!".
            cmdTeachInReferencevalueX.Text = GALSAZA.Device.DC9310.Properties.Resources.Teach + "!";
            cmdTeachInReferencevalueY1.Text = GALSAZA.Device.DC9310.Properties.Resources.Teach + "!";
            this.ResumeLayout();
        }

        /// <summary>
        /// Handles the Click event of the cmdTeachInReferencevalueX control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void cmdTeachInReferencevalueX_Click(object sender, EventArgs e)
        {
            // Channel 0 stands for X here and is paired with the X reference field.
            TeachInReferencevalue(0, numSTWX);
        }

        /// <summary>
        /// Handles the Click event of the cmdTeachInReferencevalueY1 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void cmdTeachInReferencevalueY1_Click(object sender, EventArgs e)
        {
            // Channel 1 stands for Y1 and is paired with the Y1 reference field.
            TeachInReferencevalue(1, numSTWY);
        }

        // Teach in value of channel
        private bool TeachInReferencevalue(int channel, NumericUpDown num)
        {
            //Force overall programm settings validation
            var validate = ((ParameterForm)ParentForm).uctrl9310Param1.ValidateProgramSettings();
            // If validation fails, the method returns before measurement mode is left or the
            // device is contacted.
            if (!validate) return false;

            ((ParameterForm)ParentForm).uctrl9310Param1.QuitMeasurementMode(false);

            var teachin = new Communication.DC9310TeachIn();
            // Device must be a CBD9310Device; a non-null Device of another type makes this cast
            // throw InvalidCastException.
            validate = teachin.TeachInSensortestSignal(ProgramModelOriginal, ProgramModel, (Device.CBD9310Device)Device, channel, num);

            return validate;
        }

        /// <summary>
        /// Checks the settings changed.
        /// </summary>
        /// <returns></returns>
        private bool CheckSettingsChanged()
        {
            if (_SettingsChanged)
            {
                var res = MessageBox.Show(string.Format(GALSAZA.Device.DC9310.Properties.Resources.SensortestSettingsChangedPerformQuestion
                    , 20)
                    , GALSAZA.Device.DC9310.Properties.Resources.SensorsettingsChangedTitle, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

                // Only a Yes answer yields false; No, Cancel, or unchanged settings all return
                // true.
                if (res == DialogResult.Yes) return false;
            }
            return true;
        }

        /// <summary>
        /// Handles the Click event of the cmdPerformSensortest control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void cmdPerformSensortest_Click(object sender, EventArgs e)
        {
            // All four indicators are hidden first, so an aborted or failed run never leaves an
            // earlier result on screen.
            picOKx.Visible = false;
            picNOKx.Visible = false;
            picOKy.Visible = false;
            picNOKy.Visible = false;
            //Force overall programm settings validation
            var validate = ((ParameterForm)ParentForm).uctrl9310Param1.ValidateProgramSettings();
            // Same guard as in TeachInReferencevalue: nothing reaches the device while the program
            // settings are invalid.
            if (!validate) return;

            ((ParameterForm)ParentForm).uctrl9310Param1.QuitMeasurementMode(false);

            string result;
            var teachin = new Communication.DC9310TeachIn();
            // Unlike the teach-in, this call receives the program number and returns the outcome
            // in result.
            validate = teachin.PerformSensortest(ProgramModelOriginal, ProgramModel, (Device.CBD9310Device)Device, Program, out result);

            // On failure an error box is shown and all indicators stay hidden.
            if (!validate) MessageBox.Show(GALSAZA.Device.DC9310.Properties.Resources.SensortestErrorWhilePerformingSensortestMessage,
                GALSAZA.Device.DC9310.Properties.Resources.Sensortest, MessageBoxButtons.OK, MessageBoxIcon.Error);
            else
            {
                // Each channel shows at most one picture: "IO" gives OK for both, "NIOX" gives NOK
                // for X and OK for Y1, "NIOY" the reverse, and "NIOXY" gives NOK for both; any
                // other string leaves all four hidden.
                picOKx.Visible = result == "IO" || result == "NIOY";
                picOKy.Visible = result == "IO" || result == "NIOX";
                picNOKx.Visible = result == "NIOX" || result == "NIOXY";
                picNOKy.Visible = result == "NIOY" || result == "NIOXY";
            }
        }

        /// <summary>
        /// Releases unmanaged resources and optionally releases managed resources.
        /// </summary>
        /// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            // components is only disposed when it was created and the call comes from Dispose
            // rather than a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region from here Designer generated Code

        /// <summary>
        /// Stacks the groups vertically (X at top 0, Y1 at 120, sensortest at 238), sets each
        /// numeric field's range and start value, and wires the click handlers and the Load
        /// handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.labSTRW_XUnit = new System.Windows.Forms.Label();
            this.labSTRW_X = new System.Windows.Forms.Label();
            this.numSTWX = new MeldaTra.UI.Controls.NumericUpDownEx();
            this.labSTAB_XUnit = new System.Windows.Forms.Label();
            this.labSTAB_X = new System.Windows.Forms.Label();
            this.numSTTX = new MeldaTra.UI.Controls.NumericUpDownEx();
            this.grpChannelX = new System.Windows.Forms.GroupBox();
            this.cmdTeachInReferencevalueX = new System.Windows.Forms.Button();
            this.grpChannelY1 = new System.Windows.Forms.GroupBox();
            this.cmdTeachInReferencevalueY1 = new System.Windows.Forms.Button();
            this.numSTTY = new MeldaTra.UI.Controls.NumericUpDownEx();
            this.labSTAB_Y1 = new System.Windows.Forms.Label();
            this.labSTRW_Y1 = new System.Windows.Forms.Label();
            this.numSTWY = new MeldaTra.UI.Controls.NumericUpDownEx();
            this.labSTAB_Y1Unit = new System.Windows.Forms.Label();
            this.labSTRW_Y1Unit = new System.Windows.Forms.Label();
            this.cmdPerformSensortest = new System.Windows.Forms.Button();
            this.picOKx = new System.Windows.Forms.PictureBox();
            this.picNOKx = new System.Windows.Forms.PictureBox();
            this.grpSensortest = new System.Windows.Forms.GroupBox();
            this.picNOKy = new System.Windows.Forms.PictureBox();
            this.picOKy = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.numSTWX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSTTX)).BeginInit();
            this.grpChannelX.SuspendLayout();
            this.grpChannelY1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numSTTY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSTWY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picOKx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picNOKx)).BeginInit();
            this.grpSensortest.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picNOKy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picOKy)).BeginInit();
            this.SuspendLayout();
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
            // numSTWX
            // 
            this.numSTWX.DecimalPlaces = 5;
            this.numSTWX.DisableMousewheelScrolling = false;
            this.numSTWX.FloatValue = 0F;
            this.numSTWX.IntValue = 0;
            this.numSTWX.Location = new System.Drawing.Point(220, 49);
            this.numSTWX.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.numSTWX.Minimum = new decimal(new int[] {
            99999,
            0,
            0,
            -2147483648});
            this.numSTWX.Name = "numSTWX";
            this.numSTWX.Size = new System.Drawing.Size(132, 20);
            this.numSTWX.TabIndex = 69;
            this.numSTWX.Value = new decimal(new int[] {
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
            // numSTTX
            // 
            this.numSTTX.DecimalPlaces = 5;
            this.numSTTX.DisableMousewheelScrolling = false;
            this.numSTTX.FloatValue = 1F;
            this.numSTTX.IntValue = 1;
            this.numSTTX.Location = new System.Drawing.Point(220, 78);
            this.numSTTX.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.numSTTX.Name = "numSTTX";
            this.numSTTX.Size = new System.Drawing.Size(132, 20);
            this.numSTTX.TabIndex = 73;
            this.numSTTX.Value = new decimal(new int[] {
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
            this.grpChannelX.Controls.Add(this.picNOKx);
            this.grpChannelX.Controls.Add(this.picOKx);
            this.grpChannelX.Controls.Add(this.numSTTX);
            this.grpChannelX.Controls.Add(this.labSTAB_X);
            this.grpChannelX.Controls.Add(this.labSTRW_X);
            this.grpChannelX.Controls.Add(this.numSTWX);
            this.grpChannelX.Controls.Add(this.labSTAB_XUnit);
            this.grpChannelX.Controls.Add(this.labSTRW_XUnit);
            this.grpChannelX.Location = new System.Drawing.Point(0, 0);
            this.grpChannelX.Name = "grpChannelX";
            this.grpChannelX.Size = new System.Drawing.Size(461, 111);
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
            this.grpChannelY1.Controls.Add(this.picNOKy);
            this.grpChannelY1.Controls.Add(this.picOKy);
            this.grpChannelY1.Controls.Add(this.cmdTeachInReferencevalueY1);
            this.grpChannelY1.Controls.Add(this.numSTTY);
            this.grpChannelY1.Controls.Add(this.labSTAB_Y1);
            this.grpChannelY1.Controls.Add(this.labSTRW_Y1);
            this.grpChannelY1.Controls.Add(this.numSTWY);
            this.grpChannelY1.Controls.Add(this.labSTAB_Y1Unit);
            this.grpChannelY1.Controls.Add(this.labSTRW_Y1Unit);
            this.grpChannelY1.Location = new System.Drawing.Point(0, 120);
            this.grpChannelY1.Name = "grpChannelY1";
            this.grpChannelY1.Size = new System.Drawing.Size(461, 111);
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
            // numSTTY
            // 
            this.numSTTY.DecimalPlaces = 5;
            this.numSTTY.DisableMousewheelScrolling = false;
            this.numSTTY.FloatValue = 1F;
            this.numSTTY.IntValue = 1;
            this.numSTTY.Location = new System.Drawing.Point(220, 78);
            this.numSTTY.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.numSTTY.Name = "numSTTY";
            this.numSTTY.Size = new System.Drawing.Size(132, 20);
            this.numSTTY.TabIndex = 73;
            this.numSTTY.Value = new decimal(new int[] {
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
            // numSTWY
            // 
            this.numSTWY.DecimalPlaces = 5;
            this.numSTWY.DisableMousewheelScrolling = false;
            this.numSTWY.FloatValue = 0F;
            this.numSTWY.IntValue = 0;
            this.numSTWY.Location = new System.Drawing.Point(220, 49);
            this.numSTWY.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.numSTWY.Minimum = new decimal(new int[] {
            99999,
            0,
            0,
            -2147483648});
            this.numSTWY.Name = "numSTWY";
            this.numSTWY.Size = new System.Drawing.Size(132, 20);
            this.numSTWY.TabIndex = 69;
            this.numSTWY.Value = new decimal(new int[] {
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
            // picOKx
            // 
            this.picOKx.Image = global::GALSAZA.Device.DC9310.Properties.Resources.BmpOk;
            this.picOKx.Location = new System.Drawing.Point(399, 47);
            this.picOKx.Name = "picOKx";
            this.picOKx.Size = new System.Drawing.Size(48, 48);
            this.picOKx.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picOKx.TabIndex = 82;
            this.picOKx.TabStop = false;
            this.picOKx.Visible = false;
            // 
            // picNOKx
            // 
            this.picNOKx.Image = global::GALSAZA.Device.DC9310.Properties.Resources.BmpCancel;
            this.picNOKx.Location = new System.Drawing.Point(391, 47);
            this.picNOKx.Name = "picNOKx";
            this.picNOKx.Size = new System.Drawing.Size(48, 48);
            this.picNOKx.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picNOKx.TabIndex = 83;
            this.picNOKx.TabStop = false;
            this.picNOKx.Visible = false;
            // 
            // grpSensortest
            // 
            this.grpSensortest.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpSensortest.Controls.Add(this.cmdPerformSensortest);
            this.grpSensortest.Location = new System.Drawing.Point(0, 238);
            this.grpSensortest.Name = "grpSensortest";
            this.grpSensortest.Size = new System.Drawing.Size(461, 66);
            this.grpSensortest.TabIndex = 84;
            this.grpSensortest.TabStop = false;
            this.grpSensortest.Text = "Sensortest";
            // 
            // picNOKy
            // 
            this.picNOKy.Image = global::GALSAZA.Device.DC9310.Properties.Resources.BmpCancel;
            this.picNOKy.Location = new System.Drawing.Point(391, 47);
            this.picNOKy.Name = "picNOKy";
            this.picNOKy.Size = new System.Drawing.Size(48, 48);
            this.picNOKy.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picNOKy.TabIndex = 85;
            this.picNOKy.TabStop = false;
            this.picNOKy.Visible = false;
            // 
            // picOKy
            // 
            this.picOKy.Image = global::GALSAZA.Device.DC9310.Properties.Resources.BmpOk;
            this.picOKy.Location = new System.Drawing.Point(399, 47);
            this.picOKy.Name = "picOKy";
            this.picOKy.Size = new System.Drawing.Size(48, 48);
            this.picOKy.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picOKy.TabIndex = 84;
            this.picOKy.TabStop = false;
            this.picOKy.Visible = false;
            // 
            // uctrl9310ParamProgram_CtrlSensortest
            // 
            this.Controls.Add(this.grpSensortest);
            this.Controls.Add(this.grpChannelY1);
            this.Controls.Add(this.grpChannelX);
            this.Name = "uctrl9310ParamProgram_CtrlSensortest";
            this.Size = new System.Drawing.Size(461, 320);
            this.Load += new System.EventHandler(this.uctrl9310ParamProgram_CtrlTara_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numSTWX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSTTX)).EndInit();
            this.grpChannelX.ResumeLayout(false);
            this.grpChannelX.PerformLayout();
            this.grpChannelY1.ResumeLayout(false);
            this.grpChannelY1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numSTTY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSTWY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picOKx)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picNOKx)).EndInit();
            this.grpSensortest.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picNOKy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picOKy)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion from here Designer generated Code
    }
}
