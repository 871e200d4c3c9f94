/*
 * Edits a device's measurement-menu parameters: seven menus, each switched on by a checkbox or,
 * for the third, by a combo box that counts as off at index 0, plus a live-values option and a
 * combo that chooses the displayed menu. AddViewBindings fills both combo lists and binds each
 * control to a named parameter, so edits are written back as they happen. On load, label texts
 * come from resources and change handlers are attached. Every switch change runs CheckSettings,
 * which moves the displayed-menu choice to the lowest-numbered enabled menu when its own menu is
 * switched off. It also enables the live-values option only while the first menu is on.
 */
using System;
using System.Windows.Forms;

using GALSAZA.Device.DC9311.Parameter;
using Binding = MeldaTra.UI.Binding;
using Core = MeldaTra;

namespace GALSAZA.Device.DC9311.UI.Forms.Controls.Parameters.BasicSettings
{
    /// <summary>
    /// Position i (0 to 6) in cboMenu stands for the menu switched by chkMFRE_0i, except position
    /// 2, which is switched by cboMFRE_02; CheckSettings and GetNextEnabledMenu both rely on that
    /// order.
    /// </summary>
    public class uctrl9311ParamBasicSettingsMeasMenus : MeldaTra.UI.Parameters.CBCUParameterBindingUserControl
    {
        #region Controls
        private System.Windows.Forms.CheckBox chkMFRE_00;
        private System.Windows.Forms.Label labMFRE_0;
        private System.Windows.Forms.Label labLIVE;
        /// <summary>
        /// Enabled only while chkMFRE_00 is checked, which CheckSettings keeps in step; no handler
        /// watches this checkbox itself.
        /// </summary>
        private System.Windows.Forms.CheckBox chkLIVE;
        private System.Windows.Forms.Label labMFRE_1;
        private System.Windows.Forms.CheckBox chkMFRE_01;
        private System.Windows.Forms.Label labMFRE_2;
        /// <summary>
        /// Switch for menu 2: any selected index above 0 counts as on, while index 0 or no
        /// selection (-1) counts as off.
        /// </summary>
        private Core.UI.Controls.ComboBoxes.ComboBoxEx cboMFRE_02;
        private System.Windows.Forms.Label labMFRE_3;
        private System.Windows.Forms.CheckBox chkMFRE_03;
        private System.Windows.Forms.Label labMFRE_4;
        private System.Windows.Forms.CheckBox chkMFRE_04;
        private System.Windows.Forms.Label labMFRE_5;
        private System.Windows.Forms.CheckBox chkMFRE_05;
        private System.Windows.Forms.Label labMFRE_6;
        private System.Windows.Forms.CheckBox chkMFRE_06;
        /// <summary>
        /// Index of the displayed menu, which CheckSettings moves whenever the menu it points at is
        /// switched off; its SelectedIndexChanged handler is attached in InitializeComponent, not
        /// in AddEvents.
        /// </summary>
        private Core.UI.Controls.ComboBoxes.ComboBoxEx cboMenu;
        private System.Windows.Forms.Label labMFRE_Menu;
        #endregion

        /// <summary>
        /// Layoutcontainer for Messgrößen
        /// </summary>
        public uctrl9311ParamBasicSettingsMeasMenus() : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// load
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void uctrl9311ParamProgramMeasmenus_Load(object sender, EventArgs e)
        {
            // Without an entry assembly, as when the control is shown in the forms designer,
            // neither resource texts nor handlers are set up.
            if (System.Reflection.Assembly.GetEntryAssembly() == null) return;

            UpdateLanguageUI();
            // From here on every change to a menu switch runs CheckSettings; chkLIVE gets no
            // handler because it affects no other control.
            AddEvents();
        }

