namespace GALSAZA.DigiControl.Measurement.Forms
{
	#region Using
	using System.ComponentModel;
	using System.Windows.Forms;
	# endregion


	partial class MeasModeConfigGroupeForm
	{
		private IContainer components = null;


        private void InitializeComponent()
        {
            this.tabGroupeData = new System.Windows.Forms.TabControl();
            this.tpDevTasks = new System.Windows.Forms.TabPage();
            this.uctMeasurmentGroupeDevices1 = new GALSAZA.DigiControl.Measurement.Forms.uctMeasurmentGroupeDeviceTasks();
            this.tpGroupeDocu = new System.Windows.Forms.TabPage();
            this.uctMeasurmentGroupeProtocolList1 = new GALSAZA.DigiControl.Measurement.Forms.uctMeasurmentGroupeProtocolList();
            this.grbGroupeConfig = new System.Windows.Forms.GroupBox();
            this.grpCancelGroup = new System.Windows.Forms.GroupBox();
            this.cb_GroupeTerminationFirstTaskNewResult = new System.Windows.Forms.CheckBox();
            this.cb_GroupeTerminationOneNIO = new System.Windows.Forms.CheckBox();
            this.grpReadGroup = new System.Windows.Forms.GroupBox();
            this.rb_GroupeReadOutSequential = new System.Windows.Forms.RadioButton();
            this.rb_GroupeReadOutFreeRun = new System.Windows.Forms.RadioButton();
            this.panButtonHost.SuspendLayout();
            this.panButtons.SuspendLayout();
            this.tabGroupeData.SuspendLayout();
            this.tpDevTasks.SuspendLayout();
            this.tpGroupeDocu.SuspendLayout();
            this.grbGroupeConfig.SuspendLayout();
            this.grpCancelGroup.SuspendLayout();
            this.grpReadGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // panButtonHost
            // 
            this.panButtonHost.Location = new System.Drawing.Point(0, 448);
            this.panButtonHost.Size = new System.Drawing.Size(832, 34);
            // 
            // butHelp
            // 
            this.butHelp.Click += new System.EventHandler(this.butHelp_Click);
            // 
            // butOk
            // 
            this.butOk.Text = "Übernehmen";
            this.butOk.Click += new System.EventHandler(this.butOk_Click);
            // 
            // panButtons
            // 
            this.panButtons.Location = new System.Drawing.Point(590, 0);
            // 
            // tabGroupeData
            // 
            this.tabGroupeData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabGroupeData.Controls.Add(this.tpDevTasks);
            this.tabGroupeData.Controls.Add(this.tpGroupeDocu);
            this.tabGroupeData.Location = new System.Drawing.Point(12, 106);
            this.tabGroupeData.Name = "tabGroupeData";
            this.tabGroupeData.SelectedIndex = 0;
            this.tabGroupeData.Size = new System.Drawing.Size(811, 336);
            this.tabGroupeData.TabIndex = 20;
            // 
            // tpDevTasks
            // 
            this.tpDevTasks.Controls.Add(this.uctMeasurmentGroupeDevices1);
            this.tpDevTasks.Location = new System.Drawing.Point(4, 22);
            this.tpDevTasks.Name = "tpDevTasks";
            this.tpDevTasks.Padding = new System.Windows.Forms.Padding(3);
            this.tpDevTasks.Size = new System.Drawing.Size(803, 310);
            this.tpDevTasks.TabIndex = 0;
            this.tpDevTasks.Text = "Geräte in der Gruppe";
            this.tpDevTasks.UseVisualStyleBackColor = true;
            // 
            // uctMeasurmentGroupeDevices1
            // 
            this.uctMeasurmentGroupeDevices1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uctMeasurmentGroupeDevices1.Location = new System.Drawing.Point(3, 3);
            this.uctMeasurmentGroupeDevices1.Name = "uctMeasurmentGroupeDevices1";
            this.uctMeasurmentGroupeDevices1.Size = new System.Drawing.Size(797, 304);
            this.uctMeasurmentGroupeDevices1.TabIndex = 22;
            // 
            // tpGroupeDocu
            // 
            this.tpGroupeDocu.Controls.Add(this.uctMeasurmentGroupeProtocolList1);
            this.tpGroupeDocu.Location = new System.Drawing.Point(4, 22);
            this.tpGroupeDocu.Name = "tpGroupeDocu";
            this.tpGroupeDocu.Padding = new System.Windows.Forms.Padding(3);
            this.tpGroupeDocu.Size = new System.Drawing.Size(803, 310);
            this.tpGroupeDocu.TabIndex = 1;
            this.tpGroupeDocu.Text = "Gruppenprotokoll";
            this.tpGroupeDocu.UseVisualStyleBackColor = true;
            // 
            // uctMeasurmentGroupeProtocolList1
            // 
            this.uctMeasurmentGroupeProtocolList1.BindingActiv = false;
            this.uctMeasurmentGroupeProtocolList1.Location = new System.Drawing.Point(3, 3);
            this.uctMeasurmentGroupeProtocolList1.Name = "uctMeasurmentGroupeProtocolList1";
            this.uctMeasurmentGroupeProtocolList1.Size = new System.Drawing.Size(741, 351);
            this.uctMeasurmentGroupeProtocolList1.TabIndex = 0;
            // 
            // grbGroupeConfig
            // 
            this.grbGroupeConfig.Controls.Add(this.grpCancelGroup);
            this.grbGroupeConfig.Controls.Add(this.grpReadGroup);
            this.grbGroupeConfig.Location = new System.Drawing.Point(12, 9);
            this.grbGroupeConfig.Name = "grbGroupeConfig";
            this.grbGroupeConfig.Size = new System.Drawing.Size(754, 91);
            this.grbGroupeConfig.TabIndex = 22;
            this.grbGroupeConfig.TabStop = false;
            this.grbGroupeConfig.Text = "Geräteliste";
            // 
            // grpCancelGroup
            // 
            this.grpCancelGroup.Controls.Add(this.cb_GroupeTerminationFirstTaskNewResult);
            this.grpCancelGroup.Controls.Add(this.cb_GroupeTerminationOneNIO);
            this.grpCancelGroup.Location = new System.Drawing.Point(253, 19);
            this.grpCancelGroup.Name = "grpCancelGroup";
            this.grpCancelGroup.Size = new System.Drawing.Size(222, 62);
            this.grpCancelGroup.TabIndex = 2;
            this.grpCancelGroup.TabStop = false;
            this.grpCancelGroup.Text = "Gruppe vorzeitig beenden wenn ...";
            // 
            // cb_GroupeTerminationFirstTaskNewResult
            // 
            this.cb_GroupeTerminationFirstTaskNewResult.AutoSize = true;
            this.cb_GroupeTerminationFirstTaskNewResult.Location = new System.Drawing.Point(15, 39);
            this.cb_GroupeTerminationFirstTaskNewResult.Name = "cb_GroupeTerminationFirstTaskNewResult";
            this.cb_GroupeTerminationFirstTaskNewResult.Size = new System.Drawing.Size(175, 17);
            this.cb_GroupeTerminationFirstTaskNewResult.TabIndex = 0;
            this.cb_GroupeTerminationFirstTaskNewResult.Text = "neues Ergebnis in erster Station";
            this.cb_GroupeTerminationFirstTaskNewResult.UseVisualStyleBackColor = true;
            // 
            // cb_GroupeTerminationOneNIO
            // 
            this.cb_GroupeTerminationOneNIO.AutoSize = true;
            this.cb_GroupeTerminationOneNIO.Location = new System.Drawing.Point(15, 20);
            this.cb_GroupeTerminationOneNIO.Name = "cb_GroupeTerminationOneNIO";
            this.cb_GroupeTerminationOneNIO.Size = new System.Drawing.Size(104, 17);
            this.cb_GroupeTerminationOneNIO.TabIndex = 0;
            this.cb_GroupeTerminationOneNIO.Text = "eine Station NIO";
            this.cb_GroupeTerminationOneNIO.UseVisualStyleBackColor = true;
            // 
            // grpReadGroup
            // 
            this.grpReadGroup.Controls.Add(this.rb_GroupeReadOutSequential);
            this.grpReadGroup.Controls.Add(this.rb_GroupeReadOutFreeRun);
            this.grpReadGroup.Location = new System.Drawing.Point(16, 19);
            this.grpReadGroup.Name = "grpReadGroup";
            this.grpReadGroup.Size = new System.Drawing.Size(222, 62);
            this.grpReadGroup.TabIndex = 1;
            this.grpReadGroup.TabStop = false;
            this.grpReadGroup.Text = "Gruppe auslesen";
            // 
            // rb_GroupeReadOutSequential
            // 
            this.rb_GroupeReadOutSequential.AutoSize = true;
            this.rb_GroupeReadOutSequential.Location = new System.Drawing.Point(17, 19);
            this.rb_GroupeReadOutSequential.Name = "rb_GroupeReadOutSequential";
            this.rb_GroupeReadOutSequential.Size = new System.Drawing.Size(109, 17);
            this.rb_GroupeReadOutSequential.TabIndex = 0;
            this.rb_GroupeReadOutSequential.TabStop = true;
            this.rb_GroupeReadOutSequential.Text = "nach Reihenfolge";
            this.rb_GroupeReadOutSequential.UseVisualStyleBackColor = true;
            // 
            // rb_GroupeReadOutFreeRun
            // 
            this.rb_GroupeReadOutFreeRun.AutoSize = true;
            this.rb_GroupeReadOutFreeRun.Location = new System.Drawing.Point(17, 37);
            this.rb_GroupeReadOutFreeRun.Name = "rb_GroupeReadOutFreeRun";
            this.rb_GroupeReadOutFreeRun.Size = new System.Drawing.Size(61, 17);
            this.rb_GroupeReadOutFreeRun.TabIndex = 0;
            this.rb_GroupeReadOutFreeRun.TabStop = true;
            this.rb_GroupeReadOutFreeRun.Text = "beliebig";
            this.rb_GroupeReadOutFreeRun.UseVisualStyleBackColor = true;
            // 
            // MeasModeConfigGroupeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(832, 482);
            this.Controls.Add(this.grbGroupeConfig);
            this.Controls.Add(this.tabGroupeData);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "MeasModeConfigGroupeForm";
            this.Text = "Einstellungen zur Geräteliste";
            this.Load += new System.EventHandler(this.MeasModeConfigGroupeForm_Load);
            this.Controls.SetChildIndex(this.panButtonHost, 0);
            this.Controls.SetChildIndex(this.tabGroupeData, 0);
            this.Controls.SetChildIndex(this.grbGroupeConfig, 0);
            this.panButtonHost.ResumeLayout(false);
            this.panButtons.ResumeLayout(false);
            this.tabGroupeData.ResumeLayout(false);
            this.tpDevTasks.ResumeLayout(false);
            this.tpGroupeDocu.ResumeLayout(false);
            this.grbGroupeConfig.ResumeLayout(false);
            this.grpCancelGroup.ResumeLayout(false);
            this.grpCancelGroup.PerformLayout();
            this.grpReadGroup.ResumeLayout(false);
            this.grpReadGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

		}
        private TabControl tabGroupeData;
        public TabPage tpDevTasks;
        private uctMeasurmentGroupeDeviceTasks uctMeasurmentGroupeDevices1;
        public TabPage tpGroupeDocu;
        public uctMeasurmentGroupeProtocolList uctMeasurmentGroupeProtocolList1;
        private GroupBox grbGroupeConfig;
        private GroupBox grpCancelGroup;
        private CheckBox cb_GroupeTerminationFirstTaskNewResult;
        private CheckBox cb_GroupeTerminationOneNIO;
        private GroupBox grpReadGroup;
        private RadioButton rb_GroupeReadOutSequential;
        private RadioButton rb_GroupeReadOutFreeRun;
    }
}
