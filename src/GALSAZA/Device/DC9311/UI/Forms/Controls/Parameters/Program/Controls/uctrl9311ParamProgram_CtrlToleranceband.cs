/*
 * Shows a tolerance band as two numeric fields, X and Y1, each with a caption and a unit label.
 * AddViewBindings ties the fields to TOBA_X and TOBA_Y, so edits are pushed as soon as a value
 * changes. It ties the unit labels to EinheitX and EinheitY for display only. The Load handler
 * fills the captions from resources unless there is no managed entry assembly.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using MeldaTra.UI;
using MeldaTra.UI.Controls;
using MeldaTra.UI.Parameters;
using Core = MeldaTra;

namespace GALSAZA.Device.DC9311.UI.Forms.Controls.Parameters.Program.Controls
{
    public class uctrl9311ParamProgram_CtrlToleranceband : CBCUParameterBindingUserControl
    {
        #region private and public member

        public Label labTOBA_XUnit;
        private Label labTOBA_X;
        public NumericUpDownEx numTOBA_X;
        public Label labTOBA_Y1Unit;
        private Label labTOBA_Y1;
        public NumericUpDownEx numTOBA_Y1;
        private IContainer components = null;

        #endregion

        #region constructor

        public uctrl9311ParamProgram_CtrlToleranceband()
        {
            InitializeComponent();
        }
       
        #endregion

        #region overrides

        protected override void UpdateLanguageUI()
        {
            this.SuspendLayout();

            labTOBA_X.Text = Properties.Resources.UI_UctrTolerancebandValueX;
            labTOBA_Y1.Text = Properties.Resources.UI_UctrTolerancebandValueY1;


            this.ResumeLayout();
        }
        #endregion

        public override void AddViewBindings(Core.UI.Binding.BCUIBindingDictonary bindingDictonary, Control parent)
        {
            // The passed parent is ignored, and this control is used as the binding owner for all
            // four entries.
            parent = this;

            bindingDictonary.Add(parent, "TOBA_X", "Value", DataSourceUpdateMode.OnPropertyChanged, numTOBA_X);
            // With DataSourceUpdateMode.Never, the unit label's Text is never written back to the
            // source; the label only receives values.
            bindingDictonary.Add(parent, "EinheitX", "Text", DataSourceUpdateMode.Never, labTOBA_XUnit);

            bindingDictonary.Add(parent, "TOBA_Y", "Value", DataSourceUpdateMode.OnPropertyChanged, numTOBA_Y1);
            bindingDictonary.Add(parent, "EinheitY", "Text", DataSourceUpdateMode.Never, labTOBA_Y1Unit);
        }

        private void uctrl9311ParamProgram_CtrlToleranceband_Load(object sender, EventArgs e)
        {
            if (System.Reflection.Assembly.GetEntryAssembly() == null) return;
            UpdateLanguageUI();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.labTOBA_XUnit = new Label();
            this.labTOBA_X = new Label();
            this.numTOBA_X = new NumericUpDownEx();
            this.labTOBA_Y1Unit = new Label();
            this.labTOBA_Y1 = new Label();
            this.numTOBA_Y1 = new NumericUpDownEx();
            ((ISupportInitialize)(this.numTOBA_X)).BeginInit();
            ((ISupportInitialize)(this.numTOBA_Y1)).BeginInit();
            this.SuspendLayout();
            // 
            // labTOBA_XUnit
            // 
            this.labTOBA_XUnit.AutoSize = true;
            this.labTOBA_XUnit.Location = new System.Drawing.Point(284, 22);
            this.labTOBA_XUnit.Name = "labTOBA_XUnit";
            this.labTOBA_XUnit.Size = new System.Drawing.Size(14, 13);
            this.labTOBA_XUnit.TabIndex = 29;
            this.labTOBA_XUnit.Text = "X";
            // 
            // labTOBA_X
            // 
            this.labTOBA_X.AutoSize = true;
            this.labTOBA_X.Location = new System.Drawing.Point(14, 20);
            this.labTOBA_X.Name = "labTOBA_X";
            this.labTOBA_X.Size = new System.Drawing.Size(82, 13);
            this.labTOBA_X.TabIndex = 28;
            this.labTOBA_X.Text = "Toleranzband X";
            // 
            // numTOBA_X
            // 
            this.numTOBA_X.DecimalPlaces = 5;
            this.numTOBA_X.DisableMousewheelScrolling = false;
            this.numTOBA_X.FloatValue = 0F;
            this.numTOBA_X.IntValue = 0;
            this.numTOBA_X.Location = new System.Drawing.Point(149, 18);
            this.numTOBA_X.Maximum = new decimal(new int[] { 1874919423, 2328306, 0, 0 });
            this.numTOBA_X.Minimum = new decimal(new int[] { 1874919423, 2328306, 0, -2147483648 });
            this.numTOBA_X.Name = "numTOBA_X";
            this.numTOBA_X.Size = new System.Drawing.Size(132, 20);
            this.numTOBA_X.TabIndex = 27;
            this.numTOBA_X.Value = new decimal(new int[] { 0, 0, 0, 0 });
            // 
            // labTOBA_Y1Unit
            // 
            this.labTOBA_Y1Unit.AutoSize = true;
            this.labTOBA_Y1Unit.Location = new System.Drawing.Point(284, 48);
            this.labTOBA_Y1Unit.Name = "labTOBA_Y1Unit";
            this.labTOBA_Y1Unit.Size = new System.Drawing.Size(20, 13);
            this.labTOBA_Y1Unit.TabIndex = 32;
            this.labTOBA_Y1Unit.Text = "Y1";
            // 
            // labTOBA_Y1
            // 
            this.labTOBA_Y1.AutoSize = true;
            this.labTOBA_Y1.Location = new System.Drawing.Point(14, 46);
            this.labTOBA_Y1.Name = "labTOBA_Y1";
            this.labTOBA_Y1.Size = new System.Drawing.Size(88, 13);
            this.labTOBA_Y1.TabIndex = 31;
            this.labTOBA_Y1.Text = "Toleranzband Y1";
            // 
            // numTOBA_Y1
            // 
            this.numTOBA_Y1.DecimalPlaces = 5;
            this.numTOBA_Y1.DisableMousewheelScrolling = false;
            this.numTOBA_Y1.FloatValue = 0F;
            this.numTOBA_Y1.IntValue = 0;
            this.numTOBA_Y1.Location = new System.Drawing.Point(149, 44);
            this.numTOBA_Y1.Maximum = new decimal(new int[] { 1874919423, 2328306, 0, 0 });
            this.numTOBA_Y1.Minimum = new decimal(new int[] { 1874919423, 2328306, 0, -2147483648 });
            this.numTOBA_Y1.Name = "numTOBA_Y1";
            this.numTOBA_Y1.Size = new System.Drawing.Size(132, 20);
            this.numTOBA_Y1.TabIndex = 30;
            this.numTOBA_Y1.Value = new decimal(new int[] { 0, 0, 0, 0 });
            // 
            // uctrl9311ParamProgram_CtrlToleranceband
            // 
            this.AutoScroll = true;
            // Each field in front of its label, which a long text makes reach over it.
            this.Controls.Add(this.numTOBA_Y1);
            this.Controls.Add(this.numTOBA_X);
            this.Controls.Add(this.labTOBA_Y1Unit);
            this.Controls.Add(this.labTOBA_Y1);
            this.Controls.Add(this.labTOBA_XUnit);
            this.Controls.Add(this.labTOBA_X);
            this.Name = "uctrl9311ParamProgram_CtrlToleranceband";
            this.Size = new System.Drawing.Size(335, 89);
            this.Load += new EventHandler(this.uctrl9311ParamProgram_CtrlToleranceband_Load);
            ((ISupportInitialize)(this.numTOBA_X)).EndInit();
            ((ISupportInitialize)(this.numTOBA_Y1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
