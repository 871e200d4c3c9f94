namespace GALSAZA.DigiControl.Measurement.Forms.Config.Controls {
    partial class uctMeasurmentGroupeDeviceTasksList {
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.panDevTasksHost = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lvColumns = new System.Windows.Forms.ListView();
            this.colPosition = new System.Windows.Forms.ColumnHeader();
            this.colType = new System.Windows.Forms.ColumnHeader();
            this.colSerialNo = new System.Windows.Forms.ColumnHeader();
            this.colStationName = new System.Windows.Forms.ColumnHeader();
            this.colAddress = new System.Windows.Forms.ColumnHeader();
            this.colGroupName = new System.Windows.Forms.ColumnHeader();
            this.colProgram = new System.Windows.Forms.ColumnHeader();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panDevTasksHost
            // 
            this.panDevTasksHost.AutoScroll = true;
            this.panDevTasksHost.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panDevTasksHost.Location = new System.Drawing.Point(0, 22);
            this.panDevTasksHost.Name = "panDevTasksHost";
            this.panDevTasksHost.Size = new System.Drawing.Size(905, 373);
            this.panDevTasksHost.TabIndex = 17;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.lvColumns);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(905, 22);
            this.panel2.TabIndex = 18;
            // 
            // lvColumns
            // 
            this.lvColumns.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lvColumns.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lvColumns.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colPosition,
            this.colType,
            this.colSerialNo,
            this.colStationName,
            this.colAddress,
            this.colGroupName,
            this.colProgram});
            this.lvColumns.Enabled = false;
            this.lvColumns.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvColumns.Location = new System.Drawing.Point(0, 0);
            this.lvColumns.Name = "lvColumns";
            this.lvColumns.Scrollable = false;
            this.lvColumns.Size = new System.Drawing.Size(902, 26);
            this.lvColumns.TabIndex = 17;
            this.lvColumns.UseCompatibleStateImageBehavior = false;
            this.lvColumns.View = System.Windows.Forms.View.Details;
            // 
            // colPosition
            // 
            this.colPosition.Text = "Position";
            this.colPosition.Width = 61;
            // 
            // colType
            // 
            this.colType.Text = "Typ";
            this.colType.Width = 142;
            // 
            // colSerialNo
            // 
            this.colSerialNo.Text = "Seriennummer";
            this.colSerialNo.Width = 80;
            // 
            // colStationName
            // 
            this.colStationName.Text = "Stationsname";
            this.colStationName.Width = 120;
            // 
            // colAddress
            // 
            this.colAddress.Text = "Adresse";
            this.colAddress.Width = 127;
            // 
            // colGroupName
            // 
            this.colGroupName.Text = "Name in der Gruppe";
            this.colGroupName.Width = 182;
            // 
            // colProgram
            // 
            this.colProgram.Text = "Programm";
            this.colProgram.Width = 129;
            // 
            // uctMeasurmentGroupeDeviceTasksList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panDevTasksHost);
            this.Controls.Add(this.panel2);
            this.Name = "uctMeasurmentGroupeDeviceTasksList";
            this.Size = new System.Drawing.Size(905, 395);
            this.Load += new System.EventHandler(this.uctMeasurmentGroupeDeviceTasksList_Load);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion 

        private System.Windows.Forms.Panel panDevTasksHost;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ColumnHeader colPosition;
        private System.Windows.Forms.ColumnHeader colType;
        private System.Windows.Forms.ColumnHeader colSerialNo;
        private System.Windows.Forms.ColumnHeader colStationName;
        private System.Windows.Forms.ColumnHeader colAddress;
        private System.Windows.Forms.ListView lvColumns;
        private System.Windows.Forms.ColumnHeader colGroupName;
        private System.Windows.Forms.ColumnHeader colProgram;
    }
}
