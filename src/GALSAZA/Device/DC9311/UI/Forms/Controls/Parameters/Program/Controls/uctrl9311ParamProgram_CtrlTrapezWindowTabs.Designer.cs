using System.Windows.Forms;

namespace GALSAZA.Device.DC9311.UI.Forms.Controls.Parameters.Program.Controls
{
    public class uctrl9311ParamProgram_CtrlTrapezWindowTabs : MeldaTra.UI.Parameters.CBCUParameterBindingUserControl
    {
        internal MeldaTra.UI.Controls.TabControl.TabControlWithBindingAndBoldText tabEvaluationWindow;
        private MeldaTra.UI.Controls.TabControl.TabPageWithBoldProperty tabWindow2;
        private MeldaTra.UI.Controls.TabControl.TabPageWithBoldProperty tabWindow1;

        public uctrl9311ParamProgram_CtrlTrapezWindowData uctrlTrapezWindow1Data;
        public uctrl9311ParamProgram_CtrlTrapezWindowData uctrlTrapezWindow2Data;

        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public uctrl9311ParamProgram_CtrlTrapezWindowTabs()
        {
            InitializeComponent();
        }

        private void uctrl9311ParamProgram_CtrlTrapezWindowTabs_Load(object sender, System.EventArgs e)
        {
            if (System.Reflection.Assembly.GetEntryAssembly() == null) return;
        }

        internal void SetTabPageBoldState(string propName, bool bold)
        {
            switch (propName)
            {
                case "TRST_1":
                    if (bold) tabWindow1.Bold = true;
                    else tabWindow1.Bold = false;
                    break;
                case "TRST_2":
                    if (bold) tabWindow2.Bold = true;
                    else tabWindow2.Bold = false;
                    break;
            }
        }


        #region CBCUParameterBindingUserControl // Activation DataBindings 

        public override bool BindingActiv
        {
            get { return base.BindingActiv; }
            set
            {
                if (base.BindingActiv == value) return;
                base.BindingActiv = value;

                tabEvaluationWindow.BindingActiv = value;
            }
        }


