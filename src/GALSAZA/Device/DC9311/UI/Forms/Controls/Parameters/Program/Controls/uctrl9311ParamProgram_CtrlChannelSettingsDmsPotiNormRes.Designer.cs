using MeldaTra.UI.Controls;
using MeldaTra.UI.Controls.ComboBoxes;

namespace GALSAZA.Device.DC9311.UI.Forms.Controls.Parameters.Program.Controls
{
	partial class uctrl9311ParamProgram_CtrlChannelSettingsDmsPotiNormRes
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.labDMNK = new System.Windows.Forms.Label();
			this.labDMEI_NOEI_WIEI = new System.Windows.Forms.Label();
			this.labDMAS = new System.Windows.Forms.Label();
			this.labFILT = new System.Windows.Forms.Label();
			this.labSKAL_1 = new System.Windows.Forms.Label();
			this.labSKAL_2 = new System.Windows.Forms.Label();
			this.labSKAL_3 = new System.Windows.Forms.Label();
			this.labSKAL_4 = new System.Windows.Forms.Label();
			this.numDMNK = new NumericUpDownEx();
			this.labDMNKUnit = new System.Windows.Forms.Label();
			this.cboDMEI = new ComboBoxEx();
			this.labDMASValue = new System.Windows.Forms.Label();
			this.cboFILT = new ComboBoxEx();
			this.numSKAL_1 = new NumericUpDownEx();
			this.numSKAL_2 = new NumericUpDownEx();
			this.numSKAL_3 = new NumericUpDownEx();
			this.numSKAL_4 = new NumericUpDownEx();
			this.labSKAL_1Unit = new System.Windows.Forms.Label();
			this.labSKAL_2Unit = new System.Windows.Forms.Label();
			this.labSKAL_3Unit = new System.Windows.Forms.Label();
			this.labSKAL_4Unit = new System.Windows.Forms.Label();
			this.cmdTeachInUpperCalibrationValue = new System.Windows.Forms.Button();
			this.cmdTeachInLowerCalibrationValue = new System.Windows.Forms.Button();
			this.cboNOEI = new ComboBoxEx();
			this.chkTRAN = new System.Windows.Forms.CheckBox();
			this.cboPIEI = new ComboBoxEx();
			this.panScal = new System.Windows.Forms.Panel();
			this.cmdShowTedsInfo = new System.Windows.Forms.Button();
			this.cmdScanTeds = new System.Windows.Forms.Button();
			this.panDmsPotNorm = new System.Windows.Forms.Panel();
			this.labPotiDmsUnitDummy = new System.Windows.Forms.Label();
			this.uctrlTara = new uctrl9311ParamProgram_CtrlTara();
			((System.ComponentModel.ISupportInitialize)(this.numDMNK)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numSKAL_1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numSKAL_2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numSKAL_3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numSKAL_4)).BeginInit();
			this.panScal.SuspendLayout();
			this.panDmsPotNorm.SuspendLayout();
			this.SuspendLayout();
			// 
			// labDMNK
			// 
			this.labDMNK.AutoSize = true;
			this.labDMNK.Location = new System.Drawing.Point(2, 6);
			this.labDMNK.Name = "labDMNK";
			this.labDMNK.Size = new System.Drawing.Size(77, 13);
			this.labDMNK.TabIndex = 2;
			this.labDMNK.Text = "Nennkennwert";
			// 
			// labDMEI_NOEI_WIEI
			// 
			this.labDMEI_NOEI_WIEI.AutoSize = true;
			this.labDMEI_NOEI_WIEI.Location = new System.Drawing.Point(2, 30);
			this.labDMEI_NOEI_WIEI.Name = "labDMEI_NOEI_WIEI";
			this.labDMEI_NOEI_WIEI.Size = new System.Drawing.Size(86, 13);
			this.labDMEI_NOEI_WIEI.TabIndex = 3;
			this.labDMEI_NOEI_WIEI.Text = "Eingangsbereich";
			// 
			// labDMAS
			// 
			this.labDMAS.AutoSize = true;
			this.labDMAS.Location = new System.Drawing.Point(2, 54);
			this.labDMAS.Name = "labDMAS";
			this.labDMAS.Size = new System.Drawing.Size(92, 13);
			this.labDMAS.TabIndex = 4;
			this.labDMAS.Text = "Aussteuerung (el.)";
			// 
			// labFILT
			// 
			this.labFILT.AutoSize = true;
			this.labFILT.Location = new System.Drawing.Point(2, 96);
			this.labFILT.Name = "labFILT";
			this.labFILT.Size = new System.Drawing.Size(29, 13);
			this.labFILT.TabIndex = 7;
			this.labFILT.Text = "Filter";
			// 
			// labSKAL_1
			// 
			this.labSKAL_1.AutoSize = true;
			this.labSKAL_1.Location = new System.Drawing.Point(2, 4);
			this.labSKAL_1.Name = "labSKAL_1";
			this.labSKAL_1.Size = new System.Drawing.Size(97, 13);
			this.labSKAL_1.TabIndex = 8;
			this.labSKAL_1.Text = "Unterer Skalierwert";
			// 
			// labSKAL_2
			// 
			this.labSKAL_2.AutoSize = true;
			this.labSKAL_2.Location = new System.Drawing.Point(2, 28);
			this.labSKAL_2.Name = "labSKAL_2";
			this.labSKAL_2.Size = new System.Drawing.Size(94, 13);
			this.labSKAL_2.TabIndex = 9;
			this.labSKAL_2.Text = "Oberer Skalierwert";
			// 
			// labSKAL_3
			// 
			this.labSKAL_3.AutoSize = true;
			this.labSKAL_3.Location = new System.Drawing.Point(2, 52);
			this.labSKAL_3.Name = "labSKAL_3";
			this.labSKAL_3.Size = new System.Drawing.Size(102, 13);
			this.labSKAL_3.TabIndex = 10;
			this.labSKAL_3.Text = "Unterer Kalibrierwert";
			// 
			// labSKAL_4
			// 
			this.labSKAL_4.AutoSize = true;
			this.labSKAL_4.Location = new System.Drawing.Point(2, 76);
			this.labSKAL_4.Name = "labSKAL_4";
			this.labSKAL_4.Size = new System.Drawing.Size(99, 13);
			this.labSKAL_4.TabIndex = 11;
			this.labSKAL_4.Text = "Oberer Kalibrierwert";
			// 
			// numDMNK
			// 
			this.numDMNK.DecimalPlaces = 5;
			this.numDMNK.DisableMousewheelScrolling = false;
			this.numDMNK.FloatValue = 0.01F;
			this.numDMNK.IntValue = 0;
			this.numDMNK.Location = new System.Drawing.Point(175, 2);
			this.numDMNK.Minimum = new decimal(new int[] { 1, 0, 0, 131072 });
			this.numDMNK.Name = "numDMNK";
			this.numDMNK.Size = new System.Drawing.Size(110, 20);
			this.numDMNK.TabIndex = 13;
			this.numDMNK.Value = new decimal(new int[] { 1, 0, 0, 131072 });
			this.numDMNK.ValueChanged += new System.EventHandler(this.numDMNK_ValueChanged);
			// 
			// labDMNKUnit
			// 
			this.labDMNKUnit.AutoSize = true;
			this.labDMNKUnit.Location = new System.Drawing.Point(287, 6);
			this.labDMNKUnit.Name = "labDMNKUnit";
			this.labDMNKUnit.Size = new System.Drawing.Size(34, 13);
			this.labDMNKUnit.TabIndex = 14;
			this.labDMNKUnit.Text = "mV/V";
			// 
			// cboDMEI
			// 
			this.cboDMEI.AutoCompleteCustomSource.AddRange(new string[] { "1.0", "2.0", "4.0", "10.0", "20.0", "40.0" });
			this.cboDMEI.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboDMEI.FormattingEnabled = true;
			this.cboDMEI.Location = new System.Drawing.Point(175, 26);
			this.cboDMEI.Name = "cboDMEI";
			this.cboDMEI.Size = new System.Drawing.Size(110, 21);
			this.cboDMEI.TabIndex = 15;
			this.cboDMEI.SelectedIndexChanged += new System.EventHandler(this.cboDMEI_SelectedIndexChanged);
			// 
			// labDMASValue
			// 
			this.labDMASValue.AutoSize = true;
			this.labDMASValue.Location = new System.Drawing.Point(172, 54);
			this.labDMASValue.Name = "labDMASValue";
			this.labDMASValue.Size = new System.Drawing.Size(45, 13);
			this.labDMASValue.TabIndex = 17;
			this.labDMASValue.Text = "100.0 %";
			// 
			// cboFILT
			// 
			this.cboFILT.AutoCompleteCustomSource.AddRange(new string[] { "Aus", "Ein" });
			this.cboFILT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboFILT.FormattingEnabled = true;
			this.cboFILT.Items.AddRange(new object[] { "Aus", "5 Hz", "10 Hz", "25 Hz", "50 Hz", "100 Hz", "200 Hz", "400 Hz" });
			this.cboFILT.Location = new System.Drawing.Point(176, 93);
			this.cboFILT.Name = "cboFILT";
			this.cboFILT.Size = new System.Drawing.Size(110, 21);
			this.cboFILT.TabIndex = 21;
			// 
			// numSKAL_1
			// 
			this.numSKAL_1.DecimalPlaces = 5;
			this.numSKAL_1.DisableMousewheelScrolling = false;
			this.numSKAL_1.FloatValue = 0F;
			this.numSKAL_1.IntValue = 0;
			this.numSKAL_1.Location = new System.Drawing.Point(175, 0);
			this.numSKAL_1.Maximum = new decimal(new int[] { 9999999, 0, 0, 0 });
			this.numSKAL_1.Minimum = new decimal(new int[] { 9999999, 0, 0, -2147483648 });
			this.numSKAL_1.Name = "numSKAL_1";
			this.numSKAL_1.Size = new System.Drawing.Size(110, 20);
			this.numSKAL_1.TabIndex = 22;
			this.numSKAL_1.Value = new decimal(new int[] { 0, 0, 0, 0 });
			// 
			// numSKAL_2
			// 
			this.numSKAL_2.DecimalPlaces = 5;
			this.numSKAL_2.DisableMousewheelScrolling = false;
			this.numSKAL_2.FloatValue = 0F;
			this.numSKAL_2.IntValue = 0;
			this.numSKAL_2.Location = new System.Drawing.Point(175, 24);
			this.numSKAL_2.Maximum = new decimal(new int[] { 9999999, 0, 0, 0 });
			this.numSKAL_2.Minimum = new decimal(new int[] { 9999999, 0, 0, -2147483648 });
			this.numSKAL_2.Name = "numSKAL_2";
			this.numSKAL_2.Size = new System.Drawing.Size(110, 20);
			this.numSKAL_2.TabIndex = 23;
			this.numSKAL_2.Value = new decimal(new int[] { 0, 0, 0, 0 });
			// 
			// numSKAL_3
			// 
			this.numSKAL_3.DecimalPlaces = 5;
			this.numSKAL_3.DisableMousewheelScrolling = false;
			this.numSKAL_3.FloatValue = 0F;
			this.numSKAL_3.IntValue = 0;
			this.numSKAL_3.Location = new System.Drawing.Point(175, 48);
			this.numSKAL_3.Maximum = new decimal(new int[] { 9999999, 0, 0, 0 });
			this.numSKAL_3.Minimum = new decimal(new int[] { 9999999, 0, 0, -2147483648 });
			this.numSKAL_3.Name = "numSKAL_3";
			this.numSKAL_3.Size = new System.Drawing.Size(110, 20);
			this.numSKAL_3.TabIndex = 24;
			this.numSKAL_3.Value = new decimal(new int[] { 0, 0, 0, 0 });
			// 
			// numSKAL_4
			// 
			this.numSKAL_4.DecimalPlaces = 5;
			this.numSKAL_4.DisableMousewheelScrolling = false;
			this.numSKAL_4.FloatValue = 0F;
			this.numSKAL_4.IntValue = 0;
			this.numSKAL_4.Location = new System.Drawing.Point(175, 72);
			this.numSKAL_4.Maximum = new decimal(new int[] { 9999999, 0, 0, 0 });
			this.numSKAL_4.Minimum = new decimal(new int[] { 9999999, 0, 0, -2147483648 });
			this.numSKAL_4.Name = "numSKAL_4";
			this.numSKAL_4.Size = new System.Drawing.Size(110, 20);
			this.numSKAL_4.TabIndex = 25;
			this.numSKAL_4.Value = new decimal(new int[] { 0, 0, 0, 0 });
			// 
			// labSKAL_1Unit
			// 
			this.labSKAL_1Unit.AutoSize = true;
			this.labSKAL_1Unit.Location = new System.Drawing.Point(287, 4);
			this.labSKAL_1Unit.Name = "labSKAL_1Unit";
			this.labSKAL_1Unit.Size = new System.Drawing.Size(23, 13);
			this.labSKAL_1Unit.TabIndex = 26;
			this.labSKAL_1Unit.Text = "Nm";
			// 
			// labSKAL_2Unit
			// 
			this.labSKAL_2Unit.AutoSize = true;
			this.labSKAL_2Unit.Location = new System.Drawing.Point(287, 28);
			this.labSKAL_2Unit.Name = "labSKAL_2Unit";
			this.labSKAL_2Unit.Size = new System.Drawing.Size(23, 13);
			this.labSKAL_2Unit.TabIndex = 27;
			this.labSKAL_2Unit.Text = "Nm";
			// 
			// labSKAL_3Unit
			// 
			this.labSKAL_3Unit.AutoSize = true;
			this.labSKAL_3Unit.Location = new System.Drawing.Point(287, 52);
			this.labSKAL_3Unit.Name = "labSKAL_3Unit";
			this.labSKAL_3Unit.Size = new System.Drawing.Size(34, 13);
			this.labSKAL_3Unit.TabIndex = 28;
			this.labSKAL_3Unit.Text = "mV/V";
			// 
			// labSKAL_4Unit
			// 
			this.labSKAL_4Unit.AutoSize = true;
			this.labSKAL_4Unit.Location = new System.Drawing.Point(287, 76);
			this.labSKAL_4Unit.Name = "labSKAL_4Unit";
			this.labSKAL_4Unit.Size = new System.Drawing.Size(34, 13);
			this.labSKAL_4Unit.TabIndex = 29;
			this.labSKAL_4Unit.Text = "mV/V";
			// 
			// cmdTeachInUpperCalibrationValue
			// 
			this.cmdTeachInUpperCalibrationValue.Enabled = false;
			this.cmdTeachInUpperCalibrationValue.Location = new System.Drawing.Point(114, 71);
			this.cmdTeachInUpperCalibrationValue.Name = "cmdTeachInUpperCalibrationValue";
			this.cmdTeachInUpperCalibrationValue.Size = new System.Drawing.Size(58, 22);
			this.cmdTeachInUpperCalibrationValue.TabIndex = 30;
			this.cmdTeachInUpperCalibrationValue.Text = "Teach!";
			this.cmdTeachInUpperCalibrationValue.UseVisualStyleBackColor = true;
			this.cmdTeachInUpperCalibrationValue.Click += new System.EventHandler(this.cmdTeachInUpperCalibrationValue_Click);
			// 
			// cmdTeachInLowerCalibrationValue
			// 
			this.cmdTeachInLowerCalibrationValue.Enabled = false;
			this.cmdTeachInLowerCalibrationValue.Location = new System.Drawing.Point(114, 47);
			this.cmdTeachInLowerCalibrationValue.Name = "cmdTeachInLowerCalibrationValue";
			this.cmdTeachInLowerCalibrationValue.Size = new System.Drawing.Size(58, 22);
			this.cmdTeachInLowerCalibrationValue.TabIndex = 31;
			this.cmdTeachInLowerCalibrationValue.Text = "Teach!";
			this.cmdTeachInLowerCalibrationValue.UseVisualStyleBackColor = true;
			this.cmdTeachInLowerCalibrationValue.Click += new System.EventHandler(this.cmdTeachInLowerCalibrationValue_Click);
			// 
			// cboNOEI
			// 
			this.cboNOEI.AutoCompleteCustomSource.AddRange(new string[] { "1.0", "2.0", "4.0", "10.0", "20.0", "40.0" });
			this.cboNOEI.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboNOEI.FormattingEnabled = true;
			this.cboNOEI.Location = new System.Drawing.Point(175, 26);
			this.cboNOEI.Name = "cboNOEI";
			this.cboNOEI.Size = new System.Drawing.Size(110, 21);
			this.cboNOEI.TabIndex = 33;
			// 
			// chkTRAN
			// 
			this.chkTRAN.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.chkTRAN.Location = new System.Drawing.Point(1, 70);
			this.chkTRAN.Name = "chkTRAN";
			this.chkTRAN.Size = new System.Drawing.Size(189, 24);
			this.chkTRAN.TabIndex = 35;
			this.chkTRAN.Text = "Transmitterversorgung";
			this.chkTRAN.UseVisualStyleBackColor = true;
			// 
			// cboPIEI
			// 
			this.cboPIEI.AutoCompleteCustomSource.AddRange(new string[] { "2,5", "5,0", "10.0" });
			this.cboPIEI.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboPIEI.FormattingEnabled = true;
			this.cboPIEI.Location = new System.Drawing.Point(175, 26);
			this.cboPIEI.Name = "cboPIEI";
			this.cboPIEI.Size = new System.Drawing.Size(110, 21);
			this.cboPIEI.TabIndex = 37;
			this.cboPIEI.SelectedIndexChanged += new System.EventHandler(this.cboPIEI_SelectedIndexChanged);
			// 
			// panScal
			// 
			this.panScal.Controls.Add(this.cmdShowTedsInfo);
			this.panScal.Controls.Add(this.cmdScanTeds);
			this.panScal.Controls.Add(this.numSKAL_1);
			this.panScal.Controls.Add(this.labSKAL_1);
			// Each field and Teach! button in front of its label, which a long text makes reach over it.
			this.panScal.Controls.Add(this.numSKAL_2);
			this.panScal.Controls.Add(this.numSKAL_3);
			this.panScal.Controls.Add(this.numSKAL_4);
			this.panScal.Controls.Add(this.cmdTeachInLowerCalibrationValue);
			this.panScal.Controls.Add(this.cmdTeachInUpperCalibrationValue);
			this.panScal.Controls.Add(this.labSKAL_2);
			this.panScal.Controls.Add(this.labSKAL_3);
			this.panScal.Controls.Add(this.labSKAL_4);
			this.panScal.Controls.Add(this.labSKAL_1Unit);
			this.panScal.Controls.Add(this.labSKAL_2Unit);
			this.panScal.Controls.Add(this.labSKAL_3Unit);
			this.panScal.Controls.Add(this.labSKAL_4Unit);
			this.panScal.Location = new System.Drawing.Point(5, 163);
			this.panScal.Name = "panScal";
			this.panScal.Size = new System.Drawing.Size(334, 120);
			this.panScal.TabIndex = 59;
			// 
			// cmdShowTedsInfo
			// 
			this.cmdShowTedsInfo.Enabled = false;
			this.cmdShowTedsInfo.Location = new System.Drawing.Point(174, 95);
			this.cmdShowTedsInfo.Name = "cmdShowTedsInfo";
			this.cmdShowTedsInfo.Size = new System.Drawing.Size(111, 23);
			this.cmdShowTedsInfo.TabIndex = 33;
			this.cmdShowTedsInfo.Text = "TEDS Info";
			this.cmdShowTedsInfo.UseVisualStyleBackColor = true;
			this.cmdShowTedsInfo.Click += new System.EventHandler(this.cmdShowTedsInfo_Click);
			// 
			// cmdScanTeds
			// 
			this.cmdScanTeds.Enabled = false;
			this.cmdScanTeds.Location = new System.Drawing.Point(3, 95);
			this.cmdScanTeds.Name = "cmdScanTeds";
			this.cmdScanTeds.Size = new System.Drawing.Size(169, 23);
			this.cmdScanTeds.TabIndex = 32;
			this.cmdScanTeds.Text = "TEDS einlesen";
			this.cmdScanTeds.UseVisualStyleBackColor = true;
			this.cmdScanTeds.Click += new System.EventHandler(this.cmdScanTeds_Click);
			// 
			// panDmsPotNorm
			// 
			this.panDmsPotNorm.Controls.Add(this.labPotiDmsUnitDummy);
			this.panDmsPotNorm.Controls.Add(this.cboFILT);
			this.panDmsPotNorm.Controls.Add(this.cboPIEI);
			this.panDmsPotNorm.Controls.Add(this.labFILT);
			this.panDmsPotNorm.Controls.Add(this.chkTRAN);
			this.panDmsPotNorm.Controls.Add(this.numDMNK);
			this.panDmsPotNorm.Controls.Add(this.labDMNKUnit);
			this.panDmsPotNorm.Controls.Add(this.cboDMEI);
			this.panDmsPotNorm.Controls.Add(this.cboNOEI);
			this.panDmsPotNorm.Controls.Add(this.labDMASValue);
			// The labels behind their fields, which their long texts reach over.
			this.panDmsPotNorm.Controls.Add(this.labDMNK);
			this.panDmsPotNorm.Controls.Add(this.labDMEI_NOEI_WIEI);
			this.panDmsPotNorm.Controls.Add(this.labDMAS);
			this.panDmsPotNorm.Location = new System.Drawing.Point(4, 4);
			this.panDmsPotNorm.Name = "panDmsPotNorm";
			this.panDmsPotNorm.Size = new System.Drawing.Size(337, 153);
			this.panDmsPotNorm.TabIndex = 60;
			// 
			// labPotiDmsUnitDummy
			// 
			this.labPotiDmsUnitDummy.AutoSize = true;
			this.labPotiDmsUnitDummy.Location = new System.Drawing.Point(2, 123);
			this.labPotiDmsUnitDummy.Name = "labPotiDmsUnitDummy";
			this.labPotiDmsUnitDummy.Size = new System.Drawing.Size(64, 13);
			this.labPotiDmsUnitDummy.TabIndex = 57;
			this.labPotiDmsUnitDummy.Text = "Unit Dummy";
			this.labPotiDmsUnitDummy.Visible = false;
			// 
			// uctrlTara
			// 
			this.uctrlTara.BindingActiv = false;
			this.uctrlTara.Location = new System.Drawing.Point(-2, 283);
			this.uctrlTara.Name = "uctrlTara";
			this.uctrlTara.Size = new System.Drawing.Size(342, 139);
			this.uctrlTara.TabIndex = 38;
			// 
			// uctrl9311ParamProgram_CtrlChannelSettingsDmsPotiNormRes
			// 
			this.Controls.Add(this.uctrlTara);
			this.Controls.Add(this.panDmsPotNorm);
			this.Controls.Add(this.panScal);
			this.MinimumSize = new System.Drawing.Size(340, 413);
			this.Name = "uctrl9311ParamProgram_CtrlChannelSettingsDmsPotiNormRes";
			this.Size = new System.Drawing.Size(347, 427);
			this.Load += new System.EventHandler(this.uctrl9311ParamProgram_CtrlChannelSettingsDmsPotiNormRes_Load);
			((System.ComponentModel.ISupportInitialize)(this.numDMNK)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numSKAL_1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numSKAL_2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numSKAL_3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numSKAL_4)).EndInit();
			this.panScal.ResumeLayout(false);
			this.panScal.PerformLayout();
			this.panDmsPotNorm.ResumeLayout(false);
			this.panDmsPotNorm.PerformLayout();
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.Label labDMNK;
		private System.Windows.Forms.Label labDMEI_NOEI_WIEI;
		private System.Windows.Forms.Label labDMAS;
		private System.Windows.Forms.Label labFILT;
		private System.Windows.Forms.Label labSKAL_1;
		private System.Windows.Forms.Label labSKAL_2;
		private System.Windows.Forms.Label labSKAL_3;
		private System.Windows.Forms.Label labSKAL_4;
		private System.Windows.Forms.Label labDMASValue;
		public NumericUpDownEx numDMNK;
		public System.Windows.Forms.Label labDMNKUnit;
		public ComboBoxEx cboFILT;
		public NumericUpDownEx numSKAL_1;
		public NumericUpDownEx numSKAL_2;
		public NumericUpDownEx numSKAL_3;
		public NumericUpDownEx numSKAL_4;
		public System.Windows.Forms.Label labSKAL_1Unit;
		public System.Windows.Forms.Label labSKAL_2Unit;
		public System.Windows.Forms.Label labSKAL_3Unit;
		public System.Windows.Forms.Label labSKAL_4Unit;
		public System.Windows.Forms.CheckBox chkTRAN;
		public ComboBoxEx cboPIEI;
		public ComboBoxEx cboDMEI;
		public ComboBoxEx cboNOEI;
		public System.Windows.Forms.Label labPotiDmsUnitDummy;
		public System.Windows.Forms.Panel panDmsPotNorm;
		public System.Windows.Forms.Panel panScal;
		public System.Windows.Forms.Button cmdTeachInUpperCalibrationValue;
		public System.Windows.Forms.Button cmdTeachInLowerCalibrationValue;
		public uctrl9311ParamProgram_CtrlTara uctrlTara;
		public System.Windows.Forms.Button cmdScanTeds;
		private System.Windows.Forms.Button cmdShowTedsInfo;
	}
}
