/*
 * Provides two WinForms user controls for editing device program parameters. Each one builds its
 * layout in InitializeComponent, swaps its label texts for resource strings on Load, and connects
 * named parameters to control properties in AddViewBindings. The first control edits three numeric
 * coefficients, and a button can reset them to fixed values. The second edits data logger settings
 * and keeps enabled states consistent: a check box gates the whole panel, and the selected filter
 * entry decides which of the count, time or resistance inputs is active. The combo box gets its
 * data source only when the owner calls AddViewBindings.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using MeldaTra.UI.Controls;
using MeldaTra.UI.Parameters;
using NumericUpDownEx = MeldaTra.UI.Controls.NumericUpDownEx;
using GALSAZA.Device.DC2311.Properties;

namespace GALSAZA.Device.DC2311.UI.Forms.Controls.Parameters.Program.Controls
{
    /// <summary>
    /// Edits the parameters KOFR, KOFA and KOFB through three NumericUpDownEx fields, each limited
    /// by the range set in InitializeComponent.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class uctrl2311ParamProgram_Pt100 : CBCUParameterBindingUserControl, INotifyPropertyChanged
    {
        #region Controls

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Accepts 90 to 110 with six decimal places, so any bound or typed value must fall in that
        /// range.
        /// </summary>
        public NumericUpDownEx numKofr;
        public System.Windows.Forms.Label labFormulaValue;
        public System.Windows.Forms.Label labKofr;
        public System.Windows.Forms.Label labKofa;
        /// <summary>
        /// Accepts 0.003 to 0.006 with seven decimal places.
        /// </summary>
        public NumericUpDownEx numKofa;
        public System.Windows.Forms.Label labKofb;
        /// <summary>
        /// Accepts -0.000005 to 0.000005 with ten decimal places, enough to hold the reset value
        /// -0.0000005775 exactly.
        /// </summary>
        public NumericUpDownEx numKofb;
        private System.Windows.Forms.Button cmdPt100Default;
        public System.Windows.Forms.Label labFormula;

        #endregion

        #region Event

        #region PropertyChanged

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises PropertyChanged only when a handler is attached, so calling it with no
        /// subscribers does nothing.
        /// </summary>
        public void NotifyPropertyChanged(string info)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }

        #endregion

        #endregion
        #region con-/destructors 

        public uctrl2311ParamProgram_Pt100()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Disposes the designer component container before the base class releases the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion 

        #region private and protected methods 

        #endregion 

        #region public methods
        #endregion 


        /// <summary>
        /// GetEntryAssembly returns null when no managed entry assembly exists. In that case the
        /// labels keep their designer texts instead of loading resource strings.
        /// </summary>
        private void uctrl2311ParamProgram_Pt100_Load(object sender, EventArgs e)
        {
            if (System.Reflection.Assembly.GetEntryAssembly() == null)
                return;
            UpdateLanguageUI();
        }

        /// <summary>
        /// Overwrites every visible caption with the current resource text, then runs a single
        /// layout pass so AutoSize labels resize to the new lengths.
        /// </summary>
        protected override void UpdateLanguageUI()
        {
            ResumeLayout();

            labFormula.Text = Resources.UI_UctrlPt100Formula;
            labFormulaValue.Text = Resources.UI_UctrlPt100FormulaValue;
            labKofr.Text = Resources.UI_UctrlPt100Fofr;
            labKofa.Text = Resources.UI_UctrlPt100Fofa;
            labKofb.Text = Resources.UI_UctrlPt100Fofb;
            cmdPt100Default.Text = Resources.UI_UctrlPt100Default;
            PerformLayout();
        }

        /// <summary>
        /// Registers one binding per coefficient on the Value property. OnPropertyChanged pushes
        /// each edit to the data source at once rather than on validation.
        /// </summary>
        public override void AddViewBindings(MeldaTra.UI.Binding.BCUIBindingDictonary bindingDictonary, Control parent)
        {
            bindingDictonary.Add(parent, "KOFR", "Value", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, new System.Windows.Forms.IBindableComponent[] { numKofr });
            bindingDictonary.Add(parent, "KOFA", "Value", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, new System.Windows.Forms.IBindableComponent[] { numKofa });
            bindingDictonary.Add(parent, "KOFB", "Value", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, new System.Windows.Forms.IBindableComponent[] { numKofb });
        }


        /// <summary>
        /// Writes fixed values through the Value setters, so bound parameters update as if typed.
        /// Each value lies inside its field's range: 100 in 90..110, 0.0039083 in 0.003..0.006, and
        /// -0.0000005775 in -0.000005..0.000005.
        /// </summary>
        private void cmdPt100Default_Click(object sender, EventArgs e)
        {
            numKofr.Value = 100;
            numKofa.Value = 0.0039083m;
            numKofb.Value = -0.0000005775m;
        }

        #region Component Designer generated code

        /// <summary>
        /// The numeric fields are bracketed by BeginInit and EndInit so Minimum, Maximum and Value
        /// can be set in any order without being clamped midway.
        /// </summary>
        private void InitializeComponent()
        {
            this.numKofr = new NumericUpDownEx();
            this.labFormulaValue = new System.Windows.Forms.Label();
            this.labKofr = new System.Windows.Forms.Label();
            this.labKofa = new System.Windows.Forms.Label();
            this.numKofa = new NumericUpDownEx();
            this.labKofb = new System.Windows.Forms.Label();
            this.numKofb = new NumericUpDownEx();
            this.cmdPt100Default = new System.Windows.Forms.Button();
            this.labFormula = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.numKofr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numKofa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numKofb)).BeginInit();
            this.SuspendLayout();
            // 
            // numKofr
            // 
            this.numKofr.DecimalPlaces = 6;
            this.numKofr.DisableMousewheelScrolling = true;
            this.numKofr.FloatValue = 90F;
            this.numKofr.IntValue = 90;
            this.numKofr.Location = new System.Drawing.Point(161, 38);
            this.numKofr.Maximum = 110m;
            this.numKofr.Minimum = 90m;
            this.numKofr.Name = "numKofr";
            this.numKofr.Size = new System.Drawing.Size(106, 20);
            this.numKofr.TabIndex = 5;
            this.numKofr.Value = 90m;
            // 
            // labFormulaValue
            // 
            this.labFormulaValue.AutoSize = true;
            this.labFormulaValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labFormulaValue.Location = new System.Drawing.Point(158, 13);
            this.labFormulaValue.Name = "labFormulaValue";
            this.labFormulaValue.Size = new System.Drawing.Size(178, 18);
            this.labFormulaValue.TabIndex = 7;
            this.labFormulaValue.Text = "Rt = Ro + (1 + A*t + B*t*t)";
            // 
            // labKofr
            // 
            this.labKofr.AutoSize = true;
            this.labKofr.Location = new System.Drawing.Point(15, 42);
            this.labKofr.Name = "labKofr";
            this.labKofr.Size = new System.Drawing.Size(30, 13);
            this.labKofr.TabIndex = 8;
            this.labKofr.Text = "Ro =";
            // 
            // labKofa
            // 
            this.labKofa.AutoSize = true;
            this.labKofa.Location = new System.Drawing.Point(15, 68);
            this.labKofa.Name = "labKofa";
            this.labKofa.Size = new System.Drawing.Size(73, 13);
            this.labKofa.TabIndex = 11;
            this.labKofa.Text = "Koeffizent A =";
            // 
            // numKofa
            // 
            this.numKofa.DecimalPlaces = 7;
            this.numKofa.DisableMousewheelScrolling = true;
            this.numKofa.FloatValue = 0.0039083F;
            this.numKofa.IntValue = 0;
            this.numKofa.Location = new System.Drawing.Point(161, 64);
            this.numKofa.Maximum = 0.006m;
            this.numKofa.Minimum = 0.003m;
            this.numKofa.Name = "numKofa";
            this.numKofa.Size = new System.Drawing.Size(106, 20);
            this.numKofa.TabIndex = 10;
            this.numKofa.Value = 0.0039083m;
            // 
            // labKofb
            // 
            this.labKofb.AutoSize = true;
            this.labKofb.Location = new System.Drawing.Point(15, 95);
            this.labKofb.Name = "labKofb";
            this.labKofb.Size = new System.Drawing.Size(75, 13);
            this.labKofb.TabIndex = 17;
            this.labKofb.Text = "Koeffizient B =";
            // 
            // numKofb
            // 
            this.numKofb.DecimalPlaces = 10;
            this.numKofb.DisableMousewheelScrolling = true;
            this.numKofb.FloatValue = -5.775E-07F;
            this.numKofb.IntValue = 0;
            this.numKofb.Location = new System.Drawing.Point(161, 91);
            this.numKofb.Maximum = 0.000005m;
            this.numKofb.Minimum = -0.000005m;
            this.numKofb.Name = "numKofb";
            this.numKofb.Size = new System.Drawing.Size(106, 20);
            this.numKofb.TabIndex = 16;
            this.numKofb.Value = -0.0000005775m;
            // 
            // cmdPt100Default
            // 
            this.cmdPt100Default.Location = new System.Drawing.Point(161, 126);
            this.cmdPt100Default.Name = "cmdPt100Default";
            this.cmdPt100Default.Size = new System.Drawing.Size(105, 30);
            this.cmdPt100Default.TabIndex = 18;
            this.cmdPt100Default.Text = "Standardwerte";
            this.cmdPt100Default.UseVisualStyleBackColor = true;
            this.cmdPt100Default.Click += new System.EventHandler(this.cmdPt100Default_Click);
            // 
            // labFormula
            // 
            this.labFormula.AutoSize = true;
            this.labFormula.Location = new System.Drawing.Point(15, 18);
            this.labFormula.Name = "labFormula";
            this.labFormula.Size = new System.Drawing.Size(38, 13);
            this.labFormula.TabIndex = 19;
            this.labFormula.Text = "Formel";
            // 
            // uctrl2311ParamProgram_Pt100
            // 
            this.Controls.Add(this.labFormula);
            this.Controls.Add(this.cmdPt100Default);
            this.Controls.Add(this.labKofb);
            this.Controls.Add(this.numKofb);
            this.Controls.Add(this.labKofa);
            this.Controls.Add(this.numKofa);
            this.Controls.Add(this.labKofr);
            this.Controls.Add(this.labFormulaValue);
            this.Controls.Add(this.numKofr);
            this.Name = "uctrl2311ParamProgram_Pt100";
            this.Size = new System.Drawing.Size(449, 172);
            this.Load += new System.EventHandler(this.uctrl2311ParamProgram_Pt100_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numKofr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numKofa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numKofb)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }

    /// <summary>
    /// Edits the data logger parameters DAFU, DAFI, DANW, DADT_h, DADT_m, DADT_s, DADR and DABE.
    /// UpdateEnabled is rerun whenever the check box or filter selection changes.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]

    public class uctrl2311ParamProgram_Datalogger : CBCUParameterBindingUserControl, INotifyPropertyChanged
    {
        #region Controls

        private System.ComponentModel.IContainer components;
        public MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx cboDafi;
        public NumericUpDownEx numDanw;
        private System.Windows.Forms.CheckBox chkDafu;
        public System.Windows.Forms.Label labDafi;
        public System.Windows.Forms.Label labDanw;
        public System.Windows.Forms.Label labDadt;
        public System.Windows.Forms.Label labDadr;
        public System.Windows.Forms.Label labDabe;
        /// <summary>
        /// Accepts 0 to 200000 with six decimal places; its unit label reads Ohm.
        /// </summary>
        public NumericUpDownEx numDadr;
        private System.Windows.Forms.TextBox txtDabe;
        /// <summary>
        /// Takes hours 0..99. The minute and second fields take 0..59, and each of the three parts
        /// is bound to its own parameter.
        /// </summary>
        public NumericUpDownEx numDadtH;
        public System.Windows.Forms.Label labDadtH;
        public System.Windows.Forms.Label labDadtM;
        public NumericUpDownEx numDadtM;
        public System.Windows.Forms.Label labDadtS;
        public NumericUpDownEx numDadtS;
        public System.Windows.Forms.Label labDadrUnit;
        /// <summary>
        /// Holds every logger input except the on/off check box. Disabling it greys out all child
        /// controls while the check box stays usable.
        /// </summary>
        private System.Windows.Forms.Panel panDatalogger;

        #endregion

        #region Event

        #region PropertyChanged

        public event PropertyChangedEventHandler PropertyChanged;
        public void NotifyPropertyChanged(string info)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }

        #endregion

        #endregion
        #region con-/destructors 

        public uctrl2311ParamProgram_Datalogger()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion 

        #region private and protected methods 

        #endregion 

        #region public methods
        #endregion 


        /// <summary>
        /// Bails out like the Pt100 control when there is no entry assembly; otherwise it applies
        /// the resource captions.
        /// </summary>
        private void uctrl2311ParamProgram_TemperatureCompensation_Load(object sender, EventArgs e)
        {
            if (System.Reflection.Assembly.GetEntryAssembly() == null)
                return;
            UpdateLanguageUI();
        }

        protected override void UpdateLanguageUI()
        {
            ResumeLayout();

            chkDafu.Text = Resources.UI_UctrlDataloggerDafu;
            labDafi.Text = Resources.UI_UctrlDataloggerDafi;
            labDanw.Text = Resources.UI_UctrlDataloggerDanw;
            labDadt.Text = Resources.UI_UctrlDataloggerDadt;
            labDadtH.Text = Resources.UI_UctrlDataloggerDadtH;
            labDadtM.Text = Resources.UI_UctrlDataloggerDadtM;
            labDadtS.Text = Resources.UI_UctrlDataloggerDadtS;
            labDadr.Text = Resources.UI_UctrlDataloggerDadr;
            labDabe.Text = Resources.UI_UctrlDataloggerDabe;
            labDadrUnit.Text = Resources.UI_UctrlDataloggerDadrUnit;
            PerformLayout();
        }

        /// <summary>
        /// Fills the filter combo from the factory list before adding its SelectedValue binding.
        /// UpdateEnabled runs last, after the bindings, so the enabled states match the loaded
        /// values.
        /// </summary>
        public override void AddViewBindings(MeldaTra.UI.Binding.BCUIBindingDictonary bindingDictonary, Control parent)
        {
            MeldaTra.UI.Controls.ComboBoxes.BCUIComboBoxDataSourceList<Int32> dafiDataList = GALSAZA.Device.DC2311.Parameter.DC2311ParameterUIPrintDataListFactory.GetDafiDataList();
            cboDafi.SetDataSource(dafiDataList);

            bindingDictonary.Add(parent, "DAFU", "Checked", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, new System.Windows.Forms.IBindableComponent[] { chkDafu });
            bindingDictonary.Add(parent, "DAFI", "SelectedValue", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, new System.Windows.Forms.IBindableComponent[] { cboDafi });
            bindingDictonary.Add(parent, "DANW", "Value", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, new System.Windows.Forms.IBindableComponent[] { numDanw });
            bindingDictonary.Add(parent, "DADT_h", "Value", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, new System.Windows.Forms.IBindableComponent[] { numDadtH });
            bindingDictonary.Add(parent, "DADT_m", "Value", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, new System.Windows.Forms.IBindableComponent[] { numDadtM });
            bindingDictonary.Add(parent, "DADT_s", "Value", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, new System.Windows.Forms.IBindableComponent[] { numDadtS });
            bindingDictonary.Add(parent, "DADR", "Value", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, new System.Windows.Forms.IBindableComponent[] { numDadr });
            bindingDictonary.Add(parent, "DABE", "Text", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, new System.Windows.Forms.IBindableComponent[] { txtDabe });
            UpdateEnabled();
        }

        /// <summary>
        /// Enables only the input that matches the filter index. Index 3 (N. Wert in the designer
        /// list) enables the count field, 4 enables the h/m/s fields, and 5 enables the resistance
        /// field with its unit. Indices 0 to 2 and -1 (no selection) disable all three groups. For
        /// example, index 4 leaves numDanw and numDadr disabled. If the panel itself is disabled,
        /// every child appears disabled regardless of these flags.
        /// </summary>
        private void UpdateEnabled()
        {
            panDatalogger.Enabled = chkDafu.Checked;
                    numDanw.Enabled = cboDafi.SelectedIndex == 3;
                    labDanw.Enabled = cboDafi.SelectedIndex == 3;
                    numDadtH.Enabled = cboDafi.SelectedIndex == 4;
                    labDadtH.Enabled = cboDafi.SelectedIndex == 4;
                    numDadtM.Enabled = cboDafi.SelectedIndex == 4;
                    labDadtM.Enabled = cboDafi.SelectedIndex == 4;
                    numDadtS.Enabled = cboDafi.SelectedIndex == 4;
                    labDadtS.Enabled = cboDafi.SelectedIndex == 4;
                    labDadt.Enabled = cboDafi.SelectedIndex == 4;
                    numDadr.Enabled = cboDafi.SelectedIndex == 5;
                    labDadr.Enabled = cboDafi.SelectedIndex == 5;
                    labDadrUnit.Enabled = cboDafi.SelectedIndex == 5;
        }

        private void chkDafu_CheckedChanged(object sender, EventArgs e)
        {
            UpdateEnabled();
        }

        private void cboDafi_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateEnabled();
        }

        #region Component Designer generated code

        /// <summary>
        /// Wires both change handlers here, so any later change to DAFU or DAFI, including one made
        /// through a binding, refreshes the enabled states.
        /// </summary>
        private void InitializeComponent()
        {
            this.cboDafi = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
            this.numDanw = new NumericUpDownEx();
            this.chkDafu = new System.Windows.Forms.CheckBox();
            this.labDafi = new System.Windows.Forms.Label();
            this.labDanw = new System.Windows.Forms.Label();
            this.labDadt = new System.Windows.Forms.Label();
            this.labDadr = new System.Windows.Forms.Label();
            this.labDabe = new System.Windows.Forms.Label();
            this.numDadr = new NumericUpDownEx();
            this.txtDabe = new System.Windows.Forms.TextBox();
            this.numDadtH = new NumericUpDownEx();
            this.labDadtH = new System.Windows.Forms.Label();
            this.labDadtM = new System.Windows.Forms.Label();
            this.numDadtM = new NumericUpDownEx();
            this.labDadtS = new System.Windows.Forms.Label();
            this.numDadtS = new NumericUpDownEx();
            this.labDadrUnit = new System.Windows.Forms.Label();
            this.panDatalogger = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.numDanw)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDadr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDadtH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDadtM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDadtS)).BeginInit();
            this.panDatalogger.SuspendLayout();
            this.SuspendLayout();
            // 
            // cboDafi
            // 
            this.cboDafi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDafi.FormattingEnabled = true;
            this.cboDafi.Items.AddRange(new object[] {
            "Alle",
            "IO",
            "NIO",
            "N. Wert",
            "Delta t",
            "Delta R"});
            this.cboDafi.Location = new System.Drawing.Point(149, 8);
            this.cboDafi.Name = "cboDafi";
            this.cboDafi.Size = new System.Drawing.Size(163, 21);
            this.cboDafi.TabIndex = 3;
            this.cboDafi.SelectedIndexChanged += new System.EventHandler(this.cboDafi_SelectedIndexChanged);
            // 
            // numDanw
            // 
            this.numDanw.DisableMousewheelScrolling = true;
            this.numDanw.FloatValue = 2F;
            this.numDanw.IntValue = 2;
            this.numDanw.Location = new System.Drawing.Point(149, 39);
            this.numDanw.Maximum = 200m;
            this.numDanw.Minimum = 2m;
            this.numDanw.Name = "numDanw";
            this.numDanw.Size = new System.Drawing.Size(163, 20);
            this.numDanw.TabIndex = 5;
            this.numDanw.Value = 2m;
            // 
            // chkDafu
            // 
            this.chkDafu.AutoSize = true;
            this.chkDafu.Location = new System.Drawing.Point(3, 3);
            this.chkDafu.Name = "chkDafu";
            this.chkDafu.Size = new System.Drawing.Size(102, 17);
            this.chkDafu.TabIndex = 6;
            this.chkDafu.Text = "Datenlogger Ein";
            this.chkDafu.UseVisualStyleBackColor = true;
            this.chkDafu.CheckedChanged += new System.EventHandler(this.chkDafu_CheckedChanged);
            // 
            // labDafi
            // 
            this.labDafi.AutoSize = true;
            this.labDafi.Location = new System.Drawing.Point(3, 11);
            this.labDafi.Name = "labDafi";
            this.labDafi.Size = new System.Drawing.Size(29, 13);
            this.labDafi.TabIndex = 7;
            this.labDafi.Text = "Filter";
            // 
            // labDanw
            // 
            this.labDanw.AutoSize = true;
            this.labDanw.Location = new System.Drawing.Point(3, 39);
            this.labDanw.Name = "labDanw";
            this.labDanw.Size = new System.Drawing.Size(44, 13);
            this.labDanw.TabIndex = 8;
            this.labDanw.Text = "N. Wert";
            // 
            // labDadt
            // 
            this.labDadt.AutoSize = true;
            this.labDadt.Location = new System.Drawing.Point(3, 65);
            this.labDadt.Name = "labDadt";
            this.labDadt.Size = new System.Drawing.Size(38, 13);
            this.labDadt.TabIndex = 11;
            this.labDadt.Text = "Delta t";
            // 
            // labDadr
            // 
            this.labDadr.AutoSize = true;
            this.labDadr.Location = new System.Drawing.Point(3, 94);
            this.labDadr.Name = "labDadr";
            this.labDadr.Size = new System.Drawing.Size(43, 13);
            this.labDadr.TabIndex = 13;
            this.labDadr.Text = "Delta R";
            // 
            // labDabe
            // 
            this.labDabe.AutoSize = true;
            this.labDabe.Location = new System.Drawing.Point(3, 118);
            this.labDabe.Name = "labDabe";
            this.labDabe.Size = new System.Drawing.Size(69, 13);
            this.labDabe.TabIndex = 17;
            this.labDabe.Text = "Bezeichnung";
            // 
            // numDadr
            // 
            this.numDadr.DecimalPlaces = 6;
            this.numDadr.DisableMousewheelScrolling = true;
            this.numDadr.FloatValue = 0F;
            this.numDadr.IntValue = 0;
            this.numDadr.Location = new System.Drawing.Point(149, 89);
            this.numDadr.Maximum = 200000m;
            this.numDadr.Name = "numDadr";
            this.numDadr.Size = new System.Drawing.Size(163, 20);
            this.numDadr.TabIndex = 10;
            this.numDadr.Value = 0m;
            // 
            // txtDabe
            // 
            this.txtDabe.Location = new System.Drawing.Point(149, 115);
            this.txtDabe.Name = "txtDabe";
            this.txtDabe.Size = new System.Drawing.Size(163, 20);
            this.txtDabe.TabIndex = 18;
            // 
            // numDadtH
            // 
            this.numDadtH.DisableMousewheelScrolling = true;
            this.numDadtH.FloatValue = 0F;
            this.numDadtH.IntValue = 0;
            this.numDadtH.Location = new System.Drawing.Point(149, 65);
            this.numDadtH.Maximum = 99m;
            this.numDadtH.Name = "numDadtH";
            this.numDadtH.Size = new System.Drawing.Size(40, 20);
            this.numDadtH.TabIndex = 19;
            this.numDadtH.Value = 0m;
            // 
            // labDadtH
            // 
            this.labDadtH.AutoSize = true;
            this.labDadtH.Location = new System.Drawing.Point(190, 68);
            this.labDadtH.Name = "labDadtH";
            this.labDadtH.Size = new System.Drawing.Size(13, 13);
            this.labDadtH.TabIndex = 20;
            this.labDadtH.Text = "h";
            // 
            // labDadtM
            // 
            this.labDadtM.AutoSize = true;
            this.labDadtM.Location = new System.Drawing.Point(251, 68);
            this.labDadtM.Name = "labDadtM";
            this.labDadtM.Size = new System.Drawing.Size(15, 13);
            this.labDadtM.TabIndex = 22;
            this.labDadtM.Text = "m";
            // 
            // numDadtM
            // 
            this.numDadtM.DisableMousewheelScrolling = true;
            this.numDadtM.FloatValue = 0F;
            this.numDadtM.IntValue = 0;
            this.numDadtM.Location = new System.Drawing.Point(209, 65);
            this.numDadtM.Maximum = 59m;
            this.numDadtM.Name = "numDadtM";
            this.numDadtM.Size = new System.Drawing.Size(40, 20);
            this.numDadtM.TabIndex = 21;
            this.numDadtM.Value = 0m;
            // 
            // labDadtS
            // 
            this.labDadtS.AutoSize = true;
            this.labDadtS.Location = new System.Drawing.Point(314, 68);
            this.labDadtS.Name = "labDadtS";
            this.labDadtS.Size = new System.Drawing.Size(12, 13);
            this.labDadtS.TabIndex = 24;
            this.labDadtS.Text = "s";
            // 
            // numDadtS
            // 
            this.numDadtS.DisableMousewheelScrolling = true;
            this.numDadtS.FloatValue = 0F;
            this.numDadtS.IntValue = 0;
            this.numDadtS.Location = new System.Drawing.Point(272, 65);
            this.numDadtS.Maximum = 59m;
            this.numDadtS.Name = "numDadtS";
            this.numDadtS.Size = new System.Drawing.Size(40, 20);
            this.numDadtS.TabIndex = 23;
            this.numDadtS.Value = 0m;
            // 
            // labDadrUnit
            // 
            this.labDadrUnit.AutoSize = true;
            this.labDadrUnit.Location = new System.Drawing.Point(315, 91);
            this.labDadrUnit.Name = "labDadrUnit";
            this.labDadrUnit.Size = new System.Drawing.Size(29, 13);
            this.labDadrUnit.TabIndex = 25;
            this.labDadrUnit.Text = "Ohm";
            // 
            // panDatalogger
            // 
            this.panDatalogger.Controls.Add(this.labDafi);
            this.panDatalogger.Controls.Add(this.labDadrUnit);
            this.panDatalogger.Controls.Add(this.cboDafi);
            this.panDatalogger.Controls.Add(this.labDadtS);
            this.panDatalogger.Controls.Add(this.numDanw);
            this.panDatalogger.Controls.Add(this.numDadtS);
            this.panDatalogger.Controls.Add(this.labDanw);
            this.panDatalogger.Controls.Add(this.labDadtM);
            this.panDatalogger.Controls.Add(this.numDadr);
            this.panDatalogger.Controls.Add(this.numDadtM);
            this.panDatalogger.Controls.Add(this.labDadt);
            this.panDatalogger.Controls.Add(this.labDadtH);
            this.panDatalogger.Controls.Add(this.labDadr);
            this.panDatalogger.Controls.Add(this.numDadtH);
            this.panDatalogger.Controls.Add(this.labDabe);
            this.panDatalogger.Controls.Add(this.txtDabe);
            this.panDatalogger.Location = new System.Drawing.Point(18, 26);
            this.panDatalogger.Name = "panDatalogger";
            this.panDatalogger.Size = new System.Drawing.Size(419, 143);
            this.panDatalogger.TabIndex = 26;
            // 
            // uctrl2311ParamProgram_Datalogger
            // 
            this.Controls.Add(this.panDatalogger);
            this.Controls.Add(this.chkDafu);
            this.Name = "uctrl2311ParamProgram_Datalogger";
            this.Size = new System.Drawing.Size(449, 172);
            this.Load += new System.EventHandler(this.uctrl2311ParamProgram_TemperatureCompensation_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numDanw)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDadr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDadtH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDadtM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDadtS)).EndInit();
            this.panDatalogger.ResumeLayout(false);
            this.panDatalogger.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
