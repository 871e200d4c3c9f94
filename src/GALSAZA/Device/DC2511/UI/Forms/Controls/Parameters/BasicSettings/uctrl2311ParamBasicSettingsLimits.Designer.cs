namespace GALSAZA.Device.DC2511.UI.Forms.Controls.Parameters.BasicSettings
{
    partial class uctrl2311ParamBasicSettingsLimits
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.labLowerLimitRdcChannel = new System.Windows.Forms.Label();
            this.labUpperLimitRdcChannel = new System.Windows.Forms.Label();
            this.labUpperLimitRacChannel = new System.Windows.Forms.Label();
            this.labLowerLimitRacChannel = new System.Windows.Forms.Label();
            this.labUpperLimitUcellChannel = new System.Windows.Forms.Label();
            this.labLowerLimitUcellChannel = new System.Windows.Forms.Label();
            this.numLowerLimitRdcChannel = new MeldaTra.UI.Controls.NumericUpDownEx();
            this.numUpperLimitRdcChannel = new MeldaTra.UI.Controls.NumericUpDownEx();
            this.numLowerLimitRacChannel = new MeldaTra.UI.Controls.NumericUpDownEx();
            this.numLowerLimitUcellChannel = new MeldaTra.UI.Controls.NumericUpDownEx();
            this.numUpperLimitUcellChannel = new MeldaTra.UI.Controls.NumericUpDownEx();
            this.label1 = new System.Windows.Forms.Label();
            this.numUpperLimitRacChannel = new MeldaTra.UI.Controls.NumericUpDownEx();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.grpRdc = new System.Windows.Forms.GroupBox();
            this.chkLENA_Rdc = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chkLENA_Rac = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.chkLENA_Ucell = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.numLowerLimitRdcChannel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpperLimitRdcChannel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLowerLimitRacChannel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLowerLimitUcellChannel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpperLimitUcellChannel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpperLimitRacChannel)).BeginInit();
            this.grpRdc.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // labLowerLimitRdcChannel
            // 
            this.labLowerLimitRdcChannel.AutoSize = true;
            this.labLowerLimitRdcChannel.Location = new System.Drawing.Point(6, 21);
            this.labLowerLimitRdcChannel.Name = "labLowerLimitRdcChannel";
            this.labLowerLimitRdcChannel.Size = new System.Drawing.Size(58, 13);
            this.labLowerLimitRdcChannel.TabIndex = 1;
            this.labLowerLimitRdcChannel.Text = "Limit unten";
            // 
            // labUpperLimitRdcChannel
            // 
            this.labUpperLimitRdcChannel.AutoSize = true;
            this.labUpperLimitRdcChannel.Location = new System.Drawing.Point(6, 47);
            this.labUpperLimitRdcChannel.Name = "labUpperLimitRdcChannel";
            this.labUpperLimitRdcChannel.Size = new System.Drawing.Size(55, 13);
            this.labUpperLimitRdcChannel.TabIndex = 3;
            this.labUpperLimitRdcChannel.Text = "Limit oben";
            // 
            // labUpperLimitRacChannel
            // 
            this.labUpperLimitRacChannel.AutoSize = true;
            this.labUpperLimitRacChannel.Location = new System.Drawing.Point(19, 46);
            this.labUpperLimitRacChannel.Name = "labUpperLimitRacChannel";
            this.labUpperLimitRacChannel.Size = new System.Drawing.Size(93, 13);
            this.labUpperLimitRacChannel.TabIndex = 5;
            this.labUpperLimitRacChannel.Text = "Limit oben für Rac";
            // 
            // labLowerLimitRacChannel
            // 
            this.labLowerLimitRacChannel.AutoSize = true;
            this.labLowerLimitRacChannel.Location = new System.Drawing.Point(19, 20);
            this.labLowerLimitRacChannel.Name = "labLowerLimitRacChannel";
            this.labLowerLimitRacChannel.Size = new System.Drawing.Size(96, 13);
            this.labLowerLimitRacChannel.TabIndex = 4;
            this.labLowerLimitRacChannel.Text = "Limit unten für Rac";
            // 
            // labUpperLimitUcellChannel
            // 
            this.labUpperLimitUcellChannel.AutoSize = true;
            this.labUpperLimitUcellChannel.Location = new System.Drawing.Point(13, 46);
            this.labUpperLimitUcellChannel.Name = "labUpperLimitUcellChannel";
            this.labUpperLimitUcellChannel.Size = new System.Drawing.Size(97, 13);
            this.labUpperLimitUcellChannel.TabIndex = 7;
            this.labUpperLimitUcellChannel.Text = "Limit oben für Rcell";
            // 
            // labLowerLimitUcellChannel
            // 
            this.labLowerLimitUcellChannel.AutoSize = true;
            this.labLowerLimitUcellChannel.Location = new System.Drawing.Point(13, 20);
            this.labLowerLimitUcellChannel.Name = "labLowerLimitUcellChannel";
            this.labLowerLimitUcellChannel.Size = new System.Drawing.Size(100, 13);
            this.labLowerLimitUcellChannel.TabIndex = 6;
            this.labLowerLimitUcellChannel.Text = "Limit unten für Ucell";
            // 
            // numLowerLimitRdcChannel
            // 
            this.numLowerLimitRdcChannel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numLowerLimitRdcChannel.DecimalPlaces = 5;
            this.numLowerLimitRdcChannel.DisableMousewheelScrolling = true;
            this.numLowerLimitRdcChannel.FloatValue = 0F;
            this.numLowerLimitRdcChannel.IntValue = 0;
            this.numLowerLimitRdcChannel.Location = new System.Drawing.Point(197, 19);
            this.numLowerLimitRdcChannel.Maximum = new decimal(new int[] { 99999999, 0, 0, 0 });
            this.numLowerLimitRdcChannel.Minimum = new decimal(new int[] { 99999999, 0, 0, -2147483648 });
            this.numLowerLimitRdcChannel.Name = "numLowerLimitRdcChannel";
            this.numLowerLimitRdcChannel.Size = new System.Drawing.Size(122, 20);
            this.numLowerLimitRdcChannel.TabIndex = 8;
            this.numLowerLimitRdcChannel.Value = new decimal(new int[] { 0, 0, 0, 0 });
            // 
            // numUpperLimitRdcChannel
            // 
            this.numUpperLimitRdcChannel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numUpperLimitRdcChannel.DecimalPlaces = 5;
            this.numUpperLimitRdcChannel.DisableMousewheelScrolling = true;
            this.numUpperLimitRdcChannel.FloatValue = 0F;
            this.numUpperLimitRdcChannel.IntValue = 0;
            this.numUpperLimitRdcChannel.Location = new System.Drawing.Point(197, 45);
            this.numUpperLimitRdcChannel.Maximum = new decimal(new int[] { 99999999, 0, 0, 0 });
            this.numUpperLimitRdcChannel.Minimum = new decimal(new int[] { 99999999, 0, 0, -2147483648 });
            this.numUpperLimitRdcChannel.Name = "numUpperLimitRdcChannel";
            this.numUpperLimitRdcChannel.Size = new System.Drawing.Size(122, 20);
            this.numUpperLimitRdcChannel.TabIndex = 9;
            this.numUpperLimitRdcChannel.Value = new decimal(new int[] { 0, 0, 0, 0 });
            // 
            // numLowerLimitRacChannel
            // 
            this.numLowerLimitRacChannel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numLowerLimitRacChannel.DecimalPlaces = 5;
            this.numLowerLimitRacChannel.DisableMousewheelScrolling = true;
            this.numLowerLimitRacChannel.FloatValue = 0F;
            this.numLowerLimitRacChannel.IntValue = 0;
            this.numLowerLimitRacChannel.Location = new System.Drawing.Point(197, 18);
            this.numLowerLimitRacChannel.Maximum = new decimal(new int[] { 99999999, 0, 0, 0 });
            this.numLowerLimitRacChannel.Minimum = new decimal(new int[] { 99999999, 0, 0, -2147483648 });
            this.numLowerLimitRacChannel.Name = "numLowerLimitRacChannel";
            this.numLowerLimitRacChannel.Size = new System.Drawing.Size(122, 20);
            this.numLowerLimitRacChannel.TabIndex = 10;
            this.numLowerLimitRacChannel.Value = new decimal(new int[] { 0, 0, 0, 0 });
            // 
            // numLowerLimitUcellChannel
            // 
            this.numLowerLimitUcellChannel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numLowerLimitUcellChannel.DecimalPlaces = 5;
            this.numLowerLimitUcellChannel.DisableMousewheelScrolling = true;
            this.numLowerLimitUcellChannel.FloatValue = 0F;
            this.numLowerLimitUcellChannel.IntValue = 0;
            this.numLowerLimitUcellChannel.Location = new System.Drawing.Point(197, 18);
            this.numLowerLimitUcellChannel.Maximum = new decimal(new int[] { 99999999, 0, 0, 0 });
            this.numLowerLimitUcellChannel.Minimum = new decimal(new int[] { 99999999, 0, 0, -2147483648 });
            this.numLowerLimitUcellChannel.Name = "numLowerLimitUcellChannel";
            this.numLowerLimitUcellChannel.Size = new System.Drawing.Size(122, 20);
            this.numLowerLimitUcellChannel.TabIndex = 12;
            this.numLowerLimitUcellChannel.Value = new decimal(new int[] { 0, 0, 0, 0 });
            // 
            // numUpperLimitUcellChannel
            // 
            this.numUpperLimitUcellChannel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numUpperLimitUcellChannel.DecimalPlaces = 5;
            this.numUpperLimitUcellChannel.DisableMousewheelScrolling = true;
            this.numUpperLimitUcellChannel.FloatValue = 0F;
            this.numUpperLimitUcellChannel.IntValue = 0;
            this.numUpperLimitUcellChannel.Location = new System.Drawing.Point(197, 44);
            this.numUpperLimitUcellChannel.Maximum = new decimal(new int[] { 99999999, 0, 0, 0 });
            this.numUpperLimitUcellChannel.Minimum = new decimal(new int[] { 99999999, 0, 0, -2147483648 });
            this.numUpperLimitUcellChannel.Name = "numUpperLimitUcellChannel";
            this.numUpperLimitUcellChannel.Size = new System.Drawing.Size(122, 20);
            this.numUpperLimitUcellChannel.TabIndex = 13;
            this.numUpperLimitUcellChannel.Value = new decimal(new int[] { 0, 0, 0, 0 });
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(323, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(24, 13);
            this.label1.TabIndex = 14;
            this.label1.Text = "mΩ";
            // 
            // numUpperLimitRacChannel
            // 
            this.numUpperLimitRacChannel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numUpperLimitRacChannel.DecimalPlaces = 5;
            this.numUpperLimitRacChannel.DisableMousewheelScrolling = true;
            this.numUpperLimitRacChannel.FloatValue = 0F;
            this.numUpperLimitRacChannel.IntValue = 0;
            this.numUpperLimitRacChannel.Location = new System.Drawing.Point(197, 44);
            this.numUpperLimitRacChannel.Maximum = new decimal(new int[] { 99999999, 0, 0, 0 });
            this.numUpperLimitRacChannel.Minimum = new decimal(new int[] { 99999999, 0, 0, -2147483648 });
            this.numUpperLimitRacChannel.Name = "numUpperLimitRacChannel";
            this.numUpperLimitRacChannel.Size = new System.Drawing.Size(122, 20);
            this.numUpperLimitRacChannel.TabIndex = 11;
            this.numUpperLimitRacChannel.Value = new decimal(new int[] { 0, 0, 0, 0 });
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(323, 47);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(24, 13);
            this.label2.TabIndex = 15;
            this.label2.Text = "mΩ";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(323, 20);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(24, 13);
            this.label3.TabIndex = 16;
            this.label3.Text = "mΩ";
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(323, 46);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(24, 13);
            this.label4.TabIndex = 17;
            this.label4.Text = "mΩ";
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(323, 20);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(14, 13);
            this.label5.TabIndex = 18;
            this.label5.Text = "V";
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(323, 46);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(14, 13);
            this.label6.TabIndex = 19;
            this.label6.Text = "V";
            // 
            // grpRdc
            // 
            this.grpRdc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grpRdc.Controls.Add(this.chkLENA_Rdc);
            this.grpRdc.Controls.Add(this.labLowerLimitRdcChannel);
            this.grpRdc.Controls.Add(this.labUpperLimitRdcChannel);
            this.grpRdc.Controls.Add(this.numLowerLimitRdcChannel);
            this.grpRdc.Controls.Add(this.numUpperLimitRdcChannel);
            this.grpRdc.Controls.Add(this.label1);
            this.grpRdc.Controls.Add(this.label2);
            this.grpRdc.Location = new System.Drawing.Point(3, 77);
            this.grpRdc.Name = "grpRdc";
            this.grpRdc.Size = new System.Drawing.Size(351, 72);
            this.grpRdc.TabIndex = 20;
            this.grpRdc.TabStop = false;
            // 
            // chkLENA_Rdc
            // 
            this.chkLENA_Rdc.AutoSize = true;
            this.chkLENA_Rdc.Location = new System.Drawing.Point(10, 0);
            this.chkLENA_Rdc.Name = "chkLENA_Rdc";
            this.chkLENA_Rdc.Size = new System.Drawing.Size(63, 17);
            this.chkLENA_Rdc.TabIndex = 21;
            this.chkLENA_Rdc.Text = "Rdc ein";
            this.chkLENA_Rdc.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.chkLENA_Rac);
            this.groupBox1.Controls.Add(this.numUpperLimitRacChannel);
            this.groupBox1.Controls.Add(this.labLowerLimitRacChannel);
            this.groupBox1.Controls.Add(this.labUpperLimitRacChannel);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.numLowerLimitRacChannel);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(351, 71);
            this.groupBox1.TabIndex = 21;
            this.groupBox1.TabStop = false;
            // 
            // chkLENA_Rac
            // 
            this.chkLENA_Rac.AutoSize = true;
            this.chkLENA_Rac.Location = new System.Drawing.Point(10, 0);
            this.chkLENA_Rac.Name = "chkLENA_Rac";
            this.chkLENA_Rac.Size = new System.Drawing.Size(63, 17);
            this.chkLENA_Rac.TabIndex = 21;
            this.chkLENA_Rac.Text = "Rac ein";
            this.chkLENA_Rac.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.chkLENA_Ucell);
            this.groupBox2.Controls.Add(this.numLowerLimitUcellChannel);
            this.groupBox2.Controls.Add(this.labLowerLimitUcellChannel);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.labUpperLimitUcellChannel);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.numUpperLimitUcellChannel);
            this.groupBox2.Location = new System.Drawing.Point(3, 151);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(351, 71);
            this.groupBox2.TabIndex = 22;
            this.groupBox2.TabStop = false;
            // 
            // chkLENA_Ucell
            // 
            this.chkLENA_Ucell.AutoSize = true;
            this.chkLENA_Ucell.Location = new System.Drawing.Point(10, 0);
            this.chkLENA_Ucell.Name = "chkLENA_Ucell";
            this.chkLENA_Ucell.Size = new System.Drawing.Size(67, 17);
            this.chkLENA_Ucell.TabIndex = 21;
            this.chkLENA_Ucell.Text = "Ucell ein";
            this.chkLENA_Ucell.UseVisualStyleBackColor = true;
            // 
            // uctrl2311ParamBasicSettingsLimits
            // 
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.grpRdc);
            this.Name = "uctrl2311ParamBasicSettingsLimits";
            this.Size = new System.Drawing.Size(365, 268);
            this.Load += new System.EventHandler(this.uctrl2311ParamBasicSettingsLimits_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numLowerLimitRdcChannel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpperLimitRdcChannel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLowerLimitRacChannel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLowerLimitUcellChannel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpperLimitUcellChannel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpperLimitRacChannel)).EndInit();
            this.grpRdc.ResumeLayout(false);
            this.grpRdc.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label labLowerLimitRdcChannel;
        private System.Windows.Forms.Label labUpperLimitRdcChannel;
        private System.Windows.Forms.Label labUpperLimitRacChannel;
        private System.Windows.Forms.Label labLowerLimitRacChannel;
        private System.Windows.Forms.Label labUpperLimitUcellChannel;
        private System.Windows.Forms.Label labLowerLimitUcellChannel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        public MeldaTra.UI.Controls.NumericUpDownEx numLowerLimitRdcChannel;
        public MeldaTra.UI.Controls.NumericUpDownEx numUpperLimitRdcChannel;
        public MeldaTra.UI.Controls.NumericUpDownEx numLowerLimitRacChannel;
        public MeldaTra.UI.Controls.NumericUpDownEx numLowerLimitUcellChannel;
        public MeldaTra.UI.Controls.NumericUpDownEx numUpperLimitUcellChannel;
        public MeldaTra.UI.Controls.NumericUpDownEx numUpperLimitRacChannel;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        public System.Windows.Forms.CheckBox chkLENA_Rdc;
        public System.Windows.Forms.CheckBox chkLENA_Rac;
        public System.Windows.Forms.CheckBox chkLENA_Ucell;
        public System.Windows.Forms.GroupBox grpRdc;
    }
}
