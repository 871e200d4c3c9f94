/*
 * Edits which measurement menus the device offers and which menu is shown. Eight checkboxes and
 * one drop-down are bound to the parameters MFRE_00 to MFRE_08, and a second drop-down is bound to
 * MENU. AddViewBindings fills both drop-downs from a data-list factory before registering the
 * bindings. Every checkbox change and every selection change of cboMFRE_03 runs CheckSettings,
 * which keeps at least one menu enabled by re-checking chkMFRE_00. cboMenu has no change handler
 * and takes no part in that check.
 */
namespace GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings
{
    using MeldaTra.UI.Binding;
    using MeldaTra.UI.Parameters;
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    public class uctrl9307ParamBasicSettingsMeasMenus : CBCUParameterBindingUserControl
    {

        private CheckBox chkMFRE_00;
        private Label labMFRE_0;
        private Label labMFRE_1;
        private CheckBox chkMFRE_01;
        private Label labMFRE_2;
        private CheckBox chkMFRE_02;
        private Label labMFRE_3;
        private MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx cboMFRE_03;
        private Label labMFRE_4;
        private CheckBox chkMFRE_04;
        private Label labMFRE_5;
        private CheckBox chkMFRE_05;
        private Label labMFRE_6;
        private CheckBox chkMFRE_06;
        private Label labMFRE_7;
        private CheckBox chkMFRE_07;
        private MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx cboMenu;
        private Label labMFRE_Menu;
        private Label labMFRE_8;
        private CheckBox chkMFRE_08;

        private IContainer components = null;

        public uctrl9307ParamBasicSettingsMeasMenus()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Named differently from the class, but InitializeComponent attaches it to this control's
        /// Load event.
        /// </summary>
        private void uctrl9307ParamProgramMeasmenus_Load(object sender, EventArgs e)
        {
            // When no entry assembly exists, the resources are not read and the texts set in
            // InitializeComponent stay.
            var entryAssembly = System.Reflection.Assembly.GetEntryAssembly();
            if (entryAssembly == null)
                return;
            this.UpdateLanguageUI();
        }

        protected override void UpdateLanguageUI()
        {
            this.SuspendLayout();
            this.labMFRE_0.Text = Properties.Resources.UI_UctrMfre0Label;
            this.labMFRE_1.Text = Properties.Resources.UI_UctrMfre1Label;
            this.labMFRE_2.Text = Properties.Resources.UI_UctrMfre2Label;
            this.labMFRE_3.Text = Properties.Resources.UI_UctrMfre3Label;
            this.labMFRE_4.Text = Properties.Resources.UI_UctrMfre4Label;
            this.labMFRE_5.Text = Properties.Resources.UI_UctrMfre5Label;
            this.labMFRE_6.Text = Properties.Resources.UI_UctrMfre6Label;
            this.labMFRE_7.Text = Properties.Resources.UI_UctrMfre7Label;
            this.labMFRE_8.Text = Properties.Resources.UI_UctrMfre8Label;
            this.labMFRE_Menu.Text = Properties.Resources.UI_UctrMfreMenuLabel;
            this.ResumeLayout();
        }

        public override void AddViewBindings(BCUIBindingDictonary bindingDictonary, Control parent)
        {
            // The data sources are set before the bindings are added, so the SelectedValue
            // bindings of both drop-downs have entries to select from.
            this.cboMFRE_03.SetDataSource(Parameter.DC9307ParameterUIPrintDataListFactory.GetMfre03DataList());
            this.cboMenu.SetDataSource(Parameter.DC9307ParameterUIPrintDataListFactory.GetMenuDataList());
            bindingDictonary.Add(parent, "MFRE_00", "Checked", DataSourceUpdateMode.OnPropertyChanged, this.chkMFRE_00);
            bindingDictonary.Add(parent, "MFRE_01", "Checked", DataSourceUpdateMode.OnPropertyChanged, this.chkMFRE_01);
            bindingDictonary.Add(parent, "MFRE_02", "Checked", DataSourceUpdateMode.OnPropertyChanged, this.chkMFRE_02);
            // MFRE_03 is bound through SelectedValue rather than Checked, so it holds a value from
            // the factory's list instead of a flag.
            bindingDictonary.Add(parent, "MFRE_03", "SelectedValue", DataSourceUpdateMode.OnPropertyChanged, this.cboMFRE_03);
            bindingDictonary.Add(parent, "MFRE_04", "Checked", DataSourceUpdateMode.OnPropertyChanged, this.chkMFRE_04);
            bindingDictonary.Add(parent, "MFRE_05", "Checked", DataSourceUpdateMode.OnPropertyChanged, this.chkMFRE_05);
            bindingDictonary.Add(parent, "MFRE_06", "Checked", DataSourceUpdateMode.OnPropertyChanged, this.chkMFRE_06);
            bindingDictonary.Add(parent, "MFRE_07", "Checked", DataSourceUpdateMode.OnPropertyChanged, this.chkMFRE_07);
            bindingDictonary.Add(parent, "MFRE_08", "Checked", DataSourceUpdateMode.OnPropertyChanged, this.chkMFRE_08);
            bindingDictonary.Add(parent, "MENU", "SelectedValue", DataSourceUpdateMode.OnPropertyChanged, this.cboMenu);
        }

        /// <summary>
        /// Each checkbox handler only delegates to CheckSettings. This one is included too, so
        /// unchecking chkMFRE_00 while it is the last enabled menu is undone at once.
        /// </summary>
        private void chkMFRE_00_CheckedChanged(object sender, EventArgs e)
        {
            CheckSettings();
        }

        private void chkMFRE_01_CheckedChanged(object sender, EventArgs e)
        {
            CheckSettings();
        }

        private void chkMFRE_02_CheckedChanged(object sender, EventArgs e)
        {
            CheckSettings();
        }

        private void chkMFRE_04_CheckedChanged(object sender, EventArgs e)
        {
            CheckSettings();
        }

        private void chkMFRE_05_CheckedChanged(object sender, EventArgs e)
        {
            CheckSettings();
        }

        private void chkMFRE_06_CheckedChanged(object sender, EventArgs e)
        {
            CheckSettings();
        }

        private void chkMFRE_07_CheckedChanged(object sender, EventArgs e)
        {
            CheckSettings();
        }

        private void chkMFRE_08_CheckedChanged(object sender, EventArgs e)
        {
            CheckSettings();
        }

        /// <summary>
        /// CheckSettings treats index 0 of this drop-down as off, so moving the selection to index
        /// 0 can trigger the fallback as well.
        /// </summary>
        private void cboMFRE_03_SelectedIndexChanged(object sender, EventArgs e)
        {
            CheckSettings();
        }

        /// <summary>
        /// Menu 3 counts as enabled only when SelectedIndex is above 0; index 0 and -1 (no
        /// selection) both count as off. Example: all eight checkboxes are cleared and cboMFRE_03
        /// is at index 0, so chkMFRE_00 is set to true. That assignment raises CheckedChanged,
        /// which calls this method again. Now chkMFRE_00 is checked, the condition is false, and
        /// the nested call returns without changing anything.
        /// </summary>
        private void CheckSettings()
        {
            if (!this.chkMFRE_00.Checked && !this.chkMFRE_01.Checked && !this.chkMFRE_02.Checked && !this.chkMFRE_04.Checked && !this.chkMFRE_05.Checked && !this.chkMFRE_06.Checked && !this.chkMFRE_07.Checked && !this.chkMFRE_08.Checked && !(this.cboMFRE_03.SelectedIndex > 0))
                this.chkMFRE_00.Checked = true;
        }

        #region Designer Methods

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
            this.chkMFRE_00 = new System.Windows.Forms.CheckBox();
            this.labMFRE_0 = new System.Windows.Forms.Label();
            this.labMFRE_1 = new System.Windows.Forms.Label();
            this.chkMFRE_01 = new System.Windows.Forms.CheckBox();
            this.labMFRE_2 = new System.Windows.Forms.Label();
            this.chkMFRE_02 = new System.Windows.Forms.CheckBox();
            this.labMFRE_3 = new System.Windows.Forms.Label();
            this.cboMFRE_03 = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
            this.labMFRE_4 = new System.Windows.Forms.Label();
            this.chkMFRE_04 = new System.Windows.Forms.CheckBox();
            this.labMFRE_5 = new System.Windows.Forms.Label();
            this.chkMFRE_05 = new System.Windows.Forms.CheckBox();
            this.labMFRE_6 = new System.Windows.Forms.Label();
            this.chkMFRE_06 = new System.Windows.Forms.CheckBox();
            this.labMFRE_7 = new System.Windows.Forms.Label();
            this.chkMFRE_07 = new System.Windows.Forms.CheckBox();
            this.cboMenu = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
            this.labMFRE_Menu = new System.Windows.Forms.Label();
            this.labMFRE_8 = new System.Windows.Forms.Label();
            this.chkMFRE_08 = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // chkMFRE_00
            // 
            this.chkMFRE_00.AutoSize = true;
            this.chkMFRE_00.Location = new System.Drawing.Point(198, 2);
            this.chkMFRE_00.Name = "chkMFRE_00";
            this.chkMFRE_00.Size = new System.Drawing.Size(15, 14);
            this.chkMFRE_00.TabIndex = 0;
            this.chkMFRE_00.UseVisualStyleBackColor = true;
            this.chkMFRE_00.CheckedChanged += new System.EventHandler(this.chkMFRE_00_CheckedChanged);
            // 
            // labMFRE_0
            // 
            this.labMFRE_0.AutoSize = true;
            this.labMFRE_0.Location = new System.Drawing.Point(3, 3);
            this.labMFRE_0.Name = "labMFRE_0";
            this.labMFRE_0.Size = new System.Drawing.Size(120, 13);
            this.labMFRE_0.TabIndex = 1;
            this.labMFRE_0.Text = "M1 - Grafik Messkurven";
            // 
            // labMFRE_1
            // 
            this.labMFRE_1.AutoSize = true;
            this.labMFRE_1.Location = new System.Drawing.Point(27, 21);
            this.labMFRE_1.Name = "labMFRE_1";
            this.labMFRE_1.Size = new System.Drawing.Size(156, 13);
            this.labMFRE_1.TabIndex = 3;
            this.labMFRE_1.Text = "Grafische Anzeige Kurvenschar";
            // 
            // chkMFRE_01
            // 
            this.chkMFRE_01.AutoSize = true;
            this.chkMFRE_01.Location = new System.Drawing.Point(198, 20);
            this.chkMFRE_01.Name = "chkMFRE_01";
            this.chkMFRE_01.Size = new System.Drawing.Size(15, 14);
            this.chkMFRE_01.TabIndex = 2;
            this.chkMFRE_01.UseVisualStyleBackColor = true;
            this.chkMFRE_01.CheckedChanged += new System.EventHandler(this.chkMFRE_01_CheckedChanged);
            // 
            // labMFRE_2
            // 
            this.labMFRE_2.AutoSize = true;
            this.labMFRE_2.Location = new System.Drawing.Point(3, 39);
            this.labMFRE_2.Name = "labMFRE_2";
            this.labMFRE_2.Size = new System.Drawing.Size(146, 13);
            this.labMFRE_2.TabIndex = 5;
            this.labMFRE_2.Text = "M2 - Allgemeine Kurvendaten";
            // 
            // chkMFRE_02
            // 
            this.chkMFRE_02.AutoSize = true;
            this.chkMFRE_02.Location = new System.Drawing.Point(198, 38);
            this.chkMFRE_02.Name = "chkMFRE_02";
            this.chkMFRE_02.Size = new System.Drawing.Size(15, 14);
            this.chkMFRE_02.TabIndex = 4;
            this.chkMFRE_02.UseVisualStyleBackColor = true;
            this.chkMFRE_02.CheckedChanged += new System.EventHandler(this.chkMFRE_02_CheckedChanged);
            // 
            // labMFRE_3
            // 
            this.labMFRE_3.AutoSize = true;
            this.labMFRE_3.Location = new System.Drawing.Point(3, 58);
            this.labMFRE_3.Name = "labMFRE_3";
            this.labMFRE_3.Size = new System.Drawing.Size(107, 13);
            this.labMFRE_3.TabIndex = 6;
            this.labMFRE_3.Text = "M3 - Gesamtergebnis";
            // 
            // cboMFRE_03
            // 
            this.cboMFRE_03.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMFRE_03.FormattingEnabled = true;
            this.cboMFRE_03.Items.AddRange(new object[] {
            "Aus",
            "Smiley",
            "Pass/Fail"});
            this.cboMFRE_03.Location = new System.Drawing.Point(198, 54);
            this.cboMFRE_03.Name = "cboMFRE_03";
            this.cboMFRE_03.Size = new System.Drawing.Size(73, 21);
            this.cboMFRE_03.TabIndex = 7;
            this.cboMFRE_03.SelectedIndexChanged += new System.EventHandler(this.cboMFRE_03_SelectedIndexChanged);
            // 
            // labMFRE_4
            // 
            this.labMFRE_4.AutoSize = true;
            this.labMFRE_4.Location = new System.Drawing.Point(3, 79);
            this.labMFRE_4.Name = "labMFRE_4";
            this.labMFRE_4.Size = new System.Drawing.Size(115, 13);
            this.labMFRE_4.TabIndex = 9;
            this.labMFRE_4.Text = "M4 - Eintritte / Austritte";
            // 
            // chkMFRE_04
            // 
            this.chkMFRE_04.AutoSize = true;
            this.chkMFRE_04.Location = new System.Drawing.Point(198, 78);
            this.chkMFRE_04.Name = "chkMFRE_04";
            this.chkMFRE_04.Size = new System.Drawing.Size(15, 14);
            this.chkMFRE_04.TabIndex = 8;
            this.chkMFRE_04.UseVisualStyleBackColor = true;
            this.chkMFRE_04.CheckedChanged += new System.EventHandler(this.chkMFRE_04_CheckedChanged);
            // 
            // labMFRE_5
            // 
            this.labMFRE_5.AutoSize = true;
            this.labMFRE_5.Location = new System.Drawing.Point(3, 97);
            this.labMFRE_5.Name = "labMFRE_5";
            this.labMFRE_5.Size = new System.Drawing.Size(138, 13);
            this.labMFRE_5.TabIndex = 11;
            this.labMFRE_5.Text = "M5 - Frei definierbare Werte";
            // 
            // chkMFRE_05
            // 
            this.chkMFRE_05.AutoSize = true;
            this.chkMFRE_05.Location = new System.Drawing.Point(198, 96);
            this.chkMFRE_05.Name = "chkMFRE_05";
            this.chkMFRE_05.Size = new System.Drawing.Size(15, 14);
            this.chkMFRE_05.TabIndex = 10;
            this.chkMFRE_05.UseVisualStyleBackColor = true;
            this.chkMFRE_05.CheckedChanged += new System.EventHandler(this.chkMFRE_05_CheckedChanged);
            // 
            // labMFRE_6
            // 
            this.labMFRE_6.AutoSize = true;
            this.labMFRE_6.Location = new System.Drawing.Point(3, 116);
            this.labMFRE_6.Name = "labMFRE_6";
            this.labMFRE_6.Size = new System.Drawing.Size(68, 13);
            this.labMFRE_6.TabIndex = 13;
            this.labMFRE_6.Text = "M6 - Statistik";
            // 
            // chkMFRE_06
            // 
            this.chkMFRE_06.AutoSize = true;
            this.chkMFRE_06.Location = new System.Drawing.Point(198, 115);
            this.chkMFRE_06.Name = "chkMFRE_06";
            this.chkMFRE_06.Size = new System.Drawing.Size(15, 14);
            this.chkMFRE_06.TabIndex = 12;
            this.chkMFRE_06.UseVisualStyleBackColor = true;
            this.chkMFRE_06.CheckedChanged += new System.EventHandler(this.chkMFRE_06_CheckedChanged);
            // 
            // labMFRE_7
            // 
            this.labMFRE_7.AutoSize = true;
            this.labMFRE_7.Location = new System.Drawing.Point(3, 135);
            this.labMFRE_7.Name = "labMFRE_7";
            this.labMFRE_7.Size = new System.Drawing.Size(90, 13);
            this.labMFRE_7.TabIndex = 15;
            this.labMFRE_7.Text = "M7 - Auftragsblatt";
            // 
            // chkMFRE_07
            // 
            this.chkMFRE_07.AutoSize = true;
            this.chkMFRE_07.Location = new System.Drawing.Point(198, 134);
            this.chkMFRE_07.Name = "chkMFRE_07";
            this.chkMFRE_07.Size = new System.Drawing.Size(15, 14);
            this.chkMFRE_07.TabIndex = 14;
            this.chkMFRE_07.UseVisualStyleBackColor = true;
            this.chkMFRE_07.CheckedChanged += new System.EventHandler(this.chkMFRE_07_CheckedChanged);
            // 
            // cboMenu
            // 
            this.cboMenu.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cboMenu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMenu.FormattingEnabled = true;
            this.cboMenu.Items.AddRange(new object[] {
            "M1",
            "M2",
            "M3",
            "M4",
            "M5",
            "M6",
            "M7"});
            this.cboMenu.Location = new System.Drawing.Point(198, 174);
            this.cboMenu.Name = "cboMenu";
            this.cboMenu.Size = new System.Drawing.Size(73, 21);
            this.cboMenu.TabIndex = 17;
            // 
            // labMFRE_Menu
            // 
            this.labMFRE_Menu.AutoSize = true;
            this.labMFRE_Menu.Location = new System.Drawing.Point(3, 178);
            this.labMFRE_Menu.Name = "labMFRE_Menu";
            this.labMFRE_Menu.Size = new System.Drawing.Size(95, 13);
            this.labMFRE_Menu.TabIndex = 16;
            this.labMFRE_Menu.Text = "Angezeigtes Menü";
            // 
            // labMFRE_8
            // 
            this.labMFRE_8.AutoSize = true;
            this.labMFRE_8.Location = new System.Drawing.Point(3, 154);
            this.labMFRE_8.Name = "labMFRE_8";
            this.labMFRE_8.Size = new System.Drawing.Size(135, 13);
            this.labMFRE_8.TabIndex = 19;
            this.labMFRE_8.Text = "M8 - Freigabe Drehschalter";
            // 
            // chkMFRE_08
            // 
            this.chkMFRE_08.AutoSize = true;
            this.chkMFRE_08.Location = new System.Drawing.Point(198, 153);
            this.chkMFRE_08.Name = "chkMFRE_08";
            this.chkMFRE_08.Size = new System.Drawing.Size(15, 14);
            this.chkMFRE_08.TabIndex = 18;
            this.chkMFRE_08.UseVisualStyleBackColor = true;
            this.chkMFRE_08.CheckedChanged += new System.EventHandler(this.chkMFRE_08_CheckedChanged);
            // 
            // uctrl9307ParamBasicSettingsMeasMenus
            // 
            this.Controls.Add(this.labMFRE_8);
            this.Controls.Add(this.chkMFRE_08);
            this.Controls.Add(this.cboMenu);
            this.Controls.Add(this.labMFRE_Menu);
            this.Controls.Add(this.labMFRE_7);
            this.Controls.Add(this.chkMFRE_07);
            this.Controls.Add(this.labMFRE_6);
            this.Controls.Add(this.chkMFRE_06);
            this.Controls.Add(this.labMFRE_5);
            this.Controls.Add(this.chkMFRE_05);
            this.Controls.Add(this.labMFRE_4);
            this.Controls.Add(this.chkMFRE_04);
            this.Controls.Add(this.cboMFRE_03);
            this.Controls.Add(this.labMFRE_3);
            this.Controls.Add(this.labMFRE_2);
            this.Controls.Add(this.chkMFRE_02);
            this.Controls.Add(this.labMFRE_1);
            this.Controls.Add(this.chkMFRE_01);
            this.Controls.Add(this.labMFRE_0);
            this.Controls.Add(this.chkMFRE_00);
            this.Name = "uctrl9307ParamBasicSettingsMeasMenus";
            this.Size = new System.Drawing.Size(274, 201);
            this.Load += new System.EventHandler(this.uctrl9307ParamProgramMeasmenus_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #endregion
    }
}
