namespace GALSAZA.DigiControl.Measurement.UsbStickdata
{
    partial class StickdataExplorer
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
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

        #region Vom Komponenten-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StickdataExplorer));
            System.Windows.Forms.ListViewGroup listViewGroup1 = new System.Windows.Forms.ListViewGroup("ListViewGroup", System.Windows.Forms.HorizontalAlignment.Left);
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.grpExplorer = new System.Windows.Forms.GroupBox();
            this.btnImportDir = new MeldaTra.UI.Controls.uctrlSplitButton();
            this.uctrlExplorer1 = new MeldaTra.UI.Controls.TreeViewExplorer.uctrlExplorer();
            this.cmdOpenExplorer = new System.Windows.Forms.Button();
            this.cmdSetDefaultPath = new System.Windows.Forms.Button();
            this.grpFilelist = new System.Windows.Forms.GroupBox();
            this.cmdImport = new System.Windows.Forms.Button();
            this.cmdOpen = new System.Windows.Forms.Button();
            this.lvwFiles = new MeldaTra.UI.Controls.ListView.ListViewEx();
            this.colTime = new System.Windows.Forms.ColumnHeader();
            this.colFile = new System.Windows.Forms.ColumnHeader();
            this.colStationName = new System.Windows.Forms.ColumnHeader();
            this.grpProtocolDetails = new System.Windows.Forms.GroupBox();
            this.chkShowTable = new System.Windows.Forms.CheckBox();
            this.dataGridViewEx1 = new MeldaTra.UI.Controls.DataGridView.DataGridViewEx();
            this.cmsSearchDir = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsSearchInDrive = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsSearchAllDirs = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.panButtonHost.SuspendLayout();
            this.panButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.grpExplorer.SuspendLayout();
            this.grpFilelist.SuspendLayout();
            this.grpProtocolDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewEx1)).BeginInit();
            this.cmsSearchDir.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // panButtonHost
            // 
            this.panButtonHost.Location = new System.Drawing.Point(0, 471);
            this.panButtonHost.Size = new System.Drawing.Size(749, 34);
            // 
            // butHelp
            // 
            this.butHelp.Click += new System.EventHandler(this.butHelp_Click);
            // 
            // butCancel
            // 
            this.butCancel.Text = "Beenden";
            // 
            // butOk
            // 
            this.butOk.Visible = false;
            // 
            // panButtons
            // 
            this.panButtons.Location = new System.Drawing.Point(507, 0);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.splitContainer2);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.grpProtocolDetails);
            this.splitContainer1.Size = new System.Drawing.Size(749, 471);
            this.splitContainer1.SplitterDistance = 247;
            this.splitContainer1.TabIndex = 15;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.grpExplorer);
            this.splitContainer2.Panel1MinSize = 450;
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.grpFilelist);
            this.splitContainer2.Size = new System.Drawing.Size(749, 247);
            this.splitContainer2.SplitterDistance = 450;
            this.splitContainer2.TabIndex = 0;
            // 
            // grpExplorer
            // 
            this.grpExplorer.Controls.Add(this.btnImportDir);
            this.grpExplorer.Controls.Add(this.uctrlExplorer1);
            this.grpExplorer.Controls.Add(this.cmdOpenExplorer);
            this.grpExplorer.Controls.Add(this.cmdSetDefaultPath);
            this.grpExplorer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpExplorer.Location = new System.Drawing.Point(0, 0);
            this.grpExplorer.Name = "grpExplorer";
            this.grpExplorer.Size = new System.Drawing.Size(450, 247);
            this.grpExplorer.TabIndex = 22;
            this.grpExplorer.TabStop = false;
            this.grpExplorer.Text = "Explorer";
            // 
            // btnImportDir
            // 
            this.btnImportDir.ButtonText = "Protokollimport";
            this.btnImportDir.Location = new System.Drawing.Point(195, 14);
            this.btnImportDir.Name = "btnImportDir";
            this.btnImportDir.Size = new System.Drawing.Size(178, 29);
            this.btnImportDir.TabIndex = 20;
            // 
            // uctrlExplorer1
            // 
            this.uctrlExplorer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uctrlExplorer1.Location = new System.Drawing.Point(6, 45);
            this.uctrlExplorer1.Name = "uctrlExplorer1";
            this.uctrlExplorer1.Size = new System.Drawing.Size(438, 196);
            this.uctrlExplorer1.TabIndex = 0;
            this.uctrlExplorer1.Load += new System.EventHandler(this.uctrlExplorer1_Load);
            // 
            // cmdOpenExplorer
            // 
            this.cmdOpenExplorer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdOpenExplorer.Image = ((System.Drawing.Image)(resources.GetObject("cmdOpenExplorer.Image")));
            this.cmdOpenExplorer.Location = new System.Drawing.Point(402, 14);
            this.cmdOpenExplorer.Name = "cmdOpenExplorer";
            this.cmdOpenExplorer.Size = new System.Drawing.Size(42, 29);
            this.cmdOpenExplorer.TabIndex = 21;
            this.cmdOpenExplorer.UseVisualStyleBackColor = true;
            this.cmdOpenExplorer.Click += new System.EventHandler(this.cmdOpenExplorer_Click);
            // 
            // cmdSetDefaultPath
            // 
            this.cmdSetDefaultPath.Location = new System.Drawing.Point(6, 14);
            this.cmdSetDefaultPath.Name = "cmdSetDefaultPath";
            this.cmdSetDefaultPath.Size = new System.Drawing.Size(184, 29);
            this.cmdSetDefaultPath.TabIndex = 19;
            this.cmdSetDefaultPath.Text = "Gehe zu Standardverzeichnis";
            this.cmdSetDefaultPath.UseVisualStyleBackColor = true;
            this.cmdSetDefaultPath.Click += new System.EventHandler(this.cmdSetDefaultPath_Click);
            // 
            // grpFilelist
            // 
            this.grpFilelist.Controls.Add(this.cmdImport);
            this.grpFilelist.Controls.Add(this.cmdOpen);
            this.grpFilelist.Controls.Add(this.lvwFiles);
            this.grpFilelist.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpFilelist.Location = new System.Drawing.Point(0, 0);
            this.grpFilelist.Name = "grpFilelist";
            this.grpFilelist.Size = new System.Drawing.Size(295, 247);
            this.grpFilelist.TabIndex = 20;
            this.grpFilelist.TabStop = false;
            this.grpFilelist.Text = "Verfügbare Messprotokolle";
            // 
            // cmdImport
            // 
            this.cmdImport.Enabled = false;
            this.cmdImport.Location = new System.Drawing.Point(6, 14);
            this.cmdImport.Name = "cmdImport";
            this.cmdImport.Size = new System.Drawing.Size(176, 28);
            this.cmdImport.TabIndex = 18;
            this.cmdImport.Text = "Gewählte Protokoll(e) importieren";
            this.cmdImport.UseVisualStyleBackColor = true;
            this.cmdImport.Click += new System.EventHandler(this.cmdImport_Click);
            // 
            // cmdOpen
            // 
            this.cmdOpen.Enabled = false;
            this.cmdOpen.Location = new System.Drawing.Point(186, 14);
            this.cmdOpen.Name = "cmdOpen";
            this.cmdOpen.Size = new System.Drawing.Size(148, 28);
            this.cmdOpen.TabIndex = 19;
            this.cmdOpen.Text = "Protokoll mit Excel öffnen";
            this.cmdOpen.UseVisualStyleBackColor = true;
            this.cmdOpen.Click += new System.EventHandler(this.cmdOpen_Click);
            // 
            // lvwFiles
            // 
            this.lvwFiles.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvwFiles.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colTime,
            this.colFile,
            this.colStationName});
            this.lvwFiles.FullRowSelect = true;
            this.lvwFiles.GridLines = true;
            listViewGroup1.Header = "ListViewGroup";
            listViewGroup1.Name = "listViewGroup1";
            this.lvwFiles.Groups.AddRange(new System.Windows.Forms.ListViewGroup[] {
            listViewGroup1});
            this.lvwFiles.HideSelection = false;
            this.lvwFiles.Location = new System.Drawing.Point(6, 45);
            this.lvwFiles.Name = "lvwFiles";
            this.lvwFiles.ShowGroups = false;
            this.lvwFiles.Size = new System.Drawing.Size(286, 196);
            this.lvwFiles.TabIndex = 17;
            this.lvwFiles.UseCompatibleStateImageBehavior = false;
            this.lvwFiles.View = System.Windows.Forms.View.Details;
            this.lvwFiles.SelectedIndexChanged += new System.EventHandler(this.lvwFiles_SelectedIndexChanged);
            // 
            // colTime
            // 
            this.colTime.Text = "Zeit";
            this.colTime.Width = 158;
            // 
            // colFile
            // 
            this.colFile.Text = "Datei";
            this.colFile.Width = 115;
            // 
            // colStationName
            // 
            this.colStationName.Text = "Stationsname";
            this.colStationName.Width = 86;
            // 
            // grpProtocolDetails
            // 
            this.grpProtocolDetails.Controls.Add(this.chkShowTable);
            this.grpProtocolDetails.Controls.Add(this.dataGridViewEx1);
            this.grpProtocolDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpProtocolDetails.Location = new System.Drawing.Point(0, 0);
            this.grpProtocolDetails.Name = "grpProtocolDetails";
            this.grpProtocolDetails.Size = new System.Drawing.Size(749, 220);
            this.grpProtocolDetails.TabIndex = 4;
            this.grpProtocolDetails.TabStop = false;
            // 
            // chkShowTable
            // 
            this.chkShowTable.AutoSize = true;
            this.chkShowTable.Checked = true;
            this.chkShowTable.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkShowTable.Location = new System.Drawing.Point(12, -1);
            this.chkShowTable.Name = "chkShowTable";
            this.chkShowTable.Size = new System.Drawing.Size(97, 17);
            this.chkShowTable.TabIndex = 5;
            this.chkShowTable.Text = "Protokolldetails";
            this.chkShowTable.UseVisualStyleBackColor = true;
            this.chkShowTable.CheckedChanged += new System.EventHandler(this.chkShowTable_CheckedChanged);
            // 
            // dataGridViewEx1
            // 
            this.dataGridViewEx1.AllowUserToAddRows = false;
            this.dataGridViewEx1.AllowUserToDeleteRows = false;
            this.dataGridViewEx1.AllowUserToResizeRows = false;
            this.dataGridViewEx1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewEx1.Location = new System.Drawing.Point(3, 16);
            this.dataGridViewEx1.MultiSelect = false;
            this.dataGridViewEx1.Name = "dataGridViewEx1";
            this.dataGridViewEx1.ReadOnly = true;
            this.dataGridViewEx1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewEx1.Size = new System.Drawing.Size(743, 201);
            this.dataGridViewEx1.TabIndex = 3;
            // 
            // cmsSearchDir
            // 
            this.cmsSearchDir.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsSearchInDrive,
            this.cmsSearchAllDirs});
            this.cmsSearchDir.Name = "cmsSearchDir";
            this.cmsSearchDir.Size = new System.Drawing.Size(271, 48);
            // 
            // cmsSearchInDrive
            // 
            this.cmsSearchInDrive.Name = "cmsSearchInDrive";
            this.cmsSearchInDrive.Size = new System.Drawing.Size(270, 22);
            this.cmsSearchInDrive.Text = "Suche auf ausgewähltem Laufwerk...";
            this.cmsSearchInDrive.Click += new System.EventHandler(this.cmsSearchInDrive_Click);
            // 
            // cmsSearchAllDirs
            // 
            this.cmsSearchAllDirs.Name = "cmsSearchAllDirs";
            this.cmsSearchAllDirs.Size = new System.Drawing.Size(270, 22);
            this.cmsSearchAllDirs.Text = "Suche im ausgewählten Verzeichnis...";
            this.cmsSearchAllDirs.Click += new System.EventHandler(this.cmsSearchAllDirs_Click);
            // 
            // StickdataExplorer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(749, 505);
            this.Controls.Add(this.splitContainer1);
            this.MaximizeBox = true;
            this.MinimizeBox = true;
            this.MinimumSize = new System.Drawing.Size(765, 543);
            this.Name = "StickdataExplorer";
            this.ShowInTaskbar = true;
            this.Text = "Viewer USB-Stick-Protokolle";
            this.Controls.SetChildIndex(this.panButtonHost, 0);
            this.Controls.SetChildIndex(this.splitContainer1, 0);
            this.panButtonHost.ResumeLayout(false);
            this.panButtons.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.grpExplorer.ResumeLayout(false);
            this.grpFilelist.ResumeLayout(false);
            this.grpProtocolDetails.ResumeLayout(false);
            this.grpProtocolDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewEx1)).EndInit();
            this.cmsSearchDir.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private MeldaTra.UI.Controls.TreeViewExplorer.uctrlExplorer uctrlExplorer1;
        private MeldaTra.UI.Controls.ListView.ListViewEx lvwFiles;
        private System.Windows.Forms.ColumnHeader colTime;
        private System.Windows.Forms.ColumnHeader colFile;
        private MeldaTra.UI.Controls.DataGridView.DataGridViewEx dataGridViewEx1;
        private System.Windows.Forms.Button cmdSetDefaultPath;
        private System.Windows.Forms.Button cmdOpen;
        private System.Windows.Forms.Button cmdImport;
        private System.Windows.Forms.ColumnHeader colStationName;
        private System.Windows.Forms.CheckBox chkShowTable;
        private System.Windows.Forms.Button cmdOpenExplorer;
        private System.Windows.Forms.GroupBox grpExplorer;
        private System.Windows.Forms.GroupBox grpFilelist;
        private System.Windows.Forms.GroupBox grpProtocolDetails;
        private MeldaTra.UI.Controls.uctrlSplitButton btnImportDir;
        private System.Windows.Forms.ContextMenuStrip cmsSearchDir;
        private System.Windows.Forms.ToolStripMenuItem cmsSearchInDrive;
        private System.Windows.Forms.ToolStripMenuItem cmsSearchAllDirs;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
