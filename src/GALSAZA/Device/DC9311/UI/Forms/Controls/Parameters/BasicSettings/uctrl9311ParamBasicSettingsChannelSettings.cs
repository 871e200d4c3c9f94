/*
 * Shows the KAGL parameter in a disabled drop-down and never writes it back. AddViewBindings fills
 * the combo with the values 0 and 1 and their localized texts, then binds the combo's
 * SelectedValue to KAGL. The Load handler replaces the designer label text with the resource text.
 */
namespace GALSAZA.Device.DC9311.UI.Forms.Controls.Parameters.BasicSettings
{
    using System;
    using System.Reflection;
    using System.Windows.Forms;
    using MeldaTra.UI.Binding;
    using MeldaTra.UI.Controls.ComboBoxes;
    using MeldaTra.UI.Parameters;
    using GALSAZA.Device.DC9311.Properties;

    /// <summary>
    /// Channel settings global or per program (KAGL). The device reports KAGL read-only, so the
    /// value is shown and not edited here.
    /// </summary>
    public class uctrl9311ParamBasicSettingsChannelSettings : CBCUParameterBindingUserControl
    {
        public uctrl9311ParamBasicSettingsChannelSettings()
        {
            InitializeComponent();
        }

        private void uctrl9311ParamBasicSettingsChannelSettings_Load(object sender, EventArgs e)
        {
            // GetEntryAssembly returns null when there is no managed entry assembly, as in a
            // designer host, so the designer text stays.
            if (Assembly.GetEntryAssembly() is null)
            {
                return;
            }
            this.UpdateLanguageUI();
        }

        protected override void UpdateLanguageUI()
        {
            this.SuspendLayout();
            labKAGL.Text = Resources.UI_UctrlKaglLabel;
            this.ResumeLayout();
        }

        public override void AddViewBindings(BCUIBindingDictonary bindingDictonary, Control parent)
        {
            var kaglDataSource = new BCUIComboBoxDataSourceList<int>();
            kaglDataSource.Add(new BCUIComboBoxItem<int>(0, Resources.UI_UctrlKaglValue0));
            kaglDataSource.Add(new BCUIComboBoxItem<int>(1, Resources.UI_UctrlKaglValue1));
            // The combo is filled before the binding is added, so a bound value of 0 or 1 already
            // has an item to select.
            cboKAGL.SetDataSource(kaglDataSource.ToArray());

            // With DataSourceUpdateMode.Never a selection is never written to the parameter.
            // Together with Enabled = false in InitializeComponent, the value can only be shown.
            bindingDictonary.Add(parent, "KAGL", "SelectedValue", DataSourceUpdateMode.Never, new Control[] { cboKAGL });
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.labKAGL = new System.Windows.Forms.Label();
            this.cboKAGL = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
            this.SuspendLayout();
            // 
            // labKAGL
            // 
            this.labKAGL.AutoSize = true;
            this.labKAGL.Location = new System.Drawing.Point(3, 3);
            this.labKAGL.Name = "labKAGL";
            this.labKAGL.Size = new System.Drawing.Size(60, 13);
            this.labKAGL.TabIndex = 0;
            this.labKAGL.Text = "Kanaleinstellungen";
            // 
            // cboKAGL
            // 
            this.cboKAGL.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboKAGL.Enabled = false;
            this.cboKAGL.FormattingEnabled = true;
            this.cboKAGL.Location = new System.Drawing.Point(181, 0);
            this.cboKAGL.Name = "cboKAGL";
            this.cboKAGL.Size = new System.Drawing.Size(181, 21);
            this.cboKAGL.TabIndex = 1;
            // 
            // uctrl9311ParamBasicSettingsChannelSettings
            // 
            this.Controls.Add(this.cboKAGL);
            this.Controls.Add(this.labKAGL);
            this.Name = "uctrl9311ParamBasicSettingsChannelSettings";
            this.Size = new System.Drawing.Size(365, 27);
            this.Load += new System.EventHandler(this.uctrl9311ParamBasicSettingsChannelSettings_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label labKAGL;
        private ComboBoxEx cboKAGL;
    }
}
