namespace GALSAZA.Device.DC2311.UI.Forms.Controls.Parameters.BasicSettings
{
    partial class uctrl2311ParamBasicSettingsProgrammOverviewPanel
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
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode muss nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.button15 = new uctrl2311ParamBasicSettingsProgramButton();
            this.button14 = new uctrl2311ParamBasicSettingsProgramButton();
            this.button13 = new uctrl2311ParamBasicSettingsProgramButton();
            this.button12 = new uctrl2311ParamBasicSettingsProgramButton();
            this.button11 = new uctrl2311ParamBasicSettingsProgramButton();
            this.button10 = new uctrl2311ParamBasicSettingsProgramButton();
            this.button9 = new uctrl2311ParamBasicSettingsProgramButton();
            this.button8 = new uctrl2311ParamBasicSettingsProgramButton();
            this.button7 = new uctrl2311ParamBasicSettingsProgramButton();
            this.button6 = new uctrl2311ParamBasicSettingsProgramButton();
            this.button5 = new uctrl2311ParamBasicSettingsProgramButton();
            this.button4 = new uctrl2311ParamBasicSettingsProgramButton();
            this.button3 = new uctrl2311ParamBasicSettingsProgramButton();
            this.button2 = new uctrl2311ParamBasicSettingsProgramButton();
            this.button1 = new uctrl2311ParamBasicSettingsProgramButton();
            this.button0 = new uctrl2311ParamBasicSettingsProgramButton();
            this.button31 = new uctrl2311ParamBasicSettingsProgramButton();
            this.button30 = new uctrl2311ParamBasicSettingsProgramButton();
            this.button29 = new uctrl2311ParamBasicSettingsProgramButton();
            this.button28 = new uctrl2311ParamBasicSettingsProgramButton();
            this.button27 = new uctrl2311ParamBasicSettingsProgramButton();
            this.button26 = new uctrl2311ParamBasicSettingsProgramButton();
            this.button25 = new uctrl2311ParamBasicSettingsProgramButton();
            this.button24 = new uctrl2311ParamBasicSettingsProgramButton();
            this.button23 = new uctrl2311ParamBasicSettingsProgramButton();
            this.button22 = new uctrl2311ParamBasicSettingsProgramButton();
            this.button21 = new uctrl2311ParamBasicSettingsProgramButton();
            this.button20 = new uctrl2311ParamBasicSettingsProgramButton();
            this.button19 = new uctrl2311ParamBasicSettingsProgramButton();
            this.button18 = new uctrl2311ParamBasicSettingsProgramButton();
            this.button17 = new uctrl2311ParamBasicSettingsProgramButton();
            this.button16 = new uctrl2311ParamBasicSettingsProgramButton();
            this.SuspendLayout();
            // 
            // button15
            // 
            this.button15.BindingActiv = false;
            this.button15.ChangedState = false;
            this.button15.IsActive = false;
            this.button15.IsAvailable = false;
            this.button15.Location = new System.Drawing.Point(169, 424);
            this.button15.Name = "button15";
            this.button15.ProgramName = "Programm 15";
            this.button15.ProgramNo = 15;
            this.button15.Size = new System.Drawing.Size(152, 35);
            this.button15.TabIndex = 15;
            // 
            // button14
            // 
            this.button14.BindingActiv = false;
            this.button14.ChangedState = false;
            this.button14.IsActive = false;
            this.button14.IsAvailable = false;
            this.button14.Location = new System.Drawing.Point(169, 364);
            this.button14.Name = "button14";
            this.button14.ProgramName = "Programm 14";
            this.button14.ProgramNo = 14;
            this.button14.Size = new System.Drawing.Size(152, 35);
            this.button14.TabIndex = 14;
            // 
            // button13
            // 
            this.button13.BindingActiv = false;
            this.button13.ChangedState = false;
            this.button13.IsActive = false;
            this.button13.IsAvailable = false;
            this.button13.Location = new System.Drawing.Point(169, 304);
            this.button13.Name = "button13";
            this.button13.ProgramName = "Programm 13";
            this.button13.ProgramNo = 13;
            this.button13.Size = new System.Drawing.Size(152, 35);
            this.button13.TabIndex = 13;
            // 
            // button12
            // 
            this.button12.BindingActiv = false;
            this.button12.ChangedState = false;
            this.button12.IsActive = false;
            this.button12.IsAvailable = false;
            this.button12.Location = new System.Drawing.Point(169, 244);
            this.button12.Name = "button12";
            this.button12.ProgramName = "Programm 12";
            this.button12.ProgramNo = 12;
            this.button12.Size = new System.Drawing.Size(152, 35);
            this.button12.TabIndex = 12;
            // 
            // button11
            // 
            this.button11.BindingActiv = false;
            this.button11.ChangedState = false;
            this.button11.IsActive = false;
            this.button11.IsAvailable = false;
            this.button11.Location = new System.Drawing.Point(169, 184);
            this.button11.Name = "button11";
            this.button11.ProgramName = "Programm 11";
            this.button11.ProgramNo = 11;
            this.button11.Size = new System.Drawing.Size(152, 35);
            this.button11.TabIndex = 11;
            // 
            // button10
            // 
            this.button10.BindingActiv = false;
            this.button10.ChangedState = false;
            this.button10.IsActive = false;
            this.button10.IsAvailable = false;
            this.button10.Location = new System.Drawing.Point(169, 124);
            this.button10.Name = "button10";
            this.button10.ProgramName = "Programm 10";
            this.button10.ProgramNo = 10;
            this.button10.Size = new System.Drawing.Size(152, 35);
            this.button10.TabIndex = 10;
            // 
            // button9
            // 
            this.button9.BindingActiv = false;
            this.button9.ChangedState = false;
            this.button9.IsActive = false;
            this.button9.IsAvailable = false;
            this.button9.Location = new System.Drawing.Point(169, 64);
            this.button9.Name = "button9";
            this.button9.ProgramName = "Programm 9";
            this.button9.ProgramNo = 9;
            this.button9.Size = new System.Drawing.Size(152, 35);
            this.button9.TabIndex = 9;
            // 
            // button8
            // 
            this.button8.BindingActiv = false;
            this.button8.ChangedState = false;
            this.button8.IsActive = false;
            this.button8.IsAvailable = false;
            this.button8.Location = new System.Drawing.Point(169, 4);
            this.button8.Name = "button8";
            this.button8.ProgramName = "Programm 8";
            this.button8.ProgramNo = 8;
            this.button8.Size = new System.Drawing.Size(152, 35);
            this.button8.TabIndex = 8;
            // 
            // button7
            // 
            this.button7.BindingActiv = false;
            this.button7.ChangedState = false;
            this.button7.IsActive = false;
            this.button7.IsAvailable = false;
            this.button7.Location = new System.Drawing.Point(3, 424);
            this.button7.Name = "button7";
            this.button7.ProgramName = "Programm 7";
            this.button7.ProgramNo = 7;
            this.button7.Size = new System.Drawing.Size(152, 35);
            this.button7.TabIndex = 7;
            // 
            // button6
            // 
            this.button6.BindingActiv = false;
            this.button6.ChangedState = false;
            this.button6.IsActive = false;
            this.button6.IsAvailable = false;
            this.button6.Location = new System.Drawing.Point(3, 364);
            this.button6.Name = "button6";
            this.button6.ProgramName = "Programm 6";
            this.button6.ProgramNo = 6;
            this.button6.Size = new System.Drawing.Size(152, 35);
            this.button6.TabIndex = 6;
            // 
            // button5
            // 
            this.button5.BindingActiv = false;
            this.button5.ChangedState = false;
            this.button5.IsActive = false;
            this.button5.IsAvailable = false;
            this.button5.Location = new System.Drawing.Point(3, 304);
            this.button5.Name = "button5";
            this.button5.ProgramName = "Programm 5";
            this.button5.ProgramNo = 5;
            this.button5.Size = new System.Drawing.Size(152, 35);
            this.button5.TabIndex = 5;
            // 
            // button4
            // 
            this.button4.BindingActiv = false;
            this.button4.ChangedState = false;
            this.button4.IsActive = false;
            this.button4.IsAvailable = false;
            this.button4.Location = new System.Drawing.Point(3, 244);
            this.button4.Name = "button4";
            this.button4.ProgramName = "Programm 4";
            this.button4.ProgramNo = 4;
            this.button4.Size = new System.Drawing.Size(152, 35);
            this.button4.TabIndex = 4;
            // 
            // button3
            // 
            this.button3.BindingActiv = false;
            this.button3.ChangedState = false;
            this.button3.IsActive = false;
            this.button3.IsAvailable = false;
            this.button3.Location = new System.Drawing.Point(3, 184);
            this.button3.Name = "button3";
            this.button3.ProgramName = "Programm 3";
            this.button3.ProgramNo = 3;
            this.button3.Size = new System.Drawing.Size(152, 35);
            this.button3.TabIndex = 3;
            // 
            // button2
            // 
            this.button2.BindingActiv = false;
            this.button2.ChangedState = false;
            this.button2.IsActive = false;
            this.button2.IsAvailable = false;
            this.button2.Location = new System.Drawing.Point(3, 124);
            this.button2.Name = "button2";
            this.button2.ProgramName = "Programm 2";
            this.button2.ProgramNo = 2;
            this.button2.Size = new System.Drawing.Size(152, 35);
            this.button2.TabIndex = 2;
            // 
            // button1
            // 
            this.button1.BindingActiv = false;
            this.button1.ChangedState = false;
            this.button1.IsActive = false;
            this.button1.IsAvailable = false;
            this.button1.Location = new System.Drawing.Point(3, 64);
            this.button1.Name = "button1";
            this.button1.ProgramName = "Programm 1";
            this.button1.ProgramNo = 1;
            this.button1.Size = new System.Drawing.Size(152, 35);
            this.button1.TabIndex = 1;
            // 
            // button0
            // 
            this.button0.BindingActiv = false;
            this.button0.ChangedState = false;
            this.button0.IsActive = false;
            this.button0.IsAvailable = false;
            this.button0.Location = new System.Drawing.Point(3, 4);
            this.button0.Name = "button0";
            this.button0.ProgramName = "Programm 0";
            this.button0.ProgramNo = 0;
            this.button0.Size = new System.Drawing.Size(152, 35);
            this.button0.TabIndex = 0;
            // 
            // button31
            // 
            this.button31.BindingActiv = false;
            this.button31.ChangedState = false;
            this.button31.IsActive = false;
            this.button31.IsAvailable = false;
            this.button31.Location = new System.Drawing.Point(499, 424);
            this.button31.Name = "button31";
            this.button31.ProgramName = "Programm 31";
            this.button31.ProgramNo = 31;
            this.button31.Size = new System.Drawing.Size(152, 35);
            this.button31.TabIndex = 31;
            // 
            // button30
            // 
            this.button30.BindingActiv = false;
            this.button30.ChangedState = false;
            this.button30.IsActive = false;
            this.button30.IsAvailable = false;
            this.button30.Location = new System.Drawing.Point(499, 364);
            this.button30.Name = "button30";
            this.button30.ProgramName = "Programm 30";
            this.button30.ProgramNo = 30;
            this.button30.Size = new System.Drawing.Size(152, 35);
            this.button30.TabIndex = 30;
            // 
            // button29
            // 
            this.button29.BindingActiv = false;
            this.button29.ChangedState = false;
            this.button29.IsActive = false;
            this.button29.IsAvailable = false;
            this.button29.Location = new System.Drawing.Point(499, 304);
            this.button29.Name = "button29";
            this.button29.ProgramName = "Programm 29";
            this.button29.ProgramNo = 29;
            this.button29.Size = new System.Drawing.Size(152, 35);
            this.button29.TabIndex = 29;
            // 
            // button28
            // 
            this.button28.BindingActiv = false;
            this.button28.ChangedState = false;
            this.button28.IsActive = false;
            this.button28.IsAvailable = false;
            this.button28.Location = new System.Drawing.Point(499, 244);
            this.button28.Name = "button28";
            this.button28.ProgramName = "Programm 28";
            this.button28.ProgramNo = 28;
            this.button28.Size = new System.Drawing.Size(152, 35);
            this.button28.TabIndex = 28;
            // 
            // button27
            // 
            this.button27.BindingActiv = false;
            this.button27.ChangedState = false;
            this.button27.IsActive = false;
            this.button27.IsAvailable = false;
            this.button27.Location = new System.Drawing.Point(499, 184);
            this.button27.Name = "button27";
            this.button27.ProgramName = "Programm 27";
            this.button27.ProgramNo = 27;
            this.button27.Size = new System.Drawing.Size(152, 35);
            this.button27.TabIndex = 27;
            // 
            // button26
            // 
            this.button26.BindingActiv = false;
            this.button26.ChangedState = false;
            this.button26.IsActive = false;
            this.button26.IsAvailable = false;
            this.button26.Location = new System.Drawing.Point(499, 124);
            this.button26.Name = "button26";
            this.button26.ProgramName = "Programm 26";
            this.button26.ProgramNo = 26;
            this.button26.Size = new System.Drawing.Size(152, 35);
            this.button26.TabIndex = 26;
            // 
            // button25
            // 
            this.button25.BindingActiv = false;
            this.button25.ChangedState = false;
            this.button25.IsActive = false;
            this.button25.IsAvailable = false;
            this.button25.Location = new System.Drawing.Point(499, 64);
            this.button25.Name = "button25";
            this.button25.ProgramName = "Programm 25";
            this.button25.ProgramNo = 25;
            this.button25.Size = new System.Drawing.Size(152, 35);
            this.button25.TabIndex = 25;
            // 
            // button24
            // 
            this.button24.BindingActiv = false;
            this.button24.ChangedState = false;
            this.button24.IsActive = false;
            this.button24.IsAvailable = false;
            this.button24.Location = new System.Drawing.Point(499, 4);
            this.button24.Name = "button24";
            this.button24.ProgramName = "Programm 24";
            this.button24.ProgramNo = 24;
            this.button24.Size = new System.Drawing.Size(152, 35);
            this.button24.TabIndex = 24;
            // 
            // button23
            // 
            this.button23.BindingActiv = false;
            this.button23.ChangedState = false;
            this.button23.IsActive = false;
            this.button23.IsAvailable = false;
            this.button23.Location = new System.Drawing.Point(333, 424);
            this.button23.Name = "button23";
            this.button23.ProgramName = "Programm 23";
            this.button23.ProgramNo = 23;
            this.button23.Size = new System.Drawing.Size(152, 35);
            this.button23.TabIndex = 23;
            // 
            // button22
            // 
            this.button22.BindingActiv = false;
            this.button22.ChangedState = false;
            this.button22.IsActive = false;
            this.button22.IsAvailable = false;
            this.button22.Location = new System.Drawing.Point(333, 364);
            this.button22.Name = "button22";
            this.button22.ProgramName = "Programm 22";
            this.button22.ProgramNo = 22;
            this.button22.Size = new System.Drawing.Size(152, 35);
            this.button22.TabIndex = 22;
            // 
            // button21
            // 
            this.button21.BindingActiv = false;
            this.button21.ChangedState = false;
            this.button21.IsActive = false;
            this.button21.IsAvailable = false;
            this.button21.Location = new System.Drawing.Point(333, 304);
            this.button21.Name = "button21";
            this.button21.ProgramName = "Programm 21";
            this.button21.ProgramNo = 21;
            this.button21.Size = new System.Drawing.Size(152, 35);
            this.button21.TabIndex = 21;
            // 
            // button20
            // 
            this.button20.BindingActiv = false;
            this.button20.ChangedState = false;
            this.button20.IsActive = false;
            this.button20.IsAvailable = false;
            this.button20.Location = new System.Drawing.Point(333, 244);
            this.button20.Name = "button20";
            this.button20.ProgramName = "Programm 20";
            this.button20.ProgramNo = 20;
            this.button20.Size = new System.Drawing.Size(152, 35);
            this.button20.TabIndex = 20;
            // 
            // button19
            // 
            this.button19.BindingActiv = false;
            this.button19.ChangedState = false;
            this.button19.IsActive = false;
            this.button19.IsAvailable = false;
            this.button19.Location = new System.Drawing.Point(333, 184);
            this.button19.Name = "button19";
            this.button19.ProgramName = "Programm 19";
            this.button19.ProgramNo = 19;
            this.button19.Size = new System.Drawing.Size(152, 35);
            this.button19.TabIndex = 19;
            // 
            // button18
            // 
            this.button18.BindingActiv = false;
            this.button18.ChangedState = false;
            this.button18.IsActive = false;
            this.button18.IsAvailable = false;
            this.button18.Location = new System.Drawing.Point(333, 124);
            this.button18.Name = "button18";
            this.button18.ProgramName = "Programm 18";
            this.button18.ProgramNo = 18;
            this.button18.Size = new System.Drawing.Size(152, 35);
            this.button18.TabIndex = 18;
            // 
            // button17
            // 
            this.button17.BindingActiv = false;
            this.button17.ChangedState = false;
            this.button17.IsActive = false;
            this.button17.IsAvailable = false;
            this.button17.Location = new System.Drawing.Point(333, 64);
            this.button17.Name = "button17";
            this.button17.ProgramName = "Programm 17";
            this.button17.ProgramNo = 17;
            this.button17.Size = new System.Drawing.Size(152, 35);
            this.button17.TabIndex = 17;
            // 
            // button16
            // 
            this.button16.BindingActiv = false;
            this.button16.ChangedState = false;
            this.button16.IsActive = false;
            this.button16.IsAvailable = false;
            this.button16.Location = new System.Drawing.Point(333, 4);
            this.button16.Name = "button16";
            this.button16.ProgramName = "Programm 16";
            this.button16.ProgramNo = 16;
            this.button16.Size = new System.Drawing.Size(152, 35);
            this.button16.TabIndex = 16;
            // 
            // uctrl2311ParamBasicSettingsProgrammOverviewPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.button31);
            this.Controls.Add(this.button30);
            this.Controls.Add(this.button29);
            this.Controls.Add(this.button28);
            this.Controls.Add(this.button27);
            this.Controls.Add(this.button26);
            this.Controls.Add(this.button25);
            this.Controls.Add(this.button24);
            this.Controls.Add(this.button23);
            this.Controls.Add(this.button22);
            this.Controls.Add(this.button21);
            this.Controls.Add(this.button20);
            this.Controls.Add(this.button19);
            this.Controls.Add(this.button18);
            this.Controls.Add(this.button17);
            this.Controls.Add(this.button16);
            this.Controls.Add(this.button15);
            this.Controls.Add(this.button14);
            this.Controls.Add(this.button13);
            this.Controls.Add(this.button12);
            this.Controls.Add(this.button11);
            this.Controls.Add(this.button10);
            this.Controls.Add(this.button9);
            this.Controls.Add(this.button8);
            this.Controls.Add(this.button7);
            this.Controls.Add(this.button6);
            this.Controls.Add(this.button5);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button0);
            this.Name = "uctrl2311ParamBasicSettingsProgrammOverviewPanel";
            this.Size = new System.Drawing.Size(682, 472);
            this.ResumeLayout(false);

        }

        #endregion

        public uctrl2311ParamBasicSettingsProgramButton button15;
        public uctrl2311ParamBasicSettingsProgramButton button14;
        public uctrl2311ParamBasicSettingsProgramButton button13;
        public uctrl2311ParamBasicSettingsProgramButton button12;
        public uctrl2311ParamBasicSettingsProgramButton button11;
        public uctrl2311ParamBasicSettingsProgramButton button10;
        public uctrl2311ParamBasicSettingsProgramButton button9;
        public uctrl2311ParamBasicSettingsProgramButton button8;
        public uctrl2311ParamBasicSettingsProgramButton button7;
        public uctrl2311ParamBasicSettingsProgramButton button6;
        public uctrl2311ParamBasicSettingsProgramButton button5;
        public uctrl2311ParamBasicSettingsProgramButton button4;
        public uctrl2311ParamBasicSettingsProgramButton button3;
        public uctrl2311ParamBasicSettingsProgramButton button2;
        public uctrl2311ParamBasicSettingsProgramButton button1;
        public uctrl2311ParamBasicSettingsProgramButton button0;
        public uctrl2311ParamBasicSettingsProgramButton button31;
        public uctrl2311ParamBasicSettingsProgramButton button30;
        public uctrl2311ParamBasicSettingsProgramButton button29;
        public uctrl2311ParamBasicSettingsProgramButton button28;
        public uctrl2311ParamBasicSettingsProgramButton button27;
        public uctrl2311ParamBasicSettingsProgramButton button26;
        public uctrl2311ParamBasicSettingsProgramButton button25;
        public uctrl2311ParamBasicSettingsProgramButton button24;
        public uctrl2311ParamBasicSettingsProgramButton button23;
        public uctrl2311ParamBasicSettingsProgramButton button22;
        public uctrl2311ParamBasicSettingsProgramButton button21;
        public uctrl2311ParamBasicSettingsProgramButton button20;
        public uctrl2311ParamBasicSettingsProgramButton button19;
        public uctrl2311ParamBasicSettingsProgramButton button18;
        public uctrl2311ParamBasicSettingsProgramButton button17;
        public uctrl2311ParamBasicSettingsProgramButton button16;
    }
}
