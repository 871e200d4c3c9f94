namespace GALSAZA.DigiControl.Measurement.Forms.Meas
{
    partial class MeasmodeGroupeFormV1
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tsMain = new System.Windows.Forms.ToolStrip();
            this.tsbStart = new System.Windows.Forms.ToolStripButton();
            this.tsbStop = new System.Windows.Forms.ToolStripButton();
            this.tssSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbStartAll = new System.Windows.Forms.ToolStripButton();
            this.tsbStopAll = new System.Windows.Forms.ToolStripButton();
            this.tssSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbSettings = new System.Windows.Forms.ToolStripButton();
            this.tsbCheck = new System.Windows.Forms.ToolStripButton();
            this.tsbQuit = new System.Windows.Forms.ToolStripButton();
            this.scMain = new System.Windows.Forms.SplitContainer();
            this.tabGroupes = new System.Windows.Forms.TabControl();
            this.uctGroupeData = new GALSAZA.DigiControl.Measurement.Forms.Meas.Controls.uctMeasurmentGroupeData();
            this.ssMain = new System.Windows.Forms.StatusStrip();
            this.tsslGroupeState = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslAutostart = new System.Windows.Forms.ToolStripStatusLabel();
            this.tmrRefresh = new System.Windows.Forms.Timer(this.components);
            this.tsMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scMain)).BeginInit();
            this.scMain.Panel1.SuspendLayout();
            this.scMain.Panel2.SuspendLayout();
            this.scMain.SuspendLayout();
            this.ssMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // tsMain
            // 
            this.tsMain.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbStart,
            this.tsbStop,
            this.tssSeparator1,
            this.tsbStartAll,
            this.tsbStopAll,
            this.tssSeparator2,
            this.tsbSettings,
            this.tsbCheck,
            this.tsbQuit});
            this.tsMain.Location = new System.Drawing.Point(0, 0);
            this.tsMain.Name = "tsMain";
            this.tsMain.Size = new System.Drawing.Size(1184, 25);
            this.tsMain.TabIndex = 0;
            // 
            // tsbStart
            // 
            this.tsbStart.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbStart.Name = "tsbStart";
            this.tsbStart.Text = "Start";
            this.tsbStart.Click += new System.EventHandler(this.tsbStart_Click);
            // 
            // tsbStop
            // 
            this.tsbStop.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbStop.Name = "tsbStop";
            this.tsbStop.Text = "Stop";
            this.tsbStop.Click += new System.EventHandler(this.tsbStop_Click);
            // 
            // tssSeparator1
            // 
            this.tssSeparator1.Name = "tssSeparator1";
            // 
            // tsbStartAll
            // 
            this.tsbStartAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbStartAll.Name = "tsbStartAll";
            this.tsbStartAll.Text = "Start - alle Gruppen";
            this.tsbStartAll.Click += new System.EventHandler(this.tsbStartAll_Click);
            // 
            // tsbStopAll
            // 
            this.tsbStopAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbStopAll.Name = "tsbStopAll";
            this.tsbStopAll.Text = "Stop - alle Gruppen";
            this.tsbStopAll.Click += new System.EventHandler(this.tsbStopAll_Click);
            // 
            // tssSeparator2
            // 
            this.tssSeparator2.Name = "tssSeparator2";
            // 
            // tsbSettings
            // 
            this.tsbSettings.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbSettings.Name = "tsbSettings";
            this.tsbSettings.Text = "Einstellungen";
            this.tsbSettings.Click += new System.EventHandler(this.tsbSettings_Click);
            // 
            // tsbCheck
            // 
            this.tsbCheck.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbCheck.Name = "tsbCheck";
            this.tsbCheck.Text = "Geräte prüfen";
            this.tsbCheck.Click += new System.EventHandler(this.tsbCheck_Click);
            // 
            // tsbQuit
            // 
            this.tsbQuit.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbQuit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbQuit.Name = "tsbQuit";
            this.tsbQuit.Text = "Beenden";
            this.tsbQuit.Click += new System.EventHandler(this.tsbQuit_Click);
            // 
            // scMain
            // 
            this.scMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scMain.Location = new System.Drawing.Point(0, 25);
            this.scMain.Name = "scMain";
            // 
            // scMain.Panel1
            // 
            this.scMain.Panel1.Controls.Add(this.tabGroupes);
            // 
            // scMain.Panel2
            // 
            this.scMain.Panel2.Controls.Add(this.uctGroupeData);
            this.scMain.Size = new System.Drawing.Size(1184, 614);
            this.scMain.SplitterDistance = 430;
            this.scMain.TabIndex = 1;
            // 
            // tabGroupes
            // 
            this.tabGroupes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabGroupes.Location = new System.Drawing.Point(0, 0);
            this.tabGroupes.Name = "tabGroupes";
            this.tabGroupes.SelectedIndex = 0;
            this.tabGroupes.Size = new System.Drawing.Size(430, 614);
            this.tabGroupes.TabIndex = 0;
            this.tabGroupes.SelectedIndexChanged += new System.EventHandler(this.tabGroupes_SelectedIndexChanged);
            // 
            // uctGroupeData
            // 
            this.uctGroupeData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uctGroupeData.Location = new System.Drawing.Point(0, 0);
            this.uctGroupeData.Name = "uctGroupeData";
            this.uctGroupeData.Size = new System.Drawing.Size(750, 614);
            this.uctGroupeData.TabIndex = 0;
            // 
            // ssMain
            // 
            this.ssMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsslGroupeState,
            this.tsslAutostart});
            this.ssMain.Location = new System.Drawing.Point(0, 639);
            this.ssMain.Name = "ssMain";
            this.ssMain.Size = new System.Drawing.Size(1184, 22);
            this.ssMain.TabIndex = 2;
            // 
            // tsslGroupeState
            // 
            this.tsslGroupeState.Name = "tsslGroupeState";
            this.tsslGroupeState.Size = new System.Drawing.Size(0, 17);
            // 
            // tsslAutostart
            // 
            this.tsslAutostart.Name = "tsslAutostart";
            this.tsslAutostart.Size = new System.Drawing.Size(0, 17);
            // 
            // tmrRefresh
            // 
            this.tmrRefresh.Interval = 500;
            this.tmrRefresh.Tick += new System.EventHandler(this.tmrRefresh_Tick);
            // 
            // MeasmodeGroupeFormV1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1184, 661);
            this.Controls.Add(this.scMain);
            this.Controls.Add(this.ssMain);
            this.Controls.Add(this.tsMain);
            this.MaximizeBox = true;
            this.MinimizeBox = true;
            this.Name = "MeasmodeGroupeFormV1";
            this.ShowInTaskbar = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Messbetrieb";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MeasmodeGroupeFormV1_FormClosing);
            this.Load += new System.EventHandler(this.MeasmodeGroupeFormV1_Load);
            this.Shown += new System.EventHandler(this.MeasmodeGroupeFormV1_Shown);
            this.tsMain.ResumeLayout(false);
            this.tsMain.PerformLayout();
            this.scMain.Panel1.ResumeLayout(false);
            this.scMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scMain)).EndInit();
            this.scMain.ResumeLayout(false);
            this.ssMain.ResumeLayout(false);
            this.ssMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ToolStrip tsMain;
        private System.Windows.Forms.ToolStripButton tsbStart;
        private System.Windows.Forms.ToolStripButton tsbStop;
        private System.Windows.Forms.ToolStripSeparator tssSeparator1;
        private System.Windows.Forms.ToolStripButton tsbStartAll;
        private System.Windows.Forms.ToolStripButton tsbStopAll;
        private System.Windows.Forms.ToolStripSeparator tssSeparator2;
        private System.Windows.Forms.ToolStripButton tsbSettings;
        private System.Windows.Forms.ToolStripButton tsbCheck;
        private System.Windows.Forms.ToolStripButton tsbQuit;
        private System.Windows.Forms.SplitContainer scMain;
        private System.Windows.Forms.TabControl tabGroupes;
        private GALSAZA.DigiControl.Measurement.Forms.Meas.Controls.uctMeasurmentGroupeData uctGroupeData;
        private System.Windows.Forms.StatusStrip ssMain;
        private System.Windows.Forms.ToolStripStatusLabel tsslGroupeState;
        private System.Windows.Forms.ToolStripStatusLabel tsslAutostart;
        private System.Windows.Forms.Timer tmrRefresh;
    }
}
