namespace GALSAZA.Device.DC2511.UI.Forms.Controls.Measure {
    partial class uctrl2311LaboratoryFileList {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.lvCurves = new System.Windows.Forms.ListView();
            this.colCurveNr = new System.Windows.Forms.ColumnHeader();
            this.colCurveDate = new System.Windows.Forms.ColumnHeader();
            this.colProgramNo = new System.Windows.Forms.ColumnHeader();
            this.colStation = new System.Windows.Forms.ColumnHeader();
            this.colValues = new System.Windows.Forms.ColumnHeader();
            this.colResult = new System.Windows.Forms.ColumnHeader();
            this.colFile = new System.Windows.Forms.ColumnHeader();
            this.cmdOnline = new System.Windows.Forms.Button();
            this.cmdSave = new System.Windows.Forms.Button();
            this.cmdLoad = new System.Windows.Forms.Button();
            this.lblOnline = new System.Windows.Forms.Label();
            this.lblError = new System.Windows.Forms.Label();
            this.labTrigger = new System.Windows.Forms.Label();
            this.labError = new System.Windows.Forms.Label();
            this.lblTimeDuration = new System.Windows.Forms.Label();
            this.labDuration = new System.Windows.Forms.Label();
            this.cmdExplore = new System.Windows.Forms.Button();
            this.chkAutosave = new System.Windows.Forms.CheckBox();
            this.cmdRead = new System.Windows.Forms.Button();
            this.cbDepht = new System.Windows.Forms.ComboBox();
            this.grpAutomeasure = new System.Windows.Forms.GroupBox();
            this.grpMeasure = new System.Windows.Forms.GroupBox();
            this.cmdPrint = new System.Windows.Forms.Button();
            this.cmdExport = new System.Windows.Forms.Button();
            this.cboSelectedProgram = new System.Windows.Forms.ComboBox();
            this.chkAutomeasure = new System.Windows.Forms.CheckBox();
            this.chkHistory = new System.Windows.Forms.CheckBox();
            this.cmsContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmDeleteList = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmRemoveMeasurement = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmSaveProtocols = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmExportProtocols = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmPrintProtocols = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmLoadProtocols = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmExplore = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmReadMeasurement = new System.Windows.Forms.ToolStripMenuItem();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.panel1 = new System.Windows.Forms.Panel();
            this.grpAutomeasure.SuspendLayout();
            this.grpMeasure.SuspendLayout();
            this.cmsContextMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lvCurves
            // 
            this.lvCurves.CheckBoxes = true;
            this.lvCurves.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colCurveNr,
            this.colCurveDate,
            this.colProgramNo,
            this.colStation,
            this.colValues,
            this.colResult,
            this.colFile});
            this.lvCurves.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvCurves.FullRowSelect = true;
            this.lvCurves.HideSelection = false;
            this.lvCurves.Location = new System.Drawing.Point(0, 0);
            this.lvCurves.Name = "lvCurves";
            this.lvCurves.Size = new System.Drawing.Size(981, 328);
            this.lvCurves.TabIndex = 0;
            this.lvCurves.UseCompatibleStateImageBehavior = false;
            this.lvCurves.View = System.Windows.Forms.View.Details;
            this.lvCurves.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.lvCurves_ItemChecked);
            this.lvCurves.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.lvCurves_ItemSelectionChanged);
            this.lvCurves.SelectedIndexChanged += new System.EventHandler(this.lvCurves_SelectedIndexChanged);
            this.lvCurves.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lvCurves_MouseDoubleClick);
            // 
            // colCurveNr
            // 
            this.colCurveNr.Text = "Nr";
            this.colCurveNr.Width = 47;
            // 
            // colCurveDate
            // 
            this.colCurveDate.Text = "Datum";
            this.colCurveDate.Width = 106;
            // 
            // colProgramNo
            // 
            this.colProgramNo.Text = "Programm-Nr.";
            this.colProgramNo.Width = 83;
            // 
            // colStation
            // 
            this.colStation.Text = "Station";
            this.colStation.Width = 77;
            // 
            // colValues
            // 
            this.colValues.Text = "Anzahl";
            // 
            // colResult
            // 
            this.colResult.Text = "Ergebnis";
            this.colResult.Width = 79;
            // 
            // colFile
            // 
            this.colFile.Text = "Datei";
            this.colFile.Width = 239;
            // 
            // cmdOnline
            // 
            this.cmdOnline.Location = new System.Drawing.Point(11, 16);
            this.cmdOnline.Name = "cmdOnline";
            this.cmdOnline.Size = new System.Drawing.Size(94, 25);
            this.cmdOnline.TabIndex = 1;
            this.cmdOnline.Text = "Auto. Messen";
            this.cmdOnline.UseVisualStyleBackColor = true;
            this.cmdOnline.Click += new System.EventHandler(this.cmdOnline_Click);
            // 
            // cmdSave
            // 
            this.cmdSave.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmdSave.Enabled = false;
            this.cmdSave.Location = new System.Drawing.Point(210, 44);
            this.cmdSave.Name = "cmdSave";
            this.cmdSave.Size = new System.Drawing.Size(85, 28);
            this.cmdSave.TabIndex = 2;
            this.cmdSave.Text = "Speichern";
            this.cmdSave.UseVisualStyleBackColor = true;
            this.cmdSave.Click += new System.EventHandler(this.CmdSaveClick);
            // 
            // cmdLoad
            // 
            this.cmdLoad.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmdLoad.Location = new System.Drawing.Point(210, 14);
            this.cmdLoad.Name = "cmdLoad";
            this.cmdLoad.Size = new System.Drawing.Size(85, 28);
            this.cmdLoad.TabIndex = 3;
            this.cmdLoad.Text = "Laden...";
            this.cmdLoad.UseVisualStyleBackColor = true;
            this.cmdLoad.Click += new System.EventHandler(this.CmdLoadClick);
            // 
            // lblOnline
            // 
            this.lblOnline.AutoSize = true;
            this.lblOnline.Location = new System.Drawing.Point(256, 14);
            this.lblOnline.Name = "lblOnline";
            this.lblOnline.Size = new System.Drawing.Size(16, 13);
            this.lblOnline.TabIndex = 4;
            this.lblOnline.Text = "- -";
            // 
            // lblError
            // 
            this.lblError.AutoSize = true;
            this.lblError.Location = new System.Drawing.Point(256, 31);
            this.lblError.Name = "lblError";
            this.lblError.Size = new System.Drawing.Size(16, 13);
            this.lblError.TabIndex = 5;
            this.lblError.Text = "- -";
            // 
            // labTrigger
            // 
            this.labTrigger.AutoSize = true;
            this.labTrigger.Location = new System.Drawing.Point(198, 14);
            this.labTrigger.Name = "labTrigger";
            this.labTrigger.Size = new System.Drawing.Size(43, 13);
            this.labTrigger.TabIndex = 6;
            this.labTrigger.Text = "Trigger:";
            // 
            // labError
            // 
            this.labError.AutoSize = true;
            this.labError.Location = new System.Drawing.Point(198, 30);
            this.labError.Name = "labError";
            this.labError.Size = new System.Drawing.Size(39, 13);
            this.labError.TabIndex = 6;
            this.labError.Text = "Fehler:";
            // 
            // lblTimeDuration
            // 
            this.lblTimeDuration.AutoSize = true;
            this.lblTimeDuration.Location = new System.Drawing.Point(256, 46);
            this.lblTimeDuration.Name = "lblTimeDuration";
            this.lblTimeDuration.Size = new System.Drawing.Size(19, 13);
            this.lblTimeDuration.TabIndex = 7;
            this.lblTimeDuration.Text = "- - ";
            // 
            // labDuration
            // 
            this.labDuration.AutoSize = true;
            this.labDuration.Location = new System.Drawing.Point(198, 46);
            this.labDuration.Name = "labDuration";
            this.labDuration.Size = new System.Drawing.Size(28, 13);
            this.labDuration.TabIndex = 8;
            this.labDuration.Text = "Zeit:";
            // 
            // cmdExplore
            // 
            this.cmdExplore.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmdExplore.Location = new System.Drawing.Point(392, 14);
            this.cmdExplore.Name = "cmdExplore";
            this.cmdExplore.Size = new System.Drawing.Size(95, 28);
            this.cmdExplore.TabIndex = 9;
            this.cmdExplore.Text = "Durchsuchen...";
            this.cmdExplore.UseVisualStyleBackColor = true;
            this.cmdExplore.Click += new System.EventHandler(this.cmdExplore_Click);
            // 
            // chkAutosave
            // 
            this.chkAutosave.AutoSize = true;
            this.chkAutosave.Location = new System.Drawing.Point(11, 45);
            this.chkAutosave.Name = "chkAutosave";
            this.chkAutosave.Size = new System.Drawing.Size(102, 17);
            this.chkAutosave.TabIndex = 10;
            this.chkAutosave.Text = "Auto. Speichern";
            this.chkAutosave.UseVisualStyleBackColor = true;
            // 
            // cmdRead
            // 
            this.cmdRead.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmdRead.Location = new System.Drawing.Point(7, 44);
            this.cmdRead.Name = "cmdRead";
            this.cmdRead.Size = new System.Drawing.Size(192, 28);
            this.cmdRead.TabIndex = 11;
            this.cmdRead.Text = "Auslesen...";
            this.cmdRead.UseVisualStyleBackColor = true;
            this.cmdRead.Click += new System.EventHandler(this.cmdRead_Click);
            // 
            // cbDepht
            // 
            this.cbDepht.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDepht.FormattingEnabled = true;
            this.cbDepht.Location = new System.Drawing.Point(3, 46);
            this.cbDepht.Name = "cbDepht";
            this.cbDepht.Size = new System.Drawing.Size(156, 21);
            this.cbDepht.TabIndex = 13;
            this.cbDepht.Visible = false;
            // 
            // grpAutomeasure
            // 
            this.grpAutomeasure.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpAutomeasure.Controls.Add(this.chkAutosave);
            this.grpAutomeasure.Controls.Add(this.cmdOnline);
            this.grpAutomeasure.Controls.Add(this.lblError);
            this.grpAutomeasure.Controls.Add(this.lblOnline);
            this.grpAutomeasure.Controls.Add(this.labDuration);
            this.grpAutomeasure.Controls.Add(this.labTrigger);
            this.grpAutomeasure.Controls.Add(this.lblTimeDuration);
            this.grpAutomeasure.Controls.Add(this.labError);
            this.grpAutomeasure.Location = new System.Drawing.Point(3, 69);
            this.grpAutomeasure.Name = "grpAutomeasure";
            this.grpAutomeasure.Size = new System.Drawing.Size(352, 76);
            this.grpAutomeasure.TabIndex = 14;
            this.grpAutomeasure.TabStop = false;
            this.grpAutomeasure.Visible = false;
            // 
            // grpMeasure
            // 
            this.grpMeasure.Controls.Add(this.cmdPrint);
            this.grpMeasure.Controls.Add(this.cmdExport);
            this.grpMeasure.Controls.Add(this.cboSelectedProgram);
            this.grpMeasure.Controls.Add(this.cmdRead);
            this.grpMeasure.Controls.Add(this.cmdExplore);
            this.grpMeasure.Controls.Add(this.cmdLoad);
            this.grpMeasure.Controls.Add(this.cmdSave);
            this.grpMeasure.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpMeasure.Location = new System.Drawing.Point(0, 0);
            this.grpMeasure.Name = "grpMeasure";
            this.grpMeasure.Size = new System.Drawing.Size(981, 80);
            this.grpMeasure.TabIndex = 15;
            this.grpMeasure.TabStop = false;
            // 
            // cmdPrint
            // 
            this.cmdPrint.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmdPrint.Enabled = false;
            this.cmdPrint.Location = new System.Drawing.Point(301, 14);
            this.cmdPrint.Name = "cmdPrint";
            this.cmdPrint.Size = new System.Drawing.Size(85, 28);
            this.cmdPrint.TabIndex = 18;
            this.cmdPrint.Text = "Drucken";
            this.cmdPrint.UseVisualStyleBackColor = true;
            this.cmdPrint.Click += new System.EventHandler(this.cmdPrint_Click);
            // 
            // cmdExport
            // 
            this.cmdExport.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmdExport.Enabled = false;
            this.cmdExport.Location = new System.Drawing.Point(301, 44);
            this.cmdExport.Name = "cmdExport";
            this.cmdExport.Size = new System.Drawing.Size(85, 28);
            this.cmdExport.TabIndex = 19;
            this.cmdExport.Text = "Exportieren";
            this.cmdExport.UseVisualStyleBackColor = true;
            this.cmdExport.Click += new System.EventHandler(this.cmdExport_Click);
            // 
            // cboSelectedProgram
            // 
            this.cboSelectedProgram.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSelectedProgram.FormattingEnabled = true;
            this.cboSelectedProgram.Location = new System.Drawing.Point(9, 16);
            this.cboSelectedProgram.Name = "cboSelectedProgram";
            this.cboSelectedProgram.Size = new System.Drawing.Size(190, 21);
            this.cboSelectedProgram.TabIndex = 18;
            // 
            // chkAutomeasure
            // 
            this.chkAutomeasure.AutoSize = true;
            this.chkAutomeasure.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.chkAutomeasure.Location = new System.Drawing.Point(3, 0);
            this.chkAutomeasure.Name = "chkAutomeasure";
            this.chkAutomeasure.Size = new System.Drawing.Size(98, 17);
            this.chkAutomeasure.TabIndex = 16;
            this.chkAutomeasure.Text = "Manuell -> Auto";
            this.chkAutomeasure.UseVisualStyleBackColor = true;
            this.chkAutomeasure.Visible = false;
            this.chkAutomeasure.CheckedChanged += new System.EventHandler(this.chkAutomeasure_CheckedChanged);
            // 
            // chkHistory
            // 
            this.chkHistory.AutoSize = true;
            this.chkHistory.Location = new System.Drawing.Point(3, 23);
            this.chkHistory.Name = "chkHistory";
            this.chkHistory.Size = new System.Drawing.Size(152, 17);
            this.chkHistory.TabIndex = 17;
            this.chkHistory.Text = "Kurvenanalyse auslesen";
            this.chkHistory.UseVisualStyleBackColor = true;
            this.chkHistory.Visible = false;
            // 
            // cmsContextMenu
            // 
            this.cmsContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmDeleteList,
            this.tsmRemoveMeasurement,
            this.toolStripSeparator1,
            this.tsmSaveProtocols,
            this.toolStripSeparator2,
            this.tsmExportProtocols,
            this.tsmPrintProtocols,
            this.tsmLoadProtocols,
            this.tsmExplore,
            this.tsmReadMeasurement});
            this.cmsContextMenu.Name = "cmsContextMenu";
            this.cmsContextMenu.Size = new System.Drawing.Size(301, 214);
            this.cmsContextMenu.Text = "Context";
            // 
            // tsmDeleteList
            // 
            this.tsmDeleteList.Name = "tsmDeleteList";
            this.tsmDeleteList.Size = new System.Drawing.Size(300, 22);
            this.tsmDeleteList.Text = "Alle Messprotokolle aus Liste löschen";
            this.tsmDeleteList.Click += new System.EventHandler(this.tsmDeleteList_Click);
            // 
            // tsmRemoveMeasurement
            // 
            this.tsmRemoveMeasurement.Name = "tsmRemoveMeasurement";
            this.tsmRemoveMeasurement.Size = new System.Drawing.Size(300, 22);
            this.tsmRemoveMeasurement.Text = "Markierte Messprotokolle aus Liste löschen";
            this.tsmRemoveMeasurement.Click += new System.EventHandler(this.tsmRemoveMeasurement_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(297, 6);
            // 
            // tsmSaveProtocols
            // 
            this.tsmSaveProtocols.Name = "tsmSaveProtocols";
            this.tsmSaveProtocols.Size = new System.Drawing.Size(300, 22);
            this.tsmSaveProtocols.Text = "Messprotokolle speichern";
            this.tsmSaveProtocols.Click += new System.EventHandler(this.tsmSaveProtocols_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(297, 6);
            // 
            // tsmExportProtocols
            // 
            this.tsmExportProtocols.Name = "tsmExportProtocols";
            this.tsmExportProtocols.Size = new System.Drawing.Size(300, 22);
            this.tsmExportProtocols.Text = "Messprotokolle exportieren";
            this.tsmExportProtocols.Click += new System.EventHandler(this.tsmExportProtocols_Click);
            // 
            // tsmPrintProtocols
            // 
            this.tsmPrintProtocols.Name = "tsmPrintProtocols";
            this.tsmPrintProtocols.Size = new System.Drawing.Size(300, 22);
            this.tsmPrintProtocols.Text = "Messprotokolle drucken";
            this.tsmPrintProtocols.Click += new System.EventHandler(this.tsmPrintProtocols_Click);
            // 
            // tsmLoadProtocols
            // 
            this.tsmLoadProtocols.Name = "tsmLoadProtocols";
            this.tsmLoadProtocols.Size = new System.Drawing.Size(300, 22);
            this.tsmLoadProtocols.Text = "Messprotokolle laden";
            this.tsmLoadProtocols.Click += new System.EventHandler(this.tsmLoadProtocols_Click);
            // 
            // tsmExplore
            // 
            this.tsmExplore.Name = "tsmExplore";
            this.tsmExplore.Size = new System.Drawing.Size(300, 22);
            this.tsmExplore.Text = "Verzeichnis mit Explorer öffnen";
            this.tsmExplore.Click += new System.EventHandler(this.tsmExplore_Click);
            // 
            // tsmReadMeasurement
            // 
            this.tsmReadMeasurement.Name = "tsmReadMeasurement";
            this.tsmReadMeasurement.Size = new System.Drawing.Size(300, 22);
            this.tsmReadMeasurement.Text = "Messung aus BATTERY_TEST 2511 auslesen";
            this.tsmReadMeasurement.Click += new System.EventHandler(this.tsmReadMeasurement_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.grpMeasure);
            this.splitContainer1.Panel1MinSize = 80;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.lvCurves);
            this.splitContainer1.Size = new System.Drawing.Size(981, 412);
            this.splitContainer1.SplitterDistance = 80;
            this.splitContainer1.TabIndex = 20;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cbDepht);
            this.panel1.Controls.Add(this.chkHistory);
            this.panel1.Controls.Add(this.chkAutomeasure);
            this.panel1.Controls.Add(this.grpAutomeasure);
            this.panel1.Location = new System.Drawing.Point(21, 18);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(369, 157);
            this.panel1.TabIndex = 21;
            // 
            // uctrl2311LaboratoryFileList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.panel1);
            this.Name = "uctrl2311LaboratoryFileList";
            this.Size = new System.Drawing.Size(981, 412);
            this.Load += new System.EventHandler(this.uctrl2311LaboratoryFileList_Load);
            this.grpAutomeasure.ResumeLayout(false);
            this.grpAutomeasure.PerformLayout();
            this.grpMeasure.ResumeLayout(false);
            this.cmsContextMenu.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ListView lvCurves;
        private System.Windows.Forms.ColumnHeader colCurveNr;
        private System.Windows.Forms.ColumnHeader colCurveDate;
        private System.Windows.Forms.ColumnHeader colProgramNo;
        private System.Windows.Forms.Button cmdOnline;
        private System.Windows.Forms.Button cmdSave;
        private System.Windows.Forms.Button cmdLoad;
        private System.Windows.Forms.Label lblOnline;
        private System.Windows.Forms.Label lblError;
        private System.Windows.Forms.Label labTrigger;
        private System.Windows.Forms.Label labError;
        private System.Windows.Forms.Label lblTimeDuration;
        private System.Windows.Forms.Label labDuration;
        private System.Windows.Forms.Button cmdExplore;
        private System.Windows.Forms.CheckBox chkAutosave;
        private System.Windows.Forms.Button cmdRead;
        private System.Windows.Forms.ComboBox cbDepht;
        private System.Windows.Forms.ColumnHeader colStation;
        private System.Windows.Forms.ColumnHeader colFile;
        private System.Windows.Forms.ColumnHeader colResult;
        private System.Windows.Forms.GroupBox grpAutomeasure;
        private System.Windows.Forms.GroupBox grpMeasure;
        private System.Windows.Forms.CheckBox chkAutomeasure;
        private System.Windows.Forms.CheckBox chkHistory;
        private System.Windows.Forms.ComboBox cboSelectedProgram;
        private System.Windows.Forms.Button cmdPrint;
        private System.Windows.Forms.Button cmdExport;
        private System.Windows.Forms.ColumnHeader colValues;
        private System.Windows.Forms.ContextMenuStrip cmsContextMenu;
        private System.Windows.Forms.ToolStripMenuItem tsmDeleteList;
        private System.Windows.Forms.ToolStripMenuItem tsmRemoveMeasurement;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem tsmSaveProtocols;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem tsmExportProtocols;
        private System.Windows.Forms.ToolStripMenuItem tsmPrintProtocols;
        private System.Windows.Forms.ToolStripMenuItem tsmLoadProtocols;
        private System.Windows.Forms.ToolStripMenuItem tsmExplore;
        private System.Windows.Forms.ToolStripMenuItem tsmReadMeasurement;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Panel panel1;
    }
}
