/*
 * Shows a parameter as a label beside an editable combo box. The caption is set through TextLabel,
 * which appears in the designer. UpdateLanguageUI refills the combo box with a single empty entry
 * and selects it.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using MeldaTra.UI.Controls.ComboBoxes;
using MeldaTra.UI.Parameters;

namespace GALSAZA.Device.DC9310.UI.Forms.Controls.Parameters.Program.Controls
{
    public class uctrl9310Param_CtrlCombobox : CBCUParameterUserControl
    {
        private Label labParameter;
        private ComboBoxEx cboParameter;
        private IContainer components;

        /// <summary>
        /// Reads and writes the label's text directly, so a value set in the designer replaces the
        /// default "Parameter".
        /// </summary>
        [Browsable(true), Category("Appearance"), Description("Beschreibung des Parameters")]
        public string TextLabel
        {
            get => labParameter.Text;
            set => labParameter.Text = value;
        }

        public uctrl9310Param_CtrlCombobox()
        {
            components = null;
            InitializeComponent();
            
            base.UpdateLanguageUI();
        }

        /// <summary>
        /// Runs with layout resumed and ends with PerformLayout, so the refreshed items are laid
        /// out immediately.
        /// </summary>
        protected override void UpdateLanguageUI()
        {
            ResumeLayout();

            // Clearing before the refill keeps the list at exactly one blank entry however often
            // this runs. Selecting index 0 makes that blank entry the shown value.
            cboParameter.Items.Clear();
            cboParameter.Items.AddRange(new[] { "" });
            cboParameter.SelectedIndex = 0;

            PerformLayout();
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
            labParameter = new Label();
            cboParameter = new ComboBoxEx();
            ((ISupportInitialize)this).BeginInit();
            SuspendLayout();
            // 
            // labParameter
            // 
            labParameter.AutoSize = true;
            labParameter.Location = new Point(3, 3);
            labParameter.Name = "labParameter";
            labParameter.Size = new Size(55, 13);
            labParameter.TabIndex = 0;
            labParameter.Text = "Parameter";
            // 
            // cboParameter
            // 
            cboParameter.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            cboParameter.AutoCompleteCustomSource.AddRange(new string[] { "Deutsch", "English", "Francais", "Espanol", "Italiano" });
            cboParameter.FormattingEnabled = true;
            cboParameter.Location = new Point(141, 0);
            cboParameter.Name = "cboParameter";
            cboParameter.Size = new Size(57, 21);
            cboParameter.TabIndex = 1;
            // 
            // uctrl9310Param_CtrlCombobox
            // 
            Controls.Add(cboParameter);
            Controls.Add(labParameter);
            MinimumSize = new Size(200, 22);
            Name = "uctrl9310Param_CtrlCombobox";
            Size = new Size(203, 22);
            ((ISupportInitialize)this).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
