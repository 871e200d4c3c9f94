/*
 * Builds the basic-settings page for a CB2311 parameter editor: measurement settings, channel
 * checkboxes, display options and five tabs of per-channel limit editors, all tied to named device
 * parameters through a binding dictionary. The host calls AddViewBindings, which first hands the
 * dictionary to the measurement and channel child controls, then binds this control's own fields
 * and the limit editors it finds by name, and last subscribes to the mode combo boxes and channel
 * checkboxes. Each of those changes runs EnableControls. That method keeps channel 1 forced on
 * and, depending on the first mode selection, either clears and hides channels 2 to 5 or shows
 * them again. On load, the designer captions are replaced by localized resource strings.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using MeldaTra.UI.Controls.TabControl;
using MeldaTra.UI.Parameters;
using MeldaTra.UI.Controls.ComboBoxes;
using GALSAZA.Device.DC2511.Parameter;
using System.Reflection;
using GALSAZA.Device.DC2511.Device;

namespace GALSAZA.Device.DC2511.UI.Forms.Controls.Parameters.BasicSettings
{
    /// <summary>
    /// Steuerelement für die grundlegende Parameterkonfiguration von CB2311
    /// </summary>
    public class uctrl2311ParamBasicSettingsBase : CBCUParameterBindingUserControl
    {
        public CBD2511Device device;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox grpMeasurementSettings;
        /// <summary>
        /// Supplies cboBartP1 and cboBartP2; the selected index of cboBartP1 decides basic mode in
        /// EnableControls.
        /// </summary>
        private uctrl2511ParamBasicSettingsMeasurement uctrl2511ParamBasicSettingsMeasurement1;
        /// <summary>
        /// Supplies chkKanlBit0 to chkKanlBit4, where bit n belongs to measurement channel n+1
        /// (chkKanlBit1 gates grpLimits2, chkKanlBit4 gates grpLimits5).
        /// </summary>
        private uctrl2311ParamBasicSettingsChannels uctrl2511ParamBasicSettingsChannels1;
        private System.Windows.Forms.GroupBox grpLimits1;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.TabPage tabChannel1;
        private System.Windows.Forms.TabPage tabChannel2;
        /// <summary>
        /// The five limit editors keep these exact names, because AddViewBindings finds them in the
        /// parent's control tree by formatting the index into the name.
        /// </summary>
        private uctrl2311ParamBasicSettingsLimits uctrl2311ParamBasicSettingsLimits1;
        private uctrl2311ParamBasicSettingsLimits uctrl2311ParamBasicSettingsLimits2;
        private System.Windows.Forms.TabPage tabChannel3;
        private System.Windows.Forms.TabPage tabChannel4;
        private System.Windows.Forms.TabPage tabChannel5;
        private System.Windows.Forms.GroupBox grpLimits3;
        private uctrl2311ParamBasicSettingsLimits uctrl2311ParamBasicSettingsLimits3;
        private System.Windows.Forms.GroupBox grpLimits4;
        private uctrl2311ParamBasicSettingsLimits uctrl2311ParamBasicSettingsLimits4;
        private System.Windows.Forms.GroupBox grpLimits5;
        private uctrl2311ParamBasicSettingsLimits uctrl2311ParamBasicSettingsLimits5;
        private System.Windows.Forms.CheckBox chkTemperature;
        public System.Windows.Forms.GroupBox grpChannelSettings;
        public System.Windows.Forms.TabControl tabChannels;
        public System.Windows.Forms.GroupBox grpBasicSettings;
        public System.Windows.Forms.GroupBox grpLimits2;
        private System.Windows.Forms.GroupBox grpDisplay;
        private System.Windows.Forms.Label labPassword;
        private MeldaTra.UI.Controls.RestrictedTextBox txtUpas;
        private System.Windows.Forms.CheckBox chkProtection;
        private System.Windows.Forms.Label labLanguage;
        private System.Windows.Forms.Label labBrightness;
        public MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx cboSpra;
        public MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx cboHell;

        #region Konstruktor
        /// <summary>
        /// Standardkonstruktor
        /// </summary>
        public uctrl2311ParamBasicSettingsBase()
        {
            // Until UpdateLanguageUI runs on Load, the controls show the German captions set in
            // InitializeComponent.
            InitializeComponent();
        }
        #endregion

        #region Steuerelement-Event-Handler

        #region Steuerelement Load
        /// <summary>
        /// Hooked to Load in InitializeComponent; when the entry assembly is null it returns early
        /// and the designer captions stay.
        /// </summary>
        private void uctrl2311ParamBasicSettings_Load(object sender, EventArgs e)
        {
            // Prüfe, ob das Host-Programm ein WinForms-Programm ist.
            // Muss es nicht sein, kann auch bsp. WPF sein.
            if (Assembly.GetEntryAssembly() == null)
            {
                return;
            }

            UpdateLanguageUI();
        }
        #endregion

        #region Clicked: Kanal Enabled

        /// <summary>
        /// Wird aufgerufen, wenn chkKanlBit0, chkKanlBit1, chkKanlBit2, ... angeklickt wird.
        /// </summary>
        /// <param name="sender">-</param>
        /// <param name="e">-</param>
        private void ChkKanlBit_CheckedChanged(object sender, EventArgs e)
        {
            // Any channel checkbox change re-evaluates the whole layout rather than only the
            // clicked channel.
            EnableControls();
        }

        /// <summary>
        /// Runs only from the two change handlers, so the rule first applies after a mode or
        /// channel change. Setting Checked below raises CheckedChanged when the value actually
        /// changes, which re-enters this method once; the nested run finds the values already set
        /// and stops there.
        /// </summary>
        private void EnableControls()
        {
            // Only cboBartP1 counts: index 1 means basic mode and limits the page to channel 1;
            // index 0 or any other index keeps all five channels available, even though cboBartP2
            // also triggers this method.
            bool isModeInBasicMode = uctrl2511ParamBasicSettingsMeasurement1.cboBartP1.SelectedIndex == 1;

            // Channel 1 cannot be switched off, so its checkbox is forced checked and locked on
            // every run.
            uctrl2511ParamBasicSettingsChannels1.chkKanlBit0.Checked = true;
            uctrl2511ParamBasicSettingsChannels1.chkKanlBit0.Enabled = false;

            if (isModeInBasicMode)
            {

                // Clearing channels 2 to 5 in basic mode also disables their limit groups through
                // the Enabled rule further down.
                uctrl2511ParamBasicSettingsChannels1.chkKanlBit1.Checked = false;
                uctrl2511ParamBasicSettingsChannels1.chkKanlBit2.Checked = false;
                uctrl2511ParamBasicSettingsChannels1.chkKanlBit3.Checked = false;
                uctrl2511ParamBasicSettingsChannels1.chkKanlBit4.Checked = false;

                // Tab 2 serves as the marker for the whole group, so tabs 2 to 5 are always hidden
                // or shown together and never one by one.
                if (TabControlHideAndShow.IsVisible(tabChannel2))
                {
                    TabControlHideAndShow.HidePage(tabChannel2);
                    TabControlHideAndShow.HidePage(tabChannel3);
                    TabControlHideAndShow.HidePage(tabChannel4);
                    TabControlHideAndShow.HidePage(tabChannel5);
                }
            }
            else
            {
                // Pages are only re-added when tab 2 is missing, so repeated calls do not add the
                // pages a second time.
                if (!TabControlHideAndShow.IsVisible(tabChannel2))
                {
                    TabControlHideAndShow.ShowPageInTabControl(tabChannel2, this.tabChannels);
                    TabControlHideAndShow.ShowPageInTabControl(tabChannel3, this.tabChannels);
                    TabControlHideAndShow.ShowPageInTabControl(tabChannel4, this.tabChannels);
                    TabControlHideAndShow.ShowPageInTabControl(tabChannel5, this.tabChannels);
                }
            }

            // A limit group is editable only when its channel is checked and the page is not in
            // basic mode; for example, chkKanlBit2 checked with cboBartP1 at index 0 enables
            // grpLimits3, while at index 1 it stays disabled. grpLimits1 is never changed here.
            grpLimits2.Enabled = uctrl2511ParamBasicSettingsChannels1.chkKanlBit1.Checked && !isModeInBasicMode;
            grpLimits3.Enabled = uctrl2511ParamBasicSettingsChannels1.chkKanlBit2.Checked && !isModeInBasicMode;
            grpLimits4.Enabled = uctrl2511ParamBasicSettingsChannels1.chkKanlBit3.Checked && !isModeInBasicMode;
            grpLimits5.Enabled = uctrl2511ParamBasicSettingsChannels1.chkKanlBit4.Checked && !isModeInBasicMode;
        }
        #endregion

        #region Clicked: Bart Px

        /// <summary>
        /// Wird aufgerufen, wenn cboBartP1, cboBartP2, ... angeklickt wird.
        /// </summary>
        /// <param name="sender">-</param>
        /// <param name="e">-</param>
        private void CboBartPx_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Both mode combo boxes route here, but the outcome depends only on cboBartP1.
            EnableControls();
        }
        #endregion
        #endregion
        protected override void UpdateLanguageUI()
        {
            // Suspending layout lets all caption changes settle in a single layout pass at
            // ResumeLayout.
            this.SuspendLayout();

            this.grpMeasurementSettings.Text = Properties.Resources.MeasurementSettings;
            this.grpLimits1.Text = Properties.Resources.LimitSettings;
            this.grpLimits2.Text = Properties.Resources.LimitSettings;
            this.grpLimits3.Text = Properties.Resources.LimitSettings;
            this.grpLimits4.Text = Properties.Resources.LimitSettings;
            this.grpLimits5.Text = Properties.Resources.LimitSettings;
            this.grpChannelSettings.Text = Properties.Resources.ChannelSetting;
            // Pages are looked up by the Name given in InitializeComponent, and the channel number
            // 1 to 5 is passed as the format argument to the localized pattern.
            this.tabChannels.TabPages["tabChannel1"].Text = string.Format(Properties.Resources.MeasChannelX, 1);
            this.tabChannels.TabPages["tabChannel2"].Text = string.Format(Properties.Resources.MeasChannelX, 2);
            this.tabChannels.TabPages["tabChannel3"].Text = string.Format(Properties.Resources.MeasChannelX, 3);
            this.tabChannels.TabPages["tabChannel4"].Text = string.Format(Properties.Resources.MeasChannelX, 4);
            this.tabChannels.TabPages["tabChannel5"].Text = string.Format(Properties.Resources.MeasChannelX, 5);
            this.chkTemperature.Text = Properties.Resources.TemperatureAcquisition;
            this.grpDisplay.Text = Properties.Resources.DisplayOptions;
            this.labBrightness.Text = Properties.Resources.Brightness;
            this.labLanguage.Text = Properties.Resources.Language;
            this.chkProtection.Text = Properties.Resources.PasswordProtection;
            this.labPassword.Text = Properties.Resources.Password;

            this.ResumeLayout();
        }

        #region AddViewBindings
        /// <summary>
        /// Fügt den Bindungen für die Controls des UserControl vordefinierte Bindungen hinzu.
        /// </summary>
        /// <param name="bindingDictonary">Liste aller Bindings</param>
        /// <param name="parent">Das <see cref="T:System.Windows.Forms.Control" />, dem die Bindings hinzugefügt werden sollen</param>
        public override void AddViewBindings(MeldaTra.UI.Binding.BCUIBindingDictonary bindingDictonary, Control parent)
        {
            // The child controls register their bindings first, into the same dictionary and under
            // the same parent.
            this.uctrl2511ParamBasicSettingsMeasurement1.AddViewBindings(bindingDictonary, parent);
            this.uctrl2511ParamBasicSettingsChannels1.AddViewBindings(bindingDictonary, parent);

            // Parameter names are passed as strings, so each name must match the parameter it
            // binds to exactly.
            bindingDictonary.Add(parent, "TEMP_MeasurementEnabledBool", "Checked", DataSourceUpdateMode.OnPropertyChanged, new IBindableComponent[] { this.chkTemperature });

            // These lists fill the language and brightness combo boxes with their selectable
            // entries.
            var lstSpraDataList = DC2511ParameterUIPrintDataListFactory.GetSpraDataList();
            var lstHellDataList = DC2511ParameterUIPrintDataListFactory.GetHellDataList();
             
            // The data sources are set before the SelectedValue bindings below, so the bound value
            // has items to match against.
            this.cboSpra.SetDataSource(lstSpraDataList.ToArray());
            this.cboHell.SetDataSource(lstHellDataList.ToArray());

            // The display parameter controls whether the entire display options group is shown at
            // all.
            bindingDictonary.Add(parent, "DISP_Bool", "Visible", DataSourceUpdateMode.OnPropertyChanged, new IBindableComponent[] { this.grpDisplay });
            bindingDictonary.Add(parent, "SPRA", "SelectedValue", DataSourceUpdateMode.OnPropertyChanged, new IBindableComponent[] { this.cboSpra });
            bindingDictonary.Add(parent, "HELL", "SelectedValue", DataSourceUpdateMode.OnPropertyChanged, new IBindableComponent[] { this.cboHell });
            bindingDictonary.Add(parent, "UPAS", "Text", DataSourceUpdateMode.OnPropertyChanged, new IBindableComponent[] { this.txtUpas });
            // The password box and the protection checkbox share PROT_Bool, so the password can
            // only be typed while protection is checked; designer settings limit it to at most
            // four digits.
            bindingDictonary.Add(parent, "PROT_Bool", "Enabled", DataSourceUpdateMode.OnPropertyChanged, new IBindableComponent[] { this.txtUpas });
            bindingDictonary.Add(parent, "PROT_Bool", "Checked", DataSourceUpdateMode.OnPropertyChanged, new IBindableComponent[] { this.chkProtection });

            // Indices 1 to 5 map to the limit editors, and the same index is formatted into the
            // parameter names, e.g. i = 3 binds LIMT3_UpperLimitRdc to the upper Rdc field of
            // uctrl2311ParamBasicSettingsLimits3.
            for (int i = 1; i <= 5; i++)
            {
                // Find searches parent and all of its descendants, so the match depends on the
                // whole tree below parent and not only on this control.
                var foundControls = parent.Controls.Find(string.Format("uctrl2311ParamBasicSettingsLimits{0}", i), true);

                // When no control or more than one control has the name, that channel gets no
                // limit bindings and no error is raised.
                if (foundControls != null && foundControls.Length == 1)
                {
                    // RdcEnabled carries no index, so every channel's Rdc checkbox and Rdc group
                    // share one switch.
                    bindingDictonary.Add(parent, "RdcEnabled", "Enabled", DataSourceUpdateMode.OnPropertyChanged, new IBindableComponent[] { ((uctrl2311ParamBasicSettingsLimits)foundControls[0]).chkLENA_Rdc });
                    bindingDictonary.Add(parent, "RdcEnabled", "Enabled", DataSourceUpdateMode.OnPropertyChanged, new IBindableComponent[] { ((uctrl2311ParamBasicSettingsLimits)foundControls[0]).grpRdc });
                    // Rdc limit fields are enabled by RdcChannel{i}Active, while the Rac and Ucell
                    // limit fields below are enabled by their own LENA checkbox parameter.
                    bindingDictonary.Add(parent, string.Format("LIMT{0}_UpperLimitRdc", i), "Value", DataSourceUpdateMode.OnPropertyChanged, new IBindableComponent[] { ((uctrl2311ParamBasicSettingsLimits)foundControls[0]).numUpperLimitRdcChannel });
                    bindingDictonary.Add(parent, string.Format("LIMT{0}_LowerLimitRdc", i), "Value", DataSourceUpdateMode.OnPropertyChanged, new IBindableComponent[] { ((uctrl2311ParamBasicSettingsLimits)foundControls[0]).numLowerLimitRdcChannel });
                    bindingDictonary.Add(parent, string.Format("LENA_{0}_Rdc", i), "Checked", DataSourceUpdateMode.OnPropertyChanged, new IBindableComponent[] { ((uctrl2311ParamBasicSettingsLimits)foundControls[0]).chkLENA_Rdc });
                    bindingDictonary.Add(parent, string.Format("RdcChannel{0}Active", i), "Enabled", DataSourceUpdateMode.OnPropertyChanged, new IBindableComponent[] { ((uctrl2311ParamBasicSettingsLimits)foundControls[0]).numLowerLimitRdcChannel });
                    bindingDictonary.Add(parent, string.Format("RdcChannel{0}Active", i), "Enabled", DataSourceUpdateMode.OnPropertyChanged, new IBindableComponent[] { ((uctrl2311ParamBasicSettingsLimits)foundControls[0]).numUpperLimitRdcChannel });

                    // The Rac and Ucell values follow one pattern: LIMT{i} holds the bounds, and
                    // LENA_{i} both checks the checkbox and enables the two number fields.
                    bindingDictonary.Add(parent, string.Format("LIMT{0}_UpperLimitRac", i), "Value", DataSourceUpdateMode.OnPropertyChanged, new IBindableComponent[] { ((uctrl2311ParamBasicSettingsLimits)foundControls[0]).numUpperLimitRacChannel });
                    bindingDictonary.Add(parent, string.Format("LIMT{0}_LowerLimitRac", i), "Value", DataSourceUpdateMode.OnPropertyChanged, new IBindableComponent[] { ((uctrl2311ParamBasicSettingsLimits)foundControls[0]).numLowerLimitRacChannel });
                    bindingDictonary.Add(parent, string.Format("LENA_{0}_Rac", i), "Checked", DataSourceUpdateMode.OnPropertyChanged, new IBindableComponent[] { ((uctrl2311ParamBasicSettingsLimits)foundControls[0]).chkLENA_Rac });
                    bindingDictonary.Add(parent, string.Format("LENA_{0}_Rac", i), "Enabled", DataSourceUpdateMode.OnPropertyChanged, new IBindableComponent[] { ((uctrl2311ParamBasicSettingsLimits)foundControls[0]).numLowerLimitRacChannel });
                    bindingDictonary.Add(parent, string.Format("LENA_{0}_Rac", i), "Enabled", DataSourceUpdateMode.OnPropertyChanged, new IBindableComponent[] { ((uctrl2311ParamBasicSettingsLimits)foundControls[0]).numUpperLimitRacChannel });
                    bindingDictonary.Add(parent, string.Format("LIMT{0}_UpperLimitUcell", i), "Value", DataSourceUpdateMode.OnPropertyChanged, new IBindableComponent[] { ((uctrl2311ParamBasicSettingsLimits)foundControls[0]).numUpperLimitUcellChannel });
                    bindingDictonary.Add(parent, string.Format("LIMT{0}_LowerLimitUcell", i), "Value", DataSourceUpdateMode.OnPropertyChanged, new IBindableComponent[] { ((uctrl2311ParamBasicSettingsLimits)foundControls[0]).numLowerLimitUcellChannel });
                    bindingDictonary.Add(parent, string.Format("LENA_{0}_Ucell", i), "Checked", DataSourceUpdateMode.OnPropertyChanged, new IBindableComponent[] { ((uctrl2311ParamBasicSettingsLimits)foundControls[0]).chkLENA_Ucell });
                    bindingDictonary.Add(parent, string.Format("LENA_{0}_Ucell", i), "Enabled", DataSourceUpdateMode.OnPropertyChanged, new IBindableComponent[] { ((uctrl2311ParamBasicSettingsLimits)foundControls[0]).numLowerLimitUcellChannel });
                    bindingDictonary.Add(parent, string.Format("LENA_{0}_Ucell", i), "Enabled", DataSourceUpdateMode.OnPropertyChanged, new IBindableComponent[] { ((uctrl2311ParamBasicSettingsLimits)foundControls[0]).numUpperLimitUcellChannel });
                }
            }

            // Enable the channel checkboxes depending whether a measurement channel is allowed to be used
            bindingDictonary.Add(parent, "MeasChannel2Allowed", "Enabled", DataSourceUpdateMode.OnPropertyChanged, new IBindableComponent[] { uctrl2511ParamBasicSettingsChannels1.chkKanlBit1 });
            // Channel 1 (chkKanlBit0) gets no Allowed binding; EnableControls keeps it checked and
            // disabled instead.
            bindingDictonary.Add(parent, "MeasChannel3Allowed", "Enabled", DataSourceUpdateMode.OnPropertyChanged, new IBindableComponent[] { uctrl2511ParamBasicSettingsChannels1.chkKanlBit2 });
            bindingDictonary.Add(parent, "MeasChannel4Allowed", "Enabled", DataSourceUpdateMode.OnPropertyChanged, new IBindableComponent[] { uctrl2511ParamBasicSettingsChannels1.chkKanlBit3 });
            bindingDictonary.Add(parent, "MeasChannel5Allowed", "Enabled", DataSourceUpdateMode.OnPropertyChanged, new IBindableComponent[] { uctrl2511ParamBasicSettingsChannels1.chkKanlBit4 });

            // Event-Handler hinzufügen
            this.uctrl2511ParamBasicSettingsMeasurement1.cboBartP1.SelectedIndexChanged += CboBartPx_SelectedIndexChanged;
            // Handlers are attached on each call of this method, so calling it twice runs
            // EnableControls twice per change.
            this.uctrl2511ParamBasicSettingsMeasurement1.cboBartP2.SelectedIndexChanged += CboBartPx_SelectedIndexChanged;
           
            // All five channel checkboxes share one handler, since EnableControls recomputes every
            // channel at once.
            this.uctrl2511ParamBasicSettingsChannels1.chkKanlBit0.CheckedChanged += ChkKanlBit_CheckedChanged;
            this.uctrl2511ParamBasicSettingsChannels1.chkKanlBit1.CheckedChanged += ChkKanlBit_CheckedChanged;
            this.uctrl2511ParamBasicSettingsChannels1.chkKanlBit2.CheckedChanged += ChkKanlBit_CheckedChanged;
            this.uctrl2511ParamBasicSettingsChannels1.chkKanlBit3.CheckedChanged += ChkKanlBit_CheckedChanged;
            this.uctrl2511ParamBasicSettingsChannels1.chkKanlBit4.CheckedChanged += ChkKanlBit_CheckedChanged;
        }
        #endregion

        #region DisableBlackboxElements

        public void DisableBlackboxElements()
        {

        }
        #endregion

        #region Dispose
        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            // When disposing is false, only the base class cleanup runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Vom Komponenten-Designer generierter Code
        /// <summary>
        /// Nests five tab pages, each holding a docked limits group with its limit editor, below
        /// the measurement, channel and display groups; the child controls start with BindingActiv
        /// false, and the password box accepts only digits.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpBasicSettings = new System.Windows.Forms.GroupBox();
            this.grpDisplay = new System.Windows.Forms.GroupBox();
            this.cboSpra = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
            this.cboHell = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
            this.labPassword = new System.Windows.Forms.Label();
            this.txtUpas = new MeldaTra.UI.Controls.RestrictedTextBox();
            this.chkProtection = new System.Windows.Forms.CheckBox();
            this.labLanguage = new System.Windows.Forms.Label();
            this.labBrightness = new System.Windows.Forms.Label();
            this.tabChannels = new System.Windows.Forms.TabControl();
            this.tabChannel1 = new System.Windows.Forms.TabPage();
            this.grpLimits1 = new System.Windows.Forms.GroupBox();
            this.uctrl2311ParamBasicSettingsLimits1 = new uctrl2311ParamBasicSettingsLimits();
            this.tabChannel2 = new System.Windows.Forms.TabPage();
            this.grpLimits2 = new System.Windows.Forms.GroupBox();
            this.uctrl2311ParamBasicSettingsLimits2 = new uctrl2311ParamBasicSettingsLimits();
            this.tabChannel3 = new System.Windows.Forms.TabPage();
            this.grpLimits3 = new System.Windows.Forms.GroupBox();
            this.uctrl2311ParamBasicSettingsLimits3 = new uctrl2311ParamBasicSettingsLimits();
            this.tabChannel4 = new System.Windows.Forms.TabPage();
            this.grpLimits4 = new System.Windows.Forms.GroupBox();
            this.uctrl2311ParamBasicSettingsLimits4 = new uctrl2311ParamBasicSettingsLimits();
            this.tabChannel5 = new System.Windows.Forms.TabPage();
            this.grpLimits5 = new System.Windows.Forms.GroupBox();
            this.uctrl2311ParamBasicSettingsLimits5 = new uctrl2311ParamBasicSettingsLimits();
            this.grpChannelSettings = new System.Windows.Forms.GroupBox();
            this.uctrl2511ParamBasicSettingsChannels1 = new uctrl2311ParamBasicSettingsChannels();
            this.grpMeasurementSettings = new System.Windows.Forms.GroupBox();
            this.chkTemperature = new System.Windows.Forms.CheckBox();
            this.uctrl2511ParamBasicSettingsMeasurement1 = new uctrl2511ParamBasicSettingsMeasurement();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.grpBasicSettings.SuspendLayout();
            this.grpDisplay.SuspendLayout();
            this.tabChannels.SuspendLayout();
            this.tabChannel1.SuspendLayout();
            this.grpLimits1.SuspendLayout();
            this.tabChannel2.SuspendLayout();
            this.grpLimits2.SuspendLayout();
            this.tabChannel3.SuspendLayout();
            this.grpLimits3.SuspendLayout();
            this.tabChannel4.SuspendLayout();
            this.grpLimits4.SuspendLayout();
            this.tabChannel5.SuspendLayout();
            this.grpLimits5.SuspendLayout();
            this.grpChannelSettings.SuspendLayout();
            this.grpMeasurementSettings.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpBasicSettings
            // 
            this.grpBasicSettings.Controls.Add(this.grpDisplay);
            this.grpBasicSettings.Controls.Add(this.tabChannels);
            this.grpBasicSettings.Controls.Add(this.grpChannelSettings);
            this.grpBasicSettings.Controls.Add(this.grpMeasurementSettings);
            this.grpBasicSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpBasicSettings.Location = new System.Drawing.Point(0, 0);
            this.grpBasicSettings.Name = "grpBasicSettings";
            this.grpBasicSettings.Size = new System.Drawing.Size(695, 552);
            this.grpBasicSettings.TabIndex = 1;
            this.grpBasicSettings.TabStop = false;
            // 
            // grpDisplay
            // 
            this.grpDisplay.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grpDisplay.Controls.Add(this.cboSpra);
            this.grpDisplay.Controls.Add(this.cboHell);
            this.grpDisplay.Controls.Add(this.labPassword);
            this.grpDisplay.Controls.Add(this.txtUpas);
            this.grpDisplay.Controls.Add(this.chkProtection);
            this.grpDisplay.Controls.Add(this.labLanguage);
            this.grpDisplay.Controls.Add(this.labBrightness);
            this.grpDisplay.Location = new System.Drawing.Point(331, 138);
            this.grpDisplay.Name = "grpDisplay";
            this.grpDisplay.Size = new System.Drawing.Size(354, 126);
            this.grpDisplay.TabIndex = 25;
            this.grpDisplay.TabStop = false;
            this.grpDisplay.Text = "Anzeigeoptionen";
            // 
            // cboSpra
            // 
            this.cboSpra.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cboSpra.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSpra.FormattingEnabled = true;
            this.cboSpra.Location = new System.Drawing.Point(141, 45);
            this.cboSpra.Name = "cboSpra";
            this.cboSpra.Size = new System.Drawing.Size(196, 21);
            this.cboSpra.TabIndex = 29;
            // 
            // cboHell
            // 
            this.cboHell.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cboHell.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboHell.FormattingEnabled = true;
            this.cboHell.Location = new System.Drawing.Point(141, 18);
            this.cboHell.Name = "cboHell";
            this.cboHell.Size = new System.Drawing.Size(196, 21);
            this.cboHell.TabIndex = 28;
            // 
            // labPassword
            // 
            this.labPassword.AutoSize = true;
            this.labPassword.Location = new System.Drawing.Point(50, 100);
            this.labPassword.Name = "labPassword";
            this.labPassword.Size = new System.Drawing.Size(50, 13);
            this.labPassword.TabIndex = 27;
            this.labPassword.Text = "Passwort";
            // 
            // txtUpas
            // 
            this.txtUpas.AllowedChars = "0123456789";
            this.txtUpas.Location = new System.Drawing.Point(142, 98);
            this.txtUpas.MaxLength = 4;
            this.txtUpas.MinTextLenght = 0;
            this.txtUpas.Name = "txtUpas";
            this.txtUpas.Size = new System.Drawing.Size(87, 20);
            this.txtUpas.TabIndex = 26;
            this.txtUpas.Text = "0000";
            // 
            // chkProtection
            // 
            this.chkProtection.AutoSize = true;
            this.chkProtection.Location = new System.Drawing.Point(27, 76);
            this.chkProtection.Name = "chkProtection";
            this.chkProtection.Size = new System.Drawing.Size(110, 17);
            this.chkProtection.TabIndex = 25;
            this.chkProtection.Text = "Zugriffsschutz Ein";
            this.chkProtection.UseVisualStyleBackColor = true;
            // 
            // labLanguage
            // 
            this.labLanguage.AutoSize = true;
            this.labLanguage.Location = new System.Drawing.Point(24, 50);
            this.labLanguage.Name = "labLanguage";
            this.labLanguage.Size = new System.Drawing.Size(47, 13);
            this.labLanguage.TabIndex = 1;
            this.labLanguage.Text = "Sprache";
            // 
            // labBrightness
            // 
            this.labBrightness.AutoSize = true;
            this.labBrightness.Location = new System.Drawing.Point(24, 23);
            this.labBrightness.Name = "labBrightness";
            this.labBrightness.Size = new System.Drawing.Size(50, 13);
            this.labBrightness.TabIndex = 0;
            this.labBrightness.Text = "Helligkeit";
            // 
            // tabChannels
            // 
            this.tabChannels.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tabChannels.Controls.Add(this.tabChannel1);
            this.tabChannels.Controls.Add(this.tabChannel2);
            this.tabChannels.Controls.Add(this.tabChannel3);
            this.tabChannels.Controls.Add(this.tabChannel4);
            this.tabChannels.Controls.Add(this.tabChannel5);
            this.tabChannels.Location = new System.Drawing.Point(7, 270);
            this.tabChannels.Name = "tabChannels";
            this.tabChannels.SelectedIndex = 0;
            this.tabChannels.Size = new System.Drawing.Size(682, 276);
            this.tabChannels.TabIndex = 24;
            // 
            // tabChannel1
            // 
            this.tabChannel1.Controls.Add(this.grpLimits1);
            this.tabChannel1.Location = new System.Drawing.Point(4, 22);
            this.tabChannel1.Name = "tabChannel1";
            this.tabChannel1.Padding = new System.Windows.Forms.Padding(3);
            this.tabChannel1.Size = new System.Drawing.Size(674, 250);
            this.tabChannel1.TabIndex = 0;
            this.tabChannel1.Text = "Messkanal 1";
            // 
            // grpLimits1
            // 
            this.grpLimits1.Controls.Add(this.uctrl2311ParamBasicSettingsLimits1);
            this.grpLimits1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpLimits1.Location = new System.Drawing.Point(3, 3);
            this.grpLimits1.Name = "grpLimits1";
            this.grpLimits1.Size = new System.Drawing.Size(668, 244);
            this.grpLimits1.TabIndex = 23;
            this.grpLimits1.TabStop = false;
            this.grpLimits1.Text = "Grenzwerte";
            // 
            // uctrl2311ParamBasicSettingsLimits1
            // 
            this.uctrl2311ParamBasicSettingsLimits1.BindingActiv = false;
            this.uctrl2311ParamBasicSettingsLimits1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uctrl2311ParamBasicSettingsLimits1.Location = new System.Drawing.Point(3, 16);
            this.uctrl2311ParamBasicSettingsLimits1.Name = "uctrl2311ParamBasicSettingsLimits1";
            this.uctrl2311ParamBasicSettingsLimits1.Size = new System.Drawing.Size(662, 225);
            this.uctrl2311ParamBasicSettingsLimits1.TabIndex = 0;
            // 
            // tabChannel2
            // 
            this.tabChannel2.Controls.Add(this.grpLimits2);
            this.tabChannel2.Location = new System.Drawing.Point(4, 22);
            this.tabChannel2.Name = "tabChannel2";
            this.tabChannel2.Padding = new System.Windows.Forms.Padding(3);
            this.tabChannel2.Size = new System.Drawing.Size(674, 250);
            this.tabChannel2.TabIndex = 1;
            this.tabChannel2.Text = "Messkanal 2";
            // 
            // grpLimits2
            // 
            this.grpLimits2.Controls.Add(this.uctrl2311ParamBasicSettingsLimits2);
            this.grpLimits2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpLimits2.Location = new System.Drawing.Point(3, 3);
            this.grpLimits2.Name = "grpLimits2";
            this.grpLimits2.Size = new System.Drawing.Size(668, 244);
            this.grpLimits2.TabIndex = 24;
            this.grpLimits2.TabStop = false;
            this.grpLimits2.Text = "Grenzwerte";
            // 
            // uctrl2311ParamBasicSettingsLimits2
            // 
            this.uctrl2311ParamBasicSettingsLimits2.BindingActiv = false;
            this.uctrl2311ParamBasicSettingsLimits2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uctrl2311ParamBasicSettingsLimits2.Location = new System.Drawing.Point(3, 16);
            this.uctrl2311ParamBasicSettingsLimits2.Name = "uctrl2311ParamBasicSettingsLimits2";
            this.uctrl2311ParamBasicSettingsLimits2.Size = new System.Drawing.Size(662, 225);
            this.uctrl2311ParamBasicSettingsLimits2.TabIndex = 0;
            // 
            // tabChannel3
            // 
            this.tabChannel3.Controls.Add(this.grpLimits3);
            this.tabChannel3.Location = new System.Drawing.Point(4, 22);
            this.tabChannel3.Name = "tabChannel3";
            this.tabChannel3.Padding = new System.Windows.Forms.Padding(3);
            this.tabChannel3.Size = new System.Drawing.Size(674, 250);
            this.tabChannel3.TabIndex = 2;
            this.tabChannel3.Text = "Messkanal 3";
            // 
            // grpLimits3
            // 
            this.grpLimits3.Controls.Add(this.uctrl2311ParamBasicSettingsLimits3);
            this.grpLimits3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpLimits3.Location = new System.Drawing.Point(3, 3);
            this.grpLimits3.Name = "grpLimits3";
            this.grpLimits3.Size = new System.Drawing.Size(668, 244);
            this.grpLimits3.TabIndex = 25;
            this.grpLimits3.TabStop = false;
            this.grpLimits3.Text = "Grenzwerte";
            // 
            // uctrl2311ParamBasicSettingsLimits3
            // 
            this.uctrl2311ParamBasicSettingsLimits3.BindingActiv = false;
            this.uctrl2311ParamBasicSettingsLimits3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uctrl2311ParamBasicSettingsLimits3.Location = new System.Drawing.Point(3, 16);
            this.uctrl2311ParamBasicSettingsLimits3.Name = "uctrl2311ParamBasicSettingsLimits3";
            this.uctrl2311ParamBasicSettingsLimits3.Size = new System.Drawing.Size(662, 225);
            this.uctrl2311ParamBasicSettingsLimits3.TabIndex = 0;
            // 
            // tabChannel4
            // 
            this.tabChannel4.Controls.Add(this.grpLimits4);
            this.tabChannel4.Location = new System.Drawing.Point(4, 22);
            this.tabChannel4.Name = "tabChannel4";
            this.tabChannel4.Padding = new System.Windows.Forms.Padding(3);
            this.tabChannel4.Size = new System.Drawing.Size(674, 250);
            this.tabChannel4.TabIndex = 3;
            this.tabChannel4.Text = "Messkanal 4";
            // 
            // grpLimits4
            // 
            this.grpLimits4.Controls.Add(this.uctrl2311ParamBasicSettingsLimits4);
            this.grpLimits4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpLimits4.Location = new System.Drawing.Point(3, 3);
            this.grpLimits4.Name = "grpLimits4";
            this.grpLimits4.Size = new System.Drawing.Size(668, 244);
            this.grpLimits4.TabIndex = 25;
            this.grpLimits4.TabStop = false;
            this.grpLimits4.Text = "Grenzwerte";
            // 
            // uctrl2311ParamBasicSettingsLimits4
            // 
            this.uctrl2311ParamBasicSettingsLimits4.BindingActiv = false;
            this.uctrl2311ParamBasicSettingsLimits4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uctrl2311ParamBasicSettingsLimits4.Location = new System.Drawing.Point(3, 16);
            this.uctrl2311ParamBasicSettingsLimits4.Name = "uctrl2311ParamBasicSettingsLimits4";
            this.uctrl2311ParamBasicSettingsLimits4.Size = new System.Drawing.Size(662, 225);
            this.uctrl2311ParamBasicSettingsLimits4.TabIndex = 0;
            // 
            // tabChannel5
            // 
            this.tabChannel5.Controls.Add(this.grpLimits5);
            this.tabChannel5.Location = new System.Drawing.Point(4, 22);
            this.tabChannel5.Name = "tabChannel5";
            this.tabChannel5.Padding = new System.Windows.Forms.Padding(3);
            this.tabChannel5.Size = new System.Drawing.Size(674, 250);
            this.tabChannel5.TabIndex = 4;
            this.tabChannel5.Text = "Messkanal 5";
            // 
            // grpLimits5
            // 
            this.grpLimits5.Controls.Add(this.uctrl2311ParamBasicSettingsLimits5);
            this.grpLimits5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpLimits5.Location = new System.Drawing.Point(3, 3);
            this.grpLimits5.Name = "grpLimits5";
            this.grpLimits5.Size = new System.Drawing.Size(668, 244);
            this.grpLimits5.TabIndex = 24;
            this.grpLimits5.TabStop = false;
            this.grpLimits5.Text = "Grenzwerte";
            // 
            // uctrl2311ParamBasicSettingsLimits5
            // 
            this.uctrl2311ParamBasicSettingsLimits5.BindingActiv = false;
            this.uctrl2311ParamBasicSettingsLimits5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uctrl2311ParamBasicSettingsLimits5.Location = new System.Drawing.Point(3, 16);
            this.uctrl2311ParamBasicSettingsLimits5.Name = "uctrl2311ParamBasicSettingsLimits5";
            this.uctrl2311ParamBasicSettingsLimits5.Size = new System.Drawing.Size(662, 225);
            this.uctrl2311ParamBasicSettingsLimits5.TabIndex = 0;
            // 
            // grpChannelSettings
            // 
            this.grpChannelSettings.Controls.Add(this.uctrl2511ParamBasicSettingsChannels1);
            this.grpChannelSettings.Location = new System.Drawing.Point(12, 138);
            this.grpChannelSettings.Name = "grpChannelSettings";
            this.grpChannelSettings.Size = new System.Drawing.Size(305, 126);
            this.grpChannelSettings.TabIndex = 22;
            this.grpChannelSettings.TabStop = false;
            this.grpChannelSettings.Text = "Kanaleinstellung";
            // 
            // uctrl2511ParamBasicSettingsChannels1
            // 
            this.uctrl2511ParamBasicSettingsChannels1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.uctrl2511ParamBasicSettingsChannels1.BindingActiv = false;
            this.uctrl2511ParamBasicSettingsChannels1.Location = new System.Drawing.Point(18, 18);
            this.uctrl2511ParamBasicSettingsChannels1.Name = "uctrl2511ParamBasicSettingsChannels1";
            this.uctrl2511ParamBasicSettingsChannels1.Size = new System.Drawing.Size(189, 100);
            this.uctrl2511ParamBasicSettingsChannels1.TabIndex = 23;
            // 
            // grpMeasurementSettings
            // 
            this.grpMeasurementSettings.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grpMeasurementSettings.Controls.Add(this.chkTemperature);
            this.grpMeasurementSettings.Controls.Add(this.uctrl2511ParamBasicSettingsMeasurement1);
            this.grpMeasurementSettings.Location = new System.Drawing.Point(12, 9);
            this.grpMeasurementSettings.Name = "grpMeasurementSettings";
            this.grpMeasurementSettings.Size = new System.Drawing.Size(671, 125);
            this.grpMeasurementSettings.TabIndex = 21;
            this.grpMeasurementSettings.TabStop = false;
            this.grpMeasurementSettings.Text = "Messeinstellungen";
            // 
            // chkTemperature
            // 
            this.chkTemperature.AutoSize = true;
            this.chkTemperature.Location = new System.Drawing.Point(26, 100);
            this.chkTemperature.Name = "chkTemperature";
            this.chkTemperature.Size = new System.Drawing.Size(144, 17);
            this.chkTemperature.TabIndex = 24;
            this.chkTemperature.Text = "Temperaturerfassung Ein";
            this.chkTemperature.UseVisualStyleBackColor = true;
            // 
            // uctrl2511ParamBasicSettingsMeasurement1
            // 
            this.uctrl2511ParamBasicSettingsMeasurement1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.uctrl2511ParamBasicSettingsMeasurement1.BindingActiv = false;
            this.uctrl2511ParamBasicSettingsMeasurement1.Location = new System.Drawing.Point(21, 20);
            this.uctrl2511ParamBasicSettingsMeasurement1.Name = "uctrl2511ParamBasicSettingsMeasurement1";
            this.uctrl2511ParamBasicSettingsMeasurement1.Size = new System.Drawing.Size(638, 90);
            this.uctrl2511ParamBasicSettingsMeasurement1.TabIndex = 14;
            // 
            // uctrl2311ParamBasicSettingsBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grpBasicSettings);
            this.MinimumSize = new System.Drawing.Size(0, 550);
            this.Name = "uctrl2311ParamBasicSettingsBase";
            this.Size = new System.Drawing.Size(695, 552);
            this.Load += new System.EventHandler(this.uctrl2311ParamBasicSettings_Load);
            this.grpBasicSettings.ResumeLayout(false);
            this.grpDisplay.ResumeLayout(false);
            this.grpDisplay.PerformLayout();
            this.tabChannels.ResumeLayout(false);
            this.tabChannel1.ResumeLayout(false);
            this.grpLimits1.ResumeLayout(false);
            this.tabChannel2.ResumeLayout(false);
            this.grpLimits2.ResumeLayout(false);
            this.tabChannel3.ResumeLayout(false);
            this.grpLimits3.ResumeLayout(false);
            this.tabChannel4.ResumeLayout(false);
            this.grpLimits4.ResumeLayout(false);
            this.tabChannel5.ResumeLayout(false);
            this.grpLimits5.ResumeLayout(false);
            this.grpChannelSettings.ResumeLayout(false);
            this.grpMeasurementSettings.ResumeLayout(false);
            this.grpMeasurementSettings.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
