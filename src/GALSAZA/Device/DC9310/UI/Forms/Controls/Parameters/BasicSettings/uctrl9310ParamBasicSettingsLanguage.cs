/*
 * Holds a user control that lets the user pick the value of the SPRA parameter from a drop-down
 * list. AddViewBindings fills the list from the parameter factory and registers a binding between
 * the parent and the combo box's SelectedValue. The Load handler sets the label caption from
 * resources when a managed entry assembly exists.
 */
namespace GALSAZA.Device.DC9310.UI.Forms.Controls.Parameters.BasicSettings
{
    using System.Reflection;
    using System.Windows.Forms;

    using MeldaTra.UI.Binding;
    using MeldaTra.UI.Parameters;
    using GALSAZA.Device.DC9310.Parameter;

    using Resources = GALSAZA.Device.DC9310.Properties.Resources;

    /// <summary>
    /// Definiert das Steuerelement, mit dem die Benutzer die Bediensprache auswählen.
    /// </summary>
    public class uctrl9310ParamBasicSettingsLanguage : CBCUParameterBindingUserControl
    {
        #region Fields

        private Label labSPRA;
        /// <summary>
        /// DropDownList style allows only entries of the list to be chosen, so no typed free text
        /// reaches the SPRA binding.
        /// </summary>
        private MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx cboSPRA;
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// Initialisiert eine neue Instanz des Steuerelements.
        /// </summary>
        public uctrl9310ParamBasicSettingsLanguage()
        {
            this.InitializeComponent();
        }
        #endregion

        #region Non-Public Methods

        /// <inheritdoc />
        protected override void UpdateLanguageUI()
        {
            this.SuspendLayout();
            this.labSPRA.Text = Resources.UI_UctrlSpraLabel;
            this.ResumeLayout();
        }

        private void uctrl9310ParamBasicSettingsLanguage_Load(object sender, System.EventArgs e)
        {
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

        #region Public Methods and Operators

        /// <inheritdoc />
        public override void AddViewBindings(BCUIBindingDictonary bindingDictonary, Control parent)
        {
            // Fills the items and their values from GetSpraDataList first; the binding below then
            // ties the selected value to SPRA.
            this.cboSPRA.SetDataSource(DC9310ParameterUIPrintDataListFactory.GetSpraDataList());

            // OnPropertyChanged pushes each SelectedValue change to the data source at once
            // instead of on validation; the names go in via nameof, so renaming the members keeps
            // these strings in step.
            bindingDictonary.Add(
                parent,
                nameof(DC9310.Parameter.D9310Parameter.SPRA),
                nameof(this.cboSPRA.SelectedValue),
                DataSourceUpdateMode.OnPropertyChanged,
                this.cboSPRA);
        }
        #endregion

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.labSPRA = new System.Windows.Forms.Label();
            this.cboSPRA = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
            this.SuspendLayout();
            // 
            // labSPRA
            // 
            this.labSPRA.AutoSize = true;
            this.labSPRA.Location = new System.Drawing.Point(3, 3);
            this.labSPRA.Name = "labSPRA";
            this.labSPRA.Size = new System.Drawing.Size(78, 13);
            this.labSPRA.TabIndex = 0;
            this.labSPRA.Text = "Bediensprache";
            // 
            // cboSPRA
            // 
            this.cboSPRA.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboSPRA.AutoCompleteCustomSource.AddRange(new string[] {
            "Deutsch",
            "English",
            "Francais",
            "Espanol",
            "Italiano"});
            this.cboSPRA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSPRA.FormattingEnabled = true;
            this.cboSPRA.Location = new System.Drawing.Point(182, 0);
            this.cboSPRA.Name = "cboSPRA";
            this.cboSPRA.Size = new System.Drawing.Size(189, 21);
            this.cboSPRA.TabIndex = 1;
            // 
            // uctrl9310ParamBasicSettingsLanguage
            // 
            this.Controls.Add(this.cboSPRA);
            this.Controls.Add(this.labSPRA);
            this.Name = "uctrl9310ParamBasicSettingsLanguage";
            this.Size = new System.Drawing.Size(375, 23);
            this.Load += new System.EventHandler(this.uctrl9310ParamBasicSettingsLanguage_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
