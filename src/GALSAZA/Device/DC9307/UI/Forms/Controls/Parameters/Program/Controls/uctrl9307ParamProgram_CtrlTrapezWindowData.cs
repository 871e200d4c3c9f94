/*
 * Drives a panel for one trapezoid window's parameters: six numeric bounds with unit labels,
 * on/off and option check boxes, two combo boxes, and the nested window editor uctrlFEAU.
 * SetTrapezWindowType stores the window type, passes it to uctrlFEAU, and relabels the six bounds.
 * SetControlState enables or disables every input from chkTxyST. Load applies captions first and
 * then the enabled state, and each check-box change reapplies the state.
 */
using GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.Program.Controls;
using MeldaTra.UI.Parameters;
using System;
using System.Windows.Forms;

namespace GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.Program.Controls
{
    /// <summary>
    /// uctrl9307ParamProgram_CtrlTrapezWindowData
    /// </summary>
    public partial class uctrl9307ParamProgram_CtrlTrapezWindowData : CBCUParameterBindingUserControl
    {
        /// <summary>
        /// Starts at WindowTrapezX, so the panel shows the X captions until SetTrapezWindowType is
        /// called with another type.
        /// </summary>
        private uctrl9307ParamProgram_CtrlWindowEdit.eWindowEditType _TrapezWindowType = uctrl9307ParamProgram_CtrlWindowEdit.eWindowEditType.WindowTrapezX;

        /// <summary>
        /// uctrl9307ParamProgram_CtrlTrapezWindowData
        /// </summary>
        public uctrl9307ParamProgram_CtrlTrapezWindowData()
        {
            InitializeComponent();
        }

        /// <summary>
        ///  SetTrapezWindowType
        /// </summary>
        public void SetTrapezWindowType(uctrl9307ParamProgram_CtrlWindowEdit.eWindowEditType type)
        {
            // The field must be set before UpdateLanguageUI, which reads it to choose captions.
            // SetControlState also reads it later to reapply the type to uctrlFEAU.
            _TrapezWindowType = type;
            this.uctrlFEAU.WindowType = type;
            UpdateLanguageUI();
        }

        /// <summary>
        /// Method is captioned translation of UI
        /// </summary>
        protected override void UpdateLanguageUI()
        {
            // Suspending layout batches the caption changes, so the auto-sized labels are laid out
            // once when ResumeLayout runs.
            this.SuspendLayout();
            this.chkTxyST.Text = Properties.Resources.UI_UctrTrapezWindowDataTxstLabel;
            // Only WindowTrapezX gets the X-first captions. Any other enum value falls to the else
            // branch and gets the Y-first set.
            if (_TrapezWindowType == uctrl9307ParamProgram_CtrlWindowEdit.eWindowEditType.WindowTrapezX)
            {
                this.labTxyGR_P2.Text = Properties.Resources.UI_UctrTrapezWindowDataTxgrP2XminLabel;
                this.labTxyGR_P3.Text = Properties.Resources.UI_UctrTrapezWindowDataTxgrP3XmaxLabel;
                this.labTxyGR_P4.Text = Properties.Resources.UI_UctrTrapezWindowDataTxgrP4YminLiLabel;
                this.labTxyGR_P5.Text = Properties.Resources.UI_UctrTrapezWindowDataTxgrP5YminReLabel;
                this.labTxyGR_P6.Text = Properties.Resources.UI_UctrTrapezWindowDataTxgrP6YmaxLiLabel;
                this.labTxyGR_P7.Text = Properties.Resources.UI_UctrTrapezWindowDataTxgrP7YmaxReLabel;
            
            }
            else 
            {
                this.labTxyGR_P2.Text = Properties.Resources.UI_UctrTrapezWindowDataTxgrP2YminLabel;
                this.labTxyGR_P3.Text = Properties.Resources.UI_UctrTrapezWindowDataTxgrP3YmaxLabel;
                this.labTxyGR_P4.Text = Properties.Resources.UI_UctrTrapezWindowDataTxgrP4XminULabel;
                this.labTxyGR_P5.Text = Properties.Resources.UI_UctrTrapezWindowDataTxgrP5XminOLabel;
                this.labTxyGR_P6.Text = Properties.Resources.UI_UctrTrapezWindowDataTxgrP6XmaxULabel;
                this.labTxyGR_P7.Text = Properties.Resources.UI_UctrTrapezWindowDataTxgrP7XmaxOLabel;
            }
            this.chkTxyBE.Text = Properties.Resources.UI_UctrTrapezWindowDataTxbeLabel;
            this.labTxyKA.Text = Properties.Resources.UI_UctrTrapezWindowDataTxkaLabel;          
            this.chkTxyDU.Text = Properties.Resources.UI_UctrTrapezWindowDataTxduLabel;
            this.labTxyKN.Text = Properties.Resources.UI_UctrTrapezWindowDataTxknLabel;
            this.ResumeLayout();
        }

