namespace GALSAZA.DigiControl.Measurement.Forms.Archiv
{
    partial class MeasArchivSearchForm
    {
        private System.ComponentModel.IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MeasArchivSearchForm));
            this.tabModules = new System.Windows.Forms.TabControl();
            this.tabSearchProtocols = new System.Windows.Forms.TabPage();
            this.uctSearchProtocol = new GALSAZA.DigiControl.Measurement.Forms.Archiv.Controls.MeasArchivProtocolSearchControl();
            this.tabSearchGroupProtocols = new System.Windows.Forms.TabPage();
            this.uctSearchGroupe = new GALSAZA.DigiControl.Measurement.Forms.Archiv.Controls.MeasArchivGroupSearchControl();
            this.tabManualSearch = new System.Windows.Forms.TabPage();
            this.labProgressText = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.uctSearchManual = new GALSAZA.DigiControl.Measurement.Forms.Archiv.Controls.MeasArchivManualFileExplorerControl();
            this.butChangeStoragesPath = new System.Windows.Forms.Button();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tsslFoundProtCount = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslCurrentStoragePath = new System.Windows.Forms.ToolStripStatusLabel();
            this.btnOpenAll = new System.Windows.Forms.Button();
            this.butResettStoragesPath = new System.Windows.Forms.Button();
            this.cmdPathDataExplorer = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.cmdOpenSelected = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.panButtonHost.SuspendLayout();
            this.panButtons.SuspendLayout();
            this.tabModules.SuspendLayout();
            this.tabSearchProtocols.SuspendLayout();
            this.tabSearchGroupProtocols.SuspendLayout();
            this.tabManualSearch.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // panButtonHost
            // 
            this.panButtonHost.Controls.Add(this.cmdPathDataExplorer);
            this.panButtonHost.Controls.Add(this.butResettStoragesPath);
            this.panButtonHost.Controls.Add(this.butChangeStoragesPath);
            this.panButtonHost.Location = new System.Drawing.Point(0, 449);
            this.panButtonHost.Size = new System.Drawing.Size(829, 34);
            this.panButtonHost.Controls.SetChildIndex(this.butChangeStoragesPath, 0);
            this.panButtonHost.Controls.SetChildIndex(this.butResettStoragesPath, 0);
            this.panButtonHost.Controls.SetChildIndex(this.panButtons, 0);
            this.panButtonHost.Controls.SetChildIndex(this.cmdPathDataExplorer, 0);
            // 
            // butHelp
            // 
            this.butHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.butHelp.Location = new System.Drawing.Point(476, 6);
            this.butHelp.Size = new System.Drawing.Size(44, 25);
            this.butHelp.Click += new System.EventHandler(this.butHelp_Click);
            // 
            // butCancel
            // 
            this.butCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.butCancel.Location = new System.Drawing.Point(382, 6);
            this.butCancel.Size = new System.Drawing.Size(88, 25);
            this.butCancel.Text = "Beenden";
            this.butCancel.Click += new System.EventHandler(this.butCancel_Click);
            // 
            // butOk
            // 
            this.butOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.butOk.Enabled = false;
            this.butOk.Location = new System.Drawing.Point(19, 6);
            this.butOk.Size = new System.Drawing.Size(111, 25);
            this.butOk.Text = "Selektierte Öffnen";
            this.butOk.Visible = false;
            // 
            // panButtons
            // 
            this.panButtons.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.panButtons.Controls.Add(this.cmdOpenSelected);
            this.panButtons.Controls.Add(this.btnOpenAll);
            this.panButtons.Dock = System.Windows.Forms.DockStyle.None;
            this.panButtons.Location = new System.Drawing.Point(306, 0);
            this.panButtons.Size = new System.Drawing.Size(523, 34);
            this.panButtons.Controls.SetChildIndex(this.btnOpenAll, 0);
            this.panButtons.Controls.SetChildIndex(this.butCancel, 0);
            this.panButtons.Controls.SetChildIndex(this.butHelp, 0);
            this.panButtons.Controls.SetChildIndex(this.butOk, 0);
            this.panButtons.Controls.SetChildIndex(this.cmdOpenSelected, 0);
            // 
            // tabModules
            // 
            this.tabModules.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabModules.Controls.Add(this.tabSearchProtocols);
            this.tabModules.Controls.Add(this.tabSearchGroupProtocols);
            this.tabModules.Controls.Add(this.tabManualSearch);
            this.tabModules.Location = new System.Drawing.Point(3, 1);
            this.tabModules.Name = "tabModules";
            this.tabModules.SelectedIndex = 0;
            this.tabModules.Size = new System.Drawing.Size(826, 446);
            this.tabModules.TabIndex = 0;
            this.tabModules.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabModules_Selected);
            // 
            // tabSearchProtocols
            // 
            this.tabSearchProtocols.Controls.Add(this.uctSearchProtocol);
            this.tabSearchProtocols.Location = new System.Drawing.Point(4, 22);
            this.tabSearchProtocols.Name = "tabSearchProtocols";
            this.tabSearchProtocols.Padding = new System.Windows.Forms.Padding(3);
            this.tabSearchProtocols.Size = new System.Drawing.Size(818, 420);
            this.tabSearchProtocols.TabIndex = 0;
            this.tabSearchProtocols.Text = "Messprotokolle Suchen";
            this.tabSearchProtocols.UseVisualStyleBackColor = true;
            // 
            // uctSearchProtocol
            // 
            this.uctSearchProtocol.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uctSearchProtocol.Location = new System.Drawing.Point(3, 3);
            this.uctSearchProtocol.Name = "uctSearchProtocol";
            this.uctSearchProtocol.Size = new System.Drawing.Size(812, 414);
            this.uctSearchProtocol.TabIndex = 16;
            // 
            // tabSearchGroupProtocols
            // 
            this.tabSearchGroupProtocols.Controls.Add(this.uctSearchGroupe);
            this.tabSearchGroupProtocols.Location = new System.Drawing.Point(4, 22);
            this.tabSearchGroupProtocols.Name = "tabSearchGroupProtocols";
            this.tabSearchGroupProtocols.Padding = new System.Windows.Forms.Padding(3);
            this.tabSearchGroupProtocols.Size = new System.Drawing.Size(818, 420);
            this.tabSearchGroupProtocols.TabIndex = 1;
            this.tabSearchGroupProtocols.Text = "Gruppenprotokolle Suchen";
            this.tabSearchGroupProtocols.UseVisualStyleBackColor = true;
            // 
            // uctSearchGroupe
            // 
            this.uctSearchGroupe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uctSearchGroupe.Location = new System.Drawing.Point(3, 3);
            this.uctSearchGroupe.Name = "uctSearchGroupe";
            this.uctSearchGroupe.Size = new System.Drawing.Size(812, 414);
            this.uctSearchGroupe.TabIndex = 0;
            // 
            // tabManualSearch
            // 
            this.tabManualSearch.Controls.Add(this.labProgressText);
            this.tabManualSearch.Controls.Add(this.progressBar1);
            this.tabManualSearch.Controls.Add(this.uctSearchManual);
            this.tabManualSearch.Location = new System.Drawing.Point(4, 22);
            this.tabManualSearch.Name = "tabManualSearch";
            this.tabManualSearch.Size = new System.Drawing.Size(818, 420);
            this.tabManualSearch.TabIndex = 2;
            this.tabManualSearch.Text = "Manuelle Auswahl";
            this.tabManualSearch.UseVisualStyleBackColor = true;
            // 
            // labProgressText
            // 
            this.labProgressText.AutoSize = true;
            this.labProgressText.BackColor = System.Drawing.Color.Transparent;
            this.labProgressText.Location = new System.Drawing.Point(672, 1);
            this.labProgressText.Name = "labProgressText";
            this.labProgressText.Size = new System.Drawing.Size(121, 13);
            this.labProgressText.TabIndex = 25;
            this.labProgressText.Text = "Suche Messprotokolle...";
            this.labProgressText.Visible = false;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(672, 14);
            this.progressBar1.MarqueeAnimationSpeed = 30;
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(114, 10);
            this.progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.progressBar1.TabIndex = 24;
            this.progressBar1.Visible = false;
            // 
            // uctSearchManual
            // 
            this.uctSearchManual.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uctSearchManual.Location = new System.Drawing.Point(0, 0);
            this.uctSearchManual.Name = "uctSearchManual";
            this.uctSearchManual.SearchTypeSelected = 1;
            this.uctSearchManual.Size = new System.Drawing.Size(818, 420);
            this.uctSearchManual.TabIndex = 0;
            // 
            // butChangeStoragesPath
            // 
            this.butChangeStoragesPath.Location = new System.Drawing.Point(12, 6);
            this.butChangeStoragesPath.Name = "butChangeStoragesPath";
            this.butChangeStoragesPath.Size = new System.Drawing.Size(106, 25);
            this.butChangeStoragesPath.TabIndex = 16;
            this.butChangeStoragesPath.Text = "Anderer Pfad";
            this.butChangeStoragesPath.UseVisualStyleBackColor = true;
            this.butChangeStoragesPath.Click += new System.EventHandler(this.butChangeStoragesPath_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsslFoundProtCount,
            this.tsslCurrentStoragePath});
            this.statusStrip1.Location = new System.Drawing.Point(0, 483);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(829, 24);
            this.statusStrip1.TabIndex = 15;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // tsslFoundProtCount
            // 
            this.tsslFoundProtCount.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.tsslFoundProtCount.Name = "tsslFoundProtCount";
            this.tsslFoundProtCount.Size = new System.Drawing.Size(24, 19);
            this.tsslFoundProtCount.Text = "- -";
            // 
            // tsslCurrentStoragePath
            // 
            this.tsslCurrentStoragePath.Name = "tsslCurrentStoragePath";
            this.tsslCurrentStoragePath.Size = new System.Drawing.Size(20, 19);
            this.tsslCurrentStoragePath.Text = "- -";
            // 
            // btnOpenAll
            // 
            this.btnOpenAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOpenAll.Enabled = false;
            this.btnOpenAll.Location = new System.Drawing.Point(136, 6);
            this.btnOpenAll.Name = "btnOpenAll";
            this.btnOpenAll.Size = new System.Drawing.Size(123, 25);
            this.btnOpenAll.TabIndex = 20;
            this.btnOpenAll.Text = "Alle Öffnen";
            this.btnOpenAll.UseVisualStyleBackColor = true;
            this.btnOpenAll.Click += new System.EventHandler(this.btnOpenAll_Click);
            // 
            // butResettStoragesPath
            // 
            this.butResettStoragesPath.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.butResettStoragesPath.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butResettStoragesPath.Image = ((System.Drawing.Image)(resources.GetObject("butResettStoragesPath.Image")));
            this.butResettStoragesPath.Location = new System.Drawing.Point(125, 6);
            this.butResettStoragesPath.Name = "butResettStoragesPath";
            this.butResettStoragesPath.Size = new System.Drawing.Size(48, 25);
            this.butResettStoragesPath.TabIndex = 17;
            this.butResettStoragesPath.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butResettStoragesPath.UseVisualStyleBackColor = true;
            this.butResettStoragesPath.Click += new System.EventHandler(this.butResettStoragesPath_Click);
            // 
            // cmdPathDataExplorer
            // 
            this.cmdPathDataExplorer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmdPathDataExplorer.Image = ((System.Drawing.Image)(resources.GetObject("cmdPathDataExplorer.Image")));
            this.cmdPathDataExplorer.Location = new System.Drawing.Point(183, 6);
            this.cmdPathDataExplorer.Name = "cmdPathDataExplorer";
            this.cmdPathDataExplorer.Size = new System.Drawing.Size(48, 25);
            this.cmdPathDataExplorer.TabIndex = 21;
            this.cmdPathDataExplorer.Click += new System.EventHandler(this.cmdPathDataExplorer_Click);
            // 
            // cmdOpenSelected
            // 
            this.cmdOpenSelected.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdOpenSelected.Enabled = false;
            this.cmdOpenSelected.Location = new System.Drawing.Point(263, 6);
            this.cmdOpenSelected.Name = "cmdOpenSelected";
            this.cmdOpenSelected.Size = new System.Drawing.Size(114, 25);
            this.cmdOpenSelected.TabIndex = 21;
            this.cmdOpenSelected.Text = "Selektierte Öffnen";
            this.cmdOpenSelected.UseVisualStyleBackColor = true;
            this.cmdOpenSelected.Click += new System.EventHandler(this.cmdOpenSelected_Click);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // MeasArchivSearchForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(829, 507);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.tabModules);
            this.MaximizeBox = true;
            this.MinimizeBox = true;
            this.MinimumSize = new System.Drawing.Size(845, 545);
            this.Name = "MeasArchivSearchForm";
            this.ShowInTaskbar = true;
            this.Text = "Protokolle Suchen";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MeasArchivForm_FormClosing);
            this.Load += new System.EventHandler(this.MeasArchivForm_Load);
            this.Controls.SetChildIndex(this.tabModules, 0);
            this.Controls.SetChildIndex(this.statusStrip1, 0);
            this.Controls.SetChildIndex(this.panButtonHost, 0);
            this.panButtonHost.ResumeLayout(false);
            this.panButtons.ResumeLayout(false);
            this.tabModules.ResumeLayout(false);
            this.tabSearchProtocols.ResumeLayout(false);
            this.tabSearchGroupProtocols.ResumeLayout(false);
            this.tabManualSearch.ResumeLayout(false);
            this.tabManualSearch.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TabControl tabModules;
        private System.Windows.Forms.TabPage tabSearchProtocols;
        private System.Windows.Forms.TabPage tabSearchGroupProtocols;
        private System.Windows.Forms.Button butChangeStoragesPath;
        private System.Windows.Forms.TabPage tabManualSearch;
        private GALSAZA.DigiControl.Measurement.Forms.Archiv.Controls.MeasArchivProtocolSearchControl uctSearchProtocol;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel tsslFoundProtCount;
        private System.Windows.Forms.ToolStripStatusLabel tsslCurrentStoragePath;
        private GALSAZA.DigiControl.Measurement.Forms.Archiv.Controls.MeasArchivGroupSearchControl uctSearchGroupe;
        private GALSAZA.DigiControl.Measurement.Forms.Archiv.Controls.MeasArchivManualFileExplorerControl uctSearchManual;
        private System.Windows.Forms.Button btnOpenAll;
        private System.Windows.Forms.Button butResettStoragesPath;
        private System.Windows.Forms.Button cmdPathDataExplorer;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button cmdOpenSelected;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label labProgressText;
        private System.Windows.Forms.ProgressBar progressBar1;
    }
}
