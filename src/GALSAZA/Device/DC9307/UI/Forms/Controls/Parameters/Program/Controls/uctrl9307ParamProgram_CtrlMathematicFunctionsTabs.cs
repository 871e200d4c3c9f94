/*
 * Builds the editors for a program's mathematical functions and binds them to numbered parameters.
 * The constructor creates every row through InitializeComponent. At runtime the Load handler then
 * swaps the fixed German texts for resource strings. AddViewBindings fills the operator lists and
 * registers the bindings, sending every operand picker through AddOperandBindings.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MeldaTra.UI.Binding;
using MeldaTra.UI.Controls;
using MeldaTra.UI.Controls.ComboBoxes;
using MeldaTra.UI.Parameters;
using GALSAZA.Device.DC9307.Parameter;
using GALSAZA.Device.DC9307.Properties;

namespace GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.Program.Controls
{
    /// <summary>
    /// Mathematical functions of a program in three tabs: the ten formulas (MAFO: memory = operand
    /// A, operation, operand B), the ten constants (MAKO) and the six evaluations of a result
    /// against a min/max window (MABW).
    /// </summary>
    public class uctrl9307ParamProgram_CtrlMathematicFunctionsTabs : CBCUParameterBindingUserControl
    {
        /// <summary>
        /// These counts size the arrays, drive the layout loops and supply the numbers in the
        /// parameter names, so each count must match the number of parameters the bound object
        /// offers.
        /// </summary>
        private const int MAFO_COUNT = 10;
        private const int MAKO_COUNT = 10;
        private const int MABW_COUNT = 6;
        /// <summary>
        /// This is the row pitch for the formula and evaluation rows; the constants tab steps by 26
        /// instead.
        /// </summary>
        private const int ROW_HEIGHT = 32;

        public TabControl tabMathematicFunctions;
        private TabPage tabCalculation;
        private TabPage tabConstants;
        private TabPage tabEvaluation;

        private readonly Label[] labMafoStorage = new Label[MAFO_COUNT];
        private readonly uctrl9307ParamProgram_CtrlOperandSelection[] uctrlMafoOperandA = new uctrl9307ParamProgram_CtrlOperandSelection[MAFO_COUNT];
        private readonly ComboBoxEx[] cboMafoOperator = new ComboBoxEx[MAFO_COUNT];
        private readonly uctrl9307ParamProgram_CtrlOperandSelection[] uctrlMafoOperandB = new uctrl9307ParamProgram_CtrlOperandSelection[MAFO_COUNT];
        private Label labMafoResult, labMafoP2, labMafoP3, labMafoP4;

        private readonly Label[] labMakoConstant = new Label[MAKO_COUNT];
        private readonly NumericUpDownEx[] numMako = new NumericUpDownEx[MAKO_COUNT];
        private Label labMakoValue;

        private readonly Label[] labMabw = new Label[MABW_COUNT];
        private readonly uctrl9307ParamProgram_CtrlOperandSelection[] uctrlMabwOperand = new uctrl9307ParamProgram_CtrlOperandSelection[MABW_COUNT];
        private readonly NumericUpDownEx[] numMabwMin = new NumericUpDownEx[MABW_COUNT];
        private readonly NumericUpDownEx[] numMabwMax = new NumericUpDownEx[MABW_COUNT];
        private Label labMabwOperand, labMabwMin, labMabwMax;

        public uctrl9307ParamProgram_CtrlMathematicFunctionsTabs()
        {
            InitializeComponent();
            this.Load += uctrl9307ParamProgram_CtrlMathematicFunctionsTabs_Load;
        }

        private void uctrl9307ParamProgram_CtrlMathematicFunctionsTabs_Load(object sender, EventArgs e)
        {
            // Testen, ob Laufzeit- oder Designzeit
            if (System.Reflection.Assembly.GetEntryAssembly() == null) return;
            // Only reached at runtime; it replaces every caption set in InitializeComponent.
            UpdateLanguageUI();
        }

        /// <summary>
        /// The labels are refilled between SuspendLayout and ResumeLayout, so the AutoSize labels
        /// resize in one layout pass. Row labels take their number through a format placeholder;
        /// for example, the fourth storage label is UI_UctrMathFuncMafoLabelStorageA formatted with
        /// 4.
        /// </summary>
        protected override void UpdateLanguageUI()
        {
            SuspendLayout();
            tabCalculation.Text = Resources.UI_UctrMathFuncTabCalculation;
            tabConstants.Text = Resources.UI_UctrMathFuncTabConstants;
            tabEvaluation.Text = Resources.UI_UctrMathFuncTabEvaluation;
            labMafoResult.Text = Resources.UI_UctrMathFuncMafoLabelResult;
            labMafoP2.Text = Resources.UI_UctrMathFuncMafoLabelP2;
            labMafoP3.Text = Resources.UI_UctrMathFuncMafoLabelP3;
            labMafoP4.Text = Resources.UI_UctrMathFuncMafoLabelP4;
            for (int i = 0; i < MAFO_COUNT; i++)
                labMafoStorage[i].Text = string.Format(Resources.UI_UctrMathFuncMafoLabelStorageA, i + 1);
            labMakoValue.Text = Resources.UI_UctrMathFuncMakoValue;
            for (int i = 0; i < MAKO_COUNT; i++)
                labMakoConstant[i].Text = string.Format(Resources.UI_UctrMathFuncMakoConstantA, i + 1);
            labMabwOperand.Text = Resources.UI_UctrMathFuncMabwOperand;
            labMabwMin.Text = Resources.UI_UctrMathFuncMabwMinValue;
            labMabwMax.Text = Resources.UI_UctrMathFuncMabwMaxValue;
            ResumeLayout();
        }

        /// <summary>
        /// Binds the formulas, constants and evaluations of the current program. The operand
        /// pickers only read the threshold types and envelope entry sides for their texts.
        /// </summary>
        public override void AddViewBindings(BCUIBindingDictonary bindingDictonary, Control parent)
        {
            parent = this;

            // The operator list holds the values 0 to 3 with texts from GetOperationText. Each
            // formula row gets its own array holding these same items.
            var operations = new List<BCUIComboBoxItem<int>>();
            for (int op = 0; op <= 3; op++)
                operations.Add(new BCUIComboBoxItem<int>(op, DC9307ParameterUIPrintDataListFactory.GetOperationText(op)));

            for (int i = 0; i < MAFO_COUNT; i++)
            {
                // Formula names use a two-digit number, so row 1 binds MAFO_01_OperandA,
                // MAFO_01_Operator and MAFO_01_OperandB.
                string no = (i + 1).ToString("00");
                AddOperandBindings(bindingDictonary, parent, string.Format("MAFO_{0}_OperandA", no), uctrlMafoOperandA[i]);
                // The items are loaded before SelectedValue is bound, so the combo already has
                // entries to match the bound operator value against.
                cboMafoOperator[i].SetDataSource(operations.ToArray());
                bindingDictonary.Add(parent, string.Format("MAFO_{0}_Operator", no), "SelectedValue", DataSourceUpdateMode.OnPropertyChanged, cboMafoOperator[i]);
                AddOperandBindings(bindingDictonary, parent, string.Format("MAFO_{0}_OperandB", no), uctrlMafoOperandB[i]);
            }

            for (int i = 0; i < MAKO_COUNT; i++)
            {
                // Constants are also zero-padded, running from MAKO_01 to MAKO_10.
                bindingDictonary.Add(parent, string.Format("MAKO_{0:00}", i + 1), "Value", DataSourceUpdateMode.OnPropertyChanged, numMako[i]);
            }

            for (int i = 0; i < MABW_COUNT; i++)
            {
                // Evaluation names are not zero-padded: row 1 binds MABW_1_Operand, MABW_1_Min and
                // MABW_1_Max, up to MABW_6 for the last row.
                AddOperandBindings(bindingDictonary, parent, string.Format("MABW_{0}_Operand", i + 1), uctrlMabwOperand[i]);
                bindingDictonary.Add(parent, string.Format("MABW_{0}_Min", i + 1), "Value", DataSourceUpdateMode.OnPropertyChanged, numMabwMin[i]);
                bindingDictonary.Add(parent, string.Format("MABW_{0}_Max", i + 1), "Value", DataSourceUpdateMode.OnPropertyChanged, numMabwMax[i]);
            }
        }

        /// <summary>
        /// Every operand picker of the three tabs goes through here. Only the Value binding to
        /// operandProperty differs from one picker to the next; all pickers share the same six
        /// ScanType and HKES source properties.
        /// </summary>
        private static void AddOperandBindings(BCUIBindingDictonary bindingDictonary, Control parent, string operandProperty, uctrl9307ParamProgram_CtrlOperandSelection picker)
        {
            bindingDictonary.Add(parent, operandProperty, nameof(picker.Value), DataSourceUpdateMode.OnPropertyChanged, picker);
            bindingDictonary.Add(parent, "ScanType1", nameof(picker.SchwelleTyp1), DataSourceUpdateMode.Never, picker);
            bindingDictonary.Add(parent, "ScanType2", nameof(picker.SchwelleTyp2), DataSourceUpdateMode.Never, picker);
            bindingDictonary.Add(parent, "ScanType3", nameof(picker.SchwelleTyp3), DataSourceUpdateMode.Never, picker);
            bindingDictonary.Add(parent, "ScanType4", nameof(picker.SchwelleTyp4), DataSourceUpdateMode.Never, picker);
            bindingDictonary.Add(parent, "HKES_1", nameof(picker.Huellkurve1Eintrittsseite), DataSourceUpdateMode.Never, picker);
            bindingDictonary.Add(parent, "HKES_2", nameof(picker.Huellkurve2Eintrittsseite), DataSourceUpdateMode.Never, picker);
        }

        /// <summary>
        /// All constant and min/max editors share these settings: values run from -9999999 to
        /// 9999999 and show five decimal places, so 1234.5 appears as 1234.50000.
        /// </summary>
        private static NumericUpDownEx CreateNumeric(int x, int y, string name)
        {
            var num = new NumericUpDownEx
            {
                DecimalPlaces = 5,
                Location = new System.Drawing.Point(x, y),
                Name = name,
                Size = new System.Drawing.Size(132, 20),
                Minimum = -9999999,
                Maximum = 9999999
            };
            return num;
        }

        private static Label CreateLabel(int x, int y, string name, string text)
        {
            return new Label { AutoSize = true, Location = new System.Drawing.Point(x, y), Name = name, Text = text };
        }

        /// <summary>
        /// Rows on the formula and evaluation tabs sit at y = 28 + i * 32, so the tenth formula row
        /// (i = 9) starts at 316 and its label at 322. Constant rows step by 26 and end at 262.
        /// Every page scrolls when the control is smaller than its rows.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabMathematicFunctions = new TabControl();
            this.tabCalculation = new TabPage();
            this.tabConstants = new TabPage();
            this.tabEvaluation = new TabPage();
            this.tabMathematicFunctions.SuspendLayout();
            this.SuspendLayout();

            // Formeln: Speicher n = Operand A  Operation  Operand B
            this.labMafoResult = CreateLabel(8, 8, "labMafoResult", "Ergebnis");
            this.labMafoP2 = CreateLabel(100, 8, "labMafoP2", "Operand 1");
            this.labMafoP3 = CreateLabel(296, 8, "labMafoP3", "Operation");
            this.labMafoP4 = CreateLabel(366, 8, "labMafoP4", "Operand 2");
            this.tabCalculation.Controls.AddRange(new Control[] { labMafoResult, labMafoP2, labMafoP3, labMafoP4 });
            for (int i = 0; i < MAFO_COUNT; i++)
            {
                int y = 28 + i * ROW_HEIGHT;
                labMafoStorage[i] = CreateLabel(8, y + 6, "labMafoStorage" + (i + 1), "Speicher " + (i + 1));
                uctrlMafoOperandA[i] = new uctrl9307ParamProgram_CtrlOperandSelection(DC9307ParameterUIPrintDataListFactory.dOperandSelectionType.normal)
                {
                    Location = new System.Drawing.Point(100, y),
                    Name = "uctrlMafoOperandA" + (i + 1),
                    Size = new System.Drawing.Size(187, 26)
                };
                cboMafoOperator[i] = new ComboBoxEx
                {
                    DropDownStyle = ComboBoxStyle.DropDownList,
                    Location = new System.Drawing.Point(296, y + 3),
                    Name = "cboMafoOperator" + (i + 1),
                    Size = new System.Drawing.Size(60, 21)
                };
                uctrlMafoOperandB[i] = new uctrl9307ParamProgram_CtrlOperandSelection(DC9307ParameterUIPrintDataListFactory.dOperandSelectionType.normal)
                {
                    Location = new System.Drawing.Point(366, y),
                    Name = "uctrlMafoOperandB" + (i + 1),
                    Size = new System.Drawing.Size(187, 26)
                };
                // Each field in front of its label, which a long text makes reach over it.
                this.tabCalculation.Controls.AddRange(new Control[] { uctrlMafoOperandA[i], labMafoStorage[i], cboMafoOperator[i], uctrlMafoOperandB[i] });
            }

            // Konstanten
            this.labMakoValue = CreateLabel(140, 8, "labMakoValue", "Wert");
            this.tabConstants.Controls.Add(labMakoValue);
            for (int i = 0; i < MAKO_COUNT; i++)
            {
                int y = 28 + i * 26;
                labMakoConstant[i] = CreateLabel(8, y + 2, "labMakoConstant" + (i + 1), "Konstante " + (i + 1));
                numMako[i] = CreateNumeric(140, y, "numMako" + (i + 1));
                this.tabConstants.Controls.AddRange(new Control[] { numMako[i], labMakoConstant[i] });
            }

            // Bewertungen
            this.labMabwOperand = CreateLabel(40, 8, "labMabwOperand", "Operand");
            this.labMabwMin = CreateLabel(236, 8, "labMabwMin", "Min");
            this.labMabwMax = CreateLabel(376, 8, "labMabwMax", "Max");
            this.tabEvaluation.Controls.AddRange(new Control[] { labMabwOperand, labMabwMin, labMabwMax });
            for (int i = 0; i < MABW_COUNT; i++)
            {
                int y = 28 + i * ROW_HEIGHT;
                labMabw[i] = CreateLabel(8, y + 6, "labMabw" + (i + 1), (i + 1) + ":");
                uctrlMabwOperand[i] = new uctrl9307ParamProgram_CtrlOperandSelection(DC9307ParameterUIPrintDataListFactory.dOperandSelectionType.normal)
                {
                    Location = new System.Drawing.Point(40, y),
                    Name = "uctrlMabwOperand" + (i + 1),
                    Size = new System.Drawing.Size(187, 26)
                };
                numMabwMin[i] = CreateNumeric(236, y + 3, "numMabwMin" + (i + 1));
                numMabwMax[i] = CreateNumeric(376, y + 3, "numMabwMax" + (i + 1));
                this.tabEvaluation.Controls.AddRange(new Control[] { labMabw[i], uctrlMabwOperand[i], numMabwMin[i], numMabwMax[i] });
            }

            this.tabCalculation.Name = "tabCalculation";
            this.tabCalculation.Text = "Berechnung";
            this.tabCalculation.AutoScroll = true;
            this.tabCalculation.UseVisualStyleBackColor = true;
            this.tabConstants.Name = "tabConstants";
            this.tabConstants.Text = "Konstanten";
            this.tabConstants.AutoScroll = true;
            this.tabConstants.UseVisualStyleBackColor = true;
            this.tabEvaluation.Name = "tabEvaluation";
            this.tabEvaluation.Text = "Bewertung";
            this.tabEvaluation.AutoScroll = true;
            this.tabEvaluation.UseVisualStyleBackColor = true;

            this.tabMathematicFunctions.Controls.Add(this.tabCalculation);
            this.tabMathematicFunctions.Controls.Add(this.tabConstants);
            this.tabMathematicFunctions.Controls.Add(this.tabEvaluation);
            this.tabMathematicFunctions.Dock = DockStyle.Fill;
            this.tabMathematicFunctions.Name = "tabMathematicFunctions";
            this.tabMathematicFunctions.SelectedIndex = 0;

            this.Controls.Add(this.tabMathematicFunctions);
            this.Name = "uctrl9307ParamProgram_CtrlMathematicFunctionsTabs";
            this.Size = new System.Drawing.Size(580, 380);
            this.tabMathematicFunctions.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
