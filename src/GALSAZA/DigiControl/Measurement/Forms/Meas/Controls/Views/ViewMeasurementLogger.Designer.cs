namespace GALSAZA.DigiControl.Measurement.Forms.Meas.Controls.Views
{
    partial class ViewMeasurementLogger
    {
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ViewMeasurementLogger));
            this.toolStrip2 = new MeldaTra.UI.Controls.IconToolStripEx();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tslGroup = new System.Windows.Forms.ToolStripLabel();
            this.cboGroupeFilter = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.tslLevel = new System.Windows.Forms.ToolStripLabel();
            this.cmdLevelErrors = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.cmdLevelWarnings = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.cmdLevelInfo = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.lvLogs = new MeldaTra.UI.Controls.ListView.BufferedListView();
            this.clhMessageType = new System.Windows.Forms.ColumnHeader();
            this.clhDateTime = new System.Windows.Forms.ColumnHeader();
            this.colGroupe = new System.Windows.Forms.ColumnHeader();
            this.colDevice = new System.Windows.Forms.ColumnHeader();
            this.colDeviceTask = new System.Windows.Forms.ColumnHeader();
            this.clhDescription = new System.Windows.Forms.ColumnHeader();
            this.toolStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip2
            // 
            this.toolStrip2.AutoSize = false;
            this.toolStrip2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator4,
            this.tslGroup,
            this.cboGroupeFilter,
            this.toolStripSeparator5,
            this.tslLevel,
            this.cmdLevelErrors,
            this.toolStripSeparator3,
            this.cmdLevelWarnings,
            this.toolStripSeparator1,
            this.cmdLevelInfo,
            this.toolStripSeparator2});
            this.toolStrip2.Location = new System.Drawing.Point(0, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip2.Size = new System.Drawing.Size(559, 28);
            this.toolStrip2.Stretch = true;
            this.toolStrip2.TabIndex = 22;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 28);
            // 
            // tslGroup
            // 
            this.tslGroup.Name = "tslGroup";
            this.tslGroup.Size = new System.Drawing.Size(74, 25);
            this.tslGroup.Text = "Gerätegruppe";
            // 
            // cboGroupeFilter
            // 
            this.cboGroupeFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboGroupeFilter.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboGroupeFilter.Items.AddRange(new object[] {
            "Alle Gruppen",
            "Autonome Gruppe",
            "Gruppe A",
            "Gruppe B"});
            this.cboGroupeFilter.Name = "cboGroupeFilter";
            this.cboGroupeFilter.Size = new System.Drawing.Size(121, 28);
            this.cboGroupeFilter.SelectedIndexChanged += new System.EventHandler(this.cboGroupeFilter_SelectedIndexChanged);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 28);
            // 
            // tslLevel
            // 
            this.tslLevel.Name = "tslLevel";
            this.tslLevel.Size = new System.Drawing.Size(43, 25);
            this.tslLevel.Text = "Ebenen";
            // 
            // cmdLevelErrors
            // 
            this.cmdLevelErrors.Checked = true;
            this.cmdLevelErrors.CheckOnClick = true;
            this.cmdLevelErrors.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cmdLevelErrors.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdLevelErrors.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdLevelErrors.Image = ((System.Drawing.Image)(resources.GetObject("cmdLevelErrors.Image")));
            this.cmdLevelErrors.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdLevelErrors.Name = "cmdLevelErrors";
            this.cmdLevelErrors.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmdLevelErrors.Size = new System.Drawing.Size(57, 25);
            this.cmdLevelErrors.Text = "Fehler";
            this.cmdLevelErrors.CheckStateChanged += new System.EventHandler(this.cmdLevels_CheckStateChanged);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 28);
            // 
            // cmdLevelWarnings
            // 
            this.cmdLevelWarnings.Checked = true;
            this.cmdLevelWarnings.CheckOnClick = true;
            this.cmdLevelWarnings.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cmdLevelWarnings.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdLevelWarnings.Image = ((System.Drawing.Image)(resources.GetObject("cmdLevelWarnings.Image")));
            this.cmdLevelWarnings.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdLevelWarnings.Name = "cmdLevelWarnings";
            this.cmdLevelWarnings.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmdLevelWarnings.Size = new System.Drawing.Size(83, 25);
            this.cmdLevelWarnings.Text = "Warnungen";
            this.cmdLevelWarnings.CheckStateChanged += new System.EventHandler(this.cmdLevels_CheckStateChanged);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 28);
            // 
            // cmdLevelInfo
            // 
            this.cmdLevelInfo.Checked = true;
            this.cmdLevelInfo.CheckOnClick = true;
            this.cmdLevelInfo.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cmdLevelInfo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdLevelInfo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdLevelInfo.Image = ((System.Drawing.Image)(resources.GetObject("cmdLevelInfo.Image")));
            this.cmdLevelInfo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdLevelInfo.Name = "cmdLevelInfo";
            this.cmdLevelInfo.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmdLevelInfo.Size = new System.Drawing.Size(95, 25);
            this.cmdLevelInfo.Text = "Informationen";
            this.cmdLevelInfo.CheckStateChanged += new System.EventHandler(this.cmdLevels_CheckStateChanged);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 28);
            // 
            // lvLogs
            // 
            this.lvLogs.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lvLogs.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.clhMessageType,
            this.clhDateTime,
            this.colGroupe,
            this.colDevice,
            this.colDeviceTask,
            this.clhDescription});
            this.lvLogs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvLogs.FullRowSelect = true;
            this.lvLogs.GridLines = true;
            this.lvLogs.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvLogs.Location = new System.Drawing.Point(0, 28);
            this.lvLogs.MultiSelect = false;
            this.lvLogs.Name = "lvLogs";
            this.lvLogs.ShowItemToolTips = true;
            this.lvLogs.Size = new System.Drawing.Size(559, 200);
            this.lvLogs.TabIndex = 21;
            this.lvLogs.UseCompatibleStateImageBehavior = false;
            this.lvLogs.View = System.Windows.Forms.View.Details;
            // 
            // clhMessageType
            // 
            this.clhMessageType.Text = "Ereignisart";
            this.clhMessageType.Width = 79;
            // 
            // clhDateTime
            // 
            this.clhDateTime.Text = "Zeit";
            this.clhDateTime.Width = 145;
            // 
            // colGroupe
            // 
            this.colGroupe.Text = "Gerätegruppe";
            this.colGroupe.Width = 120;
            // 
            // colDevice
            // 
            this.colDevice.Text = "Gerät";
            this.colDevice.Width = 154;
            // 
            // colDeviceTask
            // 
            this.colDeviceTask.Text = "Geräte-Task";
            this.colDeviceTask.Width = 110;
            // 
            // clhDescription
            // 
            this.clhDescription.Text = "Beschreibung";
            this.clhDescription.Width = 393;
            // 
            // ViewMeasurementLogger
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lvLogs);
            this.Controls.Add(this.toolStrip2);
            this.Name = "ViewMeasurementLogger";
            this.Size = new System.Drawing.Size(559, 228);
            this.Load += new System.EventHandler(this.ViewMeasurementLogger_Load);
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton cmdLevelErrors;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton cmdLevelWarnings;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton cmdLevelInfo;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private MeldaTra.UI.Controls.ListView.BufferedListView lvLogs;
        private System.Windows.Forms.ColumnHeader clhMessageType;
        private System.Windows.Forms.ColumnHeader clhDescription;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripComboBox cboGroupeFilter;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripLabel tslGroup;
        private System.Windows.Forms.ToolStripLabel tslLevel;
        private System.Windows.Forms.ColumnHeader clhDateTime;
        private System.Windows.Forms.ColumnHeader colGroupe;
        private System.Windows.Forms.ColumnHeader colDeviceTask;
        private System.Windows.Forms.ColumnHeader colDevice;
    }
}
