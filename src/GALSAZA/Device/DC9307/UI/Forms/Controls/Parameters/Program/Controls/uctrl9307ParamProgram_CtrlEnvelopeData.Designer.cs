using MeldaTra.UI.Controls;
using MeldaTra.UI.Controls.ComboBoxes;

namespace GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.Program.Controls
{
    public partial class uctrl9307ParamProgram_CtrlEnvelopeData
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.numHKGR_P1 = new MeldaTra.UI.Controls.NumericUpDownEx();
            this.labHKGR_P1 = new System.Windows.Forms.Label();
            this.labHKGR_P2 = new System.Windows.Forms.Label();
            this.numHKGR_P2 = new MeldaTra.UI.Controls.NumericUpDownEx();
            this.labHKDE_P1 = new System.Windows.Forms.Label();
            this.numHKDE_P1 = new MeldaTra.UI.Controls.NumericUpDownEx();
            this.labHKDE_P2 = new System.Windows.Forms.Label();
            this.numHKDE_P2 = new MeldaTra.UI.Controls.NumericUpDownEx();
            this.labHKKA = new System.Windows.Forms.Label();
            this.cboHKKA = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
            this.labHKKN = new System.Windows.Forms.Label();
            this.cboHKKN = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
            this.labHKGR_P1Unit = new System.Windows.Forms.Label();
            this.labHKGR_P2Unit = new System.Windows.Forms.Label();
            this.labHKDE_P1Unit = new System.Windows.Forms.Label();
            this.labHKDE_P2Unit = new System.Windows.Forms.Label();
            this.chkHKBE = new System.Windows.Forms.CheckBox();
            this.chkHKST = new System.Windows.Forms.CheckBox();
            this.labHKES = new System.Windows.Forms.Label();
            this.cboHKES = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
            this.trbEditPointsPercent = new MeldaTra.UI.Controls.TrackBarEx();
            this.lblEdiPoints = new System.Windows.Forms.Label();
            this.butEditMode = new System.Windows.Forms.Button();
            this.butEditTakeOver = new System.Windows.Forms.Button();
            this.butEnvelopeNewEdit = new System.Windows.Forms.Button();
            this.butEnvelopeNumericEdit = new System.Windows.Forms.Button();
            this.lblEditMinFilter = new System.Windows.Forms.Label();
            this.cboEditFilterModusMin = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
            this.lblEditMaxFilter = new System.Windows.Forms.Label();
            this.cboEditFilterModusMax = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
            this.butEnvelopeDelete = new System.Windows.Forms.Button();
            this.grpAdvanced = new System.Windows.Forms.GroupBox();
            this.panAdvanced = new System.Windows.Forms.Panel();
            this.cmdExtend = new System.Windows.Forms.Button();
            this.txtValidEnvelope = new System.Windows.Forms.Label();
            this.headerLabelLine1 = new MeldaTra.UI.Controls.HeaderLabelLine();
            this.headerLabelLine2 = new MeldaTra.UI.Controls.HeaderLabelLine();
            this.grpAdvancedDummy = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.numHKGR_P1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numHKGR_P2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numHKDE_P1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numHKDE_P2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbEditPointsPercent)).BeginInit();
            this.grpAdvanced.SuspendLayout();
            this.panAdvanced.SuspendLayout();
            this.SuspendLayout();
            // 
            // numHKGR_P1
            //
            this.numHKGR_P1.DecimalPlaces = 5;
            this.numHKGR_P1.DisableMousewheelScrolling = false;
            this.numHKGR_P1.FloatValue = 0F;
            this.numHKGR_P1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numHKGR_P1.IntValue = 0;
            this.numHKGR_P1.Location = new System.Drawing.Point(137, 192);
            this.numHKGR_P1.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.numHKGR_P1.Minimum = new decimal(new int[] {
            9999999,
            0,
            0,
            -2147483648});
            this.numHKGR_P1.Name = "numHKGR_P1";
            this.numHKGR_P1.Size = new System.Drawing.Size(132, 20);
            this.numHKGR_P1.TabIndex = 1;
            this.numHKGR_P1.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // labHKGR_P1
            // 
            this.labHKGR_P1.AutoSize = true;
            this.labHKGR_P1.Location = new System.Drawing.Point(2, 194);
            this.labHKGR_P1.Name = "labHKGR_P1";
            this.labHKGR_P1.Size = new System.Drawing.Size(34, 13);
            this.labHKGR_P1.TabIndex = 2;
            this.labHKGR_P1.Text = "Xstart";
            // 
            // labHKGR_P2
            // 
            this.labHKGR_P2.AutoSize = true;
            this.labHKGR_P2.Location = new System.Drawing.Point(2, 217);
            this.labHKGR_P2.Name = "labHKGR_P2";
            this.labHKGR_P2.Size = new System.Drawing.Size(33, 13);
            this.labHKGR_P2.TabIndex = 4;
            this.labHKGR_P2.Text = "Xmax";
            // 
            // numHKGR_P2
            // 
              this.numHKGR_P2.DecimalPlaces = 5;
              this.numHKGR_P2.DisableMousewheelScrolling = false;
              this.numHKGR_P2.FloatValue = 0F;
              this.numHKGR_P2.Increment = new decimal(new int[] {
              1,
              0,
              0,
              131072});
              this.numHKGR_P2.IntValue = 0;
              this.numHKGR_P2.Location = new System.Drawing.Point(137, 215);
              this.numHKGR_P2.Maximum = new decimal(new int[] {
              9999999,
              0,
              0,
              0});
              this.numHKGR_P2.Minimum = new decimal(new int[] {
              9999999,
              0,
              0,
              -2147483648});
              this.numHKGR_P2.Name = "numHKGR_P2";
              this.numHKGR_P2.Size = new System.Drawing.Size(132, 20);
              this.numHKGR_P2.TabIndex = 3;
              this.numHKGR_P2.Value = new decimal(new int[] {
              0,
              0,
              0,
              0});
              // 
              // labHKDE_P1
              // 
              this.labHKDE_P1.AutoSize = true;
              this.labHKDE_P1.Location = new System.Drawing.Point(2, 240);
              this.labHKDE_P1.Name = "labHKDE_P1";
              this.labHKDE_P1.Size = new System.Drawing.Size(58, 13);
              this.labHKDE_P1.TabIndex = 6;
              this.labHKDE_P1.Text = "Delta Ymin";
              // 
              // numHKDE_P1
              // 
                this.numHKDE_P1.DecimalPlaces = 5;
                this.numHKDE_P1.DisableMousewheelScrolling = false;
                this.numHKDE_P1.FloatValue = 0F;
                this.numHKDE_P1.Increment = new decimal(new int[] {
                1,
                0,
                0,
                131072});
                this.numHKDE_P1.IntValue = 0;
                this.numHKDE_P1.Location = new System.Drawing.Point(137, 238);
                this.numHKDE_P1.Maximum = new decimal(new int[] {
                9999999,
                0,
                0,
                0});
                this.numHKDE_P1.Name = "numHKDE_P1";
                this.numHKDE_P1.Size = new System.Drawing.Size(132, 20);
                this.numHKDE_P1.TabIndex = 5;
                this.numHKDE_P1.Value = new decimal(new int[] {
                0,
                0,
                0,
                0});
                // 
                // labHKDE_P2
                // 
                this.labHKDE_P2.AutoSize = true;
                this.labHKDE_P2.Location = new System.Drawing.Point(2, 263);
                this.labHKDE_P2.Name = "labHKDE_P2";
                this.labHKDE_P2.Size = new System.Drawing.Size(61, 13);
                this.labHKDE_P2.TabIndex = 8;
                this.labHKDE_P2.Text = "Delta Ymax";
                // 
                // numHKDE_P2
                // 
                this.numHKDE_P2.DecimalPlaces = 5;
                this.numHKDE_P2.DisableMousewheelScrolling = false;
                this.numHKDE_P2.FloatValue = 0F;
                this.numHKDE_P2.Increment = new decimal(new int[] {
                1,
                0,
                0,
                131072});
                this.numHKDE_P2.IntValue = 0;
                this.numHKDE_P2.Location = new System.Drawing.Point(137, 261);
                this.numHKDE_P2.Maximum = new decimal(new int[] {
                9999999,
                0,
                0,
                0});
                this.numHKDE_P2.Name = "numHKDE_P2";
                this.numHKDE_P2.Size = new System.Drawing.Size(132, 20);
                this.numHKDE_P2.TabIndex = 7;
                this.numHKDE_P2.Value = new decimal(new int[] {
                0,
                0,
                0,
                0});
                // 
                // labHKKA
                // 
                this.labHKKA.AutoSize = true;
                this.labHKKA.Location = new System.Drawing.Point(3, 61);
                this.labHKKA.Name = "labHKKA";
                this.labHKKA.Size = new System.Drawing.Size(84, 13);
                this.labHKKA.TabIndex = 15;
                this.labHKKA.Text = "Kurvenabschnitt";
                // 
                // cboHKKA
                // 
                this.cboHKKA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                this.cboHKKA.FormattingEnabled = true;

                this.cboHKKA.Location = new System.Drawing.Point(137, 58);
                this.cboHKKA.Name = "cboHKKA";
                this.cboHKKA.Size = new System.Drawing.Size(171, 21);
                this.cboHKKA.TabIndex = 14;
                // 
                // labHKKN
                // 
                this.labHKKN.AutoSize = true;
                this.labHKKN.Location = new System.Drawing.Point(2, 88);
                this.labHKKN.Name = "labHKKN";
                this.labHKKN.Size = new System.Drawing.Size(44, 13);
                this.labHKKN.TabIndex = 25;
                this.labHKKN.Text = "Y Kanal";
                // 
                // cboHKKN
                // 
                this.cboHKKN.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                this.cboHKKN.FormattingEnabled = true;

                this.cboHKKN.Location = new System.Drawing.Point(137, 85);
                this.cboHKKN.Name = "cboHKKN";
                this.cboHKKN.Size = new System.Drawing.Size(171, 21);
                this.cboHKKN.TabIndex = 24;
                // 
                // labHKGR_P1Unit
                // 
                this.labHKGR_P1Unit.AutoSize = true;
                this.labHKGR_P1Unit.Location = new System.Drawing.Point(272, 196);
                this.labHKGR_P1Unit.Name = "labHKGR_P1Unit";
                this.labHKGR_P1Unit.Size = new System.Drawing.Size(14, 13);
                this.labHKGR_P1Unit.TabIndex = 26;
                this.labHKGR_P1Unit.Text = "X";
                // 
                // labHKGR_P2Unit
                // 
                this.labHKGR_P2Unit.AutoSize = true;
                this.labHKGR_P2Unit.Location = new System.Drawing.Point(272, 220);
                this.labHKGR_P2Unit.Name = "labHKGR_P2Unit";
                this.labHKGR_P2Unit.Size = new System.Drawing.Size(14, 13);
                this.labHKGR_P2Unit.TabIndex = 27;
                this.labHKGR_P2Unit.Text = "X";
                // 
                // labHKDE_P1Unit
                // 
                this.labHKDE_P1Unit.AutoSize = true;
                this.labHKDE_P1Unit.Location = new System.Drawing.Point(272, 242);
                this.labHKDE_P1Unit.Name = "labHKDE_P1Unit";
                this.labHKDE_P1Unit.Size = new System.Drawing.Size(14, 13);
                this.labHKDE_P1Unit.TabIndex = 28;
                this.labHKDE_P1Unit.Text = "Y";
                // 
                // labHKDE_P2Unit
                // 
                this.labHKDE_P2Unit.AutoSize = true;
                this.labHKDE_P2Unit.Location = new System.Drawing.Point(272, 265);
                this.labHKDE_P2Unit.Name = "labHKDE_P2Unit";
                this.labHKDE_P2Unit.Size = new System.Drawing.Size(14, 13);
                this.labHKDE_P2Unit.TabIndex = 29;
                this.labHKDE_P2Unit.Text = "Y";
                // 
                // chkHKBE
                // 
                this.chkHKBE.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
                this.chkHKBE.Location = new System.Drawing.Point(0, 287);
                this.chkHKBE.Name = "chkHKBE";
                this.chkHKBE.Size = new System.Drawing.Size(151, 17);
                this.chkHKBE.TabIndex = 65;
                this.chkHKBE.Text = "Bewertung Ein";
                this.chkHKBE.UseVisualStyleBackColor = true;
                this.chkHKBE.MouseClick += new System.Windows.Forms.MouseEventHandler(this.chkHKBE_MouseClick);
                // 
                // chkHKST
                // 
                this.chkHKST.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
                this.chkHKST.Location = new System.Drawing.Point(0, 8);
                this.chkHKST.Name = "chkHKST";
                this.chkHKST.Size = new System.Drawing.Size(151, 17);
                this.chkHKST.TabIndex = 68;
                this.chkHKST.Text = "Hüllkurve Ein";
                this.chkHKST.UseVisualStyleBackColor = true;
                this.chkHKST.CheckedChanged += new System.EventHandler(this.ChkFestCheckedChanged);
                this.chkHKST.MouseClick += new System.Windows.Forms.MouseEventHandler(this.chkHKST_MouseClick);
                // 
                // labHKES
                // 
                this.labHKES.AutoSize = true;
                this.labHKES.Location = new System.Drawing.Point(3, 34);
                this.labHKES.Name = "labHKES";
                this.labHKES.Size = new System.Drawing.Size(36, 13);
                this.labHKES.TabIndex = 70;
                this.labHKES.Text = "Eintritt";
                // 
                // cboHKES
                // 
                this.cboHKES.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                this.cboHKES.FormattingEnabled = true;

                this.cboHKES.Location = new System.Drawing.Point(137, 31);
                this.cboHKES.Name = "cboHKES";
                this.cboHKES.Size = new System.Drawing.Size(171, 21);
                this.cboHKES.TabIndex = 69;
                this.cboHKES.SelectedIndexChanged += new System.EventHandler(this.cboHKES_SelectedIndexChanged);
                // 
                // trbEditPointsPercent
                // 
                this.trbEditPointsPercent.LargeChange = 2;
                this.trbEditPointsPercent.Location = new System.Drawing.Point(78, 35);
                this.trbEditPointsPercent.Maximum = 50;
                this.trbEditPointsPercent.Name = "trbEditPointsPercent";
                this.trbEditPointsPercent.Size = new System.Drawing.Size(203, 45);
                this.trbEditPointsPercent.TabIndex = 71;
                this.trbEditPointsPercent.ValueChanged += new System.EventHandler(this.TrbEditPointsPercentValueChanged);
                // 
                // lblEdiPoints
                // 
                this.lblEdiPoints.AutoSize = true;
                this.lblEdiPoints.Location = new System.Drawing.Point(11, 35);
                this.lblEdiPoints.Name = "lblEdiPoints";
                this.lblEdiPoints.Size = new System.Drawing.Size(35, 13);
                this.lblEdiPoints.TabIndex = 25;
                this.lblEdiPoints.Text = "Filtern";
                // 
                // butEditMode
                // 
                this.butEditMode.Location = new System.Drawing.Point(3, 6);
                this.butEditMode.Name = "butEditMode";
                this.butEditMode.Size = new System.Drawing.Size(132, 23);
                this.butEditMode.TabIndex = 72;
                this.butEditMode.Text = "Editieren";
                this.butEditMode.UseVisualStyleBackColor = true;
                this.butEditMode.Click += new System.EventHandler(this.ButEditModeClick);
                // 
                // butEditTakeOver
                // 
                this.butEditTakeOver.Location = new System.Drawing.Point(155, 6);
                this.butEditTakeOver.Name = "butEditTakeOver";
                this.butEditTakeOver.Size = new System.Drawing.Size(126, 23);
                this.butEditTakeOver.TabIndex = 73;
                this.butEditTakeOver.Text = "Übernehmen";
                this.butEditTakeOver.UseVisualStyleBackColor = true;
                this.butEditTakeOver.Click += new System.EventHandler(this.ButEditTakeOverClick);
                // 
                // butEnvelopeNewEdit
                // 
                this.butEnvelopeNewEdit.Location = new System.Drawing.Point(5, 120);
                this.butEnvelopeNewEdit.Name = "butEnvelopeNewEdit";
                this.butEnvelopeNewEdit.Size = new System.Drawing.Size(146, 23);
                this.butEnvelopeNewEdit.TabIndex = 75;
                this.butEnvelopeNewEdit.Text = "Generieren";
                this.butEnvelopeNewEdit.UseVisualStyleBackColor = true;
                this.butEnvelopeNewEdit.Click += new System.EventHandler(this.ButEnvelopeNewEditClick);
                // 
                // butEnvelopeNumericEdit
                // 
                this.butEnvelopeNumericEdit.Enabled = false;
                this.butEnvelopeNumericEdit.Location = new System.Drawing.Point(14, 138);
                this.butEnvelopeNumericEdit.Name = "butEnvelopeNumericEdit";
                this.butEnvelopeNumericEdit.Size = new System.Drawing.Size(267, 20);
                this.butEnvelopeNumericEdit.TabIndex = 75;
                this.butEnvelopeNumericEdit.Text = "Numerisch";
                this.butEnvelopeNumericEdit.UseVisualStyleBackColor = true;
                this.butEnvelopeNumericEdit.Click += new System.EventHandler(this.ButEnvelopeNumericEditClick);
                // 
                // lblEditMinFilter
                // 
                this.lblEditMinFilter.AutoSize = true;
                this.lblEditMinFilter.Location = new System.Drawing.Point(11, 81);
                this.lblEditMinFilter.Name = "lblEditMinFilter";
                this.lblEditMinFilter.Size = new System.Drawing.Size(43, 13);
                this.lblEditMinFilter.TabIndex = 25;
                this.lblEditMinFilter.Text = "Minfilter";
                // 
                // cboEditFilterModusMin
                // 
                this.cboEditFilterModusMin.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                this.cboEditFilterModusMin.FormattingEnabled = true;
                this.cboEditFilterModusMin.Items.AddRange(new object[] {
            "Min",
            "Max",
            "Mittelwert",
            "Median"});
                this.cboEditFilterModusMin.Location = new System.Drawing.Point(155, 78);
                this.cboEditFilterModusMin.Name = "cboEditFilterModusMin";
                this.cboEditFilterModusMin.Size = new System.Drawing.Size(84, 21);
                this.cboEditFilterModusMin.TabIndex = 76;
                this.cboEditFilterModusMin.SelectedIndexChanged += new System.EventHandler(this.CboEditFilterModusMinSelectedIndexChanged);
                // 
                // lblEditMaxFilter
                // 
                this.lblEditMaxFilter.AutoSize = true;
                this.lblEditMaxFilter.Location = new System.Drawing.Point(11, 108);
                this.lblEditMaxFilter.Name = "lblEditMaxFilter";
                this.lblEditMaxFilter.Size = new System.Drawing.Size(46, 13);
                this.lblEditMaxFilter.TabIndex = 25;
                this.lblEditMaxFilter.Text = "Maxfilter";
                // 
                // cboEditFilterModusMax
                // 
                this.cboEditFilterModusMax.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                this.cboEditFilterModusMax.FormattingEnabled = true;
                this.cboEditFilterModusMax.Items.AddRange(new object[] {
            "Min",
            "Max",
            "Mittelwert",
            "Median"});
                this.cboEditFilterModusMax.Location = new System.Drawing.Point(155, 105);
                this.cboEditFilterModusMax.Name = "cboEditFilterModusMax";
                this.cboEditFilterModusMax.Size = new System.Drawing.Size(84, 21);
                this.cboEditFilterModusMax.TabIndex = 76;
                this.cboEditFilterModusMax.SelectedIndexChanged += new System.EventHandler(this.CboEditFilterModusMaxSelectedIndexChanged);
                // 
                // butEnvelopeDelete
                // 
                this.butEnvelopeDelete.Location = new System.Drawing.Point(157, 120);
                this.butEnvelopeDelete.Name = "butEnvelopeDelete";
                this.butEnvelopeDelete.Size = new System.Drawing.Size(152, 23);
                this.butEnvelopeDelete.TabIndex = 77;
                this.butEnvelopeDelete.Text = "Löschen";
                this.butEnvelopeDelete.UseVisualStyleBackColor = true;
                this.butEnvelopeDelete.Click += new System.EventHandler(this.ButEnvelopeDeleteClick);
                // 
                // grpAdvanced
                // 
                this.grpAdvanced.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
                this.grpAdvanced.Controls.Add(this.panAdvanced);
                this.grpAdvanced.Location = new System.Drawing.Point(10, 341);
                this.grpAdvanced.Name = "grpAdvanced";
                this.grpAdvanced.Size = new System.Drawing.Size(303, 196);
                this.grpAdvanced.TabIndex = 78;
                this.grpAdvanced.TabStop = false;
                this.grpAdvanced.Visible = false;
                // 
                // panAdvanced
                // 
                this.panAdvanced.Controls.Add(this.butEnvelopeNumericEdit);
                this.panAdvanced.Controls.Add(this.butEditTakeOver);
                this.panAdvanced.Controls.Add(this.cboEditFilterModusMax);
                this.panAdvanced.Controls.Add(this.cboEditFilterModusMin);
                this.panAdvanced.Controls.Add(this.lblEditMaxFilter);
                this.panAdvanced.Controls.Add(this.butEditMode);
                this.panAdvanced.Controls.Add(this.lblEditMinFilter);
                this.panAdvanced.Controls.Add(this.lblEdiPoints);
                this.panAdvanced.Controls.Add(this.trbEditPointsPercent);
                this.panAdvanced.Location = new System.Drawing.Point(6, 29);
                this.panAdvanced.Name = "panAdvanced";
                this.panAdvanced.Size = new System.Drawing.Size(291, 161);
                this.panAdvanced.TabIndex = 77;
                //
                // cmdExtend
                //
                this.cmdExtend.Location = new System.Drawing.Point(20, 337);
                this.cmdExtend.Name = "cmdExtend";
                this.cmdExtend.Size = new System.Drawing.Size(90, 24);
                this.cmdExtend.TabIndex = 31;
                this.cmdExtend.Text = "Erweitert >>";
                this.cmdExtend.UseVisualStyleBackColor = true;
                this.cmdExtend.Click += new System.EventHandler(cmdExtend_Click);
                // 
                // txtValidEnvelope
                // 
                this.txtValidEnvelope.ForeColor = System.Drawing.Color.Red;
                this.txtValidEnvelope.Location = new System.Drawing.Point(7, 145);
                this.txtValidEnvelope.Name = "txtValidEnvelope";
                this.txtValidEnvelope.Size = new System.Drawing.Size(312, 31);
                this.txtValidEnvelope.TabIndex = 79;
                this.txtValidEnvelope.Text = "Derzeit ist keine Hüllkurve hinterlegt, bitte mit \'Neu\' erstellen!";
                // 
                // headerLabelLine1
                // 
                this.headerLabelLine1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
                this.headerLabelLine1.Location = new System.Drawing.Point(2, 176);
                this.headerLabelLine1.Name = "headerLabelLine1";
                this.headerLabelLine1.Size = new System.Drawing.Size(314, 7);
                this.headerLabelLine1.TabIndex = 81;
                this.headerLabelLine1.Text = null;
                // 
                // headerLabelLine2
                // 
                this.headerLabelLine2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
                this.headerLabelLine2.Location = new System.Drawing.Point(7, 312);
                this.headerLabelLine2.Name = "headerLabelLine2";
                this.headerLabelLine2.Size = new System.Drawing.Size(314, 7);
                this.headerLabelLine2.TabIndex = 82;
                this.headerLabelLine2.Text = null;
                // 
                // grpAdvancedDummy
                // 
                this.grpAdvancedDummy.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
                this.grpAdvancedDummy.Location = new System.Drawing.Point(10, 341);
                this.grpAdvancedDummy.Name = "grpAdvancedDummy";
                this.grpAdvancedDummy.Size = new System.Drawing.Size(303, 35);
                this.grpAdvancedDummy.TabIndex = 83;
                this.grpAdvancedDummy.TabStop = false;
                // 
                // uctrl9307ParamProgram_CtrlEnvelopeData
                // 
                this.AutoScroll = true;
                this.Controls.Add(this.cmdExtend);
                this.Controls.Add(this.grpAdvancedDummy);
                this.Controls.Add(this.headerLabelLine2);
                this.Controls.Add(this.headerLabelLine1);
                this.Controls.Add(this.txtValidEnvelope);
                this.Controls.Add(this.grpAdvanced);
                this.Controls.Add(this.butEnvelopeDelete);
                this.Controls.Add(this.butEnvelopeNewEdit);
                this.Controls.Add(this.labHKES);
                this.Controls.Add(this.cboHKES);
                this.Controls.Add(this.chkHKST);
                this.Controls.Add(this.chkHKBE);
                this.Controls.Add(this.labHKDE_P2Unit);
                this.Controls.Add(this.labHKDE_P1Unit);
                this.Controls.Add(this.labHKGR_P2Unit);
                this.Controls.Add(this.labHKGR_P1Unit);
                this.Controls.Add(this.labHKKN);
                this.Controls.Add(this.cboHKKN);
                this.Controls.Add(this.labHKKA);
                this.Controls.Add(this.cboHKKA);
                this.Controls.Add(this.labHKDE_P2);
                this.Controls.Add(this.numHKDE_P2);
                this.Controls.Add(this.labHKDE_P1);
                this.Controls.Add(this.numHKDE_P1);
                this.Controls.Add(this.labHKGR_P2);
                this.Controls.Add(this.numHKGR_P2);
                this.Controls.Add(this.labHKGR_P1);
            this.Controls.Add(this.numHKGR_P1);
                this.Name = "uctrl9307ParamProgram_CtrlEnvelopeData";
                this.Size = new System.Drawing.Size(325, 544);
                this.Load += new System.EventHandler(this.Uctrl9307ParamProgramCtrlEnvelopeDataLoad);
                ((System.ComponentModel.ISupportInitialize)(this.numHKGR_P1)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.numHKGR_P2)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.numHKDE_P1)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.numHKDE_P2)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.trbEditPointsPercent)).EndInit();
                this.grpAdvanced.ResumeLayout(false);
                this.panAdvanced.ResumeLayout(false);
                this.panAdvanced.PerformLayout();
                this.ResumeLayout(false);
                this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labHKGR_P1;
        private System.Windows.Forms.Label labHKGR_P2;
        private System.Windows.Forms.Label labHKDE_P1;
        private System.Windows.Forms.Label labHKDE_P2;
        private System.Windows.Forms.Label labHKKA;
        private System.Windows.Forms.Label labHKKN;
        public ComboBoxEx cboHKKA;
        public ComboBoxEx cboHKKN;
        public  System.Windows.Forms.Label labHKGR_P1Unit;
        public System.Windows.Forms.Label labHKGR_P2Unit;
        public System.Windows.Forms.Label labHKDE_P1Unit;
        public System.Windows.Forms.Label labHKDE_P2Unit;
        public System.Windows.Forms.CheckBox chkHKBE;
        public System.Windows.Forms.CheckBox chkHKST;
        private System.Windows.Forms.Label labHKES;
        public ComboBoxEx cboHKES;
        private System.Windows.Forms.Label lblEdiPoints;
        private System.Windows.Forms.Button butEditTakeOver;
        public bool _EditPressed = false;
        internal TrackBarEx trbEditPointsPercent;
        private System.Windows.Forms.Button butEnvelopeNewEdit;
        private System.Windows.Forms.Button butEnvelopeNumericEdit;
        private System.Windows.Forms.Label lblEditMinFilter;
        public ComboBoxEx cboEditFilterModusMin;
        private System.Windows.Forms.Label lblEditMaxFilter;
        public ComboBoxEx cboEditFilterModusMax;
        private System.Windows.Forms.Button butEnvelopeDelete;
        public NumericUpDownEx numHKGR_P1;
        public NumericUpDownEx numHKGR_P2;
        public NumericUpDownEx numHKDE_P1;
        public NumericUpDownEx numHKDE_P2;
        public System.Windows.Forms.GroupBox grpAdvanced;
        private System.Windows.Forms.Button cmdExtend;
        private System.Windows.Forms.Panel panAdvanced;
        private System.Windows.Forms.Label txtValidEnvelope;
        private HeaderLabelLine headerLabelLine1;
        private HeaderLabelLine headerLabelLine2;
        public System.Windows.Forms.Button butEditMode;
        private System.Windows.Forms.GroupBox grpAdvancedDummy;

    }
}
