namespace GALSAZA.DigiControl.Measurement.Forms
{
    partial class uctMeasurmentGroupeDeviceTasks
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.uctGroupeDevices = new GALSAZA.DigiControl.Measurement.Forms.Config.Controls.uctMeasurmentGroupeDeviceTasksList();
            this.toolStrip2 = new MeldaTra.UI.Controls.IconToolStripEx();
            this.tsb_AddNew = new System.Windows.Forms.ToolStripButton();
            this.tsb_Remove = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsb_TaskMoveUp = new System.Windows.Forms.ToolStripButton();
            this.tsb_TaskMoveDown = new System.Windows.Forms.ToolStripButton();
            this.tsb_ToggelConfigMode = new System.Windows.Forms.ToolStripButton();
            this.groupBox2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.panel1);
            this.groupBox2.Controls.Add(this.toolStrip2);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(0, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(789, 330);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.panel1.Controls.Add(this.uctGroupeDevices);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 41);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(783, 286);
            this.panel1.TabIndex = 4;
            // 
            // uctGroupeDevices
            // 
            this.uctGroupeDevices.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uctGroupeDevices.Location = new System.Drawing.Point(0, 0);
            this.uctGroupeDevices.Name = "uctGroupeDevices";
            this.uctGroupeDevices.SelectedTask = null;
            this.uctGroupeDevices.Size = new System.Drawing.Size(783, 286);
            this.uctGroupeDevices.TabIndex = 0;
            // 
            // toolStrip2
            // 
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsb_AddNew,
            this.tsb_Remove,
            this.toolStripSeparator1,
            this.tsb_TaskMoveUp,
            this.tsb_TaskMoveDown,
            this.tsb_ToggelConfigMode});
            this.toolStrip2.Location = new System.Drawing.Point(3, 16);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(783, 25);
            this.toolStrip2.TabIndex = 3;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // tsb_AddNew
            // 
            this.tsb_AddNew.Enabled = false;
            this.tsb_AddNew.Image = global::GALSAZA.DigiControl.Measurement.Properties.Resources.Add;
            this.tsb_AddNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_AddNew.Name = "tsb_AddNew";
            this.tsb_AddNew.Size = new System.Drawing.Size(127, 22);
            this.tsb_AddNew.Text = "Station hinzufügen";
            this.tsb_AddNew.Click += new System.EventHandler(this.tsb_AddNew_Click);
            // 
            // tsb_Remove
            // 
            this.tsb_Remove.Enabled = false;
            this.tsb_Remove.Image = global::GALSAZA.DigiControl.Measurement.Properties.Resources.Remove;
            this.tsb_Remove.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_Remove.Name = "tsb_Remove";
            this.tsb_Remove.Size = new System.Drawing.Size(118, 22);
            this.tsb_Remove.Text = "Station entfernen";
            this.tsb_Remove.Click += new System.EventHandler(this.tsb_Remove_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // tsb_TaskMoveUp
            // 
            this.tsb_TaskMoveUp.Enabled = false;
            this.tsb_TaskMoveUp.Image = global::GALSAZA.DigiControl.Measurement.Properties.Resources.MoveUp;
            this.tsb_TaskMoveUp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_TaskMoveUp.Name = "tsb_TaskMoveUp";
            this.tsb_TaskMoveUp.Size = new System.Drawing.Size(83, 22);
            this.tsb_TaskMoveUp.Text = "nach oben";
            this.tsb_TaskMoveUp.Click += new System.EventHandler(this.tsb_TaskMoveUp_Click);
            // 
            // tsb_TaskMoveDown
            // 
            this.tsb_TaskMoveDown.Enabled = false;
            this.tsb_TaskMoveDown.Image = global::GALSAZA.DigiControl.Measurement.Properties.Resources.MoveDown;
            this.tsb_TaskMoveDown.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_TaskMoveDown.Name = "tsb_TaskMoveDown";
            this.tsb_TaskMoveDown.Size = new System.Drawing.Size(87, 22);
            this.tsb_TaskMoveDown.Text = "nach unten";
            this.tsb_TaskMoveDown.Click += new System.EventHandler(this.tsb_TaskMoveDown_Click);
            // 
            // tsb_ToggelConfigMode
            // 
            this.tsb_ToggelConfigMode.Enabled = false;
            this.tsb_ToggelConfigMode.Image = global::GALSAZA.DigiControl.Measurement.Properties.Resources.settings1;
            this.tsb_ToggelConfigMode.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_ToggelConfigMode.Name = "tsb_ToggelConfigMode";
            this.tsb_ToggelConfigMode.Size = new System.Drawing.Size(127, 22);
            this.tsb_ToggelConfigMode.Text = "Station verwalten...";
            this.tsb_ToggelConfigMode.Click += new System.EventHandler(this.tsb_ToggelConfigMode_Click);
            // 
            // uctMeasurmentGroupeDeviceTasks
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox2);
            this.Name = "uctMeasurmentGroupeDeviceTasks";
            this.Load += new System.EventHandler(this.uctMeasurmentGroupeDeviceTasks_Load);
            this.Size = new System.Drawing.Size(789, 330);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton tsb_TaskMoveUp;
        private System.Windows.Forms.ToolStripButton tsb_TaskMoveDown;
        private System.Windows.Forms.ToolStripButton tsb_Remove;
        private System.Windows.Forms.ToolStripButton tsb_ToggelConfigMode;
        private System.Windows.Forms.ToolStripButton tsb_AddNew;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.Panel panel1;
        private GALSAZA.DigiControl.Measurement.Forms.Config.Controls.uctMeasurmentGroupeDeviceTasksList uctGroupeDevices;
    }
}
