/*
 * Edits advanced evaluation options: eight checkboxes, plus four numeric fields that each have a
 * caption label and a unit label. SetControlState computes all enabled states. Every checkbox
 * follows the edit flag, and each numeric field with its two labels is enabled only when editing
 * is allowed and its governing checkbox is checked. The Enabled setter, the constructor and three
 * CheckedChanged handlers all call it, which keeps the fields in step with the checkboxes.
 */
using System.ComponentModel;
using System.Windows.Forms;

using MeldaTra.UI.Controls;

namespace GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.Program.Controls
{
    using System;

    using MeldaTra.UI.Parameters;

    public partial class uctrl9307ParamProgram_CtrlWindowAdvanced : CBCUParameterBindingUserControl
    {
        #region Public Properties

        /// <summary>
        /// Hides the inherited Enabled with a setter only. It stores the flag and recomputes child
        /// states but leaves the base Control.Enabled untouched, so reads through a Control
        /// reference return the base value.
        /// </summary>
        public bool Enabled
        {
            set
            {
                this._EditEnabled = value;
                this.SetControlState();
            }
        }

        #endregion

        #region Fields

        /// <summary>
        /// Starts true, so a new control is editable until Enabled is set to false.
        /// </summary>
        private bool _EditEnabled = true;

        #endregion

        #region Constructors and Destructors

        public uctrl9307ParamProgram_CtrlWindowAdvanced()
            : base()
        {
            // The controls must exist before UpdateLanguageUI and SetControlState touch them. All
            // checkboxes start unchecked, so the first SetControlState disables all four numeric
            // fields.
            this.InitializeComponent();
            this.UpdateLanguageUI();
            this.SetControlState();
        }

        #endregion

        #region Methods

        public void SetControlState()
        {
            // The checkboxes depend only on the edit flag and never on one another.
            this.chkSKNF_FKNF.Enabled = this._EditEnabled;
            this.chkSAAF_FAAF.Enabled = this._EditEnabled;
            this.chkSIAF_FIAF.Enabled = this._EditEnabled;
            this.chkSALF_FALF.Enabled = this._EditEnabled;
            this.chkSILF_FILF.Enabled = this._EditEnabled;
            this.chkSMIF_FMIF.Enabled = this._EditEnabled;
            this.chkSGRF_FGRF.Enabled = this._EditEnabled;
            this.chkSFLF_FFLF.Enabled = this._EditEnabled;

            // chkSKNF_FKNF governs two field groups, SDSK and SDYK. For example, with editing on,
            // chkSKNF_FKNF checked and chkSALF_FALF unchecked, numSDSK_FDSK and numSDYK_FDYK are
            // enabled and numSDMA_FDMA is disabled.
            this.numSDSK_FDSK.Enabled = this.chkSKNF_FKNF.Checked & this._EditEnabled;
            this.labSDSK_FDSK.Enabled = this.chkSKNF_FKNF.Checked & this._EditEnabled;
            this.labSDSK_FDSKUnit.Enabled = this.chkSKNF_FKNF.Checked & this._EditEnabled;

            this.numSDYK_FDYK.Enabled = this.chkSKNF_FKNF.Checked & this._EditEnabled;
            this.labSDYK_FDYK.Enabled = this.chkSKNF_FKNF.Checked & this._EditEnabled;
            this.labSDYK_FDYKUnit.Enabled = this.chkSKNF_FKNF.Checked & this._EditEnabled;

            // chkSALF_FALF governs only the SDMA group.
            this.numSDMA_FDMA.Enabled = this.chkSALF_FALF.Checked & this._EditEnabled;
            this.labSDMA_FDMA.Enabled = this.chkSALF_FALF.Checked & this._EditEnabled;
            this.labSDMA_FDMAUnit.Enabled = this.chkSALF_FALF.Checked & this._EditEnabled;

            // chkSILF_FILF governs only the SDMI group. chkSAAF_FAAF, chkSIAF_FIAF, chkSMIF_FMIF,
            // chkSGRF_FGRF and chkSFLF_FFLF govern no field.
            this.numSDMI_FDMI.Enabled = this.chkSILF_FILF.Checked & this._EditEnabled;
            this.labSDMI_FDMI.Enabled = this.chkSILF_FILF.Checked & this._EditEnabled;
            this.labSDMI_FDMIUnit.Enabled = this.chkSILF_FILF.Checked & this._EditEnabled;
        }

