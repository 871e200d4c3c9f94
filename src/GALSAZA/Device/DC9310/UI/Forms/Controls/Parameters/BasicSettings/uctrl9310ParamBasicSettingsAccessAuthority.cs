/*
 * Holds a user control with two masked four-character password boxes and a password protection
 * check box. The constructor builds the child controls in InitializeComponent. The Load handler
 * then replaces the label and check box captions with resource texts, but only when the process
 * has a managed entry assembly.
 */
namespace GALSAZA.Device.DC9310.UI.Forms.Controls.Parameters.BasicSettings
{
    using System.Reflection;
    using System.Windows.Forms;
    using MeldaTra.UI.Parameters;
    using Resources = GALSAZA.Device.DC9310.Properties.Resources;

    /// <summary>
    /// Definiert das Steuerelement, mit dem die Benutzer die Zugangsberechtigung vergeben.
    /// </summary>
    public class uctrl9310ParamBasicSettingsAccessAuthority : CBCUParameterBindingUserControl
    {
        #region Fields

        private Label labMPAS;
        private Label labUPAS;
        /// <summary>
        /// Accepts at most four characters from letters, digits, plus, minus, underscore and space,
        /// shows them masked and starts as 0000.
        /// </summary>
        internal MeldaTra.UI.Controls.RestrictedTextBox txtMPAS;
        /// <summary>
        /// Unlike txtMPAS, accepts digits only, also at most four, masked and starting as 0000.
        /// </summary>
        internal MeldaTra.UI.Controls.RestrictedTextBox txtUPAS;
        internal CheckBox chkPASP;
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// Initialisiert eine neue Instanz des Steuerelements.
        /// </summary>
        public uctrl9310ParamBasicSettingsAccessAuthority()
        {
            this.InitializeComponent();
        }
        #endregion

        #region Non-Public Methods

        /// <inheritdoc />
        protected override void UpdateLanguageUI()
        {
            this.ResumeLayout();
            this.labMPAS.Text = Resources.UI_UctrlMpasLabel;
            this.labUPAS.Text = Resources.UI_UctrlUpasLabel;
            this.chkPASP.Text = Resources.UI_UctrlPaspLabel;
            this.PerformLayout();
        }

        private void uctrl9310ParamBasicSettingsAccessAuthority_Load(object sender, System.EventArgs e)
        {
            // GetEntryAssembly returns null when no managed entry point started the process; the
            // captions set in InitializeComponent then stay.
            if (Assembly.GetEntryAssembly() == null)
            {
                return;
            }

            this.UpdateLanguageUI();
        }

        /// <inheritdoc />
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }
        #endregion

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.txtMPAS = new MeldaTra.UI.Controls.RestrictedTextBox();
            this.labMPAS = new System.Windows.Forms.Label();
            this.labUPAS = new System.Windows.Forms.Label();
            this.txtUPAS = new MeldaTra.UI.Controls.RestrictedTextBox();
            this.chkPASP = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // txtMPAS
            // 
            this.txtMPAS.AllowedChars = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ+-0123456789_ ";
            this.txtMPAS.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMPAS.Location = new System.Drawing.Point(115, 7);
            this.txtMPAS.MaxLength = 4;
            this.txtMPAS.MinTextLenght = 0;
            this.txtMPAS.Name = "txtMPAS";
            this.txtMPAS.Size = new System.Drawing.Size(56, 20);
            this.txtMPAS.TabIndex = 0;
            this.txtMPAS.Text = "0000";
            this.txtMPAS.UseSystemPasswordChar = true;
            // 
            // labMPAS
            // 
            this.labMPAS.AutoSize = true;
            this.labMPAS.Location = new System.Drawing.Point(3, 10);
            this.labMPAS.Name = "labMPAS";
            this.labMPAS.Size = new System.Drawing.Size(85, 13);
            this.labMPAS.TabIndex = 1;
            this.labMPAS.Text = "Master Passwort";
            // 
            // labUPAS
            // 
            this.labUPAS.AutoSize = true;
            this.labUPAS.Location = new System.Drawing.Point(3, 36);
            this.labUPAS.Name = "labUPAS";
            this.labUPAS.Size = new System.Drawing.Size(75, 13);
            this.labUPAS.TabIndex = 3;
            this.labUPAS.Text = "User Passwort";
            // 
            // txtUPAS
            // 
            this.txtUPAS.AllowedChars = "0123456789";
            this.txtUPAS.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtUPAS.Location = new System.Drawing.Point(115, 33);
            this.txtUPAS.MaxLength = 4;
            this.txtUPAS.MinTextLenght = 0;
            this.txtUPAS.Name = "txtUPAS";
            this.txtUPAS.Size = new System.Drawing.Size(56, 20);
            this.txtUPAS.TabIndex = 2;
            this.txtUPAS.Text = "0000";
            this.txtUPAS.UseSystemPasswordChar = true;
            // 
            // chkPASP
            // 
            this.chkPASP.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkPASP.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkPASP.Location = new System.Drawing.Point(3, 57);
            this.chkPASP.Name = "chkPASP";
            this.chkPASP.Size = new System.Drawing.Size(126, 21);
            this.chkPASP.TabIndex = 4;
            this.chkPASP.Text = "Passwortschutz";
            this.chkPASP.UseVisualStyleBackColor = true;
            // 
            // uctrl9310ParamBasicSettingsAccessAuthority
            // 
            this.Controls.Add(this.chkPASP);
            this.Controls.Add(this.labUPAS);
            this.Controls.Add(this.txtUPAS);
            this.Controls.Add(this.labMPAS);
            this.Controls.Add(this.txtMPAS);
            this.Name = "uctrl9310ParamBasicSettingsAccessAuthority";
            this.Size = new System.Drawing.Size(175, 105);
            this.Load += new System.EventHandler(this.uctrl9310ParamBasicSettingsAccessAuthority_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
