/*
 * Shows six measurement-menu check boxes with labels and binds each box's Checked state to the
 * data member of the same number, MFRE_MESS1 to MFRE_MESS6, through the binding dictionary passed
 * to AddViewBindings. On load, the labels get localized texts from resources and CheckedChanged
 * handlers are attached. Every handler funnels into CheckSettings. The bindings use
 * OnPropertyChanged, so a click reaches the data source at once.
 */
using System;
using System.Windows.Forms;

using MeldaTra.Factory;
using MeldaTra.UI.Binding;
using MeldaTra.UI.Parameters;
using GALSAZA.Device.DC9310.Properties;

namespace GALSAZA.Device.DC9310.UI.Forms.Controls.Parameters.Program.Controls
{
    public partial class uctrl9310ParamProgram_SettingsMeasMenus : CBCUParameterBindingUserControl
    {
        public uctrl9310ParamProgram_SettingsMeasMenus() : base()
        {
            InitializeComponent();
        }

        #region UserControl-Events

        private void uctrl9310ParamProgram_SettingsMeasMenus_Load(object sender, EventArgs e)
        {
            // Label texts and handlers are set up only when GetEntryAssembly returns an assembly;
            // otherwise the designer's fixed texts stay and no box handler is attached.
            if (System.Reflection.Assembly.GetEntryAssembly() != null)
            {
                #region LanguageUI
                UpdateLanguageUI();
                #endregion

                #region Add Events
                AddEvents();
                #endregion
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Each call adds one more subscription per box. Load calls it once, and CheckSettings
        /// pairs it with RemoveEvents, so the count stays at one.
        /// </summary>
        private void AddEvents()
        {
            this.chkMFRE_MESS1.CheckedChanged += new EventHandler(chkMFRE_01_CheckedChanged);
            this.chkMFRE_MESS2.CheckedChanged += new EventHandler(chkMFRE_02_CheckedChanged);
            this.chkMFRE_MESS3.CheckedChanged += new EventHandler(chkMFRE_03_CheckedChanged);
            this.chkMFRE_MESS4.CheckedChanged += new EventHandler(chkMFRE_04_CheckedChanged);
            this.chkMFRE_MESS5.CheckedChanged += new EventHandler(chkMFRE_05_CheckedChanged);
            this.chkMFRE_MESS6.CheckedChanged += new EventHandler(chkMFRE_06_CheckedChanged);
        }

        /// <summary>
        /// A freshly created delegate still removes the earlier one because delegates compare equal
        /// when they share target and method; if none is attached, the removal does nothing.
        /// </summary>
        private void RemoveEvents()
        {
            this.chkMFRE_MESS1.CheckedChanged -= new EventHandler(chkMFRE_01_CheckedChanged);
            this.chkMFRE_MESS2.CheckedChanged -= new EventHandler(chkMFRE_02_CheckedChanged);
            this.chkMFRE_MESS3.CheckedChanged -= new EventHandler(chkMFRE_03_CheckedChanged);
            this.chkMFRE_MESS4.CheckedChanged -= new EventHandler(chkMFRE_04_CheckedChanged);
            this.chkMFRE_MESS5.CheckedChanged -= new EventHandler(chkMFRE_05_CheckedChanged);
            this.chkMFRE_MESS6.CheckedChanged -= new EventHandler(chkMFRE_06_CheckedChanged);
        }

        #endregion

        #region Language

        /// <summary>
        /// Layout is suspended so that the six text changes, each able to resize an AutoSize label,
        /// lead to a single layout pass at ResumeLayout.
        /// </summary>
        protected override void UpdateLanguageUI()
        {
            SuspendLayout();

            this.labMFRE_MESS1.Text = Resources.UI_UctrMfre1Label;
            this.labMFRE_MESS2.Text = Resources.UI_UctrMfre2Label;
            this.labMFRE_MESS3.Text = Resources.UI_UctrMfre3Label;
            this.labMFRE_MESS4.Text = Resources.UI_UctrMfre4Label;
            this.labMFRE_MESS5.Text = Resources.UI_UctrMfre5Label;
            this.labMFRE_MESS6.Text = Resources.UI_UctrMfre6Label;

            ResumeLayout();
        }
        #endregion

        #region Bindings

        /// <summary>
        /// Adds six entries, one per box, each pairing the box's Checked property with the numbered
        /// data member; the parent control is handed through with every entry.
        /// </summary>
        public override void AddViewBindings(BCUIBindingDictonary bindingDictonary, Control parent)
        {
            bindingDictonary.Add(parent, "MFRE_MESS1", "Checked", DataSourceUpdateMode.OnPropertyChanged, chkMFRE_MESS1);
            bindingDictonary.Add(parent, "MFRE_MESS2", "Checked", DataSourceUpdateMode.OnPropertyChanged, chkMFRE_MESS2);
            bindingDictonary.Add(parent, "MFRE_MESS3", "Checked", DataSourceUpdateMode.OnPropertyChanged, chkMFRE_MESS3);
            bindingDictonary.Add(parent, "MFRE_MESS4", "Checked", DataSourceUpdateMode.OnPropertyChanged, chkMFRE_MESS4);
            bindingDictonary.Add(parent, "MFRE_MESS5", "Checked", DataSourceUpdateMode.OnPropertyChanged, chkMFRE_MESS5);
            bindingDictonary.Add(parent, "MFRE_MESS6", "Checked", DataSourceUpdateMode.OnPropertyChanged, chkMFRE_MESS6);
        }

        private void chkMFRE_01_CheckedChanged(object sender, EventArgs e)
        {
            CheckSettings();
        }

        private void chkMFRE_02_CheckedChanged(object sender, EventArgs e)
        {
            CheckSettings();
        }

        private void chkMFRE_03_CheckedChanged(object sender, EventArgs e)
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

        /// <summary>
        /// Removing and then adding leaves one handler per box. Running this from inside a
        /// CheckedChanged handler changes only the subscription list, not any box's Checked state.
        /// </summary>
        private void CheckSettings()
        {
            RemoveEvents();
            AddEvents();
        }

        /// <summary>
        /// Runs the same handler refresh as the check boxes.
        /// </summary>
        private void cboMenu_SelectedIndexChanged(object sender, EventArgs e)
        {
            CheckSettings();
        }
        #endregion

    }
}
