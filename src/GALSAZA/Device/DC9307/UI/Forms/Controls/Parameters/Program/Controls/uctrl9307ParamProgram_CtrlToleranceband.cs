/*
 * Shows three tolerance band values, X, Y1 and Y2, each as a five-decimal numeric field with a
 * caption and a unit label. AddViewBindings ties each field's Value to the TOBA_X, TOBA_Y1 or
 * TOBA_Y2 source property. It ties each unit label's Text to the matching EinheitX, EinheitY1 or
 * EinheitY2 property, so the units shown come from the data source rather than the designer
 * placeholders. On load, unless there is no entry assembly, the captions are swapped for resource
 * texts.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

using MeldaTra.UI.Binding;
using MeldaTra.UI.Parameters;
using MeldaTra.UI.Controls;
using GALSAZA.Device.DC9307.Properties;

namespace GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.Program.Controls
{
    /// <summary>
    /// Beschreibung für uctrl9307ParamProgram_CtrlToleranceband.
    /// </summary>
    public class uctrl9307ParamProgram_CtrlToleranceband : MeldaTra.UI.Parameters.CBCUParameterBindingUserControl
    {
        #region Private Felder
        private System.ComponentModel.IContainer components = null;
        public Label labTOBA_XUnit;
        private Label labTOBA_X;
        /// <summary>
        /// Its Minimum repeats the Maximum bits with the sign bit set in the fourth int, so the
        /// allowed range is symmetric around zero; the Y1 and Y2 fields use the same limits.
        /// </summary>
        public NumericUpDownEx numTOBA_X;
        public Label labTOBA_Y1Unit;
        private Label labTOBA_Y1;
        public NumericUpDownEx numTOBA_Y1;
        public Label labTOBA_Y2Unit;
        private Label labTOBA_Y2;
        public NumericUpDownEx numTOBA_Y2;
        #endregion Private Felder

        #region Konstruktoren und Destruktor
        /// <summary>
        /// Erstellt eine neue Instanz der uctrl9307ParamProgram_CtrlToleranceband-Klasse.
        /// </summary>
        public uctrl9307ParamProgram_CtrlToleranceband() {
            InitializeComponent();
        }
        #endregion Konstruktoren und Destruktor

        #region Methoden

        #region Laden der Steuerelemente mit deren Zuordnungen



        /// <summary>
        /// Aktiviert die Sprach-Einstellungen in den einzelnen Usercontrols
        /// </summary>
        protected override void UpdateLanguageUI() {
            // Suspending layout while the three captions change lets the control lay out once at
            // ResumeLayout instead of after every text.
            this.SuspendLayout();

            this.labTOBA_X.Text = Resources.UI_UctrTolerancebandValueX;
            this.labTOBA_Y1.Text = Resources.UI_UctrTolerancebandValueY1;
            this.labTOBA_Y2.Text = Resources.UI_UctrTolerancebandValueY2;
            this.ResumeLayout();
        }

        #endregion Laden der Steuerelemente mit deren Zuordnungen






        /// <summary>
        /// Binding-Eigenschaften im aktuellen Control setzen.
        /// </summary>
        /// <param name="bindingDictonary"></param>
        /// <param name="parent"></param>
        public override void AddViewBindings(BCUIBindingDictonary bindingDictonary, Control parent) {
            // The parent argument is overwritten, so every binding is registered against this
            // control whatever the caller passes.
            parent = this;

            // OnPropertyChanged pushes each edit to the source as soon as the value changes, while
            // the unit labels use Never and only display what the source holds.
            bindingDictonary.Add(parent, "TOBA_X", "Value", DataSourceUpdateMode.OnPropertyChanged, this.numTOBA_X);
            bindingDictonary.Add(parent, "EinheitX", "Text", DataSourceUpdateMode.Never, this.labTOBA_XUnit);
            bindingDictonary.Add(parent, "TOBA_Y1", "Value", DataSourceUpdateMode.OnPropertyChanged, this.numTOBA_Y1);
            bindingDictonary.Add(parent, "EinheitY1", "Text", DataSourceUpdateMode.Never, this.labTOBA_Y1Unit);
            bindingDictonary.Add(parent, "TOBA_Y2", "Value", DataSourceUpdateMode.OnPropertyChanged, this.numTOBA_Y2);
            bindingDictonary.Add(parent, "EinheitY2", "Text", DataSourceUpdateMode.Never, this.labTOBA_Y2Unit);
        }

        private void uctrl9307ParamProgram_CtrlToleranceband_Load(object sender, EventArgs e) {

            // Without an entry assembly, as under a designer host, the placeholder captions are
            // left as they are.
            if(Assembly.GetEntryAssembly() == null) return;

            UpdateLanguageUI();
        }
        #endregion Methoden





        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                // InitializeComponent never assigns components, so this branch does not run and
                // only base.Dispose releases the child controls.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent() {
            this.labTOBA_XUnit = new System.Windows.Forms.Label();
            this.labTOBA_X = new System.Windows.Forms.Label();
            this.numTOBA_X = new MeldaTra.UI.Controls.NumericUpDownEx();
            this.labTOBA_Y1Unit = new System.Windows.Forms.Label();
            this.labTOBA_Y1 = new System.Windows.Forms.Label();
            this.numTOBA_Y1 = new MeldaTra.UI.Controls.NumericUpDownEx();
            this.labTOBA_Y2Unit = new System.Windows.Forms.Label();
            this.labTOBA_Y2 = new System.Windows.Forms.Label();
            this.numTOBA_Y2 = new MeldaTra.UI.Controls.NumericUpDownEx();
            ((System.ComponentModel.ISupportInitialize)(this.numTOBA_X)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTOBA_Y1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTOBA_Y2)).BeginInit();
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
            this.numTOBA_X.FloatValue = 0F;
            this.numTOBA_X.IntValue = 0;
            this.numTOBA_X.Location = new System.Drawing.Point(149, 18);
            this.numTOBA_X.Maximum = new decimal(new int[] {
            1874919423,
            2328306,
            0,
            0});
            this.numTOBA_X.Minimum = new decimal(new int[] {
            1874919423,
            2328306,
            0,
            -2147483648});
            this.numTOBA_X.Name = "numTOBA_X";
            this.numTOBA_X.Size = new System.Drawing.Size(132, 20);
            this.numTOBA_X.TabIndex = 27;
            this.numTOBA_X.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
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
            this.numTOBA_Y1.FloatValue = 0F;
            this.numTOBA_Y1.IntValue = 0;
            this.numTOBA_Y1.Location = new System.Drawing.Point(149, 44);
            this.numTOBA_Y1.Maximum = new decimal(new int[] {
            1874919423,
            2328306,
            0,
            0});
            this.numTOBA_Y1.Minimum = new decimal(new int[] {
            1874919423,
            2328306,
            0,
            -2147483648});
            this.numTOBA_Y1.Name = "numTOBA_Y1";
            this.numTOBA_Y1.Size = new System.Drawing.Size(132, 20);
            this.numTOBA_Y1.TabIndex = 30;
            this.numTOBA_Y1.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // labTOBA_Y2Unit
            // 
            this.labTOBA_Y2Unit.AutoSize = true;
            this.labTOBA_Y2Unit.Location = new System.Drawing.Point(284, 74);
            this.labTOBA_Y2Unit.Name = "labTOBA_Y2Unit";
            this.labTOBA_Y2Unit.Size = new System.Drawing.Size(20, 13);
            this.labTOBA_Y2Unit.TabIndex = 35;
            this.labTOBA_Y2Unit.Text = "Y2";
            // 
            // labTOBA_Y2
            // 
            this.labTOBA_Y2.AutoSize = true;
            this.labTOBA_Y2.Location = new System.Drawing.Point(14, 72);
            this.labTOBA_Y2.Name = "labTOBA_Y2";
            this.labTOBA_Y2.Size = new System.Drawing.Size(88, 13);
            this.labTOBA_Y2.TabIndex = 34;
            this.labTOBA_Y2.Text = "Toleranzband Y2";
            // 
            // numTOBA_Y2
            // 
            this.numTOBA_Y2.DecimalPlaces = 5;
            this.numTOBA_Y2.FloatValue = 0F;
            this.numTOBA_Y2.IntValue = 0;
            this.numTOBA_Y2.Location = new System.Drawing.Point(149, 70);
            this.numTOBA_Y2.Maximum = new decimal(new int[] {
            1874919423,
            2328306,
            0,
            0});
            this.numTOBA_Y2.Minimum = new decimal(new int[] {
            1874919423,
            2328306,
            0,
            -2147483648});
            this.numTOBA_Y2.Name = "numTOBA_Y2";
            this.numTOBA_Y2.Size = new System.Drawing.Size(132, 20);
            this.numTOBA_Y2.TabIndex = 33;
            this.numTOBA_Y2.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // uctrl9307ParamProgram_CtrlToleranceband
            // 
            this.AutoScroll = true;
            this.Controls.Add(this.labTOBA_Y2Unit);
            // Each field in front of its label, which a long text makes reach over it.
            this.Controls.Add(this.numTOBA_Y2);
            this.Controls.Add(this.labTOBA_Y2);
            this.Controls.Add(this.labTOBA_Y1Unit);
            this.Controls.Add(this.numTOBA_Y1);
            this.Controls.Add(this.labTOBA_Y1);
            this.Controls.Add(this.labTOBA_XUnit);
            this.Controls.Add(this.numTOBA_X);
            this.Controls.Add(this.labTOBA_X);
            this.Name = "uctrl9307ParamProgram_CtrlToleranceband";
            this.Size = new System.Drawing.Size(335, 113);
            this.Load += new System.EventHandler(this.uctrl9307ParamProgram_CtrlToleranceband_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numTOBA_X)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTOBA_Y1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTOBA_Y2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