        /// <summary>
        /// AddEvents
        /// </summary>
        private void AddEvents()
        {
            this.chkMFRE_00.CheckedChanged += new EventHandler(chkMFRE_00_CheckedChanged);
            this.chkMFRE_01.CheckedChanged += new EventHandler(chkMFRE_01_CheckedChanged);
            // chkMFRE_03 uses the handler named chkMFRE_02_CheckedChanged; every handler only
            // calls CheckSettings, so the name does not change behaviour.
            this.chkMFRE_03.CheckedChanged += new EventHandler(chkMFRE_02_CheckedChanged);
            this.chkMFRE_04.CheckedChanged += new EventHandler(chkMFRE_04_CheckedChanged);
            this.chkMFRE_05.CheckedChanged += new EventHandler(chkMFRE_05_CheckedChanged);
            this.chkMFRE_06.CheckedChanged += new EventHandler(chkMFRE_06_CheckedChanged);
            // cboMFRE_02 is menu 2's switch, so its selection change must also re-check the
            // displayed menu.
            this.cboMFRE_02.SelectedIndexChanged += new EventHandler(cboMFRE_02_SelectedIndexChanged);
        }

        /// <summary>
        /// RemoveEvents
        /// </summary>
        private void RemoveEvents()
        {
            // Detaches exactly the handlers AddEvents attached; cboMenu's handler stays attached
            // throughout.
            this.chkMFRE_00.CheckedChanged -= new EventHandler(chkMFRE_00_CheckedChanged);
            this.chkMFRE_01.CheckedChanged -= new EventHandler(chkMFRE_01_CheckedChanged);
            this.chkMFRE_03.CheckedChanged -= new EventHandler(chkMFRE_02_CheckedChanged);
            this.chkMFRE_04.CheckedChanged -= new EventHandler(chkMFRE_04_CheckedChanged);
            this.chkMFRE_05.CheckedChanged -= new EventHandler(chkMFRE_05_CheckedChanged);
            this.chkMFRE_06.CheckedChanged -= new EventHandler(chkMFRE_06_CheckedChanged);
            this.cboMFRE_02.SelectedIndexChanged -= new EventHandler(cboMFRE_02_SelectedIndexChanged);
        }

        /// <summary>
        /// Aktualisiert im UI die Sprache
        /// </summary>
        protected override void UpdateLanguageUI()
        {
            // Layout is suspended while all nine auto-sized labels change text, so they are laid
            // out once at ResumeLayout.
            this.SuspendLayout();
            this.labMFRE_0.Text = Properties.Resources.UI_UctrMfre0Label;
            // Resource numbers run in screen order: labLIVE takes Mfre1, so labMFRE_i for i from 1
            // on takes Mfre(i+1), e.g. labMFRE_3 takes Mfre4.
            this.labLIVE.Text = Properties.Resources.UI_UctrMfre1Label;
            this.labMFRE_1.Text = Properties.Resources.UI_UctrMfre2Label;
            this.labMFRE_2.Text = Properties.Resources.UI_UctrMfre3Label;
            this.labMFRE_3.Text = Properties.Resources.UI_UctrMfre4Label;
            this.labMFRE_4.Text = Properties.Resources.UI_UctrMfre5Label;
            this.labMFRE_5.Text = Properties.Resources.UI_UctrMfre6Label;
            this.labMFRE_6.Text = Properties.Resources.UI_UctrMfre7Label;
            this.labMFRE_Menu.Text = Properties.Resources.UI_UctrMfreMenuLabel;
            this.ResumeLayout();
        }

