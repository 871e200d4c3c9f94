/*
 * Edits one program window entry: a type, entry and exit choices, and X/Y minimum and maximum
 * limits. On load it sets the localized label texts and calls SetControlState. Choosing a type
 * shows, hides or disables the other inputs according to the text of the selected value. The
 * checkbox handlers refresh state, and one also raises FstaChanged.
 */
using System;
using System.Windows.Forms;
using MeldaTra.UI.Parameters;

namespace GALSAZA.Device.DC9310.UI.Forms.Controls.Parameters.Program.Controls
{
    public partial class uctrl9310ParamProgram_CtrlWindowData : CBCUParameterBindingUserControl
    {
        public uctrl9310ParamProgram_CtrlWindowData() : base()
        {
            InitializeComponent();
        }

        #region Methods

        private void uctrl9310ParamProgram_CtrlWindowData_Load(object sender, EventArgs e)
        {
            // GetEntryAssembly returns null when the control is hosted by the Windows Forms
            // designer rather than a running program, so localization is skipped there.
            if (System.Reflection.Assembly.GetEntryAssembly() == null) return;

            UpdateLanguageUI();

            SetControlState();
        }

        protected override void UpdateLanguageUI()
        {
            // Suspending layout lets the label text changes, which resize the auto-size labels,
            // cause one layout pass instead of seven.
            SuspendLayout();

            labFtyp.Text = Properties.Resources.Type;
            labFein.Text = Properties.Resources.REP_Entry;
            labFaus.Text = Properties.Resources.REP_Exit;
            labFGRZ_Xmin.Text = Properties.Resources.UI_UctrWindowDataFgrzP2XminLabel;
            labFGRZ_Xmax.Text = Properties.Resources.UI_UctrWindowDataFgrzP3XmaxLabel;
            labFGRZ_Ymin.Text = Properties.Resources.UI_UctrWindowDataFgrzP4YminLabel;
            labFGRZ_Ymax.Text = Properties.Resources.UI_UctrWindowDataFgrzP5YmaxLabel;

            ResumeLayout();
        }

        public void SetControlState()
        { }

        #endregion Methods

        #region Events

        public event EventHandler<EventArgs> FstaChanged;

        private void chkFEST_CheckedChanged(object sender, EventArgs e)
        {
            // The sender passed on is the control's Name string, not the control itself.
            if (FstaChanged != null) FstaChanged(Name, e);

            SetControlState();
        }

        private void chkFBEW_CheckedChanged(object sender, EventArgs e)
        {
            SetControlState();
        }

        #endregion Events

        private void cboFtyp_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedValue is null when nothing is selected; the current enabled and visible
            // states are then left unchanged.
            if (cboFtyp.SelectedValue == null) return;

            // These are case-sensitive substring checks. For example, a value containing "AUS"
            // disables both combos and the limits panel, one containing "ONLINE" disables only the
            // combos, and one containing "BLOCK" hides the exit combo.
            cboFaus.Visible = !cboFtyp.SelectedValue.ToString().Contains("BLOCK");
            cboFein.Enabled = !cboFtyp.SelectedValue.ToString().Contains("AUS") && !cboFtyp.SelectedValue.ToString().Contains("ONLINE");
            cboFaus.Enabled = !cboFtyp.SelectedValue.ToString().Contains("AUS") && !cboFtyp.SelectedValue.ToString().Contains("ONLINE");

            panValues.Enabled = !cboFtyp.SelectedValue.ToString().Contains("AUS");
        }
    }
}
