namespace GALSAZA.Device.DC9310.UI.Forms
{
    partial class ErrorLogForm
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Button cmdRead;
        private MeldaTra.UI.Controls.ListView.ListViewEx lvLogs;
        private System.Windows.Forms.ColumnHeader Time;
        private System.Windows.Forms.ColumnHeader Code;
        private System.Windows.Forms.ColumnHeader Repeatitions;
        private System.Windows.Forms.ColumnHeader Access;
        private System.Windows.Forms.ColumnHeader Program;
        private System.Windows.Forms.Button cmdSave;
        private System.Windows.Forms.Button cmdLoad;
        private System.Windows.Forms.Button cmdClear;
        private System.Windows.Forms.CheckBox chkLogInterfaceData;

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
            this.lvLogs = new MeldaTra.UI.Controls.ListView.ListViewEx();
            this.Time = new System.Windows.Forms.ColumnHeader();
            this.Code = new System.Windows.Forms.ColumnHeader();
            this.Repeatitions = new System.Windows.Forms.ColumnHeader();
            this.Access = new System.Windows.Forms.ColumnHeader();
            this.Program = new System.Windows.Forms.ColumnHeader();
            this.cmdRead = new System.Windows.Forms.Button();
            this.cmdSave = new System.Windows.Forms.Button();
            this.cmdLoad = new System.Windows.Forms.Button();
            this.cmdClear = new System.Windows.Forms.Button();
            this.chkLogInterfaceData = new System.Windows.Forms.CheckBox();
            this.panButtonHost.SuspendLayout();
            this.panButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // panButtonHost
            // 
            this.panButtonHost.Controls.Add(this.chkLogInterfaceData);
            this.panButtonHost.Controls.Add(this.cmdClear);
            this.panButtonHost.Controls.Add(this.cmdLoad);
            this.panButtonHost.Controls.Add(this.cmdSave);
            this.panButtonHost.Controls.Add(this.cmdRead);
            this.panButtonHost.Location = new System.Drawing.Point(0, 477);
            this.panButtonHost.Size = new System.Drawing.Size(846, 34);
            this.panButtonHost.Controls.SetChildIndex(this.cmdRead, 0);
            this.panButtonHost.Controls.SetChildIndex(this.cmdSave, 0);
            this.panButtonHost.Controls.SetChildIndex(this.cmdLoad, 0);
            this.panButtonHost.Controls.SetChildIndex(this.cmdClear, 0);
            this.panButtonHost.Controls.SetChildIndex(this.chkLogInterfaceData, 0);
            this.panButtonHost.Controls.SetChildIndex(this.panButtons, 0);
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
            this.panButtons.Location = new System.Drawing.Point(604, 0);
            // 
            // lvLogs
            // 
            this.lvLogs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvLogs.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.Time,
            this.Code,
            this.Repeatitions,
            this.Access,
            this.Program});
            this.lvLogs.FullRowSelect = true;
            this.lvLogs.Location = new System.Drawing.Point(12, 12);
            this.lvLogs.MultiSelect = false;
            this.lvLogs.Name = "lvLogs";
            this.lvLogs.ShowItemToolTips = true;
            this.lvLogs.Size = new System.Drawing.Size(820, 455);
            this.lvLogs.Sorting = System.Windows.Forms.SortOrder.Descending;
            this.lvLogs.TabIndex = 16;
            this.lvLogs.UseCompatibleStateImageBehavior = false;
            this.lvLogs.View = System.Windows.Forms.View.Details;
            // 
            // Time
            // 
            this.Time.Text = "Zeit";
            this.Time.Width = 103;
            // 
            // Code
            // 
            this.Code.Text = "Ereignis";
            this.Code.Width = 413;
            // 
            // Repeatitions
            // 
            this.Repeatitions.Text = "Wiederholungen";
            this.Repeatitions.Width = 94;
            // 
            // Access
            // 
            this.Access.Text = "Zugriff";
            this.Access.Width = 100;
            // 
            // Program
            // 
            this.Program.Text = "MP-Nr.";
            this.Program.Width = 50;
            // 
            // cmdRead
            // 
            this.cmdRead.Location = new System.Drawing.Point(12, 6);
            this.cmdRead.Name = "cmdRead";
            this.cmdRead.Size = new System.Drawing.Size(76, 24);
            this.cmdRead.TabIndex = 17;
            this.cmdRead.Text = "Auslesen";
            this.cmdRead.UseVisualStyleBackColor = true;
            this.cmdRead.Click += new System.EventHandler(this.cmdRead_Click);
            // 
            // cmdSave
            // 
            this.cmdSave.Enabled = false;
            this.cmdSave.Location = new System.Drawing.Point(94, 6);
            this.cmdSave.Name = "cmdSave";
            this.cmdSave.Size = new System.Drawing.Size(76, 24);
            this.cmdSave.TabIndex = 18;
            this.cmdSave.Text = "Speichern";
            this.cmdSave.UseVisualStyleBackColor = true;
            this.cmdSave.Click += new System.EventHandler(this.cmdSave_Click);
            // 
            // cmdLoad
            // 
            this.cmdLoad.Location = new System.Drawing.Point(176, 6);
            this.cmdLoad.Name = "cmdLoad";
            this.cmdLoad.Size = new System.Drawing.Size(76, 24);
            this.cmdLoad.TabIndex = 19;
            this.cmdLoad.Text = "Laden";
            this.cmdLoad.UseVisualStyleBackColor = true;
            this.cmdLoad.Click += new System.EventHandler(this.cmdLoad_Click);
            // 
            // cmdClear
            // 
            this.cmdClear.Location = new System.Drawing.Point(439, 6);
            this.cmdClear.Name = "cmdClear";
            this.cmdClear.Size = new System.Drawing.Size(113, 24);
            this.cmdClear.TabIndex = 20;
            this.cmdClear.Text = "Speicher löschen";
            this.cmdClear.UseVisualStyleBackColor = true;
            this.cmdClear.Click += new System.EventHandler(this.cmdClear_Click);
            // 
            // chkLogInterfaceData
            // 
            this.chkLogInterfaceData.AutoSize = true;
            this.chkLogInterfaceData.Checked = true;
            this.chkLogInterfaceData.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this.chkLogInterfaceData.Location = new System.Drawing.Point(286, 11);
            this.chkLogInterfaceData.Name = "chkLogInterfaceData";
            this.chkLogInterfaceData.Size = new System.Drawing.Size(143, 17);
            this.chkLogInterfaceData.TabIndex = 21;
            this.chkLogInterfaceData.Text = "Schnittstellenlog aktiviert";
            this.chkLogInterfaceData.ThreeState = true;
            this.chkLogInterfaceData.UseVisualStyleBackColor = true;
            this.chkLogInterfaceData.Visible = false;
            this.chkLogInterfaceData.CheckedChanged += new System.EventHandler(this.chkLogInterfaceData_CheckedChanged);
            // 
            // ErrorLogForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(846, 511);
            this.Controls.Add(this.lvLogs);
            this.Name = "ErrorLogForm";
            this.Text = "Auswertung des Fehlerloggers";
            this.Load += new System.EventHandler(this.ErrorLogFormLoad);
            this.Controls.SetChildIndex(this.panButtonHost, 0);
            this.Controls.SetChildIndex(this.lvLogs, 0);
            this.panButtonHost.ResumeLayout(false);
            this.panButtonHost.PerformLayout();
            this.panButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
