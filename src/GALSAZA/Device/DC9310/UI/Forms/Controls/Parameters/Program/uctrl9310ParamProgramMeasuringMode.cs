/*
 * Provides a WinForms user control for editing a program's measurement-mode parameters. Combo
 * boxes and numeric fields are bound by key to parameter values, and their visibility and enabled
 * state follow the current selections. The host calls AddViewBindings, which fills each combo box
 * from a factory list and registers each control against a parameter key. On load the labels get
 * localized texts and SetControlState runs once. After that, the SelectedIndexChanged handlers of
 * cboMfkt, cboStmd and cboBZUG run it again, so dependent fields appear, hide or grey out as the
 * selections change.
 */
using System.Windows.Forms;
using GALSAZA.Device.DC9310.Parameter;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using MeldaTra.DeviceManager;
using MeldaTra.Communication;
using MeldaTra.Utilities;
using MeldaTra.UI;
using MeldaTra.UI.Binding;
using MeldaTra.Factory;
using MeldaTra.UI.Controls;
using MeldaTra.UI.Controls.ComboBoxes;
using MeldaTra.UI.Parameters;

namespace GALSAZA.Device.DC9310.UI.Forms.Controls.Parameters.Program
{
    /// <summary>
    /// uctrl9310ParamProgramMeasuringMode
    /// </summary>
    public class uctrl9310ParamProgramMeasuringMode : CBCUParameterBindingUserControl
    {
        private System.Windows.Forms.GroupBox grpMeasurement;
        /// <summary>
        /// numStsp_Start/Stop and numStsy_Start/Stop sit at the same positions in the group box,
        /// and SetControlState shows at most one of the two pairs, chosen by cboStmd.
        /// </summary>
        private NumericUpDownEx numStsp_Start;
        private NumericUpDownEx numStsp_Stop;
        private System.Windows.Forms.Label labStsp_StopUnit;
        private System.Windows.Forms.Label labStsp_Stop;
        private System.Windows.Forms.Label labStsp_StartUnit;
        private System.Windows.Forms.Label labStsp_Start;
        private System.Windows.Forms.Label labStmd;
        private ComboBoxEx cboStmd;
        private System.Windows.Forms.Label labTrgpUnit;
        private System.Windows.Forms.Label labTrgp;
        private System.Windows.Forms.Label labBZUG;
        private ComboBoxEx cboBZUG;
        private System.Windows.Forms.Label labABSXUnit;
        private NumericUpDownEx numRast;
        private System.Windows.Forms.Label labRast;
        private System.Windows.Forms.Label labUkpt;
        private ComboBoxEx cboUkpt;
        private HeaderLabelLine headerLabelLine1;
        private System.Windows.Forms.Panel panel1;
        private NumericUpDownEx numTrgp;
        private System.Windows.Forms.Label labMfkt;
        private ComboBoxEx cboMfkt;
        private System.Windows.Forms.Label labStar;
        private ComboBoxEx cboStar;
        private NumericUpDownEx numMred;
        private System.Windows.Forms.Label labMred;
        private NumericUpDownEx numStsy_Start;
        private NumericUpDownEx numStsy_Stop;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// uctrl9310ParamProgramMeasuringMode
        /// </summary>
        public uctrl9310ParamProgramMeasuringMode()
        {
            InitializeComponent();
        }

        private void uctrl9310ParamProgramMeasuringMode_Load(object sender, EventArgs e)
        {
            // When GetEntryAssembly returns null, meaning the process was not started from a
            // managed entry point, the load ends here and neither the localized texts nor the
            // control state are applied.
            if (System.Reflection.Assembly.GetEntryAssembly() == null) return;

            this.UpdateLanguageUI();
            // Applies the visibility rules once for the selections present at load; later changes
            // reach SetControlState through the SelectedIndexChanged handlers.
            this.SetControlState();
        }

