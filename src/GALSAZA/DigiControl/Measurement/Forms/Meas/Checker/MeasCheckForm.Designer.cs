namespace GALSAZA.DigiControl.Measurement.Forms.Meas.Checker
{
    partial class MeasCheckForm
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

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.butReCheck = new System.Windows.Forms.Button();
            this.lvChecker = new MeldaTra.UI.Controls.ListView.ListViewExCombo();
            this.chAction = new System.Windows.Forms.ColumnHeader();
            this.chDeviceTyp = new System.Windows.Forms.ColumnHeader();
            this.chDeviceSerial = new System.Windows.Forms.ColumnHeader();
            this.chStationName = new System.Windows.Forms.ColumnHeader();
            this.chlInfo = new System.Windows.Forms.ColumnHeader();
            this.panSearchProgress = new System.Windows.Forms.Panel();
            this.pgbCheck = new System.Windows.Forms.ProgressBar();
            this.labCheckRuns = new System.Windows.Forms.Label();
            this.panButtonHost.SuspendLayout();
            this.panButtons.SuspendLayout();
            this.panSearchProgress.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // panButtonHost
            // 
            this.panButtonHost.Controls.Add(this.panSearchProgress);
            this.panButtonHost.Location = new System.Drawing.Point(0, 347);
            this.panButtonHost.Size = new System.Drawing.Size(939, 34);
            this.panButtonHost.Controls.SetChildIndex(this.panButtons, 0);
            this.panButtonHost.Controls.SetChildIndex(this.panSearchProgress, 0);
            // 
            // butHelp
            // 
            this.butHelp.Click += new System.EventHandler(this.butHelp_Click);
            // 
            // butCancel
            // 
            this.butCancel.Click += new System.EventHandler(this.butCancel_Click);
            // 
            // butOk
            // 
            this.butOk.Text = "Übernehmen";
            this.butOk.Click += new System.EventHandler(this.butOk_Click);
            // 
            // panButtons
            // 
            this.panButtons.Location = new System.Drawing.Point(697, 0);
            // 
            // butReCheck
            // 
            this.butReCheck.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.butReCheck.Location = new System.Drawing.Point(479, 352);
            this.butReCheck.Name = "butReCheck";
            this.butReCheck.Size = new System.Drawing.Size(135, 24);
            this.butReCheck.TabIndex = 27;
            this.butReCheck.Text = "Erneut prüfen...";
            this.butReCheck.UseVisualStyleBackColor = true;
            this.butReCheck.Click += new System.EventHandler(this.butReCheck_Click);
            // 
            // lvChecker
            // 
            this.lvChecker.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvChecker.CheckBoxes = true;
            this.lvChecker.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chAction,
            this.chDeviceTyp,
            this.chDeviceSerial,
            this.chStationName,
            this.chlInfo});
            this.lvChecker.FullRowSelect = true;
            this.lvChecker.HideSelection = false;
            this.lvChecker.Location = new System.Drawing.Point(12, 12);
            this.lvChecker.MultiSelect = false;
            this.lvChecker.Name = "lvChecker";
            this.lvChecker.Size = new System.Drawing.Size(915, 318);
            this.lvChecker.TabIndex = 23;
            this.lvChecker.UseCompatibleStateImageBehavior = false;
            this.lvChecker.View = System.Windows.Forms.View.Details;
            this.lvChecker.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.LvCheckerItemChecked);
            // 
            // chAction
            // 
            this.chAction.Text = "Aktion";
            this.chAction.Width = 373;
            // 
            // chDeviceTyp
            // 
            this.chDeviceTyp.Text = "Gerätetyp";
            this.chDeviceTyp.Width = 80;
            // 
            // chDeviceSerial
            // 
            this.chDeviceSerial.Text = "Seriennummer";
            this.chDeviceSerial.Width = 100;
            // 
            // chStationName
            // 
            this.chStationName.Text = "Stationname";
            this.chStationName.Width = 120;
            // 
            // chlInfo
            // 
            this.chlInfo.Text = "Information";
            this.chlInfo.Width = 300;
            // 
            // panSearchProgress
            // 
            this.panSearchProgress.Controls.Add(this.pgbCheck);
            this.panSearchProgress.Controls.Add(this.labCheckRuns);
            this.panSearchProgress.Dock = System.Windows.Forms.DockStyle.Left;
            this.panSearchProgress.Location = new System.Drawing.Point(0, 0);
            this.panSearchProgress.Name = "panSearchProgress";
            this.panSearchProgress.Size = new System.Drawing.Size(312, 34);
            this.panSearchProgress.TabIndex = 29;
            // 
            // pgbCheck
            // 
            this.pgbCheck.Location = new System.Drawing.Point(6, 17);
            this.pgbCheck.Maximum = 999999999;
            this.pgbCheck.Name = "pgbCheck";
            this.pgbCheck.Size = new System.Drawing.Size(279, 9);
            this.pgbCheck.TabIndex = 29;
            // 
            // labCheckRuns
            // 
            this.labCheckRuns.AutoSize = true;
            this.labCheckRuns.Location = new System.Drawing.Point(3, 3);
            this.labCheckRuns.Name = "labCheckRuns";
            this.labCheckRuns.Size = new System.Drawing.Size(70, 13);
            this.labCheckRuns.TabIndex = 30;
            this.labCheckRuns.Text = "Prüfung läuft:";
            // 
            // MeasCheckForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(939, 381);
            this.Controls.Add(this.lvChecker);
            this.Controls.Add(this.butReCheck);
            this.Name = "MeasCheckForm";
            this.ShowInTaskbar = true;
            this.Text = "Kommunikationsüberprüfung der Stationen im Messbetrieb";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.CheckDeviceAndMeasSettingsFormLoad);
            this.Controls.SetChildIndex(this.panButtonHost, 0);
            this.Controls.SetChildIndex(this.butReCheck, 0);
            this.Controls.SetChildIndex(this.lvChecker, 0);
            this.panButtonHost.ResumeLayout(false);
            this.panButtons.ResumeLayout(false);
            this.panSearchProgress.ResumeLayout(false);
            this.panSearchProgress.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Button butReCheck;
        private MeldaTra.UI.Controls.ListView.ListViewExCombo lvChecker;
        private System.Windows.Forms.ColumnHeader chAction;
        private System.Windows.Forms.ColumnHeader chDeviceTyp;
        private System.Windows.Forms.ColumnHeader chlInfo;
        private System.Windows.Forms.ColumnHeader chDeviceSerial;
        private System.Windows.Forms.ColumnHeader chStationName;
        private System.Windows.Forms.Panel panSearchProgress;
        private System.Windows.Forms.ProgressBar pgbCheck;
        private System.Windows.Forms.Label labCheckRuns;
    }
}