        /// <summary>
        /// Wired to chkSKNF_FKNF in InitializeComponent; it recomputes every state, not just the
        /// group it affects.
        /// </summary>
        private void chkSKNF_FKNF_CheckedChanged(object sender, EventArgs e)
        {
            this.SetControlState();
        }

        /// <summary>
        /// Wired to chkSALF_FALF in InitializeComponent.
        /// </summary>
        private void chkSALF_FMAL_CheckedChanged(object sender, EventArgs e)
        {
            this.SetControlState();
        }

        /// <summary>
        /// Wired to chkSILF_FILF in InitializeComponent.
        /// </summary>
        private void chkSILF_FMIL_CheckedChanged(object sender, EventArgs e)
        {
            this.SetControlState();
        }

        #endregion
    }
}

namespace GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.Program.Controls
{
    partial class uctrl9307ParamProgram_CtrlWindowAdvanced
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private IContainer components = null;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only when disposing is true; the base class is
            // always called.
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
            this.labSDSK_FDSKUnit = new System.Windows.Forms.Label();
            this.numSDSK_FDSK = new MeldaTra.UI.Controls.NumericUpDownEx();
            this.labSDSK_FDSK = new System.Windows.Forms.Label();
            this.chkSFLF_FFLF = new System.Windows.Forms.CheckBox();
            this.chkSGRF_FGRF = new System.Windows.Forms.CheckBox();
            this.chkSMIF_FMIF = new System.Windows.Forms.CheckBox();
            this.chkSILF_FILF = new System.Windows.Forms.CheckBox();
            this.labSDMI_FDMIUnit = new System.Windows.Forms.Label();
            this.numSDMI_FDMI = new MeldaTra.UI.Controls.NumericUpDownEx();
            this.labSDMI_FDMI = new System.Windows.Forms.Label();
            this.labSDMA_FDMAUnit = new System.Windows.Forms.Label();
            this.numSDMA_FDMA = new MeldaTra.UI.Controls.NumericUpDownEx();
            this.labSDMA_FDMA = new System.Windows.Forms.Label();
            this.chkSALF_FALF = new System.Windows.Forms.CheckBox();
            this.chkSIAF_FIAF = new System.Windows.Forms.CheckBox();
            this.chkSAAF_FAAF = new System.Windows.Forms.CheckBox();
            this.chkSKNF_FKNF = new System.Windows.Forms.CheckBox();
            this.labSDYK_FDYKUnit = new System.Windows.Forms.Label();
            this.numSDYK_FDYK = new MeldaTra.UI.Controls.NumericUpDownEx();
            this.labSDYK_FDYK = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.numSDSK_FDSK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSDMI_FDMI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSDMA_FDMA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSDYK_FDYK)).BeginInit();
            this.SuspendLayout();
            // 
            // labSDSK_FDSKUnit
            // 
            this.labSDSK_FDSKUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labSDSK_FDSKUnit.Location = new System.Drawing.Point(250, 26);
            this.labSDSK_FDSKUnit.Name = "labSDSK_FDSKUnit";
            this.labSDSK_FDSKUnit.Size = new System.Drawing.Size(64, 13);
            this.labSDSK_FDSKUnit.TabIndex = 69;
            this.labSDSK_FDSKUnit.Text = "X";
            // 
            // numSDSK_FDSK
            // 
            this.numSDSK_FDSK.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.numSDSK_FDSK.DecimalPlaces = 5;
            this.numSDSK_FDSK.FloatValue = 0F;
            this.numSDSK_FDSK.IntValue = 0;
            this.numSDSK_FDSK.Location = new System.Drawing.Point(135, 22);
            this.numSDSK_FDSK.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.numSDSK_FDSK.Name = "numSDSK_FDSK";
            this.numSDSK_FDSK.Size = new System.Drawing.Size(113, 20);
            this.numSDSK_FDSK.TabIndex = 67;
            this.numSDSK_FDSK.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // labSDSK_FDSK
            // 
            this.labSDSK_FDSK.AutoSize = true;
            this.labSDSK_FDSK.Location = new System.Drawing.Point(1, 25);
            this.labSDSK_FDSK.Name = "labSDSK_FDSK";
            this.labSDSK_FDSK.Size = new System.Drawing.Size(134, 13);
            this.labSDSK_FDSK.TabIndex = 68;
            this.labSDSK_FDSK.Text = "Delta Steigung Knickpunkt";
            // 
            // chkSFLF_FFLF
            // 
            this.chkSFLF_FFLF.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkSFLF_FFLF.Location = new System.Drawing.Point(0, 234);
            this.chkSFLF_FFLF.Name = "chkSFLF_FFLF";
            this.chkSFLF_FFLF.Size = new System.Drawing.Size(149, 17);
            this.chkSFLF_FFLF.TabIndex = 66;
            this.chkSFLF_FFLF.Text = "Fläche";
            this.chkSFLF_FFLF.UseVisualStyleBackColor = true;
            // 
            // chkSGRF_FGRF
            // 
            this.chkSGRF_FGRF.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkSGRF_FGRF.Location = new System.Drawing.Point(0, 214);
            this.chkSGRF_FGRF.Name = "chkSGRF_FGRF";
            this.chkSGRF_FGRF.Size = new System.Drawing.Size(149, 17);
            this.chkSGRF_FGRF.TabIndex = 65;
            this.chkSGRF_FGRF.Text = "Gradient";
            this.chkSGRF_FGRF.UseVisualStyleBackColor = true;
            // 
            // chkSMIF_FMIF
            // 
            this.chkSMIF_FMIF.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkSMIF_FMIF.Location = new System.Drawing.Point(0, 194);
            this.chkSMIF_FMIF.Name = "chkSMIF_FMIF";
            this.chkSMIF_FMIF.Size = new System.Drawing.Size(149, 17);
            this.chkSMIF_FMIF.TabIndex = 64;
            this.chkSMIF_FMIF.Text = "Mittelwert Y";
            this.chkSMIF_FMIF.UseVisualStyleBackColor = true;
            // 
            // chkSILF_FILF
            // 
            this.chkSILF_FILF.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkSILF_FILF.Location = new System.Drawing.Point(0, 149);
            this.chkSILF_FILF.Name = "chkSILF_FILF";
            this.chkSILF_FILF.Size = new System.Drawing.Size(149, 17);
            this.chkSILF_FILF.TabIndex = 63;
            this.chkSILF_FILF.Text = "Lokales Minimum";
            this.chkSILF_FILF.UseVisualStyleBackColor = true;
            this.chkSILF_FILF.CheckedChanged += new System.EventHandler(this.chkSILF_FMIL_CheckedChanged);
            // 
            // labSDMI_FDMIUnit
            // 
            this.labSDMI_FDMIUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labSDMI_FDMIUnit.Location = new System.Drawing.Point(250, 170);
            this.labSDMI_FDMIUnit.Name = "labSDMI_FDMIUnit";
            this.labSDMI_FDMIUnit.Size = new System.Drawing.Size(64, 13);
            this.labSDMI_FDMIUnit.TabIndex = 62;
            this.labSDMI_FDMIUnit.Text = "Y";
            // 
            // numSDMI_FDMI
            // 
            this.numSDMI_FDMI.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.numSDMI_FDMI.DecimalPlaces = 5;
            this.numSDMI_FDMI.FloatValue = 0F;
            this.numSDMI_FDMI.IntValue = 0;
            this.numSDMI_FDMI.Location = new System.Drawing.Point(135, 166);
            this.numSDMI_FDMI.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.numSDMI_FDMI.Name = "numSDMI_FDMI";
            this.numSDMI_FDMI.Size = new System.Drawing.Size(113, 20);
            this.numSDMI_FDMI.TabIndex = 60;
            this.numSDMI_FDMI.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // labSDMI_FDMI
            // 
            this.labSDMI_FDMI.AutoSize = true;
            this.labSDMI_FDMI.Location = new System.Drawing.Point(1, 169);
            this.labSDMI_FDMI.Name = "labSDMI_FDMI";
            this.labSDMI_FDMI.Size = new System.Drawing.Size(126, 13);
            this.labSDMI_FDMI.TabIndex = 61;
            this.labSDMI_FDMI.Text = "Delta Y Lokales Minimum";
            // 
            // labSDMA_FDMAUnit
            // 
            this.labSDMA_FDMAUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labSDMA_FDMAUnit.Location = new System.Drawing.Point(250, 131);
            this.labSDMA_FDMAUnit.Name = "labSDMA_FDMAUnit";
            this.labSDMA_FDMAUnit.Size = new System.Drawing.Size(64, 13);
            this.labSDMA_FDMAUnit.TabIndex = 59;
            this.labSDMA_FDMAUnit.Text = "Y";
            // 
            // numSDMA_FDMA
            // 
            this.numSDMA_FDMA.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.numSDMA_FDMA.DecimalPlaces = 5;
            this.numSDMA_FDMA.FloatValue = 0F;
            this.numSDMA_FDMA.IntValue = 0;
            this.numSDMA_FDMA.Location = new System.Drawing.Point(135, 127);
            this.numSDMA_FDMA.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.numSDMA_FDMA.Name = "numSDMA_FDMA";
            this.numSDMA_FDMA.Size = new System.Drawing.Size(113, 20);
            this.numSDMA_FDMA.TabIndex = 57;
            this.numSDMA_FDMA.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // labSDMA_FDMA
            // 
            this.labSDMA_FDMA.AutoSize = true;
            this.labSDMA_FDMA.Location = new System.Drawing.Point(1, 130);
            this.labSDMA_FDMA.Name = "labSDMA_FDMA";
            this.labSDMA_FDMA.Size = new System.Drawing.Size(129, 13);
            this.labSDMA_FDMA.TabIndex = 58;
            this.labSDMA_FDMA.Text = "Delta Y Lokales Maximum";
            // 
            // chkSALF_FALF
            // 
            this.chkSALF_FALF.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkSALF_FALF.Location = new System.Drawing.Point(0, 109);
            this.chkSALF_FALF.Name = "chkSALF_FALF";
            this.chkSALF_FALF.Size = new System.Drawing.Size(149, 17);
            this.chkSALF_FALF.TabIndex = 56;
            this.chkSALF_FALF.Text = "Lokales Maximum";
            this.chkSALF_FALF.UseVisualStyleBackColor = true;
            this.chkSALF_FALF.CheckedChanged += new System.EventHandler(this.chkSALF_FMAL_CheckedChanged);
            // 
            // chkSIAF_FIAF
            // 
            this.chkSIAF_FIAF.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkSIAF_FIAF.Location = new System.Drawing.Point(0, 89);
            this.chkSIAF_FIAF.Name = "chkSIAF_FIAF";
            this.chkSIAF_FIAF.Size = new System.Drawing.Size(149, 17);
            this.chkSIAF_FIAF.TabIndex = 55;
            this.chkSIAF_FIAF.Text = "Absolutes Minimum";
            this.chkSIAF_FIAF.UseVisualStyleBackColor = true;
            // 
            // chkSAAF_FAAF
            // 
            this.chkSAAF_FAAF.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkSAAF_FAAF.Location = new System.Drawing.Point(0, 70);
            this.chkSAAF_FAAF.Name = "chkSAAF_FAAF";
            this.chkSAAF_FAAF.Size = new System.Drawing.Size(149, 17);
            this.chkSAAF_FAAF.TabIndex = 54;
            this.chkSAAF_FAAF.Text = "Absolutes Maximum";
            this.chkSAAF_FAAF.UseVisualStyleBackColor = true;
            // 
            // chkSKNF_FKNF
            // 
            this.chkSKNF_FKNF.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkSKNF_FKNF.Location = new System.Drawing.Point(0, 1);
            this.chkSKNF_FKNF.Name = "chkSKNF_FKNF";
            this.chkSKNF_FKNF.Size = new System.Drawing.Size(149, 20);
            this.chkSKNF_FKNF.TabIndex = 53;
            this.chkSKNF_FKNF.Text = "Knickpunkt";
            this.chkSKNF_FKNF.UseVisualStyleBackColor = true;
            this.chkSKNF_FKNF.CheckedChanged += new System.EventHandler(this.chkSKNF_FKNF_CheckedChanged);
            // 
            // labSDYK_FDYKUnit
            // 
            this.labSDYK_FDYKUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labSDYK_FDYKUnit.Location = new System.Drawing.Point(250, 48);
            this.labSDYK_FDYKUnit.Name = "labSDYK_FDYKUnit";
            this.labSDYK_FDYKUnit.Size = new System.Drawing.Size(64, 13);
            this.labSDYK_FDYKUnit.TabIndex = 52;
            this.labSDYK_FDYKUnit.Text = "Y";
            // 
            // numSDYK_FDYK
            // 
            this.numSDYK_FDYK.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.numSDYK_FDYK.DecimalPlaces = 5;
            this.numSDYK_FDYK.FloatValue = 0F;
            this.numSDYK_FDYK.IntValue = 0;
            this.numSDYK_FDYK.Location = new System.Drawing.Point(135, 44);
            this.numSDYK_FDYK.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.numSDYK_FDYK.Name = "numSDYK_FDYK";
            this.numSDYK_FDYK.Size = new System.Drawing.Size(113, 20);
            this.numSDYK_FDYK.TabIndex = 50;
            this.numSDYK_FDYK.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // labSDYK_FDYK
            // 
            this.labSDYK_FDYK.AutoSize = true;
            this.labSDYK_FDYK.Location = new System.Drawing.Point(1, 47);
            this.labSDYK_FDYK.Name = "labSDYK_FDYK";
            this.labSDYK_FDYK.Size = new System.Drawing.Size(99, 13);
            this.labSDYK_FDYK.TabIndex = 51;
            this.labSDYK_FDYK.Text = "Delta Y Knickpunkt";
            // 
            // uctrl9307ParamProgram_CtrlWindowAdvanced
            // 
            this.Controls.Add(this.labSDSK_FDSKUnit);
            this.Controls.Add(this.numSDSK_FDSK);
            this.Controls.Add(this.labSDSK_FDSK);
            this.Controls.Add(this.chkSFLF_FFLF);
            this.Controls.Add(this.chkSGRF_FGRF);
            this.Controls.Add(this.chkSMIF_FMIF);
            this.Controls.Add(this.chkSILF_FILF);
            this.Controls.Add(this.labSDMI_FDMIUnit);
            this.Controls.Add(this.numSDMI_FDMI);
            this.Controls.Add(this.labSDMI_FDMI);
            this.Controls.Add(this.labSDMA_FDMAUnit);
            this.Controls.Add(this.numSDMA_FDMA);
            this.Controls.Add(this.labSDMA_FDMA);
            this.Controls.Add(this.chkSALF_FALF);
            this.Controls.Add(this.chkSIAF_FIAF);
            this.Controls.Add(this.chkSAAF_FAAF);
            this.Controls.Add(this.chkSKNF_FKNF);
            this.Controls.Add(this.labSDYK_FDYKUnit);
            this.Controls.Add(this.numSDYK_FDYK);
            this.Controls.Add(this.labSDYK_FDYK);
            this.Name = "uctrl9307ParamProgram_CtrlWindowAdvanced";
            this.Size = new System.Drawing.Size(316, 258);
            ((System.ComponentModel.ISupportInitialize)(this.numSDSK_FDSK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSDMI_FDMI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSDMA_FDMA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSDYK_FDYK)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        /// <summary>
        /// The child controls are public, so code outside this class can change them directly.
        /// Changing Checked on the three wired checkboxes still runs the handlers above.
        /// </summary>
        public Label labSDSK_FDSKUnit;
        public NumericUpDownEx numSDSK_FDSK;
        public Label labSDSK_FDSK;
        public CheckBox chkSFLF_FFLF;
        public CheckBox chkSGRF_FGRF;
        public CheckBox chkSMIF_FMIF;
        public CheckBox chkSILF_FILF;
        public Label labSDMI_FDMIUnit;
        public NumericUpDownEx numSDMI_FDMI;
        public Label labSDMI_FDMI;
        public Label labSDMA_FDMAUnit;
        public NumericUpDownEx numSDMA_FDMA;
        public Label labSDMA_FDMA;
        public CheckBox chkSALF_FALF;
        public CheckBox chkSIAF_FIAF;
        public CheckBox chkSAAF_FAAF;
        public CheckBox chkSKNF_FKNF;
        public Label labSDYK_FDYKUnit;
        public NumericUpDownEx numSDYK_FDYK;
        public Label labSDYK_FDYK;
    }
}
