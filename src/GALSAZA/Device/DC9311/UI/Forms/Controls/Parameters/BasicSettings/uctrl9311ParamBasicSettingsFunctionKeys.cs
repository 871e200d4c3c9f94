/*
 * Edits the three function-key assignments FKEY_00 to FKEY_02 and the display mode FKAU through
 * four drop-down combos. The key combos take their items from
 * DC9311ParameterUIPrintDataListFactory.GetFkeyDataList. The display-mode combo offers only 0 and
 * 1 with localized texts. AddViewBindings fills all combos and then registers each SelectedValue
 * in the caller's binding dictionary. The Load handler swaps the designer label texts for resource
 * strings.
 */
namespace GALSAZA.Device.DC9311.UI.Forms.Controls.Parameters.BasicSettings
{
    using System;
    using System.Reflection;
    using System.Windows.Forms;
    using MeldaTra.UI.Binding;
    using MeldaTra.UI.Controls.ComboBoxes;
    using MeldaTra.UI.Parameters;
    using GALSAZA.Device.DC9311.Parameter;

    /// <summary>
    /// Function Keys
    /// </summary>
    public class uctrl9311ParamBasicSettingsFunctionKeys : CBCUParameterBindingUserControl
    {
        public uctrl9311ParamBasicSettingsFunctionKeys()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Same guard as the other panels: without a managed entry assembly, as in the designer,
        /// the designer texts stay.
        /// </summary>
        private void uctrl9311ParamBasicSettingsFunctionkeys_Load(object sender, EventArgs e)
        {
            if (Assembly.GetEntryAssembly() is null)
            {
                return;
            }
            this.UpdateLanguageUI();
        }

        /// <summary>
        /// Only the label texts are renewed here. The combo item texts are read from the resources
        /// once, in AddViewBindings, so a later call leaves them in the language they were loaded
        /// in.
        /// </summary>
        protected override void UpdateLanguageUI()
        {
            this.SuspendLayout();

            labFKEY_0.Text = GALSAZA.Device.DC9311.Properties.Resources.UI_UctrlFkeyLabelF1;
            labFKEY_1.Text = GALSAZA.Device.DC9311.Properties.Resources.UI_UctrlFkeyLabelF2;
            labFKEY_2.Text = GALSAZA.Device.DC9311.Properties.Resources.UI_UctrlFkeyLabelF3;

            labFKAU.Text = GALSAZA.Device.DC9311.Properties.Resources.UI_UctrlFkeyLabelDisplayMode;

            this.ResumeLayout();
        }