        public override void AddViewBindings(MeldaTra.UI.Binding.BCUIBindingDictonary bindingDictonary, Control parent)
        {
            // Vorbereiten der Auflistung die dem ComboBoxen übergeben wird
            var lvcboTrkaDataList = GALSAZA.Device.DC9311.Parameter.DC9311ParameterUIPrintDataListFactory.GetTrkaDataList();
            var lvcboTtypDataList = GALSAZA.Device.DC9311.Parameter.DC9311ParameterUIPrintDataListFactory.GetTtypDataList();


            #region TabWindow_1

                // ComboBoxen + binden                  
                uctrlTrapezWindow1Data.cboTtyp.SetDataSource(lvcboTtypDataList.ToArray());
                bindingDictonary.Add(uctrlTrapezWindow1Data, "TTYP_1", nameof(ComboBox.SelectedValue), DataSourceUpdateMode.OnPropertyChanged, uctrlTrapezWindow1Data.cboTtyp);


                // CheckBoxen + binden     
                bindingDictonary.Add(uctrlTrapezWindow1Data, "TRST_1", nameof(CheckBox.Checked), DataSourceUpdateMode.OnPropertyChanged, uctrlTrapezWindow1Data.chkTxyST);


                // Trapez-Evaluations-Fenster-Grenzen + Punkte 1
                bindingDictonary.Add(uctrlTrapezWindow1Data, "TRGR_1_XYmin", nameof(NumericUpDown.Value), DataSourceUpdateMode.OnPropertyChanged, uctrlTrapezWindow1Data.numTxyGR_P2);
                bindingDictonary.Add(uctrlTrapezWindow1Data, "TrapezWindow1_AUnit", nameof(Label.Text), DataSourceUpdateMode.OnPropertyChanged, uctrlTrapezWindow1Data.labTxyGR_P2Unit);

                // Trapez-Evaluations-Fenster-Grenzen + Punkte 2
                bindingDictonary.Add(uctrlTrapezWindow1Data, "TRGR_1_XYmax", nameof(NumericUpDown.Value), DataSourceUpdateMode.OnPropertyChanged, uctrlTrapezWindow1Data.numTxyGR_P3);
                bindingDictonary.Add(uctrlTrapezWindow1Data, "TrapezWindow1_AUnit", nameof(Label.Text), DataSourceUpdateMode.OnPropertyChanged, uctrlTrapezWindow1Data.labTxyGR_P3Unit);

                // Trapez-Evaluations-Fenster-Grenzen + Punkte 3
                bindingDictonary.Add(uctrlTrapezWindow1Data, "TRGR_1_XulYul", nameof(NumericUpDown.Value), DataSourceUpdateMode.OnPropertyChanged, uctrlTrapezWindow1Data.numTxyGR_P4);
                bindingDictonary.Add(uctrlTrapezWindow1Data, "TrapezWindow1_BUnit", nameof(Label.Text), DataSourceUpdateMode.OnPropertyChanged, uctrlTrapezWindow1Data.labTxyGR_P4Unit);

                // Trapez-Evaluations-Fenster-Grenzen + Punkte 4
                bindingDictonary.Add(uctrlTrapezWindow1Data, "TRGR_1_XolYur", nameof(NumericUpDown.Value), DataSourceUpdateMode.OnPropertyChanged, uctrlTrapezWindow1Data.numTxyGR_P5);
                bindingDictonary.Add(uctrlTrapezWindow1Data, "TrapezWindow1_BUnit", nameof(Label.Text), DataSourceUpdateMode.OnPropertyChanged, uctrlTrapezWindow1Data.labTxyGR_P5Unit);

                // Trapez-Evaluations-Fenster-Grenzen + Punkte 5
                bindingDictonary.Add(uctrlTrapezWindow1Data, "TRGR_1_XurYol", nameof(NumericUpDown.Value), DataSourceUpdateMode.OnPropertyChanged, uctrlTrapezWindow1Data.numTxyGR_P6);
                bindingDictonary.Add(uctrlTrapezWindow1Data, "TrapezWindow1_BUnit", nameof(Label.Text), DataSourceUpdateMode.OnPropertyChanged, uctrlTrapezWindow1Data.labTxyGR_P6Unit);

                // Trapez-Evaluations-Fenster-Grenzen + Punkte 6
                bindingDictonary.Add(uctrlTrapezWindow1Data, "TRGR_1_XorYor", nameof(NumericUpDown.Value), DataSourceUpdateMode.OnPropertyChanged, uctrlTrapezWindow1Data.numTxyGR_P7);
                bindingDictonary.Add(uctrlTrapezWindow1Data, "TrapezWindow1_BUnit", nameof(Label.Text), DataSourceUpdateMode.OnPropertyChanged, uctrlTrapezWindow1Data.labTxyGR_P7Unit);

                // Trapez-Evaluations-Fenster-Eingang + Ausgang
                bindingDictonary.Add(uctrlTrapezWindow1Data, "TREA_1_Elu", nameof(CheckBox.Checked), DataSourceUpdateMode.OnPropertyChanged, uctrlTrapezWindow1Data.uctrlFEAU.chkEntryLeft);
                bindingDictonary.Add(uctrlTrapezWindow1Data, "TREA_1_Ero", nameof(CheckBox.Checked), DataSourceUpdateMode.OnPropertyChanged, uctrlTrapezWindow1Data.uctrlFEAU.chkEntryRight);
                bindingDictonary.Add(uctrlTrapezWindow1Data, "TREA_1_Alu", nameof(CheckBox.Checked), DataSourceUpdateMode.OnPropertyChanged, uctrlTrapezWindow1Data.uctrlFEAU.chkExitLeft);
                bindingDictonary.Add(uctrlTrapezWindow1Data, "TREA_1_Aro", nameof(CheckBox.Checked), DataSourceUpdateMode.OnPropertyChanged, uctrlTrapezWindow1Data.uctrlFEAU.chkExitRight);
                bindingDictonary.Add(uctrlTrapezWindow1Data, "TREA_1_Elu", nameof(CheckBox.Checked), DataSourceUpdateMode.OnPropertyChanged, uctrlTrapezWindow1Data.uctrlFEAU.chkEntryLower);
                bindingDictonary.Add(uctrlTrapezWindow1Data, "TREA_1_Ero", nameof(CheckBox.Checked), DataSourceUpdateMode.OnPropertyChanged, uctrlTrapezWindow1Data.uctrlFEAU.chkEntryUpper);
                bindingDictonary.Add(uctrlTrapezWindow1Data, "TREA_1_Alu", nameof(CheckBox.Checked), DataSourceUpdateMode.OnPropertyChanged, uctrlTrapezWindow1Data.uctrlFEAU.chkExitLower);
                bindingDictonary.Add(uctrlTrapezWindow1Data, "TREA_1_Aro", nameof(CheckBox.Checked), DataSourceUpdateMode.OnPropertyChanged, uctrlTrapezWindow1Data.uctrlFEAU.chkExitUpper);

                // ComboBoxen + binden       
                uctrlTrapezWindow1Data.cboTxyKA.SetDataSource(lvcboTrkaDataList.ToArray());
                bindingDictonary.Add(uctrlTrapezWindow1Data, "TRKA_1", nameof(ComboBox.SelectedValue), DataSourceUpdateMode.OnPropertyChanged, uctrlTrapezWindow1Data.cboTxyKA);

                #endregion


            #region TabWindow_2

                // ComboBoxen + binden        
                uctrlTrapezWindow2Data.cboTtyp.SetDataSource(lvcboTtypDataList.ToArray());
                bindingDictonary.Add(uctrlTrapezWindow2Data, "TTYP_2", nameof(ComboBox.SelectedValue), DataSourceUpdateMode.OnPropertyChanged, uctrlTrapezWindow2Data.cboTtyp);


                // CheckBoxen + binden    
                bindingDictonary.Add(uctrlTrapezWindow2Data, "TRST_2", nameof(CheckBox.Checked), DataSourceUpdateMode.OnPropertyChanged, uctrlTrapezWindow2Data.chkTxyST);


                // Trapez-Evaluations-Fenster-Grenzen + Punkte 1
                bindingDictonary.Add(uctrlTrapezWindow2Data, "TRGR_2_XYmin", nameof(NumericUpDown.Value), DataSourceUpdateMode.OnPropertyChanged, uctrlTrapezWindow2Data.numTxyGR_P2);
                bindingDictonary.Add(uctrlTrapezWindow2Data, "TrapezWindow2_AUnit", nameof(Label.Text), DataSourceUpdateMode.OnPropertyChanged, uctrlTrapezWindow2Data.labTxyGR_P2Unit);

                // Trapez-Evaluations-Fenster-Grenzen + Punkte 2
                bindingDictonary.Add(uctrlTrapezWindow2Data, "TRGR_2_XYmax", nameof(NumericUpDown.Value), DataSourceUpdateMode.OnPropertyChanged, uctrlTrapezWindow2Data.numTxyGR_P3);
                bindingDictonary.Add(uctrlTrapezWindow2Data, "TrapezWindow2_AUnit", nameof(Label.Text), DataSourceUpdateMode.OnPropertyChanged, uctrlTrapezWindow2Data.labTxyGR_P3Unit);

                // Trapez-Evaluations-Fenster-Grenzen + Punkte 3
                bindingDictonary.Add(uctrlTrapezWindow2Data, "TRGR_2_XulYul", nameof(NumericUpDown.Value), DataSourceUpdateMode.OnPropertyChanged, uctrlTrapezWindow2Data.numTxyGR_P4);
                bindingDictonary.Add(uctrlTrapezWindow2Data, "TrapezWindow2_BUnit", nameof(Label.Text), DataSourceUpdateMode.OnPropertyChanged, uctrlTrapezWindow2Data.labTxyGR_P4Unit);

                // Trapez-Evaluations-Fenster-Grenzen + Punkte 4
                bindingDictonary.Add(uctrlTrapezWindow2Data, "TRGR_2_XolYur", nameof(NumericUpDown.Value), DataSourceUpdateMode.OnPropertyChanged, uctrlTrapezWindow2Data.numTxyGR_P5);
                bindingDictonary.Add(uctrlTrapezWindow2Data, "TrapezWindow2_BUnit", nameof(Label.Text), DataSourceUpdateMode.OnPropertyChanged, uctrlTrapezWindow2Data.labTxyGR_P5Unit);

                // Trapez-Evaluations-Fenster-Grenzen + Punkte 5
                bindingDictonary.Add(uctrlTrapezWindow2Data, "TRGR_2_XurYol", nameof(NumericUpDown.Value), DataSourceUpdateMode.OnPropertyChanged, uctrlTrapezWindow2Data.numTxyGR_P6);
                bindingDictonary.Add(uctrlTrapezWindow2Data, "TrapezWindow2_BUnit", nameof(Label.Text), DataSourceUpdateMode.OnPropertyChanged, uctrlTrapezWindow2Data.labTxyGR_P6Unit);

                // Trapez-Evaluations-Fenster-Grenzen + Punkte 6
                bindingDictonary.Add(uctrlTrapezWindow2Data, "TRGR_2_XorYor", nameof(NumericUpDown.Value), DataSourceUpdateMode.OnPropertyChanged, uctrlTrapezWindow2Data.numTxyGR_P7);
                bindingDictonary.Add(uctrlTrapezWindow2Data, "TrapezWindow2_BUnit", nameof(Label.Text), DataSourceUpdateMode.OnPropertyChanged, uctrlTrapezWindow2Data.labTxyGR_P7Unit);

                // Trapez-Evaluations-Fenster-Eingang + Ausgang
                bindingDictonary.Add(uctrlTrapezWindow2Data, "TREA_2_Elu", nameof(CheckBox.Checked), DataSourceUpdateMode.OnPropertyChanged, uctrlTrapezWindow2Data.uctrlFEAU.chkEntryLeft);
                bindingDictonary.Add(uctrlTrapezWindow2Data, "TREA_2_Ero", nameof(CheckBox.Checked), DataSourceUpdateMode.OnPropertyChanged, uctrlTrapezWindow2Data.uctrlFEAU.chkEntryRight);
                bindingDictonary.Add(uctrlTrapezWindow2Data, "TREA_2_Alu", nameof(CheckBox.Checked), DataSourceUpdateMode.OnPropertyChanged, uctrlTrapezWindow2Data.uctrlFEAU.chkExitLeft);
                bindingDictonary.Add(uctrlTrapezWindow2Data, "TREA_2_Aro", nameof(CheckBox.Checked), DataSourceUpdateMode.OnPropertyChanged, uctrlTrapezWindow2Data.uctrlFEAU.chkExitRight);
                bindingDictonary.Add(uctrlTrapezWindow2Data, "TREA_2_Elu", nameof(CheckBox.Checked), DataSourceUpdateMode.OnPropertyChanged, uctrlTrapezWindow2Data.uctrlFEAU.chkEntryLower);
                bindingDictonary.Add(uctrlTrapezWindow2Data, "TREA_2_Ero", nameof(CheckBox.Checked), DataSourceUpdateMode.OnPropertyChanged, uctrlTrapezWindow2Data.uctrlFEAU.chkEntryUpper);
                bindingDictonary.Add(uctrlTrapezWindow2Data, "TREA_2_Alu", nameof(CheckBox.Checked), DataSourceUpdateMode.OnPropertyChanged, uctrlTrapezWindow2Data.uctrlFEAU.chkExitLower);
                bindingDictonary.Add(uctrlTrapezWindow2Data, "TREA_2_Aro", nameof(CheckBox.Checked), DataSourceUpdateMode.OnPropertyChanged, uctrlTrapezWindow2Data.uctrlFEAU.chkExitUpper);

                // ComboBoxen + binden    
                uctrlTrapezWindow2Data.cboTxyKA.SetDataSource(lvcboTrkaDataList.ToArray());
                bindingDictonary.Add(uctrlTrapezWindow2Data, "TRKA_2", nameof(ComboBox.SelectedValue), DataSourceUpdateMode.OnPropertyChanged, uctrlTrapezWindow2Data.cboTxyKA);

                #endregion

        }

