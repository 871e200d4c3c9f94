using Core = MeldaTra;
namespace GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.Program
{
    partial class uctrl9307ParamProgramMeasuringMode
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
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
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
            grpMeasurement = new System.Windows.Forms.GroupBox();
            headerLabelLine3 = new Core.UI.Controls.HeaderLabelLine();
            headerLabelLine1 = new Core.UI.Controls.HeaderLabelLine();
            labSTOTUnit = new System.Windows.Forms.Label();
            labSTOT = new System.Windows.Forms.Label();
            numSAY2_Value = new Core.UI.Controls.NumericUpDownEx();
            numSAY1_Value = new Core.UI.Controls.NumericUpDownEx();
            numSTOA_Value = new Core.UI.Controls.NumericUpDownEx();
            numSTOT_Value = new Core.UI.Controls.NumericUpDownEx();
            numSOY2_Value = new Core.UI.Controls.NumericUpDownEx();
            numSOY1_Value = new Core.UI.Controls.NumericUpDownEx();
            labAUFBUnit = new System.Windows.Forms.Label();
            numAUFB = new Core.UI.Controls.NumericUpDownEx();
            labAUFB = new System.Windows.Forms.Label();
            labSTOX_SOYx_ValueUnit = new System.Windows.Forms.Label();
            numSTOX_Value = new Core.UI.Controls.NumericUpDownEx();
            labSTOM_Value = new System.Windows.Forms.Label();
            labSTOM = new System.Windows.Forms.Label();
            cboSTOM = new Core.UI.Controls.ComboBoxes.ComboBoxEx();
            labSTAX_SAYx_ValueUnit = new System.Windows.Forms.Label();
            numSTAX_Value = new Core.UI.Controls.NumericUpDownEx();
            labSTAM_Value = new System.Windows.Forms.Label();
            labSTAM = new System.Windows.Forms.Label();
            cboSTAM = new Core.UI.Controls.ComboBoxes.ComboBoxEx();
            chkPRTR = new System.Windows.Forms.CheckBox();
            labBEYx_ValueUnit = new System.Windows.Forms.Label();
            numBEY1_Value = new Core.UI.Controls.NumericUpDownEx();
            labBZUG_Value = new System.Windows.Forms.Label();
            labBZUG = new System.Windows.Forms.Label();
            cboBZUG = new Core.UI.Controls.ComboBoxes.ComboBoxEx();
            chkABTZ = new System.Windows.Forms.CheckBox();
            labABSZUnit = new System.Windows.Forms.Label();
            numABSZ = new Core.UI.Controls.NumericUpDownEx();
            labABSZ = new System.Windows.Forms.Label();
            chkABY2 = new System.Windows.Forms.CheckBox();
            labASY2Unit = new System.Windows.Forms.Label();
            numASY2 = new Core.UI.Controls.NumericUpDownEx();
            labASY2 = new System.Windows.Forms.Label();
            chkABY1 = new System.Windows.Forms.CheckBox();
            labASY1Unit = new System.Windows.Forms.Label();
            numASY1 = new Core.UI.Controls.NumericUpDownEx();
            labASY1 = new System.Windows.Forms.Label();
            labABSXUnit = new System.Windows.Forms.Label();
            numABSX = new Core.UI.Controls.NumericUpDownEx();
            labABSX = new System.Windows.Forms.Label();
            chkABTX = new System.Windows.Forms.CheckBox();
            labKERF = new System.Windows.Forms.Label();
            cboKERF = new Core.UI.Controls.ComboBoxes.ComboBoxEx();
            labUPKT = new System.Windows.Forms.Label();
            cboUPKT = new Core.UI.Controls.ComboBoxes.ComboBoxEx();
            panel1 = new System.Windows.Forms.Panel();
            numTRY1_Value = new Core.UI.Controls.NumericUpDownEx();
            numBEY2_Value = new Core.UI.Controls.NumericUpDownEx();
            numTRY2_Value = new Core.UI.Controls.NumericUpDownEx();
            grpMeasurement.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)numSAY2_Value).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numSAY1_Value).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numSTOA_Value).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numSTOT_Value).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numSOY2_Value).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numSOY1_Value).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numAUFB).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numSTOX_Value).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numSTAX_Value).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numBEY1_Value).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numABSZ).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numASY2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numASY1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numABSX).BeginInit();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)numTRY1_Value).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numBEY2_Value).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numTRY2_Value).BeginInit();
            SuspendLayout();
            // 
            // grpMeasurement
            // 
            grpMeasurement.Controls.Add(numTRY2_Value);
            grpMeasurement.Controls.Add(numBEY2_Value);
            grpMeasurement.Controls.Add(numTRY1_Value);
            grpMeasurement.Controls.Add(headerLabelLine3);
            grpMeasurement.Controls.Add(headerLabelLine1);
            grpMeasurement.Controls.Add(labSTOTUnit);
            grpMeasurement.Controls.Add(labSTOT);
            grpMeasurement.Controls.Add(numSAY2_Value);
            grpMeasurement.Controls.Add(numSAY1_Value);
            grpMeasurement.Controls.Add(numSTOA_Value);
            grpMeasurement.Controls.Add(numSTOT_Value);
            grpMeasurement.Controls.Add(numSOY2_Value);
            grpMeasurement.Controls.Add(numSOY1_Value);
            grpMeasurement.Controls.Add(labAUFBUnit);
            grpMeasurement.Controls.Add(numAUFB);
            grpMeasurement.Controls.Add(labAUFB);
            grpMeasurement.Controls.Add(labSTOX_SOYx_ValueUnit);
            grpMeasurement.Controls.Add(numSTOX_Value);
            grpMeasurement.Controls.Add(labSTOM_Value);
            grpMeasurement.Controls.Add(labSTOM);
            grpMeasurement.Controls.Add(cboSTOM);
            grpMeasurement.Controls.Add(labSTAX_SAYx_ValueUnit);
            grpMeasurement.Controls.Add(numSTAX_Value);
            grpMeasurement.Controls.Add(labSTAM_Value);
            grpMeasurement.Controls.Add(labSTAM);
            grpMeasurement.Controls.Add(cboSTAM);
            grpMeasurement.Controls.Add(chkPRTR);
            grpMeasurement.Controls.Add(labBEYx_ValueUnit);
            grpMeasurement.Controls.Add(numBEY1_Value);
            grpMeasurement.Controls.Add(labBZUG_Value);
            grpMeasurement.Controls.Add(labBZUG);
            grpMeasurement.Controls.Add(cboBZUG);
            grpMeasurement.Controls.Add(chkABTZ);
            grpMeasurement.Controls.Add(labABSZUnit);
            grpMeasurement.Controls.Add(numABSZ);
            grpMeasurement.Controls.Add(labABSZ);
            grpMeasurement.Controls.Add(chkABY2);
            grpMeasurement.Controls.Add(labASY2Unit);
            grpMeasurement.Controls.Add(numASY2);
            grpMeasurement.Controls.Add(labASY2);
            grpMeasurement.Controls.Add(chkABY1);
            grpMeasurement.Controls.Add(labASY1Unit);
            grpMeasurement.Controls.Add(numASY1);
            grpMeasurement.Controls.Add(labASY1);
            grpMeasurement.Controls.Add(labABSXUnit);
            grpMeasurement.Controls.Add(numABSX);
            grpMeasurement.Controls.Add(labABSX);
            grpMeasurement.Controls.Add(chkABTX);
            grpMeasurement.Controls.Add(labKERF);
            grpMeasurement.Controls.Add(cboKERF);
            grpMeasurement.Controls.Add(labUPKT);
            grpMeasurement.Controls.Add(cboUPKT);
            grpMeasurement.Dock = System.Windows.Forms.DockStyle.Fill;
            grpMeasurement.Location = new System.Drawing.Point(0, 0);
            grpMeasurement.Name = "grpMeasurement";
            grpMeasurement.Size = new System.Drawing.Size(422, 607);
            grpMeasurement.TabIndex = 59;
            grpMeasurement.TabStop = false;
            grpMeasurement.Text = "Einstellungen";
            // 
            // headerLabelLine3
            // 
            headerLabelLine3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            headerLabelLine3.Location = new System.Drawing.Point(7, 514);
            headerLabelLine3.Name = "headerLabelLine3";
            headerLabelLine3.Size = new System.Drawing.Size(403, 6);
            headerLabelLine3.TabIndex = 109;
            headerLabelLine3.Text = null;
            // 
            // headerLabelLine1
            // 
            headerLabelLine1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            headerLabelLine1.Location = new System.Drawing.Point(7, 214);
            headerLabelLine1.Name = "headerLabelLine1";
            headerLabelLine1.Size = new System.Drawing.Size(403, 6);
            headerLabelLine1.TabIndex = 107;
            headerLabelLine1.Text = null;
            // 
            // labSTOTUnit
            // 
            labSTOTUnit.AutoSize = true;
            labSTOTUnit.Location = new System.Drawing.Point(338, 491);
            labSTOTUnit.Name = "labSTOTUnit";
            labSTOTUnit.Size = new System.Drawing.Size(12, 13);
            labSTOTUnit.TabIndex = 105;
            labSTOTUnit.Text = "s";
            // 
            // labSTOT
            // 
            labSTOT.AutoSize = true;
            labSTOT.Location = new System.Drawing.Point(6, 491);
            labSTOT.Name = "labSTOT";
            labSTOT.Size = new System.Drawing.Size(45, 13);
            labSTOT.TabIndex = 104;
            labSTOT.Text = "Timeout";
            // 
            // numSAY2_Value
            // 
            numSAY2_Value.DecimalPlaces = 5;
            numSAY2_Value.FloatValue = 0F;
            numSAY2_Value.IntValue = 0;
            numSAY2_Value.Location = new System.Drawing.Point(179, 401);
            numSAY2_Value.Maximum = new decimal(new int[] { 1874919423, 2328306, 0, 0 });
            numSAY2_Value.Minimum = new decimal(new int[] { 1874919423, 2328306, 0, int.MinValue });
            numSAY2_Value.Name = "numSAY2_Value";
            numSAY2_Value.Size = new System.Drawing.Size(156, 20);
            numSAY2_Value.TabIndex = 103;
            numSAY2_Value.Value = new decimal(new int[] { 0, 0, 0, 0 });
            // 
            // numSAY1_Value
            // 
            numSAY1_Value.DecimalPlaces = 5;
            numSAY1_Value.FloatValue = 0F;
            numSAY1_Value.IntValue = 0;
            numSAY1_Value.Location = new System.Drawing.Point(179, 401);
            numSAY1_Value.Maximum = new decimal(new int[] { 1874919423, 2328306, 0, 0 });
            numSAY1_Value.Minimum = new decimal(new int[] { 1874919423, 2328306, 0, int.MinValue });
            numSAY1_Value.Name = "numSAY1_Value";
            numSAY1_Value.Size = new System.Drawing.Size(156, 20);
            numSAY1_Value.TabIndex = 102;
            numSAY1_Value.Value = new decimal(new int[] { 0, 0, 0, 0 });
            // 
            // numSTOA_Value
            // 
            numSTOA_Value.FloatValue = 0F;
            numSTOA_Value.IntValue = 0;
            numSTOA_Value.Location = new System.Drawing.Point(179, 460);
            numSTOA_Value.Maximum = new decimal(new int[] { 1874919423, 2328306, 0, 0 });
            numSTOA_Value.Minimum = new decimal(new int[] { 1874919423, 2328306, 0, int.MinValue });
            numSTOA_Value.Name = "numSTOA_Value";
            numSTOA_Value.Size = new System.Drawing.Size(156, 20);
            numSTOA_Value.TabIndex = 101;
            numSTOA_Value.Value = new decimal(new int[] { 0, 0, 0, 0 });
            // 
            // numSTOT_Value
            // 
            numSTOT_Value.DecimalPlaces = 5;
            numSTOT_Value.FloatValue = 0.0001F;
            numSTOT_Value.IntValue = 0;
            numSTOT_Value.Location = new System.Drawing.Point(179, 489);
            numSTOT_Value.Maximum = new decimal(new int[] { 1874919423, 2328306, 0, 0 });
            numSTOT_Value.Minimum = new decimal(new int[] { 1, 0, 0, 262144 });
            numSTOT_Value.Name = "numSTOT_Value";
            numSTOT_Value.Size = new System.Drawing.Size(156, 20);
            numSTOT_Value.TabIndex = 100;
            numSTOT_Value.Value = new decimal(new int[] { 1, 0, 0, 262144 });
            // 
            // numSOY2_Value
            // 
            numSOY2_Value.DecimalPlaces = 5;
            numSOY2_Value.FloatValue = 0F;
            numSOY2_Value.IntValue = 0;
            numSOY2_Value.Location = new System.Drawing.Point(179, 460);
            numSOY2_Value.Maximum = new decimal(new int[] { 1874919423, 2328306, 0, 0 });
            numSOY2_Value.Minimum = new decimal(new int[] { 1874919423, 2328306, 0, int.MinValue });
            numSOY2_Value.Name = "numSOY2_Value";
            numSOY2_Value.Size = new System.Drawing.Size(156, 20);
            numSOY2_Value.TabIndex = 99;
            numSOY2_Value.Value = new decimal(new int[] { 0, 0, 0, 0 });
            // 
            // numSOY1_Value
            // 
            numSOY1_Value.DecimalPlaces = 5;
            numSOY1_Value.FloatValue = 0F;
            numSOY1_Value.IntValue = 0;
            numSOY1_Value.Location = new System.Drawing.Point(179, 460);
            numSOY1_Value.Maximum = new decimal(new int[] { 1874919423, 2328306, 0, 0 });
            numSOY1_Value.Minimum = new decimal(new int[] { 1874919423, 2328306, 0, int.MinValue });
            numSOY1_Value.Name = "numSOY1_Value";
            numSOY1_Value.Size = new System.Drawing.Size(156, 20);
            numSOY1_Value.TabIndex = 98;
            numSOY1_Value.Value = new decimal(new int[] { 0, 0, 0, 0 });
            // 
            // labAUFBUnit
            // 
            labAUFBUnit.AutoSize = true;
            labAUFBUnit.Location = new System.Drawing.Point(338, 530);
            labAUFBUnit.Name = "labAUFBUnit";
            labAUFBUnit.Size = new System.Drawing.Size(34, 13);
            labAUFBUnit.TabIndex = 97;
            labAUFBUnit.Text = "mV/V";
            // 
            // numAUFB
            // 
            numAUFB.DecimalPlaces = 5;
            numAUFB.FloatValue = 0F;
            numAUFB.IntValue = 0;
            numAUFB.Location = new System.Drawing.Point(179, 526);
            numAUFB.Maximum = new decimal(new int[] { 1874919423, 2328306, 0, 0 });
            numAUFB.Minimum = new decimal(new int[] { 1874919423, 2328306, 0, int.MinValue });
            numAUFB.Name = "numAUFB";
            numAUFB.Size = new System.Drawing.Size(156, 20);
            numAUFB.TabIndex = 96;
            numAUFB.Value = new decimal(new int[] { 0, 0, 0, 0 });
            // 
            // labAUFB
            // 
            labAUFB.AutoSize = true;
            labAUFB.Location = new System.Drawing.Point(6, 530);
            labAUFB.Name = "labAUFB";
            labAUFB.Size = new System.Drawing.Size(93, 13);
            labAUFB.TabIndex = 95;
            labAUFB.Text = "Aufbiegungsfaktor";
            // 
            // labSTOX_SOYx_ValueUnit
            // 
            labSTOX_SOYx_ValueUnit.AutoSize = true;
            labSTOX_SOYx_ValueUnit.Location = new System.Drawing.Point(338, 464);
            labSTOX_SOYx_ValueUnit.Name = "labSTOX_SOYx_ValueUnit";
            labSTOX_SOYx_ValueUnit.Size = new System.Drawing.Size(34, 13);
            labSTOX_SOYx_ValueUnit.TabIndex = 94;
            labSTOX_SOYx_ValueUnit.Text = "mV/V";
            // 
            // numSTOX_Value
            // 
            numSTOX_Value.DecimalPlaces = 5;
            numSTOX_Value.FloatValue = 0F;
            numSTOX_Value.IntValue = 0;
            numSTOX_Value.Location = new System.Drawing.Point(179, 460);
            numSTOX_Value.Maximum = new decimal(new int[] { 1874919423, 2328306, 0, 0 });
            numSTOX_Value.Minimum = new decimal(new int[] { 1874919423, 2328306, 0, int.MinValue });
            numSTOX_Value.Name = "numSTOX_Value";
            numSTOX_Value.Size = new System.Drawing.Size(156, 20);
            numSTOX_Value.TabIndex = 93;
            numSTOX_Value.Value = new decimal(new int[] { 0, 0, 0, 0 });
            // 
            // labSTOM_Value
            // 
            labSTOM_Value.AutoSize = true;
            labSTOM_Value.Location = new System.Drawing.Point(6, 464);
            labSTOM_Value.Name = "labSTOM_Value";
            labSTOM_Value.Size = new System.Drawing.Size(30, 13);
            labSTOM_Value.TabIndex = 92;
            labSTOM_Value.Text = "Wert";
            // 
            // labSTOM
            // 
            labSTOM.AutoSize = true;
            labSTOM.Location = new System.Drawing.Point(6, 436);
            labSTOM.Name = "labSTOM";
            labSTOM.Size = new System.Drawing.Size(61, 13);
            labSTOM.TabIndex = 91;
            labSTOM.Text = "Stoppmode";
            // 
            // cboSTOM
            // 
            cboSTOM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboSTOM.FormattingEnabled = true;
            cboSTOM.Items.AddRange(new object[] { "Xmin", "Xmax", "Y1min", "Y1max" });
            cboSTOM.Location = new System.Drawing.Point(179, 433);
            cboSTOM.Name = "cboSTOM";
            cboSTOM.Size = new System.Drawing.Size(186, 21);
            cboSTOM.TabIndex = 90;
            cboSTOM.SelectedIndexChanged += cboSTOM_SelectedIndexChanged;
            // 
            // labSTAX_SAYx_ValueUnit
            // 
            labSTAX_SAYx_ValueUnit.AutoSize = true;
            labSTAX_SAYx_ValueUnit.Location = new System.Drawing.Point(338, 405);
            labSTAX_SAYx_ValueUnit.Name = "labSTAX_SAYx_ValueUnit";
            labSTAX_SAYx_ValueUnit.Size = new System.Drawing.Size(34, 13);
            labSTAX_SAYx_ValueUnit.TabIndex = 89;
            labSTAX_SAYx_ValueUnit.Text = "mV/V";
            // 
            // numSTAX_Value
            // 
            numSTAX_Value.DecimalPlaces = 5;
            numSTAX_Value.FloatValue = 0F;
            numSTAX_Value.IntValue = 0;
            numSTAX_Value.Location = new System.Drawing.Point(179, 401);
            numSTAX_Value.Maximum = new decimal(new int[] { 1874919423, 2328306, 0, 0 });
            numSTAX_Value.Minimum = new decimal(new int[] { 1874919423, 2328306, 0, int.MinValue });
            numSTAX_Value.Name = "numSTAX_Value";
            numSTAX_Value.Size = new System.Drawing.Size(156, 20);
            numSTAX_Value.TabIndex = 88;
            numSTAX_Value.Value = new decimal(new int[] { 0, 0, 0, 0 });
            // 
            // labSTAM_Value
            // 
            labSTAM_Value.AutoSize = true;
            labSTAM_Value.Location = new System.Drawing.Point(6, 405);
            labSTAM_Value.Name = "labSTAM_Value";
            labSTAM_Value.Size = new System.Drawing.Size(30, 13);
            labSTAM_Value.TabIndex = 87;
            labSTAM_Value.Text = "Wert";
            // 
            // labSTAM
            // 
            labSTAM.AutoSize = true;
            labSTAM.Location = new System.Drawing.Point(6, 377);
            labSTAM.Name = "labSTAM";
            labSTAM.Size = new System.Drawing.Size(55, 13);
            labSTAM.TabIndex = 86;
            labSTAM.Text = "Startmode";
            // 
            // cboSTAM
            // 
            cboSTAM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboSTAM.FormattingEnabled = true;
            cboSTAM.Items.AddRange(new object[] { "Xmin", "Xmax", "Y1min", "Y1max" });
            cboSTAM.Location = new System.Drawing.Point(179, 374);
            cboSTAM.Name = "cboSTAM";
            cboSTAM.Size = new System.Drawing.Size(186, 21);
            cboSTAM.TabIndex = 85;
            cboSTAM.SelectedIndexChanged += cboSTAM_SelectedIndexChanged;
            // 
            // chkPRTR
            // 
            chkPRTR.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            chkPRTR.Location = new System.Drawing.Point(6, 281);
            chkPRTR.Name = "chkPRTR";
            chkPRTR.Size = new System.Drawing.Size(187, 20);
            chkPRTR.TabIndex = 84;
            chkPRTR.Text = "Pretrigger Anzeige";
            chkPRTR.UseVisualStyleBackColor = true;
            // 
            // labBEYx_ValueUnit
            // 
            labBEYx_ValueUnit.AutoSize = true;
            labBEYx_ValueUnit.Location = new System.Drawing.Point(338, 259);
            labBEYx_ValueUnit.Name = "labBEYx_ValueUnit";
            labBEYx_ValueUnit.Size = new System.Drawing.Size(34, 13);
            labBEYx_ValueUnit.TabIndex = 83;
            labBEYx_ValueUnit.Text = "mV/V";
            // 
            // numBEY1_Value
            // 
            numBEY1_Value.DecimalPlaces = 5;
            numBEY1_Value.FloatValue = 0F;
            numBEY1_Value.IntValue = 0;
            numBEY1_Value.Location = new System.Drawing.Point(178, 256);
            numBEY1_Value.Maximum = new decimal(new int[] { 1874919423, 2328306, 0, 0 });
            numBEY1_Value.Minimum = new decimal(new int[] { 1874919423, 2328306, 0, int.MinValue });
            numBEY1_Value.Name = "numBEY1_Value";
            numBEY1_Value.Size = new System.Drawing.Size(156, 20);
            numBEY1_Value.TabIndex = 82;
            numBEY1_Value.Value = new decimal(new int[] { 0, 0, 0, 0 });
            // 
            // labBZUG_Value
            // 
            labBZUG_Value.AutoSize = true;
            labBZUG_Value.Location = new System.Drawing.Point(6, 259);
            labBZUG_Value.Name = "labBZUG_Value";
            labBZUG_Value.Size = new System.Drawing.Size(30, 13);
            labBZUG_Value.TabIndex = 81;
            labBZUG_Value.Text = "Wert";
            // 
            // labBZUG
            // 
            labBZUG.AutoSize = true;
            labBZUG.Location = new System.Drawing.Point(6, 231);
            labBZUG.Name = "labBZUG";
            labBZUG.Size = new System.Drawing.Size(37, 13);
            labBZUG.TabIndex = 80;
            labBZUG.Text = "Bezug";
            // 
            // cboBZUG
            // 
            cboBZUG.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboBZUG.FormattingEnabled = true;
            cboBZUG.Items.AddRange(new object[] { "Xmin", "Xmax", "Y1min", "Y1max" });
            cboBZUG.Location = new System.Drawing.Point(179, 228);
            cboBZUG.Name = "cboBZUG";
            cboBZUG.Size = new System.Drawing.Size(186, 21);
            cboBZUG.TabIndex = 79;
            cboBZUG.SelectedIndexChanged += cboBZUG_SelectedIndexChanged;
            // 
            // chkABTZ
            // 
            chkABTZ.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            chkABTZ.Location = new System.Drawing.Point(6, 162);
            chkABTZ.Name = "chkABTZ";
            chkABTZ.Size = new System.Drawing.Size(187, 20);
            chkABTZ.TabIndex = 78;
            chkABTZ.Text = "t Abtastung";
            chkABTZ.UseVisualStyleBackColor = true;
            chkABTZ.CheckedChanged += chkABTZ_CheckedChanged;
            // 
            // labABSZUnit
            // 
            labABSZUnit.AutoSize = true;
            labABSZUnit.Location = new System.Drawing.Point(338, 189);
            labABSZUnit.Name = "labABSZUnit";
            labABSZUnit.Size = new System.Drawing.Size(12, 13);
            labABSZUnit.TabIndex = 77;
            labABSZUnit.Text = "s";
            // 
            // numABSZ
            // 
            numABSZ.DecimalPlaces = 5;
            numABSZ.FloatValue = 0.0001F;
            numABSZ.IntValue = 0;
            numABSZ.Location = new System.Drawing.Point(179, 185);
            numABSZ.Maximum = new decimal(new int[] { 99999, 0, 0, 0 });
            numABSZ.Minimum = new decimal(new int[] { 1, 0, 0, 262144 });
            numABSZ.Name = "numABSZ";
            numABSZ.Size = new System.Drawing.Size(156, 20);
            numABSZ.TabIndex = 76;
            numABSZ.Value = new decimal(new int[] { 1, 0, 0, 262144 });
            // 
            // labABSZ
            // 
            labABSZ.AutoSize = true;
            labABSZ.Location = new System.Drawing.Point(6, 189);
            labABSZ.Name = "labABSZ";
            labABSZ.Size = new System.Drawing.Size(71, 13);
            labABSZ.TabIndex = 75;
            labABSZ.Text = "t Abtastschritt";
            // 
            // chkABY2
            // 
            chkABY2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            chkABY2.Location = new System.Drawing.Point(6, 112);
            chkABY2.Name = "chkABY2";
            chkABY2.Size = new System.Drawing.Size(187, 20);
            chkABY2.TabIndex = 74;
            chkABY2.Text = "Y2 Abtastung";
            chkABY2.UseVisualStyleBackColor = true;
            chkABY2.CheckedChanged += chkABY2_CheckedChanged;
            // 
            // labASY2Unit
            // 
            labASY2Unit.AutoSize = true;
            labASY2Unit.Location = new System.Drawing.Point(338, 139);
            labASY2Unit.Name = "labASY2Unit";
            labASY2Unit.Size = new System.Drawing.Size(34, 13);
            labASY2Unit.TabIndex = 73;
            labASY2Unit.Text = "mV/V";
            // 
            // numASY2
            // 
            numASY2.DecimalPlaces = 5;
            numASY2.FloatValue = 1E-05F;
            numASY2.IntValue = 0;
            numASY2.Location = new System.Drawing.Point(179, 135);
            numASY2.Maximum = new decimal(new int[] { 1874919423, 2328306, 0, 0 });
            numASY2.Minimum = new decimal(new int[] { 1, 0, 0, 327680 });
            numASY2.Name = "numASY2";
            numASY2.Size = new System.Drawing.Size(156, 20);
            numASY2.TabIndex = 72;
            numASY2.Value = new decimal(new int[] { 1, 0, 0, 327680 });
            // 
            // labASY2
            // 
            labASY2.AutoSize = true;
            labASY2.Location = new System.Drawing.Point(6, 139);
            labASY2.Name = "labASY2";
            labASY2.Size = new System.Drawing.Size(81, 13);
            labASY2.TabIndex = 71;
            labASY2.Text = "Y2 Abtastschritt";
            // 
            // chkABY1
            // 
            chkABY1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            chkABY1.Location = new System.Drawing.Point(6, 64);
            chkABY1.Name = "chkABY1";
            chkABY1.Size = new System.Drawing.Size(187, 20);
            chkABY1.TabIndex = 70;
            chkABY1.Text = "Y1 Abtastung";
            chkABY1.UseVisualStyleBackColor = true;
            chkABY1.CheckedChanged += chkABY1_CheckedChanged;
            // 
            // labASY1Unit
            // 
            labASY1Unit.AutoSize = true;
            labASY1Unit.Location = new System.Drawing.Point(338, 91);
            labASY1Unit.Name = "labASY1Unit";
            labASY1Unit.Size = new System.Drawing.Size(34, 13);
            labASY1Unit.TabIndex = 69;
            labASY1Unit.Text = "mV/V";
            // 
            // numASY1
            // 
            numASY1.DecimalPlaces = 5;
            numASY1.FloatValue = 1E-05F;
            numASY1.IntValue = 0;
            numASY1.Location = new System.Drawing.Point(179, 87);
            numASY1.Maximum = new decimal(new int[] { 1874919423, 2328306, 0, 0 });
            numASY1.Minimum = new decimal(new int[] { 1, 0, 0, 327680 });
            numASY1.Name = "numASY1";
            numASY1.Size = new System.Drawing.Size(156, 20);
            numASY1.TabIndex = 68;
            numASY1.Value = new decimal(new int[] { 1, 0, 0, 327680 });
            // 
            // labASY1
            // 
            labASY1.AutoSize = true;
            labASY1.Location = new System.Drawing.Point(6, 91);
            labASY1.Name = "labASY1";
            labASY1.Size = new System.Drawing.Size(81, 13);
            labASY1.TabIndex = 67;
            labASY1.Text = "Y1 Abtastschritt";
            // 
            // labABSXUnit
            // 
            labABSXUnit.AutoSize = true;
            labABSXUnit.Location = new System.Drawing.Point(338, 43);
            labABSXUnit.Name = "labABSXUnit";
            labABSXUnit.Size = new System.Drawing.Size(34, 13);
            labABSXUnit.TabIndex = 66;
            labABSXUnit.Text = "mV/V";
            // 
            // numABSX
            // 
            numABSX.DecimalPlaces = 5;
            numABSX.FloatValue = 1E-05F;
            numABSX.IntValue = 0;
            numABSX.Location = new System.Drawing.Point(179, 39);
            numABSX.Maximum = new decimal(new int[] { 1874919423, 2328306, 0, 0 });
            numABSX.Minimum = new decimal(new int[] { 1, 0, 0, 327680 });
            numABSX.Name = "numABSX";
            numABSX.Size = new System.Drawing.Size(156, 20);
            numABSX.TabIndex = 65;
            numABSX.Value = new decimal(new int[] { 1, 0, 0, 327680 });
            // 
            // labABSX
            // 
            labABSX.AutoSize = true;
            labABSX.Location = new System.Drawing.Point(6, 43);
            labABSX.Name = "labABSX";
            labABSX.Size = new System.Drawing.Size(75, 13);
            labABSX.TabIndex = 64;
            labABSX.Text = "X Abtastschritt";
            // 
            // chkABTX
            // 
            chkABTX.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            chkABTX.Location = new System.Drawing.Point(6, 16);
            chkABTX.Name = "chkABTX";
            chkABTX.Size = new System.Drawing.Size(187, 20);
            chkABTX.TabIndex = 63;
            chkABTX.Text = "X Abtastung";
            chkABTX.UseVisualStyleBackColor = true;
            chkABTX.CheckedChanged += chkABTX_CheckedChanged;
            // 
            // labKERF
            // 
            labKERF.AutoSize = true;
            labKERF.Location = new System.Drawing.Point(6, 336);
            labKERF.Name = "labKERF";
            labKERF.Size = new System.Drawing.Size(94, 13);
            labKERF.TabIndex = 62;
            labKERF.Text = "Kurve erfassen bis";
            // 
            // cboKERF
            // 
            cboKERF.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboKERF.FormattingEnabled = true;
            cboKERF.Items.AddRange(new object[] { "Gesamt", "Umkehrpunkt" });
            cboKERF.Location = new System.Drawing.Point(179, 334);
            cboKERF.Name = "cboKERF";
            cboKERF.Size = new System.Drawing.Size(186, 21);
            cboKERF.TabIndex = 61;
            // 
            // labUPKT
            // 
            labUPKT.AutoSize = true;
            labUPKT.Location = new System.Drawing.Point(6, 309);
            labUPKT.Name = "labUPKT";
            labUPKT.Size = new System.Drawing.Size(71, 13);
            labUPKT.TabIndex = 60;
            labUPKT.Text = "Umkehrpunkt";
            // 
            // cboUPKT
            // 
            cboUPKT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboUPKT.FormattingEnabled = true;
            cboUPKT.Items.AddRange(new object[] { "Xmin", "Xmax", "Y1min", "Y1max" });
            cboUPKT.Location = new System.Drawing.Point(179, 306);
            cboUPKT.Name = "cboUPKT";
            cboUPKT.Size = new System.Drawing.Size(186, 21);
            cboUPKT.TabIndex = 59;
            // 
            // panel1
            // 
            panel1.AutoScroll = true;
            panel1.Controls.Add(grpMeasurement);
            panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            panel1.Location = new System.Drawing.Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(422, 607);
            panel1.TabIndex = 60;
            // 
            // numTRY1_Value
            // 
            numTRY1_Value.DecimalPlaces = 5;
            numTRY1_Value.FloatValue = 0F;
            numTRY1_Value.IntValue = 0;
            numTRY1_Value.Location = new System.Drawing.Point(178, 256);
            numTRY1_Value.Maximum = new decimal(new int[] { 1874919423, 2328306, 0, 0 });
            numTRY1_Value.Minimum = new decimal(new int[] { 1874919423, 2328306, 0, int.MinValue });
            numTRY1_Value.Name = "numTRY1_Value";
            numTRY1_Value.Size = new System.Drawing.Size(156, 20);
            numTRY1_Value.TabIndex = 110;
            numTRY1_Value.Value = new decimal(new int[] { 0, 0, 0, 0 });
            // 
            // numBEY2_Value
            // 
            numBEY2_Value.DecimalPlaces = 5;
            numBEY2_Value.FloatValue = 0F;
            numBEY2_Value.IntValue = 0;
            numBEY2_Value.Location = new System.Drawing.Point(178, 256);
            numBEY2_Value.Maximum = new decimal(new int[] { 1874919423, 2328306, 0, 0 });
            numBEY2_Value.Minimum = new decimal(new int[] { 1874919423, 2328306, 0, int.MinValue });
            numBEY2_Value.Name = "numBEY2_Value";
            numBEY2_Value.Size = new System.Drawing.Size(156, 20);
            numBEY2_Value.TabIndex = 111;
            numBEY2_Value.Value = new decimal(new int[] { 0, 0, 0, 0 });
            // 
            // numTRY2_Value
            // 
            numTRY2_Value.DecimalPlaces = 5;
            numTRY2_Value.FloatValue = 0F;
            numTRY2_Value.IntValue = 0;
            numTRY2_Value.Location = new System.Drawing.Point(178, 256);
            numTRY2_Value.Maximum = new decimal(new int[] { 1874919423, 2328306, 0, 0 });
            numTRY2_Value.Minimum = new decimal(new int[] { 1874919423, 2328306, 0, int.MinValue });
            numTRY2_Value.Name = "numTRY2_Value";
            numTRY2_Value.Size = new System.Drawing.Size(156, 20);
            numTRY2_Value.TabIndex = 112;
            numTRY2_Value.Value = new decimal(new int[] { 0, 0, 0, 0 });
            // 
            // uctrl9307ParamProgramMeasuringMode
            // 
            Controls.Add(panel1);
            Name = "uctrl9307ParamProgramMeasuringMode";
            Size = new System.Drawing.Size(422, 607);
            Load += uctrl9307ParamProgramMeasuringMode_Load;
            grpMeasurement.ResumeLayout(false);
            grpMeasurement.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)numSAY2_Value).EndInit();
            ((System.ComponentModel.ISupportInitialize)numSAY1_Value).EndInit();
            ((System.ComponentModel.ISupportInitialize)numSTOA_Value).EndInit();
            ((System.ComponentModel.ISupportInitialize)numSTOT_Value).EndInit();
            ((System.ComponentModel.ISupportInitialize)numSOY2_Value).EndInit();
            ((System.ComponentModel.ISupportInitialize)numSOY1_Value).EndInit();
            ((System.ComponentModel.ISupportInitialize)numAUFB).EndInit();
            ((System.ComponentModel.ISupportInitialize)numSTOX_Value).EndInit();
            ((System.ComponentModel.ISupportInitialize)numSTAX_Value).EndInit();
            ((System.ComponentModel.ISupportInitialize)numBEY1_Value).EndInit();
            ((System.ComponentModel.ISupportInitialize)numABSZ).EndInit();
            ((System.ComponentModel.ISupportInitialize)numASY2).EndInit();
            ((System.ComponentModel.ISupportInitialize)numASY1).EndInit();
            ((System.ComponentModel.ISupportInitialize)numABSX).EndInit();
            panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)numTRY1_Value).EndInit();
            ((System.ComponentModel.ISupportInitialize)numBEY2_Value).EndInit();
            ((System.ComponentModel.ISupportInitialize)numTRY2_Value).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox grpMeasurement;
        private System.Windows.Forms.Label labSTOTUnit;
        private System.Windows.Forms.Label labSTOT;
        private Core.UI.Controls.NumericUpDownEx numSAY2_Value;
        private Core.UI.Controls.NumericUpDownEx numSAY1_Value;
        private Core.UI.Controls.NumericUpDownEx numSTOA_Value;
        private Core.UI.Controls.NumericUpDownEx numSTOT_Value;
        private Core.UI.Controls.NumericUpDownEx numSOY2_Value;
        private Core.UI.Controls.NumericUpDownEx numSOY1_Value;
        private System.Windows.Forms.Label labAUFBUnit;
        private Core.UI.Controls.NumericUpDownEx numAUFB;
        private System.Windows.Forms.Label labAUFB;
        private System.Windows.Forms.Label labSTOX_SOYx_ValueUnit;
        private Core.UI.Controls.NumericUpDownEx numSTOX_Value;
        private System.Windows.Forms.Label labSTOM_Value;
        private System.Windows.Forms.Label labSTOM;
        private Core.UI.Controls.ComboBoxes.ComboBoxEx cboSTOM;
        private System.Windows.Forms.Label labSTAX_SAYx_ValueUnit;
        private Core.UI.Controls.NumericUpDownEx numSTAX_Value;
        private System.Windows.Forms.Label labSTAM_Value;
        private System.Windows.Forms.Label labSTAM;
        private Core.UI.Controls.ComboBoxes.ComboBoxEx cboSTAM;
        private System.Windows.Forms.CheckBox chkPRTR;
        private System.Windows.Forms.Label labBEYx_ValueUnit;
        private Core.UI.Controls.NumericUpDownEx numBEY1_Value;
        private System.Windows.Forms.Label labBZUG_Value;
        private System.Windows.Forms.Label labBZUG;
        private Core.UI.Controls.ComboBoxes.ComboBoxEx cboBZUG;
        private System.Windows.Forms.CheckBox chkABTZ;
        private System.Windows.Forms.Label labABSZUnit;
        private Core.UI.Controls.NumericUpDownEx numABSZ;
        private System.Windows.Forms.Label labABSZ;
        private System.Windows.Forms.CheckBox chkABY2;
        private System.Windows.Forms.Label labASY2Unit;
        private Core.UI.Controls.NumericUpDownEx numASY2;
        private System.Windows.Forms.Label labASY2;
        private System.Windows.Forms.CheckBox chkABY1;
        private System.Windows.Forms.Label labASY1Unit;
        private Core.UI.Controls.NumericUpDownEx numASY1;
        private System.Windows.Forms.Label labASY1;
        private System.Windows.Forms.Label labABSXUnit;
        private Core.UI.Controls.NumericUpDownEx numABSX;
        private System.Windows.Forms.Label labABSX;
        private System.Windows.Forms.CheckBox chkABTX;
        private System.Windows.Forms.Label labKERF;
        private Core.UI.Controls.ComboBoxes.ComboBoxEx cboKERF;
        private System.Windows.Forms.Label labUPKT;
        private Core.UI.Controls.ComboBoxes.ComboBoxEx cboUPKT;
        private Core.UI.Controls.HeaderLabelLine headerLabelLine3;
        private Core.UI.Controls.HeaderLabelLine headerLabelLine1;
        private System.Windows.Forms.Panel panel1;
        private Core.UI.Controls.NumericUpDownEx numTRY1_Value;
        private Core.UI.Controls.NumericUpDownEx numBEY2_Value;
        private Core.UI.Controls.NumericUpDownEx numTRY2_Value;
    }
}
