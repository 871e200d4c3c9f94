/*
 * Binds the operating-language drop-down to the SPRA parameter and labels it with a localized
 * caption. The Load handler sets the caption, and AddViewBindings supplies the entries before it
 * adds the binding.
 */
namespace GALSAZA.Device.DC2311.UI.Forms.Controls.Parameters.BasicSettings
{
    using System;
    using System.Reflection;
    using System.Windows.Forms;
    using MeldaTra.UI.Binding;
    using MeldaTra.UI.Controls.ComboBoxes;
    using MeldaTra.UI.Parameters;
    using GALSAZA.Device.DC2311.Parameter;

    public class uctrl2311ParamBasicSettingsLanguage : CBCUParameterBindingUserControl
    {
        public uctrl2311ParamBasicSettingsLanguage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Skips localization when no managed entry assembly exists and keeps the designer caption.
        /// </summary>
        private void uctrl2311ParamBasicSettingsLanguage_Load(object sender, EventArgs e)
        {
            if (Assembly.GetEntryAssembly() is null)
            {
                return;
            }
            this.UpdateLanguageUI();
        }

        protected override void UpdateLanguageUI()
        {
            this.SuspendLayout();

            labSPRA.Text = GALSAZA.Device.DC2311.Properties.Resources.UI_UctrlSpraLabel;

            this.ResumeLayout();
        }

        /// <summary>
        /// The factory list is passed to the drop-down as is, with no copy. The binding then writes
        /// each new SelectedValue straight to SPRA.
        /// </summary>
        public override void AddViewBindings(BCUIBindingDictonary bindingDictonary, Control parent)
        {
            var cidDataSource = DC2311ParameterUIPrintDataListFactory.GetSpraDataList();
            cboSPRA.SetDataSource(cidDataSource);

            bindingDictonary.Add(parent, "SPRA", "SelectedValue", DataSourceUpdateMode.OnPropertyChanged, new Control[] { cboSPRA });
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The AutoComplete strings below do not set the entries. Those come from the factory list
        /// in AddViewBindings, and DropDownList restricts the choice to that list.
        /// </summary>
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
            // uctrl2311ParamBasicSettingsLanguage
            // 
            this.Controls.Add(this.cboSPRA);
            this.Controls.Add(this.labSPRA);
            this.Name = "uctrl2311ParamBasicSettingsLanguage";
            this.Size = new System.Drawing.Size(375, 23);
            this.Load += new System.EventHandler(this.uctrl2311ParamBasicSettingsLanguage_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label labSPRA;
        private ComboBoxEx cboSPRA;
    }
}