        /// <summary>
        /// AddViewBindings
        /// </summary>
        /// <param name="bindingDictonary"></param>
        /// <param name="parent"></param>
        public override void AddViewBindings(BCUIBindingDictonary bindingDictonary, Control parent)
        {
            // The parent argument is replaced by this control, so every binding below is
            // registered against this user control whatever the caller passes.
            parent = this;

            var mfktList = DC9310ParameterUIPrintDataListFactory.GetMfktDataList();
            var bzugDataList = DC9310ParameterUIPrintDataListFactory.GetBzugDataList();
            var limpList = DC9310ParameterUIPrintDataListFactory.GetUkptDataList();
            var stmdDataList = DC9310ParameterUIPrintDataListFactory.GetStmdDataList();
            var starDataList = DC9310ParameterUIPrintDataListFactory.GetStarDataList();

            // Each combo box gets its data source before its SelectedValue is bound, so the
            // binding is added to a combo box that already holds the factory items.
            this.cboMfkt.SetDataSource(mfktList.ToArray());
            // With OnPropertyChanged the bound value is pushed back to the data source as soon as
            // the control property changes, not only on validation.
            bindingDictonary.Add(parent, "MFKT", nameof(cboMfkt.SelectedValue), DataSourceUpdateMode.OnPropertyChanged, this.cboMfkt);
            bindingDictonary.Add(parent, "RAST", nameof(numRast.Value), DataSourceUpdateMode.OnPropertyChanged, this.numRast);
            bindingDictonary.Add(parent, "RAST_Unit", nameof(labABSXUnit.Text), DataSourceUpdateMode.OnPropertyChanged, this.labABSXUnit);

            this.cboBZUG.SetDataSource(bzugDataList.ToArray());
            bindingDictonary.Add(parent, "BZUG", nameof(cboBZUG.SelectedValue), DataSourceUpdateMode.OnPropertyChanged, this.cboBZUG);
            this.cboUkpt.SetDataSource(limpList.ToArray());
            bindingDictonary.Add(parent, "UKPT", nameof(cboUkpt.SelectedValue), DataSourceUpdateMode.OnPropertyChanged, this.cboUkpt);
            this.cboStar.SetDataSource(starDataList.ToArray());
            bindingDictonary.Add(parent, "STAR", nameof(cboStar.SelectedValue), DataSourceUpdateMode.OnPropertyChanged, this.cboStar);


            this.cboStmd.SetDataSource(stmdDataList.ToArray());
            bindingDictonary.Add(parent, "STMD", nameof(cboStmd.SelectedValue), DataSourceUpdateMode.OnPropertyChanged, this.cboStmd);
            bindingDictonary.Add(parent, "STSP_START", nameof(numStsp_Start.Value), DataSourceUpdateMode.OnPropertyChanged, this.numStsp_Start);
            // The key STSP_Unit is registered twice, once for each unit label, so the start and
            // stop unit labels both take their text from the same key.
            bindingDictonary.Add(parent, "STSP_Unit", nameof(labStsp_StartUnit.Text), DataSourceUpdateMode.OnPropertyChanged, this.labStsp_StartUnit);
            bindingDictonary.Add(parent, "STSP_STOP", nameof(numStsp_Stop.Value), DataSourceUpdateMode.OnPropertyChanged, this.numStsp_Stop);
            bindingDictonary.Add(parent, "STSP_Unit", nameof(labStsp_StopUnit.Text), DataSourceUpdateMode.OnPropertyChanged, this.labStsp_StopUnit);
            // The Stsy pair is bound alongside the Stsp pair; all four numeric fields keep their
            // bindings, and only their visibility differs.
            bindingDictonary.Add(parent, "STSY_START", nameof(numStsy_Start.Value), DataSourceUpdateMode.OnPropertyChanged, this.numStsy_Start);
            bindingDictonary.Add(parent, "STSY_STOP", nameof(numStsy_Stop.Value), DataSourceUpdateMode.OnPropertyChanged, this.numStsy_Stop);



            // TRGP is always bound; SetControlState only enables or disables the field, depending
            // on cboBZUG.
            bindingDictonary.Add(parent, "TRGP", nameof(numTrgp.Value), DataSourceUpdateMode.OnPropertyChanged, this.numTrgp);
            // The trigger unit label is fed from the key EinheitY rather than from a TRGP-specific
            // key.
            bindingDictonary.Add(parent, "EinheitY", nameof(labTrgpUnit.Text), DataSourceUpdateMode.OnPropertyChanged, this.labTrgpUnit);
            bindingDictonary.Add(parent, "MRED", nameof(numMred.Value), DataSourceUpdateMode.OnPropertyChanged, this.numMred);
        }