        /// <summary>
        /// Fills the combos first and binds them after, so each bound SelectedValue can be matched
        /// against items already loaded.
        /// </summary>
        public override void AddViewBindings(BCUIBindingDictonary bindingDictonary, Control parent)
        {
            var funcKeyDataSource = DC9311ParameterUIPrintDataListFactory.GetFkeyDataList();
            // Each combo gets its own array copy, so no two share one list instance and a choice
            // in one does not move the others.
            cboFKEY_0.SetDataSource(funcKeyDataSource.ToArray());
            cboFKEY_1.SetDataSource(funcKeyDataSource.ToArray());
            cboFKEY_2.SetDataSource(funcKeyDataSource.ToArray());

            // The display mode offers exactly the values 0 and 1. A parameter value outside them
            // finds no item in this list.
            var displayModeDataSource = new BCUIComboBoxDataSourceList<int>();
            displayModeDataSource.Add(new BCUIComboBoxItem<int>(0, GALSAZA.Device.DC9311.Properties.Resources.UI_UctrlFkeyDisplayModeValue0));
            displayModeDataSource.Add(new BCUIComboBoxItem<int>(1, GALSAZA.Device.DC9311.Properties.Resources.UI_UctrlFkeyDisplayModeValue1));
            cboFKAU.SetDataSource(displayModeDataSource.ToArray());

            // Parameters FKEY_00..02 map to cboFKEY_0..2, labelled F1..F3. OnPropertyChanged
            // writes to the parameter as soon as the selection changes, not when focus leaves the
            // combo.
            bindingDictonary.Add(parent, "FKEY_00", "SelectedValue", DataSourceUpdateMode.OnPropertyChanged, new Control[] { cboFKEY_0 });
            bindingDictonary.Add(parent, "FKEY_01", "SelectedValue", DataSourceUpdateMode.OnPropertyChanged, new Control[] { cboFKEY_1 });
            bindingDictonary.Add(parent, "FKEY_02", "SelectedValue", DataSourceUpdateMode.OnPropertyChanged, new Control[] { cboFKEY_2 });

            // FKAU uses the same immediate update mode as the keys, so a new display mode reaches
            // the parameter as soon as it is picked.
            bindingDictonary.Add(parent, "FKAU", "SelectedValue", DataSourceUpdateMode.OnPropertyChanged, new Control[] { cboFKAU });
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
            this.labFKEY_0 = new System.Windows.Forms.Label();
            this.labFKEY_1 = new System.Windows.Forms.Label();
            this.labFKEY_2 = new System.Windows.Forms.Label();
            this.cboFKEY_0 = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
            this.cboFKEY_1 = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
            this.cboFKEY_2 = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
            this.labFKAU = new System.Windows.Forms.Label();
            this.cboFKAU = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
            this.SuspendLayout();
            // 
            // labFKEY_0
            // 
            this.labFKEY_0.AutoSize = true;
            this.labFKEY_0.Location = new System.Drawing.Point(3, 3);
            this.labFKEY_0.Name = "labFKEY_0";
            this.labFKEY_0.Size = new System.Drawing.Size(19, 13);
            this.labFKEY_0.TabIndex = 1;
            this.labFKEY_0.Text = "F1";
            // 
            // labFKEY_1
            // 
            this.labFKEY_1.AutoSize = true;
            this.labFKEY_1.Location = new System.Drawing.Point(3, 30);
            this.labFKEY_1.Name = "labFKEY_1";
            this.labFKEY_1.Size = new System.Drawing.Size(19, 13);
            this.labFKEY_1.TabIndex = 3;
            this.labFKEY_1.Text = "F2";
            // 
            // labFKEY_2
            // 
            this.labFKEY_2.AutoSize = true;
            this.labFKEY_2.Location = new System.Drawing.Point(3, 57);
            this.labFKEY_2.Name = "labFKEY_2";
            this.labFKEY_2.Size = new System.Drawing.Size(19, 13);
            this.labFKEY_2.TabIndex = 5;
            this.labFKEY_2.Text = "F3";
            // 
            // cboFKEY_0
            // 
            this.cboFKEY_0.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboFKEY_0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFKEY_0.FormattingEnabled = true;
            this.cboFKEY_0.Location = new System.Drawing.Point(181, 0);
            this.cboFKEY_0.Name = "cboFKEY_0";
            this.cboFKEY_0.Size = new System.Drawing.Size(181, 21);
            this.cboFKEY_0.TabIndex = 0;
            // 
            // cboFKEY_1
            // 
            this.cboFKEY_1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboFKEY_1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFKEY_1.FormattingEnabled = true;
            this.cboFKEY_1.Location = new System.Drawing.Point(181, 27);
            this.cboFKEY_1.Name = "cboFKEY_1";
            this.cboFKEY_1.Size = new System.Drawing.Size(181, 21);
            this.cboFKEY_1.TabIndex = 2;
            // 
            // cboFKEY_2
            // 
            this.cboFKEY_2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboFKEY_2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFKEY_2.FormattingEnabled = true;
            this.cboFKEY_2.Location = new System.Drawing.Point(181, 54);
            this.cboFKEY_2.Name = "cboFKEY_2";
            this.cboFKEY_2.Size = new System.Drawing.Size(181, 21);
            this.cboFKEY_2.TabIndex = 4;
            // 
            // labFKAU
            // 
            this.labFKAU.AutoSize = true;
            this.labFKAU.Location = new System.Drawing.Point(3, 94);
            this.labFKAU.Name = "labFKAU";
            this.labFKAU.Size = new System.Drawing.Size(60, 13);
            this.labFKAU.TabIndex = 7;
            this.labFKAU.Text = "Darstellung";
            // 
            // cboFKAU
            // 
            this.cboFKAU.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboFKAU.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFKAU.FormattingEnabled = true;
            this.cboFKAU.Location = new System.Drawing.Point(181, 91);
            this.cboFKAU.Name = "cboFKAU";
            this.cboFKAU.Size = new System.Drawing.Size(181, 21);
            this.cboFKAU.TabIndex = 6;
            // 
            // uctrl9311ParamBasicSettingsFunctionKeys
            // 
            this.Controls.Add(this.labFKAU);
            this.Controls.Add(this.cboFKAU);
            this.Controls.Add(this.labFKEY_2);
            this.Controls.Add(this.cboFKEY_2);
            this.Controls.Add(this.labFKEY_1);
            this.Controls.Add(this.cboFKEY_1);
            this.Controls.Add(this.labFKEY_0);
            this.Controls.Add(this.cboFKEY_0);
            this.Name = "uctrl9311ParamBasicSettingsFunctionKeys";
            this.Size = new System.Drawing.Size(365, 132);
            this.Load += new System.EventHandler(this.uctrl9311ParamBasicSettingsFunctionkeys_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label labFKEY_0;
        private System.Windows.Forms.Label labFKEY_1;
        private System.Windows.Forms.Label labFKEY_2;
        private ComboBoxEx cboFKEY_0;
        private ComboBoxEx cboFKEY_1;
        private ComboBoxEx cboFKEY_2;
        private System.Windows.Forms.Label labFKAU;
        private ComboBoxEx cboFKAU;
    }
}
