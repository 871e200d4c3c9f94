/*
 * Shows a two-row switchpoint parameter panel under a header row of column labels. Each row is a
 * nested control with a value field, a unit label, a channel combo box and a reference combo box.
 * AddViewBindings fills both rows' combo boxes from shared channel and reference lists, then binds
 * parameter properties with the SCHA prefix to the first row and SCHB to the second. The Load
 * handler calls UpdateLanguageUI, which puts localized texts on the headers and row captions.
 */
using System;
using MeldaTra.UI.Parameters;
using System.Windows.Forms;
using MeldaTra.UI.Binding;
using MeldaTra.UI.Controls.ComboBoxes;
using System.Linq;
using GALSAZA.Device.DC9310.UI.Forms.Controls.Parameters.Program.Controls;
using System.ComponentModel;

namespace GALSAZA.Device.DC9310.UI.Forms.Controls.Parameters.Program
{
    public class uctrl9310ParamProgramSwitchpoints : CBCUParameterBindingUserControl
    {
        private uctrl9310ParamProgram_CtrlSwitchpoints uctrlSwitchpoint1;
        private uctrl9310ParamProgram_CtrlSwitchpoints uctrlSwitchpoint2;
        private Label labValue;
        private Label labUnit;
        private Label labChanel;
        private Label labReference;

        public uctrl9310ParamProgramSwitchpoints()
        {
            InitializeComponent();
        }

        #region Form

        private void uctrl9310ParamProgramSwitchpoints_Load(object sender, EventArgs e)
        {
            // Returns early when there is no managed entry assembly, so the resource lookups in
            // UpdateLanguageUI run only inside a running application.
            if (System.Reflection.Assembly.GetEntryAssembly() == null)
                return;

            UpdateLanguageUI();
        }

        #endregion

        public override void AddViewBindings(BCUIBindingDictonary bindingDictonary, Control parent)
        {
            // The caller's parent argument is replaced, so every binding below is registered
            // against this control.
            parent = this;

            // Each list is fetched once and copied with ToArray for every combo box, so each combo
            // box gets its own array holding the same items.
            var chanelDataSource = Parameter.DC9310ParameterUIPrintDataListFactory.GetSchaChanelDataList();
            var referenzDataSource = Parameter.DC9310ParameterUIPrintDataListFactory.GetSchaReferenceDataList();

            // Sw A
            // Wert A
            bindingDictonary.Add(parent, "SCHA_Value", "Value",
                DataSourceUpdateMode.OnPropertyChanged, uctrlSwitchpoint1.numSCHA_Value);

            // The items are assigned before the SelectedValue bindings below are registered, so
            // each combo box already holds its items when its selected value is bound.
            uctrlSwitchpoint1.cboSCHA_Channel.SetDataSource(chanelDataSource.ToArray());
            uctrlSwitchpoint1.cboSCHA_Reference.SetDataSource(referenzDataSource.ToArray());

            bindingDictonary.Add(parent, "SCHA_Chanel", "SelectedValue",
                DataSourceUpdateMode.OnPropertyChanged, uctrlSwitchpoint1.cboSCHA_Channel);

            bindingDictonary.Add(parent, "SCHA_Reference", "SelectedValue",
                DataSourceUpdateMode.OnPropertyChanged, uctrlSwitchpoint1.cboSCHA_Reference);

            // The reference combo box is bound a second time, to Enabled, so the parameter also
            // decides whether a reference can be chosen.
            bindingDictonary.Add(parent, "SCHA_ReferenceEnabled", "Enabled",
                DataSourceUpdateMode.OnPropertyChanged, uctrlSwitchpoint1.cboSCHA_Reference);

            // Sw B
            // Wert B
            bindingDictonary.Add(parent, "SCHB_Value", "Value",
                DataSourceUpdateMode.OnPropertyChanged, uctrlSwitchpoint2.numSCHA_Value);

            // Both rows use the same nested control class, so the member names are the same in
            // each row and only the bound property names change to the SCHB prefix.
            uctrlSwitchpoint2.cboSCHA_Channel.SetDataSource(chanelDataSource.ToArray());
            uctrlSwitchpoint2.cboSCHA_Reference.SetDataSource(referenzDataSource.ToArray());

            bindingDictonary.Add(parent, "SCHB_Chanel", "SelectedValue",
                DataSourceUpdateMode.OnPropertyChanged, uctrlSwitchpoint2.cboSCHA_Channel);

            bindingDictonary.Add(parent, "SCHB_Reference", "SelectedValue",
                DataSourceUpdateMode.OnPropertyChanged, uctrlSwitchpoint2.cboSCHA_Reference);

            bindingDictonary.Add(parent, "SCHB_ReferenceEnabled", "Enabled",
                DataSourceUpdateMode.OnPropertyChanged, uctrlSwitchpoint2.cboSCHA_Reference);

            // Einheiten
            bindingDictonary.Add(parent, "SCHA_Unit", "Text",
                DataSourceUpdateMode.Never, uctrlSwitchpoint1.labUnit);
            // Both unit bindings use DataSourceUpdateMode.Never, so each unit label only shows the
            // parameter's unit and never writes back to it.
            bindingDictonary.Add(parent, "SCHB_Unit", "Text",
                DataSourceUpdateMode.Never, uctrlSwitchpoint2.labUnit);
        }