        /// <summary>
        /// Bindet Steuerelement an BindingDic
        /// </summary>
        /// <param name="bindingDictonary">BindingDic</param>
        /// <param name="parent">aufrufendes Control (dieses hier)</param>
        public override void AddViewBindings(Binding.BCUIBindingDictonary bindingDictonary, Control parent)
        {
            // Both combo lists are filled here, before the SelectedValue bindings that depend on
            // them are added.
            this.cboMFRE_02.SetDataSource(DC9311ParameterUIPrintDataListFactory.GetMfre03DataList());
            this.cboMenu.SetDataSource(DC9311ParameterUIPrintDataListFactory.GetMenuDataList());
            
            // Each entry ties a parameter name to a control property; OnPropertyChanged writes a
            // change to the parameter as soon as the property changes, not on validation.
            // Checkboxes bind Checked, the two combo boxes SelectedValue.
            bindingDictonary.Add(parent, "MFRE_00", "Checked", DataSourceUpdateMode.OnPropertyChanged,
                new System.Windows.Forms.IBindableComponent[] { this.chkMFRE_00 });
            bindingDictonary.Add(parent, "LIVE", "Checked", DataSourceUpdateMode.OnPropertyChanged,
                new System.Windows.Forms.IBindableComponent[] { this.chkLIVE });
            bindingDictonary.Add(parent, "MFRE_01", "Checked", DataSourceUpdateMode.OnPropertyChanged,
                new System.Windows.Forms.IBindableComponent[] { this.chkMFRE_01 });
            bindingDictonary.Add(parent, "MFRE_02", "SelectedValue", DataSourceUpdateMode.OnPropertyChanged,
                new System.Windows.Forms.IBindableComponent[] { this.cboMFRE_02 });
            bindingDictonary.Add(parent, "MFRE_03", "Checked", DataSourceUpdateMode.OnPropertyChanged,
                new System.Windows.Forms.IBindableComponent[] { this.chkMFRE_03 });
            bindingDictonary.Add(parent, "MFRE_04", "Checked", DataSourceUpdateMode.OnPropertyChanged,
                new System.Windows.Forms.IBindableComponent[] { this.chkMFRE_04 });
            bindingDictonary.Add(parent, "MFRE_05", "Checked", DataSourceUpdateMode.OnPropertyChanged,
                new System.Windows.Forms.IBindableComponent[] { this.chkMFRE_05 });
            bindingDictonary.Add(parent, "MFRE_06", "Checked", DataSourceUpdateMode.OnPropertyChanged,
                new System.Windows.Forms.IBindableComponent[] { this.chkMFRE_06 });
            // MENU is carried by cboMenu.SelectedValue, so its values come from GetMenuDataList
            // rather than from the list position that CheckSettings works with.
            bindingDictonary.Add(parent, "MENU", "SelectedValue", DataSourceUpdateMode.OnPropertyChanged,
                new System.Windows.Forms.IBindableComponent[] { this.cboMenu });
        }

        #region Methodik
        /// <summary>
        /// CheckedChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkMFRE_00_CheckedChanged(object sender, System.EventArgs e)
        {
           CheckSettings();
        }

        /// <summary>
        /// CheckedChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkMFRE_01_CheckedChanged(object sender, System.EventArgs e)
        {
            CheckSettings();
        }

        /// <summary>
        /// CheckedChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkMFRE_02_CheckedChanged(object sender, System.EventArgs e)
        {
            CheckSettings();
        }

        /// <summary>
        /// CheckedChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkMFRE_04_CheckedChanged(object sender, System.EventArgs e)
        {
            CheckSettings();
        }

        /// <summary>
        /// CheckedChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkMFRE_05_CheckedChanged(object sender, System.EventArgs e)
        {
            CheckSettings();
        }

        /// <summary>
        /// CheckedChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkMFRE_06_CheckedChanged(object sender, System.EventArgs e)
        {
            CheckSettings();
        }

        /// <summary>
        /// SelectedIndexChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboMFRE_02_SelectedIndexChanged(object sender, EventArgs e)
        {
            CheckSettings();
        }

        /// <summary>
        /// Wenn MFRE gelöscht aktiviert die erste mögliche
        /// </summary>
        /// <returns></returns>
        private int GetNextEnabledMenu()
        {
            // Scans menus in order 0 to 6 and returns the first one switched on; menu 2 counts as
            // on when cboMFRE_02.SelectedIndex is above 0.
            if (this.chkMFRE_00.Checked) return 0;
            else if (this.chkMFRE_01.Checked) return 1;
            else if (this.cboMFRE_02.SelectedIndex > 0) return 2;
            else if (this.chkMFRE_03.Checked) return 3;
            else if (this.chkMFRE_04.Checked) return 4;
            else if (this.chkMFRE_05.Checked) return 5;
            else if (this.chkMFRE_06.Checked) return 6;
            else
            {
                // With no menu on, menu 0 is forced on so the displayed menu always points at an
                // enabled one; this assignment raises CheckedChanged, which is why CheckSettings
                // detaches handlers before calling here.
                this.chkMFRE_00.Checked = true;
                return 0;
            }
        }

