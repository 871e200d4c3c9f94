/*
 * Provides a labelled drop-down for one parameter: a label on the left and a combo box on the
 * right. The combo box is anchored to stretch with the control's width. TextLabel reads and writes
 * the label text directly, so a caption set in the designer lands on the label. The constructor
 * builds the controls and then calls UpdateLanguageUI. Each call of UpdateLanguageUI discards the
 * current items and leaves a single empty entry selected.
 */
#region using

using System.Collections.Generic;
using Core = MeldaTra;

#endregion

namespace GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.Program.Controls
{
    /// <summary>
    /// Labelled drop-down for one parameter; the caption is set through TextLabel.
    /// </summary>
    public class uctrl9307Param_CtrlCombobox : Core.UI.Parameters.CBCUParameterUserControl
    {
        /// <summary>
        /// Caption label; its text is read and written through TextLabel.
        /// </summary>
        private System.Windows.Forms.Label labParameter;
        /// <summary>
        /// Drop-down whose items UpdateLanguageUI resets to one empty entry.
        /// </summary>
        private Core.UI.Controls.ComboBoxes.ComboBoxEx cboParameter;
        private System.ComponentModel.IContainer components = null;

        public uctrl9307Param_CtrlCombobox()
        {
            InitializeComponent();
            // Runs in the constructor, so the list always starts with one empty entry selected.
            UpdateLanguageUI();
        }

        #region Designer Properties

        /// <summary>
        ///     Beschreibung des Parameters
        /// </summary>
        [System.ComponentModel.Browsable(true), System.ComponentModel.Category("Appearance"), System.ComponentModel.Description("Beschreibung des Parameters")]
        public string TextLabel
        {
            // TextLabel holds no value of its own; get and set go straight to labParameter.Text.
            get { return this.labParameter.Text; }
            set { this.labParameter.Text = value; }
        }

        #endregion

        #region Methoden

        /// <summary>
        ///     Setzt die Einträge der Auswahlliste zurück.
        /// </summary>
        protected override void UpdateLanguageUI()
        {
            this.ResumeLayout();
            // The list is cleared and refilled before SelectedIndex is set, because index 0 on an
            // empty list would throw ArgumentOutOfRangeException.
            this.cboParameter.Items.Clear();
            this.cboParameter.Items.AddRange(new object[]
                {
                    ""
                });
            this.cboParameter.SelectedIndex = 0;

            this.PerformLayout();
        }

        #endregion

        #region Designer

        /// <summary>
        /// Disposes the components container when disposing and when it is not null, then defers to
        /// the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The label sits at x = 3 and the combo box starts at x = 141 with a width of 57.
        /// MinimumSize of 200 by 22 keeps the control from shrinking below that layout.
        /// </summary>
        private void InitializeComponent()
        {
            this.labParameter = new System.Windows.Forms.Label();
            this.cboParameter = new Core.UI.Controls.ComboBoxes.ComboBoxEx();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // labParameter
            // 
            this.labParameter.AutoSize = true;
            this.labParameter.Location = new System.Drawing.Point(3, 3);
            this.labParameter.Name = "labParameter";
            this.labParameter.Size = new System.Drawing.Size(55, 13);
            this.labParameter.TabIndex = 0;
            this.labParameter.Text = "Parameter";
            // 
            // cboParameter
            // 
            this.cboParameter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cboParameter.AutoCompleteCustomSource.AddRange(new string[] {
            "Deutsch",
            "English",
            "Francais",
            "Espanol",
            "Italiano"});
            this.cboParameter.FormattingEnabled = true;
            this.cboParameter.Location = new System.Drawing.Point(141, 0);
            this.cboParameter.Name = "cboParameter";
            this.cboParameter.Size = new System.Drawing.Size(57, 21);
            this.cboParameter.TabIndex = 1;
            // 
            // uctrl9307Param_CtrlCombobox
            // 
            this.Controls.Add(this.cboParameter);
            this.Controls.Add(this.labParameter);
            this.MinimumSize = new System.Drawing.Size(200, 22);
            this.Name = "uctrl9307Param_CtrlCombobox";
            this.Size = new System.Drawing.Size(203, 22);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