        #endregion

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen, andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabEvaluationWindow = new MeldaTra.UI.Controls.TabControl.TabControlWithBindingAndBoldText();
            this.tabWindow1 = new MeldaTra.UI.Controls.TabControl.TabPageWithBoldProperty();
            this.uctrlTrapezWindow1Data = new GALSAZA.Device.DC9311.UI.Forms.Controls.Parameters.Program.Controls.uctrl9311ParamProgram_CtrlTrapezWindowData();
            this.tabWindow2 = new MeldaTra.UI.Controls.TabControl.TabPageWithBoldProperty();
            this.uctrlTrapezWindow2Data = new GALSAZA.Device.DC9311.UI.Forms.Controls.Parameters.Program.Controls.uctrl9311ParamProgram_CtrlTrapezWindowData();
            this.tabEvaluationWindow.SuspendLayout();
            this.tabWindow1.SuspendLayout();
            this.tabWindow2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabEvaluationWindow
            // 
            this.tabEvaluationWindow.Controls.Add(this.tabWindow1);
            this.tabEvaluationWindow.Controls.Add(this.tabWindow2);
            this.tabEvaluationWindow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabEvaluationWindow.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.tabEvaluationWindow.ItemSize = new System.Drawing.Size(30, 20);
            this.tabEvaluationWindow.Location = new System.Drawing.Point(0, 0);
            this.tabEvaluationWindow.Name = "tabEvaluationWindow";
            this.tabEvaluationWindow.SelectedIndex = 0;
            this.tabEvaluationWindow.Size = new System.Drawing.Size(411, 799);
            this.tabEvaluationWindow.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabEvaluationWindow.TabIndex = 4;
            // 
            // tabWindow1
            // 
            this.tabWindow1.Controls.Add(this.uctrlTrapezWindow1Data);
            this.tabWindow1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabWindow1.Location = new System.Drawing.Point(4, 24);
            this.tabWindow1.Name = "tabWindow1";
            this.tabWindow1.Padding = new System.Windows.Forms.Padding(3);
            this.tabWindow1.Size = new System.Drawing.Size(403, 771);
            this.tabWindow1.TabIndex = 0;
            this.tabWindow1.Text = "1";
            this.tabWindow1.UseVisualStyleBackColor = true;
            // 
            // uctrlTrapezWindow1Data
            // 
            this.uctrlTrapezWindow1Data.AutoScroll = true;
            this.uctrlTrapezWindow1Data.BindingActiv = false;
            this.uctrlTrapezWindow1Data.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uctrlTrapezWindow1Data.Location = new System.Drawing.Point(3, 3);
            this.uctrlTrapezWindow1Data.Name = "uctrlTrapezWindow1Data";
            this.uctrlTrapezWindow1Data.Size = new System.Drawing.Size(397, 765);
            this.uctrlTrapezWindow1Data.TabIndex = 0;
            // 
            // tabWindow2
            // 
            this.tabWindow2.Controls.Add(this.uctrlTrapezWindow2Data);
            this.tabWindow2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabWindow2.Location = new System.Drawing.Point(4, 24);
            this.tabWindow2.Name = "tabWindow2";
            this.tabWindow2.Padding = new System.Windows.Forms.Padding(3);
            this.tabWindow2.Size = new System.Drawing.Size(403, 771);
            this.tabWindow2.TabIndex = 1;
            this.tabWindow2.Text = "2";
            this.tabWindow2.UseVisualStyleBackColor = true;
            // 
            // uctrlTrapezWindow2Data
            // 
            this.uctrlTrapezWindow2Data.AutoScroll = true;
            this.uctrlTrapezWindow2Data.BindingActiv = true;
            this.uctrlTrapezWindow2Data.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uctrlTrapezWindow2Data.Location = new System.Drawing.Point(3, 3);
            this.uctrlTrapezWindow2Data.Name = "uctrlTrapezWindow2Data";
            this.uctrlTrapezWindow2Data.Size = new System.Drawing.Size(397, 765);
            this.uctrlTrapezWindow2Data.TabIndex = 0;
            // 
            // uctrl9311ParamProgram_CtrlTrapezWindowTabs
            // 
            this.Controls.Add(this.tabEvaluationWindow);
            this.Name = "uctrl9311ParamProgram_CtrlTrapezWindowTabs";
            this.Size = new System.Drawing.Size(411, 799);
            this.Load += new System.EventHandler(this.uctrl9311ParamProgram_CtrlTrapezWindowTabs_Load);
            this.tabEvaluationWindow.ResumeLayout(false);
            this.tabWindow1.ResumeLayout(false);
            this.tabWindow2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
