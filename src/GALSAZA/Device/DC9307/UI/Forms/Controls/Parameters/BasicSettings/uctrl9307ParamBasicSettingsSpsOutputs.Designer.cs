namespace GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings
{
    partial class uctrl9307ParamBasicSettingsSpsOutputs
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
            this.cboSPSA0 = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
            this.labSPSA0 = new System.Windows.Forms.Label();
            this.labSPSA1 = new System.Windows.Forms.Label();
            this.cboSPSA1 = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
            this.labSPSA2 = new System.Windows.Forms.Label();
            this.cboSPSA2 = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
            this.labSPSA3 = new System.Windows.Forms.Label();
            this.cboSPSA3 = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
            this.labSPSA4 = new System.Windows.Forms.Label();
            this.cboSPSA4 = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
            this.labSPSA5 = new System.Windows.Forms.Label();
            this.cboSPSA5 = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
            this.labSPSA6 = new System.Windows.Forms.Label();
            this.cboSPSA6 = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
            this.labSPSA7 = new System.Windows.Forms.Label();
            this.cboSPSA7 = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
            this.labSPSA8 = new System.Windows.Forms.Label();
            this.cboSPSA8 = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
            this.labSPSA9 = new System.Windows.Forms.Label();
            this.cboSPSA9 = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
            this.labSPSA10 = new System.Windows.Forms.Label();
            this.cboSPSA10 = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
            this.labSPSA11 = new System.Windows.Forms.Label();
            this.cboSPSA11 = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
            this.labSPSA12 = new System.Windows.Forms.Label();
            this.cboSPSA12 = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
            this.labSPSA13 = new System.Windows.Forms.Label();
            this.cboSPSA13 = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
            this.labSPSA14 = new System.Windows.Forms.Label();
            this.cboSPSA14 = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
            this.labSPSA15 = new System.Windows.Forms.Label();
            this.cboSPSA15 = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
            this.labSPSA16 = new System.Windows.Forms.Label();
            this.cboSPSA16 = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
            this.labSPSA17 = new System.Windows.Forms.Label();
            this.cboSPSA17 = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
            this.labSPSA18 = new System.Windows.Forms.Label();
            this.cboSPSA18 = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
            this.labSPSA19 = new System.Windows.Forms.Label();
            this.cboSPSA19 = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
            this.labSPSA20 = new System.Windows.Forms.Label();
            this.cboSPSA20 = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
            this.labSPSA21 = new System.Windows.Forms.Label();
            this.cboSPSA21 = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
            this.labSPSA22 = new System.Windows.Forms.Label();
            this.cboSPSA22 = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
            this.cmdSetDefault = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // cboSPSA0
            // 
            this.cboSPSA0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSPSA0.FormattingEnabled = true;
            this.cboSPSA0.Location = new System.Drawing.Point(113, 3);
            this.cboSPSA0.Name = "cboSPSA0";
            this.cboSPSA0.Size = new System.Drawing.Size(228, 21);
            this.cboSPSA0.TabIndex = 0;
            // 
            // labSPSA0
            // 
            this.labSPSA0.AutoSize = true;
            this.labSPSA0.Location = new System.Drawing.Point(4, 6);
            this.labSPSA0.Name = "labSPSA0";
            this.labSPSA0.Size = new System.Drawing.Size(91, 13);
            this.labSPSA0.TabIndex = 1;
            this.labSPSA0.Text = "Ausgang 1 (Pin 2)";
            // 
            // labSPSA1
            // 
            this.labSPSA1.AutoSize = true;
            this.labSPSA1.Location = new System.Drawing.Point(4, 33);
            this.labSPSA1.Name = "labSPSA1";
            this.labSPSA1.Size = new System.Drawing.Size(91, 13);
            this.labSPSA1.TabIndex = 3;
            this.labSPSA1.Text = "Ausgang 2 (Pin 6)";
            // 
            // cboSPSA1
            // 
            this.cboSPSA1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSPSA1.FormattingEnabled = true;
            this.cboSPSA1.Location = new System.Drawing.Point(113, 30);
            this.cboSPSA1.Name = "cboSPSA1";
            this.cboSPSA1.Size = new System.Drawing.Size(228, 21);
            this.cboSPSA1.TabIndex = 2;
            // 
            // labSPSA2
            // 
            this.labSPSA2.AutoSize = true;
            this.labSPSA2.Location = new System.Drawing.Point(4, 60);
            this.labSPSA2.Name = "labSPSA2";
            this.labSPSA2.Size = new System.Drawing.Size(91, 13);
            this.labSPSA2.TabIndex = 5;
            this.labSPSA2.Text = "Ausgang 3 (Pin 8)";
            // 
            // cboSPSA2
            // 
            this.cboSPSA2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSPSA2.FormattingEnabled = true;
            this.cboSPSA2.Location = new System.Drawing.Point(113, 57);
            this.cboSPSA2.Name = "cboSPSA2";
            this.cboSPSA2.Size = new System.Drawing.Size(228, 21);
            this.cboSPSA2.TabIndex = 4;
            // 
            // labSPSA3
            // 
            this.labSPSA3.AutoSize = true;
            this.labSPSA3.Location = new System.Drawing.Point(4, 87);
            this.labSPSA3.Name = "labSPSA3";
            this.labSPSA3.Size = new System.Drawing.Size(91, 13);
            this.labSPSA3.TabIndex = 7;
            this.labSPSA3.Text = "Ausgang 4 (Pin 9)";
            // 
            // cboSPSA3
            // 
            this.cboSPSA3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSPSA3.FormattingEnabled = true;
            this.cboSPSA3.Location = new System.Drawing.Point(113, 84);
            this.cboSPSA3.Name = "cboSPSA3";
            this.cboSPSA3.Size = new System.Drawing.Size(228, 21);
            this.cboSPSA3.TabIndex = 6;
            // 
            // labSPSA4
            // 
            this.labSPSA4.AutoSize = true;
            this.labSPSA4.Location = new System.Drawing.Point(4, 114);
            this.labSPSA4.Name = "labSPSA4";
            this.labSPSA4.Size = new System.Drawing.Size(97, 13);
            this.labSPSA4.TabIndex = 9;
            this.labSPSA4.Text = "Ausgang 5 (Pin 10)";
            // 
            // cboSPSA4
            // 
            this.cboSPSA4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSPSA4.FormattingEnabled = true;
            this.cboSPSA4.Location = new System.Drawing.Point(113, 111);
            this.cboSPSA4.Name = "cboSPSA4";
            this.cboSPSA4.Size = new System.Drawing.Size(228, 21);
            this.cboSPSA4.TabIndex = 8;
            // 
            // labSPSA5
            // 
            this.labSPSA5.AutoSize = true;
            this.labSPSA5.Location = new System.Drawing.Point(4, 141);
            this.labSPSA5.Name = "labSPSA5";
            this.labSPSA5.Size = new System.Drawing.Size(97, 13);
            this.labSPSA5.TabIndex = 11;
            this.labSPSA5.Text = "Ausgang 6 (Pin 11)";
            // 
            // cboSPSA5
            // 
            this.cboSPSA5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSPSA5.FormattingEnabled = true;
            this.cboSPSA5.Location = new System.Drawing.Point(113, 138);
            this.cboSPSA5.Name = "cboSPSA5";
            this.cboSPSA5.Size = new System.Drawing.Size(228, 21);
            this.cboSPSA5.TabIndex = 10;
            // 
            // labSPSA6
            // 
            this.labSPSA6.AutoSize = true;
            this.labSPSA6.Location = new System.Drawing.Point(4, 168);
            this.labSPSA6.Name = "labSPSA6";
            this.labSPSA6.Size = new System.Drawing.Size(97, 13);
            this.labSPSA6.TabIndex = 13;
            this.labSPSA6.Text = "Ausgang 7 (Pin 12)";
            // 
            // cboSPSA6
            // 
            this.cboSPSA6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSPSA6.FormattingEnabled = true;
            this.cboSPSA6.Location = new System.Drawing.Point(113, 165);
            this.cboSPSA6.Name = "cboSPSA6";
            this.cboSPSA6.Size = new System.Drawing.Size(228, 21);
            this.cboSPSA6.TabIndex = 12;
            // 
            // labSPSA7
            // 
            this.labSPSA7.AutoSize = true;
            this.labSPSA7.Location = new System.Drawing.Point(4, 195);
            this.labSPSA7.Name = "labSPSA7";
            this.labSPSA7.Size = new System.Drawing.Size(97, 13);
            this.labSPSA7.TabIndex = 15;
            this.labSPSA7.Text = "Ausgang 8 (Pin 13)";
            // 
            // cboSPSA7
            // 
            this.cboSPSA7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSPSA7.FormattingEnabled = true;
            this.cboSPSA7.Location = new System.Drawing.Point(113, 192);
            this.cboSPSA7.Name = "cboSPSA7";
            this.cboSPSA7.Size = new System.Drawing.Size(228, 21);
            this.cboSPSA7.TabIndex = 14;
            // 
            // labSPSA8
            // 
            this.labSPSA8.AutoSize = true;
            this.labSPSA8.Location = new System.Drawing.Point(4, 222);
            this.labSPSA8.Name = "labSPSA8";
            this.labSPSA8.Size = new System.Drawing.Size(97, 13);
            this.labSPSA8.TabIndex = 17;
            this.labSPSA8.Text = "Ausgang 9 (Pin 16)";
            // 
            // cboSPSA8
            // 
            this.cboSPSA8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSPSA8.FormattingEnabled = true;
            this.cboSPSA8.Location = new System.Drawing.Point(113, 219);
            this.cboSPSA8.Name = "cboSPSA8";
            this.cboSPSA8.Size = new System.Drawing.Size(228, 21);
            this.cboSPSA8.TabIndex = 16;
            // 
            // labSPSA9
            // 
            this.labSPSA9.AutoSize = true;
            this.labSPSA9.Location = new System.Drawing.Point(4, 249);
            this.labSPSA9.Name = "labSPSA9";
            this.labSPSA9.Size = new System.Drawing.Size(103, 13);
            this.labSPSA9.TabIndex = 19;
            this.labSPSA9.Text = "Ausgang 10 (Pin 17)";
            // 
            // cboSPSA9
            // 
            this.cboSPSA9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSPSA9.FormattingEnabled = true;
            this.cboSPSA9.Location = new System.Drawing.Point(113, 246);
            this.cboSPSA9.Name = "cboSPSA9";
            this.cboSPSA9.Size = new System.Drawing.Size(228, 21);
            this.cboSPSA9.TabIndex = 18;
            // 
            // labSPSA10
            // 
            this.labSPSA10.AutoSize = true;
            this.labSPSA10.Location = new System.Drawing.Point(4, 276);
            this.labSPSA10.Name = "labSPSA10";
            this.labSPSA10.Size = new System.Drawing.Size(103, 13);
            this.labSPSA10.TabIndex = 21;
            this.labSPSA10.Text = "Ausgang 11 (Pin 21)";
            // 
            // cboSPSA10
            // 
            this.cboSPSA10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSPSA10.FormattingEnabled = true;
            this.cboSPSA10.Location = new System.Drawing.Point(113, 273);
            this.cboSPSA10.Name = "cboSPSA10";
            this.cboSPSA10.Size = new System.Drawing.Size(228, 21);
            this.cboSPSA10.TabIndex = 20;
            // 
            // labSPSA11
            // 
            this.labSPSA11.AutoSize = true;
            this.labSPSA11.Location = new System.Drawing.Point(4, 303);
            this.labSPSA11.Name = "labSPSA11";
            this.labSPSA11.Size = new System.Drawing.Size(103, 13);
            this.labSPSA11.TabIndex = 23;
            this.labSPSA11.Text = "Ausgang 12 (Pin 22)";
            // 
            // cboSPSA11
            // 
            this.cboSPSA11.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSPSA11.FormattingEnabled = true;
            this.cboSPSA11.Location = new System.Drawing.Point(113, 300);
            this.cboSPSA11.Name = "cboSPSA11";
            this.cboSPSA11.Size = new System.Drawing.Size(228, 21);
            this.cboSPSA11.TabIndex = 22;
            // 
            // labSPSA12
            // 
            this.labSPSA12.AutoSize = true;
            this.labSPSA12.Location = new System.Drawing.Point(357, 6);
            this.labSPSA12.Name = "labSPSA12";
            this.labSPSA12.Size = new System.Drawing.Size(103, 13);
            this.labSPSA12.TabIndex = 25;
            this.labSPSA12.Text = "Ausgang 13 (Pin 23)";
            // 
            // cboSPSA12
            // 
            this.cboSPSA12.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSPSA12.FormattingEnabled = true;
            this.cboSPSA12.Location = new System.Drawing.Point(466, 3);
            this.cboSPSA12.Name = "cboSPSA12";
            this.cboSPSA12.Size = new System.Drawing.Size(228, 21);
            this.cboSPSA12.TabIndex = 24;
            // 
            // labSPSA13
            // 
            this.labSPSA13.AutoSize = true;
            this.labSPSA13.Location = new System.Drawing.Point(357, 33);
            this.labSPSA13.Name = "labSPSA13";
            this.labSPSA13.Size = new System.Drawing.Size(103, 13);
            this.labSPSA13.TabIndex = 27;
            this.labSPSA13.Text = "Ausgang 14 (Pin 24)";
            // 
            // cboSPSA13
            // 
            this.cboSPSA13.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSPSA13.FormattingEnabled = true;
            this.cboSPSA13.Location = new System.Drawing.Point(466, 30);
            this.cboSPSA13.Name = "cboSPSA13";
            this.cboSPSA13.Size = new System.Drawing.Size(228, 21);
            this.cboSPSA13.TabIndex = 26;
            // 
            // labSPSA14
            // 
            this.labSPSA14.AutoSize = true;
            this.labSPSA14.Location = new System.Drawing.Point(357, 60);
            this.labSPSA14.Name = "labSPSA14";
            this.labSPSA14.Size = new System.Drawing.Size(103, 13);
            this.labSPSA14.TabIndex = 29;
            this.labSPSA14.Text = "Ausgang 15 (Pin 25)";
            // 
            // cboSPSA14
            // 
            this.cboSPSA14.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSPSA14.FormattingEnabled = true;
            this.cboSPSA14.Location = new System.Drawing.Point(466, 57);
            this.cboSPSA14.Name = "cboSPSA14";
            this.cboSPSA14.Size = new System.Drawing.Size(228, 21);
            this.cboSPSA14.TabIndex = 28;
            // 
            // labSPSA15
            // 
            this.labSPSA15.AutoSize = true;
            this.labSPSA15.Location = new System.Drawing.Point(357, 87);
            this.labSPSA15.Name = "labSPSA15";
            this.labSPSA15.Size = new System.Drawing.Size(103, 13);
            this.labSPSA15.TabIndex = 31;
            this.labSPSA15.Text = "Ausgang 16 (Pin 26)";
            // 
            // cboSPSA15
            // 
            this.cboSPSA15.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSPSA15.FormattingEnabled = true;
            this.cboSPSA15.Location = new System.Drawing.Point(466, 84);
            this.cboSPSA15.Name = "cboSPSA15";
            this.cboSPSA15.Size = new System.Drawing.Size(228, 21);
            this.cboSPSA15.TabIndex = 30;
            // 
            // labSPSA16
            // 
            this.labSPSA16.AutoSize = true;
            this.labSPSA16.Location = new System.Drawing.Point(357, 114);
            this.labSPSA16.Name = "labSPSA16";
            this.labSPSA16.Size = new System.Drawing.Size(103, 13);
            this.labSPSA16.TabIndex = 33;
            this.labSPSA16.Text = "Ausgang 17 (Pin 27)";
            // 
            // cboSPSA16
            // 
            this.cboSPSA16.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSPSA16.FormattingEnabled = true;
            this.cboSPSA16.Location = new System.Drawing.Point(466, 111);
            this.cboSPSA16.Name = "cboSPSA16";
            this.cboSPSA16.Size = new System.Drawing.Size(228, 21);
            this.cboSPSA16.TabIndex = 32;
            // 
            // labSPSA17
            // 
            this.labSPSA17.AutoSize = true;
            this.labSPSA17.Location = new System.Drawing.Point(357, 141);
            this.labSPSA17.Name = "labSPSA17";
            this.labSPSA17.Size = new System.Drawing.Size(103, 13);
            this.labSPSA17.TabIndex = 35;
            this.labSPSA17.Text = "Ausgang 18 (Pin 28)";
            // 
            // cboSPSA17
            // 
            this.cboSPSA17.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSPSA17.FormattingEnabled = true;
            this.cboSPSA17.Location = new System.Drawing.Point(466, 138);
            this.cboSPSA17.Name = "cboSPSA17";
            this.cboSPSA17.Size = new System.Drawing.Size(228, 21);
            this.cboSPSA17.TabIndex = 34;
            // 
            // labSPSA18
            // 
            this.labSPSA18.AutoSize = true;
            this.labSPSA18.Location = new System.Drawing.Point(357, 168);
            this.labSPSA18.Name = "labSPSA18";
            this.labSPSA18.Size = new System.Drawing.Size(103, 13);
            this.labSPSA18.TabIndex = 37;
            this.labSPSA18.Text = "Ausgang 19 (Pin 29)";
            // 
            // cboSPSA18
            // 
            this.cboSPSA18.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSPSA18.FormattingEnabled = true;
            this.cboSPSA18.Location = new System.Drawing.Point(466, 165);
            this.cboSPSA18.Name = "cboSPSA18";
            this.cboSPSA18.Size = new System.Drawing.Size(228, 21);
            this.cboSPSA18.TabIndex = 36;
            // 
            // labSPSA19
            // 
            this.labSPSA19.AutoSize = true;
            this.labSPSA19.Location = new System.Drawing.Point(357, 195);
            this.labSPSA19.Name = "labSPSA19";
            this.labSPSA19.Size = new System.Drawing.Size(103, 13);
            this.labSPSA19.TabIndex = 39;
            this.labSPSA19.Text = "Ausgang 20 (Pin 30)";
            // 
            // cboSPSA19
            // 
            this.cboSPSA19.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSPSA19.FormattingEnabled = true;
            this.cboSPSA19.Location = new System.Drawing.Point(466, 192);
            this.cboSPSA19.Name = "cboSPSA19";
            this.cboSPSA19.Size = new System.Drawing.Size(228, 21);
            this.cboSPSA19.TabIndex = 38;
            // 
            // labSPSA20
            // 
            this.labSPSA20.AutoSize = true;
            this.labSPSA20.Location = new System.Drawing.Point(357, 222);
            this.labSPSA20.Name = "labSPSA20";
            this.labSPSA20.Size = new System.Drawing.Size(103, 13);
            this.labSPSA20.TabIndex = 41;
            this.labSPSA20.Text = "Ausgang 21 (Pin 31)";
            // 
            // cboSPSA20
            // 
            this.cboSPSA20.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSPSA20.FormattingEnabled = true;
            this.cboSPSA20.Location = new System.Drawing.Point(466, 219);
            this.cboSPSA20.Name = "cboSPSA20";
            this.cboSPSA20.Size = new System.Drawing.Size(228, 21);
            this.cboSPSA20.TabIndex = 40;
            // 
            // labSPSA21
            // 
            this.labSPSA21.AutoSize = true;
            this.labSPSA21.Location = new System.Drawing.Point(357, 249);
            this.labSPSA21.Name = "labSPSA21";
            this.labSPSA21.Size = new System.Drawing.Size(103, 13);
            this.labSPSA21.TabIndex = 43;
            this.labSPSA21.Text = "Ausgang 22 (Pin 32)";
            // 
            // cboSPSA21
            // 
            this.cboSPSA21.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSPSA21.FormattingEnabled = true;
            this.cboSPSA21.Location = new System.Drawing.Point(466, 246);
            this.cboSPSA21.Name = "cboSPSA21";
            this.cboSPSA21.Size = new System.Drawing.Size(228, 21);
            this.cboSPSA21.TabIndex = 42;
            // 
            // labSPSA22
            // 
            this.labSPSA22.AutoSize = true;
            this.labSPSA22.Location = new System.Drawing.Point(357, 276);
            this.labSPSA22.Name = "labSPSA22";
            this.labSPSA22.Size = new System.Drawing.Size(103, 13);
            this.labSPSA22.TabIndex = 45;
            this.labSPSA22.Text = "Ausgang 23 (Pin 33)";
            // 
            // cboSPSA22
            // 
            this.cboSPSA22.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSPSA22.FormattingEnabled = true;
            this.cboSPSA22.Location = new System.Drawing.Point(466, 273);
            this.cboSPSA22.Name = "cboSPSA22";
            this.cboSPSA22.Size = new System.Drawing.Size(228, 21);
            this.cboSPSA22.TabIndex = 44;
            // 
            // cmdSetDefault
            // 
            this.cmdSetDefault.Location = new System.Drawing.Point(7, 340);
            this.cmdSetDefault.Name = "cmdSetDefault";
            this.cmdSetDefault.Size = new System.Drawing.Size(334, 27);
            this.cmdSetDefault.TabIndex = 46;
            this.cmdSetDefault.Text = "Standardbelegung wiederherstellen...";
            this.cmdSetDefault.UseVisualStyleBackColor = true;
            this.cmdSetDefault.Click += new System.EventHandler(this.cmdSetDefault_Click);
            // 
            // uctrl9307ParamBasicSettingsSpsOutputs
            // 
            this.AutoScroll = true;
            this.Controls.Add(this.cmdSetDefault);
            this.Controls.Add(this.labSPSA22);
            this.Controls.Add(this.cboSPSA22);
            this.Controls.Add(this.labSPSA21);
            this.Controls.Add(this.cboSPSA21);
            this.Controls.Add(this.labSPSA20);
            this.Controls.Add(this.cboSPSA20);
            this.Controls.Add(this.labSPSA19);
            this.Controls.Add(this.cboSPSA19);
            this.Controls.Add(this.labSPSA18);
            this.Controls.Add(this.cboSPSA18);
            this.Controls.Add(this.labSPSA17);
            this.Controls.Add(this.cboSPSA17);
            this.Controls.Add(this.labSPSA16);
            this.Controls.Add(this.cboSPSA16);
            this.Controls.Add(this.labSPSA15);
            this.Controls.Add(this.cboSPSA15);
            this.Controls.Add(this.labSPSA14);
            this.Controls.Add(this.cboSPSA14);
            this.Controls.Add(this.labSPSA13);
            this.Controls.Add(this.cboSPSA13);
            this.Controls.Add(this.labSPSA12);
            this.Controls.Add(this.cboSPSA12);
            this.Controls.Add(this.labSPSA11);
            this.Controls.Add(this.cboSPSA11);
            this.Controls.Add(this.labSPSA10);
            this.Controls.Add(this.cboSPSA10);
            this.Controls.Add(this.labSPSA9);
            this.Controls.Add(this.cboSPSA9);
            this.Controls.Add(this.labSPSA8);
            this.Controls.Add(this.cboSPSA8);
            this.Controls.Add(this.labSPSA7);
            this.Controls.Add(this.cboSPSA7);
            this.Controls.Add(this.labSPSA6);
            this.Controls.Add(this.cboSPSA6);
            this.Controls.Add(this.labSPSA5);
            this.Controls.Add(this.cboSPSA5);
            this.Controls.Add(this.labSPSA4);
            this.Controls.Add(this.cboSPSA4);
            this.Controls.Add(this.labSPSA3);
            this.Controls.Add(this.cboSPSA3);
            this.Controls.Add(this.labSPSA2);
            this.Controls.Add(this.cboSPSA2);
            this.Controls.Add(this.labSPSA1);
            this.Controls.Add(this.cboSPSA1);
            this.Controls.Add(this.labSPSA0);
            this.Controls.Add(this.cboSPSA0);
            this.Name = "uctrl9307ParamBasicSettingsSpsOutputs";
            this.Size = new System.Drawing.Size(710, 382);
            this.Load += new System.EventHandler(this.uctrl9307ParamBasicSettingsSpsOutputs_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx cboSPSA0;
        private System.Windows.Forms.Label labSPSA0;
        private System.Windows.Forms.Label labSPSA1;
        private MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx cboSPSA1;
        private System.Windows.Forms.Label labSPSA2;
        private MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx cboSPSA2;
        private System.Windows.Forms.Label labSPSA3;
        private MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx cboSPSA3;
        private System.Windows.Forms.Label labSPSA4;
        private MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx cboSPSA4;
        private System.Windows.Forms.Label labSPSA5;
        private MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx cboSPSA5;
        private System.Windows.Forms.Label labSPSA6;
        private MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx cboSPSA6;
        private System.Windows.Forms.Label labSPSA7;
        private MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx cboSPSA7;
        private System.Windows.Forms.Label labSPSA8;
        private MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx cboSPSA8;
        private System.Windows.Forms.Label labSPSA9;
        private MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx cboSPSA9;
        private System.Windows.Forms.Label labSPSA10;
        private MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx cboSPSA10;
        private System.Windows.Forms.Label labSPSA11;
        private MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx cboSPSA11;
        private System.Windows.Forms.Label labSPSA12;
        private MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx cboSPSA12;
        private System.Windows.Forms.Label labSPSA13;
        private MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx cboSPSA13;
        private System.Windows.Forms.Label labSPSA14;
        private MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx cboSPSA14;
        private System.Windows.Forms.Label labSPSA15;
        private MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx cboSPSA15;
        private System.Windows.Forms.Label labSPSA16;
        private MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx cboSPSA16;
        private System.Windows.Forms.Label labSPSA17;
        private MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx cboSPSA17;
        private System.Windows.Forms.Label labSPSA18;
        private MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx cboSPSA18;
        private System.Windows.Forms.Label labSPSA19;
        private MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx cboSPSA19;
        private System.Windows.Forms.Label labSPSA20;
        private MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx cboSPSA20;
        private System.Windows.Forms.Label labSPSA21;
        private MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx cboSPSA21;
        private System.Windows.Forms.Label labSPSA22;
        private MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx cboSPSA22;
        private System.Windows.Forms.Button cmdSetDefault;
    }
}
