namespace GALSAZA.Device.DC9311.UI.Forms.Controls.Parameters.Program.Controls
{
    partial class uctrl9311ParamProgram_CtrlFreeDefinableValues
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Alle verwendeten Ressourcen bereinigen.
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

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.uctrlFRDW1_P2 = new uctrl9311ParamProgram_CtrlOperandSelection();
            this.grpFrdw = new System.Windows.Forms.GroupBox();
            this.labFrdw1 = new System.Windows.Forms.Label();
            this.labFrdw2 = new System.Windows.Forms.Label();
            this.uctrlFRDW2_P2 = new uctrl9311ParamProgram_CtrlOperandSelection();
            this.labFrdw3 = new System.Windows.Forms.Label();
            this.uctrlFRDW3_P2 = new uctrl9311ParamProgram_CtrlOperandSelection();
            this.labFrdw4 = new System.Windows.Forms.Label();
            this.uctrlFRDW4_P2 = new uctrl9311ParamProgram_CtrlOperandSelection();
            this.labFrdw5 = new System.Windows.Forms.Label();
            this.uctrlFRDW5_P2 = new uctrl9311ParamProgram_CtrlOperandSelection();
            this.labFrdw6 = new System.Windows.Forms.Label();
            this.uctrlFRDW6_P2 = new uctrl9311ParamProgram_CtrlOperandSelection();
            this.labFrdw7 = new System.Windows.Forms.Label();
            this.uctrlFRDW7_P2 = new uctrl9311ParamProgram_CtrlOperandSelection();
            this.labFrdw8 = new System.Windows.Forms.Label();
            this.uctrlFRDW8_P2 = new uctrl9311ParamProgram_CtrlOperandSelection();
            this.labFrdw9 = new System.Windows.Forms.Label();
            this.uctrlFRDW9_P2 = new uctrl9311ParamProgram_CtrlOperandSelection();
            this.labFrdw10 = new System.Windows.Forms.Label();
            this.uctrlFRDW10_P2 = new uctrl9311ParamProgram_CtrlOperandSelection();
            this.labFrdw20 = new System.Windows.Forms.Label();
            this.uctrlFRDW20_P2 = new uctrl9311ParamProgram_CtrlOperandSelection();
            this.labFrdw19 = new System.Windows.Forms.Label();
            this.uctrlFRDW19_P2 = new uctrl9311ParamProgram_CtrlOperandSelection();
            this.labFrdw18 = new System.Windows.Forms.Label();
            this.uctrlFRDW18_P2 = new uctrl9311ParamProgram_CtrlOperandSelection();
            this.labFrdw17 = new System.Windows.Forms.Label();
            this.uctrlFRDW17_P2 = new uctrl9311ParamProgram_CtrlOperandSelection();
            this.labFrdw16 = new System.Windows.Forms.Label();
            this.uctrlFRDW16_P2 = new uctrl9311ParamProgram_CtrlOperandSelection();
            this.labFrdw15 = new System.Windows.Forms.Label();
            this.uctrlFRDW15_P2 = new uctrl9311ParamProgram_CtrlOperandSelection();
            this.labFrdw14 = new System.Windows.Forms.Label();
            this.uctrlFRDW14_P2 = new uctrl9311ParamProgram_CtrlOperandSelection();
            this.labFrdw13 = new System.Windows.Forms.Label();
            this.uctrlFRDW13_P2 = new uctrl9311ParamProgram_CtrlOperandSelection();
            this.labFrdw12 = new System.Windows.Forms.Label();
            this.uctrlFRDW12_P2 = new uctrl9311ParamProgram_CtrlOperandSelection();
            this.labFrdw11 = new System.Windows.Forms.Label();
            this.uctrlFRDW11_P2 = new uctrl9311ParamProgram_CtrlOperandSelection();
            this.grpFrdw.SuspendLayout();
            this.SuspendLayout();
            // 
            // uctrlFRDW1_P2
            // 
            this.uctrlFRDW1_P2.Location = new System.Drawing.Point(48, 28);
            this.uctrlFRDW1_P2.Name = "uctrlFRDW1_P2";
            this.uctrlFRDW1_P2.Size = new System.Drawing.Size(187, 26);
            this.uctrlFRDW1_P2.TabIndex = 0;
            this.uctrlFRDW1_P2.Value = 0;
            // 
            // grpFrdw
            // 
            this.grpFrdw.Controls.Add(this.labFrdw20);
            this.grpFrdw.Controls.Add(this.uctrlFRDW20_P2);
            this.grpFrdw.Controls.Add(this.labFrdw19);
            this.grpFrdw.Controls.Add(this.uctrlFRDW19_P2);
            this.grpFrdw.Controls.Add(this.labFrdw18);
            this.grpFrdw.Controls.Add(this.uctrlFRDW18_P2);
            this.grpFrdw.Controls.Add(this.labFrdw17);
            this.grpFrdw.Controls.Add(this.uctrlFRDW17_P2);
            this.grpFrdw.Controls.Add(this.labFrdw16);
            this.grpFrdw.Controls.Add(this.uctrlFRDW16_P2);
            this.grpFrdw.Controls.Add(this.labFrdw15);
            this.grpFrdw.Controls.Add(this.uctrlFRDW15_P2);
            this.grpFrdw.Controls.Add(this.labFrdw14);
            this.grpFrdw.Controls.Add(this.uctrlFRDW14_P2);
            this.grpFrdw.Controls.Add(this.labFrdw13);
            this.grpFrdw.Controls.Add(this.uctrlFRDW13_P2);
            this.grpFrdw.Controls.Add(this.labFrdw12);
            this.grpFrdw.Controls.Add(this.uctrlFRDW12_P2);
            this.grpFrdw.Controls.Add(this.labFrdw11);
            this.grpFrdw.Controls.Add(this.uctrlFRDW11_P2);
            this.grpFrdw.Controls.Add(this.labFrdw10);
            this.grpFrdw.Controls.Add(this.uctrlFRDW10_P2);
            this.grpFrdw.Controls.Add(this.labFrdw9);
            this.grpFrdw.Controls.Add(this.uctrlFRDW9_P2);
            this.grpFrdw.Controls.Add(this.labFrdw8);
            this.grpFrdw.Controls.Add(this.uctrlFRDW8_P2);
            this.grpFrdw.Controls.Add(this.labFrdw7);
            this.grpFrdw.Controls.Add(this.uctrlFRDW7_P2);
            this.grpFrdw.Controls.Add(this.labFrdw6);
            this.grpFrdw.Controls.Add(this.uctrlFRDW6_P2);
            this.grpFrdw.Controls.Add(this.labFrdw5);
            this.grpFrdw.Controls.Add(this.uctrlFRDW5_P2);
            this.grpFrdw.Controls.Add(this.labFrdw4);
            this.grpFrdw.Controls.Add(this.uctrlFRDW4_P2);
            this.grpFrdw.Controls.Add(this.labFrdw3);
            this.grpFrdw.Controls.Add(this.uctrlFRDW3_P2);
            this.grpFrdw.Controls.Add(this.labFrdw2);
            this.grpFrdw.Controls.Add(this.uctrlFRDW2_P2);
            this.grpFrdw.Controls.Add(this.labFrdw1);
            this.grpFrdw.Controls.Add(this.uctrlFRDW1_P2);
            this.grpFrdw.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpFrdw.Location = new System.Drawing.Point(0, 0);
            this.grpFrdw.Name = "grpFrdw";
            this.grpFrdw.Size = new System.Drawing.Size(606, 441);
            this.grpFrdw.TabIndex = 5;
            this.grpFrdw.TabStop = false;
            this.grpFrdw.Text = "Frei definierbare Werte";
            // 
            // labFrdw1
            // 
            this.labFrdw1.AutoSize = true;
            this.labFrdw1.Location = new System.Drawing.Point(16, 34);
            this.labFrdw1.Name = "labFrdw1";
            this.labFrdw1.Size = new System.Drawing.Size(16, 13);
            this.labFrdw1.TabIndex = 6;
            this.labFrdw1.Text = "1:";
            // 
            // labFrdw2
            // 
            this.labFrdw2.AutoSize = true;
            this.labFrdw2.Location = new System.Drawing.Point(16, 66);
            this.labFrdw2.Name = "labFrdw2";
            this.labFrdw2.Size = new System.Drawing.Size(16, 13);
            this.labFrdw2.TabIndex = 8;
            this.labFrdw2.Text = "2:";
            // 
            // uctrlFRDW2_P2
            // 
            this.uctrlFRDW2_P2.Location = new System.Drawing.Point(48, 60);
            this.uctrlFRDW2_P2.Name = "uctrlFRDW2_P2";
            this.uctrlFRDW2_P2.Size = new System.Drawing.Size(187, 26);
            this.uctrlFRDW2_P2.TabIndex = 7;
            this.uctrlFRDW2_P2.Value = 0;
            // 
            // labFrdw3
            // 
            this.labFrdw3.AutoSize = true;
            this.labFrdw3.Location = new System.Drawing.Point(16, 98);
            this.labFrdw3.Name = "labFrdw3";
            this.labFrdw3.Size = new System.Drawing.Size(16, 13);
            this.labFrdw3.TabIndex = 10;
            this.labFrdw3.Text = "3:";
            // 
            // uctrlFRDW3_P2
            // 
            this.uctrlFRDW3_P2.Location = new System.Drawing.Point(48, 92);
            this.uctrlFRDW3_P2.Name = "uctrlFRDW3_P2";
            this.uctrlFRDW3_P2.Size = new System.Drawing.Size(187, 26);
            this.uctrlFRDW3_P2.TabIndex = 9;
            this.uctrlFRDW3_P2.Value = 0;
            // 
            // labFrdw4
            // 
            this.labFrdw4.AutoSize = true;
            this.labFrdw4.Location = new System.Drawing.Point(16, 130);
            this.labFrdw4.Name = "labFrdw4";
            this.labFrdw4.Size = new System.Drawing.Size(16, 13);
            this.labFrdw4.TabIndex = 12;
            this.labFrdw4.Text = "4:";
            // 
            // uctrlFRDW4_P2
            // 
            this.uctrlFRDW4_P2.Location = new System.Drawing.Point(48, 124);
            this.uctrlFRDW4_P2.Name = "uctrlFRDW4_P2";
            this.uctrlFRDW4_P2.Size = new System.Drawing.Size(187, 26);
            this.uctrlFRDW4_P2.TabIndex = 11;
            this.uctrlFRDW4_P2.Value = 0;
            // 
            // labFrdw5
            // 
            this.labFrdw5.AutoSize = true;
            this.labFrdw5.Location = new System.Drawing.Point(16, 162);
            this.labFrdw5.Name = "labFrdw5";
            this.labFrdw5.Size = new System.Drawing.Size(16, 13);
            this.labFrdw5.TabIndex = 14;
            this.labFrdw5.Text = "5:";
            // 
            // uctrlFRDW5_P2
            // 
            this.uctrlFRDW5_P2.Location = new System.Drawing.Point(48, 156);
            this.uctrlFRDW5_P2.Name = "uctrlFRDW5_P2";
            this.uctrlFRDW5_P2.Size = new System.Drawing.Size(187, 26);
            this.uctrlFRDW5_P2.TabIndex = 13;
            this.uctrlFRDW5_P2.Value = 0;
            // 
            // labFrdw6
            // 
            this.labFrdw6.AutoSize = true;
            this.labFrdw6.Location = new System.Drawing.Point(16, 194);
            this.labFrdw6.Name = "labFrdw6";
            this.labFrdw6.Size = new System.Drawing.Size(16, 13);
            this.labFrdw6.TabIndex = 16;
            this.labFrdw6.Text = "6:";
            // 
            // uctrlFRDW6_P2
            // 
            this.uctrlFRDW6_P2.Location = new System.Drawing.Point(48, 188);
            this.uctrlFRDW6_P2.Name = "uctrlFRDW6_P2";
            this.uctrlFRDW6_P2.Size = new System.Drawing.Size(187, 26);
            this.uctrlFRDW6_P2.TabIndex = 15;
            this.uctrlFRDW6_P2.Value = 0;
            // 
            // labFrdw7
            // 
            this.labFrdw7.AutoSize = true;
            this.labFrdw7.Location = new System.Drawing.Point(16, 226);
            this.labFrdw7.Name = "labFrdw7";
            this.labFrdw7.Size = new System.Drawing.Size(16, 13);
            this.labFrdw7.TabIndex = 18;
            this.labFrdw7.Text = "7:";
            // 
            // uctrlFRDW7_P2
            // 
            this.uctrlFRDW7_P2.Location = new System.Drawing.Point(48, 220);
            this.uctrlFRDW7_P2.Name = "uctrlFRDW7_P2";
            this.uctrlFRDW7_P2.Size = new System.Drawing.Size(187, 26);
            this.uctrlFRDW7_P2.TabIndex = 17;
            this.uctrlFRDW7_P2.Value = 0;
            // 
            // labFrdw8
            // 
            this.labFrdw8.AutoSize = true;
            this.labFrdw8.Location = new System.Drawing.Point(16, 258);
            this.labFrdw8.Name = "labFrdw8";
            this.labFrdw8.Size = new System.Drawing.Size(16, 13);
            this.labFrdw8.TabIndex = 20;
            this.labFrdw8.Text = "8:";
            // 
            // uctrlFRDW8_P2
            // 
            this.uctrlFRDW8_P2.Location = new System.Drawing.Point(48, 252);
            this.uctrlFRDW8_P2.Name = "uctrlFRDW8_P2";
            this.uctrlFRDW8_P2.Size = new System.Drawing.Size(187, 26);
            this.uctrlFRDW8_P2.TabIndex = 19;
            this.uctrlFRDW8_P2.Value = 0;
            // 
            // labFrdw9
            // 
            this.labFrdw9.AutoSize = true;
            this.labFrdw9.Location = new System.Drawing.Point(16, 290);
            this.labFrdw9.Name = "labFrdw9";
            this.labFrdw9.Size = new System.Drawing.Size(16, 13);
            this.labFrdw9.TabIndex = 22;
            this.labFrdw9.Text = "9:";
            // 
            // uctrlFRDW9_P2
            // 
            this.uctrlFRDW9_P2.Location = new System.Drawing.Point(48, 284);
            this.uctrlFRDW9_P2.Name = "uctrlFRDW9_P2";
            this.uctrlFRDW9_P2.Size = new System.Drawing.Size(187, 26);
            this.uctrlFRDW9_P2.TabIndex = 21;
            this.uctrlFRDW9_P2.Value = 0;
            // 
            // labFrdw10
            // 
            this.labFrdw10.AutoSize = true;
            this.labFrdw10.Location = new System.Drawing.Point(16, 322);
            this.labFrdw10.Name = "labFrdw10";
            this.labFrdw10.Size = new System.Drawing.Size(22, 13);
            this.labFrdw10.TabIndex = 24;
            this.labFrdw10.Text = "10:";
            // 
            // uctrlFRDW10_P2
            // 
            this.uctrlFRDW10_P2.Location = new System.Drawing.Point(48, 316);
            this.uctrlFRDW10_P2.Name = "uctrlFRDW10_P2";
            this.uctrlFRDW10_P2.Size = new System.Drawing.Size(187, 26);
            this.uctrlFRDW10_P2.TabIndex = 23;
            this.uctrlFRDW10_P2.Value = 0;
            // 
            // labFrdw20
            // 
            this.labFrdw20.AutoSize = true;
            this.labFrdw20.Location = new System.Drawing.Point(281, 322);
            this.labFrdw20.Name = "labFrdw20";
            this.labFrdw20.Size = new System.Drawing.Size(22, 13);
            this.labFrdw20.TabIndex = 44;
            this.labFrdw20.Text = "20:";
            // 
            // uctrlFRDW20_P2
            // 
            this.uctrlFRDW20_P2.Location = new System.Drawing.Point(313, 316);
            this.uctrlFRDW20_P2.Name = "uctrlFRDW20_P2";
            this.uctrlFRDW20_P2.Size = new System.Drawing.Size(187, 26);
            this.uctrlFRDW20_P2.TabIndex = 43;
            this.uctrlFRDW20_P2.Value = 0;
            // 
            // labFrdw19
            // 
            this.labFrdw19.AutoSize = true;
            this.labFrdw19.Location = new System.Drawing.Point(281, 290);
            this.labFrdw19.Name = "labFrdw19";
            this.labFrdw19.Size = new System.Drawing.Size(22, 13);
            this.labFrdw19.TabIndex = 42;
            this.labFrdw19.Text = "19:";
            // 
            // uctrlFRDW19_P2
            // 
            this.uctrlFRDW19_P2.Location = new System.Drawing.Point(313, 284);
            this.uctrlFRDW19_P2.Name = "uctrlFRDW19_P2";
            this.uctrlFRDW19_P2.Size = new System.Drawing.Size(187, 26);
            this.uctrlFRDW19_P2.TabIndex = 41;
            this.uctrlFRDW19_P2.Value = 0;
            // 
            // labFrdw18
            // 
            this.labFrdw18.AutoSize = true;
            this.labFrdw18.Location = new System.Drawing.Point(281, 258);
            this.labFrdw18.Name = "labFrdw18";
            this.labFrdw18.Size = new System.Drawing.Size(22, 13);
            this.labFrdw18.TabIndex = 40;
            this.labFrdw18.Text = "18:";
            // 
            // uctrlFRDW18_P2
            // 
            this.uctrlFRDW18_P2.Location = new System.Drawing.Point(313, 252);
            this.uctrlFRDW18_P2.Name = "uctrlFRDW18_P2";
            this.uctrlFRDW18_P2.Size = new System.Drawing.Size(187, 26);
            this.uctrlFRDW18_P2.TabIndex = 39;
            this.uctrlFRDW18_P2.Value = 0;
            // 
            // labFrdw17
            // 
            this.labFrdw17.AutoSize = true;
            this.labFrdw17.Location = new System.Drawing.Point(281, 226);
            this.labFrdw17.Name = "labFrdw17";
            this.labFrdw17.Size = new System.Drawing.Size(22, 13);
            this.labFrdw17.TabIndex = 38;
            this.labFrdw17.Text = "17:";
            // 
            // uctrlFRDW17_P2
            // 
            this.uctrlFRDW17_P2.Location = new System.Drawing.Point(313, 220);
            this.uctrlFRDW17_P2.Name = "uctrlFRDW17_P2";
            this.uctrlFRDW17_P2.Size = new System.Drawing.Size(187, 26);
            this.uctrlFRDW17_P2.TabIndex = 37;
            this.uctrlFRDW17_P2.Value = 0;
            // 
            // labFrdw16
            // 
            this.labFrdw16.AutoSize = true;
            this.labFrdw16.Location = new System.Drawing.Point(281, 194);
            this.labFrdw16.Name = "labFrdw16";
            this.labFrdw16.Size = new System.Drawing.Size(22, 13);
            this.labFrdw16.TabIndex = 36;
            this.labFrdw16.Text = "16:";
            // 
            // uctrlFRDW16_P2
            // 
            this.uctrlFRDW16_P2.Location = new System.Drawing.Point(313, 188);
            this.uctrlFRDW16_P2.Name = "uctrlFRDW16_P2";
            this.uctrlFRDW16_P2.Size = new System.Drawing.Size(187, 26);
            this.uctrlFRDW16_P2.TabIndex = 35;
            this.uctrlFRDW16_P2.Value = 0;
            // 
            // labFrdw15
            // 
            this.labFrdw15.AutoSize = true;
            this.labFrdw15.Location = new System.Drawing.Point(281, 162);
            this.labFrdw15.Name = "labFrdw15";
            this.labFrdw15.Size = new System.Drawing.Size(22, 13);
            this.labFrdw15.TabIndex = 34;
            this.labFrdw15.Text = "15:";
            // 
            // uctrlFRDW15_P2
            // 
            this.uctrlFRDW15_P2.Location = new System.Drawing.Point(313, 156);
            this.uctrlFRDW15_P2.Name = "uctrlFRDW15_P2";
            this.uctrlFRDW15_P2.Size = new System.Drawing.Size(187, 26);
            this.uctrlFRDW15_P2.TabIndex = 33;
            this.uctrlFRDW15_P2.Value = 0;
            // 
            // labFrdw14
            // 
            this.labFrdw14.AutoSize = true;
            this.labFrdw14.Location = new System.Drawing.Point(281, 130);
            this.labFrdw14.Name = "labFrdw14";
            this.labFrdw14.Size = new System.Drawing.Size(22, 13);
            this.labFrdw14.TabIndex = 32;
            this.labFrdw14.Text = "14:";
            // 
            // uctrlFRDW14_P2
            // 
            this.uctrlFRDW14_P2.Location = new System.Drawing.Point(313, 124);
            this.uctrlFRDW14_P2.Name = "uctrlFRDW14_P2";
            this.uctrlFRDW14_P2.Size = new System.Drawing.Size(187, 26);
            this.uctrlFRDW14_P2.TabIndex = 31;
            this.uctrlFRDW14_P2.Value = 0;
            // 
            // labFrdw13
            // 
            this.labFrdw13.AutoSize = true;
            this.labFrdw13.Location = new System.Drawing.Point(281, 98);
            this.labFrdw13.Name = "labFrdw13";
            this.labFrdw13.Size = new System.Drawing.Size(22, 13);
            this.labFrdw13.TabIndex = 30;
            this.labFrdw13.Text = "13:";
            // 
            // uctrlFRDW13_P2
            // 
            this.uctrlFRDW13_P2.Location = new System.Drawing.Point(313, 92);
            this.uctrlFRDW13_P2.Name = "uctrlFRDW13_P2";
            this.uctrlFRDW13_P2.Size = new System.Drawing.Size(187, 26);
            this.uctrlFRDW13_P2.TabIndex = 29;
            this.uctrlFRDW13_P2.Value = 0;
            // 
            // labFrdw12
            // 
            this.labFrdw12.AutoSize = true;
            this.labFrdw12.Location = new System.Drawing.Point(281, 66);
            this.labFrdw12.Name = "labFrdw12";
            this.labFrdw12.Size = new System.Drawing.Size(22, 13);
            this.labFrdw12.TabIndex = 28;
            this.labFrdw12.Text = "12:";
            // 
            // uctrlFRDW12_P2
            // 
            this.uctrlFRDW12_P2.Location = new System.Drawing.Point(313, 60);
            this.uctrlFRDW12_P2.Name = "uctrlFRDW12_P2";
            this.uctrlFRDW12_P2.Size = new System.Drawing.Size(187, 26);
            this.uctrlFRDW12_P2.TabIndex = 27;
            this.uctrlFRDW12_P2.Value = 0;
            // 
            // labFrdw11
            // 
            this.labFrdw11.AutoSize = true;
            this.labFrdw11.Location = new System.Drawing.Point(281, 34);
            this.labFrdw11.Name = "labFrdw11";
            this.labFrdw11.Size = new System.Drawing.Size(22, 13);
            this.labFrdw11.TabIndex = 26;
            this.labFrdw11.Text = "11:";
            // 
            // uctrlFRDW11_P2
            // 
            this.uctrlFRDW11_P2.Location = new System.Drawing.Point(313, 28);
            this.uctrlFRDW11_P2.Name = "uctrlFRDW11_P2";
            this.uctrlFRDW11_P2.Size = new System.Drawing.Size(187, 26);
            this.uctrlFRDW11_P2.TabIndex = 25;
            this.uctrlFRDW11_P2.Value = 0;
            // 
            // uctrl9311ParamProgram_CtrlFreeDefinableValues
            // 
            this.Controls.Add(this.grpFrdw);
            this.Name = "uctrl9311ParamProgram_CtrlFreeDefinableValues";
            this.Size = new System.Drawing.Size(606, 441);
            this.grpFrdw.ResumeLayout(false);
            this.grpFrdw.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private uctrl9311ParamProgram_CtrlOperandSelection uctrlFRDW1_P2;
        private System.Windows.Forms.GroupBox grpFrdw;
        private System.Windows.Forms.Label labFrdw20;
        private uctrl9311ParamProgram_CtrlOperandSelection uctrlFRDW20_P2;
        private System.Windows.Forms.Label labFrdw19;
        private uctrl9311ParamProgram_CtrlOperandSelection uctrlFRDW19_P2;
        private System.Windows.Forms.Label labFrdw18;
        private uctrl9311ParamProgram_CtrlOperandSelection uctrlFRDW18_P2;
        private System.Windows.Forms.Label labFrdw17;
        private uctrl9311ParamProgram_CtrlOperandSelection uctrlFRDW17_P2;
        private System.Windows.Forms.Label labFrdw16;
        private uctrl9311ParamProgram_CtrlOperandSelection uctrlFRDW16_P2;
        private System.Windows.Forms.Label labFrdw15;
        private uctrl9311ParamProgram_CtrlOperandSelection uctrlFRDW15_P2;
        private System.Windows.Forms.Label labFrdw14;
        private uctrl9311ParamProgram_CtrlOperandSelection uctrlFRDW14_P2;
        private System.Windows.Forms.Label labFrdw13;
        private uctrl9311ParamProgram_CtrlOperandSelection uctrlFRDW13_P2;
        private System.Windows.Forms.Label labFrdw12;
        private uctrl9311ParamProgram_CtrlOperandSelection uctrlFRDW12_P2;
        private System.Windows.Forms.Label labFrdw11;
        private uctrl9311ParamProgram_CtrlOperandSelection uctrlFRDW11_P2;
        private System.Windows.Forms.Label labFrdw10;
        private uctrl9311ParamProgram_CtrlOperandSelection uctrlFRDW10_P2;
        private System.Windows.Forms.Label labFrdw9;
        private uctrl9311ParamProgram_CtrlOperandSelection uctrlFRDW9_P2;
        private System.Windows.Forms.Label labFrdw8;
        private uctrl9311ParamProgram_CtrlOperandSelection uctrlFRDW8_P2;
        private System.Windows.Forms.Label labFrdw7;
        private uctrl9311ParamProgram_CtrlOperandSelection uctrlFRDW7_P2;
        private System.Windows.Forms.Label labFrdw6;
        private uctrl9311ParamProgram_CtrlOperandSelection uctrlFRDW6_P2;
        private System.Windows.Forms.Label labFrdw5;
        private uctrl9311ParamProgram_CtrlOperandSelection uctrlFRDW5_P2;
        private System.Windows.Forms.Label labFrdw4;
        private uctrl9311ParamProgram_CtrlOperandSelection uctrlFRDW4_P2;
        private System.Windows.Forms.Label labFrdw3;
        private uctrl9311ParamProgram_CtrlOperandSelection uctrlFRDW3_P2;
        private System.Windows.Forms.Label labFrdw2;
        private uctrl9311ParamProgram_CtrlOperandSelection uctrlFRDW2_P2;
        private System.Windows.Forms.Label labFrdw1;
    }
}