        /// <summary>
        /// SetControlState
        /// </summary>
        public void SetControlState()
        {
            // Every field follows the single flag chkTxyST.Checked. For example, unchecking it
            // disables all six bounds, their labels and units, the nested editor and the lower
            // options. chkTxyST itself is never disabled, so the user can always turn the window
            // back on.
            this.numTxyGR_P2.Enabled = chkTxyST.Checked;
            this.labTxyGR_P2.Enabled = chkTxyST.Checked;
            this.labTxyGR_P2Unit.Enabled = chkTxyST.Checked;
            this.numTxyGR_P3.Enabled = chkTxyST.Checked;
            this.labTxyGR_P3.Enabled = chkTxyST.Checked;
            this.labTxyGR_P3Unit.Enabled = chkTxyST.Checked;

            this.numTxyGR_P4.Enabled = chkTxyST.Checked;
            this.labTxyGR_P4.Enabled = chkTxyST.Checked;
            this.labTxyGR_P4Unit.Enabled = chkTxyST.Checked;
            this.numTxyGR_P5.Enabled = chkTxyST.Checked;
            this.labTxyGR_P5.Enabled = chkTxyST.Checked;
            this.labTxyGR_P5Unit.Enabled = chkTxyST.Checked;
      
            this.numTxyGR_P6.Enabled = chkTxyST.Checked;
            this.labTxyGR_P6.Enabled = chkTxyST.Checked;
            this.labTxyGR_P6Unit.Enabled = chkTxyST.Checked;
            this.numTxyGR_P7.Enabled = chkTxyST.Checked;
            this.labTxyGR_P7.Enabled = chkTxyST.Checked;
            this.labTxyGR_P7Unit.Enabled = chkTxyST.Checked;

            // Reasserts the stored type on uctrlFEAU before passing the flag to it, so its own
            // state is computed for the current window type.
            uctrlFEAU.WindowType = _TrapezWindowType;
            uctrlFEAU.SetControlState(chkTxyST.Checked);

            this.chkTxyBE.Enabled = chkTxyST.Checked;            
            this.cboTxyKA.Enabled = chkTxyST.Checked;
            this.labTxyKA.Enabled = chkTxyST.Checked;
            this.chkTxyDU.Enabled = chkTxyST.Checked;
            this.cboTxyKN.Enabled = chkTxyST.Checked;
            this.labTxyKN.Enabled = chkTxyST.Checked;
        }

        private void chkFEST_CheckedChanged(object sender, EventArgs e)
        {
            SetControlState();
        }

        /// <summary>
        /// Reruns the same state update as chkTxyST. The outcome still depends only on chkTxyST,
        /// not on this box.
        /// </summary>
        private void chkFBEW_CheckedChanged(object sender, EventArgs e)
        {
            SetControlState();
        }

        private void uctrl9307ParamProgram_CtrlTrapezWindowData_Load(object sender, EventArgs e)
        {
            // Captions are set before the enabled state, so the labels already carry their
            // translated text when they are enabled or greyed out.
            UpdateLanguageUI();
            SetControlState();
        }

        private void cboTxyKN_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
    }
}
