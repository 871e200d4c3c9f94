/*
 * A label and combo box pair for a single parameter, built on CBCUParameterUserControl; it
 * registers no bindings itself. The constructor runs UpdateLanguageUI immediately, so the combo
 * box starts with one empty entry already selected. TextLabel forwards directly to the label's
 * Text.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MeldaTra.UI.Controls.ComboBoxes;

namespace GALSAZA.Device.DC2311.UI.Forms.Controls.Parameters.Program.Controls
{
    public class uctrl2311Param_CtrlCombobox : MeldaTra.UI.Parameters.CBCUParameterUserControl
    {
        private IContainer components;
        private Label labParameter;
        private ComboBoxEx cboParameter;

        public uctrl2311Param_CtrlCombobox()
        {
            this.InitializeComponent();
            this.UpdateLanguageUI();
        }

        /// <summary>
        /// Browsable and Category make TextLabel editable in the designer property grid under
        /// Appearance. The value is stored in the label itself, so no separate field is kept.
        /// </summary>
        [Browsable(true)]
        [Category("Appearance")]
        [Description("Beschreibung des Parameters")]
        public string TextLabel
        {
            get
            {return this.labParameter.Text;}
            set
            {this.labParameter.Text = value;}
        }

        protected override void UpdateLanguageUI()
        {
            this.ResumeLayout();
            // Clearing the items before adding the empty entry means repeated calls still leave
            // exactly one item, and index 0 is then always valid to select.
            this.cboParameter.Items.Clear();
            this.cboParameter.Items.AddRange(new object[] { "" });
            this.cboParameter.SelectedIndex = 0;
            this.PerformLayout();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.labParameter = new Label();
            this.cboParameter = new ComboBoxEx();
            ((ISupportInitialize)this).BeginInit();
            this.SuspendLayout();
            // 
            // labParameter
            // 
            this.labParameter.AutoSize = true;
            this.labParameter.Location = new Point(3, 3);
            this.labParameter.Name = "labParameter";
            this.labParameter.Size = new Size(55, 13);
            this.labParameter.TabIndex = 0;
            this.labParameter.Text = "Parameter";
            // 
            // cboParameter
            // 
            this.cboParameter.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.cboParameter.AutoCompleteCustomSource.AddRange(new string[] { "Deutsch", "English", "Francais", "Espanol", "Italiano" });
            this.cboParameter.FormattingEnabled = true;
            this.cboParameter.Location = new Point(141, 0);
            this.cboParameter.Name = "cboParameter";
            this.cboParameter.Size = new Size(57, 21);
            this.cboParameter.TabIndex = 1;
            // 
            // uctrl2311Param_CtrlCombobox
            // 
            this.Controls.Add(this.cboParameter);
            this.Controls.Add(this.labParameter);
            this.MinimumSize = new Size(200, 22);
            this.Name = "uctrl2311Param_CtrlCombobox";
            this.Size = new Size(203, 22);
            ((ISupportInitialize)this).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