        /// <summary>
        /// UpdateLanguageUI
        /// </summary>
        protected override void UpdateLanguageUI()
        {
            // Layout is suspended while the texts change, so the AutoSize labels are laid out once
            // at ResumeLayout.
            SuspendLayout();

            this.labMfkt.Text = GALSAZA.Device.DC9310.Properties.Resources.Function;
            this.labRast.Text = GALSAZA.Device.DC9310.Properties.Resources.UI_UctrMeasuringModeAbsx;
            this.labBZUG.Text = GALSAZA.Device.DC9310.Properties.Resources.UI_UctrMeasuringModeBzug;
            this.labTrgp.Text = GALSAZA.Device.DC9310.Properties.Resources.UI_UctrMeasuringModeBzugValueText1;
            this.labUkpt.Text = GALSAZA.Device.DC9310.Properties.Resources.UI_UctrMeasuringModeUpkt;
            this.labStmd.Text = GALSAZA.Device.DC9310.Properties.Resources.UI_UctrMeasuringModeStam;
            this.labStsp_Start.Text = GALSAZA.Device.DC9310.Properties.Resources.UI_UctrMeasuringModeStamValueText1;
            this.labStsp_Stop.Text = GALSAZA.Device.DC9310.Properties.Resources.UI_UctrMeasuringModeStomValueText1;

            this.grpMeasurement.Text = GALSAZA.Device.DC9310.Properties.Resources.UI_UctrlParamMeasurementMode;
            // labTrgp was already set above; because this assignment comes later, this is the text
            // it keeps.
            this.labTrgp.Text = GALSAZA.Device.DC9310.Properties.Resources.UI_UctrMeasuringModeBzugValueText2;
            this.labMred.Text = GALSAZA.Device.DC9310.Properties.Resources.UI_UctrMeasuringModeMred;

            ResumeLayout();
        }

        private void SetControlState()
        {
            // With cboMfkt at index 2, cboStmd may not stay at index 1 and is reset to 0. Setting
            // SelectedIndex raises cboStmd's SelectedIndexChanged, which calls this method again.
            // That nested call finds index 0 and changes nothing further, and this call then
            // finishes with the same result.
            if (this.cboMfkt.SelectedIndex == 2 && this.cboStmd.SelectedIndex == 1) this.cboStmd.SelectedIndex = 0;

            // Trace: cboStmd index 0 hides both labels, both units and all four numeric fields.
            // Index 1 shows the labels and units with the Stsp pair, and index 2 shows them with
            // the Stsy pair. With no selection (-1) everything stays hidden.
            this.labStsp_Start.Visible = this.cboStmd.SelectedIndex > 0;
            this.labStsp_StartUnit.Visible = this.cboStmd.SelectedIndex > 0;
            this.numStsp_Start.Visible = this.cboStmd.SelectedIndex == 1;
            this.numStsy_Start.Visible = this.cboStmd.SelectedIndex == 2;

            this.labStsp_Stop.Visible = this.cboStmd.SelectedIndex > 0;
            this.labStsp_StopUnit.Visible = this.cboStmd.SelectedIndex > 0;
            this.numStsp_Stop.Visible = this.cboStmd.SelectedIndex == 1;
            this.numStsy_Stop.Visible = this.cboStmd.SelectedIndex == 2;
            // So kann man die Editierbarkeit von Feldern verändern.
            this.numTrgp.Enabled = this.cboBZUG.SelectedIndex == 1;
            this.labTrgp.Enabled = this.cboBZUG.SelectedIndex == 1;
            this.labTrgpUnit.Enabled = this.cboBZUG.SelectedIndex == 1;
        }

        private void cboSTOM_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.SetControlState();
        }

