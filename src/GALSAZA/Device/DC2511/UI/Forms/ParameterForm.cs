/*
 * Shows a device parameter editor in a window that remembers its size and state between runs. The
 * constructor restores the size and state from user settings. Load passes the view model and
 * device to the parameter control and shows the same view model in the main property grid.
 * FormClosing writes the size and state back under the same keys. The explicit interface members
 * forward display to the base form.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

using MeldaTra.DeviceManager.Contracts;
using MeldaTra.UI.Template;

using System.Resources;

namespace GALSAZA.Device.DC2511.UI.Forms
{
    public class ParameterForm : BaseForm, IBCDDeviceParameterForm
    {
        /// <summary>
        /// Set only by the second constructor. It stays null when the parameterless constructor is
        /// used, and Load then hands null to the control and the grid.
        /// </summary>
        private object _viewModelParameter;
        /// <summary>
        /// Callers that hold only the interface get the base form's modeless Show.
        /// </summary>
        void IBCDDeviceParameterForm.Show()
        {
            base.Show();
        }
        DialogResult IBCDDeviceParameterForm.ShowDialog()
        {
            return base.ShowDialog();
        }

        /// <summary>
        /// Both keys are built from this prefix plus "_Bounds" or "_WindowState". The constructor
        /// reads them and FormClosing writes them, so changing the prefix orphans previously stored
        /// window sizes.
        /// </summary>
        private const string FORM_KEY = "Form_ParameterForm2511";
        private IBCDDevice _device;

        public ParameterForm()
        {
            this.InitializeComponent();
            // Without an application context the form keeps its designer size and state.
            if (this.AppContext != null)
                this.AppContext.UserSettings.SettingsDict.SetWindowsSize(FORM_KEY + "_Bounds", FORM_KEY + "_WindowState", this);
        }
        /// <summary>
        /// Chaining to the parameterless constructor builds the controls and restores the window
        /// first. These fields are then in place before Load reads them.
        /// </summary>
        public ParameterForm(object viewModel, IBCDDevice device) : this()
        {
            this._viewModelParameter = viewModel;
            this._device = device;
        }

        private void ParameterForm_Load(object sender, EventArgs e)
        {
            // With no managed entry assembly, Load skips initialization entirely, leaving the
            // control and the grid unbound.
            if (Assembly.GetEntryAssembly() == null)
                return;

            this.UpdateLanguage();

            uctrl2311Param1.Initialize(this._viewModelParameter, this._device);
            // The grid and the parameter control edit the same object instance. HelpVisible turns
            // on the description pane, which the designer leaves off.
            pgMainModel.SelectedObject = _viewModelParameter;
            pgMainModel.HelpVisible = true;
        }

        public void UpdateLanguage()
        {
            if (Assembly.GetEntryAssembly() == null)
                return;
        }

        /// <summary>
        /// Runs on every close, whatever the close reason, so the last size and state always
        /// persist.
        /// </summary>
        private void ParameterForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Fenstergröße sichern
            this.AppContext.UserSettings.SettingsDict.AddOrUpdateWindowsSize(FORM_KEY + "_Bounds", this);
            this.AppContext.UserSettings.SettingsDict.AddOrUpdateValue(FORM_KEY + "_WindowState", this.WindowState);
        }


        private void cbAboProgModelNotifyChanged_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void cbAboMainModelNotifyChanged_CheckedChanged_1(object sender, EventArgs e)
        {
        }

        private void uctrl2311Param1_DiagViewModelCurrentProgramChanged(object sender, EventArgs e)
        {
        }

        private void chkModel_CheckedChanged(object sender, EventArgs e)
        {
        }


        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
                this.components.Dispose();
            base.Dispose(disposing);
        }
        private System.Windows.Forms.Button cmdSave;
        private System.Windows.Forms.TabControl tabModelDiag;
        private System.Windows.Forms.TabPage tpMainModel;
        private System.Windows.Forms.GroupBox gbDiagMainModel;
        private System.Windows.Forms.PropertyGrid pgMainModel;
        private System.Windows.Forms.CheckBox cbAboMainModelNotifyChanged;
        private System.Windows.Forms.TabPage tpProgModel;
        private System.Windows.Forms.GroupBox gbDiagProgModel;
        private System.Windows.Forms.PropertyGrid pgProgModel;
        private System.Windows.Forms.CheckBox cbAboProgModelNotifyChanged;
        private System.Windows.Forms.CheckBox chkModel;
        public GALSAZA.Device.DC2511.UI.Forms.Controls.uctrl2311Param uctrl2311Param1;

        private void InitializeComponent()
        {
            this.cmdSave = new System.Windows.Forms.Button();
            this.tabModelDiag = new System.Windows.Forms.TabControl();
            this.tpMainModel = new System.Windows.Forms.TabPage();
            this.gbDiagMainModel = new System.Windows.Forms.GroupBox();
            this.pgMainModel = new System.Windows.Forms.PropertyGrid();
            this.cbAboMainModelNotifyChanged = new System.Windows.Forms.CheckBox();
            this.tpProgModel = new System.Windows.Forms.TabPage();
            this.gbDiagProgModel = new System.Windows.Forms.GroupBox();
            this.pgProgModel = new System.Windows.Forms.PropertyGrid();
            this.cbAboProgModelNotifyChanged = new System.Windows.Forms.CheckBox();
            this.chkModel = new System.Windows.Forms.CheckBox();
            this.uctrl2311Param1 = new GALSAZA.Device.DC2511.UI.Forms.Controls.uctrl2311Param();
            this.tabModelDiag.SuspendLayout();
            this.tpMainModel.SuspendLayout();
            this.gbDiagMainModel.SuspendLayout();
            this.tpProgModel.SuspendLayout();
            this.gbDiagProgModel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uctrl2311Param1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // cmdSave
            // 
            this.cmdSave.Location = new System.Drawing.Point(0, 0);
            this.cmdSave.Name = "cmdSave";
            this.cmdSave.Size = new System.Drawing.Size(75, 23);
            this.cmdSave.TabIndex = 0;
            // 
            // tabModelDiag
            // 
            this.tabModelDiag.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabModelDiag.Controls.Add(this.tpMainModel);
            this.tabModelDiag.Controls.Add(this.tpProgModel);
            this.tabModelDiag.Location = new System.Drawing.Point(700, 3);
            this.tabModelDiag.Name = "tabModelDiag";
            this.tabModelDiag.SelectedIndex = 0;
            this.tabModelDiag.Size = new System.Drawing.Size(221, 613);
            this.tabModelDiag.TabIndex = 8;
            this.tabModelDiag.Visible = false;
            // 
            // tpMainModel
            // 
            this.tpMainModel.Controls.Add(this.gbDiagMainModel);
            this.tpMainModel.Location = new System.Drawing.Point(4, 22);
            this.tpMainModel.Name = "tpMainModel";
            this.tpMainModel.Padding = new System.Windows.Forms.Padding(3);
            this.tpMainModel.Size = new System.Drawing.Size(213, 587);
            this.tpMainModel.TabIndex = 0;
            this.tpMainModel.Text = "MainModel";
            this.tpMainModel.UseVisualStyleBackColor = true;
            // 
            // gbDiagMainModel
            // 
            this.gbDiagMainModel.Controls.Add(this.pgMainModel);
            this.gbDiagMainModel.Controls.Add(this.cbAboMainModelNotifyChanged);
            this.gbDiagMainModel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbDiagMainModel.Location = new System.Drawing.Point(3, 3);
            this.gbDiagMainModel.Name = "gbDiagMainModel";
            this.gbDiagMainModel.Size = new System.Drawing.Size(207, 581);
            this.gbDiagMainModel.TabIndex = 9;
            this.gbDiagMainModel.TabStop = false;
            // 
            // pgMainModel
            // 
            this.pgMainModel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pgMainModel.HelpVisible = false;
            this.pgMainModel.Location = new System.Drawing.Point(3, 33);
            this.pgMainModel.Name = "pgMainModel";
            this.pgMainModel.Size = new System.Drawing.Size(201, 545);
            this.pgMainModel.TabIndex = 2;
            // 
            // cbAboMainModelNotifyChanged
            // 
            this.cbAboMainModelNotifyChanged.AutoSize = true;
            this.cbAboMainModelNotifyChanged.Dock = System.Windows.Forms.DockStyle.Top;
            this.cbAboMainModelNotifyChanged.Location = new System.Drawing.Point(3, 16);
            this.cbAboMainModelNotifyChanged.Name = "cbAboMainModelNotifyChanged";
            this.cbAboMainModelNotifyChanged.Size = new System.Drawing.Size(201, 17);
            this.cbAboMainModelNotifyChanged.TabIndex = 3;
            this.cbAboMainModelNotifyChanged.Text = "Update on changed";
            this.cbAboMainModelNotifyChanged.UseVisualStyleBackColor = true;
            this.cbAboMainModelNotifyChanged.CheckedChanged += new System.EventHandler(this.cbAboMainModelNotifyChanged_CheckedChanged_1);
            // 
            // tpProgModel
            // 
            this.tpProgModel.Controls.Add(this.gbDiagProgModel);
            this.tpProgModel.Location = new System.Drawing.Point(4, 22);
            this.tpProgModel.Name = "tpProgModel";
            this.tpProgModel.Padding = new System.Windows.Forms.Padding(3);
            this.tpProgModel.Size = new System.Drawing.Size(213, 558);
            this.tpProgModel.TabIndex = 1;
            this.tpProgModel.Text = "ProgModel";
            this.tpProgModel.UseVisualStyleBackColor = true;
            // 
            // gbDiagProgModel
            // 
            this.gbDiagProgModel.Controls.Add(this.pgProgModel);
            this.gbDiagProgModel.Controls.Add(this.cbAboProgModelNotifyChanged);
            this.gbDiagProgModel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbDiagProgModel.Location = new System.Drawing.Point(3, 3);
            this.gbDiagProgModel.Name = "gbDiagProgModel";
            this.gbDiagProgModel.Size = new System.Drawing.Size(207, 552);
            this.gbDiagProgModel.TabIndex = 8;
            this.gbDiagProgModel.TabStop = false;
            // 
            // pgProgModel
            // 
            this.pgProgModel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pgProgModel.HelpVisible = false;
            this.pgProgModel.Location = new System.Drawing.Point(3, 33);
            this.pgProgModel.Name = "pgProgModel";
            this.pgProgModel.Size = new System.Drawing.Size(201, 516);
            this.pgProgModel.TabIndex = 2;
            // 
            // cbAboProgModelNotifyChanged
            // 
            this.cbAboProgModelNotifyChanged.AutoSize = true;
            this.cbAboProgModelNotifyChanged.Dock = System.Windows.Forms.DockStyle.Top;
            this.cbAboProgModelNotifyChanged.Location = new System.Drawing.Point(3, 16);
            this.cbAboProgModelNotifyChanged.Name = "cbAboProgModelNotifyChanged";
            this.cbAboProgModelNotifyChanged.Size = new System.Drawing.Size(201, 17);
            this.cbAboProgModelNotifyChanged.TabIndex = 3;
            this.cbAboProgModelNotifyChanged.Text = "Update on changed";
            this.cbAboProgModelNotifyChanged.UseVisualStyleBackColor = true;
            this.cbAboProgModelNotifyChanged.CheckedChanged += new System.EventHandler(this.cbAboProgModelNotifyChanged_CheckedChanged);
            // 
            // chkModel
            // 
            this.chkModel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkModel.AutoSize = true;
            this.chkModel.Location = new System.Drawing.Point(615, 12);
            this.chkModel.Name = "chkModel";
            this.chkModel.Size = new System.Drawing.Size(55, 17);
            this.chkModel.TabIndex = 9;
            this.chkModel.Text = "Model";
            this.chkModel.UseVisualStyleBackColor = true;
            this.chkModel.Visible = false;
            this.chkModel.CheckedChanged += new System.EventHandler(this.chkModel_CheckedChanged);
            // 
            // uctrl2311Param1
            // 
            this.uctrl2311Param1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uctrl2311Param1.IsDataChanged = false;
            this.uctrl2311Param1.Location = new System.Drawing.Point(0, 0);
            this.uctrl2311Param1.MinimumSize = new System.Drawing.Size(715, 415);
            this.uctrl2311Param1.Name = "uctrl2311Param1";
            this.uctrl2311Param1.Size = new System.Drawing.Size(921, 671);
            this.uctrl2311Param1.TabIndex = 3;
            // 
            // ParameterForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(921, 671);
            this.Controls.Add(this.chkModel);
            this.Controls.Add(this.tabModelDiag);
            this.Controls.Add(this.uctrl2311Param1);
            this.MaximizeBox = true;
            this.MinimizeBox = true;
            this.MinimumSize = new System.Drawing.Size(800, 680);
            this.Name = "ParameterForm";
            this.ShowInTaskbar = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Parametrieren BATTERY_TEST 2511";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ParameterForm_FormClosing);
            this.Load += new System.EventHandler(this.ParameterForm_Load);
            this.tabModelDiag.ResumeLayout(false);
            this.tpMainModel.ResumeLayout(false);
            this.gbDiagMainModel.ResumeLayout(false);
            this.gbDiagMainModel.PerformLayout();
            this.tpProgModel.ResumeLayout(false);
            this.gbDiagProgModel.ResumeLayout(false);
            this.gbDiagProgModel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uctrl2311Param1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        private void DiagProgModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
        }
        private void DiagMainModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
        }

        #endregion Windows Form Designer generated code

    }
}
