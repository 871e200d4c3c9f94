namespace GALSAZA.DigiControl.Measurement.Forms.MeasLaborBattery.Controls
{
    partial class MeasLaborBatteryProtocolListControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dgvProtocolFiles = new MeldaTra.UI.Controls.DataGridView.DataGridViewEx();
            this.cmsContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmReadMeasurement = new MeldaTra.UI.Binding.BCUBindableToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmSaveProtocols = new MeldaTra.UI.Binding.BCUBindableToolStripMenuItem();
            this.tsmExportProtocols = new MeldaTra.UI.Binding.BCUBindableToolStripMenuItem();
            this.tsmPrintProtocols = new MeldaTra.UI.Binding.BCUBindableToolStripMenuItem();
            this.tsmLoadProtocols = new MeldaTra.UI.Binding.BCUBindableToolStripMenuItem();
            this.tsmExplore = new MeldaTra.UI.Binding.BCUBindableToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmRemoveMeasurement = new MeldaTra.UI.Binding.BCUBindableToolStripMenuItem();
            this.tsmDeleteList = new MeldaTra.UI.Binding.BCUBindableToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProtocolFiles)).BeginInit();
            this.cmsContextMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvProtocolFiles
            // 
            this.dgvProtocolFiles.AllowUserToAddRows = false;
            this.dgvProtocolFiles.AllowUserToDeleteRows = false;
            this.dgvProtocolFiles.AllowUserToOrderColumns = true;
            this.dgvProtocolFiles.AllowUserToResizeRows = false;
            this.dgvProtocolFiles.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvProtocolFiles.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvProtocolFiles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvProtocolFiles.Location = new System.Drawing.Point(0, 0);
            this.dgvProtocolFiles.Name = "dgvProtocolFiles";
            this.dgvProtocolFiles.Size = new System.Drawing.Size(758, 268);
            this.dgvProtocolFiles.TabIndex = 2;
            this.dgvProtocolFiles.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvProtocolFiles_CellContentClick);
            this.dgvProtocolFiles.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvProtocolFiles_CellDoubleClick);
            this.dgvProtocolFiles.SelectionChanged += new System.EventHandler(this.dgvProtocolFiles_SelectionChanged);
            // 
            // cmsContextMenu
            // 
            this.cmsContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmReadMeasurement,
            this.toolStripSeparator1,
            this.tsmSaveProtocols,
            this.tsmExportProtocols,
            this.tsmPrintProtocols,
            this.tsmLoadProtocols,
            this.tsmExplore,
            this.toolStripSeparator2,
            this.tsmRemoveMeasurement,
            this.tsmDeleteList});
            this.cmsContextMenu.Name = "cmsContextMenu";
            this.cmsContextMenu.Size = new System.Drawing.Size(294, 192);
            this.cmsContextMenu.Text = "Context";
            // 
            // tsmReadMeasurement
            // 
            this.tsmReadMeasurement.Name = "tsmReadMeasurement";
            this.tsmReadMeasurement.Size = new System.Drawing.Size(293, 22);
            this.tsmReadMeasurement.Text = "Neue Messung aus DIGIFORCE auslesen";
            this.tsmReadMeasurement.Click += new System.EventHandler(this.tsmReadMeasurement_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(290, 6);
            // 
            // tsmSaveProtocols
            // 
            this.tsmSaveProtocols.Name = "tsmSaveProtocols";
            this.tsmSaveProtocols.Size = new System.Drawing.Size(293, 22);
            this.tsmSaveProtocols.Text = "Protokolle speichern...";
            this.tsmSaveProtocols.Click += new System.EventHandler(this.tsmSaveProtocols_Click);
            // 
            // tsmExportProtocols
            // 
            this.tsmExportProtocols.Name = "tsmExportProtocols";
            this.tsmExportProtocols.Size = new System.Drawing.Size(293, 22);
            this.tsmExportProtocols.Text = "Protokolle exportieren...";
            this.tsmExportProtocols.Click += new System.EventHandler(this.tsmExportProtocols_Click);
            // 
            // tsmPrintProtocols
            // 
            this.tsmPrintProtocols.Name = "tsmPrintProtocols";
            this.tsmPrintProtocols.Size = new System.Drawing.Size(293, 22);
            this.tsmPrintProtocols.Text = "Protokolle drucken...";
            this.tsmPrintProtocols.Click += new System.EventHandler(this.tsmPrintProtocols_Click);
            // 
            // tsmLoadProtocols
            // 
            this.tsmLoadProtocols.Name = "tsmLoadProtocols";
            this.tsmLoadProtocols.Size = new System.Drawing.Size(293, 22);
            this.tsmLoadProtocols.Text = "Protokolle laden...";
            this.tsmLoadProtocols.Click += new System.EventHandler(this.tsmLoadProtocols_Click);
            // 
            // tsmExplore
            // 
            this.tsmExplore.Name = "tsmExplore";
            this.tsmExplore.Size = new System.Drawing.Size(293, 22);
            this.tsmExplore.Text = "Verzeichnis mit Explorer öffnen";
            this.tsmExplore.Click += new System.EventHandler(this.tsmExplore_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(290, 6);
            // 
            // tsmRemoveMeasurement
            // 
            this.tsmRemoveMeasurement.Name = "tsmRemoveMeasurement";
            this.tsmRemoveMeasurement.Size = new System.Drawing.Size(293, 22);
            this.tsmRemoveMeasurement.Text = "Markierte Protokolle aus der Liste löschen";
            this.tsmRemoveMeasurement.Click += new System.EventHandler(this.tsmRemoveMeasurement_Click);
            // 
            // tsmDeleteList
            // 
            this.tsmDeleteList.Name = "tsmDeleteList";
            this.tsmDeleteList.Size = new System.Drawing.Size(293, 22);
            this.tsmDeleteList.Text = "Alle Protokolle aus der Liste löschen";
            this.tsmDeleteList.Click += new System.EventHandler(this.tsmDeleteList_Click);
            // 
            // MeasLaborBatteryProtocolListControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgvProtocolFiles);
            this.Name = "MeasLaborBatteryProtocolListControl";
            this.Size = new System.Drawing.Size(758, 268);
            this.Load += new System.EventHandler(this.MeasLaborProtocolListControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvProtocolFiles)).EndInit();
            this.cmsContextMenu.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ContextMenuStrip cmsContextMenu;
        private MeldaTra.UI.Binding.BCUBindableToolStripMenuItem tsmDeleteList;
        private MeldaTra.UI.Binding.BCUBindableToolStripMenuItem tsmRemoveMeasurement;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private MeldaTra.UI.Binding.BCUBindableToolStripMenuItem tsmSaveProtocols;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private MeldaTra.UI.Binding.BCUBindableToolStripMenuItem tsmExportProtocols;
        private MeldaTra.UI.Binding.BCUBindableToolStripMenuItem tsmPrintProtocols;
        private MeldaTra.UI.Binding.BCUBindableToolStripMenuItem tsmLoadProtocols;
        private MeldaTra.UI.Binding.BCUBindableToolStripMenuItem tsmExplore;
        private MeldaTra.UI.Binding.BCUBindableToolStripMenuItem tsmReadMeasurement;
        public MeldaTra.UI.Controls.DataGridView.DataGridViewEx dgvProtocolFiles;
    }
}