        /// <summary>
        /// Wired to cboStmd in InitializeComponent, so a start-mode change reapplies the visibility
        /// rules.
        /// </summary>
        private void cboSTAM_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.SetControlState();
        }

        /// <summary>
        /// Wired to cboBZUG, so the trigger field's enabled state follows the reference selection.
        /// </summary>
        private void cboBZUG_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.SetControlState();
        }

        private void chkABTX_CheckedChanged(object sender, EventArgs e)
        {
            this.SetControlState();
        }

        private void chkABSY_CheckedChanged(object sender, EventArgs e)
        {
            this.SetControlState();
        }

        private void chkABTZ_CheckedChanged(object sender, EventArgs e)
        {
            this.SetControlState();
        }

        /// <summary>
        /// Wired to cboMfkt; a function change can reset cboStmd through the rule in
        /// SetControlState.
        /// </summary>
        private void cboMfkt_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.SetControlState();
        }

        /// <summary>
        /// Dispose
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // The components container is released only on an explicit Dispose, not from a
            // finalizer. The base call always runs, so the child controls are disposed as well.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. A decimal's int array holds lo, mid, hi and flags, so
        /// {99999,0,0,-2147483648} is -99999 (sign bit set) and {1,0,0,327680} is 0.00001 (scale 5
        /// in bits 16 to 23). The numeric fields thus allow ±99999, numMred allows 1 to 20 and
        /// numRast starts at 0.00001. BeginInit and EndInit around the numeric fields defer range
        /// checks until every limit and value is set. Only three SelectedIndexChanged handlers are
        /// wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpMeasurement = new System.Windows.Forms.GroupBox();
            this.numMred = new NumericUpDownEx();
            this.labMred = new System.Windows.Forms.Label();
            this.labStar = new System.Windows.Forms.Label();
            this.cboStar = new ComboBoxEx();
            this.labMfkt = new System.Windows.Forms.Label();
            this.cboMfkt = new ComboBoxEx();
            this.numTrgp = new NumericUpDownEx();
            this.headerLabelLine1 = new HeaderLabelLine();
            this.numStsp_Start = new NumericUpDownEx();
            this.numStsp_Stop = new NumericUpDownEx();
            this.labStsp_StopUnit = new System.Windows.Forms.Label();
            this.labStsp_Stop = new System.Windows.Forms.Label();
            this.labStsp_StartUnit = new System.Windows.Forms.Label();
            this.labStsp_Start = new System.Windows.Forms.Label();
            this.labStmd = new System.Windows.Forms.Label();
            this.cboStmd = new ComboBoxEx();
            this.labTrgpUnit = new System.Windows.Forms.Label();
            this.labTrgp = new System.Windows.Forms.Label();
            this.labBZUG = new System.Windows.Forms.Label();
            this.cboBZUG = new ComboBoxEx();
            this.labABSXUnit = new System.Windows.Forms.Label();
            this.numRast = new NumericUpDownEx();
            this.labRast = new System.Windows.Forms.Label();
            this.labUkpt = new System.Windows.Forms.Label();
            this.cboUkpt = new ComboBoxEx();
            this.panel1 = new System.Windows.Forms.Panel();
            this.numStsy_Start = new NumericUpDownEx();
            this.numStsy_Stop = new NumericUpDownEx();
            this.grpMeasurement.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numMred)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTrgp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numStsp_Start)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numStsp_Stop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRast)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numStsy_Start)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numStsy_Stop)).BeginInit();
            this.SuspendLayout();
            // 
            // grpMeasurement
            // 
            this.grpMeasurement.Controls.Add(this.numStsy_Start);
            this.grpMeasurement.Controls.Add(this.numStsy_Stop);
            this.grpMeasurement.Controls.Add(this.numMred);
            this.grpMeasurement.Controls.Add(this.labMred);
            this.grpMeasurement.Controls.Add(this.labStar);
            this.grpMeasurement.Controls.Add(this.cboStar);
            this.grpMeasurement.Controls.Add(this.labMfkt);
            this.grpMeasurement.Controls.Add(this.cboMfkt);
            this.grpMeasurement.Controls.Add(this.numTrgp);
            this.grpMeasurement.Controls.Add(this.headerLabelLine1);
            this.grpMeasurement.Controls.Add(this.numStsp_Start);
            this.grpMeasurement.Controls.Add(this.numStsp_Stop);
            this.grpMeasurement.Controls.Add(this.labStsp_StopUnit);
            this.grpMeasurement.Controls.Add(this.labStsp_Stop);
            this.grpMeasurement.Controls.Add(this.labStsp_StartUnit);
            this.grpMeasurement.Controls.Add(this.labStsp_Start);
            this.grpMeasurement.Controls.Add(this.labStmd);
            this.grpMeasurement.Controls.Add(this.cboStmd);
            this.grpMeasurement.Controls.Add(this.labTrgpUnit);
            this.grpMeasurement.Controls.Add(this.labTrgp);
            this.grpMeasurement.Controls.Add(this.labBZUG);
            this.grpMeasurement.Controls.Add(this.cboBZUG);
            this.grpMeasurement.Controls.Add(this.labABSXUnit);
            this.grpMeasurement.Controls.Add(this.numRast);
            this.grpMeasurement.Controls.Add(this.labRast);
            this.grpMeasurement.Controls.Add(this.labUkpt);
            this.grpMeasurement.Controls.Add(this.cboUkpt);
            this.grpMeasurement.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpMeasurement.Location = new System.Drawing.Point(0, 0);
            this.grpMeasurement.Name = "grpMeasurement";
            this.grpMeasurement.Size = new System.Drawing.Size(394, 341);
            this.grpMeasurement.TabIndex = 59;
            this.grpMeasurement.TabStop = false;
            this.grpMeasurement.Text = "Einstellungen";
            // 
            // numMred
            // 
            this.numMred.DisableMousewheelScrolling = true;
            this.numMred.FloatValue = 1F;
            this.numMred.IntValue = 1;
            this.numMred.Location = new System.Drawing.Point(178, 305);
            this.numMred.Maximum = new decimal(new int[] { 20, 0, 0, 0 });
            this.numMred.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numMred.Name = "numMred";
            this.numMred.Size = new System.Drawing.Size(156, 20);
            this.numMred.TabIndex = 116;
            this.numMred.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // labMred
            // 
            this.labMred.AutoSize = true;
            this.labMred.Location = new System.Drawing.Point(5, 309);
            this.labMred.Name = "labMred";
            this.labMred.Size = new System.Drawing.Size(157, 13);
            this.labMred.TabIndex = 115;
            this.labMred.Text = "Reduzierung Kurvenwerte (n-te)";
            // 
            // labStar
            // 
            this.labStar.AutoSize = true;
            this.labStar.Location = new System.Drawing.Point(6, 184);
            this.labStar.Name = "labStar";
            this.labStar.Size = new System.Drawing.Size(53, 13);
            this.labStar.TabIndex = 114;
            this.labStar.Text = "SPS-Tara";
            // 
            // cboStar
            // 
            this.cboStar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStar.FormattingEnabled = true;
            this.cboStar.Items.AddRange(new object[] { "X", "Y", "X+Y" });
            this.cboStar.Location = new System.Drawing.Point(179, 181);
            this.cboStar.Name = "cboStar";
            this.cboStar.Size = new System.Drawing.Size(186, 21);
            this.cboStar.TabIndex = 113;
            // 
            // labMfkt
            // 
            this.labMfkt.AutoSize = true;
            this.labMfkt.Location = new System.Drawing.Point(5, 25);
            this.labMfkt.Name = "labMfkt";
            this.labMfkt.Size = new System.Drawing.Size(70, 13);
            this.labMfkt.TabIndex = 112;
            this.labMfkt.Text = "Messfunktion";
            // 
            // cboMfkt
            // 
            this.cboMfkt.AutoCompleteCustomSource.AddRange(new string[] { "Y=F(X)", "Y=F(XT)", "Y=F(T)" });
            this.cboMfkt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMfkt.FormattingEnabled = true;
            this.cboMfkt.Items.AddRange(new object[] { "Y=F(X)", "Y=F(XT)", "Y=F(T)" });
            this.cboMfkt.Location = new System.Drawing.Point(178, 22);
            this.cboMfkt.Name = "cboMfkt";
            this.cboMfkt.Size = new System.Drawing.Size(186, 21);
            this.cboMfkt.TabIndex = 111;
            this.cboMfkt.SelectedIndexChanged += new System.EventHandler(this.cboMfkt_SelectedIndexChanged);
            // 
            // numTrgp
            // 
            this.numTrgp.DecimalPlaces = 3;
            this.numTrgp.DisableMousewheelScrolling = true;
            this.numTrgp.FloatValue = 0F;
            this.numTrgp.IntValue = 0;
            this.numTrgp.Location = new System.Drawing.Point(178, 124);
            this.numTrgp.Maximum = new decimal(new int[] { 99999, 0, 0, 0 });
            this.numTrgp.Minimum = new decimal(new int[] { 99999, 0, 0, -2147483648 });
            this.numTrgp.Name = "numTrgp";
            this.numTrgp.Size = new System.Drawing.Size(156, 20);
            this.numTrgp.TabIndex = 110;
            this.numTrgp.Value = new decimal(new int[] { 0, 0, 0, 0 });
            // 
            // headerLabelLine1
            // 
            this.headerLabelLine1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.headerLabelLine1.Location = new System.Drawing.Point(7, 80);
            this.headerLabelLine1.Name = "headerLabelLine1";
            this.headerLabelLine1.Size = new System.Drawing.Size(375, 6);
            this.headerLabelLine1.TabIndex = 107;
            this.headerLabelLine1.Text = null;
            // 
            // numStsp_Start
            // 
            this.numStsp_Start.DecimalPlaces = 3;
            this.numStsp_Start.DisableMousewheelScrolling = true;
            this.numStsp_Start.FloatValue = 0F;
            this.numStsp_Start.IntValue = 0;
            this.numStsp_Start.Location = new System.Drawing.Point(179, 240);
            this.numStsp_Start.Maximum = new decimal(new int[] { 99999, 0, 0, 0 });
            this.numStsp_Start.Minimum = new decimal(new int[] { 99999, 0, 0, -2147483648 });
            this.numStsp_Start.Name = "numStsp_Start";
            this.numStsp_Start.Size = new System.Drawing.Size(156, 20);
            this.numStsp_Start.TabIndex = 102;
            this.numStsp_Start.Value = new decimal(new int[] { 0, 0, 0, 0 });
            // 
            // numStsp_Stop
            // 
            this.numStsp_Stop.DecimalPlaces = 3;
            this.numStsp_Stop.DisableMousewheelScrolling = true;
            this.numStsp_Stop.FloatValue = 0F;
            this.numStsp_Stop.IntValue = 0;
            this.numStsp_Stop.Location = new System.Drawing.Point(179, 269);
            this.numStsp_Stop.Maximum = new decimal(new int[] { 99999, 0, 0, 0 });
            this.numStsp_Stop.Minimum = new decimal(new int[] { 99999, 0, 0, -2147483648 });
            this.numStsp_Stop.Name = "numStsp_Stop";
            this.numStsp_Stop.Size = new System.Drawing.Size(156, 20);
            this.numStsp_Stop.TabIndex = 101;
            this.numStsp_Stop.Value = new decimal(new int[] { 0, 0, 0, 0 });
            // 
            // labStsp_StopUnit
            // 
            this.labStsp_StopUnit.AutoSize = true;
            this.labStsp_StopUnit.Location = new System.Drawing.Point(338, 273);
            this.labStsp_StopUnit.Name = "labStsp_StopUnit";
            this.labStsp_StopUnit.Size = new System.Drawing.Size(34, 13);
            this.labStsp_StopUnit.TabIndex = 94;
            this.labStsp_StopUnit.Text = "mV/V";
            // 
            // labStsp_Stop
            // 
            this.labStsp_Stop.AutoSize = true;
            this.labStsp_Stop.Location = new System.Drawing.Point(6, 273);
            this.labStsp_Stop.Name = "labStsp_Stop";
            this.labStsp_Stop.Size = new System.Drawing.Size(49, 13);
            this.labStsp_Stop.TabIndex = 92;
            this.labStsp_Stop.Text = "Stopwert";
            // 
            // labStsp_StartUnit
            // 
            this.labStsp_StartUnit.AutoSize = true;
            this.labStsp_StartUnit.Location = new System.Drawing.Point(338, 244);
            this.labStsp_StartUnit.Name = "labStsp_StartUnit";
            this.labStsp_StartUnit.Size = new System.Drawing.Size(34, 13);
            this.labStsp_StartUnit.TabIndex = 89;
            this.labStsp_StartUnit.Text = "mV/V";
            // 
            // labStsp_Start
            // 
            this.labStsp_Start.AutoSize = true;
            this.labStsp_Start.Location = new System.Drawing.Point(6, 243);
            this.labStsp_Start.Name = "labStsp_Start";
            this.labStsp_Start.Size = new System.Drawing.Size(49, 13);
            this.labStsp_Start.TabIndex = 87;
            this.labStsp_Start.Text = "Startwert";
            // 
            // labStmd
            // 
            this.labStmd.AutoSize = true;
            this.labStmd.Location = new System.Drawing.Point(6, 215);
            this.labStmd.Name = "labStmd";
            this.labStmd.Size = new System.Drawing.Size(55, 13);
            this.labStmd.TabIndex = 86;
            this.labStmd.Text = "Startmode";
            // 
            // cboStmd
            // 
            this.cboStmd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStmd.FormattingEnabled = true;
            this.cboStmd.Items.AddRange(new object[] { "EXTERN", "INTERNX", "INTERNY" });
            this.cboStmd.Location = new System.Drawing.Point(179, 212);
            this.cboStmd.Name = "cboStmd";
            this.cboStmd.Size = new System.Drawing.Size(186, 21);
            this.cboStmd.TabIndex = 85;
            this.cboStmd.SelectedIndexChanged += new System.EventHandler(this.cboSTAM_SelectedIndexChanged);
            // 
            // labTrgpUnit
            // 
            this.labTrgpUnit.AutoSize = true;
            this.labTrgpUnit.Location = new System.Drawing.Point(338, 125);
            this.labTrgpUnit.Name = "labTrgpUnit";
            this.labTrgpUnit.Size = new System.Drawing.Size(34, 13);
            this.labTrgpUnit.TabIndex = 83;
            this.labTrgpUnit.Text = "mV/V";
            // 
            // labTrgp
            // 
            this.labTrgp.AutoSize = true;
            this.labTrgp.Location = new System.Drawing.Point(6, 125);
            this.labTrgp.Name = "labTrgp";
            this.labTrgp.Size = new System.Drawing.Size(60, 13);
            this.labTrgp.TabIndex = 81;
            this.labTrgp.Text = "Triggerwert";
            // 
            // labBZUG
            // 
            this.labBZUG.AutoSize = true;
            this.labBZUG.Location = new System.Drawing.Point(6, 97);
            this.labBZUG.Name = "labBZUG";
            this.labBZUG.Size = new System.Drawing.Size(37, 13);
            this.labBZUG.TabIndex = 80;
            this.labBZUG.Text = "Bezug";
            // 
            // cboBZUG
            // 
            this.cboBZUG.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBZUG.FormattingEnabled = true;
            this.cboBZUG.Items.AddRange(new object[] { "Xmin", "Xmax", "Y1min", "Y1max" });
            this.cboBZUG.Location = new System.Drawing.Point(179, 94);
            this.cboBZUG.Name = "cboBZUG";
            this.cboBZUG.Size = new System.Drawing.Size(186, 21);
            this.cboBZUG.TabIndex = 79;
            this.cboBZUG.SelectedIndexChanged += new System.EventHandler(this.cboBZUG_SelectedIndexChanged);
            // 
            // labABSXUnit
            // 
            this.labABSXUnit.AutoSize = true;
            this.labABSXUnit.Location = new System.Drawing.Point(338, 53);
            this.labABSXUnit.Name = "labABSXUnit";
            this.labABSXUnit.Size = new System.Drawing.Size(34, 13);
            this.labABSXUnit.TabIndex = 66;
            this.labABSXUnit.Text = "mV/V";
            // 
            // numRast
            // 
            this.numRast.DecimalPlaces = 3;
            this.numRast.DisableMousewheelScrolling = true;
            this.numRast.FloatValue = 1E-05F;
            this.numRast.IntValue = 0;
            this.numRast.Location = new System.Drawing.Point(179, 49);
            this.numRast.Maximum = new decimal(new int[] { 99999, 0, 0, 0 });
            this.numRast.Minimum = new decimal(new int[] { 1, 0, 0, 327680 });
            this.numRast.Name = "numRast";
            this.numRast.Size = new System.Drawing.Size(156, 20);
            this.numRast.TabIndex = 65;
            this.numRast.Value = new decimal(new int[] { 1, 0, 0, 327680 });
            // 
            // labRast
            // 
            this.labRast.AutoSize = true;
            this.labRast.Location = new System.Drawing.Point(6, 53);
            this.labRast.Name = "labRast";
            this.labRast.Size = new System.Drawing.Size(75, 13);
            this.labRast.TabIndex = 64;
            this.labRast.Text = "X Abtastschritt";
            // 
            // labUkpt
            // 
            this.labUkpt.AutoSize = true;
            this.labUkpt.Location = new System.Drawing.Point(6, 154);
            this.labUkpt.Name = "labUkpt";
            this.labUkpt.Size = new System.Drawing.Size(71, 13);
            this.labUkpt.TabIndex = 60;
            this.labUkpt.Text = "Umkehrpunkt";
            // 
            // cboUkpt
            // 
            this.cboUkpt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboUkpt.FormattingEnabled = true;
            this.cboUkpt.Items.AddRange(new object[] { "XMAX", "YMAX" });
            this.cboUkpt.Location = new System.Drawing.Point(179, 151);
            this.cboUkpt.Name = "cboUkpt";
            this.cboUkpt.Size = new System.Drawing.Size(186, 21);
            this.cboUkpt.TabIndex = 59;
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.grpMeasurement);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(394, 341);
            this.panel1.TabIndex = 60;
            // 
            // numStsy_Start
            // 
            this.numStsy_Start.DecimalPlaces = 3;
            this.numStsy_Start.DisableMousewheelScrolling = true;
            this.numStsy_Start.FloatValue = 0F;
            this.numStsy_Start.IntValue = 0;
            this.numStsy_Start.Location = new System.Drawing.Point(179, 240);
            this.numStsy_Start.Maximum = new decimal(new int[] { 99999, 0, 0, 0 });
            this.numStsy_Start.Minimum = new decimal(new int[] { 99999, 0, 0, -2147483648 });
            this.numStsy_Start.Name = "numStsy_Start";
            this.numStsy_Start.Size = new System.Drawing.Size(156, 20);
            this.numStsy_Start.TabIndex = 120;
            this.numStsy_Start.Value = new decimal(new int[] { 0, 0, 0, 0 });
            // 
            // numStsy_Stop
            // 
            this.numStsy_Stop.DecimalPlaces = 3;
            this.numStsy_Stop.DisableMousewheelScrolling = true;
            this.numStsy_Stop.FloatValue = 0F;
            this.numStsy_Stop.IntValue = 0;
            this.numStsy_Stop.Location = new System.Drawing.Point(179, 269);
            this.numStsy_Stop.Maximum = new decimal(new int[] { 99999, 0, 0, 0 });
            this.numStsy_Stop.Minimum = new decimal(new int[] { 99999, 0, 0, -2147483648 });
            this.numStsy_Stop.Name = "numStsy_Stop";
            this.numStsy_Stop.Size = new System.Drawing.Size(156, 20);
            this.numStsy_Stop.TabIndex = 119;
            this.numStsy_Stop.Value = new decimal(new int[] { 0, 0, 0, 0 });
            // 
            // uctrl9310ParamProgramMeasuringMode
            // 
            this.Controls.Add(this.panel1);
            this.Name = "uctrl9310ParamProgramMeasuringMode";
            this.Size = new System.Drawing.Size(394, 341);
            this.Load += new System.EventHandler(this.uctrl9310ParamProgramMeasuringMode_Load);
            this.grpMeasurement.ResumeLayout(false);
            this.grpMeasurement.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numMred)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTrgp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numStsp_Start)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numStsp_Stop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRast)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numStsy_Start)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numStsy_Stop)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