        #region Sprach Handling

        protected override void UpdateLanguageUI()
        {
            // Suspending layout batches the six text changes into one layout pass when
            // ResumeLayout is called.
            SuspendLayout();

            // One resource string serves both row captions, with 1 or 2 passed as the format
            // argument so each row shows its own number.
            uctrlSwitchpoint1.labSCHA_1.Text = string.Format(Properties.Resources.UI_UctrlScha1Label, 1);
            uctrlSwitchpoint2.labSCHA_1.Text = string.Format(Properties.Resources.UI_UctrlScha1Label, 2);
            labValue.Text = Properties.Resources.UI_UctrlSchaLabelValue;
            labUnit.Text = Properties.Resources.UI_UctrlSchaLabelUnit;
            labChanel.Text = Properties.Resources.UI_UctrlSchaLabelChanel;
            labReference.Text = Properties.Resources.UI_UctrlSchaLabelReference;

            ResumeLayout();
        }

        #endregion

        #region Control von Visual Studio generiert

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer generated code
        /// </summary>
        private void InitializeComponent()
        {
            this.labValue = new System.Windows.Forms.Label();
            this.labUnit = new System.Windows.Forms.Label();
            this.labChanel = new System.Windows.Forms.Label();
            this.labReference = new System.Windows.Forms.Label();
            this.uctrlSwitchpoint2 = new GALSAZA.Device.DC9310.UI.Forms.Controls.Parameters.Program.Controls.uctrl9310ParamProgram_CtrlSwitchpoints();
            this.uctrlSwitchpoint1 = new GALSAZA.Device.DC9310.UI.Forms.Controls.Parameters.Program.Controls.uctrl9310ParamProgram_CtrlSwitchpoints();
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
            // labReference
            // 
            this.labReference.AutoSize = true;
            this.labReference.Location = new System.Drawing.Point(288, 4);
            this.labReference.Name = "labReference";
            this.labReference.Size = new System.Drawing.Size(37, 13);
            this.labReference.TabIndex = 5;
            this.labReference.Text = "Bezug";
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
            // uctrl9310ParamProgramSwitchpoints
            // 
            this.Controls.Add(this.uctrlSwitchpoint2);
            this.Controls.Add(this.labReference);
            this.Controls.Add(this.labChanel);
            this.Controls.Add(this.labUnit);
            this.Controls.Add(this.labValue);
            this.Controls.Add(this.uctrlSwitchpoint1);
            this.Name = "uctrl9310ParamProgramSwitchpoints";
            this.Size = new System.Drawing.Size(474, 98);
            this.Load += new System.EventHandler(this.uctrl9310ParamProgramSwitchpoints_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private IContainer components = null;

        #endregion

    }
}