        /// <summary>
        /// Keeps cboMenu on an enabled menu. Example: cboMenu at 3, the user unchecks chkMFRE_03
        /// while chkMFRE_00 is off and chkMFRE_01 is on; case 3 finds the box clear,
        /// GetNextEnabledMenu returns 1, and cboMenu moves to position 1.
        /// </summary>
        private void CheckSettings()
        {
            // Detached first because GetNextEnabledMenu may set chkMFRE_00.Checked; setting
            // cboMenu.SelectedIndex below can still raise cboMenu's own handler, which runs this
            // method again with the new index.
            RemoveEvents();

            // Each case i tests the switch of menu i; -1 (nothing selected) or any other index
            // falls to default and leaves the choice alone.
            switch (this.cboMenu.SelectedIndex)
            {
                case 0:
                    if (this.chkMFRE_00.Checked == false)
                        this.cboMenu.SelectedIndex = GetNextEnabledMenu();
                    break;
                case 1:
                    if (this.chkMFRE_01.Checked == false)
                        this.cboMenu.SelectedIndex = GetNextEnabledMenu();
                    break;
                case 2:
                    // Menu 2's switch is the combo box, so index 0 or -1 means off here.
                    if (this.cboMFRE_02.SelectedIndex <= 0)
                        this.cboMenu.SelectedIndex = GetNextEnabledMenu();
                    break;
                case 3:
                    if (this.chkMFRE_03.Checked == false)
                        this.cboMenu.SelectedIndex = GetNextEnabledMenu();
                    break;
                case 4:
                    if (this.chkMFRE_04.Checked == false)
                        this.cboMenu.SelectedIndex = GetNextEnabledMenu();
                    break;
                case 5:
                    if (this.chkMFRE_05.Checked == false)
                        this.cboMenu.SelectedIndex = GetNextEnabledMenu();
                    break;
                case 6:
                    if (this.chkMFRE_06.Checked == false)
                        this.cboMenu.SelectedIndex = GetNextEnabledMenu();
                    break;
                default:
                    break;
            }
            // Set after the switch so that a forced check of chkMFRE_00 in GetNextEnabledMenu is
            // already reflected.
            this.chkLIVE.Enabled = this.chkMFRE_00.Checked;
            this.labLIVE.Enabled = this.chkMFRE_00.Checked;

            // Reattached last so the switches react to user edits again.
            AddEvents();
        }

        /// <summary>
        /// SelectedIndexChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboMenu_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Runs both on user selections and on changes CheckSettings itself makes to cboMenu.
            CheckSettings();
        }
        #endregion

