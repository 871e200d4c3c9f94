/*
 * Edits the MENU parameter, whose label reads MenuProgramDepending, through a single label and
 * drop-down list. On Load the German label text from InitializeComponent is replaced by the
 * localized resource string. AddViewBindings fills the combo box from
 * DC9310ParameterUIPrintDataListFactory and then binds its SelectedValue to MENU on the given
 * parent.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

using MeldaTra.UI.Parameters;
using MeldaTra.UI.Binding;
using MeldaTra.UI.Controls.ComboBoxes;
using GALSAZA.Device.DC9310.Parameter;
using GALSAZA.Device.DC9310.Properties;

namespace GALSAZA.Device.DC9310.UI.Forms.Controls.Parameters.BasicSettings
{
    public class uctrl9310ParamBasicSettingsMenu : CBCUParameterBindingUserControl
    {
        private Label labMENU;
        private ComboBoxEx cboMENU;
        private System.ComponentModel.IContainer components = null;

        public uctrl9310ParamBasicSettingsMenu()
        {
            InitializeComponent();
        }
        private void uctrl9310ParamBasicSettingsMenu_Load(object sender, EventArgs e)
        {
            // When no entry assembly is found, the German label text from InitializeComponent
            // stays in place.
            if (Assembly.GetEntryAssembly() == null) return;

            UpdateLanguageUI();
        }
        protected override void UpdateLanguageUI()
        {
            SuspendLayout();
            
            labMENU.Text = Resources.MenuProgramDepending;

            ResumeLayout();
        }

        /// <summary>
        /// The owning parameter view calls this method. Its data source has to be set before the
        /// binding is added.
        /// </summary>
        public override void AddViewBindings(BCUIBindingDictonary bindingDictonary, Control parent)
        {
            cboMENU.SetDataSource(DC9310ParameterUIPrintDataListFactory.GetMenuDataList());

            // The selection is written to MENU on every change, because the update mode is
            // OnPropertyChanged.
            bindingDictonary.Add(parent, "MENU", nameof(cboMENU.SelectedValue), DataSourceUpdateMode.OnPropertyChanged, cboMENU);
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
            labMENU = new Label();
            cboMENU = new ComboBoxEx();
            SuspendLayout();
            // 
            // labMENU
            // 
            labMENU.AutoSize = true;
            labMENU.Location = new Point(3, 3);
            labMENU.Name = "labMENU";
            labMENU.Size = new Size(58, 13);
            labMENU.TabIndex = 0;
            labMENU.Text = "Messmenü";
            // 
            // cboMENU
            // 
            cboMENU.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            cboMENU.AutoCompleteCustomSource.AddRange(new string[] { "Deutsch", "English", "Francais", "Espanol", "Italiano" });
            cboMENU.DropDownStyle = ComboBoxStyle.DropDownList;
            cboMENU.FormattingEnabled = true;
            cboMENU.Location = new Point(182, 0);
            cboMENU.Name = "cboMENU";
            cboMENU.Size = new Size(189, 21);
            cboMENU.TabIndex = 1;
            // 
            // uctrl9310ParamBasicSettingsMenu
            // 
            Controls.Add(cboMENU);
            Controls.Add(labMENU);
            Name = "uctrl9310ParamBasicSettingsMenu";
            Size = new Size(375, 35);
            Load += new EventHandler(uctrl9310ParamBasicSettingsMenu_Load);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
