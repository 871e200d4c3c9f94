namespace GALSAZA.DigiControl.Measurement.Forms.Meas.Controls
{
    partial class uctMeasurmentGroupeData
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(uctMeasurmentGroupeData));
            this.tabBasic = new System.Windows.Forms.TabControl();
            this.tabCurve = new System.Windows.Forms.TabPage();
            this.scSingleMeasurmentData = new MeldaTra.UI.Controls.SplitContainerWithGripper.SplitContainerWithGripper();
            this.viewDeviceTaskMeasChart = new GALSAZA.DigiControl.Measurement.Forms.Meas.Controls.Views.ViewDeviceTaskMeasGraphControl();
            this.viewDeviceTaskMeasExplorationControl1 = new GALSAZA.DigiControl.Measurement.Forms.Meas.Controls.Views.ViewDeviceTaskMeasExplorationControl();
            this.tabMultigraph = new System.Windows.Forms.TabPage();
            this.viewMultiGraph = new GALSAZA.DigiControl.Measurement.Forms.Meas.Controls.Views.ViewMultigraph();
            this.tabStatisticDevice = new System.Windows.Forms.TabPage();
            this.viewDeviceTaskStatistic = new GALSAZA.DigiControl.Measurement.Forms.Meas.Controls.Views.ViewDeviceTaskStatisticRollingControl();
            this.tabStatisticGroupe = new System.Windows.Forms.TabPage();
            this.viewGroupeStatistic = new GALSAZA.DigiControl.Measurement.Forms.Meas.Controls.Views.ViewGroupeStatistic();
            this.tabWarnings = new System.Windows.Forms.TabPage();
            this.viewMeasurementLogger1 = new GALSAZA.DigiControl.Measurement.Forms.Meas.Controls.Views.ViewMeasurementLogger();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.tabBasic.SuspendLayout();
            this.tabCurve.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scSingleMeasurmentData)).BeginInit();
            this.scSingleMeasurmentData.Panel1.SuspendLayout();
            this.scSingleMeasurmentData.Panel2.SuspendLayout();
            this.scSingleMeasurmentData.SuspendLayout();
            this.tabMultigraph.SuspendLayout();
            this.tabStatisticDevice.SuspendLayout();
            this.tabStatisticGroupe.SuspendLayout();
            this.tabWarnings.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabBasic
            // 
            this.tabBasic.Controls.Add(this.tabCurve);
            this.tabBasic.Controls.Add(this.tabMultigraph);
            this.tabBasic.Controls.Add(this.tabStatisticDevice);
            this.tabBasic.Controls.Add(this.tabStatisticGroupe);
            this.tabBasic.Controls.Add(this.tabWarnings);
            this.tabBasic.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabBasic.ImageList = this.imageList1;
            this.tabBasic.Location = new System.Drawing.Point(0, 0);
            this.tabBasic.Name = "tabBasic";
            this.tabBasic.SelectedIndex = 0;
            this.tabBasic.Size = new System.Drawing.Size(869, 465);
            this.tabBasic.TabIndex = 22;
            // 
            // tabCurve
            // 
            this.tabCurve.Controls.Add(this.scSingleMeasurmentData);
            this.tabCurve.Location = new System.Drawing.Point(4, 23);
            this.tabCurve.Name = "tabCurve";
            this.tabCurve.Size = new System.Drawing.Size(861, 438);
            this.tabCurve.TabIndex = 3;
            this.tabCurve.Text = "Messkurve";
            this.tabCurve.UseVisualStyleBackColor = true;
            // 
            // scSingleMeasurmentData
            // 
            this.scSingleMeasurmentData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scSingleMeasurmentData.Location = new System.Drawing.Point(0, 0);
            this.scSingleMeasurmentData.Name = "scSingleMeasurmentData";
            // 
            // scSingleMeasurmentData.Panel1
            // 
            this.scSingleMeasurmentData.Panel1.Controls.Add(this.viewDeviceTaskMeasChart);
            // 
            // scSingleMeasurmentData.Panel2
            // 
            this.scSingleMeasurmentData.Panel2.Controls.Add(this.viewDeviceTaskMeasExplorationControl1);
            this.scSingleMeasurmentData.Size = new System.Drawing.Size(861, 438);
            this.scSingleMeasurmentData.SplitterDistance = 624;
            this.scSingleMeasurmentData.TabIndex = 1;
            // 
            // viewDeviceTaskMeasChart
            // 
            this.viewDeviceTaskMeasChart.DeviceTask = null;
            this.viewDeviceTaskMeasChart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.viewDeviceTaskMeasChart.Location = new System.Drawing.Point(0, 0);
            this.viewDeviceTaskMeasChart.Name = "viewDeviceTaskMeasChart";
            this.viewDeviceTaskMeasChart.Size = new System.Drawing.Size(624, 438);
            this.viewDeviceTaskMeasChart.TabIndex = 1;
            // 
            // viewDeviceTaskMeasExplorationControl1
            // 
            this.viewDeviceTaskMeasExplorationControl1.DeviceTask = null;
            this.viewDeviceTaskMeasExplorationControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.viewDeviceTaskMeasExplorationControl1.Location = new System.Drawing.Point(0, 0);
            this.viewDeviceTaskMeasExplorationControl1.Name = "viewDeviceTaskMeasExplorationControl1";
            this.viewDeviceTaskMeasExplorationControl1.Size = new System.Drawing.Size(233, 438);
            this.viewDeviceTaskMeasExplorationControl1.TabIndex = 0;
            // 
            // tabMultigraph
            // 
            this.tabMultigraph.Controls.Add(this.viewMultiGraph);
            this.tabMultigraph.Location = new System.Drawing.Point(4, 23);
            this.tabMultigraph.Name = "tabMultigraph";
            this.tabMultigraph.Size = new System.Drawing.Size(861, 438);
            this.tabMultigraph.TabIndex = 4;
            this.tabMultigraph.Text = "Multigraf";
            this.tabMultigraph.UseVisualStyleBackColor = true;
            // 
            // viewMultiGraph
            // 
            this.viewMultiGraph.Dock = System.Windows.Forms.DockStyle.Fill;
            this.viewMultiGraph.Location = new System.Drawing.Point(0, 0);
            this.viewMultiGraph.Name = "viewMultiGraph";
            this.viewMultiGraph.Size = new System.Drawing.Size(861, 438);
            this.viewMultiGraph.TabIndex = 0;
            // 
            // tabStatisticDevice
            // 
            this.tabStatisticDevice.Controls.Add(this.viewDeviceTaskStatistic);
            this.tabStatisticDevice.Location = new System.Drawing.Point(4, 23);
            this.tabStatisticDevice.Name = "tabStatisticDevice";
            this.tabStatisticDevice.Size = new System.Drawing.Size(861, 438);
            this.tabStatisticDevice.TabIndex = 1;
            this.tabStatisticDevice.Text = "Statistik Station";
            this.tabStatisticDevice.UseVisualStyleBackColor = true;
            // 
            // viewDeviceTaskStatistic
            // 
            this.viewDeviceTaskStatistic.DeviceTask = null;
            this.viewDeviceTaskStatistic.Dock = System.Windows.Forms.DockStyle.Fill;
            this.viewDeviceTaskStatistic.Location = new System.Drawing.Point(0, 0);
            this.viewDeviceTaskStatistic.Name = "viewDeviceTaskStatistic";
            this.viewDeviceTaskStatistic.Size = new System.Drawing.Size(861, 438);
            this.viewDeviceTaskStatistic.TabIndex = 0;
            // 
            // tabStatisticGroupe
            // 
            this.tabStatisticGroupe.Controls.Add(this.viewGroupeStatistic);
            this.tabStatisticGroupe.Location = new System.Drawing.Point(4, 23);
            this.tabStatisticGroupe.Name = "tabStatisticGroupe";
            this.tabStatisticGroupe.Size = new System.Drawing.Size(861, 438);
            this.tabStatisticGroupe.TabIndex = 2;
            this.tabStatisticGroupe.Text = "Statistik Gerätegruppe";
            this.tabStatisticGroupe.UseVisualStyleBackColor = true;
            // 
            // viewGroupeStatistic
            // 
            this.viewGroupeStatistic.Dock = System.Windows.Forms.DockStyle.Fill;
            this.viewGroupeStatistic.Location = new System.Drawing.Point(0, 0);
            this.viewGroupeStatistic.Name = "viewGroupeStatistic";
            this.viewGroupeStatistic.Size = new System.Drawing.Size(861, 438);
            this.viewGroupeStatistic.TabIndex = 0;
            // 
            // tabWarnings
            // 
            this.tabWarnings.Controls.Add(this.viewMeasurementLogger1);
            this.tabWarnings.Location = new System.Drawing.Point(4, 23);
            this.tabWarnings.Name = "tabWarnings";
            this.tabWarnings.Size = new System.Drawing.Size(861, 438);
            this.tabWarnings.TabIndex = 0;
            this.tabWarnings.Text = "Hinweise und Warnungen";
            this.tabWarnings.UseVisualStyleBackColor = true;
            // 
            // viewMeasurementLogger1
            // 
            this.viewMeasurementLogger1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.viewMeasurementLogger1.Location = new System.Drawing.Point(0, 0);
            this.viewMeasurementLogger1.Name = "viewMeasurementLogger1";
            this.viewMeasurementLogger1.Size = new System.Drawing.Size(861, 438);
            this.viewMeasurementLogger1.TabIndex = 0;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Annotate_Warning.ico");
            this.imageList1.Images.SetKeyName(1, "invalid.ico");
            // 
            // uctMeasurmentGroupeData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabBasic);
            this.Name = "uctMeasurmentGroupeData";
            this.Size = new System.Drawing.Size(869, 465);
            this.tabBasic.ResumeLayout(false);
            this.tabCurve.ResumeLayout(false);
            this.scSingleMeasurmentData.Panel1.ResumeLayout(false);
            this.scSingleMeasurmentData.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scSingleMeasurmentData)).EndInit();
            this.scSingleMeasurmentData.ResumeLayout(false);
            this.tabMultigraph.ResumeLayout(false);
            this.tabStatisticDevice.ResumeLayout(false);
            this.tabStatisticGroupe.ResumeLayout(false);
            this.tabWarnings.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Views.ViewGroupeStatistic viewGroupeStatistic;
        private Views.ViewDeviceTaskStatisticRollingControl viewDeviceTaskStatistic;
        private Views.ViewMultigraph viewMultiGraph;
        public Views.ViewMeasurementLogger viewMeasurementLogger1;
        public System.Windows.Forms.TabControl tabBasic;
        public MeldaTra.UI.Controls.SplitContainerWithGripper.SplitContainerWithGripper scSingleMeasurmentData;
        public System.Windows.Forms.TabPage tabCurve;
        public System.Windows.Forms.TabPage tabMultigraph;
        public System.Windows.Forms.TabPage tabStatisticDevice;
        public System.Windows.Forms.TabPage tabStatisticGroupe;
        public System.Windows.Forms.TabPage tabWarnings;
        private System.Windows.Forms.ImageList imageList1;
        private GALSAZA.DigiControl.Measurement.Forms.Meas.Controls.Views.ViewDeviceTaskMeasGraphControl viewDeviceTaskMeasChart;
        private Views.ViewDeviceTaskMeasExplorationControl viewDeviceTaskMeasExplorationControl1;
    }
}