        #region Component Designer generated code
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
            // components is disposed only on an explicit Dispose call, not when reached from a
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.chkMFRE_00 = new System.Windows.Forms.CheckBox();
            this.labMFRE_0 = new System.Windows.Forms.Label();
            this.labLIVE = new System.Windows.Forms.Label();
            this.chkLIVE = new System.Windows.Forms.CheckBox();
            this.labMFRE_1 = new System.Windows.Forms.Label();
            this.chkMFRE_01 = new System.Windows.Forms.CheckBox();
            this.labMFRE_2 = new System.Windows.Forms.Label();
            this.cboMFRE_02 = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
            this.labMFRE_3 = new System.Windows.Forms.Label();
            this.chkMFRE_03 = new System.Windows.Forms.CheckBox();
            this.labMFRE_4 = new System.Windows.Forms.Label();
            this.chkMFRE_04 = new System.Windows.Forms.CheckBox();
            this.labMFRE_5 = new System.Windows.Forms.Label();
            this.chkMFRE_05 = new System.Windows.Forms.CheckBox();
            this.labMFRE_6 = new System.Windows.Forms.Label();
            this.chkMFRE_06 = new System.Windows.Forms.CheckBox();
            this.cboMenu = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
            this.labMFRE_Menu = new System.Windows.Forms.Label();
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
            // labLIVE
            // 
            this.labLIVE.AutoSize = true;
            this.labLIVE.Location = new System.Drawing.Point(27, 21);
            this.labLIVE.Name = "labLIVE";
            this.labLIVE.Size = new System.Drawing.Size(99, 13);
            this.labLIVE.TabIndex = 3;
            this.labLIVE.Text = "Livewerte anzeigen";
            // 
            // chkLIVE
            // 
            this.chkLIVE.AutoSize = true;
            this.chkLIVE.Location = new System.Drawing.Point(198, 20);
            this.chkLIVE.Name = "chkLIVE";
            this.chkLIVE.Size = new System.Drawing.Size(15, 14);
            this.chkLIVE.TabIndex = 2;
            this.chkLIVE.UseVisualStyleBackColor = true;
            // 
            // labMFRE_1
            // 
            this.labMFRE_1.AutoSize = true;
            this.labMFRE_1.Location = new System.Drawing.Point(3, 39);
            this.labMFRE_1.Name = "labMFRE_1";
            this.labMFRE_1.Size = new System.Drawing.Size(146, 13);
            this.labMFRE_1.TabIndex = 5;
            this.labMFRE_1.Text = "M2 - Allgemeine Kurvendaten";
            // 
            // chkMFRE_01
            // 
            this.chkMFRE_01.AutoSize = true;
            this.chkMFRE_01.Location = new System.Drawing.Point(198, 38);
            this.chkMFRE_01.Name = "chkMFRE_01";
            this.chkMFRE_01.Size = new System.Drawing.Size(15, 14);
            this.chkMFRE_01.TabIndex = 4;
            this.chkMFRE_01.UseVisualStyleBackColor = true;
            // 
            // labMFRE_2
            // 
            this.labMFRE_2.AutoSize = true;
            this.labMFRE_2.Location = new System.Drawing.Point(3, 58);
            this.labMFRE_2.Name = "labMFRE_2";
            this.labMFRE_2.Size = new System.Drawing.Size(107, 13);
            this.labMFRE_2.TabIndex = 6;
            this.labMFRE_2.Text = "M3 - Gesamtergebnis";
            // 
            // cboMFRE_02
            // 
            this.cboMFRE_02.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMFRE_02.FormattingEnabled = true;
            this.cboMFRE_02.Items.AddRange(new object[] {
            "Aus",
            "Smiley",
            "Pass/Fail"});
            this.cboMFRE_02.Location = new System.Drawing.Point(198, 54);
            this.cboMFRE_02.Name = "cboMFRE_02";
            this.cboMFRE_02.Size = new System.Drawing.Size(73, 21);
            this.cboMFRE_02.TabIndex = 7;
            // 
            // labMFRE_3
            // 
            this.labMFRE_3.AutoSize = true;
            this.labMFRE_3.Location = new System.Drawing.Point(3, 79);
            this.labMFRE_3.Name = "labMFRE_3";
            this.labMFRE_3.Size = new System.Drawing.Size(115, 13);
            this.labMFRE_3.TabIndex = 9;
            this.labMFRE_3.Text = "M4 - Eintritte / Austritte";
            // 
            // chkMFRE_03
            // 
            this.chkMFRE_03.AutoSize = true;
            this.chkMFRE_03.Location = new System.Drawing.Point(198, 78);
            this.chkMFRE_03.Name = "chkMFRE_03";
            this.chkMFRE_03.Size = new System.Drawing.Size(15, 14);
            this.chkMFRE_03.TabIndex = 8;
            this.chkMFRE_03.UseVisualStyleBackColor = true;
            // 
            // labMFRE_4
            // 
            this.labMFRE_4.AutoSize = true;
            this.labMFRE_4.Location = new System.Drawing.Point(3, 97);
            this.labMFRE_4.Name = "labMFRE_4";
            this.labMFRE_4.Size = new System.Drawing.Size(138, 13);
            this.labMFRE_4.TabIndex = 11;
            this.labMFRE_4.Text = "M5 - Frei definierbare Werte";
            // 
            // chkMFRE_04
            // 
            this.chkMFRE_04.AutoSize = true;
            this.chkMFRE_04.Location = new System.Drawing.Point(198, 96);
            this.chkMFRE_04.Name = "chkMFRE_04";
            this.chkMFRE_04.Size = new System.Drawing.Size(15, 14);
            this.chkMFRE_04.TabIndex = 10;
            this.chkMFRE_04.UseVisualStyleBackColor = true;
            // 
            // labMFRE_5
            // 
            this.labMFRE_5.AutoSize = true;
            this.labMFRE_5.Location = new System.Drawing.Point(3, 116);
            this.labMFRE_5.Name = "labMFRE_5";
            this.labMFRE_5.Size = new System.Drawing.Size(68, 13);
            this.labMFRE_5.TabIndex = 13;
            this.labMFRE_5.Text = "M6 - Statistik";
            // 
            // chkMFRE_05
            // 
            this.chkMFRE_05.AutoSize = true;
            this.chkMFRE_05.Location = new System.Drawing.Point(198, 115);
            this.chkMFRE_05.Name = "chkMFRE_05";
            this.chkMFRE_05.Size = new System.Drawing.Size(15, 14);
            this.chkMFRE_05.TabIndex = 12;
            this.chkMFRE_05.UseVisualStyleBackColor = true;
            // 
            // labMFRE_6
            // 
            this.labMFRE_6.AutoSize = true;
            this.labMFRE_6.Location = new System.Drawing.Point(3, 135);
            this.labMFRE_6.Name = "labMFRE_6";
            this.labMFRE_6.Size = new System.Drawing.Size(90, 13);
            this.labMFRE_6.TabIndex = 15;
            this.labMFRE_6.Text = "M7 - Auftragsblatt";
            // 
            // chkMFRE_06
            // 
            this.chkMFRE_06.AutoSize = true;
            this.chkMFRE_06.Location = new System.Drawing.Point(198, 134);
            this.chkMFRE_06.Name = "chkMFRE_06";
            this.chkMFRE_06.Size = new System.Drawing.Size(15, 14);
            this.chkMFRE_06.TabIndex = 14;
            this.chkMFRE_06.UseVisualStyleBackColor = true;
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
            this.cboMenu.SelectedIndexChanged += new System.EventHandler(this.cboMenu_SelectedIndexChanged);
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
            // uctrl9311ParamBasicSettingsMeasMenus
            // 
            this.Controls.Add(this.cboMenu);
            this.Controls.Add(this.labMFRE_Menu);
            this.Controls.Add(this.labMFRE_6);
            this.Controls.Add(this.chkMFRE_06);
            this.Controls.Add(this.labMFRE_5);
            this.Controls.Add(this.chkMFRE_05);
            this.Controls.Add(this.labMFRE_4);
            this.Controls.Add(this.chkMFRE_04);
            this.Controls.Add(this.labMFRE_3);
            this.Controls.Add(this.chkMFRE_03);
            this.Controls.Add(this.cboMFRE_02);
            this.Controls.Add(this.labMFRE_2);
            this.Controls.Add(this.labMFRE_1);
            this.Controls.Add(this.chkMFRE_01);
            this.Controls.Add(this.labLIVE);
            this.Controls.Add(this.chkLIVE);
            this.Controls.Add(this.labMFRE_0);
            this.Controls.Add(this.chkMFRE_00);
            this.Name = "uctrl9311ParamBasicSettingsMeasMenus";
            this.Size = new System.Drawing.Size(274, 201);
            this.Load += new System.EventHandler(this.uctrl9311ParamProgramMeasmenus_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
