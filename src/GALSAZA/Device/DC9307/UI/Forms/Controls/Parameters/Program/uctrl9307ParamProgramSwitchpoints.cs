/*
 * A WinForms user control that stacks four identical switchpoint rows under one header row of
 * column captions. Each row's value, channel, level, reference and unit widgets are bound to
 * parameter properties prefixed SCHA_1 through SCHA_4. The host calls AddViewBindings to register
 * these bindings in the dictionary it passes in, and the combo boxes are filled from shared item
 * lists first. On Load, the header and row captions are replaced with localized resource strings.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using MeldaTra.UI.Controls.ComboBoxes;
using MeldaTra.UI.Parameters;
using GALSAZA.Device.DC9307.Parameter;
using GALSAZA.Device.DC9307.Properties;
using GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.Program.Controls;

namespace GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.Program
{
    /// <summary>
    /// The row controls expose their inner widgets (numSCHA_2, cboSCHA_3 to cboSCHA_5, labUnit,
    /// labSCHA_1), and this class reaches into them by field name.
    /// </summary>
    public class uctrl9307ParamProgramSwitchpoints : CBCUParameterBindingUserControl
    {
        /// <summary>
        /// Row N is bound to the properties whose names begin with SCHA_N.
        /// </summary>
        private uctrl9307ParamProgram_CtrlSwitchpoints uctrlSwitchpoint1;
        private uctrl9307ParamProgram_CtrlSwitchpoints uctrlSwitchpoint2;
        private uctrl9307ParamProgram_CtrlSwitchpoints uctrlSwitchpoint3;
        private uctrl9307ParamProgram_CtrlSwitchpoints uctrlSwitchpoint4;
        private Label labValue;
        private Label labUnit;
        private Label labChanel;
        private Label labActive;
        private Label labReference;
        private IContainer components = null;

        public uctrl9307ParamProgramSwitchpoints()
        {
            InitializeComponent();
        }

        private void uctrl9307ParamProgramSwitchpoints_Load(object sender, EventArgs e)
        {
            // When there is no managed entry assembly, the method returns early and the German
            // default texts from InitializeComponent stay in place.
            if (System.Reflection.Assembly.GetEntryAssembly() == null) return;
            this.UpdateLanguageUI();
        }

        public override void AddViewBindings(MeldaTra.UI.Binding.BCUIBindingDictonary bindingDictonary, Control parent)
        {
            // The caller's parent argument is overwritten, so every binding is registered against
            // this control whatever the caller passed.
            parent = this;
            // The three item lists are fetched once and reused for all four rows, and each combo
            // box gets the result of its own ToArray call.
            var chanelDataItems = DC9307ParameterUIPrintDataListFactory.GetSchaChanelDataList();
            var levelDataItems = DC9307ParameterUIPrintDataListFactory.GetSchaLevelDataList();
            var referenceDataItems = DC9307ParameterUIPrintDataListFactory.GetSchaReferenceDataList();
            // OnPropertyChanged writes the edited value back to the source property on each
            // change, not only on validation.
            bindingDictonary.Add(parent, "SCHA_1_Value", "Value", DataSourceUpdateMode.OnPropertyChanged, uctrlSwitchpoint1.numSCHA_2);
            // The items are set before the SelectedValue bindings further down are added, so a
            // bound value already has items to select from.
            uctrlSwitchpoint1.cboSCHA_3.SetDataSource(chanelDataItems.ToArray());
            uctrlSwitchpoint1.cboSCHA_4.SetDataSource(levelDataItems.ToArray());
            uctrlSwitchpoint1.cboSCHA_5.SetDataSource(referenceDataItems.ToArray());
            bindingDictonary.Add(parent, "SCHA_1_Chanel", "SelectedValue", DataSourceUpdateMode.OnPropertyChanged, uctrlSwitchpoint1.cboSCHA_3);
            bindingDictonary.Add(parent, "SCHA_1_Level", "SelectedValue", DataSourceUpdateMode.OnPropertyChanged, uctrlSwitchpoint1.cboSCHA_4);
            bindingDictonary.Add(parent, "SCHA_1_Reference", "SelectedValue", DataSourceUpdateMode.OnPropertyChanged, uctrlSwitchpoint1.cboSCHA_5);
            // This binds Enabled on the same reference combo box, so the ReferenceEnabled property
            // switches each row's reference selector on or off.
            bindingDictonary.Add(parent, "SCHA_1_ReferenceEnabled", "Enabled", DataSourceUpdateMode.OnPropertyChanged, uctrlSwitchpoint1.cboSCHA_5);

            bindingDictonary.Add(parent, "SCHA_2_Value", "Value", DataSourceUpdateMode.OnPropertyChanged, uctrlSwitchpoint2.numSCHA_2);
            uctrlSwitchpoint2.cboSCHA_3.SetDataSource(chanelDataItems.ToArray());
            uctrlSwitchpoint2.cboSCHA_4.SetDataSource(levelDataItems.ToArray());
            uctrlSwitchpoint2.cboSCHA_5.SetDataSource(referenceDataItems.ToArray());
            bindingDictonary.Add(parent, "SCHA_2_Chanel", "SelectedValue", DataSourceUpdateMode.OnPropertyChanged, uctrlSwitchpoint2.cboSCHA_3);
            bindingDictonary.Add(parent, "SCHA_2_Level", "SelectedValue", DataSourceUpdateMode.OnPropertyChanged, uctrlSwitchpoint2.cboSCHA_4);
            bindingDictonary.Add(parent, "SCHA_2_Reference", "SelectedValue", DataSourceUpdateMode.OnPropertyChanged, uctrlSwitchpoint2.cboSCHA_5);
            bindingDictonary.Add(parent, "SCHA_2_ReferenceEnabled", "Enabled", DataSourceUpdateMode.OnPropertyChanged, uctrlSwitchpoint2.cboSCHA_5);

            bindingDictonary.Add(parent, "SCHA_3_Value", "Value", DataSourceUpdateMode.OnPropertyChanged, uctrlSwitchpoint3.numSCHA_2);
            uctrlSwitchpoint3.cboSCHA_3.SetDataSource(chanelDataItems.ToArray());
            uctrlSwitchpoint3.cboSCHA_4.SetDataSource(levelDataItems.ToArray());
            uctrlSwitchpoint3.cboSCHA_5.SetDataSource(referenceDataItems.ToArray());
            bindingDictonary.Add(parent, "SCHA_3_Chanel", "SelectedValue", DataSourceUpdateMode.OnPropertyChanged, uctrlSwitchpoint3.cboSCHA_3);
            bindingDictonary.Add(parent, "SCHA_3_Level", "SelectedValue", DataSourceUpdateMode.OnPropertyChanged, uctrlSwitchpoint3.cboSCHA_4);
            bindingDictonary.Add(parent, "SCHA_3_Reference", "SelectedValue", DataSourceUpdateMode.OnPropertyChanged, uctrlSwitchpoint3.cboSCHA_5);
            bindingDictonary.Add(parent, "SCHA_3_ReferenceEnabled", "Enabled", DataSourceUpdateMode.OnPropertyChanged, uctrlSwitchpoint3.cboSCHA_5);

            bindingDictonary.Add(parent, "SCHA_4_Value", "Value", DataSourceUpdateMode.OnPropertyChanged, uctrlSwitchpoint4.numSCHA_2);
            uctrlSwitchpoint4.cboSCHA_3.SetDataSource(chanelDataItems.ToArray());
            uctrlSwitchpoint4.cboSCHA_4.SetDataSource(levelDataItems.ToArray());
            uctrlSwitchpoint4.cboSCHA_5.SetDataSource(referenceDataItems.ToArray());
            bindingDictonary.Add(parent, "SCHA_4_Chanel", "SelectedValue", DataSourceUpdateMode.OnPropertyChanged, uctrlSwitchpoint4.cboSCHA_3);
            bindingDictonary.Add(parent, "SCHA_4_Level", "SelectedValue", DataSourceUpdateMode.OnPropertyChanged, uctrlSwitchpoint4.cboSCHA_4);
            bindingDictonary.Add(parent, "SCHA_4_Reference", "SelectedValue", DataSourceUpdateMode.OnPropertyChanged, uctrlSwitchpoint4.cboSCHA_5);
            bindingDictonary.Add(parent, "SCHA_4_ReferenceEnabled", "Enabled", DataSourceUpdateMode.OnPropertyChanged, uctrlSwitchpoint4.cboSCHA_5);

            // Unit labels use DataSourceUpdateMode.Never because they only display text. These
            // keys have no underscore before Unit (SCHA_1Unit, not SCHA_1_Unit) and must match the
            // property names exactly.
            bindingDictonary.Add(parent, "SCHA_1Unit", "Text", DataSourceUpdateMode.Never, uctrlSwitchpoint1.labUnit);
            bindingDictonary.Add(parent, "SCHA_2Unit", "Text", DataSourceUpdateMode.Never, uctrlSwitchpoint2.labUnit);
            bindingDictonary.Add(parent, "SCHA_3Unit", "Text", DataSourceUpdateMode.Never, uctrlSwitchpoint3.labUnit);
            bindingDictonary.Add(parent, "SCHA_4Unit", "Text", DataSourceUpdateMode.Never, uctrlSwitchpoint4.labUnit);
        }

        /// <summary>
        /// SuspendLayout and ResumeLayout group the caption changes into one layout pass.
        /// </summary>
        protected override void UpdateLanguageUI()
        {
            this.SuspendLayout();
            // The resource format string receives the row number, 1 to 4, as its argument, so each
            // row gets its own caption.
            uctrlSwitchpoint1.labSCHA_1.Text = string.Format(Resources.UI_UctrlScha1Label, 1);
            uctrlSwitchpoint2.labSCHA_1.Text = string.Format(Resources.UI_UctrlScha1Label, 2);
            uctrlSwitchpoint3.labSCHA_1.Text = string.Format(Resources.UI_UctrlScha1Label, 3);
            uctrlSwitchpoint4.labSCHA_1.Text = string.Format(Resources.UI_UctrlScha1Label, 4);
            this.labValue.Text = Resources.UI_UctrlSchaLabelValue;
            this.labUnit.Text = Resources.UI_UctrlSchaLabelUnit;
            this.labChanel.Text = Resources.UI_UctrlSchaLabelChanel;
            this.labActive.Text = Resources.UI_UctrlSchaLabelActive;
            this.labReference.Text = Resources.UI_UctrlSchaLabelReference;
            this.ResumeLayout();
        }

        /// <summary>
        /// The components container is released only on an explicit Dispose and only when it is not
        /// null. The base class then releases the child controls.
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
        /// The header captions sit at y = 4, with columns starting at x = 50, 134, 189, 278 and
        /// 365. The four rows are stacked at y = 20, 47, 76 and 105. The row controls have TabIndex
        /// 0, 6, 7 and 8, and the header labels have TabIndex 1 to 5.
        /// </summary>
        private void InitializeComponent()
        {
            this.labValue = new System.Windows.Forms.Label();
            this.labUnit = new System.Windows.Forms.Label();
            this.labChanel = new System.Windows.Forms.Label();
            this.labActive = new System.Windows.Forms.Label();
            this.labReference = new System.Windows.Forms.Label();
            this.uctrlSwitchpoint4 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.Program.Controls.uctrl9307ParamProgram_CtrlSwitchpoints();
            this.uctrlSwitchpoint3 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.Program.Controls.uctrl9307ParamProgram_CtrlSwitchpoints();
            this.uctrlSwitchpoint2 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.Program.Controls.uctrl9307ParamProgram_CtrlSwitchpoints();
            this.uctrlSwitchpoint1 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.Program.Controls.uctrl9307ParamProgram_CtrlSwitchpoints();
            this.SuspendLayout();
            // 
            // labValue
            // 
            this.labValue.AutoSize = true;
            this.labValue.Location = new System.Drawing.Point(50, 4);
            this.labValue.Name = "labValue";
            this.labValue.Size = new System.Drawing.Size(30, 13);
            this.labValue.TabIndex = 1;
            this.labValue.Text = "Wert";
            // 
            // labUnit
            // 
            this.labUnit.AutoSize = true;
            this.labUnit.Location = new System.Drawing.Point(134, 4);
            this.labUnit.Name = "labUnit";
            this.labUnit.Size = new System.Drawing.Size(39, 13);
            this.labUnit.TabIndex = 2;
            this.labUnit.Text = "Einheit";
            // 
            // labChanel
            // 
            this.labChanel.AutoSize = true;
            this.labChanel.Location = new System.Drawing.Point(189, 4);
            this.labChanel.Name = "labChanel";
            this.labChanel.Size = new System.Drawing.Size(34, 13);
            this.labChanel.TabIndex = 3;
            this.labChanel.Text = "Kanal";
            // 
            // labActive
            // 
            this.labActive.AutoSize = true;
            this.labActive.Location = new System.Drawing.Point(278, 4);
            this.labActive.Name = "labActive";
            this.labActive.Size = new System.Drawing.Size(31, 13);
            this.labActive.TabIndex = 4;
            this.labActive.Text = "Aktiv";
            // 
            // labReference
            // 
            this.labReference.AutoSize = true;
            this.labReference.Location = new System.Drawing.Point(365, 4);
            this.labReference.Name = "labReference";
            this.labReference.Size = new System.Drawing.Size(37, 13);
            this.labReference.TabIndex = 5;
            this.labReference.Text = "Bezug";
            // 
            // uctrlSwitchpoint4
            // 
            this.uctrlSwitchpoint4.Location = new System.Drawing.Point(2, 105);
            this.uctrlSwitchpoint4.Name = "uctrlSwitchpoint4";
            this.uctrlSwitchpoint4.Size = new System.Drawing.Size(492, 28);
            this.uctrlSwitchpoint4.TabIndex = 8;
            // 
            // uctrlSwitchpoint3
            // 
            this.uctrlSwitchpoint3.Location = new System.Drawing.Point(2, 76);
            this.uctrlSwitchpoint3.Name = "uctrlSwitchpoint3";
            this.uctrlSwitchpoint3.Size = new System.Drawing.Size(476, 27);
            this.uctrlSwitchpoint3.TabIndex = 7;
            // 
            // uctrlSwitchpoint2
            // 
            this.uctrlSwitchpoint2.Location = new System.Drawing.Point(2, 47);
            this.uctrlSwitchpoint2.Name = "uctrlSwitchpoint2";
            this.uctrlSwitchpoint2.Size = new System.Drawing.Size(492, 23);
            this.uctrlSwitchpoint2.TabIndex = 6;
            // 
            // uctrlSwitchpoint1
            // 
            this.uctrlSwitchpoint1.Location = new System.Drawing.Point(2, 20);
            this.uctrlSwitchpoint1.Name = "uctrlSwitchpoint1";
            this.uctrlSwitchpoint1.Size = new System.Drawing.Size(476, 26);
            this.uctrlSwitchpoint1.TabIndex = 0;
            // 
            // uctrl9307ParamProgramSwitchpoints
            // 
            this.Controls.Add(this.uctrlSwitchpoint4);
            this.Controls.Add(this.uctrlSwitchpoint3);
            this.Controls.Add(this.uctrlSwitchpoint2);
            this.Controls.Add(this.labReference);
            this.Controls.Add(this.labActive);
            this.Controls.Add(this.labChanel);
            this.Controls.Add(this.labUnit);
            this.Controls.Add(this.labValue);
            this.Controls.Add(this.uctrlSwitchpoint1);
            this.Name = "uctrl9307ParamProgramSwitchpoints";
            this.Size = new System.Drawing.Size(474, 143);
            this.Load += new System.EventHandler(this.uctrl9307ParamProgramSwitchpoints_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
