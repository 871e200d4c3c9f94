namespace GALSAZA.Device.DC2311.UI.Forms
{
    partial class ParameterForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        public Controls.uctrl2311Param uctrl2311Param1;
        private MeldaTra.UI.Controls.NumericUpDownEx numInterval;
        private System.Windows.Forms.Label labIntervalUnit;
        private System.Windows.Forms.Button cmdStart;
        private System.Windows.Forms.Button cmdCopyValues;
        private System.Windows.Forms.TextBox txtMeasvalues;
        private System.Windows.Forms.Label labValues;
        private System.Windows.Forms.Label labInterval;
        private System.Windows.Forms.Panel panTestmessung;

        #region Vom Komponenten-Designer generierter Code

        /// <summary>
        /// Bereinigung aller verwendeten Ressourcen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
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
            this.uctrl2311Param1 = new GALSAZA.Device.DC2311.UI.Forms.Controls.uctrl2311Param();
            this.numInterval = new MeldaTra.UI.Controls.NumericUpDownEx();
            this.labIntervalUnit = new System.Windows.Forms.Label();
            this.cmdStart = new System.Windows.Forms.Button();
            this.cmdCopyValues = new System.Windows.Forms.Button();
            this.txtMeasvalues = new System.Windows.Forms.TextBox();
            this.labValues = new System.Windows.Forms.Label();
            this.labInterval = new System.Windows.Forms.Label();
            this.panTestmessung = new System.Windows.Forms.Panel();
            this.tabModelDiag.SuspendLayout();
            this.tpMainModel.SuspendLayout();
            this.gbDiagMainModel.SuspendLayout();
            this.tpProgModel.SuspendLayout();
            this.gbDiagProgModel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uctrl2311Param1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numInterval)).BeginInit();
            this.panTestmessung.SuspendLayout();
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
            this.tabModelDiag.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Right));
            this.tabModelDiag.Controls.Add(this.tpMainModel);
            this.tabModelDiag.Controls.Add(this.tpProgModel);
            this.tabModelDiag.Location = new System.Drawing.Point(687, 3);
            this.tabModelDiag.Name = "tabModelDiag";
            this.tabModelDiag.SelectedIndex = 0;
            this.tabModelDiag.Size = new System.Drawing.Size(221, 587);
            this.tabModelDiag.TabIndex = 8;
            this.tabModelDiag.Visible = false;
            // 
            // tpMainModel
            // 
            this.tpMainModel.Controls.Add(this.gbDiagMainModel);
            this.tpMainModel.Location = new System.Drawing.Point(4, 22);
            this.tpMainModel.Name = "tpMainModel";
            this.tpMainModel.Padding = new System.Windows.Forms.Padding(3);
            this.tpMainModel.Size = new System.Drawing.Size(213, 561);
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
            this.gbDiagMainModel.Size = new System.Drawing.Size(207, 555);
            this.gbDiagMainModel.TabIndex = 9;
            this.gbDiagMainModel.TabStop = false;
            // 
            // pgMainModel
            // 
            this.pgMainModel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pgMainModel.HelpVisible = false;
            this.pgMainModel.Location = new System.Drawing.Point(3, 33);
            this.pgMainModel.Name = "pgMainModel";
            this.pgMainModel.Size = new System.Drawing.Size(201, 519);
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
            this.tpProgModel.Size = new System.Drawing.Size(213, 809);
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
            this.gbDiagProgModel.Size = new System.Drawing.Size(207, 803);
            this.gbDiagProgModel.TabIndex = 8;
            this.gbDiagProgModel.TabStop = false;
            // 
            // pgProgModel
            // 
            this.pgProgModel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pgProgModel.HelpVisible = false;
            this.pgProgModel.Location = new System.Drawing.Point(3, 33);
            this.pgProgModel.Name = "pgProgModel";
            this.pgProgModel.Size = new System.Drawing.Size(201, 767);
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
            this.chkModel.Location = new System.Drawing.Point(602, 12);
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
            this.uctrl2311Param1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uctrl2311Param1.IsDataChanged = false;
            this.uctrl2311Param1.Location = new System.Drawing.Point(0, 0);
            this.uctrl2311Param1.MinimumSize = new System.Drawing.Size(715, 415);
            this.uctrl2311Param1.Name = "uctrl2311Param1";
            this.uctrl2311Param1.Size = new System.Drawing.Size(908, 645);
            this.uctrl2311Param1.TabIndex = 3;
            // 
            // numInterval
            // 
            this.numInterval.DisableMousewheelScrolling = true;
            this.numInterval.FloatValue = 1F;
            this.numInterval.IntValue = ((int)(1));
            this.numInterval.Location = new System.Drawing.Point(93, 7);
            this.numInterval.Name = "numInterval";
            this.numInterval.Size = new System.Drawing.Size(67, 20);
            this.numInterval.TabIndex = 35;
            this.numInterval.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // labIntervalUnit
            // 
            this.labIntervalUnit.AutoSize = true;
            this.labIntervalUnit.Location = new System.Drawing.Point(166, 9);
            this.labIntervalUnit.Name = "labIntervalUnit";
            this.labIntervalUnit.Size = new System.Drawing.Size(12, 13);
            this.labIntervalUnit.TabIndex = 39;
            this.labIntervalUnit.Text = "s";
            // 
            // cmdStart
            // 
            this.cmdStart.Location = new System.Drawing.Point(203, 3);
            this.cmdStart.Name = "cmdStart";
            this.cmdStart.Size = new System.Drawing.Size(126, 25);
            this.cmdStart.TabIndex = 36;
            this.cmdStart.Text = "Messung starten";
            this.cmdStart.UseVisualStyleBackColor = true;
            this.cmdStart.Click += new System.EventHandler(this.cmdStart_Click);
            // 
            // cmdCopyValues
            // 
            this.cmdCopyValues.Location = new System.Drawing.Point(622, 43);
            this.cmdCopyValues.Name = "cmdCopyValues";
            this.cmdCopyValues.Size = new System.Drawing.Size(241, 20);
            this.cmdCopyValues.TabIndex = 40;
            this.cmdCopyValues.Text = "Messwerte in Zwischenablage kopieren";
            this.cmdCopyValues.UseVisualStyleBackColor = true;
            this.cmdCopyValues.Click += new System.EventHandler(this.cmdCopyValues_Click);
            // 
            // txtMeasvalues
            // 
            this.txtMeasvalues.Location = new System.Drawing.Point(93, 43);
            this.txtMeasvalues.Name = "txtMeasvalues";
            this.txtMeasvalues.Size = new System.Drawing.Size(523, 20);
            this.txtMeasvalues.TabIndex = 37;
            // 
            // labValues
            // 
            this.labValues.AutoSize = true;
            this.labValues.Location = new System.Drawing.Point(14, 46);
            this.labValues.Name = "labValues";
            this.labValues.Size = new System.Drawing.Size(61, 13);
            this.labValues.TabIndex = 41;
            this.labValues.Text = "Messwerte:";
            // 
            // labInterval
            // 
            this.labInterval.AutoSize = true;
            this.labInterval.Location = new System.Drawing.Point(14, 9);
            this.labInterval.Name = "labInterval";
            this.labInterval.Size = new System.Drawing.Size(47, 13);
            this.labInterval.TabIndex = 38;
            this.labInterval.Text = "Intervall:";
            // 
            // panTestmessung
            // 
            this.panTestmessung.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.panTestmessung.Controls.Add(this.labInterval);
            this.panTestmessung.Controls.Add(this.labValues);
            this.panTestmessung.Controls.Add(this.txtMeasvalues);
            this.panTestmessung.Controls.Add(this.cmdCopyValues);
            this.panTestmessung.Controls.Add(this.cmdStart);
            this.panTestmessung.Controls.Add(this.labIntervalUnit);
            this.panTestmessung.Controls.Add(this.numInterval);
            this.panTestmessung.Location = new System.Drawing.Point(12, 621);
            this.panTestmessung.Name = "panTestmessung";
            this.panTestmessung.Size = new System.Drawing.Size(871, 66);
            this.panTestmessung.TabIndex = 42;
            this.panTestmessung.Visible = false;
            // 
            // ParameterForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(908, 645);
            this.Controls.Add(this.panTestmessung);
            this.Controls.Add(this.chkModel);
            this.Controls.Add(this.tabModelDiag);
            this.Controls.Add(this.uctrl2311Param1);
            this.MaximizeBox = true;
            this.MinimizeBox = true;
            this.MinimumSize = new System.Drawing.Size(920, 680);
            this.Name = "ParameterForm";
            this.ShowInTaskbar = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Parametrieren RESISTOMAT 2311";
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
            ((System.ComponentModel.ISupportInitialize)(this.numInterval)).EndInit();
            this.panTestmessung.ResumeLayout(false);
            this.panTestmessung.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #endregion
    }
}
