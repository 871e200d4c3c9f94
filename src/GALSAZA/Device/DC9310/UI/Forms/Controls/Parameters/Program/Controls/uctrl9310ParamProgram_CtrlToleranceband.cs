/*
 * Edits two tolerance band values, X and Y1, in numeric boxes with five decimal places, each with
 * a unit label beside it. AddViewBindings connects the boxes to the TOBA_X and TOBA_Y parameters
 * and the unit labels to EinheitX and EinheitY. The Load handler replaces the caption text with
 * localized resource strings, but only when a managed entry assembly exists.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MeldaTra.UI.Parameters;
using System.Reflection;
using MeldaTra.UI.Controls.ComboBoxes;
using GALSAZA.Device.DC9310.Properties;

namespace GALSAZA.Device.DC9310.UI.Forms.Controls.Parameters.Program.Controls
{
    /// <summary>
    /// 用户控件支持 - Parameter 绑定
    /// </summary>
    public partial class uctrl9310ParamProgram_CtrlToleranceband : CBCUParameterBindingUserControl
    {
        #region Konstruktor
        /// <summary>
        /// CTOR, IDE 用
        /// </summary>
        public uctrl9310ParamProgram_CtrlToleranceband()
        {
            InitializeComponent();
        }
        #endregion

        #region InDieseDll Sichtbare Methoden

        #region Overrides von CBCUParameterBindingUserControl

        /// <summary>
        /// 更新控件语言
        /// </summary>
        protected override void UpdateLanguageUI()
        {
            // Suspending layout around both text changes lets the AutoSize labels be laid out
            // once, on ResumeLayout, rather than after each assignment.
            this.SuspendLayout();

            labTOBA_X.Text = GALSAZA.Device.DC9310.Properties.Resources.UI_UctrTolerancebandValueX;
            labTOBA_Y1.Text = GALSAZA.Device.DC9310.Properties.Resources.UI_UctrTolerancebandValueY1;

            this.ResumeLayout();
        }

        /// <summary>
        /// Verbindet die Felder bzw. Labels mit den Parametern der jeweiligen Parameterklasse
        /// </summary>
        /// <param name="bindingDictonary"> </param>
        /// <param name="parent"></param>
        public override void AddViewBindings(MeldaTra.UI.Binding.BCUIBindingDictonary bindingDictonary, Control parent)
        {
            // The parent argument is overwritten, so every binding attaches to this control
            // whatever the caller passed.
            parent = this;
            #region Bindung poPositivToleranzband

            // OnPropertyChanged writes each change of the box's Value back to TOBA_X at once, not
            // only when the box loses focus or validates.
            bindingDictonary.Add(parent, "TOBA_X", "Value",
                DataSourceUpdateMode.OnPropertyChanged, numTOBA_X);

            // With DataSourceUpdateMode.Never, the label only shows EinheitX; its Text is never
            // written back to the source.
            bindingDictonary.Add(parent, "EinheitX", "Text",
                DataSourceUpdateMode.Never, this.labTOBA_XUnit);

            // The Y1 box binds to the property TOBA_Y, not TOBA_Y1, and updates it the same
            // immediate way as X.
            bindingDictonary.Add(parent, "TOBA_Y", "Value",
                DataSourceUpdateMode.OnPropertyChanged, numTOBA_Y1);
            bindingDictonary.Add(parent, "EinheitY", "Text",
               DataSourceUpdateMode.Never, this.labTOBA_Y1Unit);

            #endregion Bindung poPositivToleranzband
        }
        #endregion

        #endregion

        #region Eventhandler

        /// <summary>
        /// 语言设置&数据绑定
        /// </summary>
        private void uctrl9310ParamProgram_CtrlToleranceband_Load(object sender, EventArgs e)
        {
            // GetEntryAssembly returns null in the designer, so the resource captions are applied
            // only at run time; the designer shows the German default texts.
            if (Assembly.GetEntryAssembly() == null) return; // Only runs on OP computer

            UpdateLanguageUI();
        }
        #endregion

        #region Methoden

        /// <summary>
        /// Ressourcen, die verwendet werden, bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it stays null and only base.Dispose
            // runs, which disposes the labels and numeric boxes as child controls.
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
            this.labTOBA_XUnit = new System.Windows.Forms.Label();
            this.labTOBA_X = new System.Windows.Forms.Label();
            this.numTOBA_X = new MeldaTra.UI.Controls.NumericUpDownEx();
            this.labTOBA_Y1Unit = new System.Windows.Forms.Label();
            this.labTOBA_Y1 = new System.Windows.Forms.Label();
            this.numTOBA_Y1 = new MeldaTra.UI.Controls.NumericUpDownEx();
            ((System.ComponentModel.ISupportInitialize)(this.numTOBA_X)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTOBA_Y1)).BeginInit();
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
            this.numTOBA_Y1.DisableMousewheelScrolling = false;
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
            // uctrl9310ParamProgram_CtrlToleranceband
            // 
            this.AutoScroll = true;
            this.Controls.Add(this.labTOBA_Y1Unit);
            this.Controls.Add(this.labTOBA_Y1);
            this.Controls.Add(this.numTOBA_Y1);
            this.Controls.Add(this.labTOBA_XUnit);
            this.Controls.Add(this.labTOBA_X);
            this.Controls.Add(this.numTOBA_X);
            this.Name = "uctrl9310ParamProgram_CtrlToleranceband";
            this.Size = new System.Drawing.Size(335, 89);
            this.Load += new System.EventHandler(this.uctrl9310ParamProgram_CtrlToleranceband_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numTOBA_X)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTOBA_Y1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #endregion

        #region Felder

        private IContainer components = null;

        /// <summary>  单位X </summary>
        public Label labTOBA_XUnit;
        /// <summary> Toleranzband X </summary>
        private Label labTOBA_X;
        /// <summary> Toleranzband X </summary>
        public MeldaTra.UI.Controls.NumericUpDownEx numTOBA_X;
        /// <summary>  单位Y1 </summary>
        public Label labTOBA_Y1Unit;
        /// <summary> Toleranzband Y1 </summary>
        private Label labTOBA_Y1;
        /// <summary> Toleranzband Y1 </summary>
        public MeldaTra.UI.Controls.NumericUpDownEx numTOBA_Y1;
        #endregion Fields

    }
}
