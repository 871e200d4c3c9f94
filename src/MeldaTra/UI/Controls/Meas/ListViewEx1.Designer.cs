namespace MeldaTra.UI.Controls.Meas
{
    partial class ListViewEx1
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
            this.contextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.eintrag1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.eintrag2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lvDeviceList = new MeldaTra.UI.Controls.ListView.BufferedListView();
            this.colState = new System.Windows.Forms.ColumnHeader();
            this.colType = new System.Windows.Forms.ColumnHeader();
            this.colStation = new System.Windows.Forms.ColumnHeader();
            this.colSerial = new System.Windows.Forms.ColumnHeader();
            this.colResult = new System.Windows.Forms.ColumnHeader();
            this.colValues = new System.Windows.Forms.ColumnHeader();
            this.colProgramNo = new System.Windows.Forms.ColumnHeader();
            this.colProgramName = new System.Windows.Forms.ColumnHeader();
            this.colComponent = new System.Windows.Forms.ColumnHeader();
            this.colBatch = new System.Windows.Forms.ColumnHeader();
            this.colPartNo = new System.Windows.Forms.ColumnHeader();
            this.colCounter = new System.Windows.Forms.ColumnHeader();
            this.colNokRatio = new System.Windows.Forms.ColumnHeader();
            this.colTransmissionTime = new System.Windows.Forms.ColumnHeader();
            this.colError = new System.Windows.Forms.ColumnHeader();
            this.contextMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMenu
            // 
            this.contextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.eintrag1ToolStripMenuItem,
            this.eintrag2ToolStripMenuItem});
            this.contextMenu.Name = "contextMenu";
            this.contextMenu.Size = new System.Drawing.Size(121, 48);
            // 
            // eintrag1ToolStripMenuItem
            // 
            this.eintrag1ToolStripMenuItem.Name = "eintrag1ToolStripMenuItem";
            this.eintrag1ToolStripMenuItem.Size = new System.Drawing.Size(120, 22);
            this.eintrag1ToolStripMenuItem.Text = "Eintrag 1";
            // 
            // eintrag2ToolStripMenuItem
            // 
            this.eintrag2ToolStripMenuItem.Name = "eintrag2ToolStripMenuItem";
            this.eintrag2ToolStripMenuItem.Size = new System.Drawing.Size(120, 22);
            this.eintrag2ToolStripMenuItem.Text = "Eintrag 2";
            // 
            // lvDeviceList
            // 
            this.lvDeviceList.AllowColumnReorder = true;
            this.lvDeviceList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lvDeviceList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colState,
            this.colType,
            this.colStation,
            this.colSerial,
            this.colResult,
            this.colValues,
            this.colProgramNo,
            this.colProgramName,
            this.colComponent,
            this.colBatch,
            this.colPartNo,
            this.colCounter,
            this.colNokRatio,
            this.colTransmissionTime,
            this.colError});
            this.lvDeviceList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvDeviceList.FullRowSelect = true;
            this.lvDeviceList.HideSelection = false;
            this.lvDeviceList.Location = new System.Drawing.Point(0, 0);
            this.lvDeviceList.MultiSelect = false;
            this.lvDeviceList.Name = "lvDeviceList";
            this.lvDeviceList.Size = new System.Drawing.Size(1136, 166);
            this.lvDeviceList.TabIndex = 2;
            this.lvDeviceList.UseCompatibleStateImageBehavior = false;
            this.lvDeviceList.View = System.Windows.Forms.View.Details;
            // 
            // colState
            // 
            this.colState.Text = "Zustand";
            this.colState.Width = 83;
            // 
            // colType
            // 
            this.colType.Text = "Typ";
            this.colType.Width = 75;
            // 
            // colStation
            // 
            this.colStation.Text = "Station";
            this.colStation.Width = 72;
            // 
            // colSerial
            // 
            this.colSerial.Text = "SN";
            this.colSerial.Width = 77;
            // 
            // colResult
            // 
            this.colResult.Text = "Ergebnis";
            // 
            // colValues
            // 
            this.colValues.Text = "Messwerte";
            this.colValues.Width = 72;
            // 
            // colProgramNo
            // 
            this.colProgramNo.Text = "Pr.-Nr.";
            this.colProgramNo.Width = 45;
            // 
            // colProgramName
            // 
            this.colProgramName.Text = "Pr.-Name";
            this.colProgramName.Width = 95;
            // 
            // colComponent
            // 
            this.colComponent.Text = "Bauteil";
            this.colComponent.Width = 91;
            // 
            // colBatch
            // 
            this.colBatch.Text = "Charge";
            this.colBatch.Width = 95;
            // 
            // colPartNo
            // 
            this.colPartNo.Text = "Teile-SN";
            this.colPartNo.Width = 104;
            // 
            // colCounter
            // 
            this.colCounter.Text = "Zähler";
            this.colCounter.Width = 53;
            // 
            // colNokRatio
            // 
            this.colNokRatio.Text = "NIO-Anteil";
            this.colNokRatio.Width = 62;
            // 
            // colTransmissionTime
            // 
            this.colTransmissionTime.Text = "Ü-Zeit";
            // 
            // colError
            // 
            this.colError.Text = "Fehler";
            // 
            // ListViewEx1
            // 
            this.Controls.Add(this.lvDeviceList);
            this.Name = "ListViewEx1";
            this.Size = new System.Drawing.Size(1136, 166);
            this.contextMenu.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ColumnHeader colState;
        private System.Windows.Forms.ColumnHeader colType;
        private System.Windows.Forms.ColumnHeader colStation;
        private System.Windows.Forms.ColumnHeader colSerial;
        private System.Windows.Forms.ColumnHeader colResult;
        private System.Windows.Forms.ColumnHeader colValues;
        private System.Windows.Forms.ColumnHeader colProgramNo;
        private System.Windows.Forms.ColumnHeader colProgramName;
        private System.Windows.Forms.ColumnHeader colComponent;
        private System.Windows.Forms.ColumnHeader colBatch;
        private System.Windows.Forms.ColumnHeader colPartNo;
        private System.Windows.Forms.ColumnHeader colCounter;
        private System.Windows.Forms.ColumnHeader colNokRatio;
        private System.Windows.Forms.ColumnHeader colTransmissionTime;
        private System.Windows.Forms.ColumnHeader colError;
        private System.Windows.Forms.ContextMenuStrip contextMenu;
        private System.Windows.Forms.ToolStripMenuItem eintrag1ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem eintrag2ToolStripMenuItem;
        public MeldaTra.UI.Controls.ListView.BufferedListView lvDeviceList;
    }
}
